/// <summary>
/// Runs the in-level menus of one level: the pause menu, options, goals and a power-up panel, plus
/// scene changes that reset shared static flags before loading. Button handlers change
/// Time.timeScale and set static flags on Destroythings11, Destroys11 and Reload11 for other
/// scripts to read. The speeds used are 5 (set by resumes, cheaters, playagain and nextlevel), 0
/// while quick holds the power-up panel open, 1 for slow motion and 0.00001 for a freeze. Power-up
/// counts live in static fields of numbers, and EasySave stores each count after a use. Update does
/// the follow-up work: while slow is set it chains the five slow-motion countdown coroutines, and
/// while timing is set it starts timings, which brings speed 5 back. Every handler that branches on
/// gamesoundmanager.soundon does the same work in both branches; the only difference is whether the
/// click clip plays.
/// </summary>
[System.Serializable]
public class Controlingamemenu11 : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Opens the power-up panel with the game stopped at timeScale 0, but only while fewer than two
    /// power-ups have been used since the last level change. Unlike powerups, it also blocks
    /// destruction and shows the menu background.
    /// </summary>
    virtual public void quick() {
        {
            // used counts power-ups spent: slowmotions, timemachines and cheaters each add one,
            // and the level-change handlers reset it to 0. Example: slow motion then a cheat gives
            // used = 2, so later calls do nothing at all.
            if ((Controlingamemenu11.used < 2)) {
                // destroyable comes back as true through resumes or through whichever power-up is
                // then chosen.
                Destroythings11.destroyable = false;
                UnityEngine.Time.timeScale = 0;
                this.panel.BringIn("powerup");
                this.ingamemenubackground.Hide(false);
                // Together the eight branches cover every zero and non-zero combination of the
                // three counts. Each branch enables a power-up button only when its count is above
                // zero, and all of them set the same three flags. A negative count matches no
                // branch, so the button states and flags stay as they were.
                if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                    this.cheater.controlIsEnabled = true;
                    this.slowmotion.controlIsEnabled = true;
                    this.timemachine.controlIsEnabled = true;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    // pauseable stays false while the panel is open. resumes and cheaters set it
                    // back, and so does the end of slow motion or of a freeze.
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                    this.cheater.controlIsEnabled = true;
                    this.slowmotion.controlIsEnabled = false;
                    this.timemachine.controlIsEnabled = true;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                    this.cheater.controlIsEnabled = true;
                    this.slowmotion.controlIsEnabled = true;
                    this.timemachine.controlIsEnabled = false;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                    this.cheater.controlIsEnabled = false;
                    this.slowmotion.controlIsEnabled = true;
                    this.timemachine.controlIsEnabled = true;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                    this.cheater.controlIsEnabled = true;
                    this.slowmotion.controlIsEnabled = false;
                    this.timemachine.controlIsEnabled = false;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                    this.cheater.controlIsEnabled = false;
                    this.slowmotion.controlIsEnabled = false;
                    this.timemachine.controlIsEnabled = true;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                    this.cheater.controlIsEnabled = false;
                    this.slowmotion.controlIsEnabled = true;
                    this.timemachine.controlIsEnabled = false;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
                // With all three counts at zero the panel still opens, but every power-up button
                // is disabled.
                if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                    this.cheater.controlIsEnabled = false;
                    this.slowmotion.controlIsEnabled = false;
                    this.timemachine.controlIsEnabled = false;
                    Destroythings11.ispressed = false;
                    Destroythings11.powering = true;
                    Destroys11.pauseable = false;
                }
            }
        }
    }
    /// <summary>
    /// Static fields keep their values across scene loads, so the per-level state is cleared first:
    /// power-up flags, the used count and the destroy counter. After that it loads the scene at
    /// build index 122. Setting displaythegoal to true makes Start in this class open the goals
    /// panel the next time it runs.
    /// </summary>
    virtual public void levelselect() {
        if (gamesoundmanager.soundon) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Destroythings11.doit = true;
            this.audio.PlayOneShot(this.click);
            // Application.LoadLevel with an int loads the scene at that build index.
            UnityEngine.Application.LoadLevel(122);
        }
        if ((! gamesoundmanager.soundon)) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Destroythings11.doit = true;
            UnityEngine.Application.LoadLevel(122);
        }
    }
    /// <summary>
    /// Does the same reset as levelselect, then loads build index 135.
    /// </summary>
    virtual public void menu() {
        if (gamesoundmanager.soundon) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Destroythings11.doit = true;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(135);
        }
        if ((! gamesoundmanager.soundon)) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Destroythings11.doit = true;
            UnityEngine.Application.LoadLevel(135);
        }
    }
    /// <summary>
    /// Reloads build index 11 after the same reset as levelselect, except that displaythegoal and
    /// doit are left alone. Once oks has cleared displaythegoal, a replay through here does not
    /// show the goals panel again. powering is also cleared before the branch.
    /// </summary>
    virtual public void playagain() {
        Destroythings11.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(11);
            // Time.timeScale is global and survives the scene load. The reloaded level therefore
            // starts at speed 5 even if this one was at 0 or frozen. LoadLevel returns, so this
            // line still runs.
            UnityEngine.Time.timeScale = 5;
        }
        if ((! gamesoundmanager.soundon)) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            UnityEngine.Application.LoadLevel(11);
            UnityEngine.Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Loads build index 12 after the usual reset. It also sets Controlingamemenu12.displaythegoal
    /// and clears Controlingamemenu12.rockon; this class's own rockon is not touched.
    /// </summary>
    virtual public void nextlevel() {
        if (gamesoundmanager.soundon) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Controlingamemenu12.displaythegoal = true;
            Controlingamemenu12.rockon = false;
            Destroythings11.doit = true;
            this.audio.PlayOneShot(this.click);
            UnityEngine.Application.LoadLevel(12);
            // As in playagain, the global speed is set after the load call, so the next level
            // starts at 5.
            UnityEngine.Time.timeScale = 5;
        }
        if ((! gamesoundmanager.soundon)) {
            Destroythings11.ispressed = false;
            Destroys11.pauseable = true;
            Reload11.land = false;
            Controlingamemenu11.cheating = false;
            Destroythings11.destroynum = 0;
            Controlingamemenu11.used = 0;
            Reload11.actives = false;
            Controlingamemenu11.displaythegoal = true;
            Controlingamemenu12.displaythegoal = true;
            Controlingamemenu12.rockon = false;
            Destroythings11.doit = true;
            UnityEngine.Application.LoadLevel(12);
            UnityEngine.Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Closes the menu and restores speed 5. It also puts back the destruction and pause flags that
    /// quick, powerups and backs changed.
    /// </summary>
    virtual public void resumes() {
        if (gamesoundmanager.soundon) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            UnityEngine.Time.timeScale = 5;
            Destroythings11.ispressed = false;
            // powering is cleared here so the state set when the power-up panel opened does not
            // outlive the panel.
            Destroythings11.powering = false;
            Destroys11.pauseable = true;
            Destroythings11.destroyable = true;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Destroythings11.ispressed = false;
            Destroythings11.powering = false;
            Destroys11.pauseable = true;
            Destroythings11.destroyable = true;
        }
    }
    /// <summary>
    /// Swaps which of the two music buttons is visible: Hide(false) shows a control and Hide(true)
    /// hides it. It also sets the global musicon flag that optionss reads.
    /// </summary>
    virtual public void turnonmusic() {
        if (gamesoundmanager.soundon) {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
        if ((! gamesoundmanager.soundon)) {
            this.musicons.Hide(false);
            this.musicoffs.Hide(true);
            gamemusicmanager.musicon = true;
        }
    }
    /// <summary>
    /// Mirrors turnonmusic: the on button is hidden, the off button is shown, and musicon is
    /// cleared.
    /// </summary>
    virtual public void turnoffmusic() {
        if (gamesoundmanager.soundon) {
            this.audio.PlayOneShot(this.click);
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
        if ((! gamesoundmanager.soundon)) {
            this.musicons.Hide(true);
            this.musicoffs.Hide(false);
            gamemusicmanager.musicon = false;
        }
    }
    /// <summary>
    /// Plays the click before changing soundon and without checking it, so the click plays whatever
    /// the old setting was.
    /// </summary>
    virtual public void turnonsound() {
        this.audio.PlayOneShot(this.click);
        this.soundons.Hide(false);
        this.soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }
    /// <summary>
    /// No click plays here, since this handler switches sound off.
    /// </summary>
    virtual public void turnoffsound() {
        this.soundons.Hide(true);
        this.soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }
    /// <summary>
    /// Uses the same panel and button logic as quick, but without the used limit, the timeScale
    /// change, destroyable or the background. Game speed stays at whatever it was when the panel
    /// opened.
    /// </summary>
    virtual public void powerups() {
        if (gamesoundmanager.soundon) {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("powerup");
            // Each branch matches one combination of zero and non-zero counts, as in quick. A
            // negative count matches none of them.
            if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("powerup");
            if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum > 0)))) {
                this.cheater.controlIsEnabled = true;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum > 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = true;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum > 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = true;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
            if (((numbers.slownum == 0) && ((numbers.timenum == 0) && (numbers.cheatnum == 0)))) {
                this.cheater.controlIsEnabled = false;
                this.slowmotion.controlIsEnabled = false;
                this.timemachine.controlIsEnabled = false;
                Destroythings11.ispressed = false;
                Destroythings11.powering = true;
                Destroys11.pauseable = false;
            }
        }
    }
    /// <summary>
    /// Goes from the power-up panel back to the pause menu. ispressed is set to true here, while
    /// quick, powerups and resumes clear it. powering and pauseable are cleared while the pause
    /// menu is shown.
    /// </summary>
    virtual public void backs() {
        if (gamesoundmanager.soundon) {
            this.audio.PlayOneShot(this.click);
            this.panel.BringIn("pause menu");
            Destroythings11.ispressed = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = false;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("pause menu");
            Destroythings11.ispressed = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = false;
        }
    }
    /// <summary>
    /// Spends one slow-motion charge. It closes the panel, runs the game at speed 1 and sets slow
    /// so that Update starts the five-step countdown. At speed 1 the countdown's five one-second
    /// waits take about five real seconds, and then slows5 restores speed 5 and pauseable. Nothing
    /// here checks slownum before the decrement; the power-up panels disable the slowmotion button
    /// when slownum is 0.
    /// </summary>
    virtual public void slowmotions() {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // With timing cleared, Update stops starting new copies of timings from the next frame on.
        timing = false;
        // Resets the counter that timings compares with 2.
        Destroythings11.destroyenough = 0;
        if (gamesoundmanager.soundon) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // Speed 1 against the usual 5 runs the game at one fifth the pace. At this speed the
            // countdown's WaitForSeconds(1), which counts scaled time, also lasts one real second.
            UnityEngine.Time.timeScale = 1;
            Destroythings11.destroyable = true;
            Controlingamemenu11.slow = true;
            Destroythings11.powering = false;
            // pauseable stays false until slows5 sets it back at the end of the countdown.
            Destroys11.pauseable = false;
            numbers.slownum -= 1;
            Controlingamemenu11.used += 1;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 1;
            Destroythings11.destroyable = true;
            Controlingamemenu11.slow = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = false;
            numbers.slownum -= 1;
            Controlingamemenu11.used += 1;
        }
        // Stores the reduced count under its EasySave key so the spent charge persists.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }
    /// <summary>
    /// Spends one freeze charge. Speed drops to 0.00001 and timing is set, so the next Update
    /// starts timings, which ends the freeze.
    /// </summary>
    virtual public void timemachines() {
        if (gamesoundmanager.soundon) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            // This is the freeze speed. timings resets it to 5, either at once when destroyenough
            // is 2 or after its scaled wait.
            UnityEngine.Time.timeScale = 0.00001f;
            Controlingamemenu11.timing = true;
            Destroythings11.destroyable = true;
            Destroythings11.powering = false;
            // timings sets pauseable back to true when the freeze ends.
            Destroys11.pauseable = false;
            numbers.timenum -= 1;
            Controlingamemenu11.used += 1;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 0.00001f;
            Controlingamemenu11.timing = true;
            Destroythings11.destroyable = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = false;
            numbers.timenum -= 1;
            Controlingamemenu11.used += 1;
        }
        // Stores the reduced freeze count the same way slowmotions stores its count.
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }
    /// <summary>
    /// Spends one cheat charge. Unlike the other two power-ups, it goes straight back to speed 5
    /// with pauseable set to true. Its effect is carried by the static cheating flag, which only
    /// the level-change handlers clear.
    /// </summary>
    virtual public void cheaters() {
        if (gamesoundmanager.soundon) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            this.audio.PlayOneShot(this.click);
            UnityEngine.Time.timeScale = 5;
            Controlingamemenu11.cheating = true;
            Destroythings11.destroyable = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = true;
            numbers.cheatnum -= 1;
            Controlingamemenu11.used += 1;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            UnityEngine.Time.timeScale = 5;
            Controlingamemenu11.cheating = true;
            Destroythings11.destroyable = true;
            Destroythings11.powering = false;
            Destroys11.pauseable = true;
            numbers.cheatnum -= 1;
            Controlingamemenu11.used += 1;
        }
        // Stores the reduced cheat count under its own key.
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
    /// <summary>
    /// While `slow` is set, each step is started once: slowss first, and each later step only
    /// once the previous step's done flag is true, so the indicator moves from 5 to 1 about
    /// one second apart.
    /// </summary>
    virtual public void Update() {
        // slowstep records the highest step already started. Each coroutine therefore starts once
        // even though this check runs every frame and the done flags stay true. Without it, a new
        // copy of every finished step would start on each frame.
        if (Controlingamemenu11.slow) {
            if (this.slowstep == 0) { this.slowstep = 1; this.StartCoroutine("slowss"); }
            if (this.slo1done) {
                if (this.slowstep == 1) { this.slowstep = 2; this.StartCoroutine("slows2"); }
                if (this.slo2done) {
                    if (this.slowstep == 2) { this.slowstep = 3; this.StartCoroutine("slows3"); }
                    if (this.slo3done) {
                        if (this.slowstep == 3) { this.slowstep = 4; this.StartCoroutine("slows4"); }
                        if (this.slo4done) {
                            if (this.slowstep == 4) { this.slowstep = 5; this.StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        } else {
            // slowstep goes back to 0 once slows5 clears slow, so the next slow-motion use starts
            // again at step one.
            this.slowstep = 0;
        }
        // While timing is set, a new timings coroutine starts on every frame, not just once. The
        // first one to finish clears timing. Copies started on later frames each set speed 5,
        // pauseable and timing again when their own waits end.
        if (Controlingamemenu11.timing) {
            this.StartCoroutine("timings");
        }
    }
    /// <summary>
    /// First countdown step. It shows edestroybox and hides odestroybox for the length of slow
    /// motion, and slows5 swaps them back. Without land it shows the 5 indicator; with land it
    /// hides all five indicators. In both cases slo1done is set after one second, so the chain goes
    /// on.
    /// </summary>
    virtual public System.Collections.IEnumerator slowss() {
        this.edestroybox.Hide(false);
        this.odestroybox.Hide(true);
        {
            if ((! Reload11.land)) {
                this.SloIndicator5.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                this.slo1done = true;
            }
        }
        {
            // land is read again after the first block's one-second wait. If land turned true
            // during that second, this block also runs and hides every indicator again. By then
            // slo1done is already true, so Update has not waited for this block.
            if (Reload11.land) {
                this.SloIndicator5.Hide(true);
                this.SloIndicator4.Hide(true);
                this.SloIndicator3.Hide(true);
                this.SloIndicator2.Hide(true);
                this.SloIndicator1.Hide(true);
                yield return new UnityEngine.WaitForSeconds(1);
                this.slo1done = true;
            }
        }
    }
    /// <summary>
    /// Moves the indicator from 5 to 4, or hides all of them when land is set, and sets slo2done
    /// after one second either way. As in slowss, the second check runs after the first block's
    /// wait.
    /// </summary>
    virtual public System.Collections.IEnumerator slows2() {
        if ((! Reload11.land)) {
            this.SloIndicator5.Hide(true);
            this.SloIndicator4.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
        if (Reload11.land) {
            this.SloIndicator5.Hide(true);
            this.SloIndicator4.Hide(true);
            this.SloIndicator3.Hide(true);
            this.SloIndicator2.Hide(true);
            this.SloIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo2done = true;
        }
    }
    /// <summary>
    /// Moves the indicator from 4 to 3, or hides all of them when land is set, then sets slo3done
    /// after one second.
    /// </summary>
    virtual public System.Collections.IEnumerator slows3() {
        if ((! Reload11.land)) {
            this.SloIndicator4.Hide(true);
            this.SloIndicator3.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
        if (Reload11.land) {
            this.SloIndicator5.Hide(true);
            this.SloIndicator4.Hide(true);
            this.SloIndicator3.Hide(true);
            this.SloIndicator2.Hide(true);
            this.SloIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo3done = true;
        }
    }
    /// <summary>
    /// Moves the indicator from 3 to 2, or hides all of them when land is set, then sets slo4done
    /// after one second.
    /// </summary>
    virtual public System.Collections.IEnumerator slows4() {
        if ((! Reload11.land)) {
            this.SloIndicator3.Hide(true);
            this.SloIndicator2.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
        if (Reload11.land) {
            this.SloIndicator5.Hide(true);
            this.SloIndicator4.Hide(true);
            this.SloIndicator3.Hide(true);
            this.SloIndicator2.Hide(true);
            this.SloIndicator1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            this.slo4done = true;
        }
    }
    /// <summary>
    /// Last step: it shows indicator 1 for one second and then ends slow motion. It restores the
    /// destroy boxes and clears slow and the four done flags, so the next use starts from scratch.
    /// It also sets pauseable back to true and speed back to 5.
    /// </summary>
    virtual public System.Collections.IEnumerator slows5() {
        {
            if ((! Reload11.land)) {
                this.SloIndicator5.Hide(true);
                this.SloIndicator4.Hide(true);
                this.SloIndicator3.Hide(true);
                this.SloIndicator2.Hide(true);
                this.SloIndicator1.Hide(false);
                yield return new UnityEngine.WaitForSeconds(1);
                this.SloIndicator1.Hide(true);
                this.odestroybox.Hide(false);
                this.edestroybox.Hide(true);
                Controlingamemenu11.slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                Destroys11.pauseable = true;
                UnityEngine.Time.timeScale = 5;
                // If land turned true during the one-second wait, the boxes go back to the
                // slow-motion layout with edestroybox shown. All indicators are then hidden after
                // a 0.1 s wait, which is scaled time and so about 0.02 real seconds at speed 5.
                // After that the same end-of-slow state is applied again.
                if (Reload11.land) {
                    this.edestroybox.Hide(false);
                    this.odestroybox.Hide(true);
                    yield return new UnityEngine.WaitForSeconds(0.1f);
                    this.SloIndicator5.Hide(true);
                    this.SloIndicator4.Hide(true);
                    this.SloIndicator3.Hide(true);
                    this.SloIndicator2.Hide(true);
                    this.SloIndicator1.Hide(true);
                    Controlingamemenu11.slow = false;
                    this.slo1done = false;
                    this.slo2done = false;
                    this.slo3done = false;
                    this.slo4done = false;
                    Destroys11.pauseable = true;
                    UnityEngine.Time.timeScale = 5;
                }
            }
        }
        {
            // Also read after the first block. It runs when land was set from the start and also
            // when land turned true during that block. It waits one second, then applies the
            // end-of-slow state with edestroybox left shown and odestroybox hidden.
            if (Reload11.land) {
                yield return new UnityEngine.WaitForSeconds(1);
                this.SloIndicator5.Hide(true);
                this.SloIndicator4.Hide(true);
                this.SloIndicator3.Hide(true);
                this.SloIndicator2.Hide(true);
                this.SloIndicator1.Hide(true);
                this.edestroybox.Hide(false);
                this.odestroybox.Hide(true);
                Controlingamemenu11.slow = false;
                this.slo1done = false;
                this.slo2done = false;
                this.slo3done = false;
                this.slo4done = false;
                Destroys11.pauseable = true;
                UnityEngine.Time.timeScale = 5;
            }
        }
    }
    /// <summary>
    /// Ends a freeze: it puts speed back to 5, clears destroyenough and timing, and sets pauseable.
    /// With destroyenough at exactly 2 this happens in the same frame; otherwise it happens after a
    /// short scaled wait.
    /// </summary>
    virtual public System.Collections.IEnumerator timings() {
        // destroyenough is kept on Destroythings11. Any value other than 2, including values above
        // 2, takes the waiting path.
        if ((Destroythings11.destroyenough == 2)) {
            UnityEngine.Time.timeScale = 5;
            Destroythings11.destroyenough = 0;
            Destroys11.pauseable = true;
            Controlingamemenu11.timing = false;
        }
        if ((Destroythings11.destroyenough != 2)) {
            // WaitForSeconds counts scaled time. At timemachines' speed this wait is 0.0002 /
            // 0.00001 = 20 real seconds. At speed 5 it is 0.00004 real seconds, so copies started
            // after speed is back finish almost at once.
            yield return new UnityEngine.WaitForSeconds(0.0002f);
            UnityEngine.Time.timeScale = 5;
            Destroythings11.destroyenough = 0;
            Destroys11.pauseable = true;
            Controlingamemenu11.timing = false;
        }
    }
    /// <summary>
    /// slow is static and would carry a true value over from an earlier scene, so it is cleared
    /// before the first Update runs. The goals panel opens only when displaythegoal is true; the
    /// level-change handlers set it and oks clears it.
    /// </summary>
    virtual public void Start() {
        slow = false;
        if (Controlingamemenu11.displaythegoal) {
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goals panel opened by Start. It clears displaythegoal so that a replay through
    /// playagain skips that panel. It also sets rockon and clears doit, which levelselect, menu and
    /// nextlevel set back to true.
    /// </summary>
    virtual public void oks() {
        AdMobAndroid.hideBanner(false);
        Destroythings11.powering = false;
        if (gamesoundmanager.soundon) {
            this.audio.PlayOneShot(this.click);
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu11.displaythegoal = false;
            Controlingamemenu11.rockon = true;
            Destroythings11.doit = false;
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.Dismiss(0);
            this.ingamemenubackground.Hide(true);
            Controlingamemenu11.displaythegoal = false;
            Controlingamemenu11.rockon = true;
            Destroythings11.doit = false;
        }
    }
    /// <summary>
    /// Brings in the panel named "primary goal", which is a different name from the "primary goals"
    /// panel that Start opens.
    /// </summary>
    virtual public void goal() {
        if (gamesoundmanager.soundon) {
            this.panel.BringIn("primary goal");
            this.audio.PlayOneShot(this.click);
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("primary goal");
        }
    }
    /// <summary>
    /// Goes back to the pause menu from the goal panel.
    /// </summary>
    virtual public void backgoal() {
        if (gamesoundmanager.soundon) {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("pause menu");
        }
    }
    /// <summary>
    /// Has the same body as backgoal.
    /// </summary>
    virtual public void backoption() {
        if (gamesoundmanager.soundon) {
            this.panel.BringIn("pause menu");
            this.audio.PlayOneShot(this.click);
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("pause menu");
        }
    }
    /// <summary>
    /// Opens the options panel and, for both sound and music, hides the button for the state that
    /// is not in effect. Inside the soundon branch only the conditions with soundon true can match,
    /// and inside the other branch only those with soundon false. Example: with sound on and music
    /// off, soundoffs and musicons are hidden. This method never shows a button; it relies on the
    /// turn-on and turn-off handlers having shown the right ones.
    /// </summary>
    virtual public void optionss() {
        if (gamesoundmanager.soundon) {
            this.panel.BringIn("options");
            this.audio.PlayOneShot(this.click);
            if ((gamesoundmanager.soundon && gamemusicmanager.musicon)) {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (((! gamesoundmanager.soundon) && (! gamemusicmanager.musicon))) {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if ((gamesoundmanager.soundon && (! gamemusicmanager.musicon))) {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (((! gamesoundmanager.soundon) && gamemusicmanager.musicon)) {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("options");
            if ((gamesoundmanager.soundon && gamemusicmanager.musicon)) {
                this.musicoffs.Hide(true);
                this.soundoffs.Hide(true);
            }
            if (((! gamesoundmanager.soundon) && (! gamemusicmanager.musicon))) {
                this.soundons.Hide(true);
                this.musicons.Hide(true);
            }
            if ((gamesoundmanager.soundon && (! gamemusicmanager.musicon))) {
                this.soundoffs.Hide(true);
                this.musicons.Hide(true);
            }
            if (((! gamesoundmanager.soundon) && gamemusicmanager.musicon)) {
                this.soundons.Hide(true);
                this.musicoffs.Hide(true);
            }
        }
    }
    /// <summary>
    /// Sets each power-up button from its count with a direct comparison. For counts of zero or
    /// more this gives the same button states as the eight branches in powerups. A negative count
    /// simply disables the button. Unlike powerups, it leaves ispressed, powering and pauseable
    /// alone.
    /// </summary>
    virtual public void powerupss() {
        this.cheater.controlIsEnabled = numbers.cheatnum > 0;
        this.slowmotion.controlIsEnabled = numbers.slownum > 0;
        this.timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon) {
            this.panel.BringIn("powerup");
            this.audio.PlayOneShot(this.click);
        }
        if ((! gamesoundmanager.soundon)) {
            this.panel.BringIn("powerup");
        }
    }
    // Fields:
    public UIButton musicons;
    /// <summary>
    /// Together with musicons, soundons and soundoffs, these form the on/off button pairs; the
    /// turn-on and turn-off handlers keep one button of each pair visible.
    /// </summary>
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on a click when soundon is set.
    /// </summary>
    public UnityEngine.AudioClip click;
    /// <summary>
    /// These are the three power-up buttons. Whenever a power-up panel opens, their
    /// controlIsEnabled is set from the counts in numbers.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static like the other static flags here, so it keeps its value across scene loads and other
    /// scripts can see it. slowmotions sets it; slows5 and Start clear it.
    /// </summary>
    static public bool slow;
    /// <summary>
    /// Set by timemachines. While it is true, Update starts timings on each frame; timings and
    /// slowmotions clear it.
    /// </summary>
    static public bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each level-change handler.
    /// </summary>
    static public bool cheating;
    /// <summary>
    /// Countdown indicators: the chain of slow-motion coroutines shows 5, 4, 3, 2 and 1 in turn.
    /// </summary>
    public UIButton SloIndicator1;
    public UIButton SloIndicator2;
    public UIButton SloIndicator3;
    public UIButton SloIndicator4;
    public UIButton SloIndicator5;
    /// <summary>
    /// odestroybox and edestroybox are swapped while slow motion runs. slowss shows edestroybox and
    /// hides odestroybox, and the normal ending of slows5 reverses that.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each countdown step sets its own flag after its one-second wait, and Update starts the next
    /// step only once the previous flag is true. slows5 clears all four flags.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Highest countdown step started, from 0 to 5.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Power-ups spent since the last level change; quick opens the panel only while this is below
    /// 2.
    /// </summary>
    static public int used;
    /// <summary>
    /// Shown by quick and Start; hidden by resumes, oks and the three power-up handlers.
    /// </summary>
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set to true by oks.
    /// </summary>
    static public bool rockon;
    /// <summary>
    /// Read by Start; the level-change handlers set it and oks clears it.
    /// </summary>
    static public bool displaythegoal;
    /// <summary>
    /// Switches between named panels with BringIn ("pause menu", "options", "powerup" and the goal
    /// panels) and closes the current one with Dismiss.
    /// </summary>
    public UIPanelManager panel;
}
