/*
 * Runs the in-game menu of a level scene: its pause, power-up, options and goal panels, and three
 * power-ups that change how the game runs. Button handlers switch panels through the
 * UIPanelManager, set Time.timeScale, and write static flags on Destroythings71, Destroys71 and
 * Reload71 that other scripts read. Most handlers repeat their work in a sound-on and a sound-off
 * branch that differ only in playing the click. Picking slow motion or freeze only raises a static
 * flag. Update then starts named coroutines that count down the indicators or wait out the freeze,
 * and these finally set timeScale back to 5. The scene-changing handlers clear the per-round
 * statics before loading, because static fields keep their values across Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu71 : MonoBehaviour
{
    /// <summary>
    /// Each on/off pair is shown as opposites. The handlers hide one button and show the other, so
    /// the visible button matches the setting in gamemusicmanager.musicon or
    /// gamesoundmanager.soundon.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on the component's audio source on each press, but only while
    /// gamesoundmanager.soundon is true, except in turnonsound.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// The three power-up buttons. When the panel opens, controlIsEnabled is set from the matching
    /// count in numbers, so a power-up with none left cannot be picked.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so it is shared with other scripts and survives scene loads. It is true from
    /// slowmotions until slows5 clears it, and while it is true Update keeps starting the countdown
    /// chain.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// True from timemachines until timings restores the speed. Update starts timings on every
    /// frame while it holds.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by every scene-changing handler. It is not read in this class.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Five countdown images. Normally they are shown one at a time, from slowIndicator5 down to
    /// slowIndicator1, while slow motion runs. When Reload71.land is set, all five are hidden.
    /// </summary>
    public UIButton slowIndicator1;
    public UIButton slowIndicator2;
    public UIButton slowIndicator3;
    public UIButton slowIndicator4;
    public UIButton slowIndicator5;
    /// <summary>
    /// Kept as opposites. slowss shows edestroybox and hides odestroybox when slow motion starts,
    /// and slows5 sets them again when it ends.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Stage flags for the countdown chain. Each one is set by its coroutine after a one-second
    /// wait, and it lets Update start the next stage. slowmotions and slows5 clear all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Counts the power-ups taken this round. Each of slowmotions, timemachines and cheaters adds
    /// one, quick does nothing once the count reaches 2, and the scene-changing handlers reset it
    /// to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks when the goals panel is dismissed. It is not reset in this class's own
    /// scene-changing handlers.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// Read in Start: when it is true, the goals panel opens as the scene begins. Scene-changing
    /// handlers other than playagain set it true before loading, and oks sets it false.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    
    /// <summary>
    /// Opens the power-up panel with the game stopped, but only while fewer than two power-ups have
    /// been used. The eight blocks cover every zero-or-positive combination of the three counts, so
    /// exactly one runs. Together they enable each button exactly when its count is above zero, and
    /// they set ispressed false, powering true and pauseable false. If any count is negative, no
    /// block matches, and neither the buttons nor the flags change.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            // Kept false while the panel is open. resumes and each power-up handler set it back to
            // true.
            Destroythings71.destroyable = false;
            // A scale of 0 stops scaled time, so any WaitForSeconds in the coroutines below also
            // stalls until a handler sets a new scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            // Example: with slownum 2, timenum 0 and cheatnum 1, only this block matches. It
            // enables cheater and slowmotion and disables timemachine.
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
        }
    }
    
    /// <summary>
    /// Resets the per-round statics and loads scene index 126. Without the reset, values such as
    /// used, cheating and destroynum would carry into the next scene, since statics outlive a load.
    /// displaythegoal is set true so that this menu's next Start opens the goals panel.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Destroythings71.doit = true;
            // Starts the click just before the load; it is the only difference between the two
            // branches.
            audio.PlayOneShot(click);
            Application.LoadLevel(126); 
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Destroythings71.doit = true;
            Application.LoadLevel(126);
        }
    }

    /// <summary>
    /// Does the same reset as levelselect, including displaythegoal, but loads scene index 135.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Destroythings71.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Destroythings71.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene index 71 after the same per-round reset, except that displaythegoal is left as
    /// it is. After oks has set it false, the reload skips the goals panel. powering is cleared
    /// before either branch.
    /// </summary>
    public virtual void playagain()
    {
         Destroythings71.powering = false;
		AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(71);
            // Time.timeScale is global and is not reset by a scene load, so this sets the speed
            // the reloaded scene starts with. Without it, the scene would keep the speed it had
            // here, such as 0 after quick.
            Time.timeScale = 5;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            Application.LoadLevel(71);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads scene index 72 after the per-round reset. It also writes displaythegoal true and
    /// rockon false on Controlingamemenu72, the same pair of flags this class uses for its own goal
    /// panel.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Controlingamemenu72.displaythegoal = true;
            Controlingamemenu72.rockon = false;
            Destroythings71.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(72);
            Time.timeScale = 5;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings71.ispressed = false;
            Destroys71.pauseable = true;
            Reload71.land = false;
            cheating = false;
            Destroythings71.destroynum = 0;
            used = 0;
            Reload71.actives = false;
            displaythegoal = true;
            Controlingamemenu72.displaythegoal = true;
            Controlingamemenu72.rockon = false;
            Destroythings71.doit = true;
            Application.LoadLevel(72);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the open panel and its background and undoes what quick and powerups set. It restores
    /// speed 5, clears ispressed and powering, and sets pauseable and destroyable back to true.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings71.ispressed = false;
            Destroythings71.powering = false;
            Destroys71.pauseable = true;
            Destroythings71.destroyable = true;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings71.ispressed = false;
            Destroythings71.powering = false;
            Destroys71.pauseable = true;
            Destroythings71.destroyable = true;
        }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon true. The click only plays
    /// while sound is on.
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

    /// <summary>
    /// Mirror of turnonmusic: it shows musicoffs and sets musicon false.
    /// </summary>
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
    /// Plays the click unconditionally, since sound is being switched on here. turnoffsound plays
    /// none.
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
    /// Applies the same button and flag logic as quick, but without the used limit, the timeScale
    /// change or the background. The two sound branches are otherwise identical.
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
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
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
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
                    
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings71.ispressed = false;
                Destroythings71.powering = true;
                Destroys71.pauseable = false;
            }
        }
    }

	/// <summary>
	/// Returns to the pause menu from a sub-panel. ispressed is set true, while powering and
	/// pauseable are cleared.
	/// </summary>
	public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings71.ispressed = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings71.ispressed = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = false;
        }
      }

    /// <summary>
    /// StopCoroutine with a name stops every coroutine started under that name. So these calls end
    /// any countdown in progress, and clearing the four stage flags makes the next Update restart
    /// the chain from slowss. Whether a slow motion is left is decided by the button's enabled
    /// state when the panel opens, not here.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Clears the count that timings compares with 2, so a later freeze starts from zero.
        Destroythings71.destroyenough = 0;
        StopCoroutine("slowss");
        StopCoroutine("slows2");
        StopCoroutine("slows3");
        StopCoroutine("slows4");
        StopCoroutine("slows5");
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // At scale 1, each WaitForSeconds(1) in the chain lasts about one real second. The
            // indicators therefore step from 5 down to 1 over about five seconds before slows5
            // sets the scale back to 5.
            Time.timeScale = 1;
            Destroythings71.destroyable = true;
            slow = true;
            Destroythings71.powering = false;
            // Stays false for the whole countdown; slows5 sets it back to true.
            Destroys71.pauseable = false;
            numbers.slownum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings71.destroyable = true;
            slow = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = false;
            numbers.slownum -= 1;
            used += 1;
        }

        // Runs after either branch, passing the already lowered count to EasySave.saveInt under
        // this power-up's key.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Freezes the game almost completely, rather than slowing it, until timings restores speed 5.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // A scale of 0.00001 makes scaled time nearly stop. The WaitForSeconds(0.0002f) in
            // timings then lasts 0.0002 / 0.00001 = 20 real seconds.
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings71.destroyable = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = false;
            numbers.timenum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings71.destroyable = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = false;
            numbers.timenum -= 1;
            used += 1;
        }

        // Stores the lowered freeze count with EasySave.saveInt, as slowmotions does for its own
        // count.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Sets speed 5 and raises cheating. pauseable is set true right away because, unlike slow
    /// motion and freeze, no coroutine runs later to restore it.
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
            Destroythings71.destroyable = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = true;
            numbers.cheatnum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings71.destroyable = true;
            Destroythings71.powering = false;
            Destroys71.pauseable = true;
            numbers.cheatnum -= 1;
            used += 1;
        }

        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Polls the flags each frame and starts coroutines by name. While slow holds, slowss is
    /// started on every frame, and each later stage starts once the flag of the stage before it is
    /// set. The chain therefore advances about one stage per second until slows5 clears slow.
    /// </summary>
    public virtual void Update()
    {
        if (slow)
        {
            StartCoroutine("slowss");
            if (slo1done)
            {
                StartCoroutine("slows2");
                if (slo2done)
                {
                    StartCoroutine("slows3");
                    if (slo3done)
                    {
                        StartCoroutine("slows4");
                        if (slo4done)
                            StartCoroutine("slows5");
                    }
                }
            }
        }

        // A new timings starts on each frame while timing holds. A copy that finds destroyenough
        // at 2 restores speed at once. Otherwise the first waiting copy restores it after about 20
        // real seconds.
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First stage: swaps the destroy boxes and shows slowIndicator5, or hides all five when
    /// Reload71.land is set. In either case, slo1done is set after one second of scaled time.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload71.land)
        {
            slowIndicator5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }

        if (Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second stage: replaces slowIndicator5 with slowIndicator4, or hides all indicators when land
    /// is set, and then sets slo2done a second later.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }

        if (Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third stage: replaces slowIndicator4 with slowIndicator3, or hides all indicators when land
    /// is set, and sets slo3done a second later.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!Reload71.land)
        {
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }

        if (Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth stage: replaces slowIndicator3 with slowIndicator2, or hides all indicators when land
    /// is set, and sets slo4done a second later.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!Reload71.land)
        {
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }

        if (Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last stage: shows slowIndicator1 for a second and then ends slow motion. It clears slow and
    /// the stage flags, sets pauseable and restores speed 5. Clearing slow is what stops Update
    /// from restarting the chain.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload71.land)
        {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(false);
            yield return new WaitForSeconds(1);
            slowIndicator1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys71.pauseable = true;
            Time.timeScale = 5;

            // Reached only when land became true during the one-second wait above. Because
            // timeScale is already 5 at this point, the 0.1 second wait takes 0.1 / 5 = 0.02 real
            // seconds.
            if (Reload71.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                slowIndicator5.Hide(true);
                slowIndicator4.Hide(true);
                slowIndicator3.Hide(true);
                slowIndicator2.Hide(true);
                slowIndicator1.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys71.pauseable = true;
                Time.timeScale = 5;
            }
        }

        // Checked after the first branch, so it runs both when land was already set on entry and
        // when it became set during the waits above.
        if (Reload71.land)
        {
            yield return new WaitForSeconds(1);
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys71.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the freeze. Both paths restore speed 5, zero destroyenough, set pauseable and clear
    /// timing, which stops Update from starting more copies. The first path does this at once when
    /// destroyenough is already 2. The second waits 0.0002 seconds of scaled time first, which is
    /// 20 real seconds at scale 0.00001.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings71.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings71.destroyenough = 0;
            Destroys71.pauseable = true;
            timing = false;
        }

        if (Destroythings71.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings71.destroyenough = 0;
            Destroys71.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static and would keep its value from the previous scene, so it is cleared here. That
    /// way Update does not resume a countdown in a freshly loaded scene.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }
    
    /// <summary>
    /// Dismisses the goals panel and its background and sets displaythegoal false, so a reload
    /// through playagain does not show the panel again. It also raises rockon, clears doit and
    /// powering, and calls AdMobAndroid.hideBanner in both sound states.
    /// </summary>
    public virtual void oks()
    {
AdMobAndroid.hideBanner(false);
        Destroythings71.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings71.doit = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings71.doit = false;
        }
    }

    /// <summary>
    /// Switches to the goal panel; the click only plays while sound is on.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }

        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }

    /// <summary>
    /// Switches back to the pause menu from the goal panel.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }

        if (!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Switches back to the pause menu from the options panel.
    /// </summary>
    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }

        if (!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel. In each of the four sound and music combinations, it hides the
    /// button in each pair that does not match the current state. The outer check only decides
    /// whether the click plays.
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
    /// Sets each power-up button's enabled state straight from whether its count is above zero,
    /// which gives the same result as the eight blocks in quick, but leaves ispressed, powering and
    /// pauseable unchanged. A negative count disables its button here.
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
            panel.BringIn("powerup");
    }
}
