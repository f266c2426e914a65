/*
 * Runs one level's in-game pause, goal, options and power-up panels. Button handlers switch panels
 * on a UIPanelManager, set Time.timeScale (5 during play, 0 while paused) and flip static flags on
 * Destroythings20, Destroys20 and Reload20. Each of the three power-ups spends a stored count,
 * saves it and raises the static used counter, and coroutines started from Update end slow motion
 * and freeze later. Handlers that leave the level reset the shared statics first, because static
 * fields keep their values across Application.LoadLevel. Most handlers repeat their steps in two
 * branches that differ only in playing the click clip when gamesoundmanager.soundon is true.
 */
using System.Collections;
using UnityEngine;

public partial class Controlingamemenu20 : MonoBehaviour
{
    /// <summary>
    /// Opens the power-up panel straight from play and pauses at time scale 0, but only while fewer
    /// than two power-ups have been used; once used reaches 2 the call does nothing.
    /// Destroythings20.destroyable goes false here and goes true again in resumes or in any of the
    /// three power-up handlers.
    /// </summary>
    public virtual void quick()
    {
        if (used < 2)
        {
            Destroythings20.destroyable = false;
            Time.timeScale = 0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight blocks cover every mix of the three counts being zero or above zero. Each
            // block enables a button exactly when its count is above zero and sets the same three
            // flags. For example slownum 0, timenum 2 and cheatnum 1 hit the second block, which
            // enables cheat and freeze and disables slow motion. A negative count matches no
            // block, so the buttons and flags keep their earlier values.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared statics to their start-of-level values before loading build index 123,
    /// because statics carry over into the loaded scene. Setting displaythegoal true makes the next
    /// Start of this class show the goal panel.
    /// </summary>
    public virtual void levelselect()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Destroythings20.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(123);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Destroythings20.doit = true;
            Application.LoadLevel(123);
        }
    }

    /// <summary>
    /// Does the same reset as levelselect, then loads build index 135.
    /// </summary>
    public virtual void menu()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Destroythings20.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Destroythings20.doit = true;
            Application.LoadLevel(135);
        }
    }

    /// <summary>
    /// Reloads build index 20 with the usual resets but leaves displaythegoal unchanged, so once
    /// oks has cleared it a replay starts without the goal panel. Time.timeScale is global and
    /// survives the load, so the 5 set after LoadLevel applies to the reloaded scene.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings20.powering = false;
        AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon == true)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            audio.PlayOneShot(click);
            Application.LoadLevel(20);
            Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            Application.LoadLevel(20);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Loads build index 21 after the usual resets. It also sets the static displaythegoal and
    /// rockon of Controlingamemenu21 before the load, so they hold these values when that scene
    /// starts.
    /// </summary>
    public virtual void nextlevel()
    {
        if (gamesoundmanager.soundon == true)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Controlingamemenu21.displaythegoal = true;
            Controlingamemenu21.rockon = false;
            Destroythings20.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(21);
            Time.timeScale = 5;
        }
        if (gamesoundmanager.soundon == false)
        {
            Destroythings20.ispressed = false;
            Destroys20.pauseable = true;
            Reload20.land = false;
            cheating = false;
            Destroythings20.destroynum = 0;
            used = 0;
            Reload20.actives = false;
            displaythegoal = true;
            Controlingamemenu21.displaythegoal = true;
            Controlingamemenu21.rockon = false;
            Destroythings20.doit = true;
            Application.LoadLevel(21);
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Undoes the pause state set by quick. It hides the panel and its background, restores play
    /// speed 5, and returns destroyable, pauseable and the two Destroythings20 flags to their
    /// in-play values.
    /// </summary>
    public virtual void resumes()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            Destroythings20.ispressed = false;
            Destroythings20.powering = false;
            Destroys20.pauseable = true;
            Destroythings20.destroyable = true;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            Destroythings20.ispressed = false;
            Destroythings20.powering = false;
            Destroys20.pauseable = true;
            Destroythings20.destroyable = true;
        }
    }

    /// <summary>
    /// Shows the music-on button, hides the music-off one and sets the shared
    /// gamemusicmanager.musicon flag; turnoffmusic does the mirror image.
    /// </summary>
    public virtual void turnonmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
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

    public virtual void turnoffmusic()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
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
    /// Plays the click before soundon turns true, whatever its earlier value, and turnoffsound
    /// plays none, so a click is heard only when sound ends up on.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon = true;
    }

    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon = false;
    }

    /// <summary>
    /// Enables the buttons with the same eight count cases as quick, but has no used check and
    /// leaves Time.timeScale and destroyable alone.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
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
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings20.ispressed = false;
                Destroythings20.powering = true;
                Destroys20.pauseable = false;
            }
        }
    }

    /// <summary>
    /// Returns to the pause menu panel. This is the only handler in the class that sets ispressed
    /// true, and it sets powering and pauseable false.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings20.ispressed = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.BringIn("pause menu");
            Destroythings20.ispressed = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
        }
    }

    /// <summary>
    /// Starts slow motion at time scale 1, a fifth of the normal 5, and leaves the rest to Update,
    /// which runs the five-step countdown while slow is true. slows5 puts speed 5 back after about
    /// five game seconds. The count drops by one and used rises by one.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        Destroythings20.destroyenough = 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 1;
            Destroythings20.destroyable = true;
            slow = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
            numbers.slownum --;
            used ++;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 1;
            Destroythings20.destroyable = true;
            slow = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
            numbers.slownum --;
            used ++;
        }
        // Saved after both branches, so the stored count matches the decrement whichever branch
        // ran.
        EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Nearly freezes the game with time scale 0.00001 instead of 0, so scaled waits in timings
    /// still advance. Setting timing true makes Update start timings every frame until one copy
    /// clears the flag. Like slowmotions, it spends one count, raises used and saves the new count.
    /// </summary>
    public virtual void timemachines()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings20.destroyable = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
            numbers.timenum --;
            used ++;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 0.00001f;
            timing = true;
            Destroythings20.destroyable = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = false;
            numbers.timenum --;
            used ++;
        }
        EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
    }

    /// <summary>
    /// Keeps normal speed 5 and sets cheating true. Unlike slow motion and freeze, it sets
    /// pauseable true at once, and nothing in this class ends the cheat until a level-changing
    /// handler clears cheating.
    /// </summary>
    public virtual void cheaters()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale = 5;
            cheating = true;
            Destroythings20.destroyable = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = true;
            numbers.cheatnum --;
            used ++;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            Time.timeScale = 5;
            cheating = true;
            Destroythings20.destroyable = true;
            Destroythings20.powering = false;
            Destroys20.pauseable = true;
            numbers.cheatnum --;
            used ++;
        }
        EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
    }

    /// <summary>
    /// While slow holds, starts each countdown step once; each step only sets its done flag, and the
    /// next step starts on the first frame after that flag turns true. While timing holds, timings
    /// is started every frame, so several copies of it can run at once.
    /// </summary>
    public virtual void Update()
    {
        // slowstep goes back to 0 only on a frame where slow is false, which comes after slows5
        // clears slow, so the next slow-motion run starts again at step 1. Calling slowmotions
        // while a run is active starts no new chain, because slow is already true and slowstep is
        // above 0.
        if (slow == true)
        {
            if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
            if (slo1done == true)
            {
                if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
                if (slo2done == true)
                {
                    if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
                    if (slo3done == true)
                    {
                        if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
                        if (slo4done == true)
                            if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
                    }
                }
            }
        }
        else
            slowstep = 0;
        // Each copy checks destroyenough as soon as it starts, so on the first frame where it
        // equals 2 the freeze ends at once.
        if (timing == true)
            StartCoroutine("timings");
    }

    /// <summary>
    /// First countdown step. It swaps the two destroy boxes so edestroybox shows, then shows
    /// slowStepIcon5 for one second of scaled time, which is one real second at scale 1. With
    /// Reload20.land true it hides all five icons instead but runs the same wait, so the chain
    /// keeps its timing.
    /// </summary>
    public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if (Reload20.land == false)
        {
            slowStepIcon5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
        if (Reload20.land == true)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done = true;
        }
    }

    /// <summary>
    /// Moves the shown icon from slowStepIcon5 to slowStepIcon4. slows3 and slows4 go on to
    /// slowStepIcon3 and slowStepIcon2 the same way, each hiding only the previous icon.
    /// </summary>
    public virtual IEnumerator slows2()
    {
        if (Reload20.land == false)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(false);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
        if (Reload20.land == true)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done = true;
        }
    }

    public virtual IEnumerator slows3()
    {
        if (Reload20.land == false)
        {
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(false);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
        if (Reload20.land == true)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done = true;
        }
    }

    public virtual IEnumerator slows4()
    {
        if (Reload20.land == false)
        {
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(false);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
        if (Reload20.land == true)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done = true;
        }
    }

    /// <summary>
    /// Last step. It shows slowStepIcon1 for one second, then ends slow motion: it swaps the
    /// destroy boxes back, clears slow and the four done flags so the next run starts fresh, sets
    /// pauseable true and restores speed 5. Once slow is cleared, Update resets slowstep to 0 on
    /// its next frame.
    /// </summary>
    public virtual IEnumerator slows5()
    {
        if (Reload20.land == false)
        {
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(false);
            yield return new WaitForSeconds(1);
            slowStepIcon1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys20.pauseable = true;
            Time.timeScale = 5;
            // Matches only if Reload20.land turned true during the wait above. It then shows
            // edestroybox again, hides all icons after 0.1 s and repeats the reset.
            if (Reload20.land == true)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds(0.1f);
                slowStepIcon5.Hide(true);
                slowStepIcon4.Hide(true);
                slowStepIcon3.Hide(true);
                slowStepIcon2.Hide(true);
                slowStepIcon1.Hide(true);
                slow = false;
                slo1done = false;
                slo2done = false;
                slo3done = false;
                slo4done = false;
                Destroys20.pauseable = true;
                Time.timeScale = 5;
            }
        }
        // With land true, this step waits a second, hides every icon and resets, leaving
        // edestroybox shown instead of swapping back. If land turned true while the first branch
        // ran, this block also runs after it and repeats the reset one second later.
        if (Reload20.land == true)
        {
            yield return new WaitForSeconds(1);
            slowStepIcon5.Hide(true);
            slowStepIcon4.Hide(true);
            slowStepIcon3.Hide(true);
            slowStepIcon2.Hide(true);
            slowStepIcon1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow = false;
            slo1done = false;
            slo2done = false;
            slo3done = false;
            slo4done = false;
            Destroys20.pauseable = true;
            Time.timeScale = 5;
        }
    }

    /// <summary>
    /// Ends a freeze. If destroyenough already equals 2, it restores speed 5 at once. Otherwise it
    /// waits 0.0002 scaled seconds, about 20 real seconds (0.0002 / 0.00001) if the scale stays at
    /// 0.00001, and then does the same. Copies still waiting after timing turns false keep running,
    /// and each one later sets speed 5 and clears destroyenough again.
    /// </summary>
    public virtual IEnumerator timings()
    {
        if (Destroythings20.destroyenough == 2)
        {
            Time.timeScale = 5;
            Destroythings20.destroyenough = 0;
            Destroys20.pauseable = true;
            timing = false;
        }
        if (Destroythings20.destroyenough != 2)
        {
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale = 5;
            Destroythings20.destroyenough = 0;
            Destroys20.pauseable = true;
            timing = false;
        }
    }

    /// <summary>
    /// Clears the static slow, which would otherwise keep its value from the previous scene and
    /// make Update start the countdown. It then shows the goal panel and its background when
    /// displaythegoal is true, as the level-changing handlers leave it.
    /// </summary>
    public virtual void Start()
    {
        slow = false;
        if (displaythegoal == true)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Confirms the goal panel. It clears displaythegoal so later reloads through playagain skip
    /// the panel, and sets rockon true and Destroythings20.doit false, the reverse of what the
    /// level-changing handlers set.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings20.powering = false;
        if (gamesoundmanager.soundon == true)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings20.doit = false;
        }
        if (gamesoundmanager.soundon == false)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            displaythegoal = false;
            rockon = true;
            Destroythings20.doit = false;
        }
    }

    /// <summary>
    /// goal, backgoal and backoption only switch the shown panel, and play the click when sound is
    /// on.
    /// </summary>
    public virtual void goal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("primary goal");
    }

    public virtual void backgoal()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("pause menu");
    }

    public virtual void backoption()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Hides the off button of each setting that is on and the on button of each setting that is
    /// off, so each pair shows the button that matches gamesoundmanager.soundon and
    /// gamemusicmanager.musicon. For example, sound on and music off hides soundoffs and musicons.
    /// </summary>
    public virtual void optionss()
    {
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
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
    /// Sets each button's enabled state straight from its count, which gives the same result as the
    /// eight cases in powerups, but leaves ispressed, powering and pauseable unchanged.
    /// </summary>
    public virtual void powerupss()
    {
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;
        if (gamesoundmanager.soundon == true)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (gamesoundmanager.soundon == false)
            panel.BringIn("powerup");
    }
}
