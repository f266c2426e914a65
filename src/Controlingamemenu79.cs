/*
 * Runs the in-game menus for one scene: pausing into a power-up panel, resuming, switching music
 * and sound, leaving for other scenes, and three power-ups that change Time.timeScale. Handlers
 * set static flags on Destroythings79, Destroys79 and Reload79 so other scripts see the pause and
 * power-up state. Every handler that loads a scene resets those flags first, because statics keep
 * their values across scene loads. Slow motion and freeze work the same way: a handler sets a
 * static flag, and Update keeps starting the matching coroutines each frame until those coroutines
 * clear it. Normal play here runs at a time scale of 5, and most ways out of a menu or power-up
 * set it back to 5.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Controlingamemenu79 : MonoBehaviour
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
	/// Set by slowmotions and cleared by slows5. While it is true, Update starts the countdown
	/// coroutines again every frame.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines and cleared by timings or slowmotions. While it is true, Update starts
	/// timings every frame.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters. Every handler that loads a scene clears it first, since a static keeps its
	/// value across loads.
	/// </summary>
	public static bool cheating;

	public UIButton SlowStep1;

	public UIButton SlowStep2;

	public UIButton SlowStep3;

	public UIButton SlowStep4;

	public UIButton SlowStep5;

	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each step coroutine sets its flag one second after it starts, and Update uses that flag to
	/// begin the next step. slows5 clears all four flags at the end.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Counts power-ups used since the last reset: slowmotions, timemachines and cheaters each add
	/// one, and every scene-loading handler sets it back to 0. quick opens the panel only while the
	/// count is below 2.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	/// <summary>
	/// Set true by oks once the goal panel is dismissed. nextlevel sets the matching flag on
	/// Controlingamemenu80 to false.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// When true, Start shows the goal panel. oks clears it; levelselect, menu and nextlevel set it
	/// again, but playagain leaves it alone, so a replay after oks does not show the goal panel.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Pauses at time scale 0 and opens the power-up panel, but only while used is below 2;
	/// otherwise it does nothing. The eight branches cover every mix of zero and positive counts.
	/// Each branch enables a button only when its count is above zero, and all of them set the same
	/// three flags. Example: slownum 0, timenum 3, cheatnum 1 matches the second branch, so slow
	/// motion is disabled. A negative count matches no branch, leaving the buttons and flags as
	/// they were.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2)
		{
			// resumes and each power-up handler set this back to true.
			Destroythings79.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
		}
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// Both branches reset the same shared statics and differ only in playing the click. It loads
	/// scene index 127 and leaves Time.timeScale unchanged.
	/// </summary>
	public virtual void levelselect()
	{
		checked
		{
			// The reset comes before LoadLevel so the static values are already cleared when the
			// next scene's scripts start.
			if (gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Destroythings79.doit = true;
				audio.PlayOneShot(click);
				Application.LoadLevel(127);
				return;
			}
			if (!gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Destroythings79.doit = true;
				Application.LoadLevel(127);
			}
		}
	}

	/// <summary>
	/// Same reset as levelselect, but it loads scene index 135.
	/// </summary>
	public virtual void menu()
	{
		checked
		{
			if (gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Destroythings79.doit = true;
				audio.PlayOneShot(click);
				Application.LoadLevel(135);
				return;
			}
			if (!gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Destroythings79.doit = true;
				Application.LoadLevel(135);
			}
		}
	}

	/// <summary>
	/// Reloads scene 79 with the shared flags reset. It does not set displaythegoal, so the goal
	/// panel appears again only if it was never dismissed.
	/// </summary>
	public virtual void playagain()
	{
		checked
		{
			Destroythings79.powering = false;
			AdMobAndroid.hideBanner(false);
			if (gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				audio.PlayOneShot(click);
				Application.LoadLevel(79);
				// Time.timeScale is global, so setting 5 after the load call still gives the
				// reloaded scene normal speed.
				Time.timeScale = 5f;
				return;
			}
			if (!gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				Application.LoadLevel(79);
				Time.timeScale = 5f;
			}
		}
	}

	/// <summary>
	/// Besides the usual reset, it sets Controlingamemenu80's statics so that scene's menu shows
	/// its goal panel and starts with rockon false.
	/// </summary>
	public virtual void nextlevel()
	{
		checked
		{
			if (gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Controlingamemenu80.displaythegoal = true;
				Controlingamemenu80.rockon = false;
				Destroythings79.doit = true;
				audio.PlayOneShot(click);
				Application.LoadLevel(80);
				Time.timeScale = 5f;
				return;
			}
			if (!gamesoundmanager.soundon)
			{
				Destroythings79.ispressed = false;
				Destroys79.pauseable = true;
				Reload79.land = false;
				cheating = false;
				Destroythings79.destroynum = 0;
				used = 0;
				Reload79.actives = false;
				displaythegoal = true;
				Controlingamemenu80.displaythegoal = true;
				Controlingamemenu80.rockon = false;
				Destroythings79.doit = true;
				Application.LoadLevel(80);
				Time.timeScale = 5f;
			}
		}
	}

	/// <summary>
	/// Undoes quick: closes the panel and background, returns to speed 5, clears powering, and lets
	/// pausing and destroying happen again.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings79.ispressed = false;
			Destroythings79.powering = false;
			Destroys79.pauseable = true;
			Destroythings79.destroyable = true;
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings79.ispressed = false;
			Destroythings79.powering = false;
			Destroys79.pauseable = true;
			Destroythings79.destroyable = true;
		}
	}

	/// <summary>
	/// Shows only the button for the new music state; the click plays only when sound is on.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// The click is played here regardless of the old sound setting, before the flag turns on.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// No click here, since sound is being turned off.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Chooses the same button states and flags as quick, but with no used limit, no pause and no
	/// background. The whole branch set is repeated for sound on and off.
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
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings79.ispressed = false;
				Destroythings79.powering = true;
				Destroys79.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the pause menu. ispressed becomes true here, where the other handlers set it
	/// false.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings79.ispressed = true;
			Destroythings79.powering = false;
			Destroys79.pauseable = false;
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings79.ispressed = true;
			Destroythings79.powering = false;
			Destroys79.pauseable = false;
		}
	}

	/// <summary>
	/// Time scale 1 is one fifth of the normal 5, so play runs at 20% speed, and pausing stays off
	/// until slows5 restores both. The count is not checked here; the panel handlers disable the
	/// button when the count is zero. The increments run in a checked block, so an overflow throws.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings79.destroyenough = 0;
		// Copies of slows5 still waiting from the last slow motion would end this one at once.
		StopCoroutine("slows5");
		checked
		{
			if (gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale = 1f;
				Destroythings79.destroyable = true;
				slow = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = false;
				numbers.slownum--;
				used++;
			}
			else if (!gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale = 1f;
				Destroythings79.destroyable = true;
				slow = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = false;
				numbers.slownum--;
				used++;
			}
			// Runs after either branch, saving the count that was just decremented.
			EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
		}
	}

	/// <summary>
	/// Freezes play almost completely: 1E-05 against the normal 5 is 500,000 times slower. Setting
	/// timing makes Update start timings every frame until it ends the freeze.
	/// </summary>
	public virtual void timemachines()
	{
		checked
		{
			if (gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale = 1E-05f;
				timing = true;
				Destroythings79.destroyable = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = false;
				numbers.timenum--;
				used++;
			}
			else if (!gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale = 1E-05f;
				timing = true;
				Destroythings79.destroyable = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = false;
				numbers.timenum--;
				used++;
			}
			EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
		}
	}

	/// <summary>
	/// Keeps normal speed 5 and re-enables pausing at once, unlike the other two power-ups, which
	/// end through a coroutine.
	/// </summary>
	public virtual void cheaters()
	{
		checked
		{
			if (gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale = 5f;
				cheating = true;
				Destroythings79.destroyable = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = true;
				numbers.cheatnum--;
				used++;
			}
			else if (!gamesoundmanager.soundon)
			{
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale = 5f;
				cheating = true;
				Destroythings79.destroyable = true;
				Destroythings79.powering = false;
				Destroys79.pauseable = true;
				numbers.cheatnum--;
				used++;
			}
			EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
		}
	}

	/// <summary>
	/// Only the flags decide which steps start, so while slow is true a new copy of each eligible
	/// step starts every frame. Steps advance about one second apart, because WaitForSeconds counts
	/// scaled time and the scale is 1 during slow motion. Trace: slowss starts at 0 s, slo1done is
	/// set at about 1 s and slows2 begins, slo4done at about 4 s starts slows5, and slows5 ends the
	/// effect at about 5 s.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
			StartCoroutine("slowss");
			if (slo1done)
			{
				StartCoroutine("slows2");
				if (slo2done)
				{
					StartCoroutine("slows3");
					if (slo3done)
					{
						StartCoroutine("slows4");
						if (slo4done)
						{
							StartCoroutine("slows5");
						}
					}
				}
			}
		}
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// Swaps the two destroy boxes and shows the first countdown indicator. If Reload79.land is
	/// true, it hides all indicators instead, but still sets slo1done after a second so the chain
	/// keeps moving.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload79.land)
		{
			SlowStep5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload79.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}

	/// <summary>
	/// Moves the indicator from step 5 to step 4, or hides all of them when land is true. Either
	/// way it sets slo2done one second later.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload79.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload79.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}

	/// <summary>
	/// Moves the indicator from step 4 to step 3, or hides all of them when land is true, then sets
	/// slo3done.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload79.land)
		{
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload79.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}

	/// <summary>
	/// Moves the indicator from step 3 to step 2, or hides all of them when land is true, then sets
	/// slo4done.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload79.land)
		{
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload79.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}

	/// <summary>
	/// Shows the last indicator for one second. It then restores the destroy boxes and stops the
	/// earlier steps by name. Clearing slow and the step flags stops Update from starting more
	/// copies, and speed 5 and pausing come back.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		checked
		{
			if (!Reload79.land)
			{
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(false);
				yield return new WaitForSeconds(1);
				SlowStep1.Hide(true);
				odestroybox.Hide(false);
				edestroybox.Hide(true);
				StopCoroutine("slowss");
				StopCoroutine("slows2");
				StopCoroutine("slows3");
				StopCoroutine("slows4");
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys79.pauseable = true;
				Time.timeScale = 5f;
				// Reads land again after the wait. If land became true meanwhile, this cleanup
				// runs, and the block below runs as well, one more second later.
				if (Reload79.land)
				{
					edestroybox.Hide(false);
					odestroybox.Hide(true);
					yield return new WaitForSeconds(0.1f);
					SlowStep5.Hide(true);
					SlowStep4.Hide(true);
					SlowStep3.Hide(true);
					SlowStep2.Hide(true);
					SlowStep1.Hide(true);
					slow = false;
					slo1done = false;
					slo2done = false;
					slo3done = false;
					slo4done = false;
					Destroys79.pauseable = true;
					Time.timeScale = 5f;
				}
			}
			if (Reload79.land)
			{
				yield return new WaitForSeconds(1);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				StopCoroutine("slowss");
				StopCoroutine("slows2");
				StopCoroutine("slows3");
				StopCoroutine("slows4");
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys79.pauseable = true;
				Time.timeScale = 5f;
			}
		}
	}

	/// <summary>
	/// Ends a freeze started by timemachines, and runs every frame while timing is true.
	/// </summary>
	public virtual IEnumerator timings()
	{
		// If destroyenough reached 2, speed returns at once. That resets destroyenough to 0, so
		// the next check also passes and the reset runs again after a short wait.
		if (Destroythings79.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings79.destroyenough = 0;
			Destroys79.pauseable = true;
			timing = false;
		}
		if (Destroythings79.destroyenough != 2)
		{
			// WaitForSeconds counts scaled time. At scale 1E-05, 0.0002 scaled seconds is 0.0002 /
			// 0.00001 = 20 real seconds. If speed is already 5, it is 0.00004 s, about one frame.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings79.destroyenough = 0;
			Destroys79.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// slow is static and may still be true from an earlier scene that used this class, so it is
	/// cleared here. When displaythegoal is set, the goal panel opens over the background.
	/// </summary>
	public virtual void Start()
	{
		slow = false;
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Dismisses the goal panel. Clearing displaythegoal keeps it from showing again after
	/// playagain, and rockon is set while doit is cleared.
	/// </summary>
	public virtual void oks()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings79.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings79.doit = false;
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings79.doit = false;
		}
	}

	/// <summary>
	/// Opens the panel named "primary goal"; backgoal goes back to the pause menu.
	/// </summary>
	public virtual void goal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		else if (!gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
		}
	}

	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		else if (!gamesoundmanager.soundon)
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
		else if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// For each setting, hides the button for the opposite state so the visible buttons match
	/// soundon and musicon. It only hides buttons and never unhides them.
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
			else if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			else if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			else if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			else if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			else if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			else if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Opens the power-up panel, enabling each button only while its count is above zero.
	/// </summary>
	public virtual void powerupss()
	{
		// Compares each count directly, so a negative count gives a disabled button. Unlike quick
		// and powerups, it leaves the Destroythings79 and Destroys79 flags unchanged.
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		else if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
		}
	}
}
