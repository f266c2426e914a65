/*
 * Runs the pause, options and power-up menus of one game scene through a UIPanelManager, and
 * applies power-up effects by changing Time.timeScale, where 5 is the normal running speed. Button
 * handlers set static flags on Destroythings96, Destroys96 and Reload96 and read counters in
 * numbers. Handlers that leave the scene reset those statics first, because static fields keep
 * their values across scene loads. Spending a power-up decrements its count, saves it with
 * EasySave and increments used. Update polls slow and timing and starts the coroutines that later
 * restore speed 5. Most handlers repeat the same steps in two complementary soundon branches, and
 * only the first branch plays the click clip.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu96 : MonoBehaviour {

	/// <summary>
	/// The music and sound on/off pairs are toggled so that one button of each pair is visible;
	/// optionss hides the ones that do not match the current settings.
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
	/// Static, so other scripts can see that slow motion is running; Start clears it and slows5
	/// clears it when the countdown ends.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// While true, Update starts a timings coroutine on every frame; timemachines sets it and each
	/// timings run clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every handler that loads another scene.
	/// </summary>
	public static bool cheating;
	public UIButton slowIndicator1;
	public UIButton slowIndicator2;
	public UIButton slowIndicator3;
	public UIButton slowIndicator4;
	public UIButton slowIndicator5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Set by the slow-motion stage coroutines in order and cleared together by slows5; Update
	/// reads them to start the next stage.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Records the last stage started in the current slow-motion run, so that each stage coroutine
	/// starts once even though Update checks the flags every frame.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Counts power-ups spent in this attempt; quick opens the power-up panel only while it is
	/// below 2, and scene-leaving handlers reset it to 0.
	/// </summary>
	public static int used=0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal; nextlevel clears the matching field on Controlingamemenu97 before
	/// loading that scene.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When true, Start shows the goal panel; ConfirmGoal clears it and the scene-leaving handlers
	/// other than playagain set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	
	/// <summary>
	/// Pauses the game and opens the power-up panel, unless two power-ups have already been used in
	/// this attempt.
	/// </summary>
	public void quick(){
		if (used < 2){
			Destroythings96.destroyable = false;
		// A timeScale of 0 stops scaled time until a power-up or resumes sets a new speed.
		Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		// The eight branches below cover every mix of zero and positive counts, enabling exactly
		// the buttons whose count is above zero. For example, slownum 0, timenum 3 and cheatnum 1
		// match only the second branch: cheater and timemachine on, slowmotion off. A negative
		// count matches no branch, so the buttons and flags keep their previous state.
		if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
	
	if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
	
		if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
			if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		}
	}
	
	/// <summary>
	/// Resets the per-attempt statics and loads the scene at build index 128; timeScale is left
	/// unchanged.
	/// </summary>
	public void levelselect(){
		
		if (gamesoundmanager.soundon){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Destroythings96.doit = true;
			audio.PlayOneShot(click);
			// Loading the scene destroys this object, so the click is started just before.
			Application.LoadLevel(128);
		}
		if (!(gamesoundmanager.soundon)){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Destroythings96.doit = true;
			Application.LoadLevel(128);
		}
	}
	/// <summary>
	/// Does the same reset as levelselect but loads the scene at build index 135.
	/// </summary>
	public void GoToMenu(){
		if (gamesoundmanager.soundon){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Destroythings96.doit = true;
			audio.PlayOneShot(click);
		Application.LoadLevel(135);}
		if (!(gamesoundmanager.soundon)){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Destroythings96.doit = true;
			Application.LoadLevel(135);}
		}
	/// <summary>
	/// Reloads build index 96. displaythegoal is not set, so after ConfirmGoal has cleared it, the
	/// reloaded Start skips the goal panel.
	/// </summary>
	public void playagain(){
		Destroythings96.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			audio.PlayOneShot(click);
		Application.LoadLevel(96);
		// Time.timeScale is global and survives the scene load, so the new scene starts at the
		// normal speed of 5.
		Time.timeScale = 5;}
		if (!(gamesoundmanager.soundon)){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			Application.LoadLevel(96);
		Time.timeScale = 5;}
	}
			/// <summary>
			/// Resets this scene's statics and also primes Controlingamemenu97 so the next scene
			/// shows its goal panel, then loads build index 97 at speed 5.
			/// </summary>
			public void nextlevel(){
		if (gamesoundmanager.soundon){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Controlingamemenu97.displaythegoal = true;
			Controlingamemenu97.rockon = false;
			Destroythings96.doit = true;
			audio.PlayOneShot(click);
		Application.LoadLevel(97);
		Time.timeScale = 5;}
		if (!(gamesoundmanager.soundon)){
			Destroythings96.ispressed = false;
			Destroys96.pauseable = true;
			Reload96.land = false;
			cheating = false;
			Destroythings96.destroynum = 0;
			used = 0;
			Reload96.actives = false;
			displaythegoal = true;
			Controlingamemenu97.displaythegoal = true;
			Controlingamemenu97.rockon = false;
			Destroythings96.doit = true;
			Application.LoadLevel(97);
		Time.timeScale = 5;}
	}
	/// <summary>
	/// Reverses what quick and powerups set: dismisses the panel, runs at speed 5 and lets
	/// Destroythings96 and Destroys96 act again.
	/// </summary>
	public void resumes(){
		if (gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings96.ispressed = false;
		Destroythings96.powering = false;
		Destroys96.pauseable = true;
		Destroythings96.destroyable = true;}
		if (!(gamesoundmanager.soundon)){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings96.ispressed = false;
		Destroythings96.powering = false;
		Destroys96.pauseable = true;
		Destroythings96.destroyable = true;}
	}
	/// <summary>
	/// Shows the music-on button, hides the music-off one and sets the shared musicon flag.
	/// </summary>
	public void turnonmusic(){
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(click);
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon = true;
		}
		if (!(gamesoundmanager.soundon)){
			musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon = true;}
	}
	public void turnoffmusic(){
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;}
		if (!(gamesoundmanager.soundon)){
			musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;}
	}
	/// <summary>
	/// The click plays unconditionally because sound is being turned on; turnoffsound plays none.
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
	/// Like quick but without the used limit or the pause; it opens the power-up panel and enables
	/// only the power-ups whose counts are positive.
	/// </summary>
	public void powerups(){
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(click);
		panel.BringIn("powerup");
		
		if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
	
	if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
	
		if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
			if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("powerup");
		if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
	
	if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum > 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
		if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
	
		if (numbers.slownum == 0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = true;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		if (numbers.slownum > 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = true;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		
			if (numbers.slownum == 0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
		 	slowmotion.controlIsEnabled = false;
		  	timemachine.controlIsEnabled = false;
			Destroythings96.ispressed = false;
			Destroythings96.powering = true;
			Destroys96.pauseable = false;}
		}
	}
	/// <summary>
	/// Returns from the power-up panel to the pause menu, marking Destroythings96 as pressed and
	/// keeping Destroys96 from pausing.
	/// </summary>
	public void backs(){
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings96.ispressed = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = false;}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("pause menu");
		Destroythings96.ispressed = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = false;}
	}
	/// <summary>
	/// Starts slow motion at timeScale 1, a fifth of the normal speed. Setting slow makes Update
	/// run the slowss to slows5 countdown, which restores speed 5 about five seconds later.
	/// </summary>
	public void slowmotions(){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the count that timings checks, since a new power-up run starts here.
		Destroythings96.destroyenough = 0;
		if (gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings96.destroyable = true;
			slow = true;
			Destroythings96.powering = false;
			Destroys96.pauseable = false;
			// The count is saved after the branches, so the save runs whichever branch was taken.
			numbers.slownum--;
			used ++;}
		if (!(gamesoundmanager.soundon)){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings96.destroyable = true;
			slow = true;
			Destroythings96.powering = false;
			Destroys96.pauseable = false;
			numbers.slownum--;
			used ++;}
			EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Almost freezes the game and sets timing, so Update starts timings until the freeze ends.
	/// </summary>
	public void timemachines(){
		if (gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
		// WaitForSeconds uses scaled time, so timings' 0.0002-second wait takes about 0.0002 /
		// 0.00001 = 20 real seconds at this scale.
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings96.destroyable = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = false;
		numbers.timenum--;
		used ++;}
		if (!(gamesoundmanager.soundon)){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings96.destroyable = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = false;
		numbers.timenum--;
		used ++;}
			EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	/// <summary>
	/// Turns on cheating and keeps normal speed; unlike the other two power-ups it leaves
	/// Destroys96 pausable.
	/// </summary>
	public void cheaters(){
		if (gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating=true;
		Destroythings96.destroyable = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = true;
		numbers.cheatnum--;
		used ++;}
		if (!(gamesoundmanager.soundon)){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating=true;
		Destroythings96.destroyable = true;
		Destroythings96.powering = false;
		Destroys96.pauseable = true;
		numbers.cheatnum--;
		used ++;}
			EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	/// <summary>
	/// While slow is set each stage is started once; timings is started on every frame while timing
	/// is set. Each later stage starts only after the previous one has set its slo flag. slows5
	/// clears the flags and slow, which ends the chain.
	/// </summary>
	public void Update(){
		// When slow is false the else branch resets slowstep to 0, so the next slow-motion run
		// starts again at slowss.
		if (slow){
			if (slowstep == 0){ slowstep = 1; StartCoroutine("slowss"); }
			if (slo1done){
				if (slowstep == 1){ slowstep = 2; StartCoroutine("slows2"); }
			if (slo2done){
				if (slowstep == 2){ slowstep = 3; StartCoroutine("slows3"); }
				if (slo3done){
					if (slowstep == 3){ slowstep = 4; StartCoroutine("slows4"); }
					if (slo4done){
			if (slowstep == 4){ slowstep = 5; StartCoroutine("slows5"); }}}}}
		} else { slowstep = 0; }
		if (timing){
			// Every frame adds another timings instance; the first to finish clears timing and
			// stops the additions, and the remaining instances then finish quickly at speed 5.
			StartCoroutine("timings");
		}
	}
	/// <summary>
	/// First stage of the countdown: swaps the two destroy boxes, shows indicator 5 and after one
	/// scaled second sets slo1done.
	/// </summary>
	public IEnumerator slowss(){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		// Reload96.land is read again after the wait. If it became true during the wait, the
		// hide-all branch below also runs and waits one more second.
		if(!Reload96.land){
			slowIndicator5.Hide(false);
		yield return new WaitForSeconds(1);
		slo1done = true;}
			// When land is set, every indicator is hidden but the stage still waits and sets its
			// flag, so the chain keeps moving to slows5.
			if(Reload96.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo1done = true;
				
			}
	}
	/// <summary>
	/// Second and later stages move the visible indicator down one step (5, then 4, 3, 2) once per
	/// scaled second. At timeScale 1 this is about one real second each.
	/// </summary>
	public IEnumerator slows2(){
		if(!Reload96.land){
		slowIndicator5.Hide(true);
		slowIndicator4.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;}
		if(Reload96.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo2done = true;
				
			}
	}
	public IEnumerator slows3(){
		if(!Reload96.land){
		slowIndicator4.Hide(true);
		slowIndicator3.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;}
		if(Reload96.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo3done = true;
				
			}
	}
	public IEnumerator slows4(){
		if(!Reload96.land){
		slowIndicator3.Hide(true);
		slowIndicator2.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;}
		if(Reload96.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo4done = true;
				
			}
	}
	/// <summary>
	/// The last stage shows indicator 1 for one second, then clears all slo flags and slow, makes
	/// Destroys96 pausable and restores speed 5.
	/// </summary>
	public IEnumerator slows5(){
		if(!Reload96.land){
		slowIndicator5.Hide(true);
		slowIndicator4.Hide(true);
		slowIndicator3.Hide(true);
		slowIndicator2.Hide(true);
		slowIndicator1.Hide(false);
		yield return new WaitForSeconds(1);
		slowIndicator1.Hide(true);
		odestroybox.Hide(false);
		edestroybox.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys96.pauseable= true;
		Time.timeScale = 5;
		// Reached only when land turns true during the one-second wait; it restores edestroybox
		// and redoes the resets after a further 0.1 seconds.
		if(Reload96.land){
			edestroybox.Hide(false);
		odestroybox.Hide(true);		
			yield return new WaitForSeconds(0.1f);
			slowIndicator5.Hide(true);
		slowIndicator4.Hide(true);
		slowIndicator3.Hide(true);
		slowIndicator2.Hide(true);
		slowIndicator1.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys96.pauseable= true;
		Time.timeScale = 5;
			}}
		// Checked after the whole not-land block, so it runs when land was true from the start or
		// became true during that block. It waits one more second before resetting.
		if(Reload96.land){
		yield return new WaitForSeconds(1);
		slowIndicator5.Hide(true);
		slowIndicator4.Hide(true);
		slowIndicator3.Hide(true);
		slowIndicator2.Hide(true);
		slowIndicator1.Hide(true);
		// On this path edestroybox is left showing, while the not-land path ends with odestroybox
		// showing.
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys96.pauseable= true;
		Time.timeScale = 5;}
		
	}
	/// <summary>
	/// Ends a time-machine freeze. If destroyenough is exactly 2 when an instance starts, speed 5
	/// returns at once; otherwise it waits 0.0002 scaled seconds first. Either path resets
	/// destroyenough and timing.
	/// </summary>
	public IEnumerator timings(){
		if (Destroythings96.destroyenough == 2){
			Time.timeScale = 5;
			Destroythings96.destroyenough = 0;
			Destroys96.pauseable= true;
			timing = false;
		}
		// Any value other than 2, including 3 or more, takes the waiting path.
		if(Destroythings96.destroyenough != 2){
			yield return new WaitForSeconds(0.0002F);
			Time.timeScale = 5;
			Destroythings96.destroyenough = 0;
			Destroys96.pauseable= true;
			timing = false;
		}
	}
	/// <summary>
	/// Runs on each scene load; slow is static and could still be set from an earlier scene, so it
	/// is cleared here.
	/// </summary>
	public void Start(){
		slow = false;
		// displaythegoal is static, so its value comes from whichever handler last ran, possibly
		// in another scene.
		if (displaythegoal){
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goal panel and marks the goal as confirmed; timeScale is not changed here.
	/// </summary>
	public void ConfirmGoal(){
		AdMobAndroid.hideBanner(false);
		Destroythings96.powering = false;
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			// Cleared so that playagain, which does not set it, reloads the scene without the goal
			// panel.
			displaythegoal = false;
			rockon = true;
			Destroythings96.doit = false;
		}
		if (!(gamesoundmanager.soundon)){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings96.doit = false;
		}
	}
	/// <summary>
	/// Opens the "primary goal" panel, a different panel name from the "primary goals" one that
	/// Start uses.
	/// </summary>
	public void ShowGoalPanel(){
		if (gamesoundmanager.soundon){
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("primary goal");
		}
	}
	public void backgoal(){
		if (gamesoundmanager.soundon){
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("pause menu");
		}
	}
	public void backoption(){
		if (gamesoundmanager.soundon){
			panel.BringIn("pause menu");
		audio.PlayOneShot(click);}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("pause menu");
		}
	}
	/// <summary>
	/// Opens options and hides the button of each pair that does not match the current settings; it
	/// hides but never shows buttons.
	/// </summary>
	public void optionss(){
		if (gamesoundmanager.soundon){
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// In this soundon branch only the first and third tests can pass, and in the branch
			// below only the second and fourth can. For example, sound on with music off hides
			// soundoffs and musicons.
			if (gamesoundmanager.soundon && gamemusicmanager.musicon){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!(gamesoundmanager.soundon) && !(gamemusicmanager.musicon)){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !(gamemusicmanager.musicon)){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!(gamesoundmanager.soundon) && gamemusicmanager.musicon){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("options");
if (gamesoundmanager.soundon && gamemusicmanager.musicon){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!(gamesoundmanager.soundon) && !(gamemusicmanager.musicon)){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !(gamemusicmanager.musicon)){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!(gamesoundmanager.soundon) && gamemusicmanager.musicon){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// Sets each power-up button straight from its count and opens the panel. It does not change
	/// ispressed, powering or pauseable.
	/// </summary>
	public void powerupss(){
		// A count of 0 or below disables its button.
		cheater.controlIsEnabled = numbers.cheatnum>0;
		slowmotion.controlIsEnabled = numbers.slownum>0;
		timemachine.controlIsEnabled = numbers.timenum>0;
		if (gamesoundmanager.soundon){
			panel.BringIn("powerup");
		audio.PlayOneShot(click);}
		if (!(gamesoundmanager.soundon)){
			panel.BringIn("powerup");}
	}
}
