/*
 * Runs the in-game menus for one level: the goals panel shown on start, the pause, options and
 * power-up panels, and the buttons that leave, restart or advance the level. It steers play
 * through Time.timeScale: 5 is the running speed, 0 while quick has the power-up panel open, 1 for
 * slow motion and 0.00001 for the freeze. It also steers play through static flags on
 * Destroythings87, Destroys87, Reload87 and its own class. Spending a power-up lowers its count in
 * numbers, saves it with EasySave and raises used. Update then steps through the slow-motion
 * countdown coroutines, or restarts timings while the freeze lasts. Most actions branch on
 * gamesoundmanager.soundon, and in each such pair the branches differ only in whether the click
 * clip plays.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds the inspector-wired menu buttons and a set of static flags. Statics keep their values
/// across a scene load, so each method that loads a scene resets the ones it depends on first.
/// </summary>
[Serializable]
public class Controlingamemenu87 : MonoBehaviour
{
    /// <summary>
    /// Music and sound each have an on and an off button. The turnon and turnoff methods show one
    /// of a pair and hide the other, and optionss hides whichever one doesn't match the current
    /// setting.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through this object's AudioSource on button presses, but only in the branches taken
    /// while sound is on.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// The three power-up buttons. quick, powerups and powerupss enable each one only while its
    /// count in numbers is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// True while the slow-motion countdown runs. slowmotions sets it; slows5 and Start clear it;
    /// Update reads it to drive the countdown.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// True while the freeze lasts. Update starts timings on every frame while it stays true, and
    /// timings or slowmotions clears it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each method that loads another scene; nothing in this class
    /// reads it.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Countdown icons. slowss shows step 5 and each later coroutine swaps to the next lower one,
    /// so the player sees 5, 4, 3, 2, 1 one scaled second apart.
    /// </summary>
    public UIButton SlowStep1Icon;
    public UIButton SlowStep2Icon;
    public UIButton SlowStep3Icon;
    public UIButton SlowStep4Icon;
    public UIButton SlowStep5Icon;
    /// <summary>
    /// Swapped while slow motion runs: edestroybox is shown and odestroybox hidden. slows5 swaps
    /// them back unless Reload87.land is true.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each countdown coroutine sets its flag when its second is up, which lets Update start the
    /// next step. slows5 clears all four so the next slow motion starts from the beginning.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Highest countdown step already started, from 0 to 5. Update compares against it so each
    /// coroutine starts only once, and resets it to 0 whenever slow is false.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Power-ups spent since the last scene change. quick opens the power-up panel only while this
    /// is below 2, and the scene-loading methods reset it to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks once the goals panel is dismissed; nothing in this class reads it.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// When true, Start shows the goals panel. oks clears it, and levelselect, menu and nextlevel
    /// set it again. playagain leaves it as it is, so a replay after oks skips the goals panel.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// Switches between the named panels used here: primary goals, primary goal, pause menu,
    /// options and powerup.
    /// </summary>
    public UIPanelManager panel;

    /// <summary>
    /// Pauses play and opens the power-up panel, but only while fewer than two power-ups have been
    /// used; otherwise it does nothing. The eight blocks cover every mix of zero and positive
    /// counts, so each button ends up enabled exactly when its count is above zero. A negative
    /// count matches no block and leaves the buttons and flags as they were. Example: slownum 0,
    /// timenum 3, cheatnum 1 picks the second block, which disables only slowmotion.
    /// </summary>
    public virtual void quick()
    {
        if (Controlingamemenu87.used < 2)
        {
            Destroythings87.destroyable = false;
            // Scale 0 stops scaled time until resumes or one of the power-up methods sets a new
            // scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                // Every block ends with these same three writes (ispressed false, powering true,
                // pauseable false), which backs reverses.
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Clears the level's shared flags, zeroes destroynum and used, and re-arms displaythegoal and
    /// doit before loading scene index 127. Time.timeScale is left as it is, and since it is
    /// global, a scene load does not reset it.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Destroythings87.doit = true;
            // The click is started just before the load call in this branch; the other branch is
            // identical apart from this line.
            this.audio.PlayOneShot(click);
            Application.LoadLevel(127);
        }

        if (gamesoundmanager.soundon == false)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Destroythings87.doit = true;
            Application.LoadLevel(127);
        }
    }

    /// <summary>
    /// Same reset as levelselect, but it loads scene index 135 and likewise leaves timeScale
    /// unchanged.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Destroythings87.doit = true;
            this.audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }

        if (gamesoundmanager.soundon == false)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Destroythings87.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene index 87 after the shared reset and sets the global timeScale to 5, so the
    /// reloaded level runs at normal speed even if it was paused at 0. displaythegoal and doit are
    /// not touched, so after oks has cleared displaythegoal the replay starts without the goals
    /// panel.
    /// </summary>
    public virtual void playagain()
    {
        // These two calls run before the sound branch, so they happen whatever the sound setting.
        Destroythings87.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;

            this.audio.PlayOneShot(click);
            Application.LoadLevel(87);
            Time.timeScale = 5;
        }

        if (gamesoundmanager.soundon == false)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Application.LoadLevel(87);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads scene index 88 after the shared reset and sets timeScale to 5. It also sets
    /// Controlingamemenu88's displaythegoal to true and its rockon to false, preparing that class's
    /// statics the same way this one's are prepared.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Controlingamemenu88.displaythegoal = true;
            Controlingamemenu88.rockon = false;
            Destroythings87.doit = true;
            this.audio.PlayOneShot(click);
            Application.LoadLevel(88);
            Time.timeScale = 5;
        }

        if (gamesoundmanager.soundon == false)
        {
            Destroythings87.ispressed = false;
            Destroys87.pauseable = true;
            Reload87.land = false;
            Controlingamemenu87.cheating = false;
            Destroythings87.destroynum = 0;
            Controlingamemenu87.used = 0;
            Reload87.actives = false;
            Controlingamemenu87.displaythegoal = true;
            Controlingamemenu88.displaythegoal = true;
            Controlingamemenu88.rockon = false;
            Destroythings87.doit = true;
            Application.LoadLevel(88);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the panel and returns to speed 5. It undoes what quick, powerups and backs set:
    /// ispressed and powering become false, and pauseable and destroyable become true.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings87.ispressed = false;
            Destroythings87.powering = false;
            Destroys87.pauseable = true;
            Destroythings87.destroyable = true;
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings87.ispressed = false;
            Destroythings87.powering = false;
            Destroys87.pauseable = true;
            Destroythings87.destroyable = true;
        }
    }
 
    /// <summary>
    /// Shows the music-on button, hides music-off and sets gamemusicmanager.musicon; the click
    /// plays only when sound is on.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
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

    /// <summary>
    /// Mirror of turnonmusic: shows music-off, hides music-on and clears musicon.
    /// </summary>
    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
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
    /// Plays the click unconditionally, before soundon becomes true, so switching sound on is
    /// always heard.
    /// </summary>
    public virtual void turnonsound()
    {
        this.audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, because sound is being switched off.
    /// </summary>
    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Opens the power-up panel with the same per-count button enabling and flag writes as quick.
    /// Unlike quick, it has no limit on used, and it leaves timeScale, destroyable and the menu
    /// background alone.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            this.panel.BringIn("powerup");
            // As in quick, a negative count matches none of these blocks and leaves the buttons
            // unchanged.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("powerup");
            // Same eight blocks as the branch above, without the click.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings87.ispressed = false;
                Destroythings87.powering = true;
                Destroys87.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Brings the pause menu back in and reverses the power-up panel's flags: ispressed becomes
    /// true, and powering and pauseable become false.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            this.panel.BringIn("pause menu");
            Destroythings87.ispressed = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
        }

        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
            Destroythings87.ispressed = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion power-up. It closes the panel, sets speed 1 (a fifth of the running
    /// speed 5) and raises slow, after which Update runs the countdown that restores speed 5.
    /// slownum is not checked here; quick, powerups and powerupss disable the button when the count
    /// is zero.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Zeroes destroyenough, the value timings compares with 2.
        Destroythings87.destroyenough = 0;
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings87.destroyable = true;
            Controlingamemenu87.slow = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
            // The count drops and used rises in both branches, so spending is the same whatever
            // the sound setting.
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings87.destroyable = true;
            Controlingamemenu87.slow = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }

        // Writes the new count under its own EasySave key after either branch has run.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze. Speed drops to 0.00001 and timing is raised, so Update starts timings on
    /// the following frames, and timings later brings the speed back to 5. A running slow-motion
    /// countdown is not stopped here.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            // At this scale, one real second advances scaled time by only 0.00001 seconds.
            Time.timeScale = 0.00001f;
            Controlingamemenu87.timing = true;
            Destroythings87.destroyable = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            Controlingamemenu87.timing = true;
            Destroythings87.destroyable = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }

        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat: it closes the panel, resumes at speed 5 and sets cheating. Unlike the
    /// other two power-ups, it sets pauseable to true.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            Time.timeScale = 5;
            Controlingamemenu87.cheating = true;
            Destroythings87.destroyable = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Controlingamemenu87.cheating = true;
            Destroythings87.destroyable = true;
            Destroythings87.powering = false;
            Destroys87.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }

        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Chains the slow-motion countdown. Each step's coroutine is started once, guarded by
    /// slowstep, and only after the previous step's done flag is set. Example at speed 1: slowss
    /// starts on the first frame and sets slo1done about a second later. slows2 then starts on the
    /// next frame, and so on, until slows5 clears slow about five seconds in.
    /// </summary>
    public virtual void Update()
    {
        if (Controlingamemenu87.slow == true)
        {
            // Raising slowstep in the same statement stops later frames from starting the
            // coroutine again while it is still waiting.
            if (slowstep < 1) { StartCoroutine("slowss"); slowstep = 1; }
            if (slo1done == true)
            {
                if (slowstep < 2) { StartCoroutine("slows2"); slowstep = 2; }
                if (slo2done == true)
                {
                    if (slowstep < 3) { StartCoroutine("slows3"); slowstep = 3; }
                    if (slo3done == true)
                    {
                        if (slowstep < 4) { StartCoroutine("slows4"); slowstep = 4; }
                        // The slowstep test sits in the same condition here because slows5 itself
                        // clears slo4done when it finishes.
                        if (slo4done == true && slowstep < 5)
                        {
                            StartCoroutine("slows5");
                            slowstep = 5;
                        }
                    }
                }
            }
        }
        else
            slowstep = 0;

        // A new timings coroutine starts on every frame while timing is true, so several can be
        // waiting at once. The first one to finish clears timing and no more are started;
        // StopCoroutine in slowmotions stops them all by name.
        if (Controlingamemenu87.timing == true)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First countdown step. It swaps the destroy boxes whatever the value of land, then shows the
    /// step 5 icon, or hides every icon if Reload87.land is true. Either way, slo1done is set after
    /// one scaled second.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        if (Reload87.land == false)
        {
            this.SlowStep5Icon.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }

        // land is read again after the first block's wait. If it turned true meanwhile, this block
        // also runs, hiding the icons and adding another second before slo1done is set again.
        if (Reload87.land == true)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second step: swaps icon 5 for icon 4, or hides all icons when land is true, then sets
    /// slo2done. As in slowss, if land changes during the wait, both blocks run.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (Reload87.land == false)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }

        if (Reload87.land == true)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third step: swaps icon 4 for icon 3, then sets slo3done; it behaves the same way when land
    /// is true.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (Reload87.land == false)
        {
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }

        if (Reload87.land == true)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth step: swaps icon 3 for icon 2, then sets slo4done; it behaves the same way when land
    /// is true.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (Reload87.land == false)
        {
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }

        if (Reload87.land == true)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last step. It shows icon 1 for one scaled second, then ends slow motion: it clears slow and
    /// the four done flags, restores the boxes, sets pauseable and returns speed to 5. Clearing
    /// slow makes Update reset slowstep to 0, ready for the next use.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (Reload87.land == false)
        {
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(false);
            yield return new WaitForSeconds(1);
            this.SlowStep1Icon.Hide(true);
            this.odestroybox.Hide(false);
            this.edestroybox.Hide(true);
            Controlingamemenu87.slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys87.pauseable = true;
            Time.timeScale = 5;
            // land is checked again after the wait. If it turned true, the boxes go back to the
            // slow-motion layout, and after 0.1 s the icons are hidden and the end state is
            // written again.
            if (Reload87.land == true)
            {
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                this.SlowStep5Icon.Hide(true);
                this.SlowStep4Icon.Hide(true);
                this.SlowStep3Icon.Hide(true);
                this.SlowStep2Icon.Hide(true);
                this.SlowStep1Icon.Hide(true);
                Controlingamemenu87.slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys87.pauseable = true;
                Time.timeScale = 5;
            }
        }

        // Runs when land was true from the start, and also when it turned true during the first
        // block, because the test is evaluated afresh. In the second case the end state is written
        // once more after another second.
        if (Reload87.land == true)
        {
            yield return new WaitForSeconds(1);
            this.SlowStep5Icon.Hide(true);
            this.SlowStep4Icon.Hide(true);
            this.SlowStep3Icon.Hide(true);
            this.SlowStep2Icon.Hide(true);
            this.SlowStep1Icon.Hide(true);
            this.edestroybox.Hide(false);
            this.odestroybox.Hide(true);
            Controlingamemenu87.slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys87.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the freeze. If destroyenough already equals 2, speed 5 returns at once. That branch
    /// resets destroyenough to 0, which makes the second test pass as well, so the same coroutine
    /// also waits and repeats the reset.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings87.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings87.destroyenough = 0;
            Destroys87.pauseable = true;
            Controlingamemenu87.timing = false;
        }

        if (Destroythings87.destroyenough != 2)
        {
            // WaitForSeconds counts scaled time, so at scale 0.00001 this wait lasts about 0.0002
            // / 0.00001 = 20 real seconds. A coroutine started on a later frame can end the freeze
            // sooner if it sees destroyenough at 2.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings87.destroyenough = 0;
            Destroys87.pauseable = true;
            Controlingamemenu87.timing = false;
        }
    }

    /// <summary>
    /// Clears slow, which as a static can still be true if the previous scene was left
    /// mid-countdown, since no scene-loading method resets it. It then shows the goals panel over
    /// the background when displaythegoal is set.
    /// </summary>
    public virtual void Start()
    {
        Controlingamemenu87.slow = false;
        if (Controlingamemenu87.displaythegoal == true)
        {
            ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Dismisses the goals panel and records that it has been seen: displaythegoal becomes false,
    /// rockon true and doit false.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings87.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu87.displaythegoal = false;
            Controlingamemenu87.rockon = true;
            Destroythings87.doit = false;
        }

        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
            ingamemenubackground.Hide(true);
            Controlingamemenu87.displaythegoal = false;
            Controlingamemenu87.rockon = true;
            Destroythings87.doit = false;
        }
    }

    /// <summary>
    /// Shows the goals panel again. It uses the panel named primary goal, while Start brings in
    /// primary goals.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("primary goal");
            this.audio.PlayOneShot(click);
        }

        if (gamesoundmanager.soundon == false)
            this.panel.BringIn("primary goal");
    }

    /// <summary>
    /// Returns to the pause menu without changing any flags, unlike backs.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }

        if (gamesoundmanager.soundon == false)
            this.panel.BringIn("pause menu");
    }

    /// <summary>
    /// Identical to backgoal: brings in the pause menu and clicks when sound is on.
    /// </summary>
    public virtual void backoption()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }

        if (gamesoundmanager.soundon == false)
            this.panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel and hides the button of each pair that doesn't match the current
    /// setting. It never shows a button; the turnon and turnoff methods do that. Example: sound on
    /// and music off hides soundoffs and musicons. Because the inner tests repeat the outer soundon
    /// test, only two of the four inner blocks can ever run in each branch.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("options");
            this.audio.PlayOneShot(click);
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
            this.panel.BringIn("options");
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
    /// powerupss brings in the power-up panel, enabling each button only while its count is above zero.
    /// </summary>
    public virtual void powerupss()
    {
        // Unlike quick and powerups, this writes no Destroythings87 or Destroys87 flags and leaves
        // timeScale and the background alone. It does not check used, and the buttons are set
        // before the panel is brought in.
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("powerup");
            this.audio.PlayOneShot(click);
        }

        if (gamesoundmanager.soundon == false)
            this.panel.BringIn("powerup");
    }
}
