/*
 * Removes clicked objects tagged "1" once destroyable is on, and tallies the removals in static
 * counters whose behaviour depends on the Controlingamemenu30 flags. Update branches on cheating,
 * timing and powering, and it plays destroyobject only when gamesoundmanager.soundon is true.
 * Start and the enable coroutines swap edestroycount for destroycount after one second, then set
 * destroyable after three more seconds. Because these fields are static, every instance shares the
 * counters and the gates.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings30 : MonoBehaviour
{
	/// <summary>
	/// Update reads this flag at the end of each frame, and while it is true, each frame starts the
	/// enable coroutine by name.
	/// </summary>
	public static bool doit = true;

	/// <summary>
	/// A set value blocks clicks in every branch.
	/// </summary>
	public static bool ispressed;

	public AudioClip destroyobject;

	/// <summary>
	/// Every click branch requires this flag, so no object can be destroyed until a coroutine sets
	/// it.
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
		// Without cheating or timing, each hit raises destroynum by one and leaves destroyenough
		// unchanged.
		if (!Controlingamemenu30.cheating && !Controlingamemenu30.timing && !powering)
		{
			if (destroyable && gamesoundmanager.soundon)
			{
				if (!ispressed && Input.GetButtonDown("Fire1"))
				{
					RaycastHit raycastHit = default(RaycastHit);
					// Physics.Raycast fills raycastHit only on a hit. The tag check then accepts
					// only objects tagged "1".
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
		// While timing runs without cheating, a single hit raises both destroyenough and
		// destroynum.
		if (!Controlingamemenu30.cheating && Controlingamemenu30.timing && !powering)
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
		// Under cheating no counter changes. With the sound off, the object is still destroyed,
		// just silently.
		if (Controlingamemenu30.cheating && !powering)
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
		// This block overlaps the cheating block above when timing is also set. Hits here raise
		// only destroyenough, so destroynum stays fixed under cheating.
		if (Controlingamemenu30.cheating && Controlingamemenu30.timing && !powering)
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
	/// Gives a one-second delay before destroycount is shown. When rockon is false, it ends there
	/// and leaves destroyable as it was.
	/// </summary>
	public IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
		if (Controlingamemenu30.rockon != false)
		{
			yield return new WaitForSeconds(3f);
			destroyable = true;
		}
	}

	public void Start()
	{
		StartCoroutine("enables");
		if (!Controlingamemenu30.displaythegoal)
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
	/// Gives a three-second delay measured from Start. It is the only route to destroyable when
	/// rockon is false and no goal is displayed.
	/// </summary>
	public IEnumerator enabledestroy()
	{
		yield return new WaitForSeconds(3f);
		destroyable = true;
	}
}
