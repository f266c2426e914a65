/*
 * Removes the objects tagged "1" that the player clicks, using eight nearly identical click
 * branches in Update keyed on Controlingamemenu76.cheating, Controlingamemenu76.timing and
 * gamesoundmanager.soundon. Each branch also needs powering and ispressed false and destroyable
 * true. On a Fire1 press it raycasts from the mouse, destroys the object hit, plays destroyobject
 * when sound is on, and may add to the static counters destroynum and destroyenough. Start and the
 * coroutines hide edestroycount, reveal destroycount after one second and later set destroyable.
 */
using UnityEngine;
using System.Collections;

public class Destroythings76 : MonoBehaviour {
	public static bool ispressed;
	public static bool doit = true;
	public AudioClip destroyobject;
	public static bool destroyable = false;
	public static bool powering;
	/// <summary>
	/// Grows on removals made while timing is on, whether or not cheating is on.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Grows on every removal made while cheating is off, with or without timing.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	
	public void Update () {
	
	
	if (!Controlingamemenu76.cheating&&!Controlingamemenu76.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&ispressed == false) {
		// GetButtonDown is true only in the frame the button goes down, so holding Fire1 removes a
		// single object.
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit nothit;
        var screenRay = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRay, out nothit)) {
        	if (nothit.transform.gameObject.tag == "1") {
        	audio.PlayOneShot(destroyobject);
        	Destroy(nothit.transform.gameObject);
        	destroynum += 1;
        		}
        	}
        	}
        	}
    if (!Controlingamemenu76.cheating&&!Controlingamemenu76.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hit;
        var screenRa = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRa, out hit)) {
        	if (hit.transform.gameObject.tag == "1") {
        	// Destroy removes the object at the end of this frame, not at once.
        	Destroy(hit.transform.gameObject);
        	destroynum += 1;
        		}
        	}
        	}
        	}
    if (!Controlingamemenu76.cheating&&Controlingamemenu76.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hiter;
        var screenRa1 = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRa1, out hiter)) {
        	if (hiter.transform.gameObject.tag == "1") {
        	audio.PlayOneShot(destroyobject);
        	Destroy(hiter.transform.gameObject);
        	destroyenough += 1;
        	destroynum += 1;
        		}
        	}
        	}
        		}
    if (!Controlingamemenu76.cheating&&Controlingamemenu76.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hitr;
        var screenRa1r = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRa1r, out hitr)) {
        	if (hitr.transform.gameObject.tag == "1") {
        	Destroy(hitr.transform.gameObject);
        	destroyenough += 1;
        	destroynum += 1;
        		}
        	}
        	}
        	}
    if (Controlingamemenu76.cheating&&!powering&&destroyable&&gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hite;
        var screenRaye = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRaye, out hite)) {
        	if (hite.transform.gameObject.tag == "1") {
        	audio.PlayOneShot(destroyobject);
        	Destroy(hite.transform.gameObject);
        	
        		}
        	}
        	}
        		}
        		
       // Removes the object without touching either counter; cheating removals count only toward
       // destroyenough, and only in the timing blocks below.
       if (Controlingamemenu76.cheating&&!powering&&destroyable&&!gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hitle;
        var screenRaynmbye = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRaynmbye, out hitle)) {
        	if (hitle.transform.gameObject.tag == "1") {
        	Destroy(hitle.transform.gameObject);
        	
        		}
        	}
        	}
        	}
    if (Controlingamemenu76.cheating&&Controlingamemenu76.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hittin;
        var screenRatin1 = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRatin1, out hittin)) {
        	if (hittin.transform.gameObject.tag == "1") {
        	audio.PlayOneShot(destroyobject);
        	Destroy(hittin.transform.gameObject);
        	destroyenough += 1;
        	
        		}
        	}
        	}
        }
	if (Controlingamemenu76.cheating&&Controlingamemenu76.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&ispressed == false) {
		if (Input.GetButtonDown ("Fire1")){
        
        RaycastHit hitter;
        var screenRa1ter = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(screenRa1ter, out hitter)) {
        	if (hitter.transform.gameObject.tag == "1") {
        	Destroy(hitter.transform.gameObject);
        	destroyenough += 1;
        	
        		}
        	}
        	}
        }

      	// Because this runs on each frame while doit is true, coroutines pile up, and the rockon
      	// check in enable repeats every frame, catching rockon soon after it turns true.
      	if (doit)  StartCoroutine ("enable");
   
   }

   public IEnumerator enable () {
   		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		
		// rockon is read after the one-second wait; setting it later only helps coroutines that
		// have not yet reached this check.
		if (Controlingamemenu76.rockon){
			yield return new WaitForSeconds(3);
			destroyable = true;
			
		}
    }
    
   public void Start () {
   		
   		StartCoroutine ("enables");
   		// Starting with displaythegoal true leaves destroyable false here, so clicks have no
   		// effect until enable sees rockon.
   		if (!Controlingamemenu76.displaythegoal)StartCoroutine ("enabledestroy");
   		
   }
 
   public IEnumerator enables () {
   		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		
		
    }
    
    public IEnumerator enabledestroy () {
   		yield return new WaitForSeconds(3);
		destroyable = true;      
    }
}
