using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings72 : MonoBehaviour {

 	/// <summary>
 	/// Static, so it is shared and kept across scene loads; any click path is skipped while it is
 	/// set.
 	/// </summary>
 	public static bool ispressed;
 	public AudioClip destroyobject;
 	public static bool destroyable;
 	public static bool powering;
 	/// <summary>
 	/// Grows only while timing is on; checked arithmetic throws on overflow instead of wrapping.
 	/// </summary>
 	public static int destroyenough;
 	/// <summary>
 	/// Grows only outside cheating mode, so a timed normal click adds one here and one to
 	/// destroyenough.
 	/// </summary>
 	public static int destroynum;
 	public UIButton countdown1;
 	public UIButton countdown2;
 	public UIButton countdown3;
 	public UIButton destroycount;
 	public UIButton edestroycount;
 	public static bool doit=true;
 	
 	// Detect if the Left Mouse is clicked and destroy an object with tag = 1.
 	public virtual void Update () {
 		// The paired blocks differ only in soundon, so one block of the pair runs per click, and
 		// only the sound-on block plays destroyobject.
 		if(Controlingamemenu72.cheating==false && Controlingamemenu72.timing==false && powering==false && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			// The ray ends at the first collider under the cursor, so a tagged object behind
 			// another collider is never hit.
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				this.GetComponent<AudioSource>().PlayOneShot(destroyobject);
 				
 				Destroy(hit.transform.gameObject);
 				destroynum=checked(destroynum+1);
 			}
 		
 		}
 		
 		if(Controlingamemenu72.cheating==false && Controlingamemenu72.timing==false && powering==false && destroyable && gamesoundmanager.soundon==false  && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				Destroy(hit.transform.gameObject);
 				
 				destroynum=checked(destroynum+1);
 			}
 		
 		}
 		
 		if(Controlingamemenu72.cheating==false && Controlingamemenu72.timing==true && powering==false && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				this.GetComponent<AudioSource>().PlayOneShot(destroyobject);
 				
 				Destroy(hit.transform.gameObject);
 				destroyenough=checked(destroyenough+1);
 				destroynum=checked(destroynum+1);
 			}
 		
 		}
 		
 		if(Controlingamemenu72.cheating==false && Controlingamemenu72.timing==true && powering==false && destroyable && gamesoundmanager.soundon==false  && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				Destroy(hit.transform.gameObject);
 				destroyenough=checked(destroyenough+1);
 				destroynum=checked(destroynum+1);
 			}
 		
 		}
 		// Detect if the Left Mouse is clicked and destroy an object with tag = 1 (cheating mode).
 		
 		if(Controlingamemenu72.cheating==true && powering==false && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			// This pair ignores timing and counts nothing; when timing is also on, the pair below
 			// runs on the same click and raises destroyenough.
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				this.GetComponent<AudioSource>().PlayOneShot(destroyobject);
 				
 				Destroy(hit.transform.gameObject);
 			}
 		
 		}
 		
 		if(Controlingamemenu72.cheating==true && powering==false && destroyable && gamesoundmanager.soundon==false  && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			Destroy(hit.transform.gameObject);
 		
 		}
 		//Start of CHEATING + TIMING
 		if(Controlingamemenu72.cheating==true && Controlingamemenu72.timing==true && powering==false && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			// Destroy is applied at the end of the frame, so this raycast can still strike the
 			// object removed just above.
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				this.GetComponent<AudioSource>().PlayOneShot(destroyobject);
 				Destroy(hit.transform.gameObject);
 				
 				destroyenough=checked(destroyenough+1);
 			}
 		
 		}
 		
 		if(Controlingamemenu72.cheating==true && Controlingamemenu72.timing==true && powering==false && destroyable && gamesoundmanager.soundon==false  && !ispressed && Input.GetButtonDown("Fire1"))
 		{
 			RaycastHit hit;
 			
 			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) &&hit.transform.gameObject.tag=="1")
 			{
 				Destroy(hit.transform.gameObject);
 				destroyenough=checked(destroyenough+1);
 			}
 		
 		}
 		
 		//End of CHEATING
 		
 		if(doit) StartCoroutine("enable");
 	
 	}
 	
 	/// <summary>
 	/// Started by name each frame while doit is true, so copies overlap; only with rockon true does
 	/// a copy set destroyable after four seconds in all.
 	/// </summary>
 	public virtual IEnumerator enable () {
 			
 			edestroycount.Hide(true);
 			yield return new WaitForSeconds(1);
 			destroycount.Hide(false);
 			if(Controlingamemenu72.rockon){
 			yield return new WaitForSeconds(3);
 			destroyable=true;
 			}
 			}
 			public static bool particle;
 			//START
 			public virtual void Start () {
 			
 		
 		StartCoroutine("enables");
 		// enabledestroy runs only when displaythegoal is false; otherwise destroyable is not set
 		// here.
 		if(!Controlingamemenu72.displaythegoal) StartCoroutine("enabledestroy");
 		}
   
 		  //Coroutine to wait for a set number of seconds
 		public virtual IEnumerator enables () {
 			
 			edestroycount.Hide(true);
 			yield return new WaitForSeconds(1);
 			destroycount.Hide(false);
 		
 		}
 			
 		public virtual IEnumerator enabledestroy () {
 			// Uses scaled time, so the three seconds do not pass while Time.timeScale is zero.
 			yield return new WaitForSeconds(3);
 			destroyable=true;
  		}
 			
 	
 }
