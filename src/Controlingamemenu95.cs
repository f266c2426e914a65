/*
 * Runs an in-game menu that drives pause, options, goal and power-up panels through a
 * UIPanelManager, and applies three consumable power-ups by changing Time.timeScale. The values
 * used are 5 (the speed resumes restores), 1 for slow motion, 0.00001 for a near freeze and 0
 * while the power-up panel is open from quick. Button handlers set static flags on
 * Destroythings95, Destroys95 and Reload95, decrement counts held in numbers, and save them with
 * EasySave. Slow motion and the freeze are ended by coroutines that Update starts while the static
 * slow or timing flags are true; both finish by putting timeScale back to 5. Static fields outlive
 * Application.LoadLevel, so the scene-changing handlers reset the shared flags before loading.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu95 : MonoBehaviour
{
    /// <summary>
    /// Paired on/off buttons for music and sound: the turnon and turnoff handlers show one of each
    /// pair and hide the other, and optionss hides the button that does not match the current
    /// setting.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    public AudioClip click;
    /// <summary>
    /// Power-up buttons whose controlIsEnabled is set from the counts in numbers each time the
    /// power-up panel is opened.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static so other scripts and later scenes see them: slow holds from slowmotions until slows5
    /// finishes, timing from timemachines until a timings run finishes, and cheating from cheaters
    /// until a scene-changing handler clears it.
    /// </summary>
    public static bool slow;
    public static bool timing;
    public static bool cheating;
    /// <summary>
    /// Countdown images for slow motion: SlowStep5 is shown first, then each stage hides one and
    /// shows the next, ending with SlowStep1.
    /// </summary>
    public UIButton SlowStep1;
    public UIButton SlowStep2;
    public UIButton SlowStep3;
    public UIButton SlowStep4;
    public UIButton SlowStep5;
    /// <summary>
    /// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
    /// swaps them back when it ends with Reload95.land false.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Set by each stage coroutine after its one-second wait; Update reads them to start the next
    /// stage, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Power-ups spent since a scene-changing handler last reset it; quick does nothing once it
    /// reaches 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks and not cleared anywhere in this class.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// Start shows the goals panel only while this is true; oks clears it, levelselect, menu and
    /// nextlevel set it again, and playagain leaves it as it is.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Highest slow stage whose coroutine has been started in the current slow-motion run; 0 when
    /// none has started.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Starts the named coroutine only when this stage is higher than any started so far, so Update
    /// can call it every frame and each stage still starts once per run. For example with slowstep
    /// 2, calls for stages 1 and 2 do nothing and a call for stage 3 starts it and sets slowstep to
    /// 3.
    /// </summary>
    private void startSlowStage(int stage, string routine)
    {
        if (slowstep < stage)
        {
            slowstep = stage;
            StartCoroutine(routine);
        }
    }

    /// <summary>
    /// Opens the power-up panel with play frozen at timeScale 0. The eight blocks cover every mix
    /// of zero and positive counts; each enables a button only when its count is positive and sets
    /// the same three flags. A negative count matches none of them, leaving buttons and flags as
    /// they were.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            // Cleared here and set again by resumes or by whichever power-up is then chosen.
            Destroythings95.destroyable = false;

            Time.timeScale = 0;

            panel.BringIn("powerup");

            ingamemenubackground.Hide(false);

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }
        }
    }

    public virtual void levelselect()
    {

        // The two blocks differ only in the click; neither changes gamesoundmanager.soundon, so
        // exactly one of them runs. The same pattern repeats in the other handlers.
        if (gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Destroythings95.doit = true;
            audio.PlayOneShot(click);
            // Time.timeScale is not touched here, so a value left by quick or a power-up carries
            // into scene 128.
            Application.LoadLevel(128);
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Destroythings95.doit = true;
            Application.LoadLevel(128);
        }
    }

    /// <summary>
    /// Same reset as levelselect, but loads scene 135.
    /// </summary>
    public virtual void menu()
    {

        if (gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Destroythings95.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Destroythings95.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Resets the same shared state as levelselect and reloads scene 95 at speed 5. It leaves
    /// displaythegoal and Destroythings95.doit unchanged, so after oks has cleared displaythegoal,
    /// Start does not show the goals panel again on the reload.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings95.powering = false;

        AdMobAndroid.hideBanner(false);

        if (gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(95);
            // Time.timeScale is global and is not reset by a scene load, so the 5 set after
            // LoadLevel is the speed the loaded scene starts with.
            Time.timeScale = 5.0f;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            Application.LoadLevel(95);
            Time.timeScale = 5.0f;
        }
    }

    /// <summary>
    /// Loads scene 96 at speed 5 after the usual reset. The Controlingamemenu96 statics are set
    /// before the load because statics outlive it, so they hold these values when scene 96 starts.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Controlingamemenu96.displaythegoal = true;
            Controlingamemenu96.rockon = false;
            Destroythings95.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(96);
            Time.timeScale = 5.0f;
        }

        if (!gamesoundmanager.soundon)
        {
            Destroythings95.ispressed = false;
            Destroys95.pauseable = true;
            Reload95.land = false;
            cheating = false;
            Destroythings95.destroynum = 0;
            used = 0;
            Reload95.actives = false;
            displaythegoal = true;
            Controlingamemenu96.displaythegoal = true;
            Controlingamemenu96.rockon = false;
            Destroythings95.doit = true;
            Application.LoadLevel(96);
            Time.timeScale = 5.0f;
        }
    }

    /// <summary>
    /// Closes the panel and restarts play at timeScale 5, undoing what quick and powerups set:
    /// powering false, with pauseable and destroyable true.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5.0f;
            Destroythings95.ispressed = false;
            Destroythings95.powering = false;
            Destroys95.pauseable = true;
            Destroythings95.destroyable = true;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5.0f;
            Destroythings95.ispressed = false;
            Destroythings95.powering = false;
            Destroys95.pauseable = true;
            Destroythings95.destroyable = true;
        }
    }

    /// <summary>
    /// Only the click depends on soundon; the button swap and the musicon update happen either way,
    /// and turnoffmusic mirrors this.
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
    /// Plays the click without checking soundon, unlike the other handlers; turnoffsound plays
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
    /// Same button enabling and flags as quick, but with no used limit, no timeScale change and no
    /// background shown, plus a click when sound is on. Unlike powerupss it also sets powering and
    /// clears pauseable.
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
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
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
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings95.ispressed = false;
                Destroythings95.powering = true;
                Destroys95.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Reverses part of what powerups set: ispressed goes back to true and powering to false, while
    /// pauseable stays false.
    /// </summary>
    public virtual void backs()
    {

        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings95.ispressed = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings95.ispressed = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion charge: play runs at timeScale 1 and slow is set, which makes Update
    /// run the five stage coroutines. Each waits one game second, which at scale 1 is one real
    /// second, so speed 5 returns about five seconds later.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Reset along with the freeze, since timings compares this value with 2.
        Destroythings95.destroyenough = 0;

        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            audio.PlayOneShot(click);
            Time.timeScale = 1.0f;
            Destroythings95.destroyable = true;
            slow = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
            numbers.slownum--;
            used++;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            Time.timeScale = 1.0f;
            Destroythings95.destroyable = true;
            slow = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
            numbers.slownum--;
            used++;
        }
        // Saved after either branch, so the decremented count is stored whether or not sound is
        // on.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze charge: sets timing, so Update starts timings, which brings the speed back
    /// to 5. The decremented count is saved after either branch.
    /// </summary>
    public virtual void timemachines()
    {

        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            audio.PlayOneShot(click);
            // At this scale one game second lasts 1 / 0.00001 = 100000 real seconds, so time-based
            // game logic is all but stopped until timings restores speed 5.
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings95.destroyable = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
            numbers.timenum--;
            used++;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings95.destroyable = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = false;
            numbers.timenum--;
            used++;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat charge and resumes at speed 5 with cheating set. Unlike the other two
    /// power-ups it leaves pauseable true, and no coroutine ends it: cheating stays set until a
    /// scene-changing handler clears it.
    /// </summary>
    public virtual void cheaters()
    {

        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            audio.PlayOneShot(click);
            Time.timeScale = 5.0f;
            cheating = true;
            Destroythings95.destroyable = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = true;
            numbers.cheatnum--;
            used++;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            Time.timeScale = 5.0f;
            cheating = true;
            Destroythings95.destroyable = true;
            Destroythings95.powering = false;
            Destroys95.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Runs every frame. While slow is set it walks the stage chain: each stage starts once through
    /// startSlowStage, and the next is tried only after the previous coroutine has set its done
    /// flag, so the stages run one after another about a second apart. When slow is false, slowstep
    /// goes back to 0, so the next slow motion begins at stage 1.
    /// </summary>
    public virtual void Update()
    {
        if (slow)
        {
            startSlowStage(1, "slowss");
            if (slo1done)
            {
                startSlowStage(2, "slows2");
                if (slo2done)
                {
                    startSlowStage(3, "slows3");
                    if (slo3done)
                    {
                        startSlowStage(4, "slows4");
                        if (slo4done)
                            startSlowStage(5, "slows5");
                    }
                }
            }
        }
        else
            slowstep = 0;

        // This runs every frame while timing is true, so several timings copies can run at once
        // until one clears timing. Starting it by name is what lets slowmotions stop all of them
        // with StopCoroutine by the same name.
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First slow stage: swaps the destroy boxes and, while Reload95.land is false, shows SlowStep5
    /// for one second. The land checks are two separate ifs around a yield, so if land turns true
    /// during the wait the second block also runs, hiding every step image and waiting another
    /// second; slo1done is already set by then.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);

        if (!Reload95.land)
        {
            SlowStep5.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo1done = true;
        }

        if (Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo1done = true;
        }
    }

    /// <summary>
    /// Swaps SlowStep5 for SlowStep4 for one second, or hides every step image if land is set.
    /// Either path ends by setting slo2done, which lets Update start stage 3; the same two-if
    /// pattern as slowss applies.
    /// </summary>
    public virtual IEnumerator slows2()
    {

        if (!Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo2done = true;
        }

        if (Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo2done = true;
        }

    }

    /// <summary>
    /// Same pattern as slows2, one step on: SlowStep4 gives way to SlowStep3, then slo3done is set.
    /// </summary>
    public virtual IEnumerator slows3()
    {

        if (!Reload95.land)
        {
            SlowStep4.Hide(true);
            SlowStep3.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo3done = true;
        }

        if (Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo3done = true;
        }

    }

    /// <summary>
    /// Same pattern again: SlowStep3 gives way to SlowStep2, then slo4done is set.
    /// </summary>
    public virtual IEnumerator slows4()
    {

        if (!Reload95.land)
        {
            SlowStep3.Hide(true);
            SlowStep2.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo4done = true;
        }

        if (Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo4done = true;
        }

    }

    /// <summary>
    /// Last stage: SlowStep1 shows for one second, then the destroy boxes are swapped back, slow
    /// and every done flag are cleared, pauseable is set and timeScale returns to 5. Clearing slow
    /// makes the next Update reset slowstep to 0.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload95.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(false);
            yield return new WaitForSeconds(1.0f);
            SlowStep1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys95.pauseable = true;
            Time.timeScale = 5.0f;

            // Reached only if land turned true during the one-second wait above. It swaps the
            // boxes back to their slow-motion state, waits 0.1 game seconds at the speed of 5 just
            // set (0.1 / 5 = 0.02 real seconds), hides all step images and repeats the reset.
            if (Reload95.land)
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
                Destroys95.pauseable = true;
                Time.timeScale = 5.0f;
            }
        }

        // Runs when land was set from the start, and also after the block above if land is set by
        // then. If timeScale is already 5, the one-second wait lasts 1 / 5 = 0.2 real seconds
        // before the same reset.
        if (Reload95.land)
        {
            yield return new WaitForSeconds(1.0f);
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
            Destroys95.pauseable = true;
            Time.timeScale = 5.0f;
        }
    }

    /// <summary>
    /// Ends a freeze. If destroyenough is already 2 the speed returns at once; otherwise it waits
    /// 0.0002 game seconds, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20 real seconds. The
    /// first block sets destroyenough to 0, so the second check then holds too and that path also
    /// waits briefly and repeats the reset.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings95.destroyenough == 2)
        {
            Time.timeScale = 5.0f;
            Destroythings95.destroyenough = 0;
            Destroys95.pauseable = true;
            timing = false;
        }
        if (Destroythings95.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5.0f;
            Destroythings95.destroyenough = 0;
            Destroys95.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static, so without this a slow motion still running when the scene changed would
    /// leave it true, and Update would start the stages in the new scene.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        // Shows the goals panel on entry unless oks cleared displaythegoal before this scene was
        // loaded.
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Dismisses the goals panel and marks it as seen: with displaythegoal false, Start skips the
    /// panel on a playagain reload. Destroythings95.doit is cleared here; levelselect, menu and
    /// nextlevel set it back to true.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings95.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            displaythegoal = false;
            rockon = true;
            Destroythings95.doit = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);

            displaythegoal = false;
            rockon = true;
            Destroythings95.doit = false;
        }
    }

    /// <summary>
    /// goal, backgoal and backoption only switch panels, with a click when sound is on; they change
    /// no play flags and no time scale.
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
    /// Opens the options panel and hides the button of each on/off pair that does not match the
    /// current soundon and musicon. Inside the first block soundon is true, so only the two soundon
    /// cases can match there; in the second block only the other two can.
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
    /// Opens the power-up panel, enabling each button only while its count is above zero, without
    /// changing any play flags.
    /// </summary>
    public virtual void powerupss()
    {
        // Each button's enabled state comes straight from its count, which gives the same result
        // that the eight blocks in quick and powerups give for counts of zero or more.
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
