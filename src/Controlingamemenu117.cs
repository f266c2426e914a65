/*
 * Runs the in-game menu for the scene that playagain reloads (build index 117). It handles
 * pausing, power-up, goal and options panels through panel, the sound and music toggles, and the
 * four ways out of the level. Slow motion, freeze and cheat power-ups each take one from a count
 * in numbers and save it with EasySave. Slow motion runs as a five-step countdown: Update starts
 * the coroutines slowss through slows5 in order, and the slo flags hand off from one step to the
 * next. State is shared through static flags on this class and on Destroythings117, Destroys117,
 * Reload117 and the sound and music managers. Statics outlive scene loads, so each scene-loading
 * handler resets the same set of them before calling LoadLevel. Normal play runs at Time.timeScale
 * 5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu117 : MonoBehaviour
{
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    public AudioClip click;
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Set by slowmotions and cleared by slows5 and Start. While it is true, Update drives the
    /// countdown.
    /// </summary>
    public static bool slow = false;
    /// <summary>
    /// Set by timemachines and cleared by timings or slowmotions. While it is true, Update starts a
    /// timings coroutine every frame.
    /// </summary>
    public static bool timing = false;
    /// <summary>
    /// Set by cheaters and cleared by each scene-loading handler. Nothing in this class reads it.
    /// </summary>
    public static bool cheating = false;
    /// <summary>
    /// The countdown shows SlowIndicator5 first and SlowIndicator1 last, one per second of slow
    /// motion.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// odestroybox and edestroybox trade visibility: slowss shows edestroybox when slow motion
    /// starts, and slows5 shows odestroybox again when it ends on the not-landed path.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each slo flag is set by its coroutine after a one-second wait, lets Update start the next
    /// step, and is cleared only at the end of slows5.
    /// </summary>
    public bool slo1done = false;
    public bool slo2done = false;
    public bool slo3done = false;
    public bool slo4done = false;
    // Last countdown step started by Update in the current slow motion. 0 means none yet.
    private int slowstep = 0;
    /// <summary>
    /// Counts power-ups used in the current attempt. Each of slowmotions, timemachines and cheaters
    /// adds one, and each scene-loading handler resets it to 0.
    /// </summary>
    public static int used = 0;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks. Nothing in this class reads it.
    /// </summary>
    public static bool rockon = false;
    /// <summary>
    /// When true, Start opens the goals panel. oks clears it, while levelselect, menu and nextlevel
    /// set it again before leaving.
    /// </summary>
    public static bool displaythegoal = false;



    /// <summary>
    /// Switches between the named panels: "powerup", "pause menu", "primary goals", "primary goal"
    /// and "options".
    /// </summary>
    public UIPanelManager panel;

    /// <summary>
    /// Opens the power-up panel with the game frozen, but only while fewer than two power-ups have
    /// been used. For example, once used reaches 2 this method does nothing.
    /// </summary>
    public virtual void  quick ()
    {
        if (used < 2)
        {

            Destroythings117.destroyable = false;
            // A time scale of 0 stops scaled time until resumes or one of the power-up handlers
            // sets a new scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");

            ingamemenubackground.Hide(false);
            // These eight conditions cover every mix of zero and positive counts, so exactly one
            // branch runs. Each enables only the buttons whose count is above zero. A count below
            // zero matches no branch, which leaves the buttons and the three flags unchanged.
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }

            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
 
        }
    }


    /// <summary>
    /// Leaves for scene 129 after resetting the shared statics. The two blocks differ only in the
    /// click sound.
    /// </summary>
    public virtual void  levelselect ()
    {
        // Neither block changes soundon, so exactly one of the two blocks runs.
        if (gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            // Raising both of these flags means the goals panel appears when this level is next
            // entered.
            Controlingamemenu117.displaythegoal = true;
            Destroythings117.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(129);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Controlingamemenu117.displaythegoal = true;
            Destroythings117.doit = true;
            Application.LoadLevel(129);
        }
    }

    /// <summary>
    /// Same reset as levelselect, but it loads scene 135.
    /// </summary>
    public virtual void  menu ()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Controlingamemenu117.displaythegoal = true;
            Destroythings117.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Controlingamemenu117.displaythegoal = true;
            Destroythings117.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Restarts this level. It does not set displaythegoal, so after oks has cleared it the goals
    /// panel is skipped on replay.
    /// </summary>
    public virtual void  playagain ()
    {
        Destroythings117.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(117);
            // Time.timeScale is global and survives the load, so this undoes the 0 set by quick or
            // the 1 set by slow motion.
            Time.timeScale = 5;
        }


        if (!gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Application.LoadLevel(117);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads scene 118. It also primes the statics of that scene's menu controller,
    /// Controlingamemenu118, so its goals show and its rockon starts false.
    /// </summary>
    public virtual void  nextlevel ()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Controlingamemenu117.displaythegoal = true;
            Controlingamemenu118.displaythegoal = true;
            Controlingamemenu118.rockon = false;
            Destroythings117.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);

            Application.LoadLevel(118);
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings117.ispressed = false;
            Destroys117.pauseable = true;
            Reload117.land = false;
            cheating = false;
            Destroythings117.destroynum = 0;
            used = 0;
            Reload117.actives = false;
            Controlingamemenu117.displaythegoal = true;
            Controlingamemenu118.displaythegoal = true;
            Controlingamemenu118.rockon = false;
            Destroythings117.doit = true;
            Application.LoadLevel(118);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the menu and undoes what quick and powerups set. Speed goes back to 5, and the pause
    /// and destroy flags are restored.
    /// </summary>
    public virtual void  resumes ()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings117.ispressed = false;
            Destroythings117.powering = false;
            Destroys117.pauseable = true;
            Destroythings117.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings117.ispressed = false;
            Destroythings117.powering = false;
            Destroys117.pauseable = true;
            Destroythings117.destroyable = true;
        }
    }

    /// <summary>
    /// Shows the "music on" button, hides the "music off" one, and records the choice in
    /// gamemusicmanager.
    /// </summary>
    public virtual void  turnonmusic ()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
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

    public virtual void  turnoffmusic ()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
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
    /// Plays the click before it sets soundon, whatever soundon was before.
    /// </summary>
    public virtual void  turnonsound ()
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, because sound is being switched off.
    /// </summary>
    public virtual void  turnoffsound ()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Same button and flag setup as quick, but with no limit from used, no change to timeScale or
    /// destroyable, and the background left as it is.
    /// </summary>
    public virtual void  powerups ()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("powerup");
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }

            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }

            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }
            if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings117.ispressed = false;
                Destroythings117.powering = true;
                Destroys117.pauseable = false;
            }

        }
    }

    /// <summary>
    /// Returns to the pause menu. It sets ispressed, where every power-up path clears it.
    /// </summary>
    public virtual void  backs ()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings117.ispressed = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings117.ispressed = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion at time scale 1, a fifth of normal speed. The countdown then runs for
    /// about five seconds of one-second steps before slows5 puts speed 5 back.
    /// </summary>
    public virtual void  slowmotions ()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Clearing timing stops Update from starting new timings coroutines after the
        // StopCoroutine above.
        timing = false;
        Destroythings117.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 1;

            Destroythings117.destroyable = true;

            slow = true;
            Destroythings117.powering = false;
            // Pausing stays off until slows5 sets pauseable back to true.
            Destroys117.pauseable = false;

            // No lower bound is checked here. The button can only be pressed when the count was
            // positive, because quick and powerups disable it at zero.
            numbers.slownum -= 1;

            used += 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings117.destroyable = true;
            slow = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = false;

            numbers.slownum -= 1;

            used += 1;
        }
        // Resetting slowstep makes the next Update start the countdown again from slowss. The slo
        // flags are not reset here.
        slowstep = 0;
        // Saves the new slow-motion count under its own key, so it carries over to later sessions.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Freezes the game almost completely and leaves the unfreeze to Update and timings.
    /// </summary>
    public virtual void  timemachines ()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            // WaitForSeconds counts scaled time. At this scale, the 0.0002-second wait in timings
            // takes 0.0002 / 0.00001 = 20 real seconds.
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings117.destroyable = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = false;
            numbers.timenum -= 1;

            used += 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings117.destroyable = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = false;
            numbers.timenum -= 1;

            used += 1;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Sets cheating and goes straight back to normal speed 5 with pausing allowed. There is no
    /// timed phase.
    /// </summary>
    public virtual void  cheaters ()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings117.destroyable = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = true;
            numbers.cheatnum -= 1;

            used += 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings117.destroyable = true;
            Destroythings117.powering = false;
            Destroys117.pauseable = true;
            numbers.cheatnum -= 1;

            used += 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }



    /// <summary>
    /// Runs every frame. While slow is set, it starts slowss once, then each later step once
    /// when its predecessor's flag is true.
    /// </summary>
    public virtual void  Update ()
    {
        // The checks are nested and fall through within one call. So if earlier slo flags are
        // still true when slowstep is 0, several steps start in the same frame.
        if (slow)
        {
            // slowstep records the highest step already started, so each coroutine is started once
            // per run even though Update runs every frame.
            if (slowstep == 0)
            {
                slowstep = 1;
                StartCoroutine("slowss");
            }
            if (slo1done)
            {
                if (slowstep == 1)
                {
                    slowstep = 2;
                    StartCoroutine("slows2");
                }
                if (slo2done)
                {


                    if (slowstep == 2)
                    {
                        slowstep = 3;
                        StartCoroutine("slows3");
                    }
                    if (slo3done)
                    {
                        if (slowstep == 3)
                        {
                            slowstep = 4;
                            StartCoroutine("slows4");
                        }
                        // Unlike the steps above, this guard on slowstep is combined with the flag
                        // check in one condition.
                        if (slo4done && slowstep == 4)
                        {
                            slowstep = 5;
                            StartCoroutine("slows5");
                        }
                    }
                }

            }
        }
        // This starts a new timings coroutine every frame while timing is true, so several may be
        // waiting at once. Each one that finishes writes the same restore values.
        if (timing)
            StartCoroutine("timings");

    }


    /// <summary>
    /// First countdown step. It swaps the two destroy boxes and shows indicator 5, or hides every
    /// indicator if land is already true. Then it waits one second and sets slo1done.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        // land is checked again after the wait. If land turned true during that second, the block
        // below also runs, hides all indicators, and waits another second before setting slo1done
        // again.
        if (!Reload117.land)
        {

            SlowIndicator5.Hide(false);

            yield return new WaitForSeconds(1);

            slo1done = true;
        }
        if (Reload117.land)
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
    /// Second step: indicator 4 replaces 5, or all indicators are hidden once land is true. Then it
    /// sets slo2done after one second.
    /// </summary>
    public virtual IEnumerator slows2()
    {

        if (!Reload117.land)
        {

            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1);

            slo2done = true;
        }
        if (Reload117.land)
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
    /// Third step: indicator 3 replaces 4, with the same land handling as the earlier steps.
    /// </summary>
    public virtual IEnumerator slows3()
    {


        if (!Reload117.land)
        {

            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1);


            slo3done = true;
        }
        if (Reload117.land)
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
    /// Fourth step: indicator 2 replaces 3, with the same land handling as the earlier steps.
    /// </summary>
    public virtual IEnumerator slows4()
    {


        if (!Reload117.land)
        {

            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1);


            slo4done = true;

        }
        if (Reload117.land)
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
    /// Final step. It shows indicator 1 for a second, then ends slow motion. It clears slow and
    /// every slo flag, allows pausing again and restores speed 5.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload117.land)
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
            Destroys117.pauseable = true;
            Time.timeScale = 5;
            // land is read after the wait. If it became true, this block flips the destroy boxes
            // back and then resets the same state again after 0.1 seconds.
            if (Reload117.land)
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
                Destroys117.pauseable = true;
                Time.timeScale = 5;
            }


        }


        // This block also runs when land turned true during the wait above. In that case the same
        // reset is done a third time after one more second.
        if (Reload117.land)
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
            Destroys117.pauseable = true;
            Time.timeScale = 5;
        }

    }
    /// <summary>
    /// Ends a freeze started by timemachines. It restores speed 5, allows pausing, and clears
    /// destroyenough and timing.
    /// </summary>
    public virtual IEnumerator timings()
    {

        // When destroyenough is exactly 2, the freeze ends at once, with no wait.
        if (Destroythings117.destroyenough == 2)
        {

            Time.timeScale = 5;

            Destroythings117.destroyenough = 0;
            Destroys117.pauseable = true;
            timing = false;
        }
        // The block above sets destroyenough to 0, so this check passes as well in that case. The
        // coroutine then waits and writes the same values a second time.
        if (Destroythings117.destroyenough != 2)
        {

            // At the freeze scale of 0.00001, this wait takes about 20 real seconds. If the scale
            // is already 5 it passes in a moment.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;

            Destroythings117.destroyenough = 0;
            Destroys117.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Runs when the scene loads. It opens the goals panel over the background if displaythegoal is
    /// still set.
    /// </summary>
    public virtual void Start()
    {
        // slow is static and survives scene loads. Without this reset, an unfinished slow motion
        // would make Update start the countdown in the fresh scene.
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goals panel and starts play. Clearing displaythegoal keeps the panel from
    /// reappearing when playagain reloads the level.
    /// </summary>
    public virtual void oks()
    {

        AdMobAndroid.hideBanner(false);
        Destroythings117.powering = false;
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings117.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings117.doit = false;
        }
    }

    /// <summary>
    /// Opens the goal panel from the pause menu. backgoal and backoption both return to the pause
    /// menu.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }

    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel and hides the button in each on/off pair that does not match the
    /// current setting. It only hides buttons; within this class, only the turn-on and turn-off
    /// handlers show them again.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            GetComponent<AudioSource>().PlayOneShot(click);

            // Inside this block soundon is true, so only the first and third checks can match. For
            // example, with music off it hides soundoffs and musicons and leaves soundons and
            // musicoffs visible.
            if ((gamesoundmanager.soundon) && (gamemusicmanager.musicon))
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ((!gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ((gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ((!gamesoundmanager.soundon) && (gamemusicmanager.musicon))
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("options");

            // Inside this block soundon is false, so only the second and fourth checks can match.
            if ((gamesoundmanager.soundon) && (gamemusicmanager.musicon))
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ((!gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ((gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ((!gamesoundmanager.soundon) && (gamemusicmanager.musicon))
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }

    }

    /// <summary>
    /// Opens the power-up panel, enabling each button only while its count is above zero. The pause
    /// flags keep whatever quick or powerups last set.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("powerup");
    }
}
