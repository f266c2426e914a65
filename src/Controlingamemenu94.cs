/*
 * Runs the in-game pause and power-up menus for one level. Its public methods are UI callbacks
 * that swap panels through panel and play the click clip only when gamesoundmanager.soundon is
 * true. They also set static flags on Destroythings94, Destroys94 and Reload94 that other classes
 * read. The three power-ups change Time.timeScale from the normal 5: slow motion drops it to 1 and
 * runs a five-stage countdown that Update drives through chained coroutines, the freeze drops it
 * to 0.00001 until timings restores it, and the cheat keeps 5 and sets cheating. Each use
 * decrements a count on numbers, saves it through EasySave and increments used, which quick checks
 * before it opens the power-up panel. Static fields outlive a scene, so each scene-loading method
 * resets the shared statics before it loads.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu94 : MonoBehaviour {
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it survives scene loads. slowmotions sets it, Update reads it every frame to
	/// drive the countdown, and slows5 and Start clear it.
	/// </summary>
	public static bool slow=false;
	/// <summary>
	/// Set by timemachines. While it is true, Update starts a timings coroutine every frame, and
	/// the first one to finish clears it.
	/// </summary>
	public static bool timing=false;
	public static bool cheating=false;
	public UIButton SlowStep1;
	public UIButton SlowStep2;
	public UIButton SlowStep3;
	public UIButton SlowStep4;
	public UIButton SlowStep5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its stage coroutine after the one-second wait and lets Update start the
	/// next stage. slows5 clears all four.
	/// </summary>
	public bool slo1done=false;
	public bool slo2done=false;
	public bool slo3done=false;
	public bool slo4done=false;
	/// <summary>
	/// The last countdown stage started, from 0 to 5. It stops Update from starting a stage twice
	/// and goes back to 0 only on a frame when slow is false.
	/// </summary>
	private int slowstep=0;
	/// <summary>
	/// Power-ups spent in this level. quick opens only while this is below 2; for example, after
	/// slow motion and a freeze it reaches 2 and quick does nothing. Every scene-loading method
	/// sets it back to zero.
	/// </summary>
	public static int used=0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by oks once the goals panel is closed. nextlevel clears the flag of the same name on
	/// Controlingamemenu95.
	/// </summary>
	public static bool rockon=false;
	/// <summary>
	/// Read in Start: when true, the scene opens with the goals panel and background. oks clears it
	/// and playagain leaves it as it is, so a replay after closing the goals skips the panel.
	/// levelselect, menu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal=false;
	public UIPanelManager panel;

	/// <summary>
	/// Only while used is below 2, this stops time (timeScale 0), blocks destroying, shows the
	/// power-up panel and background, then enables each button only when its count is above zero.
	/// The eight branches cover every mix of zero and positive counts and set the same three flags
	/// in each. A negative count matches no branch, so the buttons and flags stay as they were.
	/// Example: slownum 0, timenum 2 and cheatnum 1 take the second branch, which disables only
	/// slow motion.
	/// </summary>
	public virtual void quick (){

		if (used<2)
		{
			Destroythings94.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;

				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;

				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Resets the level's shared statics before it loads scene 128, because statics keep their
	/// values across loads. The two branches differ only in whether the click is played.
	/// </summary>
	public virtual void levelselect (){

		if (gamesoundmanager.soundon==true)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Destroythings94.doit=true;

			audio.PlayOneShot(click);
			
			Application.LoadLevel(128);
		}
		if (gamesoundmanager.soundon==false)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Destroythings94.doit=true;

			Application.LoadLevel(128);
		}
	}
	
	/// <summary>
	/// Does the same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void menu (){
		if (gamesoundmanager.soundon==true)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Destroythings94.doit=true;

			audio.PlayOneShot(click);

			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon==false)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Destroythings94.doit=true;

			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads scene 94 with the same reset, except that displaythegoal is kept. Time.timeScale is
	/// global and outlives the load, so setting it to 5 after LoadLevel still starts the reloaded
	/// scene at normal speed, whatever pause or power-up speed was in effect.
	/// </summary>
	public virtual void playagain (){
		Destroythings94.powering=false;
		AdMobAndroid.hideBanner(false);

		if (gamesoundmanager.soundon==true)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;

			audio.PlayOneShot(click);

			Application.LoadLevel(94);

			Time.timeScale=5;
		}
		if (gamesoundmanager.soundon==false)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;

			Application.LoadLevel(94);

			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Resets this level's statics, marks Controlingamemenu95 to show its goal and clears its
	/// rockon, then loads scene 95 at speed 5.
	/// </summary>
	public virtual void nextlevel (){

		if (gamesoundmanager.soundon==true)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Controlingamemenu95.displaythegoal=true;
			Controlingamemenu95.rockon=false;
			Destroythings94.doit=true;

			audio.PlayOneShot(click);
			
			Application.LoadLevel(95);
			Time.timeScale=5;
			
		}
		if (gamesoundmanager.soundon==false)
		{
			Destroythings94.ispressed=false;
			Destroys94.pauseable=true;
			Reload94.land=false;
			cheating=false;
			Destroythings94.destroynum=0;
			used=0;
			Reload94.actives=false;
			displaythegoal=true;
			Controlingamemenu95.displaythegoal=true;
			Controlingamemenu95.rockon=false;
			Destroythings94.doit=true;

			Application.LoadLevel(95);
			Time.timeScale=5;
			
		}
	}
	
	/// <summary>
	/// Undoes what quick set up: it closes the panel and background, restores speed 5, and allows
	/// destroying and pausing again.
	/// </summary>
	public virtual void resumes (){
		if (gamesoundmanager.soundon==true)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);

		Time.timeScale=5;

			Destroythings94.ispressed=false;
			Destroythings94.powering=false;
			Destroys94.pauseable=true;
			Destroythings94.destroyable=true;
		}
		if (gamesoundmanager.soundon==false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		
		Time.timeScale=5;
			
			Destroythings94.ispressed=false;
			Destroythings94.powering=false;
			Destroys94.pauseable=true;
			Destroythings94.destroyable=true;
		}
	}
	
	/// <summary>
	/// Shows the on button, hides the off button and sets the shared music flag. The click plays
	/// only when sound effects are on.
	/// </summary>
	public virtual void turnonmusic (){
		if (gamesoundmanager.soundon==true)
		{
		audio.PlayOneShot(click);
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon=true;
		}
		if (gamesoundmanager.soundon==false)
		{
		musicons.Hide(false);
		musicoffs.Hide(true);
		gamemusicmanager.musicon=true;
		}
	}
	
	public virtual void turnoffmusic (){
		if (gamesoundmanager.soundon==true)
		{
		audio.PlayOneShot(click);
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon=false;
		}
		if (gamesoundmanager.soundon==false)
		{
		musicons.Hide(true);
		musicoffs.Hide(false);
		gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// Plays the click without checking soundon, since sound is being switched on here.
	/// turnoffsound plays no click.
	/// </summary>
	public virtual void turnonsound (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	public virtual void turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Opens the power-up panel with the same per-count button table as quick. It does not check
	/// used, change timeScale, show the background or block destroying.
	/// </summary>
	public virtual void powerups (){
		if (gamesoundmanager.soundon==true)
		{
		audio.PlayOneShot(click);
		
		panel.BringIn("powerup");

			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;

				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
		}
		if (gamesoundmanager.soundon==false)
		{
			panel.BringIn("powerup");
			
			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum>0&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum>0&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
			if (numbers.slownum==(0)&&numbers.timenum==(0)&&numbers.cheatnum==(0))
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings94.ispressed=false;
				Destroythings94.powering=true;
				Destroys94.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Returns to the pause menu. ispressed goes true here, while quick and powerups set it false.
	/// </summary>
	public virtual void backs (){
		if (gamesoundmanager.soundon==true)
		{
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		
		Destroythings94.ispressed=true;
		Destroythings94.powering=false;
		Destroys94.pauseable=false;
		}
		if (gamesoundmanager.soundon==false)
		{
		panel.BringIn("pause menu");
		
		Destroythings94.ispressed=true;
		Destroythings94.powering=false;
		Destroys94.pauseable=false;
		}
	}
	
	/// <summary>
	/// Spends one slow-motion charge. It closes the panel, runs the game at timeScale 1 (a fifth of
	/// the normal 5) and sets slow so that Update starts the countdown. The countdown's last stage
	/// restores speed 5 and allows pausing again.
	/// </summary>
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the freeze's destroy counter, which timings would have zeroed when it ended.
		Destroythings94.destroyenough = 0;
		if (gamesoundmanager.soundon==true)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);

		Time.timeScale=1;
		
			Destroythings94.destroyable=true;
			slow=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=false;
			numbers.slownum--;
			used++;

			
		}
		if (gamesoundmanager.soundon==false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);

		Time.timeScale=1;


			Destroythings94.destroyable=true;
			slow=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=false;
			numbers.slownum--;
			used++;
		}
		
		// Saves after the decrement, so a count of 1 is stored as 0 at once, in either sound
		// branch.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Almost stops the game: at timeScale 0.00001, one scaled second lasts 100000 real seconds.
	/// Setting timing makes Update start timings, which ends the freeze, and pausing stays blocked
	/// until then.
	/// </summary>
	public virtual void timemachines (){
		if (gamesoundmanager.soundon==true)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		
		Time.timeScale=0.00001f;
		
		timing=true;
		
			Destroythings94.destroyable=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=false;
			numbers.timenum--;
			used++;
			
			
		}
		if (gamesoundmanager.soundon==false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);

		Time.timeScale=0.00001f;
		
		timing=true;
		
			Destroythings94.destroyable=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=false;
			numbers.timenum--;
			used++;
		}
		
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends a cheat charge. Unlike the other two power-ups, it keeps the normal speed of 5,
	/// leaves pausing allowed and sets cheating.
	/// </summary>
	public virtual void cheaters (){
		if (gamesoundmanager.soundon == true)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);

		Time.timeScale=5;
		
		cheating=true;
		
			Destroythings94.destroyable=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=true;
			numbers.cheatnum--;
			used++;
			
		}
		if (gamesoundmanager.soundon == false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);

		Time.timeScale=5;
		
		cheating=true;
		
			Destroythings94.destroyable=true;
			Destroythings94.powering=false;
			Destroys94.pauseable=true;
			numbers.cheatnum--;
			used++;
		}
		 
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// While slow is true, this runs every frame and starts each stage once. Later stages
	/// start only after the earlier stage's flag is set, so the countdown moves forward one stage
	/// per second of wait. Each stage waits 1 second of scaled time. slowmotions sets
	/// Time.timeScale to 1, so each stage lasts about one real second. At the normal speed of 5 it
	/// would last about 0.2 s.
	/// </summary>
	public virtual void Update (){
		
		
		if(slow==true)
		{
			// slowstep is checked before each start because Update runs every frame while the done
			// flags stay set. Without it, a stage's coroutine would restart on every frame.
			if(slowstep==0){ slowstep=1; StartCoroutine("slowss"); }
			if (slo1done==true)
			{
				if(slowstep==1){ slowstep=2; StartCoroutine("slows2"); }
				if (slo2done==true)
				{
					if(slowstep==2){ slowstep=3; StartCoroutine("slows3"); }
					if (slo3done==true)
					{
						if(slowstep==3){ slowstep=4; StartCoroutine("slows4"); }
						if(slo4done==true)
							
							if(slowstep==4){ slowstep=5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else slowstep=0;
		// There is no slowstep-style guard here, so a new timings coroutine starts on every frame
		// that timing is true. Several may wait at once, and each one that finishes applies the
		// same reset again.
		if(timing==true)
			StartCoroutine("timings");
	}
	
	/// <summary>
	/// First stage: swaps edestroybox in for odestroybox for the whole slow motion, then shows
	/// SlowStep5, or hides every step image when Reload94.land is set. The two land tests are
	/// separate ifs. If land turns true during the first branch's wait, the second branch also
	/// runs: it hides the steps and sets slo1done a second time after another wait.
	/// </summary>
	public virtual IEnumerator  slowss (){
		
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		
		if (Reload94.land==false)
		{
			SlowStep5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
		if (Reload94.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
	}
	
	/// <summary>
	/// Moves the display from SlowStep5 to SlowStep4. slows3 and slows4 continue down to SlowStep3
	/// and SlowStep2, with the same land fallback as slowss.
	/// </summary>
	public virtual IEnumerator  slows2 (){
		
		if (Reload94.land==false)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
		if (Reload94.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
	}
	
	public virtual IEnumerator  slows3 (){
		
		if (Reload94.land==false)
		{
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
		if (Reload94.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
	}
	
	public virtual IEnumerator  slows4 (){
		
		if (Reload94.land==false)
		{
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
		if (Reload94.land==true)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
	}
	
	/// <summary>
	/// Last stage: shows SlowStep1 for one second, then ends slow motion. It restores the boxes,
	/// clears slow and the four stage flags, allows pausing and sets speed 5. Update then sees slow
	/// is false and resets slowstep on the next frame.
	/// </summary>
	public virtual IEnumerator  slows5 (){
		
		if (Reload94.land==false)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStep1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys94.pauseable=true;
			Time.timeScale=5;
			
			// Checked after the reset. If land became true, edestroybox is shown again and the
			// steps are hidden after a 0.1 s wait, which at the restored speed of 5 is about 0.02
			// real seconds.
			if (Reload94.land==true)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys94.pauseable=true;
				Time.timeScale=5;
			}
		}
		// Also reached after the first branch when land turned true during it, which repeats the
		// reset one scaled second later.
		if (Reload94.land==true)
		{
			yield return new WaitForSeconds(1);
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys94.pauseable=true;
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Ends the freeze. The wait of 0.0002 scaled seconds at timeScale 0.00001 lasts 0.0002 /
	/// 0.00001 = 20 real seconds, unless timeScale changes meanwhile. If destroyenough is already
	/// 2, the reset happens at once. That zeroes destroyenough, so the second test also passes and
	/// the reset repeats after the wait.
	/// </summary>
	public virtual IEnumerator  timings (){
		
		
		if ((Destroythings94.destroyenough==(2)))
		{
			Time.timeScale=5;
			Destroythings94.destroyenough=0;
			Destroys94.pauseable=true;
			timing=false;
		}

			if ((Destroythings94.destroyenough!=(2)))
			{
				yield return new WaitForSeconds(0.0002f);
				Time.timeScale=5;
				Destroythings94.destroyenough=0;
				Destroys94.pauseable=true;
				timing=false;
			}
	}
	
	/// <summary>
	/// slow is static, so it is cleared here in case a scene was left mid-countdown. When
	/// displaythegoal is set, the level opens on the "primary goals" panel, which oks closes.
	/// </summary>
	public virtual void Start (){
		slow=false;
		if (displaythegoal==true)
		{
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goals panel that Start shows and clears displaythegoal, so a replay through
	/// playagain skips it. It sets rockon true and doit false; levelselect, menu and nextlevel set
	/// doit back to true.
	/// </summary>
	public virtual void oks (){

		AdMobAndroid.hideBanner(false);
		Destroythings94.powering=false;
		if (gamesoundmanager.soundon==true)
		{
		audio.PlayOneShot(click);
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings94.doit=false;
		}
		if (gamesoundmanager.soundon==false)
		{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings94.doit=false;
		}
	}
	
	/// <summary>
	/// Opens the "primary goal" panel, a different name from the "primary goals" panel that Start
	/// shows. backgoal and backoption bring back the pause menu in the same way.
	/// </summary>
	public virtual void goal (){
		if (gamesoundmanager.soundon==true)
		{
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon==false)
		panel.BringIn("primary goal");
	}
	
	public virtual void backgoal (){
		if (gamesoundmanager.soundon==true)
		{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	
	public virtual void backoption (){
		if (gamesoundmanager.soundon==true)
		{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Opens the options panel and hides the button of each pair that does not match the current
	/// setting. For example, with sound on and music off it hides soundoffs and musicons. Only
	/// Hide(true) is called, so the matching buttons stay visible only if the toggle methods showed
	/// them earlier. Inside each outer branch, only the inner tests that agree with soundon can
	/// match.
	/// </summary>
	public virtual void optionss (){
		if (gamesoundmanager.soundon==true)
		{
		panel.BringIn("options");
		audio.PlayOneShot(click);
		
		if (gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true)
		{
			musicoffs.Hide(true);
			soundoffs.Hide(true);	
		}
		if (gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
		{
			soundons.Hide(true);
			musicons.Hide(true);	
		}
		if (gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false)
		{
			soundoffs.Hide(true);
			musicons.Hide(true);	
		}
		if (gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true)
		{
			soundons.Hide(true);
			musicoffs.Hide(true);	
		}
		}
		
		if (gamesoundmanager.soundon==false)
		{
		panel.BringIn("options");

		if (gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true)
		{
			musicoffs.Hide(true);
			soundoffs.Hide(true);	
		}
		if (gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
		{
			soundons.Hide(true);
			musicons.Hide(true);	
		}
		if (gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false)
		{
			soundoffs.Hide(true);
			musicons.Hide(true);	
		}
		if (gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true)
		{
			soundons.Hide(true);
			musicoffs.Hide(true);	
		}
		}
	}
	
	/// <summary>
	/// Sets each button from its count in one line, which matches quick's table for counts of zero
	/// or more; a negative count disables the button here. Unlike quick, it leaves timeScale and
	/// the Destroythings94 and Destroys94 flags unchanged.
	/// </summary>
	public virtual void powerupss (){
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;

		if (gamesoundmanager.soundon==true)
		{
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon==false)
		panel.BringIn("powerup");
	}
	public virtual void Main (){
	}
	public Controlingamemenu94() {
	}
	static Controlingamemenu94() {
	}
}
