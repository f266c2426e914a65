/*
 * Destroys objects tagged "1" that the player clicks and counts them in static fields. Update
 * works only while destroyable is true and powering and ispressed are false. A Fire1 press casts a
 * ray from the main camera at the mouse position and destroys the object it hits, playing
 * destroyobject when gamesoundmanager.soundon is on. Controlingamemenu114.cheating and timing
 * select which counters grow. Start and the coroutines call Hide on the two UIButton fields and
 * set destroyable after a three-second pause, which enables the clicking in Update.
 */
using System;
using System.Collections;
[Serializable]
public class Destroythings114 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// One static value for all instances; when true, Update handles no click.
	/// </summary>
	public static bool ispressed;
	public UnityEngine.AudioClip destroyobject;
	/// <summary>
	/// Enables click handling; both enabledestroy and enable set it, each after a three-second
	/// delay.
	/// </summary>
	public static bool destroyable;
	/// <summary>
	/// When true, every branch of Update is skipped.
	/// </summary>
	public static bool powering;
	/// <summary>
	/// Grows only while Controlingamemenu114.timing is set, whether or not cheating is on.
	/// </summary>
	public static int destroyenough;
	/// <summary>
	/// Grows only with cheating off. Example: four hits with timing off make it 4 and leave
	/// destroyenough as it was.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public Destroythings114()
	{
	}
	/// <summary>
	/// True from the start; while it remains so, Update begins another enable coroutine each frame.
	/// </summary>
	public static bool doit = true;
	public virtual void Update()
	{
		// No cheating and no timing: each destroyed object counts toward destroynum only.
		if (!(Controlingamemenu114.cheating) && !(Controlingamemenu114.timing) && !(powering) && (destroyable))
		{
			// soundon lets just one of this branch and the next run, so a click is processed once;
			// destroyobject plays only in this one.
			if (gamesoundmanager.soundon && !(ispressed))
			{
				if (UnityEngine.Input.GetButtonDown("Fire1"))
				{
					var hit = new UnityEngine.RaycastHit();
					// Camera.main needs a camera tagged MainCamera; when the ray meets no
					// collider, nothing happens.
					if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit))
					{
						// The tag must equal "1" exactly; Unity removes the object at the end of
						// the frame.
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
		// Timing but no cheating: every destroyed object adds one to destroyenough and one to
		// destroynum.
		if (!(Controlingamemenu114.cheating) && (Controlingamemenu114.timing) && !(powering) && (destroyable))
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
		// Timing is ignored here, so the branch runs whenever cheating is on and counts nothing;
		// when timing is on as well, the next branch also processes that click.
		if ((Controlingamemenu114.cheating) && !(powering) && (destroyable))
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
		// Both cheating and timing: destroyenough is the only counter raised, on the press the
		// branch above already processed.
		if ((Controlingamemenu114.cheating) && (Controlingamemenu114.timing) && !(powering) && (destroyable))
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
		// The string must match the method name enable; a rename breaks this call at run time
		// rather than at compile time.
		if (doit)
			StartCoroutine("enable");
	}
	/// <summary>
	/// Hide(true) goes to edestroycount and, a second later, Hide(false) to destroycount; rockon is
	/// checked only then, and if true destroyable is set after three more seconds.
	/// </summary>
	public virtual IEnumerator enable()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
		if (Controlingamemenu114.rockon)
		{
			yield return new UnityEngine.WaitForSeconds(3);
			destroyable = true;
		}
	}
	/// <summary>
	/// With displaythegoal false, enabledestroy allows clicking from three seconds on; with it
	/// true, destroyable waits on enable and rockon.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine("enables");
		if (!(Controlingamemenu114.displaythegoal))
			StartCoroutine("enabledestroy");
	}
	public virtual IEnumerator enables()
	{
		this.edestroycount.Hide(true);
		yield return new UnityEngine.WaitForSeconds(1);
		this.destroycount.Hide(false);
	}
	/// <summary>
	/// Sets destroyable three seconds after it starts, checking no other flag.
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
