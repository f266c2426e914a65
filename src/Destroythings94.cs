/*
 * Lets the player destroy objects tagged "1" by clicking them, and counts the removals in static
 * fields that other classes can read. On each Fire1 press, Update casts a ray from the main camera
 * through the cursor and acts in every branch whose Controlingamemenu94 cheating and timing flags
 * and gamesoundmanager.soundon value match. Start and the coroutines swap two UI buttons and,
 * after delays, set destroyable, which every click branch requires.
 */
using UnityEngine;
using System.Collections;

public class Destroythings94 : MonoBehaviour
{
	/// <summary>
	/// While this stays true, Update starts another enable coroutine on every frame.
	/// </summary>
	public static bool doit = true;	
	/// <summary>
	/// ispressed and powering each block every click branch in Update while they are true.
	/// </summary>
	public static bool ispressed;
	
	public AudioClip destroyobject;
	
	/// <summary>
	/// Starts false, so clicks do nothing until enabledestroy or enable sets it; nothing in this
	/// class sets it back to false.
	/// </summary>
	public static bool destroyable;
	public static bool powering;
	
	/// <summary>
	/// Counts removals made while Controlingamemenu94.timing is true.
	/// </summary>
	public static int destroyenough;
	
	/// <summary>
	/// Counts removals made only while cheating is off.
	/// </summary>
	public static int destroynum;
	
	
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	
	public UIButton destroycount;
	public UIButton edestroycount;
	
	
	public static bool particle;
	

	
	void Update ()
	{	
		// Each branch needs Fire1 pressed this frame, destroyable true, and powering and ispressed
		// false. This one covers untimed play with sound on and counts only destroynum.
		if(Controlingamemenu94.cheating == false && Controlingamemenu94.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit hit= new RaycastHit();
			// Casts a ray from the main camera through the cursor; a miss leaves every object
			// untouched.
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out hit)) 
			{
				// Only objects tagged "1" are removed, and for them the "Finish" test always
				// passes.
				if(hit.transform.gameObject.tag != "Finish" && hit.transform.gameObject.tag == ("1")) 
				{
					audio.PlayOneShot(destroyobject);
					Destroy (hit.transform.gameObject);
					destroynum++;
				
				}
			}
		}
			
			// Same as the branch above but silent.
			if(Controlingamemenu94.cheating == false && Controlingamemenu94.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1"))
		{
			RaycastHit hitsound= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out hitsound)) 
			{
				if(hitsound.transform.gameObject.tag != "Finish" && hitsound.transform.gameObject.tag == ("1")) 
				{
					Destroy (hitsound.transform.gameObject);
					destroynum++;
				
				}
			}
		
		}
		
		// Timed play without cheating: five clicks on "1" objects raise destroyenough and
		// destroynum by five each.
		if(Controlingamemenu94.cheating == false  && Controlingamemenu94.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit secondhit= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out secondhit)) 
			{
				if(secondhit.transform.gameObject.tag != "Finish" && secondhit.transform.gameObject.tag == ("1")) 
				{
					audio.PlayOneShot(destroyobject);
					Destroy (secondhit.transform.gameObject);
				        destroyenough++;
					  destroynum++;
				}
			}
		}
		
			if(Controlingamemenu94.cheating == false  && Controlingamemenu94.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit secondhitsound= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out secondhitsound)) 
			{
				if(secondhitsound.transform.gameObject.tag != "Finish" && secondhitsound.transform.gameObject.tag == ("1")) 
				{
					Destroy (secondhitsound.transform.gameObject);
				        destroyenough++;
					  destroynum++;
				}
			}
		}
		
		// This cheating branch does not test timing and adds to neither counter.
		if(Controlingamemenu94.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit thirdhit= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out thirdhit)) 
			{
				if(thirdhit.transform.gameObject.tag != "Finish" && thirdhit.transform.gameObject.tag == ("1")) 
				{
					audio.PlayOneShot(destroyobject);
					Destroy (thirdhit.transform.gameObject);
				}
			}
		}
		
			if(Controlingamemenu94.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit thirdhitsound= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out thirdhitsound)) 
			{
				if(thirdhitsound.transform.gameObject.tag == ("1")) 
				{
					
					Destroy (thirdhitsound.transform.gameObject);
				}
			}
			
		}
		
		// Cheating during timed play counts the removal in destroyenough only.
		if(Controlingamemenu94.cheating == true  && Controlingamemenu94.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit fourthhit= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out fourthhit)) 
			{
				if(fourthhit.transform.gameObject.tag != "Finish" && fourthhit.transform.gameObject.tag == ("1")) 
				{
					audio.PlayOneShot(destroyobject);
					Destroy (fourthhit.transform.gameObject);
				      destroyenough++;
				}
			}
		}
		
		if(Controlingamemenu94.cheating == true  && Controlingamemenu94.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) 
		{
			RaycastHit fourthhitsound= new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay (Input.mousePosition),out fourthhitsound)) 
			{
				if(fourthhitsound.transform.gameObject.tag != "Finish" && fourthhitsound.transform.gameObject.tag == ("1")) 
				{
					Destroy (fourthhitsound.transform.gameObject);
				      destroyenough++;
				}
			}
		}
			// Each StartCoroutine call runs a new instance, so several enable coroutines can be
			// waiting at the same time.
			if(doit)
			{
         	StartCoroutine ("enable");
			}
	}

	/// <summary>
	/// Calls Hide(true) on edestroycount, waits one second, then calls Hide(false) on destroycount.
	/// rockon is read only after that wait, and if it is true, destroyable is set three seconds
	/// later.
	/// </summary>
	IEnumerator enable ()
	{
		edestroycount.Hide (true);
		yield return new WaitForSeconds (1);
		destroycount.Hide (false);
		
		if(Controlingamemenu94.rockon == true)
		{
		yield return new WaitForSeconds (3);
		destroyable = true;
		}
	}
	
	/// <summary>
	/// enabledestroy runs only when Controlingamemenu94.displaythegoal is false, and it turns
	/// clicking on three seconds after start.
	/// </summary>
	void Start ()
	{
		StartCoroutine ("enables");
		if(Controlingamemenu94.displaythegoal == false)
		{
	
		StartCoroutine ("enabledestroy");	
		}
}

	IEnumerator enables ()
	{
		edestroycount.Hide (true);
		yield return new WaitForSeconds (1);
		destroycount.Hide (false);
	}
	
	/// <summary>
	/// WaitForSeconds uses scaled time, so while Time.timeScale is zero this never sets
	/// destroyable.
	/// </summary>
	IEnumerator enabledestroy ()
	{
		
		yield return new WaitForSeconds (3);
		destroyable = true;
	}
}
