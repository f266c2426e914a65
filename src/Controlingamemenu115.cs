/*
 * Drives the in-game menu of one level: it pauses play to offer three counted power-ups, resumes
 * play, toggles music and sound, shows goal and option panels, and leaves for other scenes by
 * build index. Nearly every handler branches on gamesoundmanager.soundon only to decide whether to
 * play the click clip, then writes the same static flags on Destroythings115, Destroys115 and
 * Reload115 that other scripts share. A power-up handler spends one of the counts held in numbers,
 * raises the static used counter and saves the new count with EasySave. Slow motion and freeze
 * finish over later frames: Update starts the slows stage coroutines or timings while the static
 * slow or timing flag is set, and those coroutines put Time.timeScale back to 5. Statics outlive a
 * scene load, so each exit handler resets counters and flags before calling Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu115 : MonoBehaviour {
    /// <summary>
    /// Each on/off pair has one button of the two visible; the turnon and turnoff handlers swap
    /// which one is hidden, and optionss hides the one that does not match the current setting.
    /// </summary>
    public UIButton musicons;
	public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;

    /// <summary>
    /// Click clip played through the component's audio source, but only in the branches where
    /// gamesoundmanager.soundon is true (turnonsound plays it unconditionally).
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// Power-up buttons; their controlIsEnabled follows whether the matching count in numbers
    /// (cheatnum, slownum, timenum) is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
	public UIButton timemachine;
    /// <summary>
    /// Static, so these flags survive scene loads. slow makes Update run the countdown stages,
    /// timing makes it start timings, and cheating is set by cheaters and cleared by every exit
    /// handler.
    /// </summary>
    public static bool slow;
	public static bool timing;
    public static bool cheating;

    /// <summary>
    /// Countdown shown during slow motion: the stages show 5, then 4, 3, 2 and 1, one per second of
    /// scaled time, hiding the previous indicator at each step.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;

    /// <summary>
    /// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
    /// swaps them back when Reload115.land is false at its end.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;

    /// <summary>
    /// Set by a stage coroutine after its one-second wait; Update starts the next stage once the
    /// flag is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Power-ups spent in this level attempt, raised by slowmotions, timemachines and cheaters and
    /// reset to 0 by the exit handlers; quick opens the panel only while it is below 2.
    /// </summary>
    public static int used;

	public UIButton ingamemenubackground;
	/// <summary>
	/// rockon is set by oks. displaythegoal decides whether Start opens the goal panel; oks clears
	/// it and levelselect, menu and nextlevel set it again.
	/// </summary>
	public static bool rockon;
	public static bool displaythegoal;

    public UIPanelManager panel;

/// <summary>
/// Freezes play and opens the power-up panel, but does nothing once used has reached 2. The eight
/// branches cover each mix of zero and positive counts and enable a button exactly when its count
/// is above zero; e.g. slownum 0, timenum 3, cheatnum 1 enables cheater and timemachine only. With
/// a negative count none of the branches runs and the buttons keep their previous state.
/// </summary>
virtual public void quick()
	{
        
        if(used < 2)
        {
			Destroythings115.destroyable = false;
			
            // timeScale 0 halts scaled time until resumes or one of the power-up handlers sets a
            // new scale.
            Time.timeScale = 0;
			
            panel.BringIn("powerup");
			
			ingamemenubackground.Hide(false);

         if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			
			
			// Set identically in every branch; resumes and the power-up handlers later clear
			// powering, and resumes and cheaters set pauseable true again.
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;

        }


        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
		
        }

        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			

			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }
        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {	
			
			
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
            
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }

    }

    }
    
	/// <summary>
	/// Clears the statics this level shares before loading scene 129, so the next attempt starts
	/// with no power-ups used, destroynum 0, cheating off and displaythegoal and doit set. The two
	/// branches differ only in the click.
	/// </summary>
	virtual public void levelselect()
	{

        if (gamesoundmanager.soundon == true)
        {
            
			Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
			
			
			
			displaythegoal = true;
			Destroythings115.doit = true;
			
			

            audio.PlayOneShot(click);

            // Loads by build index, so the target depends on the order of scenes in the build
            // settings.
            Application.LoadLevel(129);
        }

        if (gamesoundmanager.soundon == false)
        {
            
        
			Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
			
			
			
			displaythegoal = true;
			Destroythings115.doit = true;
			

            Application.LoadLevel(129);
        }
    }

   /// <summary>
   /// Same resets as levelselect, then loads scene 135.
   /// </summary>
   virtual public void menu()
	{

        if (gamesoundmanager.soundon == true)
        {
			
            
			Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
			
			
			
			displaythegoal = true;
			Destroythings115.doit = true;

            audio.PlayOneShot(click);

            Application.LoadLevel(135);
        }

        if (gamesoundmanager.soundon == false)
        {
			
            
			Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
			
			
			displaythegoal = true;
			Destroythings115.doit = true;
			

            Application.LoadLevel(135);
        }
    }

   /// <summary>
   /// Reloads this level's scene 115 with the levelselect resets except displaythegoal and doit,
   /// which keep their values; once oks has cleared displaythegoal, Start in the reloaded scene
   /// does not reopen the goal panel.
   /// </summary>
   virtual public void playagain()
	{
       
		Destroythings115.powering = false;
		AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
			
			
            
			Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;

            audio.PlayOneShot(click);

            Application.LoadLevel(115);

			// Time.timeScale is global and survives the load, so the reloaded scene runs at 5, the
			// speed resumes also uses.
			Time.timeScale = 5;
        }

        if (gamesoundmanager.soundon == false)
        {
            Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
	
            Application.LoadLevel(115);
			
			Time.timeScale = 5;
        }
    }

   /// <summary>
   /// Loads scene 116 after the shared resets, and also writes displaythegoal true and rockon false
   /// on Controlingamemenu116 before the load.
   /// </summary>
   virtual public void nextlevel()
	{
		
		if (gamesoundmanager.soundon == true)
        {
			
			
			
            Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
			
			
			displaythegoal = true;
			Controlingamemenu116.displaythegoal = true;
		
		   Controlingamemenu116.rockon = false;
			Destroythings115.doit = true;
		
		
			
            audio.PlayOneShot(click);

            Application.LoadLevel(116);
			
			Time.timeScale = 5;
			
        }

        if (gamesoundmanager.soundon == false)
        {
			
            Destroythings115.ispressed = false;
			Destroys115.pauseable = true;
			Reload115.land = false;
            cheating = false;
			Destroythings115.destroynum = 0;
            used = 0;
            Reload115.actives = false;
		
			
			
			displaythegoal = true;
			Controlingamemenu116.displaythegoal = true;
  Controlingamemenu116.rockon = false;
			Destroythings115.doit = true;
		
		
            Application.LoadLevel(116);
	
			Time.timeScale = 5;
			
        }
    }

   /// <summary>
   /// Undoes quick: closes the panel and its background, returns timeScale to 5, sets destroyable
   /// and pauseable true and clears powering and ispressed.
   /// </summary>
   virtual public void resumes()
	{
        
		if (gamesoundmanager.soundon == true)
        {
            
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			
			
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = false;
			Destroys115.pauseable = true;
			Destroythings115.destroyable = true;
        }
		
		if(gamesoundmanager.soundon == false)
		{
			 
			
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			
			
			ingamemenubackground.Hide(true);
			
			Time.timeScale = 5;
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = false;
			Destroys115.pauseable = true;
			Destroythings115.destroyable = true;
		}
		
		
    }

   /// <summary>
   /// Only the button pair and gamemusicmanager.musicon change; the sound setting decides just the
   /// click.
   /// </summary>
   virtual public void turnonmusic()
	{
        if (gamesoundmanager.soundon == true)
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

   virtual public void turnoffmusic()
	{
       if (gamesoundmanager.soundon == true)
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
   /// Plays the click before setting soundon, so it sounds whatever the previous setting was;
   /// turnoffsound plays none.
   /// </summary>
   virtual public void turnonsound()
	{
        
		audio.PlayOneShot(click);

            soundons.Hide(false);
            soundoffs.Hide(true);
            gamesoundmanager.soundon = true;
    }

   virtual public void turnoffsound()
	{
        
            soundons.Hide(true);
            soundoffs.Hide(false);
            gamesoundmanager.soundon = false;
    }

   /// <summary>
   /// Opens the power-up panel from the pause menu with the same enable table and flags as quick,
   /// but with no used limit and without changing timeScale or the background.
   /// </summary>
   virtual public void powerups()
	{
        
		if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
			panel.BringIn("powerup");
			
			
         if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			

        }


        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
		
        }

        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			

			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }
        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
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
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			

        }


        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
		
        }

        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }
        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			
			
			
			Destroythings115.ispressed = false;
			Destroythings115.powering = true;
			Destroys115.pauseable = false;
			
			
        }

		}
    }

   /// <summary>
   /// Returns to the pause menu; ispressed is set true only here, while powering and pauseable are
   /// cleared.
   /// </summary>
   virtual public void backs()
	{
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings115.ispressed = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
        }
		
		if (gamesoundmanager.soundon == false)
		{
			 
            panel.BringIn("pause menu");
			Destroythings115.ispressed = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
		}
    }

    /// <summary>
    /// Spends one slow-motion charge: closes the menu and runs at timeScale 1 with slow set, so
    /// Update begins the five-stage countdown that slows5 ends at speed 5. destroyenough is cleared
    /// along with the freeze.
    /// </summary>
    virtual public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings115.destroyenough = 0;
        
		if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			
			ingamemenubackground.Hide(true);
			
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings115.destroyable = true;
			// Read by Update on the following frames; slowss is the first stage started.
			slow = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
			
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
        }
		
		if (gamesoundmanager.soundon == false)
		{
			
			 
			
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings115.destroyable = true;
			slow = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
			
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		
		// Saves the lowered count under this key after either branch has run.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends a freeze charge: timing makes Update start timings each frame, and those bring the
    /// speed back to 5; pauseable stays false until then.
    /// </summary>
    virtual public void timemachines()
	{

        if (gamesoundmanager.soundon == true)
        {
			
			
			
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// A tiny scale rather than 0 keeps scaled time moving, so the WaitForSeconds in
			// timings can still end.
			Time.timeScale = 0.00001f;
			
			timing = true;
			
			Destroythings115.destroyable = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
        }
		
		
		
		if (gamesoundmanager.soundon == false)
		{
			
			
			
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			
			timing = true;
			
			Destroythings115.destroyable = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends a cheat charge: unlike the other two it returns straight to speed 5 and sets
    /// pauseable true, and its effect is the static cheating flag, which stays set until an exit
    /// handler clears it.
    /// </summary>
    virtual public void cheaters()
	{
        
		
		
		if (gamesoundmanager.soundon == true)
        {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			
			
            Destroythings115.destroyable = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			
			used = used+1;
        }
		
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			
			
            
			
			Destroythings115.destroyable = true;
			Destroythings115.powering = false;
			Destroys115.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			
			used = used+1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Each frame with slow set starts a new slowss plus one more stage per done flag already true,
    /// so several copies of a stage can run. StartCoroutine runs a coroutine up to its first yield
    /// at once, so the last stage started decides which indicator shows; e.g. with slo1done and
    /// slo2done, slowss shows 5, slows2 swaps it for 4 and slows3 swaps that for 3.
    /// </summary>
    virtual public void Update()
	{
        
		if (slow == true)
        {
			StartCoroutine("slowss");
			
			if(slo1done == true)
			{
		
				StartCoroutine("slows2");
				
				if(slo2done == true)
				{
					StartCoroutine("slows3");
					
					if(slo3done == true)
					{
						StartCoroutine("slows4");
						
						if(slo4done == true)
						{
							StartCoroutine("slows5");
						}
					}
				}
			}
			
           
        }
		
		
		
		
		// Also starts a fresh timings every frame while timing is set; see timings for how the
		// copies finish.
		if(timing == true)
		{
			StartCoroutine("timings");
		}
    }

   /// <summary>
   /// First stage: shows edestroybox, then indicator 5, and after one second of scaled time sets
   /// slo1done. With Reload115.land true it hides all five indicators instead but still sets the
   /// flag, so the chain runs on to slows5. The second test is read after the first wait, so if
   /// land turns true during it both blocks run.
   /// </summary>
   virtual public IEnumerator slowss()
	{
		
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		
		if(Reload115.land == false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
		}
		

		if(Reload115.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
		}
		
    }

    /// <summary>
    /// Swaps indicator 5 for 4 and sets slo2done after a second; with land true it hides all five
    /// instead, as slowss does.
    /// </summary>
    virtual public IEnumerator slows2()
	{
		
		
		if(Reload115.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
		}
		

		if(Reload115.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
		}
    }

    /// <summary>
    /// Swaps indicator 4 for 3 and sets slo3done after a second, or hides all five when land is
    /// true.
    /// </summary>
    virtual public IEnumerator slows3()
	{
		
		if(Reload115.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
		}
		
		if(Reload115.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
		}
    }

    /// <summary>
    /// Swaps indicator 3 for 2 and sets slo4done after a second, or hides all five when land is
    /// true.
    /// </summary>
    virtual public IEnumerator slows4()
	{
		
		if(Reload115.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
		}
		
		if(Reload115.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
		}
    }

    /// <summary>
    /// Last stage: shows indicator 1 for one second, then swaps the destroy boxes back and ends
    /// slow motion by clearing slow and every done flag, setting pauseable true and timeScale 5.
    /// </summary>
    virtual public IEnumerator slows5()
	{
		
		if(Reload115.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1.0f);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);

			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys115.pauseable = true;
			Time.timeScale = 5;
			
			// land is read again after the wait; if it turned true, edestroybox is shown again and
			// the indicators hidden after 0.1 s of scaled time, which at the new timeScale 5 is
			// 0.02 real seconds.
			if(Reload115.land == true)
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
				Destroys115.pauseable = true;
				Time.timeScale = 5;
			}
 
		}
		
		// Runs when land is true here, either from the start or after turning true during the wait
		// above; it repeats the hide-and-reset after one more second of scaled time.
		if(Reload115.land == true)
		{
			yield return new WaitForSeconds(1.0f);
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
			Destroys115.pauseable = true;
			Time.timeScale = 5;
			
		}
		
		// Stops every stage copy Update started, so none left waiting can set a done flag after
		// the reset and make the next slow motion skip stages.
		stopslowstages();
    }

    /// <summary>
    /// StopCoroutine with a string stops all coroutines on this component that were started with
    /// that name.
    /// </summary>
    private void stopslowstages()
    {
        StopCoroutine("slowss");
        StopCoroutine("slows2");
        StopCoroutine("slows3");
        StopCoroutine("slows4");
        StopCoroutine("slows5");
    }

/// <summary>
/// Ends a freeze. If destroyenough is exactly 2 the speed returns to 5 at once; any other value, 3
/// included, waits 0.0002 s of scaled time, which is 20 real seconds at timeScale 0.00001, before
/// doing the same. Because Update starts a copy every frame, many wait at once and each one that
/// finishes sets timeScale 5 again.
/// </summary>
virtual public IEnumerator timings()
{
		
		if(Destroythings115.destroyenough == 2)
		{
			Time.timeScale = 5;
			
			Destroythings115.destroyenough = 0;
			
			Destroys115.pauseable = true;
			
			timing = false;
		}
		
		// After the first branch has set destroyenough to 0 this test also passes, so the same
		// resets run again once the short wait ends.
		if(Destroythings115.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			
			Destroythings115.destroyenough = 0;
			
			Destroys115.pauseable = true;
			
			timing = false;
		}
	
}

  /// <summary>
  /// slow is static and may still be set from the previous scene, so it is cleared before the first
  /// Update; the goal panel and background open when displaythegoal is set.
  /// </summary>
  virtual public void Start()
{
	slow = false;
	
	if(displaythegoal == true)
	{
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
	}
	
	
}

   /// <summary>
   /// Closes the goal panel opened by Start: clears displaythegoal so a reload through playagain
   /// does not show it again, sets rockon and clears doit; timeScale is left as it is.
   /// </summary>
   virtual public void oks()
	{
		
		AdMobAndroid.hideBanner(false);
		Destroythings115.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			
			rockon = true;
			
			Destroythings115.doit = false;
        }
		
		if (gamesoundmanager.soundon == false)
		{
			
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			
			
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			
			rockon = true;
			
			Destroythings115.doit = false;
		}
		
    }

   /// <summary>
   /// Opens the goal panel from the pause menu; backgoal and backoption both return to the pause
   /// menu.
   /// </summary>
   virtual public void goal()
	{
        if (gamesoundmanager.soundon == true)
        {
			
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
		
		if (gamesoundmanager.soundon == false)
		{
			
            panel.BringIn("primary goal");
		}
    }

   virtual public void backgoal()
	{
		
        if (gamesoundmanager.soundon == true)
        {
			panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
		
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			
		}
    }

   virtual public void backoption()
	{
		
        if (gamesoundmanager.soundon == true)
        {
			panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
		
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			
		}
    }

    /// <summary>
    /// Only hides buttons: for each setting the button for the other state is hidden, e.g. soundon
    /// true and musicon false hides soundoffs and musicons. Inside each outer branch only the two
    /// inner tests with the matching soundon value can pass.
    /// </summary>
    virtual public void optionss()
	{
		
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
			
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
        }
		
		if (gamesoundmanager.soundon == false)
		{
            panel.BringIn("options");
			
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
			
		}
    }

    /// <summary>
    /// Sets the power-up buttons straight from the counts, so a zero or negative count disables its
    /// button, then opens the panel; unlike powerups it leaves ispressed, powering and pauseable
    /// unchanged.
    /// </summary>
    virtual public void powerupss()
	{
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
		
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
		
		if (gamesoundmanager.soundon == false)
		{
			
            panel.BringIn("powerup");
		}
    }
virtual public void Main () {}
}
