/*
 * Runs the in-game menus of one level: pausing, the goal panel, the options toggles, scene changes
 * and three power-ups that change Time.timeScale. UI buttons call the public methods, and most of
 * them play the click clip only when gamesoundmanager.soundon is set and otherwise do the same
 * work. State passes through static flags shared with Destroythings65, Destroys65, Reload65,
 * numbers and the sound and music managers, and this class's own statics such as used, slow and
 * timing keep their values across a scene load. The running speed is a time scale of 5; slow
 * motion sets 1 and the freeze sets 1E-05, after which Update starts the countdown coroutines or
 * timings every frame until one of them restores 5. Each power-up count is decremented and saved
 * through EasySave as it is spent.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Static fields here belong to the class and keep their values across Application.LoadLevel, which
/// is why every scene-changing handler resets them by hand and Start clears slow.
/// </summary>
[Serializable]
public class Controlingamemenu65 : MonoBehaviour
{
    /// <summary>
    /// The four music and sound buttons work as on/off pairs: for each setting one button of the
    /// pair is shown and the other hidden, kept in step by the turn-on and turn-off handlers and by
    /// optionss().
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Played through this object's AudioSource as the button click when sound is on.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// Power-up buttons on the "powerup" panel; quick() and powerups() enable each one only while
    /// its count in numbers is above zero.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Set by slowmotions(); while it is true, Update drives the slowss to slows5 countdown chain.
    /// slows5 clears it when the countdown ends, and Start clears it on load.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines(). While it is true, Update starts a timings coroutine every frame;
    /// timings and slowmotions() clear it.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Raised by cheaters() and cleared by levelselect, menu, playagain and nextlevel.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// Countdown icons for slow motion: SlowIcon5 shows first and SlowIcon1 last, one stage per
    /// scaled second.
    /// </summary>
    public UIButton SlowIcon1;

    public UIButton SlowIcon2;

    public UIButton SlowIcon3;

    public UIButton SlowIcon4;

    public UIButton SlowIcon5;

    /// <summary>
    /// These two are swapped while slow motion runs: slowss shows edestroybox and hides
    /// odestroybox, and the not-landed end of slows5 swaps them back.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Stage flags of the slow countdown. Each is set by its stage coroutine after a one-second
    /// wait and lets Update start the next stage; slows5 clears all four.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Power-ups spent in this level. slowmotions, timemachines and cheaters each add one, quick()
    /// refuses to open the panel once it reaches 2, and the scene-changing handlers reset it to 0.
    /// </summary>
    public static int used;

    public UIButton ingamemenubackground;

    public static bool rockon;

    /// <summary>
    /// When true, Start opens the "primary goals" panel over the background. oks() clears it;
    /// levelselect, menu and nextlevel set it again, but playagain leaves it alone, so a replay
    /// after oks() starts without the goal panel.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// Switches between the named panels used here: "powerup", "pause menu", "primary goals",
    /// "primary goal" and "options".
    /// </summary>
    public UIPanelManager panel;

    /// <summary>
    /// Opens the power-up panel quickly. It pauses the game by setting the time scale to 0, blocks
    /// destroying, shows the background and enables each power-up button only when its count is
    /// above zero.
    /// </summary>
    public virtual void quick()
    {
        // A used count of 0 or 1 opens the panel; at 2 the method returns without touching the
        // game.
        if (Controlingamemenu65.used < 2)
        {
            // Cleared before pausing; resumes() and each power-up handler set it true again.
            Destroythings65.destroyable = false;
            // A time scale of 0 stops scaled time until a power-up or resumes() replaces it.
            Time.timeScale = 0f;
            this.panel.BringIn("powerup");
            this.ingamemenubackground.Hide(false);
            // The eight branches cover the eight zero or non-zero combinations of the three
            // counts, so with counts of zero or more exactly one runs, and every branch sets the
            // same three flags. Example: slownum 2, timenum 0 and cheatnum 1 pick the branch that
            // enables cheater and slowmotion and disables timemachine. A negative count matches no
            // branch, so the buttons keep their earlier state and the flags are not set.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the per-level statics shared with Destroythings65, Destroys65 and Reload65, then
    /// loads scene 126. The two branches differ only in the click.
    /// </summary>
    public virtual void levelselect()
    {
        // soundon does not change inside either block, so exactly one of the two blocks runs; the
        // same holds for every soundon split below.
        if (gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            // land and actives are cleared so the next level starts with neither set; the slow
            // countdown stages read land to choose their path.
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            // destroynum is zeroed along with used so the per-level counts start over.
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            // Set so that Start shows the goal panel the next time this level's scene loads.
            Controlingamemenu65.displaythegoal = true;
            Destroythings65.doit = true;
            this.audio.PlayOneShot(this.click);
            Application.LoadLevel(126);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Controlingamemenu65.displaythegoal = true;
            Destroythings65.doit = true;
            Application.LoadLevel(126);
        }
    }

    /// <summary>
    /// Performs the same reset as levelselect(), but loads scene 135 instead.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Controlingamemenu65.displaythegoal = true;
            Destroythings65.doit = true;
            this.audio.PlayOneShot(this.click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Controlingamemenu65.displaythegoal = true;
            Destroythings65.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Restarts this level by reloading scene 65 after the per-level reset. Unlike levelselect it
    /// leaves displaythegoal and doit unchanged.
    /// </summary>
    public virtual void playagain()
    {
        // Cleared before the branch, so the flag goes off whether or not sound is on.
        Destroythings65.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            this.audio.PlayOneShot(this.click);
            Application.LoadLevel(65);
            // Time.timeScale is global rather than per scene, so setting it after LoadLevel still
            // gives the reloaded level the running speed of 5. This undoes a 0 left by quick() or
            // a freeze scale.
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Application.LoadLevel(65);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Performs the same reset and also sets Controlingamemenu66's displaythegoal and rockon the
    /// way this class's own are set for a fresh level, then loads scene 66 at speed 5.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Controlingamemenu65.displaythegoal = true;
            Controlingamemenu66.displaythegoal = true;
            Controlingamemenu66.rockon = false;
            Destroythings65.doit = true;
            this.audio.PlayOneShot(this.click);
            Application.LoadLevel(66);
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings65.ispressed = false;
            Destroys65.pauseable = true;
            Reload65.land = false;
            Controlingamemenu65.cheating = false;
            Destroythings65.destroynum = 0;
            Controlingamemenu65.used = 0;
            Reload65.actives = false;
            Controlingamemenu65.displaythegoal = true;
            Controlingamemenu66.displaythegoal = true;
            Controlingamemenu66.rockon = false;
            Destroythings65.doit = true;
            Application.LoadLevel(66);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Closes the current panel and returns to play: speed 5, pausing and destroying allowed again,
    /// and powering off. It undoes what quick(), powerups() and backs() set.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            Time.timeScale = 5f;
            Destroythings65.ispressed = false;
            Destroythings65.powering = false;
            Destroys65.pauseable = true;
            Destroythings65.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Destroythings65.ispressed = false;
            Destroythings65.powering = false;
            Destroys65.pauseable = true;
            Destroythings65.destroyable = true;
        }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon; turnoffmusic does the
    /// reverse.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (!gamesoundmanager.soundon)
        {
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }

    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }

    /// <summary>
    /// The click plays before soundon is set and without checking it, so turning sound on is always
    /// heard, while turnoffsound plays nothing.
    /// </summary>
    public virtual void turnonsound()
    {
        this.audio.PlayOneShot(this.click);
        this.soundons.Hide(false);
        this.soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    public virtual void turnoffsound()
    {
        this.soundons.Hide(true);
        this.soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Enables the buttons the same way quick() does, but has no used limit and does not pause
    /// time, show the background or block destroying.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("powerup");
            // For non-negative counts exactly one of these eight branches runs; each enables a
            // button only when its count is above zero and sets the same three flags.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
        }
        // Mirrors the block above without the click.
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings65.ispressed = false;
                Destroythings65.powering = true;
                Destroys65.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns from a sub-panel to the pause menu, with ispressed true and powering and pauseable
    /// false.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("pause menu");
            Destroythings65.ispressed = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            Destroythings65.ispressed = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion power-up. It cancels any running freeze, closes the panel, sets the
    /// time scale to 1 and raises slow so that Update starts the countdown; the count drops by one
    /// and is saved.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Cleared together with the stopped coroutine so that Update does not start a new timings
        // copy on the next frame.
        timing = false;
        // This is the counter timings compares with 2; zeroing it gives the next freeze a clean
        // count.
        Destroythings65.destroyenough = 0;
        // Copies of slows5 still waiting from the last slow motion would end this one at once.
        this.StopCoroutine("slows5");
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // Against the running speed of 5, a scale of 1 plays at one fifth of the speed, and
            // each one-second countdown wait lasts one real second.
            Time.timeScale = 1f;
            Destroythings65.destroyable = true;
            // The next Update sees this and starts slowss.
            Controlingamemenu65.slow = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
            // The panel enables this button only when slownum is above zero, so the count starts
            // this call at one or more.
            numbers.slownum--;
            Controlingamemenu65.used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Time.timeScale = 1f;
            Destroythings65.destroyable = true;
            Controlingamemenu65.slow = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
            numbers.slownum--;
            Controlingamemenu65.used++;
        }
        // Saved after either branch so the reduced count outlives the level.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze. It sets the time scale to 1E-05 and raises timing, after which Update
    /// starts timings every frame until the speed is back at 5.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // WaitForSeconds counts scaled time, so the 0.0002-second wait in timings lasts 0.0002
            // / 0.00001 = 20 real seconds at this scale.
            Time.timeScale = 1E-05f;
            Controlingamemenu65.timing = true;
            Destroythings65.destroyable = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
            numbers.timenum--;
            Controlingamemenu65.used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Time.timeScale = 1E-05f;
            Controlingamemenu65.timing = true;
            Destroythings65.destroyable = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = false;
            numbers.timenum--;
            Controlingamemenu65.used++;
        }
        // Saved after either branch, as in slowmotions.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat. It raises cheating, which stays on until a scene-changing handler clears
    /// it.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // Restores the running speed of 5, undoing the 0 that quick() may have set.
            Time.timeScale = 5f;
            Controlingamemenu65.cheating = true;
            Destroythings65.destroyable = true;
            Destroythings65.powering = false;
            // Unlike slow motion and the freeze, the cheat leaves pausing allowed.
            Destroys65.pauseable = true;
            numbers.cheatnum--;
            Controlingamemenu65.used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Controlingamemenu65.cheating = true;
            Destroythings65.destroyable = true;
            Destroythings65.powering = false;
            Destroys65.pauseable = true;
            numbers.cheatnum--;
            Controlingamemenu65.used++;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Drives the two timed power-ups. While slow is true it starts slowss every frame, and as each
    /// stage flag turns true it also starts the next stage every frame, so several copies of each
    /// stage run at once. StartCoroutine runs a coroutine up to its first yield at once, so the
    /// stages start in order within the frame and the latest stage's Hide calls win. For example,
    /// slowss shows SlowIcon5, then slows2 hides it and shows SlowIcon4 in the same frame.
    /// </summary>
    public virtual void Update()
    {
        if (Controlingamemenu65.slow)
        {
            this.StartCoroutine("slowss");
            if (this.slo1done)
            {
                this.StartCoroutine("slows2");
                if (this.slo2done)
                {
                    this.StartCoroutine("slows3");
                    if (this.slo3done)
                    {
                        this.StartCoroutine("slows4");
                        if (this.slo4done)
                        {
                            this.StartCoroutine("slows5");
                        }
                    }
                }
            }
        }
        // While timing is true a new timings copy starts each frame, and the first copy to see
        // destroyenough at 2 restores speed 5 within that same frame.
        if (Controlingamemenu65.timing)
        {
            this.StartCoroutine("timings");
        }
    }

    /// <summary>
    /// First countdown stage. It swaps in edestroybox and, unless Reload65.land is set, shows
    /// SlowIcon5 and sets slo1done after one scaled second; when land is set it hides all five
    /// icons instead.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        if (!Reload65.land)
        {
            this.SlowIcon5.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
        // land is checked again after the wait, so if it turned true during the first block, both
        // blocks run and slo1done is set again after one more second.
        if (Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
        yield break;
    }

    /// <summary>
    /// Second stage: replaces SlowIcon5 with SlowIcon4 and sets slo2done after one scaled second,
    /// or hides every icon when land is set.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
        if (Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
        yield break;
    }

    /// <summary>
    /// Third stage: moves from SlowIcon4 to SlowIcon3, then sets slo3done, with the same landed
    /// path.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!Reload65.land)
        {
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
        if (Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
        yield break;
    }

    /// <summary>
    /// Fourth stage: moves from SlowIcon3 to SlowIcon2, then sets slo4done, with the same landed
    /// path.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!Reload65.land)
        {
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
        if (Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
        yield break;
    }

    /// <summary>
    /// Last stage and the end of slow motion. Example at scale 1: slowss sets slo1done after about
    /// one second, and each later stage starts a frame after its flag and waits one second. So the
    /// icons step 5, 4, 3, 2, 1, and speed 5 returns about five seconds after the power-up.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload65.land)
        {
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(false);
            // After SlowIcon1 has shown for one scaled second, this swaps the destroy boxes back,
            // clears slow and restores speed 5 and pausing.
            yield return new WaitForSeconds(1f);
            this.SlowIcon1.Hide(true);
            this.odestroybox.Hide(false);
            this.edestroybox.Hide(true);
            Controlingamemenu65.slow = false;
            Time.timeScale = 5f;
            Destroys65.pauseable = true;
            // StopCoroutine with a name stops every coroutine of that name on this behaviour, so
            // all the copies Update started go too.
            this.StopCoroutine("slowss");
            this.StopCoroutine("slows2");
            this.StopCoroutine("slows3");
            this.StopCoroutine("slows4");
            // Clearing the stage flags makes the next slow motion start again at slowss alone.
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            // land is read again after the wait; if it turned true in the meantime, edestroybox is
            // shown again and, after 0.1 s, all icons are hidden and the same reset is repeated.
            if (Reload65.land)
            {
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                this.SlowIcon5.Hide(true);
                this.SlowIcon4.Hide(true);
                this.SlowIcon3.Hide(true);
                this.SlowIcon2.Hide(true);
                this.SlowIcon1.Hide(true);
                Controlingamemenu65.slow = false;
                Time.timeScale = 5f;
                Destroys65.pauseable = true;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
            }
        }
        // Landed path: waits one second, hides every icon, leaves edestroybox shown and performs
        // the same reset. It also runs after the block above when land turned true during it.
        if (Reload65.land)
        {
            yield return new WaitForSeconds(1f);
            this.SlowIcon5.Hide(true);
            this.SlowIcon4.Hide(true);
            this.SlowIcon3.Hide(true);
            this.SlowIcon2.Hide(true);
            this.SlowIcon1.Hide(true);
            this.edestroybox.Hide(false);
            this.odestroybox.Hide(true);
            Controlingamemenu65.slow = false;
            Time.timeScale = 5f;
            Destroys65.pauseable = true;
            this.StopCoroutine("slowss");
            this.StopCoroutine("slows2");
            this.StopCoroutine("slows3");
            this.StopCoroutine("slows4");
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
        }
        yield break;
    }

    /// <summary>
    /// Ends a freeze. If destroyenough has reached 2 it restores speed 5 and pausing and clears
    /// timing at once; otherwise it waits 0.0002 scaled seconds first.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings65.destroyenough == 2)
        {
            Time.timeScale = 5f;
            Destroythings65.destroyenough = 0;
            Destroys65.pauseable = true;
            Controlingamemenu65.timing = false;
        }
        // The first branch sets destroyenough to 0, so this branch then runs as well and repeats
        // the same reset after its wait.
        if (Destroythings65.destroyenough != 2)
        {
            // At the freeze scale of 1E-05 this wait lasts about 20 real seconds; at scale 5 it is
            // far shorter than a frame.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5f;
            Destroythings65.destroyenough = 0;
            Destroys65.pauseable = true;
            Controlingamemenu65.timing = false;
        }
        yield break;
    }

    /// <summary>
    /// Clears slow, which as a static may still be true from before a scene load, and shows the
    /// goal panel when displaythegoal asks for it.
    /// </summary>
    public virtual void Start()
    {
        Controlingamemenu65.slow = false;
        if (Controlingamemenu65.displaythegoal)
        {
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel and clears displaythegoal, so later reloads through playagain skip it;
    /// it also sets rockon and clears doit.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings65.powering = false;
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu65.displaythegoal = false;
            Controlingamemenu65.rockon = true;
            Destroythings65.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu65.displaythegoal = false;
            Controlingamemenu65.rockon = true;
            Destroythings65.doit = false;
        }
    }

    /// <summary>
    /// Opens the "primary goal" panel; backgoal and backoption both go back to "pause menu".
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("primary goal");
            this.audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("primary goal");
        }
    }

    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
        }
    }

    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Opens the options panel and hides the button that does not match each current setting,
    /// leaving its partner as it is.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("options");
            this.audio.PlayOneShot(this.click);
            // Inside this block soundon is true, so only the first and third checks can match.
            // Example: with sound on and music off, soundoffs and musicons are hidden, leaving
            // soundons and musicoffs.
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        // Here soundon is false, so only the second and fourth checks can match.
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("options");
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
    }

    /// <summary>
    /// Opens the power-up panel, enabling each button only while its count is above zero, as quick()
    /// and powerups() do.
    /// </summary>
    public virtual void powerupss()
    {
        this.cheater.controlIsEnabled = numbers.cheatnum > 0;
        this.slowmotion.controlIsEnabled = numbers.slownum > 0;
        this.timemachine.controlIsEnabled = numbers.timenum > 0;
        // Unlike quick() and powerups(), this leaves the time scale and the Destroythings65 and
        // Destroys65 flags untouched, and it plays the click after bringing the panel in.
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
            this.audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
        }
    }

    public virtual void Main()
    {
    }
}
