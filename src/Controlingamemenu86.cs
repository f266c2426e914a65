/*
 * Drives the in-level menu: pausing, the power-up panel, the options toggles, the goal screens and
 * scene changes, plus the timed effects of three power-ups. Button handlers mostly write static
 * flags on Destroythings86, Destroys86 and Reload86 and set Time.timeScale. That scale is 5 during
 * normal play, 0 while quick has the power-up panel open, 1 during slow motion and 0.00001 during
 * a freeze. Using slow motion sets slow, which Update turns into a chain of five one-second
 * coroutines that count down the indicators and then restore speed 5. Using a freeze sets timing,
 * which Update turns into timings coroutines that restore speed, and every scene-changing handler
 * first resets the static state because statics outlive a scene load.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Controlingamemenu86 : MonoBehaviour {
	/// <summary>
	/// Paired on and off buttons: each toggle handler shows one of the pair and hides the other, so
	/// the visible button matches gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	/// <summary>
	/// Same pairing as the music buttons, here for gamesoundmanager.soundon.
	/// </summary>
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the counts in numbers each time quick,
	/// powerups or powerupss opens the power-up panel.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it is readable from other classes and survives scene loads; set by slowmotions,
	/// cleared at the end of slows5 and in Start.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines; while it is true Update starts timings on every frame; cleared by
	/// timings and by slowmotions.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared only by the scene-changing handlers, so it lasts for the rest of
	/// the attempt.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown images, shown one at a time from 5 down to 1 while slow motion runs.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// slowss shows edestroybox and hides odestroybox, and the Reload86.land == false path of
	/// slows5 reverses that when slow motion ends.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Completion flags for countdown steps 1 to 4; each is set after its coroutine's one-second
	/// wait and lets Update start the next step, and slows5 clears them all.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown step already started; it keeps Update from starting the same coroutine
	/// again on later frames and returns to 0 whenever slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups used in this attempt; quick opens the panel only while it is below 2, and the
	/// scene-changing handlers reset it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal; nextlevel clears the copy on Controlingamemenu87 before loading that
	/// scene.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Read in Start to decide whether the scene opens on the goal panel; ConfirmGoal clears it,
	/// while levelselect, GoToMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	/// <summary>
	/// Switches between named menu panels through BringIn and closes them through Dismiss.
	/// </summary>
	public UIPanelManager panel;
	
	/// <summary>
	/// Opens the power-up panel as a pause, allowed only while fewer than two power-ups have been
	/// used. Time stops and destroyable is cleared until a power-up handler or resumes restores
	/// speed and sets it again.
	/// </summary>
	public virtual void quick() {
		if (used < 2) {
			Destroythings86.destroyable = false;
			// At timeScale 0 the scaled WaitForSeconds waits in the coroutines below do not
			// advance, so a countdown that is already running holds until speed returns.
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover each zero-or-positive combination of the three counts; each
			// enables a button exactly when its count is above zero, and every branch sets the
			// same three flags. A negative count matches no branch, leaving buttons and flags as
			// they were. Example: slownum 0, timenum 2, cheatnum 1 takes the second branch and
			// disables only slowmotion.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Leaves the level for build index 127 after resetting the shared statics, and sets
	/// displaythegoal so a later Start opens the goal panel. The two branches differ only in the
	/// click sound.
	/// </summary>
	public virtual void levelselect() {
		if (gamesoundmanager.soundon == true) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Destroythings86.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Destroythings86.doit = true;
			Application.LoadLevel(127);
		}
	}
	
	/// <summary>
	/// Same reset as levelselect, then loads build index 135.
	/// </summary>
	public virtual void GoToMainMenu() {
		if (gamesoundmanager.soundon == true) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Destroythings86.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Destroythings86.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads build index 86 with the same reset, except that displaythegoal is left as it is;
	/// once ConfirmGoal has cleared it, the reloaded scene's Start skips the goal panel.
	/// </summary>
	public virtual void playagain() {
		Destroythings86.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(86);
			// timeScale is global and carries into the loaded scene, so this sets speed 5 there
			// even when the level was left from a paused or frozen state; the statement after the
			// load call still runs.
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			Application.LoadLevel(86);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Loads build index 87 with the level-leaving reset, and also sets Controlingamemenu87's
	/// static displaythegoal to true and rockon to false before the load.
	/// </summary>
	public virtual void nextlevel() {
		if (gamesoundmanager.soundon == true) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Controlingamemenu87.displaythegoal = true;
			Controlingamemenu87.rockon = false;
			Destroythings86.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(87);
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings86.ispressed = false;
			Destroys86.pauseable = true;
			Reload86.land = false;
			cheating = false;
			Destroythings86.destroynum = 0;
			used = 0;
			Reload86.actives = false;
			displaythegoal = true;
			Controlingamemenu87.displaythegoal = true;
			Controlingamemenu87.rockon = false;
			Destroythings86.doit = true;
			Application.LoadLevel(87);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the open panel and returns to normal play: speed 5, destroyable set, pausing allowed,
	/// and powering and ispressed cleared, undoing what quick and backs set up.
	/// </summary>
	public virtual void resumes() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings86.ispressed = false;
			Destroythings86.powering = false;
			Destroys86.pauseable = true;
			Destroythings86.destroyable = true;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings86.ispressed = false;
			Destroythings86.powering = false;
			Destroys86.pauseable = true;
			Destroythings86.destroyable = true;
		}
	}
	
	/// <summary>
	/// Only the click depends on soundon; the music flag and the buttons change in both branches.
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
	/// The click plays while soundon may still be false, since the flag is set only afterwards;
	/// turnoffsound plays no click at all.
	/// </summary>
	public virtual void turnonsound() {
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	
	public virtual void turnoffsound() {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Opens the power-up panel without quick's used limit and without changing timeScale, and
	/// enables each button from its count just as quick does; soundon only decides the click.
	/// </summary>
	public virtual void powerups() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings86.ispressed = false;
				Destroythings86.powering = true;
				Destroys86.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Brings the pause menu back in, setting ispressed to true and clearing powering; pausing
	/// through Destroys86 stays off while the menu is open.
	/// </summary>
	public virtual void backs() {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings86.ispressed = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
			Destroythings86.ispressed = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
		}
	}
	
	/// <summary>
	/// Starts slow motion: closes the panel, sets speed 1 and slow, and spends one slow-motion
	/// charge. Update then runs the countdown, and slows5 restores speed 5 about five seconds
	/// later, since each of the five steps waits one scaled second at scale 1. used++ counts it
	/// toward quick's limit of two.
	/// </summary>
	public virtual void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Reset here as timings would have done when ending a freeze.
		Destroythings86.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings86.destroyable = true;
			slow = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
			// The count is not checked here; quick, powerups and powerupss enable this button only
			// while the count is above zero.
			numbers.slownum--;
			used++;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings86.destroyable = true;
			slow = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Written after both branches, so the new count is saved whichever branch ran.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Starts a freeze: speed drops to 0.00001 and timing is set, so Update starts timings from the
	/// next frame; one freeze charge is spent and saved.
	/// </summary>
	public virtual void timemachines() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At this scale the freeze lasts until timings restores speed, either through its long
			// scaled wait or once destroyenough reaches 2.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings86.destroyable = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings86.destroyable = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends a cheat charge: returns to speed 5 with pausing allowed and sets cheating, which
	/// stays set until a scene-changing handler clears it. No coroutine is involved, unlike the
	/// other two power-ups.
	/// </summary>
	public virtual void cheaters() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings86.destroyable = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings86.destroyable = true;
			Destroythings86.powering = false;
			Destroys86.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// While slow is set, this starts each countdown coroutine once. Each done flag lets the next
	/// step begin, so the indicators step from 5 down to 1 about one scaled
	/// second apart.
	/// </summary>
	public virtual void Update() {
		// Example: on the first frame slowstep goes from 0 to 1 and slowss starts; after slo1done
		// is set, the next frame moves slowstep to 2 and starts slows2, and so on up to 5.
		if (slow == true) {
			if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if (slo1done == true) {
				if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if (slo2done == true) {
					if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if (slo3done == true) {
						if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if (slo4done == true) {
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		// Each later timings rechecks destroyenough, so once it reaches 2 the freeze ends on the
		// next frame.
		if (timing == true) {
			StartCoroutine("timings");
		}
	}
	
	/// <summary>
	/// Step one swaps the two destroy boxes and shows indicator 5, or hides every indicator when
	/// Reload86.land is already true. Either way it waits and then sets slo1done so the chain keeps
	/// moving.
	/// </summary>
	public virtual IEnumerator slowss() {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload86.land == false) {
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
		}
		// Both checks run in order, so if land turns true during the first wait, this block also
		// runs and adds another second.
		if (Reload86.land == true) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Step two hides indicator 5 and shows 4, and the land path hides them all; slows3 and slows4
	/// repeat this one indicator further down.
	/// </summary>
	public virtual IEnumerator slows2() {
		if (Reload86.land == false) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
		}
		if (Reload86.land == true) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
		}
	}
	
	/// <summary>
	/// Step three: indicator 4 gives way to 3.
	/// </summary>
	public virtual IEnumerator slows3() {
		if (Reload86.land == false) {
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
		}
		if (Reload86.land == true) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
		}
	}
	
	/// <summary>
	/// Step four: indicator 3 gives way to 2.
	/// </summary>
	public virtual IEnumerator slows4() {
		if (Reload86.land == false) {
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
		}
		if (Reload86.land == true) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Final step: shows indicator 1 for one second, then restores the boxes, clears slow and the
	/// done flags, allows pausing and sets speed 5, which ends slow motion.
	/// </summary>
	public virtual IEnumerator slows5() {
		if (Reload86.land == false) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1.0f);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			// Clearing slow lets Update reset slowstep to 0, so the next slowmotions use starts
			// the chain at step one.
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys86.pauseable = true;
			Time.timeScale = 5;
			// land is checked again after the wait because it can change during it. If it became
			// true, the boxes return to the slow-motion state, and after 0.1 scaled seconds (0.02
			// real seconds at speed 5) all indicators are hidden and the same reset runs again.
			if (Reload86.land == true) {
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
				Destroys86.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// When land is true, the indicators and boxes are reset after one second and the same
		// end-of-slow-motion state is applied, with edestroybox left shown.
		if (Reload86.land == true) {
			yield return new WaitForSeconds(1.0f);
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
			Destroys86.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends a freeze, either at once when destroyenough equals 2 or after a scaled wait; both paths
	/// restore speed 5, reset destroyenough, allow pausing and clear timing.
	/// </summary>
	public virtual IEnumerator timings() {
		if (Destroythings86.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings86.destroyenough = 0;
			Destroys86.pauseable = true;
			timing = false;
		}
		if (Destroythings86.destroyenough != 2) {
			// Scaled wait: at the freeze scale of 0.00001 this is 0.0002 / 0.00001 = 20 real
			// seconds.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings86.destroyenough = 0;
			Destroys86.pauseable = true;
			timing = false;
		}
	}
	
	/// <summary>
	/// slow is static and can still be true from an earlier scene, so it is cleared first;
	/// displaythegoal then decides whether the scene opens on the goal panel with the menu
	/// background shown.
	/// </summary>
	public virtual void Start() {
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goal panel, clears displaythegoal, sets rockon, clears Destroythings86.doit and
	/// powering, and calls hideBanner.
	/// </summary>
	public virtual void ConfirmGoal() {
		AdMobAndroid.hideBanner(false);
		Destroythings86.powering = false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings86.doit = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings86.doit = false;
		}
	}
	
	/// <summary>
	/// Brings in the panel named "primary goal", while Start brings in the one named "primary
	/// goals".
	/// </summary>
	public virtual void OpenGoal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goal");
		}
	}
	
	/// <summary>
	/// Returns to the pause menu; only the click depends on soundon.
	/// </summary>
	public virtual void backgoal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	
	/// <summary>
	/// Same as backgoal: the pause menu comes back with or without the click.
	/// </summary>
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
	/// Opens the options panel and hides one member of each on/off pair so the visible buttons
	/// match the current sound and music flags.
	/// </summary>
	public virtual void optionss() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// The four checks cover every soundon and musicon combination, but in this branch
			// soundon is true, so only the first and third can match; the branch below can match
			// only the second and fourth. Example: sound on and music off hides soundoffs and
			// musicons.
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
	/// Shows the panel, enabling each button only while its count is above zero.
	/// </summary>
	public virtual void powerupss() {
		// Same enable rule as the branches in quick and powerups, written as direct comparisons;
		// it neither checks used, nor stops time, nor sets the Destroythings86 flags.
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
}
