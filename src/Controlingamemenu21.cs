/*
 * Runs the in-game pause and power-up menus for one level and keeps game state in shared static
 * flags that other classes read and set. Button handlers bring panels in through the panel
 * manager, change Time.timeScale, and set static fields on Destroythings21, Destroys21, Reload21
 * and numbers. Each handler branches on gamesoundmanager.soundon only to decide whether to play
 * the click. Three power-ups each lower a saved count and bump used. Slow motion is driven by
 * Update, which chains five one-second coroutines through done flags. The freeze runs the timings
 * coroutine, which puts the game speed back to 5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Controlingamemenu21 : MonoBehaviour
{
    /// <summary>
    /// The on/off button pairs for music and sound: the turn-on and turn-off handlers show one
    /// button of a pair and hide the other, so only the current state's button is visible.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on the attached AudioSource, and only in branches where
    /// gamesoundmanager.soundon is true, except in turnonsound, which always plays it.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons; quick, powerups and powerupss set their controlIsEnabled from the matching
    /// numbers count.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so the value survives scene loads; Start clears it. slowmotions sets it, slows5
    /// clears it, and while it is true Update steps through the indicator coroutines.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines; on every frame it stays true, Update starts timings, which sets it back
    /// to false when it finishes.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by every scene-changing handler; this class never reads it.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// The five countdown indicators, shown one at a time from SlowIndicator5 down to
    /// SlowIndicator1, about one second each, while slow motion runs.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// slowss shows edestroybox and hides odestroybox when slow motion starts; slows5 swaps them
    /// back on its land-false path.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// slo1done to slo4done are set by slowss to slows4 at the end of their waits; Update starts
    /// the next step only after the previous flag is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Counts how many slow-motion steps Update has started. Each start checks and advances it, so
    /// each coroutine starts once even though Update runs every frame; any frame where slow is
    /// false resets it to 0.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Power-ups spent since the last reset. slowmotions, timemachines and cheaters raise it by
    /// one; levelselect, menu, playagain and nextlevel set it to 0; quick does nothing once it
    /// reaches 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set to true by oks; this class never reads it.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// When true, Start brings in the "primary goals" panel. oks clears it; levelselect, menu and
    /// nextlevel set it again before loading a scene, but playagain leaves it as it is.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;

    /// <summary>
    /// Pauses the game and opens the power-up panel in one call, enabling each button by its
    /// remaining count, as long as fewer than two power-ups have been used.
    /// </summary>
    public virtual void quick()
    {
        // With used at 0 or 1 the panel opens. After two power-ups used is 2, and the call does
        // nothing until a scene change resets used.
        if (@used < 2)
        {
            Destroythings21.destroyable = false;
            // A time scale of 0 stops scaled time, so the game stays frozen behind the panel until
            // a power-up or resumes sets a new scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight cases cover every mix of zero and positive counts, and each enables a
            // button only when its count is above zero. Every case sets the same three flags.
            // Example: slownum 0, timenum 2, cheatnum 1 matches case 2, which disables slowmotion
            // and enables the other two. A negative count matches no case, so the buttons and
            // flags keep their old values.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 1
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 2
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 3
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 4
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 5
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 6
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 7
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            // With all counts at zero the panel still opens, with every button disabled.
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 8
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared static state for this level and loads build index 123. The two branches
    /// differ only in the click.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            // destroynum, used and the other statics keep their values across scene loads, so they
            // are reset here before loading.
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Destroythings21.doit = true;
            audio.PlayOneShot(click);
            // The scene is given by build index, so changing the build order changes which scene
            // this loads.
            Application.LoadLevel(123);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Destroythings21.doit = true;
            Application.LoadLevel(123);
        }
    }

    /// <summary>
    /// Same reset as levelselect, but loads build index 135.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Destroythings21.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Destroythings21.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Resets state like levelselect and loads build index 21. Unlike the other scene changes, it
    /// does not set displaythegoal or Destroythings21.doit, so the goal panel shows on the next
    /// Start only if displaythegoal is still true.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings21.powering = false;
        // Passes false to the AdMobAndroid plugin's hideBanner before the scene changes.
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(21);
            // Time.timeScale is global and survives scene loads, so setting it after LoadLevel
            // still applies in the loaded scene. The class treats 5 as normal running speed,
            // because quick may have left the scale at 0.
            Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            Application.LoadLevel(21);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Resets state like levelselect, also sets displaythegoal to true and rockon to false on
    /// Controlingamemenu22, then loads build index 22 at speed 5.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Controlingamemenu22.displaythegoal = true;
            Controlingamemenu22.rockon = false;
            Destroythings21.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(22);
            Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings21.ispressed = false;
            Destroys21.pauseable = true;
            Reload21.land = false;
            cheating = false;
            Destroythings21.destroynum = 0;
            used = 0;
            Reload21.actives = false;
            displaythegoal = true;
            Controlingamemenu22.displaythegoal = true;
            Controlingamemenu22.rockon = false;
            Destroythings21.doit = true;
            Application.LoadLevel(22);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Undoes quick's pause: it dismisses the panel, hides the background, puts the speed back to 5
    /// and clears the power-up flags, so destroying and pausing work again.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings21.ispressed = false;
            Destroythings21.powering = false;
            Destroys21.pauseable = true;
            Destroythings21.destroyable = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings21.ispressed = false;
            Destroythings21.powering = false;
            Destroys21.pauseable = true;
            Destroythings21.destroyable = true;
        }
    }

    /// <summary>
    /// Switches music on by showing musicons, hiding musicoffs and setting
    /// gamemusicmanager.musicon. The click plays only if sound is on.
    /// </summary>
    public virtual void turnonmusic()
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

    public virtual void turnoffmusic()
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
    /// Always plays the click, since this handler is the one that turns sound on.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, since sound is being switched off.
    /// </summary>
    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Opens the power-up panel with the same eight-case button setup as quick. It does not check
    /// used, change the time scale or show the background, so the speed stays whatever it was.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 1
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 2
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 3
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 4
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 5
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 6
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 7
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 8
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 1
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) // 2
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 3
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 4
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) // 5
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) // 6
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 7
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) // 8
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings21.ispressed = false;
                Destroythings21.powering = true;
                Destroys21.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Goes from a sub-panel back to the pause menu. Setting ispressed to true and pauseable to
    /// false keeps the game in its paused-menu state.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings21.ispressed = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
            Destroythings21.ispressed = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion. Setting the time scale to 1, against a normal speed of 5, runs the game
    /// at one fifth of its speed. Setting slow hands control to Update's five-step chain, which
    /// takes about five seconds before slows5 puts the speed back to 5.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Clears the counter that timings checks, so a freeze stopped above leaves nothing behind
        // for the next one.
        Destroythings21.destroyenough = 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings21.destroyable = true;
            slow = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
            // The count is lowered without a floor; it stays at zero or above only because the
            // panel disables the button at zero. Example: slownum 1 becomes 0 and is saved, and
            // the next time the panel opens the slowmotion button is disabled.
            numbers.slownum = numbers.slownum - 1;
            used = @used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings21.destroyable = true;
            slow = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = @used + 1;
        }
        // Saves the new count after either branch, so the spent power-up stays spent after a
        // restart.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Nearly freezes the game with a time scale of 0.00001, and sets timing so that Update starts
    /// timings. timings waits 0.0002 scaled seconds, which at this scale is 0.0002 / 0.00001 =
    /// about 20 real seconds, unless destroyenough is already 2.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings21.destroyable = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = @used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings21.destroyable = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = @used + 1;
        }
        // Saves the lowered freeze count under its own key, in the same way as slowmotions.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends a cheat power-up: the game goes straight back to speed 5 with cheating set. Unlike
    /// the other two power-ups, it sets pauseable back to true right away, because no coroutine
    /// runs afterwards to do it.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings21.destroyable = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = @used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings21.destroyable = true;
            Destroythings21.powering = false;
            Destroys21.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = @used + 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Drives slow motion as a chain. Each step's coroutine starts only once the previous step has
    /// set its done flag, and slowstep keeps each start to a single frame. Example: on the first
    /// frame with slow true, slowss starts and slowstep becomes 1; about a second later slo1done is
    /// true, so the next frame starts slows2 and slowstep becomes 2.
    /// </summary>
    public virtual void Update()
    {
        // Once slows5 clears slow, the else branch resets slowstep to 0, so the next slowmotions
        // call starts again from slowss.
        if (slow == true)
        {
            if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
            if (slo1done == true)
            {
                if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
                if (slo2done == true)
                {
                    if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
                    if (slo3done == true)
                    {
                        if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
                        if (slo4done == true)
                            if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                    }
                }
            }
        }
        else
            slowstep = 0;
        // A new timings coroutine starts on every frame while timing is true, so several can be
        // waiting at once; the first to finish sets timing to false, which stops further starts.
        if (timing == true)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First slow-motion step: it swaps the destroy boxes, shows SlowIndicator5 and waits one
    /// second. If Reload21.land is true, it hides all the indicators instead.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        // The two land tests run one after the other. If land turns true during the first
        // one-second wait, the second branch also runs: it hides every indicator and waits another
        // second before setting slo1done again.
        if (Reload21.land == false)
        {
            SlowIndicator5.Hide(false);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
        if (Reload21.land == true)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second step: hides SlowIndicator5 and shows SlowIndicator4 for one second, with the same
    /// hide-everything path and the same two checks in a row as slowss.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2()
    {
        if (Reload21.land == false)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
        if (Reload21.land == true)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third step: moves the indicator from 4 to 3 for one second, then sets slo3done for Update.
    /// </summary>
    public virtual System.Collections.IEnumerator slows3()
    {
        if (Reload21.land == false)
        {
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
        if (Reload21.land == true)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth step: moves the indicator from 3 to 2 for one second, then sets slo4done, which lets
    /// Update start slows5.
    /// </summary>
    public virtual System.Collections.IEnumerator slows4()
    {
        if (Reload21.land == false)
        {
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
        if (Reload21.land == true)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last step: shows SlowIndicator1 for one second, then ends slow motion. It restores the
    /// boxes, clears slow and the done flags, makes the game pausable and puts the speed back to 5.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5()
    {
        if (Reload21.land == false)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(false);
            yield return new WaitForSeconds(1f);
            SlowIndicator1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys21.pauseable = true;
            Time.timeScale = 5;
            // Checked after the wait: if land became true during it, edestroybox is shown again
            // and, after 0.1 seconds, every indicator is hidden and the end-of-slow-motion state
            // is set again.
            if (Reload21.land == true)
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
                Destroys21.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Also reached after the land-false branch finishes, if land is true by then, so the
        // end-of-slow-motion state can be set once more after a further second with edestroybox
        // shown.
        if (Reload21.land == true)
        {
            yield return new WaitForSeconds(1f);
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
            Destroys21.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the freeze. If destroyenough is already 2, it sets speed 5 and clears the state in the
    /// same frame without yielding. Otherwise it first waits 0.0002 scaled seconds, about 20 real
    /// seconds at the freeze scale, and then does the same.
    /// </summary>
    public virtual System.Collections.IEnumerator timings()
    {
        if (Destroythings21.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings21.destroyenough = 0;
            Destroys21.pauseable = true;
            timing = false;
        }
        // Checked after the first branch has already set destroyenough to 0, so when both would
        // apply only the first one runs its reset.
        if (Destroythings21.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings21.destroyenough = 0;
            Destroys21.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static and may still be true from an earlier scene, so it is cleared before the
    /// first Update.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        // Shows the "primary goals" panel over the background when this scene opens, while
        // displaythegoal is true.
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel. Clearing displaythegoal keeps it from opening again on a later Start
    /// in this level, until a scene-changing handler sets it to true again. It also sets rockon and
    /// passes false to hideBanner.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings21.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings21.doit = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings21.doit = false;
        }
    }

    /// <summary>
    /// Opens the panel named "primary goal", a different name from the "primary goals" panel that
    /// Start opens.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("primary goal");
    }

    /// <summary>
    /// Returns from the goal panel to the pause menu; backoption does the same from the options
    /// panel.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("pause menu");
    }

    public virtual void backoption()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel and hides whichever button in each on/off pair does not match the
    /// current sound and music state. It only hides buttons; the matching buttons keep whatever
    /// visibility they already had.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // Inside this branch soundon is true, so only the first and third cases can match.
            // Example: sound on and music off hides soundoffs and musicons, leaving soundons and
            // musicoffs visible.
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
            // Inside this branch soundon is false, so only the second and fourth cases can match.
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
    /// Shows the power-up panel, enabling each button only while its count is above zero.
    /// </summary>
    public virtual void powerupss()
    {
        // Compares each count directly with zero, which gives the same buttons as the eight cases
        // in quick for zero or positive counts and also disables a button whose count is negative.
        // Unlike quick, it sets none of the Destroythings21 or Destroys21 flags and does not pause
        // the game.
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("powerup");
    }

    public virtual void Main()
    {
    }

}
