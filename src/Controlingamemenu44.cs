/*
 * Runs the in-game menu for one level: pausing, the power-up panel, options, the goal screen and
 * scene changes, all as button handlers that flip static flags shared with Destroythings44,
 * Destroys44, Reload44, numbers and the sound and music managers. Opening the power-up panel
 * enables each power-up button only while its count in numbers is above zero. Choosing a power-up
 * dismisses the panel, spends one count, saves it and adds one to used. Slow motion and the freeze
 * are then timed from Update, whose coroutines return Time.timeScale to 5, the running speed every
 * resume path also uses. Scene-leaving handlers reset the shared statics first, because static
 * fields and Time.timeScale outlive a scene load.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Nearly every handler has two branches on gamesoundmanager.soundon that differ only in whether
/// the click clip plays through this object's audio source, so any change to one branch has to be
/// made in the other as well.
/// </summary>
public class Controlingamemenu44 : MonoBehaviour {

	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and read every frame by Update; cleared by slows5 when the countdown ends
	/// and by Start.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines; while it is true, Update starts timings each frame. Cleared by timings
	/// and by slowmotions.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared only by the scene-leaving handlers.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown markers shown from 5 down to 1, one per stage of slow motion, then all hidden.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// Swapped with edestroybox: slowss shows edestroybox and hides this one, and slows5 swaps them
	/// back when Reload44.land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Stage flags, each set by a countdown coroutine after its wait; Update opens the next stage
	/// only once the previous flag is true.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Last countdown stage started, 0 to 5. It keeps Update, which runs every frame, from starting
	/// the same coroutine twice, and it returns to 0 once slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent in the current level. Each of slowmotions, timemachines and cheaters adds
	/// one, and quick does nothing once it reaches 2. For example, after a slow motion and a freeze
	/// used is 2. The scene-leaving handlers reset it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal; nextlevel sets Controlingamemenu45's copy to false.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Read by Start to decide whether the goals panel opens. ConfirmGoal clears it and playagain
	/// leaves it alone, so a replay of the scene skips the goals panel.
	/// </summary>
	public static bool displaythegoal;
	public  UIPanelManager panel;
	
	/// <summary>
	/// Pauses with timeScale 0 and opens the power-up panel, but only while fewer than two
	/// power-ups have been used this level. The eight branches cover each mix of zero and positive
	/// counts and enable a button only when its count is above zero. Every branch sets the same
	/// three flags.
	/// </summary>
	void quick () {
		if (used < 2) {
			// destroyable is set true again by resumes and by each power-up handler.
			Destroythings44.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Resets the shared statics, then loads the scene at build index 124. The reset is needed
	/// because statics keep their values across the load.
	/// </summary>
	void levelselect () {
		if (gamesoundmanager.soundon == true) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Destroythings44.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (124);
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Destroythings44.doit = true;
			Application.LoadLevel (124);
		}
	}
	
	
	/// <summary>
	/// Runs the same reset as levelselect, then loads build index 135.
	/// </summary>
	void LoadMainMenu () {
		if (gamesoundmanager.soundon == true) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Destroythings44.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (135);
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Destroythings44.doit = true;
			Application.LoadLevel (135);
		}
		
	}
	
	/// <summary>
	/// Reloads build index 44 with the levelselect reset except for displaythegoal and doit. After
	/// ConfirmGoal, the reloaded scene's Start therefore skips the goals panel. Unlike the other
	/// loaders, it also clears powering.
	/// </summary>
	void playagain () {
		Destroythings44.powering = false;
		AdMobAndroid.hideBanner (false);
		if (gamesoundmanager.soundon == true) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel (44);
			// Time.timeScale carries into the loaded scene, so setting it after LoadLevel still
			// starts the new scene at speed 5.
			Time.timeScale = 5;
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Application.LoadLevel (44);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Loads build index 45 after the usual reset. It also primes Controlingamemenu45's statics:
	/// displaythegoal true, so that scene's goals panel can open, and rockon false.
	/// </summary>
	void nextlevel () {
		
		
		
		if (gamesoundmanager.soundon == true) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Controlingamemenu45.displaythegoal = true;
			Controlingamemenu45.rockon = false;
			Destroythings44.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (45);
			Time.timeScale = 5;
		}
		
		if (gamesoundmanager.soundon == false) {
			Destroythings44.ispressed = false;
			Destroys44.pauseable = true;
			Reload44.land = false;
			Controlingamemenu44.cheating = false;
			Destroythings44.destroynum = 0;
			Controlingamemenu44.used = 0;
			Reload44.actives = false;
			Controlingamemenu44.displaythegoal = true;
			Controlingamemenu45.displaythegoal = true;
			Controlingamemenu45.rockon = false;
			Destroythings44.doit = true;
			Application.LoadLevel (45);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the panel and hides the background. It restores speed 5 and sets back the flags that
	/// quick and powerups cleared, so destroyable and pauseable are true and powering is false.
	/// </summary>
	void resumes () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings44.ispressed = false;
			Destroythings44.powering = false;
			Destroys44.pauseable = true;
			Destroythings44.destroyable = true;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings44.ispressed = false;
			Destroythings44.powering = false;
			Destroys44.pauseable = true;
			Destroythings44.destroyable = true;
		}
		
	}
	
	/// <summary>
	/// Shows the music-on button, hides music-off and sets gamemusicmanager.musicon. The click
	/// plays only when sound is on; turnoffmusic mirrors this.
	/// </summary>
	void turnonmusic () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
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
	void turnoffmusic () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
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
	/// The click plays unconditionally and before soundon becomes true, so switching sound on
	/// always makes the click. turnoffsound plays nothing.
	/// </summary>
	void turnonsound () {
		audio.PlayOneShot(click);
		soundons.Hide (false);
		soundoffs.Hide (true);	
		
		gamesoundmanager.soundon = true;
		
	}
	
	void turnoffsound () {
		soundons.Hide (true);
		soundoffs.Hide (false);
		
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Enables the buttons the same way quick does, but has no used limit, leaves timeScale and
	/// destroyable as they are and does not show the background.
	/// </summary>
	void powerups () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn ("powerup");
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings44.ispressed = false;	
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings44.ispressed = false;
				Destroythings44.powering = true;
				Destroys44.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. It is the only handler here that sets
	/// ispressed to true.
	/// </summary>
	void backs () {
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn ("pause menu");
			Destroythings44.ispressed = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = false;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
			Destroythings44.ispressed = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = false;
		}
	}
	
	/// <summary>
	/// Spends one slow-motion charge. It sets timeScale to 1, a fifth of the usual 5, and sets slow
	/// so Update runs the countdown. For example, slownum 3 becomes 2 and used 0 becomes 1.
	/// </summary>
	void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings44.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings44.destroyable = true;
			slow = true;
			Destroythings44.powering = false;
			// pauseable stays false until slows5 sets it back at the end of the countdown.
			Destroys44.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1;
			Destroythings44.destroyable = true;
			slow = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		// Saved once after either branch under its own key, so the stored value matches the
		// decremented count.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Spends one freeze charge. Setting timeScale to 0.00001 nearly stops scaled time, and setting
	/// timing makes Update start timings. timings waits 0.0002 scaled seconds, which at this scale
	/// is 0.0002 / 0.00001 = 20 real seconds, before speed 5 returns.
	/// </summary>
	void timemachines () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings44.destroyable = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
			
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings44.destroyable = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
			
		}
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends one cheat charge and resumes at speed 5 with cheating set. Unlike the other two
	/// power-ups, it sets pauseable true at once. Nothing in this class times cheating out; it
	/// stays true until a scene-leaving handler clears it.
	/// </summary>
	void cheaters () {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings44.destroyable = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
			
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings44.destroyable = true;
			Destroythings44.powering = false;
			Destroys44.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Drives the slow-motion countdown as a chain of flags: slo1done through slo4done open each
	/// stage in turn. Each stage is started once (slowstep records the last one started) until
	/// slows5 clears slow and the four flags.
	/// </summary>
	void Update () {
		if (slow == true) {
			if (slowstep == 0) { slowstep = 1; StartCoroutine (slowss ()); }
			if (slo1done == true) {
				if (slowstep == 1) { slowstep = 2; StartCoroutine (slows2 ()); }
				if (slo2done == true) {
					if (slowstep == 2) { slowstep = 3; StartCoroutine (slows3 ()); }
					if (slo3done == true) {
						if (slowstep == 3) { slowstep = 4; StartCoroutine (slows4  ()); }
						if (slo4done == true) {
							if (slowstep == 4) { slowstep = 5; StartCoroutine (slows5 ()); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		// This starts a new timings coroutine every frame until one of them clears timing.
		if (timing == true) {
			// Started by name so that StopCoroutine("timings") in slowmotions can stop these
			// copies; a copy started from an IEnumerator reference would not be stopped by the
			// name.
			StartCoroutine ("timings");
		}
	}
	
	/// <summary>
	/// Started once by Update when slow is set; after about one second of game time slo1done
	/// becomes true and the next stage begins. Each later stage starts the same way.
	/// </summary>
	IEnumerator slowss () {
		// The destroy boxes stay swapped for the whole countdown.
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		// Reload44.land chooses between showing the next indicator and hiding all five. At
		// timeScale 1 the wait is one real second. land is read again after the wait, so if it
		// became true meanwhile, the second block also runs and the stage takes two seconds.
		if (Reload44.land == false) {
			SlowIndicator5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		if (Reload44.land == true) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (true);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Hides indicator 5 and shows 4, or hides all five when land is true, then sets slo2done after
	/// one second.
	/// </summary>
	IEnumerator slows2 () {
		if (Reload44.land == false) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		if (Reload44.land == true) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}	
		
	}
	
	/// <summary>
	/// Moves the marker from 4 to 3, or hides all five, then sets slo3done.
	/// </summary>
	IEnumerator slows3 () {
		if (Reload44.land == false) {
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		if (Reload44.land == true) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}	
	}
	
	/// <summary>
	/// Moves the marker from 3 to 2, or hides all five, then sets slo4done.
	/// </summary>
	IEnumerator slows4 () {
		if (Reload44.land == false) {
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (false);	
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		if (Reload44.land == true) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (true);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}	
	}
	
	/// <summary>
	/// Final stage. It shows indicator 1 for one second, then ends slow motion: swaps the boxes
	/// back, clears slow and the four flags, allows pausing and returns timeScale to 5. Because
	/// slow is now false, Update resets slowstep to 0 on the next frame, ready for another use.
	/// </summary>
	IEnumerator slows5 () {
		if (Reload44.land == false) {
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowIndicator1.Hide (true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys44.pauseable = true;
			Time.timeScale = 5;
			// land is checked again after the wait. If it became true, the boxes go back to the
			// slow-motion layout and the reset repeats after another 0.1 seconds.
			if (Reload44.land == true) {
				edestroybox.Hide (false);
        		odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowIndicator5.Hide (true);
				SlowIndicator4.Hide (true);
				SlowIndicator3.Hide (true);
				SlowIndicator2.Hide (true);
				SlowIndicator1.Hide (true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys44.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// This block also runs after the first one if land turned true during it, so in that case
		// the reset happens once more after a further second.
		if (Reload44.land == true) {
			yield return new WaitForSeconds (1);
			SlowIndicator5.Hide (true);
			SlowIndicator4.Hide (true);
			SlowIndicator3.Hide (true);
			SlowIndicator2.Hide (true);
			SlowIndicator1.Hide (true);
			edestroybox.Hide (false);
        	odestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys44.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends a freeze by restoring speed 5, zeroing destroyenough, allowing pausing and clearing
	/// timing. With destroyenough at 2 this happens at once; the first block then leaves
	/// destroyenough at 0, so the second test passes too and the same reset repeats after the wait.
	/// </summary>
	IEnumerator timings () {
		if (Destroythings44.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings44.destroyenough = 0;
			Destroys44.pauseable = true;
			timing = false;
		}
		if (Destroythings44.destroyenough != 2) {
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings44.destroyenough = 0;
			Destroys44.pauseable = true;
			timing = false;
		}
	}
	
	/// <summary>
	/// slow is static and survives a scene load, so it is cleared here, before Update can start a
	/// countdown. When displaythegoal is set, the background and the goals panel open before play.
	/// </summary>
	void Start () {
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goals panel and background, clears displaythegoal so a replay skips the panel,
	/// sets rockon and clears Destroythings44.doit. powering is cleared before the branches, so it
	/// happens either way.
	/// </summary>
	void ConfirmGoal () {
		AdMobAndroid.hideBanner (false);
		Destroythings44.powering = false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings44.doit = false;
		}
		
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings44.doit = false;
		}
	}
	
	/// <summary>
	/// Brings in the goal panel from the pause menu; backgoal returns to the pause menu from it.
	/// </summary>
	void OpenGoal () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("primary goal");
		}
	}
	
	void backgoal () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
		}
	}
	void backoption () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
		}
	}
	/// <summary>
	/// Opens the options panel. For sound and for music, it hides whichever of the on and off
	/// buttons does not match the current setting. It never unhides a button, so the visible one
	/// depends on what the turn-on and turn-off handlers last left shown.
	/// </summary>
	void optionss () {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("options");
			audio.PlayOneShot(click);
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
	/// Enables each power-up button directly from whether its count is above zero, the same result
	/// as the eight branches in powerups. Unlike powerups, it leaves ispressed, powering and
	/// pauseable unchanged.
	/// </summary>
	void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("powerup");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
		}
	}
}
