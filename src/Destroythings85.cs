/*
 * Lets the player destroy objects tagged "1" by clicking them, but only after a delayed coroutine
 * sets the static destroyable flag. On each Fire1 press Update raycasts from the main camera
 * through the mouse position. Controlingamemenu85's cheating and timing flags then decide whether
 * the kill is added to destroynum, destroyenough or neither, while soundon only decides whether
 * the clip plays. All flags and counters are static, so every instance shares them.
 */
using System;
using UnityEngine;

[Serializable]
public class Destroythings85 : MonoBehaviour
{
	public static bool ispressed;

	public AudioClip destroyobject;

	/// <summary>
	/// While true, Update starts another enable coroutine on every frame, so many can be waiting at
	/// once.
	/// </summary>
	public static bool doit = true;

	/// <summary>
	/// Blocks all clicks until enable or enabledestroy sets it; nothing in this class clears it
	/// again.
	/// </summary>
	public static bool destroyable;

	public static bool powering;

	public static int destroyenough;

	/// <summary>
	/// Counts kills only while cheating is off; destroyenough counts them only while timing is on.
	/// </summary>
	public static int destroynum;

	public UIButton countdown1;

	public UIButton countdown2;

	public UIButton countdown3;

	public UIButton destroycount;

	public UIButton edestroycount;

	public static bool particle;

	public Destroythings85()
	{
	}

	public void Update()
	{
		// At most one of the four non-cheating blocks acts on a click, since they split on timing
		// and soundon; each soundon pair differs only in the PlayOneShot call.
		if (!Controlingamemenu85.cheating && !Controlingamemenu85.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit = default(RaycastHit);
			// A miss, or a hit on any tag other than "1", leaves the click without effect.
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit) && raycastHit.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				UnityEngine.Object.Destroy(raycastHit.transform.gameObject);
				destroynum++;
			}
		}
		if (!Controlingamemenu85.cheating && !Controlingamemenu85.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit2 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit2) && raycastHit2.transform.gameObject.tag == "1")
			{
				UnityEngine.Object.Destroy(raycastHit2.transform.gameObject);
				destroynum++;
			}
		}
		// Example: three tagged objects clicked with timing on and cheating off raise
		// destroyenough and destroynum by 3 each.
		if (!Controlingamemenu85.cheating && Controlingamemenu85.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit3 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit3) && raycastHit3.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				UnityEngine.Object.Destroy(raycastHit3.transform.gameObject);
				destroyenough++;
				destroynum++;
			}
		}
		if (!Controlingamemenu85.cheating && Controlingamemenu85.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit4 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit4) && raycastHit4.transform.gameObject.tag == "1")
			{
				UnityEngine.Object.Destroy(raycastHit4.transform.gameObject);
				destroyenough++;
				destroynum++;
			}
		}
		// Cheating blocks ignore timing, so with both flags on, this pair and the pair below each
		// raycast the same click. Destroy only takes effect at frame end, so both can hit the same
		// object, and only the lower pair adds to destroyenough.
		if (Controlingamemenu85.cheating && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit5 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit5) && raycastHit5.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				UnityEngine.Object.Destroy(raycastHit5.transform.gameObject);
			}
		}
		if (Controlingamemenu85.cheating && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit6 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit6) && raycastHit6.transform.gameObject.tag == "1")
			{
				UnityEngine.Object.Destroy(raycastHit6.transform.gameObject);
			}
		}
		if (Controlingamemenu85.cheating && Controlingamemenu85.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit7 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit7) && raycastHit7.transform.gameObject.tag == "1")
			{
				audio.PlayOneShot(destroyobject);
				UnityEngine.Object.Destroy(raycastHit7.transform.gameObject);
				destroyenough++;
			}
		}
		if (Controlingamemenu85.cheating && Controlingamemenu85.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit raycastHit8 = default(RaycastHit);
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit8) && raycastHit8.transform.gameObject.tag == "1")
			{
				UnityEngine.Object.Destroy(raycastHit8.transform.gameObject);
				destroyenough++;
			}
		}
		if (doit)
		{
			StartCoroutine("enable");
		}
	}

	/// <summary>
	/// Calls Hide(true) on edestroycount, then Hide(false) on destroycount one second later; if
	/// rockon is true at that point, it sets destroyable after three more seconds.
	/// </summary>
	public virtual System.Collections.IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		if (Controlingamemenu85.rockon)
		{
			yield return new WaitForSeconds(3);
			destroyable = true;
		}
	}

	/// <summary>
	/// When displaythegoal is true, destroying waits for enable to see rockon instead of using the
	/// fixed three-second delay.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine("enables");
		if (!Controlingamemenu85.displaythegoal)
		{
			StartCoroutine("enabledestroy");
		}
	}

	public virtual System.Collections.IEnumerator enables()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
	}

	public virtual System.Collections.IEnumerator enabledestroy()
	{
		yield return new WaitForSeconds(3);
		destroyable = true;
	}

	public virtual void Main()
	{
	}
}
