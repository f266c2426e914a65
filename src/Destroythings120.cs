/*
 * Destroys scene objects tagged "1" when Fire1 is pressed over them, under static flags of this
 * class and the cheating, timing and rockon state of Controlingamemenu120. Each frame Update
 * raycasts from the main camera through the mouse position, and the matching block picks whether
 * the clip plays and which counters move. Clicks are ignored until destroyable is true.
 * enabledestroy sets it three seconds after Start, and enable sets it four seconds in when rockon
 * holds. Both paths swap two UI buttons at one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings120 : MonoBehaviour 
{

	public static bool doit = true;

	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Static, false until a coroutine sets it, and shared by every instance, so one instance
	/// enabling it enables clicks for all.
	/// </summary>
	public static bool destroyable ;
	public static bool powering;
	/// <summary>
	/// Counts hits made while timing is true, with or without cheating.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Counts hits made while cheating is false; e.g. two hits with cheating off and timing on
	/// leave both counters at 2.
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
		// Fire1 must be newly pressed this frame, and powering, ispressed and destroyable must all
		// allow it; the eight blocks split on cheating, timing and soundon.
		if(Controlingamemenu120.cheating == false && Controlingamemenu120.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			// Because of &&, hit.transform is touched only after a successful raycast.
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
		
			
		// Same as the branch above without sound.
		if(Controlingamemenu120.cheating == false && Controlingamemenu120.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
				
				
		if(Controlingamemenu120.cheating == false && Controlingamemenu120.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu120.cheating == false && Controlingamemenu120.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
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
		

			
		// Cheating on, timing unchecked: matches in both timing states and changes no counter.
		if(Controlingamemenu120.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
			
		if(Controlingamemenu120.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
				
				
		// This block overlaps the one above for the same press when timing is true, and is the
		// place destroyenough grows while cheating.
		if(Controlingamemenu120.cheating == true && Controlingamemenu120.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu120.cheating == true && Controlingamemenu120.timing ==true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
				}
		}	
		
		// The coroutine is found by its name string at runtime, and a fresh one starts each frame
		// while doit is true, so many run at once.
		if(doit )
		StartCoroutine("enable");
	}
	
	/// <summary>
	/// Checks rockon only after the one-second wait; if true then, destroyable becomes true three
	/// seconds later, four in all.
	/// </summary>
	public virtual IEnumerator enable()
	{	
			edestroycount.Hide(true);
			yield return new WaitForSeconds(1.0f);
			destroycount.Hide(false);
				
			if(Controlingamemenu120.rockon == true)
			{
				yield return new WaitForSeconds(3.0f);
				destroyable = true;
			}
	}
	
	public virtual void Start() 
	{
		StartCoroutine("enables");
		
		if(Controlingamemenu120.displaythegoal == false)
		StartCoroutine("enabledestroy");
	}
	
	public virtual IEnumerator enables()
	{
		
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		destroycount.Hide(false);
		
	}
	
	/// <summary>
	/// Started from Start only when displaythegoal is false; e.g. Start at t=0 enables clicks at
	/// t=3 s.
	/// </summary>
	public virtual IEnumerator enabledestroy()
	{
		
		
			yield return new WaitForSeconds(3.0f);
			destroyable = true;
		
	}
	
	
	
	}
