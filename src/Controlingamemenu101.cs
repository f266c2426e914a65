/*
 * Runs one level's in-game menus through a UIPanelManager: the pause menu, the options toggles for
 * sound and music, the goal panel, the scene changes, and three consumable power-ups whose counts
 * live in numbers and are saved after each use. Most handlers are a pair of blocks guarded by
 * gamesoundmanager.soundon that do the same work, and only the sound-on block plays the click. The
 * handlers coordinate with other scripts through static flags on Destroythings101, Destroys101 and
 * Reload101 and through Time.timeScale. That scale is set to 5 on resume, 0 while quick holds the
 * power-up panel, 1 during slow motion and 0.00001 during the freeze. Update drives the
 * slow-motion countdown as a chain of coroutines gated by slowstep and slo1done to slo4done, and
 * it restarts timings every frame while timing is set. Static fields such as used, cheating and
 * displaythegoal outlive scene loads, so the scene-change handlers reset them before loading.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu101 : MonoBehaviour
{
    /// <summary>
    /// Music button pair: turnonmusic shows musicons and hides musicoffs, turnoffmusic does the
    /// reverse, and optionss only ever hides one of each pair.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    /// <summary>
    /// Sound button pair, swapped by turnonsound and turnoffsound in the same way as the music
    /// pair.
    /// </summary>
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played with PlayOneShot on this object's audio source. In the paired blocks it plays only
    /// when gamesoundmanager.soundon is true.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// The three power-up buttons. quick, powerups and powerupss enable each one only while its
    /// count in numbers is above zero.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    //슬로우 모션이 되나요
    public static bool slow;
    
    /// <summary>
    /// Set by timemachines. While it is true, Update starts timings every frame, and timings clears
    /// it when the freeze ends.
    /// </summary>
    public static bool timing;
    //치트를 쓰는가요
    public static bool cheating;
    /// <summary>
    /// The five indicators are shown one at a time from 5 down to 1, one per countdown stage, by
    /// slowss through slows5. When Reload101.land is true, those stages hide all five instead.
    /// </summary>
    public UIButton SlowIndicator1;

    public UIButton SlowIndicator2;

    public UIButton SlowIndicator3;

    public UIButton SlowIndicator4;

    public UIButton SlowIndicator5;
    /// <summary>
    /// slowss hides odestroybox and shows edestroybox. slows5 swaps them back at the end of the
    /// countdown when land is false.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;
    /// <summary>
    /// slo1done to slo4done are each set by the matching stage coroutine after its one-second wait.
    /// Update starts the next stage only once the previous flag is true, and slows5 clears all
    /// four.
    /// </summary>
    public bool slo1done;

    public bool slo2done;

    public bool slo3done;

    public bool slo4done;

    /// <summary>
    /// The highest countdown stage already started, from 0 to 5. Update runs every frame, so
    /// without this guard each stage's coroutine would be started again on every frame.
    /// </summary>
    private int slowstep;
    /// <summary>
    /// Counts power-ups taken since the last scene change. slowmotions, timemachines and cheaters
    /// add one each, the four scene-change handlers reset it to 0, and quick does nothing once it
    /// reaches 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true by ConfirmGoal. nextlevel clears the Controlingamemenu102 counterpart before
    /// loading that scene.
    /// </summary>
    public static bool rockon;
    /// <summary>
    /// Read by Start to decide whether the goal panel opens. levelselect, GoToMainMenu and
    /// nextlevel set it true and ConfirmGoal sets it false. playagain leaves it alone, so a replay
    /// after confirming the goal opens no goal panel.
    /// </summary>
    public static bool displaythegoal;
    /// <summary>
    /// Panels are addressed by name strings passed to BringIn. Dismiss closes whichever panel is
    /// showing.
    /// </summary>
    public UIPanelManager panel;
	
	
    /// <summary>
    /// Opens the power-up panel and stops time. After two power-ups it stops working: used goes 0 →
    /// 1 → 2, and at 2 this call returns without doing anything until a scene change resets used.
    /// </summary>
    public void quick()
    {
        if (used < 2)
        {
            // Stays false while the panel is open. slowmotions, timemachines, cheaters and resumes
            // set it back to true.
            Destroythings101.destroyable = false;

            // A scale of 0 halts scaled time. Each power-up handler replaces it with its own
            // scale, and resumes replaces it with 5.
            Time.timeScale = 0;

            panel.BringIn("powerup");

            ingamemenubackground.Hide(false);



            // These eight blocks cover every combination of each count being zero or above zero,
            // so exactly one block matches. Each button ends up enabled when its count is above
            // zero. For example, slownum 0, timenum 3 and cheatnum 1 match the second block, which
            // disables only slowmotion.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                // The same three shared flags are set in every block. backs sets them to true,
                // false, false and resumes to false, false, true, so each panel leaves its own
                // combination for Destroythings101 and Destroys101.
                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;

                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }
            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {


                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            // With every count at zero the panel still opens, but all buttons are disabled and the
            // scale stays 0 until resumes sets it to 5.
            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }
        }

    }




    /// <summary>
    /// Resets the shared per-level state and loads scene index 128. The two blocks differ only in
    /// the click.
    /// </summary>
    public void levelselect()
    {

            // Neither block changes soundon, so exactly one of the two blocks runs.
            if (gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                // cheating, destroynum and used are static or shared counters that would otherwise
                // carry into the loaded scene.
                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                // Makes Start in the loaded scene open the goal panel, if that scene holds an
                // instance of this class.
                displaythegoal = true;

                Destroythings101.doit = true;

                audio.PlayOneShot(click);

                Application.LoadLevel(128); 
            }


            if (!gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                displaythegoal = true;

                Destroythings101.doit = true;

                Application.LoadLevel(128);
            }
      

    }




    /// <summary>
    /// Does the same resets as levelselect, but loads scene index 135.
    /// </summary>
    public void GoToMainMenu()
    {

            if (gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                displaythegoal = true;

                Destroythings101.doit = true;

                audio.PlayOneShot(click);

                Application.LoadLevel(135); 
            }


            if (!gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                displaythegoal = true;

                Destroythings101.doit = true;

                Application.LoadLevel(135);
            }

      

        
    }




    /// <summary>
    /// Reloads scene index 101 with the same resets but without touching displaythegoal, so the
    /// goal panel reopens only if it was never confirmed.
    /// </summary>
    public void playagain()
    {

        Destroythings101.powering = false;

        AdMobAndroid.hideBanner(false);



            if (gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                audio.PlayOneShot(click);

                Application.LoadLevel(101);

                // Time.timeScale is global rather than part of a scene. Setting it after the load
                // call still carries into the reloaded scene and replaces the 0 that quick may
                // have left.
                Time.timeScale = 5; 
            }


            if (!gamesoundmanager.soundon)
            {

                Destroythings101.ispressed = false;


                Destroys101.pauseable = true;


                Reload101.land = false;


                cheating = false;

                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                Application.LoadLevel(101);

                Time.timeScale = 5;
            }
    

    }




    /// <summary>
    /// Loads scene index 102 and first primes the Controlingamemenu102 static flags, so that
    /// scene's menu starts with its goal panel pending and rockon cleared.
    /// </summary>
    public void nextlevel()
    {

            if (gamesoundmanager.soundon)
            {
                Destroythings101.ispressed = false;

                Destroys101.pauseable = true;

                Reload101.land = false;


                cheating = false;


                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                displaythegoal = true;

                // The 101 controller's own flags are reset as well, so returning to this scene
                // later shows its goal again.
                Controlingamemenu102.displaythegoal = true;

                Controlingamemenu102.rockon = false;

                Destroythings101.doit = true;

                audio.PlayOneShot(click);

                Application.LoadLevel(102);

                Time.timeScale = 5; 
            }


            if (!gamesoundmanager.soundon)
            {
                Destroythings101.ispressed = false;

                Destroys101.pauseable = true;

                Reload101.land = false;


                cheating = false;


                Destroythings101.destroynum = 0;

                used = 0;

                Reload101.actives = false;

                displaythegoal = true;

                Controlingamemenu102.displaythegoal = true;

                Controlingamemenu102.rockon = false;

                Destroythings101.doit = true;

                Application.LoadLevel(102);

                Time.timeScale = 5;
            }

        

    }




    /// <summary>
    /// Undoes quick and powerups: it closes the panel, hides the background, returns the scale to 5
    /// and sets destroyable, pauseable and the power-up flags back.
    /// </summary>
    public void resumes()
    {
        

            if (gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);


                audio.PlayOneShot(click);

                Time.timeScale = 5;


                Destroythings101.ispressed = false;

                Destroythings101.powering = false;

                Destroys101.pauseable = true;

                Destroythings101.destroyable = true; 
            }


            if (!gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);

                Time.timeScale = 5;

                Destroythings101.ispressed = false;

                Destroythings101.powering = false;

                Destroys101.pauseable = true;

                Destroythings101.destroyable = true;
            }

        

    }




    /// <summary>
    /// Swaps the visible music button and records the choice in gamemusicmanager.musicon. The click
    /// depends on soundon, not on musicon.
    /// </summary>
    public void turnonmusic()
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




    public void turnoffmusic()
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
    /// The click plays regardless of soundon, including when sound was off before this call.
    /// </summary>
    public void turnonsound()
    {

        audio.PlayOneShot(click);


        soundons.Hide(false);


        soundoffs.Hide(true);


        gamesoundmanager.soundon = true;

        

    }




    /// <summary>
    /// Plays no click, unlike the other toggles.
    /// </summary>
    public void turnoffsound()
    {
        
        soundons.Hide(true);


        soundoffs.Hide(false);


        gamesoundmanager.soundon = false;

        
    }




    /// <summary>
    /// Opens the power-up panel with the same eight-case button table as quick. It does not check
    /// used and does not change timeScale, destroyable or the background, so time keeps running at
    /// its current scale.
    /// </summary>
    public void powerups()
    {

        if (gamesoundmanager.soundon)
        {
         
            audio.PlayOneShot(click);

            panel.BringIn("powerup");

            // Exactly one of these eight blocks matches, as in quick: each button is enabled only
            // while its count is above zero.
            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;

                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            } 
        }


        if (!gamesoundmanager.soundon)
        {

            panel.BringIn("powerup");

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {

                cheater.controlIsEnabled = true;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;

                timemachine.controlIsEnabled = true;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = true;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            }


            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {

                cheater.controlIsEnabled = false;


                slowmotion.controlIsEnabled = false;


                timemachine.controlIsEnabled = false;


                Destroythings101.ispressed = false;

                Destroythings101.powering = true;

                Destroys101.pauseable = false;


            } 
        }
    }




    /// <summary>
    /// Goes back from the power-up panel to the pause menu and sets the flags to the pause-menu
    /// combination. timeScale is left as it is.
    /// </summary>
    public void backs()
    {

            if (gamesoundmanager.soundon)
            {

                audio.PlayOneShot(click);

                panel.BringIn("pause menu");


                Destroythings101.ispressed = true;

                Destroythings101.powering = false;

                Destroys101.pauseable = false; 
            }


            if (!gamesoundmanager.soundon)
            {
                panel.BringIn("pause menu");


                Destroythings101.ispressed = true;

                Destroythings101.powering = false;

                Destroys101.pauseable = false;
            }
      

        
    }



    /// <summary>
    /// Spends one slow-motion charge: it closes the panel, runs the game at scale 1 and sets slow
    /// so Update starts the countdown.
    /// </summary>
    public void slowmotions()
    {
            // Ends a running freeze as timings would, so timings cannot put speed 5 back.
            StopCoroutine("timings");
            timing = false;
            Destroythings101.destroyenough = 0;

            if (gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);


                audio.PlayOneShot(click);

                // Scale 1 against the resume value of 5 runs the game at one fifth of that speed.
                // The countdown waits are in scaled time, so each of its five one-second stages
                // lasts about one real second, roughly 5 seconds in all.
                Time.timeScale = 1;



                Destroythings101.destroyable = true;


                // Update sees this on its next frame with slowstep at 0, so slowss starts.
                slow = true;


                Destroythings101.powering = false;

                // Stays false for the whole countdown. slows5 sets it back to true.
                Destroys101.pauseable = false;

                // The button is only enabled while slownum is above zero, so a press from the
                // panel starts at 1 or more.
                numbers.slownum -= 1;

                used += 1; 
            }


            if (!gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);


                Time.timeScale = 1;



                Destroythings101.destroyable = true;


                slow = true;


                Destroythings101.powering = false;

                Destroys101.pauseable = false;

                numbers.slownum -= 1;

                used += 1;
            }

            // Saved after whichever block ran, so the stored count matches the decremented value
            // in numbers.
            EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");

        

    }




    /// <summary>
    /// Spends one freeze charge: it closes the panel, nearly stops time and sets timing so Update
    /// starts timings every frame.
    /// </summary>
    public void timemachines()
    {

            if (gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);


                audio.PlayOneShot(click);

                // At 0.00001, one real second advances scaled time by 0.00001 s. The 0.0002 s wait
                // in timings therefore lasts about 20 real seconds unless destroyenough reaches 2
                // first.
                Time.timeScale = 0.00001f;


                timing = true;


                Destroythings101.destroyable = true;


                Destroythings101.powering = false;

                Destroys101.pauseable = false;


                // Like slownum, this is only reachable from an enabled button, so the count is
                // above zero before the decrement.
                numbers.timenum -= 1;

                used += 1; 
            }


            if (!gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);

                Time.timeScale = 0.00001f;


                timing = true;


                Destroythings101.destroyable = true;


                Destroythings101.powering = false;

                Destroys101.pauseable = false;


                numbers.timenum -= 1;

                used += 1;
            }

            // Saved after whichever block ran, as in slowmotions.
            EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");

        

    }




    /// <summary>
    /// Spends one cheat charge. Unlike the other power-ups it has no timed phase: the scale returns
    /// to 5 and pauseable to true at once, and cheating stays true until a scene-change handler
    /// clears it.
    /// </summary>
    public void cheaters()
    {

            if (gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);


                audio.PlayOneShot(click);

                Time.timeScale = 5;


                cheating = true;


                Destroythings101.destroyable = true;


                Destroythings101.powering = false;

                Destroys101.pauseable = true;



                numbers.cheatnum -= 1;

                used += 1; 
            }


            if (!gamesoundmanager.soundon)
            {

                panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


                ingamemenubackground.Hide(true);

                Time.timeScale = 5;


                cheating = true;


                Destroythings101.destroyable = true;


                Destroythings101.powering = false;

                Destroys101.pauseable = true;


                numbers.cheatnum -= 1;

                used += 1;
            }

            EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");

        

    }

    /// <summary>
    /// Advances the slow-motion countdown and keeps the freeze timer running. Both run off static
    /// flags set by the power-up handlers.
    /// </summary>
    public void Update()
    {

        // When slow is false the else branch resets slowstep to 0, so a later slowmotions can run
        // the chain again from stage 1.
        if (slow == true)
        {

            // The same pattern repeats for each stage: slowstep ensures the stage's coroutine is
            // started once, and the previous stage's done flag gates the next stage.
            if (slowstep < 1)
            {
                slowstep = 1;
                StartCoroutine("slowss");
            }

            if (slo1done == true)
            {

                if (slowstep < 2)
                {
                    slowstep = 2;
                    StartCoroutine("slows2");
                }

                if (slo2done == true)
                {

                    if (slowstep < 3)
                    {
                        slowstep = 3;
                        StartCoroutine("slows3");
                    }

                    if (slo3done == true)
                    {

                        if (slowstep < 4)
                        {
                            slowstep = 4;
                            StartCoroutine("slows4");
                        }

                        // slows5 clears slow and the four done flags, so the chain stops at this
                        // point and slowstep is reset on the next frame.
                        if (slo4done == true && slowstep < 5)
                        {
                            slowstep = 5;
                            StartCoroutine("slows5");
                        }

                    }

                }
            }
        }
        else
            slowstep = 0;

        // Starts a new timings coroutine on every frame while timing is true, so several may be
        // waiting at once. Each one that finishes sets the scale to 5 and clears timing, and
        // slowmotions stops them all by name.
        if (timing == true)

            StartCoroutine("timings");


    }
    /// <summary>
    /// Stage one: swaps the destroy boxes, shows indicator 5 and marks the stage done after one
    /// second. With land true it hides every indicator but still waits and advances, so the chain
    /// keeps its length.
    /// </summary>
    public IEnumerator slowss()
    {

        edestroybox.Hide(false);


        odestroybox.Hide(true);
        // land is read separately by each if. If it turns true during the first block's wait, the
        // second block also runs, adding another second before slo1done is set again.
        if (Reload101.land == false)
        {

            SlowIndicator5.Hide(false);

            yield return new WaitForSeconds(1);



            slo1done = true;
            
        }
        if (Reload101.land == true)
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
    /// Stage two: moves the display from indicator 5 to 4. Otherwise it follows the same land
    /// handling as slowss.
    /// </summary>
    public IEnumerator slows2()
    {
        if (Reload101.land == false)
        {

            SlowIndicator5.Hide(true);


            SlowIndicator4.Hide(false);

            yield return new WaitForSeconds(1);



            slo2done = true; 
        }
        if (Reload101.land == true)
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
    /// Stage three: moves the display from indicator 4 to 3.
    /// </summary>
    public IEnumerator slows3()
    {
        if (Reload101.land == false)
        {

            SlowIndicator4.Hide(true);


            SlowIndicator3.Hide(false);

            yield return new WaitForSeconds(1);



            slo3done = true; 
        }
        if (Reload101.land == true)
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
    /// Stage four: moves the display from indicator 3 to 2.
    /// </summary>
    public IEnumerator slows4()
    {
        if (Reload101.land == false)
        {

            SlowIndicator3.Hide(true);


            SlowIndicator2.Hide(false);

            yield return new WaitForSeconds(1);



            slo4done = true; 
        }
        if (Reload101.land == true)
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
    /// Final stage: shows indicator 1 for a second, then ends slow motion by clearing the flags,
    /// restoring pauseable and returning the scale to 5.
    /// </summary>
    public IEnumerator slows5()
    {
        if (Reload101.land == false)
        {
            SlowIndicator5.Hide(true);


            SlowIndicator4.Hide(true);


            SlowIndicator3.Hide(true);


            SlowIndicator2.Hide(true);


            SlowIndicator1.Hide(false);

            yield return new WaitForSeconds(1);


            // Restores the destroy boxes that slowss swapped.
            SlowIndicator1.Hide(true);

            odestroybox.Hide(false);


            edestroybox.Hide(true);



            slow = false;

            slo1done = false;

            slo2done = false;

            slo3done = false;

            slo4done = false;

            Destroys101.pauseable = true;

            Time.timeScale = 5;
            // land is read again after the wait. If it became true meanwhile, edestroybox is shown
            // again, and after 0.1 s the same resets are repeated.
            if (Reload101.land == true)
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

                Destroys101.pauseable = true;

                Time.timeScale = 5;
            }
        }
        // Runs when land was true from the start, or after the first block if land turned true
        // during it. In this path edestroybox is left showing when the countdown ends.
        if(Reload101.land == true)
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

            Destroys101.pauseable = true;

            Time.timeScale = 5;
        }
        
    }

    /// <summary>
    /// Ends the freeze by restoring scale 5, clearing destroyenough and timing, and setting
    /// pauseable.
    /// </summary>
    public IEnumerator timings()
    {

        // When destroyenough is 2 the freeze ends at once. Because this block zeroes the counter,
        // the next check also matches, so the coroutine then waits and repeats the same resets.
        if (Destroythings101.destroyenough == 2)
        {

            Time.timeScale = 5;


            Destroythings101.destroyenough = 0;


            Destroys101.pauseable = true;


            timing = false;
        }

        if (Destroythings101.destroyenough != 2)
        {

            // 0.0002 scaled seconds lasts about 20 real seconds at scale 0.00001. If another
            // timings has already restored scale 5, it lasts only a frame.
            yield return new WaitForSeconds(0.0002f);

            Time.timeScale = 5;


            Destroythings101.destroyenough = 0;


            Destroys101.pauseable = true;


            timing = false;
        }
    }

    /// <summary>
    /// slow is static and outlives scene loads. Clearing it here keeps Update from starting slowss
    /// in a new scene after a countdown was cut short.
    /// </summary>
    public void Start()
    {
        slow = false;

        // Shows the goal panel over the background when the previous handler asked for it.
        // ConfirmGoal closes it.
        if (displaythegoal)
        {

            ingamemenubackground.Hide(false);



            panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goal panel and clears displaythegoal, so a reload through playagain skips it. It
    /// also sets rockon and clears doit, which the scene-change handlers set back to true.
    /// </summary>
    public void ConfirmGoal()
    {

        AdMobAndroid.hideBanner(false);



        Destroythings101.powering = false;



        if (gamesoundmanager.soundon)
        {

            audio.PlayOneShot(click);



            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


            ingamemenubackground.Hide(true);


            displaythegoal = false;


            rockon = true;


            Destroythings101.doit = false;
        }


        if (!gamesoundmanager.soundon)
        {

            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);


            ingamemenubackground.Hide(true);


            displaythegoal = false;

            rockon = true;


            Destroythings101.doit = false;
        }
    }
    /// <summary>
    /// Opens the goal panel from the pause menu. backgoal returns to the pause menu.
    /// </summary>
    public void ShowGoalPanel()
    {

        if (gamesoundmanager.soundon)
        {

            panel.BringIn("primary goal");


            audio.PlayOneShot(click);
        }


        if (!gamesoundmanager.soundon)

            panel.BringIn("primary goal");

    }
    /// <summary>
    /// Returns to the pause menu from the goal panel. The click plays after BringIn here.
    /// </summary>
    public void backgoal()
    {

        if (gamesoundmanager.soundon)
        {

            panel.BringIn("pause menu");


            audio.PlayOneShot(click);
        }


        if (!gamesoundmanager.soundon)

            panel.BringIn("pause menu");

    }
    /// <summary>
    /// Returns to the pause menu from the options panel. It is identical to backgoal.
    /// </summary>
    public void backoption()
    {

        if (gamesoundmanager.soundon)
        {

            panel.BringIn("pause menu");


            audio.PlayOneShot(click);
        }


        if (!gamesoundmanager.soundon)

            panel.BringIn("pause menu");

    }
    /// <summary>
    /// Opens the options panel and hides the off button for each setting that is on and the on
    /// button for each setting that is off. The buttons for the current state keep whatever
    /// visibility the toggle handlers last gave them.
    /// </summary>
    public void optionss()
    {

        if (gamesoundmanager.soundon)
        {

            panel.BringIn("options");


            audio.PlayOneShot(click);

            // soundon is true inside this block, so only the first and third cases can match here.
            // The outer split only decides whether the click plays.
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

        if (!gamesoundmanager.soundon)
        {

            panel.BringIn("options");

            // soundon is false inside this block, so only the second and fourth cases can match
            // here.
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
    /// This brings in the power-up panel, enabling each button only while its count is above zero.
    /// It does not set pause flags the way powerups does.
    /// </summary>
    public void powerupss()
    {
        // Example: cheatnum 0, slownum 2 and timenum 1 disable only the cheat button.
        cheater.controlIsEnabled = numbers.cheatnum > 0;
        slowmotion.controlIsEnabled = numbers.slownum > 0;
        timemachine.controlIsEnabled = numbers.timenum > 0;

        if (gamesoundmanager.soundon)
        {

            panel.BringIn("powerup");


            audio.PlayOneShot(click);
        }


        if (!gamesoundmanager.soundon)

            panel.BringIn("powerup");

    }
}
