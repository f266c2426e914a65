/*
 * Runs one level's in-game menu: the pause and power-up panels, the goal panel, the music and
 * sound buttons, scene changes, and three power-ups that change Time.timeScale. Button handlers
 * write static flags on Destroythings82, Destroys82 and Reload82 and on this class's own statics.
 * Statics outlive a scene load, so each handler that changes scene clears them before LoadLevel.
 * Normal play runs at time scale 5, slow motion at 1, the time machine near 0, and the paused
 * power-up panel at 0. Update polls the static slow and timing flags and starts coroutines: either
 * a five-stage icon countdown chained by the slo*done flags, or a timings run that restores speed
 * 5. Power-up counts live in numbers and are saved with EasySave after each use.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Methods call the UIButton fields and panel without null checks, so each one must be assigned in
/// the inspector.
/// </summary>
[System.Serializable]
public class Controlingamemenu82 : MonoBehaviour {
	/// <summary>
	/// musicons/musicoffs and soundons/soundoffs work as pairs: each toggle handler shows one
	/// button of a pair and hides the other.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// The click plays through this GameObject's AudioSource (the audio shortcut) and only while
	/// gamesoundmanager.soundon is true, except in turnonsound.
	/// </summary>
	public AudioClip click;
	public UIButton cheater;      //cheat
	public UIButton slowmotion;   //slow motion
	public UIButton timemachine;  //time machine
	/// <summary>
	/// Set by slowmotions and cleared by slows5 or Start. While it is true, Update drives the icon
	/// countdown.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines. While it is true, Update starts a timings run on each frame until one
	/// of those runs clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by each scene-changing handler, because as a static it would
	/// otherwise carry into the next scene.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// During the countdown the five icons show one at a time, from SlowIcon5 down to SlowIcon1.
	/// </summary>
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	/// <summary>
	/// odestroybox shows outside the countdown and edestroybox during it. slowss and slows5 swap
	/// the two.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo*done flag is set when its countdown stage finishes waiting, and it lets Update
	/// start the next stage. slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Holds the last countdown stage Update has started, from 0 to 5, where 0 means none. Update
	/// returns it to 0 whenever slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// quick refuses to open once this reaches 2. Each power-up adds 1, and the scene-changing
	/// handlers reset it to 0.
	/// </summary>
	public static int used;  //count all the used item
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal once the goal panel is dismissed. nextlevel clears the copy of this flag
	/// on Controlingamemenu83.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When true, Start shows the goal panel. ConfirmGoal clears it and playagain leaves it
	/// unchanged, so a replay after confirming skips the panel.
	/// </summary>
	public static bool displaythegoal;
	
	public UIPanelManager panel;

	/// <summary>
	/// Pauses at time scale 0 and opens the power-up panel, but only while fewer than two power-ups
	/// have been used; otherwise the call does nothing. Destroying stays blocked until a power-up
	/// or resumes sets destroyable back to true.
	/// </summary>
	public virtual void quick()
	{
	    if(used < 2)
		{
		   Destroythings82.destroyable = false;
		   Time.timeScale=0.0f;
		   panel.BringIn("powerup");
		   ingamemenubackground.Hide(false);
		  // The eight blocks cover every mix of zero and positive counts, and they differ only in
		  // which buttons they enable: each button is enabled exactly when its count is above 0.
		  // Example: slownum 0, timenum 3 and cheatnum 1 match the second block. A negative count
		  // matches no block, which leaves the buttons and flags as they were.
		  if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum>0)
		  {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              // All eight blocks set these same three flags. backs and resumes later set them
	              // back the other way.
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;
		 }
		 if(numbers.slownum ==0 && numbers.timenum>0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum==0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 } 
		 if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum ==0 && numbers.cheatnum >0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum >0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum == 0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		   if(numbers.slownum == 0 && numbers.timenum ==0 && numbers.cheatnum ==0)
		   {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		   }
		}
	}

	/// <summary>
	/// Clears the shared statics and loads build index 127. The two branches differ only in the
	/// click sound, and the time scale is left as it was.
	/// </summary>
	public virtual void levelselect()
	{
		if(gamesoundmanager.soundon == true)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating = false;
			// Statics survive LoadLevel, so the destroy count and the used counter must be zeroed
			// here or they would carry into the next scene.
			Destroythings82.destroynum =0;
			Controlingamemenu82.used =0;
			Reload82.actives = false;
			// Set back to true so that the goal panel shows again when a level scene starts.
			Controlingamemenu82.displaythegoal = true;
			Destroythings82.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);	
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating = false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used =0;
			Reload82.actives = false;
			Controlingamemenu82.displaythegoal = true;
			Destroythings82.doit = true;
			Application.LoadLevel(127);	
		}
	
	}

	/// <summary>
	/// Runs the same reset as levelselect, then loads build index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if(gamesoundmanager.soundon == true)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used = 0;
			Reload82.actives = false;
			Controlingamemenu82.displaythegoal = true;
			Destroythings82.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);	
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used = 0;
			Reload82.actives = false;
			Controlingamemenu82.displaythegoal = true;
			Destroythings82.doit = true;
			Application.LoadLevel(135);	
		}
	
	}
	
	/// <summary>
	/// Reloads build index 82 after clearing the shared flags. Unlike levelselect, it leaves
	/// displaythegoal and doit untouched, so if ConfirmGoal has already run, the reloaded scene
	/// starts without the goal panel.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings82.powering = false;
		AdMobAndroid.hideBanner(false);
	    if(gamesoundmanager.soundon == true)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used = 0;
			Reload82.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(82);
			// Time.timeScale is global and survives the load. Without this line, a pause at 0 or a
			// slow motion at 1 would stay in force in the new scene.
			Time.timeScale=5.0f;
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used =0;
			Reload82.actives = false;
			Application.LoadLevel(82);
			Time.timeScale=5.0f;
		}
	}
	
	/// <summary>
	/// Loads build index 83 and sets Controlingamemenu83's statics first, so that scene's menu
	/// shows its goal panel and starts with rockon false.
	/// </summary>
	public virtual void nextlevel()
	{
		if(gamesoundmanager.soundon == true)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used =0;
			Reload82.actives = false;
			Controlingamemenu82.displaythegoal = true;
			Controlingamemenu83.displaythegoal = true;
			Controlingamemenu83.rockon =false;
			Destroythings82.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(83);
			Time.timeScale=5.0f;
		}
		if(gamesoundmanager.soundon == false)
		{
			Destroythings82.ispressed = false;
			Destroys82.pauseable = true;
			Reload82.land = false;
			Controlingamemenu82.cheating =false;
			Destroythings82.destroynum =0;
			Controlingamemenu82.used =0;
			Reload82.actives = false;
			Controlingamemenu82.displaythegoal = true;
			Controlingamemenu83.displaythegoal = true;
			Controlingamemenu83.rockon =false;
			Destroythings82.doit = true;
			Application.LoadLevel(83);
			Time.timeScale=5.0f;
		}
	}
	
	/// <summary>
	/// Undoes quick or backs: it dismisses the panel, hides the background, returns to speed 5, and
	/// lets pausing and destroying happen again.
	/// </summary>
	public virtual void resumes()
	{
		if(gamesoundmanager.soundon == true)
		{
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		    ingamemenubackground.Hide(true);
		    audio.PlayOneShot(click);
			Time.timeScale=5.0f;
			Destroythings82.ispressed = false;
			Destroythings82.powering = false;
			Destroys82.pauseable = true;
			Destroythings82.destroyable = true;
		}
		if(gamesoundmanager.soundon == false)
		{
			panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		    ingamemenubackground.Hide(true);
			Time.timeScale=5.0f;
			Destroythings82.ispressed = false;
			Destroythings82.powering = false;
			Destroys82.pauseable = true;
			Destroythings82.destroyable = true;
		}
	}
	
	/// <summary>
	/// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon; turnoffmusic swaps the
	/// same pair the other way.
	/// </summary>
	public virtual void turnonmusic()
	{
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
	
	public virtual void turnoffmusic()
	{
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
	/// The click plays here without checking soundon, while turnoffsound plays no click at all.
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
	/// Opens the power-up panel with the same button and flag rules as quick, but with no limit on
	/// used, no time scale change and no background.
	/// </summary>
	public virtual void powerups()
	{
		if(gamesoundmanager.soundon == true)
		{
	  	  audio.PlayOneShot(click);
		  panel.BringIn("powerup");
		  if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum>0)
		  {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;
		 }
		 if(numbers.slownum ==0 && numbers.timenum>0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum==0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 } 
		 if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum ==0 && numbers.cheatnum >0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum >0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum == 0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		   if(numbers.slownum == 0 && numbers.timenum ==0 && numbers.cheatnum ==0)
		   {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		   }
		}
		// This is the same eight-case block as above, without the click.
		if(gamesoundmanager.soundon == false)
		{
		  panel.BringIn("powerup");
		  if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum>0)
		  {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;
		 }
		 if(numbers.slownum ==0 && numbers.timenum>0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum==0 && numbers.cheatnum>0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 } 
		 if(numbers.slownum >0 && numbers.timenum>0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum ==0 && numbers.cheatnum >0)
		 {
			      cheater.controlIsEnabled = true;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum ==0 && numbers.timenum >0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = true;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		 if(numbers.slownum >0 && numbers.timenum == 0 && numbers.cheatnum==0)
		 {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = true;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		 }
		   if(numbers.slownum == 0 && numbers.timenum ==0 && numbers.cheatnum ==0)
		   {
			      cheater.controlIsEnabled = false;
	              slowmotion.controlIsEnabled = false;
	              timemachine.controlIsEnabled = false;
	              Destroythings82.ispressed = false;
				  Destroythings82.powering = true;
				  Destroys82.pauseable = false;	 
		   }
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. It sets ispressed to true and powering to
	/// false, the reverse of what the power-up blocks set.
	/// </summary>
	public virtual void backs()
	{
		if(gamesoundmanager.soundon == true)
		{
		  audio.PlayOneShot(click);
		  panel.BringIn("pause menu");
		  Destroythings82.ispressed = true;
		  Destroythings82.powering = false;
		  Destroys82.pauseable = false;
		}
		if(gamesoundmanager.soundon == false)
		{
		  panel.BringIn("pause menu");
		  Destroythings82.ispressed = true;
		  Destroythings82.powering = false;
		  Destroys82.pauseable = false;
		}
	}
	
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared the same way a finishing timings run clears it.
		Destroythings82.destroyenough = 0;
		if(gamesoundmanager.soundon == true)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 audio.PlayOneShot(click);
		 // Time scale 1 runs at a fifth of the normal speed of 5 until slows5 restores 5. Setting
		 // slow makes Update start the countdown, and pausing stays off for its whole length.
		 Time.timeScale=1.0f;
		 Destroythings82.destroyable = true;
		 slow = true;
		 Destroythings82.powering = false;
		 Destroys82.pauseable = false;
		 numbers.slownum --;
		 used ++;
		}
		if(gamesoundmanager.soundon == false)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 Time.timeScale=1.0f;
		 Destroythings82.destroyable = true;
		 slow = true;
		 Destroythings82.powering = false;
		 Destroys82.pauseable = false;
		 numbers.slownum --;
		 used ++;
		}
		// The save runs after either branch, so the stored value always matches the decremented
		// count.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");//save slow motion number
	}
	
	/// <summary>
	/// Near-freeze: sets time scale 0.00001 and sets timing, so the next Update starts timings,
	/// which brings speed 5 back.
	/// </summary>
	public virtual void timemachines()
	{
		if(gamesoundmanager.soundon == true)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 audio.PlayOneShot(click);
		 // At this scale, the 0.0002 s wait in timings lasts 0.0002 / 0.00001 = 20 real seconds.
		 Time.timeScale= 0.00001f;
		 timing = true;
		 Destroythings82.destroyable = true;
   		 Destroythings82.powering = false;
		 Destroys82.pauseable = false;
		 numbers.timenum --;
		 used ++;
		}
		if(gamesoundmanager.soundon == false)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 Time.timeScale= 0.00001f;
		 timing = true;
   		 Destroythings82.destroyable = true;
		 Destroythings82.powering = false;
		 Destroys82.pauseable = false; 
		 numbers.timenum --;
		 used ++;
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");//save time machine number
	}
	
	/// <summary>
	/// Sets cheating and returns straight to speed 5. Unlike the other two power-ups, it leaves
	/// pausing allowed.
	/// </summary>
	public virtual void cheaters()
	{
		if(gamesoundmanager.soundon == true)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 audio.PlayOneShot(click);
		 Time.timeScale=5.0f;
		 cheating = true;
		 Destroythings82.destroyable = true;
		 Destroythings82.powering = false;
		 Destroys82.pauseable = true;
		 numbers.cheatnum --;
		 used ++;
		}
		if(gamesoundmanager.soundon == false)
		{
		 panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
		 ingamemenubackground.Hide(true);
		 Time.timeScale=5.0f;
		 cheating = true;
   		 Destroythings82.destroyable = true;
		 Destroythings82.powering = false;
		 Destroys82.pauseable = true;
		 numbers.cheatnum --;
		 used ++;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");//save cheat number
	}
	
	/// <summary>
	/// Polled every frame. While slow holds, each countdown stage starts once; the slo*done flags
	/// gate which later stage starts next, giving a five-step countdown of roughly one second per
	/// icon.
	/// </summary>
	public virtual void Update()
	{
		// Example: once slo2done is set, the next frame sees slowstep at 2, moves it to 3 and
		// starts slows3. Later frames see 3 and skip that call until slo3done is set.
		if(slow){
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
		// timing stays true until a timings run clears it, so one run starts per frame until then.
		// StopCoroutine in slowmotions stops all of them by name.
		if(timing)
			StartCoroutine("timings");
	}
	
	/// <summary>
	/// First stage: swaps the destroy boxes, shows SlowIcon5 and waits. WaitForSeconds uses scaled
	/// time, and slow motion runs at scale 1, so the wait lasts about one real second.
	/// </summary>
	public virtual IEnumerator slowss()
	{
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			if(Reload82.land == false)
			{
			SlowIcon5.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
			}
			// land is read again after the wait. If it turned true in the meantime, this block
			// also runs: it hides every icon and waits one more second before setting slo1done.
			if(Reload82.land == true)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo1done = true;
			}
	}
	
	/// <summary>
	/// Moves the shown icon from 5 to 4, with the same land rule as in slowss.
	/// </summary>
	public virtual IEnumerator slows2()
	{
			if(Reload82.land == false)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
			}
			if(Reload82.land == true)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo2done = true;
			}
	}
	
	/// <summary>
	/// Moves the shown icon from 4 to 3, with the same land rule as in slowss.
	/// </summary>
	public virtual IEnumerator slows3()
	{
			if(Reload82.land == false)
			{
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
			}
			if(Reload82.land == true)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo3done = true;
			}
	}
	
	/// <summary>
	/// Moves the shown icon from 3 to 2, with the same land rule as in slowss.
	/// </summary>
	public virtual IEnumerator slows4()
	{
			if(Reload82.land == false)
			{
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
			}
			if(Reload82.land == true)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo4done = true;
			}
	}
	
	/// <summary>
	/// Last stage: shows SlowIcon1, then ends slow motion by restoring the boxes, clearing slow and
	/// the four stage flags, allowing pause and returning to speed 5. Clearing slow lets Update
	/// reset slowstep to 0, so the next slow motion starts again at slowss.
	/// </summary>
	public virtual IEnumerator slows5()
	{
			if(Reload82.land == false)
			{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1.0f);
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys82.pauseable = true;
			Time.timeScale=5.0f;
			// Checked after the wait. If land became true, the boxes are swapped back and the
			// icons are hidden after a short wait; at speed 5 the 0.1 s wait is 0.02 real seconds.
			if(Reload82.land == true)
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
			    Destroys82.pauseable = true;
			    Time.timeScale=5.0f;
			}
			}
			// Also reached when land turned true during the first wait. At speed 5 this one-second
			// wait is 0.2 real seconds, and then the same reset runs again.
			if(Reload82.land == true)
			{
			yield return new WaitForSeconds(1.0f);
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
			Destroys82.pauseable = true;
			Time.timeScale=5.0f;
			}
	}
	
	/// <summary>
	/// Ends the freeze. If destroyenough has reached 2, speed 5 comes back at once; otherwise it
	/// comes back after a short scaled wait.
	/// </summary>
	public virtual IEnumerator timings()
	{
	    if(Destroythings82.destroyenough == 2)
		{
		 Time.timeScale=5.0f;
		 Destroythings82.destroyenough = 0;
		 Destroys82.pauseable = true;
		 timing = false;
		}
		// The first block sets destroyenough to 0, so this block also runs after it, waiting and
		// then writing the same values again.
		if(Destroythings82.destroyenough != 2)
		{
		  yield return new WaitForSeconds(0.0002f);
		  Time.timeScale=5.0f;
		  Destroythings82.destroyenough = 0;
		  Destroys82.pauseable = true;
		  timing = false;
		}
    }
	
	//start and ok buttons
public virtual void Start()
{
 // slow is static and may still be true from an earlier scene. Clearing it keeps Update from
 // starting a countdown as soon as the scene loads.
 slow = false;
 // Shows the background and the goal panel while displaythegoal is set. Start leaves the time
 // scale unchanged.
 if(displaythegoal == true)
  {
	 ingamemenubackground.Hide(false);
     panel.BringIn("primary goals");
  }  //start: display primary goals panel
  
}
//game on
public virtual void ConfirmGoal()
{
	// Dismisses the goal panel and marks the level as started: displaythegoal becomes false,
	// rockon true, doit false and powering false.
	AdMobAndroid.hideBanner(false);
	Destroythings82.powering = false;
   if(gamesoundmanager.soundon == true)
   {
	audio.PlayOneShot(click); 
    panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);
    ingamemenubackground.Hide(true);
    displaythegoal =false;  
    rockon = true; 
	Destroythings82.doit =false;
   }
 if(gamesoundmanager.soundon == false)
 {
    panel.Dismiss (UIPanelManager.MENU_DIRECTION.Forwards);  
    ingamemenubackground.Hide(true);
	displaythegoal =false; 
	rockon = true;
   	Destroythings82.doit =false;
 }
 
}
//allow to see goal
public virtual void ShowGoalPanel()
{
	// Brings in the panel named "primary goal". backgoal returns from it to "pause menu".
	if(gamesoundmanager.soundon == true)
	{
	  panel.BringIn("primary goal");
	  audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	  panel.BringIn("primary goal");
}
//return back goal
public virtual void backgoal()
{
	if(gamesoundmanager.soundon == true)
	{
	  panel.BringIn("pause menu");
	  audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	 panel.BringIn("pause menu");
}
//return back from options
public virtual void backoption()
{
	if(gamesoundmanager.soundon == true)
	{
	  panel.BringIn("pause menu");
	  audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	 panel.BringIn("pause menu");
}
//allow to see options
public virtual void optionss()
{
	// Inside each outer branch, only the checks whose soundon value matches that branch can be
	// true, so each branch effectively uses two of its four checks. The method only ever hides
	// buttons: for example, sound on with music off hides soundoffs and musicons, which matches
	// what turnonsound and turnoffmusic leave visible.
	if(gamesoundmanager.soundon == true)
	{
	  panel.BringIn("options");
	  audio.PlayOneShot(click);
	  if(gamesoundmanager.soundon ==true && gamemusicmanager.musicon == true)
      {
        musicoffs.Hide(true);
        soundoffs.Hide(true);
       }
   	   if(gamesoundmanager.soundon ==false && gamemusicmanager.musicon == false)
       {
        soundons.Hide(true);
        musicons.Hide(true);
       }
   	   if(gamesoundmanager.soundon ==true && gamemusicmanager.musicon == false)
       {
        soundoffs.Hide(true);
        musicons.Hide(true);
       }
   	   if(gamesoundmanager.soundon ==false && gamemusicmanager.musicon == true)
       {
        soundons.Hide(true);
        musicoffs.Hide(true);
       }
	}
	if(gamesoundmanager.soundon == false)
	{
	  panel.BringIn("options");
	    if(gamesoundmanager.soundon ==true && gamemusicmanager.musicon == true)
        {
         musicoffs.Hide(true);
         soundoffs.Hide(true);
        }
   	   if(gamesoundmanager.soundon ==false && gamemusicmanager.musicon == false)
       {
        soundons.Hide(true);
        musicons.Hide(true);
       }
   	   if(gamesoundmanager.soundon ==true && gamemusicmanager.musicon == false)
       {
        soundoffs.Hide(true);
        musicons.Hide(true);
       }
   	   if(gamesoundmanager.soundon ==false && gamemusicmanager.musicon == true)
       {
        soundons.Hide(true);
        musicoffs.Hide(true);
       }	
	}
}
//allow to see powerup
public virtual void powerupss()
{
	// Enables each button when its count is above 0, the same result as the eight-case blocks.
	// Unlike those blocks, it sets none of the powering, pressed or pause flags and does not check
	// used.
	cheater.controlIsEnabled = numbers.cheatnum >0;
	slowmotion.controlIsEnabled = numbers.slownum >0;
	timemachine.controlIsEnabled = numbers.timenum >0;
	if(gamesoundmanager.soundon == true)
	{
	  panel.BringIn("powerup");  
	  audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	  panel.BringIn("powerup");  
}

public virtual void Main(){}
}
