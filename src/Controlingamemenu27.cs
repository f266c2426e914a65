/*
 * Handles the button callbacks for the in-game menu of the scene loaded by index 27: pausing into
 * a power-up panel, the options, goal and pause panels, music and sound toggles, leaving to other
 * scenes, and spending three kinds of power-up. Game speed is Time.timeScale, with 5 as normal
 * running speed, 0 while the power-up panel is open from play, 1 for slow motion and 0.00001 for
 * freeze. State is shared with other scripts through static fields on this class and on
 * Destroythings27, Destroys27, Reload27, numbers, gamesoundmanager and gamemusicmanager. Spending
 * a power-up sets a static flag that Update polls each frame to start the coroutines that run its
 * effect and then restore speed 5. Most callbacks have two matching branches that differ only in
 * whether the click clip plays, chosen by gamesoundmanager.soundon.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu27 : MonoBehaviour {

	/// <summary>
	/// Paired toggle buttons: turnonmusic and turnoffmusic keep one of each pair shown and the
	/// other hidden, and optionss hides the one that does not match the current flags.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through the component's audio source with PlayOneShot, only when
	/// gamesoundmanager.soundon is true.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons, enabled or disabled from the numbers counts each time the
	/// power-up panel opens.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it outlives a scene load; set by slowmotions, read by Update, and cleared by
	/// slows5 and by Start.
	/// </summary>
	public static  bool slow;
	/// <summary>
	/// Set by timemachines and cleared by timings or slowmotions; while it is true Update starts
	/// timings every frame.
	/// </summary>
	public static  bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every callback that leaves or restarts the scene; this class
	/// never reads it.
	/// </summary>
	public static  bool cheating;
	/// <summary>
	/// Countdown indicators for slow motion, shown one at a time from 5 down to 1, one step per
	/// second.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// slowss shows edestroybox and hides odestroybox; slows5 swaps them back when the countdown
	/// ends with Reload27.land false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each is set by one countdown coroutine after its wait; Update starts the next step only once
	/// the previous flag is true.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// 0 when idle, otherwise the number of the last countdown step started; it keeps each step
	/// from starting twice even though Update runs every frame.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Count of power-ups spent in this play; quick does nothing once it reaches 2, and the
	/// scene-leaving callbacks reset it to 0.
	/// </summary>
	public static  int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal; nextlevel clears the copy on Controlingamemenu28. Not read in this
	/// class.
	/// </summary>
	public static  bool rockon;
	/// <summary>
	/// Start shows the goals panel while this is true. ConfirmGoal clears it and levelselect, menu
	/// and nextlevel set it, but playagain leaves it alone, so a restart after confirming skips the
	/// goals panel.
	/// </summary>
	public static  bool displaythegoal;
	/// <summary>
	/// Switches between named panels with BringIn and closes the current one with Dismiss.
	/// </summary>
	public UIPanelManager panel;

	/// <summary>
	/// Opens the power-up panel straight from play and pauses with timeScale 0. After two power-ups
	/// used is 2 and the call does nothing.
	/// </summary>
	public virtual void quick (){
		if (used < 2) {
			Destroythings27.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			// The eight blocks cover each mix of zero and positive counts; each enables exactly
			// the buttons whose count is above 0 and sets the same three flags. For slownum 0,
			// timenum 3, cheatnum 1 only the block below matches, so slow motion is disabled. A
			// negative count matches no block, leaving buttons and flags as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			} 
		}
	}

	/// <summary>
	/// Resets the per-play statics, which would otherwise survive the scene load, then loads scene
	/// 123; displaythegoal is set so the goals panel shows on the next entry.
	/// </summary>
	public virtual void levelselect (){
		if(gamesoundmanager.soundon == true){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Destroythings27.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(123);
		}
		if(gamesoundmanager.soundon == false){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Destroythings27.doit = true;
			Application.LoadLevel(123);
		}
	}

	/// <summary>
	/// Same reset as levelselect, but loads scene 135.
	/// </summary>
	public virtual void menu (){
		if(gamesoundmanager.soundon == true){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Destroythings27.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon == false){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Destroythings27.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads this scene with the same reset, apart from displaythegoal, and clears powering
	/// before either branch runs.
	/// </summary>
	public virtual void playagain (){
		Destroythings27.powering = false;
		AdMobAndroid.hideBanner (false);
		if(gamesoundmanager.soundon == true){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(27);
			// Time.timeScale is global and is not reset by loading a scene, so setting 5 here
			// means the reloaded scene runs at normal speed even when this is pressed while paused
			// at 0.
			Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			Application.LoadLevel(27);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Besides the usual reset, primes the statics of Controlingamemenu28 so that scene shows its
	/// goals panel on Start and begins with rockon false.
	/// </summary>
	public virtual void nextlevel (){
		if(gamesoundmanager.soundon == true){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Controlingamemenu28.displaythegoal = true;
			Controlingamemenu28.rockon = false;
			Destroythings27.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(28);
			Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false){
			Destroythings27.ispressed = false;
			Destroys27.pauseable = true;
			Reload27.land = false;
			cheating = false;
			Destroythings27.destroynum = 0;
			used = 0;
			Reload27.actives = false;
			displaythegoal = true;
			Controlingamemenu28.displaythegoal = true;
			Controlingamemenu28.rockon = false;
			Destroythings27.doit = true;
			Application.LoadLevel(28);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the current panel and restores speed 5, undoing the pause and flags that quick set.
	/// </summary>
	public virtual void resumes (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings27.ispressed = false;
			Destroythings27.powering = false;
			Destroys27.pauseable = true;
			Destroythings27.destroyable = true;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings27.ispressed = false;
			Destroythings27.powering = false;
			Destroys27.pauseable = true;
			Destroythings27.destroyable = true;
		}
	}
	
	/// <summary>
	/// Changes only the visible toggle and the static music flag; nothing here starts or stops
	/// playback.
	/// </summary>
	public virtual void turnonmusic (){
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
	
	public virtual void turnoffmusic (){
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
	/// Plays the click unconditionally, since sound is being switched on; turnoffsound plays none.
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
	/// Opens the power-up panel from the pause menu with the same button logic as quick, but
	/// without the used limit or any change to timeScale.
	/// </summary>
	public virtual void powerups (){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("powerup");
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled =false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;	
				Destroythings27.ispressed = false;
				Destroythings27.powering = true;
				Destroys27.pauseable = false;
			}	
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu; unlike the other callbacks it sets ispressed to
	/// true.
	/// </summary>
	public virtual void backs (){
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings27.ispressed = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");
			Destroythings27.ispressed = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
		}
	}
	
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared so a later freeze counts destroyed items from 0.
		Destroythings27.destroyenough = 0;
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			// Speed 1 is a fifth of the normal 5. Setting slow below hands over to the countdown
			// in Update, and pauseable stays false until slows5 sets it back.
			Time.timeScale = 1;
			Destroythings27.destroyable = true;
			slow = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
			// The slow-motion button is enabled only while this count is above 0, so the panel
			// only offers this for a positive count.
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1;
			Destroythings27.destroyable = true;
			slow = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		// Persists the new count under a fixed key; it runs after whichever branch was taken.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Freezes play with timeScale 0.00001 and sets timing so Update starts timings, which restores
	/// speed 5.
	/// </summary>
	public virtual void timemachines (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings27.destroyable = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}		
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings27.destroyable = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Has no follow-up coroutine: play resumes at once at speed 5 with cheating set, and pausing
	/// stays allowed.
	/// </summary>
	public virtual void cheaters (){
		if(gamesoundmanager.soundon == true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings27.destroyable = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings27.destroyable = true;
			Destroythings27.powering = false;
			Destroys27.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Polls the static flags each frame. The slow chain steps only when slowstep matches and the
	/// previous flag is set: slowstep 0 to 1 starts slowss, about a second later slo1done lets
	/// slowstep go 1 to 2 and start slows2, and so on to slows5. Each wait is 1 second at timeScale
	/// 1, so slow motion lasts about 5 real seconds.
	/// </summary>
	public virtual void Update (){
		
		if(slow == true){
			if(slowstep == 0){ slowstep = 1; StartCoroutine("slowss"); }
			if(slo1done == true){
				if(slowstep == 1){ slowstep = 2; StartCoroutine("slows2"); }
				if(slo2done == true){
					if(slowstep == 2){ slowstep = 3; StartCoroutine("slows3"); }
					if(slo3done == true){
						if(slowstep == 3){ slowstep = 4; StartCoroutine("slows4"); }
						if(slo4done == true){
							if(slowstep == 4){ slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		// A new timings run starts on every frame while timing is true; the first to finish clears
		// timing, and runs already started still finish and repeat the same reset.
		if(timing == true){
			StartCoroutine("timings");
		}
		
	}
	
	/// <summary>
	/// First countdown step: swaps the destroy boxes and shows indicator 5. With Reload27.land true
	/// it hides all indicators instead, but still waits and sets its flag so the chain goes on.
	/// </summary>
	public virtual IEnumerator slowss (){
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if(Reload27.land == false){
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		// Checked after the first branch's wait, so if land turns true during that second this
		// branch also runs and delays the flag by another second.
		if(Reload27.land == true){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		
	}
	
	/// <summary>
	/// Moves the indicator from 5 to 4, with the same land handling as slowss.
	/// </summary>
	public virtual IEnumerator slows2 (){
		if(Reload27.land == false){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if(Reload27.land == true){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		
	}
	
	/// <summary>
	/// Moves the indicator from 4 to 3.
	/// </summary>
	public virtual IEnumerator slows3 (){
		if(Reload27.land == false){
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if(Reload27.land == true){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		
	}
	
	/// <summary>
	/// Moves the indicator from 3 to 2.
	/// </summary>
	public virtual IEnumerator slows4 (){
		if(Reload27.land == false){
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if(Reload27.land == true){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Last step: shows indicator 1, then after a second hides it, swaps the boxes back, clears
	/// slow, slowstep and all four step flags so a later slow motion starts again from step 0, and
	/// restores pausing and speed 5.
	/// </summary>
	public virtual IEnumerator slows5 (){
		if(Reload27.land == false){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIndicator1.Hide(true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys27.pauseable = true;
			Time.timeScale = 5;
			// Reached when land turned true during the wait. Speed is already 5 here, so the 0.1
			// second wait lasts 0.02 real seconds before the indicators are hidden again.
			if(Reload27.land == true){
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds(0.1f);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				slow = false;
				slowstep = 0;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys27.pauseable = true;
				Time.timeScale = 5;
				
			}

		}
		// Also checked after the first branch finishes, so it runs when land was true from the
		// start or turned true during that branch; at speed 5 its 1 second wait is 0.2 real
		// seconds.
		if(Reload27.land == true){
			yield return new WaitForSeconds(1);
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys27.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends the freeze. With two items destroyed it restores speed 5 at once. Otherwise it waits
	/// 0.0002 scaled seconds, which at timeScale 0.00001 is 20 real seconds.
	/// </summary>
	public virtual IEnumerator timings (){
		if(Destroythings27.destroyenough == 2){
			Time.timeScale = 5;
			Destroythings27.destroyenough = 0;
			Destroys27.pauseable = true;
			timing = false;
		}
		// The first block sets destroyenough to 0, so after it this check also passes and the same
		// reset runs again after the wait.
		if(Destroythings27.destroyenough != 2){
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings27.destroyenough = 0;
			Destroys27.pauseable = true;
			timing = false;
		}
	}
	
	/// <summary>
	/// Clears slow because the static can still be true when the scene was left during a countdown;
	/// then shows the goals panel if displaythegoal is set.
	/// </summary>
	public virtual void Start (){
		slow = false;
		if(displaythegoal == true){
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	}

	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so later reloads through playagain skip
	/// it.
	/// </summary>
	public virtual void ConfirmGoal (){
		AdMobAndroid.hideBanner (false);
		Destroythings27.powering = false;
		if(gamesoundmanager.soundon == true){
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings27.doit = false;
		}
		if(gamesoundmanager.soundon == false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings27.doit = false;
		}
	}
	
	/// <summary>
	/// Opens the goal panel from the pause menu.
	/// </summary>
	public virtual void goal (){
		if(gamesoundmanager.soundon == true){
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("primary goal");
		}
	}

	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public virtual void backgoal (){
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
	public virtual void backoption (){
		if(gamesoundmanager.soundon == true){
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false){
			panel.BringIn("pause menu");
		}
	}
		
	/// <summary>
	/// Opens options and hides the toggle buttons that do not match the flags; with sound on and
	/// music off it hides soundoffs and musicons, leaving soundons and musicoffs shown. It only
	/// hides buttons and never shows one.
	/// </summary>
	public virtual void optionss (){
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
	/// Sets each power-up button from its count in one step, so any count above 0 enables it, and
	/// opens the panel without changing timeScale or the flags that quick and powerups set.
	/// </summary>
	public virtual void powerupss (){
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
