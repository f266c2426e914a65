/*
 * Lets the player click away scene objects tagged "1" once the static destroyable flag has been
 * set after a delay. On each Fire1 press, Update casts a ray from the main camera through the
 * mouse position. On a hit against a tagged object it destroys that object, plays a sound when
 * gamesoundmanager.soundon is set, and raises counters chosen by Controlingamemenu60.cheating and
 * timing. Start and the enable coroutines toggle two UIButton counters and switch destroyable on.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class Destroythings60 : MonoBehaviour {

	/// <summary>
	/// Like the other static fields here, this holds one value shared by every instance; while it
	/// is true, clicks destroy nothing.
	/// </summary>
	public static bool ispressed;

	public AudioClip destroyobject;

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

	public static bool doit = true;

	public virtual void Update () 
	{
		// The eight blocks below split on cheating, timing and soundon. Example: with cheating
		// off, timing off and sound on, a click on a tagged object plays the clip, destroys the
		// object and raises only destroynum by one.
		if ((((!Controlingamemenu60.cheating && !Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && gamesoundmanager.soundon && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo = new RaycastHit();
			// Raycast is checked first so that hitInfo.transform is read only after a hit; objects
			// with any other tag are left alone.
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo) && hitInfo.transform.gameObject.tag == "1")
			{
				this.audio.PlayOneShot(this.destroyobject);
				// Unity removes the object at the end of the frame, not immediately.
				DestroyObject(hitInfo.transform.gameObject);
				Destroythings60.destroynum++;
			}
		}
		if ((((!Controlingamemenu60.cheating && !Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && !gamesoundmanager.soundon && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo3 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo3) && hitInfo3.transform.gameObject.tag == "1")
			{
				DestroyObject(hitInfo3.transform.gameObject);
				Destroythings60.destroynum++;
			}
		}
		if (((((!Controlingamemenu60.cheating && Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && gamesoundmanager.soundon) && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo5 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo5) && hitInfo5.transform.gameObject.tag == "1")
			{
				this.audio.PlayOneShot(this.destroyobject);
				DestroyObject(hitInfo5.transform.gameObject);
				Destroythings60.destroyenough++;
				Destroythings60.destroynum++;
			}
		}
		if (((((!Controlingamemenu60.cheating && Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && !gamesoundmanager.soundon) && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo7 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo7) && hitInfo7.transform.gameObject.tag == "1")
			{
				DestroyObject(hitInfo7.transform.gameObject);
				Destroythings60.destroyenough++;
				Destroythings60.destroynum++;
			}
		}
		// Timing is not tested here, so this block runs with cheating on in either timing state;
		// no counter changes.
		if ((((Controlingamemenu60.cheating && !Destroythings60.powering) && Destroythings60.destroyable) && gamesoundmanager.soundon) && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo9 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo9) && hitInfo9.transform.gameObject.tag == "1")
			{
				this.audio.PlayOneShot(this.destroyobject);
				DestroyObject(hitInfo9.transform.gameObject);
			}
		}
		if ((((Controlingamemenu60.cheating && !Destroythings60.powering) && Destroythings60.destroyable) && !gamesoundmanager.soundon) && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo11 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo11) && hitInfo11.transform.gameObject.tag == "1")
			{
				DestroyObject(hitInfo11.transform.gameObject);
			}
		}
		// With cheating and timing both on, only destroyenough rises, so destroynum counts only
		// destructions made with cheating off.
		if ((((Controlingamemenu60.cheating && Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && gamesoundmanager.soundon && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo13 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo13) && hitInfo13.transform.gameObject.tag == "1")
			{
				this.audio.PlayOneShot(this.destroyobject);
				DestroyObject(hitInfo13.transform.gameObject);
				Destroythings60.destroyenough++;
			}
		}
		if ((((Controlingamemenu60.cheating && Controlingamemenu60.timing) && !Destroythings60.powering) && Destroythings60.destroyable) && !gamesoundmanager.soundon && !Destroythings60.ispressed && Input.GetButtonDown("Fire1"))
		{
			RaycastHit hitInfo15 = new RaycastHit();
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo15) && hitInfo15.transform.gameObject.tag == "1")
			{
				DestroyObject(hitInfo15.transform.gameObject);
				Destroythings60.destroyenough++;
			}
		}
		// While doit stays true, another enable coroutine starts on every frame, and each one runs
		// its own delays.
		if (Destroythings60.doit)
		{
			StartCoroutine("enable");
		}
		return;
	}

	/// <summary>
	/// Hides edestroycount and shows destroycount a second later. Only when rockon is true does it
	/// wait three more seconds and then set destroyable, about four seconds after starting.
	/// </summary>
	public virtual IEnumerator enable () 
	{
		this.edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		this.destroycount.Hide(false);
		if (Controlingamemenu60.rockon)
		{
			yield return new WaitForSeconds(3.0f);
			Destroythings60.destroyable = true;
		}
	}

	/// <summary>
	/// The coroutines are started by method name, so renaming a method breaks the call at runtime
	/// rather than at compile time.
	/// </summary>
	public virtual void Start () 
	{
		StartCoroutine("enables");
		// When displaythegoal is true, this method does not set destroyable.
		if (!Controlingamemenu60.displaythegoal)
		{
			StartCoroutine("enabledestroy");
		}
		return;
	}

	public virtual IEnumerator enables () 
	{
		this.edestroycount.Hide(true);
		yield return new WaitForSeconds(1.0f);
		this.destroycount.Hide(false);
	}

	public virtual IEnumerator enabledestroy () 
	{
		yield return new WaitForSeconds(3.0f);
		Destroythings60.destroyable = true;
	}

	public virtual void Main () 
	{
	}

}
