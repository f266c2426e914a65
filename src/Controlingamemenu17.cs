/*
 * Runs the in-game menu of this scene as a set of button handlers: pausing and resuming, the
 * power-up panel, audio options, the goals panel and scene changes. Most handlers write shared
 * static flags on Destroythings17, Destroys17 and Reload17 and set the global Time.timeScale. That
 * value is 0 while quick has the power-up panel open, 1 during slow motion, 0.00001 during the
 * freeze power-up and 5 for ordinary play. Each power-up handler takes one from its count in
 * numbers, saves it and adds one to used, and quick refuses to open once used reaches two. Update
 * starts the slow-motion and freeze coroutines every frame while their static flags are set, and
 * those coroutines clear the flags to end the effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu17 : MonoBehaviour
{
    /// <summary>
    /// Shown while music is on and hidden while it is off; musicoffs is the reverse, and soundons
    /// and soundoffs pair the same way for sound.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played as a one-shot through this object's AudioSource on button presses, and only while
    /// gamesoundmanager.soundon is true.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons whose controlIsEnabled follows the matching count in numbers: cheater with
    /// cheatnum, slowmotion with slownum, timemachine with timenum.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so it keeps its value across a scene load, which is why Start clears it. While it is
    /// true, Update drives the slow-motion countdown.
    /// </summary>
    public static bool slow = false;
    /// <summary>
    /// While true, Update starts timings every frame until a finished timings run clears it.
    /// </summary>
    public static bool timing = false;
    /// <summary>
    /// Set by cheaters and cleared by every scene-changing handler; nothing in this class reads it.
    /// </summary>
    public static bool cheating = false;
    /// <summary>
    /// Countdown indicators, shown one at a time from SlowIndicator5 down to SlowIndicator1 during
    /// slow motion.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// odestroybox is shown outside slow motion and edestroybox during it; slowss swaps them in and
    /// slows5 swaps them back.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// Each slo flag records that one countdown step finished its one-second wait, which lets
    /// Update start the next step; slows5 clears all four.
    /// </summary>
    public bool slo1done = false;
    public bool slo2done = false;
    public bool slo3done = false;
    public bool slo4done = false;
    /// <summary>
    /// Power-ups spent in this attempt. Each power-up handler adds one and each scene-changing
    /// handler resets it to 0; it is static, so it survives the scene reload.
    /// </summary>
    public static int used = 0;
    /// <summary>
    /// Background shown behind any open menu panel and hidden again when play resumes.
    /// </summary>
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true in oks once the goals panel has been acknowledged.
    /// </summary>
    public static bool rockon = false;
    /// <summary>
    /// When true at Start, the goals panel opens. Handlers that leave for another scene set it true
    /// and oks clears it, while playagain leaves it alone, so a replay after oks skips the goals
    /// panel.
    /// </summary>
    public static bool displaythegoal = false;
    /// <summary>
    /// Switches menu panels by name through BringIn and closes the current one through Dismiss.
    /// </summary>
    public UIPanelManager panel = null;

    /// <summary>
    /// Opens the power-up panel straight from play and freezes time, but only while fewer than two
    /// power-ups have been used; with used at 2 the call does nothing.
    /// </summary>
    public virtual void quick() {
    if (2 > used)
    {
        // Cleared while the panel is open; resumes and each power-up handler set it back to true.
        Destroythings17.destroyable = false;
        // A scale of 0 stops scaled time until a later handler sets a new scale.
        Time.timeScale = 0;
        panel.BringIn("powerup");
        ingamemenubackground.Hide(false);
        // The eight branches cover each mix of zero and positive counts, and a button is enabled
        // only when its count is above zero. For example, slownum 0, timenum 2 and cheatnum 1
        // enables only cheater and timemachine. Every branch sets the same three flags. A negative
        // count matches no branch, so the buttons and flags keep their earlier values.
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
    }
    }

    /// <summary>
    /// Resets this attempt's shared state and loads build index 123; without the reset, the static
    /// fields would carry over into the next scene. Time.timeScale is not touched, so the loaded
    /// scene starts at whatever speed is current.
    /// </summary>
    public virtual void levelselect() {
    // Both branches do the same work, and only the sound-on branch plays the click, which is
    // issued before the scene load.
    if (gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        // doit is set true on leaving this scene and cleared again in oks.
        Destroythings17.doit = true;
        GetComponent<AudioSource>().PlayOneShot(click);
        Application.LoadLevel(123);
    }
    if (false == gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        Destroythings17.doit = true;
        Application.LoadLevel(123);
    }
    }

    /// <summary>
    /// Same reset as levelselect, followed by a load of build index 135.
    /// </summary>
    public virtual void menu() {
    if (gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        Destroythings17.doit = true;
        GetComponent<AudioSource>().PlayOneShot(click);
        Application.LoadLevel(135);
    }
    if (false == gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        Destroythings17.doit = true;
        Application.LoadLevel(135);
    }
    }

    /// <summary>
    /// Reloads build index 17 with the same reset but without setting displaythegoal. It then sets
    /// the speed to 5, which the reloaded scene keeps because Time.timeScale is global.
    /// </summary>
    public virtual void playagain() {
    Destroythings17.powering = false;
    // Passes false to hideBanner before the reload; oks makes the same call.
    AdMobAndroid.hideBanner(false);
    if (gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        GetComponent<AudioSource>().PlayOneShot(click);
        Application.LoadLevel(17);
        Time.timeScale = 5;
    }
    if (false == gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        Application.LoadLevel(17);
        Time.timeScale = 5;
    }
    }

    /// <summary>
    /// Resets this scene's state and also primes Controlingamemenu18's statics so that its goals
    /// panel opens and its rockon starts false, then loads build index 18 at speed 5.
    /// </summary>
    public virtual void nextlevel() {
    if (gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        Controlingamemenu18.displaythegoal = true;
        Controlingamemenu18.rockon = false;
        Destroythings17.doit = true;
        GetComponent<AudioSource>().PlayOneShot(click);
        Application.LoadLevel(18);
        Time.timeScale = 5;
    }
    if (false == gamesoundmanager.soundon)
    {
        Destroythings17.ispressed = false;
        Destroys17.pauseable = true;
        Reload17.land = false;
        cheating = false;
        Destroythings17.destroynum = 0;
        used = 0;
        Reload17.actives = false;
        displaythegoal = true;
        Controlingamemenu18.displaythegoal = true;
        Controlingamemenu18.rockon = false;
        Destroythings17.doit = true;
        Application.LoadLevel(18);
        Time.timeScale = 5;
    }
    }

    /// <summary>
    /// Closes the open panel and returns to play at speed 5. It undoes the flags that quick and
    /// backs set and makes destroyable true again.
    /// </summary>
    public virtual void resumes() {
    if (gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        GetComponent<AudioSource>().PlayOneShot(click);
        Time.timeScale = 5;
        Destroythings17.ispressed = false;
        Destroythings17.powering = false;
        Destroys17.pauseable = true;
        Destroythings17.destroyable = true;
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        Time.timeScale = 5;
        Destroythings17.ispressed = false;
        Destroythings17.powering = false;
        Destroys17.pauseable = true;
        Destroythings17.destroyable = true;
    }
    }

    /// <summary>
    /// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon. Whether the click plays
    /// depends on the sound setting, not the music one.
    /// </summary>
    public virtual void turnonmusic() {
    if (gamesoundmanager.soundon)
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        musicons.Hide(false);
        musicoffs.Hide(true);
        gamemusicmanager.musicon = true;
    }
    if (false == gamesoundmanager.soundon)
    {
        musicons.Hide(false);
        musicoffs.Hide(true);
        gamemusicmanager.musicon = true;
    }
    }

    /// <summary>
    /// Mirror of turnonmusic: shows musicoffs, hides musicons and clears gamemusicmanager.musicon.
    /// </summary>
    public virtual void turnoffmusic() {
    if (gamesoundmanager.soundon)
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        musicons.Hide(true);
        musicoffs.Hide(false);
        gamemusicmanager.musicon = false;
    }
    if (false == gamesoundmanager.soundon)
    {
        musicons.Hide(true);
        musicoffs.Hide(false);
        gamemusicmanager.musicon = false;
    }
    }

    /// <summary>
    /// Plays the click without checking soundon, since this call turns sound on.
    /// </summary>
    public virtual void turnonsound() {
    GetComponent<AudioSource>().PlayOneShot(click);
    soundons.Hide(false);
    soundoffs.Hide(true);
    gamesoundmanager.soundon = true;
    }

    /// <summary>
    /// Plays no click, since this call turns sound off.
    /// </summary>
    public virtual void turnoffsound() {
    soundons.Hide(true);
    soundoffs.Hide(false);
    gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Applies the same enabling table as quick, where a button is enabled only when its count is
    /// above zero. Unlike quick, it does not check used and leaves the time scale and background as
    /// they are.
    /// </summary>
    public virtual void powerups() {
    if (gamesoundmanager.soundon)
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        panel.BringIn("powerup");
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.BringIn("powerup");
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 < numbers.cheatnum)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 < numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 < numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
        if (0 == numbers.slownum && 0 == numbers.timenum && 0 == numbers.cheatnum)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings17.ispressed = false;
            Destroythings17.powering = true;
            Destroys17.pauseable = false;
        }
    }
    }

    /// <summary>
    /// Returns from the power-up panel to the pause menu. This is the only handler here that sets
    /// ispressed to true; all the others clear it.
    /// </summary>
    public virtual void backs() {
    if (gamesoundmanager.soundon)
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        panel.BringIn("pause menu");
        Destroythings17.ispressed = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = false;
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.BringIn("pause menu");
        Destroythings17.ispressed = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = false;
    }
    }

    /// <summary>
    /// Spends one slow-motion charge. It closes the menu, sets the speed to 1 and sets slow so that
    /// Update runs the five-step countdown, which returns play to speed 5 after about five seconds.
    /// </summary>
    public virtual void slowmotions() {
    // Ends a running freeze as timings would, so timings cannot put speed 5 back.
    StopCoroutine("timings");
    timing = false;
    // Resets the count that timings compares with 2, so a later freeze starts from zero.
    Destroythings17.destroyenough = 0;
    if (gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        GetComponent<AudioSource>().PlayOneShot(click);
        Time.timeScale = 1;
        Destroythings17.destroyable = true;
        slow = true;
        Destroythings17.powering = false;
        // Pausing stays blocked during slow motion until slows5 allows it again.
        Destroys17.pauseable = false;
        // checked makes an int overflow throw instead of wrapping. The button is enabled only
        // while slownum is above 0, so a press takes the count from, say, 1 to 0.
        numbers.slownum = checked(numbers.slownum - 1);
        used = checked(used + 1);
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        Time.timeScale = 1;
        Destroythings17.destroyable = true;
        slow = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = false;
        numbers.slownum = checked(numbers.slownum - 1);
        used = checked(used + 1);
    }
    // Runs after whichever branch ran, passing the new count to EasySave.saveInt under this
    // power-up's key.
    EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze charge. The speed of 0.00001 nearly stops scaled time, and timing makes
    /// Update start timings, which brings back speed 5.
    /// </summary>
    public virtual void timemachines() {
    if (gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        GetComponent<AudioSource>().PlayOneShot(click);
        Time.timeScale = 0.00001f;
        timing = true;
        Destroythings17.destroyable = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = false;
        numbers.timenum = checked(numbers.timenum - 1);
        used = checked(used + 1);
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        Time.timeScale = 0.00001f;
        timing = true;
        Destroythings17.destroyable = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = false;
        numbers.timenum = checked(numbers.timenum - 1);
        used = checked(used + 1);
    }
    EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat charge and returns straight to speed 5 with cheating set. Unlike the other
    /// two power-ups, it leaves pauseable true and starts no coroutine.
    /// </summary>
    public virtual void cheaters() {
    if (gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        GetComponent<AudioSource>().PlayOneShot(click);
        Time.timeScale = 5;
        cheating = true;
        Destroythings17.destroyable = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = true;
        numbers.cheatnum = checked(numbers.cheatnum - 1);
        used = checked(used + 1);
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        Time.timeScale = 5;
        cheating = true;
        Destroythings17.destroyable = true;
        Destroythings17.powering = false;
        Destroys17.pauseable = true;
        numbers.cheatnum = checked(numbers.cheatnum - 1);
        used = checked(used + 1);
    }
    EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// Starts the effect coroutines by name on every frame, so a new instance begins each frame
    /// while a flag holds; starting them by name is what lets StopCoroutine end them the same way.
    /// The slow chain moves on once per second: slowss sets slo1done after one second, which lets
    /// slows2 start, and so on down to slows5.
    /// </summary>
    public virtual void Update() {
    if (slow)
    {
        StartCoroutine("slowss");
        if (slo1done)
        {
            StartCoroutine("slows2");
            if (slo2done)
            {
                StartCoroutine("slows3");
                if (slo3done)
                {
                    StartCoroutine("slows4");
                    if (slo4done)
                        StartCoroutine("slows5");
                }
            }
        }
    }
    // Each timings instance ends the freeze either at once or after its wait, and the first one to
    // finish clears timing, which stops further starts.
    if (timing)
        StartCoroutine("timings");
    }

    /// <summary>
    /// First countdown step. It swaps in edestroybox and shows SlowIndicator5, or hides every
    /// indicator when Reload17.land is true; either way slo1done is set after one scaled second.
    /// </summary>
    public virtual System.Collections.IEnumerator slowss() {
    edestroybox.Hide(false);
    odestroybox.Hide(true);
    // The second check runs after the first block's wait, so if land turns true during that
    // second, the hiding block also runs and adds another second.
    if (false == Reload17.land)
    {
        SlowIndicator5.Hide(false);
        yield return new WaitForSeconds(1);
        slo1done = true;
    }
    if (Reload17.land)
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
    /// Moves the indicator from 5 to 4 and sets slo2done after one second; when land is true it
    /// hides all indicators instead.
    /// </summary>
    public virtual System.Collections.IEnumerator slows2() {
    if (false == Reload17.land)
    {
        SlowIndicator5.Hide(true);
        SlowIndicator4.Hide(false);
        yield return new WaitForSeconds(1);
        slo2done = true;
    }
    if (Reload17.land)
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
    /// Moves the indicator from 4 to 3 and sets slo3done after one second, or hides all indicators
    /// when land is true.
    /// </summary>
    public virtual System.Collections.IEnumerator slows3() {
    if (false == Reload17.land)
    {
        SlowIndicator4.Hide(true);
        SlowIndicator3.Hide(false);
        yield return new WaitForSeconds(1);
        slo3done = true;
    }
    if (Reload17.land)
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
    /// Moves the indicator from 3 to 2 and sets slo4done after one second, or hides all indicators
    /// when land is true.
    /// </summary>
    public virtual System.Collections.IEnumerator slows4() {
    if (false == Reload17.land)
    {
        SlowIndicator3.Hide(true);
        SlowIndicator2.Hide(false);
        yield return new WaitForSeconds(1);
        slo4done = true;
    }
    if (Reload17.land)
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
    /// Last step. It shows only SlowIndicator1 for one second, then brings back odestroybox, stops
    /// the step coroutines by name, clears slow and the four slo flags, allows pausing and returns
    /// to speed 5.
    /// </summary>
    public virtual System.Collections.IEnumerator slows5() {
    if (false == Reload17.land)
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
        // Ends the step instances that Update started by name on earlier frames.
        StopCoroutine("slowss");
        StopCoroutine("slows2");
        StopCoroutine("slows3");
        StopCoroutine("slows4");
        StopCoroutine("slows5");
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys17.pauseable = true;
        Time.timeScale = 5;
        // Checks land again after the wait. If it has turned true, edestroybox is shown instead
        // and the same reset is written again after a 0.1-second wait.
        if (Reload17.land)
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
            Destroys17.pauseable = true;
            Time.timeScale = 5;
        }
    }
    // When land is true here, the reset runs after a one-second wait and leaves edestroybox shown
    // and odestroybox hidden, the reverse of the block above.
    if (Reload17.land)
    {
        yield return new WaitForSeconds(1);
        SlowIndicator5.Hide(true);
        SlowIndicator4.Hide(true);
        SlowIndicator3.Hide(true);
        SlowIndicator2.Hide(true);
        SlowIndicator1.Hide(true);
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        StopCoroutine("slowss");
        StopCoroutine("slows2");
        StopCoroutine("slows3");
        StopCoroutine("slows4");
        StopCoroutine("slows5");
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys17.pauseable = true;
        Time.timeScale = 5;
    }
    }

    /// <summary>
    /// Ends the freeze. If Destroythings17.destroyenough is already 2, it restores speed 5 at once;
    /// otherwise it first waits 0.0002 scaled seconds. Either way the count returns to 0, pausing
    /// is allowed and timing is cleared.
    /// </summary>
    public virtual System.Collections.IEnumerator timings() {
    if (2 == Destroythings17.destroyenough)
    {
        Time.timeScale = 5;
        Destroythings17.destroyenough = 0;
        Destroys17.pauseable = true;
        timing = false;
    }
    if (2 != Destroythings17.destroyenough)
    {
        // WaitForSeconds counts scaled time, so at the 0.00001 scale set by timemachines this wait
        // lasts about 0.0002 / 0.00001 = 20 real seconds.
        yield return new WaitForSeconds(0.0002f);
        Time.timeScale = 5;
        Destroythings17.destroyenough = 0;
        Destroys17.pauseable = true;
        timing = false;
    }
    }

    /// <summary>
    /// Clears slow because static fields keep their values across scene loads; otherwise a reload
    /// during slow motion would restart the countdown in the new scene.
    /// </summary>
    public virtual void Start() {
    slow = false;
    // Opens the panel named "primary goals" together with the menu background.
    if (displaythegoal)
    {
        ingamemenubackground.Hide(false);
        panel.BringIn("primary goals");
    }
    }

    /// <summary>
    /// Closes the goals panel and marks it as seen. Clearing displaythegoal keeps it from opening
    /// on the next load of this scene, and rockon becomes true.
    /// </summary>
    public virtual void oks() {
    AdMobAndroid.hideBanner(false);
    Destroythings17.powering = false;
    if (gamesoundmanager.soundon)
    {
        GetComponent<AudioSource>().PlayOneShot(click);
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        displaythegoal = false;
        rockon = true;
        Destroythings17.doit = false;
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
        ingamemenubackground.Hide(true);
        displaythegoal = false;
        rockon = true;
        Destroythings17.doit = false;
    }
    }

    /// <summary>
    /// Brings in the panel named "primary goal", which is a different name from the "primary goals"
    /// panel that Start opens.
    /// </summary>
    public virtual void goal() {
    if (gamesoundmanager.soundon)
    {
        panel.BringIn("primary goal");
        GetComponent<AudioSource>().PlayOneShot(click);
    }
    if (false == gamesoundmanager.soundon)
        panel.BringIn("primary goal");
    }

    /// <summary>
    /// Brings the "pause menu" panel back in, which is the same work that backoption does.
    /// </summary>
    public virtual void backgoal() {
    if (gamesoundmanager.soundon)
    {
        panel.BringIn("pause menu");
        GetComponent<AudioSource>().PlayOneShot(click);
    }
    if (false == gamesoundmanager.soundon)
        panel.BringIn("pause menu");
    }

    /// <summary>
    /// Brings the "pause menu" panel back in, the same as backgoal.
    /// </summary>
    public virtual void backoption() {
    if (gamesoundmanager.soundon)
    {
        panel.BringIn("pause menu");
        GetComponent<AudioSource>().PlayOneShot(click);
    }
    if (false == gamesoundmanager.soundon)
        panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens options and hides the button for the opposite state of each setting. For example,
    /// sound on with music off hides soundoffs and musicons, leaving soundons and musicoffs
    /// visible. This method never shows a button; the turn handlers are what show them.
    /// </summary>
    public virtual void optionss() {
    if (gamesoundmanager.soundon)
    {
        panel.BringIn("options");
        GetComponent<AudioSource>().PlayOneShot(click);
        if (gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
            musicoffs.Hide(true);
            soundoffs.Hide(true);
        }
        if (false == gamesoundmanager.soundon && false == gamemusicmanager.musicon)
        {
            soundons.Hide(true);
            musicons.Hide(true);
        }
        if (gamesoundmanager.soundon && false == gamemusicmanager.musicon)
        {
            soundoffs.Hide(true);
            musicons.Hide(true);
        }
        if (false == gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
            soundons.Hide(true);
            musicoffs.Hide(true);
        }
    }
    if (false == gamesoundmanager.soundon)
    {
        panel.BringIn("options");
        if (gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
            musicoffs.Hide(true);
            soundoffs.Hide(true);
        }
        if (false == gamesoundmanager.soundon && false == gamemusicmanager.musicon)
        {
            soundons.Hide(true);
            musicons.Hide(true);
        }
        if (gamesoundmanager.soundon && false == gamemusicmanager.musicon)
        {
            soundoffs.Hide(true);
            musicons.Hide(true);
        }
        if (false == gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
            soundons.Hide(true);
            musicoffs.Hide(true);
        }
    }
    }

    /// <summary>
    /// Switches panels, enabling each button only while its count is above zero.
    /// </summary>
    public virtual void powerupss() {
    // Works out the same enabling as the eight-branch tables in quick and powerups, but leaves the
    // Destroythings17 and Destroys17 flags unchanged.
    cheater.controlIsEnabled = 0 < numbers.cheatnum;
    slowmotion.controlIsEnabled = 0 < numbers.slownum;
    timemachine.controlIsEnabled = 0 < numbers.timenum;
    if (gamesoundmanager.soundon)
    {
        panel.BringIn("powerup");
        GetComponent<AudioSource>().PlayOneShot(click);
    }
    if (false == gamesoundmanager.soundon)
        panel.BringIn("powerup");
    }
}
