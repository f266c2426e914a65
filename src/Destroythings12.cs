/*
 * Destroys scene objects tagged "1" when Fire1 is pressed over them, gated by its own static flags
 * and by Controlingamemenu12 state. Update casts a ray from the main camera through the mouse
 * position, and which of its eight blocks matches decides whether the clip plays and which
 * counters advance. Clicks do nothing until destroyable turns true. That happens after a delay,
 * set by enabledestroy when started from Start or by enable when rockon is on. Both enables and
 * enable swap two UI buttons after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings12 : MonoBehaviour 
{

	public static bool doit = true;

	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Static and false by default, so every instance ignores clicks until one of the coroutines
	/// below sets it.
	/// </summary>
	public static bool destroyable ;
	public static bool powering;
	/// <summary>
	/// Advances on a hit whenever timing is true, cheating or not; three tagged hits under timing
	/// give 3.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Advances only while cheating is false, whatever timing is; with cheating on it stays put.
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
		// GetButtonDown is true for one frame per press; every block also needs powering and
		// ispressed false and destroyable true, and they differ only in cheating, timing and
		// soundon.
		if(Controlingamemenu12.cheating == false && Controlingamemenu12.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
		
			
		// Same as the branch above but without sound.
		if(Controlingamemenu12.cheating == false && Controlingamemenu12.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
				
				
		if(Controlingamemenu12.cheating == false && Controlingamemenu12.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu12.cheating == false && Controlingamemenu12.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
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
		

			
		// No timing test here, so with cheating on this block matches either way and moves no
		// counter.
		if(Controlingamemenu12.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
			
		if(Controlingamemenu12.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
				
				
		// When cheating and timing are both true, the block above has already matched this press;
		// this one is where destroyenough advances in that state.
		if(Controlingamemenu12.cheating == true && Controlingamemenu12.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu12.cheating == true && Controlingamemenu12.timing ==true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
				}
		}	
		
		// Starts a new enable every frame while doit stays true, so instances overlap; the name
		// string is resolved at runtime, so renaming enable needs it updated.
		if(doit )
		StartCoroutine("enable");
	}
	
	/// <summary>
	/// rockon is read after the first one-second wait, so destroyable is set four seconds after
	/// start only if rockon is true by then.
	/// </summary>
	public virtual IEnumerator enable()
	{	
			edestroycount.Hide(true);
			yield return new WaitForSeconds(1.0f);
			destroycount.Hide(false);
				
			if(Controlingamemenu12.rockon == true)
			{
				yield return new WaitForSeconds(3.0f);
				destroyable = true;
			}
	}
	
	public virtual void Start() 
	{
		StartCoroutine("enables");
		
		if(Controlingamemenu12.displaythegoal == false)
		StartCoroutine("enabledestroy");
	}
	
	public virtual IEnumerator enables()
	{
		
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		destroycount.Hide(false);
		
	}
	
	/// <summary>
	/// With Start at t=0, destroyable turns true at t=3 s; clicks before that are ignored.
	/// </summary>
	public virtual IEnumerator enabledestroy()
	{
		
		
			yield return new WaitForSeconds(3.0f);
			destroyable = true;
		
	}
	
	
	
	}
