/*
 * Drives one level's in-game menus: the pause, options, goal and power-up panels, the scene
 * changes out of the level, and three consumable power-ups. Button handlers set Time.timeScale and
 * static flags on Destroythings32, Destroys32 and Reload32. In this code 5 is the normal play
 * speed, 1 is slow motion, 0.00001 is nearly frozen and 0 is paused. Most handlers play the click
 * clip only when gamesoundmanager.soundon is true and otherwise do the same work silently. Each
 * power-up handler decrements its count in numbers, saves it with EasySave and adds to used, which
 * quick checks against a limit of two. Update then runs the slow-motion countdown through the
 * slows coroutines and restarts timings while timing is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Controlingamemenu32 : MonoBehaviour
{
    /// <summary>
    /// musicons/musicoffs and soundons/soundoffs work as pairs: the handlers below show one button
    /// of each pair and hide the other to mirror the music and sound settings.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    public AudioClip click;
    /// <summary>
    /// These power-up buttons have controlIsEnabled set by quick, powerups and powerupss from the
    /// counts in numbers.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static fields keep their values across scene loads and are shared by every instance, which
    /// is why the scene-changing handlers reset them by hand. slow is set by slowmotions and starts
    /// the countdown in Update; slows5 clears it.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// While this is true, Update starts the timings coroutine on every frame; timings and
    /// slowmotions clear it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each of the four scene-changing handlers.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Countdown icons shown in the order 5, 4, 3, 2, 1, one per second of scaled time, while slow
    /// motion lasts.
    /// </summary>
    public UIButton SlowIcon1;
    public UIButton SlowIcon2;
    public UIButton SlowIcon3;
    public UIButton SlowIcon4;
    public UIButton SlowIcon5;
    /// <summary>
    /// slowss and slows5 swap which of these two is visible: edestroybox shows during slow motion
    /// and odestroybox after it ends, unless Reload32.land is set, in which case edestroybox stays.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each countdown coroutine sets its flag after a one-second wait, and Update reads the flags
    /// to start the next step. slows5 resets all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Counts the power-ups taken in this level. quick opens the power-up panel only while this is
    /// below 2, and each scene-changing handler resets it to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set by ConfirmGoal once the goal panel has been dismissed.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// When true, Start shows the goal panel on load. levelselect, LoadMainMenu and nextlevel set
    /// it, playagain leaves it unchanged, and ConfirmGoal clears it.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Tracks the slow-motion countdown step, from 0 to 5. Update advances it when the previous
    /// coroutine's done flag is set, so each coroutine starts only once. It drops back to 0 on the
    /// first frame after slow is cleared.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Opens the power-up panel with play paused, but only while fewer than two power-ups have been
    /// used. timeScale 0 stops scaled time, and destroyable stays off until a power-up handler or
    /// resumes turns it back on. Example: after slowmotions and cheaters, used is 2 and this call
    /// does nothing.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            Destroythings32.destroyable = false;
            Time.timeScale = 0f;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight branches cover every mix of zero and positive counts and enable a button
            // only when its count is above zero; every branch sets the same three flags. Example:
            // with slownum 0, timenum 3 and cheatnum 1, only the second branch matches, so slow
            // motion is disabled and the other two are enabled. A negative count matches no
            // branch, which leaves the buttons and flags as they were.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Loads build index 124 after resetting the static state that would otherwise survive the
    /// load: the press and land flags, cheating, the destroy count and the per-level power-up
    /// count. displaythegoal is set so the next level's Start shows its goal.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Destroythings32.doit = true;
            // The click starts before LoadLevel; the silent branch below runs the same resets
            // without it.
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(124);
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Destroythings32.doit = true;
            Application.LoadLevel(124);
        }
    }

    /// <summary>
    /// Runs the same resets as levelselect, then loads build index 135.
    /// </summary>
    public virtual void LoadMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Destroythings32.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(135);
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Destroythings32.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads build index 32. powering is cleared and the banner hidden before either sound branch
    /// runs. displaythegoal is left as it is, so once ConfirmGoal has cleared it, the reloaded
    /// level skips the goal panel in Start.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings32.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(32);
            // Time.timeScale is static and outlives the scene change, so the reloaded level starts
            // at the normal speed of 5 even if it was paused at 0.
            Time.timeScale = 5f;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            Application.LoadLevel(32);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Loads build index 33 after the usual resets. Before the load it also sets displaythegoal to
    /// true and rockon to false on Controlingamemenu33.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Controlingamemenu33.displaythegoal = true;
            Controlingamemenu33.rockon = false;
            Destroythings32.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(33);
            Time.timeScale = 5f;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings32.ispressed = false;
            Destroys32.pauseable = true;
            Reload32.land = false;
            cheating = false;
            Destroythings32.destroynum = 0;
            used = 0;
            Reload32.actives = false;
            displaythegoal = true;
            Controlingamemenu33.displaythegoal = true;
            Controlingamemenu33.rockon = false;
            Destroythings32.doit = true;
            Application.LoadLevel(33);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Closes the current panel and restores play, undoing quick and backs: timeScale returns to 5,
    /// pausing and destroying are allowed again, and powering is cleared.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5f;
            Destroythings32.ispressed = false;
            Destroythings32.powering = false;
            Destroys32.pauseable = true;
            Destroythings32.destroyable = true;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Destroythings32.ispressed = false;
            Destroythings32.powering = false;
            Destroys32.pauseable = true;
            Destroythings32.destroyable = true;
        }
    }

    /// <summary>
    /// Shows the music-on button, hides the off button and sets gamemusicmanager.musicon; only the
    /// click depends on the sound setting.
    /// </summary>
    public virtual void turnonmusic()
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

    public virtual void turnoffmusic()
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
    /// The click plays unconditionally here, before soundon is set to true, while turnoffsound
    /// plays no click.
    /// </summary>
    public virtual void turnonsound()
    {
        GetComponent<AudioSource>().PlayOneShot(click);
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
    /// Applies the same enabling rules as quick, reached from the pause menu, but without the used
    /// limit and without changing timeScale or the background.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("powerup");

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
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
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings32.ispressed = false;
                Destroythings32.powering = true;
                Destroys32.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns to the pause menu. Unlike the other handlers, which clear ispressed, this one sets
    /// it to true; powering is cleared.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings32.ispressed = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings32.ispressed = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion charge. timeScale 1 is a fifth of the normal 5, and setting slow
    /// makes Update run the five-step countdown, which slows5 ends by restoring speed 5.
    /// destroyenough is reset to 0 as well.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings32.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 1f;
            Destroythings32.destroyable = true;
            slow = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
            // used rises by one per power-up; once it reaches 2, quick no longer opens the panel.
            numbers.slownum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1f;
            Destroythings32.destroyable = true;
            slow = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
            numbers.slownum -= 1;
            used += 1;
        }

        // The new count is written under a fixed key after either branch, so the saved value
        // follows every use.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one time-machine charge. timeScale 0.00001 nearly stops scaled time, and setting
    /// timing makes Update start timings, which later restores speed 5.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            // At this scale the 2E-4 second wait in timings lasts 2E-4 / 0.00001 = 20 seconds of
            // real time.
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings32.destroyable = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
            numbers.timenum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings32.destroyable = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = false;
            numbers.timenum -= 1;
            used += 1;
        }

        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat charge. Unlike the other two power-ups it resumes at the normal speed of 5
    /// with pausing allowed, and cheating stays true until a scene-changing handler clears it.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5f;
            cheating = true;
            Destroythings32.destroyable = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = true;
            numbers.cheatnum -= 1;
            used += 1;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            cheating = true;
            Destroythings32.destroyable = true;
            Destroythings32.powering = false;
            Destroys32.pauseable = true;
            numbers.cheatnum -= 1;
            used += 1;
        }

        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Runs every frame and starts one countdown coroutine per step, since slowstep moves past a
    /// step as soon as its coroutine starts. Trace at timeScale 1: slowss starts at once, slows2
    /// about 1 second later, then slows3, slows4 and slows5 a second apart, so the countdown ends
    /// at about 5 seconds. StartCoroutine takes these names as strings, so they must match the
    /// coroutine method names exactly.
    /// </summary>
    public virtual void Update()
    {
        if (slow)
        {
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

                        if (slo4done && slowstep == 4)
                        {
                            slowstep = 5;
                            StartCoroutine("slows5");
                        }
                    }
                }
            }
        }
        else
            slowstep = 0;

        // A new timings coroutine starts on every frame while timing is true, so several may be
        // waiting at once; the first to finish clears timing, which stops further starts.
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First countdown step. It swaps the destroy boxes, then shows SlowIcon5, or hides all icons
    /// when Reload32.land is set. The two land checks run one after the other, so if land turns
    /// true during the first wait, the second block also runs and this step takes one more second.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);

        if (!Reload32.land)
        {
            SlowIcon5.Hide(false);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }

        if (Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second step: hides icon 5 and shows icon 4, with the same land handling and one-second wait
    /// as slowss.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2()
    {
        if (!Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(false);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }

        if (Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third step: hides icon 4 and shows icon 3, with the same land handling.
    /// </summary>
    public virtual System.Collections.IEnumerator slows3()
    {
        if (!Reload32.land)
        {
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(false);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }

        if (Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth step: hides icon 3 and shows icon 2, with the same land handling.
    /// </summary>
    public virtual System.Collections.IEnumerator slows4()
    {
        if (!Reload32.land)
        {
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(false);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }

        if (Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last step: shows icon 1 for a second, then ends slow motion. It restores the destroy boxes,
    /// clears slow and the four done flags, allows pausing and restores speed 5. Clearing slow lets
    /// Update reset slowstep to 0, so a later slowmotions call starts a fresh countdown.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5()
    {
        if (!Reload32.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(false);
            yield return new WaitForSeconds(1f);
            SlowIcon1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys32.pauseable = true;
            Time.timeScale = 5f;

            // Covers land turning true during the wait: after 0.1 second the reset runs again with
            // edestroybox left visible. The outer land check below then also passes and repeats
            // the reset after one more second.
            if (Reload32.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                SlowIcon5.Hide(true);
                SlowIcon4.Hide(true);
                SlowIcon3.Hide(true);
                SlowIcon2.Hide(true);
                SlowIcon1.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys32.pauseable = true;
                Time.timeScale = 5f;
            }
        }

        if (Reload32.land)
        {
            yield return new WaitForSeconds(1f);
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys32.pauseable = true;
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Ends the freeze. If destroyenough is already 2, speed returns at once; that branch sets
    /// destroyenough to 0, so the second check then also passes and the reset repeats after 2E-4
    /// scaled seconds. Otherwise speed returns after that wait, which is about 20 real seconds at
    /// the freeze scale unless timeScale has been changed in the meantime.
    /// </summary>
    public virtual System.Collections.IEnumerator timings()
    {
        if (Destroythings32.destroyenough == 2)
        {
            Time.timeScale = 5f;
            Destroythings32.destroyenough = 0;
            Destroys32.pauseable = true;
            timing = false;
        }

        if (Destroythings32.destroyenough != 2)
        {
            yield return new WaitForSeconds(2E-4f);
            Time.timeScale = 5f;
            Destroythings32.destroyenough = 0;
            Destroys32.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static and may still be true from an earlier scene, so it is cleared before the
    /// first Update. The goal panel opens only when displaythegoal was left true.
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
    /// Closes the goal panel and starts play. Clearing displaythegoal is what keeps playagain from
    /// showing the goal again; rockon is set and Destroythings32.doit cleared.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings32.powering = false;

        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings32.doit = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings32.doit = false;
        }
    }

    /// <summary>
    /// Opens the panel named "primary goal", with the click when sound is on.
    /// </summary>
    public virtual void ShowGoalPanel()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            GetComponent<AudioSource>().PlayOneShot(click);
        }

        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }

    /// <summary>
    /// backgoal and backoption both bring in the pause menu, with the click when sound is on;
    /// unlike backs, they leave all flags untouched.
    /// </summary>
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
    /// Opens the options panel and hides the button of each pair that does not match the current
    /// setting. It only hides, so the button left visible depends on turnonmusic, turnoffmusic,
    /// turnonsound or turnoffsound having shown it. Inside each sound branch, only the two checks
    /// that agree with soundon can match; for example, soundon true and musicon false hides
    /// soundoffs and musicons.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            GetComponent<AudioSource>().PlayOneShot(click);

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
    /// Brings in the power-up panel, enabling each button only while its count is above zero.
    /// Unlike powerups, it does not set the powering and pause flags.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        // A count of zero or below disables its button; for example, slownum 0 disables slow
        // motion while the other buttons follow their own counts.
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            GetComponent<AudioSource>().PlayOneShot(click);
        }

        if (!gamesoundmanager.soundon)
            panel.BringIn("powerup");
    }
}
