/*
 * Runs the in-game menus of a level scene. Button handlers bring panels in and out through one
 * UIPanelManager, play a click only while gamesoundmanager.soundon is set, and set shared static
 * flags on Destroythings75, Destroys75 and Reload75 that other scripts read. Power-ups follow one
 * path: quick or powerups opens the power-up panel with each button enabled by its count in
 * numbers. Then slowmotions, timemachines or cheaters spends one charge, saves the new count
 * through EasySave and sets Time.timeScale. Update then drives the slow-motion countdown
 * coroutines or the freeze coroutine until they restore the usual speed of 5. Methods that leave
 * the scene reset the shared statics before loading, because static fields keep their values
 * across scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
[Serializable]
public class Controlingamemenu75 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Each on/off button pair is meant to show one button at a time. Hide(false) shows a button
    /// and Hide(true) hides it; turnonmusic, turnoffmusic, turnonsound and turnoffsound swap the
    /// pairs, and optionss hides the mismatched one.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through the component's audio source with PlayOneShot, and only on paths where
    /// gamesoundmanager.soundon is true, except in turnonsound.
    /// </summary>
    public UnityEngine.AudioClip click;
    /// <summary>
    /// The three power-up buttons. quick, powerups and powerupss set controlIsEnabled on each from
    /// its count, so a button with a count of zero cannot be pressed.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so it is shared with other scripts and survives scene loads. slowmotions sets it,
    /// and slows5 and Start clear it. While it is true, Update steps through the countdown
    /// coroutines.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines. While it is true, Update starts a timings coroutine every frame until
    /// one of them clears it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters, and cleared by every method here that loads another scene, so the effect
    /// lasts at most until the player leaves.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// The countdown digits: SlowIndicator5 is shown first by slowss and SlowIndicator1 last by
    /// slows5, with one digit per stage.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// Swapped as a pair: edestroybox is shown while the slow-motion chain runs, and odestroybox is
    /// shown again when slows5 ends it without a landing.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each flag is set by the matching stage coroutine after its one-second wait. Update starts
    /// the next stage only once the flag is set, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// The last countdown stage Update has started, from 0 (none) to 5. Update runs every frame,
    /// and this guard makes each stage coroutine start once per slow-motion run.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Counts power-ups spent through slowmotions, timemachines and cheaters, each of which adds 1.
    /// quick opens the panel only while this is below 2, so after two uses a third call to quick
    /// does nothing until a scene-leaving method sets it back to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks. nextlevel clears the copy on Controlingamemenu76 before loading that scene;
    /// nothing in this class reads this one.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// Read by Start to decide whether the goals panel opens. levelselect, menu and nextlevel set
    /// it true before leaving, and oks sets it false.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Opens the power-up panel mid-play and pauses it, but only while used is below 2. The eight
    /// blocks below test every zero-or-positive combination of the three counts. For counts of zero
    /// or above exactly one block matches, and each button ends enabled just when its count is
    /// above zero. For example, slownum 0, cheatnum 2 and timenum 1 match only the second block. A
    /// negative count matches no block and leaves buttons and flags as they were. Every block sets
    /// the same three flags.
    /// </summary>
    public virtual void  quick()
    {
        if (used < 2)
        {
            // destroyable stays false while the panel is up. resumes and the three power-up
            // methods set it true again.
            Destroythings75.destroyable = false;
            // Scale 0 stops scaled time entirely. The game stays stopped until resumes,
            // slowmotions, timemachines or cheaters sets a new scale.
            UnityEngine.Time.timeScale = 0;
            panel.BringIn("powerup");
            // The background is shown behind the panel. resumes and the power-up methods hide it
            // again.
            ingamemenubackground.Hide(false);
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum > 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum == 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowAndCheat = numbers.slownum > 0;
                if (slowAndCheat)
                {
                    slowAndCheat = numbers.cheatnum > 0;
                }
                if (slowAndCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var timeAndSlow = numbers.timenum > 0;
                if (timeAndSlow)
                {
                    timeAndSlow = numbers.slownum > 0;
                }
                if (timeAndSlow && numbers.cheatnum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatNoTime = numbers.cheatnum > 0;
                if (cheatNoTime)
                {
                    cheatNoTime = numbers.timenum == 0;
                }
                if (numbers.slownum == 0 && cheatNoTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var noSlowNoCheat = numbers.slownum == 0;
                if (noSlowNoCheat)
                {
                    noSlowNoCheat = numbers.cheatnum == 0;
                }
                if (noSlowNoCheat && numbers.timenum > 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowNoCheat = numbers.slownum > 0;
                if (slowNoCheat)
                {
                    slowNoCheat = numbers.cheatnum == 0;
                }
                if (slowNoCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                // With all three counts at zero, the panel still opens and the game stays paused,
                // but every button is disabled.
                var noneLeft = numbers.slownum == 0 && numbers.timenum == 0;
                if (noneLeft)
                {
                    noneLeft = numbers.cheatnum == 0;
                }
                if (noneLeft)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
        }
    }

    /// <summary>
    /// Leaves for scene index 126 after resetting the per-play statics. Because statics survive the
    /// load, skipping a reset would carry state such as a used count of 2 into the next play and
    /// block quick there. displaythegoal is set so that a later Start of this class shows the goals
    /// panel again. Time.timeScale is left as it is.
    /// </summary>
    public virtual void  levelselect()
    {
        // soundon is not changed inside either branch, so exactly one of the two branches runs;
        // they differ only in the click. The same two-branch pattern repeats in most handlers
        // below.
        if (gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            displaythegoal = true;
            Destroythings75.doit = true;
            audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(126);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            displaythegoal = true;
            Destroythings75.doit = true;
            UnityEngine.Application.LoadLevel(126);
        }
    }

    /// <summary>
    /// Does the same resets as levelselect but loads scene index 126's counterpart at index 135,
    /// leaving timeScale unchanged.
    /// </summary>
    public virtual void  menu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            displaythegoal = true;
            Destroythings75.doit = true;
            audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            displaythegoal = true;
            Destroythings75.doit = true;
            UnityEngine.Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene index 75 with the same resets as levelselect, except that displaythegoal keeps
    /// its value. After oks has cleared it, the reloaded scene's Start skips the goals panel.
    /// powering is cleared before the branch, so it is false whichever branch runs.
    /// </summary>
    public virtual void  playagain()
    {
        Destroythings75.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(75);
            // Time.timeScale is a global setting that a scene load does not reset. Setting 5 right
            // after LoadLevel therefore gives the reloaded scene speed 5, undoing a pause at 0 or
            // a freeze.
            UnityEngine.Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings75.ispressed = false;
            Destroys75.pauseable = true;
            Reload75.land = false;
            cheating = false;
            Destroythings75.destroynum = 0;
            used = 0;
            Reload75.actives = false;
            UnityEngine.Application.LoadLevel(75);
            UnityEngine.Time.timeScale = 5;
        }
    }

    /// <summary>
    /// The next stage opens only when Gameunlock.numstag5 is above 11. At 11 or below, the help
    /// panel is shown.
    /// </summary>
    public virtual void  nextlevel()
    {
        // The comparison is strict: a numstag5 of 12 opens the next stage, while 11 shows help.
        if (Gameunlock.numstag5 > 11)
        {
            if (gamesoundmanager.soundon)
            {
                Destroythings75.ispressed = false;
                Destroys75.pauseable = true;
                Reload75.land = false;
                cheating = false;
                Destroythings75.destroynum = 0;
                used = 0;
                Reload75.actives = false;
                displaythegoal = true;
                // Level 76's statics are primed so that the goals panel opens in Start of the scene
                // that loads next.
                Controlingamemenu76.displaythegoal = true;
                Controlingamemenu76.rockon = false;
                Destroythings75.doit = true;
                audio.PlayOneShot(click);
                UnityEngine.Application.LoadLevel(76);
                UnityEngine.Time.timeScale = 5;
            }
            if (!gamesoundmanager.soundon)
            {
                Destroythings75.ispressed = false;
                Destroys75.pauseable = true;
                Reload75.land = false;
                cheating = false;
                Destroythings75.destroynum = 0;
                used = 0;
                Reload75.actives = false;
                displaythegoal = true;
                Controlingamemenu76.displaythegoal = true;
                Controlingamemenu76.rockon = false;
                Destroythings75.doit = true;
                UnityEngine.Application.LoadLevel(76);
                UnityEngine.Time.timeScale = 5;
            }
        }
        else
        {
            {
                // Inside this else the test always holds, because the outer test has already
                // failed.
                var locked = Gameunlock.numstag5 <= 11;
                if (locked)
                {
                    if (gamesoundmanager.soundon)
                    {
                        audio.PlayOneShot(click);
                        panel.BringIn("help");
                    }
                    if (!gamesoundmanager.soundon)
                    {
                        panel.BringIn("help");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Closes whichever panel is up and restores play: speed 5, destroyable and pauseable true, and
    /// powering and ispressed false. This undoes what quick, powerups and backs set.
    /// </summary>
    public virtual void  resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 5;
            Destroythings75.ispressed = false;
            Destroythings75.powering = false;
            Destroys75.pauseable = true;
            Destroythings75.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Destroythings75.ispressed = false;
            Destroythings75.powering = false;
            Destroys75.pauseable = true;
            Destroythings75.destroyable = true;
        }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon. Only the click depends on
    /// soundon.
    /// </summary>
    public virtual void  turnonmusic()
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
    /// The mirror of turnonmusic: it shows musicoffs, hides musicons and clears musicon.
    /// </summary>
    public virtual void  turnoffmusic()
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
    /// The click plays with no soundon test here, since sound is being switched on. soundon is set
    /// after the click, so later handlers play theirs.
    /// </summary>
    public virtual void  turnonsound()
    {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click. Clearing soundon makes every later handler take its silent branch.
    /// </summary>
    public virtual void  turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Brings in the power-up panel and runs the same eight count blocks as quick, once per sound
    /// branch. Unlike quick, it has no used limit, does not set timeScale and does not show the
    /// background, so the speed stays whatever it was when this was called.
    /// </summary>
    public virtual void  powerups()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum > 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum == 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowAndCheat = numbers.slownum > 0;
                if (slowAndCheat)
                {
                    slowAndCheat = numbers.cheatnum > 0;
                }
                if (slowAndCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var timeAndSlow = numbers.timenum > 0;
                if (timeAndSlow)
                {
                    timeAndSlow = numbers.slownum > 0;
                }
                if (timeAndSlow && numbers.cheatnum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatNoTime = numbers.cheatnum > 0;
                if (cheatNoTime)
                {
                    cheatNoTime = numbers.timenum == 0;
                }
                if (numbers.slownum == 0 && cheatNoTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var noSlowNoCheat = numbers.slownum == 0;
                if (noSlowNoCheat)
                {
                    noSlowNoCheat = numbers.cheatnum == 0;
                }
                if (noSlowNoCheat && numbers.timenum > 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowNoCheat = numbers.slownum > 0;
                if (slowNoCheat)
                {
                    slowNoCheat = numbers.cheatnum == 0;
                }
                if (slowNoCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var noneLeft = numbers.slownum == 0 && numbers.timenum == 0;
                if (noneLeft)
                {
                    noneLeft = numbers.cheatnum == 0;
                }
                if (noneLeft)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
        }
        // Nothing in the branch above changes soundon, so this branch runs only when the first did
        // not.
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum > 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatAndTime = numbers.cheatnum > 0;
                if (cheatAndTime)
                {
                    cheatAndTime = numbers.timenum > 0;
                }
                if (numbers.slownum == 0 && cheatAndTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowAndCheat = numbers.slownum > 0;
                if (slowAndCheat)
                {
                    slowAndCheat = numbers.cheatnum > 0;
                }
                if (slowAndCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var timeAndSlow = numbers.timenum > 0;
                if (timeAndSlow)
                {
                    timeAndSlow = numbers.slownum > 0;
                }
                if (timeAndSlow && numbers.cheatnum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var cheatNoTime = numbers.cheatnum > 0;
                if (cheatNoTime)
                {
                    cheatNoTime = numbers.timenum == 0;
                }
                if (numbers.slownum == 0 && cheatNoTime)
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var noSlowNoCheat = numbers.slownum == 0;
                if (noSlowNoCheat)
                {
                    noSlowNoCheat = numbers.cheatnum == 0;
                }
                if (noSlowNoCheat && numbers.timenum > 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var slowNoCheat = numbers.slownum > 0;
                if (slowNoCheat)
                {
                    slowNoCheat = numbers.cheatnum == 0;
                }
                if (slowNoCheat && numbers.timenum == 0)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
            {
                var noneLeft = numbers.slownum == 0 && numbers.timenum == 0;
                if (noneLeft)
                {
                    noneLeft = numbers.cheatnum == 0;
                }
                if (noneLeft)
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings75.ispressed = false;
                    Destroythings75.powering = true;
                    Destroys75.pauseable = false;
                }
            }
        }
    }

    /// <summary>
    /// Returns to the pause menu panel, sets ispressed true and clears powering and pauseable.
    /// timeScale stays as it was, so a pause from quick continues.
    /// </summary>
    public virtual void  backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings75.ispressed = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings75.ispressed = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion charge. It closes the panel, sets timeScale to 1, which is a fifth of
    /// the usual 5, and sets slow so that Update starts the countdown. For example, slownum 3
    /// becomes 2, and 2 is what gets saved.
    /// </summary>
    public virtual void  slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // timings compares this counter with 2, so it starts from 0 whenever slow motion begins.
        Destroythings75.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 1;
            Destroythings75.destroyable = true;
            // pauseable stays false during slow motion; slows5 sets it true when the countdown
            // ends.
            slow = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
            numbers.slownum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 1;
            Destroythings75.destroyable = true;
            slow = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
            numbers.slownum--;
            used++;
        }
        // Saved after the branch, so the stored value matches the decremented count whichever
        // branch ran. Each power-up writes its own key.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze charge. A timeScale of 0.00001 nearly stops scaled time, and setting
    /// timing makes Update start timings, which restores speed 5 after its wait or as soon as
    /// destroyenough is 2.
    /// </summary>
    public virtual void  timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 0.00001f;
            timing = true;
            Destroythings75.destroyable = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
            numbers.timenum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 0.00001f;
            timing = true;
            Destroythings75.destroyable = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = false;
            numbers.timenum--;
            used++;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat charge and sets cheating. Unlike the other two power-ups, it keeps the
    /// usual speed of 5 and sets pauseable true, so play resumes at once.
    /// </summary>
    public virtual void  cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 5;
            cheating = true;
            Destroythings75.destroyable = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            cheating = true;
            Destroythings75.destroyable = true;
            Destroythings75.powering = false;
            Destroys75.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Update runs every frame and starts each stage coroutine once, when the flags allow; the
    /// sloNdone flags decide which later stage is allowed to begin. While slow is set, the chain moves from slowss through slows5, one
    /// stage per second.
    /// </summary>
    public virtual void  Update()
    {
        // When slow clears, slowstep goes back to 0, so the next slowmotions starts the chain
        // again from slowss.
        if (slow)
        {
            // For example, while slow holds, the first frame moves slowstep from 0 to 1 and starts
            // slowss. Later frames see 1 and start nothing until slo1done is set, then move
            // slowstep to 2 and start slows2 exactly once.
            if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
            if (slo1done)
            {
                if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
                if (slo2done)
                {
                    if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
                    if (slo3done)
                    {
                        if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
                        if (slo4done)
                        {
                            if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else { slowstep = 0; }
        // A new timings coroutine starts on every frame while timing is set. The first to finish
        // its wait clears timing, and any coroutine started in a frame where destroyenough is 2
        // restores the speed at once.
        if (timing)
        {
            StartCoroutine("timings");
        }
    }

    /// <summary>
    /// First countdown stage. It swaps to edestroybox and shows digit 5, then sets slo1done after
    /// one scaled second, which is one real second at timeScale 1. If Reload75.land is set, it
    /// hides all five digits instead.
    /// </summary>
    public virtual IEnumerator  slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        {
            var notLanded = !Reload75.land;
            if (notLanded)
            {
                SlowIndicator5.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                slo1done = true;
            }
        }
        {
            // land is read again after the wait above. If it became true during that second, this
            // block also runs, hiding the digits and waiting one more second before setting
            // slo1done again.
            var landed = Reload75.land;
            if (landed)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                yield return new UnityEngine.WaitForSeconds(1);
                slo1done = true;
            }
        }
    }

    /// <summary>
    /// Second stage: it replaces digit 5 with digit 4 and sets slo2done after one second. When land
    /// is set, it hides every digit instead, with the same re-read of land after the first wait as
    /// slowss.
    /// </summary>
    public virtual IEnumerator  slows2()
    {
        {
            var notLanded = !Reload75.land;
            if (notLanded)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                slo2done = true;
            }
        }
        {
            var landed = Reload75.land;
            if (landed)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                yield return new UnityEngine.WaitForSeconds(1);
                slo2done = true;
            }
        }
    }

    /// <summary>
    /// Third stage: it replaces digit 4 with digit 3 and sets slo3done after one second, with the
    /// same land handling as the earlier stages.
    /// </summary>
    public virtual IEnumerator  slows3()
    {
        {
            var notLanded = !Reload75.land;
            if (notLanded)
            {
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                slo3done = true;
            }
        }
        {
            var landed = Reload75.land;
            if (landed)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                yield return new UnityEngine.WaitForSeconds(1);
                slo3done = true;
            }
        }
    }

    /// <summary>
    /// Fourth stage: it replaces digit 3 with digit 2 and sets slo4done after one second, with the
    /// same land handling.
    /// </summary>
    public virtual IEnumerator  slows4()
    {
        {
            var notLanded = !Reload75.land;
            if (notLanded)
            {
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                slo4done = true;
            }
        }
        {
            var landed = Reload75.land;
            if (landed)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                yield return new UnityEngine.WaitForSeconds(1);
                slo4done = true;
            }
        }
    }

    /// <summary>
    /// Last stage. It shows digit 1 for one second, then ends slow motion: it swaps back to
    /// odestroybox, clears slow and every sloNdone flag (so Update resets slowstep), sets pauseable
    /// and restores speed 5.
    /// </summary>
    public virtual IEnumerator  slows5()
    {
        {
            var notLanded = !Reload75.land;
            if (notLanded)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                SlowIndicator1.Hide(true);
                odestroybox.Hide(false);
                edestroybox.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys75.pauseable = true;
                UnityEngine.Time.timeScale = 5;
                {
                    // land is read after the wait. If it was set meanwhile, edestroybox is shown
                    // again after 0.1 scaled seconds, which is 0.02 real seconds at speed 5, and
                    // the same reset is repeated.
                    var landedMeanwhile = Reload75.land;
                    if (landedMeanwhile)
                    {
                        edestroybox.Hide(false);
                        odestroybox.Hide(true);
                        yield return new UnityEngine.WaitForSeconds(0.1f);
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
                        Destroys75.pauseable = true;
                        UnityEngine.Time.timeScale = 5;
                    }
                }
            }
        }
        {
            // This block runs when land is set at this point, whether from the start or during the
            // waits above. If land was set from the start, the one-second wait runs at scale 1 and
            // lasts one real second. If it was reached after the restore above, the wait runs at
            // speed 5 and lasts 0.2 real seconds. Either way, it then hides every digit, leaves
            // edestroybox shown and does the same reset.
            var landed = Reload75.land;
            if (landed)
            {
                yield return new UnityEngine.WaitForSeconds(1);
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
                Destroys75.pauseable = true;
                UnityEngine.Time.timeScale = 5;
            }
        }
    }

    /// <summary>
    /// Ends a freeze. If destroyenough is already 2, it restores speed 5, zeroes the counter, sets
    /// pauseable and clears timing straight away.
    /// </summary>
    public virtual IEnumerator  timings()
    {
        if (Destroythings75.destroyenough == 2)
        {
            UnityEngine.Time.timeScale = 5;
            Destroythings75.destroyenough = 0;
            Destroys75.pauseable = true;
            timing = false;
        }
        {
            // Once the block above has zeroed destroyenough, this test holds too, so the wait
            // branch runs as well and repeats the same restore after its wait.
            var notEnough = Destroythings75.destroyenough != 2;
            if (notEnough)
            {
                // WaitForSeconds counts scaled time. At the freeze scale of 0.00001, this wait
                // lasts 0.0002 / 0.00001 = 20 real seconds; at speed 5 it is 0.00004 real seconds.
                yield return new UnityEngine.WaitForSeconds(0.0002f);
                UnityEngine.Time.timeScale = 5;
                Destroythings75.destroyenough = 0;
                Destroys75.pauseable = true;
                timing = false;
            }
        }
    }

    /// <summary>
    /// slow is static and keeps its value across scene loads. Clearing it here stops Update from
    /// starting a countdown on the first frame of a new play. The goals panel and its background
    /// open only while displaythegoal is set.
    /// </summary>
    public virtual void  Start()
    {
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goals panel and marks it as seen. Clearing displaythegoal keeps reloads through
    /// playagain from showing the panel again. rockon is set, doit is cleared, and powering is
    /// cleared before the branches.
    /// </summary>
    public virtual void  oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings75.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings75.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings75.doit = false;
        }
    }

    /// <summary>
    /// Brings in the panel named "primary goal"; backgoal is the handler that brings the pause menu
    /// back afterwards.
    /// </summary>
    public virtual void  goal()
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

    public virtual void  backgoal()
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
    /// Does the same as backgoal and brings the pause menu back, used here for leaving the options
    /// panel.
    /// </summary>
    public virtual void  backoption()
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
    /// Opens the options panel and hides the button in each pair that does not match the current
    /// settings. For example, sound on with music off hides soundoffs and musicons, leaving
    /// soundons and musicoffs as they were. It only ever hides buttons, so the other button of a
    /// pair keeps whatever state the toggle methods left it in.
    /// </summary>
    public virtual void  optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            {
                // Within this branch soundon is true, so only this block and the soundOnly block
                // can match; the other two always fail here.
                var soundAndMusic = gamesoundmanager.soundon;
                if (soundAndMusic)
                {
                    soundAndMusic = gamemusicmanager.musicon;
                }
                if (soundAndMusic)
                {
                    musicoffs.Hide(true);
                    soundoffs.Hide(true);
                }
            }
            {
                var neither = !gamesoundmanager.soundon;
                if (neither)
                {
                    neither = !gamemusicmanager.musicon;
                }
                if (neither)
                {
                    soundons.Hide(true);
                    musicons.Hide(true);
                }
            }
            {
                var soundOnly = gamesoundmanager.soundon;
                if (soundOnly)
                {
                    soundOnly = !gamemusicmanager.musicon;
                }
                if (soundOnly)
                {
                    soundoffs.Hide(true);
                    musicons.Hide(true);
                }
            }
            {
                var musicOnly = !gamesoundmanager.soundon;
                if (musicOnly)
                {
                    musicOnly = gamemusicmanager.musicon;
                }
                if (musicOnly)
                {
                    soundons.Hide(true);
                    musicoffs.Hide(true);
                }
            }
        }
        if (!gamesoundmanager.soundon)
        {
            // Here soundon is false, so only the neither and musicOnly blocks can match.
            panel.BringIn("options");
            {
                var soundAndMusic = gamesoundmanager.soundon;
                if (soundAndMusic)
                {
                    soundAndMusic = gamemusicmanager.musicon;
                }
                if (soundAndMusic)
                {
                    musicoffs.Hide(true);
                    soundoffs.Hide(true);
                }
            }
            {
                var neither = !gamesoundmanager.soundon;
                if (neither)
                {
                    neither = !gamemusicmanager.musicon;
                }
                if (neither)
                {
                    soundons.Hide(true);
                    musicons.Hide(true);
                }
            }
            {
                var soundOnly = gamesoundmanager.soundon;
                if (soundOnly)
                {
                    soundOnly = !gamemusicmanager.musicon;
                }
                if (soundOnly)
                {
                    soundoffs.Hide(true);
                    musicons.Hide(true);
                }
            }
            {
                var musicOnly = !gamesoundmanager.soundon;
                if (musicOnly)
                {
                    musicOnly = gamemusicmanager.musicon;
                }
                if (musicOnly)
                {
                    soundons.Hide(true);
                    musicoffs.Hide(true);
                }
            }
        }
    }

    /// <summary>
    /// This reopens the power-up panel, enabling each button only while its count is above zero.
    /// </summary>
    public virtual void  powerupss()
    {
        // Unlike quick and powerups, this leaves the flags on Destroythings75 and Destroys75 as
        // they are and does not check used.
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

    public virtual void  Main()
    {
    }

    /// <summary>
    /// Unity creates MonoBehaviour instances itself, so per-scene setup belongs in Start rather
    /// than in this constructor.
    /// </summary>
    public Controlingamemenu75()
    {
    }
    static Controlingamemenu75()
    {
    }
} //Controlingamemenu75
