/*
 * Drives the in-game menu for one level: it pauses play into a power-up panel, resumes it, toggles
 * sound and music, shows the goal panel, and leaves the level by loading a scene by build index.
 * Most state lives in static fields of this class and of Destroythings14, Destroys14, Reload14,
 * numbers and the sound and music managers. Statics outlive a scene, so each leave path resets
 * that shared state before it loads. Three power-ups spend counts from numbers and save them with
 * EasySave: slow motion sets time scale 1 and lets Update step through five one-second coroutines
 * before restoring scale 5; the freeze sets a near-zero scale and lets Update start timings, which
 * restores scale 5; the third sets cheating and scale 5 at once. Most handlers repeat their work
 * in a sound-on and a sound-off branch that differ only in playing the click clip.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Controlingamemenu14 : MonoBehaviour
{
	
	/// <summary>
	/// Opens the power-up panel with play frozen at time scale 0, but only while fewer than two
	/// power-ups have been used since the last reset; with used at 2 the call does nothing. Unlike
	/// powerups, it also clears destroyable, which resumes or any of the three power-ups sets back.
	/// The eight branches cover each zero/positive mix of the three counts and enable a button only
	/// when its count is above zero. For example, slownum 0, timenum 3 and cheatnum 1 enable
	/// cheater and timemachine only. A negative count matches no branch, so buttons and flags stay
	/// as they were.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu14.used < 2)
		{
			Destroythings14.destroyable = false;
			Time.timeScale = 0.0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;				
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Resets the shared statics below to their starting values and sets displaythegoal, so the
	/// goal panel opens on the next Start, then loads build index 122.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Destroythings14.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(122);
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Destroythings14.doit = true;
			Application.LoadLevel(122);
		}
	}
	
	/// <summary>
	/// Same reset as levelselect, then loads build index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Destroythings14.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Destroythings14.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads build index 14 after the same reset, but leaves displaythegoal untouched. Once
	/// ConfirmGoal has cleared it, the goal panel therefore stays closed on the reloaded scene's
	/// Start. Time.timeScale is global, so the 5 set after the load call carries into the new scene
	/// and replaces the 0 that quick may have set.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings14.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(14);
			Time.timeScale = 5f;
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			Application.LoadLevel(14);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Unlike the other load paths, it also presets Controlingamemenu15's displaythegoal and rockon
	/// before loading build index 15, and the time scale of 5 carries into that scene.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Controlingamemenu15.displaythegoal = true;
			Controlingamemenu15.rockon = false;
			Destroythings14.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(15);
			Time.timeScale = 5f;
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings14.ispressed = false;
			Destroys14.pauseable = true;
			Reload14.land = false;
			Controlingamemenu14.cheating = false;
			Destroythings14.destroynum = 0;
			Controlingamemenu14.used = 0;
			Reload14.actives = false;
			displaythegoal = true;
			Controlingamemenu15.displaythegoal = true;
			Controlingamemenu15.rockon = false;
			Destroythings14.doit = true;
			Application.LoadLevel(15);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Undoes the pause set up by quick, powerups or backs: it restores time scale 5 after quick's
	/// 0 and clears the panel flags those methods raised.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings14.ispressed = false;
			Destroythings14.powering = false;
			Destroys14.pauseable = true;
			Destroythings14.destroyable = true;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings14.ispressed = false;
			Destroythings14.powering = false;
			Destroys14.pauseable = true;
			Destroythings14.destroyable = true;
		}
	}
	
	/// <summary>
	/// Each music and sound toggle shows the button for the new state and hides the other, so one
	/// button of each pair is visible, and stores the choice in the manager's static flag.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// The click plays before the flag is set, so it sounds whatever the old setting was;
	/// turnoffsound plays none.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Shows the power-up panel from the pause menu. Unlike quick, it neither checks used nor
	/// changes the time scale or destroyable; the buttons and flags follow the same eight-branch
	/// table as in quick.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings14.ispressed = false;
				Destroythings14.powering = true;
				Destroys14.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu, marking ispressed and clearing powering;
	/// pauseable stays false while a menu is up.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings14.ispressed = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings14.ispressed = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
		}
	}
	
	/// <summary>
	/// Starts slow motion: closes the menu, sets time scale 1 and sets slow, so Update begins its
	/// five-stage countdown, which ends by restoring scale 5. It spends one slow-motion charge and
	/// one of the two uses quick allows, then saves the new count.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// With timing false, Update stops starting new timings coroutines.
		timing = false;
		Destroythings14.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings14.destroyable = true;
			slow = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
			numbers.slownum--;
			used++;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings14.destroyable = true;
			slow = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
			numbers.slownum--;
			used++;
		}
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Freezes play by setting the time scale to 0.00001 and raising timing; Update then starts a
	/// timings coroutine every frame until one of them clears timing. Spends one charge and one
	/// use, then saves the count.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings14.destroyable = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
			numbers.timenum--;
			used++;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings14.destroyable = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Uses the third power-up: sets cheating and resumes at time scale 5 at once. Unlike the other
	/// two, it sets pauseable back to true right away, since nothing in this class runs afterward
	/// to restore it.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings14.destroyable = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings14.destroyable = true;
			Destroythings14.powering = false;
			Destroys14.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Runs slow motion as a chain of five coroutines. slowstep records how far the chain has been
	/// started, so each stage starts once, and each later stage waits for the previous stage's done
	/// flag. For example, with slow true and slo1done and slo2done set, slowstep goes to 3 and
	/// slows3 starts once; later frames skip it until slo3done is set. slows5 clears slow and the
	/// flags, and the else branch then resets slowstep to 0 for the next use.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
			if (slowstep < 1)
			{
				slowstep = 1;
				StartCoroutine("slowss");
			}
			if (slo1done)
			{
				if (slowstep < 2)
				{
					slowstep = 2;
					StartCoroutine("slows2");
				}
				if (slo2done)
				{
					if (slowstep < 3)
					{
						slowstep = 3;
						StartCoroutine("slows3");
					}
					if (slo3done)
					{
						if (slowstep < 4)
						{
							slowstep = 4;
							StartCoroutine("slows4");
						}
						if (slo4done)
						{
							if (slowstep < 5)
							{
								slowstep = 5;
								StartCoroutine("slows5");
							}
						}
					}
				}
			}
		}
		else
		{
			slowstep = 0;
		}
		// Another timings coroutine starts on every frame while timing holds, so several can be
		// waiting at once; StopCoroutine with the name, as in slowmotions, stops all of them.
		if (timing)
		{
			StartCoroutine("timings");
		}
	}
	
	/// <summary>
	/// First stage: shows edestroybox in place of odestroybox for the length of slow motion and
	/// shows indicator 5, or hides every indicator if Reload14.land is already set. Each stage
	/// waits one second of scaled time, one real second at the scale of 1 set by slowmotions, then
	/// sets its done flag for Update. land is checked again after the wait, so if it turns true
	/// during the wait the second block also runs and the stage takes two seconds.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload14.land)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload14.land)
		{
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
	/// Moves the indicator from 5 to 4; slows3 and slows4 continue to 3 and 2 the same way, while
	/// the land branch hides every indicator instead.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload14.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload14.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}
	
	public virtual IEnumerator slows3()
	{
		if (!Reload14.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload14.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}
	
	public virtual IEnumerator slows4()
	{
		if (!Reload14.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload14.land)
		{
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
	/// Last stage: shows indicator 1 for a second, then ends slow motion by bringing odestroybox
	/// back, clearing slow and every done flag, and setting pauseable and time scale 5. If land
	/// turned true during that second, the inner block redoes the cleanup after 0.1 s with
	/// edestroybox shown instead, and the outer land block repeats it after one more second.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload14.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys14.pauseable = true;
			Time.timeScale = 5;
			if (Reload14.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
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
				Destroys14.pauseable = true;
				Time.timeScale = 5;
			}
		}
		if (Reload14.land)
		{
			yield return new WaitForSeconds(1);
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
			Destroys14.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends the freeze. If destroyenough has reached 2, it restores time scale 5 at once. Otherwise
	/// it waits 0.0002 s of scaled time, which at the freeze scale is 0.0002 / 0.00001 = 20 real
	/// seconds, then restores the same state. The first block zeroes destroyenough, so the second
	/// block then runs too and repeats the restore after its wait. Copies still waiting when scale
	/// 5 returns finish within about a frame and set the same values again.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings14.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings14.destroyenough = 0;
			Destroys14.pauseable = true;
			timing = false;
		}
		if (Destroythings14.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings14.destroyenough = 0;
			Destroys14.pauseable = true;
			timing = false;
		}
	}
	
	/// <summary>
	/// Clears the static slow, which would otherwise carry over from a scene left mid-countdown,
	/// and opens the goal panel over the background when displaythegoal is set.
	/// </summary>
	public virtual void Start()
	{
		slow = false;
		if (Controlingamemenu14.displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so replays through playagain skip it. It
	/// sets rockon and clears Destroythings14.doit, the reverse of what levelselect, LoadMainMenu
	/// and nextlevel set.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings14.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu14.displaythegoal = false;
			Controlingamemenu14.rockon = true;
			Destroythings14.doit = false;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu14.displaythegoal = false;
			Controlingamemenu14.rockon = true;
			Destroythings14.doit = false;
		}
	}
	
	/// <summary>
	/// Shows the goal panel again from the pause menu; backgoal and backoption both return to the
	/// pause menu.
	/// </summary>
	public virtual void OpenGoal()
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
	
	public virtual void backgoal()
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
	
	public virtual void backoption()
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
	/// Opens the options panel and hides the button of each pair that does not match the current
	/// flags; with sound on and music off, for example, soundoffs and musicons are hidden. It only
	/// hides buttons: the toggle methods are what show one again.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Sets each power-up button from its count directly, so slownum 0 disables slowmotion. This
	/// gives the same enabling as the branch tables in quick and powerups but leaves the menu flags
	/// and time scale untouched.
	/// </summary>
	public virtual void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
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
	
	public Controlingamemenu14()
	{
	}
	static Controlingamemenu14()
	{
	}
	public virtual void Main()
	{
	}
	
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and cleared by slows5 and Start; while it is true, Update advances the
	/// countdown. Like the other statics here, it is shared by every instance and survives scene
	/// loads.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Raised by timemachines; Update starts timings every frame until a timings run clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every load path.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown indicators; the stages show 5, 4, 3, 2 and then 1 in turn.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// edestroybox is shown from the first slow-motion stage until cleanup brings odestroybox back,
	/// except after a land cleanup, which leaves edestroybox shown.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Done flags of stages 1 to 4, each set when its coroutine's wait ends and all cleared by
	/// slows5.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest stage Update has started, from 0 to 5; reset to 0 on any frame where slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent since a load path last reset it. quick opens only while it is below 2: after
	/// slow motion and a freeze it is 2, and quick does nothing.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// Read by Start to decide whether the goal panel opens; set by levelselect, LoadMainMenu and
	/// nextlevel, and cleared by ConfirmGoal.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
}
