/*
 * Runs one level's in-game menus: it opens the pause and power-up panels, spends the three
 * power-ups, toggles sound and music, and leaves the level through scene loads. Button handlers
 * change static flags on Destroythings34, Destroys34, Reload34 and this class, and set
 * Time.timeScale, which this code uses as 5 for normal play, 0 while quick has the power-up panel
 * open, 1 during slow motion and 1E-05 during the time-machine effect. Update watches the static
 * slow and timing flags that the power-up handlers set and starts the coroutines that later undo
 * them: a five-step slow-motion countdown, and a timed return to normal speed. Static fields keep
 * their values across scene loads, so each of the four scene-loading handlers first resets the
 * shared flags and the used counter. Most handlers test gamesoundmanager.soundon in two
 * back-to-back ifs that differ only in playing the click.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Public static fields here are shared with other classes and keep their values when a new scene
/// loads, which is why the scene-loading handlers reset them.
/// </summary>
[Serializable]
public class Controlingamemenu34 : MonoBehaviour
{
    /// <summary>
    /// turnonmusic and turnoffmusic show one of musicons and musicoffs and hide the other, so the
    /// pair works as a toggle.
    /// </summary>
    public UIButton musicons;

    public UIButton musicoffs;

    /// <summary>
    /// Same toggle pair for sound, driven by turnonsound and turnoffsound.
    /// </summary>
    public UIButton soundons;

    public UIButton soundoffs;

    /// <summary>
    /// Most handlers play this click only while soundon is true; turnonsound plays it regardless,
    /// and quick and turnoffsound never play it.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// Power-up buttons whose controlIsEnabled follows numbers.cheatnum, numbers.slownum and
    /// numbers.timenum: enabled when the count is above zero.
    /// </summary>
    public UIButton cheater;

    public UIButton slowmotion;

    public UIButton timemachine;

    /// <summary>
    /// Set by slowmotions and cleared by slows5 or Start; while it is true, Update steps through
    /// the slow-motion countdown.
    /// </summary>
    public static bool slow;

    /// <summary>
    /// Set by timemachines; while it is true, Update keeps one timings coroutine running, and that
    /// coroutine clears it.
    /// </summary>
    public static bool timing;

    /// <summary>
    /// Set by cheaters; the four scene-loading handlers reset it to false.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// Countdown images, shown in the order SlowStep5, 4, 3, 2, 1, for about one second each during
    /// slow motion.
    /// </summary>
    public UIButton SlowStep1;

    public UIButton SlowStep2;

    public UIButton SlowStep3;

    public UIButton SlowStep4;

    public UIButton SlowStep5;

    /// <summary>
    /// slowss shows edestroybox and hides odestroybox when slow motion starts, and slows5 swaps
    /// them back on its main path.
    /// </summary>
    public UIButton odestroybox;

    public UIButton edestroybox;

    /// <summary>
    /// Completion flags for the first four countdown steps; Update starts step N+1 only once flag N
    /// is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// Power-ups spent since the last scene-loading reset; slowmotions, timemachines and cheaters
    /// each add one, and quick does nothing once the count reaches 2.
    /// </summary>
    public static int used;

    /// <summary>
    /// Backdrop shown behind the in-game panels and hidden whenever a panel is dismissed.
    /// </summary>
    public UIButton ingamemenubackground;

    /// <summary>
    /// Set to true by ConfirmGoal; nextlevel sets the matching field on Controlingamemenu35 to
    /// false.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// When true, Start brings in the goals panel. ConfirmGoal clears it, and levelselect,
    /// GoToMainMenu and nextlevel set it again, but playagain does not, so a replay after
    /// confirming skips the goals.
    /// </summary>
    public static bool displaythegoal;

    public UIPanelManager panel;

    /// <summary>
    /// Highest countdown step started so far, from 0 (none) to 5. It stops Update, which runs every
    /// frame, from starting the same step coroutine twice, and it is reset to 0 whenever slow is
    /// false.
    /// </summary>
    private int slowstep;

    /// <summary>
    /// True once timings has been started for the current timing period; Update clears it when
    /// timing goes false, so the next time-machine use starts a fresh coroutine.
    /// </summary>
    private bool timingStarted;

    /// <summary>
    /// Opens the power-up panel and halts play with Time.timeScale 0, but only while fewer than two
    /// power-ups have been used since the last reset; at used 2 or more the call does nothing.
    /// destroyable is cleared here and set again by resumes or by whichever power-up handler is
    /// picked.
    /// </summary>
    public virtual void quick()
    {
        if (int.Parse(used.ToString()) < 2)
        {
            Destroythings34.destroyable = false;
            Time.timeScale = 0f;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight ifs cover every mix of zero and positive counts. Each enables exactly the
            // buttons whose count is above zero, and all eight set the same three flags. Example:
            // slownum 0, timenum 3, cheatnum 1 matches only the second if, which disables
            // slowmotion and enables the other two. A negative count matches none of them, so the
            // buttons and flags stay as they were.
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared statics and the used counter, which would otherwise carry into the next
    /// scene, then loads build index 124. Setting displaythegoal makes this controller's Start show
    /// the goals panel the next time its scene loads.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Destroythings34.doit = true;
            audio.PlayOneShot(this.click);
            Application.LoadLevel(124);
        }
        // The block above does not change soundon, so exactly one of the two blocks runs.
        if (!gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Destroythings34.doit = true;
            Application.LoadLevel(124);
        }
    }

    /// <summary>
    /// Same resets as levelselect, then loads build index 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Destroythings34.doit = true;
            audio.PlayOneShot(this.click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Destroythings34.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads build index 34 after the same resets but leaves displaythegoal and doit alone, so
    /// once ConfirmGoal has run, the reloaded scene's Start skips the goals panel. powering is
    /// cleared and the banner call runs before the sound check, so both happen on either path.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings34.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            audio.PlayOneShot(this.click);
            Application.LoadLevel(34);
            // Time.timeScale is global, so speed 5 carries into the loaded scene; without this
            // line the scene would keep whatever scale the menu left, such as 0 after quick.
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Application.LoadLevel(34);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Loads build index 35 after the same resets as levelselect, and first sets
    /// Controlingamemenu35.displaythegoal to true and Controlingamemenu35.rockon to false.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Controlingamemenu35.displaythegoal = true;
            Controlingamemenu35.rockon = false;
            Destroythings34.doit = true;
            audio.PlayOneShot(this.click);
            Application.LoadLevel(35);
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings34.ispressed = false;
            Destroys34.pauseable = true;
            Reload34.land = false;
            Controlingamemenu34.cheating = false;
            Destroythings34.destroynum = 0;
            Controlingamemenu34.used = 0;
            Reload34.actives = false;
            Controlingamemenu34.displaythegoal = true;
            Controlingamemenu35.displaythegoal = true;
            Controlingamemenu35.rockon = false;
            Destroythings34.doit = true;
            Application.LoadLevel(35);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Closes the current panel and undoes what quick set: speed back to 5, destroyable and
    /// pauseable on, powering off.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            Time.timeScale = 5f;
            Destroythings34.ispressed = false;
            Destroythings34.powering = false;
            Destroys34.pauseable = true;
            Destroythings34.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Destroythings34.ispressed = false;
            Destroythings34.powering = false;
            Destroys34.pauseable = true;
            Destroythings34.destroyable = true;
        }
    }

    /// <summary>
    /// Sets gamemusicmanager.musicon and swaps which music button is visible; the click plays only
    /// when sound is on.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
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

    /// <summary>
    /// Mirror of turnonmusic: hides musicons, shows musicoffs and clears musicon.
    /// </summary>
    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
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
    /// The click plays before soundon is set and without checking it, so it is heard at the moment
    /// sound is switched on.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(this.click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// No click here, so switching sound off is silent.
    /// </summary>
    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Opens the power-up panel with the same eight-way button enabling as quick, but without the
    /// used limit, without stopping time, and without touching destroyable or the background.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            panel.BringIn("powerup");
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) > 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) > 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
            if (int.Parse(numbers.slownum.ToString()) == 0 && int.Parse(numbers.timenum.ToString()) == 0 && int.Parse(numbers.cheatnum.ToString()) == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings34.ispressed = false;
                Destroythings34.powering = true;
                Destroys34.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Goes back from a sub-panel to the pause menu. It is the only handler that sets
    /// Destroythings34.ispressed to true, and it turns off powering, which the power-up panel
    /// turned on.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            panel.BringIn("pause menu");
            Destroythings34.ispressed = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings34.ispressed = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion power-up: closes the panel and sets speed 1 and slow, which Update
    /// picks up on its next frame to run the countdown that ends with slows5 restoring speed 5.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings34.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            Time.timeScale = 1f;
            Destroythings34.destroyable = true;
            Controlingamemenu34.slow = true;
            Destroythings34.powering = false;
            // pauseable stays false until slows5 sets it back to true at the end of the countdown.
            Destroys34.pauseable = false;
            // No check is made here; quick, powerups and powerupss disable the slowmotion button
            // whenever slownum is zero. Example: slownum 2 and used 0 become 1 and 1.
            numbers.slownum = int.Parse(numbers.slownum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1f;
            Destroythings34.destroyable = true;
            Controlingamemenu34.slow = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = false;
            numbers.slownum = int.Parse(numbers.slownum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        // The new count is saved once, after whichever branch ran, under a fixed key, so the spend
        // outlasts this scene.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one time-machine power-up: sets the speed to almost zero and sets timing, which makes
    /// Update start timings on its next frame.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            // Convert.ToSingle turns the double literal into the float that Time.timeScale takes;
            // scaled time then runs at one hundred-thousandth of real time.
            Time.timeScale = Convert.ToSingle(1E-05);
            Controlingamemenu34.timing = true;
            Destroythings34.destroyable = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = false;
            numbers.timenum = int.Parse(numbers.timenum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Time.timeScale = Convert.ToSingle(1E-05);
            Controlingamemenu34.timing = true;
            Destroythings34.destroyable = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = false;
            numbers.timenum = int.Parse(numbers.timenum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        // Saves the reduced time-machine count once, after either branch.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat power-up. It returns to speed 5 at once and, unlike the other two
    /// power-ups, sets pauseable to true, so the game can be paused again right away. cheating
    /// stays set until a scene-loading handler resets it.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(this.click);
            Time.timeScale = 5f;
            Controlingamemenu34.cheating = true;
            Destroythings34.destroyable = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = true;
            numbers.cheatnum = int.Parse(numbers.cheatnum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Controlingamemenu34.cheating = true;
            Destroythings34.destroyable = true;
            Destroythings34.powering = false;
            Destroys34.pauseable = true;
            numbers.cheatnum = int.Parse(numbers.cheatnum.ToString()) - 1;
            Controlingamemenu34.used = int.Parse(Controlingamemenu34.used.ToString()) + 1;
        }
        // Saves the reduced cheat count once, after either branch.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Runs every frame and turns the slow and timing flags into coroutines, using slowstep and
    /// timingStarted so that each coroutine starts only once per use.
    /// </summary>
    public virtual void Update()
    {
        if (Controlingamemenu34.slow)
        {
            // Each step of this chain is started once while slow is set. Each step's coroutine
            // sets its own sloNdone flag one second after it begins,
            // which lets the next nested step start on a later frame. The countdown therefore
            // moves through the step images about one second apart until slows5 clears slow and
            // all four flags.
            if (this.slowstep == 0) { this.slowstep = 1; StartCoroutine("slowss"); }
            if (this.slo1done)
            {
                if (this.slowstep == 1) { this.slowstep = 2; StartCoroutine("slows2"); }
                if (this.slo2done)
                {
                    if (this.slowstep == 2) { this.slowstep = 3; StartCoroutine("slows3"); }
                    if (this.slo3done)
                    {
                        if (this.slowstep == 3) { this.slowstep = 4; StartCoroutine("slows4"); }
                        if (this.slo4done)
                        {
                            if (this.slowstep == 4) { this.slowstep = 5; StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else
        {
            // Resetting here lets the next slowmotions use start again from slowss.
            this.slowstep = 0;
        }
        if (Controlingamemenu34.timing)
        {
            // One timings coroutine runs while timing is set. It is restarted when destroyenough
            // reaches 2, so it clears timing and puts the speed back to 5.
            if (!this.timingStarted || int.Parse(Destroythings34.destroyenough.ToString()) == 2)
            {
                // Stopping the earlier copy first ends its wait, so two copies never run together.
                StopCoroutine("timings");
                this.timingStarted = true;
                // StartCoroutine runs timings up to its first yield at once. With destroyenough at
                // 2, that clears timing and zeroes destroyenough inside this call, so on the next
                // frame Update takes the else branch and does not restart it again.
                StartCoroutine("timings");
            }
        }
        else
        {
            // Cleared so that the next timemachines use starts a new timings.
            this.timingStarted = false;
        }
    }

    /// <summary>
    /// First countdown step: swaps the destroy boxes, then shows SlowStep5 for one scaled second
    /// (one real second at the speed of 1 set by slowmotions) before setting slo1done. If
    /// Reload34.land is set, all step images are hidden instead, but the flag is still set after
    /// one second, so the chain keeps moving.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload34.land)
        {
            SlowStep5.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
        // land is tested again after the first branch's wait; if it turned true in the meantime,
        // this branch also runs and sets the flag a second time one second later.
        if (Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo1done = true;
        }
    }

    /// <summary>
    /// Replaces SlowStep5 with SlowStep4 for one second, or hides every step if land is set; both
    /// paths end by setting slo2done.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (!Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
        if (Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo2done = true;
        }
    }

    /// <summary>
    /// Replaces SlowStep4 with SlowStep3 for one second, or hides every step if land is set; both
    /// paths set slo3done.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if (!Reload34.land)
        {
            SlowStep4.Hide(true);
            SlowStep3.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
        if (Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo3done = true;
        }
    }

    /// <summary>
    /// Replaces SlowStep3 with SlowStep2 for one second, or hides every step if land is set; both
    /// paths set slo4done.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if (!Reload34.land)
        {
            SlowStep3.Hide(true);
            SlowStep2.Hide(false);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
        if (Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            yield return new WaitForSeconds(1f);
            this.slo4done = true;
        }
    }

    /// <summary>
    /// Last step: shows SlowStep1 for one second, then swaps the destroy boxes back, clears slow
    /// and all four step flags, makes the game pausable and sets speed 5. Clearing slow makes
    /// Update reset slowstep on its next frame. Example without land: images 5, 4, 3, 2, 1 appear
    /// for about a second each, so slow motion lasts about five real seconds at speed 1.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (!Reload34.land)
        {
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(false);
            yield return new WaitForSeconds(1f);
            SlowStep1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            Controlingamemenu34.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys34.pauseable = true;
            Time.timeScale = 5f;
            // If land turned true during the one-second wait, the boxes return to their
            // slow-motion state, and after 0.1 scaled seconds (0.02 real seconds at speed 5) every
            // image is hidden and the same reset is repeated.
            if (Reload34.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                SlowStep5.Hide(true);
                SlowStep4.Hide(true);
                SlowStep3.Hide(true);
                SlowStep2.Hide(true);
                SlowStep1.Hide(true);
                Controlingamemenu34.slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                Destroys34.pauseable = true;
                Time.timeScale = 5f;
            }
        }
        // Also reached after the branch above if land is true by then. It waits one scaled second,
        // which is 0.2 real seconds if speed 5 was already set, then hides every image, leaves
        // edestroybox shown and odestroybox hidden, and repeats the reset.
        if (Reload34.land)
        {
            yield return new WaitForSeconds(1f);
            SlowStep5.Hide(true);
            SlowStep4.Hide(true);
            SlowStep3.Hide(true);
            SlowStep2.Hide(true);
            SlowStep1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            Controlingamemenu34.slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys34.pauseable = true;
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Ends the time-machine effect: restores speed 5, zeroes destroyenough, makes the game
    /// pausable and clears timing. With destroyenough at 2 this happens before the first yield,
    /// within the StartCoroutine call itself; otherwise it happens only after the wait below.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (int.Parse(Destroythings34.destroyenough.ToString()) == 2)
        {
            Time.timeScale = 5f;
            Destroythings34.destroyenough = 0;
            Destroys34.pauseable = true;
            Controlingamemenu34.timing = false;
        }
        // The branch above zeroes destroyenough, so this test then passes too, and an immediate
        // restore is followed by the same assignments again once the wait passes at speed 5.
        if (int.Parse(Destroythings34.destroyenough.ToString()) != 2)
        {
            // At the 1E-05 scale set by timemachines, 0.0002 scaled seconds is 0.0002 / 0.00001 =
            // 20 real seconds; Update stops and restarts this coroutine if destroyenough reaches 2
            // sooner.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5f;
            Destroythings34.destroyenough = 0;
            Destroys34.pauseable = true;
            Controlingamemenu34.timing = false;
        }
    }

    /// <summary>
    /// slow is static and may still be true from an earlier scene, so it is cleared before Update
    /// first runs. If displaythegoal is set, the goals panel opens over its background.
    /// </summary>
    public virtual void Start()
    {
        Controlingamemenu34.slow = false;
        if (Controlingamemenu34.displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goals panel and clears displaythegoal, so Start will not show it again until
    /// levelselect, GoToMainMenu or nextlevel sets it; also sets rockon and clears
    /// Destroythings34.doit. The banner call and the powering reset run before the sound check, on
    /// both paths.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings34.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(this.click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Controlingamemenu34.displaythegoal = false;
            Controlingamemenu34.rockon = true;
            Destroythings34.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
            ingamemenubackground.Hide(true);
            Controlingamemenu34.displaythegoal = false;
            Controlingamemenu34.rockon = true;
            Destroythings34.doit = false;
        }
    }

    /// <summary>
    /// Brings in the panel named primary goal; no flags change.
    /// </summary>
    public virtual void ShowGoalPanel()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
        }
    }

    /// <summary>
    /// Brings the pause menu back in with no flag changes; backoption below does exactly the same.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
        }
    }

    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Opens the options panel and hides the button of each pair that does not match the current
    /// setting; for example, sound on with music off hides soundoffs and musicons. Inside the outer
    /// soundon branch only the two inner cases with sound on can match, and inside the other branch
    /// only the two with sound off. This method only hides buttons and never shows one.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            audio.PlayOneShot(this.click);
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
    /// Another way into the power-up panel. It enables each button when its count is above zero, so
    /// a negative count disables it, and unlike powerups it leaves ispressed, powering and
    /// pauseable untouched.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(this.click);
        }
        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
        }
    }
}
