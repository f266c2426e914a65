/*
 * Each public stageN method loads one scene by build index and then sets the global time scale to
 * 5, playing the click clip first when the shared gamesoundmanager.soundon flag is on. Stage 2
 * alone checks a stored flag: the first call sets it, saves it and loads a different scene, and
 * later calls load the stage scene.
 */
using System;
using UnityEngine;

[Serializable]
public class StageButton : MonoBehaviour
{
	public AudioClip click;

	public virtual void stage1()
	{
		// Exactly one of the two blocks runs, since the second tests the negation; both load the
		// same scene and differ only in the click.
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(122);
			// timeScale is static engine state, so the factor of 5 carries into the loaded scene,
			// where game time runs five times faster than real time until something sets it again.
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(122);
			Time.timeScale = 5;
		}
	}

	public virtual void stage2()
	{
		if (Gameunlock.stage2warning)
		{
			if (gamesoundmanager.soundon)
			{
				audio.PlayOneShot(click);
				Application.LoadLevel(123);
				Time.timeScale = 5;
			}
			if (!gamesoundmanager.soundon)
			{
				Application.LoadLevel(123);
				Time.timeScale = 5;
			}
		}
		else
		{
			if (gamesoundmanager.soundon)
			{
				// The flag is set and saved before the load, so from the next call on the first
				// branch runs and loads scene 123 instead of 134.
				Gameunlock.stage2warning = true;
				EasySave.saveBool(Gameunlock.stage2warning, "calnenor/other/stage2.warn");
				audio.PlayOneShot(click);
				Application.LoadLevel(134);
				Time.timeScale = 5;
			}
			if (!gamesoundmanager.soundon)
			{
				Gameunlock.stage2warning = true;
				EasySave.saveBool(Gameunlock.stage2warning, "calnenor/other/stage2.warn");
				Application.LoadLevel(134);
				Time.timeScale = 5;
			}
		}
	}

	public virtual void stage3()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(124);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(124);
			Time.timeScale = 5;
		}
	}

	public virtual void stage4()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(125);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(125);
			Time.timeScale = 5;
		}
	}

	public virtual void stage5()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(126);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(126);
			Time.timeScale = 5;
		}
	}

	public virtual void stage6()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(127);
			Time.timeScale = 5;
		}
	}

	public virtual void stage7()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(128);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(128);
			Time.timeScale = 5;
		}
	}

	public virtual void stage8()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.LoadLevel(129);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(129);
			Time.timeScale = 5;
		}
	}

	public virtual void Main()
	{
	}
}
