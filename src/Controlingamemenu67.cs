/*
 * Runs the in-game pause, options, goal and power-up menus through a UIPanelManager, and works
 * with other scripts through shared static flags on Destroythings67, Destroys67, Reload67, numbers
 * and the sound and music managers. Button handlers switch panels and play the click clip only
 * when gamesoundmanager.soundon is true. They also set Time.timeScale: 5 is the speed that
 * resumes, cheaters and the slow-motion and freeze endings restore, 0 pauses, 1 slows and 1e-05
 * nearly freezes. The three power-ups decrement and save their counts in numbers, raise used, and
 * set slow or timing, which Update polls every frame to run the slow-motion icon countdown or the
 * freeze timeout. Leaving the scene through levelselect, menu, playagain or nextlevel resets the
 * shared statics first, because static fields keep their values across Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Controlingamemenu67: MonoBehaviour   {
	/// <summary>
	/// Paired option buttons: turnonmusic shows musicons and hides musicoffs, and turnoffmusic does
	/// the reverse, so the visible button of the pair reflects gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;
	 
	
	public UIButton musicoffs;
	 
	
	/// <summary>
	/// Same pairing for sound effects: the visible button of soundons and soundoffs reflects
	/// gamesoundmanager.soundon.
	/// </summary>
	public UIButton soundons;
	 
	
	public UIButton soundoffs;
	 
	
	/// <summary>
	/// Opens the power-up panel over a full pause (timeScale 0), but only while fewer than two
	/// power-ups have been used since used was last reset; at used 2 the call does nothing.
	/// destroyable is cleared here and set back by resumes or by any of the three power-up
	/// handlers.
	/// </summary>
	public virtual void quick (){
		if(used < 2){
			Destroythings67.destroyable = false;
			 
			
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover every zero-or-positive mix of the three counts and enable
			// exactly the buttons whose count is above zero. Each branch also sets ispressed
			// false, powering true and pauseable false. A negative count matches no branch, which
			// leaves the buttons and these flags as they were.
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
		}
	}
	 
	
	/// <summary>
	/// Resets the shared statics that would otherwise carry into the next scene (used, destroynum,
	/// cheating, the Reload67 flags). It sets displaythegoal so the goal panel appears when this
	/// scene next starts, then loads scene 126. The two branches differ only in the click sound.
	/// </summary>
	public virtual void levelselect (){
		if(gamesoundmanager.soundon == true)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Destroythings67.doit = true;
			 
			
			audio.PlayOneShot(click);
			Application.LoadLevel(126);
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Destroythings67.doit = true;
			 
			
			Application.LoadLevel(126);
		}
	}
	 
	
	/// <summary>
	/// Same reset as levelselect, but loads scene 135.
	/// </summary>
	public virtual void menu (){
		if(gamesoundmanager.soundon == true)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Destroythings67.doit = true;
			 
			
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Destroythings67.doit = true;
			 
			
			Application.LoadLevel(135);
		}
	}
	 
	
	/// <summary>
	/// Reloads scene 67 after the same reset as the other exits, except that displaythegoal is not
	/// set, so Start shows the goal panel only if it was still true. timeScale is forced back to 5
	/// because a pause or power-up may have left it at 0, 1 or 1e-05, and Time.timeScale carries
	/// over a scene load.
	/// </summary>
	public virtual void playagain (){
		Destroythings67.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon == true)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			audio.PlayOneShot(click);
			Application.LoadLevel(67);
			 
			
			Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			Application.LoadLevel(67);
			 
			
			Time.timeScale = 5;
		}
	}
	 
	
	/// <summary>
	/// Besides the usual reset, this sets the statics of Controlingamemenu68 (displaythegoal true,
	/// rockon false) before loading scene 68, matching how this class's own flags are set for a
	/// fresh start.
	/// </summary>
	public virtual void nextlevel (){
		if(gamesoundmanager.soundon == true)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Controlingamemenu68.displaythegoal = true;
			 
			
			Controlingamemenu68.rockon = false;
			Destroythings67.doit = true;
			 
			
			audio.PlayOneShot(click);
			Application.LoadLevel(68);
			 
			
			Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings67.ispressed = false;
			 
			
			Destroys67.pauseable = true;
			Reload67.land = false;
			 
			
			cheating = false;
			Destroythings67.destroynum = 0;
			 
			
			used = 0;
			 
			
			Reload67.actives = false;
			 
			
			displaythegoal = true;
			Controlingamemenu68.displaythegoal = true;
			 
			
			Controlingamemenu68.rockon = false;
			Destroythings67.doit = true;
			 
			
			Application.LoadLevel(68);
			 
			
			Time.timeScale = 5;
		}
	}
	 
	
	/// <summary>
	/// Undoes quick and backs: it hides the panel and background, restores speed 5 and turns
	/// destroying and pausing back on.
	/// </summary>
	public virtual void resumes (){
		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			 
			
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings67.ispressed = false;
			 
			
			Destroythings67.powering = false;
			 
			
			Destroys67.pauseable = true;
			Destroythings67.destroyable = true;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			 
			
			Time.timeScale = 5;
			Destroythings67.ispressed = false;
			 
			
			Destroythings67.powering = false;
			 
			
			Destroys67.pauseable = true;
			Destroythings67.destroyable = true;
		}
	}
	 
	
	/// <summary>
	/// The click plays only when sound effects are on, whatever the music state.
	/// </summary>
	public virtual void turnonmusic (){
		if(gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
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
	 
	
	public virtual void turnoffmusic (){
		if(gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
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
	/// Plays the click without checking soundon, because sound is being switched on here;
	/// turnoffsound plays none.
	/// </summary>
	public virtual void turnonsound (){
		 
		
		audio.PlayOneShot(click);
		soundons.Hide(false);
		 
		
		soundoffs.Hide(true);
		 
		
		gamesoundmanager.soundon = true;
	}
	 
	
	public virtual void turnoffsound (){
		 
		
		soundons.Hide(true);
		 
		
		soundoffs.Hide(false);
		 
		
		gamesoundmanager.soundon = false;
	}
	 
	
	/// <summary>
	/// Clip played with PlayOneShot on the component's audio source for menu clicks while soundon
	/// is true.
	/// </summary>
	public UnityEngine.AudioClip click;
	 
	
	/// <summary>
	/// Uses the same button gating as quick, but has no used limit and leaves timeScale,
	/// destroyable and the background as they are.
	/// </summary>
	public virtual void powerups (){
		if(gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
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
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings67.ispressed = false;
				Destroythings67.powering = true;
				Destroys67.pauseable = false;
			}
		}
	}
	 
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. ispressed is set true here, where the
	/// power-up paths set it false, and powering is cleared.
	/// </summary>
	public virtual void backs (){
		if(gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings67.ispressed = true;
			 
			
			Destroythings67.powering = false;
			 
			
			Destroys67.pauseable = false;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings67.ispressed = true;
			 
			
			Destroythings67.powering = false;
			 
			
			Destroys67.pauseable = false;
		}
	}
	 
	
	/// <summary>
	/// Spends one slow-motion charge. timeScale 1 is a fifth of the normal 5, and setting slow
	/// starts the countdown in Update; its last stage, slows5, restores speed 5 after five
	/// one-second stages. If slow is already true, the running countdown continues rather than
	/// restarting, because slowstep is cleared only while slow is false.
	/// </summary>
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings67.destroyenough = 0;
		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			 
			
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings67.destroyable = true;
			slow = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = false;
			numbers.slownum-- ;
			// used counts the power-ups spent since the last scene exit reset it; quick stops
			// opening once it reaches 2.
			used++ ;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings67.destroyable = true;
			slow = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = false;
			numbers.slownum-- ;
			used++ ;
		}
		// The new count is saved right after the decrement, under a fixed EasySave key per
		// power-up.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	 
	
	/// <summary>
	/// Spends one freeze charge. timeScale 1e-05 nearly stops game time, and timing makes Update
	/// start the timings coroutine on every frame until one of them ends the freeze.
	/// </summary>
	public virtual void timemachines (){
		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			 
			
			audio.PlayOneShot(click);
			Time.timeScale = 1e-05f;
			timing = true;
			Destroythings67.destroyable = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = false;
			numbers.timenum-- ;
			used++ ;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1e-05f;
			timing = true;
			Destroythings67.destroyable = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = false;
			numbers.timenum-- ;
			used++ ;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	 
	
	/// <summary>
	/// Spends one cheat charge. Unlike the other two, play resumes at the normal speed 5 with
	/// pauseable true, and only the static cheating flag marks the effect; it stays set until a
	/// scene exit handler clears it.
	/// </summary>
	public virtual void cheaters (){
		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			 
			
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings67.destroyable = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = true;
			numbers.cheatnum-- ;
			used++ ;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings67.destroyable = true;
			Destroythings67.powering = false;
			Destroys67.pauseable = true;
			numbers.cheatnum-- ;
			used++ ;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	 
	
	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the matching counts in numbers.
	/// </summary>
	public UIButton cheater;
	 
	
	public UIButton slowmotion;
	 
	
	public UIButton timemachine;
	 
	
	/// <summary>
	/// Set by slowmotions and cleared by slows5; while it is true, Update advances the icon
	/// countdown.
	/// </summary>
	public static bool slow;
	 
	
	/// <summary>
	/// Set by timemachines; cleared by timings or slowmotions.
	/// </summary>
	public static bool timing;
	 
	
	/// <summary>
	/// Set by cheaters; cleared by each scene exit handler in this class.
	/// </summary>
	public static bool cheating;
	 
	
	/// <summary>
	/// While slow is true this runs every frame. Each stage's coroutine is started once, and the
	/// nested checks make the five icon stages advance in order.
	/// </summary>
	public virtual void Update (){
		if(slow == true)
		{
			if(slowstep < 1) { slowstep = 1; StartCoroutine ("slowss"); }
			if(slo1done == true)
			{
				if(slowstep < 2) { slowstep = 2; StartCoroutine ("slows2"); }
				if(slo2done == true)
				{
					if(slowstep < 3) { slowstep = 3; StartCoroutine ("slows3"); }
					if(slo3done == true)
					{
						if(slowstep < 4) { slowstep = 4; StartCoroutine ("slows4"); }
						if(slo4done == true)
						{
							if(slowstep < 5) { slowstep = 5; StartCoroutine ("slows5"); }
						}
					}
				}
			}
		}
		else
		{
			slowstep = 0;
		}
		// Unlike the slow stages, this start has no guard, so a new timings coroutine begins on
		// every frame while the flag is true. Those started before timing is cleared still run to
		// their end.
		if(timing == true)
		{
			StartCoroutine ("timings");
		}
	}
	 
	
	/// <summary>
	/// Countdown icons: slowss shows SlowIcon5, and each later stage hides the previous icon and
	/// shows the next lower one, ending with SlowIcon1.
	/// </summary>
	public UIButton SlowIcon1;
	 
	
	public UIButton SlowIcon2;
	 
	
	public UIButton SlowIcon3;
	 
	
	public UIButton SlowIcon4;
	 
	
	public UIButton SlowIcon5;
	 
	
	/// <summary>
	/// Swapped pair: edestroybox is shown while the slow-motion countdown runs, and odestroybox
	/// otherwise.
	/// </summary>
	public UIButton odestroybox;
	 
	
	public UIButton edestroybox;
	 
	
	/// <summary>
	/// Each done flag is set by its stage's coroutine after a one-second wait. Update waits for it
	/// before starting the next stage, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	 
	
	public bool slo2done;
	 
	
	public bool slo3done;
	 
	
	public bool slo4done;
	 
	
	/// <summary>
	/// Highest stage already started in the current countdown (0 to 5). It keeps Update from
	/// starting a stage twice and is reset to 0 once slow is false.
	/// </summary>
	private int slowstep;
	 
	
	/// <summary>
	/// First stage. When Reload67.land is true, every stage hides all five icons instead of
	/// advancing them, but still waits and sets its done flag, so the countdown keeps its timing
	/// either way. At timeScale 1, each one-second wait is one real second.
	/// </summary>
	public virtual IEnumerator slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload67.land == false)
		{
			SlowIcon5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if(Reload67.land == true)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}
	 
	
	public virtual IEnumerator slows2 (){
		if(Reload67.land == false)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if(Reload67.land == true)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}
	 
	
	public virtual IEnumerator slows3 (){
		if(Reload67.land == false)
		{
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if(Reload67.land == true)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}
	 
	
	public virtual IEnumerator slows4 (){
		if(Reload67.land == false)
		{
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if(Reload67.land == true)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}
	 
	
	/// <summary>
	/// Final stage: after showing SlowIcon1 for a second, it swaps the boxes back, clears slow and
	/// the done flags, turns pausing back on and restores speed 5.
	/// </summary>
	public virtual IEnumerator slows5 (){
		if(Reload67.land == false)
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
			slow = false;
			 
			
			slo1done = false;
			 
			
			slo2done = false;
			 
			
			slo3done = false;
			 
			
			slo4done = false;
			Destroys67.pauseable = true;
			Time.timeScale = 5;
			// land can turn true during the one-second wait. In that case edestroybox is shown
			// again and the reset repeats after 0.1 s.
			if(Reload67.land == true)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIcon5.Hide(true);
				SlowIcon4.Hide(true);
				SlowIcon3.Hide(true);
				SlowIcon2.Hide(true);
				SlowIcon1.Hide(true);
				slow = false;
				 
				
				slo1done = false;
				 
				
				slo2done = false;
				 
				
				slo3done = false;
				 
				
				slo4done = false;
				Destroys67.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// This check runs again after the branch above. So if land became true during that branch,
		// this block also runs: it waits another second, then repeats the reset and leaves
		// edestroybox visible.
		if(Reload67.land == true)
		{
			yield return new WaitForSeconds(1);
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			 
			
			slo1done = false;
			 
			
			slo2done = false;
			 
			
			slo3done = false;
			 
			
			slo4done = false;
			Destroys67.pauseable = true;
			Time.timeScale = 5;
		}
	}
	 
	
	/// <summary>
	/// WaitForSeconds counts scaled time, so at timeScale 1e-05 the 0.0002 s wait takes 0.0002 /
	/// 1e-05 = 20 real seconds. The freeze therefore ends after about 20 s, or at once in a
	/// coroutine started on a frame when destroyenough has reached 2.
	/// </summary>
	public virtual IEnumerator timings (){
		if(Destroythings67.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings67.destroyenough = 0;
			Destroys67.pauseable = true;
			timing = false;
		}
		// This branch is also entered right after the branch above, because that branch zeroes
		// destroyenough. The reset then repeats after a wait that, at speed 5, lasts 0.0002 / 5 =
		// 0.00004 real seconds.
		if(Destroythings67.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings67.destroyenough = 0;
			Destroys67.pauseable = true;
			timing = false;
		}
	}
	 
	
	/// <summary>
	/// Static, so it keeps its value when this scene is reloaded; only the scene exit handlers
	/// reset it to 0.
	/// </summary>
	public static int used;
	 
	
	/// <summary>
	/// slow is static and could still be true from a countdown cut short by a scene load, so it is
	/// cleared before Update first runs. The goal panel is shown when displaythegoal is set, as it
	/// is after levelselect, menu or nextlevel.
	/// </summary>
	public virtual void Start (){
		slow = false;
		if(displaythegoal == true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	 
	
	public UIButton ingamemenubackground;
	 
	
	/// <summary>
	/// Set by oks; nextlevel clears the matching flag on Controlingamemenu68.
	/// </summary>
	public static bool rockon;
	 
	
	/// <summary>
	/// Cleared by oks and set by levelselect, menu and nextlevel; Start reads it to decide whether
	/// to open the goal panel.
	/// </summary>
	public static bool displaythegoal;
	 
	
	public UIPanelManager panel;
	 
	
	/// <summary>
	/// Closes the goal panel and records that it was acknowledged. Setting displaythegoal false
	/// keeps Start from showing the panel again after playagain, and rockon is set.
	/// </summary>
	public virtual void oks (){
		AdMobAndroid.hideBanner(false);
		Destroythings67.powering = false;
		if(gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings67.doit = false;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss((UIPanelManager.MENU_DIRECTION)0);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings67.doit = false;
		}
	}
	 
	
	/// <summary>
	/// goal, backgoal and backoption only switch panels, playing the click when sound is on.
	/// </summary>
	public virtual void goal (){
		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("primary goal");
		}
	}
	 
	
	public virtual void backgoal (){
		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
		}
	}
	 
	
	public virtual void backoption (){
		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
		}
	}
	 
	
	/// <summary>
	/// Hides the button of each pair that does not match the current state, so the one left visible
	/// shows that state. Nothing is shown here, so the other button's visibility comes from the
	/// toggle handlers. In each sound branch, only the two inner checks that agree with soundon can
	/// match.
	/// </summary>
	public virtual void optionss (){
		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon == true  && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon == false  && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon == true  && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon == false  && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("options");
			if(gamesoundmanager.soundon == true  && gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon == false  && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon == true  && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon == false  && gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	 
	
	/// <summary>
	/// Gates the buttons with three direct assignments instead of eight branches, so a negative
	/// count also disables its button. Unlike quick and powerups, it leaves powering, ispressed and
	/// pauseable unchanged.
	/// </summary>
	public virtual void powerupss (){
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon == true)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
		}
	}
	
}
