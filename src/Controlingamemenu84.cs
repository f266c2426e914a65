/*
 * Runs the in-game menu of one level: the pause, options, goal and power-up panels, the sound and
 * music toggles, scene changes, and three power-ups that change Time.timeScale, whose normal value
 * here is 5. Most state is shared through static fields on this class and on Destroythings84,
 * Destroys84, Reload84, numbers, gamesoundmanager and gamemusicmanager, so it outlives scene loads
 * and each exit path resets it. Slow motion runs as a chain: slowmotions sets slow, then Update
 * starts the coroutines slowss, slows2, slows3, slows4 and slows5 one at a time, each gated on the
 * done flag of the one before, and slows5 restores speed 5. The freeze power-up sets a tiny time
 * scale and timing, and Update then starts timings, which restores speed 5. Every menu action
 * plays the click clip only while gamesoundmanager.soundon is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Controlingamemenu84 : MonoBehaviour
{
	/// <summary>
	/// Shown and hidden as a pair with musicoffs, so only the button that matches
	/// gamemusicmanager.musicon is visible.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	/// <summary>
	/// Shown and hidden as a pair with soundoffs, in the same way as the music buttons, to match
	/// gamesoundmanager.soundon.
	/// </summary>
	public UIButton soundons;
	public UIButton soundoffs;

	/// <summary>
	/// Played through the component's audio source on each menu action, but only while sound is on.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Together with slowmotion and timemachine, enabled or disabled when the power-up panel opens,
	/// according to whether numbers has a positive count for that power-up.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and read by Update to drive the slow-motion countdown. slows5 and Start
	/// clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines. While it stays true, Update starts timings, which clears it.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown indicators for slow motion, shown in turn as SlowStep5, 4, 3, 2 and then 1, about
	/// one second apart.
	/// </summary>
	public UIButton SlowStep1;
	public UIButton SlowStep2;
	public UIButton SlowStep3;
	public UIButton SlowStep4;
	public UIButton SlowStep5;
	/// <summary>
	/// Swapped with edestroybox during slow motion: slowss shows edestroybox, and slows5 brings
	/// odestroybox back when Reload84.land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its coroutine after that coroutine's wait ends. Update needs it before
	/// it starts the next step, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest step of the slow-motion chain already started in the current run, from 0 to 5.
	/// Update checks it so that no step starts again on later frames, and it returns to 0 whenever
	/// slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Number of power-ups used in this level. quick opens the power-up panel only while it is
	/// below 2, and every exit path sets it back to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// When true, Start opens the goal panel. Leaving for the level select, the menu or the next
	/// level sets it true; oks sets it false; playagain leaves it unchanged.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses the game and opens the power-up panel, but only while fewer than 2 power-ups have
	/// been used. It does nothing once used reaches 2.
	/// </summary>
	public void quick()
	{
	if(used < 2)
	{
	Destroythings84.destroyable = false;
	// A scale of 0 stops scaled time until a power-up or resumes sets it again.
	Time.timeScale = 0;
	panel.BringIn("powerup");
	ingamemenubackground.Hide(false);
	
						// The eight branches cover each zero or positive mix of the three counts
						// and enable a button only where its count is positive. A negative count
						// matches none of them, which leaves the buttons and the shared flags
						// unchanged.
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}	   	
	}
	}
	
	/// <summary>
	/// Resets the shared level state and then loads scene 127. The two branches differ only in the
	/// click sound.
	/// </summary>
	public void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		// Clearing these statics here matters because they live on across the scene load and would
		// carry into the next level.
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Destroythings84.doit=true;
		audio.PlayOneShot(click);
		Application.LoadLevel(127);
		}
		if (!gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Destroythings84.doit=true;
		Application.LoadLevel(127);
		}
	}
	
	/// <summary>
	/// Same reset as levelselect, but it loads scene 135.
	/// </summary>
	public void menu()
	{
		if (gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Destroythings84.doit=true;
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Destroythings84.doit=true;
		Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads this level's scene, 84. It does not set displaythegoal, so once oks has cleared it,
	/// the goal panel stays closed on replay.
	/// </summary>
	public void playagain()
	{
			 Destroythings84.powering = false;
             AdMobAndroid.hideBanner(false);

	if (gamesoundmanager.soundon)
	{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		audio.PlayOneShot(click);
		
		Application.LoadLevel(84);
		// Time.timeScale is global and survives LoadLevel, so this puts back normal speed after a
		// pause (0) or a freeze (0.00001).
		Time.timeScale = 5;
	}
	if (!gamesoundmanager.soundon)
	{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;

		Application.LoadLevel(84);
		Time.timeScale = 5;
	}

	}

	/// <summary>
	/// Loads scene 85 and primes that scene's menu statics, so its goal panel opens and its rockon
	/// starts false.
	/// </summary>
	public void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Controlingamemenu85.displaythegoal=true;
		Controlingamemenu85.rockon = false;
		Destroythings84.doit=true;
		audio.PlayOneShot(click);

		Application.LoadLevel(85);
		Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Reload84.land=false;
		cheating = false;
		Destroythings84.destroynum = 0;
		used = 0;
		Reload84.actives=false;
		displaythegoal=true;
		Controlingamemenu85.displaythegoal=true;
		Controlingamemenu85.rockon = false;
		Destroythings84.doit=true;

		Application.LoadLevel(85);
		Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the open panel and puts back normal play: speed 5, destroying allowed, pausing
	/// allowed.
	/// </summary>
	public void resumes()
	{
		if (gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings84.ispressed = false;
	    Destroythings84.powering = false;
		Destroys84.pauseable = true;
		Destroythings84.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings84.ispressed = false;
	    Destroythings84.powering = false;
		Destroys84.pauseable = true;
		Destroythings84.destroyable = true;
		}
	}
	
	/// <summary>
	/// The click plays before musicon changes, because it depends on the sound setting and not on
	/// the music setting.
	/// </summary>
	public void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon=true;
		}
		if (!gamesoundmanager.soundon)
		{
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon=true;
		}
	}
	
	public void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon=false;
		}
		if (!gamesoundmanager.soundon)
		{
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// Plays the click with no sound check, because sound is being turned on.
	/// </summary>
	public void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	/// <summary>
	/// Plays no click, because sound is being turned off.
	/// </summary>
	public void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Opens the power-up panel with the same eight-way button enabling as quick. Unlike quick, it
	/// neither pauses the game nor checks used, and it leaves destroyable and the background as
	/// they are.
	/// </summary>
	public void powerups()
	{
		if (gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}	    
		}
		if (!gamesoundmanager.soundon)
		{
		panel.BringIn("powerup");
		
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
						{
						cheater.controlIsEnabled = true;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = true;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = true;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}
						
						if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
						{
						cheater.controlIsEnabled = false;
						slowmotion.controlIsEnabled = false;
						timemachine.controlIsEnabled = false;
						Destroythings84.ispressed = false;
						Destroythings84.powering = true;
						Destroys84.pauseable = false;
						}	  
		}
	}
	
	/// <summary>
	/// Returns from a sub-panel to the pause menu and sets ispressed true, the reverse of what the
	/// power-up panel sets.
	/// </summary>
	public void backs()
	{
		if (gamesoundmanager.soundon)
		{
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings84.ispressed = true;
		Destroythings84.powering = false;
		Destroys84.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
		panel.BringIn("pause menu");
		Destroythings84.ispressed = true;
		Destroythings84.powering = false;
		Destroys84.pauseable = false;
		}
	}
	
	/// <summary>
	/// Slow-motion power-up: it runs the game at speed 1, a fifth of normal, and the countdown that
	/// Update drives ends it.
	/// </summary>
	public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the freeze's destroy counter, so a later freeze starts counting from zero.
		Destroythings84.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 1;
		Destroythings84.destroyable = true;
		slow = true;
		Destroythings84.powering = false;
		Destroys84.pauseable = false;
		// The count is not checked here. The panel enables this button only when slownum is above
		// 0.
		numbers.slownum-=1;
		used+=1;
		}
		if (!gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings84.destroyable = true;
		slow = true;
		Destroythings84.powering = false;
		Destroys84.pauseable = false;
		numbers.slownum-=1;
		used+=1;
		}
		// Saves the new count under its EasySave key after either branch, so the decrement
		// outlives the session.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");

	}
	
	/// <summary>
	/// Freeze power-up: a time scale of 0.00001 nearly stops the game, and setting timing makes
	/// Update start timings on the next frame.
	/// </summary>
	public void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// At this scale one scaled second lasts about 100,000 real seconds, so scaled waits barely
		// advance.
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings84.destroyable = true;
	    Destroythings84.powering = false;
		Destroys84.pauseable = false;
		numbers.timenum-=1;
		used+=1;
		}
		if (!gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings84.destroyable = true;
	    Destroythings84.powering = false;
		Destroys84.pauseable = false;
		numbers.timenum-=1;
		used+=1;
		}
		// Saves the remaining freeze count after either branch.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");

	}
	
	/// <summary>
	/// Cheat power-up: it keeps normal speed 5 and sets cheating, which the level-exit methods
	/// clear. Unlike the other two power-ups, it leaves pausing allowed.
	/// </summary>
	public void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
		Destroythings84.destroyable = true;
	    Destroythings84.powering = false;
		Destroys84.pauseable = true;
		numbers.cheatnum-=1;
		used+=1;
		}
		if (!gamesoundmanager.soundon)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
		Destroythings84.destroyable = true;
	    Destroythings84.powering = false;
		Destroys84.pauseable = true;
		numbers.cheatnum-=1;
		used+=1;
		}
		// Saves the remaining cheat count after either branch.
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");

	}
	
	/// <summary>
	/// Advances slow motion one step at a time. For example, once slowmotions sets slow, the first
	/// frame starts slowss and sets slowstep to 1. About one second later slo1done is true, so
	/// slows2 starts and slowstep becomes 2, and so on up to slows5, for roughly five seconds in
	/// all at speed 1.
	/// </summary>
	public void Update()
	{
	    if (!slow)
	    {
	    slowstep = 0;
	    }
	    if (slow)
	    {
        	 // The slowstep check keeps a step from starting again on each frame while its done
        	 // flag stays true.
        	 if (slowstep < 1) { StartCoroutine("slowss"); slowstep = 1; }
		
		if (slo1done)
		{
        	if (slowstep < 2) { StartCoroutine("slows2"); slowstep = 2; }
		
		   	if (slo2done)
       	   	{
              if (slowstep < 3) { StartCoroutine("slows3"); slowstep = 3; }
			
		    	   if (slo3done)
			   	   {
                if (slowstep < 4) { StartCoroutine("slows4"); slowstep = 4; }
				
				   	if (slo4done)
                	{
                    if (slowstep < 5) { StartCoroutine("slows5"); slowstep = 5; }
					}

					}
			}
		}
		}
		
		// Starts a new timings coroutine on each frame that timing is still true. The first run to
		// finish clears timing and stops further starts.
		if(timing)
		{
		StartCoroutine("timings");
		}
    }
	
	/// <summary>
	/// First slow-motion step: it swaps in edestroybox, then either shows SlowStep5 or, if
	/// Reload84.land is true, hides all indicators. Either way it sets slo1done after one scaled
	/// second.
	/// </summary>
	public IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		
		if(Reload84.land==false)
		{
		SlowStep5.Hide(false);
        yield return new WaitForSeconds(1);
		slo1done=true;
		}
		
		// This check runs after the first branch's wait, so if land becomes true during that
		// second, the hide-all branch also runs and adds another second.
		if(Reload84.land==true)
		{
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		
        yield return new WaitForSeconds(1);
		slo1done=true;
		}
	}
	
	/// <summary>
	/// Second step: it replaces SlowStep5 with SlowStep4, or hides all indicators when land is
	/// true, and then sets slo2done.
	/// </summary>
	public IEnumerator slows2()
	{
		if(Reload84.land==false)
		{
		SlowStep5.Hide(true);
		SlowStep4.Hide(false);
     	yield return new WaitForSeconds(1);
		slo2done=true;
		}
		
		if(Reload84.land==true)
		{
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		
        yield return new WaitForSeconds(1);
		slo2done=true;
		}
	}
	
	/// <summary>
	/// Third step: it replaces SlowStep4 with SlowStep3, or hides all indicators, and then sets
	/// slo3done.
	/// </summary>
	public IEnumerator slows3()
	{
		if(Reload84.land==false)
		{
		SlowStep4.Hide(true);
		SlowStep3.Hide(false);
        yield return new WaitForSeconds(1);
		slo3done=true;
		}
		
	    if(Reload84.land==true)
		{
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		
       	yield return new WaitForSeconds(1);
		slo3done=true;
		}
	}
	
	/// <summary>
	/// Fourth step: it replaces SlowStep3 with SlowStep2, or hides all indicators, and then sets
	/// slo4done.
	/// </summary>
	public IEnumerator slows4()
	{
		if(Reload84.land==false)
		{
		SlowStep3.Hide(true);
		SlowStep2.Hide(false);
        yield return new WaitForSeconds(1);
		slo4done=true;
		}
		
	   	if(Reload84.land==true)
		{
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		
       	yield return new WaitForSeconds(1);
		slo4done=true;
		}
	}
	
	/// <summary>
	/// Final step: it shows SlowStep1 for one second, then clears the indicators, swaps the destroy
	/// boxes back, clears slow and all four done flags, allows pausing and restores speed 5.
	/// </summary>
	public IEnumerator slows5()
	{
		if(Reload84.land==false)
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
		// Clearing slow makes Update reset slowstep to 0 on the next frame, so the chain can run
		// again after another slowmotions.
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys84.pauseable = true;
		Time.timeScale = 5;
		
		// Reached only when land turned true during the one-second wait. It shows edestroybox
		// again, then after 0.1 seconds hides all indicators and repeats the reset.
		if(Reload84.land==true)
		{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		yield return new WaitForSeconds(0.1f);
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys84.pauseable = true;
		Time.timeScale = 5;
		}
		
		}
		
		// Checked after the branch above, so a land that became true during that branch's wait
		// also runs this one, which waits another second and resets again.
		if(Reload84.land==true)
		{
		yield return new WaitForSeconds(1);
		SlowStep5.Hide(true);
		SlowStep4.Hide(true);
		SlowStep3.Hide(true);
		SlowStep2.Hide(true);
		SlowStep1.Hide(true);
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys84.pauseable = true;
		Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends the freeze. If destroyenough is 2, it restores speed 5 at once. Otherwise it first
	/// waits 0.0002 scaled seconds, which at scale 0.00001 is about 0.0002 / 0.00001 = 20 real
	/// seconds.
	/// </summary>
	public IEnumerator timings()
	{
				if(Destroythings84.destroyenough == 2)
				{
				Time.timeScale = 5;
				Destroythings84.destroyenough = 0;
				Destroys84.pauseable = true;
				timing = false;
				}
				
				// The first branch sets destroyenough to 0, so this branch then also runs. Its
				// wait, now at scale 5, takes only about 0.00004 real seconds.
				if(Destroythings84.destroyenough !=2)
				{
				yield return new WaitForSeconds(0.0002f);
				Time.timeScale = 5;
				Destroythings84.destroyenough = 0;
				Destroys84.pauseable = true;
				timing = false;
				}

	}
	
	/// <summary>
	/// Clears slow so that a slow-motion run from the previous scene does not carry on, and opens
	/// the goal panel when the statics ask for it.
	/// </summary>
	public void Start()
	{
	   slow = false;
	   if(displaythegoal == true)
	   {
	   ingamemenubackground.Hide(false);
	   panel.BringIn("primary goals");
	   }
	}
	
	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so a replay through playagain does not open
	/// it again. It also sets rockon and clears doit, which the exit paths set back to true.
	/// </summary>
	public void oks()
	{
			 AdMobAndroid.hideBanner(false);
			 Destroythings84.powering = false;
	if (gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	Controlingamemenu84.rockon = true;
	Destroythings84.doit=false;
	}
	
	if (!gamesoundmanager.soundon)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	Controlingamemenu84.rockon = true;
	Destroythings84.doit=false;
	}

	}
	
	/// <summary>
	/// Opens the "primary goal" panel from the pause menu. This name differs from the "primary
	/// goals" panel that Start opens.
	/// </summary>
	public void goal()
	{
	if (gamesoundmanager.soundon)
	{
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	
	if (!gamesoundmanager.soundon)
	{
	panel.BringIn("primary goal");
	}
	}
	
	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public void backgoal()
	{
	if (gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	}
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public void backoption()
	{
	if (gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	}
	}
	
	/// <summary>
	/// Opens the options panel and hides the two toggle buttons that do not match the current sound
	/// and music settings. It only hides buttons and never shows any.
	/// </summary>
	public void optionss()
	{
	if (gamesoundmanager.soundon)
	{
	panel.BringIn("options");
 	audio.PlayOneShot(click);
	
		// Inside this branch sound is on, so only the two soundon cases can match. In the second
		// branch only the two !soundon cases can.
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
	
		if (!gamesoundmanager.soundon)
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
	/// Opens the power-up panel and enables each button only when its count is positive. Unlike
	/// quick and powerups, it neither pauses the game nor changes the shared flags.
	/// </summary>
	public void powerupss()
	{
	cheater.controlIsEnabled = numbers.cheatnum>0;
	slowmotion.controlIsEnabled = numbers.slownum>0;
	timemachine.controlIsEnabled = numbers.timenum>0;
	if (gamesoundmanager.soundon)
	{
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
	panel.BringIn("powerup");
	}
	
	}
}
