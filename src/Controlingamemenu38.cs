/*
 * Runs the pause, power-up, options and goal menus of one game scene. Its button handlers switch
 * panels through the UIPanelManager and write static flags on Destroythings38, Destroys38,
 * Reload38 and this class, which other scripts read. Most handlers repeat one body twice, once
 * with a click sound when gamesoundmanager.soundon is true and once without. Three power-ups
 * change Time.timeScale, whose play value here is 5: slowmotions drops it to 1 and Update drives a
 * five-step coroutine countdown back to 5, timemachines drops it to 0.00001 until timings restores
 * it, and cheaters keeps 5. Each power-up decrements its count in numbers and saves the new count
 * with EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu38 : MonoBehaviour
{
	
	/// <summary>
	/// These are paired on/off buttons for music and sound. The toggle handlers show one button of
	/// each pair and hide the other, and optionss hides whichever button does not match the current
	/// setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
    /// <summary>
    /// PlayOneShot plays this clip on the component's audio source. Most handlers play it only when
    /// sound is on, but turnonsound plays it every time.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Power-up buttons. Each one's controlIsEnabled comes from its own count in numbers: cheater
    /// from cheatnum, slowmotion from slownum and timemachine from timenum.
    /// </summary>
    public UIButton cheater;
    public UIButton slowmotion;
	public UIButton timemachine;
    /// <summary>
    /// These are static, so they outlive a scene load. Start clears slow, and the scene-leaving
    /// handlers clear cheating. While slow is true, Update runs the countdown chain. While timing
    /// is true, Update starts timings on every frame.
    /// </summary>
    public static bool slow = false;
	public static bool timing = false;
	public static bool cheating = false;
	
	/// <summary>
	/// Countdown indicators for slow motion. The chain shows 5, then 4, 3, 2 and 1, about one
	/// second apart, and each step hides the one before it.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// The countdown swaps these two: its first step shows edestroybox and hides odestroybox, and
	/// the normal end of slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each countdown coroutine sets its flag when its wait ends, and Update reads the flag to
	/// start the next step. slows5 ends the chain itself and clears all four flags.
	/// </summary>
	public bool slo1done; 
	public bool slo2done; 
	public bool slo3done; 
	public bool slo4done; 
	/// <summary>
	/// Holds the last countdown step Update started, from 0 to 5. Without it Update would start the
	/// same coroutine again on every frame until the flag changed. Update sets it back to 0 on any
	/// frame when slow is false.
	/// </summary>
	private int slowstep;
	
	/// <summary>
	/// Counts power-ups taken since the last scene change. slowmotions, timemachines and cheaters
	/// each add one, and the scene-leaving handlers reset it to 0. quick opens the panel only while
	/// the count is below 2.
	/// </summary>
	public static int used = 0;

    /// <summary>
    /// Shown behind the panels by quick and Start. It is hidden again by resumes, by the three
    /// power-up handlers and by oks.
    /// </summary>
    public UIButton ingamemenubackground; 

    /// <summary>
    /// oks sets rockon. While displaythegoal is true, Start shows the goal panel. levelselect, menu
    /// and nextlevel set it back to true, and playagain leaves it unchanged.
    /// </summary>
    public static bool rockon = false;
    public static bool displaythegoal = false;

	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses play and opens the power-up panel, but only while used is below 2.
	/// </summary>
	public virtual void quick(){
		
		if (used < 2)
		{
			
		Destroythings38.destroyable = false;
		// A scale of 0 stops game time, and with it any WaitForSeconds in the countdown, until a
		// handler sets a new scale. Update still runs each frame.
		Time.timeScale = 0;
        panel.BringIn("powerup");
        ingamemenubackground.Hide(false); 

        // These eight blocks cover every mix of zero and positive counts, so exactly one runs when
        // no count is negative; a negative count matches none. Each block enables a button only if
        // its count is above zero and sets the same three flags. For example, slownum 0, timenum 2
        // and cheatnum 1 picks the second block, which disables slowmotion.
        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = true;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
            cheater.controlIsEnabled = true;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = true;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = true;
            timemachine.controlIsEnabled = false;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

        if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
            cheater.controlIsEnabled = false;
            slowmotion.controlIsEnabled = false;
            timemachine.controlIsEnabled = false;
            Destroythings38.ispressed = false;
            Destroythings38.powering = true;
            Destroys38.pauseable = false;
        }

		}
	}
	
	
	/// <summary>
	/// Resets the per-level statics (pause press, Reload38 flags, cheat, destroy count, used), sets
	/// displaythegoal and doit true, and loads build index 124. It leaves Time.timeScale unchanged.
	/// </summary>
	public virtual void levelselect(){
		
		if(gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
		Destroythings38.destroynum = 0;
		used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Destroythings38.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(124);
		}
		
		
		if(!gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
        Destroythings38.destroynum = 0;
        used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Destroythings38.doit = true;
		Application.LoadLevel(124);
		}
	}
	
	/// <summary>
	/// Applies the same reset as levelselect, then loads build index 135.
	/// </summary>
	public virtual void menu(){
		
		if(gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
        Destroythings38.destroynum = 0;
        used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Destroythings38.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
		}
		
		if(!gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
        Destroythings38.destroynum = 0;
        used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Destroythings38.doit = true;
		Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads build index 38 with levelselect's reset, except that displaythegoal and doit keep
	/// their values. powering is cleared and hideBanner is called before either branch runs.
	/// </summary>
	public virtual void playagain(){
		Destroythings38.powering = false;
		AdMobAndroid.hideBanner(false);
        if (gamesoundmanager.soundon)
        {
			Destroythings38.ispressed = false;
			Destroys38.pauseable = true;
			Reload38.land = false;
			cheating = false;
			Destroythings38.destroynum = 0;
			used = 0;
			Reload38.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(38);
			// timeScale is a global engine setting, so this 5 carries into the reloaded scene.
			Time.timeScale = 5;
        }
		
		
		if(!gamesoundmanager.soundon){
			Destroythings38.ispressed = false;
			Destroys38.pauseable = true;
			Reload38.land = false;
			cheating = false;
			Destroythings38.destroynum = 0;
			used = 0;
			Reload38.actives = false;
			Application.LoadLevel(38);
			Time.timeScale = 5;
		}
	}
	
	/// <summary>
	/// Applies levelselect's reset and also sets displaythegoal true and rockon false on
	/// Controlingamemenu39. It then loads build index 39 at scale 5.
	/// </summary>
	public virtual void nextlevel(){
		
		if(gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
		Destroythings38.destroynum = 0;
		used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Controlingamemenu39.displaythegoal = true;
        Controlingamemenu39.rockon = false;
        Destroythings38.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(39);
			Time.timeScale = 5;
		}
		
		if(!gamesoundmanager.soundon){
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Reload38.land = false;
		cheating = false;
		Destroythings38.destroynum = 0;
		used = 0;
		Reload38.actives = false;
        displaythegoal = true;
        Controlingamemenu39.displaythegoal = true;
        Controlingamemenu39.rockon = false;
        Destroythings38.doit = true;
			Application.LoadLevel(39);
			Time.timeScale = 5;
	}
	}
	
	/// <summary>
	/// Closes the panel and undoes what quick and powerups set: the scale returns to 5, powering is
	/// cleared, and pausing and destroying are allowed again.
	/// </summary>
	public virtual void resumes(){
		if(gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        

			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings38.ispressed = false;
			Destroythings38.powering = false;
			Destroys38.pauseable = true;
			Destroythings38.destroyable = true;
        }
		
		
		
		if(!gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        
			Time.timeScale = 5;
			Destroythings38.ispressed = false;
			Destroythings38.powering = false;
			Destroys38.pauseable = true;
			Destroythings38.destroyable = true;
        }
	}
	
	/// <summary>
	/// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon. Only the click depends on
	/// the sound setting.
	/// </summary>
	public virtual void turnonmusic(){
		if(gamesoundmanager.soundon){
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		
	if(!gamesoundmanager.soundon){
		musicons.Hide(false);
		musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public virtual void turnoffmusic(){
		if(gamesoundmanager.soundon){
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		
		
	if(!gamesoundmanager.soundon){
		musicons.Hide(true);
		musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// The click plays before soundon is set, so it sounds whatever the old setting was.
	/// turnoffsound plays no click.
	/// </summary>
	public virtual void turnonsound(){
			audio.PlayOneShot(click);
			soundons.Hide(false);
			soundoffs.Hide(true);
			gamesoundmanager.soundon = true;
		}
		
		
	
	
	public virtual void turnoffsound(){
			soundons.Hide(true);
			soundoffs.Hide(false);
			gamesoundmanager.soundon = false;
	}
	



    /// <summary>
    /// Opens the power-up panel with the same eight-block button setup as quick. Unlike quick, it
    /// has no used limit, keeps the current time scale and leaves the background as it is.
    /// </summary>
    public virtual void powerups()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("powerup");
            if (numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum >0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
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
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
            {
                cheater.controlIsEnabled = true;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = true;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = true;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }

            if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
            {
                cheater.controlIsEnabled = false;
                slowmotion.controlIsEnabled = false;
                timemachine.controlIsEnabled = false;
                Destroythings38.ispressed = false;
                Destroythings38.powering = true;
                Destroys38.pauseable = false;
            }
        }

    }




    /// <summary>
    /// Returns from the power-up panel to the pause menu. It marks the pause as pressed and clears
    /// powering.
    /// </summary>
    public virtual void backs()
    {
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.BringIn("pause menu");
            Destroythings38.ispressed = true;
            Destroythings38.powering = false;
            Destroys38.pauseable = false;
        }



        if (!gamesoundmanager.soundon)
        {
            panel.BringIn("pause menu");
            Destroythings38.ispressed = true;
            Destroythings38.powering = false;
            Destroys38.pauseable = false;
        }
		
	}
	
	/// <summary>
	/// Starts slow motion. A scale of 1 is a fifth of the normal 5. Setting slow makes Update run
	/// the countdown, and slows5 restores 5 at its end.
	/// </summary>
	public virtual void slowmotions(){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Zeroes destroyenough, so the next timings check counts from 0.
		Destroythings38.destroyenough = 0;
		if(gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        
			
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings38.destroyable = true;
			slow = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = false;
			// Nothing here checks the count. The panel openers disable the slowmotion button when
			// slownum is 0.
			numbers.slownum--;
			used++;
		}
		
		
		
		if(!gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        
			Time.timeScale = 1;
			Destroythings38.destroyable = true;
			slow = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = false;
			numbers.slownum--;
			used++;
		}
		
		// Runs after either branch, so the decremented count is saved whether or not sound is on.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
		
	}
	
	/// <summary>
	/// Stops game time almost completely while Update keeps running every frame. Setting timing
	/// makes Update start timings on each frame until one copy clears it.
	/// </summary>
	public virtual void timemachines(){
		if(gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        

			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings38.destroyable = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = false;	
			numbers.timenum--;
			used++;
		}
		
		
		if(!gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings38.destroyable = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = false;
			numbers.timenum--;
			used++;
			}
		
		// Saves the decremented timenum after either branch.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Keeps the normal scale of 5 and sets the static cheating flag. Unlike the other power-ups it
	/// leaves pausing allowed. It then decrements and saves cheatnum.
	/// </summary>
	public virtual void cheaters(){
		if(gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        

			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings38.destroyable = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		
		
		
		if(!gamesoundmanager.soundon){
        panel.Dismiss();
        ingamemenubackground.Hide(true);
        
			Time.timeScale = 5;
			cheating = true;
			Destroythings38.destroyable = true;
			Destroythings38.powering = false;
			Destroys38.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
		
	// Update is called once per frame
	public virtual void Update(){
	
	// Each step starts once, and only after the previous coroutine has set its done flag. For
	// example, slowstep 2 with slo2done true starts slows3 and moves slowstep to 3. Once slows5
	// clears slow, the next frame sets slowstep to 0, so the next slow motion starts again at
	// slowss.
	if(slow)
	{ 
		if(slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
	if(slo1done)
	{
		if(slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
		if(slo2done)
		{
			if(slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
				if(slo3done)
				{
					if(slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
					if(slo4done)
						if(slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
				}
		}	
	}
	}
	else slowstep = 0;
	
	
	// A new timings copy starts on every frame while timing is true. A copy that is already
	// waiting still runs its restore when its own wait ends, even if another copy has cleared
	// timing.
	if(timing)
		StartCoroutine("timings");
	
	}
	
	/// <summary>
	/// First countdown step. It swaps the destroy boxes, then, unless Reload38.land is true, shows
	/// indicator 5 for one scaled second (one real second at scale 1) before setting slo1done.
	/// </summary>
	public virtual IEnumerator slowss(){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(!Reload38.land){
			SlowIndicator5.Hide(false);
		yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		// land is read again after the first wait. If it turned true during that wait, this block
		// also runs: it hides every indicator and waits another second before setting the flag.
		if(Reload38.land){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
		yield return new WaitForSeconds(1f);
			slo1done = true;
		
	}
		
		
	}
	
	/// <summary>
	/// Second step: hides indicator 5 and shows 4. It uses the same wait and the same land handling
	/// as slowss.
	/// </summary>
	public virtual IEnumerator slows2(){
		if(!Reload38.land){
			SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		
		if(Reload38.land){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		
		
		
	}
	
	/// <summary>
	/// Third step: hides indicator 4 and shows 3, with the same timing and land handling.
	/// </summary>
	public virtual IEnumerator slows3(){
		if(!Reload38.land){
			SlowIndicator4.Hide(true);
			
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		
		if(Reload38.land){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		
		
		
	
}

	/// <summary>
	/// Fourth step: hides indicator 3 and shows 2, with the same timing and land handling.
	/// </summary>
	public virtual IEnumerator slows4(){
		if(!Reload38.land){
		SlowIndicator3.Hide(true);
	
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		
		if(Reload38.land){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		
		
		
		
	}
		
		/// <summary>
		/// Final step. When not landed, it shows indicator 1 for one second, then brings
		/// odestroybox back, clears slow and the four done flags, allows pausing again and restores
		/// scale 5.
		/// </summary>
		public virtual IEnumerator slows5(){
		if(!Reload38.land){
				SlowIndicator5.Hide(true);
				
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(false);
				yield return new WaitForSeconds(1f);
				SlowIndicator1.Hide(true);
				odestroybox.Hide(false);
				edestroybox.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys38.pauseable = true;
				Time.timeScale = 5;
				
			// Runs only if land turned true during the one-second wait above. It shows edestroybox
			// again, waits 0.1 s and repeats the reset. The final block below then also runs.
			if(Reload38.land){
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
				Destroys38.pauseable = true;
				Time.timeScale = 5;
				
		
		}
			}
			
			
		// If land was already true at the start, only this block runs. After one second it hides
		// every indicator, leaves edestroybox shown and does the same reset back to scale 5.
		if(Reload38.land){
			yield return new WaitForSeconds(1f);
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
				Destroys38.pauseable = true;
				Time.timeScale = 5;
			
		}
		
		}
	
	/// <summary>
	/// Ends the time stop. If destroyenough is already 2, it restores scale 5 at once. Otherwise it
	/// waits 0.0002 scaled seconds, which at scale 0.00001 is 0.0002 / 0.00001 = 20 real seconds,
	/// and then restores it.
	/// </summary>
	public virtual IEnumerator timings(){
		
		if(Destroythings38.destroyenough == 2)
		{
			Time.timeScale = 5;
			
					Destroythings38.destroyenough = 0;
					Destroys38.pauseable = true;
			timing = false;
		}
		
		if(Destroythings38.destroyenough != 2)
		{
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			
					Destroythings38.destroyenough = 0;
					Destroys38.pauseable = true;
			// Clearing timing stops Update from starting more copies. destroyenough goes back to 0
			// and pausing is allowed again.
			timing = false;
		}
	}
	
	
	/// <summary>
	/// slow is static and is not cleared by the scene-leaving handlers, so it is reset here.
	/// slowstep is an instance field and starts at 0. If displaythegoal is true, the background and
	/// the goal panel open as the scene loads.
	/// </summary>
	public virtual void Start(){
        slow = false;
        if (displaythegoal)
        {
            ingamemenubackground.Hide(false); 
            panel.BringIn("primary goals");
        }

	}

    /// <summary>
    /// Dismisses the goal panel and clears displaythegoal, so a later Start of this scene skips the
    /// panel until a scene-leaving handler sets the flag again. It also sets rockon, clears doit
    /// and clears powering.
    /// </summary>
    public virtual void oks()
    {
        AdMobAndroid.hideBanner(false);
        Destroythings38.powering = false;
        if (gamesoundmanager.soundon)
        {
            audio.PlayOneShot(click);
            panel.Dismiss();
            ingamemenubackground.Hide(true); 
            displaythegoal = false;
            rockon = true;
            Destroythings38.doit = false;
        }

        if (!gamesoundmanager.soundon)
        {
            panel.Dismiss();
            ingamemenubackground.Hide(true); 
            displaythegoal = false;
            rockon = true;
            Destroythings38.doit = false;
        }



    }
	
	/// <summary>
	/// Opens the goal panel from the pause menu. It does not change the time scale.
	/// </summary>
	public virtual void goal(){
			
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		
		if(!gamesoundmanager.soundon)
			panel.BringIn("primary goal");
	}
	
	
	/// <summary>
	/// backgoal and backoption do the same thing: they return to the pause menu with an optional
	/// click.
	/// </summary>
	public virtual void backgoal(){
			
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		
		if(!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
		
	}
	
	
	public virtual void backoption(){
			
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		
		if(!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
		
		
	}
	
	
	/// <summary>
	/// Opens options and hides the button of each on/off pair that does not match the current
	/// setting. For example, sound on with music off hides soundoffs and musicons, leaving soundons
	/// and musicoffs visible. Nothing here shows a button again; the toggle handlers do that.
	/// </summary>
	public virtual void optionss(){
		
		if(gamesoundmanager.soundon)
		{
		panel.BringIn("options");
		audio.PlayOneShot(click);
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
			    soundoffs.Hide(true);
			}
			
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
			    musicons.Hide(true);
			}
			
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
			    musicons.Hide(true);
			}
			
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
			    musicoffs.Hide(true);
			}
			
			
		}
		
		if(!gamesoundmanager.soundon)
		{
			
		panel.BringIn("options");
			
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
			    soundoffs.Hide(true);
			}
			
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
			    musicons.Hide(true);
			}
			
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
			    musicons.Hide(true);
			}
			
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
			    musicoffs.Hide(true);
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Sets the same button enabling as the eight blocks in quick, with one comparison per button.
	/// Unlike quick and powerups, it leaves the Destroythings38 and Destroys38 flags and the time
	/// scale unchanged.
	/// </summary>
	public virtual void powerupss(){
			cheater.controlIsEnabled = numbers.cheatnum > 0;
			slowmotion.controlIsEnabled = numbers.slownum > 0;
			timemachine.controlIsEnabled = numbers.timenum > 0;
			if(gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		
		if(!gamesoundmanager.soundon)
			panel.BringIn("powerup");
	}
}
