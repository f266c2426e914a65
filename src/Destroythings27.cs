/*
 * Destroys objects tagged "1" when they are clicked, and keeps static counters and flags that are
 * shared through the class. Update checks Fire1 against the mode flags in Controlingamemenu27, and
 * then restarts enable while doit is true. Start and the coroutines set destroyable after a delay,
 * and no click branch acts until it is set.
 */
using UnityEngine;
using System.Collections;

public class Destroythings27 : MonoBehaviour 
{
	public static bool ispressed;
	public AudioClip destroyobject;
	public static bool doit = true;
	/// <summary>
	/// This starts false and is set true here only by enable or enabledestroy, after their waits.
	/// </summary>
	public static bool destroyable;
	public static bool powering;
	/// <summary>
	/// Only the timing branches increment this, including cheating timing.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Only the non-cheating branches increment this, so cheating clicks leave it unchanged.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	void  Update (){
		//normal mode
		if(!Controlingamemenu27.cheating && !Controlingamemenu27.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed  && Input.GetButtonDown("Fire1")){
			RaycastHit hit;
			// The ray goes from the main camera through the mouse position; a miss or any other
			// tag changes nothing.
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit)){
				if(hit.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					Destroy(hit.transform.gameObject);
					destroynum++;
				}
			}
		}
		if(!Controlingamemenu27.cheating && !Controlingamemenu27.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit1;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1)){
				if(hit1.transform.gameObject.tag == "1"){
					Destroy(hit1.transform.gameObject);
					destroynum++;
				}
			}
		}
		//timing mode
		if(!Controlingamemenu27.cheating && Controlingamemenu27.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit2;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit2)){
				if(hit2.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					Destroy(hit2.transform.gameObject);
					destroyenough++;
					destroynum++;
				}
			}
		}
		if(!Controlingamemenu27.cheating && Controlingamemenu27.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit3;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit3)){
				if(hit3.transform.gameObject.tag == "1"){
					Destroy(hit3.transform.gameObject);
					destroyenough++;
					destroynum++;
				}
			}
		}
		//cheating mode
		if(Controlingamemenu27.cheating && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit4;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit4)){
				if(hit4.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					Destroy(hit4.transform.gameObject);
				}
			}
		}
		if(Controlingamemenu27.cheating && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit5;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit5)){
				if(hit5.transform.gameObject.tag == "1")
					Destroy(hit5.transform.gameObject);
			}
		}
		//Cheating timing mode
		if(Controlingamemenu27.cheating && Controlingamemenu27.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit6;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit6)){
				if(hit6.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					Destroy(hit6.transform.gameObject);
					destroyenough++;
				}
			}
		}
		if(Controlingamemenu27.cheating && Controlingamemenu27.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")){
			RaycastHit hit7;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit7)){
				if(hit7.transform.gameObject.tag == "1"){
					Destroy(hit7.transform.gameObject);
					destroyenough++;
				}
			}
		}
		// While doit stays true, a new enable coroutine starts every frame.
		if(doit) StartCoroutine("enable");
	}
	/// <summary>
	/// Reads Controlingamemenu27.rockon once, after the first one-second wait; if it is false, this
	/// run ends without setting destroyable.
	/// </summary>
	IEnumerator  enable (){
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		if(Controlingamemenu27.rockon){
			yield return new WaitForSeconds(3);
			destroyable = true;
		}
	}
	void  Start (){
		StartCoroutine("enables");
		// When displaythegoal is false, a fixed three-second timer opens destruction; otherwise
		// only enable can set it here.
		if(!Controlingamemenu27.displaythegoal)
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
