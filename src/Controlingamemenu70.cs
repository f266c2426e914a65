/*
 * Runs the in-game menus of one level: pausing into the power-up panel, resuming, the options
 * toggles, the goal panels and scene changes, all through one UIPanelManager and a background
 * button. It works with the rest of the game almost entirely through static flags on
 * Destroythings70, Destroys70, Reload70, numbers and the sound and music managers. Most handlers
 * therefore set those flags to a matching combination before a panel moves or a scene loads.
 * Normal running speed is Time.timeScale 5. The three power-ups set it to 1, 0.00001 or 5, and
 * each spends a stored count that is saved at once. Update turns the slow and timing flags into
 * coroutines that count down the slow-motion markers and end the freeze.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Controlingamemenu70 : MonoBehaviour
{
	/// <summary>
	/// Paired on/off buttons; turnonmusic, turnoffmusic, turnonsound and turnoffsound show one
	/// button of a pair and hide the other, and optionss hides whichever does not match the current
	/// setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played with PlayOneShot only while gamesoundmanager.soundon is true, except in turnonsound,
	/// which always plays it.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the matching count in numbers: enabled
	/// only when that count is above 0.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and cleared by slows5; while it is true, Update steps through the
	/// five-part slow-motion countdown.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines and cleared by timings or slowmotions; while it is true, Update starts
	/// timings on every frame.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown markers; SlowStep5Marker shows first and SlowStep1Marker last, so the display
	/// reads 5, 4, 3, 2, 1 at one step per second of game time.
	/// </summary>
	public UIButton SlowStep1Marker;
	public UIButton SlowStep2Marker;
	public UIButton SlowStep3Marker;
	public UIButton SlowStep4Marker;
	public UIButton SlowStep5Marker;
	/// <summary>
	/// Swapped by the slow-motion coroutines: edestroybox shows while slow motion runs and
	/// odestroybox shows again when it ends.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each is set after its step's one-second wait and lets Update start the next step; slows5
	/// clears all four so the next activation starts again at step 1.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// Power-ups activated since the last scene change; each power-up handler adds 1, and every
	/// scene-changing handler resets it. Because it is static it survives scene loads, so the reset
	/// matters. Once it reaches 2, quick does nothing.
	/// </summary>
	public static int used = 0;
	/// <summary>
	/// Highest countdown step already started. Update runs every frame and keeps seeing the same
	/// done flags, so this guard is what starts each step coroutine only once per activation.
	/// </summary>
	private int slowstep = 0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set to true by ConfirmGoal once the goal panel is dismissed.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Static, so it keeps its value across scene loads: scene-changing handlers set it true so
	/// that Start shows the goal panel, and ConfirmGoal sets it false so a replay skips the panel.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;
	
    /// <summary>
    /// Clears slow in case a static value was left over from before a scene load. If displaythegoal
    /// is set, it opens the goal panel over the background.
    /// </summary>
    private void Start() {
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

    /// <summary>
    /// Pause button: opens the power-up panel with the game stopped, but only while fewer than two
    /// power-ups have been used this visit.
    /// </summary>
    public void quick()
    {
		// Example: after one slow motion and one freeze, used is 2 and pressing pause does nothing
		// at all.
		if (used < 2) {
			Destroythings70.destroyable = false;
	        // timeScale 0 also stalls every WaitForSeconds, so a running slow-motion countdown or
	        // freeze wait is held while the menu is open.
	        Time.timeScale = 0f;
	        panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
	        // The eight branches cover each zero/positive combination of the three counts and
	        // enable exactly the buttons whose count is above 0. Every branch sets the same three
	        // flags. A negative count matches no branch, and then the buttons and flags are left
	        // as they were.
	        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) { 
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false; 
	        }
	        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	        {  
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	       	{
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	    }
    }

	/// <summary>
	/// Returns to the level-select scene after resetting the shared statics. The two branches
	/// differ only in the click sound.
	/// </summary>
	public void levelselect()
	{
		if (gamesoundmanager.soundon) {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			// Makes Start show the goal panel the next time this level's scene opens.
			displaythegoal = true;
			Destroythings70.doit = true;
			audio.PlayOneShot(click);
	        // Scene 126 by build index; the reset above must come first because the statics
	        // persist into the loaded scene.
	        Application.LoadLevel(126);
        }
        if (gamesoundmanager.soundon == false)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			displaythegoal = true;
			Destroythings70.doit = true;
	        Application.LoadLevel(126);
        }
	}

    /// <summary>
    /// Same reset as levelselect, then loads scene 135 by build index.
    /// </summary>
    public void LoadMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			displaythegoal = true;
			Destroythings70.doit = true;
	        audio.PlayOneShot(click);
	        Application.LoadLevel(135);
        }
        if (gamesoundmanager.soundon == false)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			displaythegoal = true;
			Destroythings70.doit = true;
	        Application.LoadLevel(135);
		}
    }

    /// <summary>
    /// Reloads this level (scene 70). It leaves displaythegoal unchanged, so a goal already
    /// confirmed stays skipped on the replay.
    /// </summary>
    public void playagain()
    {
		Destroythings70.powering = false;
		AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
	        audio.PlayOneShot(click);
	        Application.LoadLevel(70);
	        // timeScale is global and is not reset by a scene load, so this line, which still runs
	        // after the load request, undoes the 0 set by quick.
	        Time.timeScale = 5f;
        }
        if (gamesoundmanager.soundon == false)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
	        Application.LoadLevel(70);
	        Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Loads scene 71 after the same reset as levelselect, also restoring speed 5 for the new
    /// scene.
    /// </summary>
    public void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			displaythegoal = true;
			// Static fields keep their values across the load, so the next level's menu class sees
			// its goal flag set and rockon cleared.
			Controlingamemenu71.displaythegoal = true;
			Controlingamemenu71.rockon = false;
			Destroythings70.doit = true;
	        audio.PlayOneShot(click);
	        Application.LoadLevel(71);
	        Time.timeScale = 5f;
        }
        if (gamesoundmanager.soundon == false)
        {
	        Destroythings70.ispressed = false;
	        Destroys70.pauseable = true;
	        Reload70.land = false;
			cheating = false;
			Destroythings70.destroynum = 0;
			used = 0;
	        Reload70.actives = false;
			displaythegoal = true;
			Controlingamemenu71.displaythegoal = true;
			Controlingamemenu71.rockon = false;
			Destroythings70.doit = true;
	        Application.LoadLevel(71);
	        Time.timeScale = 5f;
        }
	}

	/// <summary>
	/// Closes the menu opened by quick and undoes its effects: speed back to 5, and destruction and
	/// pausing allowed again.
	/// </summary>
	public void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
    		Time.timeScale = 5f;
    		Destroythings70.ispressed = false;
			Destroythings70.powering = false;
    		Destroys70.pauseable = true;
			Destroythings70.destroyable = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
    		Time.timeScale = 5f;
    		Destroythings70.ispressed = false;
			Destroythings70.powering = false;
    		Destroys70.pauseable = true;
			Destroythings70.destroyable = true;
        }
	}

    /// <summary>
    /// The button visibility and gamemusicmanager.musicon always change; only the click depends on
    /// the sound setting.
    /// </summary>
    public void turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }

    public void turnoffmusic()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }

    /// <summary>
    /// The click plays without checking soundon because sound is being switched on; turnoffsound
    /// plays nothing.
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
    /// Opens the power-up panel from the pause menu. The buttons are enabled the same way as in
    /// quick, but there is no used limit and no change to timeScale or destroyable, since the game
    /// is already paused.
    /// </summary>
    public void powerups()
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
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;   
	        }
	        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;   
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	       	{
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	       }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("powerup");
	        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
	        {
		        cheater.controlIsEnabled = true;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
	       	{
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = true;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = true;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
	        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
	        {
		        cheater.controlIsEnabled = false;
		        slowmotion.controlIsEnabled = false;
		        timemachine.controlIsEnabled = false;
		        Destroythings70.ispressed = false;
		        Destroythings70.powering = true;
		        Destroys70.pauseable = false;
	        }
        }
    }

    /// <summary>
    /// Goes from a sub-panel back to the pause menu, marking the game as paused through
    /// Destroythings70.ispressed.
    /// </summary>
    public void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings70.ispressed = true;
        	Destroythings70.powering = false;
    		Destroys70.pauseable = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
            Destroythings70.ispressed = true;
        	Destroythings70.powering = false;
    		Destroys70.pauseable = false;

        }
    }

    /// <summary>
    /// Starts slow motion. Because it sets slow, Update begins the countdown chain on the next
    /// frame.
    /// </summary>
    public void slowmotions()
	{
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings70.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
        	// With 5 as normal speed, a scale of 1 runs the game at one fifth speed. Each
        	// countdown step waits 1 second of game time, which is also 1 real second here.
        	Time.timeScale = 1f;
        	Destroythings70.destroyable = true;
	        slow = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = false;
	        // There is no lower bound here; the count is kept from going below 0 only because the
	        // button is disabled when it is 0.
	        numbers.slownum -= 1;
			used += 1;
        }
        if (gamesoundmanager.soundon == false)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
    	    Time.timeScale = 1f;
    	    Destroythings70.destroyable = true;
            slow = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = false;
	        numbers.slownum -= 1;
			used += 1;

        }
		// Persists the new count under its key after either branch, so a spent power-up stays
		// spent across sessions.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Starts the freeze: a near-zero timeScale plus timing, which makes Update launch timings to
    /// restore speed later.
    /// </summary>
    public void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // At 0.00001 the game is effectively stopped; the 0.0002-second wait in timings lasts
            // 0.0002 / 0.00001 = 20 real seconds.
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings70.destroyable = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = false;
	        numbers.timenum -= 1;
			used += 1;
        }
        if (gamesoundmanager.soundon == false)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings70.destroyable = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = false;
	        numbers.timenum -= 1;
			used += 1;
        }
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

    /// <summary>
    /// Cheat power-up: speed stays at 5 and cheating is set. Unlike the other two power-ups,
    /// pausing is allowed again at once.
    /// </summary>
    public void cheaters()
	{
        if (gamesoundmanager.soundon)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5f;
            cheating = true;
            Destroythings70.destroyable = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = true;
	        numbers.cheatnum -= 1;
			used += 1;
        }
        if (gamesoundmanager.soundon == false)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            cheating = true;
            Destroythings70.destroyable = true;
        	Destroythings70.powering = false;
        	Destroys70.pauseable = true;
	        numbers.cheatnum -= 1;
			used += 1;
        }
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
	
    /// <summary>
    /// Turns the static flags into coroutines. The slow chain advances one step each time a done
    /// flag appears, and the freeze is ended through timings.
    /// </summary>
    void Update()
    {

	        if (slow == true)
	        {     
		        // Example: on the first frame after slowmotions, slowstep goes from 0 to 1 and
		        // slowss starts. On later frames the guard fails until slo1done lets the step-2
		        // check run.
		        if (slowstep < 1) { slowstep = 1; StartCoroutine("slowss"); }
		        if (slo1done == true)
		        {
		        	if (slowstep < 2) { slowstep = 2; StartCoroutine("slows2"); }
		        	if (slo2done == true)
		        	{
		        	    if (slowstep < 3) { slowstep = 3; StartCoroutine("slows3"); }
		        	    if (slo3done == true)
		        	    {
		        	        if (slowstep < 4) { slowstep = 4; StartCoroutine("slows4"); }
		        	        if (slo4done == true)
		        	        {
	                	        if (slowstep < 5) { slowstep = 5; StartCoroutine("slows5"); }
	                	    }
		                 }
		             }
		       	 }  
		    }
		    // Starts another timings on every frame while timing holds, so several can be waiting
		    // at once; any of them clears timing.
		    if (timing == true)
		    {
				StartCoroutine("timings");
		    }

    }

    /// <summary>
    /// Step 1 swaps in edestroybox and shows the "5" marker. If Reload70.land is set, it hides
    /// every marker instead, but it still waits and sets its done flag so the chain keeps moving.
    /// </summary>
    public IEnumerator slowss()
    {
    	edestroybox.Hide(false);
    	odestroybox.Hide(true);
        // Only one of the two blocks can run, because land is tested before the wait and the first
        // block's wait lies inside its own branch.
        if (Reload70.land == false)
        {
            SlowStep5Marker.Hide(false);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
        if (Reload70.land)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(true);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
    }

    /// <summary>
    /// Step 2 replaces the 5 marker with the 4 marker, or clears all markers when land is set; each
    /// step waits 1 second of game time.
    /// </summary>
    public IEnumerator slows2()
    {
        if (Reload70.land == false)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(false);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
        if (Reload70.land)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(true);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
    }

    /// <summary>
    /// Step 3 replaces the 4 marker with the 3 marker, or clears all markers when land is set.
    /// </summary>
    public IEnumerator slows3()
    {
        if (Reload70.land == false)
        {
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(false);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
        if (Reload70.land)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(true);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
    }

    /// <summary>
    /// Step 4 replaces the 3 marker with the 2 marker, or clears all markers when land is set.
    /// </summary>
    public IEnumerator slows4()
    {
        if (Reload70.land == false)
        {
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(false);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
        if (Reload70.land)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(true);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last step: shows the 1 marker, then ends slow motion by restoring speed 5, swapping the
    /// destroy boxes back and resetting every chain flag so the next activation starts from step 1.
    /// </summary>
    public IEnumerator slows5()
    {
        if (Reload70.land == false)
        {
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(false);
            yield return new WaitForSeconds(1f);
            SlowStep1Marker.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            // Clearing slow before slowstep and the done flags stops Update from restarting any
            // step while this coroutine is still running.
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            slowstep = 0;
            Destroys70.pauseable = true;
	        Time.timeScale = 5f;
            // Land is read again after the one-second wait. If it turned true meanwhile,
            // edestroybox is shown again and the markers are cleared after 0.1 seconds. The if
            // block after this one then also runs.
            if (Reload70.land == true)
            {
				edestroybox.Hide(false);
				odestroybox.Hide(true);
	            yield return new WaitForSeconds(0.1f);
	            SlowStep5Marker.Hide(true);
	            SlowStep4Marker.Hide(true);
	            SlowStep3Marker.Hide(true);
	            SlowStep2Marker.Hide(true);
	            SlowStep1Marker.Hide(true);
	            slow = false;
	            slo1done = false;
	            slo2done = false;
	            slo3done = false;
	            slo4done = false;
	            Destroys70.pauseable = true;
		        Time.timeScale = 5f;
            }
        }
        // If land is set (tested after the first block has finished), this block waits 1 more
        // second, then clears all markers, shows edestroybox and applies the same reset and speed
        // 5.
        if (Reload70.land)
        {
            yield return new WaitForSeconds(1f);
            SlowStep5Marker.Hide(true);
            SlowStep4Marker.Hide(true);
            SlowStep3Marker.Hide(true);
            SlowStep2Marker.Hide(true);
            SlowStep1Marker.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            slowstep = 0;
            Destroys70.pauseable = true;
	        Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Ends a freeze, either at once or after the fixed wait. In both cases it restores speed 5,
    /// zeroes destroyenough, re-allows pausing and clears timing.
    /// </summary>
    public IEnumerator timings()
    {
        // When Destroythings70.destroyenough is exactly 2, the freeze ends on the frame this
        // coroutine starts, with no wait.
        if (Destroythings70.destroyenough == 2)
        {
	        Time.timeScale = 5f;
            Destroythings70.destroyenough = 0;
            Destroys70.pauseable = true;
            timing = false;
        }
        if (Destroythings70.destroyenough != 2)
        {
            // Measured in scaled time, so at 0.00001 this is about 20 real seconds. The wait can
            // end sooner if another timings started on a later frame finds destroyenough at 2.
            yield return new WaitForSeconds(0.0002f);
	        Time.timeScale = 5f;
            Destroythings70.destroyenough = 0;
            Destroys70.pauseable = true;
            timing = false;

        }
    }

	/// <summary>
	/// Dismisses the goal panel. It clears displaythegoal so Start does not show the panel again on
	/// a replay, sets rockon and clears Destroythings70.doit, which the scene-changing handlers set
	/// to true.
	/// </summary>
	public void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings70.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings70.doit = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings70.doit = false;
		}
	}

	/// <summary>
	/// Opens the goal panel from the pause menu, playing the click only when sound is on.
	/// </summary>
	public void ShowPrimaryGoal()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) panel.BringIn("primary goal");
	}

	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public void backgoal()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) panel.BringIn("pause menu");
		
	}

	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public void backoption()
	{
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) panel.BringIn("pause menu");
	}

	/// <summary>
	/// Opens the options panel and hides the on/off buttons that do not match the current sound and
	/// music settings. It only hides buttons and never shows them.
	/// </summary>
	public void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// Inside each outer branch, only the two checks whose soundon test matches that branch
			// can be true; the others never fire there.
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Enables each power-up button straight from its count and opens the power-up panel. Unlike
	/// powerups, it leaves ispressed, powering and pauseable untouched.
	/// </summary>
	public void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) panel.BringIn("powerup");
	}

}
