/*
 * Runs the in-level menus: a goal panel on entry, a pause menu with options, a power-up panel, and
 * buttons that leave or reload the scene. Each handler switches panels through the shared
 * UIPanelManager, plays the click clip only when gamesoundmanager.soundon is set, and writes
 * static flags on Destroythings33, Destroys33 and Reload33. Power-ups change Time.timeScale from
 * its normal value of 5: slow motion drops it to 1 and runs a five-stage countdown driven from
 * Update, the freeze drops it near zero until timings restores it, and the cheat keeps it at 5.
 * Each use decrements a count in numbers, saves it through EasySave and adds one to used, which
 * quick checks. Scene-changing handlers reset the statics first, because statics outlive a scene
 * load.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu33 : MonoBehaviour {
	
	
	/// <summary>
	/// On/off button pairs for music and sound; turnonmusic, turnoffmusic, turnonsound and
	/// turnoffsound each show one button of a pair and hide the other.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through the GameObject's AudioSource with PlayOneShot, only on branches where sound
	/// is on (turnonsound plays it unconditionally).
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Power-up panel buttons; quick, powerups and powerupss enable each one only while its count
	/// in numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it survives scene loads. slowmotions sets it, Update reads it to drive the
	/// countdown, and slows5 and Start clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines; while true, Update starts timings every frame, and the first instance
	/// to finish clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every scene-changing handler; nothing in this class reads it.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown images. SlowStepFive shows first and SlowStepOne last, one per stage of slow
	/// motion.
	/// </summary>
	public UIButton SlowStepOne;
	public UIButton SlowStepTwo;
	public UIButton SlowStepThree;
	public UIButton SlowStepFour;
	public UIButton SlowStepFive;
	/// <summary>
	/// slowss shows edestroybox and hides odestroybox, and slows5 swaps them back when the
	/// countdown ends with Reload33.land false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its countdown stage after that stage's one-second wait. Update starts
	/// the next stage only once the previous flag is true, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Last countdown stage started, from 0 to 5, so later frames don't start the same stage again.
	/// Update resets it to 0 on the first frame that slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent since the last scene-changing handler reset it; each use adds one, and quick
	/// does nothing once it reaches 2.
	/// </summary>
	public static int used;
	/// <summary>
	/// Shown by quick and by Start when the goal panel opens; hidden by every handler that
	/// dismisses the panel.
	/// </summary>
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal; nextlevel clears the matching field on Controlingamemenu34. Nothing in
	/// this class reads it.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When true, Start brings in the goal panel. ConfirmGoal clears it. levelselect, GoToMainMenu
	/// and nextlevel set it, but playagain leaves it alone, so a replay after the goal was
	/// confirmed skips the panel.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
    /// <summary>
    /// Pauses and opens the power-up panel, but only while used is below 2; at 2 or more nothing
    /// happens. A timeScale of 0 stops scaled time until resumes or a power-up sets a new scale.
    /// </summary>
    public virtual void quick() {
        if (used < 2) {
            // Blocks destruction while the panel is up; resumes and each of the three power-ups
            // set destroyable back to true.
            Destroythings33.destroyable = false;
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight blocks cover every mix of each count being above zero or equal to zero,
            // and enable a button only when its count is above zero. For example, slownum 0,
            // timenum 3 and cheatnum 1 match the second block, which disables only slow motion. A
            // negative count matches no block, so the buttons and the three flags keep whatever
            // they held.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the state shared with Destroythings33, Destroys33 and Reload33, then loads scene 124.
    /// The branches differ only in the click, and soundon doesn't change between the two tests, so
    /// exactly one of them runs.
    /// </summary>
    public virtual void levelselect() {
        if (gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Destroythings33.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(124);
        }
        if (!gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Destroythings33.doit = true;
            Application.LoadLevel(124);
        }
    }

    /// <summary>
    /// Same resets as levelselect, then loads scene 135.
    /// </summary>
    public virtual void GoToMainMenu() {
        if (gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Destroythings33.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (!gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Destroythings33.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads scene 33 with the same resets as the other scene changes, except that displaythegoal
    /// and Destroythings33.doit are left as they are.
    /// </summary>
    public virtual void playagain() {
        Destroythings33.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(33);
            // Time.timeScale is global rather than tied to a scene, so the 5 set here is the speed
            // the loaded scene starts at; a pause at 0 would otherwise carry over.
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            Application.LoadLevel(33);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Also sets Controlingamemenu34's statics so that its Start shows the goal panel and its
    /// rockon starts false. Then it loads scene 34 at speed 5.
    /// </summary>
    public virtual void nextlevel() {
        if (gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Controlingamemenu34.displaythegoal = true;
            Controlingamemenu34.rockon = false;
            Destroythings33.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(34);
            Time.timeScale = 5f;
        }
        if (!gamesoundmanager.soundon) {
            Destroythings33.ispressed = false;
            Destroys33.pauseable = true;
            Reload33.land = false;
            cheating = false;
            Destroythings33.destroynum = 0;
            used = 0;
            Reload33.actives = false;
            displaythegoal = true;
            Controlingamemenu34.displaythegoal = true;
            Controlingamemenu34.rockon = false;
            Destroythings33.doit = true;
            Application.LoadLevel(34);
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// Undoes quick and backs: closes the panel, hides the background, restores speed 5, and lets
    /// destruction and pausing happen again.
    /// </summary>
    public virtual void resumes() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5f;
            Destroythings33.ispressed = false;
            Destroythings33.powering = false;
            Destroys33.pauseable = true;
            Destroythings33.destroyable = true;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5f;
            Destroythings33.ispressed = false;
            Destroythings33.powering = false;
            Destroys33.pauseable = true;
            Destroythings33.destroyable = true;
        }
    }

    /// <summary>
    /// Sets the global music flag and swaps the visible button; the click plays only if sound is
    /// on.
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
    /// Plays the click without checking soundon, because sound is being switched on here;
    /// turnoffsound plays nothing.
    /// </summary>
    public virtual void turnonsound() {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    public virtual void turnoffsound() {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Enables buttons the same way quick does, but without the used limit, without pausing, and
    /// without showing the background.
    /// </summary>
    public virtual void powerups() {
        // Both branches repeat quick's eight-case table, and a negative count again matches no
        // case.
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings33.ispressed = false;
                Destroythings33.powering = true;
                Destroys33.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns from the power-up panel to the pause menu. ispressed is set true here, while quick,
    /// powerups and resumes set it false.
    /// </summary>
    public virtual void backs() {
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings33.ispressed = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = false;
        }
        if (!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            Destroythings33.ispressed = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = false;
        }
    }

    /// <summary>
    /// Spends one slow-motion charge. Speed drops from 5 to 1, a fifth of normal, and setting slow
    /// makes Update run the countdown; its last stage restores 5 after about five seconds, one per
    /// stage.
    /// </summary>
    public virtual void slowmotions() {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Cleared so that a freeze started later counts from zero for timings' test against 2.
        Destroythings33.destroyenough = 0;
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1f;
            Destroythings33.destroyable = true;
            slow = true;
            Destroythings33.powering = false;
            // pauseable stays false during slow motion; slows5 sets it true when the countdown
            // ends.
            Destroys33.pauseable = false;
            // One charge is spent, and used counts one more toward quick's limit of 2.
            --numbers.slownum;
            ++used;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1f;
            Destroythings33.destroyable = true;
            slow = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = false;
            --numbers.slownum;
            ++used;
        }
        // Persists the new count after whichever branch ran.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Freezes play by setting speed to 0.00001 rather than 0. At 0, scaled time would not advance
    /// and timings' wait could never finish. Setting timing makes Update start timings every frame
    /// until one of them clears it.
    /// </summary>
    public virtual void timemachines() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings33.destroyable = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = false;
            --numbers.timenum;
            ++used;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings33.destroyable = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = false;
            --numbers.timenum;
            ++used;
        }
        // Persists the decremented freeze count.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends a cheat charge. Unlike the other two power-ups, it keeps speed at 5 and leaves
    /// pauseable true, so no coroutine has to restore anything afterwards.
    /// </summary>
    public virtual void cheaters() {
        if (gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings33.destroyable = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = true;
            --numbers.cheatnum;
            ++used;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings33.destroyable = true;
            Destroythings33.powering = false;
            Destroys33.pauseable = true;
            --numbers.cheatnum;
            ++used;
        }
        // Persists the decremented cheat count.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// While slow is set, Update starts each countdown stage once; slowstep records the last one
    /// started. Each stage only advances once the previous stage's done flag is true, so the five
    /// steps show in order, one second apart in scaled time.
    /// </summary>
    public virtual void Update() {
        // For example, with slowstep 2 and slo2done true, this frame starts only slows3; later
        // frames skip it because slowstep is by then 3.
        if (slow) {
            if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
            if (slo1done) {
                if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
                if (slo2done) {
                    if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
                    if (slo3done) {
                        if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
                        if (slo4done) if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                    }
                }
            }
        }
        else slowstep = 0;

        // Each frame that timing holds starts another timings instance. The first one to finish
        // sets timing false, and after that no more are started.
        if (timing) StartCoroutine("timings");
    }

    /// <summary>
    /// First stage. It swaps edestroybox in for odestroybox and shows the 5 image, or hides every
    /// step image if Reload33.land is set. It then waits one scaled second, which is one real
    /// second at speed 1.
    /// </summary>
    public virtual IEnumerator slowss() {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload33.land) {
            SlowStepFive.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        // land is read again after the first wait, so if it turned true meanwhile, this block also
        // runs and adds a second wait before slo1done is set again.
        if (Reload33.land) {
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
    /// Second stage: replaces the 5 image with 4, or hides all images when land is set. Like
    /// slowss, it rechecks land after its wait.
    /// </summary>
    public virtual IEnumerator slows2() {
        if (!Reload33.land) {
            SlowStepFive.Hide(true);
            SlowStepFour.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload33.land) {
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
    /// Third stage: replaces 4 with 3, or hides all images when land is set.
    /// </summary>
    public virtual IEnumerator slows3() {
        if (!Reload33.land) {
            SlowStepFour.Hide(true);
            SlowStepThree.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload33.land) {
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
    /// Fourth stage: replaces 3 with 2, or hides all images when land is set.
    /// </summary>
    public virtual IEnumerator slows4() {
        if (!Reload33.land) {
            SlowStepThree.Hide(true);
            SlowStepTwo.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload33.land) {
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
    /// Last stage. It shows the 1 image, and after one second ends slow motion: it clears slow and
    /// the four done flags, sets pauseable again and restores speed 5.
    /// </summary>
    public virtual IEnumerator slows5() {
        if (!Reload33.land) {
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
            Destroys33.pauseable = true;
            Time.timeScale = 5f;
            // Catches land turning true during that second. It swaps the boxes back to edestroybox
            // and waits 0.1 scaled seconds, which at the restored speed 5 is 0.02 real seconds.
            // Then it hides every image and repeats the reset.
            if (Reload33.land) {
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
                Destroys33.pauseable = true;
                Time.timeScale = 5f;
            }
        }
        // Runs when land was already set on entry, or after the block above set it. If entered at
        // speed 1, its one-second wait lasts one real second; after the block above has restored
        // speed 5, it lasts 0.2 real seconds. It leaves edestroybox showing.
        if (Reload33.land) {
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
            Destroys33.pauseable = true;
            Time.timeScale = 5f;
        }
    }

    /// <summary>
    /// If Destroythings33.destroyenough is exactly 2, the freeze ends at once. Otherwise the
    /// coroutine waits 0.0002 scaled seconds, which at speed 0.00001 is 20 real seconds (0.0002 /
    /// 0.00001), and then ends it the same way.
    /// </summary>
    public virtual IEnumerator timings() {
        if (Destroythings33.destroyenough == 2) {
            Time.timeScale = 5f;
            Destroythings33.destroyenough = 0;
            Destroys33.pauseable = true;
            timing = false;
        }
        // After the immediate reset, destroyenough is 0, so this test also passes on that path; it
        // then waits a tiny time at speed 5 and resets again.
        if (Destroythings33.destroyenough != 2) {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5f;
            Destroythings33.destroyenough = 0;
            Destroys33.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// slow is static, so a countdown cut off by a scene load would carry over; clearing it here
    /// stops Update from resuming it. The goal panel opens only if displaythegoal is still true.
    /// </summary>
    public virtual void Start() {
        slow = false;
        if (displaythegoal) {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel that Start opened and clears displaythegoal, so a reload through
    /// playagain skips the panel.
    /// </summary>
    public virtual void ConfirmGoal() {
        AdMobAndroid.hideBanner(false);
        Destroythings33.powering = false;
        if (gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings33.doit = false;
        }
        if (!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings33.doit = false;
        }
    }

    /// <summary>
    /// Uses the panel name "primary goal", which is a different string from the "primary goals"
    /// that Start brings in.
    /// </summary>
    public virtual void ShowGoalPanel() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("primary goal");
    }

    /// <summary>
    /// Returns to the pause menu. Unlike backs, it leaves the Destroythings33 and Destroys33 flags
    /// untouched.
    /// </summary>
    public virtual void backgoal() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }

    /// <summary>
    /// Same as backgoal, used from the options panel.
    /// </summary>
    public virtual void backoption() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel and hides the button of each pair that doesn't match the current
    /// state; for example, sound on and music off hides soundoffs and musicons. It only hides and
    /// never shows, so the other button of each pair appears only if it is already visible.
    /// </summary>
    public virtual void optionss() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // soundon is true inside this branch, so only the first and third tests can pass here.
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
            // soundon is false inside this branch, so only the second and fourth tests can pass
            // here.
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
    /// Sets each button straight from its count, so a zero or negative count disables it. Unlike
    /// quick and powerups, it doesn't pause or touch the Destroythings33 and Destroys33 flags.
    /// </summary>
    public virtual void powerupss() {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon) {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("powerup");
    }
}
