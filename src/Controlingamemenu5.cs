/*
 * Runs a level's in-game menu: the pause, options and goal panels, three power-ups, and the resets
 * done before another scene loads. Public handlers bring in or dismiss named panels of panel, show
 * or hide paired buttons, and change Time.timeScale, which is normally 5 here. Slow motion sets
 * speed 1 and lets Update step five coroutines through a one-second-per-step countdown. Freeze
 * drops the speed almost to zero until timings restores it. Each power-up lowers its count in
 * numbers, saves it with EasySave and raises used. Most handlers repeat their body under
 * gamesoundmanager.soundon and its negation, and the copies differ only in whether click plays.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu5 : MonoBehaviour
{
    /// <summary>
    /// Paired with musicoffs: turnonmusic shows this one and hides the other, and turnoffmusic does
    /// the reverse, so after either call exactly one of the pair is visible.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    /// <summary>
    /// Paired with soundoffs in the same way by turnonsound and turnoffsound.
    /// </summary>
    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Played through PlayOneShot on this object's audio source, in most handlers only when
    /// gamesoundmanager.soundon is true.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// With slowmotion and timemachine, enabled or disabled by the power-up panel handlers, each
    /// from whether its own count is above zero.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Static, so it outlives scene loads. It is set by slowmotions and cleared by slows5 and
    /// Start, and while it is true Update drives the countdown.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines and cleared by timings and slowmotions; while it is true, Update starts
    /// timings every frame.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Set by cheaters and cleared only by the four scene-loading handlers, so it stays true for
    /// the rest of the scene.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// The five countdown indicators, shown one at a time in the order 5, 4, 3, 2, 1 by the
    /// slow-motion coroutines.
    /// </summary>
    public UIButton SlowIndicator1;

    public UIButton SlowIndicator2;

    public UIButton SlowIndicator3;

    public UIButton SlowIndicator4;

    public UIButton SlowIndicator5;

    /// <summary>
    /// slowss shows edestroybox and hides this one when slow motion starts, and slows5 swaps them
    /// back when it ends.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Each flag is set after its stage's one-second wait and opens the next stage in Update;
    /// slows5 clears all four so a later slow motion starts from stage one.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Counts the countdown stages started, from 0 to 5. Update sees the same done flag on many
    /// frames, so this guard lets each stage coroutine start only once; it returns to 0 on any
    /// frame where slow is false.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Number of power-ups taken since the last scene-loading handler zeroed it; powerupsss opens
    /// the panel only while it is below 2.
    /// </summary>
    public static int used;

    /// <summary>
    /// Shown when a panel is brought in over play and hidden whenever a handler dismisses the
    /// panel.
    /// </summary>
    public UIButton ingamemenubackground;

    /// <summary>
    /// Set by ConfirmGoal. nextlevel clears the copy of this flag kept by Controlingamemenu6 before
    /// loading its scene.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// While true, Start shows the help panel and ShowPrimaryGoalsDelayed follows it with the goals
    /// panel; ConfirmGoal clears it.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// Switches between the panels named help, primary goals, primary goal, pause menu, options and
    /// powerup.
    /// </summary>
    public UIPanelManager panel;

    /// <summary>
    /// Static fields keep their values across Application.LoadLevel, so this clears the shared
    /// flags of Destroythings5, Destroys5, Reload5 and this class before loading scene 122. Setting
    /// displaythegoal makes the next scene's Start show the goal panels.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Destroythings5.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(122);
        }
        // soundon is read a second time here, but nothing in the block above changes it, so
        // exactly one of the two blocks runs.
        if (!gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Destroythings5.doit = true;
            Application.LoadLevel(122);
        }
    }

    /// <summary>
    /// Makes the same resets as levelselect, then loads scene 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Destroythings5.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Destroythings5.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene 5 after the same resets, but leaves displaythegoal and doit unchanged, so once
    /// the goal has been confirmed the replayed level skips the help panel.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings5.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(5);
            // Time.timeScale is global, so the speed of 5 set after the load call also holds in
            // the loaded scene.
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            Application.LoadLevel(5);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Also presets the statics of Controlingamemenu6 so that the next level's menu shows its goal
    /// panels and starts with rockon false.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Controlingamemenu6.displaythegoal = true;
            Controlingamemenu6.rockon = false;
            Destroythings5.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(6);
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings5.ispressed = false;
            Destroys5.pauseable = true;
            Reload5.land = false;
            cheating = false;
            Destroythings5.destroynum = 0;
            used = 0;
            Reload5.actives = false;
            displaythegoal = true;
            Controlingamemenu6.displaythegoal = true;
            Controlingamemenu6.rockon = false;
            Destroythings5.doit = true;
            Application.LoadLevel(6);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Undoes what the pause and power-up panels set: it dismisses the panel, restores speed 5, and
    /// sets pauseable and destroyable back to true.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings5.ispressed = false;
            Destroythings5.powering = false;
            Destroys5.pauseable = true;
            Destroythings5.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings5.ispressed = false;
            Destroythings5.powering = false;
            Destroys5.pauseable = true;
            Destroythings5.destroyable = true;
        }
    }

    /// <summary>
    /// Only sets the flag and swaps the button pair; whatever plays the music reads
    /// gamemusicmanager.musicon.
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
    /// The click plays here unconditionally, before soundon is set, while turnoffsound plays none.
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
    /// The eight conditions cover each mix of zero and positive for the three counts, and each
    /// enables only the buttons whose count is positive. For example, with slownum 0, timenum 2 and
    /// cheatnum 1 the second block runs: slowmotion is disabled and the other two are enabled.
    /// Every block also clears ispressed, sets powering and clears pauseable. A negative count
    /// matches no block, so then only the panel changes.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
        }
        // The same eight cases without the click.
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns from the power-up panel to the pause menu, setting ispressed and clearing powering
    /// so the game reads the pause state again.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings5.ispressed = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings5.ispressed = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = false;
        }
    }

    /// <summary>
    /// Switches to speed 1 for the five-step countdown that Update runs. Each step waits one second
    /// of scaled time, which is one real second at speed 1, so slow motion lasts about five seconds
    /// before slows5 restores speed 5.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Cleared here as well as by timings, so a freeze ended early does not leave a stale count
        // behind.
        Destroythings5.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings5.destroyable = true;
            slow = true;
            Destroythings5.powering = false;
            // pauseable stays false for the whole countdown, and slows5 sets it back to true.
            Destroys5.pauseable = false;
            // For example, with slownum 3 this leaves 2, and the line after the branches saves 2.
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings5.destroyable = true;
            slow = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        // Runs after whichever branch ran, so the lowered count is stored on every call.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Drops the speed to 0.00001 and sets timing. Update then starts timings every frame, and
    /// timings brings the speed back to 5.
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
            Destroythings5.destroyable = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings5.destroyable = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Unlike the other power-ups it starts no timer and leaves pauseable true; cheating stays set
    /// until a scene-loading handler clears it.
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
            Destroythings5.destroyable = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings5.destroyable = true;
            Destroythings5.powering = false;
            Destroys5.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    public virtual void Update()
    {
        // Update runs every frame; while slow is true it starts each stage coroutine once. The
        // flags slo1done to slo4done open the next stage once the one before has waited its
        // second. That gives a five-step countdown of indicators 5, 4, 3, 2 and 1. Each wait is in
        // scaled time, at the speed of 1 set by slowmotions.
        if (slow)
        {
            // Stage one starts on the first frame that slow is true. The nested checks below start
            // each later stage only after the previous stage's done flag is set and slowstep shows
            // that this stage has not started yet.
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
                            if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                    }
                }
            }
        }
        else
            slowstep = 0;
        // A new timings instance starts on every frame while timing is true. The first one to
        // finish clears timing, which stops more from starting; instances already waiting still
        // finish and set the same values again.
        if (timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First countdown stage: it shows edestroybox, then indicator 5. If Reload5.land is true, it
    /// hides all five indicators instead, but still waits one second and sets slo1done so the
    /// countdown keeps its pace. land is read again after the wait, so if it became true meanwhile,
    /// the second block also runs and sets slo1done again a second later.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload5.land)
        {
            SlowIndicator5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        if (Reload5.land)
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
    /// Hides indicator 5 and shows indicator 4, with the same land handling as slowss.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload5.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload5.land)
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
    /// Hides indicator 4 and shows indicator 3.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!Reload5.land)
        {
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload5.land)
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
    /// Hides indicator 3 and shows indicator 2.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!Reload5.land)
        {
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload5.land)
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
    /// Last stage: it shows indicator 1 for one second and then ends slow motion. It restores the
    /// destroy boxes, clears slow and the four done flags, sets pauseable and returns the speed to
    /// 5.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload5.land)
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
            // With slow false, Update resets slowstep to 0 on its next frame, so a later
            // slowmotions call runs the full countdown again.
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys5.pauseable = true;
            Time.timeScale = 5;
            // Reached when land became true during the one-second wait. The speed is already 5
            // here, so the 0.1-second wait lasts about 0.02 real seconds.
            if (Reload5.land)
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
                Destroys5.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Reached directly if land was true when this stage started, or afterwards if land is true
        // by the time the first block ends. It waits one more second and then makes the same
        // reset.
        if (Reload5.land)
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
            Destroys5.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends the freeze. If destroyenough is already 2, it restores speed 5 at once without
    /// yielding. Otherwise it waits and then makes the same reset.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings5.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings5.destroyenough = 0;
            Destroys5.pauseable = true;
            timing = false;
        }
        if (Destroythings5.destroyenough != 2)
        {
            // At speed 0.00001, 0.0002 seconds of scaled time is 0.0002 / 0.00001 = 20 real
            // seconds. So, absent a count of 2, the freeze lasts about 20 seconds, and an instance
            // started by Update on a later frame can end it sooner once destroyenough reaches 2.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings5.destroyenough = 0;
            Destroys5.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static and could still be true from the previous scene, which would make Update
    /// start the countdown at once; clearing it here prevents that.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("help");
            StartCoroutine(ShowPrimaryGoalsDelayed());
        }
    }

    /// <summary>
    /// After 15 seconds the primary goals panel replaces the help panel. That panel is skipped if
    /// the player has already confirmed the goal.
    /// </summary>
    public virtual IEnumerator ShowPrimaryGoalsDelayed()
    {
        // WaitForSeconds counts scaled time, so the real delay depends on Time.timeScale: at speed
        // 5 it is 3 real seconds.
        yield return new WaitForSeconds(15);
        // Checked again after the wait, so if ConfirmGoal has run in the meantime, the goals panel
        // is not brought back.
        if (displaythegoal)
            panel.BringIn("primary goals");
    }

    /// <summary>
    /// Closes the goal panels and starts play. It clears displaythegoal so that
    /// ShowPrimaryGoalsDelayed and a replay both skip the goal panels, and sets rockon.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings5.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings5.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings5.doit = false;
        }
    }

    /// <summary>
    /// Opens the single primary goal panel; backgoal returns from it to the pause menu.
    /// </summary>
    public virtual void ShowPrimaryGoal()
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
    /// The four conditions cover each mix of the sound and music flags. In each mix, the off button
    /// of an enabled setting and the on button of a disabled one are hidden, so the visible buttons
    /// match the current state. No button is shown again here.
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
    /// Sets each button's enabled state straight from its count, so a zero or negative count
    /// disables it. Unlike powerups, it leaves the flags of Destroythings5 and Destroys5 and the
    /// speed unchanged.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = 0 < numbers.cheatnum;
        slowmotion.controlIsEnabled = 0 < numbers.slownum;
        timemachine.controlIsEnabled = 0 < numbers.timenum;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("powerup");
    }

    /// <summary>
    /// Opens the primary goals panel, the same panel Start and ShowPrimaryGoalsDelayed bring in.
    /// </summary>
    public virtual void ConfirmPrimaryGoals()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goals");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
            panel.BringIn("primary goals");
    }

    /// <summary>
    /// Opens the power-up panel during play only while fewer than two power-ups have been used. For
    /// example, with used at 1 the panel opens, and after a second power-up used is 2 and later
    /// calls do nothing. It then sets the buttons by the same eight cases as powerups.
    /// </summary>
    public virtual void powerupsss()
    {
        if (used < 2)
        {
            Destroythings5.destroyable = false;
            // Speed 0 also stops every wait in scaled time, so a running countdown or freeze
            // pauses while the panel is open. resumes or the chosen power-up sets a speed again.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && 0 < numbers.cheatnum)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && 0 < numbers.timenum && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (0 < numbers.slownum && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings5.ispressed = false;
                Destroythings5.powering = true;
                Destroys5.pauseable = false;
            }
        }
    }
}
