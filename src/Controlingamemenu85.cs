/*
 * Runs the pause, options, goals and power-up menus for one level scene, and applies the three
 * power-ups. Button handlers switch panels on the UIPanelManager, set Time.timeScale and flip
 * static flags on Destroythings85, Destroys85 and Reload85 that other scripts read. Most handlers
 * play the click only when gamesoundmanager.soundon is set. Spending a power-up lowers its count
 * in numbers, raises used and saves the new count with EasySave. Update then times slow motion and
 * the freeze by starting the matching coroutines. Each scene-loading handler first resets the
 * shared static state, because statics keep their values across a scene load.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu85 : MonoBehaviour {
	
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static so other scripts can read it and so it outlives a scene load. Start clears it, and
	/// while it is true Update runs the slow-motion countdown.
	/// </summary>
	public static bool slow=false;
	/// <summary>
	/// While true, Update starts a new timings coroutine every frame. timemachines sets it, and
	/// timings or slowmotions clears it.
	/// </summary>
	public static bool timing=false;
	/// <summary>
	/// Set by cheaters and cleared by each scene-loading handler.
	/// </summary>
	public static bool cheating=false;
	public UIButton slowIndicator1;
	public UIButton slowIndicator2;
	public UIButton slowIndicator3;
	public UIButton slowIndicator4;
	public UIButton slowIndicator5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each of slo1done to slo4done is set by one countdown coroutine after its one-second wait,
	/// and lets Update start the next step. slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown step already started. Update runs every frame, so this makes each step's
	/// coroutine start only once. It goes back to 0 whenever slow is false.
	/// </summary>
	private int slowstep=0;
	/// <summary>
	/// Power-ups spent in the current run. quick opens the menu only while this is below 2, and
	/// each scene-loading handler resets it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon=false;
	/// <summary>
	/// Makes Start show the goals panel. ConfirmGoal clears it; levelselect, LoadMainMenu and
	/// nextlevel set it again, but playagain does not.
	/// </summary>
	public static bool displaythegoal=false;
	/// <summary>
	/// Panels are brought in by name strings such as "powerup" and "pause menu", so these must
	/// match the panel names in the scene.
	/// </summary>
	public UIPanelManager panel;
	
	/// <summary>
	/// Opens the power-up menu with the game stopped, but only while fewer than two power-ups have
	/// been used this run. Time.timeScale 0 halts scaled time until resumes or a power-up sets the
	/// speed again.
	/// </summary>
	public virtual void  quick (){
		if(used<(2)){
			Destroythings85.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight blocks cover each mix of zero and positive counts, and each enables a
			// button only when its count is above zero. For example, slownum 0, timenum 3 and
			// cheatnum 1 match the second block, which disables only slow motion. All eight blocks
			// set the same three flags. A negative count matches no block, leaving the buttons and
			// flags as they were.
			if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
			if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings85.ispressed=false;
				Destroythings85.powering=true;
				Destroys85.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Resets the shared run state and loads scene 127. The two branches differ only in the click
	/// sound.
	/// </summary>
	public virtual void  levelselect (){
		if(gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			// Statics keep their values across Application.LoadLevel, so the counters and flags
			// are cleared here before the next scene starts.
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Destroythings85.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		if(!gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Destroythings85.doit=true;
			Application.LoadLevel(127);
		}
	}
	
	/// <summary>
	/// Same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void  LoadMainMenu (){
		if(gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Destroythings85.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Destroythings85.doit=true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Restarts scene 85. Unlike the other loaders it leaves displaythegoal as it is, so once
	/// ConfirmGoal has cleared it, the restarted scene's Start skips the goals panel.
	/// </summary>
	public virtual void  playagain (){
	    Destroythings85.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			audio.PlayOneShot(click);
			Application.LoadLevel(85);
			// Time.timeScale is global and survives the load, so this starts the restarted level
			// at speed 5. That is the rate the other handlers restore after a pause or a power-up.
			Time.timeScale=5;
		}
		if(!gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			Application.LoadLevel(85);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Loads scene 86 after setting Controlingamemenu86's displaythegoal and rockon. These mirror
	/// the flags this class's own Start and ConfirmGoal read and write.
	/// </summary>
	public virtual void  nextlevel (){
		if(gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Controlingamemenu86.displaythegoal=true;
			Controlingamemenu86.rockon=false;
			Destroythings85.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(86);
			Time.timeScale=5;
		}
		if(!gamesoundmanager.soundon){
			Destroythings85.ispressed=false;
			Destroys85.pauseable=true;
			Reload85.land=false;
			cheating=false;
			Destroythings85.destroynum=(0);
			used=0;
			Reload85.actives=false;
			displaythegoal=true;
			Controlingamemenu86.displaythegoal=true;
			Controlingamemenu86.rockon=false;
			Destroythings85.doit=true;
			Application.LoadLevel(86);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes the current panel and restarts play at speed 5. It clears the pause and power-up
	/// flags and sets Destroythings85.destroyable back to true, undoing what quick set.
	/// </summary>
	public virtual void  resumes (){
		if(gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			Destroythings85.ispressed=false;
			Destroythings85.powering=false;
			Destroys85.pauseable=true;
			Destroythings85.destroyable=true;
		}
		if(!gamesoundmanager.soundon){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings85.ispressed=false;
			Destroythings85.powering=false;
			Destroys85.pauseable=true;
			Destroythings85.destroyable=true;
		}
	}

	/// <summary>
	/// Shows the music-on button, hides the music-off one and records the setting in
	/// gamemusicmanager.musicon. The click plays only when sound is on.
	/// </summary>
	public virtual void  turnonmusic (){
		if(gamesoundmanager.soundon){
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if(!gamesoundmanager.soundon){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
	}
	
	/// <summary>
	/// Mirror of turnonmusic: shows the music-off button and clears musicon.
	/// </summary>
	public virtual void  turnoffmusic (){
		if(gamesoundmanager.soundon){
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if(!gamesoundmanager.soundon){
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// Plays the click without checking soundon, since sound is being switched on, then records
	/// soundon as true.
	/// </summary>
	public virtual void  turnonsound (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	/// <summary>
	/// Plays no click, as sound is being switched off.
	/// </summary>
	public virtual void  turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}

		
		/// <summary>
		/// Enables the buttons the same way quick does, but has no used limit and leaves
		/// Time.timeScale, destroyable and the background alone. It also plays the click when sound
		/// is on.
		/// </summary>
		public virtual void  powerups (){
			if(gamesoundmanager.soundon){
				audio.PlayOneShot(click);
				panel.BringIn("powerup");
				if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;
				}
				if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("powerup");
				if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;
				}
				if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>(0)){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum>(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum>(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
				if(numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0)){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
				    Destroythings85.ispressed=false;
				    Destroythings85.powering=true;
					Destroys85.pauseable=false;					
				}
			}
		}
		
		/// <summary>
		/// Returns from the power-up panel to the pause menu. It sets ispressed to true, where the
		/// other handlers set it false.
		/// </summary>
		public virtual void backs(){
			if(gamesoundmanager.soundon){
				audio.PlayOneShot(click);
				panel.BringIn("pause menu");
				Destroythings85.ispressed=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("pause menu");
				Destroythings85.ispressed=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
			}
		}
		
		/// <summary>
		/// Spends one slow-motion charge. It closes the menu, runs the game at speed 1 instead of 5
		/// and sets slow, so Update starts the five-step countdown; slows5 ends it by restoring
		/// speed 5.
		/// </summary>
		public virtual void  slowmotions (){
			// Ends a running freeze as timings would, so timings cannot put speed 5 back.
			StopCoroutine("timings");
			timing = false;
			// Also clears the destroy counter that timings tests.
			Destroythings85.destroyenough = 0;
			if(gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale=1;
				Destroythings85.destroyable=true;
				slow=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
				// The count is not checked here. quick, powerups and powerupss enable this button
				// only when the count is above zero.
				numbers.slownum=(numbers.slownum - 1);
				used=(used+1);
			}
			if(!gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale=1;
				Destroythings85.destroyable=true;
				slow=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
				numbers.slownum=(numbers.slownum - 1);
				used=(used+1);
			}
			// Saved after either branch, so the reduced count is stored past this scene.
			EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
		}
		
		/// <summary>
		/// Spends one freeze charge. Time.timeScale 0.00001 nearly stops scaled time, and setting
		/// timing makes Update start timings, which brings back speed 5.
		/// </summary>
		public virtual void  timemachines (){
			if(gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale=0.00001f;
				timing=true;
				Destroythings85.destroyable=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
				numbers.timenum=(numbers.timenum - 1);
				used=(used+1);
			}
			if(!gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale=0.00001f;
				timing=true;
				Destroythings85.destroyable=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=false;
				numbers.timenum=(numbers.timenum - 1);
				used=(used+1);
			}
			EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
		}
		
		/// <summary>
		/// Spends one cheat charge and resumes at speed 5 with cheating set. Unlike the other two
		/// power-ups, it leaves Destroys85.pauseable true.
		/// </summary>
		public virtual void  cheaters (){
			if(gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				audio.PlayOneShot(click);
				Time.timeScale=5;
				cheating=true;
				Destroythings85.destroyable=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=true;
				numbers.cheatnum=(numbers.cheatnum - 1);
				used=(used+1);
			}
			if(!gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				Time.timeScale=5;
				cheating=true;
				Destroythings85.destroyable=true;
			    Destroythings85.powering=false;
				Destroys85.pauseable=true;
				numbers.cheatnum=(numbers.cheatnum - 1);
				used=(used+1);
			}
			EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
		}
		
		/// <summary>
		/// Drives the slow-motion countdown as a chain. Each step's coroutine starts once, guarded
		/// by slowstep, and only after the previous step has set its done flag, so the five steps
		/// run one after another.
		/// </summary>
		public virtual void  Update (){
			if(slow){
				// At speed 1 each step's one-second wait takes about one real second. So the
				// indicators count 5, 4, 3, 2, 1 over roughly five seconds.
				if(slowstep<1){ slowstep=1; StartCoroutine("slowss"); }
				if(slo1done){
					if(slowstep<2){ slowstep=2; StartCoroutine("slows2"); }
					if(slo2done){
						if(slowstep<3){ slowstep=3; StartCoroutine("slows3"); }
						if(slo3done){
							if(slowstep<4){ slowstep=4; StartCoroutine("slows4"); }
							if(slo4done){
								if(slowstep<5){ slowstep=5; StartCoroutine("slows5"); }
							}
						}
					}
				}
			}
			else{
				slowstep=0;
			}
			// A new timings coroutine starts every frame while timing is true, so several may be
			// waiting at once. Each one that finishes sets speed 5 and clears the counter, and
			// slowmotions stops them all by name.
			if(timing){
				StartCoroutine("timings");
			}
		}
		
		/// <summary>
		/// First countdown step. It swaps edestroybox in for odestroybox and shows indicator 5, or
		/// hides all the indicators when Reload85.land is set.
		/// </summary>
		public virtual IEnumerator  slowss (){
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			if(!Reload85.land){
				slowIndicator5.Hide(false);
				yield return new WaitForSeconds(1);
				slo1done=true;
			}
			// Tested after the first block, so if land turns true during that wait, this block
			// also runs and sets slo1done again one second later.
			if(Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
				yield return new WaitForSeconds(1);
				slo1done=true;
			}
		}
		
		/// <summary>
		/// Hides indicator 5 and shows 4, then sets slo2done after a second. When land is set it
		/// hides all the indicators instead.
		/// </summary>
		public virtual IEnumerator  slows2 (){
			if(!Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(false);
				yield return new WaitForSeconds(1);
				slo2done=true;
			}
			if(Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
				yield return new WaitForSeconds(1);
				slo2done=true;
			}
		}
		
		/// <summary>
		/// Same pattern one place along: indicator 4 gives way to 3, then slo3done is set.
		/// </summary>
		public virtual IEnumerator  slows3 (){
			if(!Reload85.land){
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(false);
				yield return new WaitForSeconds(1);
				slo3done=true;
			}
			if(Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
				yield return new WaitForSeconds(1);
				slo3done=true;
			}
		}
		
		/// <summary>
		/// Indicator 3 gives way to 2, then slo4done is set.
		/// </summary>
		public virtual IEnumerator  slows4 (){
			if(!Reload85.land){
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(false);
				yield return new WaitForSeconds(1);
				slo4done=true;
			}
			if(Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
				yield return new WaitForSeconds(1);
				slo4done=true;
			}
		}
		
		/// <summary>
		/// Last step. It shows indicator 1, waits a second, then ends slow motion: it clears slow
		/// and the done flags, swaps the boxes back, and restores speed 5 and pauseable.
		/// </summary>
		public virtual IEnumerator  slows5 (){
			if(!Reload85.land){
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(false);
				yield return new WaitForSeconds(1);
				slowIndicator1.Hide(true);
			    odestroybox.Hide(false);
				edestroybox.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
			    Destroys85.pauseable=true;
				Time.timeScale=5;
				// land is tested again after the wait. If it has become true, edestroybox is shown
				// again and the end state is reapplied after a further 0.1 seconds.
				if(Reload85.land){
					edestroybox.Hide(false);
					odestroybox.Hide(true);
					yield return new WaitForSeconds((0.1f));
					slowIndicator5.Hide(true);
					slowIndicator4.Hide(true);
					slowIndicator3.Hide(true);
					slowIndicator2.Hide(true);
					slowIndicator1.Hide(true);
					slow=false;
					slo1done=false;
					slo2done=false;
					slo3done=false;
					slo4done=false;
				    Destroys85.pauseable=true;
					Time.timeScale=5;
				}
			}
			// Also reached after the first block, so if land turned true during its waits, this
			// block runs as well, one more second later. It ends with edestroybox shown rather
			// than odestroybox.
			if(Reload85.land){
				yield return new WaitForSeconds(1);
				slowIndicator5.Hide(true);
				slowIndicator4.Hide(true);
				slowIndicator3.Hide(true);
				slowIndicator2.Hide(true);
				slowIndicator1.Hide(true);
			    edestroybox.Hide(false);
				odestroybox.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
			    Destroys85.pauseable=true;
				Time.timeScale=5;
			}
		}
		
		/// <summary>
		/// Ends the freeze. With the destroy counter at 2 it restores speed at once. That block
		/// clears the counter to 0, which makes the second test true as well, so the same restore
		/// runs again after the wait.
		/// </summary>
		public virtual IEnumerator  timings (){
			if(Destroythings85.destroyenough==(2)){
				Time.timeScale=5;
				Destroythings85.destroyenough=0;
			    Destroys85.pauseable=true;
				timing=false;
			}
			if(Destroythings85.destroyenough!=(2)){
				// WaitForSeconds counts scaled time. At the freeze speed this takes 0.0002 /
				// 0.00001 = 20 real seconds.
				yield return new WaitForSeconds(0.0002f);
				Time.timeScale=5;
				Destroythings85.destroyenough=0;
			    Destroys85.pauseable=true;
				timing=false;
			}
		}
		
		/// <summary>
		/// slow is static and could still be true from the previous scene, so it is cleared before
		/// Update first runs.
		/// </summary>
		public virtual void  Start (){
			slow=false;
			// The background and goals panel stay up until ConfirmGoal dismisses them.
			if(displaythegoal){
				ingamemenubackground.Hide(false);
				panel.BringIn("primary goals");
			}
		}
		
		/// <summary>
		/// Closes the goals panel and starts play. It clears displaythegoal so a restart does not
		/// show the panel again, sets rockon and clears Destroythings85.doit.
		/// </summary>
		public virtual void  ConfirmGoal (){
			AdMobAndroid.hideBanner(false);
		    Destroythings85.powering=false;
			if(gamesoundmanager.soundon){
				audio.PlayOneShot(click);
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				displaythegoal=false;
				rockon=true;
				Destroythings85.doit=false;
			}
			if(!gamesoundmanager.soundon){
				panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
				ingamemenubackground.Hide(true);
				displaythegoal=false;
				rockon=true;
				Destroythings85.doit=false;
			}
		}
		
		/// <summary>
		/// Opens the "primary goal" panel. backgoal and backoption below return to "pause menu" in
		/// the same way.
		/// </summary>
		public virtual void ShowGoal(){
			if(gamesoundmanager.soundon){
				panel.BringIn("primary goal");
				audio.PlayOneShot(click);
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("primary goal");
			}
		}
		
		public virtual void backgoal(){
			if(gamesoundmanager.soundon){
				panel.BringIn("pause menu");
				audio.PlayOneShot(click);
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("pause menu");
			}
		}
		
		public virtual void backoption(){
			if(gamesoundmanager.soundon){
				panel.BringIn("pause menu");
				audio.PlayOneShot(click);
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("pause menu");
			}
		}
			
		/// <summary>
		/// Opens the options panel and hides the button of each pair that does not match the
		/// current setting, so the visible button shows whether sound and music are on. It only
		/// hides buttons; the toggle handlers show the matching one.
		/// </summary>
		public virtual void optionss(){
			if(gamesoundmanager.soundon){
				panel.BringIn("options");
				audio.PlayOneShot(click);
				if(gamesoundmanager.soundon&&gamemusicmanager.musicon){
					musicoffs.Hide(true);
					soundoffs.Hide(true);
				}
				if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon){
					soundons.Hide(true);
					musicons.Hide(true);
				}
				// For example, with sound on and music off, this hides soundoffs and musicons,
				// leaving soundons and musicoffs visible.
				if(gamesoundmanager.soundon&&!gamemusicmanager.musicon){
					soundoffs.Hide(true);
					musicons.Hide(true);
				}
				if(!gamesoundmanager.soundon&&gamemusicmanager.musicon){
					soundons.Hide(true);
					musicoffs.Hide(true);
				}
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("options");
				if(gamesoundmanager.soundon&&gamemusicmanager.musicon){
					musicoffs.Hide(true);
					soundoffs.Hide(true);
				}
				if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon){
					soundons.Hide(true);
					musicons.Hide(true);
				}
				if(gamesoundmanager.soundon&&!gamemusicmanager.musicon){
					soundoffs.Hide(true);
					musicons.Hide(true);
				}
				if(!gamesoundmanager.soundon&&gamemusicmanager.musicon){
					soundons.Hide(true);
					musicoffs.Hide(true);
				}
			}
		}
		
		/// <summary>
		/// Enables each power-up button directly from whether its count is above zero, so a
		/// negative count also disables it. Unlike quick and powerups, it sets no Destroythings85
		/// or Destroys85 flags.
		/// </summary>
		public virtual void powerupss(){
			cheater.controlIsEnabled=numbers.cheatnum>0;
			slowmotion.controlIsEnabled=numbers.slownum>0;
			timemachine.controlIsEnabled=numbers.timenum>0;
			if(gamesoundmanager.soundon){
				panel.BringIn("powerup");
				audio.PlayOneShot(click);
			}
			if(!gamesoundmanager.soundon){
				panel.BringIn("powerup");
			}
		}
	
	public virtual void Main () {}
}
