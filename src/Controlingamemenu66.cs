/*
 * Runs one level's pause, power-up, goal and options menus, and drives three power-ups by changing
 * Time.timeScale. Button handlers switch panels through panel, flip static flags on
 * Destroythings66, Destroys66 and Reload66, and play the click clip only while
 * gamesoundmanager.soundon is set. Every path that leaves the scene resets those statics first,
 * because static fields keep their values across scene loads. Slow motion runs as a five-step
 * chain of coroutines started from Update. The freeze runs as timings coroutines that Update keeps
 * starting while timing is set. Both end by setting the time scale back to 5.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu66 : MonoBehaviour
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
	/// Set by slowmotions and cleared by slows5 or Start; while it is true, Update advances the
	/// countdown chain.
	/// </summary>
	public static bool slow = false;
	/// <summary>
	/// While true, Update starts another timings coroutine every frame, and whichever finishes
	/// first clears it.
	/// </summary>
	public static bool timing = false;
	/// <summary>
	/// Raised by cheaters and cleared by every scene exit.
	/// </summary>
	public static bool cheating = false;
	public UIButton SlowStepButton1;
	public UIButton SlowStepButton2;
	public UIButton SlowStepButton3;
	public UIButton SlowStepButton4;
	public UIButton SlowStepButton5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by the step coroutine before it and read by Update to start the next step;
	/// slows5 clears all four.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// 0 means no step has started yet; 1 to 5 name the last step coroutine that Update started.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Counts the power-ups taken in this round. quick opens nothing once it reaches 2, and every
	/// scene exit sets it back to 0.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	public static bool rockon = false;
	/// <summary>
	/// Read by Start, which shows the goal panel on load while this is true. The exits other than
	/// playagain set it, and ConfirmGoal clears it.
	/// </summary>
	public static bool displaythegoal = false;
	public UIPanelManager panel;

	/// <summary>
	/// Pauses the game at time scale 0 and opens the power-up panel, with each power-up button
	/// enabled only when its count is above zero.
	/// </summary>
	public void quick ()
	{
		// After two power-ups in this round the call does nothing, so the menu cannot be reopened.
		if (used < 2) {
			Destroythings66.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			
			// When no count is negative, the eight blocks cover every mix of zero and positive
			// counts, so exactly one runs. For example slownum 0, timenum 2, cheatnum 1 picks the
			// second block: slow motion is disabled and the other two are enabled. A negative
			// count matches no block, leaving buttons and flags as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum ==  0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum ==  0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Resets the round's static state and loads scene 126; the two branches differ only in playing
	/// the click.
	/// </summary>
	public void levelselect ()
	{
		if (gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			// destroynum and used are statics, so without these resets their values would carry
			// into the next scene.
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			// Makes the next load of this scene show the goal panel again from Start.
			displaythegoal = true;
			Destroythings66.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (126);
		}
		
		if (!gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			displaythegoal = true;
			Destroythings66.doit = true;
			Application.LoadLevel (126);
		}
	}
	
	/// <summary>
	/// Same resets as levelselect, then loads scene 135.
	/// </summary>
	public void LoadMainMenu ()
	{
		if (gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			displaythegoal = true;
			Destroythings66.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (135);
		}
		
		if (!gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			displaythegoal = true;
			Destroythings66.doit = true;
			Application.LoadLevel (135);
		}
	}
	
	/// <summary>
	/// Reloads scene 66 with the same resets but leaves displaythegoal alone. Once ConfirmGoal has
	/// cleared it, the replay starts without the goal panel.
	/// </summary>
	public void playagain ()
	{
		Destroythings66.powering = false;
		AdMobAndroid.hideBanner (false);
		
		if (gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			audio.PlayOneShot (click);
			Application.LoadLevel (66);
			// Time.timeScale is global and is not reset by a scene load, so this still gives speed
			// 5 after quick may have left it at 0.
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			Application.LoadLevel (66);
			Time.timeScale = 5;
		}
	}
		
	/// <summary>
	/// Resets the round and loads scene 67 at speed 5.
	/// </summary>
	public void nextlevel ()
	{
		if (gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			displaythegoal = true;
			// Controlingamemenu67 has its own statics, which this class's displaythegoal does not
			// reach, so its goal flag and rockon are set here.
			Controlingamemenu67.displaythegoal = true;
			Controlingamemenu67.rockon = false;
			Destroythings66.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (67);
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon) {
			Destroythings66.ispressed = false;
			Destroys66.pauseable = true;
			Reload66.land = false;
			cheating = false;
			Destroythings66.destroynum = 0;
			used = 0;
			Reload66.actives = false;
			displaythegoal = true;
			Controlingamemenu67.displaythegoal = true;
			Controlingamemenu67.rockon = false;
			Destroythings66.doit = true;
			Application.LoadLevel (67);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the power-up panel opened by quick or powerups without using a charge. It sets the
	/// speed back to 5 and lets pausing and destroying go on again.
	/// </summary>
	public void resumes ()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			Destroythings66.ispressed = false;
			Destroythings66.powering = false;
			Destroys66.pauseable = true;
			Destroythings66.destroyable = true;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings66.ispressed = false;
			Destroythings66.powering = false;
			Destroys66.pauseable = true;
			Destroythings66.destroyable = true;
		}
	}
	
	/// <summary>
	/// Shows the music-on button, hides the off one and sets the shared music flag.
	/// </summary>
	public void turnonmusic ()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
		
		if (!gamesoundmanager.soundon) {
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public void turnoffmusic ()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
		
		if (!gamesoundmanager.soundon) {
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// Plays the click unconditionally, before soundon is set. turnoffsound plays nothing.
	/// </summary>
	public void turnonsound ()
	{
		audio.PlayOneShot (click);
        soundons.Hide (false);
        soundoffs.Hide (true);
        gamesoundmanager.soundon = true;
	}
	
	public void turnoffsound ()
	{
			soundons.Hide (true);
        	soundoffs.Hide (false);
        	gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Opens the power-up panel with the same count checks as quick, but it neither checks used nor
	/// changes the time scale or destroyable.
	/// </summary>
	public void powerups ()
	{
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.BringIn ("powerup");
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum ==  0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum ==  0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
		}
		
		// Same eight cases as above, without the click.
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("powerup");
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum ==  0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum ==  0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum ==  0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings66.ispressed = false;
				Destroythings66.powering = true;
				Destroys66.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. Here ispressed is set true, the opposite
	/// of the power-up paths.
	/// </summary>
	public void backs ()
	{
		if (gamesoundmanager.soundon) {
	    	audio.PlayOneShot (click);
	    	panel.BringIn ("pause menu");
			Destroythings66.ispressed = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = false;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			Destroythings66.ispressed = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = false;
		}
	}
	
	/// <summary>
	/// Spends one slow-motion charge: time scale 1 and slow set, after which Update runs the
	/// five-step countdown back to speed 5.
	/// </summary>
	public void slowmotions ()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Resets the destroy counter that timings tests for 2, so a later freeze counts from zero.
		Destroythings66.destroyenough = 0;
		if (gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 1.0f;
			Destroythings66.destroyable = true;
			slow = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = false;
			// The menus enable this button only while slownum is above 0.
			numbers.slownum -= 1;
			used += 1;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1.0f;
			Destroythings66.destroyable = true;
			slow = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		
		// Saves the new count at once, so a spent charge stays spent even if the scene is left.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Spends one freeze charge and leaves timings, started from Update, to end the freeze.
	/// </summary>
	public void timemachines ()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
    		audio.PlayOneShot (click);
    		// Near-freeze. At this scale the 0.0002-second wait in timings lasts 0.0002 / 0.00001
    		// = 20 real seconds, unless a timings started after two destroys ends it sooner.
    		Time.timeScale = 0.00001f;
    		timing = true;
    		Destroythings66.destroyable = true;
    		Destroythings66.powering = false;
			// Pausing is blocked for the length of the freeze; timings allows it again.
			Destroys66.pauseable = false;
    		numbers.timenum -= 1;
    		used += 1;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
    		timing = true;
    		Destroythings66.destroyable = true;
    		Destroythings66.powering = false;
			Destroys66.pauseable = false;
    		numbers.timenum -= 1;
    		used += 1;
		}
		
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends one cheat charge. The game stays at speed 5 with pausing allowed, and only cheating
	/// is raised.
	/// </summary>
	public void cheaters ()
	{
		if (gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings66.destroyable = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings66.destroyable = true;
			Destroythings66.powering = false;
			Destroys66.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		
		// Saves the decremented count immediately, as the other two power-ups do.
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// The countdown is driven by flags instead of a single coroutine. While slow is set, each step
	/// starts once. Each finished step sets its slo flag, which lets the next step start on the
	/// following frame. slows5 clears slow and all the flags, which stops the chain.
	/// </summary>
	public void Update ()
	{
		if (slow == true) {
			// Example: on the frame slowmotions sets slow, slowstep goes 0 to 1 and slowss starts.
			// About a second later slo1done is true, so slowstep goes to 2 and slows2 starts.
			if (slowstep == 0) { slowstep = 1; StartCoroutine ("slowss"); }
			
			if (slo1done == true) {
				if (slowstep == 1) { slowstep = 2; StartCoroutine ("slows2"); }
				
				if (slo2done == true) {
					if (slowstep == 2) { slowstep = 3; StartCoroutine ("slows3"); }
					
					if (slo3done == true) {
						if (slowstep == 3) { slowstep = 4; StartCoroutine ("slows4"); }
						
						if (slo4done == true)
							if (slowstep == 4) { slowstep = 5; StartCoroutine ("slows5"); }
					}
				}
			}
		}
		else slowstep = 0;
		
		// Unlike the slow steps, this has no step guard. A new timings coroutine starts every
		// frame while timing is true, and one started after destroyenough reaches 2 ends the
		// freeze at once.
		if (timing == true)
			StartCoroutine ("timings");
	}
	
	/// <summary>
	/// First step: swaps edestroybox in for odestroybox and shows SlowStepButton5 for one second at
	/// time scale 1.
	/// </summary>
	public IEnumerator slowss ()
	{
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		
		if (!Reload66.land) {
			SlowStepButton5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		
		// land is read again after the wait. If it turned true meanwhile, this block also runs: it
		// hides all five step buttons and waits another second before setting slo1done again.
		if (Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (true);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
	}
	
	public IEnumerator slows2 ()
	{
		// Moves the display down one, hiding button 5 and showing button 4.
		if (!Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		
		// While land is true, the countdown keeps its timing but shows no step buttons.
		if (Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
	}
	
	public IEnumerator slows3 ()
	{
		// Hides button 4 and shows button 3.
		if (!Reload66.land) {
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		
		if (Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
	}
	
	public IEnumerator slows4 ()
	{
		// Hides button 3 and shows button 2.
		if (!Reload66.land) {
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		
		if (Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (true);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Last step: shows button 1 for a second, then ends slow motion. It swaps the boxes back,
	/// clears the flags, allows pausing and sets speed 5; clearing slow lets Update reset slowstep.
	/// </summary>
	public IEnumerator slows5 ()
	{
		if (!Reload66.land) {
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowStepButton1.Hide (true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys66.pauseable = true;
			Time.timeScale = 5;
			
			// land may have turned true during the wait. If so, the boxes are swapped again and,
			// after 0.1 seconds, every step button is hidden and the same end state is written
			// again.
			if (Reload66.land) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowStepButton5.Hide (true);
				SlowStepButton4.Hide (true);
				SlowStepButton3.Hide (true);
				SlowStepButton2.Hide (true);
				SlowStepButton1.Hide (true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys66.pauseable = true;
				Time.timeScale = 5;
			}
		}
		
		// Runs when land was true from the start, and also after the first block if land turned
		// true during its waits. In the second case the end state is written once more a second
		// later.
		if (Reload66.land) {
			yield return new WaitForSeconds (1);
			SlowStepButton5.Hide (true);
			SlowStepButton4.Hide (true);
			SlowStepButton3.Hide (true);
			SlowStepButton2.Hide (true);
			SlowStepButton1.Hide (true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys66.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends a freeze started by timemachines, setting speed back to 5 and clearing destroyenough
	/// and timing.
	/// </summary>
	public IEnumerator timings ()
	{
		// Checked once, when the coroutine starts: with two destroys counted, the freeze ends
		// immediately.
		if (Destroythings66.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings66.destroyenough = 0;
			Destroys66.pauseable = true;
			timing = false;
		}
		
		// Also reached after the first block, because that block has just set destroyenough to 0.
		// That path then waits and writes the same end state again.
		if (Destroythings66.destroyenough != 2) {
			// Scaled seconds: at 0.00001 this is about 20 real seconds. Once another coroutine has
			// set the scale back to 5, it lasts only a fraction of a frame.
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings66.destroyenough = 0;
			Destroys66.pauseable = true;
			timing = false;
		}
	}
	
	public void Start ()
	{
		// slow is static and may still be true from the last scene. Clearing it keeps Update from
		// resuming a countdown whose coroutines ended with the old scene.
		slow = false;
		// True after the exits that set it, so a fresh entry shows the goals before play.
		if (displaythegoal == true) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	}
			
	/// <summary>
	/// Closes the goal panel shown by Start. Clearing displaythegoal means a later playagain reload
	/// skips it.
	/// </summary>
	public void ConfirmGoal ()
	{
		AdMobAndroid.hideBanner (false);
		Destroythings66.powering = false;
		
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings66.doit = false;
		}
		
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings66.doit = false;
		}
	}
	
	/// <summary>
	/// Opens the goal panel from the pause menu; both branches open the same panel.
	/// </summary>
	public void ShowGoalPanel ()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot (click);
		}
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("primary goal");
	}
	
	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public void backgoal ()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("pause menu");
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public void backoption ()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("pause menu");
	}
	
	/// <summary>
	/// Opens the options panel and hides, for music and for sound, the button of the state not in
	/// effect. Whichever of each on/off pair matches the current flags is left as it was.
	/// </summary>
	public void optionss ()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn ("options");
			audio.PlayOneShot (click);
			
			// Example: sound on and music off matches the third case, so soundoffs and musicons
			// are hidden.
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
		
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("options");
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
	}
	
	/// <summary>
	/// Enables each power-up button directly from whether its count is above zero, so a zero or
	/// negative count disables it. Unlike quick and powerups, it leaves the Destroythings66 and
	/// Destroys66 flags alone.
	/// </summary>
	public void powerupss ()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon) {
			panel.BringIn ("powerup");
			audio.PlayOneShot (click);
		}
		
		if (!gamesoundmanager.soundon)
			panel.BringIn ("powerup");
	}
}
