/*
 * Runs the in-game menus of one level: the pause, options, goal and power-up panels, the buttons
 * that leave or replay the level, and the three power-ups. Handlers switch panels through the
 * UIPanelManager, change Time.timeScale (set to 5 whenever play resumes) and set static flags read
 * by Destroythings111, Destroys111 and Reload111. Spending a power-up decrements its count in
 * numbers, saves it with EasySave and increments used. Update then drives the effect: slow motion
 * as a chain of timed coroutines, the freeze as a timer that restores speed. Static fields outlive
 * scene loads, so each exit path resets them before Application.LoadLevel.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu111 : MonoBehaviour
{
	/// <summary>
	/// Music on/off buttons; the handlers below keep exactly one of the pair visible, matching
	/// gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	/// <summary>
	/// Sound on/off buttons, kept in step with gamesoundmanager.soundon the same way as the music
	/// pair.
	/// </summary>
	public UIButton soundons;

	public UIButton soundoffs;

	public AudioClip click;

	/// <summary>
	/// The three power-up buttons; their controlIsEnabled is set from the counts in numbers each
	/// time the power-up panel opens.
	/// </summary>
	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions and cleared by slows5; while true, Update keeps the slow-motion coroutine
	/// chain going. Static, so Start clears it on each scene load.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines; while true, Update starts timings, which clears it once speed is
	/// restored.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set when the cheat power-up is spent and cleared by every exit path, since a static flag
	/// would otherwise carry into the next level.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown markers for slow motion; the chain shows 5, then 4, 3, 2, 1, about one second
	/// each, and hides them all when it ends.
	/// </summary>
	public UIButton SlowIndicator1;

	public UIButton SlowIndicator2;

	public UIButton SlowIndicator3;

	public UIButton SlowIndicator4;

	public UIButton SlowIndicator5;

	/// <summary>
	/// edestroybox is shown while slow motion runs and odestroybox otherwise; slowss and slows5
	/// swap them.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Step flags for the slow-motion chain; each is set by one coroutine after its one-second wait
	/// and lets Update start the next. slows5 clears them all.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Power-ups spent since the level was entered; quick opens the panel only while this is below
	/// 2. Reset to 0 by every exit path.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	public static bool rockon;

	/// <summary>
	/// When true, Start opens the goal panel. ConfirmGoal clears it, so a replay through playagain,
	/// which leaves it alone, skips the goal screen.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Freezes play (timeScale 0) and opens the power-up panel, but only while used is below 2;
	/// otherwise nothing happens. No click sound is played here.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2) {
			Destroythings111.destroyable = false;
			Time.timeScale = 0.0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight checks cover each pairing of zero and positive counts, enabling a button
			// only when its count is above zero; e.g. slownum 0, timenum 3, cheatnum 1 matches the
			// second block. A negative count matches none and leaves the buttons as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the level-select scene; both branches reset the same shared state and differ only
	/// in the click sound.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Destroythings111.doit = true;
			audio.PlayOneShot(click);
			// Application.LoadLevel takes effect at the end of the frame, so the resets above are
			// already in place when the new scene's scripts start.
			Application.LoadLevel(129);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Destroythings111.doit = true;
			Application.LoadLevel(129);
		}
	}

	/// <summary>
	/// Same reset as levelselect, then loads scene index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Destroythings111.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Destroythings111.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads this level. displaythegoal is not set, so after ConfirmGoal the replay starts
	/// without the goal panel.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings111.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(111);
			// Time.timeScale survives a scene load, so it is set back to 5 here; otherwise the
			// level would reload at whatever speed a menu or power-up left.
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			Application.LoadLevel(111);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Leaves for scene 112 and sets Controlingamemenu112's static goal flags, so that level opens
	/// with its goal panel and rockon cleared.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Controlingamemenu112.displaythegoal = true;
			Controlingamemenu112.rockon = false;
			Destroythings111.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(112);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings111.ispressed = false;
			Destroys111.pauseable = true;
			Reload111.land = false;
			cheating = false;
			Destroythings111.destroynum = 0;
			used = 0;
			Reload111.actives = false;
			displaythegoal = true;
			Controlingamemenu112.displaythegoal = true;
			Controlingamemenu112.rockon = false;
			Destroythings111.doit = true;
			Application.LoadLevel(112);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Closes whichever panel is open and restores play: speed 5, destroying allowed again and the
	/// power-up state cleared.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings111.ispressed = false;
			Destroythings111.powering = false;
			Destroys111.pauseable = true;
			Destroythings111.destroyable = true;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings111.ispressed = false;
			Destroythings111.powering = false;
			Destroys111.pauseable = true;
			Destroythings111.destroyable = true;
		}
	}

	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon) {
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon) {
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// Plays the click before soundon is set, so it sounds even though sound was off when the
	/// button was pressed.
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
	/// Opens the power-up panel from the pause menu with the same button rules as quick. Unlike
	/// quick, it neither checks used nor changes timeScale.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings111.ispressed = false;
				Destroythings111.powering = true;
				Destroys111.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from the power-up panel to the pause menu; ispressed is set true here, whereas the
	/// power-up paths clear it.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings111.ispressed = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			Destroythings111.ispressed = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
		}
	}

	/// <summary>
	/// Spends one slow-motion charge: runs at timeScale 1 instead of 5 and sets slow so Update
	/// starts the countdown.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Resets the count that timings reads, since the freeze it belongs to has just been ended.
		Destroythings111.destroyenough = 0;
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings111.destroyable = true;
			slow = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
			// The count is not checked here; quick, powerups and powerupss enable this button only
			// when slownum is above zero.
			numbers.slownum--;
			used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings111.destroyable = true;
			slow = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Saved after either branch, so the stored count matches the decremented one.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Spends one freeze charge: timeScale drops to 0.00001 and timing makes Update start timings
	/// each frame.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings111.destroyable = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings111.destroyable = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Spends one cheat charge. Speed stays at 5 and, unlike the other two power-ups, pausing stays
	/// allowed because nothing runs on a timer.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings111.destroyable = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings111.destroyable = true;
			Destroythings111.powering = false;
			Destroys111.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Polls the power-up flags every frame. StartCoroutine by name starts a new instance on each
	/// frame the conditions hold, so several copies of a step can run at once; slows5 ends them all
	/// by name.
	/// </summary>
	public virtual void Update()
	{
		if (slow) {
			StartCoroutine("slowss");
			// Each step's flag gates the next: slowss sets slo1done after one second, which lets
			// slows2 start, and so on, giving about five seconds at timeScale 1 before slows5
			// restores speed 5.
			if (slo1done) {
				StartCoroutine("slows2");
				if (slo2done) {
					StartCoroutine("slows3");
					if (slo3done) {
						StartCoroutine("slows4");
						if (slo4done) {
							StartCoroutine("slows5");
						}
					}
				}
			}
		}
		if (timing) {
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First slow-motion step: swaps in edestroybox and shows marker 5. If Reload111.land is true,
	/// it hides every marker instead but still sets slo1done after a second, so the chain still
	/// runs to its end.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload111.land) {
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}

	/// <summary>
	/// Second step: moves the marker from 5 to 4, or hides all markers when land is set; sets
	/// slo2done after one second.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}

	/// <summary>
	/// Third step: marker 4 to 3, with the same land handling; sets slo3done.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload111.land) {
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}

	/// <summary>
	/// Fourth step: marker 3 to 2, with the same land handling; sets slo4done.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload111.land) {
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}

	/// <summary>
	/// Last step: shows marker 1 for a second, then ends slow motion by stopping every named chain
	/// coroutine, clearing slow and the step flags and restoring speed 5 and pausing.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload111.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			StopCoroutine("slowss");
			StopCoroutine("slows2");
			StopCoroutine("slows3");
			StopCoroutine("slows4");
			StopCoroutine("slows5");
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys111.pauseable = true;
			Time.timeScale = 5f;
			// land can become true during the one-second wait above; the edestroybox is shown
			// again and the markers are hidden after a further 0.1 seconds.
			if (Reload111.land) {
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
				Destroys111.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// When land is set, the countdown is skipped: after one second all markers are hidden and
		// the same reset is done.
		if (Reload111.land) {
			yield return new WaitForSeconds(1);
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			StopCoroutine("slowss");
			StopCoroutine("slows2");
			StopCoroutine("slows3");
			StopCoroutine("slows4");
			StopCoroutine("slows5");
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys111.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Restores speed 5 at once if destroyenough has reached 2. Otherwise it waits 0.0002 scaled
	/// seconds, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20 real seconds, then restores it.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings111.destroyenough == 2) {
			Time.timeScale = 5f;
			Destroythings111.destroyenough = 0;
			Destroys111.pauseable = true;
			timing = false;
		}
		if (Destroythings111.destroyenough != 2) {
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings111.destroyenough = 0;
			Destroys111.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// slow is static and may still be true from a scene left during slow motion, so it is cleared
	/// before Update first runs.
	/// </summary>
	public virtual void Start()
	{
		slow = false;
		if (displaythegoal) {
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel and sets rockon; clearing displaythegoal keeps the panel from
	/// reopening on a replay.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings111.powering = false;
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings111.doit = false;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings111.doit = false;
		}
	}

	/// <summary>
	/// Reopens the goal panel from the pause menu without changing displaythegoal.
	/// </summary>
	public virtual void OpenGoal()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("primary goal");
		}
	}

	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
		}
	}

	public virtual void backoption()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Opens the options panel. Of the four checks, the one matching the current sound and music
	/// flags hides the button that does not apply, so each visible button shows the current
	/// setting.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Opens the power-up panel, setting each button from its count directly. It leaves timeScale,
	/// used and the shared destroy flags unchanged.
	/// </summary>
	public virtual void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("powerup");
		}
	}
}
