/*
 * Drives the in-game pause and power-up menus for one level: button handlers show and dismiss
 * panels through the shared UIPanelManager, change Time.timeScale, and set static flags on
 * Destroythings119, Destroys119 and Reload119 that other scripts read. Normal play runs at
 * timeScale 5, the pause and power-up panels at 0, slow motion at 1 and the freeze at 0.00001.
 * Each handler reads gamesoundmanager.soundon and plays the click clip only when it is true;
 * otherwise its two branches do the same work. Slow motion and the freeze are timed by Update,
 * which starts the coroutines in order and gates them with slowstep and the slo flags. Static
 * fields outlive scene loads, so the handlers that load a scene reset them before loading.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Controlingamemenu119 : MonoBehaviour
{
	/// <summary>
	/// Paired toggle buttons: turnonmusic shows musicons and hides musicoffs, and turnoffmusic does
	/// the reverse; soundons and soundoffs work the same way for sound.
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
	 /// Set by slowmotions; while true, Update runs the five-step slow-motion countdown. slows5
	 /// clears it at the end, and Start clears it on load because a static value would otherwise
	 /// carry over from the previous scene.
	 /// </summary>
	 public static bool slow = false;
	 /// <summary>
	 /// Set by timemachines and cleared by timings; while true, Update starts timings on every
	 /// frame.
	 /// </summary>
	 public static bool timing = false;
	 public static bool cheating = false;
	 /// <summary>
	 /// Countdown indicators: slowss shows 5, then slows2 to slows5 show 4, 3, 2 and 1, one per
	 /// second of scaled time.
	 /// </summary>
	 public UIButton SlowIndicator1;
	 public UIButton SlowIndicator2;
	 public UIButton SlowIndicator3;
	 public UIButton SlowIndicator4;
	 public UIButton SlowIndicator5;
	 /// <summary>
	 /// slowss shows edestroybox and hides odestroybox for the slow-motion run, and slows5 swaps
	 /// them back.
	 /// </summary>
	 public UIButton odestroybox;
	 public UIButton edestroybox;
	 /// <summary>
	 /// Each is set when the matching countdown step's one-second wait ends; Update starts the next
	 /// step only after it is set, and slows5 clears all four.
	 /// </summary>
	 public bool slo1done = false;
	 public bool slo2done = false;
	 public bool slo3done = false;
	 public bool slo4done = false;
	 /// <summary>
	 /// Number of countdown coroutines Update has started, 0 to 5; it keeps each step from starting
	 /// more than once. Update puts it back to 0 once slow is false, so the next slow motion starts
	 /// from the first step.
	 /// </summary>
	 private int slowstep = 0;
	 /// <summary>
	 /// Power-ups used in this run; each of the three power-up handlers adds 1, and quick opens the
	 /// panel only while it is below 2. For example, after slow motion and a freeze it is 2 and
	 /// quick does nothing. The scene-loading handlers set it back to 0.
	 /// </summary>
	 public static int used = 0;
	 public UIButton ingamemenubackground;
	 /// <summary>
	 /// Set by ConfirmGoal once the goal panel is closed; nextlevel clears the next level's copy.
	 /// </summary>
	 public static bool rockon = false;
	 /// <summary>
	 /// Read by Start: when true, the goal panel is shown on load. The level-leaving handlers set
	 /// it true and ConfirmGoal sets it false, so playagain, which leaves it alone, restarts
	 /// without the goal panel once the goal has been confirmed.
	 /// </summary>
	 public static bool displaythegoal = false;
	 public UIPanelManager panel;
	 /// <summary>
	 /// Pauses the game at timeScale 0, blocks destroying, and opens the power-up panel over the
	 /// background, but only while fewer than two power-ups have been used. The eight branches
	 /// cover every mix of zero and positive counts, and each enables exactly the buttons whose
	 /// count is above zero; for example, slownum 0, timenum 2 and cheatnum 1 enables cheater and
	 /// timemachine only. Every branch also sets powering, clears ispressed and blocks pausing
	 /// through Destroys119.pauseable.
	 /// </summary>
	 public void quick() {
		if (used < 2)
		{
			Destroythings119.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
		}
	}
	 /// <summary>
	 /// Resets the static run state that would otherwise survive the load, sets displaythegoal so
	 /// the goal panel appears the next time this level starts, and loads build index 129.
	 /// </summary>
	 public void levelselect() {
		if (gamesoundmanager.soundon == true)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Destroythings119.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(129);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Destroythings119.doit = true;
			Application.LoadLevel(129);
		}
	}
	 /// <summary>
	 /// Performs the same reset as levelselect, then loads build index 135.
	 /// </summary>
	 public void LoadMainMenu() {
		if (gamesoundmanager.soundon == true)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Destroythings119.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Destroythings119.doit = true;
			Application.LoadLevel(135);
		}
	}
	 /// <summary>
	 /// Clears powering, hides the banner and reloads build index 119 after the same static reset,
	 /// without setting displaythegoal. timeScale is global and is not reset by a scene load, so
	 /// setting it to 5 after LoadLevel gives the reloaded scene normal speed, undoing a pause at
	 /// 0.
	 /// </summary>
	 public void playagain() {
		Destroythings119.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(119);
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			Application.LoadLevel(119);
			Time.timeScale = 5;
		}
	}
	 /// <summary>
	 /// Resets this level's statics and also sets Controlingamemenu120's displaythegoal and clears
	 /// its rockon, so the scene at index 120 starts with its goal panel showing; timeScale goes
	 /// back to the normal 5.
	 /// </summary>
	 public void nextlevel() {
		if (gamesoundmanager.soundon == true)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Controlingamemenu120.displaythegoal = true;
			Controlingamemenu120.rockon = false;
			Destroythings119.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(120);
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings119.ispressed = false;
			Destroys119.pauseable = true;
			Reload119.land = false;
			Controlingamemenu119.cheating = false;
			Destroythings119.destroynum = 0;
			Controlingamemenu119.used = 0;
			Reload119.actives = false;
			displaythegoal = true;
			Controlingamemenu120.displaythegoal = true;
			Controlingamemenu120.rockon = false;
			Destroythings119.doit = true;
			Application.LoadLevel(120);
			Time.timeScale = 5;
		}
	}
	 /// <summary>
	 /// Undoes quick: closes the panel, hides the background, and restores play at timeScale 5 with
	 /// destroyable and pauseable true and powering cleared.
	 /// </summary>
	 public void resumes() {
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings119.ispressed = false;
			Destroythings119.powering = false;
			Destroys119.pauseable = true;
			Destroythings119.destroyable = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings119.ispressed = false;
			Destroythings119.powering = false;
			Destroys119.pauseable = true;
			Destroythings119.destroyable = true;
		}
	}
	 /// <summary>
	 /// Changes only gamemusicmanager.musicon and the two music buttons; whether the click plays
	 /// depends on the sound setting, not the music one.
	 /// </summary>
	 public void turnonmusic() {
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	 public void turnoffmusic() {
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	 /// <summary>
	 /// Plays the click before setting soundon, so the click is heard while sound is being turned
	 /// on; turnoffsound plays no click.
	 /// </summary>
	 public void turnonsound() {
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	 public void turnoffsound() {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	 /// <summary>
	 /// Opens the power-up panel from the pause menu with the same button enabling as quick. It
	 /// leaves timeScale, destroyable, the background and used unchanged, so it shows the panel
	 /// even after two power-ups have been used.
	 /// </summary>
	 public void powerups() {
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings119.ispressed = false;
				Destroythings119.powering = true;
				Destroys119.pauseable = false;
			}
		}
	}
	 /// <summary>
	 /// Returns from a sub-panel to the pause menu, setting ispressed and clearing powering;
	 /// pauseable stays false while the menu is up.
	 /// </summary>
	 public void backs() {
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings119.ispressed = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings119.ispressed = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
		}
	}
	 /// <summary>
	 /// Spends one slow-motion charge: closes the panel, sets timeScale to 1, a fifth of the normal
	 /// 5, and sets slow so that Update runs the countdown ending in slows5 at speed 5.
	 /// WaitForSeconds counts scaled time, so at scale 1 each one-second step lasts about one real
	 /// second, about five seconds in all.
	 /// </summary>
	 public void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings compares with 2, so a later freeze counts from zero.
		Destroythings119.destroyenough = 0;
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings119.destroyable = true;
			slow = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
			// Whichever branch runs decrements the count once; the new count is saved after the
			// branches.
			numbers.slownum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings119.destroyable = true;
			slow = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		// Stores the updated slow-motion count so it persists beyond this scene.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	 /// <summary>
	 /// Spends one freeze charge by setting timeScale to 0.00001 and setting timing, which makes
	 /// Update start timings. The scale stays above 0 because scaled time must still advance for
	 /// the wait in timings to end: 0.0002 s of game time at 0.00001 is about 20 real seconds.
	 /// </summary>
	 public void timemachines() {
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings119.destroyable = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings119.destroyable = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		// Stores the updated freeze count in the same way as the other power-ups.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	 /// <summary>
	 /// Spends one cheat charge. Unlike the other two power-ups, it resumes at normal speed 5 with
	 /// pauseable true, and cheating stays set until a scene-loading handler clears it.
	 /// </summary>
	 public void cheaters() {
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings119.destroyable = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings119.destroyable = true;
			Destroythings119.powering = false;
			Destroys119.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	 /// <summary>
	 /// Runs the slow-motion countdown as a chain. Each step starts its coroutine once, guarded by
	 /// slowstep, and the next step waits for the previous coroutine's slo flag. For example,
	 /// slowss starts on the first frame with slowstep 1; about a second later slo1done is set and
	 /// slows2 starts on that frame. When slow is false, slowstep drops back to 0.
	 /// </summary>
	 public void Update() {
		if (slow == true)
		{
			if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if (slo1done == true)
			{
				if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if (slo2done == true)
				{
					if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if (slo3done == true)
					{
						if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if (slo4done == true)
						if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else slowstep = 0;
		// StartCoroutine runs timings up to its first yield at once, so if destroyenough has
		// reached 2 the freeze ends on that same frame. Otherwise a new waiting copy starts each
		// frame until one finishes and clears timing.
		if (timing == true)
		StartCoroutine("timings");
	}
	 /// <summary>
	 /// First countdown step: swaps the destroy boxes and shows indicator 5, or hides every
	 /// indicator when Reload119.land is true, then sets slo1done for Update after one second of
	 /// scaled time.
	 /// </summary>
	 public IEnumerator slowss() {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload119.land == false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload119.land == true)
		{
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
	 /// Moves the indicator from 5 to 4, or hides every indicator when land is set, then sets
	 /// slo2done after one second.
	 /// </summary>
	 public IEnumerator slows2() {
		if (Reload119.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload119.land == true)
		{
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
	 /// Moves the indicator from 4 to 3, or hides every indicator when land is set, then sets
	 /// slo3done after one second.
	 /// </summary>
	 public IEnumerator slows3() {
		if (Reload119.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload119.land == true)
		{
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
	 /// Moves the indicator from 3 to 2, or hides every indicator when land is set, then sets
	 /// slo4done after one second.
	 /// </summary>
	 public IEnumerator slows4() {
		if (Reload119.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload119.land == true)
		{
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
	 /// Last step: shows indicator 1 for a second, then ends slow motion by swapping the destroy
	 /// boxes back, clearing slow and the four flags, allowing pause and restoring timeScale 5.
	 /// Clearing slow lets Update reset slowstep. land is read again after each wait, so if it
	 /// turns true during a wait, the later blocks also run, hiding every indicator and leaving
	 /// edestroybox shown.
	 /// </summary>
	 public IEnumerator slows5() {
		if (Reload119.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys119.pauseable = true;
			Time.timeScale = 5;
			if (Reload119.land == true)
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
				Destroys119.pauseable = true;
				Time.timeScale = 5;
			}
		}
		if (Reload119.land == true)
		{
			yield return new WaitForSeconds(1);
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
			Destroys119.pauseable = true;
			Time.timeScale = 5;
		}
	}
	 /// <summary>
	 /// Ends the freeze. If destroyenough has already reached 2, it restores speed 5 at once;
	 /// otherwise it does so after 0.0002 s of scaled time, about 20 real seconds at scale 0.00001.
	 /// Both paths clear destroyenough and timing and allow pausing again.
	 /// </summary>
	 public IEnumerator timings() {
		if (Destroythings119.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings119.destroyenough = 0;
			Destroys119.pauseable = true;
			timing = false;
		}
		if (Destroythings119.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings119.destroyenough = 0;
			Destroys119.pauseable = true;
			timing = false;
		}
	}
	 /// <summary>
	 /// Clears slow because static values survive the scene load, and shows the goal panel over the
	 /// background when displaythegoal is set.
	 /// </summary>
	 public void Start() {
		slow = false;
		if (displaythegoal == true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	 /// <summary>
	 /// Closes the goal panel, sets displaythegoal to false so later reloads skip the panel, and
	 /// sets rockon. doit is cleared here and set back to true by the scene-leaving handlers.
	 /// </summary>
	 public void ConfirmGoal() {
		AdMobAndroid.hideBanner(false);
		Destroythings119.powering = false;
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings119.doit = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings119.doit = false;
		}
	}
	 /// <summary>
	 /// Shows the goal panel from the pause menu; backgoal returns to the pause menu.
	 /// </summary>
	 public void ShowGoalPanel() {
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		panel.BringIn("primary goal");
	}
	 public void backgoal() {
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
	}
	 /// <summary>
	 /// Returns from options to the pause menu, as backgoal does from the goal panel.
	 /// </summary>
	 public void backoption() {
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
	}
	 /// <summary>
	 /// Opens the options panel and hides the button of each pair that does not match the current
	 /// setting; for example, sound on and music off hides soundoffs and musicons, leaving soundons
	 /// and musicoffs. It only hides buttons and never shows one, so the visible ones come from
	 /// their earlier state or from the turn-on and turn-off handlers.
	 /// </summary>
	 public void optionss() {
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	 /// <summary>
	 /// Enables each power-up button exactly when its count is above zero, the same result as the
	 /// eight-way branches in quick and powerups. It then opens the power-up panel without changing
	 /// speed or the shared flags.
	 /// </summary>
	 public void powerupss() {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		panel.BringIn("powerup");
	}
}
