/*
 * Destroys clicked objects tagged "1" and counts them, based on the cheating and timing flags of
 * Controlingamemenu32 and the static powering flag. A Fire1 press raycasts through the main camera
 * at the mouse. A hit destroys the object, plays destroyobject if gamesoundmanager.soundon is set,
 * and raises the counters that fit the branch. Start runs a one-second button swap and, unless
 * displaythegoal is set, a three-second delay before destroyable turns on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings32 : MonoBehaviour
{
	/// <summary>
	/// While this is true, Update starts the enable coroutine again every frame.
	/// </summary>
	public static bool doit = true;

	/// <summary>
	/// When set, clicks are ignored.
	/// </summary>
	public static bool ispressed;

	public AudioClip destroyobject;

	public static bool destroyable;

	public static bool powering;

	public static int destroyenough;

	/// <summary>
	/// This counter rises only when cheating is off, whether or not timing is set.
	/// </summary>
	public static int destroynum;
	
	public UIButton countdown1;

	public UIButton countdown2;

	public UIButton countdown3;

	public UIButton destroycount;

	public UIButton edestroycount;

	public static bool particle;

	public void Update()
	{
		// Setting powering blocks all four branches, because each one requires it to be false.
		if (!Controlingamemenu32.cheating && !Controlingamemenu32.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit = default(RaycastHit);
					// The nearest collider under the cursor must carry tag "1". Any other hit, or
					// no hit at all, leaves everything unchanged.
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
		// The sound-off block below has the same rule as the one above, one hit raising
		// destroyenough and destroynum together, but without the clip.
		if (!Controlingamemenu32.cheating && Controlingamemenu32.timing && !powering)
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
		// Under cheating, objects are removed with no effect on destroyenough or destroynum.
		if (Controlingamemenu32.cheating && !powering)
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
		// If timing is set as well as cheating, this block follows the one above in the same
		// frame, and its hits raise destroyenough only.
		if (Controlingamemenu32.cheating && Controlingamemenu32.timing && !powering)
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
	/// If rockon is false, only the button swap happens and destroyable keeps its current value.
	/// </summary>
	public IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
		if (Controlingamemenu32.rockon != false)
		{
			yield return new WaitForSeconds(3f);
			destroyable = true;
		}
	}

	public void Start()
	{
		StartCoroutine("enables");
		if (!Controlingamemenu32.displaythegoal)
		{
			StartCoroutine("enabledestroy");
		}
	}

	/// <summary>
	/// Called Hide(true) on edestroycount, then after one second Hide(false) on destroycount. No
	/// flag is touched.
	/// </summary>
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
