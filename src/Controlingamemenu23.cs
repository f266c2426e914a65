/*
 * Runs the pause, options, goal and power-up menus of one level. It switches panels with
 * panel.BringIn and Dismiss, and it controls play speed through Time.timeScale. quick sets the
 * speed to 0, resuming and the power-ups set it to 5, slow motion uses 1 and a freeze uses
 * 0.00001. Each power-up lowers its count in numbers, raises the static used counter and saves the
 * new count with EasySave. slowmotions and timemachines then leave the rest to Update, which runs
 * the countdown coroutines through the slo*done flags and starts timings while timing is set. The
 * methods that load another scene first reset the statics shared with Destroythings23, Destroys23
 * and Reload23. Most actions have two branches on gamesoundmanager.soundon that differ only in
 * whether the click clip plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable] 
public class Controlingamemenu23 : MonoBehaviour {

/// <summary>
/// Each on/off pair is kept with one button shown and one hidden by the turnon/turnoff methods and
/// optionss.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
/// <summary>
/// Played through this object's audio shortcut, so an AudioSource must sit on the same GameObject.
/// </summary>
public AudioClip click;
/// <summary>
/// The three power-up buttons. Their controlIsEnabled follows whether cheatnum, slownum or timenum
/// in numbers is above zero.
/// </summary>
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions and cleared by slows5 and Start. While it is true, Update walks the countdown
/// stages. Statics survive scene loads, which is why Start clears it.
/// </summary>
static public bool slow;
/// <summary>
/// Set by timemachines. While it is true, Update starts timings every frame. Cleared by timings and
/// slowmotions.
/// </summary>
static  public bool timing;
/// <summary>
/// Set by cheaters and cleared by each of the four methods that load a scene.
/// </summary>
static public bool cheating;
/// <summary>
/// Countdown images that the stage coroutines show one at a time, in the order 5, 4, 3, 2, 1.
/// </summary>
public UIButton SlowStage1Button;
public UIButton SlowStage2Button;
public UIButton SlowStage3Button;
public UIButton SlowStage4Button;
public UIButton SlowStage5Button;
/// <summary>
/// slowss shows edestroybox and hides odestroybox. slows5 swaps them back only on the path where
/// Reload23.land stays false.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;

/// <summary>
/// Each stage coroutine sets its flag after its one-second wait. Update starts the next stage only
/// once the flag before it is true. slows5 clears all four.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Highest stage Update has started in the current run, from 0 (none) up to 5. It stops Update from
/// starting a stage again on later frames, and it is reset to 0 on any frame where slow is false.
/// </summary>
private int slowstep;
/// <summary>
/// Power-ups spent since the last scene load through levelselect, menu, playagain or nextlevel,
/// which all reset it to 0. quick opens the power-up panel only while this is below 2.
/// </summary>
public static int used;
public UIButton ingamemenubackground;

/// <summary>
/// Set by oks when the goal panel is closed. nextlevel clears the copy on Controlingamemenu24.
/// </summary>
static public bool rockon;

/// <summary>
/// When true, Start opens the goal panel. levelselect, menu and nextlevel set it and oks clears it.
/// playagain leaves it alone, so a replay after oks skips the panel.
/// </summary>
static public bool displaythegoal;

public UIPanelManager panel;


 /// <summary>
 /// Opens the power-up panel during play, stopping time at 0 and turning off destroyable, but only
 /// while used is below 2. The eight branches cover every mix of zero and positive counts, and each
 /// enables a button exactly when its count is positive. A negative count matches no branch, which
 /// leaves the buttons and the three flags as they were.
 /// </summary>
 public virtual void quick()
{
	if(used < 2){
     
		Destroythings23.destroyable = false;
	// Scaled time stays halted until resumes or one of the power-ups sets timeScale again.
	UnityEngine.Time.timeScale = 0;
	panel.BringIn("powerup");
	ingamemenubackground.Hide(false);
	
	if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
  	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 Destroys23.pauseable = false;
   	}
	
	// Example: slownum 0, timenum 3, cheatnum 1 lands here, so slow motion is disabled and the
	// other two buttons are enabled.
	if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
  	}
	
	if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 Destroys23.pauseable = false;
   	}
   	
	if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
  	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
  	}
  	
	if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
  	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
  	}
  	
	if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
 	  }

	if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
   	}

	if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
  	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
	 	Destroys23.pauseable = false;
 	  }
   
}
}

 /// <summary>
 /// Clears the per-level statics, which would otherwise carry over into the next scene. It sets
 /// displaythegoal so the goal panel opens, then loads the scene at build index 123.
 /// </summary>
 public virtual void levelselect(){
    
       if(gamesoundmanager.soundon == true){
   
	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
 	used = 0;
	Reload23.actives = false;
	displaythegoal = true;
	Destroythings23.doit = true;
	audio.PlayOneShot(click);
	  
	  // levelselect and menu leave Time.timeScale unchanged, while playagain and nextlevel set it
	  // to 5. The value is global, so it carries into the loaded scene.
	  Application.LoadLevel (123);
	  }
  if(gamesoundmanager.soundon == false){
   
  	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;
	displaythegoal = true;
	Destroythings23.doit = true;
	Application.LoadLevel (123);
	  }
    }

 /// <summary>
 /// Same reset as levelselect, but loads the scene at build index 135.
 /// </summary>
 public virtual void menu(){
    
       if(gamesoundmanager.soundon == true){
   
	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
 	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false; 
	displaythegoal = true;
	Destroythings23.doit = true;
	    
	audio.PlayOneShot(click);
	  
	  Application.LoadLevel (135);
  }
   if(gamesoundmanager.soundon == false){
   
	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;
	displaythegoal = true;
	Destroythings23.doit = true;
	Application.LoadLevel (135);
  }
    }

/// <summary>
/// Reloads the scene at build index 23 after the same reset, and also clears powering and hides the
/// AdMob banner. displaythegoal is not set here, so the goal panel shows only if it was still set.
/// </summary>
public virtual void playagain(){
    
    	 Destroythings23.powering = false;

	AdMobAndroid.hideBanner(false);
    if(gamesoundmanager.soundon == true){
   
	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;

	audio.PlayOneShot(click);
	Application.LoadLevel (23);
	
	// timeScale persists across the load, so the reloaded level runs at 5 even if quick had set it
	// to 0.
	Time.timeScale = 5;
   }
   
   if(gamesoundmanager.soundon == false){
   
  	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;
	Application.LoadLevel (23);
	
	Time.timeScale = 5;
   }
    }
    
 /// <summary>
 /// Loads the scene at build index 24 after the usual reset. It also sets
 /// Controlingamemenu24.displaythegoal and clears Controlingamemenu24.rockon.
 /// </summary>
 public virtual void nextlevel(){
    
       if(gamesoundmanager.soundon == true){
   
	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;
	displaythegoal = true;
	Controlingamemenu24.displaythegoal = true;
	Controlingamemenu24.rockon = false;
	Destroythings23.doit = true;
	audio.PlayOneShot(click);
	  
	  Application.LoadLevel (24);
	  Time.timeScale = 5;
   }
   
   if(gamesoundmanager.soundon == false){
   
   	Destroythings23.ispressed = false;
	Destroys23.pauseable = true;
	Reload23.land = false;
	cheating = false;
	Destroythings23.destroynum = 0;
	used = 0;
	Reload23.actives = false;
	displaythegoal = true;
	Controlingamemenu24.displaythegoal = true;
	Controlingamemenu24.rockon = false;
	Destroythings23.doit = true;
	  
	  Application.LoadLevel (24);
	  Time.timeScale = 5;
   }
    }
    

 /// <summary>
 /// Closes the menu and returns to play at speed 5, with destroying and pausing allowed again. It
 /// undoes the flags that quick, powerups and backs set.
 /// </summary>
 public virtual void resumes(){
 if(gamesoundmanager.soundon == true){
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
    Time.timeScale = 5;
    
	Destroythings23.ispressed = false;
	Destroythings23.powering = false;
		 Destroys23.pauseable = true;
			 Destroythings23.destroyable = true;
    }
    if(gamesoundmanager.soundon == false){
	panel.Dismiss();
	ingamemenubackground.Hide(true);
    Time.timeScale = 5;
    
		Destroythings23.ispressed = false;
	Destroythings23.powering = false;
		 Destroys23.pauseable = true;
			 Destroythings23.destroyable = true;

    }
    }

 /// <summary>
 /// Only the click depends on soundon. The shown button and gamemusicmanager.musicon change in both
 /// branches.
 /// </summary>
 public virtual void turnonmusic(){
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
    
 public virtual void turnoffmusic(){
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
 /// Plays the click with no soundon check, since sound is being switched on. turnoffsound plays
 /// nothing.
 /// </summary>
 public virtual void turnonsound(){
	audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon = true;
    }
    
 public virtual void turnoffsound(){
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon = false;
    }

 /// <summary>
 /// Same button enabling as quick, but it does not check used and does not change timeScale,
 /// destroyable or the background. A negative count likewise matches no branch.
 /// </summary>
 public virtual void powerups(){
		if(gamesoundmanager.soundon == true){
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
   
   if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
  	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = true;
		Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = true;
		Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}

   if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = false;
			Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = false;
   	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = false;
   	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   	}
		if(gamesoundmanager.soundon == false){
		panel.BringIn("powerup");
   
   if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
  	slowmotion.controlIsEnabled = true;
	timemachine.controlIsEnabled = true;
		Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = false;
	timemachine.controlIsEnabled = true;
		Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}

   if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = false;
			Destroythings23.ispressed = false;
		Destroythings23.powering = true;
				 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
	cheater.controlIsEnabled = true;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = false;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   	
   if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = true;
	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = true;
		
	timemachine.controlIsEnabled = false;
   	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
   
   if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
	cheater.controlIsEnabled = false;
   	slowmotion.controlIsEnabled = false;
			
	timemachine.controlIsEnabled = false;
   	Destroythings23.ispressed = false;
	Destroythings23.powering = true;
			 Destroys23.pauseable = false;
   	}
}
    }
    
    /// <summary>
    /// Goes from the power-up panel back to the pause menu. ispressed is set true here, whereas the
    /// power-up branches set it false.
    /// </summary>
    public virtual void backs(){
    		if(gamesoundmanager.soundon == true){
	audio.PlayOneShot(click);
	panel.BringIn("pause menu");
		Destroythings23.ispressed = true;
		Destroythings23.powering = false;
		Destroys23.pauseable = false;
	}
	if(gamesoundmanager.soundon == false){
		panel.BringIn("pause menu");
			Destroythings23.ispressed = true;
	 	Destroythings23.powering = false;
			 Destroys23.pauseable = false;
	}
    }
    
  /// <summary>
  /// Spends one slow-motion charge. It closes the menu, runs time at 1 and sets slow, so Update
  /// starts the five-stage countdown. slows5 puts the speed back to 5 after about five scaled
  /// seconds.
  /// </summary>
  public virtual void slowmotions(){
 	  	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
 	  	StopCoroutine("timings");
 	  	timing = false;
 	  	Destroythings23.destroyenough = 0;
 	  	if(gamesoundmanager.soundon == true){

 
 	panel.Dismiss();
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
 	Time.timeScale = 1; 
 	Destroythings23.destroyable = true;
 	slow = true;
	Destroythings23.powering = false;
	Destroys23.pauseable = false;
	numbers.slownum -= 1;
	used += 1;
	}
	if(gamesoundmanager.soundon == false){

	panel.Dismiss();
	ingamemenubackground.Hide(true);
 	Time.timeScale = 1; 
 	Destroythings23.destroyable = true;
 	slow = true;
	Destroythings23.powering = false;
	Destroys23.pauseable = false;
	numbers.slownum -= 1;
	used += 1;
	}

 // Neither branch changes soundon, so exactly one of them runs and the new count is saved once.
 EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}

 /// <summary>
 /// Spends one freeze charge. It sets timeScale to 0.00001 and sets timing, so Update starts
 /// timings each frame until the freeze ends.
 /// </summary>
 public virtual void timemachines(){
 
   	if(gamesoundmanager.soundon == true){

	
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// At this scale, scaled time moves 0.00001 s per real second. The 0.0002 s wait in timings
	// therefore lasts about 20 real seconds.
	Time.timeScale = 0.00001f; 
 	timing = true;
 	Destroythings23.destroyable = true;
 	Destroythings23.powering = false;
 		 Destroys23.pauseable = false;
 	 		numbers.timenum -= 1;
 	 		used += 1;
   	}
 	
	if(gamesoundmanager.soundon == false){

 
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	Time.timeScale = 0.00001f; 
 	timing = true;
 	Destroythings23.destroyable = true;
 	Destroythings23.powering = false;
 		 Destroys23.pauseable = false;
 	 		numbers.timenum -= 1;
 	 		used += 1;
   	}
 EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}

 /// <summary>
 /// Spends one cheat charge and resumes at speed 5 with cheating set. Unlike the other two
 /// power-ups, it leaves pauseable true.
 /// </summary>
 public virtual void cheaters(){

	
    	if(gamesoundmanager.soundon == true){
    
    
	panel.Dismiss();
	ingamemenubackground.Hide(true);
 	audio.PlayOneShot(click);
	Time.timeScale = 5;
	cheating = true;
	Destroythings23.destroyable = true;
	Destroythings23.powering = false;
	Destroys23.pauseable = true;
		numbers.cheatnum -= 1;
		used += 1;
		}
			if(gamesoundmanager.soundon == false){

	    
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	cheating = true;
	Destroythings23.destroyable = true;
	Destroythings23.powering = false;
	Destroys23.pauseable = true;
		numbers.cheatnum -= 1;
		used += 1;
		}
// Saved after both branches, as in the other two power-ups.
EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
}


/// <summary>
/// While slow is set, Update starts each countdown stage once, after the stage before it has set
/// its done flag. timings is started every frame while timing is set; StartCoroutine by name does
/// not stop an earlier copy, so several copies of it can overlap.
/// </summary>
public virtual void Update()
{
	
// slowstep is tested inside each done check, so a stage starts on the first frame the flag before
// it is true, and only once per run.
if(slow == true){
		if(slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
		if(slo1done){
			if(slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
		if(slo2done){
			if(slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
		if(slo3done){
			if(slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
		if(slo4done)
			if(slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
		}
		}
		}
}
else
		slowstep = 0;
	
if(timing){
		StartCoroutine("timings");
}

}

/// <summary>
/// First stage. It swaps the destroy boxes, shows the 5 image and sets slo1done after one scaled
/// second, which is one real second at timeScale 1. With Reload23.land set, it hides all five
/// images instead.
/// </summary>
public virtual IEnumerator slowss(){
		 edestroybox.Hide(false);
		 odestroybox.Hide(true);
if(!Reload23.land){

	

	SlowStage5Button.Hide(false);
	yield return new WaitForSeconds(1);
 	slo1done = true;
 	} 
// land is read again after the wait. If it became true during the first block, this block also
// runs and adds another second.
if(Reload23.land){
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
 yield return new WaitForSeconds(1);
 	slo1done = true;
 	} 

 	
}

/// <summary>
/// Second stage: hides 5, shows 4 and sets slo2done a second later, or hides every image when land
/// is set. slows3 and slows4 follow the same pattern with 3 and 2.
/// </summary>
public virtual IEnumerator slows2(){
 if(!Reload23.land){
 SlowStage5Button.Hide(true);
	SlowStage4Button.Hide(false);
	yield return new WaitForSeconds(1);
	slo2done = true;
} 
if(Reload23.land){
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
 yield return new WaitForSeconds(1);
 	slo2done = true;
 	} 

}

public virtual IEnumerator slows3(){
 if(!Reload23.land){
 SlowStage4Button.Hide(true);
	SlowStage3Button.Hide(false);
	yield return new WaitForSeconds(1);
	slo3done = true;
} 
if(Reload23.land){
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
 yield return new WaitForSeconds(1);
 	slo3done = true;
 	} 
}

public virtual IEnumerator slows4(){
 if(!Reload23.land){
 SlowStage3Button.Hide(true);
	SlowStage2Button.Hide(false);
	yield return new WaitForSeconds(1);
	slo4done = true;
}
if(Reload23.land){
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
 yield return new WaitForSeconds(1);
 	slo4done = true;
 	} 
 	
}

/// <summary>
/// Last stage. It shows 1 for a second, then ends slow motion: it restores the boxes, clears slow
/// and the four flags, allows pausing and sets speed 5. On the next frame Update sees slow false
/// and resets slowstep.
/// </summary>
public virtual IEnumerator slows5(){

	if(!Reload23.land){
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
	SlowStage1Button.Hide(false);
	yield return new WaitForSeconds(1);
 SlowStage1Button.Hide(true);
	odestroybox.Hide(false);
	edestroybox.Hide(true);
 slow = false;
 slo1done = false;
 slo2done = false;
 slo3done = false;
 slo4done = false;
Destroys23.pauseable = true;
	Time.timeScale = 5;

// Checked after the wait and the reset. If land became true meanwhile, edestroybox is shown again,
// and after 0.1 s the images are hidden and the same reset runs again.
if(Reload23.land){
	edestroybox.Hide(false);
	 odestroybox.Hide(true);
	 
	yield return new WaitForSeconds(0.1f);
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
 slow = false;
 slo1done = false;
 slo2done = false;
 slo3done = false;
 slo4done = false;
Destroys23.pauseable = true;
	Time.timeScale = 5;
	}
 	
 	}

	// When land was true from the start, this is the only path taken. It waits a second, hides
	// every image, leaves edestroybox shown and ends slow motion. It also runs after the block
	// above when land turned true there.
	if(Reload23.land){
 	yield return new WaitForSeconds(1);
 SlowStage5Button.Hide(true);
 SlowStage4Button.Hide(true);
 SlowStage3Button.Hide(true);
 SlowStage2Button.Hide(true);
 SlowStage1Button.Hide(true);
	edestroybox.Hide(false);
	odestroybox.Hide(true);
 slow = false;
 slo1done = false;
 slo2done = false;
 slo3done = false;
 slo4done = false;
Destroys23.pauseable = true;
	Time.timeScale = 5;
	}
		
}

/// <summary>
/// Ends a freeze. If destroyenough is 2, speed 5 is restored at once; otherwise the restore happens
/// after the 0.0002 s wait. A copy started on a later frame can end the freeze early once
/// destroyenough reaches 2. Copies still waiting restore speed and clear destroyenough whenever
/// their wait runs out.
/// </summary>
public virtual IEnumerator timings(){

	if(Destroythings23.destroyenough == 2){

		Time.timeScale = 5;
		 Destroythings23.destroyenough = 0;
		Destroys23.pauseable = true;
		timing = false;
	}
	
	// Once the first block has zeroed destroyenough, this condition also holds. The same copy then
	// waits 0.0002 scaled seconds (about 0.00004 real seconds at speed 5) and repeats the reset.
	if(Destroythings23.destroyenough != 2){
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings23.destroyenough = 0;
		Destroys23.pauseable = true;
		timing = false;
	}
}

 /// <summary>
 /// Clears slow so a slow-motion run from the previous scene does not continue here. When
 /// displaythegoal is set, it opens the goal panel over the background.
 /// </summary>
 public virtual void Start()
{
	slow = false;
	if(displaythegoal){
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
	}
}

 /// <summary>
 /// Closes the goal panel and starts play. It clears displaythegoal so replays skip the panel, sets
 /// rockon, clears doit and hides the AdMob banner.
 /// </summary>
 public virtual void oks()
{
	AdMobAndroid.hideBanner(false);
	Destroythings23.powering = false;
		if(gamesoundmanager.soundon == true){
	audio.PlayOneShot(click);
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings23.doit = false;
	}
		if(gamesoundmanager.soundon == false){
	panel.Dismiss();
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings23.doit = false;
	}
}

 /// <summary>
 /// Brings in the panel named primary goal. backgoal and backoption both bring the pause menu back
 /// in.
 /// </summary>
 public virtual void goal()
{
	if(gamesoundmanager.soundon == true){
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false){
		panel.BringIn("primary goal");
	}	
}

 public virtual void backgoal()
{
	if(gamesoundmanager.soundon == true){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false){
	panel.BringIn("pause menu");
	}	
}

 public virtual void backoption()
{
	if(gamesoundmanager.soundon == true){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false){
	panel.BringIn("pause menu");
	}	
}

 /// <summary>
 /// Opens the options panel and hides the button of each pair that does not match its setting. For
 /// example, sound on with music off hides soundoffs and musicons. It never shows a button, so a
 /// button hidden earlier stays hidden until a turnon/turnoff call shows it.
 /// </summary>
 public virtual void optionss()
{
	if(gamesoundmanager.soundon == true){
	panel.BringIn("options");
	audio.PlayOneShot(click);
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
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
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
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
 /// Shorter form of the power-up opening, in which each button is enabled exactly when its count is
 /// above zero. A negative count disables the button rather than leaving it as it was. Unlike
 /// powerups, it sets no Destroythings23 or Destroys23 flags.
 /// </summary>
 public virtual void powerupss()
{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon == true){
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false){
	panel.BringIn("powerup");
	}
}

}
