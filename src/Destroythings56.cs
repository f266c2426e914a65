/*
 * Handles click-to-destroy for objects tagged "1", gated by static flags on Controlingamemenu56,
 * gamesoundmanager and this class. Update checks eight combinations of cheating, timing and sound
 * each frame. Whichever blocks match raycast through the mouse position, destroy what they hit and
 * count it. Start and the coroutines show destroycount and hide edestroycount, and after a delay
 * set destroyable, without which no click has any effect.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Destroythings56 : MonoBehaviour
{
	
	/// <summary>
	/// Static, so the value is shared by every instance and visible to other scripts; while true,
	/// all eight blocks are skipped.
	/// </summary>
	public static bool ispressed;
	public AudioClip destroyobject;												//爆炸音效.
	
	public static bool destroyable;											
	public static bool powering;												//催化剂.
	/// <summary>
	/// Incremented only in the blocks that require timing, whether cheating or not.
	/// </summary>
	public static int destroyenough;										
	/// <summary>
	/// Incremented only while cheating is off, whether timing or not.
	/// </summary>
	public static int destroynum;
	
	public UIButton countdown1;													//计时图像.
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;													//摧毁次数.
	public UIButton edestroycount;
	
	public static bool particle;
	public static bool doit = true;

	void Update ()
	{
		// A block's sound-on and sound-off twins behave alike, except that only the sound-on one
		// plays destroyobject.
		if(!Controlingamemenu56.cheating && !Controlingamemenu56.timing && !powering && destroyable&& gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit)){
					if(hit.transform.gameObject.tag == "1"){
						audio.PlayOneShot(destroyobject);
						Destroy(hit.transform.gameObject);
						destroynum ++;
					}
				}
			}
		}
		
		if(!Controlingamemenu56.cheating && !Controlingamemenu56.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit2;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit2)){
					if(hit2.transform.gameObject.tag == "1"){
						Destroy(hit2.transform.gameObject);
						destroynum ++;
					}
				}
			}
		}
		
		if(!Controlingamemenu56.cheating && Controlingamemenu56.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit3;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit3)){
					if(hit3.transform.gameObject.tag == "1"){
						audio.PlayOneShot(destroyobject);
						Destroy(hit3.transform.gameObject);
						destroyenough ++;
						destroynum ++;
					}
				}
			}
		}
		
		if(!Controlingamemenu56.cheating && Controlingamemenu56.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit4;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit4)){
					if(hit4.transform.gameObject.tag == "1"){
						Destroy(hit4.transform.gameObject);
						destroyenough ++;
						destroynum ++;
					}
				}
			}
		}
		
		// There is no timing test here or in the next block, so with cheating and timing on, this
		// pair and the last pair both act on one click.
		if(Controlingamemenu56.cheating && !powering && destroyable && gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit5;
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit5)){
					if(hit5.transform.gameObject.tag == "1"){
						audio.PlayOneShot(destroyobject);
						Destroy(hit5.transform.gameObject);
					}
				}
			}
		}
		
		if(Controlingamemenu56.cheating && !powering && destroyable && !gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit6;
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit6)){
					if(hit6.transform.gameObject.tag == "1")
						Destroy(hit6.transform.gameObject);
				}
			}
		}
		
		// Destroy removes the object at the end of the frame, so this raycast can still hit what
		// the block above destroyed this frame.
		if(Controlingamemenu56.cheating && Controlingamemenu56.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit7;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit7)){
					if(hit7.transform.gameObject.tag == "1"){
						audio.PlayOneShot(destroyobject);
						Destroy(hit7.transform.gameObject);
						destroyenough ++;
					}
				}
			}
		}
		
		if(Controlingamemenu56.cheating && Controlingamemenu56.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed){
			if(Input.GetButtonDown("Fire1")){
				RaycastHit hit8;
				if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit8)){
					if(hit8.transform.gameObject.tag == "1"){
						Destroy(hit8.transform.gameObject);
						destroyenough ++;
					}
				}
			}
		}
		
		// Starts enable again on each frame that doit is true; the coroutine is found by its name
		// string.
		if(doit)
			StartCoroutine("enable");
	}
	
	IEnumerator enable()
    {
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
		// rockon is checked only after the one-second wait.
		if(Controlingamemenu56.rockon){
			yield return new WaitForSeconds(3);
			destroyable = true;
		}
    }
	
	void Start () 
	{
		StartCoroutine("enables");
		// Otherwise destroyable waits on enable and rockon.
		if(!Controlingamemenu56.displaythegoal)
			StartCoroutine("enabledestroy");
	}
	
	IEnumerator enables()
    {
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
    }
    
    IEnumerator enabledestroy()
    {
		yield return new WaitForSeconds(3);
		destroyable = true;
    }
}
