/*
 * Destroys scene objects tagged "1" when Fire1 is pressed over them, depending on static flags
 * here and on Controlingamemenu14 state. Update casts a ray from the main camera through the mouse
 * position, and the block matching cheating, timing and soundon chooses whether the clip plays and
 * which counters advance. destroyable keeps clicks off until a delayed coroutine sets it. That
 * coroutine is enabledestroy, run from Start, or enable, when rockon is on. Each of them swaps two
 * UI buttons after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings14 : MonoBehaviour 
{

	public static bool doit = true;

	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Static, false by default, and read by every instance, so clicks stay dead until a coroutine
	/// below sets it.
	/// </summary>
	public static bool destroyable ;
	public static bool powering;
	/// <summary>
	/// Incremented on a hit whenever timing is true; e.g. four hits with timing on give 4, cheating
	/// or not.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Incremented only when cheating is false; hits while cheating do not change it.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	
	public virtual void Update () 
	{
		// A block runs only on the frame Fire1 goes down, with powering and ispressed false and
		// destroyable true; the eight blocks split on cheating, timing and soundon.
		if(Controlingamemenu14.cheating == false && Controlingamemenu14.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			// The && order keeps hit.transform from being read unless the ray hit a collider.
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
		
			
		// Same as the branch above without sound.
		if(Controlingamemenu14.cheating == false && Controlingamemenu14.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
				
				
		if(Controlingamemenu14.cheating == false && Controlingamemenu14.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
					destroynum=destroynum+1;
				}
		}	
		
			
		if(Controlingamemenu14.cheating == false && Controlingamemenu14.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
					destroynum=destroynum+1;
				}
		}	
		

			
		// Has no timing check, so it matches whenever cheating is on, and counts nothing.
		if(Controlingamemenu14.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
			RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
			
		if(Controlingamemenu14.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
				
				
		// Matches the same press as the cheating block above when timing is true, and is where
		// destroyenough is counted while cheating.
		if(Controlingamemenu14.cheating == true && Controlingamemenu14.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
				}
		}	
		
			
		if(Controlingamemenu14.cheating == true && Controlingamemenu14.timing ==true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
				}
		}	
		
		// Runs each frame while doit is true, so a new enable starts every frame and they overlap;
		// the name string is looked up at runtime.
		if(doit )
		StartCoroutine("enable");
	}
	
	/// <summary>
	/// rockon is checked after one second; if it holds then, destroyable turns true three seconds
	/// later, four seconds in total.
	/// </summary>
	public virtual IEnumerator enable()
	{	
			edestroycount.Hide(true);
			yield return new WaitForSeconds(1.0f);
			destroycount.Hide(false);
				
			if(Controlingamemenu14.rockon == true)
			{
				yield return new WaitForSeconds(3.0f);
				destroyable = true;
			}
	}
	
	public virtual void Start() 
	{
		StartCoroutine("enables");
		
		if(Controlingamemenu14.displaythegoal == false)
		StartCoroutine("enabledestroy");
	}
	
	public virtual IEnumerator enables()
	{
		
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		destroycount.Hide(false);
		
	}
	
	/// <summary>
	/// Launched from Start when displaythegoal is false; with Start at t=0, clicks start working at
	/// t=3 s.
	/// </summary>
	public virtual IEnumerator enabledestroy()
	{
		
		
			yield return new WaitForSeconds(3.0f);
			destroyable = true;
		
	}
	

	}
