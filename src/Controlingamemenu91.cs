/*
 * Runs the in-game menus for one level: the pause and options panels, the goal panel, the power-up
 * panel, and the buttons that leave or reload the scene. Each button handler changes shared static
 * flags on Destroythings91, Destroys91, Reload91 and this class, switches panels through the panel
 * manager, and plays a click only while gamesoundmanager.soundon is true. The three power-ups each
 * spend one stored count, save it, and change Time.timeScale away from the normal speed of 5.
 * Update then times the effect through coroutines. Slow motion runs a five-stage countdown that
 * ends with speed 5 restored. The freeze ends through timings. Scene-changing methods reset the
 * static state first, because static fields keep their values across scene loads.
 */
using System;
[System.Serializable]
public class Controlingamemenu91 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// turnonmusic shows this button and hides musicoffs; turnoffmusic does the reverse, and
    /// optionss only ever hides one of the pair.
    /// </summary>
    public UIButton musicons;
    
    public UIButton musicoffs;
    
    /// <summary>
    /// Paired with soundoffs in the same way that musicons is paired with musicoffs, switched by
    /// turnonsound and turnoffsound.
    /// </summary>
    public UIButton soundons;
    
    public UIButton soundoffs;
    
    /// <summary>
    /// Played with PlayOneShot on this object's audio source in most handlers only while
    /// gamesoundmanager.soundon is true; turnonsound plays it whatever the old setting was.
    /// </summary>
    public UnityEngine.AudioClip click;
    
    /// <summary>
    /// These three power-up buttons are enabled by quick, powerups and powerupss only when
    /// numbers.cheatnum, slownum or timenum is above zero.
    /// </summary>
    public UIButton cheater;
    
    public UIButton slowmotion;
    
    public UIButton timemachine;
    
    /// <summary>
    /// Static, so it is shared with every instance and kept across scene loads; set by slowmotions,
    /// cleared by slows5 and Start, and while it is true Update drives the slow-motion countdown.
    /// </summary>
    public static bool slow;
    
    /// <summary>
    /// Set by timemachines and cleared by timings and slowmotions; while it is true, Update starts
    /// a new timings coroutine on every frame.
    /// </summary>
    public static bool timing;
    
    /// <summary>
    /// Set by cheaters and cleared by each method that loads a scene, so it lasts until the player
    /// leaves or reloads the level.
    /// </summary>
    public static bool cheating;
    
    /// <summary>
    /// The countdown shows these icons in the order stage 5, 4, 3, 2, 1, one per second of scaled
    /// time, and the land branches hide all five.
    /// </summary>
    public UIButton slowStage1Icon;
    
    public UIButton slowStage2Icon;
    
    public UIButton slowStage3Icon;
    
    public UIButton slowStage4Icon;
    
    public UIButton slowStage5Icon;
    
    /// <summary>
    /// slowss shows edestroybox and hides odestroybox while slow motion runs; slows5 swaps them
    /// back at the end unless Reload91.land is true.
    /// </summary>
    public UIButton odestroybox;
    
    public UIButton edestroybox;
    
    /// <summary>
    /// Each done flag is set by its stage coroutine after that stage's one-second wait, is read by
    /// Update to start the next stage, and is cleared by slows5.
    /// </summary>
    public bool slo1done;
    
    public bool slo2done;
    
    public bool slo3done;
    
    public bool slo4done;
    
    /// <summary>
    /// Number of countdown stages already started, from 0 to 5; it stops Update from starting the
    /// same coroutine again on later frames, and Update sets it back to 0 once slow is false.
    /// </summary>
    private int slowstep;
    
    /// <summary>
    /// Number of power-ups taken since the last reset: each of slowmotions, timemachines and
    /// cheaters adds one, quick refuses to open at 2, and every scene-changing method sets it back
    /// to 0.
    /// </summary>
    public static int used;
    
    public UIButton ingamemenubackground;
    
    /// <summary>
    /// Set to true by ConfirmGoal; nextlevel clears the field with the same name on
    /// Controlingamemenu92.
    /// </summary>
    public static bool rockon;
    
    /// <summary>
    /// Static, so its value survives the scene load. Start shows the goal panel when it is true.
    /// levelselect, GoToMainMenu and nextlevel set it to true, and ConfirmGoal sets it to false.
    /// playagain does not touch it, so a level reloaded after the goal was confirmed starts without
    /// the goal panel.
    /// </summary>
    public static bool displaythegoal;
    
    /// <summary>
    /// Panels are switched by name with BringIn; the names used here are "powerup", "pause menu",
    /// "options", "primary goals" and "primary goal".
    /// </summary>
    public UIPanelManager panel;
    
    /// <summary>
    /// Opens the power-up panel straight from play and pauses the game. Unlike powerups, it also
    /// stops time and shows the menu background.
    /// </summary>
    public virtual void quick()
    {
        // While used is 2 or more, the call does nothing: no pause and no panel.
        if ((Controlingamemenu91.used < 2))
        {
            // Stops destroying while the panel is open; resumes and each power-up method set it
            // back to true.
            Destroythings91.destroyable = false;
            // A scale of 0 stops all scaled time, and with it WaitForSeconds waits. The normal
            // speed restored elsewhere is 5.
            UnityEngine.Time.timeScale = 0;
            this.panel.BringIn("powerup");
            this.ingamemenubackground.Hide(false);
            // The eight blocks cover each combination of the three counts being zero or above
            // zero, and each enables exactly the buttons whose count is above zero. For example,
            // slownum 0, timenum 3 and cheatnum 1 match only the second block, which disables slow
            // motion. A negative count matches no block, so the buttons and flags keep their
            // earlier values.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                // All eight blocks set the same three flags, so these values do not depend on the
                // counts.
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
        }
        return;
    }
    
    /// <summary>
    /// Resets the level's shared state and loads scene index 128. The two branches differ only in
    /// the click, and nothing in the first branch changes soundon, so exactly one branch runs.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            // Cleared so that the next scene's count starts from zero instead of carrying this
            // level's total.
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            // The same reset sequence appears in GoToMainMenu and nextlevel, so a change to one
            // usually needs the same change in the others.
            Destroythings91.doit = true;
            this.audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(128);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            Destroythings91.doit = true;
            UnityEngine.Application.LoadLevel(128);
        }
        return;
    }
    
    /// <summary>
    /// Same reset as levelselect, but loads scene index 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            Destroythings91.doit = true;
            this.audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            Destroythings91.doit = true;
            UnityEngine.Application.LoadLevel(135);
        }
        return;
    }
    
    /// <summary>
    /// Reloads scene index 91 with the shared state reset. Unlike the other scene changes, it
    /// leaves displaythegoal and Destroythings91.doit untouched.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings91.powering = false;
        // Passes false to AdMobAndroid.hideBanner, as ConfirmGoal also does.
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            this.audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(91);
            // Time.timeScale is global and is kept across scene loads, so the reloaded scene runs
            // at speed 5 even when the method is called from a menu opened at scale 0.
            UnityEngine.Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            UnityEngine.Application.LoadLevel(91);
            UnityEngine.Time.timeScale = 5;
        }
        return;
    }
    
    /// <summary>
    /// Resets this level's state and loads scene index 92. It also sets the statics that share
    /// names with this class's displaythegoal and rockon on Controlingamemenu92 before that scene
    /// loads.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            Controlingamemenu92.displaythegoal = true;
            Controlingamemenu92.rockon = false;
            Destroythings91.doit = true;
            this.audio.PlayOneShot(click);
            UnityEngine.Application.LoadLevel(92);
            UnityEngine.Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon)
        {
            Destroythings91.ispressed = false;
            Destroys91.pauseable = true;
            Reload91.land = false;
            cheating = false;
            Destroythings91.destroynum = 0;
            used = 0;
            Reload91.actives = false;
            displaythegoal = true;
            Controlingamemenu92.displaythegoal = true;
            Controlingamemenu92.rockon = false;
            Destroythings91.doit = true;
            UnityEngine.Application.LoadLevel(92);
            UnityEngine.Time.timeScale = 5;
        }
        return;
    }
    
    /// <summary>
    /// Closes the current panel and the background, restores speed 5, and allows pausing and
    /// destroying again. This undoes what quick and powerups set.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 5;
            Destroythings91.ispressed = false;
            Destroythings91.powering = false;
            Destroys91.pauseable = true;
            Destroythings91.destroyable = true;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Destroythings91.ispressed = false;
            Destroythings91.powering = false;
            Destroys91.pauseable = true;
            Destroythings91.destroyable = true;
        }
        return;
    }
    
    /// <summary>
    /// Switches the music flag on and swaps the two music buttons; the click plays only when sound
    /// is on.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(click);
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (!gamesoundmanager.soundon)
        {
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        return;
    }
    
    /// <summary>
    /// Mirror of turnonmusic: hides musicons, shows musicoffs and clears the music flag.
    /// </summary>
    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(click);
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        return;
    }
    
    /// <summary>
    /// Plays the click with no soundon check, so turning sound on is heard at once.
    /// </summary>
    public virtual void turnonsound()
    {
        this.audio.PlayOneShot(click);
        this.soundons.Hide(false);
        this.soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
        return;
    }
    
    /// <summary>
    /// No click is played here, whatever the old sound setting was.
    /// </summary>
    public virtual void turnoffsound()
    {
        this.soundons.Hide(true);
        this.soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
        return;
    }
    
    /// <summary>
    /// Opens the power-up panel from the pause menu using the same eight-way enabling as quick, but
    /// without the used limit, the time-scale change or the menu background.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(click);
            this.panel.BringIn("powerup");
            // As in quick, each button is enabled only while its count is above zero; a negative
            // count matches no block and leaves the buttons as they were.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
        }
        // Same choice of blocks as the sound-on branch, only without the click.
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings91.ispressed = false;
                Destroythings91.powering = true;
                Destroys91.pauseable = false;
            }
        }
        return;
    }
    
    /// <summary>
    /// Returns from the power-up panel to the pause menu. It marks the pause as pressed and clears
    /// powering, and pausing stays blocked while the menu is up.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(click);
            this.panel.BringIn("pause menu");
            Destroythings91.ispressed = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            Destroythings91.ispressed = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = false;
        }
        return;
    }
    
    /// <summary>
    /// Spends one slow-motion charge: closes the panel, sets speed 1 (a fifth of the normal 5), and
    /// sets slow so that Update starts the countdown, which restores speed 5.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // timings compares this counter with 2; clearing it here makes any later freeze count from
        // zero.
        Destroythings91.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 1;
            Destroythings91.destroyable = true;
            slow = true;
            Destroythings91.powering = false;
            // Pausing stays blocked during slow motion until slows5 sets it back to true.
            Destroys91.pauseable = false;
            // The decrement is not guarded here; it relies on the button being enabled only while
            // slownum is above zero.
            numbers.slownum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 1;
            Destroythings91.destroyable = true;
            slow = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = false;
            numbers.slownum--;
            used++;
        }
        // Runs after whichever branch was taken, so the stored count always matches the
        // decremented value.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
        return;
    }
    
    /// <summary>
    /// Spends one freeze charge. It sets speed 0.00001 and sets timing, so that Update starts
    /// timings, which restores speed 5 later.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            // At this scale one real second passes 0.00001 seconds of scaled time, so scaled waits
            // barely advance until timings ends the freeze.
            UnityEngine.Time.timeScale = 0.00001f;
            timing = true;
            Destroythings91.destroyable = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = false;
            numbers.timenum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 0.00001f;
            timing = true;
            Destroythings91.destroyable = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = false;
            numbers.timenum--;
            used++;
        }
        // Saves the decremented freeze count under its own key, as slowmotions does for slow
        // motion.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
        return;
    }
    
    /// <summary>
    /// Spends one cheat charge. Unlike the other two power-ups, it keeps the normal speed 5 and
    /// allows pausing at once; only the cheating flag marks the effect.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(click);
            UnityEngine.Time.timeScale = 5;
            cheating = true;
            Destroythings91.destroyable = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            cheating = true;
            Destroythings91.destroyable = true;
            Destroythings91.powering = false;
            Destroys91.pauseable = true;
            numbers.cheatnum--;
            used++;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
        return;
    }
    
    public virtual void Update()
    {
        // Update runs every frame while slow is true and starts each stage once. Each stage
        // starts only once the previous stage has set its done flag.
        if (slow)
        {
            // Worked trace: on the first frame with slow true, slowstep goes from 0 to 1 and
            // slowss starts. About one second later slo1done is true, and the next frame moves
            // slowstep from 1 to 2 and starts slows2. The chain continues the same way, so the
            // five stages take about five seconds at speed 1.
            if (this.slowstep == 0) { this.slowstep = 1; this.StartCoroutine("slowss"); }
            if (this.slo1done)
            {
                if (this.slowstep == 1) { this.slowstep = 2; this.StartCoroutine("slows2"); }
                if (this.slo2done)
                {
                    if (this.slowstep == 2) { this.slowstep = 3; this.StartCoroutine("slows3"); }
                    if (this.slo3done)
                    {
                        if (this.slowstep == 3) { this.slowstep = 4; this.StartCoroutine("slows4"); }
                        if (this.slo4done)
                        {
                            // slowstep stays at 5 until slows5 clears slow, and then the else
                            // branch returns it to 0 for the next use.
                            if (this.slowstep == 4) { this.slowstep = 5; this.StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else { this.slowstep = 0; }
        // A new timings coroutine starts on every frame while timing is true, so several can be
        // waiting at once. StopCoroutine("timings") in slowmotions stops all of them, since they
        // share the name.
        if (timing)
        {
            this.StartCoroutine("timings");
        }
        return;
    }
    
    /// <summary>
    /// First countdown stage: it swaps the destroy boxes and shows the stage-5 icon. When
    /// Reload91.land is already true, it hides every stage icon instead, and still sets slo1done
    /// after one second so that the chain goes on.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss()
    {
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        // The two conditions are read at different times, so if land turns true during the wait,
        // the land block also runs after this one and adds another second.
        if (!Reload91.land)
        {
            this.slowStage5Icon.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo1done = true;
        }
        if (Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo1done = true;
        }
    }
    
    /// <summary>
    /// Second stage: moves the visible icon from stage 5 to stage 4, or hides all icons when land
    /// is true, then sets slo2done after one second.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2()
    {
        if (!Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
        if (Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
    }
    
    /// <summary>
    /// Third stage: moves the visible icon from stage 4 to stage 3, or hides all when land is true,
    /// then sets slo3done.
    /// </summary>
    public virtual System.Collections.IEnumerator slows3()
    {
        if (!Reload91.land)
        {
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
        if (Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
    }
    
    /// <summary>
    /// Fourth stage: moves the visible icon from stage 3 to stage 2, or hides all when land is
    /// true, then sets slo4done.
    /// </summary>
    public virtual System.Collections.IEnumerator slows4()
    {
        if (!Reload91.land)
        {
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
        if (Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
    }
    
    /// <summary>
    /// Last stage: shows the stage-1 icon for one second, then ends slow motion. It hides the
    /// icons, swaps the destroy boxes back, clears slow and the four done flags, allows pausing and
    /// restores speed 5.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5()
    {
        if (!Reload91.land)
        {
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slowStage1Icon.Hide(true);
            this.odestroybox.Hide(false);
            this.edestroybox.Hide(true);
            slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys91.pauseable = true;
            UnityEngine.Time.timeScale = 5;
            // Land is read again after the wait. If it turned true meanwhile, this block waits
            // another 0.1 seconds and then shows edestroybox in place of odestroybox, after they
            // were just swapped back.
            if (Reload91.land)
            {
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                yield return new UnityEngine.WaitForSeconds(0.1f);
                this.slowStage5Icon.Hide(true);
                this.slowStage4Icon.Hide(true);
                this.slowStage3Icon.Hide(true);
                this.slowStage2Icon.Hide(true);
                this.slowStage1Icon.Hide(true);
                slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                Destroys91.pauseable = true;
                UnityEngine.Time.timeScale = 5;
            }
        }
        // Read once more after the block above, so a land that became true during the first wait
        // also runs this block, with one more second of wait and the same reset.
        if (Reload91.land)
        {
            yield return new UnityEngine.WaitForSeconds(1);
            this.slowStage5Icon.Hide(true);
            this.slowStage4Icon.Hide(true);
            this.slowStage3Icon.Hide(true);
            this.slowStage2Icon.Hide(true);
            this.slowStage1Icon.Hide(true);
            this.edestroybox.Hide(false);
            this.odestroybox.Hide(true);
            slow = false;
            this.slo1done = false;
            this.slo2done = false;
            this.slo3done = false;
            this.slo4done = false;
            Destroys91.pauseable = true;
            UnityEngine.Time.timeScale = 5;
        }
    }
    
    /// <summary>
    /// Ends a freeze. When destroyenough is already 2, it restores speed 5 on the spot with no
    /// wait; otherwise it waits first. Either path clears the counter and timing and allows
    /// pausing.
    /// </summary>
    public virtual System.Collections.IEnumerator timings()
    {
        if (Destroythings91.destroyenough == 2)
        {
            UnityEngine.Time.timeScale = 5;
            Destroythings91.destroyenough = 0;
            Destroys91.pauseable = true;
            timing = false;
        }
        if (Destroythings91.destroyenough != 2)
        {
            // WaitForSeconds counts scaled time. At the freeze scale of 0.00001, 0.0002 seconds
            // take 0.0002 / 0.00001 = 20 real seconds, unless another timings call restores speed
            // 5 first.
            yield return new UnityEngine.WaitForSeconds(0.0002f);
            UnityEngine.Time.timeScale = 5;
            Destroythings91.destroyenough = 0;
            Destroys91.pauseable = true;
            timing = false;
        }
    }
    
    /// <summary>
    /// Runs when the scene starts. slow is cleared here because, as a static field, it could still
    /// be true from the last scene.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        // displaythegoal is true after levelselect, GoToMainMenu or nextlevel, so the goal panel
        // opens over the level with the background behind it.
        if (displaythegoal)
        {
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }
    
    /// <summary>
    /// Closes the goal panel shown by Start. It clears displaythegoal, so a later playagain skips
    /// that panel, and sets rockon.
    /// </summary>
    public virtual void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings91.powering = false;
        if (gamesoundmanager.soundon)
        {
            this.audio.PlayOneShot(click);
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            // Cleared here; levelselect, GoToMainMenu and nextlevel set it back to true.
            Destroythings91.doit = false;
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            this.ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings91.doit = false;
        }
        return;
    }
    
    /// <summary>
    /// Brings in the panel named "primary goal", which is a different name from the "primary goals"
    /// panel that Start opens.
    /// </summary>
    public virtual void OpenGoal()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("primary goal");
            this.audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("primary goal");
        }
        return;
    }
    
    /// <summary>
    /// Returns from the goal panel to the pause menu. It changes no flags, so the pause state stays
    /// as it was.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
        }
        return;
    }
    
    /// <summary>
    /// Returns from the options panel to the pause menu, with the click only when sound is on.
    /// </summary>
    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("pause menu");
        }
        return;
    }
    
    /// <summary>
    /// Opens the options panel and hides the on or off button that does not match the current sound
    /// and music settings. It only ever calls Hide(true), so the buttons that stay visible are the
    /// ones last shown by the toggle methods.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("options");
            this.audio.PlayOneShot(click);
            // Inside this branch soundon is true, so only the first and third checks can match.
            // For example, with music off, soundoffs and musicons are hidden, leaving soundons and
            // musicoffs.
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("options");
            // Inside this branch soundon is false, so only the second and fourth checks can match.
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
            {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        return;
    }
    
    /// <summary>
    /// Short form of the power-up panel: it enables each button exactly when its count is above
    /// zero. Unlike powerups, it leaves the Destroythings91 and Destroys91 flags and the time scale
    /// unchanged.
    /// </summary>
    public virtual void powerupss()
    {
        this.cheater.controlIsEnabled = numbers.cheatnum > 0;
        this.slowmotion.controlIsEnabled = numbers.slownum > 0;
        this.timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
            this.audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon)
        {
            this.panel.BringIn("powerup");
        }
        return;
    }
}
