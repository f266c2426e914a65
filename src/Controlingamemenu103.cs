/*
 * Runs one level's in-game menu: the pause and power-up panels, the sound and music toggles,
 * moving to other scenes, and three power-ups that change Time.timeScale. The time scale is 5
 * during normal play here; pausing sets it to 0, slow motion to 1, and the freeze to 0.00001. The
 * methods share static flags on this class and on Destroythings103, Destroys103 and Reload103.
 * Every method that leaves the scene resets those flags first, because static fields keep their
 * values across scene loads. Update starts the slow-motion countdown and freeze coroutines from
 * the static slow and timing flags, so a power-up method only needs to set a flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu103 : MonoBehaviour
{
   /// <summary>
   /// The on and off buttons of each pair are shown and hidden as opposites by the toggle methods
   /// and by optionss, so only the one matching the current state is visible.
   /// </summary>
   public UIButton musicons;
   public UIButton musicoffs;
   public UIButton soundons;
   public UIButton soundoffs;
   public AudioClip click;
   /// <summary>
   /// The three power-up buttons. quick, powerups and powerupss enable each one only while its
   /// count in numbers is above zero.
   /// </summary>
   public UIButton cheater;
   public UIButton slowmotion;
   public UIButton timemachine;
   /// <summary>
   /// While true, Update starts the slow-motion countdown every frame. slows5 clears it when the
   /// countdown ends, and Start clears it on scene load.
   /// </summary>
   public static  bool slow;
   /// <summary>
   /// While true, Update starts a timings coroutine every frame. The first one to finish sets it
   /// back to false.
   /// </summary>
   public static  bool timing;
   /// <summary>
   /// Set by cheaters. Every scene change resets it to false, because as a static field it would
   /// otherwise carry over into the next scene.
   /// </summary>
   public static  bool cheating;
   /// <summary>
   /// Countdown lights for slow motion. Stage one shows SlowIndicator5 and each later stage moves
   /// down one number, ending on SlowIndicator1.
   /// </summary>
   public UIButton  SlowIndicator1;
   public UIButton SlowIndicator2;
   public UIButton SlowIndicator3;
   public UIButton SlowIndicator4;
   public UIButton SlowIndicator5;
   /// <summary>
   /// Swapped while slow motion runs: edestroybox is shown during the countdown and odestroybox
   /// comes back when it ends.
   /// </summary>
   public UIButton odestroybox;
   public UIButton edestroybox;
   public  UIButton ingamemenubackground;
   /// <summary>
   /// Stage-completion flags for the countdown. Update starts stage n+1 only after stage n has set
   /// its flag. slows5 clears all four.
   /// </summary>
   public  bool slo1done;
   public  bool slo2done;
   public  bool slo3done;
   public  bool slo4done;
   /// <summary>
   /// Counter for countdown runs. Each stage coroutine copies it at start and only sets its done
   /// flag if it still matches, so stale coroutines from an earlier run cannot advance a new one.
   /// </summary>
   private int slowround;
   /// <summary>
   /// Set when the goal panel is confirmed. nextlevel clears the matching flag on
   /// Controlingamemenu104 before loading that scene.
   /// </summary>
   public static  bool rockon;
   /// <summary>
   /// Start shows the goal panel when this is true. ConfirmGoal clears it, so a reload through
   /// playagain, which leaves it alone, skips the panel.
   /// </summary>
   public  static bool displaythegoal;
   public UIPanelManager panel;
   /// <summary>
   /// Counts power-ups used in the current level. quick refuses to open the panel once it reaches
   /// 2, and every scene change resets it to 0.
   /// </summary>
   public static  int used;
    /// <summary>
    /// Pauses the game and opens the power-up panel, up to two uses per level. It sets the time
    /// scale to 0 and stops destroying until resumes or a power-up turns them back on.
    /// </summary>
    public void quick()
    {
        if(used<2)
        {
            Destroythings103.destroyable=false;
            Time.timeScale=0;	
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
            // The eight blocks cover each zero-or-positive combination of the three counts, and at
            // most one of them matches. Each enables a button exactly when its count is above
            // zero; for example, slownum 0, timenum 2, cheatnum 1 enables only the cheat and
            // freeze buttons. If any count is below zero, no block matches and the buttons keep
            // their previous state.
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
            {	
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            // With no power-ups left the panel still opens, with all three buttons disabled.
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
        }
    }
  /// <summary>
  /// Both sound branches do the same reset and load. They differ only in playing the click. The
  /// reset clears the per-level statics, including used and cheating, and sets displaythegoal so
  /// the next visit to a level shows its goal panel.
  /// </summary>
  public void levelselect()
    {
        if(gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Destroythings103.doit = true;
            audio.PlayOneShot(click);
            // Loads by build index, so the scene order in the build settings decides which scene
            // opens.
            Application.LoadLevel(128);
        }
        if(!gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Destroythings103.doit = true;
            Application.LoadLevel(128);
        }
    }
  /// <summary>
  /// Same reset as levelselect, but it loads a different build index.
  /// </summary>
  public void menu()
    {
        if(gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Destroythings103.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
        if(!gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Destroythings103.doit = true;
            Application.LoadLevel(135);
        }
    }
  /// <summary>
  /// Reloads this level's scene. Unlike levelselect and nextlevel, it leaves displaythegoal and
  /// Destroythings103.doit unchanged, so a goal panel already confirmed with ConfirmGoal is not
  /// shown again.
  /// </summary>
  public void playagain()
    {
        Destroythings103.powering=false;
        AdMobAndroid.hideBanner(false);
        if(gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            audio.PlayOneShot(click);
            Application.LoadLevel(103);
            // Time.timeScale is global and survives the scene load. Setting it to 5 here restores
            // normal speed in case the game was paused when this was pressed.
            Time.timeScale=5;
        }
        if(!gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            Application.LoadLevel(103);
            Time.timeScale=5;
        }
    }

   /// <summary>
   /// Goes to build index 104. It also sets the static flags on Controlingamemenu104 here, because
   /// that scene's Start reads displaythegoal as soon as it loads.
   /// </summary>
   public void nextlevel()
    {
        if(gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Controlingamemenu104.displaythegoal=true;
            Controlingamemenu104.rockon=false;
            Destroythings103.doit = true;
            audio.PlayOneShot(click);
            Application.LoadLevel(104);
            Time.timeScale=5;
        }
        if(!gamesoundmanager.soundon)
        {
            Destroythings103.ispressed=false;
            Destroys103.pauseable=true;
            Reload103.land=false;
            cheating=false;
            Destroythings103.destroynum=0;
            used=0;
            Reload103.actives=false;
            displaythegoal=true;
            Controlingamemenu104.displaythegoal=true;
            Controlingamemenu104.rockon=false;
            Destroythings103.doit = true;
            Application.LoadLevel(104);
            Time.timeScale=5;
        }
    }

    /// <summary>
    /// Closes the panel and undoes the pause set up by quick or powerups: speed back to 5,
    /// destroying allowed, power-up mode off, pausing allowed again.
    /// </summary>
    public void resumes()
    {
        if(gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);     
            audio.PlayOneShot(click);
            Time.timeScale=5;
            Destroythings103.ispressed=false;
            Destroythings103.powering=false;
            Destroys103.pauseable=true;
            Destroythings103.destroyable=true;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);     
            Time.timeScale=5;
            Destroythings103.ispressed=false;
            Destroythings103.powering=false;
            Destroys103.pauseable=true;
            Destroythings103.destroyable=true;
        }
    }

    /// <summary>
    /// Only the visibility of the buttons and the flag in gamemusicmanager change here. Nothing in
    /// this class starts or stops the music itself.
    /// </summary>
    public void turnonmusic()
    {
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon=true;
        }
        if(!gamesoundmanager.soundon)
        {
            musicons.Hide(false);
            musicoffs.Hide(true);
            gamemusicmanager.musicon=true;
        }


    }

    public void turnoffmusic()
    {
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon=false;
        }
        if(!gamesoundmanager.soundon)
        {
            musicons.Hide(true);
            musicoffs.Hide(false);
            gamemusicmanager.musicon=false;
        }


    }

    /// <summary>
    /// The click plays on every call, before the flag is set. turnoffsound never plays it.
    /// </summary>
    public void turnonsound()
    {

        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon=true;
    }

    /// <summary>
    /// No click here, matching the sound being switched off.
    /// </summary>
    public void turnoffsound()
    {

        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon=false;
    }
 
    /// <summary>
    /// Opens the power-up panel from the pause menu. It uses the same eight-way button setup as
    /// quick, but without the use limit and without changing the time scale or the background.
    /// </summary>
    public void powerups()
    {
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");

            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            } 
            
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
        }
        if(!gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");

            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            } 

            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
            {
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=true;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =true;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
            {
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled =false;
                timemachine.controlIsEnabled=false;
                Destroythings103.ispressed=false;
                Destroythings103.powering=true;
                Destroys103.pauseable=false;
            }

        }
    }


    /// <summary>
    /// Returns from a sub-panel to the pause menu. It sets Destroythings103.ispressed to true and
    /// leaves power-up mode.
    /// </summary>
    public void backs()
    {
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings103.ispressed=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings103.ispressed=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
        }
    }

    /// <summary>
    /// Slow motion: the time scale drops from 5 to 1 (one fifth speed), and slow=true makes Update
    /// run the five-stage countdown that restores speed 5. The count is decremented and saved under
    /// a fixed key in both sound branches.
    /// </summary>
    public void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        // Clearing timing as well stops Update from starting new freeze coroutines on the next
        // frame.
        timing = false;
        // Reset here as timings does, so a partial count left from a freeze does not carry into
        // later checks.
        Destroythings103.destroyenough = 0;
        if(gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // WaitForSeconds uses scaled time, so at scale 1 each one-second countdown stage takes
            // one real second.
            Time.timeScale=1;    
            Destroythings103.destroyable=true;        
            slow=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
            // Nothing here checks for zero. Callers depend on the button having been disabled by
            // the panel setup when the count is already 0.
            numbers.slownum--;
            used++;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            Time.timeScale=1;    
            Destroythings103.destroyable=true;
            slow=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
            numbers.slownum--;
            used++;
        }
        // Saves the new count right away, so a power-up already spent stays spent if the level is
        // left early.
        EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
    }


    /// <summary>
    /// Freeze: the time scale drops to 0.00001 and timing=true makes Update start timings. Freezing
    /// consumes one count and one of the two per-level uses.
    /// </summary>
    public void timemachines()
    {
        if(gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            // At this scale the 0.0002-second wait in timings lasts 0.0002 / 0.00001 = 20 real
            // seconds, unless destroyenough reaches 2 first.
            Time.timeScale=0.00001f;
            timing=true;
            Destroythings103.destroyable=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
            numbers.timenum--;
            used++;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            Time.timeScale=0.00001f;
            timing=true;
            Destroythings103.destroyable=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=false;
            numbers.timenum--;
            used++;
        }
        EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
    }

    /// <summary>
    /// Cheat: speed stays at 5 and only the static cheating flag is set. Unlike the other two
    /// power-ups, it leaves pausing allowed.
    /// </summary>
    public void cheaters()
    {
        if(gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale=5;
            cheating=true;
            Destroythings103.destroyable=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=true;
            numbers.cheatnum--;
            used++;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            Time.timeScale=5;
            cheating=true;   
            Destroythings103.destroyable=true;
            Destroythings103.powering=false;
            Destroys103.pauseable=true;
            numbers.cheatnum--;
            used++;
        }
        EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
    }

    /// <summary>
    /// Runs each frame and starts coroutines from the static flags. Because a new coroutine starts
    /// every frame while a flag holds, many copies run at once, and the slowround check is what
    /// keeps only the current run's results.
    /// </summary>
    public void Update()
    {
        if(slow)
        {
            // Each stage is started again every frame while its earlier done flag is set. The
            // first copy to finish its one-second wait sets the next flag, and later copies set
            // the same value again.
            StartCoroutine(slowss());
            if(slo1done)
            {
                StartCoroutine(slows2());
                if(slo2done)
                {
                    StartCoroutine(slows3());
                    if(slo3done)
                    {
                        StartCoroutine(slows4());
                        if(slo4done)
                            StartCoroutine(slows5());
                    }
                }
            }
        }
        // Started by name so that StopCoroutine("timings") in slowmotions can stop every copy
        // started here.
        if(timing)
            StartCoroutine("timings");
    }

    /// <summary>
    /// Stage one of the countdown: swaps the destroy boxes, shows SlowIndicator5, and marks
    /// slo1done after one scaled second.
    /// </summary>
    public IEnumerator slowss()
    {
        int round=slowround;
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        // The two branches are separate ifs checked in turn. If Reload103.land becomes true during
        // the wait, the second block also runs, hiding every indicator and waiting another second.
        if(!Reload103.land)
        {
            SlowIndicator5.Hide(false);
            yield return new WaitForSeconds(1);
            // If slows5 has ended the run during the wait, slowround has moved on and this copy
            // leaves slo1done untouched.
            if(round==slowround)
                slo1done=true;
        }
        // While land is set, each stage hides all five indicators instead of lighting its own, but
        // still takes one second to advance.
        if(Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo1done=true;
        }

    }
    /// <summary>
    /// Stage two: moves the light from SlowIndicator5 to SlowIndicator4, then sets slo2done after
    /// one second if the run is still current.
    /// </summary>
    public IEnumerator slows2()
    {
        int round=slowround;
        if(!Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(false);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo2done=true;
        }
        if(Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo2done=true;
        }
    }

    /// <summary>
    /// Stage three: moves the light to SlowIndicator3 and sets slo3done under the same round check.
    /// </summary>
    public IEnumerator slows3()
    {
        int round=slowround;
        if(!Reload103.land)
        {
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(false);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo3done=true;
        }
        if(Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo3done=true;
        }
    }
    /// <summary>
    /// Stage four: moves the light to SlowIndicator2 and sets slo4done under the same round check.
    /// </summary>
    public IEnumerator slows4()
    {
        int round=slowround;
        if(!Reload103.land)
        {
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(false);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo4done=true;
        }
        if(Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            yield return new WaitForSeconds(1);
            if(round==slowround)
                slo4done=true;
        }
    }

    /// <summary>
    /// Final stage: shows SlowIndicator1 for one second, then ends slow motion. It restores speed
    /// 5, swaps the destroy boxes back, clears slow and the four done flags, and allows pausing
    /// again.
    /// </summary>
    public IEnumerator slows5()
    {
        int round=slowround;
        if(!Reload103.land)
        {
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(false);
            yield return new WaitForSeconds(1);
            // Several copies of this coroutine start a frame apart. For example, with copies
            // started on frames f and f+1, the first bumps slowround from 0 to 1 and the second
            // sees 0 ≠ 1 and exits here.
            if(round!=slowround)
                yield break;
            // The increment makes every pending stage coroutine stale. Copying the new value into
            // round lets this same copy pass its own later checks.
            round=++slowround;
            SlowIndicator1.Hide(true);
            odestroybox.Hide(false);
            edestroybox.Hide(true);
            slow=false;
            slo1done=false;
            slo2done=false;
            slo3done=false;
            slo4done=false;
            Destroys103.pauseable=true;
            Time.timeScale=5; 

            // If land was set during the final second, the destroy boxes are swapped again and the
            // end-of-run reset is repeated after 0.1 scaled seconds.
            if(Reload103.land)
            {
                edestroybox.Hide(false);
                odestroybox.Hide(true);
                yield return new WaitForSeconds (0.1f);
                if(round!=slowround)
                    yield break;
                SlowIndicator5.Hide(true);
                SlowIndicator4.Hide(true);
                SlowIndicator3.Hide(true);
                SlowIndicator2.Hide(true);
                SlowIndicator1.Hide(true);
                slow=false;
                slo1done=false;
                slo2done=false;
                slo3done=false;
                slo4done=false;
                Destroys103.pauseable=true;
                Time.timeScale=5; 
            }
        }

        // This check also runs after the non-land branch above, so a land flag set by then adds
        // another one-second wait and a second increment of slowround before the full reset.
        if(Reload103.land)
        {
            yield return new WaitForSeconds (1);
            if(round!=slowround)
                yield break;
            round=++slowround;
            SlowIndicator5.Hide(true);
            SlowIndicator4.Hide(true);
            SlowIndicator3.Hide(true);
            SlowIndicator2.Hide(true);
            SlowIndicator1.Hide(true);
            edestroybox.Hide(false);
            odestroybox.Hide(true);
            slow=false;
            slo1done=false;
            slo2done=false;
            slo3done=false;
            slo4done=false;
            Destroys103.pauseable=true;
            Time.timeScale=5; 
        }
    }

    /// <summary>
    /// Ends a freeze. Destroythings103.destroyenough == 2 ends it right away; otherwise it ends
    /// after 0.0002 scaled seconds. Either way the speed goes back to 5, pausing is allowed, and
    /// timing is cleared so Update stops starting copies.
    /// </summary>
    public IEnumerator timings()
    {
        // Because Update starts a new copy each frame, the freeze ends on the first frame where
        // destroyenough equals 2, even if earlier copies are still waiting.
        if (Destroythings103.destroyenough==2)
        {
            Time.timeScale=5;
            Destroythings103.destroyenough=0;
            Destroys103.pauseable=true;
            timing=false;
        }
        if(Destroythings103.destroyenough!=2)
        {
            // Copies still waiting here set the speed back to 5 whenever they finish. This is why
            // slowmotions stops them by name before switching to slow motion.
            yield return new WaitForSeconds(0.0002f);
            Time.timeScale=5;
            Destroythings103.destroyenough=0;
            Destroys103.pauseable=true;
            timing=false;
        }
    }

    /// <summary>
    /// The static slow flag can still be true from a countdown cut off by a scene change, so it is
    /// cleared before the first Update.
    /// </summary>
    public void Start()
    {
        slow=false;
        // Shows the goal panel over the background on entry. ConfirmGoal dismisses it.
        if(displaythegoal==true)
        {
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
    }

    /// <summary>
    /// Closes the goal panel, ends power-up mode, and sets rockon. Clearing displaythegoal keeps
    /// the panel from reappearing when playagain reloads the scene.
    /// </summary>
    public void ConfirmGoal()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings103.powering=false;
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            displaythegoal=false;
            rockon=true;
            Destroythings103.doit = false;
        }
        if(!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true);
            displaythegoal=false;
            rockon=true;
            Destroythings103.doit = false;
        }
    }

    /// <summary>
    /// Shows the goal panel from the pause menu. BringIn picks the panel by the name given, so the
    /// string must match a panel known to the UIPanelManager.
    /// </summary>
    public void OpenGoal()
    {
        if(gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
            panel.BringIn("primary goal");

    }

    /// <summary>
    /// backgoal and backoption both return to the pause menu. Only backs also changes the
    /// Destroythings103 and Destroys103 flags.
    /// </summary>
    public void backgoal()
    {
        if(gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    public void backoption()
    {
        if(gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
            panel.BringIn("pause menu");
    }

    /// <summary>
    /// Opens the options panel and hides the button in each pair that does not match the current
    /// state. It only hides buttons and leaves showing them to the toggle methods.
    /// </summary>
    public void optionss()
    {
        if(gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            // The four checks cover every combination of the sound and music flags, but inside
            // this branch soundon is true, so only the first or the third can match. The else
            // branch likewise can match only the second or fourth.
            if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if(gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if(!gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
        if(!gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicons.Hide(true);
            }
            if(gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
                soundoffs.Hide(true);
                musicons.Hide(true);
            }
            if(!gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                soundons.Hide(true);
                musicoffs.Hide(true);
            }
        }
    }
    /// <summary>
    /// Sets up the power-up panel in one step: each button is enabled exactly when its count is
    /// above zero, which also disables it for negative counts. Unlike powerups, it leaves
    /// Destroythings103 and Destroys103 flags unchanged.
    /// </summary>
    public void powerupss()
    {
        // The buttons are set before the panel is brought in, so it opens already showing the
        // right enabled state.
        cheater.controlIsEnabled=numbers.cheatnum>0;
        slowmotion.controlIsEnabled=numbers.slownum>0;
        timemachine.controlIsEnabled=numbers.timenum>0;
        if(gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
            panel.BringIn("powerup");
    }
}
