/*
 * Lets the player destroy objects tagged "1" by clicking them, with static flags deciding when a
 * click counts. On each Fire1 press Update casts a ray from the main camera through the mouse and
 * runs whichever of eight blocks match Controlingamemenu48.cheating, timing and
 * gamesoundmanager.soundon. The blocks differ in whether a sound plays and in which static
 * counters rise. Start and the coroutines swap two buttons and later set destroyable.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class Destroythings48 : MonoBehaviour
{
	/// <summary>
	/// Static like the other flags and counters, so all instances share it; while it is true every
	/// click is ignored.
	/// </summary>
	public static bool ispressed;
	public  AudioClip destroyobject;
	public static bool destroyable;
	public static bool powering;
	/// <summary>
	/// Rises only on hits made while Controlingamemenu48.timing is true.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Rises only when cheating is false; two hits with timing true and cheating false raise
	/// destroyenough and destroynum by 2 each.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	/// <summary>
	/// Starts true, so Update launches a new enable coroutine every frame until something clears
	/// it.
	/// </summary>
	public static bool doit=true;

	public virtual void  Update (){
		// soundon only decides whether PlayOneShot runs before Destroy; the other tests are the
		// same in each pair of blocks.
		if(Controlingamemenu48.cheating==false  && Controlingamemenu48.timing==false  && powering==false   && destroyable==true   && gamesoundmanager.soundon==true   && ispressed==false    && Input.GetButtonDown("Fire1"))
		{ 
			RaycastHit hit;
			// A miss, or a collider whose object has another tag, leaves the object and counters
			// untouched.
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				this.audio.PlayOneShot(destroyobject);
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroynum;

		
			}
		}


		if(Controlingamemenu48.cheating==false  && Controlingamemenu48.timing==false  && powering==false   && destroyable==true   && gamesoundmanager.soundon==false   && ispressed==false    && Input.GetButtonDown("Fire1"))
		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroynum;
			}
		}


		if(Controlingamemenu48.cheating==false    && Controlingamemenu48.timing==true   && powering==false  && destroyable==true   && gamesoundmanager.soundon==true   && ispressed==false    && Input.GetButtonDown("Fire1"))
		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				this.audio.PlayOneShot(destroyobject);
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroyenough;
				++Destroythings48.destroynum;
			}
		}

		 
		if(Controlingamemenu48.cheating==false    && Controlingamemenu48.timing==true  && powering==false  && destroyable==true   && gamesoundmanager.soundon==false   && ispressed==false    && Input.GetButtonDown("Fire1")) 

		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroyenough;
				++Destroythings48.destroynum;
			}
		}

		// Timing is not tested here, so with cheating and timing both true this block and the
		// timing block below both match one click.
		if(Controlingamemenu48.cheating==true   && powering==false  && destroyable==true   && gamesoundmanager.soundon==true   && ispressed==false    && Input.GetButtonDown("Fire1")) 

		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				this.audio.PlayOneShot(destroyobject);
				Destroy(hit.transform.gameObject);
			}
		}


		if(Controlingamemenu48.cheating==true   && powering==false  && destroyable==true   && gamesoundmanager.soundon==false   && ispressed==false    && Input.GetButtonDown("Fire1")) 

		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")

				Destroy(hit.transform.gameObject);
		}


		if(Controlingamemenu48.cheating==true    && Controlingamemenu48.timing==true   && powering==false   && destroyable==true   && gamesoundmanager.soundon==true   && ispressed==false   && Input.GetButtonDown("Fire1")) 

		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				this.audio.PlayOneShot(destroyobject);
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroyenough;
			}
		}

		if(Controlingamemenu48.cheating==true    && Controlingamemenu48.timing==true   && powering==false  && destroyable==true   && gamesoundmanager.soundon==false   && ispressed==false    && Input.GetButtonDown("Fire1"))
		{ 
			RaycastHit hit;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit)&& hit.transform.gameObject.tag=="1")
			{
				Destroy(hit.transform.gameObject);
				++Destroythings48.destroyenough;
			}
		}

		if(doit)StartCoroutine("enable");	
	}
	
	/// <summary>
	/// Hides edestroycount and shows destroycount a second later. Only if rockon is set does it
	/// then wait three more seconds and turn on destroyable.
	/// </summary>
	public virtual IEnumerator  enable (){
		
		
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);

		
		if(Controlingamemenu48.rockon==true){
			yield return new WaitForSeconds(3);
			destroyable=true;
		}
	}


	public virtual void  Start (){
		StartCoroutine("enables");	
		// With displaythegoal true, destroyable is left for enable or other code to turn on.
		if(Controlingamemenu48.displaythegoal==false)StartCoroutine("enabledestroy");	
	}
	
	public virtual IEnumerator  enables (){


		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
	

	}
	
	
	public virtual IEnumerator  enabledestroy (){
		
		
		yield return new WaitForSeconds(3);
		destroyable=true;
		
	}
}
