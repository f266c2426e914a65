/*
 * Destroys scene objects tagged "1" when the player clicks them, and counts them in static fields
 * that other classes can read. Each frame, Update checks flags from Controlingamemenu88 and this
 * class, casts a ray from the mouse on a Fire1 press, and destroys the tagged object it hits. It
 * plays a clip only when gamesoundmanager.soundon is true. The cheating and timing flags decide
 * which counters rise, and clicks do nothing until a delayed coroutine sets destroyable.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings88 : MonoBehaviour {
	
	/// <summary>
	/// Static, so these flags and counters are shared by every instance and can be set from other
	/// classes; while ispressed is true, every click block is skipped.
	/// </summary>
	public static bool ispressed;
	public AudioClip destroyobject;
	public static bool destroyable;
	public static bool powering;
	/// <summary>
	/// Rises only while timing is true: three hits while timing add 3 here, and when not cheating
	/// they also add 3 to destroynum.
	/// </summary>
	public static int destroyenough;
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	
	public static bool doit=true;
	
	public void Update () {
	// Not cheating and timing off: one hit adds one to destroynum only. The next block is the same
	// with sound off, so only one of each pair can pass on a click.
	if (!Controlingamemenu88.cheating == true && Controlingamemenu88.timing == false && powering==false && destroyable==true)
	{if (gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit grch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out grch))
        {
  		if (grch.transform.gameObject.tag =="1"){
        audio.PlayOneShot(destroyobject);
        Destroy(grch.transform.gameObject);
        destroynum+=1;
  			}
  		}
  }
  			}
   	
   	if (!Controlingamemenu88.cheating == true && Controlingamemenu88.timing == false && powering==false && destroyable==true) 
  	{if (!gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit rch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out rch))
        {	
  		if (rch.transform.gameObject.tag =="1"){
        Destroy(rch.transform.gameObject);
        destroynum+=1;
  			}
  		}
  }
  			}
	
	if (!Controlingamemenu88.cheating == true && Controlingamemenu88.timing == true && powering==false && destroyable==true)
	{if (gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit pitch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out pitch))
        {
  		if (pitch.transform.gameObject.tag =="1"){
        audio.PlayOneShot(destroyobject);
        Destroy(pitch.transform.gameObject);
        destroyenough+=1;
        destroynum+=1;
  			}
  		}
  }
  			}
   	
   	if (!Controlingamemenu88.cheating == true && Controlingamemenu88.timing == true && powering==false && destroyable==true) 
  	{if (!gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit hit;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit))
        {	
  		if (hit.transform.gameObject.tag =="1"){
        Destroy(hit.transform.gameObject);
        destroyenough+=1;
        destroynum+=1;
  			}
  		}
  }
  			}
	
	// While cheating, hits are destroyed without changing either counter, whatever timing is.
	if (Controlingamemenu88.cheating == true && powering==false && destroyable==true)
	{if (gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit sch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out sch))
        {
  		if (sch.transform.gameObject.tag =="1"){
        audio.PlayOneShot(destroyobject);
        Destroy(sch.transform.gameObject);
  			}
  		}
  }
  			}
   	
   	if (Controlingamemenu88.cheating == true && powering==false && destroyable==true) 
  	{if (!gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit ch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out ch))
        {	
  		if (ch.transform.gameObject.tag =="1"){
        Destroy(ch.transform.gameObject);
  			}
  		}
  }
  			}
	
	// With cheating and timing both true, this block passes on the same click as the cheating
	// block above, and only destroyenough rises.
	if (Controlingamemenu88.cheating == true && Controlingamemenu88.timing == true && powering==false && destroyable==true)
	{if (gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit sdch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out sdch))
        {
  		if (sdch.transform.gameObject.tag =="1"){
        audio.PlayOneShot(destroyobject);
        Destroy(sdch.transform.gameObject);
        destroyenough+=1;
  			}
  		}
  }
  			}
   	
   	if (Controlingamemenu88.cheating == true && Controlingamemenu88.timing == true && powering==false && destroyable==true) 
  	{if (!gamesoundmanager.soundon==true && ispressed==false && Input.GetButtonDown ("Fire1")){
	RaycastHit hch;
        if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hch))
        {	
  		if (hch.transform.gameObject.tag =="1"){
        Destroy(hch.transform.gameObject);
        destroyenough+=1;
  			}
  		}
  }
  			}
  			
  			// Runs at the end of every Update, so a new enable coroutine starts each frame while
  			// doit is true.
  			if (doit) StartCoroutine("enable");
  			}
  			
  			/// <summary>
  			/// After one second it calls Hide(false) on destroycount, and only if rockon is true it
  			/// waits three more seconds before setting destroyable.
  			/// </summary>
  			public IEnumerator enable() {
  			edestroycount.Hide(true);
  			yield return new WaitForSeconds(1);
  			destroycount.Hide(false);
	if (Controlingamemenu88.rockon) {
	yield return new WaitForSeconds(3);
	destroyable=true;
			}
			}
			
			/// <summary>
			/// destroyable is set here only when displaythegoal is false; otherwise it waits for
			/// enable or other code.
			/// </summary>
			public void Start() {
			StartCoroutine("enables");
  			if (!Controlingamemenu88.displaythegoal)
  			StartCoroutine("enabledestroy");
			}
			
			public IEnumerator enables() {
			edestroycount.Hide(true);
			yield return new WaitForSeconds(1);
			destroycount.Hide(false);
			}
			
			public IEnumerator enabledestroy() {
			yield return new WaitForSeconds(3);
			destroyable=true;
			}
			
		
}
