/*
 * Runs the pause, options, goal and power-up panels of a level through a UIPanelManager, and sets
 * the game's pace through static flags and Time.timeScale, which this class restores to 5 for
 * normal play. Button handlers set static flags on Destroythings8, Destroys8, Reload8 and this
 * class. They play a click only when gamesoundmanager.soundon is set, and they load scenes by
 * build index after clearing per-level state, because static values outlive a scene. Each of the
 * three power-ups spends a count in numbers and adds to used. powerupsss opens the power-up panel
 * only while used is below 2. Slow motion drops timeScale to 1 and lets Update start five
 * one-second coroutines that count down on the SlowStep buttons and then restore speed 5. The
 * freeze sets timeScale near zero, and Update restarts timings each frame until timings restores
 * the speed.
 */
using System;
using UnityEngine;

/// <summary>
/// Every handler calls its button, panel and clip fields directly, so all of them must be assigned
/// on the component before any handler runs.
/// </summary>
[Serializable]
public class Controlingamemenu8 : MonoBehaviour
{
    /// <summary>
    /// musicons and musicoffs are a pair: turnonmusic and turnoffmusic show one and hide the other,
    /// and optionss hides whichever does not match the current music state.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    /// <summary>
    /// soundons and soundoffs are paired the same way by turnonsound, turnoffsound and optionss.
    /// </summary>
    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Played with PlayOneShot on the component's AudioSource. Only turnonsound plays it without
    /// checking gamesoundmanager.soundon.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// The three power-up buttons: each opener sets controlIsEnabled from numbers.cheatnum,
    /// numbers.slownum and numbers.timenum respectively.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Static, so it keeps its value across scene loads. slowmotions sets it, slows5 clears it, and
    /// while it is true Update drives the countdown stages.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines and cleared by timings or slowmotions. While it is true, Update starts
    /// another timings coroutine every frame.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Set by cheaters. Every handler that loads a scene clears it, so it never carries into the
    /// next scene.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// Countdown display for slow motion: button 5 shows first, then 4, 3, 2 and 1, each for about
    /// one second of scaled time.
    /// </summary>
    public UIButton SlowStep1Button;

    public UIButton SlowStep2Button;

    public UIButton SlowStep3Button;

    public UIButton SlowStep4Button;

    public UIButton SlowStep5Button;

    /// <summary>
    /// slowss shows edestroybox and hides odestroybox. slows5 swaps them back when Reload8.land is
    /// false.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Each done flag is set by its stage coroutine after its wait, and Update uses it to start the
    /// next stage. slows5 clears all four.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Last countdown stage started, from 0 to 5. Update starts a stage only when this equals the
    /// previous stage, so each coroutine starts once per slow motion.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Number of power-ups spent since the last scene-leaving handler reset it to 0. Example: after
    /// a slow motion and a freeze it is 2, and powerupsss then opens nothing.
    /// </summary>
    public static int used;

    public UIButton ingamemenubackground;

    /// <summary>
    /// Static, so other scripts can read it. ConfirmGoal sets it true.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// levelselect, LoadMainMenu and nextlevel set it true before loading, ConfirmGoal clears it,
    /// and Start and WaitThenShowPrimaryGoals read it. playagain leaves it unchanged, so a replay
    /// after confirming skips the help panel.
    /// </summary>
    public static bool displaythegoal;

    public UIPanelManager panel;

    /// <summary>
    /// Clears the shared per-level flags and counters, then loads the scene with build index 122.
    /// The statics survive the load, so they must be reset first. Both branches do the same reset,
    /// and only the click differs.
    /// </summary>
    public virtual void levelselect()
    {
        if ( gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            // doit is set back to true here, undoing the false that ConfirmGoal writes.
            Destroythings8.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(122);
        }
        if ( !gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            Destroythings8.doit = true;
            Application.LoadLevel(122);
        }
    }

    /// <summary>
    /// Same reset as levelselect, then loads the scene with build index 135.
    /// </summary>
    public virtual void LoadMainMenu()
    {
        if ( gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            Destroythings8.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if ( !gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            Destroythings8.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads build index 8 with the same reset as levelselect, except that displaythegoal and
    /// doit keep their values. If the goal was confirmed, the replayed scene therefore skips the
    /// help panel. powering is cleared before the branch, so it is cleared whether or not sound is
    /// on.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings8.powering = false;
        AdMobAndroid.hideBanner(false);
        if ( gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(8);
            // Time.timeScale is global and is not reset by loading a scene, so the reloaded scene
            // starts at the speed of 5 that this class uses as normal.
            Time.timeScale = 5;
        }
        if ( !gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            Application.LoadLevel(8);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads build index 9 after the usual reset. It also writes Controlingamemenu9's statics,
    /// setting displaythegoal true and rockon false, so that class starts with the goal display on.
    /// </summary>
    public virtual void nextlevel()
    {
        if ( gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            Controlingamemenu9.displaythegoal = true;
            Controlingamemenu9.rockon = false;
            Destroythings8.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(9);
            Time.timeScale = 5;
        }
        if ( !gamesoundmanager.soundon )
        {
            Destroythings8.ispressed = false;
            Destroys8.pauseable = true;
            Reload8.land = false;
            cheating = false;
            Destroythings8.destroynum = 0;
            used = 0;
            Reload8.actives = false;
            displaythegoal = true;
            Controlingamemenu9.displaythegoal = true;
            Controlingamemenu9.rockon = false;
            Destroythings8.doit = true;
            Application.LoadLevel(9);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the current panel and hides the background. It restores speed 5 and clears ispressed
    /// and powering, then sets pauseable and destroyable back to true, undoing what backs and
    /// powerupsss set.
    /// </summary>
    public virtual void resumes()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings8.ispressed = false;
            Destroythings8.powering = false;
            Destroys8.pauseable = true;
            Destroythings8.destroyable = true;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings8.ispressed = false;
            Destroythings8.powering = false;
            Destroys8.pauseable = true;
            Destroythings8.destroyable = true;
        }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon. turnoffmusic does the
    /// reverse.
    /// </summary>
    public virtual void turnonmusic()
    {
        if ( gamesoundmanager.soundon )
        {
            audio.PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if ( !gamesoundmanager.soundon )
        {
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }

    public virtual void turnoffmusic()
    {
        if ( gamesoundmanager.soundon )
        {
            audio.PlayOneShot(click);
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if ( !gamesoundmanager.soundon )
        {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }

    /// <summary>
    /// The click plays before soundon is set, so it sounds even when sound was off. This is the one
    /// handler that skips the soundon check.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, since sound is being turned off.
    /// </summary>
    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Opens the power-up panel without changing timeScale or checking used. The eight branches
    /// cover every mix of zero and positive counts, and each enables exactly the buttons whose
    /// count is above zero. Example: slownum 0, timenum 2, cheatnum 1 matches the second branch,
    /// enabling cheater and timemachine. A count below zero matches no branch, so the buttons and
    /// flags keep their previous state.
    /// </summary>
    public virtual void powerups()
    {
        if ( gamesoundmanager.soundon )
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                // Every branch sets the same three flags. Only the button states differ.
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("powerup");
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns to the pause menu and sets ispressed true and pauseable false. The power-up openers
    /// do the opposite: they clear ispressed and set powering.
    /// </summary>
    public virtual void backs()
    {
        if ( gamesoundmanager.soundon )
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings8.ispressed = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("pause menu");
            Destroythings8.ispressed = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
        }
    }

    /// <summary>
    /// Sets timeScale to 1, a fifth of the normal 5, and sets slow so that Update runs the
    /// countdown. slows5 restores speed 5 after about five seconds.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Resets the counter that timings checks, matching what timings does when it ends the
        // freeze.
        Destroythings8.destroyenough = 0;
        if ( gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // The stage coroutines wait with WaitForSeconds, which runs on scaled time. At this
            // scale each one-second stage lasts one real second.
            Time.timeScale = 1;
            Destroythings8.destroyable = true;
            slow = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
            // The button for this handler is enabled only while slownum is above zero, as set by
            // the power-up openers.
            numbers.slownum--;
            used++;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings8.destroyable = true;
            slow = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
            numbers.slownum--;
            used++;
        }
        // Runs after either branch, so the new count reaches EasySave.saveInt whether or not sound
        // is on.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Sets timeScale to 0.00001, which nearly stops the game, and sets timing so that Update keeps
    /// starting timings. The power-up is spent and counted in used as for slow motion.
    /// </summary>
    public virtual void timemachines()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001F;
            timing = true;
            Destroythings8.destroyable = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
            numbers.timenum--;
            used++;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001F;
            timing = true;
            Destroythings8.destroyable = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = false;
            numbers.timenum--;
            used++;
        }
        // As in slowmotions, the decremented count is handed to EasySave.saveInt after the
        // branches.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Keeps normal speed 5 and, unlike the other two power-ups, leaves pauseable true. cheating
    /// stays set until a scene-leaving handler clears it.
    /// </summary>
    public virtual void cheaters()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings8.destroyable = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings8.destroyable = true;
            Destroythings8.powering = false;
            Destroys8.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        // The decremented cheatnum is saved the same way as the other two counts.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// While slow is set, each stage of the countdown is started once, and only once the previous
    /// stage has set its done flag. While timing is set, StartCoroutine runs every frame, so timings
    /// can be started many times over.
    /// </summary>
    public virtual void Update()
    {
        if ( slow )
        {
            // Stage 1 starts on the first frame slow is true. Setting slowstep first keeps later
            // frames from starting slowss again.
            if ( slowstep == 0 ) { slowstep = 1; StartCoroutine("slowss"); }
            if ( slo1done )
            {
                if ( slowstep == 1 ) { slowstep = 2; StartCoroutine("slows2"); }
                if ( slo2done )
                {
                    if ( slowstep == 2 ) { slowstep = 3; StartCoroutine("slows3"); }
                    if ( slo3done )
                    {
                        if ( slowstep == 3 ) { slowstep = 4; StartCoroutine("slows4"); }
                        if ( slo4done )
                        {
                            if ( slowstep == 4 ) { slowstep = 5; StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else
        {
            // slows5 clears slow but not slowstep. Resetting it here lets the next slow motion
            // start again at stage 1.
            slowstep = 0;
        }
        if ( timing )
        {
            // Because each copy was started by name, the StopCoroutine("timings") call in
            // slowmotions stops all running copies at once.
            StartCoroutine("timings");
        }
    }

    /// <summary>
    /// First stage: swaps the destroy boxes, then shows button 5, or hides all five buttons when
    /// Reload8.land is set. Either way it sets slo1done after one scaled second. land is read again
    /// after the first wait. If it turns true during that wait, the second block also runs and adds
    /// another second.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if ( !Reload8.land )
        {
            SlowStep5Button.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        if ( Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second stage: hides 5 and shows 4, or hides all five when land is set, then sets slo2done
    /// after one second.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2()
    {
        if ( !Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if ( Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third stage: hides 4 and shows 3, or hides all five when land is set, then sets slo3done.
    /// </summary>
    public virtual System.Collections.IEnumerator slows3()
    {
        if ( !Reload8.land )
        {
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if ( Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth stage: hides 3 and shows 2, or hides all five when land is set, then sets slo4done.
    /// </summary>
    public virtual System.Collections.IEnumerator slows4()
    {
        if ( !Reload8.land )
        {
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if ( Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }

    /// <summary>
    /// Final stage: shows button 1 for a second, then hides it and swaps the destroy boxes back. It
    /// clears slow and all done flags, sets pauseable, and restores speed 5, which ends the slow
    /// motion.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5()
    {
        if ( !Reload8.land )
        {
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(false);
            yield return new WaitForSeconds(1);
            SlowStep1Button.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys8.pauseable = true;
            Time.timeScale = 5;
            // Reached only if land turned true during the one-second wait above. The boxes are
            // swapped to show edestroybox again. At the restored scale of 5, the 0.1 second wait
            // lasts 0.02 real seconds.
            if ( Reload8.land )
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1F);
                SlowStep5Button.Hide(true);
                SlowStep4Button.Hide(true);
                SlowStep3Button.Hide(true);
                SlowStep2Button.Hide(true);
                SlowStep1Button.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys8.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Checked after the first block has finished, so it also runs if land turned true during
        // that block's wait. The same reset then follows one more second later, leaving
        // edestroybox shown.
        if ( Reload8.land )
        {
            yield return new WaitForSeconds(1);
            SlowStep5Button.Hide(true);
            SlowStep4Button.Hide(true);
            SlowStep3Button.Hide(true);
            SlowStep2Button.Hide(true);
            SlowStep1Button.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys8.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends a freeze. If destroyenough is already 2, it restores speed 5 at once. Otherwise it
    /// waits and then restores it anyway. Both paths leave timeScale 5, destroyenough 0, pauseable
    /// true and timing false.
    /// </summary>
    public virtual System.Collections.IEnumerator timings()
    {
        if ( Destroythings8.destroyenough == 2 )
        {
            Time.timeScale = 5;
            Destroythings8.destroyenough = 0;
            Destroys8.pauseable = true;
            timing = false;
        }
        if ( Destroythings8.destroyenough != 2 )
        {
            // WaitForSeconds uses scaled time, so at the freeze scale of 0.00001 this wait lasts
            // 0.0002 / 0.00001 = 20 real seconds, unless another copy started on a later frame
            // finds destroyenough at 2 first.
            yield return new WaitForSeconds(0.0002F);
            Time.timeScale = 5;
            Destroythings8.destroyenough = 0;
            Destroys8.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Clears slow, which a previous scene may have left set because it is static. When
    /// displaythegoal is set, it shows the background and the help panel and schedules the primary
    /// goals panel.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        if ( displaythegoal == true )
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("help");
            StartCoroutine(WaitThenShowPrimaryGoals());
        }
    }

    public virtual System.Collections.IEnumerator WaitThenShowPrimaryGoals()
    {
        // Measured in scaled time: at a timeScale of 5, the 15 seconds last 3 real seconds.
        yield return new WaitForSeconds(15);
        // displaythegoal is checked again, so if ConfirmGoal ran during the wait, the goals panel
        // is not brought in.
        if ( displaythegoal == true )
            panel.BringIn("primary goals");
    }

    /// <summary>
    /// Closes the goal display and clears displaythegoal, so the pending check in
    /// WaitThenShowPrimaryGoals and a later replay's Start skip the goal panels. It sets rockon and
    /// clears doit. levelselect, LoadMainMenu and nextlevel set doit back to true.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings8.powering = false;
        if ( gamesoundmanager.soundon )
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings8.doit = false;
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings8.doit = false;
        }
    }

    /// <summary>
    /// Brings in "primary goal", a panel name separate from the "primary goals" used by
    /// AcknowledgeGoals and WaitThenShowPrimaryGoals.
    /// </summary>
    public virtual void ShowPrimaryGoal()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("primary goal");
        }
    }

    /// <summary>
    /// Returns to the pause menu without touching any flag, unlike backs, which also sets ispressed
    /// and pauseable.
    /// </summary>
    public virtual void backgoal()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Same as backgoal: only switches to the pause menu and plays the click when sound is on.
    /// </summary>
    public virtual void backoption()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Opens the options panel and hides the on or off icon that does not match the current state.
    /// Example: sound on with music off hides soundoffs and musicons, leaving soundons and
    /// musicoffs visible.
    /// </summary>
    public virtual void optionss()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // Each inner check pairs the sound state with the music state. The icons it hides are
            // the ones opposite to those states.
            if ( gamesoundmanager.soundon && gamemusicmanager.musicon )
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ( !gamesoundmanager.soundon && !gamemusicmanager.musicon )
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ( gamesoundmanager.soundon && !gamemusicmanager.musicon )
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ( !gamesoundmanager.soundon && gamemusicmanager.musicon )
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("options");
            if ( gamesoundmanager.soundon && gamemusicmanager.musicon )
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ( !gamesoundmanager.soundon && !gamemusicmanager.musicon )
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ( gamesoundmanager.soundon && !gamemusicmanager.musicon )
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ( !gamesoundmanager.soundon && gamemusicmanager.musicon )
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
    }

    /// <summary>
    /// Opens the power-up panel, first enabling each button only while its count is above zero.
    /// </summary>
    public virtual void powerupss()
    {
        // These comparisons give the same button states as the eight-branch table in powerups.
        // Unlike powerups, this method changes no Destroythings8 or Destroys8 flag.
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("powerup");
        }
    }

    /// <summary>
    /// Switches to the "primary goals" panel, the same one WaitThenShowPrimaryGoals brings in after
    /// its delay.
    /// </summary>
    public virtual void AcknowledgeGoals()
    {
        if ( gamesoundmanager.soundon )
        {
            panel.BringIn("primary goals");
            audio.PlayOneShot(click);
        }
        if ( !gamesoundmanager.soundon )
        {
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// The only power-up opener that pauses the game and checks used, so while used is below 2 it
    /// opens the panel. Example: with used at 2 the call does nothing. resumes, or one of the three
    /// power-up handlers, later restores the speed and destroyable.
    /// </summary>
    public virtual void powerupsss()
    {
        if ( used < 2 )
        {
            Destroythings8.destroyable = false;
            // A timeScale of 0 stops scaled time until resumes or a power-up handler sets a new
            // scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // Same eight-branch table as powerups: each button is enabled only while its count is
            // above zero, and a negative count matches no branch.
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
            if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings8.ispressed = false;
                Destroythings8.powering = true;
                Destroys8.pauseable = false;
            }
        }
    }

    public virtual void Main()
    {
    }

}
