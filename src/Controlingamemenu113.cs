/*
 * Runs one level's in-game menu: it switches the pause, power-up, options and goal panels, toggles
 * sound and music, loads other scenes, and applies three consumable power-ups. It coordinates with
 * gameplay only through static flags on Destroythings113, Destroys113 and Reload113, and the
 * navigation methods reset them before each load because statics survive scene changes. Slow
 * motion sets timeScale to 1 and lets Update chain five one-second icon coroutines before
 * restoring speed 5. Freeze drops timeScale near zero until timings restores it. Cheat sets speed
 * 5 directly. Each power-up decrements its count in numbers, saves it with EasySave and bumps
 * used, which quick checks.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Controlingamemenu113 : MonoBehaviour {
	public UIButton  musicons;
	public UIButton  musicoffs;
	public UIButton  soundons;
	public UIButton  soundoffs;
	public AudioClip  click;
	public UIButton  cheater;
	public UIButton  slowmotion;
	public UIButton  timemachine;
	/// <summary>
	/// Set by slowmotions. While true, Update advances the icon countdown. slows5 clears it at the
	/// end of the countdown, and Start clears it when the level loads.
	/// </summary>
	public static  bool slow  =  false;
	/// <summary>
	/// Set by timemachines. While true, Update starts timings, and timings clears it once it
	/// restores the speed.
	/// </summary>
	public static  bool timing  =  false;
	/// <summary>
	/// Set by cheaters. Every scene-loading method here clears it, so it does not carry into the
	/// next level.
	/// </summary>
	public static  bool cheating  =  false;
	/// <summary>
	/// The five countdown icons. slowss shows SlowIcon5 first and slows5 ends on SlowIcon1, so they
	/// count down from five to one.
	/// </summary>
	public UIButton  SlowIcon1;
	public UIButton  SlowIcon2;
	public UIButton  SlowIcon3;
	public UIButton  SlowIcon4;
	public UIButton  SlowIcon5;
	/// <summary>
	/// Swapped for the slow-motion run: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back when land is false.
	/// </summary>
	public UIButton  odestroybox;
	public UIButton  edestroybox;
	/// <summary>
	/// Each flag is set by its step coroutine after that step's one-second wait, and Update reads
	/// it to start the next step. slows5 resets all four so a later slow-motion run starts from
	/// step one.
	/// </summary>
	public bool slo1done  =  false;
	public bool slo2done  =  false;
	public bool slo3done  =  false;
	public bool slo4done  =  false;
	/// <summary>
	/// Records the last countdown step started (0 to 5), so each step coroutine is started once
	/// even though Update runs every frame. It returns to 0 whenever slow is false.
	/// </summary>
	private int slowstep  =  0;
	/// <summary>
	/// Counts power-ups used since the last scene-loading call reset it. quick opens the power-up
	/// panel only while it is below 2.
	/// </summary>
	public static  int used  =  0;
	public UIButton  ingamemenubackground;
	/// <summary>
	/// oks sets it when the goals panel is accepted. nextlevel clears the level-114 copy before
	/// loading that scene.
	/// </summary>
	public static  bool rockon  =  false;
	/// <summary>
	/// When true, Start opens the goals panel. oks clears it, and levelselect, menu and nextlevel
	/// set it again before loading.
	/// </summary>
	public static  bool displaythegoal  =  false;
	public UIPanelManager panel;
	/// <summary>
	/// Pauses play and opens the power-up panel, provided fewer than two power-ups have been used.
	/// Calling it at two or more does nothing.
	/// </summary>
	public virtual void quick  (){
		if (used < 2){
			Destroythings113.destroyable  =  false;	
			// A time scale of 0 also stalls any WaitForSeconds in this class's coroutines until a
			// later call raises it again.
			Time.timeScale  =  0; 
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);	
			// The eight blocks cover each combination of zero and positive counts, and each button
			// is enabled exactly when its count is above zero. For example, slownum 0, timenum 2,
			// cheatnum 1 matches the second block, so only slow motion is disabled. A negative
			// count matches no block, which leaves the buttons and flags as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;	
				// Every branch sets the same three shared flags. resumes, backs and the power-up
				// methods later set powering false again.
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;	
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed   =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
		}
		
	}
	 
	/// <summary>
	/// Both branches do the same reset and differ only in the click sound. The statics are cleared
	/// here because they would otherwise carry into the loaded scene.
	/// </summary>
	public virtual void levelselect  (){	
		if(gamesoundmanager.soundon == true){		
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			// Set again so the goals panel appears the next time this class starts in a level.
			displaythegoal  =  true;
			Destroythings113.doit  =  true;
			audio.PlayOneShot(click);
			// Loads the scene at build index 129.
			Application.LoadLevel(129);
		}
		if(gamesoundmanager.soundon == false){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			displaythegoal  =  true;
			Destroythings113.doit  =  true;
			Application.LoadLevel(129);
		}
	}	
		
	/// <summary>
	/// Performs the same reset as levelselect but loads build index 135.
	/// </summary>
	public virtual void menu  (){
		if(gamesoundmanager.soundon == true){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			displaythegoal  =  true;
			Destroythings113.doit  =  true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}	
		if(gamesoundmanager.soundon == false){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			displaythegoal  =  true;
			Destroythings113.doit  =  true;
			Application.LoadLevel(135);
		}	
	}
	
	/// <summary>
	/// Reloads build index 113. Unlike the other loads it leaves displaythegoal unchanged, so once
	/// oks has cleared it, the reloaded level's Start skips the goals panel.
	/// </summary>
	public virtual void playagain  (){
		Destroythings113.powering  =  false;
		AdMobAndroid.hideBanner(false);	
		if(gamesoundmanager.soundon == true){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			audio.PlayOneShot(click);
			Application.LoadLevel(113);
			// timeScale is global and is not reset by loading a scene, so setting it after
			// LoadLevel still undoes the 0 that quick may have set.
			Time.timeScale  =  5; 
		}	
		if(gamesoundmanager.soundon == false){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			Application.LoadLevel(113);
			Time.timeScale  =  5;
		}
	}
	
	/// <summary>
	/// Besides the usual reset, it primes level 114's menu statics so that scene's Start opens its
	/// goals panel.
	/// </summary>
	public virtual void nextlevel  (){
		if(gamesoundmanager.soundon == true){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			displaythegoal  =  true;
			Controlingamemenu114.displaythegoal  =  true;  
			Controlingamemenu114.rockon  =  false;  
			Destroythings113.doit  =  true;
			audio.PlayOneShot(click);
			Application.LoadLevel(114);
			Time.timeScale  =  5;    
		}
		if(gamesoundmanager.soundon == false){
			Destroythings113.ispressed   =  false;
			Destroys113.pauseable  =  true;
			Reload113.land  =  false;
			cheating  =  false;
			Destroythings113.destroynum   =  0;
			used  =  0;
			Reload113.actives  =  false;
			displaythegoal  =  true;
			Controlingamemenu114.displaythegoal  =  true;  
			Controlingamemenu114.rockon  =  false;  
			Destroythings113.doit  =  true;
			Application.LoadLevel(114);
			Time.timeScale  =  5;  
		}
	}
	
	/// <summary>
	/// Undoes quick: it hides the panel and background, restores speed 5, and lets gameplay pause
	/// and destroy again.
	/// </summary>
	public virtual void resumes  (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);		
			audio.PlayOneShot(click);
			Time.timeScale  =  5;   
			Destroythings113.ispressed  =  false;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  true;
			Destroythings113.destroyable  =  true;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);
			Time.timeScale  =  5;   
			Destroythings113.ispressed  =  false;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  true;
			Destroythings113.destroyable  =  true;
		}
	}
	
	/// <summary>
	/// Music can be switched with sound off, and the click plays only when sound is on.
	/// </summary>
	public virtual void turnonmusic  (){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon  =  true;
		}
		if(gamesoundmanager.soundon == false){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon  =  true;
		}
	}
	
	public virtual void turnoffmusic  (){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon  =  false;
		}
		if(gamesoundmanager.soundon == false){
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon  =  false;
		}
	}
	
	/// <summary>
	/// The click plays unconditionally here, because sound is being switched on.
	/// </summary>
	public virtual void turnonsound  (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon  =  true ;
	}
	
	/// <summary>
	/// No click here, because sound is being switched off.
	/// </summary>
	public virtual void turnoffsound  (){
		soundons.Hide(	true);
		soundoffs.Hide(false);	
		gamesoundmanager.soundon  =  false ;
	}
	
	/// <summary>
	/// Opens the power-up panel from the pause menu, with the same button enabling as quick. It
	/// does not check used, change timeScale or show the background.
	/// </summary>
	public virtual void powerups  (){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;	
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}	
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled  =  true;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  true;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  true;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled  =  false;
				slowmotion.controlIsEnabled  =  false;
				timemachine.controlIsEnabled  =  false;
				Destroythings113.ispressed  =  false;
				Destroythings113.powering  =  true;
				Destroys113.pauseable  =  false;
			}	
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu and marks the menu as pressed again.
	/// </summary>
	public virtual void backs  (){	
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");	
			Destroythings113.ispressed      =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");	
			Destroythings113.ispressed      =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
		}
	}
	
	/// <summary>
	/// Time scale 1 is slower than the speed 5 that resumes and the other power-ups restore.
	/// Update's countdown returns the speed to 5 after about five seconds.
	/// </summary>
	public virtual void slowmotions  (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings113.destroyenough = 0;
		if(gamesoundmanager.soundon == true){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);	
			audio.PlayOneShot(click);
			Time.timeScale  =  1;   
			Destroythings113.destroyable  =  true;
			slow  =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
			// Nothing here stops the count at zero. quick and powerups disable this button once
			// slownum is 0.
			numbers.slownum  =  numbers.slownum - 1;
			used  =  used + 1;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);	
			Time.timeScale  =  1;   
			Destroythings113.destroyable  =  true;
			slow  =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
			numbers.slownum  =  numbers.slownum - 1;
			used  =  used + 1;
		}
		// Saves the count after whichever branch ran, so it persists across sessions.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Freezes play almost completely and starts the timings watch through the timing flag.
	/// </summary>
	public virtual void timemachines  (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);
			audio.PlayOneShot(click);
			// At 0.00001, the 0.0002 scaled seconds that timings waits take about 20 real seconds
			// (0.0002 / 0.00001).
			Time.timeScale  =  0.00001f;
			timing  =  true;
			Destroythings113.destroyable  =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
			numbers.timenum  =  numbers.timenum - 1;
			used  =  used + 1;
		}
		
		if(gamesoundmanager.soundon == false){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);
			Time.timeScale  =  0.00001f;
			timing  =  true;
			Destroythings113.destroyable  =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  false;
			numbers.timenum  =  numbers.timenum - 1;
			used  =  used + 1;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	
	/// <summary>
	/// Spends a cheat, sets the cheating flag and resumes at normal speed straight away.
	/// </summary>
	public virtual void cheaters  (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);	
			audio.PlayOneShot(click);
			Time.timeScale  =  5;
			cheating  =  true;
			Destroythings113.destroyable  =  true;
			Destroythings113.powering  =  false;
			// Unlike slow motion and freeze, it leaves gameplay pausable immediately, because no
			// timed effect has to finish first.
			Destroys113.pauseable  =  true ;
			numbers.cheatnum  =  numbers.cheatnum - 1;
			used  =  used + 1;
		}
		
		if(gamesoundmanager.soundon == false){
			panel.Dismiss();
			ingamemenubackground.Hide(	true);
			Time.timeScale  =  5;
			cheating  =  true;
			Destroythings113.destroyable  =  true;
			Destroythings113.powering  =  false;
			Destroys113.pauseable  =  true ;
			numbers.cheatnum  =  numbers.cheatnum - 1;
			used  =  used + 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame while slow is set and starts each countdown step once, gated on the
	/// previous step's done flag. The five icons therefore advance in a chain instead of all at once.
	/// </summary>
	public virtual void Update () {
		// The slowstep checks let each coroutine start once, even though its done flag stays true
		// on every later frame. Setting slow false resets slowstep, so the next run begins again
		// at slowss.
		if (slow == true){	
			if (slowstep == 0){ slowstep = 1; StartCoroutine("slowss"); }	
			if (slo1done == true){
				if (slowstep == 1){ slowstep = 2; StartCoroutine("slows2"); }
				if (slo2done == true){
					if (slowstep == 2){ slowstep = 3; StartCoroutine("slows3"); }
					if (slo3done == true){
						if (slowstep == 3){ slowstep = 4; StartCoroutine("slows4"); }
						if (slo4done == true){
							if (slowstep == 4){ slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		} else { slowstep = 0; }
		// timings clears timing when it finishes, which stops Update from starting it.
		if (timing == true){
		StartCoroutine("timings");
		}
	}
	
	
	/// <summary>
	/// When land is true, this step and the next three hide every icon instead of advancing one,
	/// but they still wait and set their done flag so the chain reaches slows5.
	/// </summary>
	public virtual IEnumerator slowss  () {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload113.land == false){
			SlowIcon5.Hide(false);
			// WaitForSeconds uses scaled time, and slowmotions set the scale to 1, so each step
			// lasts about one real second.
			yield return new WaitForSeconds(1);
			slo1done  =  true;
		}
		if (Reload113.land == true){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done  =  true;	
		}
	}
	
	/// <summary>
	/// Moves the countdown from icon 5 to icon 4.
	/// </summary>
	public virtual IEnumerator slows2  () {
		if (Reload113.land == false){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done  =  true;
		}
		if (Reload113.land == true){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done  =  true;
		}
	}
	
	/// <summary>
	/// Moves the countdown from icon 4 to icon 3.
	/// </summary>
	public virtual IEnumerator slows3  () {
		if (Reload113.land == false){
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done  =  true;
		}
		if (Reload113.land == true){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done  =  true;
		}
	}
	
	/// <summary>
	/// Moves the countdown from icon 3 to icon 2.
	/// </summary>
	public virtual IEnumerator slows4  () {
		if (Reload113.land == false){
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done  =  true;
		}
		if (Reload113.land == true){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done  =  true;
		}
	}
	
	/// <summary>
	/// The last step shows icon 1 for a second, then ends slow motion. It swaps the destroy boxes
	/// back, clears slow and all done flags, makes gameplay pausable and restores speed 5.
	/// </summary>
	public virtual IEnumerator slows5  () {
		if (Reload113.land == false){
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1);	
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow  =  false;
			slo1done  =  false;
			slo2done  =  false;
			slo3done  =  false;
			slo4done  =  false;
			Destroys113.pauseable  =  true;
			Time.timeScale  =  5 ;		
			// Checked again after the one-second wait, so land may have become true during it. In
			// that case the boxes are swapped back and icons are hidden after a further 0.1 scaled
			// seconds.
			if (Reload113.land == true){
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIcon5.Hide(true);
				SlowIcon4.Hide(true);
				SlowIcon3.Hide(true);
				SlowIcon2.Hide(true);
				SlowIcon1.Hide(true);
				slow  =  false;
				slo1done  =  false;
				slo2done  =  false;
				slo3done  =  false;
				slo4done  =  false;
				Destroys113.pauseable  =  true;
				Time.timeScale  =  5 ;
			}
		}	
		
		// This check runs after the first block has finished, so land becoming true during that
		// block also leads here. It performs the same wind-down after another second.
		if (Reload113.land == true){
			yield return new WaitForSeconds(1);
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow  =  false;
			slo1done  =  false;
			slo2done  =  false;
			slo3done  =  false;
			slo4done  =  false;
			Destroys113.pauseable  =  true;
			Time.timeScale  =  5 ;
		}
	}
		
		
	/// <summary>
	/// If destroyenough is already 2, the speed is restored in the same frame that StartCoroutine
	/// runs. Otherwise it waits 0.0002 scaled seconds first. Both paths reset destroyenough,
	/// pauseable and timing in the same way.
	/// </summary>
	public virtual IEnumerator timings  () {
		if (Destroythings113.destroyenough == 2) {
			Time.timeScale  =  5 ;
			Destroythings113.destroyenough  =  0;
			Destroys113.pauseable  =  true;
			timing  =  false;
		}		
		if (Destroythings113.destroyenough != 2){
			yield return new WaitForSeconds(0.0002f);	
			Time.timeScale  =  5 ;
			Destroythings113.destroyenough  =  0;
			Destroys113.pauseable  =  true;
			timing  =  false;
		}
	}

	/// <summary>
	/// slow is static and could still be true from a previous scene, so it is cleared here to stop
	/// Update resuming an old countdown.
	/// </summary>
	public virtual void Start () {
		slow  =  false;
		if (displaythegoal == true){
			ingamemenubackground.Hide(false);	
			panel.BringIn("primary goals");	
		}
	}

	/// <summary>
	/// Closes the goals panel, clears displaythegoal so replays skip it, and sets rockon.
	/// </summary>
	public virtual void oks  () {
		AdMobAndroid.hideBanner(false);	
		Destroythings113.powering  =  false;
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal  =  false;
			rockon  =  true;
			Destroythings113.doit  =  false;
		}
		if(gamesoundmanager.soundon ==  false){
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal  =  false;
			rockon  =  true;
			Destroythings113.doit  =  false;
		}
	}
	
	/// <summary>
	/// Opens the goal panel, which is reached from the pause menu.
	/// </summary>
	public virtual void goal  () {
		if(gamesoundmanager.soundon == true){
			panel.BringIn("primary goal");		
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon ==  false){
			panel.BringIn("primary goal");		
		}
	}

	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public virtual void backgoal  () {
		if(gamesoundmanager.soundon == true){
			panel.BringIn("pause menu");	
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");	
		}
	}

	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public virtual void backoption  () {
		if(gamesoundmanager.soundon == true){
			panel.BringIn("pause menu");			
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");			
		}
	}
	
	/// <summary>
	/// For each on/off pair, it hides the button that does not match the current sound and music
	/// flags. It only hides buttons; showing them again is left to the turnon and turnoff methods.
	/// </summary>
	public virtual void optionss  () {
		if(gamesoundmanager.soundon == true){
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
				soundons.Hide(	true);
				musicons.Hide(	true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
				soundoffs.Hide(true);
				musicons.Hide(	true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
				soundons.Hide(	true);
				musicoffs.Hide(	true);
			}
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false&& gamemusicmanager.musicon == false){
				soundons.Hide(	true);
				musicons.Hide(	true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
				soundoffs.Hide(true);
				musicons.Hide(	true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
				soundons.Hide(	true);
				musicoffs.Hide(	true);
			}
		}
	}
	
	
	/// <summary>
	/// Opens the power-up panel, enabling each button only while its count is above zero, without
	/// freezing time.
	/// </summary>
	public virtual void powerupss  () {
		// Each enable flag is computed straight from its count, so a zero or negative count
		// disables the button.
		cheater.controlIsEnabled  =  numbers.cheatnum > 0;
		slowmotion.controlIsEnabled  =  numbers.slownum > 0;
		timemachine.controlIsEnabled  =  numbers.timenum > 0;
		if(gamesoundmanager.soundon == true){
			panel.BringIn("powerup");		
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("powerup");		
		}
	}
}
