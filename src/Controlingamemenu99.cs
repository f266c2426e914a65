/*
 * Drives the pause, options, goal and power-up panels for the level loaded as scene 99, plus the
 * slow-motion countdown and the freeze that two of the power-ups start. Button handlers change
 * Time.timeScale and static flags shared with Destroythings99, Destroys99, Reload99, numbers and
 * the music and sound managers, then show or dismiss panels through one UIPanelManager. Normal
 * play runs at timescale 5: quick sets 0, slow motion sets 1, and the freeze sets 0.00001 until
 * timings puts 5 back. Update watches the slow and timing flags and starts either the countdown
 * coroutines, step by step, or timings. Methods that load a scene reset the shared statics first,
 * because static fields keep their values across scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu99 : MonoBehaviour {

	

	/// <summary>
	/// musicons/musicoffs and soundons/soundoffs are pairs in which one button is meant to be
	/// visible, matching gamemusicmanager.musicon and gamesoundmanager.soundon.
	/// </summary>
	public UIButton musicons;






	public UIButton musicoffs;






	public UIButton soundons;






	public UIButton soundoffs;






	public AudioClip click;






	/// <summary>
	/// Power-up buttons, each enabled or disabled from its count in numbers.
	/// </summary>
	public UIButton cheater;






	public UIButton slowmotion;






	public UIButton timemachine;






	/// <summary>
	/// Set when slow motion is used; Update runs the five-step countdown, each step once, while it
	/// stays true.
	/// </summary>
	public static bool slow;






	/// <summary>
	/// Set by timemachines and cleared by timings or slowmotions; while it is true, Update starts
	/// another timings coroutine every frame.
	/// </summary>
	public static bool timing;






	/// <summary>
	/// Set by cheaters and cleared by each method here that loads a scene.
	/// </summary>
	public static bool cheating;






	/// <summary>
	/// The five step buttons are shown one at a time in the order 5, 4, 3, 2, 1 during the
	/// slow-motion countdown, and all hidden while Reload99.land is set.
	/// </summary>
	public UIButton SlowStepButton1;






	public UIButton SlowStepButton2;






	public UIButton SlowStepButton3;






	public UIButton SlowStepButton4;






	public UIButton SlowStepButton5;






	/// <summary>
	/// odestroybox and edestroybox swap visibility: slowss shows edestroybox for the countdown and
	/// slows5 shows odestroybox again, unless Reload99.land is set at the end.
	/// </summary>
	public UIButton odestroybox;






	public UIButton edestroybox;






	/// <summary>
	/// Each done flag is set when its countdown step's wait ends and lets Update start the next
	/// step; slows5 clears all four.
	/// </summary>
	public bool slo1done;






	public bool slo2done;






	public bool slo3done;






	public bool slo4done;






	/// <summary>
	/// Last countdown step started, from 0 (idle) to 5.
	/// </summary>
	private int slowstep;






	/// <summary>
	/// Power-ups spent on this level: slowmotions, timemachines and cheaters each add one, quick
	/// only opens while it is below 2, and the scene-loading methods reset it to 0.
	/// </summary>
	public static int used;






	public UIButton ingamemenubackground;






	/// <summary>
	/// Set by oks when the goal panel is closed; nextlevel clears the next level's copy.
	/// </summary>
	public static bool rockon;






	/// <summary>
	/// When true, Start brings in the goal panel; oks clears it and levelselect, menu and nextlevel
	/// set it again, while playagain leaves it as it is.
	/// </summary>
	public static bool displaythegoal;






	public UIPanelManager panel;



	/// <summary>
	/// Opens the power-up panel with the game frozen at timescale 0, only while fewer than two
	/// power-ups have been used.
	/// </summary>
	public virtual void quick () {
		if(used < 2){;
		Destroythings99.destroyable = false;
		Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		// The eight branches cover every mix of zero and non-zero counts and enable each button
		// whose count is above zero; all of them set the same Destroythings99 and Destroys99
		// flags. Example: slownum 0, timenum 2, cheatnum 1 takes the second branch, which disables
		// only slow motion. A negative count matches no branch, so the buttons and those flags
		// keep their previous state.
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){;
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}}
		

	}





	/// <summary>
	/// Resets the static state shared with Destroythings99, Destroys99 and Reload99, then loads
	/// scene 128; the reset comes before the load because statics survive it. The two branches
	/// differ only in the click sound.
	/// </summary>
	public virtual void levelselect () {
		if(gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Destroythings99.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(128);
		}
		if(!gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Destroythings99.doit = true;
		Application.LoadLevel(128);}
	}





	/// <summary>
	/// Same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void menu () {
		if(gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Destroythings99.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Destroythings99.doit = true;
		Application.LoadLevel(135);}
	}





	/// <summary>
	/// Reloads scene 99 with a reset that leaves displaythegoal and Destroythings99.doit untouched,
	/// so Start skips the goal panel if oks has already cleared it.
	/// </summary>
	public virtual void playagain () {;
		Destroythings99.powering = false;
			AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;used = 0;
		Reload99.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(99);
		// The timescale is global and carries into the reloaded scene, so play resumes at the
		// normal speed of 5.
		Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		Application.LoadLevel(99);
		Time.timeScale = 5;}
	}





	/// <summary>
	/// Also primes Controlingamemenu100's statics so scene 100 shows its goal panel on start, then
	/// loads it at timescale 5.
	/// </summary>
	public virtual void nextlevel () {
		if(gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Controlingamemenu100.displaythegoal = true;
		Controlingamemenu100.rockon = false;
		Destroythings99.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(100);
		Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon){;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Reload99.land = false;
		cheating = false;
		Destroythings99.destroynum = 0;
		used = 0;
		Reload99.actives = false;
		displaythegoal = true;
		Controlingamemenu100.displaythegoal = true;
		Controlingamemenu100.rockon = false;
		Destroythings99.doit = true;
		Application.LoadLevel(100);
		Time.timeScale = 5;}
	}





	/// <summary>
	/// Closes the panel, restores timescale 5, and lets objects be destroyed and the game be paused
	/// again.
	/// </summary>
	public virtual void resumes () {
		if(gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings99.ispressed = false;
		Destroythings99.powering = false;
		Destroys99.pauseable = true;
		Destroythings99.destroyable = true;
		}
		if(!gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings99.ispressed = false;
		Destroythings99.powering = false;
		Destroys99.pauseable = true;
		Destroythings99.destroyable = true;}
	}





	/// <summary>
	/// Swaps the visible music button and sets the shared music flag; the click plays only when
	/// sound is on.
	/// </summary>
	public virtual void turnonmusic () {
		if(gamesoundmanager.soundon){;
		audio.PlayOneShot(click);
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon = true;
		}
		if(!gamesoundmanager.soundon){;
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon = true;}
	}





	public virtual void turnoffmusic () {
		if(gamesoundmanager.soundon){;
		audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
		}
		if(!gamesoundmanager.soundon){;
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;}
	}





	/// <summary>
	/// The click plays even though soundon is still false at that moment, and then sound is turned
	/// on.
	/// </summary>
	public virtual void turnonsound () {;
		audio.PlayOneShot(click);
		soundons.Hide (false);
		soundoffs.Hide (true);
		gamesoundmanager.soundon = true;
	}





	/// <summary>
	/// No click plays here, since sound is being turned off.
	/// </summary>
	public virtual void turnoffsound () {;
		soundons.Hide (true);
		soundoffs.Hide (false);
		gamesoundmanager.soundon = false;
	}





	/// <summary>
	/// Same button enabling as quick, but reached from the pause menu: it neither checks used nor
	/// changes the timescale or the background.
	/// </summary>
	public virtual void powerups () {
		if(gamesoundmanager.soundon){;
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){;
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		}
		if(!gamesoundmanager.soundon){;
		panel.BringIn("powerup");
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0){;
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings99.ispressed = false;
			Destroythings99.powering = true;
			Destroys99.pauseable = false;}}
	}





	/// <summary>
	/// Returns from the power-up panel to the pause menu, setting ispressed back to true and
	/// powering to false.
	/// </summary>
	public virtual void backs () {
		if(gamesoundmanager.soundon){;
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings99.ispressed = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;
		}
		if(!gamesoundmanager.soundon){;
		panel.BringIn("pause menu");
		Destroythings99.ispressed = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;}
	}





	/// <summary>
	/// Uses one slow motion: timescale 1 and slow set to true, which Update turns into the
	/// five-step countdown that slows5 ends at timescale 5. The decremented count is saved after
	/// either branch.
	/// </summary>
	public virtual void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings99.destroyenough = 0;
		if(gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 1;
		Destroythings99.destroyable = true;
		slow = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;
		numbers.slownum--;used++;
		}
		if(!gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings99.destroyable = true;
		slow = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;
		numbers.slownum--;used++;}
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}





	/// <summary>
	/// Freezes play and sets timing, so that Update starts timings, which restores speed 5.
	/// </summary>
	public virtual void timemachines () {
		if(gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// At this scale one scaled second lasts about 100000 real seconds, so any wait in scaled
		// time all but stops.
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings99.destroyable = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;
		numbers.timenum--;used++;
		}
		if(!gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings99.destroyable = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = false;
		numbers.timenum--;used++;}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}





	/// <summary>
	/// Resumes at timescale 5 with cheating set; unlike the other two power-ups, it leaves pausing
	/// enabled.
	/// </summary>
	public virtual void cheaters () {
		if(gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
		Destroythings99.destroyable = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = true;
		numbers.cheatnum--;used++;
		}
		if(!gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
		Destroythings99.destroyable = true;
		Destroythings99.powering = false;
		Destroys99.pauseable = true;
		numbers.cheatnum--;used++;}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}





	/// <summary>
	/// Starts each countdown step once while slow is set, and timings every frame while timing is
	/// set; each step's flag just enables the next step. Scaled time drives every wait, which makes one
	/// countdown second take about one real second at timescale 1.
	/// </summary>
	public virtual void Update () {
		if(slow){;
		// Example: with slow set, the first frame starts slowss and sets slowstep to 1; once
		// slo1done turns true, slows2 starts and slowstep becomes 2, so later frames skip both
		// calls.
		if(slowstep==0){ slowstep=1; StartCoroutine("slowss"); }
		if(slo1done){;
		if(slowstep==1){ slowstep=2; StartCoroutine("slows2"); }
		if(slo2done){;
		if(slowstep==2){ slowstep=3; StartCoroutine("slows3"); }
		if(slo3done){;
		if(slowstep==3){ slowstep=4; StartCoroutine("slows4"); }
		if(slo4done)if(slowstep==4){ slowstep=5; StartCoroutine("slows5"); }}}}}
		else slowstep=0;
		// Starts a new instance every frame until one of them clears timing, so several can be
		// pending at once.
		if(timing)StartCoroutine("timings");
	}





	/// <summary>
	/// First countdown step: swaps the destroy boxes, shows button 5 and waits one scaled second
	/// before setting slo1done. If Reload99.land is set, all step buttons are hidden instead; if
	/// land turns true during the first wait, the second block also runs and waits one more second.
	/// </summary>
	public virtual IEnumerator slowss () {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(!Reload99.land){;
		SlowStepButton5.Hide(false);
		yield return new WaitForSeconds(1);
		slo1done = true;}
		if(Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		yield return new WaitForSeconds(1);
		slo1done = true;}
	}





	/// <summary>
	/// Moves the display from button 5 to button 4; the land handling matches slowss.
	/// </summary>
	public virtual IEnumerator slows2 () {
		if(!Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;}
		if(Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		yield return new WaitForSeconds(1);
		slo2done = true;}
	}





	/// <summary>
	/// Moves the display from button 4 to button 3; the land handling matches slowss.
	/// </summary>
	public virtual IEnumerator slows3 () {
		if(!Reload99.land){;
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;}
		if(Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		yield return new WaitForSeconds(1);
		slo3done = true;}
	}





	/// <summary>
	/// Moves the display from button 3 to button 2; the land handling matches slowss.
	/// </summary>
	public virtual IEnumerator slows4 () {
		if(!Reload99.land){;
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;}
		if(Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		yield return new WaitForSeconds(1);
		slo4done = true;}
	}





	/// <summary>
	/// Last step: shows button 1 for one scaled second, then ends slow motion by swapping the
	/// destroy boxes back, clearing slow and the step flags, and restoring pausing and timescale 5.
	/// </summary>
	public virtual IEnumerator slows5 () {
		if(!Reload99.land){;
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(false);
		yield return new WaitForSeconds(1);
		SlowStepButton1.Hide(true);
		odestroybox.Hide(false);
		edestroybox.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys99.pauseable = true;
		Time.timeScale = 5;
		// If land became true during that wait, edestroybox is shown again and every step button
		// is hidden after 0.1 more scaled seconds, about 0.02 real seconds at scale 5.
		if(Reload99.land){;
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		yield return new WaitForSeconds(0.1f);
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys99.pauseable = true;
		Time.timeScale = 5;}}
		// Runs when land was set at the start, or became set during the first branch; its one
		// scaled second takes about 1 real second at timescale 1, or 0.2 at timescale 5.
		if(Reload99.land){;
		yield return new WaitForSeconds(1);
		SlowStepButton5.Hide(true);
		SlowStepButton4.Hide(true);
		SlowStepButton3.Hide(true);
		SlowStepButton2.Hide(true);
		SlowStepButton1.Hide(true);
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys99.pauseable = true;
		Time.timeScale = 5;}
	}





	/// <summary>
	/// Reads destroyenough once: at 2 it restores speed at once, otherwise it first waits 0.0002
	/// scaled seconds, about 20 real seconds at timescale 0.00001 (0.0002 / 0.00001). Either way it
	/// resets destroyenough, re-enables pausing and clears timing, which stops Update from starting
	/// more instances.
	/// </summary>
	public virtual IEnumerator timings () {
		if(Destroythings99.destroyenough==2){;
		Time.timeScale = 5;
		Destroythings99.destroyenough = 0;
		Destroys99.pauseable = true;
		timing = false;}
		if(Destroythings99.destroyenough!=2){;
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings99.destroyenough = 0;
		Destroys99.pauseable = true;
		timing = false;}
	}





	/// <summary>
	/// slow is cleared because static fields keep their value from the previous scene, and a
	/// leftover true would start the countdown on the first Update.
	/// </summary>
	public virtual void Start () {
		slow = false;
		if(displaythegoal){;
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");}
	}





	/// <summary>
	/// Closes the goal panel; clearing displaythegoal keeps Start from showing it again when
	/// playagain reloads this scene.
	/// </summary>
	public virtual void oks () {
		AdMobAndroid.hideBanner(false);;
		Destroythings99.powering = false;
		if(gamesoundmanager.soundon){;
		audio.PlayOneShot(click);
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings99.doit = false;
		}
		if(!gamesoundmanager.soundon){;
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings99.doit = false;}
	}





	/// <summary>
	/// Shows the goal panel from the pause menu, with a click only when sound is on.
	/// </summary>
	public virtual void goal () {
		if(gamesoundmanager.soundon){;
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)panel.BringIn("primary goal");
	}





	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public virtual void backgoal () {
		if(gamesoundmanager.soundon){;
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)panel.BringIn("pause menu");
	}





	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public virtual void backoption () {
		if(gamesoundmanager.soundon){;
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)panel.BringIn("pause menu");
	}





	/// <summary>
	/// Brings in the options panel and hides the button of each music and sound pair that does not
	/// match the current setting; it never unhides one. Only two of the four checks in each branch
	/// can match, since the branch has already fixed soundon. Example: sound on and music off hides
	/// soundoffs and musicons.
	/// </summary>
	public virtual void optionss () {
		if(gamesoundmanager.soundon){;
		panel.BringIn("options");
		audio.PlayOneShot(click);
		if(gamesoundmanager.soundon && gamemusicmanager.musicon){;
		musicoffs.Hide(true);
		soundoffs.Hide(true);}
		if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){;
		soundons.Hide(true);
		musicons.Hide(true);}
		if(gamesoundmanager.soundon && !gamemusicmanager.musicon){;
		soundoffs.Hide(true);
		musicons.Hide(true);}
		if(!gamesoundmanager.soundon && gamemusicmanager.musicon){;
		soundons.Hide(true);
		musicoffs.Hide(true);}
		}
		if(!gamesoundmanager.soundon){;
		panel.BringIn("options");
		if(gamesoundmanager.soundon && gamemusicmanager.musicon){;
		musicoffs.Hide(true);
		soundoffs.Hide(true);}
		if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){;
		soundons.Hide(true);
		musicons.Hide(true);}
		if(gamesoundmanager.soundon && !gamemusicmanager.musicon){;
		soundoffs.Hide(true);
		musicons.Hide(true);}
		if(!gamesoundmanager.soundon && gamemusicmanager.musicon){;
		soundons.Hide(true);
		musicoffs.Hide(true);}}
	}





	/// <summary>
	/// Enables each power-up button straight from its count, so a negative count disables it;
	/// unlike quick and powerups, it sets no Destroythings99 or Destroys99 flags.
	/// </summary>
	public virtual void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum>0;
		slowmotion.controlIsEnabled = numbers.slownum>0;
		timemachine.controlIsEnabled = numbers.timenum>0;
		if(gamesoundmanager.soundon){;
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)panel.BringIn("powerup");
	}



}
