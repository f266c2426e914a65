/*
 * Runs the in-game goal, pause, options and power-up menus for one level, mostly through static
 * flags that Destroythings114, Destroys114 and Reload114 also use. Each button handler brings in
 * or dismisses a panel by name through the panel manager. It plays the click clip when sound is on
 * and sets Time.timeScale: 5 on resume and after power-ups end, 0 in quick, 1 for slow motion and
 * 1e-05 for the freeze. The slow-motion and freeze handlers only set slow or timing. Update then
 * starts named coroutines that count down and put speed back to 5. Handlers that change scene
 * clear the shared statics first, because static fields keep their values across a scene load.
 */
using System.Collections;

[System.Serializable]
public class Controlingamemenu114 : UnityEngine.MonoBehaviour {
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    public UnityEngine.AudioClip click;
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so Update and the coroutines see one value; slow drives the slow-motion countdown
    /// and timing drives the freeze.
    /// </summary>
    public static bool slow;
    public static bool timing;
    public static bool cheating;
    public UIButton SlowStageOneButton;
    public UIButton SlowStageTwoButton;
    public UIButton SlowStageThreeButton;
    public UIButton SlowStageFourButton;
    public UIButton SlowStageFiveButton;
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each flag is set once its countdown stage has waited its second; Update only starts a stage
    /// after the flag of the stage before it is set.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    /// <summary>
    /// Counts power-ups spent in this level; quick opens the power-up menu only while this is below
    /// 2, and ResetLevelState sets it back to 0.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    public static bool rockon;
    /// <summary>
    /// While set, Start shows the goals panel; ConfirmGoal clears it and sets rockon.
    /// </summary>
    public static bool displaythegoal;
    public UIPanelManager panel;
    /// <summary>
    /// Opens the power-up menu straight from play and stops time at scale 0; once two power-ups are
    /// spent (used is 2), it does nothing.
    /// </summary>
    public virtual void quick() {
        if (used < 2) {
            Destroythings114.destroyable = false;
            UnityEngine.Time.timeScale = 0f;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            EnablePowerupButtons();
        }
    }
    private void EnablePowerupButtons() {
        // The buttons change only when no count is negative; each is then enabled only if its
        // count is above zero, e.g. cheatnum 0 and slownum 2 leave cheat disabled and slow motion
        // enabled.
        if (numbers.slownum >= 0 && numbers.timenum >= 0 && numbers.cheatnum >= 0) {
            cheater.controlIsEnabled = numbers.cheatnum > 0;
            slowmotion.controlIsEnabled = numbers.slownum > 0;
            timemachine.controlIsEnabled = numbers.timenum > 0;
            Destroythings114.ispressed = false;
            Destroythings114.powering = true;
            Destroys114.pauseable = false;
        }
    }
    /// <summary>
    /// Resets the statics that would otherwise carry into the next scene; displaythegoal and doit
    /// are left for each caller to set.
    /// </summary>
    private void ResetLevelState() {
        Destroythings114.ispressed = false;
        Destroys114.pauseable = true;
        Reload114.land = false;
        cheating = false;
        Destroythings114.destroynum = 0;
        used = 0;
        Reload114.actives = false;
    }
    public virtual void levelselect() {
        ResetLevelState();
        displaythegoal = true;
        Destroythings114.doit = true;
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Application.LoadLevel(129);
    }
    public virtual void LoadMainMenu() {
        ResetLevelState();
        displaythegoal = true;
        Destroythings114.doit = true;
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Application.LoadLevel(135);
    }
    /// <summary>
    /// Does not set displaythegoal, so once ConfirmGoal has cleared it the reload skips the goals
    /// panel; timeScale is global, so the 5 set after LoadLevel still holds in the loaded scene.
    /// </summary>
    public virtual void playagain() {
        Destroythings114.powering = false;
        AdMobAndroid.hideBanner(false);
        ResetLevelState();
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Application.LoadLevel(114);
        UnityEngine.Time.timeScale = 5f;
    }
    public virtual void nextlevel() {
        ResetLevelState();
        displaythegoal = true;
        // Sets the next level's controller statics before its scene loads, so its Start shows the
        // goals panel and its rockon begins false.
        Controlingamemenu115.displaythegoal = true;
        Controlingamemenu115.rockon = false;
        Destroythings114.doit = true;
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Application.LoadLevel(115);
        UnityEngine.Time.timeScale = 5f;
    }
    /// <summary>
    /// Undoes the pause: dismisses the panel, puts speed back to 5 and sets the Destroythings114
    /// and Destroys114 flags to their playing values.
    /// </summary>
    public virtual void resumes() {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Time.timeScale = 5f;
        Destroythings114.ispressed = false;
        Destroythings114.powering = false;
        Destroys114.pauseable = true;
        Destroythings114.destroyable = true;
    }
    public virtual void turnonmusic() {
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        musicons.Hide(false);
        musicoffs.Hide(true);
        gamemusicmanager.musicon = true;
    }
    public virtual void turnoffmusic() {
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        musicons.Hide(true);
        musicoffs.Hide(false);
        gamemusicmanager.musicon = false;
    }
    /// <summary>
    /// Plays the click without checking soundon because sound is being switched on; turnoffsound
    /// plays no click.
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
    /// Shows the same panel and buttons as quick, but with no used limit and no change to
    /// timeScale.
    /// </summary>
    public virtual void powerups() {
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        panel.BringIn("powerup");
        EnablePowerupButtons();
    }
    /// <summary>
    /// Returns to the pause menu and sets ispressed, which leaves pausing and powering off.
    /// </summary>
    public virtual void backs() {
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        panel.BringIn("pause menu");
        Destroythings114.ispressed = true;
        Destroythings114.powering = false;
        Destroys114.pauseable = false;
    }
    public virtual void slowmotions() {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings114.destroyenough = 0;
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        UnityEngine.Time.timeScale = 1f;
        Destroythings114.destroyable = true;
        // Stopping every stage and clearing the done flags makes the countdown start again from
        // stage one if slow motion is bought while one is running.
        StopCoroutine("slowss");
        StopCoroutine("slows2");
        StopCoroutine("slows3");
        StopCoroutine("slows4");
        StopCoroutine("slows5");
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        slow = true;
        Destroythings114.powering = false;
        Destroys114.pauseable = false;
        // The new count is saved at once, so a spent power-up stays spent after the game is
        // closed.
        numbers.slownum--;
        used++;
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }
    public virtual void timemachines() {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        // Scale 1e-05 nearly stops the game instead of 0, so the scaled wait in timings still
        // ends; Update starts timings on the next frame because timing is set.
        UnityEngine.Time.timeScale = 1e-05f;
        timing = true;
        Destroythings114.destroyable = true;
        Destroythings114.powering = false;
        Destroys114.pauseable = false;
        numbers.timenum--;
        used++;
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }
    public virtual void cheaters() {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        // Unlike the other two power-ups this keeps speed 5 and leaves pausing allowed; cheating
        // stays set until ResetLevelState.
        UnityEngine.Time.timeScale = 5f;
        cheating = true;
        Destroythings114.destroyable = true;
        Destroythings114.powering = false;
        Destroys114.pauseable = true;
        numbers.cheatnum--;
        used++;
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }
    /// <summary>
    /// StartCoroutine by name is called every frame that the flags hold, so new copies of the stage
    /// coroutines start each frame; names are used so slowmotions can stop them by the same names.
    /// </summary>
    public virtual void Update() {
        if (slow) {
            StartCoroutine("slowss");
            if (slo1done) {
                StartCoroutine("slows2");
                if (slo2done) {
                    StartCoroutine("slows3");
                    if (slo3done) {
                        StartCoroutine("slows4");
                        if (slo4done) StartCoroutine("slows5");
                    }
                }
            }
        }
        if (timing) StartCoroutine("timings");
    }
    /// <summary>
    /// First stage: swaps the destroy boxes and shows the five button, then marks stage one done
    /// after one scaled second, which is one real second at scale 1. If Reload114.land is set, all
    /// stage buttons are hidden instead, and the stage still completes so the ladder moves on.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss() {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (!Reload114.land) {
            SlowStageFiveButton.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            slo1done = true;
        }
        if (Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            slo1done = true;
        }
    }
    /// <summary>
    /// Stages two to four each hide the previous number and show the next one (four, then three,
    /// then two), one second apart, and hide everything while land is set.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2() {
        if (!Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            slo2done = true;
        }
    }
    public virtual System.Collections.IEnumerator slows3() {
        if (!Reload114.land) {
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            slo3done = true;
        }
    }
    public virtual System.Collections.IEnumerator slows4() {
        if (!Reload114.land) {
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(true);
            yield return new UnityEngine.WaitForSeconds(1);
            slo4done = true;
        }
    }
    /// <summary>
    /// Last stage: shows button one for a second, then restores the destroy boxes and clears slow
    /// and every done flag so Update stops starting stages. It also allows pausing and puts speed
    /// back to 5. The nested land check runs when land became set during that second; the final
    /// block runs whenever land is set by then.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5() {
        if (!Reload114.land) {
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            SlowStageOneButton.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys114.pauseable = true;
            UnityEngine.Time.timeScale = 5;
            if (Reload114.land) {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new UnityEngine.WaitForSeconds(0.1f);
                SlowStageFiveButton.Hide(true);
                SlowStageFourButton.Hide(true);
                SlowStageThreeButton.Hide(true);
                SlowStageTwoButton.Hide(true);
                SlowStageOneButton.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys114.pauseable = true;
                UnityEngine.Time.timeScale = 5;
            }
        }
        if (Reload114.land) {
            yield return new UnityEngine.WaitForSeconds(1);
            SlowStageFiveButton.Hide(true);
            SlowStageFourButton.Hide(true);
            SlowStageThreeButton.Hide(true);
            SlowStageTwoButton.Hide(true);
            SlowStageOneButton.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys114.pauseable = true;
            UnityEngine.Time.timeScale = 5;
        }
    }
    /// <summary>
    /// Ends the freeze. If destroyenough is already 2, speed goes back to 5 at once. Otherwise it
    /// waits 0.0002 scaled seconds, which at scale 1e-05 is 0.0002 / 0.00001 = 20 real seconds, and
    /// then restores the same state.
    /// </summary>
    public virtual System.Collections.IEnumerator timings() {
        if (Destroythings114.destroyenough == 2) {
            UnityEngine.Time.timeScale = 5;
            Destroythings114.destroyenough = 0;
            Destroys114.pauseable = true;
            timing = false;
        }
        // Because Update starts a new copy every frame while timing is set, destroyenough reaching
        // 2 during the wait ends the freeze on the next frame through the first branch.
        if (Destroythings114.destroyenough != 2) {
            yield return new UnityEngine.WaitForSeconds(0.0002f);
            UnityEngine.Time.timeScale = 5;
            Destroythings114.destroyenough = 0;
            Destroys114.pauseable = true;
            timing = false;
        }
    }
    public virtual void Start() {
        // slow is static, so it is cleared here in case the last scene ended during a countdown.
        slow = false;
        if (displaythegoal) {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goals panel and clears displaythegoal, so a later playagain does not show it
    /// again; rockon is set and doit cleared.
    /// </summary>
    public virtual void ConfirmGoal() {
        AdMobAndroid.hideBanner(false);
        Destroythings114.powering = false;
        if (gamesoundmanager.soundon) audio.PlayOneShot(click);
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        displaythegoal = false;
        rockon = true;
        Destroythings114.doit = false;
    }
    /// <summary>
    /// Both branches bring in the same panel; soundon only decides whether the click plays.
    /// </summary>
    public virtual void goal() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("primary goal");
    }
    public virtual void backgoal() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }
    public virtual void backoption() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }
    /// <summary>
    /// Hides the button for the state that is not current, so one of on or off stays visible for
    /// sound and for music. For example, sound on and music off hides soundoffs and musicons.
    /// Inside each outer branch, only the inner checks that match that soundon value can be true.
    /// </summary>
    public virtual void optionss() {
        if (gamesoundmanager.soundon) {
            panel.BringIn("options");
            audio.PlayOneShot(click);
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
    public virtual void powerupss() {
        // Unlike EnablePowerupButtons, this sets the buttons even when a count is negative and
        // leaves the destroy and pause flags unchanged.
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
