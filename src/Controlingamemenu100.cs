/*
 * Runs a level's in-game menu: it pauses play into a power-up panel, leaves for other scenes,
 * toggles the sound and music flags, and spends three stocked power-ups. The handlers mostly write
 * static flags shared with Destroythings100, Destroys100 and Reload100, the stock counters on
 * numbers, and Time.timeScale, which every path back to play sets to 5. Spending slow motion sets
 * slow, which Update turns into a chain of five one-second coroutines that step the indicator
 * buttons before restoring speed 5. Spending the freeze sets timing, and Update then starts
 * timings every frame until one of them clears it. Most handlers have two branches on
 * gamesoundmanager.soundon that differ only in whether the click clip plays.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu100 : MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions, read by Update and cleared at the end of slows5. Being static, it
	/// outlives a scene load, which is why Start clears it.
	/// </summary>
	public static bool slow = false;
	/// <summary>
	/// Set by timemachines; while it is true, Update starts a timings coroutine every frame.
	/// timings and slowmotions clear it.
	/// </summary>
	public static bool timing = false;
	/// <summary>
	/// Set by cheaters and cleared by every handler that loads a scene; no code in this class reads
	/// it.
	/// </summary>
	public static bool cheating = false;
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each done flag is set by its stage coroutine after a one-second wait, and Update starts the
	/// next stage only once it is set. slows5 clears all four.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// Records the highest stage already started, so each stage starts once even though Update runs
	/// every frame. It is reset to 0 whenever slow is false.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Counts power-ups spent since the last scene change. quick opens the panel only while it is
	/// below 2; for example, after slowmotions and cheaters it is 2 and quick does nothing.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by AcknowledgeGoal and cleared on Controlingamemenu101 by nextlevel; nothing in
	/// this class reads it.
	/// </summary>
	public static bool rockon = false;
	/// <summary>
	/// When true, Start shows the goals panel. The leaving handlers set it so the next scene opens
	/// on the goals; AcknowledgeGoal clears it.
	/// </summary>
	public static bool displaythegoal = false;
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses into the power-up panel with time stopped, as long as fewer than two power-ups have
	/// been spent. Unlike powerups, it plays no click.
	/// </summary>
	public void quick () {
		if(used < 2){
			Destroythings100.destroyable = false;
			// At scale 0, scaled updates and WaitForSeconds stop. Only resumes or a power-up
			// handler sets the scale again.
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			
		// The eight blocks cover every zero-or-positive combination of the three counts, so each
		// button is enabled exactly when its count is above zero. Every block also sets the same
		// three flags. A negative count matches no block, and then neither the buttons nor the
		// flags change.
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
	if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}	
				
	if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}		
		}
	}
	
	/// <summary>
	/// Clears the shared static state, then loads scene index 128. Statics survive a load, so
	/// without this reset a new level would start with used already at its limit or cheating still
	/// on.
	/// </summary>
	public void levelselect () {
		if(gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Destroythings100.doit = true;
		// The click plays before the load is requested; with sound off, the branch below does the
		// same reset silently.
		audio.PlayOneShot(click);
			Application.LoadLevel(128);
}
		
		if(!gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Destroythings100.doit = true;
			Application.LoadLevel(128);
}
		}
	
	/// <summary>
	/// Does the same reset as levelselect, then loads scene index 135.
	/// </summary>
	public void GoToMainMenu(){
		if(gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Destroythings100.doit = true;
		audio.PlayOneShot(click);
			Application.LoadLevel(135);
}
if(!gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Destroythings100.doit = true;
			Application.LoadLevel(135);
}
}
	
	
	/// <summary>
	/// Reloads scene index 100 after the reset. Unlike levelselect, it leaves displaythegoal and
	/// doit as they are, so the goals panel reappears only if it had not been acknowledged.
	/// </summary>
	public void playagain(){
		
		Destroythings100.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(100);
		// The timeScale write runs after LoadLevel is requested. Time.timeScale is global and is
		// not reset by the load, so play resumes at 5 in the reloaded scene, even if quick had
		// paused it at 0.
		Time.timeScale = 5;
		}

        
        if(!gamesoundmanager.soundon){
        Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		Application.LoadLevel(100);
		Time.timeScale = 5;
		}
	}
	
	
	/// <summary>
	/// Does the same reset as levelselect and also sets two statics on Controlingamemenu101, so
	/// they are at their start values before scene index 101 loads.
	/// </summary>
	public void nextlevel(){
		if(gamesoundmanager.soundon){
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Controlingamemenu101.displaythegoal = true;
		Controlingamemenu101.rockon = false;
		Destroythings100.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(101);
		Time.timeScale = 5;
		}

        
        if(!gamesoundmanager.soundon){
        Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Reload100.land = false;
		cheating = false;
		Destroythings100.destroynum = 0;
		used = 0;
		Reload100.actives = false;
		displaythegoal = true;
		Controlingamemenu101.displaythegoal = true;
		Controlingamemenu101.rockon = false;
		Destroythings100.doit = true;
		Application.LoadLevel(101);
		Time.timeScale = 5;
		}
	}
	
	
	/// <summary>
	/// Closes the panel and undoes what quick and backs set: speed returns to 5, destroyable is
	/// restored, powering is cleared and pausing is allowed again.
	/// </summary>
	public void resumes () {
		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings100.ispressed = false;
		Destroythings100.powering = false;
		Destroys100.pauseable = true;
		Destroythings100.destroyable = true;
		}

        
        if(!gamesoundmanager.soundon){
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings100.ispressed = false;
		Destroythings100.powering = false;
		Destroys100.pauseable = true;
		Destroythings100.destroyable = true;
		}
	}
	
	
	
	/// <summary>
	/// Shows the "music on" button, hides the "music off" one, and stores the choice in
	/// gamemusicmanager.musicon.
	/// </summary>
	public void turnonmusic () {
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

	public void turnoffmusic () {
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
	/// The click plays regardless of the old setting, because sound is being switched on.
	/// turnoffsound plays nothing.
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
	/// Uses the same button-enabling blocks as quick, but does not check used and does not change
	/// timeScale or the background.
	/// </summary>
	public void powerups () {
		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}	
				
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		}

        
        if(!gamesoundmanager.soundon){
        panel.BringIn("powerup");
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
				
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}	
				
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings100.ispressed = false;
			Destroythings100.powering = true;
			Destroys100.pauseable = false;
				}

	}
	}
	
	
	/// <summary>
	/// Returns to the pause menu. It marks ispressed, clears powering and blocks pausing, in
	/// contrast to resumes.
	/// </summary>
	public void backs(){
		if (gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings100.ispressed = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		}

        if(!gamesoundmanager.soundon){
		panel.BringIn("pause menu");
		Destroythings100.ispressed = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		}
	}
	
	public void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// The freeze's early-exit check in timings reads this counter, so it is zeroed along with
		// the freeze.
		Destroythings100.destroyenough = 0;
		if (gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// Speed 1 is a fifth of the speed 5 that every other path restores. WaitForSeconds is
		// scaled, so each one-second stage lasts one real second here.
		Time.timeScale = 1;
		Destroythings100.destroyable = true;
		// Update sees this next frame and starts the slowss stage. slowstep is 0 because slow was
		// false until now.
		slow = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		// There is no lower-bound check here. A count of zero stays zero only because quick,
		// powerups and powerupss disable the button at zero.
		numbers.slownum --;
		used ++;
		}

        if(!gamesoundmanager.soundon){
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings100.destroyable = true;
		slow = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		numbers.slownum --;
		used ++;
		}

		// The save sits after both branches, so it runs once per use, whichever branch ran.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}
	/// <summary>
	/// Nearly freezes time rather than stopping it, so the waits in timings can still finish.
	/// Spending it also counts toward used.
	/// </summary>
	public void timemachines () {
		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// At this scale, the 0.0002 scaled seconds that timings waits take about 0.0002 / 0.00001
		// = 20 real seconds.
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings100.destroyable = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		numbers.timenum --;
		used ++;
		}

        if(!gamesoundmanager.soundon){
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings100.destroyable = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = false;
		numbers.timenum --;
		used ++;
		}

		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}
	/// <summary>
	/// Returns straight to speed 5 with cheating on. Unlike the other two power-ups, it leaves
	/// pausing allowed, since it has no timed effect to finish.
	/// </summary>
	public void cheaters () {
		if(gamesoundmanager.soundon){
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
		Destroythings100.destroyable = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = true;
		numbers.cheatnum --;
		used ++;
		}

        if(!gamesoundmanager.soundon){
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
		Destroythings100.destroyable = true;
		Destroythings100.powering = false;
		Destroys100.pauseable = true;
		numbers.cheatnum --;
		used ++;
		}

		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}
	/// <summary>
	/// While slow is true, Update starts each stage once.
	/// Each stage becomes eligible only after the previous one sets its done flag, so the countdown
	/// advances about one step per second.
	/// </summary>
	public void Update () {
		// The nested done checks make stage n start only after stage n-1 has finished its wait.
		// The slowstep comparisons stop a stage from being restarted on later frames while its
		// flag stays true.
		if(slow){
			if(slowstep == 0){ slowstep = 1; StartCoroutine ("slowss"); }
			if(slo1done){
			if(slowstep == 1){ slowstep = 2; StartCoroutine ("slows2"); }
				if(slo2done){
					if(slowstep == 2){ slowstep = 3; StartCoroutine ("slows3"); }
					if(slo3done){
						if(slowstep == 3){ slowstep = 4; StartCoroutine ("slows4"); }
						if(slo4done){
							
							if(slowstep == 4){ slowstep = 5; StartCoroutine ("slows5"); }
						}
					}
				}
			}
		} else { slowstep = 0; }
		
		
		// A new timings starts every frame while timing is true, so many can be waiting at once.
		// The first one to finish clears timing, and the ones still waiting repeat the reset when
		// they finish.
		if(timing){
			StartCoroutine ("timings");
		}
		
	}
	
	/// <summary>
	/// First stage: it swaps the two destroy boxes and shows indicator 5. If Reload100.land is
	/// true, all indicators are hidden instead. land is read again after the wait, so if it became
	/// true during that second, the second block also runs and adds another second.
	/// </summary>
	public IEnumerator slowss () {
		edestroybox.Hide(false);
		odestroybox.Hide(true);		
		
		if(!Reload100.land){
		SlowIndicator5.Hide(false);
		yield return new WaitForSeconds (1);
		slo1done = true;
		}
		if(Reload100.land){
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
	/// Moves the visible indicator from 5 to 4, or hides all of them while land is true.
	/// </summary>
	public IEnumerator slows2 () {
		if(!Reload100.land){
		SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(false);
		yield return new WaitForSeconds (1);
		slo2done = true;
		}
		if(Reload100.land){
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
	/// Moves the visible indicator from 4 to 3, or hides all of them while land is true.
	/// </summary>
	public IEnumerator slows3 () {
		if(!Reload100.land){
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(false);		
		yield return new WaitForSeconds (1);
		slo3done = true;
		}
		if(Reload100.land){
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
	/// Moves the visible indicator from 3 to 2, or hides all of them while land is true.
	/// </summary>
	public IEnumerator slows4 () {
		if(!Reload100.land){
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(false);
		yield return new WaitForSeconds (1);
		slo4done = true;
		}
		
		if(Reload100.land){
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
	/// Last stage: it shows indicator 1 for a second, swaps the destroy boxes back and resets all
	/// slow-motion state. Clearing slow makes Update reset slowstep to 0, so the next slowmotions
	/// starts from the first stage.
	/// </summary>
	public IEnumerator slows5 () {
		if(!Reload100.land){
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
		Destroys100.pauseable = true;
		Time.timeScale = 5;
		// This block runs only if land became true during the one-second wait. It swaps the boxes
		// back to edestroybox shown and repeats the reset after 0.1 scaled seconds.
		if(Reload100.land){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		yield return new WaitForSeconds (0.1f);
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
		Destroys100.pauseable = true;
		Time.timeScale = 5;
		}
		}
		
		// When land is already true at the start, only this block runs: one more second, then all
		// indicators hidden, edestroybox left shown, and the same reset.
		if(Reload100.land){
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
		Destroys100.pauseable = true;
		Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends the freeze. The first block runs at once when destroyenough is 2. Because that block
	/// sets the counter to 0, the second check then passes too, so even that call waits and repeats
	/// the reset.
	/// </summary>
	public IEnumerator timings () {
		if(Destroythings100.destroyenough == 2){
			Time.timeScale = 5;
			Destroythings100.destroyenough = 0;
			Destroys100.pauseable = true;
			timing = false;
		}
		if(Destroythings100.destroyenough != 2){
		yield return new WaitForSeconds (0.0002f);
		Time.timeScale = 5;
		Destroythings100.destroyenough = 0;
		Destroys100.pauseable = true;
		timing = false;
		}
	}
	
	/// <summary>
	/// slow is static and survives scene loads. Clearing it keeps the new scene's Update from
	/// starting the slow-motion chain with fresh stage flags.
	/// </summary>
	public void Start () {
	slow = false;
	if(displaythegoal){
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
	}
	}
	
	
	
	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so Start will not reopen it when playagain
	/// reloads this scene. It also sets rockon and clears doit.
	/// </summary>
	public void AcknowledgeGoal () {
	AdMobAndroid.hideBanner(false);
	
	
	Destroythings100.powering = false;
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings100.doit = false;
	}
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings100.doit = false;
	}
	}
	
	/// <summary>
	/// Opens the panel named "primary goal", with a click when sound is on.
	/// </summary>
	public void OpenGoal(){
		if(gamesoundmanager.soundon){
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
	}

    if(!gamesoundmanager.soundon)
    panel.BringIn("primary goal");
}


	
	/// <summary>
	/// Brings the pause menu back from the goal panel.
	/// </summary>
	public void backgoal(){
		if(gamesoundmanager.soundon){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
	}

    if(!gamesoundmanager.soundon)
    panel.BringIn("pause menu");
}
	/// <summary>
	/// Brings the pause menu back from the options panel.
	/// </summary>
	public void backoption(){
		if(gamesoundmanager.soundon){
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
	}

    if(!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
	}

	/// <summary>
	/// Opens the options panel and hides the button in each on/off pair that does not match the
	/// current setting. It only hides buttons; the matching one keeps whatever visibility the
	/// toggle handlers last gave it. Inside each outer branch, only the two inner checks with the
	/// same soundon value can match.
	/// </summary>
	public void optionss(){
		if(gamesoundmanager.soundon){
		panel.BringIn("options");
		audio.PlayOneShot(click);
	if(gamesoundmanager.soundon && gamemusicmanager.musicon){
		musicoffs.Hide(true);
		soundoffs.Hide(true);
				}
	if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){
		soundons.Hide(true);
		musicons.Hide(true);
				}
	
	if(gamesoundmanager.soundon && !gamemusicmanager.musicon){
		soundoffs.Hide(true);
		musicons.Hide(true);
				}
	if(!gamesoundmanager.soundon && gamemusicmanager.musicon){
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
	if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){
		soundons.Hide(true);
		musicons.Hide(true);
				}
	
	if(gamesoundmanager.soundon && !gamemusicmanager.musicon){
		soundoffs.Hide(true);
		musicons.Hide(true);
				}
	if(!gamesoundmanager.soundon && gamemusicmanager.musicon){
		soundons.Hide(true);
		musicoffs.Hide(true);
				}
	}
	}
	
	/// <summary>
	/// Opens the power-up panel, first enabling only the buttons whose stock is above zero.
	/// </summary>
	public void powerupss () {
		// Each button's enabled state comes straight from a comparison, so a negative count also
		// disables it. Unlike quick and powerups, this leaves ispressed, powering and pauseable
		// unchanged.
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon){
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
	}

        if(!gamesoundmanager.soundon)
        panel.BringIn("powerup");
	}

 }
