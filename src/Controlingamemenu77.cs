/*
 * Runs one level's in-game menus (the pause, power-up, options and goal panels) and the three
 * power-ups: a slow-motion countdown of about five seconds, a near-freeze of game time, and a
 * cheat flag. Button handlers switch panels through panel, show or hide the dimming background,
 * set Time.timeScale and write shared static flags on Destroythings77, Destroys77 and Reload77.
 * Update watches the static slow and timing flags. It starts the countdown coroutines slowss
 * through slows5 in order, or the timings coroutine that ends a freeze. Power-up counts live in
 * numbers, are decremented on use and saved through EasySave, and used caps how often quick opens
 * the power-up panel in one level. The scene-changing handlers reset the shared statics before
 * loading, because static fields keep their values across scene loads.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Unity calls Start once and Update every frame on this component. StartCoroutine and
/// StopCoroutine here name coroutines by string, so renaming a coroutine method also requires
/// updating those strings.
/// </summary>
[Serializable]
public class Controlingamemenu77 : MonoBehaviour
{
    /// <summary>
    /// musicons and musicoffs form a pair. The music handlers show one and hide the other to mirror
    /// gamemusicmanager.musicon.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    /// <summary>
    /// soundons and soundoffs form the same kind of pair for gamesoundmanager.soundon, toggled by
    /// turnonsound and turnoffsound.
    /// </summary>
    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Played through this object's AudioSource on button presses. Most handlers play it only while
    /// gamesoundmanager.soundon is true; turnonsound plays it unconditionally.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// cheater, slowmotion and timemachine are the three power-up buttons. quick, powerups and
    /// powerupss enable each one only while its count in numbers is above zero.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Set by slowmotions and cleared by slows5 and Start. While it is true, Update walks through
    /// the slow-motion stages, and clearing it makes Update reset slowstep to 0.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines. While it is true, Update starts timings on every frame, and timings
    /// clears it when the freeze ends.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Set by cheaters and cleared by every scene-changing handler. This class only writes it and
    /// never reads it.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// These are the five countdown bars. slowss shows SlowBar5, and each later stage hides the
    /// previous bar and shows the next lower one. slows5 ends on SlowBar1 and then hides it.
    /// </summary>
    public UIButton SlowBar1;

    public UIButton SlowBar2;

    public UIButton SlowBar3;

    public UIButton SlowBar4;

    public UIButton SlowBar5;

    /// <summary>
    /// odestroybox and edestroybox are swapped for the length of slow motion. slowss shows
    /// edestroybox and hides odestroybox, and slows5 swaps them back when land is false.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Each slo*done flag is set when its stage's one-second wait ends, and that lets Update start
    /// the next stage. slows5 clears all four.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;
    /// <summary>
    /// Holds the last stage Update started in the current slow run, from 0 to 5. It keeps a stage
    /// from being started again on later frames while its done flag stays set, and it drops to 0
    /// once slow is false.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Counts the power-ups applied in this level: each use adds one, and the scene-changing
    /// handlers reset it to 0. quick opens the panel only while used is below 2. For example, after
    /// slow motion and then a freeze, used is 2 and quick does nothing.
    /// </summary>
    public static int used;

    /// <summary>
    /// This dimming background is shown with the goal panel and by quick. It is hidden when play
    /// resumes, a power-up is used or the goal is confirmed.
    /// </summary>
    public UIButton ingamemenubackground;

    /// <summary>
    /// Only ConfirmGoal sets this class's copy, and nothing here clears it. nextlevel clears
    /// Controlingamemenu78's copy instead.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// When true, Start opens the goal panel. levelselect, GoToMainMenu and nextlevel set it true,
    /// while ConfirmGoal clears it and playagain leaves it alone. Example: confirming the goal sets
    /// it false, and playagain keeps it false, so the reloaded scene starts without the goal panel.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// This manager switches between named panels: BringIn shows one of "powerup", "pause menu",
    /// "options", "primary goals" or "primary goal", and Dismiss closes the current one.
    /// </summary>
    public UIPanelManager panel;


    /// <summary>
    /// Pauses play and opens the power-up panel, but only while fewer than two power-ups have been
    /// used this level. No click is played here.
    /// </summary>
    public virtual void quick()
    {
        if ((Controlingamemenu77.used < 2))
        {
            global::Destroythings77.destroyable = false;
            // A timeScale of 0 also halts every WaitForSeconds in the coroutines below, so a
            // slow-motion countdown or a freeze wait stalls while this panel is open.
            global::UnityEngine.Time.timeScale = 0f;
            this.panel.BringIn("powerup");
            this.ingamemenubackground.Hide(false);
            // The eight branches cover every mix of zero and positive counts, and each enables a
            // button exactly when its count is above zero. A negative count matches no branch, so
            // the buttons and flags keep their previous values. Example: slownum 0, timenum 3 and
            // cheatnum 1 take the second branch, which disables only slow motion.
            if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                // Every branch writes the same three flag values. powerups writes them too, and
                // resumes and the power-up handlers set powering back to false.
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared per-level statics and loads scene index 127. The two sound tests are
    /// complementary, so exactly one block runs, and the blocks differ only in the click.
    /// </summary>
    public virtual void levelselect()
    {
        if (global::gamesoundmanager.soundon)
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Destroythings77.doit = true;
            audio.PlayOneShot(this.click);
            global::UnityEngine.Application.LoadLevel(127);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Destroythings77.doit = true;
            global::UnityEngine.Application.LoadLevel(127);
        }
    }

    /// <summary>
    /// Performs the same resets as levelselect, then loads scene index 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if (global::gamesoundmanager.soundon)
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Destroythings77.doit = true;
            audio.PlayOneShot(this.click);
            global::UnityEngine.Application.LoadLevel(135);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Destroythings77.doit = true;
            global::UnityEngine.Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene 77 with the usual resets but leaves displaythegoal and doit untouched, unlike
    /// levelselect and nextlevel. As a result, a goal already confirmed is not shown again.
    /// </summary>
    public virtual void playagain()
    {
        global::Destroythings77.powering = false;
        global::AdMobAndroid.hideBanner(false);
        if (global::gamesoundmanager.soundon)
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            audio.PlayOneShot(this.click);
            global::UnityEngine.Application.LoadLevel(77);
            // timeScale is global and survives scene loads, so this sets the reloaded scene to the
            // running speed of 5 used throughout this class. Without it, a value of 0 left by
            // quick would carry over.
            global::UnityEngine.Time.timeScale = 5f;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::UnityEngine.Application.LoadLevel(77);
            global::UnityEngine.Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Performs the usual resets and prepares Controlingamemenu78's statics so that scene's goal
    /// panel opens and its rockon starts false. It then loads scene 78 at speed 5.
    /// </summary>
    public virtual void nextlevel()
    {
        if (global::gamesoundmanager.soundon)
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Controlingamemenu78.displaythegoal = true;
            global::Controlingamemenu78.rockon = false;
            global::Destroythings77.doit = true;
            audio.PlayOneShot(this.click);
            global::UnityEngine.Application.LoadLevel(78);
            global::UnityEngine.Time.timeScale = 5f;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            global::Destroythings77.ispressed = false;
            global::Destroys77.pauseable = true;
            global::Reload77.land = false;
            global::Controlingamemenu77.cheating = false;
            global::Destroythings77.destroynum = 0;
            global::Controlingamemenu77.used = 0;
            global::Reload77.actives = false;
            global::Controlingamemenu77.displaythegoal = true;
            global::Controlingamemenu78.displaythegoal = true;
            global::Controlingamemenu78.rockon = false;
            global::Destroythings77.doit = true;
            global::UnityEngine.Application.LoadLevel(78);
            global::UnityEngine.Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Closes the open panel and background and returns to speed 5. It also clears ispressed and
    /// powering and turns pausing and destruction back on.
    /// </summary>
    public virtual void resumes()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            global::UnityEngine.Time.timeScale = 5f;
            global::Destroythings77.ispressed = false;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = true;
            global::Destroythings77.destroyable = true;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::UnityEngine.Time.timeScale = 5f;
            global::Destroythings77.ispressed = false;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = true;
            global::Destroythings77.destroyable = true;
        }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets musicon. The click plays only while sound is on.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (global::gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            global::gamemusicmanager.musicon = true;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            global::gamemusicmanager.musicon = true;
        }
    }

    public virtual void turnoffmusic()
    {
        if (global::gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            global::gamemusicmanager.musicon = false;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            global::gamemusicmanager.musicon = false;
        }
    }

    /// <summary>
    /// The click is played before soundon becomes true, so turning sound on always gives audible
    /// feedback.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(this.click);
        this.soundons.Hide(false);
        this.soundoffs.Hide(true);
        global::gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// No click is played here, because sound is being turned off.
    /// </summary>
    public virtual void turnoffsound()
    {
        this.soundons.Hide(true);
        this.soundoffs.Hide(false);
        global::gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Opens the power-up panel using the same branch table as quick. Unlike quick, it ignores the
    /// used limit, leaves timeScale unchanged and does not show the background.
    /// </summary>
    public virtual void powerups()
    {
        if (global::gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            this.panel.BringIn("powerup");
            if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("powerup");
            if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
            else if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                global::Destroythings77.ispressed = false;
                global::Destroythings77.powering = true;
                global::Destroys77.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns from the power-up panel to the pause menu. It sets ispressed and clears powering,
    /// reversing what the power-up panels set.
    /// </summary>
    public virtual void backs()
    {
        if (global::gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            this.panel.BringIn("pause menu");
            global::Destroythings77.ispressed = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("pause menu");
            global::Destroythings77.ispressed = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion: speed 1 instead of 5 runs play at a fifth of the usual rate, and setting
    /// slow lets Update run the countdown stages. It spends one slownum, counts one use and saves
    /// the new count.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings77.destroyenough = 0;
        if (global::gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            global::UnityEngine.Time.timeScale = 1f;
            global::Destroythings77.destroyable = true;
            global::Controlingamemenu77.slow = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
            // checked turns an int overflow into an OverflowException. No lower bound is tested
            // here, while the panel handlers enable this button only when slownum is above 0.
            global::numbers.slownum = checked((global::numbers.slownum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::UnityEngine.Time.timeScale = 1f;
            global::Destroythings77.destroyable = true;
            global::Controlingamemenu77.slow = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
            global::numbers.slownum = checked((global::numbers.slownum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        // The save runs after whichever sound block executed, so the stored value is the
        // decremented count.
        global::EasySave.saveInt(global::numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Nearly freezes game time at a timeScale of 1e-5 and sets timing so that Update starts
    /// timings. Worked example: timings waits 0.0002 scaled seconds, which at this scale is 0.0002
    /// / 0.00001 = 20 real seconds, unless a frame sees destroyenough equal to 2 first.
    /// </summary>
    public virtual void timemachines()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            global::UnityEngine.Time.timeScale = 1E-05f;
            global::Controlingamemenu77.timing = true;
            global::Destroythings77.destroyable = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
            global::numbers.timenum = checked((global::numbers.timenum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::UnityEngine.Time.timeScale = 1E-05f;
            global::Controlingamemenu77.timing = true;
            global::Destroythings77.destroyable = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = false;
            global::numbers.timenum = checked((global::numbers.timenum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        global::EasySave.saveInt(global::numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat and keeps speed at 5. It sets cheating, decrements cheatnum and saves it.
    /// </summary>
    public virtual void cheaters()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            global::UnityEngine.Time.timeScale = 5f;
            global::Controlingamemenu77.cheating = true;
            global::Destroythings77.destroyable = true;
            global::Destroythings77.powering = false;
            // Unlike slow motion and the freeze, pausing is allowed again at once, because no
            // timed effect follows.
            global::Destroys77.pauseable = true;
            global::numbers.cheatnum = checked((global::numbers.cheatnum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::UnityEngine.Time.timeScale = 5f;
            global::Controlingamemenu77.cheating = true;
            global::Destroythings77.destroyable = true;
            global::Destroythings77.powering = false;
            global::Destroys77.pauseable = true;
            global::numbers.cheatnum = checked((global::numbers.cheatnum - 1));
            global::Controlingamemenu77.used = checked((global::Controlingamemenu77.used + 1));
        }
        global::EasySave.saveInt(global::numbers.cheatnum, "calnenor/other/cheat.er");
    }

    public virtual void Update()
    {
        // Each stage is started once while slow is true (slowstep). Each stage relies on its done
        // flag to move the sequence forward.
        if (global::Controlingamemenu77.slow)
        {
            // Example trace: slowmotions sets slow, so the next frame starts slowss and sets
            // slowstep to 1. One scaled second later slo1done is true, and the following frame
            // starts slows2. The pattern repeats until slows5 clears slow, after which slowstep
            // returns to 0.
            if (this.slowstep == 0) { this.slowstep = 1; this.StartCoroutine("slowss"); }
            if (this.slo1done)
            {
                if (this.slowstep == 1) { this.slowstep = 2; this.StartCoroutine("slows2"); }
                if (this.slo2done)
                {
                    if (this.slowstep == 2) { this.slowstep = 3; this.StartCoroutine("slows3"); }
                    if (this.slo3done)
                    {
                        if (this.slowstep == 3) { this.slowstep = 4; this.StartCoroutine("slows4"); }
                        if (this.slo4done)
                        {
                            if (this.slowstep == 4) { this.slowstep = 5; this.StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else { this.slowstep = 0; }
        // Starts a fresh timings coroutine on every frame while timing is true, so each frame
        // re-tests whether destroyenough is 2. The first one to finish clears timing, which stops
        // new starts, but older ones still waiting later apply the same reset again.
        if (global::Controlingamemenu77.timing)
        {
            this.StartCoroutine("timings");
        }
    }

    /// <summary>
    /// First stage: swaps the boxes, then shows SlowBar5 for one second, or hides every bar when
    /// land is true. land is read again after the wait. If it turned true during that second, the
    /// clear-all branch also runs, after slo1done has already been set.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        if (!global::Reload77.land)
        {
            this.SlowBar5.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
        if (global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
    }

    /// <summary>
    /// Second stage: hides SlowBar5 and shows SlowBar4 for a second. It handles land the same way
    /// as slowss.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
        if (global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
    }

    /// <summary>
    /// Third stage: moves the countdown from SlowBar4 to SlowBar3 and handles land the same way.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!global::Reload77.land)
        {
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
        if (global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
    }

    /// <summary>
    /// Fourth stage: moves the countdown from SlowBar3 to SlowBar2 and handles land the same way.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!global::Reload77.land)
        {
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
        if (global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
    }

    /// <summary>
    /// Final stage: shows only SlowBar1 for a second, then hides it and swaps the boxes back. It
    /// clears slow and the four done flags, allows pausing and restores speed 5. Clearing slow
    /// makes Update reset slowstep, so the next slowmotions starts over at slowss.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!global::Reload77.land)
        {
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(false);
            yield return new WaitForSeconds(1f);
            this.SlowBar1.Hide(true);
            this.odestroybox.Hide(false);
            this.edestroybox.Hide(true);
            global::Controlingamemenu77.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            global::Destroys77.pauseable = true;
            global::UnityEngine.Time.timeScale = 5f;
            // land is checked again after the wait. If it turned true, the boxes swap the other
            // way, and after 0.1 scaled seconds every bar is hidden and the same reset repeats.
            // The outer land test below then passes as well and repeats the reset once more a
            // second later.
            if (global::Reload77.land)
            {
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                this.SlowBar5.Hide(true);
                this.SlowBar4.Hide(true);
                this.SlowBar3.Hide(true);
                this.SlowBar2.Hide(true);
                this.SlowBar1.Hide(true);
                global::Controlingamemenu77.slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                global::Destroys77.pauseable = true;
                global::UnityEngine.Time.timeScale = 5f;
            }
        }
        // Runs when land is true from the start, or after the nested case above. It waits a
        // second, hides every bar and leaves edestroybox showing, then resets slow, the done
        // flags, pausing and speed.
        if (global::Reload77.land)
        {
            yield return new WaitForSeconds(1f);
            this.SlowBar5.Hide(true);
            this.SlowBar4.Hide(true);
            this.SlowBar3.Hide(true);
            this.SlowBar2.Hide(true);
            this.SlowBar1.Hide(true);
            this.edestroybox.Hide(false);
            this.odestroybox.Hide(true);
            global::Controlingamemenu77.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            global::Destroys77.pauseable = true;
            global::UnityEngine.Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Ends a freeze. If destroyenough is already 2, speed, pausing and timing are reset at once.
    /// Because that also zeroes destroyenough, the second test then passes, so the coroutine still
    /// waits and applies the same reset again. Otherwise it first waits 0.0002 scaled seconds,
    /// which is 20 real seconds at a timeScale of 1e-5.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if ((global::Destroythings77.destroyenough == 2))
        {
            global::UnityEngine.Time.timeScale = 5f;
            global::Destroythings77.destroyenough = 0;
            global::Destroys77.pauseable = true;
            global::Controlingamemenu77.timing = false;
        }
        if ((global::Destroythings77.destroyenough != 2))
        {
            yield return new WaitForSeconds(0.0002f);
            global::UnityEngine.Time.timeScale = 5f;
            global::Destroythings77.destroyenough = 0;
            global::Destroys77.pauseable = true;
            global::Controlingamemenu77.timing = false;
        }
    }

    /// <summary>
    /// Clears slow, because the static may keep its value from the previous scene. It shows the
    /// goal panel and background only while displaythegoal is true.
    /// </summary>
    public virtual void Start()
    {
        global::Controlingamemenu77.slow = false;
        if (global::Controlingamemenu77.displaythegoal)
        {
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel and starts play. It sets rockon and clears doit, and clears
    /// displaythegoal so the panel does not reopen on a playagain reload. powering is cleared
    /// whatever the sound setting.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        global::AdMobAndroid.hideBanner(false);
        global::Destroythings77.powering = false;
        if (global::gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::Controlingamemenu77.displaythegoal = false;
            global::Controlingamemenu77.rockon = true;
            global::Destroythings77.doit = false;
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            global::Controlingamemenu77.displaythegoal = false;
            global::Controlingamemenu77.rockon = true;
            global::Destroythings77.doit = false;
        }
    }

    /// <summary>
    /// Opens the panel named "primary goal", with a click when sound is on. backgoal returns from
    /// it to the pause menu.
    /// </summary>
    public virtual void OpenGoal()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.BringIn("primary goal");
            audio.PlayOneShot(this.click);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("primary goal");
        }
    }

    public virtual void backgoal()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            audio.PlayOneShot(this.click);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Returns from the options panel to the pause menu, just as backgoal does from the goal panel.
    /// </summary>
    public virtual void backoption()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            audio.PlayOneShot(this.click);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Opens options and, in each on/off pair, hides the button for the state that is not current.
    /// The four inner tests cover every sound and music mix, but within each outer block only the
    /// two that match its soundon value can pass. Only Hide(true) is called, so the button for the
    /// current state stays as the on/off handlers left it. Example: sound on with music off hides
    /// soundoffs and musicons.
    /// </summary>
    public virtual void optionss()
    {
        if (global::gamesoundmanager.soundon)
        {
            this.panel.BringIn("options");
            audio.PlayOneShot(this.click);
            if ((global::gamesoundmanager.soundon && global::gamemusicmanager.musicon))
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (((global::gamesoundmanager.soundon == false) && (global::gamemusicmanager.musicon == false)))
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if ((global::gamesoundmanager.soundon && (global::gamemusicmanager.musicon == false)))
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (((global::gamesoundmanager.soundon == false) && global::gamemusicmanager.musicon))
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("options");
            if ((global::gamesoundmanager.soundon && global::gamemusicmanager.musicon))
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (((global::gamesoundmanager.soundon == false) && (global::gamemusicmanager.musicon == false)))
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if ((global::gamesoundmanager.soundon && (global::gamemusicmanager.musicon == false)))
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (((global::gamesoundmanager.soundon == false) && global::gamemusicmanager.musicon))
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
    }

    /// <summary>
    /// Opens the power-up panel, enabling each button only while its count is above zero. It leaves
    /// the gameplay flags alone; only powerups and quick set those.
    /// </summary>
    public virtual void powerupss()
    {
        // The enable states are set before the panel is brought in, and a negative count disables
        // its button the same way zero does.
        this.cheater.controlIsEnabled = numbers.cheatnum > 0;
        this.slowmotion.controlIsEnabled = numbers.slownum > 0;
        this.timemachine.controlIsEnabled = numbers.timenum > 0;
        if (global::gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
            audio.PlayOneShot(this.click);
        }
        if ((global::gamesoundmanager.soundon == false))
        {
            this.panel.BringIn("powerup");
        }
    }
}
