/*
 * Runs the pause, options, goal and power-up panels of one level, and applies three power-ups by
 * changing Time.timeScale: 0 pauses fully, 1 is slow motion, 0.00001 nearly freezes play, and 5 is
 * the speed put back after each pause or power-up. Handlers switch panels through the shared
 * UIPanelManager and set static flags on Destroythings29, Destroys29 and Reload29. They play the
 * click clip only when gamesoundmanager.soundon is true. Choosing slow motion or the freeze only
 * sets a static flag; Update sees it each frame and starts coroutines that count down and then
 * restore speed 5. Static fields keep their values across scene loads, so each handler that loads
 * a scene first resets the shared flags and the used counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class Controlingamemenu29 : MonoBehaviour
{
	//===============Option================
	public UIButton musicons;
	/// <summary>
	/// musicons and musicoffs form a pair: the music toggles and optionss keep just one of them
	/// visible to show the current music state.
	/// </summary>
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through the attached AudioSource with audio.PlayOneShot, only while sound is on,
	/// except in turnonsound.
	/// </summary>
	public AudioClip click;
	
	//===============PowerUp================
	public UIButton cheater;
	/// <summary>
	/// cheater, slowmotion and timemachine are enabled just while the matching count in numbers
	/// allows it; quick, powerups and powerupss set this.
	/// </summary>
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These flags are static, so they outlive a scene load. slow drives the countdown in Update,
	/// timing makes Update start timings, and the scene-changing handlers clear cheating.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown images. slowss shows SlowStep5 first and slows5 shows SlowStep1 last, each for
	/// about one second.
	/// </summary>
	public UIButton SlowStep1;
	public UIButton SlowStep2;
	public UIButton SlowStep3;
	public UIButton SlowStep4;
	public UIButton SlowStep5;
	/// <summary>
	/// Swapped during slow motion: slowss shows edestroybox and hides odestroybox, and slows5 swaps
	/// them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each countdown coroutine sets its flag after its wait so Update can start the next step;
	/// slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Number of the last countdown coroutine Update started, 0 to 5. It makes each StartCoroutine
	/// run once per slow motion, and it goes back to 0 once slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups taken since the last scene change. Each power-up handler adds 1, the
	/// scene-changing handlers reset it, and quick opens the power-up panel only while it is below
	/// 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// displaythegoal makes Start show the goal panel. oks clears it and sets rockon, and
	/// levelselect, menu and nextlevel set it back to true.
	/// </summary>
	public static bool rockon;
	public static bool displaythegoal;
	
	/// <summary>
	/// Shared panel manager. BringIn takes the panel names used below, and Dismiss closes the
	/// current panel.
	/// </summary>
	public UIPanelManager panel;
	/// <summary>
	/// Opens the power-up panel with play fully stopped. Because of the used check, nothing happens
	/// once two power-ups have been taken in this scene.
	/// </summary>
	public virtual void quick()
	{
		if(Controlingamemenu29.used<2)
		{
			// destroyable false and timeScale 0 halt play behind the panel; resumes or any of the
			// three power-ups sets both back.
			Destroythings29.destroyable = false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			//First Statement
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
					cheater.controlIsEnabled = true;
					slowmotion.controlIsEnabled = true;
					timemachine.controlIsEnabled = true;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
					cheater.controlIsEnabled = true;
					slowmotion.controlIsEnabled = false;
					timemachine.controlIsEnabled = true;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
					cheater.controlIsEnabled = true;
					slowmotion.controlIsEnabled = true;
					timemachine.controlIsEnabled = false;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}

			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
					cheater.controlIsEnabled = false;
					slowmotion.controlIsEnabled = true;
					timemachine.controlIsEnabled = true;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
					cheater.controlIsEnabled = true;
					slowmotion.controlIsEnabled = false;
					timemachine.controlIsEnabled = false;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
					cheater.controlIsEnabled = false;
					slowmotion.controlIsEnabled = false;
					timemachine.controlIsEnabled = true;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
					cheater.controlIsEnabled = false;
					slowmotion.controlIsEnabled = true;
					timemachine.controlIsEnabled = false;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}	
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
					cheater.controlIsEnabled = false;
					slowmotion.controlIsEnabled = false;
					timemachine.controlIsEnabled = false;
					Destroythings29.ispressed = false;
					Destroythings29.powering = true;
					Destroys29.pauseable = false;
			}
		}
	}
	
	
	
	//===============================================================================
	public virtual void levelselect()
	{
		// The two branches differ only in the click sound. Both reset the shared static state
		// before loading scene 123, because statics survive the load. displaythegoal and doit are
		// set to true so that this script's Start shows the goal panel again the next time it
		// runs.
		if(gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Destroythings29.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(123);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Destroythings29.doit=true;
			Application.LoadLevel(123);
		}
	}
	//===============================================================================

	
	//================================================================================
	public virtual void menu()
	{
		// Same resets as levelselect, followed by loading scene 135.
		if(gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Destroythings29.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Destroythings29.doit=true;
			Application.LoadLevel(135);
		}
	}
	//================================================================================
	
	//=============================================================================
	public virtual void playagain()
	{
		// Unlike levelselect, this leaves displaythegoal as it is, so if oks has cleared it, Start
		// skips the goal panel when it runs after the reload.
		Destroythings29.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			// destroynum and used go back to 0, so quick again allows two power-ups after the
			// load.
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(29);
			// Time.timeScale is global and survives the load; setting it to 5 undoes a pause from
			// quick at 0.
			Time.timeScale= 5;
		}
		
		if(!gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Application.LoadLevel(29);
			Time.timeScale= 5;
		}
	}
	//==============================================================================
	
	//===============================================================================
	public virtual void nextlevel()
	{
		// Also sets displaythegoal and rockon on Controlingamemenu30 before loading scene 30,
		// since statics keep these values through the load.
		if(gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Controlingamemenu30.displaythegoal=true;
			Controlingamemenu30.rockon=false;
			Destroythings29.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(30);
			Time.timeScale= 5;
		}
		
		if(!gamesoundmanager.soundon)
		{
			Destroythings29.ispressed = false;
			Destroys29.pauseable = true;
			Reload29.land = false;
			Controlingamemenu29.cheating = false;
			Destroythings29.destroynum = 0;
			Controlingamemenu29.used = 0;
			Reload29.actives = false;
			Controlingamemenu29.displaythegoal=true;
			Controlingamemenu30.displaythegoal=true;
			Controlingamemenu30.rockon=false;
			Destroythings29.doit=true;
			Application.LoadLevel(30);
			Time.timeScale= 5;
		}
	}
	//=================================================================================
	
	//===============================================================================
	public virtual void resumes()
	{
		// Undoes quick and backs: closes the panel, restores speed 5 and destroyable, clears
		// powering, and lets Destroys29 pause again.
		if(gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale= 5;
			Destroythings29.ispressed = false;
			Destroythings29.powering =false;
			Destroys29.pauseable = true;
			Destroythings29.destroyable = true;
		}
		
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings29.ispressed = false;
			Destroythings29.powering =false;
			Destroys29.pauseable = true;
			Destroythings29.destroyable = true;
		}
		
	}
	//===============================================================================

	//=================================================================
	public virtual void turnonmusic()
	{
		// Flips which music button is shown and sets the static gamemusicmanager.musicon; the
		// click plays only if sound is on.
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if(!gamesoundmanager.soundon)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	
	
	//===========================================================
	public virtual void turnoffmusic()
	{
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if(!gamesoundmanager.soundon)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	//===========================================
	//============================================================
	public virtual void turnonsound()
	{
		// Plays the click without checking soundon; turnoffsound plays none.
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	//==============================================
	
	//=================================================================
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	//==========================================
	
	//================================================================
	public virtual void powerups()
	{
		// Same button logic as quick, but without the used limit, and it leaves timeScale and
		// destroyable unchanged.
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}	
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}	
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings29.ispressed = false;
				Destroythings29.powering = true;
				Destroys29.pauseable = false;
			}
		}
	}
	//====================================================================================
	
	//=======================================================================================
	public virtual void backs()
	{
		// Returns to the pause menu. It sets ispressed, clears powering, and keeps Destroys29 from
		// pausing while the menu is up.
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings29.ispressed = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings29.ispressed = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
		}
	}
	//=======================================================================================
	
	
	//==============================================================SlowMotion
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// timing is cleared too, so the next Update does not start timings again. destroyenough,
		// the counter timings reads, is zeroed as well.
		timing = false;
		Destroythings29.destroyenough = 0;
		if(gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Speed 1 is a fifth of the usual 5. Setting slow below makes the next Update start
			// the countdown.
			Time.timeScale= 1;
			Destroythings29.destroyable = true;
			Controlingamemenu29.slow = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
			numbers.slownum -= 1;
			Controlingamemenu29.used += 1;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale= 1;
			Destroythings29.destroyable = true;
			Controlingamemenu29.slow = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
			numbers.slownum -= 1;
			Controlingamemenu29.used += 1;
		}
		// Writes the reduced count through EasySave under this power-up's key; timemachines and
		// cheaters do the same with their own counts.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
			
	}
	//==============================================================TimeMachine
	public virtual void timemachines()
	{
		// Speed 0.00001 nearly stops play. Setting timing makes Update start timings on every
		// frame until one of those calls clears it.
		if(gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale= 0.00001f;
			Controlingamemenu29.timing = true;
			Destroythings29.destroyable = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
			numbers.timenum -= 1;
			Controlingamemenu29.used +=1;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
			Time.timeScale= 0.00001f;
			Controlingamemenu29.timing = true;
			Destroythings29.destroyable = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = false;
			numbers.timenum -= 1;
			Controlingamemenu29.used +=1;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	//==============================================================Cheater
	public virtual void cheaters()
	{
		// Unlike the other two power-ups, this keeps speed 5 and leaves pauseable true. It only
		// sets cheating, which the scene-changing handlers clear.
		if(gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale= 5;
			Controlingamemenu29.cheating = true;
			Destroythings29.destroyable = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = true;
			numbers.cheatnum -= 1;
			Controlingamemenu29.used +=1;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Controlingamemenu29.cheating = true;
			Destroythings29.destroyable = true;
			Destroythings29.powering = false;
			Destroys29.pauseable = true;
			numbers.cheatnum -= 1;
			Controlingamemenu29.used += 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
			
	}
	//===============================================================Update
	public virtual void Update()
	{
		// This runs every frame while slow is set and starts each step once, when the flag from
		// the step before it turns true. The countdown moves from SlowStep5 to SlowStep1, one step
		// per second.
		// At timeScale 1, a 1-second wait is about 1 real second, so it lasts about 5 seconds in
		// all.
		if(Controlingamemenu29.slow)
		{
			// Example: the first frame with slow true moves slowstep from 0 to 1 and starts
			// slowss. About a second later slo1done is true, so the next frame moves slowstep from
			// 1 to 2 and starts slows2. Later steps are reached only through the nested flags, so
			// a flag that stays false holds the chain at that step.
			if(slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if(slo1done)
			{
				if(slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if(slo2done)
				{
					if(slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if(slo3done)
					{
						if(slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if(slo4done)
							if(slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
					}
				}
			}		
		}
		else
			slowstep = 0;

		// Unlike the slow chain, timings is started again on every frame that timing stays true.
		if(Controlingamemenu29.timing)
		{
			// Each call starts another timings instance; StopCoroutine("timings") in slowmotions
			// stops all instances started by that name.
			StartCoroutine("timings");
		}
	}
	//===============================================================================
	//===========================================Slowmotion
	public virtual IEnumerator slowss()
	{
		// Swaps the destroy boxes for the whole slow motion. When Reload29.land is true, all step
		// images are hidden instead, but the wait and the flag still happen, so the chain still
		// reaches slows5 and its reset.
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload29.land==false)
		{
			SlowStep5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if(Reload29.land == true)
		{

			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;

		}
	}
		//==============================
	public virtual IEnumerator slows2()
	{
		// Hides the previous step image and shows the next one. slows3 and slows4 do the same one
		// step further on, or hide every image when land is true.
		if(Reload29.land==false)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if(Reload29.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		
	}
		//=============================
	public virtual IEnumerator slows3()
	{
		// Third second: shows SlowStep3 in place of SlowStep4.
		if(Reload29.land==false)
		{
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if(Reload29.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}
		//=============================
	public virtual IEnumerator slows4()
	{
		// Fourth second: shows SlowStep2 in place of SlowStep3.
		if(Reload29.land==false)
		{
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if(Reload29.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}
		//==============================
	public virtual IEnumerator slows5()
	{
		// Last second: shows SlowStep1, then restores the boxes, clears slow and the four step
		// flags, allows pausing and restores speed 5. Clearing slow lets Update reset slowstep to
		// 0, ready for the next use.
		if(Reload29.land==false)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStep1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			Controlingamemenu29.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys29.pauseable = true;
			Time.timeScale = 5;
			// land is read again after the wait. If it became true during that second, this block
			// shows edestroybox again and repeats the reset after 0.1 s, and the check below also
			// passes.
			if(Reload29.land==true)
			{	edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				Controlingamemenu29.slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys29.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// With land already true at the start, the reset follows one more second of waiting and
		// leaves edestroybox shown.
		if(Reload29.land==true)
		{
			yield return new WaitForSeconds(1);
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			Controlingamemenu29.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys29.pauseable = true;
			Time.timeScale = 5;
		}
	}
	//=============================================TimeMachines
	public virtual IEnumerator timings()
	{


		// If destroyenough is 2, speed 5 returns with no wait. That branch zeroes destroyenough,
		// so the check below then passes too, and the same reset runs again after a short wait.
		if(Destroythings29.destroyenough==2)
		{
			Time.timeScale = 5;
			Destroythings29.destroyenough =0;
			Destroys29.pauseable = true;
			Controlingamemenu29.timing = false;

		}
		if(Destroythings29.destroyenough != 2)
		{

			// WaitForSeconds counts scaled time. At timeScale 0.00001, a wait of 0.0002 s takes
			// 0.0002 / 0.00001 = 20 real seconds, so if destroyenough never reaches 2, the freeze
			// lasts about 20 s from the first instance. Once it reaches 2, the instance started on
			// the next frame ends the freeze at once.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings29.destroyenough =0;
			Destroys29.pauseable = true;
			Controlingamemenu29.timing = false;
		}
	}
	//began
	public virtual void Start()
	{
		// slow is static and stays true if a scene is left during slow motion, since the
		// scene-changing handlers do not clear it; clearing it here keeps Update from restarting
		// the countdown.
		slow = false;
		if(Controlingamemenu29.displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	//====================================end
	public virtual void oks()
	{
		// Closes the goal panel that Start shows. Clearing displaythegoal keeps Start from showing
		// it again after playagain; levelselect, menu and nextlevel set it back to true.
		AdMobAndroid.hideBanner(false);
		Destroythings29.powering = false;
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu29.displaythegoal=false;
			Controlingamemenu29.rockon=true;
			Destroythings29.doit=false;	
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu29.displaythegoal=false;
			Controlingamemenu29.rockon=true;
			Destroythings29.doit=false;	
		}
	}
	//==========================
	//goal===============
	public virtual void goal()
	{
		// goal, backgoal and backoption only switch panels, with the click when sound is on.
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
			panel.BringIn("primary goal");
	}
	//==================================
	public virtual void backgoal()
	{
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
	}
	//end
	public virtual void backoption()
	{
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
	}
	
	//====================================end
	
	public virtual void optionss()
	{
		//===================
		if(gamesoundmanager.soundon)
		{
			// The outer branch already fixes soundon, so only two of the four inner checks can
			// match in each branch. Each matching check hides the buttons opposite to the current
			// state. For example, sound on and music off hides soundoffs and musicons, leaving
			// soundons and musicoffs visible. Nothing here shows a button; only the toggle
			// handlers do that.
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		//========================
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			
			
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// Sets each power-up button straight from its count, so a negative count also disables it.
	/// Unlike quick and powerups, it leaves timeScale, used and the Destroythings29 and Destroys29
	/// flags unchanged.
	/// </summary>
	public virtual void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
			panel.BringIn("powerup");
	}
}
