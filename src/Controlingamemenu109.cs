/*
 * Runs a level's in-game menus (pause, options, goal and power-up panels) through a UIPanelManager
 * and shares game state with Destroythings109, Destroys109, Reload109 and numbers through static
 * flags. The power-up panel enables one button per power-up that still has charges. Using a
 * power-up spends a charge, saves the new count, counts toward `used` and sets a static mode flag.
 * Update polls `slow` and `timing` every frame and starts the coroutines that count down slow
 * motion or end a freeze, each ending at time scale 5. Methods that load another scene first reset
 * the shared statics, because static fields outlive a scene load. Most handlers branch on
 * `gamesoundmanager.soundon`, and the two branches differ only in whether the click sound plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu109 : MonoBehaviour
{
	public  UIButton musicons ;
	public  UIButton musicoffs ;
	public  UIButton soundons ;
	public  UIButton soundoffs ;
	public  AudioClip click ;
	public  UIButton cheater ;
	public  UIButton slowmotion ;
	public  UIButton timemachine ;
	/// <summary>
	/// Set by slowmotions; while true, Update drives the slowss…slows5 countdown chain; slows5
	/// clears it.
	/// </summary>
	public static bool slow ;
	/// <summary>
	/// Set by timemachines; while true, Update starts timings, which clears it again.
	/// </summary>
	public static bool timing ;
	/// <summary>
	/// Set by cheaters and cleared by every method that leaves this scene.
	/// </summary>
	public static bool cheating ;
	public  UIButton SlowStep1Button ;
	public  UIButton SlowStep2Button ;
	public  UIButton SlowStep3Button ;
	public  UIButton SlowStep4Button ;
	public  UIButton SlowStep5Button ;
	public  UIButton odestroybox ;
	public  UIButton edestroybox ;
	/// <summary>
	/// Completion flags for the slow-motion steps: each coroutine sets its flag after its wait, and
	/// Update uses them to start the next step; all are cleared when the chain ends or restarts.
	/// </summary>
	public  bool slo1done ;
	public  bool slo2done ;
	public  bool slo3done ;
	public  bool slo4done ;
	/// <summary>
	/// Power-ups spent in this play; quick only opens the power-up panel while this is below 2, and
	/// leaving the scene resets it to 0.
	/// </summary>
	public static int used = 0 ;
	public  UIButton ingamemenubackground ;
	public static bool rockon ;
	/// <summary>
	/// Start shows the goal panel when this is true; ConfirmGoal clears it, and levelselect,
	/// LoadMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	
	public UIPanelManager panel;

	public virtual void quick () 
	{
		// With two power-ups already spent (used == 2), the call does nothing and the game keeps
		// running.
		if ( used < 2 )
		{
			Destroythings109.destroyable = false ;
			// Unlike powerups, this entry point also stops game time (scale 0) and blocks
			// destruction until a power-up or resume sets `destroyable` back.
			Time.timeScale = 0 ;
			panel.BringIn( "powerup" ) ;
			ingamemenubackground.Hide( false ) ;
			// The eight blocks cover every mix of each count being positive or zero, and each
			// enables exactly the buttons whose count is positive; a negative count matches no
			// block, so buttons and flags stay as they were.
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
		}
	}

	public virtual void levelselect () 
	{
		// Both branches do the same reset and load scene index 129; the first also plays the
		// click.
		if ( gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			// These statics persist into the next scene, so every scene-leaving method clears them
			// to start the next play from a known state.
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			// Setting this makes the goal panel appear again the next time this menu's Start runs.
			displaythegoal = true;
			Destroythings109.doit = true;
			audio.PlayOneShot( click ) ;
			// Scene loading is deferred, so the click started just before still gets to begin.
			Application.LoadLevel( 129 ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
				Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			displaythegoal = true;
			Destroythings109.doit = true;
			Application.LoadLevel( 129 ) ;
		}
	}

	public virtual void LoadMainMenu () 
	{
		if ( gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			displaythegoal = true;
			Destroythings109.doit = true;
			audio.PlayOneShot( click ) ;
			// Same reset as levelselect, but loads scene index 135.
			Application.LoadLevel( 135 ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			displaythegoal = true;
			Destroythings109.doit = true;
			Application.LoadLevel( 135 ) ;
		}
	}

	/// <summary>
	/// Restarts this scene (index 109) with the same resets, but leaves `displaythegoal` as it is,
	/// so after ConfirmGoal the replay skips the goal panel.
	/// </summary>
	public virtual void playagain () 
	{
		Destroythings109.powering = false ;
		// Called before the sound check so the banner call happens in both branches.
		AdMobAndroid.hideBanner(false);
		if ( gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			audio.PlayOneShot( click ) ;
			Application.LoadLevel( 109 ) ;
			// The load is deferred, so this still runs; timeScale is global, so the new scene
			// starts at speed 5, the speed this code uses for normal play.
			Time.timeScale = 5 ;
		}
		if ( !gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			Application.LoadLevel( 109 ) ;
			Time.timeScale = 5 ;
		}
	}

	public virtual void nextlevel () 
	{
		if ( gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			displaythegoal = true;
			// Also primes the statics of the next level's menu class so that scene opens with its
			// goal panel and `rockon` cleared.
			Controlingamemenu110.displaythegoal = true;
			Controlingamemenu110.rockon = false ;
			Destroythings109.doit = true;
			audio.PlayOneShot( click ) ;
			Application.LoadLevel( 110 ) ;
			Time.timeScale = 5 ;
		}
		if ( !gamesoundmanager.soundon )
		{
			Destroythings109.ispressed = false ;
			Destroys109.pauseable = true ;
			Reload109.land = false ;
			cheating = false ;
			Destroythings109.destroynum = 0 ;
			used = 0 ;
			Reload109.actives = false ;
			displaythegoal = true;
			Controlingamemenu110.displaythegoal = true;
			Controlingamemenu110.rockon = false ;
			Destroythings109.doit = true;
			Application.LoadLevel( 110 ) ;
			Time.timeScale = 5 ;
		}
	}

	/// <summary>
	/// Closes the menu and returns to play at speed 5, re-allowing pausing and destruction that
	/// quick, powerups or backs had switched off.
	/// </summary>
	public virtual void resumes () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			audio.PlayOneShot( click ) ;
			Time.timeScale = 5 ;
			Destroythings109.ispressed = false ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = true ;
			Destroythings109.destroyable = true ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			Time.timeScale = 5 ;
			Destroythings109.ispressed = false ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = true ;
			Destroythings109.destroyable = true ;
		}
	}

	/// <summary>
	/// Shows the "on" button and hides the "off" one, so exactly one of the pair is visible for the
	/// current music state.
	/// </summary>
	public virtual void turnonmusic () 
	{
		if ( gamesoundmanager.soundon )
		{
			audio.PlayOneShot( click ) ;
			musicons.Hide( false ) ;
			musicoffs.Hide( true ) ;
			gamemusicmanager.musicon = true ;
		}
		if ( !gamesoundmanager.soundon )
		{
			musicons.Hide( false ) ;
			musicoffs.Hide( true ) ;
			gamemusicmanager.musicon = true ;
		}
	}

	public virtual void turnoffmusic () 
	{
		if ( gamesoundmanager.soundon )
		{
			audio.PlayOneShot( click ) ;
			musicons.Hide( true ) ;
			musicoffs.Hide( false ) ;
			gamemusicmanager.musicon = false ;
		}
		if ( !gamesoundmanager.soundon )
		{
			musicons.Hide( true ) ;
			musicoffs.Hide( false ) ;
			gamemusicmanager.musicon = false ;
		}
	}

	public virtual void turnonsound () 
	{
		// Plays unconditionally because sound is being switched on by this call.
		audio.PlayOneShot( click ) ;
		soundons.Hide( false ) ;
		soundoffs.Hide( true ) ;
		gamesoundmanager.soundon = true ;
	}

	/// <summary>
	/// No click here, since sound is being switched off.
	/// </summary>
	public virtual void turnoffsound () 
	{
		soundons.Hide( true ) ;
		soundoffs.Hide( false ) ;
		gamesoundmanager.soundon = false ;
	}

	/// <summary>
	/// Same button selection as quick, but without the `used` limit and without changing time scale
	/// or `destroyable`.
	/// </summary>
	public virtual void powerups () 
	{
		if ( gamesoundmanager.soundon )
		{
			audio.PlayOneShot( click ) ;
			panel.BringIn( "powerup" ) ;
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "powerup" ) ;
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
			{
				cheater.controlIsEnabled = true ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = true ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = true ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
			if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
			{
				cheater.controlIsEnabled = false ;
				slowmotion.controlIsEnabled = false ;
				timemachine.controlIsEnabled = false ;
				Destroythings109.ispressed = false ;
				Destroythings109.powering = true ;
				Destroys109.pauseable = false ;
			}
		}
	}

	/// <summary>
	/// Returns from the power-up panel to the pause menu, marking the menu as pressed and leaving
	/// power-up mode.
	/// </summary>
	public virtual void backs () 
	{
		if ( gamesoundmanager.soundon )
		{
			audio.PlayOneShot( click ) ;
			panel.BringIn( "pause menu" ) ;
			Destroythings109.ispressed = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = false ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "pause menu" ) ;
			Destroythings109.ispressed = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = false ;
		}
	}

	public virtual void slowmotions () 
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// Clearing `timing` stops Update from starting new timings coroutines in later frames.
		timing = false;
		// Reset here so a destroy count left from an earlier freeze cannot carry into this
		// power-up.
		Destroythings109.destroyenough = 0;
		// StopCoroutine by name stops every running instance of that name; this matters because
		// Update starts a new instance each frame the chain is active.
		StopCoroutine( "slowss" ) ;
		StopCoroutine( "slows2" ) ;
		StopCoroutine( "slows3" ) ;
		StopCoroutine( "slows4" ) ;
		StopCoroutine( "slows5" ) ;
		// Clearing the step flags makes the countdown start again from its first step instead of
		// skipping ahead.
		slo1done = false ;
		slo2done = false ;
		slo3done = false ;
		slo4done = false ;
		if ( gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			audio.PlayOneShot( click ) ;
			// Scale 1 is slower than the play speed of 5, and it makes each one-second
			// WaitForSeconds in the chain last about one real second.
			Time.timeScale = 1 ;
			Destroythings109.destroyable = true ;
			slow = true ;
			Destroythings109.powering = false ;
			// Pausing stays blocked until slows5 finishes the countdown.
			Destroys109.pauseable = false ;
			// The count is decremented without a floor; the panel code only enables this button
			// while the count is positive.
			numbers.slownum-- ;
			used++ ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			Time.timeScale = 1 ;
			Destroythings109.destroyable = true ;
			slow = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = false ;
			numbers.slownum-- ;
			used++ ;
		}
		// The new count is saved right after spending, in both branches, so the charge stays spent
		// across sessions.
		EasySave.saveInt(  numbers.slownum ,  "calnenor/other/slowmo.tion" ) ;
	}


	public virtual void timemachines () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			audio.PlayOneShot( click ) ;
			// Near-freeze rather than 0: timings waits 0.0002 scaled seconds, which at this scale
			// is about 0.0002 / 0.00001 = 20 real seconds, while a scale of 0 would never let that
			// wait finish.
			Time.timeScale = 0.00001f ;
			// Picked up by Update on the next frame, which starts timings.
			timing = true ;
			Destroythings109.destroyable = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = false ;
			numbers.timenum-- ;
			used++ ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide (  true  ) ;
			Time.timeScale = 0.00001f ;
			timing = true ;
			Destroythings109.destroyable = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = false ;
			numbers.timenum-- ;
			used++ ;
		}
		EasySave.saveInt(  numbers.timenum ,  "calnenor/other/free.ze" ) ;
	}

	public virtual void cheaters () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			audio.PlayOneShot( click ) ;
			// Unlike the other two power-ups, this one resumes play immediately at speed 5 and
			// re-allows pausing; its effect is carried only by the `cheating` flag.
			Time.timeScale = 5 ;
			cheating = true ;
			Destroythings109.destroyable = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = true ;
			numbers.cheatnum-- ;
			used++ ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			Time.timeScale = 5 ;
			cheating = true ;
			Destroythings109.destroyable = true ;
			Destroythings109.powering = false ;
			Destroys109.pauseable = true ;
			numbers.cheatnum-- ;
			used++ ;
		}
		EasySave.saveInt(  numbers.cheatnum ,  "calnenor/other/cheat.er" ) ;
	}

	/// <summary>
	/// Each frame, while `slow` holds, StartCoroutine launches a fresh slowss, and each finished
	/// step flag also launches its next step. That step then runs once more every frame, so several
	/// overlapping instances may exist until slows5 clears `slow` and the flags.
	/// </summary>
	public virtual void Update () 
	{
		if ( slow )
		{
			StartCoroutine( "slowss" ) ;
			if ( slo1done )
			{
				StartCoroutine( "slows2" ) ;
				if ( slo2done )
				{
					StartCoroutine( "slows3" ) ;
					if ( slo3done )
					{
						StartCoroutine( "slows4" ) ;
						if ( slo4done )
						{
							StartCoroutine( "slows5" ) ;
						}
					}
				}
			}
		}
		// Started every frame while `timing` holds; whichever instance finishes first restores
		// speed and clears the flag, which stops further starts.
		if ( timing )
		{
			StartCoroutine( "timings" ) ;
		}
	}

	/// <summary>
	/// First countdown step: swaps the two destroy boxes and shows step 5, then after one second
	/// marks step 1 done so Update can start slows2.
	/// </summary>
	public virtual IEnumerator slowss () 
	{
		edestroybox.Hide( false ) ;
		odestroybox.Hide( true ) ;
		// Reload109.land chooses the branch: if it is false, the countdown shows; if true, every
		// step button is hidden but the one-second pacing and completion flag are kept, so the
		// chain still advances.
		if ( !Reload109.land )
		{
			SlowStep5Button.Hide( false ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo1done = true ;
		}
		if ( Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( true ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo1done = true ;
		}
	}

	/// <summary>
	/// Second step: replaces step 5 with step 4, then marks step 2 done after a second.
	/// </summary>
	public virtual IEnumerator slows2 () 
	{
		if ( !Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( false ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo2done = true ;
		}
		if ( Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( true ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo2done = true ;
		}
	}

	/// <summary>
	/// Third step: replaces step 4 with step 3.
	/// </summary>
	public virtual IEnumerator slows3 () 
	{
		if ( !Reload109.land )
		{
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( false ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo3done = true ;
		}
		if ( Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( true ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo3done = true ;
		}
	}

	/// <summary>
	/// Fourth step: replaces step 3 with step 2.
	/// </summary>
	public virtual IEnumerator slows4 () 
	{
		if ( !Reload109.land )
		{
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( false ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo4done = true ;
		}
		if ( Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( true ) ;
			yield return new WaitForSeconds( 1 ) ;
			slo4done = true ;
		}
	}

	/// <summary>
	/// Last step: shows step 1 for a second, then ends slow mode by restoring the destroy boxes,
	/// clearing all flags, allowing pause and returning to speed 5.
	/// </summary>
	public virtual IEnumerator slows5 () 
	{
		if ( !Reload109.land )
		{
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( false ) ;
			yield return new WaitForSeconds( 1 ) ;
			SlowStep1Button.Hide( true ) ;
			odestroybox.Hide( false ) ;
			edestroybox.Hide( true ) ;
			slow = false ;
			slo1done = false ;
			slo2done = false ;
			slo3done = false ;
			slo4done = false ;
			Destroys109.pauseable = true ;
			Time.timeScale = 5 ;
			// If `land` became true during the one-second wait, the destroy boxes are swapped back
			// to the slow-mode pair and, after 0.1 scaled seconds (0.02 real seconds at speed 5),
			// all step buttons are hidden and the same end state is set again.
			if ( Reload109.land )
			{
				edestroybox.Hide( false ) ;
				odestroybox.Hide( true ) ;
				yield return new WaitForSeconds( 0.1f ) ;
				SlowStep5Button.Hide( true ) ;
				SlowStep4Button.Hide( true ) ;
				SlowStep3Button.Hide( true ) ;
				SlowStep2Button.Hide( true ) ;
				SlowStep1Button.Hide( true ) ;
				slow = false ;
				slo1done = false ;
				slo2done = false ;
				slo3done = false ;
				slo4done = false ;
				Destroys109.pauseable = true ;
				Time.timeScale = 5 ;
			}
		}
		// Evaluated after the first block has finished, so when `land` turned true during that
		// block this block runs too, waiting another second before setting the end state.
		if ( Reload109.land )
		{
			yield return new WaitForSeconds( 1 ) ;
			SlowStep5Button.Hide( true ) ;
			SlowStep4Button.Hide( true ) ;
			SlowStep3Button.Hide( true ) ;
			SlowStep2Button.Hide( true ) ;
			SlowStep1Button.Hide( true ) ;
			edestroybox.Hide( false ) ;
			odestroybox.Hide( true ) ;
			slow = false ;
			slo1done = false ;
			slo2done = false ;
			slo3done = false ;
			slo4done = false ;
			Destroys109.pauseable = true ;
			Time.timeScale = 5 ;
		}
	}

	/// <summary>
	/// Ends a time-machine freeze: if exactly 2 destructions are already counted, speed returns at
	/// once; otherwise it waits 0.0002 scaled seconds (about 20 real seconds at scale 0.00001) and
	/// then restores speed. Both paths reset the count, allow pausing and clear `timing`.
	/// </summary>
	public virtual IEnumerator timings () 
	{
		if ( Destroythings109.destroyenough == 2 )
		{
			Time.timeScale = 5 ;
			Destroythings109.destroyenough = 0 ;
			Destroys109.pauseable = true ;
			timing = false ;
		}
		if ( Destroythings109.destroyenough != 2 )
		{
			yield return new WaitForSeconds( 0.0002f ) ;
			Time.timeScale = 5 ;
			Destroythings109.destroyenough = 0 ;
			Destroys109.pauseable = true ;
			timing = false ;
		}
	}

	public virtual void Start () 
	{
		// `slow` is static and could still be true from a play left mid-countdown; clearing it
		// stops Update from resuming that chain in the new scene.
		slow = false ;
		// Shows the goal panel over the background when entering from a path that set
		// `displaythegoal`.
		if ( displaythegoal )
		{
			ingamemenubackground.Hide( false ) ;
			panel.BringIn( "primary goals" ) ;
		}
	}

	/// <summary>
	/// Closes the goal panel and clears `displaythegoal`, so a later Start in a replay does not
	/// show it again; `rockon` is set for other code to read.
	/// </summary>
	public virtual void ConfirmGoal () 
	{
		AdMobAndroid.hideBanner(false);
		Destroythings109.powering = false ;
		if ( gamesoundmanager.soundon )
		{
			audio.PlayOneShot( click ) ;
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			displaythegoal = false ;
			rockon = true ;
			Destroythings109.doit = false;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
			ingamemenubackground.Hide( true ) ;
			displaythegoal = false ;
			rockon = true ;
			Destroythings109.doit = false;
		}
	}

	/// <summary>
	/// Opens the panel named "primary goal" from the pause menu; Start uses a different panel name,
	/// "primary goals".
	/// </summary>
	public virtual void OpenGoal () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.BringIn( "primary goal" ) ;
			audio.PlayOneShot( click ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "primary goal" ) ;
		}
	}

	public virtual void backgoal () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.BringIn( "pause menu" ) ;
			audio.PlayOneShot( click ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "pause menu" ) ;
		}
	}

	public virtual void backoption () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.BringIn( "pause menu" ) ;
			audio.PlayOneShot( click ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "pause menu" ) ;
		}
	}

	/// <summary>
	/// Opens options and hides, for each pair, the button that does not match the current sound and
	/// music state. It only hides and never shows, so visibility set earlier by the toggle methods
	/// carries over. In the first branch sound is on, so only the first and third checks can match;
	/// in the second branch only the other two can.
	/// </summary>
	public virtual void optionss () 
	{
		if ( gamesoundmanager.soundon )
		{
			panel.BringIn( "options" ) ;
			audio.PlayOneShot( click ) ;
			if ( gamesoundmanager.soundon && gamemusicmanager.musicon )
			{
				musicoffs.Hide( true ) ;
				soundoffs.Hide( true ) ;
			}
			if ( !gamesoundmanager.soundon && !gamemusicmanager.musicon )
			{
				soundons.Hide( true ) ;
				musicons.Hide( true ) ;
			}
			if ( gamesoundmanager.soundon && !gamemusicmanager.musicon )
			{
				soundoffs.Hide( true ) ;
				musicons.Hide( true ) ;
			}
			if ( !gamesoundmanager.soundon && gamemusicmanager.musicon )
			{
				soundons.Hide( true ) ;
				musicoffs.Hide( true ) ;
			}
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "options" ) ;
			if ( gamesoundmanager.soundon && gamemusicmanager.musicon )
			{
				musicoffs.Hide( true ) ;
				soundoffs.Hide( true ) ;
			}
			if ( !gamesoundmanager.soundon && !gamemusicmanager.musicon )
			{
				soundons.Hide( true ) ;
				musicons.Hide( true ) ;
			}
			if ( gamesoundmanager.soundon && !gamemusicmanager.musicon )
			{
				soundoffs.Hide( true ) ;
				musicons.Hide( true ) ;
			}
			if ( !gamesoundmanager.soundon && gamemusicmanager.musicon )
			{
				soundons.Hide( true ) ;
				musicoffs.Hide( true ) ;
			}
		}
	}

	/// <summary>
	/// Sets each power-up button from its own count (positive means enabled, zero or negative means
	/// disabled) before opening the panel. Unlike powerups and quick, it leaves the
	/// Destroythings109 and Destroys109 flags unchanged.
	/// </summary>
	public virtual void powerupss () 
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if ( gamesoundmanager.soundon )
		{
			panel.BringIn( "powerup" ) ;
			audio.PlayOneShot( click ) ;
		}
		if ( !gamesoundmanager.soundon )
		{
			panel.BringIn( "powerup" ) ;
		}
	}

	public virtual void Main () 
	{
	}

}
