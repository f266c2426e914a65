/*
 * Runs the in-level pause, options, goal and power-up menus for this level, and carries out the
 * three power-ups. Button handlers show panels through the panel manager, flip the music and sound
 * flags, and reset static flags shared with Destroythings7, Destroys7 and Reload7 before loading
 * another scene. Most handlers repeat the same work in two branches that differ only in whether
 * the click sound plays, which happens when gamesoundmanager.soundon is true. Power-ups spend a
 * count in numbers, save it, and change Time.timeScale. Update then polls the static slow and
 * timing flags every frame to run the coroutines that bring the scale back to 5.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu7 : MonoBehaviour {
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions. While it is true, Update drives the slowss to slows5 icon countdown.
	/// slows5 clears it, and so does Start, since a static value outlives a scene load.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines. While it is true, Update starts timings again on every frame, and
	/// timings clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set true by cheaters and reset to false by every handler that loads a scene.
	/// </summary>
	public static bool cheating;
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag marks that one-second step of the slow-motion countdown as finished, and Update
	/// starts the next step once the flag is set. slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Counts the power-ups spent in this level. powerupsss opens the power-up menu only while it
	/// is below 2, and the scene-loading handlers reset it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal once the player has confirmed the goal.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Static, so it keeps its value across scene loads. When true, Start opens the help panel. The
	/// scene-loading handlers set it true and ConfirmGoal sets it false. playagain leaves it
	/// unchanged, so a replay after ConfirmGoal skips the help panel.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Resets the per-level shared flags and counters to their starting values and loads the scene
	/// at build index 122. The click plays only when sound is on.
	/// </summary>
	public virtual void levelselect() {
		if (gamesoundmanager.soundon == true) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Destroythings7.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(122);
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Destroythings7.doit = true;
			Application.LoadLevel(122);
		}
	}
	
	/// <summary>
	/// Performs the same reset as levelselect, then loads the scene at build index 135.
	/// </summary>
	public virtual void LoadMainMenu() {
		if (gamesoundmanager.soundon == true) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Destroythings7.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Destroythings7.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Clears powering and hides the banner before branching. It resets the same flags as
	/// levelselect, except displaythegoal and doit, and reloads build index 7.
	/// </summary>
	public virtual void playagain() {
		Destroythings7.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(7);
			// Time.timeScale is global and survives LoadLevel, so the reloaded level starts at the
			// game's normal scale of 5.
			Time.timeScale = 5f;
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Application.LoadLevel(7);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Besides the usual reset, it primes Controlingamemenu8's static flags so that the next level
	/// shows its goal panel and starts with rockon false.
	/// </summary>
	public virtual void nextlevel() {
		if (gamesoundmanager.soundon == true) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Controlingamemenu8.displaythegoal = true;
			Controlingamemenu8.rockon = false;
			Destroythings7.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(8);
			Time.timeScale = 5f;
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings7.ispressed = false;
			Destroys7.pauseable = true;
			Reload7.land = false;
			Controlingamemenu7.cheating = false;
			Destroythings7.destroynum = 0;
			Controlingamemenu7.used = 0;
			Reload7.actives = false;
			Controlingamemenu7.displaythegoal = true;
			Controlingamemenu8.displaythegoal = true;
			Controlingamemenu8.rockon = false;
			Destroythings7.doit = true;
			Application.LoadLevel(8);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Closes the pause panel and its background, puts the scale back to the normal 5, and
	/// re-enables pausing and destroying. It also sets ispressed false, the opposite of what backs
	/// sets.
	/// </summary>
	public virtual void resumes() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings7.ispressed = false;
			Destroythings7.powering = false;
			Destroys7.pauseable = true;
			Destroythings7.destroyable = true;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings7.ispressed = false;
			Destroythings7.powering = false;
			Destroys7.pauseable = true;
			Destroythings7.destroyable = true;
		}
	}
	
	/// <summary>
	/// Shows the music-on icon, hides the music-off icon and turns music on. The click plays only
	/// if sound is already on.
	/// </summary>
	public virtual void turnonmusic() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		
		if (gamesoundmanager.soundon == false) {
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public virtual void turnoffmusic() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		
		if (gamesoundmanager.soundon == false) {
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// Plays the click without checking gamesoundmanager.soundon, because this handler is switching
	/// sound on.
	/// </summary>
	public virtual void turnonsound() {
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	
	/// <summary>
	/// Plays no click, because this handler is switching sound off.
	/// </summary>
	public virtual void turnoffsound() {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Opens the power-up panel and enables each power-up button only when its count is above zero.
	/// Every branch also sets ispressed false, powering true and pauseable false.
	/// </summary>
	public virtual void powerups() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			// The eight branches cover each mix of zero and positive counts. For example, slownum
			// 0, timenum 3 and cheatnum 1 matches the second branch, which disables only slow
			// motion. If any count is negative, no branch matches, and the buttons and flags keep
			// their earlier values.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
		}
		
		else if (gamesoundmanager.soundon == false) {
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Returns from a sub-panel to the pause menu. It marks the pause as pressed and keeps pausing
	/// disabled while the menu stays open.
	/// </summary>
	public virtual void backs() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings7.ispressed = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
		}
		
		else if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
			Destroythings7.ispressed = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
		}
	}
	
	public virtual void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// timings compares this counter with 2, so it starts from zero here.
		Destroythings7.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// A scale of 1 is one fifth of the normal 5, so play runs at a fifth of its usual
			// speed. The countdown's one-second waits then last one real second each.
			Time.timeScale = 1f;
			Destroythings7.destroyable = true;
			// Update sees this flag on the next frame and starts the icon countdown.
			Controlingamemenu7.slow = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
			// Decremented without a bound check. The slow-motion button is enabled only while the
			// count is above zero, through powerups, powerupss or powerupsss.
			numbers.slownum -= 1;
			Controlingamemenu7.used += 1;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings7.destroyable = true;
			Controlingamemenu7.slow = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
			numbers.slownum -= 1;
			Controlingamemenu7.used += 1;
		}
		
		// Persists the new count after either branch, under this fixed key.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Almost freezes play, sets timing so that Update starts timings on the next frame, spends one
	/// freeze charge and saves the count.
	/// </summary>
	public virtual void timemachines() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// WaitForSeconds runs on scaled time. At this scale, the 0.0002 s wait in timings
			// lasts about 0.0002 / 0.00001 = 20 real seconds, unless destroyenough reaches 2
			// first.
			Time.timeScale = 0.00001f;
			Controlingamemenu7.timing = true;
			Destroythings7.destroyable = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
			numbers.timenum -= 1;
			Controlingamemenu7.used += 1;
			EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			Controlingamemenu7.timing = true;
			Destroythings7.destroyable = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = false;
			numbers.timenum -= 1;
			Controlingamemenu7.used += 1;
			EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
		}
	}
	
	/// <summary>
	/// Returns play to the normal scale of 5 and sets cheating. Unlike the other two power-ups, it
	/// leaves pausing enabled. It spends one charge and saves the count.
	/// </summary>
	public virtual void cheaters() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Controlingamemenu7.cheating = true;
			Destroythings7.destroyable = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = true;
			numbers.cheatnum -= 1;
			Controlingamemenu7.used += 1;
			EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Controlingamemenu7.cheating = true;
			Destroythings7.destroyable = true;
			Destroythings7.powering = false;
			Destroys7.pauseable = true;
			numbers.cheatnum -= 1;
			Controlingamemenu7.used += 1;
			EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
		}
	}
	
	/// <summary>
	/// Starts coroutines by name on every frame while a flag holds, so new instances of each
	/// reached step keep starting until slows5 clears the flags and stops them all by name.
	/// </summary>
	public virtual void Update() {
		// Each step waits one second before setting its done flag, so the steps unlock at about 1,
		// 2, 3 and 4 seconds. slows5 then restores the scale at about 5 seconds.
		if (Controlingamemenu7.slow == true) {
			StartCoroutine("slowss");
			if (slo1done == true) {
				StartCoroutine("slows2");
				if (slo2done == true) {
					StartCoroutine("slows3");
					if (slo3done == true) {
						StartCoroutine("slows4");
						if (slo4done == true) {
							StartCoroutine("slows5");
						}
					}
				}
			}
		}
		
		if (Controlingamemenu7.timing == true) {
			StartCoroutine("timings");
		}
	}
	
	/// <summary>
	/// Swaps the odestroybox button for edestroybox and shows the first countdown icon, SlowIcon5.
	/// If Reload7.land is true, it hides every icon instead. Both paths set slo1done after one
	/// second.
	/// </summary>
	public virtual IEnumerator slowss() {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload7.land == false) {
			SlowIcon5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		
		if (Reload7.land == true) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Moves the visible icon from SlowIcon5 to SlowIcon4, or hides all icons when landed, and sets
	/// slo2done after one second.
	/// </summary>
	public virtual IEnumerator slows2() {
		if (Reload7.land == false) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		
		if (Reload7.land == true) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}
	
	/// <summary>
	/// Moves the visible icon from SlowIcon4 to SlowIcon3, or hides all icons when landed, and sets
	/// slo3done after one second.
	/// </summary>
	public virtual IEnumerator slows3() {
		if (Reload7.land == false) {
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		
		if (Reload7.land == true) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}
	
	/// <summary>
	/// Moves the visible icon from SlowIcon3 to SlowIcon2, or hides all icons when landed, and sets
	/// slo4done after one second.
	/// </summary>
	public virtual IEnumerator slows4() {
		if (Reload7.land == false) {
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		
		if (Reload7.land == true) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Ends the slow motion. It shows the last icon for one second, then restores odestroybox,
	/// clears slow and all four step flags, stops every countdown coroutine by name, re-enables
	/// pausing and sets the scale back to 5.
	/// </summary>
	public virtual IEnumerator slows5() {
		if (Reload7.land == false) {
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			StopCoroutine("slowss");
			StopCoroutine("slows2");
			StopCoroutine("slows3");
			StopCoroutine("slows4");
			StopCoroutine("slows5");
			Destroys7.pauseable = true;
			Time.timeScale = 5f;
			
			// Reload7.land is checked again because it may have turned true during the one-second
			// wait. If so, this cleanup runs, and the block after it also runs.
			if (Reload7.land == true) {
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
				Destroys7.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		
		// Handles landing with a one-second wait, then performs the full reset: it hides all
		// icons, leaves edestroybox shown, clears the flags, stops the coroutines and restores the
		// scale.
		if (Reload7.land == true) {
			yield return new WaitForSeconds(1);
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
			StopCoroutine("slowss");
			StopCoroutine("slows2");
			StopCoroutine("slows3");
			StopCoroutine("slows4");
			StopCoroutine("slows5");
			Destroys7.pauseable = true;
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Ends the freeze. When destroyenough is already 2, the first block restores the scale at
	/// once. That block also zeroes the counter, so the second block then runs too and repeats the
	/// same assignments after a wait at the restored speed.
	/// </summary>
	public virtual IEnumerator timings() {
		if (Destroythings7.destroyenough == 2) {
			Time.timeScale = 5f;
			Destroythings7.destroyenough = 0;
			Destroys7.pauseable = true;
			Controlingamemenu7.timing = false;
		}
		
		if (Destroythings7.destroyenough != 2) {
			// This wait runs on scaled time, so at the freeze scale it lasts far longer in real
			// time than its value suggests.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings7.destroyenough = 0;
			Destroys7.pauseable = true;
			Controlingamemenu7.timing = false;
		}
	}
	
	/// <summary>
	/// Clears slow because the static value could still be true from a scene that was left during
	/// slow motion. When the goal should show, it opens the help panel and schedules the goal
	/// panel.
	/// </summary>
	public virtual void Start() {
		slow = false;
		if (Controlingamemenu7.displaythegoal == true) {
			ingamemenubackground.Hide(false);
			panel.BringIn("help");
			StartCoroutine_Auto(WaitForGoal());
		}
	}
	
	public virtual IEnumerator WaitForGoal() {
		// This wait runs on scaled time, so at the normal scale of 5 it takes about 3 real
		// seconds.
		yield return new WaitForSeconds(15);
		// Checked again after the wait, because ConfirmGoal may have cleared the flag in the
		// meantime.
		if (Controlingamemenu7.displaythegoal == true)
			panel.BringIn("primary goals");
	}
	
	/// <summary>
	/// Closes the goal panel and its background. Clearing displaythegoal keeps WaitForGoal from
	/// reopening the goal panel and stops Start from showing help on the next load. rockon is set
	/// true and doit false.
	/// </summary>
	public virtual void ConfirmGoal() {
		AdMobAndroid.hideBanner(false);
		Destroythings7.powering = false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu7.displaythegoal = false;
			Controlingamemenu7.rockon = true;
			Destroythings7.doit = false;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu7.displaythegoal = false;
			Controlingamemenu7.rockon = true;
			Destroythings7.doit = false;
		}
	}
	
	/// <summary>
	/// Brings in the panel named "primary goal", which is a different name from the "primary goals"
	/// panel used by ShowPrimaryGoals and WaitForGoal.
	/// </summary>
	public virtual void ShowPrimaryGoal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goal");
		}
	}
	
	public virtual void backgoal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	
	public virtual void backoption() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	
	/// <summary>
	/// Opens the options panel and hides the icon of the state that is not in effect. For example,
	/// with sound on and music off it hides soundoffs and musicons. It only hides icons, and inside
	/// each outer branch only the two inner cases with the matching soundon value can apply.
	/// </summary>
	public virtual void optionss() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("options");
			audio.PlayOneShot(click);
			
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Enables each power-up button exactly when its count is above zero, the same rule as
	/// powerups. Unlike powerups, it leaves the ispressed, powering and pauseable flags untouched.
	/// </summary>
	public virtual void powerupss() {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("powerup");
		}
	}
	
	public virtual void ShowPrimaryGoals() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goals");
			audio.PlayOneShot(click);
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Stops play with a scale of 0, disables destroying and opens the power-up panel. This happens
	/// only while fewer than two power-ups have been spent in this level. For example, with used at
	/// 2 the call does nothing.
	/// </summary>
	public virtual void powerupsss() {
		if (Controlingamemenu7.used < 2) {
			Destroythings7.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The same eight-way enabling as in powerups: each button is enabled only when its
			// count is above zero, and a negative count matches no branch.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings7.ispressed = false;
				Destroythings7.powering = true;
				Destroys7.pauseable = false;
			}
		}
	}
}
