/*
 * Removes clicked objects tagged "1" and records the removals in public static counters. Each
 * frame, Update weighs the static flags of Controlingamemenu47 and gamesoundmanager against
 * powering, destroyable and ispressed. If they allow it, a Fire1 press raycasts from the main
 * camera through the mouse position. Start and its coroutines hide edestroycount and show
 * destroycount a second later. Clicking works only once destroyable is set after a further wait.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings47 : MonoBehaviour {

	public static bool ispressed;

	public AudioClip destroyobject;

	/// <summary>
	/// Default false blocks all clicks until a coroutine sets it; it is never set false again in
	/// this class.
	/// </summary>
	public static bool destroyable;

	public static bool powering;

	/// <summary>
	/// Counts every destroy made while Controlingamemenu47.timing is true, cheating or not.
	/// </summary>
	public static int destroyenough;

	/// <summary>
	/// Only destroys made with cheating off raise this count.
	/// </summary>
	public static int destroynum;

	public UIButton countdown1;

	public UIButton countdown2;

	public UIButton countdown3;

	public UIButton destroycount;

	public UIButton edestroycount;

	public static bool particle;

	public static bool doit  = true;

	public virtual void  Update (){ 
	// Every branch requires powering and ispressed false and destroyable true; the soundon flag
	// only adds destroyobject playback.
	if(Controlingamemenu47.cheating == false && Controlingamemenu47.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		// Physics.Raycast gives the nearest hit under the cursor, and only a tag of exactly "1"
		// leads to removal.
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		audio.PlayOneShot(destroyobject);
		Destroy(hit.transform.gameObject);
		destroynum++;
		}      
	  }
		
		if(Controlingamemenu47.cheating == false && Controlingamemenu47.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		Destroy(hit.transform.gameObject);
		destroynum++;
		}      
	  }	
			
	// Example: with timing true and cheating false, a single click on a tag "1" object moves each
	// counter up by one.
	if(Controlingamemenu47.cheating == false && Controlingamemenu47.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		audio.PlayOneShot(destroyobject);
		Destroy(hit.transform.gameObject);
		destroyenough++;
		destroynum++;
		}      
	  }
		
	if(Controlingamemenu47.cheating == false && Controlingamemenu47.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		Destroy(hit.transform.gameObject);
		destroyenough++;
		destroynum++;
		}      
	  }	
		
		// Without a timing test, this branch overlaps the cheating-and-timing branch below, so
		// both run for one click when timing is true; Destroy finishes at frame end, so the second
		// raycast can reach the same object.
		if(Controlingamemenu47.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		audio.PlayOneShot(destroyobject);
		Destroy(hit.transform.gameObject);
		}      
	  }
		
		if(Controlingamemenu47.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		Destroy(hit.transform.gameObject);
	  }	
			
	if(Controlingamemenu47.cheating == true && Controlingamemenu47.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		audio.PlayOneShot(destroyobject);
		Destroy(hit.transform.gameObject);
		destroyenough++;
		}      
	  }
		
	if(Controlingamemenu47.cheating == true && Controlingamemenu47.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false)
	if(Input. GetButtonDown("Fire1")){
		RaycastHit hit;
		if(Physics.Raycast(Camera.main. ScreenPointToRay(Input.mousePosition),out hit))
		if(hit.transform.gameObject.tag == "1")
		{  
		Destroy(hit.transform.gameObject);
		destroyenough++;
		}      
	  }
		
		// A new enable coroutine starts on each frame that doit is true, so several can be pending
		// at once.
		if (doit == true)
	StartCoroutine("enable");
}
	
	/// <summary>
	/// Sets destroyable only when Controlingamemenu47.rockon is true, three seconds after
	/// destroycount appears.
	/// </summary>
	IEnumerator  enable (){
		
	
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		
		if(Controlingamemenu47.rockon == true){
		yield return new WaitForSeconds(3);
		destroyable = true;
		}
		
		
}
	
		
/// <summary>
/// enabledestroy starts only if Controlingamemenu47.displaythegoal is false.
/// </summary>
void  Start (){
	StartCoroutine("enables");
	
	if(Controlingamemenu47.displaythegoal == false)
		StartCoroutine("enabledestroy");

		
}
	
	IEnumerator  enables (){

		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);		
	
}
	
		
	 IEnumerator  enabledestroy (){

		yield return new WaitForSeconds(3);
		destroyable = true;	
	
}	
	
	
	
}
