/*
 * Runs the pause, options, goal and power-up panels of a level scene, and the three power-ups
 * those panels offer. Button handlers bring in or dismiss named panels through panel, and most
 * play the click only while gamesoundmanager.soundon is set. They also write shared static flags
 * on Destroythings37, Destroys37 and Reload37. Normal play speed here is Time.timeScale 5: slow
 * motion drops it to 1 and the freeze to 0.00001, and coroutines started from Update set it back
 * to 5 when the effect ends. Leaving the scene through levelselect, menu, playagain or nextlevel
 * resets the shared flags and the count in used before the next scene loads.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu37 : MonoBehaviour {




	/// <summary>
	/// Each on/off pair shows one of its two buttons; the toggle methods and optionss hide the
	/// other one.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Enabled only while numbers holds a positive count of the matching power-up; see quick.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and cleared by slows5; because it is static, Start clears it again on
	/// every scene load.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// While set, Update starts a new timings coroutine on every frame.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// During slow motion these are shown one at a time in the order 5, 4, 3, 2, 1, each for one
	/// scaled second.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// The slow-motion chain swaps these two: slowss shows edestroybox and hides odestroybox, and
	/// slows5 reverses that unless Reload37.land is true.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each is set by its coroutine after its wait, and Update starts the next stage only once the
	/// previous flag is set; slows5 resets all four together.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// The last slow-motion stage Update has started, from 0 to 5; it keeps Update, which runs
	/// every frame, from starting a stage twice.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent in this level; each of the three power-up methods adds one, and quick does
	/// nothing once it reaches 2. Static, so the scene-leaving methods reset it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// Static, so it survives the scene load and Start shows the goal panel when it is set; oks
	/// clears it, and levelselect, menu and nextlevel set it.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;


/// <summary>
/// Pauses play and opens the power-up panel while fewer than two power-ups have been used. At
/// timeScale 0, WaitForSeconds in coroutines stands still until resumes or a power-up sets a new
/// scale. The eight blocks below cover every mix of zero and positive counts, and each enables a
/// button exactly when its count is above zero. For example, slownum 0, timenum 2 and cheatnum 1
/// takes the second block and disables only the slow-motion button. A negative count matches no
/// block, so the buttons and the flags keep their earlier values.
/// </summary>
public virtual void quick (){

		if (used<2){
		
		// Stays false until resumes or a power-up method sets it back to true.
		Destroythings37.destroyable = false;
	
		Time.timeScale = 0;

		panel.BringIn("powerup");
		
		ingamemenubackground.Hide(false);


		

			// Every block sets the same three flags; only the enabled buttons differ.
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
				Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		}//used
		
	}

/// <summary>
/// Resets the level's shared state and loads scene 124; the two branches differ only in the click.
/// Static fields outlive the load, so each one is reset here before leaving.
/// </summary>
public virtual void levelselect (){

		if(gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
				Destroythings37.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(124);
		}
		if(!gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
				Destroythings37.doit = true;
		Application.LoadLevel(124);

		}

}

/// <summary>
/// Same reset as levelselect, then loads scene 135.
/// </summary>
public virtual void menu (){
		if(gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
				Destroythings37.doit = true;
			audio.PlayOneShot(click);
		Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
				Destroythings37.doit = true;
		Application.LoadLevel(135);
		}
}

/// <summary>
/// Reloads scene 37 with the same reset as levelselect, except that displaythegoal and
/// Destroythings37.doit are left alone and powering is cleared first. So after oks has cleared
/// displaythegoal, the replayed scene's Start skips the goal panel. LoadLevel does not end this
/// method, and timeScale persists across loads, so speed 5 carries into the reloaded scene even
/// from a pause or a freeze.
/// </summary>
public virtual void playagain (){ 
		Destroythings37.powering = false;
		AdMobAndroid.hideBanner(false);
			if(gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;	
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(37);
		Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		Application.LoadLevel(37);
		Time.timeScale = 5;
		
		}
}

/// <summary>
/// Like levelselect, but it loads scene 38 and first sets displaythegoal and rockon on
/// Controlingamemenu38, whose statics also outlive the load. Speed 5 is set after the load call, as
/// in playagain.
/// </summary>
public virtual void nextlevel (){
		if(gamesoundmanager.soundon){
		Destroythings37.ispressed = false;	
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
		Controlingamemenu38.displaythegoal = true;
		Controlingamemenu38.rockon = false;
				Destroythings37.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(38);
		Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon){
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Reload37.land = false;
		cheating = false;
		Destroythings37.destroynum = 0;
		used = 0;
		Reload37.actives = false;
		displaythegoal = true;
		Controlingamemenu38.displaythegoal = true;
		Controlingamemenu38.rockon = false;
				Destroythings37.doit = true;
		Application.LoadLevel(38);
		Time.timeScale = 5;
		}

}

/// <summary>
/// Undoes quick: it hides the panel and background, restores speed 5, and sets destroyable and
/// pauseable back to true.
/// </summary>
public virtual void resumes () {

		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings37.ispressed = false;
		Destroythings37.powering = false;
		Destroys37.pauseable = true;
			Destroythings37.destroyable = true;
		}
		if(!gamesoundmanager.soundon){
		panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings37.ispressed = false;
		Destroythings37.powering = false;
		Destroys37.pauseable = true;
			Destroythings37.destroyable = true;
		}
}

/// <summary>
/// The click depends on sound, not music; both branches show the music-on button and set
/// gamemusicmanager.musicon.
/// </summary>
public virtual void turnonmusic () { 

		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon = true;
		}
		if(!gamesoundmanager.soundon){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;

		}

}

public virtual void turnoffmusic () {

		if(gamesoundmanager.soundon){	
		audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
		}
	if(!gamesoundmanager.soundon){	

			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;

		}

}

/// <summary>
/// Plays the click without checking soundon, before soundon becomes true; turnoffsound plays none.
/// </summary>
public virtual void turnonsound (){


	audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon = true;



}

public virtual void turnoffsound (){


	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon = false;

}

/// <summary>
/// Opens the power-up panel with the same eight-case button setup as quick. Unlike quick, it has no
/// used limit and changes neither timeScale, destroyable nor the background, so it relies on play
/// already being paused.
/// </summary>
public virtual void powerups (){

		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.BringIn("powerup");

			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
				Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}
	}
	if(!gamesoundmanager.soundon){
			panel.BringIn("powerup");

			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
				Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum >0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}

		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum ==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings37.ispressed = false;
			Destroythings37.powering = true;
			Destroys37.pauseable = false;
		}
	
	}
}


/// <summary>
/// Brings back the pause menu and sets ispressed to true, where quick and powerups set it to false.
/// </summary>
public virtual void backs (){

		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings37.ispressed = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = false;
		}
		if(!gamesoundmanager.soundon){

		panel.BringIn("pause menu");
		Destroythings37.ispressed = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = false;
		}

}

/// <summary>
/// Spends one slow-motion charge. Speed drops from 5 to 1, a fifth of normal, and setting slow
/// makes Update run the five stages slowss to slows5, which restore speed 5. WaitForSeconds counts
/// scaled time, so at scale 1 each stage lasts about one real second, about five in all.
/// </summary>
public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings37.destroyenough = 0;


		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 1;
		Destroythings37.destroyable = true;
		slow = true;
		Destroythings37.powering = false;
		// Unlike cheaters, pausing stays blocked until slows5 sets pauseable back to true.
		Destroys37.pauseable = false;
		numbers.slownum = numbers.slownum - 1;
		used = used +1;

		}

		if(!gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings37.destroyable = true;
		slow = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = false;
		numbers.slownum = numbers.slownum - 1;
		used = used + 1;
		}

		// Runs after either branch, so the stored value is the decremented count.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
}

/// <summary>
/// Spends one freeze charge; timing makes Update start timings every frame, and timings restores
/// speed 5 after its wait or once destroyenough reaches 2. Unlike slowmotions, it does not stop a
/// running slow-motion chain.
/// </summary>
public virtual void timemachines (){

		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// 0.00001 rather than 0 so scaled time still advances: 0.0002 scaled seconds in timings
		// take 0.0002 / 0.00001 = 20 real seconds.
		Time.timeScale = 0.00001f;
		timing = true;
			Destroythings37.destroyable = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = false;
		numbers.timenum = numbers.timenum - 1;
		used = used + 1;

		}
		if(!gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
			Destroythings37.destroyable = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = false;
		numbers.timenum = numbers.timenum - 1;
		used = used + 1;

		}
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");

}

/// <summary>
/// Spends one cheat charge and goes straight back to speed 5 with cheating set. Unlike the other
/// two power-ups, it allows pausing at once, as nothing later sets pauseable back.
/// </summary>
public virtual void cheaters (){

		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
			Destroythings37.destroyable = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = true;
		numbers.cheatnum = numbers.cheatnum - 1;
		used = used + 1;
		
		}
		if(!gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
			Destroythings37.destroyable = true;
		Destroythings37.powering = false;
		Destroys37.pauseable = true;
		numbers.cheatnum = numbers.cheatnum - 1;
		used = used + 1;
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");

}



/// <summary>
/// While slow is set, each stage is started once (slowstep records the last one started); each
/// slo*done flag decides when the next stage may start. The whole chain stops once slows5 clears
/// slow.
/// </summary>
public virtual void Update (){

		if (slow) {
	if (slowstep == 0) { slowstep = 1; StartCoroutine( "slowss"); }
			if (slo1done) {
				if (slowstep == 1) { slowstep = 2; StartCoroutine ("slows2"); }
					if(slo2done){
					if (slowstep == 2) { slowstep = 3; StartCoroutine ("slows3"); }
						if(slo3done){
						if (slowstep == 3) { slowstep = 4; StartCoroutine ("slows4"); }
							if(slo4done)
							if (slowstep == 4) { slowstep = 5; StartCoroutine ("slows5"); }

						}


					}


			}
		}
		else slowstep = 0;


// Because a fresh instance starts every frame, the destroyenough == 2 test in timings is in effect
// made once per frame; whichever instance sees 2 or finishes its wait first ends the freeze.
if (timing){

			StartCoroutine("timings");
		}
}

/// <summary>
/// First stage: swaps the destroy boxes, then shows indicator 5 for one scaled second, or hides
/// every indicator when land is true. slo1done is set either way, so the chain keeps moving. land
/// is read again after the first wait, so if it turns true meanwhile, the second block also runs.
/// </summary>
public virtual IEnumerator slowss (){


						edestroybox.Hide(false);
						odestroybox.Hide(true);



						if (Reload37.land == false) {
						SlowIndicator5.Hide(false);
							yield return new WaitForSeconds (1);
								slo1done = true;
						}



						if (Reload37.land == true) {
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(true);


							yield return new WaitForSeconds (1);
							slo1done = true;
						}



}

/// <summary>
/// Moves the indicator from 5 to 4 for one second. If land turns true during that wait, the second
/// block also runs, hiding every indicator after Update has already started the next stage.
/// </summary>
public virtual IEnumerator slows2 (){

						if (Reload37.land == false) {
							SlowIndicator5.Hide(true);
							SlowIndicator4.Hide(false);
						yield return new WaitForSeconds (1);
							slo2done = true;
						}

						if (Reload37.land == true) {
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(true);


							yield return new WaitForSeconds (1);
							slo2done = true;



						}


}

/// <summary>
/// Moves the indicator from 4 to 3, with the same land handling as slows2.
/// </summary>
public virtual IEnumerator slows3 (){
			

						if (Reload37.land == false) {
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(false);
					
						yield return new WaitForSeconds (1);
							slo3done = true;
						
						}

						if (Reload37.land == true) {
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(true);


							yield return new WaitForSeconds (1);
							slo3done = true;

						}
}

/// <summary>
/// Moves the indicator from 3 to 2, with the same land handling as slows2.
/// </summary>
public virtual IEnumerator slows4 (){
				
						if (Reload37.land == false) {
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(false);

						yield return new WaitForSeconds (1);
							slo4done = true;

						}

						if (Reload37.land == true) {
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(true);


							yield return new WaitForSeconds (1);
							slo4done = true;
	
						}
}

/// <summary>
/// Final stage: shows only indicator 1 for a second. It then restores the boxes, clears slow and
/// every slo*done flag, allows pausing and returns to speed 5. land is read again after each wait.
/// If it turns true during the first second, the nested block and the block after it both run too,
/// so the reset repeats and the boxes end with edestroybox shown, as when land is true from the
/// start.
/// </summary>
public virtual IEnumerator slows5 (){

						if (Reload37.land == false) {
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(false);
							yield return new WaitForSeconds (1);

						SlowIndicator1.Hide(true);
						odestroybox.Hide(false);
						edestroybox.Hide(true);
						slow = false;
							slo1done = false;
							slo2done = false;
							slo3done = false;
							slo4done = false;
						Destroys37.pauseable = true;
						Time.timeScale = 5;

					if(Reload37.land == true){
														edestroybox.Hide(false);
														odestroybox.Hide(true);
														// 0.1 scaled seconds, which is 0.02 real seconds at
														// speed 5.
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
													Destroys37.pauseable = true;
													Time.timeScale = 5;
												}
						}	


						if (Reload37.land == true) {
							yield return new WaitForSeconds (1);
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
							Destroys37.pauseable = true;
							Time.timeScale = 5;
						}
}


/// <summary>
/// Ends a freeze at once when destroyenough is already 2; otherwise it waits 0.0002 scaled seconds,
/// about 20 real seconds at scale 0.00001. Either way, speed returns to 5, destroyenough to 0 and
/// pausing is allowed again.
/// </summary>
public virtual IEnumerator timings (){
		if (Destroythings37.destroyenough == 2) {
				Time.timeScale = 5;
					Destroythings37.destroyenough = 0;
						Destroys37.pauseable = true;
						timing = false;

				}

		// Read after the first block has zeroed destroyenough, so an instance that saw 2 also
		// takes this wait. At speed 5 that wait is 0.00004 real seconds, after which it repeats
		// the reset.
		if (Destroythings37.destroyenough != 2) {
		yield return new WaitForSeconds (0.0002f);
				Time.timeScale = 5;
					Destroythings37.destroyenough = 0;
						Destroys37.pauseable = true;
							timing = false;


				}
}




/// <summary>
/// slow is static, so a slow motion cut short by a scene load would carry over without this line;
/// slowstep is an instance field and starts at 0 anyway.
/// </summary>
public virtual void Start (){
		slow = false;
		if (displaythegoal) {
				ingamemenubackground.Hide(false);
				panel.BringIn("primary goals");
				}

}




/// <summary>
/// Closes the goal panel that Start shows, sets rockon and clears Destroythings37.doit. It also
/// clears displaythegoal, so a replay through playagain does not show the panel again.
/// </summary>
public virtual void oks (){
			AdMobAndroid.hideBanner(false);
					Destroythings37.powering = false;
		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
				displaythegoal = false;
				rockon = true;
				Destroythings37.doit = false;
		}
		if(!gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
				displaythegoal = false;
				rockon = true;
				Destroythings37.doit = false;

		}

}

/// <summary>
/// Opens the goal panel from the pause menu; backgoal goes back to the pause menu.
/// </summary>
public virtual void goal (){

		if(gamesoundmanager.soundon){
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("primary goal");

}

public virtual void backgoal (){

		if(gamesoundmanager.soundon){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("pause menu");

}

/// <summary>
/// Same as backgoal.
/// </summary>
public virtual void backoption (){

		if(gamesoundmanager.soundon){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("pause menu");

}

/// <summary>
/// Opens the options panel and hides whichever on or off button does not match the current state.
/// For example, sound on and music off hides soundoffs and musicons. Within each outer branch, only
/// the inner tests that agree with soundon can match. Nothing here calls Hide(false), so the
/// buttons that should be visible depend on the toggle methods having shown them.
/// </summary>
public virtual void optionss (){

		if(gamesoundmanager.soundon){
		panel.BringIn("options");
		audio.PlayOneShot(click);


		if(gamesoundmanager.soundon && gamemusicmanager.musicon){
		musicoffs.Hide(true);
			soundoffs.Hide(true);
		}

		if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
		soundons.Hide(true);
		musicons.Hide(true);

		}

		if(gamesoundmanager.soundon && gamemusicmanager.musicon==false){
			soundoffs.Hide(true);
			musicons.Hide(true);

		}


		if(gamesoundmanager.soundon==false && gamemusicmanager.musicon){
			soundons.Hide(true);
			musicoffs.Hide(true);

		}



		}
		if(!gamesoundmanager.soundon){
		panel.BringIn("options");

		if(gamesoundmanager.soundon && gamemusicmanager.musicon){
		musicoffs.Hide(true);
			soundoffs.Hide(true);
		}

		if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
		soundons.Hide(true);
		musicons.Hide(true);

		}

		if(gamesoundmanager.soundon && gamemusicmanager.musicon==false){
			soundoffs.Hide(true);
			musicons.Hide(true);

		}


		if(gamesoundmanager.soundon==false && gamemusicmanager.musicon){
			soundons.Hide(true);
			musicoffs.Hide(true);

		}
		}


}

/// <summary>
/// Applies the same enabling rule as the blocks in powerups, as one comparison per button, so a
/// negative count disables its button. Unlike powerups, it leaves ispressed, powering and pauseable
/// unchanged.
/// </summary>
public virtual void powerupss (){
		cheater.controlIsEnabled = numbers.cheatnum>0;
		slowmotion.controlIsEnabled = numbers.slownum>0;
		timemachine.controlIsEnabled = numbers.timenum>0;
		if(gamesoundmanager.soundon){
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("powerup");

}
}
