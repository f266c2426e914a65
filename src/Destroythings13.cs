/*
 * Destroys scene objects tagged "1" when Fire1 is pressed over them, gated by static flags here
 * and by Controlingamemenu13 state. Update raycasts from the main camera through the mouse
 * position. Of its eight blocks, the ones matching the current cheating, timing and soundon values
 * decide whether the clip plays and which counters advance. destroyable stays false, blocking
 * clicks, until enabledestroy (launched by Start) or enable (when rockon is on) sets it after a
 * delay. Both coroutines also swap two UI buttons after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings13 : MonoBehaviour 
{

	public static bool doit = true;

	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Defaults to false as a static, so all instances reject clicks until a coroutine turns it on.
	/// </summary>
	public static bool destroyable ;
	public static bool powering;
	/// <summary>
	/// Grows only in blocks that require timing true, whatever cheating is.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Grows only in blocks that require cheating false; cheating-on hits leave it unchanged.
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
		// Every block needs a Fire1 press this frame, powering and ispressed false and destroyable
		// true; they differ only in cheating, timing and soundon.
		if(Controlingamemenu13.cheating == false && Controlingamemenu13.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			// && stops evaluation when nothing is hit, so hit.transform is only read for a real
			// hit.
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
		
			
		// The silent twin of the branch above.
		if(Controlingamemenu13.cheating == false && Controlingamemenu13.timing ==false && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroynum=destroynum+1;
				}
		}	
				
				
		if(Controlingamemenu13.cheating == false && Controlingamemenu13.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu13.cheating == false && Controlingamemenu13.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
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
		

			
		// Ignores timing, so while cheating it fires in both timing states without counting the
		// hit.
		if(Controlingamemenu13.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
			
		if(Controlingamemenu13.cheating == true && powering == false && destroyable == true  && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
				}
		}	
		
				
				
		// With timing true too, the cheating block above already matched this press; this one
		// supplies the destroyenough increment.
		if(Controlingamemenu13.cheating == true && Controlingamemenu13.timing ==true && powering == false && destroyable == true  && gamesoundmanager.soundon == true && ispressed == false 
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
		
			
		if(Controlingamemenu13.cheating == true && Controlingamemenu13.timing ==true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false 
		  && Input.GetButtonDown ("Fire1"))
		{
				RaycastHit  hit = new RaycastHit ();
			if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1") 
				{
					UnityEngine.Object.Destroy (hit.transform.gameObject);
					destroyenough=destroyenough+1;
				}
		}	
		
		// A new enable starts every frame while doit is true, so copies overlap; it is started by
		// name string, so renaming enable needs this string changed too.
		if(doit )
		StartCoroutine("enable");
	}
	
	/// <summary>
	/// rockon is tested after one second; only if it is true then does destroyable become true,
	/// four seconds after this started.
	/// </summary>
	public virtual IEnumerator enable()
	{	
			edestroycount.Hide(true);
			yield return new WaitForSeconds(1.0f);
			destroycount.Hide(false);
				
			if(Controlingamemenu13.rockon == true)
			{
				yield return new WaitForSeconds(3.0f);
				destroyable = true;
			}
	}
	
	public virtual void Start() 
	{
		StartCoroutine("enables");
		
		if(Controlingamemenu13.displaythegoal == false)
		StartCoroutine("enabledestroy");
	}
	
	public virtual IEnumerator enables()
	{
		
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		destroycount.Hide(false);
		
	}
	
	/// <summary>
	/// If Start runs at t=0, destroyable becomes true at t=3 s, and clicks before then do nothing.
	/// </summary>
	public virtual IEnumerator enabledestroy()
	{
		
		
			yield return new WaitForSeconds(3.0f);
			destroyable = true;
		
	}
	}
