/*
 * Runs the pause, options, goal and power-up menus for one level and applies three power-ups by
 * changing Time.timeScale and static flags. Other classes (Destroythings45, Destroys45, Reload45,
 * numbers) read these flags. Most button handlers have a sound-on branch and a sound-off branch
 * that differ only in playing the click clip. Slow motion is a chain: slowmotions sets slow, and
 * Update then starts slowss through slows5 one at a time, each waiting on the flag the step before
 * it sets. slows5 then puts speed 5 back. The freeze works the same way: timemachines sets timing,
 * and Update starts timings, which puts speed 5 back.
 */
using UnityEngine;
using System.Collections;
public class Controlingamemenu45 : MonoBehaviour {
	
	
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and read by Update to drive the countdown chain. It is cleared by slows5
	/// and by Start, because static values survive a scene load.
	/// </summary>
	public static bool slow = false;
	/// <summary>
	/// While true, Update starts a new timings coroutine on every frame; timings clears it.
	/// </summary>
	public static bool timing = false;
	/// <summary>
	/// Set by cheaters and cleared by every handler that loads a scene.
	/// </summary>
	public static bool cheating = false;
	/// <summary>
	/// Countdown icons used during slow motion, shown one at a time from SlowIcon5 down to
	/// SlowIcon1, one second each.
	/// </summary>
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo?done flag is set by its countdown step after that step's one-second wait. Update
	/// waits on it before starting the next step, and slows5 clears all four.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// Records which countdown coroutine has been started (0 none, 5 the last). Update runs every
	/// frame, so this keeps each step from being started more than once.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Count of power-ups taken in this level. quick opens the power-up panel only while it is
	/// below 2, and every scene-loading handler resets it to 0.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by oks. nextlevel resets the same flag on Controlingamemenu46.
	/// </summary>
	public static bool rockon = false;
	/// <summary>
	/// When true at Start, the goal panel opens over the background. It is set before loading other
	/// scenes and cleared by oks.
	/// </summary>
	public static bool displaythegoal = false;
	
	
	/// <summary>
	/// BringIn slides in the panel whose name is passed, and Dismiss hides the current one.
	/// </summary>
	public UIPanelManager panel;
	
	
	/// <summary>
	/// Opens the power-up panel only while fewer than two power-ups have been used. Setting the
	/// time scale to 0 stops scaled time, and destroyable is turned off until a power-up or resumes
	/// turns it back on.
	/// </summary>
	public void quick () {
		if (used < 2) {
			Destroythings45.destroyable = false;
			Time.timeScale = 0.0f;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			// The eight branches cover each combination of the three counts being 0 or above 0,
			// and each button is enabled only when its count is above 0. For example, slownum 0,
			// timenum 2, cheatnum 1 matches the branch below with slowmotion disabled. A negative
			// count matches no branch, so the buttons and flags keep their earlier state.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
		}
	}
	
	
	/// <summary>
	/// Static fields are not reset by loading a scene, so the per-level state (destroynum, used,
	/// cheating, land, actives) is cleared here before leaving. displaythegoal and doit are set so
	/// that a later level start shows its goal panel again.
	/// </summary>
	public void levelselect () {
		if (gamesoundmanager.soundon == true) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			displaythegoal = true;
			Destroythings45.doit = true;
			// The click is started just before LoadLevel.
			audio.PlayOneShot (click);
			Application.LoadLevel (124);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			displaythegoal = true;
			Destroythings45.doit = true;
			Application.LoadLevel (124);
		}
	}
	
	
	/// <summary>
	/// Does the same reset as levelselect, then loads a different scene index.
	/// </summary>
	public void menu () {
		if (gamesoundmanager.soundon == true) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			displaythegoal = true;
			Destroythings45.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (135);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			displaythegoal = true;
			Destroythings45.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads this level's scene with the same per-level reset, but it leaves displaythegoal and
	/// doit as they are. After oks has run, displaythegoal is false, so Start on the reload skips
	/// the goal panel.
	/// </summary>
	public void playagain () {
		Destroythings45.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			audio.PlayOneShot (click);
			Application.LoadLevel (45);
			// Time.timeScale is global and a scene load does not reset it, so the speed of 5 set
			// after LoadLevel still applies to the loaded scene.
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings45.ispressed = false;
			Destroys45.pauseable = true;
			Reload45.land = false;
			cheating = false;
			Destroythings45.destroynum = 0;
			used = 0;
			Reload45.actives = false;
			Application.LoadLevel (45);
			Time.timeScale = 5;
		}
	}
	
	public void nextlevel () {
		// Moves on only when `Gameunlock.numstag3` is above 11. At 11 or below, the help panel is
		// shown instead.
		if (Gameunlock.numstag3 > 11) {
			if (gamesoundmanager.soundon == true) {
				Destroythings45.ispressed = false;
				Destroys45.pauseable = true;
				Reload45.land = false;
				cheating = false;
				Destroythings45.destroynum = 0;
				used = 0;
				Reload45.actives = false;
				displaythegoal = true;
				// Sets the next level's menu statics the same way this class sets its own before a
				// load.
				Controlingamemenu46.displaythegoal = true;
				Controlingamemenu46.rockon = false;
				Destroythings45.doit = true;
				audio.PlayOneShot (click);
				Application.LoadLevel (46);
				Time.timeScale = 5;
			}
			if (gamesoundmanager.soundon == false) {
				Destroythings45.ispressed = false;
				Destroys45.pauseable = true;
				Reload45.land = false;
				cheating = false;
				Destroythings45.destroynum = 0;
				used = 0;
				Reload45.actives = false;
				displaythegoal = true;
				Controlingamemenu46.displaythegoal = true;
				Controlingamemenu46.rockon = false;
				Destroythings45.doit = true;
				Application.LoadLevel (46);
				Time.timeScale = 5;
			}
		}
		else if (Gameunlock.numstag3 <= 11) {
			if (gamesoundmanager.soundon == true) {
				audio.PlayOneShot (click);
				panel.BringIn ("help");
			}
			if (gamesoundmanager.soundon == false) {
				panel.BringIn ("help");
			}
		}
	}
	
	/// <summary>
	/// Undoes quick and backs. It hides the panel and background, puts back the normal speed of 5,
	/// and makes the game pauseable and destroyable again.
	/// </summary>
	public void resumes () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			Destroythings45.ispressed = false;
			Destroythings45.powering = false;
			Destroys45.pauseable = true;
			Destroythings45.destroyable = true;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings45.ispressed = false;
			Destroythings45.powering = false;
			Destroys45.pauseable = true;
			Destroythings45.destroyable = true;
		}
	}
	
	/// <summary>
	/// The click depends on the sound flag, not the music flag. Only one of the two music buttons
	/// is left visible.
	/// </summary>
	public void turnonmusic () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
		if (gamesoundmanager.soundon == false) {
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public void turnoffmusic () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
		if (gamesoundmanager.soundon == false) {
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// Turning sound on plays the click with no check, and turnoffsound plays none.
	/// </summary>
	public void turnonsound () {
		audio.PlayOneShot (click);
		soundons.Hide (false);
		soundoffs.Hide (true);
		gamesoundmanager.soundon = true;
	}
	
	public void turnoffsound () {
		soundons.Hide (true);
		soundoffs.Hide (false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Uses the same eight-way enable rule as quick, but has no limit on used and does not stop
	/// time, touch destroyable or show the background.
	/// </summary>
	public void powerups () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.BringIn ("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings45.ispressed = false;
				Destroythings45.powering = true;
				Destroys45.pauseable = false;
			}
		}
	}
	
	
	/// <summary>
	/// Goes back from the power-up panel to the pause menu. ispressed is set true, and powering and
	/// pauseable are set false.
	/// </summary>
	public void backs () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.BringIn ("pause menu");
			Destroythings45.ispressed = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
			Destroythings45.ispressed = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
		}
	}
	
	public void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings compares with 2.
		Destroythings45.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			
			audio.PlayOneShot (click);
			// A scale of 1 against the normal 5 runs the game at one fifth speed until slows5 sets
			// 5 again. pauseable stays false for the whole countdown.
			Time.timeScale = 1;
			Destroythings45.destroyable = true;
			slow = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
			// The count goes down and used goes up in both branches, so each press uses one
			// slow-motion charge and one of the two per-level uses.
			numbers.slownum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1;
			Destroythings45.destroyable = true;
			slow = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		// Saved after either branch so the stored count matches the in-memory one.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Nearly stops the game and sets timing, which makes Update start timings. WaitForSeconds uses
	/// scaled time, so its 0.0002-second wait at a scale of 0.00001 lasts about 20 real seconds
	/// (0.0002 / 0.00001).
	/// </summary>
	public void timemachines () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			
			audio.PlayOneShot (click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings45.destroyable = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings45.destroyable = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		// Saved after either branch so the stored freeze count matches the in-memory one.
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Unlike the other two power-ups, this one keeps the normal speed of 5 and turns pauseable
	/// back on at once, with no coroutine to end it.
	/// </summary>
	public void cheaters () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings45.destroyable = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings45.destroyable = true;
			Destroythings45.powering = false;
			Destroys45.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		// Saved after either branch so the stored count matches the in-memory one.
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// The nesting makes the countdown steps start in order. Each slo?done flag opens the next
	/// level only after the step before it has finished its wait, and slowstep keeps each step to
	/// one start. At a scale of 1, step 1 starts at 0 s and steps 2 to 5 start at about 1, 2, 3 and
	/// 4 s. slows5 restores speed at about 5 s.
	/// </summary>
	public void Update () {
		if (slow == true) {
			if (slowstep == 0) {
				slowstep = 1;
				StartCoroutine ("slowss");
			}
			if (slo1done == true) {
				if (slowstep == 1) {
					slowstep = 2;
					StartCoroutine ("slows2");
				}
				if (slo2done == true) {
					if (slowstep == 2) {
						slowstep = 3;
						StartCoroutine ("slows3");
					}
					if (slo3done == true) {
						if (slowstep == 3) {
							slowstep = 4;
							StartCoroutine ("slows4");
						}
						if (slo4done == true && slowstep == 4) {
							slowstep = 5;
							StartCoroutine ("slows5");
						}
					}
				}
			}
		}
		if (timing == true) {
			// A new coroutine starts on every frame while timing is true, so several may be
			// waiting at once. The first to finish sets the speed to 5 and clears timing, and the
			// rest then end within a frame at the restored scale.
			StartCoroutine ("timings");
		}
	}
	
	
	/// <summary>
	/// Swaps the two destroy-box buttons for the slow period, and slows5 swaps them back. land is
	/// read before the wait. If it is true, all icons are hidden instead of one being shown, and
	/// the done flag is set either way.
	/// </summary>
	public IEnumerator slowss () {
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if (Reload45.land == false) {
			SlowIcon5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		if (Reload45.land == true) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Moves the countdown from SlowIcon5 to SlowIcon4, or hides every icon when land is true.
	/// </summary>
	public IEnumerator slows2 () {
		if (Reload45.land == false) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		if (Reload45.land == true) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
	}
	
	/// <summary>
	/// Moves the countdown from SlowIcon4 to SlowIcon3, or hides every icon when land is true.
	/// </summary>
	public IEnumerator slows3 () {
		if (Reload45.land == false) {
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		if (Reload45.land == true) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
	}
	
	/// <summary>
	/// Moves the countdown from SlowIcon3 to SlowIcon2, or hides every icon when land is true.
	/// </summary>
	public IEnumerator slows4 () {
		if (Reload45.land == false) {
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		if (Reload45.land == true) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Shows the last icon for one second, then ends slow motion: it swaps the boxes back, clears
	/// the flags and restores pauseable and the speed of 5. land is read again after each wait, so
	/// if it turns true during the last second, the inner and later branches run as well.
	/// </summary>
	public IEnumerator slows5 () {
		if (Reload45.land == false) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowIcon1.Hide (true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			// Setting slowstep back to 0 lets the next slowmotions press start the chain again
			// from slowss.
			slowstep = 0;
			Destroys45.pauseable = true;
			Time.timeScale = 5;
			// If land turned true during the wait, the boxes are swapped again and all icons are
			// hidden 0.1 s later.
			if (Reload45.land == true) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowIcon5.Hide (true);
				SlowIcon4.Hide (true);
				SlowIcon3.Hide (true);
				SlowIcon2.Hide (true);
				SlowIcon1.Hide (true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys45.pauseable = true;
				Time.timeScale = 5;
			}
		}
		if (Reload45.land == true) {
			yield return new WaitForSeconds (1);
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			slowstep = 0;
			Destroys45.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// If destroyenough is already 2, the speed is restored in the same frame with no wait.
	/// Otherwise it waits 0.0002 s of scaled time and then restores the speed of 5, clears the
	/// counter and clears timing.
	/// </summary>
	public IEnumerator timings () {
		if (Destroythings45.destroyenough == 2) {
			
			Time.timeScale = 5;
			Destroythings45.destroyenough = 0;
			Destroys45.pauseable = true;
			timing = false;
		}
		if (Destroythings45.destroyenough != 2) {
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings45.destroyenough = 0;
			Destroys45.pauseable = true;
			timing = false;
		}
	}
	
	/// <summary>
	/// slow is cleared because static fields survive a scene load, and otherwise Update would start
	/// the countdown in the new scene.
	/// </summary>
	public void Start () {
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goal panel opened at Start. Clearing displaythegoal makes a playagain reload skip
	/// it, and doit is cleared, while levelselect, menu and nextlevel set it true.
	/// </summary>
	public void oks () {
		AdMobAndroid.hideBanner(false);
		Destroythings45.powering = false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings45.doit = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings45.doit = false;
		}
	}
	
	/// <summary>
	/// Opens the goal panel from the pause menu, and backgoal returns to the pause menu.
	/// </summary>
	public void goal () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("primary goal");
		}
	}
	
	public void backgoal () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
		}
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public void backoption () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
		}
	}
	
	/// <summary>
	/// Hides the button in each sound and music pair that does not match the current flags. The
	/// inner four checks cover each combination. For example, sound on and music off hides
	/// soundoffs and musicons. It never unhides a button, so the visible one in each pair is
	/// whatever earlier calls left shown.
	/// </summary>
	public void optionss () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("options");
			audio.PlayOneShot (click);
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
	}
	
	/// <summary>
	/// Uses the same enable rule as powerups written as direct comparisons, so a negative count
	/// disables its button here. It does not change ispressed, powering or pauseable.
	/// </summary>
	public void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("powerup");
			audio.PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
		}
	}
}
