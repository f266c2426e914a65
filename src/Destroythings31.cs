/*
 * Handles click-to-destroy for objects tagged "1", keyed to the flags of Controlingamemenu31 and
 * the shared sound setting. Each Update checks four flag combinations, which can overlap. It
 * raycasts on a Fire1 press, destroys the hit object, and raises destroynum, destroyenough, both
 * counters or neither. Start shows destroycount after one second and enables destroying after
 * three seconds unless the goal is displayed. The enable coroutine, started from Update while doit
 * holds, covers the rockon case.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings31 : MonoBehaviour
{
	public static bool doit = true;

	/// <summary>
	/// Blocks clicks when set.
	/// </summary>
	public static bool ispressed;

	public AudioClip destroyobject;

	public static bool destroyable;

	public static bool powering;

	/// <summary>
	/// This counter rises only in branches where timing is set. Cheating does not stop it.
	/// </summary>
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
		// In the plain case, each destroyed object adds one to destroynum. For example, five
		// clicks on tagged objects raise it from 0 to 5.
		if (!Controlingamemenu31.cheating && !Controlingamemenu31.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit = default(RaycastHit);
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
		// When timing is set and cheating is not, a hit raises both counters together and keeps
		// them in step from equal starting values.
		if (!Controlingamemenu31.cheating && Controlingamemenu31.timing && !powering)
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
		// Cheating still allows destroying and still plays the clip when sound is on, but it never
		// changes a counter.
		if (Controlingamemenu31.cheating && !powering)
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
		// When cheating and timing are both true, the cheating block above runs first in the same
		// frame. This block then raises destroyenough only.
		if (Controlingamemenu31.cheating && Controlingamemenu31.timing && !powering)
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
	/// Hides edestroycount, waits one second and shows destroycount. Only when rockon is set does
	/// it wait three more seconds and set destroyable.
	/// </summary>
	public IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
		if (Controlingamemenu31.rockon != false)
		{
			yield return new WaitForSeconds(3f);
			destroyable = true;
		}
	}

	/// <summary>
	/// The coroutines are started by name, so renaming enables or enabledestroy would break these
	/// calls without a compile error.
	/// </summary>
	public void Start()
	{
		StartCoroutine("enables");
		if (!Controlingamemenu31.displaythegoal)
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

	/// <summary>
	/// After three seconds destroyable becomes true, and clicking is allowed from then on.
	/// </summary>
	public IEnumerator enabledestroy()
	{
		yield return new WaitForSeconds(3f);
		destroyable = true;
	}
}
