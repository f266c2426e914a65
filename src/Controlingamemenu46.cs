/*
 * Drives the in-game menus of one level: the pause menu, options, the goal panel and a power-up
 * panel whose three power-ups change Time.timeScale. Button handlers switch panels through the
 * UIPanelManager, then set static flags on Destroythings46, Destroys46 and Reload46 and change the
 * power-up counts held in numbers. Speed 5 is the running speed throughout; quick pauses at 0,
 * slow motion runs at 1 and the freeze at 0.00001. Choosing slow motion or the freeze sets the
 * static slow or timing flag, and Update turns that flag into coroutines that later restore speed
 * 5 and clear it. Static fields outlive scene loads, so the handlers that load a scene reset them
 * before calling Application.LoadLevel.
 */
using UnityEngine;  
using System.Collections;

public class Controlingamemenu46 : MonoBehaviour {
	/// <summary>
	/// Paired on and off buttons: the handlers below show one of each pair and hide the other to
	/// match gamemusicmanager.musicon and gamesoundmanager.soundon.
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
	/// Set by slowmotions and read by Update, which starts the countdown coroutines while it is
	/// true; cleared by slows5 and by Start.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines and cleared by timings and slowmotions; while it is true, Update keeps
	/// the timings coroutine running.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown icons for slow motion: the coroutines show icon 5, then 4, 3, 2 and 1, one per
	/// second.
	/// </summary>
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back unless Reload46.land is set.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set when its countdown step's one-second wait ends, which lets Update start the
	/// next step; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Counts the power-ups used this round. Each of the three power-up handlers adds one, and
	/// quick opens the panel only while the count is below 2. The handlers that load a scene reset
	/// it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	public static bool displaythegoal;
	public UIPanelManager panel;
	/// <summary>
	/// Records which slow-motion coroutine has been started, from 0 for none up to 5. Update
	/// advances it before each StartCoroutine, so each step starts only once even though Update
	/// runs every frame.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// True once timings has been started for the current freeze; timings clears it when the freeze
	/// ends.
	/// </summary>
	private bool timingstarted;
	
	
	/// <summary>
	/// Opens the power-up panel with the game stopped, but only while fewer than two power-ups have
	/// been used. A timeScale of 0 freezes scaled time until a power-up or resumes sets a new
	/// speed. The eight blocks cover each mix of zero and above-zero counts, so each button ends up
	/// enabled just when its count is above zero. For example, slownum 0, timenum 3 and cheatnum 1
	/// match the second block, which disables only slowmotion.
	/// </summary>
	public void quick () {
		if (used < 2) {
			Destroythings46.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}

			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;


			}


			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			

		
		
		}


		
		
	} 
	

	
	/// <summary>
	/// Leaves for the scene at build index 125. Both branches reset the same static state, and the
	/// first one also plays the click. Static fields live for the whole run, so without this reset
	/// values such as used and cheating would carry into the next load of this level. Setting
	/// displaythegoal makes Start show the goal panel when the level loads again.
	/// </summary>
	public void levelselect () {
		if (gamesoundmanager.soundon) {
			
			
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Destroythings46.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (125);
			
		}
		
		if (!gamesoundmanager.soundon) {
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Destroythings46.doit = true;
			Application.LoadLevel (125);
			
		}
		
		
	}  
	
	
	/// <summary>
	/// Does the same reset as levelselect, then loads the scene at build index 135.
	/// </summary>
	public void GoToMainMenu () {
		
		if (gamesoundmanager.soundon) {
			
			
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Destroythings46.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (135);
			
		}
		
		if (!gamesoundmanager.soundon) {
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Destroythings46.doit = true;
			Application.LoadLevel (135);
			
		}
		
		
	}   
	
	
	/// <summary>
	/// Reloads this level at build index 46 with the same reset but leaves displaythegoal
	/// unchanged. Once ConfirmGoal has cleared that flag, Start in the reloaded scene skips the
	/// goal panel.
	/// </summary>
	public void playagain () {
		Destroythings46.powering = false;
		AdMobAndroid.hideBanner (false);
		if (gamesoundmanager.soundon) {
			
			
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			audio.PlayOneShot (click);
			Application.LoadLevel (46);
			// Time.timeScale is global and survives the load, so any 0 set by quick is replaced
			// with the running speed of 5.
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon) {
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			Application.LoadLevel (46);
			Time.timeScale = 5;
		}
		
		
	}   
	
	
	/// <summary>
	/// Loads build index 47 and also sets Controlingamemenu47's static goal flags, so that scene
	/// starts with displaythegoal true and rockon false.
	/// </summary>
	public void nextlevel () {
		
		if (gamesoundmanager.soundon) {
			
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Controlingamemenu47.displaythegoal = true;
			Controlingamemenu47.rockon = false;
			Destroythings46.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (47);
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon) {
			
			Destroythings46.ispressed = false;
			Destroys46.pauseable = true;
			Reload46.land = false;
			cheating = false;
			Destroythings46.destroynum = 0;
			used = 0;
			Reload46.actives = false;
			displaythegoal = true;
			Controlingamemenu47.displaythegoal = true;
			Controlingamemenu47.rockon = false;
			Destroythings46.doit = true;
			Application.LoadLevel (47);
			Time.timeScale = 5;
		}
		
		
		
	}     
	
	
	/// <summary>
	/// Closes the open panel and restarts play at speed 5, undoing quick: destroyable, which quick
	/// cleared, is set again and powering is cleared.
	/// </summary>
	public void resumes () {
		
		if (gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			Destroythings46.ispressed = false;
			Destroythings46.powering = false;
			Destroys46.pauseable = true;
			Destroythings46.destroyable = true;
		}
		
		
		
		if (!gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings46.ispressed = false;
			Destroythings46.powering = false;
			Destroys46.pauseable = true;
			Destroythings46.destroyable = true;
		}
		
		
		
	}   
	
	
	/// <summary>
	/// Shows the music-on button, hides the off button and sets the shared musicon flag; the click
	/// plays only when sound effects are on.
	/// </summary>
	public void turnonmusic () {
		
		
		if (gamesoundmanager.soundon) {
			
			audio.PlayOneShot (click);
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
			
		}
		
		
		if (!gamesoundmanager.soundon) {
			
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
			
		}
		
		
		
	}   
	
	
	public void turnoffmusic () {
		
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
			
		}
		
		
		if (!gamesoundmanager.soundon) {
			
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
			
		}
		
		
		
	}   
	
	
	/// <summary>
	/// Plays the click without checking soundon, because sound is being turned on; turnoffsound
	/// plays no click.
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
	/// Uses the same button-enabling blocks as quick, but without its used limit, without stopping
	/// time and without showing the background or clearing destroyable.
	/// </summary>
	public void powerups () {
		
		
		
		
		if (gamesoundmanager.soundon) {
			
			audio.PlayOneShot (click);
			panel.BringIn ("powerup");
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
		}
		
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("powerup");
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings46.ispressed = false;
				Destroythings46.powering = true;
				Destroys46.pauseable = false;
				
				
			}
			

		}
		
		
		
		
	}     
	
	
	/// <summary>
	/// Returns to the pause menu; this handler sets ispressed to true, while the power-up openers
	/// set it to false.
	/// </summary>
	public void backs () {
		
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.BringIn ("pause menu");
			Destroythings46.ispressed = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
		}
		
		
		
		
		if (!gamesoundmanager.soundon) {
			
			panel.BringIn ("pause menu");
			Destroythings46.ispressed = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
		}
		
	}    
	
	
	/// <summary>
	/// Spends one slow-motion charge: it closes the panel, runs the game at speed 1, a fifth of the
	/// normal 5, and sets slow. Update turns slow into a five-second countdown that ends in slows5.
	/// pauseable stays false until slows5 sets it again.
	/// </summary>
	public void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared along with timing, matching what timings does when a freeze ends.
		Destroythings46.destroyenough = 0;
		
		if (gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 1;
			Destroythings46.destroyable = true;
			slow = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		
		
		
		
		
		if (!gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1;
			Destroythings46.destroyable = true;
			slow = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
			
			
		}
		// Saves the new count under its key; this runs after either branch.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}    
	
	
	/// <summary>
	/// Spends one freeze charge: speed drops to 0.00001 and timing is set, which makes Update start
	/// timings. That coroutine waits 0.0002 scaled seconds, which is 0.0002 / 0.00001 = 20 real
	/// seconds, unless Destroythings46.destroyenough reaches 2 first.
	/// </summary>
	public void timemachines () {
		
		if (gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings46.destroyable = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
			
		}
		
		
		
		if (!gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings46.destroyable = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
			
		}
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}    
	
	
	/// <summary>
	/// Spends one cheater charge: play resumes at speed 5 with cheating set. Unlike the other two
	/// power-ups, pauseable goes back to true at once, as no coroutine here restores it later.
	/// </summary>
	public void cheaters () {
		
		if (gamesoundmanager.soundon) {
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings46.destroyable = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
			
		}
		
		
		
		
		if (!gamesoundmanager.soundon) {
			
			
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings46.destroyable = true;
			Destroythings46.powering = false;
			Destroys46.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
			
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
		
	} 	 
	
	

	/// <summary>
	/// Runs the slow-motion chain one step at a time: each coroutine sets its done flag after a
	/// one-second wait, and a later frame's check starts the next coroutine. At speed 1 each
	/// WaitForSeconds lasts one real second, so the icons count from 5 to 1 over about five
	/// seconds. Coroutines are started by name so that StopCoroutine with the same name can end
	/// them.
	/// </summary>
	public void Update () {
		
		if (slow) {
			if (slowstep == 0) {
				slowstep = 1;
				StartCoroutine ("slowss");
			}
			
			
			if (slo1done) {
				if (slowstep == 1) {
					slowstep = 2;
					StartCoroutine ("slows2");
				}
				
				if (slo2done) {
					
					if (slowstep == 2) {
						slowstep = 3;
						StartCoroutine ("slows3");
					}
					
					if (slo3done) {
						if (slowstep == 3) {
							slowstep = 4;
							StartCoroutine ("slows4");
						}
					

						if (slo4done && slowstep == 4) {
							slowstep = 5;
							StartCoroutine ("slows5");
						}
						
					}		
				}
			}
		}
		if (timing) {
			// Starts timings on the first frame of a freeze and restarts it whenever destroyenough
			// reaches 2. The restart stops the pending wait, and the new run takes its first
			// branch and ends the freeze without waiting.
			if (!timingstarted || Destroythings46.destroyenough == 2) {
				StopCoroutine ("timings");
				timingstarted = true;
				StartCoroutine ("timings");
			}
		}
	}
	
	

	/// <summary>
	/// First step: swaps the destroy boxes, then shows SlowIcon5, or hides every icon if
	/// Reload46.land is set, and sets slo1done after one second. The two checks are separate ifs,
	/// so if land turns true during the first wait, the second block also runs and adds another
	/// second.
	/// </summary>
	public IEnumerator slowss () {
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if (!Reload46.land ) {
			SlowIcon5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		
		if (Reload46.land) {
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
	/// Moves the countdown from icon 5 to icon 4, or hides every icon when land is set; slows3 and
	/// slows4 follow the same pattern for icons 3 and 2.
	/// </summary>
	public IEnumerator slows2 () {
		if (!Reload46.land ) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		
		
		if (Reload46.land) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		
	}
	
	

	public IEnumerator slows3 () {
		if (!Reload46.land ) {
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		
		
		if (Reload46.land) {
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
	}
	
	

	public IEnumerator slows4 () {
		if (!Reload46.land ) {
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		
		
		if (Reload46.land) {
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
	/// Last step: shows SlowIcon1 for one second, then undoes slowss's box swap. It clears slow,
	/// slowstep and the four done flags so that Update stops and a later slow motion starts again
	/// from step 0. It also restores speed 5 and pauseable.
	/// </summary>
	public IEnumerator slows5 () {
		
		
		if (!Reload46.land ) {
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
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys46.pauseable = true;
			Time.timeScale = 5;
			// land is read again after the wait; if it is now true, the boxes go back to the
			// slowss arrangement and the icons are hidden after a further 0.1 seconds, with the
			// same resets.
			if (Reload46.land) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowIcon5.Hide (true);
				SlowIcon4.Hide (true);
				SlowIcon3.Hide (true);
				SlowIcon2.Hide (true);
				SlowIcon1.Hide (true);
				slow = false;
				slowstep = 0;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys46.pauseable = true;
				Time.timeScale = 5;
			}	
			
			
		}
		
		// Runs when land is true at this point: it waits one second, hides every icon, leaves
		// edestroybox shown and applies the same resets.
		if (Reload46.land) {
			yield return new WaitForSeconds (1);
			SlowIcon5.Hide (true);
			SlowIcon4.Hide (true);
			SlowIcon3.Hide (true);
			SlowIcon2.Hide (true);
			SlowIcon1.Hide (true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys46.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	
	/// <summary>
	/// Ends a freeze. If destroyenough is already 2, it restores speed 5 at once without yielding;
	/// otherwise it waits 0.0002 scaled seconds, about 20 real seconds at speed 0.00001, and then
	/// does the same. Clearing timingstarted lets the next freeze start the coroutine again.
	/// </summary>
	public IEnumerator timings () {
		if (Destroythings46.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings46.destroyenough = 0;
			Destroys46.pauseable = true;
			timing = false;
			timingstarted = false;
		}
		else {
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings46.destroyenough = 0;
			Destroys46.pauseable = true;
			timing = false;
			timingstarted = false;
		}
	}
	
	
	// Use this for initialization
	public void Start () {
		// slow is static and would survive a scene load, so it is cleared here; the goal panel
		// opens only when displaythegoal is true, which the handlers that load a scene, other than
		// playagain, ensure.
		slow = false;
		if (displaythegoal) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
			
			
			
		}
	} 
	

	/// <summary>
	/// Closes the goal panel and clears displaythegoal so that a playagain reload skips the panel;
	/// it also sets rockon and clears doit.
	/// </summary>
	public void ConfirmGoal () {
		AdMobAndroid.hideBanner (false);
		Destroythings46.powering = false;
		if (gamesoundmanager.soundon) {
			
			audio.PlayOneShot (click);
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings46.doit = false;
			
		}
		
		if (!gamesoundmanager.soundon) {
			
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings46.doit = false;
			
		}
	}      
	
	
	/// <summary>
	/// Opens the panel named "primary goal"; backgoal and backoption both return to "pause menu".
	/// </summary>
	public void OpenGoal () {
		
		if (gamesoundmanager.soundon) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot (click);
		}
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("primary goal");
		
	}     
	
	
	public void backgoal () {
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("pause menu");
		
	}     
	
	
	public void backoption () {
		
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
			
			
		}
		
		
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("pause menu");
		
		
		
	}    
	
	
	/// <summary>
	/// Opens the options panel and hides the button for each state that is not current. For
	/// example, sound on with music off hides soundoffs and musicons, leaving soundons and
	/// musicoffs as they were. It only hides buttons, so which buttons show also depends on the
	/// turn-on and turn-off handlers having shown them.
	/// </summary>
	public void optionss () {
		
		if (gamesoundmanager.soundon) {
			
			panel.BringIn ("options");
			audio.PlayOneShot (click);
			
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			
			
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
			
		}
		
		
		if (!gamesoundmanager.soundon) {
			
			panel.BringIn ("options");
			
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			
			
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
			
		}  
		
		
		
	}    
	
	
	/// <summary>
	/// Enables each power-up button just when its count is above zero, the same result as the
	/// blocks in quick and powerups. Unlike those, it changes no static flags and no time scale
	/// before opening the power-up panel.
	/// </summary>
	public void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		
		if (gamesoundmanager.soundon) {
			
			panel.BringIn ("powerup");
			audio.PlayOneShot (click);
			
			
		}
		
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("powerup");
		
		
	}    
	
}
