/*
 * Runs the pause, goal, options and power-up menu of one level, and shares static flags with
 * Destroythings28, Destroys28, Reload28, numbers and the sound and music managers. UI buttons call
 * the public handlers, which switch panels through the panel manager, change Time.timeScale and
 * set the shared flags; normal play speed throughout is a time scale of 5. The slow-motion and
 * freeze power-ups each spend one stored count, save it, and set a static flag. Update polls that
 * flag every frame to start the coroutines that count down and restore speed 5. The scene-loading
 * handlers reset the shared statics before loading, because statics keep their values across scene
 * loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// MonoBehaviour whose public methods are UI button handlers; many have two branches on
/// gamesoundmanager.soundon that differ only in whether the click clip is played.
/// </summary>
[Serializable]
public class Controlingamemenu28 : MonoBehaviour {
    /// <summary>
    /// Each setting has an on and an off button; the turn-on and turn-off handlers show one and
    /// hide the other.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on this object's AudioSource, only when the handler finds sound
    /// enabled, except in turnonsound, which always plays it.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons; quick, powerups and powerupss set each one's controlIsEnabled to whether
    /// the matching numbers count is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Set by slowmotions and polled by Update to drive the countdown; static, so it outlives this
    /// object, and Start clears it for each new scene.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines; cleared by timings when the freeze ends, or by slowmotions.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by every handler that loads a scene.
    /// </summary>
    public static bool cheating;
    /// <summary>
    /// Five countdown markers for slow motion: slowss shows number 5 first, and each later stage
    /// swaps in the next lower one down to 1.
    /// </summary>
    public UIButton slowIndicator1;
    public UIButton slowIndicator2;
    public UIButton slowIndicator3;
    public UIButton slowIndicator4;
    public UIButton slowIndicator5;
    /// <summary>
    /// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and the
    /// land-false path of slows5 swaps them back.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Stage-finished flags; Update starts stage n+1 only after stage n's flag is set, and slows5
    /// clears all four to end the chain.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Counts power-ups taken since the last scene load; each of the three power-up handlers adds
    /// 1, and quick opens its menu only while used is 0 or 1, so the third open is ignored.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    public static bool rockon;
    /// <summary>
    /// When true, Start shows the goal panel; levelselect, LoadMainMenu and nextlevel set it true,
    /// ConfirmGoal clears it, and playagain leaves it unchanged.
    /// </summary>
    public static bool displaythegoal;
    /// <summary>
    /// Panel manager that shows named panels with BringIn and hides the current one with Dismiss.
    /// </summary>
    public UIPanelManager panel;

    /// <summary>
    /// Opens the power-up panel while paused, with time frozen at scale 0, as long as fewer than
    /// two power-ups have been used.
    /// </summary>
    public virtual void quick() {
        if (used<2) {
            // Keeps Destroythings28 from destroying while the menu is up; resumes and each
            // power-up set it back to true.
            Destroythings28.destroyable = false;
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight branches cover every mix of zero and positive counts, and each enables a
            // button exactly when its count is above zero; for example, slownum 0, timenum 3,
            // cheatnum 1 matches only the branch at 51. A negative count matches no branch, so the
            // buttons and flags are then left as they were.
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            // With all counts at zero, every button is disabled, but the flags are still set as in
            // the other branches.
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared level state and loads build index 123; both branches reset the same
    /// fields, and only the sound-on one plays the click.
    /// </summary>
    public virtual void levelselect() {
        if (gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            // Clearing the destroy count and used keeps the next scene from inheriting this
            // level's progress or power-up limit.
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Destroythings28.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(123);
        }
        if (!gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Destroythings28.doit = true;
            Application.LoadLevel(123);
        }
    }

    /// <summary>
    /// Same resets as levelselect, then loads build index 135.
    /// </summary>
    public virtual void LoadMainMenu() {
        if (gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Destroythings28.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Destroythings28.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads this level's scene (build index 28) with the same resets as levelselect, except that
    /// displaythegoal is left alone.
    /// </summary>
    public virtual void playagain() {
        Destroythings28.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            // Since displaythegoal is not set here, the reloaded scene's Start shows the goal
            // panel only if ConfirmGoal had not yet cleared it.
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(28);
            // Time.timeScale is global and survives the scene change, so the reloaded level starts
            // at speed 5 even if quick had set it to 0.
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            Application.LoadLevel(28);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads build index 29 after the usual resets and sets Controlingamemenu29's static
    /// displaythegoal and rockon first, so they already hold these values when that scene starts.
    /// </summary>
    public virtual void nextlevel() {
        if (gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Controlingamemenu29.displaythegoal = true;
            Controlingamemenu29.rockon = false;
            Destroythings28.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(29);
            Time.timeScale = 5;
        }
        if (!gamesoundmanager.soundon) {
            Destroythings28.ispressed = false;
            Destroys28.pauseable = true;
            Reload28.land = false;
            cheating = false;
            Destroythings28.destroynum = 0;
            used = 0;
            Reload28.actives = false;
            displaythegoal = true;
            Controlingamemenu29.displaythegoal = true;
            Controlingamemenu29.rockon = false;
            Destroythings28.doit = true;
            Application.LoadLevel(29);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Closes the menu and undoes quick: speed returns to 5, destroying is allowed again, and the
    /// pause and power-up flags are cleared.
    /// </summary>
    public virtual void resumes() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings28.ispressed = false;
            Destroythings28.powering = false;
            Destroys28.pauseable = true;
            Destroythings28.destroyable = true;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings28.ispressed = false;
            Destroythings28.powering = false;
            Destroys28.pauseable = true;
            Destroythings28.destroyable = true;
        }
    }

    /// <summary>
    /// Shows the music-on button, hides the off button and turns music on; the click plays only if
    /// sound is enabled.
    /// </summary>
    public virtual void turnonmusic() {
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if (!gamesoundmanager.soundon) {
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }

    /// <summary>
    /// Mirror of turnonmusic that turns music off.
    /// </summary>
    public virtual void turnoffmusic() {
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if (!gamesoundmanager.soundon) {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }

    /// <summary>
    /// Plays the click with no soundon check, since this handler turns sound on.
    /// </summary>
    public virtual void turnonsound() {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, since sound is being switched off.
    /// </summary>
    public virtual void turnoffsound() {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Shows the power-up panel with the same per-count button enabling as quick, but without
    /// quick's two-use limit, freezing of time, destroy lock or background.
    /// </summary>
    public virtual void powerups() {
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("powerup");
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
            if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings28.ispressed = false;
                Destroythings28.powering = true;
                Destroys28.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Goes back from the power-up panel to the pause menu, setting ispressed and clearing powering
    /// and pauseable.
    /// </summary>
    public virtual void backs() {
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings28.ispressed = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            Destroythings28.ispressed = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion: time runs at scale 1, a fifth of the normal 5, until the slows5
    /// coroutine, started through Update, restores speed 5 about five game seconds later.
    /// </summary>
    public virtual void slowmotions() {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // The destroy counter that timings checks is zeroed so a later freeze starts counting from
        // zero.
        Destroythings28.destroyenough = 0;
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings28.destroyable = true;
            // Update sees this flag on the next frame and starts the slowss chain.
            slow = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
            // The count is not checked here; it depends on the slowmotion button having been
            // enabled only while slownum was above zero.
            numbers.slownum = numbers.slownum - 1;
            // For example, used goes from 0 to 1 here, and after a second power-up it is 2, so
            // quick no longer opens.
            used = used + 1;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings28.destroyable = true;
            slow = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
            numbers.slownum = numbers.slownum - 1;
            used = used + 1;
        }
        // Saves the new count after either branch, so the spent power-up stays spent across
        // sessions.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Freezes the game almost fully at scale 0.00001 and sets timing so Update starts timings,
    /// which restores speed 5.
    /// </summary>
    public virtual void timemachines() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings28.destroyable = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
            // Like slownum in slowmotions, the count is not checked here and is saved after the
            // branches.
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings28.destroyable = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = false;
            numbers.timenum = numbers.timenum - 1;
            used = used + 1;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat power-up, sets cheating and goes straight back to speed 5, with no
    /// coroutine to end it.
    /// </summary>
    public virtual void cheaters() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings28.destroyable = true;
            Destroythings28.powering = false;
            // Unlike slow motion and freeze, which leave pauseable false until their coroutine
            // ends, this sets it true at once because nothing is left running.
            Destroys28.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings28.destroyable = true;
            Destroythings28.powering = false;
            Destroys28.pauseable = true;
            numbers.cheatnum = numbers.cheatnum - 1;
            used = used + 1;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Starts coroutines by name each frame while their flag holds, and StartCoroutine starts a new
    /// instance on every call. For example, with slow set, a fresh slowss starts each frame, and
    /// slows2 starts each frame once any slowss has set slo1done, one second after the first one
    /// began.
    /// </summary>
    public virtual void Update() {
        if (slow) {
            StartCoroutine("slowss");
            // The nesting means stage n+1 is only started while stage n's flag is true, so the
            // five stages follow one after another, each about one second of game time later.
            if (slo1done) {
                StartCoroutine("slows2");
                if (slo2done) {
                    StartCoroutine("slows3");
                    if (slo3done) {
                        StartCoroutine("slows4");
                        if (slo4done) {
                            StartCoroutine("slows5");
                        }
                    }
                }
            }
        }
        // A new timings starts each frame while timing is set; the first one to finish clears
        // timing, which stops new starts.
        if (timing) {
            StartCoroutine("timings");
        }
    }

    /// <summary>
    /// First countdown stage: switches to the slow-motion destroy box and shows marker 5, or hides
    /// every marker when Reload28.land is true, then after one second marks the stage done either
    /// way.
    /// </summary>
    IEnumerator slowss() {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        // The two branches are exclusive, since land is read before either wait, so the stage flag
        // is set once per instance whichever path runs.
        if (!Reload28.land) {
            slowIndicator5.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo1done = true;
        }
        if (Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo1done = true;
        }
    }

    /// <summary>
    /// Second stage: replaces marker 5 with 4, or hides every marker if land is set, then flags the
    /// stage done after one second.
    /// </summary>
    IEnumerator slows2() {
        if (!Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo2done = true;
        }
        if (Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo2done = true;
        }
    }

    /// <summary>
    /// Third stage: replaces marker 4 with 3, or hides every marker on land.
    /// </summary>
    IEnumerator slows3() {
        if (!Reload28.land) {
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo3done = true;
        }
        if (Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo3done = true;
        }
    }

    /// <summary>
    /// Fourth stage: replaces marker 3 with 2, or hides every marker on land.
    /// </summary>
    IEnumerator slows4() {
        if (!Reload28.land) {
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(false);
            yield return new WaitForSeconds(1.0f);
            slo4done = true;
        }
        if (Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            yield return new WaitForSeconds(1.0f);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last stage: shows marker 1 for one second, then ends slow motion by restoring the destroy
    /// boxes, clearing slow and the stage flags, re-enabling pause and setting speed 5.
    /// </summary>
    IEnumerator slows5() {
        if (!Reload28.land) {
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(false);
            // WaitForSeconds counts scaled time, so at scale 1 this is about one real second.
            yield return new WaitForSeconds(1.0f);
            slowIndicator1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys28.pauseable = true;
            Time.timeScale = 5;
            // Stopping by name ends every instance of each stage, including the extra ones Update
            // started on later frames that are still waiting.
            StopCoroutine("slowss");
            StopCoroutine("slows2");
            StopCoroutine("slows3");
            StopCoroutine("slows4");
            StopCoroutine("slows5");
            // Reload28.land is read again after the wait, so this block runs only if land became
            // true during marker 1's second.
            if (Reload28.land) {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                slowIndicator5.Hide(true);
                slowIndicator4.Hide(true);
                slowIndicator3.Hide(true);
                slowIndicator2.Hide(true);
                slowIndicator1.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys28.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // Here land is read after the first block has run, so it also covers land turning true
        // during that block's wait; it waits one more second, hides all markers and does the same
        // reset.
        if (Reload28.land) {
            yield return new WaitForSeconds(1.0f);
            slowIndicator5.Hide(true);
            slowIndicator4.Hide(true);
            slowIndicator3.Hide(true);
            slowIndicator2.Hide(true);
            slowIndicator1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys28.pauseable = true;
            Time.timeScale = 5;
            StopCoroutine("slowss");
            StopCoroutine("slows2");
            StopCoroutine("slows3");
            StopCoroutine("slows4");
            StopCoroutine("slows5");
        }
    }

    /// <summary>
    /// Ends a freeze at once when the destroy counter has reached 2, and otherwise after a short
    /// scaled wait.
    /// </summary>
    IEnumerator timings() {
        // For example, if destroyenough is 2 when the coroutine starts, speed 5 returns in that
        // frame and no wait happens.
        if (Destroythings28.destroyenough == 2) {
            Time.timeScale = 5;
            Destroythings28.destroyenough = 0;
            Destroys28.pauseable = true;
            timing = false;
        }
        if (Destroythings28.destroyenough != 2) {
            // Scaled time runs 0.00001 times as fast under timemachines, so this 0.0002-second
            // wait lasts 0.0002 / 0.00001 = 20 real seconds.
            yield return new WaitForSeconds(0.0002f);
            // Each waiting instance restores speed 5 when it finishes, even if another one already
            // ended the freeze.
            Time.timeScale = 5;
            Destroythings28.destroyenough = 0;
            Destroys28.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Runs when the scene loads; it clears slow, which would otherwise carry over from the
    /// previous scene because it is static.
    /// </summary>
    public virtual void Start() {
        slow = false;
        // Shows the goal panel over the background on entry unless ConfirmGoal cleared
        // displaythegoal, as when the level is replayed.
        if (displaythegoal) {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel and records that it was confirmed, so playagain's reload skips it; it
    /// also sets rockon and clears Destroythings28.doit, which the scene-loading handlers set true.
    /// </summary>
    public virtual void ConfirmGoal() {
        AdMobAndroid.hideBanner(false);
        Destroythings28.powering = false;
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings28.doit = false;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings28.doit = false;
        }
    }

    /// <summary>
    /// Opens the goal panel from the pause menu without changing any flags.
    /// </summary>
    public virtual void ShowGoal() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("primary goal");
        }
    }

    /// <summary>
    /// Returns to the pause menu from the goal panel.
    /// </summary>
    public virtual void backgoal() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Returns to the pause menu from the options panel.
    /// </summary>
    public virtual void backoption() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
        }
    }

    /// <summary>
    /// Opens the options panel and hides the button that does not match each current setting: the
    /// off button of a setting that is on and the on button of one that is off.
    /// </summary>
    public virtual void optionss() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // It only hides buttons, so the one left visible in each pair is whichever was not
            // hidden before.
            if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("options");
            if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
    }

    /// <summary>
    /// Same enabling rule as quick in three lines, with each button enabled exactly when its count
    /// is above zero, for example cheatnum 0 disables cheater; unlike quick it leaves the
    /// ispressed, powering and pauseable flags alone.
    /// </summary>
    public virtual void powerupss() {
        cheater.controlIsEnabled = numbers.cheatnum>0;
        slowmotion.controlIsEnabled = numbers.slownum>0;
        timemachine.controlIsEnabled = numbers.timenum>0;
        if (gamesoundmanager.soundon) {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("powerup");
        }
    }
}
