/*
 * Turns mouse clicks on objects tagged "1" into their destruction and tallies them in static
 * counters. Update does nothing unless destroyable is true and powering and ispressed are false.
 * Each Fire1 press sends a ray from the main camera through the cursor, destroys the object hit,
 * and plays destroyobject if gamesoundmanager.soundon is set. The Controlingamemenu113 cheating
 * and timing flags choose which counters increase. Start and its coroutines toggle the two
 * UIButton fields with Hide and set destroyable after three seconds, which is what lets Update
 * act.
 */
using System;
using System.Collections;
[Serializable]
public class Destroythings113 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Static, so one value governs every instance; while true, no click is handled.
	/// </summary>
	public static bool ispressed;
	public UnityEngine.AudioClip destroyobject;
	/// <summary>
	/// Master switch for clicking; both enabledestroy and enable set it after a three-second delay.
	/// </summary>
	public static bool destroyable;
	/// <summary>
	/// While true, Update skips all click handling.
	/// </summary>
	public static bool powering;
	/// <summary>
	/// Increments only when Controlingamemenu113.timing is true, either with cheating off or with
	/// cheating on.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Increments only when cheating is off. Example: two hits with timing on add two here and two
	/// to destroyenough.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public Destroythings113()
	{
	}
	/// <summary>
	/// Initially true; as long as it stays true, each frame of Update launches another enable
	/// coroutine.
	/// </summary>
	public static bool doit = true;
	public virtual void Update()
	{
		// Both flags off: a destroyed object raises destroynum alone.
		if (!(Controlingamemenu113.cheating) && !(Controlingamemenu113.timing) && !(powering) && (destroyable))
		{
			// Exactly one of this block and the next passes for a given soundon, so a click is
			// processed once; only the sound differs.
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit = new UnityEngine.RaycastHit();
					// Camera.main must return a camera tagged MainCamera; if the ray hits nothing,
					// the click is dropped.
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit))
					{
						// Only an exact "1" tag qualifies; the object is removed when the frame
						// ends.
						if (hit.transform.gameObject.tag == "1")
						{
							this.audio.PlayOneShot(destroyobject);
							UnityEngine.Object.Destroy(hit.transform.gameObject);
							destroynum = destroynum + 1;
						}
					}
				}
			}
			if (!(gamesoundmanager.soundon) && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit1 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit1))
					{
						if (hit1.transform.gameObject.tag == "1")
						{
							UnityEngine.Object.Destroy(hit1.transform.gameObject);
							destroynum = destroynum + 1;
						}
					}
				}
			}
		}
		// Timing on, cheating off: each destroyed object raises both destroyenough and destroynum.
		if (!(Controlingamemenu113.cheating) && (Controlingamemenu113.timing) && !(powering) && (destroyable))
		{
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit2 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit2))
					{
						if (hit2.transform.gameObject.tag == "1")
						{
							this.audio.PlayOneShot(destroyobject);
							UnityEngine.Object.Destroy(hit2.transform.gameObject);
							destroyenough = destroyenough + 1;
							destroynum = destroynum + 1;
						}
					}
				}
			}
			if (!(gamesoundmanager.soundon) && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit3 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit3))
					{
						if (hit3.transform.gameObject.tag == "1")
						{
							UnityEngine.Object.Destroy(hit3.transform.gameObject);
							destroyenough = destroyenough + 1;
							destroynum = destroynum + 1;
						}
					}
				}
			}
		}
		// This test skips timing, so the branch fires whenever cheating is on and keeps no count;
		// if timing is on too, the following branch also handles that click.
		if ((Controlingamemenu113.cheating) && !(powering) && (destroyable))
		{
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit4 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit4))
					{
						if (hit4.transform.gameObject.tag == "1")
						{
							this.audio.PlayOneShot(destroyobject);
							UnityEngine.Object.Destroy(hit4.transform.gameObject);
						}
					}
				}
			}
			if (!(gamesoundmanager.soundon) && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit5 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit5))
					{
						if (hit5.transform.gameObject.tag == "1")
							UnityEngine.Object.Destroy(hit5.transform.gameObject);
					}
				}
			}
		}
		// Cheating and timing together: destroyenough alone increments, for the same press the
		// branch above already handled.
		if ((Controlingamemenu113.cheating) && (Controlingamemenu113.timing) && !(powering) && (destroyable))
		{
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit6 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit6))
					{
						if (hit6.transform.gameObject.tag == "1")
						{
							this.audio.PlayOneShot(destroyobject);
							UnityEngine.Object.Destroy(hit6.transform.gameObject);
							destroyenough = destroyenough + 1;
						}
					}
				}
			}
			if (!(gamesoundmanager.soundon) && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit7 = new UnityEngine.RaycastHit();
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit7))
					{
						if (hit7.transform.gameObject.tag == "1")
						{
							UnityEngine.Object.Destroy(hit7.transform.gameObject);
							destroyenough = destroyenough + 1;
						}
					}
				}
			}
		}
		// The coroutine is started by name, so the method must keep the name enable or the call
		// fails at run time.
		if (doit)
			StartCoroutine("enable");
	}
	/// <summary>
	/// Calls Hide(true) on edestroycount, waits a second, and calls Hide(false) on destroycount; if
	/// rockon is true at that point, destroyable turns on three seconds later.
	/// </summary>
	public virtual IEnumerator enable()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
		if (Controlingamemenu113.rockon)
		{
			yield return new UnityEngine.WaitForSeconds(3);
			destroyable = true;
		}
	}
	/// <summary>
	/// When displaythegoal is false, enabledestroy enables clicking three seconds in; when it is
	/// true, destroyable depends on enable and rockon.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine("enables");
		if (!(Controlingamemenu113.displaythegoal))
			StartCoroutine("enabledestroy");
	}
	public virtual IEnumerator enables()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
	}
	/// <summary>
	/// After three seconds it sets destroyable, whatever the other flags hold.
	/// </summary>
	public virtual IEnumerator enabledestroy()
	{
		yield return new UnityEngine.WaitForSeconds(3);
		destroyable = true;
	}
	public virtual void Main()
	{
	}
}
