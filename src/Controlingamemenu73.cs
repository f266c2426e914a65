/*
 * Drives the pause, power-up, options and goal panels for one level, and runs its three power-ups.
 * Button handlers switch panels through panel, set Time.timeScale, and write static flags on
 * Destroythings73, Destroys73 and Reload73 that those classes read. Leaving the level through
 * levelselect, menu, playagain or nextlevel resets those flags before loading a scene. Speed 5 is
 * the normal running rate here: slow motion drops it to 1 and the freeze to 0.00001, and each way
 * out of them restores 5. Update polls the static slow and timing flags every frame and starts the
 * countdown coroutines by name, which chain through the slo done flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Controlingamemenu73 : MonoBehaviour {
	/// <summary>
	/// Each on/off pair shows one button at a time; the toggle methods and optionss hide the other
	/// one.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Each is enabled only while its matching count in numbers is above zero, as set by quick,
	/// powerups and powerupss.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These are static, so they outlive a scene load. Start clears slow, and Update reads slow and
	/// timing every frame to drive the countdowns.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// These are the five countdown icons. The slow-motion stages show 5, 4, 3, 2 and then 1, one
	/// per stage.
	/// </summary>
	public UIButton SlowStepIcon1;
	public UIButton SlowStepIcon2;
	public UIButton SlowStepIcon3;
	public UIButton SlowStepIcon4;
	public UIButton SlowStepIcon5;
	/// <summary>
	/// odestroybox is shown outside slow motion and edestroybox during it; slowss swaps them in and
	/// slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each is set by a countdown stage after its one-second wait. Update starts the next stage
	/// only once the previous flag is true, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Counts the power-ups spent in the current play. Each power-up adds one and every way out of
	/// the level sets it back to 0, so quick opens the panel only while fewer than two have been
	/// used.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// displaythegoal makes Start open the goals panel on load. oks clears it; levelselect, menu
	/// and nextlevel set it again but playagain does not, so a replay skips the goals.
	/// </summary>
	public static bool rockon;
	public static bool displaythegoal;
	/// <summary>
	/// Switches screens by name through BringIn and closes the current one through Dismiss.
	/// </summary>
	public UIPanelManager panel;
    /// <summary>
    /// Pauses play and opens the power-up panel, unless two power-ups have already been used this
    /// play, in which case nothing happens. The eight branches cover every zero or above-zero mix
    /// of the three counts. Each enables a button exactly when its count is above zero, and all set
    /// the same three flags. A count below zero matches no branch, which leaves the buttons and
    /// flags as they were.
    /// </summary>
    public virtual void quick() {
		if (used < 2) {
			// Destroying stays off while the panel is open; resumes or any power-up turns it back
			// on.
			Destroythings73.destroyable = false;
			// Speed 0 stops scaled time, so nothing moves while the player chooses.
			Time.timeScale = 0f;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
			
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
		}
	}
	/// <summary>
	/// Clears the level's shared static state before loading scene 126, so it does not carry into
	/// the next visit. displaythegoal and doit are set so the goals show again next time. The two
	/// branches differ only in the click; exactly one runs, since nothing in the first changes
	/// soundon.
	/// </summary>
	public virtual void levelselect() {
		if (gamesoundmanager.soundon == true) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Destroythings73.doit = true;
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Application.LoadLevel(126);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Destroythings73.doit = true;
			Application.LoadLevel(126);
		}
	}
	/// <summary>
	/// Makes the same resets as levelselect, then loads scene 135.
	/// </summary>
	public virtual void menu() {
		if (gamesoundmanager.soundon == true) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Destroythings73.doit = true;
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Application.LoadLevel (135);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Destroythings73.doit = true;
			Application.LoadLevel(135);
		}
	}
	/// <summary>
	/// Reloads scene 73 with the usual resets but leaves displaythegoal alone, so once oks has
	/// cleared it, Start does not reopen the goals panel. Speed is set back to 5 because quick, the
	/// freeze or slow motion may have changed it.
	/// </summary>
	public virtual void playagain() {
		Destroythings73.powering = false;
		AdMobAndroid.hideBanner (false);
		if (gamesoundmanager.soundon == true) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Application.LoadLevel(73);
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			Application.LoadLevel (73);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Loads scene 74 after the usual resets. It also sets that level's static menu flags,
	/// displaythegoal true and rockon false, so the goals panel opens on arrival.
	/// </summary>
	public virtual void nextlevel() {
		if (gamesoundmanager.soundon == true) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Controlingamemenu74.displaythegoal = true;
			Controlingamemenu74.rockon = false;
			Destroythings73.doit = true;
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Application.LoadLevel (74);
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings73.ispressed = false;
			Destroys73.pauseable = true;
			Reload73.land = false;
			cheating = false;
			Destroythings73.destroynum = 0;
			used = 0;
			Reload73.actives = false;
			displaythegoal = true;
			Controlingamemenu74.displaythegoal = true;
			Controlingamemenu74.rockon = false;
			Destroythings73.doit = true;
			Application.LoadLevel (74);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Closes the current panel and undoes what quick, powerups and backs set. Speed returns to 5,
	/// destroying and pausing are allowed again, and powering and ispressed are cleared.
	/// </summary>
	public virtual void resumes() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Time.timeScale = 5f;
			Destroythings73.ispressed = false;
			Destroythings73.powering = false;
			Destroys73.pauseable = true;
			Destroythings73.destroyable = true;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5f;
			Destroythings73.ispressed = false;
			Destroythings73.powering = false;
			Destroys73.pauseable = true;
			Destroythings73.destroyable = true;
		}
	}
	/// <summary>
	/// Shows the music-on button, hides the music-off one and sets the shared musicon flag; only
	/// the click depends on soundon.
	/// </summary>
	public virtual void turnonmusic() {
		if (gamesoundmanager.soundon == true) {
			this.GetComponent<AudioSource> ().PlayOneShot (click);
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
	public virtual void turnoffmusic() {
		if (gamesoundmanager.soundon == true) {
			this.GetComponent<AudioSource> ().PlayOneShot (click);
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
	/// The click plays before soundon becomes true, so it sounds even though sound was off.
	/// turnoffsound plays none.
	/// </summary>
	public virtual void turnonsound() {
		this.GetComponent<AudioSource> ().PlayOneShot (click);
		soundons.Hide (false);
		soundoffs.Hide (true);
		gamesoundmanager.soundon = true;
	}
	public virtual void turnoffsound() {
		soundons.Hide (true);
		soundoffs.Hide (false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Opens the power-up panel and enables the buttons from the counts as quick does. It has no
	/// two-use limit and does not change the time scale, destroyable or the background.
	/// </summary>
	public virtual void powerups() {
		if (gamesoundmanager.soundon == true) {
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			panel.BringIn ("powerup");

			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = true;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;	
				timemachine.controlIsEnabled = false;
				Destroythings73.ispressed = false;
				Destroythings73.powering = true;
				Destroys73.pauseable = false;
				
			}
		}
	}
	/// <summary>
	/// Returns to the pause menu. This is the only place in the class that sets ispressed to true.
	/// </summary>
	public virtual void backs() {
		if (gamesoundmanager.soundon == true) {
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			panel.BringIn ("pause menu");
			Destroythings73.ispressed = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
			Destroythings73.ispressed = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
		}
	}
	/// <summary>
	/// Starts slow motion at speed 1, a fifth of the normal 5, and sets slow so Update runs the
	/// countdown. The countdown restores 5 after about five seconds. Pausing stays off until slows5
	/// allows it again, and the count is saved after either branch.
	/// </summary>
	public virtual void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// timings reads this, so the next freeze starts counting from 0.
		Destroythings73.destroyenough = 0;
		// Copies of slows5 still waiting from the last slow motion would end this one at once.
		StopCoroutine ("slows5");
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Time.timeScale = 1f;
			Destroythings73.destroyable = true;
			slow = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
			// Relies on the button having been enabled only while slownum was above zero.
			numbers.slownum --;
			used ++;
			
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1f;
			Destroythings73.destroyable = true;
			slow = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
			numbers.slownum --;
			used ++;
			
		}
		EasySave.saveInt( numbers.slownum, "calnenor/other/slowmo.tion" );
	}
	/// <summary>
	/// Freezes play at speed 0.00001 and sets timing, so Update starts timings, which restores
	/// speed 5. For example, timings waits 0.0002 scaled seconds, and at 0.00001 that is 0.0002 /
	/// 0.00001 = 20 real seconds, unless destroyenough reaches 2 first.
	/// </summary>
	public virtual void timemachines() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings73.destroyable = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
			numbers.timenum --;
			used ++;
			
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings73.destroyable = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = false;
			numbers.timenum --;
			used ++;
			
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	/// <summary>
	/// Keeps the normal speed 5 and leaves pausing on. Besides spending a count, it only sets the
	/// static cheating flag, which every way out of the level clears.
	/// </summary>
	public virtual void cheaters() {
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings73.destroyable = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = true;
			
			numbers.cheatnum --;
			used ++;
			
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings73.destroyable = true;
			Destroythings73.powering = false;
			Destroys73.pauseable = true;
			
			numbers.cheatnum --;
			used ++;
			
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

    /// <summary>
    /// While slow is true, every frame starts another copy of slowss. Once a stage's done flag is
    /// set, each later stage also starts every frame, so stages follow about a second apart in
    /// scaled time. Example: slow is set at 0s, slo1done at about 1s, slo2done at 2s, slo3done at
    /// 3s and slo4done at 4s, and the first slows5 copy ends the run at about 5s. While timing is
    /// true, a copy of timings also starts every frame.
    /// </summary>
    public virtual void Update() {
		if (slow == true) {
			StartCoroutine ("slowss");
			if (slo1done == true) {
				StartCoroutine ("slows2");
				if (slo2done == true) {
					StartCoroutine ("slows3");
					if (slo3done == true) {
						StartCoroutine ("slows4");
						if (slo4done == true) {
							StartCoroutine ("slows5");
						}
					}
				}
			}
		}
		if (timing == true) {
			StartCoroutine ("timings");
		}
	}
	/// <summary>
	/// First stage: it swaps in edestroybox and shows icon 5, or hides every icon when
	/// Reload73.land is true. It then waits one second and sets slo1done.
	/// </summary>
	public virtual IEnumerator slowss() {
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if (Reload73.land == false) {
			SlowStepIcon5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		// This is checked after the first branch's wait. If land turned true during that wait, the
		// same copy also hides every icon and waits one more second before setting the flag again.
		// The later stages behave the same way.
		if (Reload73.land == true) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
	}
	/// <summary>
	/// Second stage: moves the shown icon from 5 to 4, then sets slo2done a second later.
	/// </summary>
	public virtual IEnumerator slows2() {
		if (Reload73.land == false) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		if (Reload73.land == true) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
	}
	/// <summary>
	/// Third stage: moves the icon from 4 to 3.
	/// </summary>
	public virtual IEnumerator slows3() {
		if (Reload73.land == false) {
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		if (Reload73.land == true) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
	}
	/// <summary>
	/// Fourth stage: moves the icon from 3 to 2, and its flag lets Update start slows5.
	/// </summary>
	public virtual IEnumerator slows4() {
		if (Reload73.land == false) {
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		if (Reload73.land == true) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
	}
	/// <summary>
	/// Last stage: shows icon 1 for a second, then ends slow motion. It hides the icon, swaps
	/// odestroybox back in and clears slow and all four stage flags. It then stops the earlier
	/// stages' pending copies and restores speed 5 with pausing allowed.
	/// </summary>
	public virtual IEnumerator slows5() {
		if (Reload73.land == false) {
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowStepIcon1.Hide(true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			// Copies of earlier stages that are still waiting would otherwise set their done flags
			// again after the reset above.
			StopCoroutine ("slowss");
			StopCoroutine ("slows2");
			StopCoroutine ("slows3");
			StopCoroutine ("slows4");
			Destroys73.pauseable = true;
			Time.timeScale = 5f;
			// Checked after the wait, so it catches land turning true during the last second. It
			// then shows edestroybox again and repeats the reset 0.1 seconds later.
			if (Reload73.land == true) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowStepIcon5.Hide (true);
				SlowStepIcon4.Hide (true);
				SlowStepIcon3.Hide (true);
				SlowStepIcon2.Hide (true);
				SlowStepIcon1.Hide (true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys73.pauseable = true;
				Time.timeScale = 5f;
			}

		}
		// Also reached after the first branch if land is true by then, so that path resets once
		// more after another second. This path ends with edestroybox shown, not odestroybox.
		if (Reload73.land == true) {
			yield return new WaitForSeconds (1);
			SlowStepIcon5.Hide (true);
			SlowStepIcon4.Hide (true);
			SlowStepIcon3.Hide (true);
			SlowStepIcon2.Hide (true);
			SlowStepIcon1.Hide (true);
				edestroybox.Hide (false);
				odestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			StopCoroutine ("slowss");
			StopCoroutine ("slows2");
			StopCoroutine ("slows3");
			StopCoroutine ("slows4");
			Destroys73.pauseable = true;
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Once destroyenough equals 2, restores speed 5 at once; otherwise it waits 0.0002 scaled
	/// seconds first. The first branch sets destroyenough to 0, so the second check then also
	/// passes. The same copy then resets again after 0.0002 scaled seconds, which at speed 5 is
	/// 0.0002 / 5 = 0.00004 real seconds.
	/// </summary>
	public virtual IEnumerator timings() {
		if (Destroythings73.destroyenough == 2) {
			Time.timeScale = 5f;
			Destroythings73.destroyenough = 0;
			Destroys73.pauseable = true;
			timing = false;

		}
		if (Destroythings73.destroyenough != 2) {
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings73.destroyenough = 0;
			Destroys73.pauseable = true;
			timing = false;
		}
	}
	/// <summary>
	/// slow is static and survives a scene load, so it is cleared here to keep Update from starting
	/// a countdown in the new scene. The goals panel opens only when displaythegoal is set.
	/// </summary>
	public virtual void Start() {
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so a reload through playagain skips it. It
	/// also sets rockon and clears doit. powering is cleared whatever the sound setting.
	/// </summary>
	public virtual void oks() {
		AdMobAndroid.hideBanner(false);

	Destroythings73.powering = false;
		if (gamesoundmanager.soundon == true) {
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings73.doit = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings73.doit = false;
		}
	}
	/// <summary>
	/// goal, backgoal and backoption only switch panels by name, with a click when sound is on.
	/// </summary>
	public virtual void goal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goal");
			this.GetComponent<AudioSource> ().PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goal");
		}
	}
	public virtual void backgoal() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			this.GetComponent<AudioSource> ().PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	public virtual void backoption() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	/// <summary>
	/// Opens the options panel and hides the button that does not match each current setting. For
	/// example, with sound on and music off it hides soundoffs and musicons. It only hides buttons;
	/// the toggle methods show them again.
	/// </summary>
	public virtual void optionss() {
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("options");
			this.GetComponent<AudioSource> ().PlayOneShot (click);
			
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
			panel.BringIn("options");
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
	/// Opens the power-up panel with each button enabled exactly when its count is above zero, the
	/// same result as quick's eight branches, and a count below zero disables its button here.
	/// ispressed, powering and pauseable are left unchanged.
	/// </summary>
	public virtual void powerupss() {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("powerup");
			this.GetComponent<AudioSource> ().PlayOneShot (click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
		}
	}
    public virtual void Main() {
	}
}
