/*
 * Runs the in-game menus of one level: pause, power-up, options and goal panels, switched through
 * the panel manager, with button visibility and enabled state set from shared flags and counts.
 * Most public handlers change static flags shared with Destroythings61, Destroys61 and Reload61,
 * and play a click only when gamesoundmanager.soundon is true. The three power-ups each take one
 * from a count in numbers, save that count with EasySave and add one to used. Slow motion runs the
 * game at timeScale 1 while Update chains five one-second countdown coroutines, and the time
 * machine nearly freezes time until a timings coroutine restores the running speed of 5. The
 * scene-changing methods reset the shared state, then load a scene by build index.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;


    /// <summary>
    /// Holds serialized references to the buttons, indicators and panel manager. Its static fields
    /// keep their values across scene loads, so the scene-changing methods reset them before each
    /// load and Start clears slow.
    /// </summary>
    [System.Serializable]

    public class Controlingamemenu61 : MonoBehaviour
    {
        /// <summary>
        /// The two on/off pairs are shown one at a time: each toggle method shows one button of its
        /// pair and hides the other.
        /// </summary>
        public UIButton musicons;
        public UIButton musicoffs;
        public UIButton soundons;
        public UIButton soundoffs;
        public AudioClip click;
        /// <summary>
        /// Power-up buttons whose controlIsEnabled is set from the counts in numbers each time a
        /// power-up panel method runs.
        /// </summary>
        public UIButton cheater;
        public UIButton slowmotion;
        public UIButton timemachine;
        /// <summary>
        /// True while the slow-motion countdown runs. slowmotions sets it, slows5 and Start clear
        /// it, and Update advances the countdown only while it holds.
        /// </summary>
        public static bool slow;
        /// <summary>
        /// True while the time-machine freeze lasts. On every frame that it holds, Update starts
        /// another timings coroutine, and the first copy to finish clears it.
        /// </summary>
        public static bool timing;
        /// <summary>
        /// Set by cheaters and cleared by each scene-changing method; nothing in this class reads
        /// it.
        /// </summary>
        public static bool cheating;
        /// <summary>
        /// Countdown indicators. slowss shows 5, and each later stage hides the previous one and
        /// shows the next lower one, so 5, 4, 3, 2, 1 appear one second apart at timeScale 1.
        /// </summary>
        public UIButton SlowIndicator1;
        public UIButton SlowIndicator2;
        public UIButton SlowIndicator3;
        public UIButton SlowIndicator4;
        public UIButton SlowIndicator5;
        /// <summary>
        /// Swapped by the slow-motion coroutines: edestroybox is shown and odestroybox hidden while
        /// slow motion runs, and the normal end of slows5 swaps them back.
        /// </summary>
        public UIButton odestroybox;
        public UIButton edestroybox;
        /// <summary>
        /// Done flags of countdown stages 1 to 4. Each is set one second after its stage starts,
        /// and all four are cleared together at the end of slows5.
        /// </summary>
        public bool slo1done;
        public bool slo2done;
        public bool slo3done;
        public bool slo4done;
        /// <summary>
        /// Number of the last countdown stage Update has started, from 0 to 5. Update runs every
        /// frame, so this keeps it from starting any stage's coroutine twice; it returns to 0 on
        /// each frame that slow is false.
        /// </summary>
        private int slowstep;
        /// <summary>
        /// Power-ups used since the last scene change. Each power-up method adds 1, the
        /// scene-changing methods reset it to 0, and quick only opens its panel while it is below
        /// 2.
        /// </summary>
        public static int used;
        public UIButton ingamemenubackground;
        /// <summary>
        /// Set true by ConfirmGoal; nothing in this class reads it, and nextlevel clears the
        /// matching flag on Controlingamemenu62 instead.
        /// </summary>
        public static bool rockon;
        /// <summary>
        /// When true, Start opens the goals panel. ConfirmGoal clears it; levelselect, LoadMainMenu
        /// and nextlevel set it again; playagain leaves it as it is.
        /// </summary>
        public static bool displaythegoal;
        public UIPanelManager panel;

        /// <summary>
        /// Opens the power-up panel with the game halted and marks destroyable false until a
        /// power-up or resumes sets it back. Once used has reached 2, the call does nothing.
        /// </summary>
        public virtual void quick()
        {
            if (used < 2)
            {
                Destroythings61.destroyable = false;
                // A scale of 0 stops scaled time, so any scaled WaitForSeconds running meanwhile,
                // such as a slow-motion stage, is held until a new speed is set.
                Time.timeScale = 0;
                panel.BringIn("powerup");
                ingamemenubackground.Hide(false);
                // The eight branches cover every mix of zero and positive counts and enable each
                // button exactly when its count is above zero. For example, slownum 0, timenum 2
                // and cheatnum 1 take the second branch, which disables only slowmotion. All eight
                // set the same three flags. A negative count matches no branch, so the buttons and
                // the flags keep their earlier values.
                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }
            }
        }

        /// <summary>
        /// Resets the level's shared state, so the next level entered starts with no destroys, no
        /// used power-ups and its goals panel pending, then loads build index 126.
        /// </summary>
        public virtual void levelselect()
        {
            // The two blocks differ only in whether the click plays, so any change to one has to
            // be repeated in the other. The same holds for every handler here that tests soundon
            // twice.
            if (gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Destroythings61.doit = true;
                audio.PlayOneShot(click);
                // LoadLevel takes a build index, so reordering scenes in the build settings
                // changes what 126, 135, 61 and 62 load.
                Application.LoadLevel(126);
            }

            if (!gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Destroythings61.doit = true;
                Application.LoadLevel(126);
            }
        }

        /// <summary>
        /// Does the same reset as levelselect, then loads build index 135.
        /// </summary>
        public virtual void LoadMainMenu()
        {
            if (gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Destroythings61.doit = true;
                audio.PlayOneShot(click);
                Application.LoadLevel(135);
            }

            if (!gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Destroythings61.doit = true;
                Application.LoadLevel(135);
            }
        }

        /// <summary>
        /// Restarts the level by reloading build index 61. Time.timeScale is global, so setting 5
        /// after LoadLevel sets the speed the reloaded level runs at. displaythegoal and doit are
        /// not touched, so after ConfirmGoal the restarted level skips the goals panel.
        /// </summary>
        public virtual void playagain()
        {
            Destroythings61.powering = false;
            AdMobAndroid.hideBanner(false);
            if (gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                audio.PlayOneShot(click);
                Application.LoadLevel(61);
                Time.timeScale = 5;
            }

            if (!gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                Application.LoadLevel(61);
                Time.timeScale = 5;
            }
        }

        /// <summary>
        /// Does the same reset as levelselect, then sets Controlingamemenu62.displaythegoal and
        /// clears Controlingamemenu62.rockon before loading build index 62 at speed 5.
        /// </summary>
        public virtual void nextlevel()
        {
            if (gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Controlingamemenu62.displaythegoal = true;
                Controlingamemenu62.rockon = false;
                Destroythings61.doit = true;
                audio.PlayOneShot(click);
                Application.LoadLevel(62);
                Time.timeScale = 5;
            }

            if (!gamesoundmanager.soundon)
            {
                Destroythings61.ispressed = false;
                Destroys61.pauseable = true;
                Reload61.land = false;
                cheating = false;
                Destroythings61.destroynum = 0;
                used = 0;
                Reload61.actives = false;
                displaythegoal = true;
                Controlingamemenu62.displaythegoal = true;
                Controlingamemenu62.rockon = false;
                Destroythings61.doit = true;
                Application.LoadLevel(62);
                Time.timeScale = 5;
            }
        }

        /// <summary>
        /// Closes the current panel and its background and restores speed 5, the running speed that
        /// every ending path here sets. It clears powering and ispressed and lets destruction and
        /// pausing happen again.
        /// </summary>
        public virtual void resumes()
        {
            if (gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                audio.PlayOneShot(click);
                Time.timeScale = 5;
                Destroythings61.ispressed = false;
                Destroythings61.powering = false;
                Destroys61.pauseable = true;
                Destroythings61.destroyable = true;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                Time.timeScale = 5;
                Destroythings61.ispressed = false;
                Destroythings61.powering = false;
                Destroys61.pauseable = true;
                Destroythings61.destroyable = true;
            }
        }

        /// <summary>
        /// Shows the music-on button, hides the music-off one and sets the global music flag.
        /// turnoffmusic does the reverse.
        /// </summary>
        public virtual void turnonmusic()
        {
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(click);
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

        public virtual void turnoffmusic()
        {
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(click);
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
        /// Plays the click without testing soundon, because sound is being switched on;
        /// turnoffsound plays no click.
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
        /// Uses the same enable table and flags as quick, but with no used limit. It neither
        /// changes timeScale nor clears destroyable, so the game keeps whatever speed it had.
        /// </summary>
        public virtual void powerups()
        {
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(click);
                panel.BringIn("powerup");
                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("powerup");
                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum > 0))
                {
                    cheater.controlIsEnabled = true;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum > 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = true;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum > 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = true;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }

                if (((numbers.slownum == 0) && (numbers.timenum == 0)) && (numbers.cheatnum == 0))
                {
                    cheater.controlIsEnabled = false;
                    slowmotion.controlIsEnabled = false;
                    timemachine.controlIsEnabled = false;
                    Destroythings61.ispressed = false;
                    Destroythings61.powering = true;
                    Destroys61.pauseable = false;
                }
            }
        }

        /// <summary>
        /// Brings back the pause menu and swaps the power-up state for the pressed state: ispressed
        /// true, powering false, pauseable false.
        /// </summary>
        public virtual void backs()
        {
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(click);
                panel.BringIn("pause menu");
                Destroythings61.ispressed = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");
                Destroythings61.ispressed = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
            }
        }

        /// <summary>
        /// Spends one slow-motion power-up by running at timeScale 1 instead of 5 and setting slow,
        /// so Update starts the countdown. Each of its five one-second waits then lasts one real
        /// second, and speed 5 returns about five seconds later. The count is guarded only by the
        /// button, which the panel methods enable only while slownum is above zero.
        /// </summary>
        public virtual void slowmotions()
        {
            // Ends a running freeze as timings would, so timings cannot put speed 5 back.
            StopCoroutine("timings");
            timing = false;
            // Resets the destroy counter that timings compares with 2.
            Destroythings61.destroyenough = 0;
            if (gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                audio.PlayOneShot(click);
                Time.timeScale = 1;
                Destroythings61.destroyable = true;
                slow = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
                numbers.slownum--;
                used++;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                Time.timeScale = 1;
                Destroythings61.destroyable = true;
                slow = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
                numbers.slownum--;
                used++;
            }

            // Saves the new count after either block has run. The key is the two literals joined,
            // so editing either part changes where the count is stored.
            EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo" + ".tion");
        }

        /// <summary>
        /// Spends one time-machine power-up. Its scale of 0.00001 is not 0 because WaitForSeconds
        /// counts scaled time, and at 0 the wait in timings would never end. At this scale, that
        /// wait of 0.0002 seconds takes 0.0002 / 0.00001 = 20 real seconds.
        /// </summary>
        public virtual void timemachines()
        {
            if (gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                audio.PlayOneShot(click);
                Time.timeScale = 0.00001f;
                // From the next frame on, Update starts timings on every frame until timing is
                // cleared.
                timing = true;
                Destroythings61.destroyable = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
                numbers.timenum--;
                used++;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                Time.timeScale = 0.00001f;
                timing = true;
                Destroythings61.destroyable = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = false;
                numbers.timenum--;
                used++;
            }

            // Saves the time-machine count under its own key, built the same way as the
            // slow-motion one.
            EasySave.saveInt(numbers.timenum, "calnenor/other/free" + ".ze");
        }

        /// <summary>
        /// Spends one cheat power-up. Unlike the other two, it keeps the running speed of 5 and
        /// sets pauseable true, only adding the cheating flag.
        /// </summary>
        public virtual void cheaters()
        {
            if (gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                audio.PlayOneShot(click);
                Time.timeScale = 5;
                cheating = true;
                Destroythings61.destroyable = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = true;
                numbers.cheatnum--;
                used++;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                Time.timeScale = 5;
                cheating = true;
                Destroythings61.destroyable = true;
                Destroythings61.powering = false;
                Destroys61.pauseable = true;
                numbers.cheatnum--;
                used++;
            }

            EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat" + ".er");
        }

        /// <summary>
        /// While slow is true, Update starts each countdown coroutine once. The chain moves on only
        /// once a stage's done flag is set, which happens one second after that stage starts. So stage n+1 starts only after stage n has waited its second.
        /// </summary>
        public virtual void Update()
        {
            // Each test pairs a stage's slowstep value with the previous stage's done flag. For
            // example, slows3 starts on the first frame where slowstep is 2 and slo2done is true,
            // and the new slowstep of 3 keeps it from starting again. Once slow is false, slowstep
            // drops to 0, so the next slowmotions call starts again at stage 1.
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
            else { slowstep = 0; }

            // While timing holds, several timings copies can be waiting at once. The first to
            // finish clears timing and stops new starts; each copy still waiting later sets speed
            // 5, destroyenough 0 and pauseable again, which is why slowmotions stops them first.
            if (timing)
            {
                StartCoroutine("timings");
            }
        }

        /// <summary>
        /// First countdown stage: shows the slow-motion destroy box, and shows indicator 5 or, when
        /// Reload61.land is set, hides all five. The two tests are read in turn, so if land turns
        /// true during the first wait, the second block runs as well and slo1done is set after two
        /// seconds instead of one.
        /// </summary>
        public virtual IEnumerator slowss()
        {
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            if (!Reload61.land)
            {
                SlowIndicator5.Hide(false);
                yield return new WaitForSeconds(1);
                slo1done = true;
            }

            if (Reload61.land)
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
        /// Hides indicator 5 and shows 4. Land handling, and the two-second case when land turns
        /// true during the wait, are as in slowss.
        /// </summary>
        public virtual IEnumerator slows2()
        {
            if (!Reload61.land)
            {
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(false);
                yield return new WaitForSeconds(1);
                slo2done = true;
            }

            if (Reload61.land)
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
        /// Hides indicator 4 and shows 3, with the same land handling as slowss.
        /// </summary>
        public virtual IEnumerator slows3()
        {
            if (!Reload61.land)
            {
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(false);
                yield return new WaitForSeconds(1);
                slo3done = true;
            }

            if (Reload61.land)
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
        /// Hides indicator 3 and shows 2, with the same land handling as slowss.
        /// </summary>
        public virtual IEnumerator slows4()
        {
            if (!Reload61.land)
            {
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(false);
                yield return new WaitForSeconds(1);
                slo4done = true;
            }

            if (Reload61.land)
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
        /// Last stage: shows indicator 1 for one second, then ends slow motion. It swaps the
        /// destroy boxes back, clears slow and the four done flags, allows pausing and restores
        /// speed 5. Clearing slow makes Update reset slowstep on its next frame, ready for the next
        /// use.
        /// </summary>
        public virtual IEnumerator slows5()
        {
            if (!Reload61.land)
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
                Destroys61.pauseable = true;
                Time.timeScale = 5;
                // land is read again after the wait. If it has become true, the boxes go back to
                // the slow-motion pairing, every indicator is hidden after 0.1 seconds and the
                // same reset repeats. Because land is still true, the block below then also runs
                // and waits one more second.
                if (Reload61.land)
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
                    Destroys61.pauseable = true;
                    Time.timeScale = 5;
                }
            }

            // When land is set, no indicator is shown. After one second, all are hidden and the
            // end reset runs, but the boxes are left with edestroybox shown and odestroybox
            // hidden.
            if (Reload61.land)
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
                Destroys61.pauseable = true;
                Time.timeScale = 5;
            }
        }

        public virtual IEnumerator timings()
        {
            // When destroyenough is already 2, speed 5 returns at once. The reset sets
            // destroyenough to 0, so the next test holds too, and the copy still waits and repeats
            // the reset.
            if (Destroythings61.destroyenough == 2)
            {
                Time.timeScale = 5;
                Destroythings61.destroyenough = 0;
                Destroys61.pauseable = true;
                timing = false;
            }

            if (Destroythings61.destroyenough != 2)
            {
                // 0.0002 scaled seconds lasts 20 real seconds at timeScale 0.00001. If another
                // copy has already restored speed 5, the same wait lasts 0.0002 / 5 = 0.00004 real
                // seconds, so it ends on the next frame.
                yield return new WaitForSeconds(0.0002f);
                Time.timeScale = 5;
                Destroythings61.destroyenough = 0;
                Destroys61.pauseable = true;
                timing = false;
            }
        }

        public virtual void Start()
        {
            // slow is static and can still be true from the previous scene, so it is cleared
            // before Update can drive a stale countdown.
            slow = false;
            if (displaythegoal)
            {
                ingamemenubackground.Hide(false);
                panel.BringIn("primary goals");
            }
        }

        /// <summary>
        /// Closes the goals panel and marks the goal as seen. displaythegoal false keeps Start from
        /// showing it again after playagain, rockon is set and doit cleared. levelselect,
        /// LoadMainMenu and nextlevel set doit back to true.
        /// </summary>
        public virtual void ConfirmGoal()
        {
            AdMobAndroid.hideBanner(false);
            Destroythings61.powering = false;
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(click);
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                displaythegoal = false;
                rockon = true;
                Destroythings61.doit = false;
            }

            if (!gamesoundmanager.soundon)
            {
                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
                ingamemenubackground.Hide(true);
                displaythegoal = false;
                rockon = true;
                Destroythings61.doit = false;
            }
        }

        /// <summary>
        /// Brings in the goal panel without changing any flag; backgoal returns from it to the
        /// pause menu.
        /// </summary>
        public virtual void ShowGoal()
        {
            if (gamesoundmanager.soundon)
            {
                panel.BringIn("primary goal");
                audio.PlayOneShot(click);
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("primary goal");
            }
        }

        /// <summary>
        /// Returns to the pause menu with no state change.
        /// </summary>
        public virtual void backgoal()
        {
            if (gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");
                audio.PlayOneShot(click);
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");
            }
        }

        /// <summary>
        /// Returns from the options panel to the pause menu with no state change.
        /// </summary>
        public virtual void backoption()
        {
            if (gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");
                audio.PlayOneShot(click);
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");
            }
        }

        /// <summary>
        /// Opens the options panel and hides, from each on/off pair, the button that does not match
        /// the current flags. For example, sound on with music off hides soundoffs and musicons. It
        /// only ever hides, so the matching buttons keep whatever visibility the toggle methods
        /// last gave them.
        /// </summary>
        public virtual void optionss()
        {
            if (gamesoundmanager.soundon)
            {
                panel.BringIn("options");
                audio.PlayOneShot(click);
                if (gamesoundmanager.soundon && gamemusicmanager.musicon)
                {
                    musicoffs.Hide(true);
                    soundoffs.Hide(true);
                }

                if ((!gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
                {
                    soundons.Hide(true);
                    musicons.Hide(true);
                }

                if (gamesoundmanager.soundon && (!gamemusicmanager.musicon))
                {
                    soundoffs.Hide(true);
                    musicons.Hide(true);
                }

                if ((!gamesoundmanager.soundon) && gamemusicmanager.musicon)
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

                if ((!gamesoundmanager.soundon) && (!gamemusicmanager.musicon))
                {
                    soundons.Hide(true);
                    musicons.Hide(true);
                }

                if (gamesoundmanager.soundon && (!gamemusicmanager.musicon))
                {
                    soundoffs.Hide(true);
                    musicons.Hide(true);
                }

                if ((!gamesoundmanager.soundon) && gamemusicmanager.musicon)
                {
                    soundons.Hide(true);
                    musicoffs.Hide(true);
                }
            }
        }

        /// <summary>
        /// Opens the power-up panel, enabling each button only while its count is above zero, without
        /// setting the state flags that powerups() and quick() set.
        /// </summary>
        public virtual void powerupss()
        {
            // For zero or positive counts, these three assignments give the same enabled states as
            // the branch tables in quick and powerups; a negative count disables its button.
            // timeScale and destroyable are left unchanged.
            cheater.controlIsEnabled = numbers.cheatnum > 0;
            slowmotion.controlIsEnabled = numbers.slownum > 0;
            timemachine.controlIsEnabled = numbers.timenum > 0;
            if (gamesoundmanager.soundon)
            {
                panel.BringIn("powerup");
                audio.PlayOneShot(click);
            }

            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("powerup");
            }
        }
    }
