/*
 * Runs the in-game menu of one level. Its button handlers pause and resume play through
 * Time.timeScale (0 pauses, 5 is the normal speed here) and switch named panels on a
 * UIPanelManager. They offer three power-ups whose counts live in static fields of numbers and are
 * saved after each use, and they reset shared static flags on Destroythings16, Destroys16 and
 * Reload16 before loading another scene. Most handlers branch on gamesoundmanager.soundon only to
 * decide whether the click clip plays. Slow motion runs as a five-stage coroutine countdown that
 * Update drives through slowstep and the slo*done flags, and the freeze power-up ends through the
 * timings coroutine, which Update also starts.
 */
using System;
using System.Collections;

[Serializable]
public class Controlingamemenu16 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// musicons and musicoffs form a pair, as do soundons and soundoffs below; one button of each
    /// pair stays visible to show the current state. The turn-on, turn-off and optionss handlers
    /// hide the other one.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Played through the component's audio source only while gamesoundmanager.soundon is true,
    /// except in turnonsound, which always plays it.
    /// </summary>
    public UnityEngine.AudioClip click;

    /// <summary>
    /// cheater, slowmotion and timemachine are the power-up buttons. quick, powerups and powerupss
    /// enable each one from its count in numbers, so a button with a zero count cannot be pressed.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Static, so it outlives a scene load; Start clears it. slowmotions sets it, slows5 clears it,
    /// and Update runs the countdown chain while it is true.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines and cleared by timings or slowmotions. While it stays true, Update
    /// starts another timings run every frame.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Set by cheaters and cleared by every handler that leaves the scene; no code in this class
    /// reads it.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// SlowIndicator5 down to SlowIndicator1 show the slow-motion countdown. When Reload16.land is
    /// false, the coroutine chain shows them one per second in the order 5, 4, 3, 2, 1.
    /// </summary>
    public UIButton SlowIndicator1;

    public UIButton SlowIndicator2;

    public UIButton SlowIndicator3;

    public UIButton SlowIndicator4;

    public UIButton SlowIndicator5;

    /// <summary>
    /// odestroybox and edestroybox are shown one at a time. slowss shows edestroybox when slow
    /// motion starts, and slows5 shows odestroybox again when it ends with Reload16.land false.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Each slo*done flag is set at the end of its stage coroutine. slows5 clears all four
    /// together, which lets the next slow motion run the whole chain again.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Counts the stages already started, from 0 to 5. Update runs every frame, so it uses this
    /// count to start each stage only once, and it resets the count to 0 once slow is cleared.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// Counts the power-ups used in the current level. quick opens the panel only while the count
    /// is below 2, and every scene-leaving handler resets it to 0; powerups and powerupss do not
    /// check it.
    /// </summary>
    public static int used;

    /// <summary>
    /// Backdrop shown behind a panel. quick and Start show it, and the handlers that dismiss a
    /// panel hide it.
    /// </summary>
    public UIButton ingamemenubackground;

    /// <summary>
    /// Set by ConfirmGoal. nextlevel clears the copy on Controlingamemenu17 so the next level
    /// starts with it false.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// When this is true at Start, the goals panel opens. ConfirmGoal clears it; levelselect,
    /// LoadMainMenu and nextlevel set it again, but playagain does not, so a restart after
    /// confirming skips the goals panel.
    /// </summary>
    public static bool displaythegoal;

    public UIPanelManager panel;

    public virtual void quick()
    {
        // Pauses at once and opens the power-up panel, but only while fewer than two power-ups
        // have been used; a third call does nothing.
        if (used < 2)
        {
            // Kept false while the panel is up. resumes and each power-up handler set it back to
            // true.
            Destroythings16.destroyable = false;
            UnityEngine.Time.timeScale = 0;
            this.panel.BringIn("powerup");
            this.ingamemenubackground.Hide(false);
            // The eight blocks cover every mix of zero and positive counts, and each enables
            // exactly the buttons whose count is above zero. For example, slownum 0, timenum 2,
            // cheatnum 1 matches the second block, which disables slowmotion only. A negative
            // count matches no block, and the buttons keep their previous state.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                // These three flag writes are the same in all eight blocks. Only the enabled state
                // of the buttons differs between them.
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
        }
    }

    public virtual void levelselect()
    {
        // Both branches do the same thing, apart from the click. The statics are reset before
        // LoadLevel because static fields keep their values into the next scene.
        if (gamesoundmanager.soundon == true)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            Destroythings16.doit = true;
            this.audio.PlayOneShot(this.click);
            // Loads by build index.
            UnityEngine.Application.LoadLevel(123);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            Destroythings16.doit = true;
            UnityEngine.Application.LoadLevel(123);
        }
    }

    public virtual void LoadMainMenu()
    {
        // Performs the same reset as levelselect and differs only in the build index it loads.
        if (gamesoundmanager.soundon == true)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            Destroythings16.doit = true;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(135);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            Destroythings16.doit = true;
            UnityEngine.Application.LoadLevel(135);
        }
    }

    public virtual void playagain()
    {
        // These two steps run before the sound check, so they happen whether or not sound is on.
        Destroythings16.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
            // Resets the same flags as levelselect, except displaythegoal and doit. The restarted
            // level therefore keeps the goal state that ConfirmGoal left.
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(16);
            // Time.timeScale is global and survives the scene load. Setting it after LoadLevel
            // still makes the reloaded level run at 5, even when the menu had paused it at 0.
            UnityEngine.Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            UnityEngine.Application.LoadLevel(16);
            UnityEngine.Time.timeScale = 5;
        }
    }

    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            // Also prepares the static flags of Controlingamemenu17, so the next level opens its
            // goals panel on Start.
            Controlingamemenu17.displaythegoal = true;
            Controlingamemenu17.rockon = false;
            Destroythings16.doit = true;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(17);
            UnityEngine.Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings16.ispressed = false;
            Destroys16.pauseable = true;
            Reload16.land = false;
            Controlingamemenu16.cheating = false;
            Destroythings16.destroynum = 0;
            Controlingamemenu16.used = 0;
            Reload16.actives = false;
            Controlingamemenu16.displaythegoal = true;
            Controlingamemenu17.displaythegoal = true;
            Controlingamemenu17.rockon = false;
            Destroythings16.doit = true;
            UnityEngine.Application.LoadLevel(17);
            UnityEngine.Time.timeScale = 5;
        }
    }

    public virtual void resumes()
    {
        if (gamesoundmanager.soundon == true)
        {
            // Closes the panel and undoes what quick set: speed returns to 5, and destroyable,
            // powering and pauseable return to their playing values.
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            UnityEngine.Time.timeScale = 5;
            Destroythings16.ispressed = false;
            Destroythings16.powering = false;
            Destroys16.pauseable = true;
            Destroythings16.destroyable = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Destroythings16.ispressed = false;
            Destroythings16.powering = false;
            Destroys16.pauseable = true;
            Destroythings16.destroyable = true;
        }
    }

    public virtual void turnonmusic()
    {
        // Changes only the flag and which button of the pair is visible; soundon decides just
        // whether the click plays.
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }

    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }

    public virtual void turnonsound()
    {
        // The click plays without a check because sound is being switched on here. turnoffsound
        // plays none.
        this.audio.PlayOneShot(this.click);
        this.soundons.Hide(false);
        this.soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    public virtual void turnoffsound()
    {
        this.soundons.Hide(true);
        this.soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    public virtual void powerups()
    {
        // Applies the same eight-way button enabling as quick, but it does not set timeScale, does
        // not check used and does not show the backdrop.
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings16.ispressed = false;
                Destroythings16.powering = true;
                Destroys16.pauseable = false;
            }
        }
    }

    public virtual void backs()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("pause menu");
            // Returns to the pause menu and sets ispressed to true, while the other handlers clear
            // it.
            Destroythings16.ispressed = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("pause menu");
            Destroythings16.ispressed = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = false;
        }
    }

    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Clearing timing stops Update from starting new timings runs. destroyenough is reset so
        // that a later freeze starts counting from 0.
        timing = false;
        Destroythings16.destroyenough = 0;
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // A time scale of 1 against the normal 5 runs the game at one fifth of its usual
            // speed. On its next frame, Update sees slow set and starts the countdown.
            UnityEngine.Time.timeScale = 1;
            Destroythings16.destroyable = true;
            Controlingamemenu16.slow = true;
            Destroythings16.powering = false;
            // Stays false for the whole slow motion; slows5 sets it back to true when the
            // countdown ends.
            Destroys16.pauseable = false;
            // Decremented without a lower bound. The enabling code keeps this button disabled when
            // the count is 0.
            numbers.slownum = numbers.slownum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 1;
            Destroythings16.destroyable = true;
            Controlingamemenu16.slow = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        // Runs after either branch and saves the new count under this power-up's own key.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // Slows the game almost to a stop. timings later brings the speed back to 5.
            UnityEngine.Time.timeScale = 0.00001f;
            // Update starts timings on its next frame because of this flag.
            Controlingamemenu16.timing = true;
            Destroythings16.destroyable = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 0.00001f;
            Controlingamemenu16.timing = true;
            Destroythings16.destroyable = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // Keeps the normal speed and, unlike the other two power-ups, sets pauseable back to
            // true at once.
            UnityEngine.Time.timeScale = 5;
            Controlingamemenu16.cheating = true;
            Destroythings16.destroyable = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Controlingamemenu16.cheating = true;
            Destroythings16.destroyable = true;
            Destroythings16.powering = false;
            Destroys16.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            Controlingamemenu16.used = Controlingamemenu16.used + 1;
        }
        // Saves the decremented count in the same way as the other two power-ups.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// While the flag holds, Update starts each stage of the chain once. The slo*done flags gate
    /// how far the chain goes: a stage starts only after the one before it has set its flag. The
    /// chain stops only when slow is cleared.
    /// </summary>
    public virtual void Update()
    {
        if (Controlingamemenu16.slow == true)
        {
            // slowstep advances before each stage starts, so the same stage is not restarted on
            // later frames. Trace: on frame 1 slowstep goes from 0 to 1 and slowss starts. About
            // one scaled second later slo1done is set, and on the next frame slowstep goes from 1
            // to 2 and slows2 starts. The pattern continues up to slows5, which clears slow.
            if (this.slowstep == 0) { this.slowstep = 1; this.StartCoroutine("slowss"); }
            if (this.slo1done == true)
            {
                if (this.slowstep == 1) { this.slowstep = 2; this.StartCoroutine("slows2"); }
                if (this.slo2done == true)
                {
                    if (this.slowstep == 2) { this.slowstep = 3; this.StartCoroutine("slows3"); }
                    if (this.slo3done == true)
                    {
                        if (this.slowstep == 3) { this.slowstep = 4; this.StartCoroutine("slows4"); }
                        if (this.slo4done == true)
                        {
                            if (this.slowstep == 4) { this.slowstep = 5; this.StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else
        {
            // Resets the stage count so the next slow motion starts again from slowss.
            this.slowstep = 0;
        }
        if (Controlingamemenu16.timing == true)
        {
            // Starts a new run on every frame while timing holds, so several runs can be waiting
            // at once. The StopCoroutine("timings") call in slowmotions stops all of them.
            this.StartCoroutine("timings");
        }
    }

    public virtual IEnumerator slowss()
    {
        // Shows edestroybox as soon as slow motion begins, whichever branch follows.
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        // Reload16.land is checked before each wait. If it turns true during the first branch's
        // wait, the second branch also runs: it hides every indicator and waits another second
        // before setting the flag again.
        if (Reload16.land == false)
        {
            this.SlowIndicator5.Hide(false);
            // WaitForSeconds counts scaled time. At the slow-motion scale of 1, this is one real
            // second.
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo1done = true;
        }
        if (Reload16.land == true)
        {
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo1done = true;
        }
    }

    public virtual IEnumerator slows2()
    {
        if (Reload16.land == false)
        {
            // Moves the countdown from indicator 5 to indicator 4. slows3 and slows4 move it on to
            // 3 and then to 2.
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
        if (Reload16.land == true)
        {
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
    }

    public virtual IEnumerator slows3()
    {
        if (Reload16.land == false)
        {
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
        if (Reload16.land == true)
        {
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
    }

    public virtual IEnumerator slows4()
    {
        if (Reload16.land == false)
        {
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
        if (Reload16.land == true)
        {
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
    }

    public virtual IEnumerator slows5()
    {
        if (Reload16.land == false)
        {
            // Shows indicator 1 for one second, then ends slow motion: it swaps the boxes back,
            // clears slow and the four stage flags, and restores pauseable and speed 5.
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.SlowIndicator1.Hide(true);
            this.odestroybox.Hide(false);
            this.edestroybox.Hide(true);
            Controlingamemenu16.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys16.pauseable = true;
            UnityEngine.Time.timeScale = 5;
            // land is checked again after the wait. If it became true, edestroybox is shown again
            // and the same clearing is repeated after 0.1 scaled seconds, which is 0.02 real
            // seconds at speed 5.
            if (Reload16.land == true)
            {
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                yield return new UnityEngine.WaitForSeconds(0.1f);
                this.SlowIndicator5.Hide(true);
                this.SlowIndicator4.Hide(true);
                this.SlowIndicator3.Hide(true);
                this.SlowIndicator2.Hide(true);
                this.SlowIndicator1.Hide(true);
                Controlingamemenu16.slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                Destroys16.pauseable = true;
                UnityEngine.Time.timeScale = 5;
            }
        }
        // Also reached after the first branch when land turned true during it. It waits one more
        // second, hides every indicator and finishes with edestroybox visible rather than
        // odestroybox.
        if (Reload16.land == true)
        {
            yield return new UnityEngine.WaitForSeconds(1);
            this.SlowIndicator5.Hide(true);
            this.SlowIndicator4.Hide(true);
            this.SlowIndicator3.Hide(true);
            this.SlowIndicator2.Hide(true);
            this.SlowIndicator1.Hide(true);
            this.edestroybox.Hide(false);
            this.odestroybox.Hide(true);
            Controlingamemenu16.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys16.pauseable = true;
            UnityEngine.Time.timeScale = 5;
        }
    }

    public virtual IEnumerator timings()
    {
        // If two things have already been destroyed when this run starts, the freeze ends at once,
        // with no wait.
        if (Destroythings16.destroyenough == 2)
        {
            UnityEngine.Time.timeScale = 5;
            Destroythings16.destroyenough = 0;
            Destroys16.pauseable = true;
            Controlingamemenu16.timing = false;
        }
        // Runs after the first block too, because that block resets destroyenough to 0. Otherwise
        // it waits 0.0002 scaled seconds, which at the freeze scale of 0.00001 is 0.0002 / 0.00001
        // = 20 real seconds. It then restores speed 5.
        if (Destroythings16.destroyenough != 2)
        {
            yield return new UnityEngine.WaitForSeconds(0.0002f);
            UnityEngine.Time.timeScale = 5;
            Destroythings16.destroyenough = 0;
            Destroys16.pauseable = true;
            Controlingamemenu16.timing = false;
        }
    }

    public virtual void Start()
    {
        // slow is static and would otherwise keep a slow motion from the previous scene running.
        slow = false;
        // Opens the backdrop and the "primary goals" panel only when the previous handler left
        // displaythegoal set.
        if (Controlingamemenu16.displaythegoal == true)
        {
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }

    public virtual void ConfirmGoal()
    {
        // Runs whatever the sound setting. The goal state below is then set in both branches, and
        // the time scale is not changed here.
        AdMobAndroid.hideBanner(false);
        Destroythings16.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(this.click);
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            // Clearing this means a playagain restart does not show the goals panel again.
            Controlingamemenu16.displaythegoal = false;
            Controlingamemenu16.rockon = true;
            Destroythings16.doit = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu16.displaythegoal = false;
            Controlingamemenu16.rockon = true;
            Destroythings16.doit = false;
        }
    }

    public virtual void ShowGoalPanel()
    {
        // Opens the panel named "primary goal", and backgoal returns from it to the pause menu.
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("primary goal");
            this.audio.PlayOneShot(this.click);
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("primary goal");
        }
    }

    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("pause menu");
        }
    }

    public virtual void backoption()
    {
        // Does the same as backgoal.
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("pause menu");
        }
    }

    public virtual void optionss()
    {
        // Only two of the four inner cases can match in each outer branch, because soundon is
        // already fixed there. Each case hides the button for the state that is not in force: with
        // sound on and music off, it hides soundoffs and musicons. Buttons are only hidden here,
        // never shown.
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("options");
            this.audio.PlayOneShot(this.click);
            if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("options");
            if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
    }

    /// <summary>
    /// This opens the power-up panel, enabling each button only while its count is above zero. Unlike
    /// powerups and quick, it leaves the power-up flags alone.
    /// </summary>
    public virtual void powerupss()
    {
        // A direct comparison, so a zero or negative count disables its button. The eight-block
        // version in quick and powerups matches no block for a negative count.
        this.cheater.controlIsEnabled = numbers.cheatnum > 0;
        this.slowmotion.controlIsEnabled = numbers.slownum > 0;
        this.timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon == true)
        {
            this.panel.BringIn("powerup");
            this.audio.PlayOneShot(this.click);
        }
        if (gamesoundmanager.soundon == false)
        {
            this.panel.BringIn("powerup");
        }
    }
}
