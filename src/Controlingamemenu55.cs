/*
 * Runs the in-level menu for one level: pausing, a powerup panel, options, goal screens and scene
 * changes, each as a public method that plays the click sound when sound is on and switches
 * panels. State is shared through static flags here and on Destroythings55, Destroys55, Reload55,
 * numbers and the two sound managers, so each method sets several flags together, and leaving one
 * out changes how those classes behave. Powerups are limited by the counts in numbers and by the
 * static used counter, and each use saves its new count. Update drives two effects: a chain of
 * five one-second slow-motion coroutines, and the timings coroutine that ends the near-zero-speed
 * powerup. Time.timeScale 5 is the normal running speed here; 0 pauses, 1 is slow motion and
 * 0.00001 is near-frozen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Controlingamemenu55 : MonoBehaviour
{
    /// <summary>
    /// Paired on/off buttons for music; the methods below always show one and hide the other.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Clip played through the object's AudioSource by every method whose sound-on branch calls
    /// PlayOneShot.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// The three powerup buttons; their controlIsEnabled follows whether the matching count in
    /// numbers is above zero.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Static, so these flags outlive scene loads until a method here resets them; slow makes
    /// Update run the slow-motion stages, and timing makes Update start timings.
    /// </summary>
    public static bool slow;

    public static bool timing;

    /// <summary>
    /// Set by cheaters and cleared by every method that leaves the scene.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// Five countdown images: the stages show SlowStep5 first and SlowStep1 last, hiding the
    /// previous one each time.
    /// </summary>
    public UIButton SlowStep1;

    public UIButton SlowStep2;

    public UIButton SlowStep3;

    public UIButton SlowStep4;

    public UIButton SlowStep5;

    /// <summary>
    /// Two boxes swapped during slow motion: edestroybox is shown while it runs and odestroybox
    /// again when it ends.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Completion flags of stages 1 to 4; Update starts stage n+1 only after stage n sets its flag,
    /// about one second later.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Highest slow-motion stage started so far (0 to 5); it keeps Update from starting the same
    /// coroutine on every frame.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Number of powerups taken since the last scene change; quick stops opening the panel once it
    /// reaches 2, and scene-leaving methods reset it to 0.
    /// </summary>
    public static int used;

    public UIButton ingamemenubackground;

    /// <summary>
    /// Set true by ConfirmGoal; nextlevel clears the copy on Controlingamemenu56.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// Read in Start: while true, the goal panel opens when the scene loads. ConfirmGoal clears it,
    /// so playagain, which leaves it alone, reloads without the goal panel.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// Panel manager whose BringIn and Dismiss switch between the named menus ("powerup", "pause
    /// menu", "options", goal panels).
    /// </summary>
    public UIPanelManager panel;

    public Controlingamemenu55()
    {
    }

    /// <summary>
    /// Pauses the game (timeScale 0) and opens the powerup panel. Each of the eight branches
    /// enables a button exactly when its count is above zero, so the result matches powerupss.
    /// Every branch also sets the same three flags: ispressed false, powering true, pauseable
    /// false.
    /// </summary>
    public virtual void quick()
    {
        // Limit of two powerups per scene; after, e.g., slowmotions and cheaters, used is 2 and
        // this method does nothing at all.
        if (used < 2)
        {
            // Cleared here and set back to true by resumes or by any powerup use.
            Destroythings55.destroyable = false;
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // These eight checks cover every mix of zero and positive counts. A negative count
            // matches none, which leaves the buttons and flags as they were.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets all per-level statics, then loads scene 125. The two branches differ only in the
    /// click sound; setting displaythegoal makes the goal panel appear when a level next starts.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            // destroynum and used are zeroed because statics keep their values across scene loads.
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Destroythings55.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(125);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Destroythings55.doit = true;
            Application.LoadLevel(125);
        }
    }

    /// <summary>
    /// Same resets as levelselect, but loads scene 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Destroythings55.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Destroythings55.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene 55 with the same resets but without setting displaythegoal, so after
    /// ConfirmGoal the reload skips the goal panel. It also sets powering false and calls
    /// AdMobAndroid.hideBanner(false) before branching.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings55.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(55);
            // Time.timeScale is global, so the normal speed of 5 set here carries into the loaded
            // scene even if the game was paused at 0.
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            Application.LoadLevel(55);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads scene 56 after the usual resets; it also sets Controlingamemenu56.displaythegoal and
    /// clears its rockon, so that scene's menu opens with its goal panel.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Controlingamemenu56.displaythegoal = true;
            Controlingamemenu56.rockon = false;
            Destroythings55.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(56);
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings55.ispressed = false;
            Destroys55.pauseable = true;
            Reload55.land = false;
            cheating = false;
            Destroythings55.destroynum = 0;
            used = 0;
            Reload55.actives = false;
            displaythegoal = true;
            Controlingamemenu56.displaythegoal = true;
            Controlingamemenu56.rockon = false;
            Destroythings55.doit = true;
            Application.LoadLevel(56);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the current panel and restores play: speed 5, powering off, pausing allowed, and
    /// destroyable back on after quick cleared it.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings55.ispressed = false;
            Destroythings55.powering = false;
            Destroys55.pauseable = true;
            Destroythings55.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings55.ispressed = false;
            Destroythings55.powering = false;
            Destroys55.pauseable = true;
            Destroythings55.destroyable = true;
        }
    }

    /// <summary>
    /// The music toggles only swap the two music buttons and set gamemusicmanager.musicon; the
    /// sound check only decides whether the click plays.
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
    /// The click plays before soundon is set, with no check, so it plays even when sound was off.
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
    /// Opens the powerup panel without pausing time and without the used limit in quick; button
    /// enabling follows the same eight-case rule.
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
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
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
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings55.ispressed = false;
                Destroythings55.powering = true;
                Destroys55.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Goes back from the powerup panel to the pause menu. ispressed is set true here, unlike the
    /// other methods, and powering and pauseable are both cleared.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings55.ispressed = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings55.ispressed = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = false;
        }
    }

    /// <summary>
    /// Uses one slow-motion charge: closes the panel, drops speed from 5 to 1 and sets slow so that
    /// Update runs the five countdown stages. slows5 restores speed 5 when they finish.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings55.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings55.destroyable = true;
            slow = true;
            Destroythings55.powering = false;
            // Pausing stays blocked until slows5 sets pauseable back to true.
            Destroys55.pauseable = false;
            // The count drops before it is saved below, e.g. 3 becomes 2 and 2 is written.
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings55.destroyable = true;
            slow = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        // Saves under this powerup's own key whichever sound branch ran.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Uses one charge of the near-frozen powerup: speed 0.00001 and timing true, so the next
    /// Update starts timings, which brings speed back to 5.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings55.destroyable = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings55.destroyable = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        // Writes the already decremented timenum.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Uses one cheat charge: unlike the other two powerups it keeps normal speed 5 and allows
    /// pausing at once, and only sets cheating true until the scene is left.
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
            Destroythings55.destroyable = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings55.destroyable = true;
            Destroythings55.powering = false;
            Destroys55.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Runs every frame. While slow is true it walks the chain of stages, each begun once by
    /// StartSlowStage. While timing is true it starts timings.
    /// </summary>
    public virtual void Update()
    {
        // Trace: frame 1 starts slowss (slowstep 1). About a second later slo1done is set and the
        // next frame starts slows2 (slowstep 2), and so on until slows5, which resets slowstep to
        // 0 and slow to false.
        if (slow)
        {
            StartSlowStage(1, "slowss");
            if (slo1done)
            {
                StartSlowStage(2, "slows2");
                if (slo2done)
                {
                    StartSlowStage(3, "slows3");
                    if (slo3done)
                    {
                        StartSlowStage(4, "slows4");
                        if (slo4done)
                            StartSlowStage(5, "slows5");
                    }
                }
            }
        }
        // A new timings coroutine starts on each frame that timing is still true. Starting it by
        // name lets slowmotions stop it with StopCoroutine("timings").
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// Starts the named coroutine only if this stage is above slowstep. Example: with slowstep 2,
    /// stage 2 is skipped and stage 3 starts and sets slowstep to 3.
    /// </summary>
    private void StartSlowStage(int stage, string name)
    {
        if (slowstep < stage)
        {
            slowstep = stage;
            StartCoroutine(name);
        }
    }

    /// <summary>
    /// First slow-motion stage: swaps the boxes and shows SlowStep5 for one second (speed 1, so
    /// about one real second), then sets slo1done.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        // Both branches set the done flag, so the chain keeps going while Reload55.land is true,
        // but with all countdown images hidden.
        if (!Reload55.land)
        {
            SlowStep5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        if (Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }

    /// <summary>
    /// Stages 2 to 4 each hide the previous countdown image, show the next and set their done flag
    /// after one second, or hide all five if Reload55.land is true.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }

    public virtual IEnumerator slows3()
    {
        if (!Reload55.land)
        {
            SlowStep4.Hide(true);
            SlowStep3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }

    public virtual IEnumerator slows4()
    {
        if (!Reload55.land)
        {
            SlowStep3.Hide(true);
            SlowStep2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }

    /// <summary>
    /// Final stage: shows SlowStep1 for a second, then undoes the effect by clearing slow, every
    /// done flag and slowstep, showing odestroybox, allowing pausing and setting speed 5.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload55.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(false);
            yield return new WaitForSeconds(1);
            SlowStep1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            slowstep = 0;
            Destroys55.pauseable = true;
            Time.timeScale = 5;
            // Checked after the one-second wait, so it runs only if land became true meanwhile; it
            // swaps the boxes back and hides every image after a further 0.1 seconds at speed 5.
            if (Reload55.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                SlowStep5.Hide(true);
                SlowStep4.Hide(true);
                SlowStep3.Hide(true);
                SlowStep2.Hide(true);
                SlowStep1.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys55.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Tested after the first branch has finished, so if land turned true during its waits this
        // block runs as well.
        if (Reload55.land)
        {
            yield return new WaitForSeconds(1);
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            slowstep = 0;
            Destroys55.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the near-frozen state: speed back to 5, destroyenough zeroed, pausing allowed and
    /// timing cleared.
    /// </summary>
    public virtual IEnumerator timings()
    {
        // With destroyenough at 2 it ends at once, with no yield, inside the StartCoroutine call.
        if (Destroythings55.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings55.destroyenough = 0;
            Destroys55.pauseable = true;
            timing = false;
        }
        if (Destroythings55.destroyenough != 2)
        {
            // WaitForSeconds counts scaled time, so at timeScale 0.00001 a wait of 0.0002 lasts
            // about 0.0002 / 0.00001 = 20 real seconds.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings55.destroyenough = 0;
            Destroys55.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Clears slow on load, since the static can still be true from the scene before. It opens the
    /// "primary goals" panel over the background when displaythegoal is set.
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
    /// Closes the goal panel and starts play: displaythegoal false, rockon true, and
    /// Destroythings55.doit false. It also clears powering and calls AdMobAndroid.hideBanner(false)
    /// whatever the sound setting.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings55.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings55.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings55.doit = false;
        }
    }

    /// <summary>
    /// Opens the "primary goal" panel; backgoal and backoption both return to the pause menu.
    /// </summary>
    public virtual void OpenGoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }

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
    /// Opens the options panel and hides the on or off buttons that do not match the current sound
    /// and music flags.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // Inside this branch soundon is true, so only the first and third checks can match; in
            // the branch below only the second and fourth can.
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
    /// Enables each powerup button when its count is above zero, as the eight-case blocks do, then
    /// opens the powerup panel. Unlike quick, it does not pause or change any flags.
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

    public virtual void Main()
    {
    }
}
