/*
 * Runs the in-level pause and power-up menu. Button handlers move the UIPanelManager between named
 * panels and change Time.timeScale, which is 5 during normal play. They also set static flags
 * shared with Destroythings51, Destroys51 and Reload51. Power-up counts are held in numbers, and
 * each use is saved with EasySave. Slow motion sets the static slow flag, which Update turns into
 * a chain of five one-second indicator coroutines before speed 5 returns. The time machine sets
 * timing, which makes Update keep starting timings until it restores speed. Most handlers run the
 * same work in both sound branches and play the click clip only when gamesoundmanager.soundon is
 * true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu51 : MonoBehaviour
{
	/// <summary>
	/// The music and sound on/off buttons come in pairs. The turnon/turnoff handlers show one
	/// button of each pair and hide the other, and optionss hides whichever button does not match
	/// the current state.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// These power-up buttons are enabled only while the matching count in numbers is above zero.
	/// The spending handlers below do not check the count themselves.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it outlives a scene load. slowmotions sets it, Update polls it to run the
	/// countdown, and slows5 and Start clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// timemachines sets this, and slowmotions and timings clear it. While it is true, Update
	/// starts a new timings coroutine every frame.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// cheaters sets this, and every handler that loads a scene clears it.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// The countdown shown during slow motion. Stage 1 shows indicator 5, and each later stage
	/// hides the previous indicator and shows the next lower one, ending on indicator 1.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// slowss hides odestroybox and shows edestroybox while slow motion runs. slows5 swaps them
	/// back when the countdown ends without Reload51.land.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each done flag is set by its countdown coroutine after its one-second wait, and Update
	/// starts the next stage only once the flag is set. slows5 clears all four flags.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// The highest countdown stage started in the current slow run. It stops Update from starting
	/// the same coroutine again every frame, and Update resets it to 0 on any frame where slow is
	/// false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// The number of power-ups spent in this level. Static values survive LoadLevel, so every
	/// handler that leaves the level resets it to 0. Once it reaches 2, quick does nothing.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground; 
	/// <summary>
	/// ConfirmGoal sets this to true, and nextlevel clears the matching flag on
	/// Controlingamemenu52.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When this is true, Start opens the goals panel. ConfirmGoal clears it, and levelselect,
	/// GoToMainMenu and nextlevel set it again. playagain leaves it as it is.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	
	/// <summary>
	/// Opens the power-up panel over a frozen game, but only while fewer than two power-ups have
	/// been used. The eight blocks cover every zero/positive mix of the three counts, and each
	/// block enables a button only when its count is above zero. For example, slownum 0, timenum 3
	/// and cheatnum 1 match the second block: cheater and timemachine are enabled and slowmotion is
	/// disabled. If any count is negative, no block matches, so the buttons keep their earlier
	/// state and the three flags are left unchanged.
	/// </summary>
	virtual public void quick()
	{
		if (used < 2)
		{
			Destroythings51.destroyable = false;
			// A time scale of 0 halts scaled time, so any WaitForSeconds in the countdown
			// coroutines also pauses until a handler sets the speed again.
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);

			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}

			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Resets the static level state and loads scene 125. Static fields keep their values across
	/// LoadLevel, so without these resets the flags and the used count would carry into the next
	/// visit. The two branches differ only in the click sound.
	/// </summary>
	virtual public void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable=true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal= true;
			Destroythings51.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (125);
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable = true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal = true;
			Destroythings51.doit = true;
			Application.LoadLevel (125);
		}
	}
	
	/// <summary>
	/// Performs the same resets as levelselect but loads scene 135.
	/// </summary>
	virtual public void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable=true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal = true;
			Destroythings51.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (135);
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable = true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal = true;
			Destroythings51.doit = true;
			Application.LoadLevel (135);
		}
	}
	
	/// <summary>
	/// Reloads scene 51 with the same resets, apart from displaythegoal. After ConfirmGoal has
	/// cleared it, the goals panel therefore stays hidden on replay.
	/// </summary>
	virtual public void playagain()
	{
		Destroythings51.powering = false;
		AdMobAndroid.hideBanner(false);
		
		if (gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable=true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel (51);
			// Time.timeScale is global, so setting it after LoadLevel still applies in the
			// reloaded scene.
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable=true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			Application.LoadLevel (51);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Also sets the Controlingamemenu52 statics, so that scene's Start shows its goal panel and
	/// its rockon flag begins false.
	/// </summary>
	virtual public void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable=true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal= true;
			Controlingamemenu52.displaythegoal= true;
			Controlingamemenu52.rockon= false;
			Destroythings51.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel (52);
			Time.timeScale = 5;
		}
		
		if (!gamesoundmanager.soundon)
		{
			Destroythings51.ispressed = false;
			Destroys51.pauseable = true;
			Reload51.land = false;
			cheating = false;
			Destroythings51.destroynum = 0;
			used = 0;
			Reload51.actives = false;
			displaythegoal = true;
			Controlingamemenu52.displaythegoal = true;
			Controlingamemenu52.rockon = false;
			Destroythings51.doit = true;
			Application.LoadLevel (52);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Closes the menu and resumes at speed 5 whatever the scale was before, clearing powering and
	/// making the game destroyable and pausable again.
	/// </summary>
	virtual public void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings51.ispressed = false;
			Destroythings51.powering = false;
			Destroys51.pauseable = true;
			Destroythings51.destroyable = true;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings51.ispressed = false;
			Destroythings51.powering = false;
			Destroys51.pauseable = true;
			Destroythings51.destroyable = true;
		}
	}
	
	/// <summary>
	/// Only changes the shown button and gamemusicmanager.musicon. The click plays only when sound
	/// is already on.
	/// </summary>
	virtual public void turnonmusic()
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
	
	virtual public void turnoffmusic()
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
	/// The click plays unconditionally here, and turnoffsound never plays it.
	/// </summary>
	virtual public void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}

	virtual public void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Opens the same power-up panel as quick and enables the buttons in the same way. Unlike
	/// quick, it applies no limit on used and does not change the time scale, the background or
	/// destroyable.
	/// </summary>
	virtual public void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}

			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}

			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
			
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings51.ispressed = false;
				Destroythings51.powering = true;
				Destroys51.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Returns to the pause menu. This is the only handler here that sets ispressed to true, and it
	/// also leaves the game unpausable.
	/// </summary>
	virtual public void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings51.ispressed = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings51.ispressed = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
		}
	}
	
	/// <summary>
	/// Spends one slow motion. It sets speed 1, which is one fifth of the normal 5, and raises slow
	/// so Update starts the countdown, which restores speed 5 about five seconds later. It
	/// decrements slownum, increments used and then saves the new count.
	/// </summary>
	virtual public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Resets the counter that timings tests, so a later time machine starts counting from
		// zero.
		Destroythings51.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings51.destroyable = true;
			slow= true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings51.destroyable = true;
			slow= true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		
		// Runs after either branch, so the saved count always matches numbers.slownum.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Spends one time machine by nearly stopping time and setting timing, which makes Update start
	/// timings each frame. A scale of 0.00001 rather than 0 lets scaled WaitForSeconds still
	/// finish.
	/// </summary>
	virtual public void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings51.destroyable = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings51.destroyable = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		
		// Saves the decremented count under its own key once either branch has run.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends one cheat. It resumes at speed 5 with cheating set, leaves pausing allowed, and then
	/// saves the new count.
	/// </summary>
	virtual public void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings51.destroyable = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings51.destroyable = true;
			Destroythings51.powering = false;
			Destroys51.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Coroutines are started by name from here: timings every frame while timing is set, each
	/// countdown stage once while slow is set. Each later countdown stage starts only after the
	/// previous stage has set its done flag, about one second later.
	/// </summary>
	virtual public void  Update ()
	{
		if (slow)
		{
			// Stage 1 starts on the first frame slow is true. Raising slowstep to 1 stops it from
			// starting again on the next frame.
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
						if (slo4done && slowstep < 5) { StartCoroutine("slows5"); slowstep = 5; }
					}
				}
			}
		}
		else slowstep = 0;
		// Each frame adds another timings instance, so several can be waiting at once until one of
		// them clears timing.
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// Countdown stage 1. It swaps the destroy boxes, then shows indicator 5, or hides all five if
	/// Reload51.land is true. At the speed 1 set by slowmotions, the one-second wait is about one
	/// real second. Because land is tested again after the first block's wait, a land that turns
	/// true during it runs the hide-all block too, which adds a second wait.
	/// </summary>
	virtual public IEnumerator  slowss ()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload51.land)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload51.land)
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
	/// Stage 2 moves the countdown from indicator 5 to indicator 4, with the same land handling as
	/// stage 1.
	/// </summary>
	virtual public IEnumerator  slows2 ()
	{
		if (!Reload51.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload51.land)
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
	
	/// <summary>
	/// Stage 3 moves the countdown from indicator 4 to indicator 3.
	/// </summary>
	virtual public IEnumerator  slows3 ()
	{
		if (!Reload51.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		
		if (Reload51.land)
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
	
	/// <summary>
	/// Stage 4 moves the countdown from indicator 3 to indicator 2. It sets the last done flag that
	/// Update waits on.
	/// </summary>
	virtual public IEnumerator  slows4 ()
	{
		if (!Reload51.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		
		if (Reload51.land)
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
	/// The final stage. It shows indicator 1 for a second, then ends slow motion: it restores the
	/// destroy boxes, clears slow and the done flags, allows pausing and returns to speed 5.
	/// Clearing slow makes Update reset slowstep on the next frame.
	/// </summary>
	virtual public IEnumerator  slows5 ()
	{
		if (!Reload51.land)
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
			Destroys51.pauseable = true;
			Time.timeScale = 5;

			// This runs only if land became true during the one-second wait. It puts edestroybox
			// back, waits 0.1 scaled seconds at speed 5 and repeats the reset. After that, the
			// check below also passes and performs the reset once more after another second.
			if (Reload51.land)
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
				Destroys51.pauseable = true;
				Time.timeScale = 5;
			}
			
		}
		
		if (Reload51.land)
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
			Destroys51.pauseable = true;
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Ends a time-machine freeze. If destroyenough has reached 2, it restores speed 5 at once.
	/// Because that resets destroyenough to 0, the second block then also runs. Otherwise it waits
	/// 0.0002 scaled seconds, which at a scale of 0.00001 is 0.0002 / 0.00001 = 20 real seconds,
	/// before restoring speed 5 and clearing timing. Instances still waiting when that happens
	/// finish almost at once at speed 5 and repeat the same assignments.
	/// </summary>
	virtual public IEnumerator  timings()
	{
		if (Destroythings51.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings51.destroyenough = 0;
			Destroys51.pauseable = true;
			timing = false;
		}
		
		if (Destroythings51.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings51.destroyenough = 0;
			Destroys51.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// Clears slow so a countdown from a scene that has unloaded does not restart here. It shows
	/// the goals panel when displaythegoal is set. slowstep is an instance field, so it already
	/// starts at 0.
	/// </summary>
	virtual public void Start()
	{
		slow = false;
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so later playagain reloads skip it, and
	/// sets rockon. It hides the banner and clears powering in either sound state.
	/// </summary>
	virtual public void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings51.powering = false;
		
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings51.doit = false;
		}
		
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings51.doit = false;
		}
	}
	
	/// <summary>
	/// Opens the panel named "primary goal" from the pause menu.
	/// </summary>
	virtual public void ShowGoalPanel()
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
	/// Returns to the pause menu, with the click played only when sound is on.
	/// </summary>
	virtual public void backgoal()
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
	/// Does the same as backgoal, returning to the pause menu from options.
	/// </summary>
	virtual public void backoption()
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
	/// Opens options and hides the button of each pair that does not match the current state.
	/// Buttons are only hidden here, never shown. The inner tests re-check soundon, so in each
	/// branch only the two cases with that sound state can match. For example, soundon true and
	/// musicon false hides soundoffs and musicons.
	/// </summary>
	virtual public void optionss()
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
	/// Opens the power-up panel and sets each button's enabled state directly from its count, so a
	/// zero or negative count disables it. Unlike powerups, it leaves the Destroythings51 and
	/// Destroys51 flags as they are.
	/// </summary>
	virtual public void powerupss()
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
}
