/*
 * Drives an in-level pause, options and power-up menu through a UIPanelManager, and runs the timed
 * effects of three power-ups whose counts live in numbers and are saved with EasySave after each
 * use. Button handlers swap panels, set static flags on Destroythings59, Destroys59 and Reload59,
 * and set Time.timeScale: 5 on resume, 0 when quick opens the power-up menu, 1 for slow motion and
 * 0.00001 for a freeze. The slow-motion and freeze handlers only set a static flag; Update then
 * starts the coroutines that count down and restore scale 5. Static fields such as used and
 * cheating outlive scene loads, so each scene-leaving handler resets them before calling
 * Application.LoadLevel. Handlers that test gamesoundmanager.soundon repeat the same steps in both
 * branches and add the click clip only when it is set.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Controlingamemenu59: MonoBehaviour {
	
	 /// <summary>
	 /// On and off buttons come in pairs: the turn handlers show one of each pair and hide the
	 /// other, and optionss hides whichever one does not match the current music and sound
	 /// settings.
	 /// </summary>
	 public UIButton musicons;
	 public UIButton musicoffs;
	 public UIButton soundons;
	 public UIButton soundoffs;
	 public AudioClip click;
	
	/// <summary>
	/// Buttons on the power-up panel; quick, powerups and powerupss enable each one only while its
	/// count in numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it is shared by every instance and survives scene loads; slowmotions sets it,
	/// slows5 clears it when the countdown ends, and Start clears it on each scene start.
	/// </summary>
	public static bool slow;
	
	 /// <summary>
	 /// Set by timemachines; while it is true Update starts timings every frame, and the first
	 /// timings to finish clears it.
	 /// </summary>
	 public static bool timing;
	 /// <summary>
	 /// Set by cheaters and cleared by each scene-leaving handler; nothing in this class reads it.
	 /// </summary>
	 public static bool cheating;
	/// <summary>
	/// Countdown display for slow motion: slowss shows 5, each later stage hides the previous
	/// number and shows the next lower one, and slows5 hides 1 at the end.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	 /// <summary>
	 /// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	 /// swaps them back unless Reload59.land is set.
	 /// </summary>
	 public UIButton odestroybox;
	 public UIButton edestroybox;
	/// <summary>
	/// Each becomes true one second after its stage starts, letting Update start the next stage;
	/// slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Number of the last countdown stage Update started, from 0 for none to 5; it keeps Update
	/// from restarting a stage every frame and drops back to 0 once slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups taken since the last scene-leaving handler ran; slowmotions, timemachines and
	/// cheaters each add one, and quick does nothing once it reaches 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	 /// <summary>
	 /// Set by ConfirmGoal; nextlevel clears the matching field on Controlingamemenu60 instead.
	 /// </summary>
	 public static bool rockon;
	 /// <summary>
	 /// Read by Start: when true the goals panel is brought in as the scene starts; ConfirmGoal
	 /// clears it and the scene-leaving handlers other than playagain set it again.
	 /// </summary>
	 public static bool displaythegoal;
	 public UIPanelManager panel;
	
	
	 public virtual void quick () {
		// Once two power-ups have been taken since the last scene change, the whole call does
		// nothing, leaving the scale and panels as they are.
		if(used<2)
   {
 		// Destroying stays off while the menu is open; resumes and each power-up handler turn it
 		// back on.
 		Destroythings59.destroyable=false;
   	 	// A scale of zero stops scaled time, so play and any WaitForSeconds in the countdown
   	 	// coroutines stall until a handler sets a new scale.
   	 	Time.timeScale=0;
   	 	 panel.BringIn("powerup");
         ingamemenubackground.Hide(false);
   	  // The eight blocks cover every mix of zero and positive counts and differ only in which
   	  // buttons they enable, each button exactly when its count is above zero; slownum 0, timenum
   	  // 2, cheatnum 1 matches the second block and disables only slowmotion. A negative count
   	  // matches no block, leaving the buttons and the three flags as they were.
   	  if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=true;
         Destroythings59.ispressed=false;
 		 Destroythings59.powering=true;
 		 Destroys59.pauseable=false;
  	 }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=false;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
     {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=false;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
   	 {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=false;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=false;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		  Destroys59.pauseable=false;
     }
     }
   }
	 /// <summary>
	 /// Loads scene index 125 after resetting the static state that would otherwise carry over: the
	 /// power-up use count, cheating, destroynum and the Reload59 flags. Setting displaythegoal
	 /// makes a Start that reads it show the goals panel again.
	 /// </summary>
	 public virtual void levelselect () {
          if(gamesoundmanager.soundon)
          {
          Destroythings59.ispressed=false;
          Destroys59.pauseable=true;
	      Reload59.land=false;
          cheating=false;
          Destroythings59.destroynum=0;
          used=0;
          Reload59.actives=false;
		  displaythegoal=true;
		  Destroythings59.doit=true;
          audio.PlayOneShot(click);
          Application.LoadLevel(125);
          }
         if(!gamesoundmanager.soundon)
          {
		  Destroythings59.ispressed=false;
          Destroys59.pauseable=true;
	      Reload59.land=false;
          cheating=false;
          Destroythings59.destroynum=0;
          used=0;
          Reload59.actives=false;
          displaythegoal=true;
          Destroythings59.doit=true;
          Application.LoadLevel(125);
          }
		 }
	/// <summary>
	/// Same resets as levelselect, but loads scene index 135.
	/// </summary>
	public virtual void GoToMainMenu () {
		if(gamesoundmanager.soundon)
          {
         Destroythings59.ispressed=false;
         Destroys59.pauseable=true;
	     Reload59.land=false;
         cheating=false;
         Destroythings59.destroynum=0;
         used=0;
         Reload59.actives=false;
		 displaythegoal=true;
		 Destroythings59.doit=true;
         audio.PlayOneShot(click);
         Application.LoadLevel(135);
          }
         if(!gamesoundmanager.soundon)
          {
		  Destroythings59.ispressed=false;
          Destroys59.pauseable=true;
	      Reload59.land=false;
          cheating=false;
          Destroythings59.destroynum=0;
          used=0;
          Reload59.actives=false;
          displaythegoal=true;
          Destroythings59.doit=true;
          Application.LoadLevel(135);
          }
		 }
	/// <summary>
	/// Loads scene index 59 with the same resets as levelselect, except that displaythegoal and
	/// Destroythings59.doit are left as they are, so a Start that reads displaythegoal sees the
	/// value ConfirmGoal left. Destroythings59.powering is cleared before the sound test.
	/// </summary>
	public virtual void playagain () {
			 Destroythings59.powering=false;
		     AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon)
          {
         Destroythings59.ispressed=false;
         Destroys59.pauseable=true;
	     Reload59.land=false;
         cheating=false;
         Destroythings59.destroynum=0;
         used=0;
         Reload59.actives=false;
         audio.PlayOneShot(click);
         Application.LoadLevel(59);
         // Time.timeScale is global and not reset by a scene load, so setting it after LoadLevel
         // still gives the next scene scale 5, replacing a 0 left by quick.
         Time.timeScale=5;
          }
         if(!gamesoundmanager.soundon)
          {
         Destroythings59.ispressed=false;
         Destroys59.pauseable=true;
	     Reload59.land=false;
         cheating=false;
         Destroythings59.destroynum=0;
         used=0;
         Reload59.actives=false;
         Application.LoadLevel(59);
         Time.timeScale=5;
          }
     }
	/// <summary>
	/// Besides this class's own resets it prepares Controlingamemenu60's static flags, setting its
	/// displaythegoal and clearing its rockon, before loading scene index 60.
	/// </summary>
	public virtual void nextlevel () {
		if(gamesoundmanager.soundon)
          {
          Destroythings59.ispressed=false;
          Destroys59.pauseable=true;
	      Reload59.land=false;
          cheating=false;
          Destroythings59.destroynum=0;
          used=0;
          Reload59.actives=false;
		  displaythegoal=true;
		  Controlingamemenu60.displaythegoal=true;
		  Controlingamemenu60.rockon=false;
		  Destroythings59.doit=true;
          audio.PlayOneShot(click);
          Application.LoadLevel(60);
          Time.timeScale=5;
          }
         if(!gamesoundmanager.soundon)
          {
		  Destroythings59.ispressed=false;
          Destroys59.pauseable=true;
	      Reload59.land=false;
          cheating=false;
          Destroythings59.destroynum=0;
          used=0;
          Reload59.actives=false;
		  displaythegoal=true;
		  Controlingamemenu60.displaythegoal=true;
		  Controlingamemenu60.rockon=false;
		  Destroythings59.doit=true;
          Application.LoadLevel(60);
          Time.timeScale=5;
          }
		 }
	/// <summary>
	/// Undoes what quick set when opening the menu: the panel and background go away, the scale
	/// returns to 5, destroying is allowed again, and ispressed, powering and pauseable are
	/// restored.
	/// </summary>
	public virtual void resumes () {
		 if(gamesoundmanager.soundon)
          {
			        panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
         ingamemenubackground.Hide(true);
         audio.PlayOneShot(click);
         Time.timeScale=5;
		 	 Destroythings59.ispressed=false;
		 Destroythings59.powering=false;
		 Destroys59.pauseable=true;
		 Destroythings59.destroyable=true;
          }
         if(!gamesoundmanager.soundon)
          {
          panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
          ingamemenubackground.Hide(true);
         Time.timeScale=5;
        Destroythings59.ispressed=false;
		 Destroythings59.powering=false;
		 Destroys59.pauseable=true;
		 Destroythings59.destroyable=true;
          }
    }
	/// <summary>
	/// Only the flag in gamemusicmanager and the button pair change here; this handler starts or
	/// stops no music itself.
	/// </summary>
	public virtual void turnonmusic () {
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
	public virtual void turnoffmusic () {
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
    /// The click plays before soundon is set, so it is heard even though sound was off;
    /// turnoffsound plays nothing.
    /// </summary>
    public virtual void turnonsound () {
		audio.PlayOneShot(click);
	     soundons.Hide(false);
	     soundoffs.Hide(true);
		 gamesoundmanager.soundon=true;
		}
	public virtual void turnoffsound () {
		 soundons.Hide(true);
	     soundoffs.Hide(false);
		 gamesoundmanager.soundon=false;
		}
	
/// <summary>
/// Brings in the power-up panel with the same per-count button enabling as quick, but without
/// quick's check on used, without changing Time.timeScale and without clearing
/// Destroythings59.destroyable.
/// </summary>
public virtual void powerups () {
		if(gamesoundmanager.soundon)
          {
		audio.PlayOneShot(click);
			
	 panel.BringIn("powerup");
	 	      // Same eight-case table as in quick; a negative count again matches no block.
	 	      if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
		Destroythings59.ispressed=false;
		Destroythings59.powering=true;
		Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
   	 {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=true;
    	 timemachine.controlIsEnabled=true;
    	 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	 cheater.controlIsEnabled=true;
    	 slowmotion.controlIsEnabled=false;
    	 timemachine.controlIsEnabled=false;
		 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
   	 {
     	 cheater.controlIsEnabled=false;
    	 slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
		 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		  Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
          }
         if(!gamesoundmanager.soundon)
          {
				
	 panel.BringIn("powerup");
	 	      if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
     }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
   	 {
     	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
		Destroythings59.ispressed=false;
		Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
   	 {
     	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
		 Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		  Destroys59.pauseable=false;
   	 }
	 if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
   	 {
     	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
		Destroythings59.ispressed=false;
		 Destroythings59.powering=true;
		 Destroys59.pauseable=false;
   	 }
          }
   }
	/// <summary>
	/// Returns from the power-up panel to the pause menu, setting ispressed and clearing powering;
	/// pauseable stays false.
	/// </summary>
	public virtual void backs () {
		if(gamesoundmanager.soundon)
          {
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");                   
		Destroythings59.ispressed=true;
		Destroythings59.powering=false;
	    Destroys59.pauseable=false;
          }
         if(!gamesoundmanager.soundon)
          {
		panel.BringIn("pause menu");                   
		Destroythings59.ispressed=true;
		Destroythings59.powering=false;
	    Destroys59.pauseable=false;
          }
	}
/// <summary>
/// Spends one slow-motion charge: the panel closes, time runs at scale 1 instead of 5 and slow is
/// set, which Update turns into a five-stage countdown ending in slows5. pauseable stays false
/// until slows5 sets it again.
/// </summary>
public virtual void slowmotions () {
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// Zeroes the counter that timings tests, as timings itself does when it finishes.
	Destroythings59.destroyenough = 0;
	if(gamesoundmanager.soundon)
          {
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
    ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=1;
	Destroythings59.destroyable=true;
	slow=true;
	Destroythings59.powering=false;
	Destroys59.pauseable=false;
	numbers.slownum-=1;
	used+=1;
          }
         if(!gamesoundmanager.soundon)
          {
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
    ingamemenubackground.Hide(true);
	Time.timeScale=1;
	Destroythings59.destroyable=true;
	slow=true;
	Destroythings59.powering=false;
	Destroys59.pauseable=false;
	numbers.slownum-=1;
	used+=1;
          }
		  // Saved after either branch, so the stored count matches the decremented value in
		  // numbers.
		  EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
   }
   /// <summary>
   /// Spends one freeze charge by dropping the scale almost to zero and setting timing; Update then
   /// starts timings, which restores scale 5 after its wait or at once when destroyenough is 2.
   /// </summary>
   public virtual void timemachines () {
	   if(gamesoundmanager.soundon)
          {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
      ingamemenubackground.Hide(true);
	  audio.PlayOneShot(click);
	  Time.timeScale=0.00001f;
	  timing=true;
	  Destroythings59.destroyable=true;
	  Destroythings59.powering=false;
	  Destroys59.pauseable=false;
	  numbers.timenum-=1;
	  used+=1;
          }
         if(!gamesoundmanager.soundon)
          {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
      ingamemenubackground.Hide(true);
	  Time.timeScale=0.00001f;
	  timing=true;
	  Destroythings59.destroyable=true;
	  Destroythings59.powering=false;
	  Destroys59.pauseable=false;
	  numbers.timenum-=1;
	  used+=1;
          }
	  // Saved after either branch with the decremented count.
	  EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
   }
  /// <summary>
  /// Spends one cheat charge; unlike the other two power-ups it has no timed effect here, so the
  /// scale goes straight back to 5 and pauseable is set at once. cheating stays set until a
  /// scene-leaving handler clears it.
  /// </summary>
  public virtual void cheaters () {
	      if(gamesoundmanager.soundon)
          {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
      ingamemenubackground.Hide(true);
	  audio.PlayOneShot(click);
	  Time.timeScale=5;
	  cheating=true;
	  Destroythings59.destroyable=true;
	  Destroythings59.powering=false;
	  Destroys59.pauseable=true;
	  numbers.cheatnum-=1;
      used+=1;
          }
         if(!gamesoundmanager.soundon)
          {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
      ingamemenubackground.Hide(true);
	  Time.timeScale=5;
	  cheating=true;
	  Destroythings59.destroyable=true;
	  Destroythings59.powering=false;
	  Destroys59.pauseable=true;
	  numbers.cheatnum-=1;
      used+=1;
          }
		  EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
   }
  /// <summary>
  /// Update starts each countdown stage once while slow is set (slowstep records the last one
  /// started), and timings every frame while timing is set; each stage flag only becomes true about
  /// one second after its stage starts.
  /// </summary>
  public virtual void Update () {
	// At the scale of 1 set by slowmotions, stage 2 starts about one second after stage 1, stage 5
	// about four seconds in, and slows5 restores scale 5 about five seconds after the power-up was
	// taken.
	if(slow)
	{
	 if(slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
		if(slo1done)
		{
		if(slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
			if(slo2done)
			{
			if(slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
				if(slo3done)
				{
				if(slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
					if(slo4done)
				if(slowstep==4) { slowstep=5; StartCoroutine("slows5"); }
				}
			}
		}
	}
	else slowstep=0;
	// StartCoroutine by name adds a new timings run on every frame that timing is true; the first
	// run to finish clears timing, which stops further starts, and StopCoroutine in slowmotions
	// ends all of them.
	if(timing)
	{
	 StartCoroutine("timings");
	}
	
	}
   	/// <summary>
   	/// First stage: swaps the destroy boxes, then, unless Reload59.land is set, shows 5 for one
   	/// second. The two land tests run one after the other, so if land turns true during the first
   	/// wait the second block also runs, hiding every indicator and waiting one more second before
   	/// slo1done is set again.
   	/// </summary>
   	public virtual IEnumerator  slowss (){
   	edestroybox.Hide(false);
   	odestroybox.Hide(true);
	if(Reload59.land!=true)
	{
     SlowIndicator5.Hide(false);
	 yield return new WaitForSeconds(1);
	 slo1done=true;
	}
	if(Reload59.land==true)
	{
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
	 /// Second stage: swaps 5 for 4, with the same land handling as slowss.
	 /// </summary>
	 public virtual IEnumerator  slows2 (){
	if(Reload59.land!=true)
	{
     SlowIndicator5.Hide(true);
	 SlowIndicator4.Hide(false);
	 yield return new WaitForSeconds(1);
	 slo2done=true;
	}
	if(Reload59.land==true)
	{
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
/// Third stage: swaps 4 for 3, with the same land handling.
/// </summary>
public virtual IEnumerator  slows3 (){
	if(Reload59.land!=true)
	{
	SlowIndicator4.Hide(true);
    SlowIndicator3.Hide(false);
   	yield return new WaitForSeconds(1);
	slo3done=true;
	}
	if(Reload59.land==true)
	{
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
/// Fourth stage: swaps 3 for 2, with the same land handling.
/// </summary>
public virtual IEnumerator  slows4 (){
	if(Reload59.land!=true)
	{
	SlowIndicator3.Hide(true);
    SlowIndicator2.Hide(false);
	yield return new WaitForSeconds(1);
	slo4done=true;
	}
	if(Reload59.land==true)
	{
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
/// Final stage: shows 1 for one second, then ends the effect by swapping the destroy boxes back,
/// clearing slow and all four stage flags, and setting pauseable and scale 5. Clearing slow makes
/// Update reset slowstep to 0, so a later slowmotions call starts again from stage 1.
/// </summary>
public virtual IEnumerator  slows5 (){
	if(Reload59.land!=true)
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
	 slow=false;
	 slo1done=false;
	 slo2done=false;
	 slo3done=false;
	 slo4done=false;
	 Destroys59.pauseable=true;
	 Time.timeScale=5;
	 // If land turned true during the wait, the boxes swap again and the reset repeats after 0.1
	 // scaled seconds, about 0.02 real seconds at the scale of 5 just set.
	 if(Reload59.land)
	 {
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
	 Destroys59.pauseable=true;
	 Time.timeScale=5;
	 }
	}
	// Tested again after the first block, so when land is true at this point, whether from the
	// start or set during the wait, the reset runs once more after one further scaled second.
	if(Reload59.land)
	{
	 yield return new WaitForSeconds(1);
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
	 Destroys59.pauseable=true;
	 Time.timeScale=5;
	}
	} 
	/// <summary>
	/// Ends the freeze: scale 5, destroyenough and timing cleared, pauseable restored. When
	/// destroyenough is 2 this happens at once, and because that branch zeroes destroyenough the
	/// second test then passes too, so the run still waits and repeats the reset.
	/// </summary>
	public virtual IEnumerator  timings () {
		if(Destroythings59.destroyenough==2)
		{
        Time.timeScale=5;
		Destroythings59.destroyenough=0;
        Destroys59.pauseable=true;
	    timing=false;
		}
		if(Destroythings59.destroyenough!=2)
	{
     // WaitForSeconds counts scaled time, so at the freeze scale of 0.00001 this wait lasts about
     // 0.0002 / 0.00001 = 20 real seconds, while at scale 5 it passes within a frame.
     yield return new WaitForSeconds(0.0002f);
	 Time.timeScale=5;
	 Destroythings59.destroyenough=0;
     Destroys59.pauseable=true;
	 timing=false;
	}
	}
	   /// <summary>
	   /// Clears slow because it is static and could still be set by a countdown cut short by a
	   /// scene change; when displaythegoal is set, the background and goals panel are shown at
	   /// once.
	   /// </summary>
	   public virtual void Start () {
	 slow=false;
	 if(displaythegoal)
	 {
	    ingamemenubackground.Hide(false);
	 panel.BringIn("primary goals");
      }
}
   /// <summary>
   /// Closes the goals panel and clears displaythegoal, so a later Start skips it until a
   /// scene-leaving handler sets it again. It also sets rockon and clears Destroythings59.doit, the
   /// reverse of what levelselect, GoToMainMenu and nextlevel do, and clears powering before the
   /// sound test.
   /// </summary>
   public virtual void ConfirmGoal () {
	   AdMobAndroid.hideBanner(false);
		       Destroythings59.powering=false;
		if(gamesoundmanager.soundon)
          {
		audio.PlayOneShot(click);
	 panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
     ingamemenubackground.Hide(true);
	 displaythegoal=false;
	 rockon=true;
	 Destroythings59.doit=false;
          }
         if(!gamesoundmanager.soundon)
          {
	 panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);                   
     ingamemenubackground.Hide(true);
	 displaythegoal=false;
	 rockon=true;
	 Destroythings59.doit=false;
          }
	}
   /// <summary>
   /// Reopens the goal panel from the pause menu; no flags change, so backgoal can return to the
   /// pause menu directly.
   /// </summary>
   public virtual void ShowGoal () {
	   if(gamesoundmanager.soundon)
          {
     panel.BringIn("primary goal");   
	 audio.PlayOneShot(click);	  
          }
         if(!gamesoundmanager.soundon)
          {
      panel.BringIn("primary goal");
      }
	}
	 /// <summary>
	 /// backgoal and backoption do the same thing: both return to the pause menu without changing
	 /// any flag.
	 /// </summary>
	 public virtual void backgoal () {
		 if(gamesoundmanager.soundon)
          {
		panel.BringIn("pause menu");  
		audio.PlayOneShot(click);	  
          }
         if(!gamesoundmanager.soundon)
          {
		panel.BringIn("pause menu");  
		}
	}
	 public virtual void backoption () {
		 if(gamesoundmanager.soundon)
          {
		panel.BringIn("pause menu");  
		audio.PlayOneShot(click);	  
          }
         if(!gamesoundmanager.soundon)
          {
		panel.BringIn("pause menu");  
		}
	}
   /// <summary>
   /// Hides the option buttons that do not match the current settings; with sound on and music off
   /// it hides soundoffs and musicons, leaving soundons and musicoffs visible. It never shows a
   /// button; only the four turn handlers do that.
   /// </summary>
   public virtual void optionss () {
	    if(gamesoundmanager.soundon)
          {
			          panel.BringIn("options");
					          audio.PlayOneShot(click);	
			// Inside this branch soundon is already true, so only the first and third tests can
			// match; the other branch likewise reaches only the second and fourth.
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
/// Unlike powerups, this leaves the pause flags unchanged; it brings in the panel, enabling each
/// button only while its count is above zero.
/// </summary>
public virtual void powerupss () {
		// The buttons are set before the panel shows, and here a negative count simply disables
		// its button instead of matching no case as in quick.
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if(gamesoundmanager.soundon)
          {
				panel.BringIn("powerup");
					          audio.PlayOneShot(click);	
          }
         if(!gamesoundmanager.soundon)
          {
           panel.BringIn("powerup");
		    }
	}
}
