/*
 * Runs one level's in-game menus: pausing, the power-up panel, options, the goal panel and scene
 * changes. Button handlers switch panels through panel, show or hide UIButtons, and write static
 * flags on Destroythings116, Destroys116, Reload116 and the power-up counts in numbers, which
 * other scripts share. Most handlers repeat the same work in a sound-on and a sound-off branch
 * that differ only in playing the click. A power-up changes Time.timeScale and sets slow or
 * timing, which Update turns into coroutines that later set the speed back to 5, the value the
 * resume paths also use. Static fields outlive a scene load, so each handler that loads a scene
 * first resets used, cheating and the shared flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Controlingamemenu116 : MonoBehaviour {

	/// <summary>
	/// musicons and musicoffs form a pair, as do soundons and soundoffs: the turn-on handlers show
	/// the "on" button and hide the "off" one, and the turn-off handlers do the reverse.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through the AudioSource on this same GameObject, and only while
	/// gamesoundmanager.soundon is true, apart from turnonsound.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons; the panel openers enable each one only when its count in numbers
	/// is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These are static, so they keep their values across scene loads; slow starts the countdown
	/// chain in Update and timing makes Update start timings.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown display for the slow power-up, shown in the order 5, 4, 3, 2, 1, each for one
	/// second of scaled time.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// Swapped when the slow countdown starts (edestroybox shown) and swapped back in slows5.
	/// </summary>
	public UIButton odestroybox ;
	public UIButton edestroybox ;
	/// <summary>
	/// Each flag is set by its countdown stage once that stage's wait has ended.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown stage already started; Update runs every frame, so this guard makes each
	/// stage start only once, and it drops back to 0 whenever slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups used since the last scene change made by these handlers. Example: after
	/// slowmotions and cheaters, used is 2 and quick does nothing.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by oks; static, so it is still set after a scene load.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Read in Start to decide whether the goal panel opens; oks clears it and the scene-changing
	/// handlers set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
				

	/// <summary>
	/// Pauses the game and opens the power-up panel, but only while fewer than two power-ups have
	/// been used. destroyable is cleared and the speed set to 0 before the panel opens, so nothing
	/// moves while the player picks.
	/// </summary>
	public virtual void quick () {

		if(used < 2)
		{

			Destroythings116.destroyable = false;

			Time.timeScale = 0;

			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);


			// The eight branches match each zero/positive combination of the three counts; each
			// one enables a button only when its count is above zero and sets the same three
			// flags. A negative count matches no branch, which leaves the buttons and flags as
			// they were.
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{

				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
				


			}

			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}

			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}

			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}

			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}

			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}

			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;


			}
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
		}
		
	}

	/// <summary>
	/// Resets the shared counters and flags, then loads the scene at build index 129.
	/// displaythegoal is set true so that this menu's Start opens the goal panel the next time it
	/// runs.
	/// </summary>
	public virtual void levelselect () {

		if(gamesoundmanager.soundon == true)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Destroythings116.doit = true;
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(129);
		}

		if(gamesoundmanager.soundon == false)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Destroythings116.doit = true;
			
			
			Application.LoadLevel(129);
		}
	}

	/// <summary>
	/// Same reset as levelselect, then loads the scene at build index 135.
	/// </summary>
	public virtual void LoadMainMenu () {
		if(gamesoundmanager.soundon == true)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Destroythings116.doit = true;
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(135);
		}
		
		if(gamesoundmanager.soundon == false)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Destroythings116.doit = true;
			
			
			
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads the scene at build index 116. Unlike the other scene changes, it leaves
	/// displaythegoal and doit alone, so after oks has cleared displaythegoal the reloaded scene's
	/// Start skips the goal panel.
	/// </summary>
	public virtual void playagain () {
		Destroythings116.powering = false;
		AdMobAndroid.hideBanner (false);
		
		if(gamesoundmanager.soundon == true)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(116);
			// Time.timeScale is global and a scene load does not reset it, so the 0 left by quick
			// is replaced here with the running speed.
			Time.timeScale = 5;
		}
		
		if(gamesoundmanager.soundon == false)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			
			Application.LoadLevel(116);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Loads the scene at build index 117. It also sets the statics of Controlingamemenu117 (goal
	/// shown, rockon cleared) before that scene loads.
	/// </summary>
	public virtual void nextlevel () {
		if(gamesoundmanager.soundon == true)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Controlingamemenu117.displaythegoal = true;
			Controlingamemenu117.rockon = false;
			Destroythings116.doit = true;



			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(117);
			Time.timeScale = 5;
		}

		if(gamesoundmanager.soundon == false)
		{
			Destroythings116.ispressed = false;
			Destroys116.pauseable = true;
			Reload116.land = false;
			cheating = false;
			Destroythings116.destroynum = 0;
			used = 0;
			Reload116.actives = false;
			displaythegoal = true;
			Controlingamemenu117.displaythegoal = true;
			Controlingamemenu117.rockon = false;
			Destroythings116.doit = true;
			
			
			
			Application.LoadLevel(117);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Undoes quick: closes the panel, hides the background, restores speed 5 and clears powering.
	/// It also sets pauseable and destroyable again.
	/// </summary>
	public virtual void resumes () {

		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings116.ispressed = false;
			Destroythings116.powering = false;
			Destroys116.pauseable = true;
			Destroythings116.destroyable = true;
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
		
			Time.timeScale = 5;
			Destroythings116.ispressed = false;
			Destroythings116.powering = false;
			Destroys116.pauseable = true;
			Destroythings116.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the "on" music button, hides the "off" one and sets gamemusicmanager.musicon, with the
	/// click only when sound is on.
	/// </summary>
	public virtual void turnonmusic () {

		if(gamesoundmanager.soundon == true)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}

		if(gamesoundmanager.soundon == false)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	public virtual void turnoffmusic () {
		if(gamesoundmanager.soundon == true)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		
		if(gamesoundmanager.soundon == false)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// Plays the click without checking soundon, because sound is being switched on here.
	/// </summary>
	public virtual void turnonsound () {
		GetComponent<AudioSource>().PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// No click here, since sound is being switched off.
	/// </summary>
	public virtual void turnoffsound () {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Sets the same buttons and flags as quick. It does not check used, pause the game, show the
	/// background or clear destroyable.
	/// </summary>
	public virtual void powerups () {


		if(gamesoundmanager.soundon == true)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.BringIn("powerup");

			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
				
				
				
			}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
				
				
			}
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
				
				
				
			}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
				
				
			}
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings116.ispressed = false ;
				Destroythings116.powering = true;
				Destroys116.pauseable = false;
			}
		}

	}

	/// <summary>
	/// Goes back to the pause menu panel. ispressed is set true and powering cleared, while
	/// pauseable stays false.
	/// </summary>
	public virtual void backs () {

		if(gamesoundmanager.soundon == true)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings116.ispressed = true;
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings116.ispressed = true;
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
		}

	}

	/// <summary>
	/// Starts the slow power-up: speed 1 and slow = true, after which Update runs the five-stage
	/// countdown that ends in slows5 restoring speed 5. pauseable stays false until then, and the
	/// count is decremented and saved.
	/// </summary>
	public virtual void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings116.destroyenough = 0;

		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings116.destroyable = true;
			
			// If a countdown is already running, slowstep and the done flags are not reset, so the
			// running chain carries on rather than starting over.
			slow = true;
			
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
			numbers.slownum = numbers.slownum -1;
			used = used +1;
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			Time.timeScale = 1;
			Destroythings116.destroyable = true;
			
			slow = true;
			
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
			numbers.slownum = numbers.slownum -1;
			used = used +1;
		}

		// Saved after either branch, so the stored count matches the decremented value.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");

	}

	/// <summary>
	/// Starts the freeze power-up: speed 0.00001 and timing = true. Update then starts timings
	/// every frame until one copy clears timing.
	/// </summary>
	public virtual void timemachines () {

		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			// WaitForSeconds counts scaled time, so the 0.0002 s wait in timings lasts about
			// 0.0002 / 0.00001 = 20 real seconds at this speed.
			Time.timeScale = 0.00001f;
			
			timing = true;
			Destroythings116.destroyable = true;
			
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
			numbers.timenum = numbers.timenum -1;
			used = used +1;
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			Time.timeScale = 0.00001f;
			
			timing = true;
			Destroythings116.destroyable = true;
			
			Destroythings116.powering = false;
			Destroys116.pauseable = false;
			numbers.timenum = numbers.timenum -1;
			used = used +1;
		}

		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");

	}

	/// <summary>
	/// Starts the cheat power-up: full speed 5 with cheating set, which stays set until one of the
	/// scene-changing handlers clears it. pauseable is set again right away.
	/// </summary>
	public virtual void cheaters () {

		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			GetComponent<AudioSource>().PlayOneShot(click);
			Time.timeScale = 5;
			
			cheating = true;
			Destroythings116.destroyable = true;
			Destroythings116.powering = false;
			Destroys116.pauseable = true;
			numbers.cheatnum = numbers.cheatnum -1;
			used = used +1;
		}

		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			
			
			Time.timeScale = 5;
			
			cheating = true;
			Destroythings116.destroyable = true;
			Destroythings116.powering = false;
			Destroys116.pauseable = true;
			numbers.cheatnum = numbers.cheatnum -1;
			used = used +1;
		}

		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");

	}

	/// <summary>
	/// While slow is true each countdown step is started once, when the step before it is done.
	/// StartCoroutine for timings is called every frame while timing is true, so several copies of
	/// it run at once. Each stage's done flag only moves the chain forward; slows5 clears them all.
	/// </summary>
	public virtual void Update () {

		if(slow == true) 
		{

			// Each stage starts only after the one before it has set its done flag, so the whole
			// countdown takes about five seconds at speed 1.
			if(slowstep < 1) { slowstep = 1; StartCoroutine("slowss"); }

			if(slo1done == true) 
			{
				
				if(slowstep < 2) { slowstep = 2; StartCoroutine("slows2"); }
			
				if(slo2done == true) 
				{
						
					if(slowstep < 3) { slowstep = 3; StartCoroutine("slows3"); }
					if(slo3done == true) 
					{
						
						if(slowstep < 4) { slowstep = 4; StartCoroutine("slows4"); }
						if(slo4done == true) 
						{
							if(slowstep < 5) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}

		// Resets the stage counter once slows5 clears slow, so the next slow power-up starts again
		// from the first stage.
		if(slow == false) slowstep = 0;

		// While a freeze waits, a new copy starts each frame; if Destroythings116.destroyenough
		// reaches 2 in that time, the copy started that frame sets the speed back at once without
		// waiting.
		if(timing == true) StartCoroutine("timings");

		
	}

	/// <summary>
	/// First countdown stage: swaps the destroy boxes and shows indicator 5 for one second. If
	/// Reload116.land is true, it hides every indicator instead.
	/// </summary>
	public virtual IEnumerator slowss () {

			edestroybox.Hide(false);
			odestroybox.Hide(true);

			if(Reload116.land == false)
			{
				SlowIndicator5.Hide(false);
				yield return new WaitForSeconds(1);
				slo1done = true;
			}
		
			// land is read again after the wait. If it turned true during that second, the stage
			// also hides every indicator and takes one more second before setting its flag again.
			if(Reload116.land == true)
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
	/// Stages 2 to 4 repeat the pattern of slowss: they hide the previous indicator, show the next
	/// one for a second, then set the done flag. Each also reads land again after its wait.
	/// </summary>
	public virtual IEnumerator slows2 () {

		if(Reload116.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}

		if(Reload116.land == true)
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

	public virtual IEnumerator slows3 () {

		if(Reload116.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}

		if(Reload116.land == true)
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

	
	public virtual IEnumerator slows4 () {

		if(Reload116.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}

		if(Reload116.land == true)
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
	/// Last stage: shows indicator 1 for a second, then hides it and swaps the destroy boxes back.
	/// It clears slow and the done flags, sets pauseable and restores speed 5.
	/// </summary>
	public virtual IEnumerator slows5 () {

		if(Reload116.land == false)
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
			Destroys116.pauseable = true;
			Time.timeScale = 5;

			// land is checked again after the one-second wait. If it is true now, the destroy
			// boxes are swapped the other way again and every indicator is hidden after a further
			// 0.1 s.
			if(Reload116.land == true)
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
				Destroys116.pauseable = true;
				Time.timeScale = 5;
			}
		}

		// Also reached after the branch above if land is true by then, adding another second
		// before the same reset.
		if(Reload116.land == true)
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
			Destroys116.pauseable = true;
			Time.timeScale = 5;
		}

	}

	/// <summary>
	/// Ends a freeze. If destroyenough is already 2, the speed returns to 5 at once; otherwise it
	/// returns after a 0.0002 s scaled wait.
	/// </summary>
	public virtual IEnumerator timings () {

		if(Destroythings116.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings116.destroyenough = 0;
			Destroys116.pauseable = true;
			timing = false;
		}

		// The first branch zeroes destroyenough, so this check then passes too. That copy
		// therefore also waits and repeats the restore, which at speed 5 takes well under a frame.
		if(Destroythings116.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			
			Time.timeScale = 5;
			Destroythings116.destroyenough = 0;
			Destroys116.pauseable = true;
			timing = false;
		}

	}

	/// <summary>
	/// Called when the scene loads. slow is static and could still be true from a countdown cut
	/// short by a scene change, so it is cleared here.
	/// </summary>
	public virtual void Start () {
		slow = false;

		// Opens the goal panel over the background when displaythegoal is set, which it is after
		// levelselect, LoadMainMenu and nextlevel until oks clears it.
		if(displaythegoal == true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}

	}

	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so a replay through playagain does not show
	/// it again. It also sets rockon, clears Destroythings116.doit and clears powering.
	/// </summary>
	public virtual void oks () {

		AdMobAndroid.hideBanner (false);

		Destroythings116.powering = false;



		if(gamesoundmanager.soundon == true)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings116.doit = false;
		}
		
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings116.doit = false;
		}

	}

	/// <summary>
	/// Opens the goal panel from the pause menu; backgoal and backoption below both return to the
	/// pause menu.
	/// </summary>
	public virtual void OpenGoal () {
		
		if(gamesoundmanager.soundon == true) 
		{
			panel.BringIn("primary goal");
			GetComponent<AudioSource>().PlayOneShot(click);
		}

		if(gamesoundmanager.soundon == false) panel.BringIn("primary goal");

	}

	public virtual void backgoal () {

		if(gamesoundmanager.soundon == true) 
		{
			panel.BringIn("pause menu");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon == false) panel.BringIn("pause menu");

	}

	public virtual void backoption () {

		if(gamesoundmanager.soundon == true) 
		{
			panel.BringIn("pause menu");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon == false) panel.BringIn("pause menu");

	}

	/// <summary>
	/// Opens the options panel and hides the button of each pair that does not match the current
	/// state. Within each outer branch soundon is fixed, so only the two checks for that soundon
	/// value can match.
	/// </summary>
	public virtual void optionss () {
		
		if(gamesoundmanager.soundon == true) 
		{
			panel.BringIn("options");
			GetComponent<AudioSource>().PlayOneShot(click);
			
			if((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == true))
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			
			if((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == false))
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			
			if((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == false))
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			
			if((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == true))
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		
		if(gamesoundmanager.soundon == false) 
		{
			panel.BringIn("options");
			
			if((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == true))
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			
			if((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == false))
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			
			if((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == false))
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			
			if((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == true))
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}


	}

	/// <summary>
	/// Sets each power-up button from its count and then opens the power-up panel. Unlike quick and
	/// powerups, it leaves the Destroythings116 and Destroys116 flags unchanged.
	/// </summary>
	public virtual void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;

		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("powerup");
			GetComponent<AudioSource>().PlayOneShot(click);
		}

		if(gamesoundmanager.soundon == false) panel.BringIn("powerup");

	}

	public virtual void Main () {}

}
