/*
 * Drives one level's pause, power-up, options and goal panels through a shared UIPanelManager, and
 * sets the game's speed with Time.timeScale: 5 when resumes runs, 0 while quick holds the power-up
 * panel open, 1 for slow motion and 0.00001 for the freeze. Button handlers set static flags
 * shared with Destroythings110, Destroys110 and Reload110. They also decrement and save the
 * power-up counts held in numbers, and load other scenes by build index after resetting per-level
 * statics. Nearly every handler has a sound-on and a sound-off branch that differ only in playing
 * the click clip. Update watches the static slow and timing flags set by the slow-motion and
 * freeze handlers and starts the named coroutines that end each effect and restore speed 5. The
 * static used counter stops quick from opening once two power-ups have been taken, and every
 * scene-loading handler here resets it to zero.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu110 : MonoBehaviour
{
    /// <summary>
    /// Paired on/off buttons: each toggle handler shows one of a pair and hides the other, so the
    /// visible one matches gamemusicmanager.musicon or gamesoundmanager.soundon.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through the component's audio source only when gamesoundmanager.soundon is true,
    /// except in turnonsound, which plays it every time.
    /// </summary>
    public AudioClip click;

    /// <summary>
    /// Power-up buttons whose controlIsEnabled is set from the counts in numbers before the
    /// power-up panel opens, so a power-up with no stock cannot be picked there.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;

    /// <summary>
    /// Set by slowmotions and cleared by slows5; while it is true, Update advances the five-stage
    /// countdown. Because it is static it outlives a scene load, which is why Start clears it.
    /// </summary>
    public static bool slow;
    /// <summary>
    /// Set by timemachines; while it is true, Update starts a new timings coroutine every frame
    /// until one of them clears it.
    /// </summary>
    public static bool timing;
    /// <summary>
    /// Set by cheaters and cleared by each scene-loading handler; being public and static, it can
    /// be read from other classes.
    /// </summary>
    public static bool cheating;

    /// <summary>
    /// Countdown indicators: with Reload110.land false, the stages show 5, 4, 3, 2 and 1 in turn,
    /// one second each; with land true, each stage hides all five instead.
    /// </summary>
    public UIButton SlowIndicator1;
    public UIButton SlowIndicator2;
    public UIButton SlowIndicator3;
    public UIButton SlowIndicator4;
    public UIButton SlowIndicator5;
    /// <summary>
    /// slowss shows edestroybox and hides odestroybox when slow motion starts; slows5 swaps them
    /// back only if land is false before and after its wait, and otherwise leaves edestroybox
    /// shown.
    /// </summary>
    public UIButton odestroybox;
    public UIButton edestroybox;

    /// <summary>
    /// Stage-finished flags, each set one second after its stage starts; Update starts stage n+1
    /// only once stage n's flag is true, and slows5 clears all four.
    /// </summary>
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    // Highest countdown stage already started for the current slow-motion use.
    private int slowstep;

    /// <summary>
    /// Power-ups taken since the last scene load from here; slowmotions, timemachines and cheaters
    /// each add one, and quick does nothing at 2 or more. powerups and powerupss do not check it.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;

    /// <summary>
    /// Set true by ConfirmGoal; nextlevel clears the copy on Controlingamemenu111 before loading
    /// scene 111.
    /// </summary>
    public static bool rockon;

    /// <summary>
    /// Static, so it survives a scene load; when it is true, Start opens the goals panel.
    /// ConfirmGoal clears it and levelselect, GoToMainMenu and nextlevel set it again, but
    /// playagain leaves it alone, so a replay after confirming skips the goals panel.
    /// </summary>
    public static bool displaythegoal;

    /// <summary>
    /// Panel manager that every handler uses to bring in or dismiss panels by name.
    /// </summary>
    public  UIPanelManager panel;
    /// <summary>
    /// Pauses the game (timeScale 0, Destroythings110.destroyable false) and opens the power-up
    /// panel over the background, but only while used is below 2; at 2 or more the call has no
    /// effect.
    /// </summary>
    public virtual void quick()
    {
        if(used<2){
            Destroythings110.destroyable=false;
            Time.timeScale=0;
            panel.BringIn("powerup");
            ingamemenubackground.Hide(false);
   
            // The eight branches cover every zero-or-positive mix of the three counts and enable
            // exactly the buttons whose count is positive. For example, slownum 0, timenum 2 and
            // cheatnum 1 take the second branch, which disables only slowmotion. Every branch sets
            // the same three flags. A negative count matches no branch, so the buttons and flags
            // stay as they were.
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
        }
    }

    /// <summary>
    /// Resets the per-level statics shared with Destroythings110, Destroys110 and Reload110, sets
    /// displaythegoal so the loaded scene's Start opens the goals panel, and loads build index 129.
    /// </summary>
    public virtual void levelselect()
    {
        
        if(gamesoundmanager.soundon){
            
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;

            Destroythings110.doit=true;
            audio.PlayOneShot(click);
            // Unlike playagain and nextlevel, this handler does not set timeScale, so the loaded
            // scene keeps whatever speed was in force when the button was pressed.
            Application.LoadLevel(129);
        }
        if(!gamesoundmanager.soundon){
            

            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;

            Destroythings110.doit=true;
            
            
            
            Application.LoadLevel(129);
        }
         
    }

    /// <summary>
    /// Same reset as levelselect, after which it loads build index 135.
    /// </summary>
    public virtual void GoToMainMenu()
    {
        if(gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;

            Destroythings110.doit=true;
            
            audio.PlayOneShot(click);
            
            Application.LoadLevel(135);
        }
        if(!gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;

            Destroythings110.doit=true;
            
            
            
            Application.LoadLevel(135);
        }

    }

    /// <summary>
    /// Loads build index 110 after the same resets as the other loaders, but without setting
    /// displaythegoal or Destroythings110.doit. It clears powering and calls the banner plugin
    /// before the sound check, so both happen whatever the sound setting.
    /// </summary>
    public virtual void playagain()
    {
        Destroythings110.powering =false;
            AdMobAndroid.hideBanner(false);
        if(gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;
            audio.PlayOneShot(click);
            
            Application.LoadLevel(110);
            // LoadLevel switches scenes at the end of the frame, so this line still runs.
            // Time.timeScale is global and is not reset by the load, so the new scene starts at
            // speed 5.
            Time.timeScale =5;

        }
        if(!gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;
            
            
            
            Application.LoadLevel(110);
            Time.timeScale =5;

        }
    }

    /// <summary>
    /// Like levelselect, but it also sets displaythegoal and rockon on Controlingamemenu111 for the
    /// scene it loads, then loads build index 111 at speed 5.
    /// </summary>
    public virtual void nextlevel()
    {
        if(gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;
            Controlingamemenu111.displaythegoal =true;
            Controlingamemenu111.rockon =false;

            Destroythings110.doit=true;
            
            audio.PlayOneShot(click);
            
            Application.LoadLevel(111);
            Time.timeScale =5;
            
        }
        if(!gamesoundmanager.soundon){
            Destroythings110.ispressed=false;
            Destroys110.pauseable=true;
            Reload110.land=false;
            cheating = false;
            Destroythings110.destroynum = 0;
            used=0;
            Reload110.actives = false;

            displaythegoal =true;
            Controlingamemenu111.displaythegoal =true;
            Controlingamemenu111.rockon =false;

            Destroythings110.doit=true;
            
            
            
            Application.LoadLevel(111);
            Time.timeScale =5;
            
        }
    }

    /// <summary>
    /// Closes the current panel and returns to speed 5, turning pausing and destruction back on;
    /// this undoes the flags that quick, powerups and backs set.
    /// </summary>
    public virtual void resumes()
    {
        if(gamesoundmanager.soundon) {
            
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);
            
            audio.PlayOneShot(click);
            Time.timeScale =5;
            Destroythings110.ispressed=false;
            Destroythings110.powering=false;
            Destroys110.pauseable=true;
            Destroythings110.destroyable=true;
        }
        if(!gamesoundmanager.soundon) {
            
           
                
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

            ingamemenubackground.Hide(true);
            
            
            Time.timeScale =5;
            Destroythings110.ispressed=false;
            Destroythings110.powering=false;
            Destroys110.pauseable=true;
            Destroythings110.destroyable=true;
        }
    }

    public virtual void turnonmusic()
    {
        // Only the click depends on the sound setting; the button swap and the musicon flag are
        // the same in both branches.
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

    public virtual void turnoffmusic()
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
    /// Plays the click unconditionally because sound is being switched on; turnoffsound plays none.
    /// </summary>
    public virtual void turnonsound()
    {
        audio.PlayOneShot(click);
        soundons.Hide(false);
        soundoffs.Hide(true);
        gamesoundmanager.soundon=true;
    }

    public virtual void turnoffsound()
    {
        soundons.Hide(true);
        soundoffs.Hide(false);
        gamesoundmanager.soundon=false;
    }

    /// <summary>
    /// Same button setup as quick, but with no used limit, and it leaves timeScale, destroyable and
    /// the background as they are.
    /// </summary>
    public virtual void powerups()
    {
        if(gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
           
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("powerup");
           
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){  
                cheater.controlIsEnabled=true;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=true;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=true;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
            if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){  
                cheater.controlIsEnabled=false;
                slowmotion.controlIsEnabled=false;
                timemachine.controlIsEnabled=false;
                Destroythings110.ispressed=false;
                Destroythings110.powering=true;
                Destroys110.pauseable=false;
            }
        }
    }

    /// <summary>
    /// Brings back the pause menu, setting Destroythings110.ispressed and keeping pausing disabled
    /// until resumes or a power-up handler changes Destroys110.pauseable.
    /// </summary>
    public virtual void backs()
    {
        if(gamesoundmanager.soundon) {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");

            Destroythings110.ispressed=true;
            Destroythings110.powering=false;
            Destroys110.pauseable=false;
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");

            Destroythings110.ispressed=true;
            Destroythings110.powering=false;
            Destroys110.pauseable=false;
        }
    }

    /// <summary>
    /// Spends one slow-motion charge. It closes the panel and runs the game at timeScale 1, a fifth
    /// of the speed 5 that resumes restores. It also sets slow so Update starts the countdown,
    /// which puts speed 5 back after about five seconds.
    /// </summary>
    public virtual void slowmotions()
    {
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Resets the count that timings compares with 2, as a finished freeze would.
        Destroythings110.destroyenough = 0;
        if(gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            audio.PlayOneShot(click);
            Time.timeScale =1;

            Destroythings110.destroyable=true;

            slow = true;

            Destroythings110.powering=false;
            Destroys110.pauseable=false;
            // Not checked against zero here; quick, powerups and powerupss disable the slowmotion
            // button when the count is zero.
            numbers.slownum=numbers.slownum-1;
            
            used = used+1;
        }
        if(!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide(true);
            
            Time.timeScale =1;

            Destroythings110.destroyable=true;

            slow = true;

            Destroythings110.powering=false;
            Destroys110.pauseable=false;
            numbers.slownum=numbers.slownum-1;
            used = used+1;
        }
        // Saved after both branches, so the new count persists whatever the sound setting.
        EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
    }

    /// <summary>
    /// Spends one freeze charge: timeScale 0.00001 almost stops scaled time, and setting timing
    /// makes Update start timings every frame until speed 5 returns.
    /// </summary>
    public virtual void timemachines()
    {
        if(gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            
            ingamemenubackground.Hide(true);
            
            audio.PlayOneShot(click);
            // At this scale one scaled second lasts 100000 real seconds, so the 0.0002-second wait
            // in timings takes 0.0002 / 0.00001 = 20 real seconds.
            Time.timeScale =0.00001f;
        
            timing=true;

            Destroythings110.destroyable=true;
            Destroythings110.powering=false;
            // Pausing stays off for the whole freeze; timings switches it back on.
            Destroys110.pauseable=false;
            numbers.timenum=numbers.timenum-1;
            
            used = used+1;
        }
        if(!gamesoundmanager.soundon) {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            
            ingamemenubackground.Hide(true);
            
            
            Time.timeScale =0.00001f;
        
            timing=true;

            Destroythings110.destroyable=true;
            Destroythings110.powering=false;
            Destroys110.pauseable=false;
            numbers.timenum=numbers.timenum-1;
            used = used+1;
        }
        EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
    }

    /// <summary>
    /// Spends one cheat charge at speed 5. Unlike the other two power-ups, it turns
    /// Destroys110.pauseable on at once and starts no coroutine. cheating then stays set until a
    /// scene is loaded from here.
    /// </summary>
    public virtual void cheaters()
    {
        if(gamesoundmanager.soundon) {
            
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            
            ingamemenubackground.Hide(true);
            
            audio.PlayOneShot(click);
            Time.timeScale =5;
            
            cheating = true;
            
            Destroythings110.destroyable=true;
            Destroythings110.powering=false;
            Destroys110.pauseable=true;
            numbers.cheatnum=numbers.cheatnum-1;
            
            used = used+1;
        }
        if(!gamesoundmanager.soundon) {
            
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            
            ingamemenubackground.Hide(true);
            
            
            Time.timeScale =5;
            
            cheating = true;
            
            Destroythings110.destroyable=true;
            Destroythings110.powering=false;
            Destroys110.pauseable=true;
            numbers.cheatnum=numbers.cheatnum-1;
            used = used+1;
        }
        EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
    }


    /// <summary>
    /// Runs every frame. Each countdown stage is started by name once per slow-motion use, and
    /// slowstep records which stages have already been started.
    /// </summary>
    public virtual void Update () {
        
        if(slow){
            // slowstep stops a stage from being restarted on later frames while its one-second
            // wait runs. For example, with slowstep 3 and slo3done just set, only slows4 starts;
            // slows5 later sets slowstep back to 0 for the next use.
            if(slowstep<1){ slowstep=1; StartCoroutine("slowss"); }
 
            if(slo1done){
                if(slowstep<2){ slowstep=2; StartCoroutine("slows2"); }
                if(slo2done){
                    if(slowstep<3){ slowstep=3; StartCoroutine("slows3"); }
                    if(slo3done){
                        if(slowstep<4){ slowstep=4; StartCoroutine("slows4"); }
                        if(slo4done){
                            if(slowstep<5){ slowstep=5; StartCoroutine("slows5"); }
                        }
                    }
                }
            }
        }
    
        // Unlike the slow chain, nothing guards this call, so a new timings instance starts on
        // every frame while timing is true and many can wait at once. Each one checks
        // destroyenough when it starts, so reaching 2 ends the freeze within a frame. Otherwise
        // the earliest instance restores speed when its wait ends, and the later ones repeat the
        // same restore as their waits finish.
        if(timing){
          
             StartCoroutine("timings");
        }
    }

    /// <summary>
    /// Stage one swaps the destroy boxes and shows indicator 5 unless Reload110.land is true. After
    /// one scaled second, which is one real second at timeScale 1, it sets slo1done.
    /// </summary>
    public virtual IEnumerator slowss()
    {
                                   edestroybox.Hide(false);
                                   odestroybox.Hide(true);
                                
                         if(Reload110.land==false) {
                                    SlowIndicator5.Hide(false);
                                    yield return new WaitForSeconds(1);
                                    slo1done=true;
                            
                         }
                        // land is read again after any wait above, so if it turned true during
                        // that wait this block runs too and hides all indicators. slo1done is
                        // already set by then, so the next stage does not wait for this block.
                        if(Reload110.land==true) {
                         
                                    SlowIndicator5.Hide(true);
                             SlowIndicator4.Hide(true);
                                      SlowIndicator3.Hide(true);
                             SlowIndicator2.Hide(true);
                                   SlowIndicator1.Hide(true);
                                    yield return new WaitForSeconds(1);
                                    slo1done=true;
                            
                         }

    }

    /// <summary>
    /// Stage two moves the display from indicator 5 to indicator 4, or hides all five when land is
    /// true, and sets slo2done one second later.
    /// </summary>
    public virtual  IEnumerator slows2()
    {
                    if(Reload110.land==false) {
                              SlowIndicator5.Hide(true);
                                     SlowIndicator4.Hide(false);
                                    yield return new WaitForSeconds(1);
                                    slo2done=true;
                    }
                        if(Reload110.land==true) {
                                     SlowIndicator5.Hide(true);
                             SlowIndicator4.Hide(true);
                                      SlowIndicator3.Hide(true);
                             SlowIndicator2.Hide(true);
                                   SlowIndicator1.Hide(true);

                                    yield return new WaitForSeconds(1);
                                    slo2done=true;
                                           
                                
                            }
    }

    /// <summary>
    /// Stage three follows the same pattern, moving from indicator 4 to indicator 3 and setting
    /// slo3done.
    /// </summary>
    public virtual IEnumerator slows3()
    {
                        if(Reload110.land==false ){
                                       SlowIndicator4.Hide(true);
                                 SlowIndicator3.Hide(false);
                                    yield return new WaitForSeconds(1);
                                    slo3done=true;
                        }
                        if(Reload110.land==true ){
                                    SlowIndicator5.Hide(true);
                             SlowIndicator4.Hide(true);
                                      SlowIndicator3.Hide(true);
                             SlowIndicator2.Hide(true);
                                   SlowIndicator1.Hide(true);
                                    yield return new WaitForSeconds(1);
                                    slo3done=true;
                             
                           }
    }

    /// <summary>
    /// Stage four moves from indicator 3 to indicator 2 and sets slo4done, which lets Update start
    /// the final stage.
    /// </summary>
    public virtual IEnumerator slows4()
    {
                        if(Reload110.land==false ){
                                        SlowIndicator3.Hide(true);
                                SlowIndicator2.Hide(false);
                                    yield return new WaitForSeconds(1);
                                    slo4done=true;
                        }
                        if(Reload110.land==true ){
                                     SlowIndicator5.Hide(true);
                             SlowIndicator4.Hide(true);
                                      SlowIndicator3.Hide(true);
                             SlowIndicator2.Hide(true);
                                   SlowIndicator1.Hide(true);
                                   yield return new WaitForSeconds(1);
                                    slo4done=true;
                              
                           }
    }

    /// <summary>
    /// Final stage: shows indicator 1 for one second, then ends slow motion by clearing slow,
    /// slowstep and the four stage flags, turning pausing back on and restoring speed 5. This reset
    /// is what lets the next slowmotions call run the countdown from the start.
    /// </summary>
    public virtual IEnumerator slows5()
    {

                         if(Reload110.land==false ){
                                                  SlowIndicator5.Hide(true);
                                 SlowIndicator4.Hide(true);
                                  SlowIndicator3.Hide(true);
                            SlowIndicator2.Hide(true);
                                SlowIndicator1.Hide(false);
                                    yield return new WaitForSeconds(1);
                                    SlowIndicator1.Hide(true);

                                   odestroybox.Hide(false);
                                   edestroybox.Hide(true);
                                    slow=false;

                                    slowstep=0;
                                    slo1done=false;
                                    slo2done=false;
                                    slo3done=false;
                                    slo4done=false;

                                    Destroys110.pauseable=true;
                                    Time.timeScale=5;
                               // land is read again after the wait. If it turned true, the boxes
                               // are swapped back, and after 0.1 seconds the indicators are hidden
                               // and the reset is repeated. If land is still true after that, the
                               // block below runs as well.
                               if(Reload110.land==true){
                                   edestroybox.Hide(false);
                                   odestroybox.Hide(true);

                                   yield return new WaitForSeconds(0.1f);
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
                                    Destroys110.pauseable=true;
                                    Time.timeScale=5;
                                    
                                }
                                    

                        }
                        // When land is true at the start, the countdown still spends its last
                        // second, with all indicators hidden, before the same reset and the return
                        // to speed 5.
                        if(Reload110.land==true ){
                    


                                    yield return new WaitForSeconds(1);
                                     SlowIndicator5.Hide(true);
                             SlowIndicator4.Hide(true);
                                      SlowIndicator3.Hide(true);
                             SlowIndicator2.Hide(true);
                                   SlowIndicator1.Hide(true);
                                   edestroybox.Hide(false);
                                   odestroybox.Hide(true);
                                    slow=false;
                                    slowstep=0;

                                    slo1done=false;
                                    slo2done=false;
                                    slo3done=false;
                                    slo4done=false;
                                    Destroys110.pauseable=true;
                                    Time.timeScale=5;
                             
                           }    
    }

    /// <summary>
    /// Ends a freeze at once when Destroythings110.destroyenough is exactly 2, and otherwise after
    /// a 0.0002-second scaled wait. Both paths restore speed 5, zero the count, turn pausing back
    /// on and clear timing.
    /// </summary>
    public virtual IEnumerator timings()
    {
                                // This path never yields, so the restore happens inside the
                                // StartCoroutine call made by Update. A count of 3 does not match
                                // and takes the waiting path below.
                                if (Destroythings110.destroyenough == 2){
                                
                                    Time.timeScale = 5;
                                    Destroythings110.destroyenough =0;
                                    Destroys110.pauseable=true;
                                    timing=false;
                                }
                        if(Destroythings110.destroyenough!=2){
                                    yield return new WaitForSeconds(0.0002f);
                                    Time.timeScale = 5;
                                    Destroythings110.destroyenough =0;
                                    Destroys110.pauseable=true;
                                    timing=false;
                                }

    }

    /// <summary>
    /// slow is static, so a value left by the previous scene is cleared here. The goals panel opens
    /// on load only while displaythegoal is set.
    /// </summary>
    public virtual void Start()
    {
        slow=false;
        if(displaythegoal ==true){
            
            ingamemenubackground.Hide(false);
            panel.BringIn("primary goals");
        }
        
    }

    /// <summary>
    /// Closes the goals panel and clears displaythegoal, so a later playagain skips it. It also
    /// sets rockon and clears Destroythings110.doit, which every scene-loading handler except
    /// playagain sets back to true.
    /// </summary>
    public virtual void ConfirmGoal()
    {
          AdMobAndroid.hideBanner(false);
            Destroythings110.powering =false;
        if(gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);

           
            
            ingamemenubackground.Hide(true);
            
            displaythegoal =false;
            rockon =true;
            Destroythings110.doit=false;
        }
        if(!gamesoundmanager.soundon)
        {
             
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
       
            ingamemenubackground.Hide(true);
            
            displaythegoal =false;
            rockon =true;
            Destroythings110.doit=false;
        }
    }

    /// <summary>
    /// Brings in the panel named "primary goal" on demand, with the click when sound is on; it
    /// leaves displaythegoal unchanged.
    /// </summary>
    public virtual void ShowGoalPanel()
    {
        if(gamesoundmanager.soundon) {
            
            panel.BringIn("primary goal");
            
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon) {
            
            panel.BringIn("primary goal");
        }
        
    }

    /// <summary>
    /// backgoal and backoption both bring only the pause menu back, with the click when sound is
    /// on, and change no flags.
    /// </summary>
    public virtual void backgoal()
    {
        if(gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
        }
        
    }

    public virtual void backoption()
    {
        if(gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("pause menu");
        }
        
    }

    /// <summary>
    /// Opens the options panel. It hides the off button of each setting that is on and the on
    /// button of each setting that is off; for example, sound on and music off hides soundoffs and
    /// musicons.
    /// </summary>
    public virtual void optionss()
    {
        if(gamesoundmanager.soundon) {
            panel.BringIn("options");
            
            audio.PlayOneShot(click);
        
            // Inside this branch soundon is true, so only the first and third checks can match;
            // the sound-off branch below likewise reaches only its second and fourth checks.
            if(gamesoundmanager.soundon && gamemusicmanager.musicon){
                // These checks only hide buttons; turnonmusic, turnoffmusic, turnonsound and
                // turnoffsound are what show a button again.
                musicoffs.Hide(true);
                
                soundoffs.Hide(true);
            }
            if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){
                soundons.Hide(true);
                
                musicons.Hide(true);
            }
            if(gamesoundmanager.soundon && !gamemusicmanager.musicon){
                soundoffs.Hide(true);
                
                musicons.Hide(true);
            }
            if(!gamesoundmanager.soundon && gamemusicmanager.musicon){
                soundons.Hide(true);
                
                musicoffs.Hide(true);
            }
        
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("options");
        
            if(gamesoundmanager.soundon && gamemusicmanager.musicon){
                musicoffs.Hide(true);
                
                soundoffs.Hide(true);
            }
            if(!gamesoundmanager.soundon && !gamemusicmanager.musicon){
                soundons.Hide(true);
                
                musicons.Hide(true);
            }
            if(gamesoundmanager.soundon && !gamemusicmanager.musicon){
                soundoffs.Hide(true);
                
                musicons.Hide(true);
            }
            if(!gamesoundmanager.soundon && gamemusicmanager.musicon){
                soundons.Hide(true);
                
                musicoffs.Hide(true);
            }
        }
        
    }

    /// <summary>
    /// Opens the power-up panel, enabling each button only while its count is above zero, without
    /// touching the used limit or the pause flags.
    /// </summary>
    public virtual void powerupss()
    {
        // Compares each count directly with zero, so a negative count disables its button too; for
        // example, cheatnum -1 gives false.
        cheater.controlIsEnabled=numbers.cheatnum>0;
        slowmotion.controlIsEnabled=numbers.slownum>0;
        timemachine.controlIsEnabled=numbers.timenum>0;
        if(gamesoundmanager.soundon) {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon) {
            panel.BringIn("powerup");
        }
        
    }

    public virtual void Main()
    {
    }
}
