/*
 * Drives the in-game menu: scene changes, pause and resume, music and sound toggles, the goal and
 * options panels, and three consumable powerups. Almost every handler branches on
 * gamesoundmanager.soundon only to decide whether to play the click, and both branches then set
 * the same static flags on Destroythings1, Destroys1 and Reload1. Time.timeScale is the main
 * shared state: 5 is the running speed this code restores, 1 is slow motion, 0.00001 is the freeze
 * and 0 holds play while powerupsss shows its panel. Using a powerup decrements its count on
 * numbers, saves it through EasySave and increments used. Update then finishes slow motion and the
 * freeze through the slowss–slows5 and timings coroutines, keyed off the static slow and timing
 * flags.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu1 : MonoBehaviour
{
	/// <summary>
	/// The on and off buttons for music and for sound are shown in pairs, with one of each pair
	/// hidden, so the visible button shows the current setting.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	public AudioClip click;

	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Static, so it outlives a scene load. Set by slowmotions, read by Update to run the
	/// countdown, and cleared by slows5 or by Start.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines and cleared by slowmotions or timings. While it is true, Update keeps
	/// starting timings.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set only by cheaters, and cleared by each of the four scene-changing handlers.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown icons. slowss shows SlowIcon5, and each later stage swaps it for the next lower
	/// number, ending with SlowIcon1.
	/// </summary>
	public UIButton SlowIcon1;

	public UIButton SlowIcon2;

	public UIButton SlowIcon3;

	public UIButton SlowIcon4;

	public UIButton SlowIcon5;

	/// <summary>
	/// odestroybox and edestroybox are toggled as a pair: slowss shows edestroybox, and a completed
	/// slows5 shows odestroybox again unless Reload1.land is true.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each flag is set by its stage coroutine after that stage's one-second wait, which lets
	/// Update start the next stage. All four are cleared by slows5.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Records the highest stage already started (0 to 5), so that Update, which runs every frame,
	/// starts each coroutine only once per slow-motion run.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Counts the powerups spent since the last scene change made from this menu. powerupsss opens
	/// its panel only while this is below 2.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	/// <summary>
	/// Set to true by oks. nextlevel clears the same-named static on Controlingamemenu2, not this
	/// one.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// Static, so it carries across scene loads. When it is true, Start opens the goals panel, so
	/// levelselect, menu and nextlevel set it before loading.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Resets the shared play flags and the powerup counter before loading scene index 122. Nothing
	/// in the first branch changes soundon, so exactly one of the two branches runs.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Destroythings1.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(122);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Destroythings1.doit = true;
			Application.LoadLevel(122);
		}
	}

	/// <summary>
	/// Same reset as levelselect, but loads scene index 135.
	/// </summary>
	public virtual void menu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Destroythings1.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Destroythings1.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene index 1 at running speed 5. timeScale is global and survives the load.
	/// displaythegoal is left as it is, so after oks has cleared it, a replay skips the goals
	/// panel.
	/// </summary>
	public virtual void playagain()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings1.powering = false;
		if (gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(1);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			Application.LoadLevel(1);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Besides the usual reset, this also re-arms Controlingamemenu2's goal panel before loading
	/// scene index 2, and sets timeScale to 5.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Controlingamemenu2.displaythegoal = true;
			Controlingamemenu2.rockon = false;
			Destroythings1.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(2);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings1.ispressed = false;
			Destroys1.pauseable = true;
			Reload1.land = false;
			cheating = false;
			Destroythings1.destroynum = 0;
			used = 0;
			Reload1.actives = false;
			displaythegoal = true;
			Controlingamemenu2.displaythegoal = true;
			Controlingamemenu2.rockon = false;
			Destroythings1.doit = true;
			Application.LoadLevel(2);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Undoes the pause and powerup menus: it dismisses the panel, restores speed 5, and re-enables
	/// destroying and pausing, which backs and the powerup handlers turn off.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings1.ispressed = false;
			Destroythings1.powering = false;
			Destroys1.pauseable = true;
			Destroythings1.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings1.ispressed = false;
			Destroythings1.powering = false;
			Destroys1.pauseable = true;
			Destroythings1.destroyable = true;
		}
	}

	/// <summary>
	/// Only swaps which music button is visible and sets gamemusicmanager.musicon. The click
	/// depends on the sound setting, not the music one.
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
	/// Plays the click with no soundon check, because sound is being switched on here.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// No click is played, because sound is being switched off.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// The eight blocks cover every mix of zero and positive counts. In each, a button is enabled
	/// exactly when its count is above zero, and the same three flags are set. For example, slownum
	/// 0, timenum 2 and cheatnum 1 match the second block, which leaves only slowmotion disabled. A
	/// negative count matches no block, so the buttons and flags keep their previous values.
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
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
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
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the pause menu and marks Destroythings1.ispressed. It leaves timeScale unchanged.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings1.ispressed = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings1.ispressed = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
		}
	}

	/// <summary>
	/// Starts slow motion at timeScale 1. Setting slow lets Update run the five-stage countdown,
	/// whose last stage restores speed 5. The count is saved after either branch, so one decrement
	/// is written once.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings1.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings1.destroyable = true;
			slow = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings1.destroyable = true;
			slow = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		// Called after both branches, so the saved value is the count already decremented. For
		// example, 3 becomes 2 and 2 is stored.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Near-freezes play at timeScale 0.00001. Setting timing makes Update start timings every
	/// frame, and timings later brings speed back to 5.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings1.destroyable = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings1.destroyable = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Unlike the other two powerups, this keeps running speed 5 and leaves pausing allowed. It
	/// sets cheating and spends one cheatnum.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings1.destroyable = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings1.destroyable = true;
			Destroythings1.powering = false;
			Destroys1.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// While slow is true, this starts each stage once: slowss first, and each later stage only
	/// once the previous stage's done flag is set, so the icons step forward about once per second.
	/// </summary>
	public virtual void Update()
	{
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
		else
		{
			slowstep = 0;
		}
		if (timing)
		{
			// timings is restarted every frame until one instance clears timing.
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown stage. Because timeScale is 1 in slow motion, the scaled one-second wait
	/// lasts about one real second. If Reload1.land is true, it hides all five icons instead of
	/// showing the first one, but it still sets the done flag so the chain can move on.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload1.land)
		{
			SlowIcon5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
	}

	/// <summary>
	/// Replaces SlowIcon5 with SlowIcon4, or hides every icon when Reload1.land is true. Either
	/// way, it sets slo2done after one second.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
	}

	/// <summary>
	/// Replaces SlowIcon4 with SlowIcon3, or hides every icon when Reload1.land is true. Either
	/// way, it sets slo3done after one second.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload1.land)
		{
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
	}

	/// <summary>
	/// Replaces SlowIcon3 with SlowIcon2, or hides every icon when Reload1.land is true. Either
	/// way, it sets slo4done after one second.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload1.land)
		{
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
	}

	/// <summary>
	/// Last stage. It shows SlowIcon1 for one second and then ends slow motion: it restores the
	/// boxes, clears slow and all four done flags, re-allows pausing and restores speed 5. Clearing
	/// slow makes the next Update reset slowstep to 0.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload1.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1f);
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys1.pauseable = true;
			Time.timeScale = 5f;
			// Reload1.land is checked again here because it can change during the one-second wait.
			// After that, timeScale is already 5, so the 0.1 s wait is about 0.02 real seconds.
			if (Reload1.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIcon5.Hide(true);
				SlowIcon4.Hide(true);
				SlowIcon3.Hide(true);
				SlowIcon2.Hide(true);
				SlowIcon1.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys1.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Runs both when land was already true at the start and when it became true during the
		// first branch. Either way, it ends with edestroybox shown and the same reset of slow, the
		// done flags, pausing and speed 5.
		if (Reload1.land)
		{
			yield return new WaitForSeconds(1f);
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys1.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Ends the freeze. WaitForSeconds uses scaled time, so at timeScale 0.00001 the 0.0002 s wait
	/// lasts 0.0002 / 0.00001 = 20 real seconds. Once Destroythings1.destroyenough reaches 2, the
	/// next instance Update starts restores speed 5 at once instead of waiting.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings1.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings1.destroyenough = 0;
			Destroys1.pauseable = true;
			timing = false;
		}
		if (Destroythings1.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings1.destroyenough = 0;
			Destroys1.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// slow is static, so it is cleared here to keep a countdown from carrying into the newly
	/// loaded scene.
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
	/// Closes the goals panel and clears displaythegoal, so Start will not show it again until a
	/// scene-changing handler sets it back to true.
	/// </summary>
	public virtual void oks()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings1.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings1.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings1.doit = false;
		}
	}

	/// <summary>
	/// Opens the single-goal panel from the pause menu. backgoal and backoption return to the pause
	/// menu.
	/// </summary>
	public virtual void goal()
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
	/// Hides the button of each pair that does not match the current setting. For example, sound on
	/// with music off hides soundoffs and musicons. Only the two inner cases whose soundon test
	/// agrees with the outer branch can match.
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
		if (!gamesoundmanager.soundon)
		{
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
	}

	/// <summary>
	/// Sets each button's enabled state straight from its count, which gives the same result as the
	/// eight-case blocks in powerups. Unlike powerups, it leaves the shared flags alone.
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

	/// <summary>
	/// Pauses play with timeScale 0 and opens the powerup panel. It does nothing once two powerups
	/// have been used since the last scene change: with used at 1 it opens, and with used at 2 it
	/// returns without any effect.
	/// </summary>
	public virtual void powerupsss()
	{
		if (used < 2)
		{
			Destroythings1.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// Same eight-case button setup as powerups. A count of zero disables that powerup's
			// button.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings1.ispressed = false;
				Destroythings1.powering = true;
				Destroys1.pauseable = false;
			}
		}
	}
}
