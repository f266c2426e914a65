/*
 * Drives the in-game menus of one level: the pause, options, goal and power-up panels shown
 * through a UIPanelManager, plus the scene changes out of the level. Most of the state it reads
 * and writes is static, on this class and on Destroythings80, Destroys80, Reload80, numbers and
 * the two sound managers, so it outlives scene loads and is reset by hand in each method that
 * leaves the level. Choosing a power-up sets Time.timeScale and a static flag (slow, timing or
 * cheating), decrements that power-up's count, saves it with EasySave and increments used. Update
 * then watches slow and timing and runs the coroutines that end those effects and put the time
 * scale back to 5. Most handlers do the same work whether sound is on or off and differ only in
 * playing the click clip.
 */
using System;
using UnityEngine;

[Serializable]
public class Controlingamemenu80 : MonoBehaviour
{
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	public AudioClip click;

	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions and cleared when slows5 finishes; while it is set, Update steps through
	/// the five indicator coroutines.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines; while it is set, Update starts a new timings coroutine every frame
	/// until one of them clears it.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters; each of the four methods that load another scene clears it, since a static
	/// keeps its value across scene loads.
	/// </summary>
	public static bool cheating;

	public UIButton SlowIndicator1;

	public UIButton SlowIndicator2;

	public UIButton SlowIndicator3;

	public UIButton SlowIndicator4;

	public UIButton SlowIndicator5;

	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Done flags for the first four indicator stages; each is set by its coroutine after its wait,
	/// and slows5 clears all four.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;
	/// <summary>
	/// Highest indicator stage Update has started, 0 to 5. A stage's gating done flag stays true on
	/// later frames, so this keeps each stage from starting more than once. Update resets it to 0
	/// on any frame where slow is false, so the next slow motion starts again at stage one.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Power-ups taken since the last reset; quick opens its panel only while this is below 2, and
	/// the four scene-loading methods set it back to 0.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	/// <summary>
	/// Set true by ConfirmGoal; nextlevel clears the matching flag on Controlingamemenu81 before
	/// loading that level.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// Read by Start: when true, the goal panel opens as the scene loads. ConfirmGoal clears it,
	/// and every scene-loading method except playagain sets it again, so a replay skips the goal
	/// panel once it has been confirmed.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Pauses the level at time scale 0 and opens the power-up panel. The eight branches cover each
	/// zero-or-positive combination of the three counts and enable a button exactly when its count
	/// is above zero; for example, slownum 0, timenum 2, cheatnum 1 enables the cheat and time
	/// buttons and disables slow motion. A negative count matches no branch, so the buttons keep
	/// their previous state and the three shared flags are left unchanged.
	/// </summary>
	public virtual void quick()
	{
		// Once two power-ups have been taken, this does nothing at all, not even pause.
		if (used >= 2)
		{
			return;
		}
		// Cleared before the panel opens; resumes and each power-up method set it again.
		Destroythings80.destroyable = false;
		Time.timeScale = 0f;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
	}

	/// <summary>
	/// Resets the shared static state for a fresh level and loads scene index 127. Without these
	/// resets the statics would keep their values into the next scene.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings80.ispressed = false;
			Destroys80.pauseable = true;
			Reload80.land = false;
			cheating = false;
			Destroythings80.destroynum = 0;
			used = 0;
			Reload80.actives = false;
			displaythegoal = true;
			Destroythings80.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		// Returns when sound is on, so the copy below, without the click, runs only with sound off
		// and the scene is loaded once.
		if (!(!gamesoundmanager.soundon))
		{
			return;
		}
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Reload80.land = false;
		cheating = false;
		Destroythings80.destroynum = 0;
		used = 0;
		Reload80.actives = false;
		displaythegoal = true;
		Destroythings80.doit = true;
		Application.LoadLevel(127);
	}

	/// <summary>
	/// Same resets as levelselect, then loads scene index 135.
	/// </summary>
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings80.ispressed = false;
			Destroys80.pauseable = true;
			Reload80.land = false;
			cheating = false;
			Destroythings80.destroynum = 0;
			used = 0;
			Reload80.actives = false;
			displaythegoal = true;
			Destroythings80.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!(!gamesoundmanager.soundon))
		{
			return;
		}
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Reload80.land = false;
		cheating = false;
		Destroythings80.destroynum = 0;
		used = 0;
		Reload80.actives = false;
		displaythegoal = true;
		Destroythings80.doit = true;
		Application.LoadLevel(135);
	}

	/// <summary>
	/// Reloads scene index 80 with the usual resets. It leaves displaythegoal and
	/// Destroythings80.doit as they are, so after ConfirmGoal the reload starts without the goal
	/// panel.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings80.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings80.ispressed = false;
			Destroys80.pauseable = true;
			Reload80.land = false;
			cheating = false;
			Destroythings80.destroynum = 0;
			used = 0;
			Reload80.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(80);
			// Time.timeScale is global, so this 5 still applies in the reloaded scene; this
			// script's Start does not change it.
			Time.timeScale = 5f;
		}
		if (!(!gamesoundmanager.soundon))
		{
			return;
		}
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Reload80.land = false;
		cheating = false;
		Destroythings80.destroynum = 0;
		used = 0;
		Reload80.actives = false;
		Application.LoadLevel(80);
		Time.timeScale = 5f;
	}

	/// <summary>
	/// Loads scene index 81. Along with the usual resets, it sets Controlingamemenu81's
	/// displaythegoal and clears its rockon, so that level opens with its goal panel.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings80.ispressed = false;
			Destroys80.pauseable = true;
			Reload80.land = false;
			cheating = false;
			Destroythings80.destroynum = 0;
			used = 0;
			Reload80.actives = false;
			displaythegoal = true;
			Controlingamemenu81.displaythegoal = true;
			Controlingamemenu81.rockon = false;
			Destroythings80.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(81);
			Time.timeScale = 5f;
		}
		if (!(!gamesoundmanager.soundon))
		{
			return;
		}
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Reload80.land = false;
		cheating = false;
		Destroythings80.destroynum = 0;
		used = 0;
		Reload80.actives = false;
		displaythegoal = true;
		Controlingamemenu81.displaythegoal = true;
		Controlingamemenu81.rockon = false;
		Destroythings80.doit = true;
		Application.LoadLevel(81);
		Time.timeScale = 5f;
	}

	/// <summary>
	/// Closes the menu and restarts play at time scale 5, the speed this class uses for normal
	/// play, and allows pausing and destroying again.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings80.ispressed = false;
			Destroythings80.powering = false;
			Destroys80.pauseable = true;
			Destroythings80.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings80.ispressed = false;
			Destroythings80.powering = false;
			Destroys80.pauseable = true;
			Destroythings80.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the music-on button, hides the music-off one and sets gamemusicmanager.musicon; the
	/// two branches differ only in the click.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	/// <summary>
	/// Mirror of turnonmusic: shows the music-off button and clears musicon.
	/// </summary>
	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// The click plays before soundon is set, so unlike the other handlers this one clicks whatever
	/// the current setting is.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// Plays no click.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Opens the power-up panel with the same eight count branches as quick, but without the used
	/// limit, without pausing the time scale and without showing the menu background.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings80.ispressed = false;
				Destroythings80.powering = true;
				Destroys80.pauseable = false;
			}
		}
		// Returns when sound is on; the copy below, without the click, runs only with sound off.
		if (gamesoundmanager.soundon)
		{
			return;
		}
		panel.BringIn("powerup");
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings80.ispressed = false;
			Destroythings80.powering = true;
			Destroys80.pauseable = false;
		}
	}

	/// <summary>
	/// Brings the pause menu back. This is the only handler here that sets ispressed true; the
	/// others that touch it clear it. Pausing stays disabled.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings80.ispressed = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings80.ispressed = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
		}
	}

	/// <summary>
	/// Spends one slow-motion power-up. Time scale 1 and slow are set, after which Update runs the
	/// five indicator stages and slows5 sets the scale back to 5.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Zeroes destroyenough, the counter timings compares with 2, along with the freeze.
		Destroythings80.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings80.destroyable = true;
			slow = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
			// The count is not checked here; in this class the slow-motion button is enabled only
			// when slownum is above zero.
			numbers.slownum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings80.destroyable = true;
			slow = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Saved after whichever branch ran, so the stored count matches the decremented one.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Spends one freeze power-up. The time scale drops to 0.00001 and timing is set, which makes
	/// Update start timings; pausing stays off until timings turns it back on.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// WaitForSeconds counts scaled time, so at this scale the 0.0002-second wait in
			// timings lasts 0.0002 / 0.00001 = 20 real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings80.destroyable = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings80.destroyable = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Spends one cheat power-up. Unlike the other two, it restores normal speed (scale 5) at once,
	/// keeps pausing enabled and only sets the static cheating flag, which the scene-loading
	/// methods clear.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings80.destroyable = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings80.destroyable = true;
			Destroythings80.powering = false;
			Destroys80.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	// Update is called once per frame
	public virtual void Update()
	{
		// Update starts each stage once while the flag is set. Each stage's done flag gates the
		// next stage. Each stage waits 1 scaled second, which is 1
		// real second at time scale 1. The five indicators count down over about 5 seconds.
		if (slow)
		{
			if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if (slo1done)
			{
				if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if (slo2done)
				{
					if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if (slo3done)
					{
						if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if (slo4done)
						{
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		// timing stays set while timings waits, so several timings runs can be pending at once;
		// slowmotions stops them all by name.
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First stage: swaps edestroybox in for odestroybox and shows indicator 5, or hides all five
	/// if Reload80.land is set. land is read again after the wait, so if it turns true meanwhile,
	/// the second block also runs and the stage takes two seconds.
	/// </summary>
	public virtual System.Collections.IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload80.land)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
	}

	/// <summary>
	/// Hides indicator 5 and shows indicator 4; with land set, it hides all five instead. slows3
	/// and slows4 repeat this one indicator further down.
	/// </summary>
	public virtual System.Collections.IEnumerator slows2()
	{
		if (!Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows3()
	{
		if (!Reload80.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows4()
	{
		if (!Reload80.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
	}

	/// <summary>
	/// Final stage: shows only indicator 1, then after a second ends slow motion. It shows
	/// odestroybox again over edestroybox, clears slow and the four done flags, re-enables pausing
	/// and sets the scale back to 5. Clearing slow makes Update reset slowstep on the next frame.
	/// When land is set, the same end state is reached but with edestroybox left showing.
	/// </summary>
	public virtual System.Collections.IEnumerator slows5()
	{
		if (!Reload80.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1f);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys80.pauseable = true;
			// From here, waits run at scale 5, so the 0.1-second wait below lasts 0.02 real
			// seconds.
			Time.timeScale = 5f;
			// land is checked again after the wait; if it turned true meanwhile, the box swap is
			// reversed and the indicators hidden.
			if (Reload80.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys80.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		if (Reload80.land)
		{
			yield return new WaitForSeconds(1f);
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys80.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Ends the freeze. If destroyenough is already 2 when this run starts, the scale goes back to
	/// 5 at once; otherwise it waits 0.0002 scaled seconds, 20 real seconds at the freeze scale,
	/// then does the same reset.
	/// </summary>
	public virtual System.Collections.IEnumerator timings()
	{
		if (Destroythings80.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings80.destroyenough = 0;
			Destroys80.pauseable = true;
			timing = false;
		}
		// The first block zeroes destroyenough, so this block runs after it as well; with the
		// scale already 5, its wait is tiny, and it repeats the same writes.
		if (Destroythings80.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings80.destroyenough = 0;
			Destroys80.pauseable = true;
			timing = false;
		}
	}

	// Use this for initialization
	public virtual void Start()
	{
		// slow is static and would otherwise carry over from the previous scene.
		slow = false;
		// The goal panel opens on load only while displaythegoal is true.
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel and marks the goal as seen. displaythegoal is cleared, so a later
	/// playagain reload skips the panel, and rockon is set. Destroythings80.doit is cleared too;
	/// the scene-loading methods other than playagain set it again.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings80.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings80.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings80.doit = false;
		}
	}

	/// <summary>
	/// Opens the "primary goal" panel; no time scale or shared flag changes.
	/// </summary>
	public virtual void ShowGoalPanel()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
		}
	}

	/// <summary>
	/// Returns to the pause menu panel; backoption does the same.
	/// </summary>
	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	public virtual void backoption()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Opens options and hides the button of each pair that does not match the current state,
	/// leaving the matching one as it was; for example, sound on with music off hides soundoffs and
	/// musicons. This block runs only with sound on, so only its two sound-on cases can match.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		// Returns when sound is on; the copy below runs only with sound off, where only the two
		// sound-off cases can match.
		if (gamesoundmanager.soundon)
		{
			return;
		}
		panel.BringIn("options");
		if (gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			musicoffs.Hide(true);
			soundoffs.Hide(true);
		}
		if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundoffs.Hide(true);
			musicons.Hide(true);
		}
		if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicoffs.Hide(true);
		}
	}

	/// <summary>
	/// Opens the power-up panel, setting each button straight from whether its count is above zero,
	/// so a negative count disables its button here rather than leaving it as it was. It does not
	/// pause, check used or change the Destroythings80 and Destroys80 flags.
	/// </summary>
	public virtual void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
		}
	}

	public virtual void Main()
	{
	}
}
