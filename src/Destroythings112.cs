/*
 * Lets the player destroy scene objects tagged "1" by clicking them, and keeps static counters of
 * those clicks. Update acts only while destroyable is true and powering and ispressed are false.
 * On a Fire1 press it casts a ray from the main camera through the mouse and destroys the object
 * hit, playing destroyobject when gamesoundmanager.soundon is set. Controlingamemenu112.cheating
 * and timing decide which counters rise. Start and the coroutines call Hide on the two UIButton
 * fields and, after a three-second wait, set destroyable, which opens Update's click handling.
 */
using System;
using System.Collections;
[Serializable]
public class Destroythings112 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shared by all instances; while true, every branch of Update ignores clicks.
	/// </summary>
	public static bool ispressed;
	public UnityEngine.AudioClip destroyobject;
	/// <summary>
	/// Gate for all click handling; enabledestroy and enable each set it after a three-second wait.
	/// </summary>
	public static bool destroyable;
	/// <summary>
	/// While true, no branch of Update handles clicks.
	/// </summary>
	public static bool powering;
	/// <summary>
	/// Raised only while Controlingamemenu112.timing is set, by the timing branch with cheating off
	/// and the branch with both flags set.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Raised only by the two non-cheating branches. Example: three hits with both flags off give
	/// destroynum 3 and leave destroyenough unchanged.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public Destroythings112()
	{
	}
	/// <summary>
	/// Starts true; while it stays true, Update starts another enable coroutine every frame.
	/// </summary>
	public static bool doit = true;
	public virtual void Update()
	{
		// Neither cheating nor timing: each destroyed object adds one to destroynum only.
		if (!(Controlingamemenu112.cheating) && !(Controlingamemenu112.timing) && !(powering) && (destroyable))
		{
			// soundon makes this branch and the next one exclusive, so each click is handled once
			// here; the only difference is whether destroyobject plays.
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit = new UnityEngine.RaycastHit();
					// Camera.main must find a camera tagged MainCamera; a click that hits no
					// collider does nothing.
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit))
					{
						// Only objects tagged exactly "1" are removed; Unity carries out Destroy
						// at the end of the frame.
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
		// Timing without cheating: each destroyed object adds one to both destroyenough and
		// destroynum.
		if (!(Controlingamemenu112.cheating) && (Controlingamemenu112.timing) && !(powering) && (destroyable))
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
		// Timing is not tested here, so this branch runs whenever cheating is set and destroys
		// without counting; with timing also set, the next branch handles the same click too.
		if ((Controlingamemenu112.cheating) && !(powering) && (destroyable))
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
		// Cheating with timing: only destroyenough rises, on the same Fire1 press the branch above
		// already handled.
		if ((Controlingamemenu112.cheating) && (Controlingamemenu112.timing) && !(powering) && (destroyable))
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
		// StartCoroutine finds enable by this name string, so renaming the method breaks the call
		// without a compile error.
		if (doit)
			StartCoroutine("enable");
	}
	/// <summary>
	/// Calls Hide(true) on edestroycount, then Hide(false) on destroycount a second later; rockon
	/// is read only at that point, and only if it is true is destroyable set three seconds on.
	/// </summary>
	public virtual IEnumerator enable()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
		if (Controlingamemenu112.rockon)
		{
			yield return new UnityEngine.WaitForSeconds(3);
			destroyable = true;
		}
	}
	/// <summary>
	/// With displaythegoal false, enabledestroy turns clicking on three seconds in; otherwise only
	/// enable can set destroyable, and it needs rockon.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine("enables");
		if (!(Controlingamemenu112.displaythegoal))
			StartCoroutine("enabledestroy");
	}
	public virtual IEnumerator enables()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
	}
	/// <summary>
	/// Sets destroyable after three seconds without checking any other flag.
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
