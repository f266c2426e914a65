/*
 * Drives one level's in-game menu: the pause, options, goal and power-up panels, the sound and
 * music toggles, and loading other scenes. Menu handlers write static flags on Destroythings25,
 * Destroys25 and Reload25 and set Time.timeScale, with 5 as the running speed put back after every
 * pause or power-up. Each of the three power-ups spends one stored count, saves it and bumps used,
 * and quick only opens its panel while used is below 2. Slow motion and freeze are ended through
 * Update, which starts the slowss to slows5 countdown or the timings coroutine while slow or
 * timing is set. Every scene-loading handler resets the shared statics first, since static fields
 * keep their values across scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu25 : MonoBehaviour
{
    /// <summary>
    /// Music on/off buttons. turnonmusic and turnoffmusic show one of the pair and hide the other
    /// to mirror gamemusicmanager.musicon.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    /// <summary>
    /// Sound on/off buttons, mirroring gamesoundmanager.soundon in the same way.
    /// </summary>
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through this object's AudioSource only while gamesoundmanager.soundon is true, except
    /// in turnonsound, which plays it without checking.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons. quick, powerups and powerupss enable each one only while its count in
    /// numbers is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Set by slowmotions and read by Update to run the countdown. It is cleared by slows5 and by
    /// Start.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines. While it is true, Update starts timings on every frame. It is cleared
    /// by timings and by slowmotions.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by every scene-loading handler.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Countdown indicators shown one at a time, from 5 down to 1, during slow motion.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// Swapped while slow motion runs. slowss shows edestroybox and hides odestroybox, and slows5
    /// swaps them back unless Reload25.land is set.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each countdown stage sets its flag after its wait so that Update can start the next stage.
    /// All four flags are cleared only in slows5.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// The stage Update last started, from 0 to 5. It guards each StartCoroutine so a stage starts
    /// once even though Update runs every frame.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Power-ups spent since the last scene load. quick does nothing once this reaches 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set by ConfirmGoal once the goal panel is closed.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// When true, Start shows the goal panel. ConfirmGoal clears it and playagain leaves it alone,
    /// so a replay after confirming skips the panel. levelselect, LoadMainMenu and nextlevel set it
    /// again.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Pauses the game into the power-up panel, but only while fewer than two power-ups have been
    /// used. Scale 0 stops scaled time. Destroythings25.destroyable stays cleared until a power-up
    /// handler or resumes sets it again.
    /// </summary>
    public virtual void  quick()
    {
        if (used < 2)
        {
            Destroythings25.destroyable = false;
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight blocks cover every mix of zero and positive counts, and each button ends
            // up enabled exactly when its count is above zero. For slownum 0, timenum 2 and
            // cheatnum 1, only the second block matches, which enables cheater and timemachine. A
            // negative count matches no block, so the buttons and flags stay as they were.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
        }
    }
    /// <summary>
    /// Clears the shared level state, plays the click if sound is on, and loads scene 123.
    /// displaythegoal and doit are set so that a scene using this class shows its goal panel again.
    /// Time.timeScale is not touched, so the current scale carries into the loaded scene.
    /// </summary>
    public virtual void  levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Destroythings25.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(123);
        }
        if (! gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Destroythings25.doit = true;
            Application.LoadLevel(123);
        }
    }
    /// <summary>
    /// The same reset as levelselect, then loads scene 135.
    /// </summary>
    public virtual void  LoadMainMenu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Destroythings25.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (! gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Destroythings25.doit = true;
            Application.LoadLevel(135);
        }
    }
    /// <summary>
    /// Reloads scene 25 with the level state cleared. Unlike the other loaders it leaves
    /// displaythegoal and doit unchanged, so after ConfirmGoal the restart skips the goal panel.
    /// powering is cleared and the banner call made before the branches, so both sound settings
    /// share those steps.
    /// </summary>
    public virtual void  playagain()
    {
        Destroythings25.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(25);
            // Time.timeScale is global and survives the load, so the reloaded scene starts at
            // speed 5 even if the menu had set it to 0.
            Time.timeScale = 5;
        }
        if (! gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            Application.LoadLevel(25);
            Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Loads scene 26 after the usual reset. It also sets Controlingamemenu26.displaythegoal and
    /// clears its rockon, the same two statics this class uses for its own goal panel.
    /// </summary>
    public virtual void  nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Controlingamemenu26.displaythegoal = true;
            Controlingamemenu26.rockon = false;
            Destroythings25.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(26);
            Time.timeScale = 5;
        }
        if (! gamesoundmanager.soundon)
        {
            Destroythings25.ispressed = false;
            Destroys25.pauseable = true;
            Reload25.land = false;
            cheating = false;
            Destroythings25.destroynum = 0;
            used = 0;
            Reload25.actives = false;
            displaythegoal = true;
            Controlingamemenu26.displaythegoal = true;
            Controlingamemenu26.rockon = false;
            Destroythings25.doit = true;
            Application.LoadLevel(26);
            Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Closes the open panel and restores play at speed 5, allowing pause and destroying again.
    /// This undoes quick's scale of 0 and its cleared destroyable.
    /// </summary>
    public virtual void  resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings25.ispressed = false;
            Destroythings25.powering = false;
            Destroys25.pauseable = true;
            Destroythings25.destroyable = true;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings25.ispressed = false;
            Destroythings25.powering = false;
            Destroys25.pauseable = true;
            Destroythings25.destroyable = true;
        }
    }
    /// <summary>
    /// Shows the music-on button, hides the off one and sets the shared music flag. The sound flag
    /// only decides whether the click plays.
    /// </summary>
    public virtual void  turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (! gamesoundmanager.soundon)
        {
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }
    public virtual void  turnoffmusic()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);      
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (! gamesoundmanager.soundon)
        {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }
    /// <summary>
    /// Plays the click without checking soundon, because sound is being switched on here.
    /// turnoffsound plays nothing.
    /// </summary>
    public virtual void  turnonsound()
    {
        GetComponent<AudioSource>().PlayOneShot(click);     
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }
    public virtual void  turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }
    /// <summary>
    /// Opens the power-up panel with the same button enabling as quick. It skips quick's used
    /// check, its time stop, its background and its destroyable change.
    /// </summary>
    public virtual void  powerups()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
        }
        if (! gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings25.ispressed = false;
                Destroythings25.powering = true;
                Destroys25.pauseable = false;
            }
        }
    }
    /// <summary>
    /// Returns from the power-up panel to the pause menu. ispressed is set here, whereas the
    /// power-up handlers clear it. powering and pauseable are both cleared.
    /// </summary>
    public virtual void  backs()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);      
            panel.BringIn("pause menu");
            Destroythings25.ispressed = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings25.ispressed = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
        }
    }
    /// <summary>
    /// Spends one slow-motion power-up. It closes the menu, runs the game at speed 1 instead of 5,
    /// and sets slow so Update starts the five-stage countdown. Each stage waits one scaled second,
    /// which at scale 1 is one real second, so slow motion lasts about five seconds before slows5
    /// restores speed 5.
    /// </summary>
    public virtual void  slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Without this, Update would start timings again on the next frame and undo the speed of 1
        // set below.
        timing = false;
        Destroythings25.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings25.destroyable = true;
            slow = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            // This counts toward quick's limit of two until a scene load resets it.
            used = used + 1;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings25.destroyable = true;
            slow = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        // Saves the decremented count under its key once, after whichever branch ran.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }
    /// <summary>
    /// Spends one freeze. A scale of 0.00001 nearly stops scaled time. timing makes Update start
    /// timings every frame, and timings restores speed 5 and allows pausing again.
    /// </summary>
    public virtual void  timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings25.destroyable = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings25.destroyable = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        // Saves the decremented freeze count once, after whichever branch ran.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }
    /// <summary>
    /// Spends one cheat power-up. Play resumes at once at speed 5, with cheating set until the next
    /// scene load. pauseable is set true here, unlike with the other two power-ups, because no
    /// coroutine has to end the effect first.
    /// </summary>
    public virtual void  cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings25.destroyable = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings25.destroyable = true;
            Destroythings25.powering = false;
            Destroys25.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        // Saves the decremented cheat count once, after whichever branch ran.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
    /// <summary>
    /// While slow is set, each stage is started by name once, when the flags allow. Each stage
    /// sets the next sloNdone flag after its wait, so the countdown moves on one stage about every
    /// second of scaled time.
    /// </summary>
    public virtual void  Update()
    {
        // When slows5 clears slow, the else branch resets slowstep to 0 so the next slow motion
        // starts again from slowss.
        if (slow)
        {
            // Each check pairs the previous stage's done flag with slowstep. For example, once
            // slo2done is true, slowstep goes from 2 to 3 and slows3 starts. Later frames skip
            // that step because slowstep is no longer 2.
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
        // A new timings coroutine starts on every frame while timing stays true, so several can
        // wait at once. Starts stop as soon as one of them clears timing.
        if (timing)
            StartCoroutine("timings");
    }
    /// <summary>
    /// First countdown stage. It swaps the destroy boxes and shows indicator 5 for one scaled
    /// second. If Reload25.land is set, it hides every indicator instead but still waits and sets
    /// slo1done, so the chain always reaches slows5.
    /// </summary>
    public virtual IEnumerator  slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (! Reload25.land)
        {
            SlowIndicator5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        // land is read again after the first block's wait. If it turned true during that wait,
        // this block also runs, hides every indicator and waits one more second.
        if (Reload25.land)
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
    /// Moves the display from indicator 5 to 4, with the same land handling as slowss.
    /// </summary>
    public virtual IEnumerator  slows2()
    {
        if (! Reload25.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload25.land)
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
    /// Moves the display from indicator 4 to 3, with the same land handling.
    /// </summary>
    public virtual IEnumerator  slows3()
    {
        if (! Reload25.land)
        {
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload25.land)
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
    /// Moves the display from indicator 3 to 2, with the same land handling.
    /// </summary>
    public virtual IEnumerator  slows4()
    {
        if (! Reload25.land)
        {
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload25.land)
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
    /// Last stage. It shows indicator 1 for a second, then ends slow motion: it swaps the destroy
    /// boxes back, clears slow and every stage flag, allows pausing and sets speed 5. Clearing slow
    /// makes Update reset slowstep for the next use.
    /// </summary>
    public virtual IEnumerator  slows5()
    {
        if (! Reload25.land)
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
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys25.pauseable = true;
            Time.timeScale = 5;
            // land is checked after the one-second wait. If it became true, edestroybox is shown
            // again and the reset is repeated after 0.1 scaled seconds, which at speed 5 is 0.02
            // real seconds.
            if (Reload25.land)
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
                Destroys25.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Also reached after the first block if land became true during it. The indicators are
        // then hidden and the same reset runs once more after a further second.
        if (Reload25.land)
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
            Destroys25.pauseable = true;
            Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Ends a freeze. If destroyenough is already 2, speed 5 comes back on the first step.
    /// Otherwise the coroutine first waits 0.0002 scaled seconds. At the freeze scale of 0.00001,
    /// that wait is 0.0002 / 0.00001 = 20 real seconds.
    /// </summary>
    public virtual IEnumerator  timings()
    {
        if (Destroythings25.destroyenough == 2)
        {    
            Time.timeScale = 5;
            Destroythings25.destroyenough = 0;
            Destroys25.pauseable = true;
            timing = false;
        }
        // This is read after the block above has zeroed destroyenough, so it runs in both cases.
        // After an early restore, the wait is only 0.0002 scaled seconds at speed 5.
        if (Destroythings25.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings25.destroyenough = 0;
            Destroys25.pauseable = true;
            timing = false;
        }
    }
    /// <summary>
    /// slow is static and keeps its value across scene loads, so it is cleared here before Update
    /// can continue a countdown from an earlier scene. The goal panel is shown over the background
    /// when displaythegoal is set.
    /// </summary>
    public virtual void  Start()
    {
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goal panel that Start opened and marks the goal as seen. displaythegoal goes
    /// false so a replay skips the panel, rockon is set, and doit is cleared, the reverse of the
    /// loaders, which set it true.
    /// </summary>
    public virtual void  ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings25.powering = false;
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);  
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings25.doit = false;
        }
        if (! gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings25.doit = false;
        }
    }
    /// <summary>
    /// Brings in the goal panel named here. backgoal and backoption both bring the pause menu back.
    /// </summary>
    public virtual void  ShowGoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if (! gamesoundmanager.soundon)
            panel.BringIn("primary goal");
    }
    public virtual void  backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);            
        }
        if (! gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }
    public virtual void  backoption()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);                
        }
        if (! gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }
    /// <summary>
    /// Opens the options panel and, in each pair, hides the button that does not match the current
    /// state. Inside each branch only the checks that agree with that branch's soundon can pass.
    /// The method only hides buttons: with sound on and music off, soundoffs and musicons are
    /// hidden and the others keep their current visibility.
    /// </summary>
    public virtual void  optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            GetComponent<AudioSource>().PlayOneShot(click);             
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (! gamesoundmanager.soundon && ! gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && ! gamemusicmanager.musicon)
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if (! gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if (! gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            if (gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (! gamesoundmanager.soundon && ! gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && ! gamemusicmanager.musicon)
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if (! gamesoundmanager.soundon && gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
    }
    /// <summary>
    /// Enables each power-up button directly from its count. For zero or positive counts this gives
    /// the same result as the eight-block tables in quick and powerups, and a negative count
    /// disables its button. No flag on Destroythings25 or Destroys25 changes, and the time scale is
    /// left alone.
    /// </summary>
    public virtual void  powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            GetComponent<AudioSource>().PlayOneShot(click);    
        }
        if (! gamesoundmanager.soundon)
            panel.BringIn("powerup");
    }
    public virtual void  Main()
    {
    }
    /// <summary>
    /// Runs once, before the class is first used, to give the shared statics their starting values.
    /// Scene loads do not run it again, so the level loaders reset these fields themselves.
    /// </summary>
    static Controlingamemenu25()
    {
        slow = false;
        timing = false;
        cheating = false;
        used = 0;
        rockon = false;
        displaythegoal = false;
    }
}
