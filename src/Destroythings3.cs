/*
 * Lets the player destroy objects tagged "1" by clicking them, and counts those kills in static
 * counters that other code can read. Update picks a branch from the cheating and timing flags of
 * Controlingamemenu3 and the local powering flag. On a Fire1 press it raycasts from the mouse, and
 * it plays the destroyobject clip only when gamesoundmanager.soundon is set. Start and the
 * coroutines swap the two count buttons after one second, then turn destroyable on three seconds
 * later; clicks do nothing until that happens.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings3 : MonoBehaviour
{
	public static bool doit = true;

	/// <summary>
	/// When true, clicks are ignored.
	/// </summary>
	public static bool ispressed;

	public AudioClip destroyobject;

	/// <summary>
	/// This field is static, so one value gates clicking for every instance of this class. It
	/// starts false.
	/// </summary>
	public static bool destroyable;

	public static bool powering;

	public static int destroyenough;

	public static int destroynum;
	
	public UIButton countdown1;

	public UIButton countdown2;

	public UIButton countdown3;

	public UIButton destroycount;

	public UIButton edestroycount;

	public static bool particle;

	public void Update()
	{
		// With neither cheating nor timing set, a hit adds to destroynum alone. The sound-on and
		// sound-off blocks exclude each other, so this branch destroys at most one object per
		// press.
		if (!Controlingamemenu3.cheating && !Controlingamemenu3.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit = default(RaycastHit);
					// The ray passes from the mouse through the main camera, and only the nearest
					// collider is tested. A tagged object behind an untagged one therefore cannot
					// be hit.
					if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit) && raycastHit.transform.gameObject.tag == "1")
					{
						base.audio.PlayOneShot(destroyobject);
						UnityEngine.Object.Destroy(raycastHit.transform.gameObject);
						destroynum++;
					}
				}
			}
			if (destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
			{
				RaycastHit raycastHit2 = default(RaycastHit);
				if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit2) && raycastHit2.transform.gameObject.tag == "1")
				{
					UnityEngine.Object.Destroy(raycastHit2.transform.gameObject);
					destroynum++;
				}
			}
		}
		// Timing without cheating raises both counters on each hit. For example, three hits
		// starting from zero leave destroyenough at 3 and destroynum at 3.
		if (!Controlingamemenu3.cheating && Controlingamemenu3.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit3 = default(RaycastHit);
					if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit3) && raycastHit3.transform.gameObject.tag == "1")
					{
						base.audio.PlayOneShot(destroyobject);
						UnityEngine.Object.Destroy(raycastHit3.transform.gameObject);
						destroyenough++;
						destroynum++;
					}
				}
			}
			if (destroyable && !gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit4 = default(RaycastHit);
					if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit4) && raycastHit4.transform.gameObject.tag == "1")
					{
						UnityEngine.Object.Destroy(raycastHit4.transform.gameObject);
						destroyenough++;
						destroynum++;
					}
				}
			}
		}
		// Cheating alone destroys the object but leaves both counters unchanged.
		if (Controlingamemenu3.cheating && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit5 = default(RaycastHit);
					if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit5) && raycastHit5.transform.gameObject.tag == "1")
					{
						base.audio.PlayOneShot(destroyobject);
						UnityEngine.Object.Destroy(raycastHit5.transform.gameObject);
					}
				}
			}
			if (destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
			{
				RaycastHit raycastHit6 = default(RaycastHit);
				if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit6) && raycastHit6.transform.gameObject.tag == "1")
				{
					UnityEngine.Object.Destroy(raycastHit6.transform.gameObject);
				}
			}
		}
		// When cheating and timing are both set, this block runs after the cheating block in the
		// same frame, and its hits raise destroyenough only.
		if (Controlingamemenu3.cheating && Controlingamemenu3.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit7 = default(RaycastHit);
					if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit7) && raycastHit7.transform.gameObject.tag == "1")
					{
						base.audio.PlayOneShot(destroyobject);
						UnityEngine.Object.Destroy(raycastHit7.transform.gameObject);
						destroyenough++;
					}
				}
			}
			if (destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
			{
				RaycastHit raycastHit8 = default(RaycastHit);
				if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit8) && raycastHit8.transform.gameObject.tag == "1")
				{
					UnityEngine.Object.Destroy(raycastHit8.transform.gameObject);
					destroyenough++;
				}
			}
		}
		if (doit)
		{
			StartCoroutine("enable");
		}
	}

	/// <summary>
	/// Calls Hide(true) on edestroycount, waits one second, then calls Hide(false) on destroycount.
	/// If rockon is set, it waits three more seconds before setting destroyable, four seconds in
	/// all.
	/// </summary>
	public IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
		if (Controlingamemenu3.rockon != false)
		{
			yield return new WaitForSeconds(3f);
			destroyable = true;
		}
	}

	public void Start()
	{
		// enabledestroy starts only when displaythegoal is false, so showing the goal skips this
		// three-second path to destroyable.
		StartCoroutine("enables");
		if (!Controlingamemenu3.displaythegoal)
		{
			StartCoroutine("enabledestroy");
		}
	}

	public IEnumerator enables()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
	}

	public IEnumerator enabledestroy()
	{
		yield return new WaitForSeconds(3f);
		destroyable = true;
	}
}
