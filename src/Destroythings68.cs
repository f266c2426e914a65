/*
 * Handles click-to-destroy for objects tagged "1", keeping static tallies of what was destroyed.
 * Update tests Fire1 with the static cheating, timing and sound flags of Controlingamemenu68 and
 * gamesoundmanager, takes the matching branch, casts a ray from the main camera through the mouse
 * and destroys the object it hits. Start and coroutines flip two UIButtons with Hide and, after
 * fixed waits, set destroyable, which all of Update's branches require.
 */
using UnityEngine;

using System;

using System.Collections;

[System.Serializable]
public class Destroythings68 : MonoBehaviour
{
	public static bool ispressed = false;
	public AudioClip destroyobject;
	/// <summary>
	/// False at load, so Update ignores clicks until enabledestroy or enable flips it; as a static
	/// it is shared across instances and kept across scenes.
	/// </summary>
	public static bool destroyable = false;
	public static bool powering = false;
	/// <summary>
	/// Raised by destroys while timing is on, with or without cheating; for example two timing
	/// clicks with cheating on leave it at 2 and destroynum unchanged.
	/// </summary>
	public static int destroyenough = 0;
	public static int destroynum = 0;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle = false;
	
	public void Update ()
	{
		if(Controlingamemenu68.cheating == false && Controlingamemenu68.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit;
			// On a miss Raycast returns false, and && then skips the tag test, so hit is only read
			// after a strike.
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				Destroy(hit.transform.gameObject);
				destroynum += 1;
			}
		}
		// With sound off, this branch also checks ispressed.
		if(Controlingamemenu68.cheating == false && Controlingamemenu68.timing == false && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitx;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitx) && hitx.transform.gameObject.tag == "1")
			{
				Destroy(hitx.transform.gameObject);
				destroynum += 1;
			}
		}
		if(Controlingamemenu68.cheating == false && Controlingamemenu68.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit4;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit4) && hit4.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				Destroy(hit4.transform.gameObject);
				destroyenough += 1;
				destroynum += 1;
			}
		}
		if(Controlingamemenu68.cheating == false && Controlingamemenu68.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit7;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit7) && hit7.transform.gameObject.tag == "1")
			{
				Destroy(hit7.transform.gameObject);
				destroyenough += 1;
				destroynum += 1;
			}
		}
		// No timing condition here, so when timing is on the cheating-and-timing branch below also
		// matches this click, and since Destroy completes only at frame end its raycast hits the
		// same object and increments destroyenough.
		if(Controlingamemenu68.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit9;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit9) && hit9.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				Destroy(hit9.transform.gameObject);
			}
		}
		if(Controlingamemenu68.cheating == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit10;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit10) && hit10.transform.gameObject.tag == "1")
				Destroy(hit10.transform.gameObject);
		}
		if(Controlingamemenu68.cheating == true && Controlingamemenu68.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit11;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit11) && hit11.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				Destroy(hit11.transform.gameObject);
				destroyenough += 1;
			}
		}
		if(Controlingamemenu68.cheating == true && Controlingamemenu68.timing == true && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hit12;
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit12) && hit12.transform.gameObject.tag == "1")
			{
				Destroy(hit12.transform.gameObject);
				destroyenough += 1;
			}
		}
		
		// ShouldDoIt is initialised true and never cleared in this class, so enable is started
		// again on each frame it remains true.
		if(ShouldDoIt) StartCoroutine("enable");
	}
	
	public static bool ShouldDoIt = true;
	
	/// <summary>
	/// Calls Hide(true) on edestroycount, then after one second Hide(false) on destroycount; a
	/// further three-second wait and setting destroyable happen only if rockon is true.
	/// </summary>
	public IEnumerator enable ()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds (1);
		destroycount.Hide(false);
		if(Controlingamemenu68.rockon == true)
		{
			yield return new WaitForSeconds (3);
			destroyable = true;
		}
	}
	
	public void Start ()
	{
		// Coroutine names are strings, so renaming enables or enabledestroy silently stops them
		// being found.
		StartCoroutine("enables");
		if(Controlingamemenu68.displaythegoal == false)
			StartCoroutine("enabledestroy");
	}
	
	public IEnumerator enables ()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds (1);
		destroycount.Hide(false);
	}
	
	/// <summary>
	/// Used only when displaythegoal was false at Start; arms destroyable after three seconds.
	/// </summary>
	public IEnumerator enabledestroy ()
	{
		yield return new WaitForSeconds (3);
		destroyable = true;
	}
}
