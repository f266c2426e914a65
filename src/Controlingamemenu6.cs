/*
 * Runs the in-game menu for one level: the pause and goal panels, the sound and music toggles, and
 * three power-ups. Shared game state lives in static flags on this class and on Destroythings6,
 * Destroys6, Reload6 and numbers. Button handlers switch panels through panel. For power-ups they
 * also change Time.timeScale, spend a count from numbers and save it with EasySave. Using the slow
 * power-up sets slow, which Update turns into a chain of one-second coroutines that step a visible
 * countdown and then restore speed 5; the freeze power-up sets timing, which Update answers by
 * starting timings until speed returns. The level-change handlers reset the shared flags before
 * loading another scene, because static values outlive the scene.
 */
using System.Collections;
using System;
using UnityEngine;
[Serializable]
public class Controlingamemenu6 : MonoBehaviour
{
    /// <summary>
    /// musicons and musicoffs form a pair meant to show one button at a time. The music handlers
    /// swap them, and optionss hides the one that does not match gamemusicmanager.musicon.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    /// <summary>
    /// soundons and soundoffs pair up the same way, following gamesoundmanager.soundon.
    /// </summary>
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on this object's AudioSource only while gamesoundmanager.soundon
    /// holds; turnonsound is the one handler that plays it without that test.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// The three power-up buttons. powerups, powerupss and powerupsss enable each one only when its
    /// count in numbers is above zero, and the spending handlers rely on that because they
    /// decrement without a check.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Set by slowmotions and read by Update, which runs the countdown while it holds; slows5 and
    /// Start clear it. Being static, it keeps its value across scene loads.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines; while it holds, Update starts timings every frame. timings and
    /// slowmotions clear it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each handler here that loads another scene.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Countdown images. slowss shows Five, and each later step hides the previous image and shows
    /// the next, ending with One, so the player sees 5, 4, 3, 2, 1 a second apart.
    /// </summary>
    public UIButton SlowStepOne;
    public UIButton SlowStepTwo;
    public UIButton SlowStepThree;
    public UIButton SlowStepFour;
    public UIButton SlowStepFive;
    /// <summary>
    /// odestroybox and edestroybox swap while a slow countdown runs. slowss shows edestroybox, and
    /// slows5 shows odestroybox again unless Reload6.land holds.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each flag is set by its step coroutine after that step's one-second wait. Update starts the
    /// next step only once the flag before it is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// The highest step, 0 to 5, that Update has started in the current countdown. Because the done
    /// flags stay true, the same step would otherwise be started again every frame. Update resets
    /// it to 0 once slow is false.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Counts the power-ups spent since the last scene-changing handler reset it; powerupsss opens
    /// the power-up panel only while it is below 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by oks; nextlevel clears the Controlingamemenu7 copy before loading the next scene.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// When true, Start shows the help panel. oks clears it, and levelselect, menu and nextlevel
    /// set it again. playagain leaves it as is, so after oks a replay skips the help.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// The two blocks test opposite values of the sound flag and make the same resets, differing
    /// only in the click. The statics are reset before loading because they keep their values in
    /// the next scene.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Destroythings6.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            // Application.LoadLevel with an int loads by build index, so this target moves if the
            // build's scene order changes.
            Application.LoadLevel(122);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Destroythings6.doit = true;
            Application.LoadLevel(122);
        }
    }
    
    /// <summary>
    /// Makes the same resets as levelselect, then loads scene 135.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Destroythings6.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Destroythings6.doit = true;
            Application.LoadLevel(135);
        }
    }
    
    /// <summary>
    /// Unlike levelselect and menu, this leaves displaythegoal and Destroythings6.doit unchanged,
    /// so the reloaded scene shows the help only if oks has not been pressed.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings6.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(6);
            // Speed 5 is the running speed that every resume path in this class restores.
            // Time.timeScale is global, so the value set after the load call carries into the
            // loaded scene.
            Time.timeScale = 5.0f;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            Application.LoadLevel(6);
            Time.timeScale = 5.0f;
        }
    }
    
    /// <summary>
    /// Also primes the next level's menu class: its displaythegoal is set and its rockon cleared,
    /// so that level starts with its help panel.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon)
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Controlingamemenu7.displaythegoal = true;
            Controlingamemenu7.rockon = false;
            Destroythings6.doit = true;
            GetComponent<AudioSource>().PlayOneShot(click);
            Application.LoadLevel(7);
            Time.timeScale = 5.0f;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            Destroythings6.ispressed = false;
            Destroys6.pauseable = true;
            Reload6.land = false;
            cheating = false;
            Destroythings6.destroynum = 0;
            used = 0;
            Reload6.actives = false;
            displaythegoal = true;
            Controlingamemenu7.displaythegoal = true;
            Controlingamemenu7.rockon = false;
            Destroythings6.doit = true;
            Application.LoadLevel(7);
            Time.timeScale = 5.0f;
        }
    }
    
    /// <summary>
    /// Closes the panel and undoes what backs and the power-up panels set: speed returns to 5,
    /// ispressed and powering are cleared, and pauseable and destroyable are set.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 5.0f;
            Destroythings6.ispressed = false;
            Destroythings6.powering = false;
            Destroys6.pauseable = true;
            Destroythings6.destroyable = true;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5.0f;
            Destroythings6.ispressed = false;
            Destroythings6.powering = false;
            Destroys6.pauseable = true;
            Destroythings6.destroyable = true;
        }
    }
    
    /// <summary>
    /// Shows musicons and hides musicoffs. The click follows the sound flag, not the music flag.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if ((!(gamesoundmanager.soundon)))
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
            GetComponent<AudioSource>().PlayOneShot(click);
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }
    
    /// <summary>
    /// Plays the click without testing the flag, since sound is being turned on.
    /// </summary>
    public virtual void turnonsound()
    {
        GetComponent<AudioSource>().PlayOneShot(click);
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
    /// Shows the power-up panel and enables each power-up button only if its count is above zero.
    /// The eight blocks cover every mix of zero and positive counts, and each sets the same pause
    /// flags. For example, slownum 0, timenum 3 and cheatnum 1 match only the second block, which
    /// enables cheater and timemachine. If any count is negative, no block matches and the buttons
    /// and flags stay as they were. Time.timeScale is left alone here, unlike in powerupsss.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("powerup");
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
        }
        // Runs the same table as above, without the click.
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("powerup");
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
        }

    }
    
    /// <summary>
    /// Returns to the pause menu and marks the game as paused there: ispressed is set, and powering
    /// and pauseable are cleared.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings6.ispressed = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("pause menu");
            Destroythings6.ispressed = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
        }
    }
    
    /// <summary>
    /// Spends one slow-motion power-up. It closes the panel, sets speed 1 and sets slow, so Update
    /// starts the countdown that brings speed back to 5. The count is decremented and used rises by
    /// one in either branch.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Cleared so Update stops starting new copies of timings; destroyenough is zeroed as
        // timings zeroes it when it ends.
        timing = false;
        Destroythings6.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            // At speed 1, each one-second wait in the countdown takes one real second, so the slow
            // phase lasts about five real seconds.
            Time.timeScale = 1.0f;
            Destroythings6.destroyable = true;
            slow = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
            // There is no check against zero here; the button is left disabled at zero by the
            // power-up panel handlers.
            numbers.slownum = (numbers.slownum - 1);
            used = (used + 1);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            
            ingamemenubackground.Hide(true);
            Time.timeScale = 1.0f;
            Destroythings6.destroyable = true;
            slow = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
            numbers.slownum = (numbers.slownum - 1);
            used = (used + 1);
        }
        // Saved after either branch, so the stored count matches numbers.slownum.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }
    
    /// <summary>
    /// Spends one freeze power-up: speed drops to 0.00001 and timing is set, after which Update
    /// starts timings every frame. At this speed the 0.0002-second wait in timings lasts 0.0002 /
    /// 0.00001 = 20 real seconds. Speed 5 therefore returns after about 20 seconds, or sooner, on
    /// the first frame a newly started copy of timings finds destroyenough at 2.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings6.destroyable = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
            numbers.timenum = (numbers.timenum - 1);
            used = (used + 1);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings6.destroyable = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = false;
            numbers.timenum = (numbers.timenum - 1);
            used = (used + 1);
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }
    
    /// <summary>
    /// Spends one cheat power-up. Unlike the other two, it keeps speed 5 and sets pauseable again.
    /// It also sets cheating, which stays set until a handler loads another scene.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            GetComponent<AudioSource>().PlayOneShot(click);
            // Speed 5 here undoes the speed 0 that powerupsss sets.
            Time.timeScale = 5.0f;
            cheating = true;
            Destroythings6.destroyable = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = true;
            numbers.cheatnum = (numbers.cheatnum - 1);
            used = (used + 1);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5.0f;
            cheating = true;
            Destroythings6.destroyable = true;
            Destroythings6.powering = false;
            Destroys6.pauseable = true;
            numbers.cheatnum = (numbers.cheatnum - 1);
            used = (used + 1);
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
    
    /// <summary>
    /// While slow holds, each countdown step is started once, after the step before it has set its
    /// done flag. timings is started by name every frame while timing holds, so several copies can
    /// be running at once. Every copy ends by clearing the same state, so the outcome is the same
    /// whichever copy finishes first.
    /// </summary>
    public virtual void Update()
    {
        // Each step is nested under the done flag of the step before it, so steps start strictly
        // in order. Example: slowmotions sets slow, and on the next frame slowstep goes from 0 to
        // 1 and slowss starts. A second later slo1done is set, and on the following frame slowstep
        // goes to 2 and slows2 starts. This continues until slows5 starts about four seconds after
        // slowss.
        if (slow)
        {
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
                        {
                            if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
        else
        {
            // Reset once slows5 or Start clears slow, so the next slow motion begins again at step
            // 1.
            slowstep = 0;
        }
        if (timing)
        {
            // This starts again every frame until one copy clears timing. The first copy to
            // finish restores normal speed.
            StartCoroutine("timings");
        }
    }
    
    /// <summary>
    /// The first step swaps the destroy boxes and shows the Five image, unless Reload6.land holds,
    /// in which case all step images are hidden. Both tests run in turn, so if land turns true
    /// during the first wait, the second block also runs and waits another second before setting
    /// slo1done again.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if ((!(Reload6.land)))
        {
            SlowStepFive.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        if (Reload6.land)
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }
    
    /// <summary>
    /// Hides Five and shows Four, or hides every image while Reload6.land holds. The same two tests
    /// apply as in slowss, so a change of land mid-wait adds a second wait.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if ((!(Reload6.land)))
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload6.land)
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }
    
    /// <summary>
    /// Hides Four and shows Three; Reload6.land is handled as in slows2.
    /// </summary>
    public virtual IEnumerator slows3()
    {
        if ((!(Reload6.land)))
        {
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload6.land)
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }
    
    /// <summary>
    /// Hides Three and shows Two; Reload6.land is handled as in slows2.
    /// </summary>
    public virtual IEnumerator slows4()
    {
        if ((!(Reload6.land)))
        {
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload6.land)
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }
    
    /// <summary>
    /// The last step shows One for a second, then ends the countdown. It clears slow and the four
    /// done flags, sets pauseable and restores speed 5. Clearing slow makes Update reset slowstep,
    /// and clearing the flags lets the next countdown start again from slowss. The destroy boxes go
    /// back to odestroybox unless Reload6.land holds, in which case edestroybox stays shown.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if ((!(Reload6.land)))
        {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(false);
            yield return new WaitForSeconds(1);
            SlowStepOne.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys6.pauseable = true;
            Time.timeScale = 5.0f;
            // Tested after the wait. If land turned true meanwhile, edestroybox is shown again and
            // the reset is repeated; the outer land test below then runs too and repeats it once
            // more. With speed already 5, those 0.1-second and 1-second waits take 0.02 and 0.2
            // real seconds.
            if (Reload6.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                SlowStepFive.Hide(true);
                SlowStepFour.Hide(true);
                SlowStepThree.Hide(true);
                SlowStepTwo.Hide(true);
                SlowStepOne.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys6.pauseable = true;
                Time.timeScale = 5.0f;
            }
        }
        // Runs when land held at the start, or when it became true during the block above.
        if (Reload6.land)
        {
            yield return new WaitForSeconds(1);
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(true);
            SlowStepOne.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys6.pauseable = true;
            Time.timeScale = 5.0f;
        }
    }
    
    /// <summary>
    /// Ends a freeze by restoring speed 5, zeroing destroyenough, setting pauseable and clearing
    /// timing. A copy that starts with destroyenough at 2 does this at once; one that starts below
    /// 2 first waits 0.0002 scaled seconds. Because the first block sets destroyenough to 0, the
    /// second test then holds as well. Such a copy therefore also waits and repeats the reset, with
    /// that wait passing at speed 5.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if ((Destroythings6.destroyenough == 2))
        {
            Time.timeScale = 5.0f;
            Destroythings6.destroyenough = 0;
            Destroys6.pauseable = true;
            timing = false;
        }
        if ((!(Destroythings6.destroyenough == 2)))
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5.0f;
            Destroythings6.destroyenough = 0;
            Destroys6.pauseable = true;
            timing = false;
        }
    }
    
    /// <summary>
    /// slow is static and could still hold a value from the previous scene, so it is cleared before
    /// Update first runs. slowstep and the done flags are instance fields and start at their
    /// defaults.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("help");
            // wait brings in the goals panel later, but only if oks has not cleared displaythegoal
            // by then.
            StartCoroutine(wait());
        }
    }
    
    /// <summary>
    /// WaitForSeconds counts scaled time. At speed 5 the 15 seconds pass in 3 real seconds, and at
    /// speed 0 the wait does not finish until speed is raised.
    /// </summary>
    public virtual IEnumerator wait()
    {
        yield return new WaitForSeconds(15);
        if (displaythegoal)
            panel.BringIn("primary goals");
    }
    
    /// <summary>
    /// Closes the help panel and clears displaythegoal, which stops wait from bringing in the goals
    /// panel and keeps playagain from showing the help again. It also sets rockon and clears
    /// Destroythings6.doit.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings6.powering = false;
        if (gamesoundmanager.soundon)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings6.doit = false;
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings6.doit = false;
        }
    }
    
    /// <summary>
    /// Opens the panel named primary goal, a different name from the primary goals panel that wait
    /// and okay open.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("primary goal");
        }
    }
    
    /// <summary>
    /// Returns to the pause menu. Unlike backs, it leaves the pause flags unchanged; backoption
    /// below does the same.
    /// </summary>
    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("pause menu");
        }
    }
    
    public virtual void backoption()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("pause menu");
        }
    }
    
    /// <summary>
    /// Opens the options panel and hides, from each pair, the button that does not match the
    /// current flag. For example, with sound on and music off, soundoffs and musicons are hidden.
    /// Nothing is unhidden here, so the matching button must already be visible, as the toggle
    /// handlers leave it. Inside each outer block, only the two cases whose sound test agrees with
    /// that block can run.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            GetComponent<AudioSource>().PlayOneShot(click);
            if ((((gamesoundmanager.soundon == true) 
                        && (gamemusicmanager.musicon == true))))
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ((((gamesoundmanager.soundon == false) 
                        && (gamemusicmanager.musicon == false))))
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ((((gamesoundmanager.soundon == true) 
                        && (gamemusicmanager.musicon == false))))
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ((((gamesoundmanager.soundon == false) 
                        && (gamemusicmanager.musicon == true))))
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("options");
            if ((((gamesoundmanager.soundon == true) 
                        && (gamemusicmanager.musicon == true))))
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if ((((gamesoundmanager.soundon == false) 
                        && (gamemusicmanager.musicon == false))))
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if ((((gamesoundmanager.soundon == true) 
                        && (gamemusicmanager.musicon == false))))
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if ((((gamesoundmanager.soundon == false) 
                        && (gamemusicmanager.musicon == true))))
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
    }
    
    /// <summary>
    /// Enables each power-up button from its count and shows the power-up panel, without touching
    /// the speed or the pause flags. Here a negative count disables its button, where powerups
    /// leaves it unchanged.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("powerup");
        }
    }
    
    /// <summary>
    /// Opens the primary goals panel, the same one wait brings in after 15 seconds.
    /// </summary>
    public virtual void okay()
    {
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goals");
            GetComponent<AudioSource>().PlayOneShot(click);
        }
        if ((!(gamesoundmanager.soundon)))
        {
            panel.BringIn("primary goals");
        }
    }
    
    /// <summary>
    /// Pauses the game fully and offers the power-up panel, but only while fewer than two power-ups
    /// have been used since the last level change; otherwise it does nothing. Example: after
    /// slowmotions and cheaters, used is 2 and the panel no longer opens. The enabling table
    /// matches the one in powerups. Speed is restored by whichever power-up is chosen next, or by
    /// resumes.
    /// </summary>
    public virtual void powerupsss()
    {
        if ((used < 2))
        {
            Destroythings6.destroyable = false;
            // At speed 0, scaled waits stop, so any running countdown or timings coroutine pauses
            // until a power-up or resumes raises the speed again.
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum > 0)))))
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum > 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum > 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
            if ((((numbers.slownum == 0) 
                        && ((numbers.timenum == 0) 
                        && (numbers.cheatnum == 0)))))
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings6.ispressed = false;
                Destroythings6.powering = true;
                Destroys6.pauseable = false;
            }
        }
    }
}
