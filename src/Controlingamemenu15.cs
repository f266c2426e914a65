using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Controlingamemenu15 : MonoBehaviour
{
    /// <summary>
    /// musicons and musicoffs form a pair that turnonmusic and turnoffmusic toggle, showing one and
    /// hiding the other; soundons and soundoffs are the same kind of pair for sound effects.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through this.audio, the AudioSource on the same GameObject, so the object needs one
    /// for any handler that plays the click.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// The three power-up buttons; quick, powerups and powerupss set controlIsEnabled on each from
    /// its stock count in numbers.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// slow is set by slowmotions and makes Update run the countdown coroutines until slows5 clears
    /// it; Start also clears it on each scene start.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// timing is set by timemachines and makes Update start timings every frame until one of those
    /// runs clears it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// cheating is set by cheaters and cleared by each of levelselect, menu, playagain and
    /// nextlevel.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Countdown images for slow motion, shown one at a time from SlowIndicator5 down to
    /// SlowIndicator1, about a scaled second apart, then all hidden.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// While slow motion runs, edestroybox is shown in place of odestroybox; slows5 swaps them
    /// back.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Stage flags for the countdown: each is set by its stage coroutine after a one-second wait,
    /// Update starts the next stage only once it is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done = false;
    public bool slo2done = false;
    public bool slo3done = false;
    public bool slo4done = false;
    /// <summary>
    /// Number of power-ups spent in the current level: slowmotions, timemachines and cheaters each
    /// add one, quick refuses to open once it reaches 2, and every level-leaving method resets it
    /// to 0.
    /// </summary>
    public static int used = 0;
    public UIButton ingamemenubackground;
    /// <summary>
    /// rockon is set by oks; displaythegoal makes Start show the goals panel and is cleared by oks,
    /// and playagain does not set it back, so a replayed level skips the panel.
    /// </summary>
    public static bool rockon;
    public static bool displaythegoal;
    /// <summary>
    /// Panels are brought in by name, using "powerup", "pause menu", "primary goals", "primary
    /// goal" and "options".
    /// </summary>
    public UIPanelManager panel;
    /// <summary>
    /// Pauses play with timeScale 0 and destroyable false and opens the power-up panel, but only
    /// while fewer than two power-ups have been used this level. The eight branches cover each
    /// zero-or-positive combination of the three stock counts, enable exactly the buttons whose
    /// count is above zero, and all set powering true, ispressed false and pauseable false. A
    /// negative count matches no branch, so then the buttons and flags keep their previous state.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            Destroythings15.destroyable = false;
            Time.timeScale = 0f;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            // Example: slownum 0, timenum 3, cheatnum 1 matches only this branch, which disables
            // slowmotion and enables the other two buttons.
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
        }
    }
    /// <summary>
    /// Resets the shared per-level statics (press and pause flags, destroy count, used, cheating
    /// and the Reload15 flags), sets displaythegoal and doit true so the next level opens with its
    /// goals panel, then loads the scene with build index 122.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            Controlingamemenu15.displaythegoal = true;
            Destroythings15.doit = true;
            this.audio.PlayOneShot(click);
            Application.LoadLevel(122);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            Controlingamemenu15.displaythegoal = true;
            Destroythings15.doit = true;
            Application.LoadLevel(122);
        }
    }
    /// <summary>
    /// Performs the same reset as levelselect but loads the scene with build index 135.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            Controlingamemenu15.displaythegoal = true;
            Destroythings15.doit = true;
            this.audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            Controlingamemenu15.displaythegoal = true;
            Destroythings15.doit = true;
            Application.LoadLevel(135);
        }
    }
    /// <summary>
    /// Reloads the scene with build index 15 after the same reset, except that displaythegoal and
    /// doit are left untouched, so once oks has cleared displaythegoal the replay starts without
    /// the goals panel; powering is cleared before either branch.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings15.powering = false;
       AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            this.audio.PlayOneShot(click);
            Application.LoadLevel(15);
            // Restores speed 5 after the load call, since Time.timeScale is global and a scene
            // load does not reset a pause or power-up speed left from this level.
            Time.timeScale = 5f;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Reload15.land = false;
            Controlingamemenu15.cheating = false;
            Destroythings15.destroynum = 0;
            Controlingamemenu15.used = 0;
            Reload15.actives = false;
            Application.LoadLevel(15);
            Time.timeScale = 5f;
        }
    }
    /// <summary>
    /// While Gameunlock.stage2warning is false this loads the scene with build index 134, then sets
    /// the flag and saves it with EasySave, so later calls take the else branch and load build
    /// index 16 instead.
    /// </summary>
    public virtual void nextlevel()
    {
        if (Gameunlock.stage2warning == false)
        {
            if (gamesoundmanager.soundon == true)
            {
                Destroythings15.ispressed = false;
                Destroys15.pauseable = true;
                Reload15.land = false;
                Controlingamemenu15.cheating = false;
                Destroythings15.destroynum = 0;
                Controlingamemenu15.used = 0;
                Reload15.actives = false;
                Controlingamemenu15.displaythegoal = true;
                Destroythings15.doit = true;
                this.audio.PlayOneShot(click);
                Time.timeScale = 5f;
                Application.LoadLevel(134);
                // Only the false-to-true change is made and saved here; nothing in this class sets
                // the flag back.
                Gameunlock.stage2warning = true;
                EasySave.saveBool(Gameunlock.stage2warning, "calnenor/other/stage2.warn");
            }
            if (gamesoundmanager.soundon == false)
            {
                Destroythings15.ispressed = false;
                Destroys15.pauseable = true;
                Reload15.land = false;
                Controlingamemenu15.cheating = false;
                Destroythings15.destroynum = 0;
                Controlingamemenu15.used = 0;
                Reload15.actives = false;
                Controlingamemenu15.displaythegoal = true;
                Destroythings15.doit = true;
                Time.timeScale = 5f;
                Application.LoadLevel(134);
                Gameunlock.stage2warning = true;
                EasySave.saveBool(Gameunlock.stage2warning, "calnenor/other/stage2.warn");
            }
        }
        else
        {
            if (gamesoundmanager.soundon == true)
            {
                Destroythings15.ispressed = false;
                Destroys15.pauseable = true;
                Reload15.land = false;
                Controlingamemenu15.cheating = false;
                Destroythings15.destroynum = 0;
                Controlingamemenu15.used = 0;
                Reload15.actives = false;
                Controlingamemenu15.displaythegoal = true;
                // Primes the statics of the next level's menu class: displaythegoal true so its
                // goals panel opens, and rockon false.
                Controlingamemenu16.displaythegoal = true;
                Controlingamemenu16.rockon = false;
                Destroythings15.doit = true;
                this.audio.PlayOneShot(click);
                Time.timeScale = 5f;
                Application.LoadLevel(16);
            }
            if (gamesoundmanager.soundon == false)
            {
                Destroythings15.ispressed = false;
                Destroys15.pauseable = true;
                Reload15.land = false;
                Controlingamemenu15.cheating = false;
                Destroythings15.destroynum = 0;
                Controlingamemenu15.used = 0;
                Reload15.actives = false;
                Controlingamemenu15.displaythegoal = true;
                Controlingamemenu16.displaythegoal = true;
                Controlingamemenu16.rockon = false;
                Destroythings15.doit = true;
                Time.timeScale = 5f;
                Application.LoadLevel(16);
            }
        }
    }
    /// <summary>
    /// Undoes the pause from quick or backs: dismisses the panel and background, returns timeScale
    /// from 0 to 5, clears ispressed and powering, and allows pausing and destroying again.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            Time.timeScale = 5f;
            Destroythings15.ispressed = false;
            Destroythings15.powering = false;
            Destroys15.pauseable = true;
            Destroythings15.destroyable = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Destroythings15.ispressed = false;
            Destroys15.pauseable = true;
            Destroythings15.powering = false;
            Destroythings15.destroyable = true;
        }
    }
    /// <summary>
    /// Shows the music-on button, hides the music-off one and sets gamemusicmanager.musicon; the
    /// click plays only if sound effects are on.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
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
    /// <summary>
    /// Mirror of turnonmusic, showing the music-off button and clearing gamemusicmanager.musicon.
    /// </summary>
    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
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
    /// The click plays whatever soundon was before the call, then the button pair is swapped and
    /// gamesoundmanager.soundon set.
    /// </summary>
    public virtual void turnonsound()
    {
        this.audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }
    /// <summary>
    /// No click is played when switching sound off.
    /// </summary>
    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }
    /// <summary>
    /// Works like quick without the used limit and without pausing or showing the background: opens
    /// the power-up panel and enables each button only when its stock count is above zero, setting
    /// powering true and pauseable false in whichever branch matches. A negative count again
    /// matches no branch.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;

            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings15.ispressed = false;
                Destroythings15.powering = true;
                Destroys15.pauseable = false;
            }
        }
    }
    /// <summary>
    /// Returns from the power-up panel to the pause menu, setting ispressed true and clearing
    /// powering; pauseable stays false while the menu is up.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings15.ispressed = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
            Destroythings15.ispressed = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
        }
    }
    /// <summary>
    /// Spends one slow-motion stock: closes the menu, sets timeScale 1, a fifth of the normal 5,
    /// and sets slow so Update runs the countdown that restores 5 after about five seconds. The
    /// count is decremented without a check here and saved after either branch; example: slownum 2
    /// becomes 1, used 0 becomes 1, and 1 is saved.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Also clears timing so Update stops starting timings, and zeroes destroyenough, which
        // timings compares against 2.
        timing = false;
        Destroythings15.destroyenough = 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            // At timeScale 1 one scaled second lasts one real second, so the countdown's
            // one-second waits run in real time.
            Time.timeScale = 1f;
            Destroythings15.destroyable = true;
            Controlingamemenu15.slow = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1f;
            Destroythings15.destroyable = true;
            Controlingamemenu15.slow = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }
    /// <summary>
    /// Spends one freeze stock: timeScale 0.00001 runs 500,000 times slower than the normal 5, and
    /// timing makes Update start timings each frame until one of them restores 5. destroyable
    /// becomes true during the freeze while pauseable stays false; the new count is saved after
    /// either branch.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            // Not 0, so scaled waits still advance: the WaitForSeconds(0.0002f) in timings takes
            // 0.0002 / 0.00001 = 20 seconds of real time.
            Time.timeScale = 0.00001f;
            Controlingamemenu15.timing = true;
            Destroythings15.destroyable = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            Controlingamemenu15.timing = true;
            Destroythings15.destroyable = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }
    /// <summary>
    /// Spends one cheat stock: unlike the other two power-ups it resumes at normal speed 5 with
    /// pauseable true at once and sets cheating, which stays true until a level-leaving method
    /// clears it; the new count is saved after either branch.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            Time.timeScale = 5f;
            Controlingamemenu15.cheating = true;
            Destroythings15.destroyable = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Controlingamemenu15.cheating = true;
            Destroythings15.destroyable = true;
            Destroythings15.powering = false;
            Destroys15.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            Controlingamemenu15.used = Controlingamemenu15.used + 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
    /// <summary>
    /// Polls the two power-up flags every frame. While slow is true, slowss is started again each
    /// frame, and each later stage is also started each frame once the previous stage's flag is
    /// set, so many instances of a stage run at once and the first to finish its wait sets the next
    /// flag. Example at timeScale 1: slo1done turns true about 1 s after slow motion begins,
    /// slo4done about 4 s, and slows5 ends the effect about 5 s in.
    /// </summary>
    public virtual void Update()
    {
        if (Controlingamemenu15.slow == true)
        {
            this.StartCoroutine("slowss");
            if (slo1done == true)
            {
                this.StartCoroutine("slows2");
                if (slo2done == true)
                {
                    this.StartCoroutine("slows3");
                    if (slo3done == true)
                    {
                        this.StartCoroutine("slows4");
                        if (slo4done == true)
                        {
                            this.StartCoroutine("slows5");
                        }
                    }
                }
            }
        }
        // Each frame while timing is true starts another timings instance; whichever first
        // finishes restores speed 5 and clears timing, which stops Update starting more.
        if (Controlingamemenu15.timing == true)
        {
            this.StartCoroutine("timings");
        }
    }
    /// <summary>
    /// First countdown stage: shows edestroybox and SlowIndicator5, or hides every indicator if
    /// Reload15.land is true, then waits one scaled second and sets slo1done. Both ifs are checked
    /// in turn, so if land turns true during the first wait the second branch also runs and adds
    /// another second.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (Reload15.land == false)
        {
            SlowIndicator5.Hide(false);
            yield return new WaitForSeconds(1f);
            slo1done = true;
        }
        if (Reload15.land == true)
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
    /// Swaps SlowIndicator5 for SlowIndicator4 and sets slo2done after a scaled second; with land
    /// true it only hides every indicator before waiting.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (Reload15.land == false)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1f);
            slo2done = true;
        }
        if (Reload15.land == true)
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
    /// Swaps SlowIndicator4 for SlowIndicator3 and sets slo3done, with the same land handling as
    /// slows2.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (Reload15.land == false)
        {
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1f);
            slo3done = true;
        }
        if (Reload15.land == true)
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
    /// Swaps SlowIndicator3 for SlowIndicator2 and sets slo4done, with the same land handling as
    /// slows2.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (Reload15.land == false)
        {
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1f);
            slo4done = true;
        }
        if (Reload15.land == true)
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
    /// Last stage: shows only SlowIndicator1 for one scaled second, then ends slow motion by
    /// restoring odestroybox, clearing slow, cancelling every stage instance, clearing the four
    /// stage flags, allowing pause again and restoring timeScale 5.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (Reload15.land == false)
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
            Controlingamemenu15.slow = false;
            // Called before the flags are cleared so that pending stage instances started by
            // Update cannot set a flag true again after the reset; clearing slow first stops
            // Update starting new ones.
            StopSlowStages();
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys15.pauseable = true;
            Time.timeScale = 5f;

            // land is checked again because it may have turned true during the one-second wait;
            // this path shows edestroybox again, hides every indicator after 0.1 scaled seconds
            // and repeats the reset without StopSlowStages.
            if (Reload15.land == true)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                Controlingamemenu15.slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys15.pauseable = true;
                Time.timeScale = 5f;
            }
        }
        // Runs whenever land is true at this point, including after the branch above: waits one
        // more scaled second, hides every indicator, shows edestroybox and performs the full reset
        // with StopSlowStages.
        if (Reload15.land == true)
        {
            yield return new WaitForSeconds(1f);
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            Controlingamemenu15.slow = false;
            StopSlowStages();
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys15.pauseable = true;
            Time.timeScale = 5f;
        }
    }
    /// <summary>
    /// StopCoroutine with a name stops the coroutines of that name that this behaviour started
    /// through the string form of StartCoroutine, which is the form Update uses.
    /// </summary>
    private void StopSlowStages()
    {
        this.StopCoroutine("slowss");
        this.StopCoroutine("slows2");
        this.StopCoroutine("slows3");
        this.StopCoroutine("slows4");
        this.StopCoroutine("slows5");
    }
    /// <summary>
    /// Ends a freeze: if destroyenough equals 2 it restores speed 5, zeroes the count, allows
    /// pausing and clears timing at once.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if  (Destroythings15.destroyenough == 2)
        {
            Time.timeScale = 5f;
            Destroythings15.destroyenough = 0;
            Destroys15.pauseable = true;
            Controlingamemenu15.timing = false;
        }
        // Also reached after the branch above, because that branch has just set destroyenough to
        // 0, so each instance waits and repeats the reset. At timeScale 0.00001 the wait lasts
        // 0.0002 / 0.00001 = 20 real seconds; once speed is 5 again it is over by the next frame.
        if (Destroythings15.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5f;
            Destroythings15.destroyenough = 0;
            Destroys15.pauseable = true;
            Controlingamemenu15.timing = false;
        }
        
    }
    /// <summary>
    /// slow is static and keeps its value from the previous scene, so it is cleared here before the
    /// first Update reads it; the goals panel and background appear only when displaythegoal is
    /// set, which levelselect, menu and nextlevel do.
    /// </summary>
    public virtual void Start()
    {
       slow = false;
       if (Controlingamemenu15.displaythegoal == true)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goals panel shown by Start: clears displaythegoal so a playagain reload skips it,
    /// sets rockon, clears doit and powering, and calls AdMobAndroid.hideBanner with false before
    /// the sound branches.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings15.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            this.audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Controlingamemenu15.displaythegoal = false;
            Controlingamemenu15.rockon = true;
            Destroythings15.doit = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Controlingamemenu15.displaythegoal = false;
            Controlingamemenu15.rockon = true;
            Destroythings15.doit = false;
        }
    }
    /// <summary>
    /// Opens the panel named "primary goal"; backgoal and backoption both bring the "pause menu"
    /// panel back.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("primary goal");
            this.audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("primary goal");
        }
    }
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
        }
    }
    public virtual void backoption()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
        }
    }
    /// <summary>
    /// Opens the options panel, hiding the off button of each setting that is on and the on button
    /// of each that is off; it only hides, so the other button of each pair keeps whatever
    /// visibility it already had. Inside each outer branch only the two inner checks whose soundon
    /// value matches can pass. Example: sound on, music off hides soundoffs and musicons.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("options");
            this.audio.PlayOneShot(click);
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
    /// Opens the panel, enabling each power-up button only while its stock count is above zero.
    /// </summary>
    public virtual void powerupss()
    {
        // Unlike the branch chains in quick and powerups, a single greater-than-zero test per
        // button also disables it when a count is negative.
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("powerup");
            this.audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("powerup");
        }
    }
}
