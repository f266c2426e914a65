/*
 * Drives the in-game menus of one level: pausing into the power-up panel, resuming, leaving to
 * other scenes, toggling sound and music, and running the three power-ups. Button handlers move
 * the UIPanelManager between named panels and set static flags on Destroythings40, Destroys40 and
 * Reload40, while Time.timeScale carries the game speed, with 5 restored as normal play. Power-up
 * handlers spend a count from numbers, save it with EasySave and raise used, which quick checks
 * before opening the panel again. Update turns slow and timing into coroutine chains: five
 * one-second countdown steps for slow motion, and a timed release for the freeze. Every
 * scene-leaving handler resets the shared statics first, because static fields outlive
 * Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu40 : MonoBehaviour {
	
	//声明 -- 音乐开关
	public UIButton musicons;
	public UIButton musicoffs;
	/// <summary>
	/// soundons and soundoffs work the same way for gamesoundmanager.soundon.
	/// </summary>
	public UIButton soundons;
	public UIButton soundoffs;	
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons; quick, powerups and powerupss enable each one only while its
	/// count in numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static so the value outlives a scene load and other classes can reach it through the class
	/// name; Update reads slow and timing on every frame.
	/// </summary>
	static public bool slow=false;
	static public bool timing=false;
	static public bool cheating=false;
	/// <summary>
	/// Countdown icons shown one at a time during slow motion, from SlowStepIcon5 down to
	/// SlowStepIcon1.
	/// </summary>
	public UIButton SlowStepIcon1;
	public UIButton SlowStepIcon2;
	public UIButton SlowStepIcon3;
	public UIButton SlowStepIcon4;
	public UIButton SlowStepIcon5;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back when land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each step coroutine sets its flag after its one-second wait, and Update reads it to start
	/// the next step; slows5 clears all four so the next slow motion starts again from step one.
	/// </summary>
	public bool slo1done=false;
	public bool slo2done=false;
	public bool slo3done=false;
	public bool slo4done=false;
	// How many countdown steps have been started in the current slow motion run.
	private int slowstep=0;
	/// <summary>
	/// Counts power-ups spent since the level was entered; quick opens the power-up panel only
	/// while this is below 2, and each scene-leaving handler sets it back to 0.
	/// </summary>
	static public int used=0;
	/// <summary>
	/// rockon is set by ConfirmGoal; displaythegoal makes Start show the goal panel, and the
	/// scene-leaving handlers set it to true again.
	/// </summary>
	static public bool rockon=false;
	static public bool displaythegoal=false;
	
	//声明 -- 菜单管理器
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses into the power-up panel by setting Time.timeScale to 0, blocking
	/// Destroythings40.destroyable and showing the menu background. Once used reaches 2, calls do
	/// nothing until a scene-leaving handler resets it.
	/// </summary>
	public void quick (){
		if(used<2){
			Destroythings40.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight blocks cover each zero-or-positive mix of the three counts, and each one
			// enables a button only when its count is above zero. All eight set the same three
			// flags. Example: slownum 0, timenum 2, cheatnum 1 matches the second block, so only
			// slow motion is disabled. A negative count matches no block, which leaves the buttons
			// and flags as they were.
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Clears the state a level run leaves in Destroythings40, Destroys40, Reload40 and this class,
	/// then loads scene 124. The sound-on and sound-off blocks differ only in the click.
	/// </summary>
	public void levelselect(){
		if(gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Destroythings40.doit=true;
			audio.PlayOneShot (click);   
			Application.LoadLevel(124);
		}
		if(!gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Destroythings40.doit=true;
			Application.LoadLevel(124);
		}
	}
	
	/// <summary>
	/// Does the same resets as levelselect, then loads scene 135.
	/// </summary>
	public void menu (){
		
		if(gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Destroythings40.doit=true;
			audio.PlayOneShot (click);   
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Destroythings40.doit=true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads scene 40 with the run flags cleared. Unlike levelselect and menu, it leaves
	/// displaythegoal and Destroythings40.doit unchanged. Time.timeScale is global, so the 5 set
	/// after LoadLevel holds in the reloaded level.
	/// </summary>
	public void playagain (){
		
		Destroythings40.powering=false;
		AdMobAndroid.hideBanner(false);
		
		if(gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			audio.PlayOneShot (click);   
			Application.LoadLevel(40);
			Time.timeScale=5;
		}
		if(gamesoundmanager.soundon==false){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			Application.LoadLevel(40);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes the goal panel and its background and sets rockon. It also clears displaythegoal and
	/// Destroythings40.doit, which the scene-leaving handlers set back to true.
	/// </summary>
	public void ConfirmGoal(){
		
		AdMobAndroid.hideBanner(false);
		Destroythings40.powering=false;
		
		if(gamesoundmanager.soundon){
			audio.PlayOneShot (click); 
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings40.doit=false;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings40.doit=false;
			
		}
	}	
	
	/// <summary>
	/// Brings in the panel named "primary goal"; backgoal and backoption both return to "pause
	/// menu".
	/// </summary>
	public void ShowPrimaryGoal(){
		if(gamesoundmanager.soundon){
			panel.BringIn("primary goal");
			audio.PlayOneShot (click); 
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("primary goal");
		}
	}
	
	public void backgoal(){
		if(gamesoundmanager.soundon){
			panel.BringIn("pause menu");
			audio.PlayOneShot (click); 
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("pause menu");
		}
	}
	
	public void backoption (){
		if(gamesoundmanager.soundon){
			panel.BringIn("pause menu");
			audio.PlayOneShot (click); 
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("pause menu");
		}
	}
	
	/// <summary>
	/// Does the same resets as levelselect. It also sets Controlingamemenu41.displaythegoal to true
	/// and Controlingamemenu41.rockon to false before loading scene 41, and restores Time.timeScale
	/// to 5.
	/// </summary>
	public void nextlevel (){
		
		if(gamesoundmanager.soundon){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Controlingamemenu41.displaythegoal=true;
			Controlingamemenu41.rockon=false;
			Destroythings40.doit=true;
			audio.PlayOneShot (click);   
			Application.LoadLevel(41);
			Time.timeScale=5;
		}
		
		if(gamesoundmanager.soundon==false){
			Destroythings40.ispressed=false;
			Destroys40.pauseable=true;
			Reload40.land=false;
			cheating=false;
			Destroythings40.destroynum=0;
			used=0;
			Reload40.actives=false;
			displaythegoal=true;
			Controlingamemenu41.displaythegoal=true;
			Controlingamemenu41.rockon=false;
			Destroythings40.doit=true;
			Application.LoadLevel(41);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Undoes quick: dismisses the panel, returns Time.timeScale to 5 rather than 1, and lets
	/// objects be destroyed and the game be paused again.
	/// </summary>
	public void resumes (){  
		if(gamesoundmanager.soundon){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click); 
			Time.timeScale=5;
			Destroythings40.ispressed=false;
			Destroythings40.powering=false;
			Destroys40.pauseable=true;
			Destroythings40.destroyable=true;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings40.ispressed=false;
			Destroythings40.powering=false;
			Destroys40.pauseable=true;
			Destroythings40.destroyable=true;
		}
	}
	
	/// <summary>
	/// Only swaps the visible button and sets gamemusicmanager.musicon; the click plays only when
	/// sound effects are on.
	/// </summary>
	public void turnonmusic () {
		if(gamesoundmanager.soundon){
			audio.PlayOneShot (click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if(gamesoundmanager.soundon==false){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
			
		}
	}
	
	public void turnoffmusic () {
		if(gamesoundmanager.soundon){
			audio.PlayOneShot (click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if(gamesoundmanager.soundon==false){
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// Plays the click with no soundon check, while turnoffsound plays none.
	/// </summary>
	public void turnonsound () {
		audio.PlayOneShot (click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	public void turnoffsound () {
		
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Uses the same button logic as quick but has no used limit. It does not pause: it sets
	/// neither Time.timeScale nor destroyable, and it does not show the background.
	/// </summary>
	public void powerups (){
		if(gamesoundmanager.soundon){
			audio.PlayOneShot (click);
			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings40.ispressed=false;
				Destroythings40.powering=true;
				Destroys40.pauseable=false;
			}
		}
		
		
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. Unlike the power-up openers, it sets
	/// Destroythings40.ispressed to true and clears powering, while Destroys40.pauseable stays
	/// false.
	/// </summary>
	public void backs () {
		if(gamesoundmanager.soundon){
			audio.PlayOneShot (click);
			panel.BringIn("pause menu");
			Destroythings40.ispressed=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=false;
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("pause menu");
			Destroythings40.ispressed=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=false;
		}
		
	}
	
	/// <summary>
	/// Spends one slow motion. Time.timeScale drops from 5 to 1, a fifth of normal speed, and
	/// slow=true hands control to Update, which runs the five-step countdown; slows5 later restores
	/// 5.
	/// </summary>
	public void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// timings compares destroyenough with 2, so it is zeroed here just as timings zeroes it
		// when it finishes.
		Destroythings40.destroyenough = 0;
		if(gamesoundmanager.soundon){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click); 
			Time.timeScale=1f;
			Destroythings40.destroyable=true;
			slow=true;
			Destroythings40.powering=false;
			// Stays false for the whole countdown; slows5 sets it back to true.
			Destroys40.pauseable=false;
			numbers.slownum--;
			used++;	
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			Time.timeScale=1f;
			Destroythings40.destroyable=true;
			slow=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=false;
			numbers.slownum--;
			used++;	
		}
		// Saved after either branch so the lowered count persists; each power-up uses its own key.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Spends one freeze. A timeScale of 0.00001 nearly stops scaled time, and timing=true makes
	/// Update start timings, which later restores 5.
	/// </summary>
	public void timemachines (){
		if(gamesoundmanager.soundon){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click); 
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings40.destroyable=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=false;
			numbers.timenum=numbers.timenum-1;
			used++;	
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings40.destroyable=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=false;
			numbers.timenum=numbers.timenum-1;
			used++;	
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends one cheat without any slowdown: speed stays at 5 and cheating is set, and every
	/// scene-leaving handler clears it. Unlike the other two power-ups, it leaves
	/// Destroys40.pauseable true.
	/// </summary>
	public void cheaters (){
		if(gamesoundmanager.soundon){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click); 
			Time.timeScale=5;
			cheating=true;
			Destroythings40.destroyable=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=true;
			numbers.cheatnum--;
			used++;	
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			cheating=true;
			Destroythings40.destroyable=true;
			Destroythings40.powering=false;
			Destroys40.pauseable=true;
			numbers.cheatnum--;
			used++;	
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Runs every frame. While slow is true, each step coroutine is started once, after the step
	/// before it sets its done flag, so the chain moves forward roughly one step per second of
	/// scaled time.
	/// </summary>
	public void Update(){
		// slowstep records the highest step already started, so each coroutine starts once even
		// though Update sees the same done flags on many frames.
		if(slow==true){
			if(slowstep<1){ slowstep=1; StartCoroutine("slowss"); }
			// Example with timeScale 1: slowss starts on the first frame and sets slo1done about
			// one second later. slows2 then starts on that frame, and so on. slows5 starts near
			// four seconds and restores speed 5 near five seconds.
			if(slo1done==true){
				if(slowstep<2){ slowstep=2; StartCoroutine("slows2"); }
				if(slo2done==true){
					if(slowstep<3){ slowstep=3; StartCoroutine("slows3"); }
					if(slo3done==true){
						if(slowstep<4){ slowstep=4; StartCoroutine("slows4"); }
						if(slo4done==true){
							if(slowstep<5){ slowstep=5; StartCoroutine("slows5"); }
						}
					}
				}
			}}
		else{
			// Reset once slows5 clears slow, so the next slow motion starts again at step one.
			slowstep=0;
		}
		
		// timings is started again on every frame while timing is true, so several copies run at
		// once. The first to finish clears timing and stops new starts, but copies already running
		// still finish.
		if(timing==true){
			StartCoroutine("timings");
		}}
	
	
	
	
	/// <summary>
	/// First step: swaps to edestroybox and shows SlowStepIcon5. When Reload40.land is true, it
	/// hides every icon instead. Either way slo1done is set after a one-second wait, so the chain
	/// keeps moving.
	/// </summary>
	public IEnumerator slowss () {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload40.land==false){
			SlowStepIcon5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
		if(Reload40.land==true){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
	}
	
	/// <summary>
	/// Steps two to four each hide the previous icon and show the next lower one. They share the
	/// same land fallback that hides all icons while still setting their done flag.
	/// </summary>
	public IEnumerator slows2 () {
		if(Reload40.land==false){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
		if(Reload40.land==true){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
	}
	
	public IEnumerator slows3 () {
		if(Reload40.land==false){
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
		if(Reload40.land==true){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
	}
	public IEnumerator slows4 () {
		if(Reload40.land==false){
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
		if(Reload40.land==true){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
	}
	/// <summary>
	/// The last step shows SlowStepIcon1 for one second, then ends slow motion. It hides the icons,
	/// swaps the boxes back, clears the done flags, sets pauseable to true and returns
	/// Time.timeScale to 5.
	/// </summary>
	public IEnumerator slows5 () {
		if(Reload40.land==false){
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStepIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys40.pauseable=true;
			Time.timeScale=5;
			
			// land is read again after the wait. If it turned true meanwhile, edestroybox is shown
			// again and all icons are hidden after a further 0.1 seconds.
			if(Reload40.land==true){
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowStepIcon5.Hide(true);
				SlowStepIcon4.Hide(true);
				SlowStepIcon3.Hide(true);
				SlowStepIcon2.Hide(true);
				SlowStepIcon1.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys40.pauseable=true;
				Time.timeScale=5;
			}}
		// Checked after the first block, so if land became true during that block this one also
		// runs and adds another second before the same reset. When land is true the reset ends
		// with edestroybox shown rather than odestroybox.
		if(Reload40.land==true){
			yield return new WaitForSeconds(1);
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys40.pauseable=true;
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// If Destroythings40.destroyenough is already 2, speed returns to 5 at once. Otherwise it
	/// waits 0.0002 scaled seconds, which at the freeze's timeScale of 0.00001 is about 20 real
	/// seconds, then restores speed. The second check reads destroyenough after the first block has
	/// zeroed it, so that block also runs.
	/// </summary>
	public IEnumerator timings(){
		if(Destroythings40.destroyenough==2){
			Time.timeScale=5;
			Destroythings40.destroyenough=0;
			Destroys40.pauseable=true;
			timing=false;
		}
		if(Destroythings40.destroyenough!=2){
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings40.destroyenough=0;
			Destroys40.pauseable=true;
			timing=false;
		}
		
	}
	
	/// <summary>
	/// Opens the options panel and hides the button for each state not in effect, leaving one of
	/// each pair visible. Example: with sound on and music off, it hides soundoffs and musicons. It
	/// only hides buttons; the turn-on and turn-off handlers are what show one again.
	/// </summary>
	public void optionss(){
		if(gamesoundmanager.soundon){
			panel.BringIn("options");
			audio.PlayOneShot (click);
			// Inside the soundon branch, only the two cases with soundon true can match.
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("options");
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Sets each power-up button straight from its count, giving the same result as the eight
	/// blocks in powerups for counts of zero or more. It leaves the Destroythings40 and Destroys40
	/// flags untouched.
	/// </summary>
	public void powerupss(){
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if(gamesoundmanager.soundon){
			panel.BringIn("powerup");
			audio.PlayOneShot (click); 	
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn("powerup");
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// slow is reset because static values survive a scene load, and a slow motion cut short would
	/// otherwise restart its countdown in Update. When displaythegoal is set, the background and
	/// the "primary goals" panel are shown on entry.
	/// </summary>
	public void Start(){
		slow=false;
		if(displaythegoal==true){
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
}
