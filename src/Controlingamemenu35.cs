/*
 * Drives the in-game pause, options, goal and power-up panels for one level, and carries out the
 * three power-ups. Button handlers switch panels through a UIPanelManager and show or hide
 * UIButtons. They play a click only while gamesoundmanager.soundon is set, and they write static
 * flags on Destroythings35, Destroys35 and Reload35 that other components read. Slow motion sets
 * Time.timeScale to 1, and Update then walks a five-stage countdown of coroutines before setting
 * it back to 5. The freeze sets it near zero until timings sets it back, and the cheat sets
 * cheating. Each use lowers a count held in numbers and saves it with EasySave, and every
 * scene-changing handler first resets the shared statics, because C# statics outlive a scene load.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class Controlingamemenu35 : MonoBehaviour
{
    /// <summary>
    /// Each setting has an on button and an off button; the handlers hide one of each pair so that
    /// the visible button matches the current state.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// The clip that PlayOneShot plays on this component's audio source whenever sound is enabled.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// These three buttons launch the power-ups; quick and powerups enable each one only while its
    /// count in numbers is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Set by slowmotions and cleared by Start and at the end of slows5; while it is true, Update
    /// keeps advancing the countdown stages.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines and cleared by timings or slowmotions; while it is true, Update starts a
    /// timings coroutine on every frame.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each scene-changing handler, because as a static it would
    /// otherwise carry into the next scene.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// The five countdown buttons for slow motion; the non-landed path of the stages shows
    /// SlowStep5 first and SlowStep1 last.
    /// </summary>
    public UIButton SlowStep1;
    public UIButton SlowStep2;
    public UIButton SlowStep3;
    public UIButton SlowStep4;
    public UIButton SlowStep5;
    /// <summary>
    /// The stages swap this pair, showing edestroybox while the countdown runs; slows5 swaps them
    /// back when it completes without Reload35.land.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Completion flags for countdown stages one to four. Each coroutine sets its flag after its
    /// wait, and only slows5 clears them all.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Highest countdown stage started so far. StartSlowStage compares against it so that each
    /// stage coroutine starts once per slow-motion use, and slowmotions resets it to 0.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Number of power-ups used in this level. Each power-up handler increments it, quick refuses
    /// to open once it reaches 2, and the scene-changing handlers reset it to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    public static bool rockon;
    /// <summary>
    /// Start opens the goal panel while this is true. ConfirmGoal clears it, and levelselect,
    /// LoadMainMenu and nextlevel set it again; playagain leaves it unchanged.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Pauses the game and opens the power-up panel, but only while fewer than two power-ups have
    /// been used. It differs from powerups by also stopping time and showing the menu background.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            Destroythings35.destroyable = false;
            // A time scale of 0 halts scaled time until a power-up handler or resumes sets a new
            // scale.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight branches cover each zero/positive combination of the three counts, so
            // exactly one runs when no count is negative, and none runs when any count is
            // negative. For example, slownum 0, timenum 3 and cheatnum 1 take the second branch,
            // which enables cheater and timemachine and disables slowmotion. Every branch sets the
            // same three static flags.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared static state and loads the scene at build index 124. The two branches
    /// differ only in the click sound.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            // Statics on other classes would keep their values across Application.LoadLevel, so
            // they are reset here before the load.
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Destroythings35.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(124);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Destroythings35.doit = true;
            Application.LoadLevel(124);
        }
    }

    /// <summary>
    /// Does the same reset as levelselect but loads build index 135.
    /// </summary>
    public virtual void LoadMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Destroythings35.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Destroythings35.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Restarts this level by reloading build index 35 after the same reset. It does not touch
    /// displaythegoal, so the goal panel appears on restart only if it was still pending.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings35.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(35);
            // Time.timeScale is global, so setting 5 here keeps a pause at 0 or a freeze at
            // 0.00001 from carrying into the reloaded scene.
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            Application.LoadLevel(35);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads build index 36 after the usual reset. It also sets displaythegoal to true and rockon
    /// to false on Controlingamemenu36, the statics of the same names on that class.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Controlingamemenu36.displaythegoal = true;
            Controlingamemenu36.rockon = false;
            Destroythings35.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(36);
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings35.ispressed = false;
            Destroys35.pauseable = true;
            Reload35.land = false;
            cheating = false;
            Destroythings35.destroynum = 0;
            used = 0;
            Reload35.actives = false;
            displaythegoal = true;
            Controlingamemenu36.displaythegoal = true;
            Controlingamemenu36.rockon = false;
            Destroythings35.doit = true;
            Application.LoadLevel(36);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the current panel and restarts play at time scale 5. It also clears powering and sets
    /// destroyable and pauseable back to true, undoing what quick and powerups set.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings35.ispressed = false;
            Destroythings35.powering = false;
            Destroys35.pauseable = true;
            Destroythings35.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings35.ispressed = false;
            Destroythings35.powering = false;
            Destroys35.pauseable = true;
            Destroythings35.destroyable = true;
        }
    }

    /// <summary>
    /// Writes the shared music flag and swaps the visible music button. The click plays according
    /// to the sound flag, not the music flag.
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
    /// The click plays before soundon is set, so switching sound on always makes a click, even
    /// though sound was off until this call.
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
    /// Opens the power-up panel from the pause menu without the used limit that quick applies and
    /// without changing Time.timeScale. Like quick, it enables each power-up button by which of its
    /// count's eight zero/positive cases matches, and it sets the same flags.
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
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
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
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings35.ispressed = false;
                Destroythings35.powering = true;
                Destroys35.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns from the power-up panel to the pause menu. Unlike the other handlers, it sets
    /// ispressed to true.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings35.ispressed = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings35.ispressed = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion: it takes one from slownum, counts a use, sets time scale 1 and sets slow
    /// so that Update begins the countdown from stage one.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Clears the counter that timings and Destroythings35 share, so that a freeze stopped
        // above starts over from zero.
        Destroythings35.destroyenough = 0;
        // Resetting the stage marker lets StartSlowStage begin again at stage one on this use.
        slowstep = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings35.destroyable = true;
            slow = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
            // The decrement is not guarded, so the count can drop below zero. When that happens,
            // no branch in quick or powerups matches it.
            numbers.slownum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings35.destroyable = true;
            slow = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
            numbers.slownum--;
            used++;
        }
        // Saves the new count under its key right after the use, so that the lowered count
        // persists.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Starts the freeze: it sets Time.timeScale to 0.00001 and sets timing, which makes Update
    /// start timings on every frame until one of them sets the scale back to 5.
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
            Destroythings35.destroyable = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
            numbers.timenum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings35.destroyable = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = false;
            numbers.timenum--;
            used++;
        }
        // Saves the lowered freeze count under its own key.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Uses the cheat: it restores time scale 5 at once and sets the static cheating flag. Unlike
    /// slow motion and the freeze, it sets pauseable to true at once.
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
            Destroythings35.destroyable = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings35.destroyable = true;
            Destroythings35.powering = false;
            Destroys35.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        // Saves the lowered cheat count under its own key.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// While slow is set, Update starts each countdown stage once. The next stage starts only once
    /// the previous one has set its done flag, about one second of scaled time later.
    /// </summary>
    public virtual void Update()
    {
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
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// Starts the named coroutine only if stage is beyond the highest stage started. Because Update
    /// calls it every frame, this check is what keeps a stage from starting more than once; for
    /// example, once slowstep is 2, calls for stages 1 and 2 do nothing.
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
    /// First countdown stage: it swaps the destroy boxes and shows SlowStep5. If Reload35.land is
    /// set, it hides all five steps instead. Either way it sets slo1done after one second of scaled
    /// time, which at scale 1 is about one real second.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload35.land)
        {
            SlowStep5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        // Reload35.land is checked again after the wait. If it became true during that second,
        // this block also runs, clearing the steps and waiting another second.
        if (Reload35.land)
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
    /// Second stage: it moves the display from SlowStep5 to SlowStep4, or clears all steps when
    /// landed, then sets slo2done after one scaled second.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload35.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload35.land)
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

    /// <summary>
    /// Third stage: it moves the display from SlowStep4 to SlowStep3, or clears all steps when
    /// landed, then sets slo3done.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!Reload35.land)
        {
            SlowStep4.Hide(true);
            SlowStep3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload35.land)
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

    /// <summary>
    /// Fourth stage: it moves the display from SlowStep3 to SlowStep2, or clears all steps when
    /// landed, then sets slo4done.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!Reload35.land)
        {
            SlowStep3.Hide(true);
            SlowStep2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload35.land)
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
    /// Last stage: it shows only SlowStep1 for one second, then ends slow motion. It clears slow
    /// and every done flag, swaps the boxes back and restores pauseable and time scale 5. The whole
    /// countdown takes about five real seconds at scale 1.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload35.land)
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
            Destroys35.pauseable = true;
            Time.timeScale = 5;
            // Reload35.land is read again after the wait. If it is set by then, the boxes are
            // swapped back the other way, and the reset is repeated after a further 0.1 seconds of
            // scaled time.
            if (Reload35.land)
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
                Destroys35.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // This runs when land is already set on entry, or when it turned true during the waits
        // above. It waits one second of scaled time, hides every step and does the same reset.
        if (Reload35.land)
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
            Destroys35.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the freeze by setting time scale 5, zeroing destroyenough, setting pauseable and
    /// clearing timing. If destroyenough is already 2, this happens at once.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings35.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings35.destroyenough = 0;
            Destroys35.pauseable = true;
            timing = false;
        }
        if (Destroythings35.destroyenough != 2)
        {
            // At a time scale of 0.00001, a wait of 0.0002 scaled seconds lasts about 0.0002 /
            // 0.00001 = 20 real seconds. Update keeps starting more copies of this coroutine until
            // one of them clears timing.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings35.destroyenough = 0;
            Destroys35.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Clears slow, since the static would otherwise keep its value from an earlier scene. It also
    /// opens the goal panel and background when displaythegoal is pending.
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
    /// Closes the goal panel and starts play: it clears displaythegoal, so Start will not reopen
    /// the panel, and it sets rockon, clears doit and clears powering.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings35.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings35.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings35.doit = false;
        }
    }

    /// <summary>
    /// Opens the panel named "primary goal". This is a different name from the "primary goals"
    /// panel that Start opens.
    /// </summary>
    public virtual void ShowGoalPanel()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }

    /// <summary>
    /// Returns from the goal panel to the pause menu.
    /// </summary>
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

    /// <summary>
    /// Returns from the options panel to the pause menu.
    /// </summary>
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
    /// Opens the options panel, then hides, for each setting, the button for the state not
    /// currently in effect. For example, with sound on and music off it hides soundoffs and
    /// musicons. It only hides buttons and never unhides them.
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
    /// setting any game flags.
    /// </summary>
    public virtual void powerupss()
    {
        // Sets each button to whether its count is positive, the same result that the eight-branch
        // checks give for counts of zero or more.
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
