/*
 * Runs the in-game pause, options, goal and powerup menus, keeping game state in static flags
 * shared with Destroythings118, Destroys118 and Reload118 and changing the global Time.timeScale.
 * The powerup handlers each spend one stored count, save it, and set slow, timing or cheating.
 * Update then watches slow and timing and starts coroutines that show a five-step countdown or
 * hold a near-freeze, after which the speed goes back to 5. The scene-changing handlers clear the
 * shared flags and the used counter before loading another scene, because static fields outlive
 * the load. Most handlers play the click only while gamesoundmanager.soundon is set and otherwise
 * do the same work silently.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu118 : MonoBehaviour
{
	/// <summary>
	/// The toggle handlers show musicons or musicoffs, and soundons or soundoffs, one button of
	/// each pair at a time.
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
	/// These statics keep their values across scene loads. Start clears slow, timings and
	/// slowmotions clear timing, and the scene-changing handlers clear cheating.
	/// </summary>
	public static bool slow = false;
	public static bool timing = false;
	public static bool cheating = false;
	public UIButton slowStep1Button;
	public UIButton slowStep2Button;
	public UIButton slowStep3Button;
	public UIButton slowStep4Button;
	public UIButton slowStep5Button;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each countdown coroutine sets its done flag after its one-second wait, and Update reads the
	/// flag to start the next step; slows5 clears all four.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// Holds the highest countdown step started in the current slow motion, from 0 to 5; Update
	/// puts it back to 0 whenever slow is false.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Counts the powerups spent since a scene-changing handler last reset it. slowmotions,
	/// timemachines and cheaters each add one, and quick stops opening the panel once this reaches
	/// 2.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// The level-changing handlers set displaythegoal to true and ConfirmGoal clears it; Start
	/// reads it to decide whether to open the goals panel. ConfirmGoal also sets rockon.
	/// </summary>
	public static bool rockon = false;
	public static bool displaythegoal = false;
	public UIPanelManager panel;
	
	/// <summary>
	/// Opens the powerup panel with the game stopped, but only while used is below 2; at 2 or more
	/// the call does nothing.
	/// </summary>
	public void quick()
	{
		if (used < 2)
		{			
			Destroythings118.destroyable = false;
			// A timeScale of 0 halts scaled time until resumes or one of the powerups sets a new
			// speed.
			Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		// The eight blocks cover every mix of each count being above zero or exactly zero. Each
		// block enables a button only when its count is above zero, and all of them set the same
		// three flags. For example, slownum 0, timenum 3 and cheatnum 1 match the second block:
		// slow motion is disabled and the other two are enabled. A negative count matches no
		// block, so the buttons and flags stay as they were.
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		}
	}
	/// <summary>
	/// Clears the per-level shared state and then loads build index 129. It sets displaythegoal to
	/// true so that this class's Start opens the goals panel the next time it runs.
	/// </summary>
	public void levelselect()
	{
		// Nothing between the two checks changes soundon, so exactly one of the two blocks runs;
		// they differ only in the click.
		if(gamesoundmanager.soundon)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
				Destroythings118.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(129);
		}
		if(gamesoundmanager.soundon == false)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
				Destroythings118.doit = true;
		Application.LoadLevel(129);
		}
	}
	
	/// <summary>
	/// Performs the same reset as levelselect, then loads build index 135.
	/// </summary>
	public void LoadMainMenu()
	{
		if(gamesoundmanager.soundon)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
				Destroythings118.doit = true;		
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
		}
				if(gamesoundmanager.soundon == false)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
				Destroythings118.doit = true;
		Application.LoadLevel(135);
		}		
	}
	
	/// <summary>
	/// Unlike levelselect, it leaves displaythegoal unchanged. Once ConfirmGoal has cleared that
	/// flag, a Start running after the reload skips the goals panel.
	/// </summary>
	public void playagain()
	{
		Destroythings118.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(118);
		// LoadLevel completes at the end of the frame, so this line still runs. timeScale is
		// global and survives the load, so the reloaded scene starts at speed 5.
		Time.timeScale = 5;
		}
				if(gamesoundmanager.soundon == false)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		Application.LoadLevel(118);
		Time.timeScale = 5;
		}		
	}
	                            
	/// <summary>
	/// Performs the same reset as levelselect. It also sets Controlingamemenu119's own static goal
	/// flags, the way this class's flags are set, before loading build index 119.
	/// </summary>
	public void nextlevel()
	{
		if(gamesoundmanager.soundon)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
		Controlingamemenu119.displaythegoal = true;
		Controlingamemenu119.rockon = false;
				Destroythings118.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(119);
		Time.timeScale = 5;
		}
				if(gamesoundmanager.soundon == false)
		{
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Reload118.land = false;
		cheating = false;
				Destroythings118.destroynum = 0;
		used = 0;		
		Reload118.actives = false;
		displaythegoal = true;
		Controlingamemenu119.displaythegoal = true;
		Controlingamemenu119.rockon = false;
				Destroythings118.doit = true;
		Application.LoadLevel(119);
		Time.timeScale = 5;
		}		
	}
	
	/// <summary>
	/// Closes the menu and undoes what quick and backs set: the speed returns to 5, destroyable
	/// becomes true, powering and ispressed are cleared, and pauseable becomes true.
	/// </summary>
	public void resumes()
	{
		if(gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings118.ispressed = false;
		Destroythings118.powering = false;
		Destroys118.pauseable = true;
		Destroythings118.destroyable = true;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings118.ispressed = false;
		Destroythings118.powering = false;
		Destroys118.pauseable = true;
		Destroythings118.destroyable = true;
		}
	}
	
	/// <summary>
	/// Swaps which music button is visible and sets gamemusicmanager.musicon. soundon decides only
	/// whether the click plays.
	/// </summary>
	public void turnonmusic()
	{
		if(gamesoundmanager.soundon == true)
		{
		audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if(gamesoundmanager.soundon == false)
		{
		
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	public void turnoffmusic()
	{
		if(gamesoundmanager.soundon == true)
		{
		audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
		}
		if(gamesoundmanager.soundon == false)
		{
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
		}
	}
	/// <summary>
	/// The click plays before soundon is set and without any check. turnoffsound plays no click.
	/// </summary>
	public void turnonsound()
	{
		audio.PlayOneShot(click);
			soundons.Hide(false);
			soundoffs.Hide(true);
			gamesoundmanager.soundon = true;
	}
	public void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Uses the same eight-case button setup as quick. It has no used limit and leaves timeScale,
	/// destroyable and the background as they are.
	/// </summary>
	public void powerups()
	{
		if(gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.BringIn("powerup");
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
		cheater.controlIsEnabled = true;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = true;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = true;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}
		if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
		cheater.controlIsEnabled = false;
		slowmotion.controlIsEnabled = false;
		timemachine.controlIsEnabled = false;
		Destroythings118.ispressed = false;
		Destroythings118.powering = true;
		Destroys118.pauseable = false;
		}	
		}
	}
	/// <summary>
	/// Returns from the powerup panel to the pause menu. It sets ispressed to true and clears
	/// powering, the reverse of what the powerup panel set.
	/// </summary>
	public void backs()
	{
		if(gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings118.ispressed = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.BringIn("pause menu");
		Destroythings118.ispressed = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		}
	}
	/// <summary>
	/// Starts slow motion by setting timeScale to 1 against the usual 5. Setting slow makes Update
	/// run the countdown, and slows5 later restores speed 5 and pauseable.
	/// </summary>
	public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings118.destroyenough = 0;
		if(gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 1;
		Destroythings118.destroyable = true;
	slow = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		// Nothing checks the count against a lower bound here; the button is enabled only while
		// the count is above zero. EasySave then stores the new value under this powerup's key.
		numbers.slownum -= 1;
		used += 1;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings118.destroyable = true;
	slow = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		numbers.slownum -= 1;
		used += 1;
		}
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Nearly freezes the game at timeScale 0.00001 and sets timing, so Update starts timings every
	/// frame until one of those coroutines ends the freeze.
	/// </summary>
	public void timemachines()
	{
		if(gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		   Time.timeScale = 0.00001f;
	timing = true;
		Destroythings118.destroyable = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		numbers.timenum -= 1;
		used += 1;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		   Time.timeScale = 0.00001f;
	timing = true;
		Destroythings118.destroyable = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = false;
		numbers.timenum -= 1;
		used += 1;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	/// <summary>
	/// Restores speed 5 and sets cheating. Unlike the other two powerups, it sets pauseable back to
	/// true straight away; cheating is cleared only by the scene-changing handlers.
	/// </summary>
	public void cheaters()
	{
		if(gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
		Destroythings118.destroyable = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = true;
		numbers.cheatnum -= 1;
		used += 1;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
		Destroythings118.destroyable = true;
		Destroythings118.powering = false;
		Destroys118.pauseable = true;
		numbers.cheatnum -= 1;
		used += 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	/// <summary>
	/// While slow is set, Update starts slowss once. Each later step starts only once the
	/// previous one has set its done flag after its one-second wait. Each step is started once
	/// per slow motion.
	/// </summary>
	public void Update()
	{
		if(slow == true)
		{
				if(slowstep < 1) { slowstep = 1; StartCoroutine("slowss"); }
				if(slo1done == true)
				{
						if(slowstep < 2) { slowstep = 2; StartCoroutine("slows2"); }
					if(slo2done == true)
					{
						if(slowstep < 3) { slowstep = 3; StartCoroutine("slows3"); }
						if(slo3done == true)
						{
							if(slowstep < 4) { slowstep = 4; StartCoroutine("slows4"); }
							if(slo4done == true)
							if(slowstep < 5) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
		}
		else slowstep = 0;
		// While timing is true, a new timings coroutine starts each frame, so several can run at
		// once. The first one to finish clears timing, which stops further starts.
		if(timing == true)
			StartCoroutine("timings");
	}
	/// <summary>
	/// Shows edestroybox in place of odestroybox and, when land is false, shows the step-5 button;
	/// at timeScale 1 the one-second wait lasts one real second. land is read again after the wait,
	/// so if it has turned true the second block also runs, hiding every step button and waiting
	/// another second.
	/// </summary>
	public IEnumerator slowss()
	{
	edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload118.land == false)
		{
			slowStep5Button.Hide(false);
		yield return new WaitForSeconds(1);			
		slo1done = true;
		}
		if(Reload118.land == true)
		{
			slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
		yield return new WaitForSeconds(1);
		slo1done = true;
		}
	}
	/// <summary>
	/// The middle steps follow one pattern: each hides the previous number and shows the next (5 to
	/// 4 here, then 4 to 3 and 3 to 2), or hides all of them when land is true, and then signals
	/// Update after one second.
	/// </summary>
	public IEnumerator slows2()
	{
		if(Reload118.land == false)
		{
		slowStep5Button.Hide(true);
		slowStep4Button.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;		
		}
		if(Reload118.land == true)
		{
			slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
		yield return new WaitForSeconds(1);
		slo2done = true;
		}
	}
	public IEnumerator slows3()
	{
		if(Reload118.land == false)
		{
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;		
		}
		if(Reload118.land == true)
		{
			slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
		yield return new WaitForSeconds(1);
		slo3done = true;
		}
	}
	public IEnumerator slows4()
	{
		if(Reload118.land == false)
		{
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;		
		}
		if(Reload118.land == true)
		{
			slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
		yield return new WaitForSeconds(1);
		slo4done = true;
		}
	}
	/// <summary>
	/// The last step shows the step-1 button for one second and then ends slow motion. It restores
	/// odestroybox, clears slow and the done flags, and sets pauseable and speed 5. With land false
	/// throughout, the run from slowss to here takes about five seconds at timeScale 1.
	/// </summary>
	public IEnumerator slows5()
	{
		if(Reload118.land == false)
		{
		slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(false);
		yield return new WaitForSeconds(1);
		slowStep1Button.Hide(true);
		odestroybox.Hide(false);
		edestroybox.Hide(true);
		        slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys118.pauseable = true;
		Time.timeScale = 5;
		// This runs only if land turned true during the wait. It shows edestroybox again and waits
		// 0.1 s, which takes about 0.02 real seconds now that the speed is 5, then repeats the
		// reset.
		if(Reload118.land == true)
		{
			edestroybox.Hide(false);
		odestroybox.Hide(true);
			yield return new WaitForSeconds(0.1f);
		slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
			    slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys118.pauseable = true;
		Time.timeScale = 5;
		}
		}
		// This is reached when land is true on entry, or when it became true during the steps
		// above. After one more wait it hides the step buttons and shows edestroybox, then ends
		// slow motion with the same reset.
		if(Reload118.land == true)
		{
			yield return new WaitForSeconds(1);
		slowStep5Button.Hide(true);
		slowStep4Button.Hide(true);
		slowStep3Button.Hide(true);
		slowStep2Button.Hide(true);
		slowStep1Button.Hide(true);
		edestroybox.Hide(false);
		odestroybox.Hide(true);
			    slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys118.pauseable = true;
		Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends the near-freeze that timemachines started, setting the speed back to 5, clearing
	/// destroyenough and timing, and setting pauseable to true.
	/// </summary>
	public IEnumerator timings()
	{
		// When destroyenough is 2, the freeze ends at once. This block sets destroyenough to 0, so
		// the check that follows also passes, and the second block repeats the same reset after a
		// short wait.
		if(Destroythings118.destroyenough == 2)
		{
		Time.timeScale = 5;
		Destroythings118.destroyenough = 0;
		Destroys118.pauseable = true;
		timing = false;
		}
		if(Destroythings118.destroyenough != 2)
		{
		// WaitForSeconds counts scaled time. At timeScale 0.00001, waiting 0.0002 s takes 0.0002 /
		// 0.00001 = 20 real seconds, so the freeze lasts about 20 seconds unless a newer timings
		// sees destroyenough at 2 first.
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings118.destroyenough = 0;
		Destroys118.pauseable = true;
		timing = false;
		}
	}
	
	public void Start()
	{
		// slow is static, so without this it would carry over from a scene that was left during a
		// countdown.
		slow = false;
		if(displaythegoal == true)
		{
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so a reload through playagain skips the
	/// panel. It sets rockon and clears doit, the opposite of the values the level-changing
	/// handlers leave.
	/// </summary>
	public void ConfirmGoal()
	{
	AdMobAndroid.hideBanner(false);
	Destroythings118.powering = false;
		if(gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
				Destroythings118.doit = false;
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
				Destroythings118.doit = false;
		}
	}
	public void OpenGoal()
	{
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
		}		
		if(gamesoundmanager.soundon == false)
		panel.BringIn("primary goal");
	}
						
	public void backgoal()
	{
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}		
		if(gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
	}
	
	public void backoption()
	{
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Opens the options panel and hides whichever button of each pair does not match the current
	/// sound and music state. Inside each soundon branch, only the two inner cases with that same
	/// soundon value can match.
	/// </summary>
	public void optionss()
	{
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("options");
		audio.PlayOneShot(click);
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
		{
		musicoffs.Hide(true);
		soundoffs.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
		{
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
		{
		soundoffs.Hide(true);
		musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
		{
			soundons.Hide(true);
		musicoffs.Hide(true);
		}
		}
		if(gamesoundmanager.soundon == false)
		{
		panel.BringIn("options");
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
		{
		musicoffs.Hide(true);
		soundoffs.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
		{
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
		{
		soundoffs.Hide(true);
		musicons.Hide(true);
		}
		if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
		{
			soundons.Hide(true);
		musicoffs.Hide(true);
		}
		}
	}
	
	/// <summary>
	/// Unlike powerups, this leaves the game flags untouched; each button is enabled only while its
	/// count is above zero.
	/// </summary>
	public void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		panel.BringIn("powerup");
	}
}
