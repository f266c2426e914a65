/*
 * Drives the pause, power-up, options and goal panels for a level whose replay loads scene 98 and
 * whose next level is scene 99. It works mostly by writing static flags that Destroythings98,
 * Destroys98, Reload98 and other scripts read. Button handlers switch panels through one
 * UIPanelManager and set Time.timeScale: 5 while playing, 0 while quick's power-up panel is open,
 * 1 for slow motion and 0.00001 for a freeze. They also spend power-up counts held in numbers and
 * save each new count with EasySave. Slow motion and freeze end on their own: slowmotions sets
 * slow, after which Update chains five one-second meter coroutines, and timemachines sets timing,
 * after which Update restarts timings each frame until one of them restores speed 5. The
 * scene-changing handlers reset the shared statics before loading, because static fields keep
 * their values across scene loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Controlingamemenu98 : MonoBehaviour {
	/// <summary>
	/// On/off icon pairs; each toggle hides one icon of a pair and shows the other.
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
	/// Static, so it survives scene loads; slowmotions sets it, Update reads it to run the
	/// slow-motion meter, and slows5 and Start clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines while the freeze lasts; while it holds, Update starts a timings
	/// coroutine each frame, and timings or slowmotions clear it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every scene-changing handler; no method here reads it.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Meter segments that the slow coroutines light from 5 down to 1, one per second.
	/// </summary>
	public UIButton SlowMeterSegment1;
	public UIButton SlowMeterSegment2;
	public UIButton SlowMeterSegment3;
	public UIButton SlowMeterSegment4;
	public UIButton SlowMeterSegment5;
	/// <summary>
	/// odestroybox shows outside slow motion and edestroybox during it; slowss and slows5 swap
	/// them.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Handoff flags between the meter coroutines: slowss sets slo1done, slows2 sets slo2done and
	/// so on, and each flag lets Update start the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest meter stage already started, 0 to 5; it keeps Update, which runs every frame, from
	/// starting any stage's coroutine more than once.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent since the last reset: slowmotions, timemachines and cheaters each add one,
	/// the scene-changing handlers set it to 0, and quick does nothing at 2 or more.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal; nextlevel clears the next level's copy in Controlingamemenu99.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When set, Start opens the goal panel; ConfirmGoal clears it and levelselect, LoadMainMenu
	/// and nextlevel set it again, while playagain leaves it as it is.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	
	
	/// <summary>
	/// Opens the power-up panel mid-play with time stopped (timeScale 0) and destruction turned
	/// off, but only while used is under 2. resumes undoes this pause.
	/// </summary>
	public void quick(){
		if(used < 2){
			Destroythings98.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);

			// The eight branches cover each mix of zero and positive counts, and each enables a
			// button exactly when its count is above zero. For example, slownum 0, timenum 3,
			// cheatnum 1 takes the second branch and disables only slow motion. A count below zero
			// matches no branch, so the buttons and flags keep their earlier state.
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
	}
	}
	/// <summary>
	/// Clears the shared statics that would otherwise carry into the next scene, then loads scene
	/// 128; the two branches differ only in the click sound.
	/// </summary>
	public void levelselect(){
		if(gamesoundmanager.soundon == true){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			Destroythings98.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(128);
	}
		if(gamesoundmanager.soundon == false){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			Destroythings98.doit = true;
		Application.LoadLevel(128);
	}
	}
	/// <summary>
	/// Same reset as levelselect, then loads scene 135.
	/// </summary>
	public void LoadMainMenu(){
		if(gamesoundmanager.soundon == true){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			Destroythings98.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
	}
		if(gamesoundmanager.soundon == false){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			Destroythings98.doit = true;
		Application.LoadLevel(135);
	}
	}
	/// <summary>
	/// Reloads scene 98 with the per-run flags reset. displaythegoal is not set here, so once
	/// ConfirmGoal has cleared it, the reloaded Start does not show the goal panel again.
	/// </summary>
	public void playagain(){
		Destroythings98.powering = false;
			AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon == true){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(98);
		// Time.timeScale is global and survives the load, so the reloaded level starts at the
		// normal speed of 5 whatever a pause or power-up left.
		Time.timeScale = 5;
	}
		if(gamesoundmanager.soundon == false){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
		Application.LoadLevel(98);
		Time.timeScale = 5;
	}
	}
	/// <summary>
	/// Same reset as playagain, plus displaythegoal. It also primes Controlingamemenu99's statics
	/// so scene 99 opens on its goal panel with rockon cleared, then loads scene 99 at speed 5.
	/// </summary>
	public void nextlevel(){
		if(gamesoundmanager.soundon == true){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			
			Controlingamemenu99.displaythegoal = true;
			Controlingamemenu99.rockon = false;
			
			Destroythings98.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(99);
		Time.timeScale = 5;
	}
		if(gamesoundmanager.soundon == false){
			Destroythings98.ispressed = false;
			Destroys98.pauseable = true;
			Reload98.land = false;
			cheating = false;
			Destroythings98.destroynum = 0;
			used = 0;
			Reload98.actives = false;
			displaythegoal = true;
			
			Controlingamemenu99.displaythegoal = true;
			Controlingamemenu99.rockon = false;
			
			Destroythings98.doit = true;
		Application.LoadLevel(99);
		Time.timeScale = 5;
	}
	}
	/// <summary>
	/// Closes the open panel and returns to normal play: speed 5, destruction enabled and pausing
	/// allowed again, reversing what quick and backs set.
	/// </summary>
	public void resumes(){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
						ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings98.ispressed = false;
			Destroythings98.powering = false;
			Destroys98.pauseable = true;
			Destroythings98.destroyable = true;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
						ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings98.ispressed = false;
			Destroythings98.powering = false;
			Destroys98.pauseable = true;
			Destroythings98.destroyable = true;
		}
	}
	/// <summary>
	/// Swaps the visible music icon and sets gamemusicmanager.musicon; the click plays only when
	/// sound is on, as in turnoffmusic.
	/// </summary>
	public void turnonmusic(){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if(gamesoundmanager.soundon == false){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	public void turnoffmusic(){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if(gamesoundmanager.soundon == false){
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	/// <summary>
	/// The click plays here without a check because sound is being switched on; turnoffsound plays
	/// none.
	/// </summary>
	public void turnonsound(){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	public void turnoffsound(){
	soundons.Hide(true);
	soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Same button logic as quick, with a click. It checks neither used nor changes timeScale or
	/// destroyable, so it keeps whatever state the pause menu already set.
	/// </summary>
	public void powerups(){
		if(gamesoundmanager.soundon == true){
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
	}
		if(gamesoundmanager.soundon == false){
		panel.BringIn("powerup");
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings98.ispressed = false;
			Destroythings98.powering = true;
			Destroys98.pauseable = false;
		}
	}
	}
	/// <summary>
	/// Returns from the power-up panel to the pause menu, setting ispressed true and powering
	/// false, the reverse of what the power-up handlers set.
	/// </summary>
	public void backs(){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings98.ispressed = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
	}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");
			Destroythings98.ispressed = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
	}
	}
	/// <summary>
	/// Spends one slow-motion: closes the panel, runs the game at timeScale 1 instead of 5 and sets
	/// slow so Update begins the meter, which slows5 ends by restoring speed 5. pauseable stays
	/// false until then. slownum is not checked here; the slow-motion button's enabled state, set
	/// from slownum by quick, powerups and powerupss, is what gates the call.
	/// </summary>
	public void slowmotions(){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings98.destroyenough = 0;
		
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings98.destroyable = true;
			slow = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings98.destroyable = true;
			slow = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
			numbers.slownum--;
			used++;
		}
			// Outside both branches, so the new count is saved whichever branch ran.
			EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Spends one freeze: timeScale 0.00001 all but stops the game, and timing makes Update start
	/// timings each frame until speed 5 is back.
	/// </summary>
	public void timemachines(){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings98.destroyable = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings98.destroyable = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = false;
			numbers.timenum--;
			used++;
		}
			EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	/// <summary>
	/// Spends one cheat: play resumes at speed 5 with cheating set and pausing allowed at once. The
	/// other two power-ups instead leave pauseable false until their effect ends.
	/// </summary>
	public void cheaters(){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings98.destroyable = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings98.destroyable = true;
			Destroythings98.powering = false;
			Destroys98.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
			EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	
	
	/// <summary>
	/// Runs every frame, and while slow is set each meter coroutine is started once per slow-motion.
	/// Each later stage is started only after the stage before it has set its done flag. That
	/// one-second handoff drives the meter down from segment 5 to segment 1.
	/// </summary>
	public void Update(){
		if(slow==true){
		if(slowstep < 1){ slowstep = 1; StartCoroutine("slowss"); }
		if(slo1done == true){
		if(slowstep < 2){ slowstep = 2; StartCoroutine("slows2"); }
		if(slo2done == true){
		if(slowstep < 3){ slowstep = 3; StartCoroutine("slows3"); }
		if(slo3done == true){
		if(slowstep < 4){ slowstep = 4; StartCoroutine("slows4"); }
		if(slo4done == true){
		if(slowstep < 5){ slowstep = 5; StartCoroutine("slows5"); }
		}
		}
		}
		}
		}
	
	// Starts another timings instance on every frame that timing stays set, so several may be
	// waiting at once; the first one to restore speed clears timing, which stops new ones
	// starting.
	if(timing == true){
	StartCoroutine("timings");
	}
	}
	
/// <summary>
/// First meter stage: shows edestroybox in place of odestroybox and lights segment 5. At timeScale
/// 1, the one-second wait is one real second, so five stages give about five seconds of slow
/// motion.
/// </summary>
public IEnumerator slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload98.land == false){
		SlowMeterSegment5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		// When Reload98.land is set, all segments are hidden instead, but the stage still waits
		// and sets its flag so the chain keeps going.
		if(Reload98.land == true){
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}
	
/// <summary>
/// Moves the lit segment from 5 to 4, or hides all of them when land is set, and after one second
/// sets slo2done for Update.
/// </summary>
public IEnumerator slows2(){
			
		if(Reload98.land == false){
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;
	}
	if(Reload98.land == true){
	SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
		yield return new WaitForSeconds(1);
		slo2done = true;
	}
		}
		
	/// <summary>
	/// Moves the lit segment from 4 to 3, or hides all of them when land is set, then sets slo3done
	/// after one second.
	/// </summary>
	public IEnumerator slows3(){
	if(Reload98.land == false){
	SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;
	}
		if(Reload98.land == true){
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
		yield return new WaitForSeconds(1);
		slo3done = true;
	}
		}
		
	/// <summary>
	/// Moves the lit segment from 3 to 2, or hides all of them when land is set, then sets slo4done
	/// after one second.
	/// </summary>
	public IEnumerator slows4(){
	
		if(Reload98.land == false){
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;
	}
		if(Reload98.land == true){
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
		yield return new WaitForSeconds(1);
		slo4done = true;
	}
		}
		
	/// <summary>
	/// Last stage: lights only segment 1, waits a second, then ends slow motion. It restores
	/// odestroybox, speed 5 and pauseable, and resets slow, slowstep and the four done flags so a
	/// later slowmotions runs the chain from the start.
	/// </summary>
	public IEnumerator slows5(){
	if(Reload98.land == false){
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(false);
		yield return new WaitForSeconds(1);
		SlowMeterSegment1.Hide(true);
		odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slowstep = 0;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys98.pauseable = true;
			Time.timeScale = 5;
		// Runs only if land became set during the wait above; it shows edestroybox again and
		// repeats the reset after a further 0.1 seconds.
		if(Reload98.land == true){
			edestroybox.Hide(false);
		odestroybox.Hide(true);
			yield return new WaitForSeconds(0.1f);
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
			slow = false;
			slowstep = 0;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys98.pauseable = true;
			Time.timeScale = 5;
		}
	}
		// With land set, the segments stay hidden; after a second the same reset runs, but it ends
		// with edestroybox shown.
		if(Reload98.land == true){
			yield return new WaitForSeconds(1);
		SlowMeterSegment5.Hide(true);
		SlowMeterSegment4.Hide(true);
		SlowMeterSegment3.Hide(true);
		SlowMeterSegment2.Hide(true);
		SlowMeterSegment1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slowstep = 0;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys98.pauseable = true;
			Time.timeScale = 5;
		}
	}
		
	/// <summary>
	/// Ends a freeze. If Destroythings98.destroyenough has reached 2, speed 5 returns at once.
	/// Otherwise it waits 0.0002 scaled seconds, which at timeScale 0.00001 is 0.0002 / 0.00001 =
	/// 20 real seconds, then restores speed 5 anyway. Both paths clear destroyenough, allow pausing
	/// and clear timing.
	/// </summary>
	public IEnumerator timings(){
			if(Destroythings98.destroyenough == 2){
				Time.timeScale = 5;
				Destroythings98.destroyenough = 0;
				Destroys98.pauseable = true;
				timing = false;
			}
			if(Destroythings98.destroyenough != 2){
				yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings98.destroyenough = 0;
		Destroys98.pauseable = true;
		timing = false;
				}
			}
	
	/// <summary>
	/// slow is static, so it is cleared here so that a slow motion left from an earlier scene does
	/// not start the meter; the goal panel opens only while displaythegoal is still set.
	/// </summary>
	public void Start() {
		slow = false;
		if(displaythegoal == true){
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goal panel shown by Start and starts play: displaythegoal is cleared so replays
	/// skip the panel, rockon is set and Destroythings98.doit is cleared.
	/// </summary>
	public void ConfirmGoal(){
		AdMobAndroid.hideBanner(false);
		Destroythings98.powering = false;
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;		
		Destroythings98.doit = false;
		
		}
		if(gamesoundmanager.soundon == false){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;		
		Destroythings98.doit = false;
		}
		}
	
	

	/// <summary>
	/// Shows the goal panel again; backgoal brings back the pause menu.
	/// </summary>
	public void OpenGoal(){
		if(gamesoundmanager.soundon == true){
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("primary goal");
		}
	
	public void backgoal(){
		if(gamesoundmanager.soundon == true){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
		}
	
	public void backoption(){
		if(gamesoundmanager.soundon == true){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
		}
	
	
	
	/// <summary>
	/// Opens the options panel and hides whichever icon of each on/off pair does not match the
	/// current sound and music settings.
	/// </summary>
	public void optionss(){
		if(gamesoundmanager.soundon == true){
		panel.BringIn("options");
		audio.PlayOneShot(click);
		if(gamesoundmanager.soundon == true&& gamemusicmanager.musicon == true){
			musicoffs.Hide(true);
			soundoffs.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
			soundoffs.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
			soundons.Hide(true);
			musicoffs.Hide(true);
		}
		}
		if(gamesoundmanager.soundon == false){
		panel.BringIn("options");
		if(gamesoundmanager.soundon == true&& gamemusicmanager.musicon == true){
			musicoffs.Hide(true);
			soundoffs.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
			soundoffs.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
			soundons.Hide(true);
			musicoffs.Hide(true);
		}
		}
		}
	
	/// <summary>
	/// Short form of the button logic in powerups: each power-up button is enabled exactly when its
	/// count is above zero, so a zero or negative count disables it. Unlike powerups, it leaves
	/// powering, ispressed and pauseable untouched.
	/// </summary>
	public void powerupss(){
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon == true){
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("powerup");
		}
}
