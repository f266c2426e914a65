/*
 * Lets clicks destroy objects tagged "1" while static fields keep count of them. Update responds
 * only when destroyable is true and powering and ispressed are false. On Fire1 it casts a ray from
 * the main camera through the mouse, destroys the object struck, and plays destroyobject if
 * gamesoundmanager.soundon allows. Which counters rise depends on Controlingamemenu115.cheating
 * and timing. Start and its coroutines call Hide on the two UIButton fields and, three seconds on,
 * set destroyable, which opens click handling in Update.
 */
using System;
using System.Collections;
[Serializable]
public class Destroythings115 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Static and shared; while it is true, clicks are ignored throughout Update.
	/// </summary>
	public static bool ispressed;
	public UnityEngine.AudioClip destroyobject;
	/// <summary>
	/// Switches click handling on; enabledestroy and enable set it, each after waiting three
	/// seconds.
	/// </summary>
	public static bool destroyable;
	/// <summary>
	/// Blocks every click branch in Update while true.
	/// </summary>
	public static bool powering;
	/// <summary>
	/// Counts only when Controlingamemenu115.timing is on, with or without cheating.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Counts only when cheating is off. Example: five hits with timing on make it 5 and raise
	/// destroyenough by 5.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public Destroythings115()
	{
	}
	/// <summary>
	/// Begins true; for as long as it is true, Update starts a new enable coroutine every frame.
	/// </summary>
	public static bool doit = true;
	public virtual void Update()
	{
		// Cheating and timing both off: a destroyed object adds only to destroynum.
		if (!(Controlingamemenu115.cheating) && !(Controlingamemenu115.timing) && !(powering) && (destroyable))
		{
			// This branch and the next exclude each other through soundon, so one click is handled
			// once; they differ only in playing destroyobject.
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit = new UnityEngine.RaycastHit();
					// Needs Camera.main to find a camera tagged MainCamera; a click with no
					// collider under the cursor is ignored.
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit))
					{
						// Requires the tag to equal "1"; the removal happens at the end of the
						// frame.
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
		// Timing without cheating: both destroyenough and destroynum go up by one per destroyed
		// object.
		if (!(Controlingamemenu115.cheating) && (Controlingamemenu115.timing) && !(powering) && (destroyable))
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
		// Without a timing test, this branch runs any time cheating is on and counts nothing; if
		// timing is on too, the following branch deals with the same click.
		if ((Controlingamemenu115.cheating) && !(powering) && (destroyable))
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
		// Cheating plus timing: only destroyenough increases, for the press the branch above has
		// already dealt with.
		if ((Controlingamemenu115.cheating) && (Controlingamemenu115.timing) && !(powering) && (destroyable))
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
		// The method is started by its name string, so renaming enable breaks this call without
		// any compile error.
		if (doit)
			StartCoroutine("enable");
	}
	/// <summary>
	/// Calls Hide(true) on edestroycount, then Hide(false) on destroycount one second later;
	/// destroyable is set three seconds after that only if rockon is true when checked.
	/// </summary>
	public virtual IEnumerator enable()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
		if (Controlingamemenu115.rockon)
		{
			yield return new UnityEngine.WaitForSeconds(3);
			destroyable = true;
		}
	}
	/// <summary>
	/// If displaythegoal is false, enabledestroy enables clicking after three seconds; if it is
	/// true, only enable, with rockon, can set destroyable.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine("enables");
		if (!(Controlingamemenu115.displaythegoal))
			StartCoroutine("enabledestroy");
	}
	public virtual IEnumerator enables()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
	}
	/// <summary>
	/// Waits three seconds, then sets destroyable with no further check.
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
