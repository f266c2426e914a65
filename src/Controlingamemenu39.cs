/*
 * Runs the pause, options and power-up menus of one level scene, along with three power-ups: slow
 * motion, a near freeze and a cheat. Button handlers bring named panels in or dismiss them, set
 * Time.timeScale, flip static flags shared with Destroythings39, Destroys39 and Reload39, and
 * decrement and save the power-up counts held in numbers. Most handlers repeat their body in a
 * soundon and a !soundon branch that differ only in whether the click plays. Update finishes slow
 * motion and the freeze by starting the staged coroutines while slow or timing is set. The exit
 * handlers reset the shared per-level flags before loading another scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu39 : MonoBehaviour {
    /// <summary>
    /// Paired on/off indicator buttons. Each toggle handler shows one button of a pair and hides
    /// the other, and optionss hides whichever one does not match the current setting.
    /// </summary>
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    /// <summary>
    /// Played through the component's audio source with PlayOneShot only when
    /// gamesoundmanager.soundon is set, except in turnonsound, which plays it in every case.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons whose controlIsEnabled comes from the matching count in numbers: cheater
    /// from cheatnum, slowmotion from slownum and timemachine from timenum.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    /// <summary>
    /// Static, so these flags outlive a scene load. Every exit handler resets cheating; slow and
    /// timing are cleared when their own coroutines finish, and slow also when the level starts.
    /// </summary>
    public static bool slow=false;
    public static bool timing=false;
    public static bool cheating=false;
    /// <summary>
    /// Countdown icons for slow motion. The stage coroutines show SlowIcon5 first and step down to
    /// SlowIcon1, one icon per second of scaled time.
    /// </summary>
    public UIButton SlowIcon1;
    public UIButton SlowIcon2;
    public UIButton SlowIcon3;
    public UIButton SlowIcon4;
    public UIButton SlowIcon5;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back on the path where Reload39.land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
    /// <summary>
    /// Set by each stage coroutine after its one-second wait. Update reads them to start the next
    /// stage, and slows5 clears all four.
    /// </summary>
    public bool slo1done=false;
    public bool slo2done=false;
    public bool slo3done=false;
    public bool slo4done=false;
    /// <summary>
    /// Last slow-motion stage that Update has started, from 0 to 5. Update sets it back to 0 on any
    /// frame where slow is false, so the next use begins at stage one.
    /// </summary>
    private int slowstep=0;
    /// <summary>
    /// Number of power-ups spent in the current level. Each of slowmotions, timemachines and
    /// cheaters adds one, quick does nothing once the count reaches 2, and every exit handler sets
    /// it back to 0.
    /// </summary>
    public static int used=0;
    public UIButton ingamemenubackground;
     /// <summary>
     /// Both flags are set by oks when the goals panel closes: rockon becomes true and
     /// displaythegoal false. levelselect, menu and nextlevel set displaythegoal true again so that
     /// Start shows the goals panel after the load, while playagain leaves it unchanged.
     /// </summary>
     public static bool rockon=false;
     public static bool displaythegoal=false;
     /// <summary>
     /// Panel manager that switches between the named panels "powerup", "pause menu", "options",
     /// "primary goals" and "primary goal" through BringIn and Dismiss.
     /// </summary>
     public UIPanelManager panel;
     
    /// <summary>
    /// Opens the power-up panel and pauses the game, but only while fewer than two power-ups have
    /// been used in this level; at used 2 it returns with nothing changed. Time.timeScale 0 stops
    /// scaled time, and destroyable stays false until a power-up handler or resumes sets it back.
    /// </summary>
    public virtual void  quick (){
        if (used<2){
			Destroythings39.destroyable=false;
		Time.timeScale=0f;
			panel.BringIn ("powerup");
     		 ingamemenubackground.Hide(false);
    // The eight blocks below cover every mix of zero and positive counts, so exactly one runs for
    // non-negative counts. Each enables a button only when its count is above zero. Example:
    // slownum 0, timenum 2 and cheatnum 1 run the second block, which disables only slowmotion. A
    // negative count matches no block, so the buttons keep their last state and the three shared
    // flags stay as they were.
    if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			// Every block sets the same three shared flags; only the three enabled states differ
			// from block to block.
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	}

    }
    /// <summary>
    /// Leaves the level for scene index 124 after resetting the shared per-level state: the used
    /// count, the cheat flag, Destroythings39's destroy counter and pressed flag, and Reload39's
    /// land and actives flags. Time.timeScale is global and is not set here, so the loaded scene
    /// starts with whatever value it had.
    /// </summary>
    public virtual void levelselect (){
        if (gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
           displaythegoal=true;
           Destroythings39.doit=true;
            audio.PlayOneShot(click);
            Application.LoadLevel(124);
        }
         if (!gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
           displaythegoal=true;
           Destroythings39.doit=true;
            
            Application.LoadLevel(124);
        }
    }
    /// <summary>
    /// Same reset as levelselect, but it loads scene index 135 instead.
    /// </summary>
    public virtual void menu(){
        if (gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
           displaythegoal=true;
           Destroythings39.doit=true;
            audio.PlayOneShot(click);
            Application.LoadLevel(135);
        }
         if (!gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
           displaythegoal=true;
           Destroythings39.doit=true;
            
            Application.LoadLevel(135);
        }
    }
        /// <summary>
        /// Reloads scene index 39 with the same reset as the other exits, except that
        /// displaythegoal is left alone. Once oks has set it false, Start skips the goals panel on
        /// the replay. powering is cleared before the sound check, so both branches get it.
        /// </summary>
        public virtual void playagain(){
			Destroythings39.powering=false;
			AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
            audio.PlayOneShot(click);
            Application.LoadLevel(39);
            // Time.timeScale survives the scene load, so the reloaded scene runs at 5, which this
            // code treats as normal speed.
            Time.timeScale=5;
        }
         if (!gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
            
            Application.LoadLevel(39);
            Time.timeScale=5;
        }
    }
    /// <summary>
    /// Moves on to scene index 40 after the usual reset. It also primes Controlingamemenu40's
    /// static flags so that scene's menu shows its goals panel and starts with rockon false.
    /// </summary>
    public virtual void nextlevel(){
        if (gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
           displaythegoal=true;
           Controlingamemenu40.displaythegoal=true;
           Controlingamemenu40.rockon=false;
           Destroythings39.doit=true;
            audio.PlayOneShot(click);
            Application.LoadLevel(40);
            Time.timeScale=5;
        }
         if (!gamesoundmanager.soundon)
        {
            Destroythings39.ispressed=false;
            Destroys39.pauseable=true;
			Reload39.land=false;
            cheating=false;
            Destroythings39.destroynum=0;
            used=0;
            Reload39.actives=false;
            displaythegoal=true;
           Controlingamemenu40.displaythegoal=true;
           Controlingamemenu40.rockon=false;
           Destroythings39.doit=true;
            
            Application.LoadLevel(40);
            Time.timeScale=5;
        }
    }
    /// <summary>
    /// Closes the pause panel and undoes what quick and backs set: speed goes back to 5, powering
    /// and ispressed are cleared, and pausing and destroying are allowed again.
    /// </summary>
    public virtual void resumes(){
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
     		ingamemenubackground.Hide (true);
            audio.PlayOneShot(click);
            Time.timeScale=5;
            Destroythings39.ispressed=false;
            Destroythings39.powering=false;
            Destroys39.pauseable=true;
            Destroythings39.destroyable=true;
        }
         if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
     		ingamemenubackground.Hide (true);
            Time.timeScale=5;
            Destroythings39.ispressed=false;
            Destroythings39.powering=false;
            Destroys39.pauseable=true;
            Destroythings39.destroyable=true;
        }
    }
    /// <summary>
    /// Sets only gamemusicmanager.musicon and swaps the two music buttons. Whether the click plays
    /// depends on the sound setting, not the music setting.
    /// </summary>
    public virtual void turnonmusic(){
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(false);
		    musicoffs.Hide(true);
            gamemusicmanager.musicon=true;
        }
        if (!gamesoundmanager.soundon)
        {
            musicons.Hide(false);
		    musicoffs.Hide(true);
            gamemusicmanager.musicon=true;
        }
    }
    public virtual void turnoffmusic(){
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            musicons.Hide(true);
		    musicoffs.Hide(false);
            gamemusicmanager.musicon=false;
        }
        if (!gamesoundmanager.soundon)
        {
            musicons.Hide(true);
		    musicoffs.Hide(false);
            gamemusicmanager.musicon=false;
        }
    }
    /// <summary>
    /// Plays the click unconditionally because sound is being switched on; turnoffsound plays none.
    /// </summary>
    public virtual void turnonsound(){
        audio.PlayOneShot(click);
        soundons.Hide(false);
		soundoffs.Hide(true);
        gamesoundmanager.soundon=true;
    }
    public virtual void turnoffsound(){
        soundons.Hide(true);
		soundoffs.Hide(false);
        gamesoundmanager.soundon=false;
    }
    /// <summary>
    /// Opens the power-up panel from the pause menu using the same eight-block table as quick.
    /// Unlike quick, it has no limit on used and does not change Time.timeScale, destroyable or the
    /// background.
    /// </summary>
    public virtual void powerups(){
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn ("powerup");
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
        }
         if (!gamesoundmanager.soundon)
        {
            panel.BringIn ("powerup");
            if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
            cheater.controlIsEnabled=true;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=true;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=true;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
	if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
            cheater.controlIsEnabled=false;
            slowmotion.controlIsEnabled=false;
            timemachine.controlIsEnabled=false;
			Destroythings39.ispressed=false;
			Destroythings39.powering=true;
            Destroys39.pauseable=false;
     }
        }
    }
    /// <summary>
    /// Returns from a sub-panel to the pause menu. Unlike resumes, it sets ispressed true and keeps
    /// pausing disabled.
    /// </summary>
    public virtual void backs(){
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn ("pause menu");
            Destroythings39.ispressed=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
        }
         if (!gamesoundmanager.soundon)
        {
            panel.BringIn ("pause menu");
            Destroythings39.ispressed=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
        }
    }
    /// <summary>
    /// Spends one slow-motion power-up. Time.timeScale 1 is one fifth of the normal speed 5, and
    /// setting slow lets Update run the five one-second stages that end the effect.
    /// </summary>
    public virtual void slowmotions(){
        // Ends a running freeze as timings would, so timings cannot put speed 5 back.
        StopCoroutine("timings");
        timing = false;
        // Zeroed because timings compares this counter with 2, so each freeze begins counting from
        // nothing.
        Destroythings39.destroyenough = 0;
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            audio.PlayOneShot(click);
            Time.timeScale=1f;
            Destroythings39.destroyable=true;
            slow=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
            // The slowmotion button is enabled only while slownum is above zero, so a press of
            // that button reaches this decrement with at least 1.
            numbers.slownum-=1;
            used+=1;
        }
         if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            Time.timeScale=1f;
            Destroythings39.destroyable=true;
            slow=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
            numbers.slownum-=1;
            used+=1;
        }
        // Runs after either branch and persists the new count under its own key, so the spent
        // power-up stays spent.
        EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
    }
    /// <summary>
    /// Spends one freeze power-up. Time.timeScale 0.00001 nearly stops scaled time, and timing
    /// makes Update start timings on every frame until one of them ends the freeze.
    /// </summary>
    public virtual void timemachines(){
       if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            audio.PlayOneShot(click);
            Time.timeScale=0.00001f;
            timing=true;
            Destroythings39.destroyable=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
            numbers.timenum-=1;
            used+=1;
        }
         if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            Time.timeScale=0.00001f;
            timing=true;
            Destroythings39.destroyable=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=false;
            numbers.timenum-=1;
            used+=1;
        }
        // Persists the reduced freeze count after either branch.
        EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
    }
    /// <summary>
    /// Spends one cheat power-up. Play resumes at the normal speed 5 with cheating set until an
    /// exit handler clears it. This handler sets pauseable true at once, while the other two leave
    /// it false until slows5 or timings restore it.
    /// </summary>
    public virtual void cheaters(){
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            audio.PlayOneShot(click);
            Time.timeScale=5f;
            cheating=true;
            Destroythings39.destroyable=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=true;
            numbers.cheatnum-=1;
            used+=1;
        }
         if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            Time.timeScale=5f;
            cheating=true;
            Destroythings39.destroyable=true;
            Destroythings39.powering=false;
            Destroys39.pauseable=true;
            numbers.cheatnum-=1;
            used+=1;
        }
        // Persists the reduced cheat count after either branch.
        EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
    }
    // Update is called once per frame
    public virtual void Update () {
        // Runs every frame while a flag is set. Each slow-motion stage starts once (slowstep records
        // the last one started), and only once the previous stage's done flag is true. StartCoroutine
        // by string needs an IEnumerator method with exactly that name.
        if (slow)
        {
            if (slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
        if (slo1done)
        {
            if (slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
        if (slo2done)
        {
            if (slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
        if (slo3done)
        {
            if (slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
        if (slo4done)
        if (slowstep==4) { slowstep=5; StartCoroutine("slows5"); }}}}}
        else slowstep=0;
        // A new timings coroutine starts on every frame while timing is set, so many can run at
        // once. The first to finish clears timing, and the rest repeat the same restore when their
        // waits end.
        if (timing)
        StartCoroutine("timings");
    }
    /// <summary>
    /// First stage: swaps the destroy boxes and shows SlowIcon5 for one second of scaled time,
    /// which at timeScale 1 is one real second, then sets slo1done. If Reload39.land is set, it
    /// hides all icons instead.
    /// </summary>
    public virtual IEnumerator slowss(){
			edestroybox.Hide(false);
			odestroybox.Hide(true);
        if (!Reload39.land)
        {
		    SlowIcon5.Hide(false);
            yield return new WaitForSeconds(1);
            slo1done=true;
        }
        // This check runs after the wait above. If land became true during that second, this block
        // also hides all icons and waits another second before setting slo1done again.
        if (Reload39.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo1done=true;
        }
    }
    /// <summary>
    /// Stages two to four each hide the previous icon and show the next lower one for one second,
    /// or hide every icon when land is set. Five stages give about five seconds of slow motion
    /// before slows5 restores speed.
    /// </summary>
    public virtual IEnumerator slows2(){
			if (!Reload39.land)
            {
         SlowIcon5.Hide(true);
         SlowIcon4.Hide(false);
         yield return new WaitForSeconds(1);
         slo2done=true;
            }
            if (Reload39.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo2done=true;
        }
    }
    /// <summary>
    /// Third stage: SlowIcon4 goes off and SlowIcon3 comes on.
    /// </summary>
    public virtual IEnumerator slows3(){
         if (!Reload39.land)
         {
         SlowIcon4.Hide(true);
         SlowIcon3.Hide(false);
         yield return new WaitForSeconds(1);
         slo3done=true;
         }
         if (Reload39.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo3done=true;
        }
    }
    /// <summary>
    /// Fourth stage: SlowIcon3 goes off and SlowIcon2 comes on.
    /// </summary>
    public virtual IEnumerator slows4(){
         if (!Reload39.land)
         {
         SlowIcon3.Hide(true);
         SlowIcon2.Hide(false);
         yield return new WaitForSeconds(1);
         slo4done=true;
         }
         if (Reload39.land)
        {
            SlowIcon5.Hide(true);
            SlowIcon4.Hide(true);
            SlowIcon3.Hide(true);
            SlowIcon2.Hide(true);
            SlowIcon1.Hide(true);
            yield return new WaitForSeconds(1);
            slo4done=true;
        }
    }
    /// <summary>
    /// Final stage: shows SlowIcon1 for one second, then ends slow motion by swapping the destroy
    /// boxes back, clearing slow and the four done flags, and returning to speed 5. Clearing slow
    /// makes Update reset slowstep to 0 on its next frame.
    /// </summary>
    public virtual IEnumerator slows5(){
        if (!Reload39.land)
        {
        SlowIcon5.Hide(true);
        SlowIcon4.Hide(true);
        SlowIcon3.Hide(true);
        SlowIcon2.Hide(true);
        SlowIcon1.Hide(false);
        yield return new WaitForSeconds(1);
        SlowIcon1.Hide(true);
        odestroybox.Hide(false);
			edestroybox.Hide(true);
        slow=false;
        slo1done=false;
        slo2done=false;
        slo3done=false;
        slo4done=false;
        Destroys39.pauseable=true;
        Time.timeScale=5;
		// Reached only if land turned true during the one-second wait. It reverses the box swap
		// just made and repeats the same reset after 0.1 seconds.
		if (Reload39.land)
    {
        edestroybox.Hide(false);
			odestroybox.Hide(true);
        yield return new WaitForSeconds(0.1f);
        SlowIcon5.Hide(true);
        SlowIcon4.Hide(true);
        SlowIcon3.Hide(true);
        SlowIcon2.Hide(true);
        SlowIcon1.Hide(true);
        slow=false;
        slo1done=false;
        slo2done=false;
        slo3done=false;
        slo4done=false;
        Destroys39.pauseable=true;
        Time.timeScale=5;
    }
        
        }
        // When land is already set on entry, all icons are hidden after one second and edestroybox
        // is left shown, the reverse of the box state on the path without land. This check also
        // follows the block above when land turned true during its wait, adding another second
        // before the same reset.
        if (Reload39.land)
        {
            yield return new WaitForSeconds(1);
            SlowIcon5.Hide(true);
        SlowIcon4.Hide(true);
        SlowIcon3.Hide(true);
        SlowIcon2.Hide(true);
        SlowIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
        slow=false;
        slo1done=false;
        slo2done=false;
        slo3done=false;
        slo4done=false;
        Destroys39.pauseable=true;
        Time.timeScale=5;
        }
        
    }
    /// <summary>
    /// Ends a freeze. When destroyenough is 2 it ends at once. Otherwise it waits 0.0002 seconds of
    /// scaled time, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20 real seconds. Both paths
    /// restore speed 5, zero destroyenough, allow pausing and clear timing.
    /// </summary>
    public virtual IEnumerator timings(){
        if(Destroythings39.destroyenough==2)
        {
        Time.timeScale=5;
        Destroythings39.destroyenough=0;
            Destroys39.pauseable=true;
            timing=false;
        }
        // The first block sets destroyenough to 0, so this block also runs after it and repeats
        // the restore once the short wait passes at the restored speed.
        if(Destroythings39.destroyenough!=2)
        {
        yield return new WaitForSeconds(0.0002f);
        Time.timeScale=5;
        Destroythings39.destroyenough=0;
            Destroys39.pauseable=true;
            timing=false;
        }
    }
    /// <summary>
    /// slow is static and may still be true from a scene that was left mid-effect, so it is cleared
    /// before Update runs. The goals panel and background appear only when displaythegoal is true.
    /// </summary>
    public virtual void Start (){
        slow=false;
        if (displaythegoal)
        {
        ingamemenubackground.Hide(false);
        panel.BringIn("primary goals");
        }
    }
    /// <summary>
    /// Closes the goals panel opened by Start and records that it was seen: displaythegoal becomes
    /// false so a replay skips the panel, rockon becomes true and Destroythings39.doit becomes
    /// false.
    /// </summary>
    public virtual void oks(){
	AdMobAndroid.hideBanner(false);
			Destroythings39.powering=false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            displaythegoal=false;
            rockon=true;
            Destroythings39.doit=false;
        }
         if (!gamesoundmanager.soundon)
        {
           
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
            ingamemenubackground.Hide (true);
            displaythegoal=false;
            rockon=true;
            Destroythings39.doit=false;
       }
    }
    /// <summary>
    /// Opens the panel named "primary goal" from the pause menu; backgoal returns to the pause menu
    /// from it.
    /// </summary>
    public virtual void goal(){
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("primary goal");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel .BringIn("primary goal");
    }
    public virtual void backgoal(){
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }
    public virtual void backoption(){
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
    }
    /// <summary>
    /// Opens the options panel and hides the button of each pair that does not match the current
    /// settings. Example: with sound on and music off, soundoffs and musicons are hidden, which
    /// leaves soundons and musicoffs visible.
    /// </summary>
    public virtual void optionss(){
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            audio.PlayOneShot(click);
            if (gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
            soundons.Hide(true);
            musicons.Hide(true);
            }
            if (gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
            soundoffs.Hide(true);
            musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
            soundons.Hide(true);
            musicoffs.Hide(true);
            }
        }
         if (!gamesoundmanager.soundon)
        {
            panel.BringIn("options");
            if (gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
                musicoffs.Hide(true);
                soundoffs.Hide(true);
            }
            if (!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
            soundons.Hide(true);
            musicons.Hide(true);
            }
            if (gamesoundmanager.soundon&&!gamemusicmanager.musicon)
            {
            soundoffs.Hide(true);
            musicons.Hide(true);
            }
            if (!gamesoundmanager.soundon&&gamemusicmanager.musicon)
            {
            soundons.Hide(true);
            musicoffs.Hide(true);
            }
        }
    }
    /// <summary>
    /// Sets each button's enabled state directly from whether its count is above zero, which gives
    /// the same result as the eight-block table in quick and powerups. It leaves powering,
    /// ispressed and pauseable unchanged, and a negative count disables its button here.
    /// </summary>
    public virtual void powerupss(){
        cheater.controlIsEnabled=numbers.cheatnum>0;
        slowmotion.controlIsEnabled=numbers.slownum>0;
        timemachine.controlIsEnabled=numbers.timenum>0;
        if (gamesoundmanager.soundon)
        {
            panel.BringIn("powerup");
            audio.PlayOneShot(click);
        }
        if (!gamesoundmanager.soundon) panel.BringIn("powerup");
    }
}
