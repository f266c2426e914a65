/*
 * Drives the pause, options and power-up menus of one level scene and runs the three power-ups
 * they offer. Button handlers switch panels through the UIPanelManager, change Time.timeScale, and
 * write static flags on this class and on other classes, which those classes read. Each power-up
 * spends one stored count, saves it with EasySave and raises the static used counter. Update then
 * reacts to the slow and timing flags by starting coroutines that restore the speed of 5 once the
 * effect ends. Handlers that leave the scene reset the shared statics first, because static fields
 * keep their values across scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu83 : MonoBehaviour {

public    UIButton  musicons;
public    UIButton  musicoffs;
public    UIButton  soundons;
public    UIButton  soundoffs;
public    AudioClip  click;
public	  UIButton  cheater;
public	  UIButton  slowmotion;
public	  UIButton  timemachine;
/// <summary>
/// Set by slowmotions. Update runs the slow-motion countdown while it is true, slows5 clears it,
/// and Start clears it on every scene load.
/// </summary>
public	  static bool slow = false;
/// <summary>
/// Set by timemachines and cleared by timings or slowmotions. While it stays true, Update starts a
/// new timings coroutine on every frame.
/// </summary>
public	  static bool timing = false;
/// <summary>
/// Set by cheaters and cleared by each scene-leaving handler. This class never reads it.
/// </summary>
public	  static bool cheating = false;
public	  UIButton  SlowStep1;
public	  UIButton  SlowStep2;
public	  UIButton  SlowStep3;
public	  UIButton  SlowStep4;
public	  UIButton  SlowStep5;
public	  UIButton  odestroybox;
public	  UIButton  edestroybox;
/// <summary>
/// Each done flag is set by one countdown coroutine after its wait. Update starts the next step
/// only when the previous flag is true, and slows5 clears all four.
/// </summary>
public    bool  slo1done = false;
public    bool  slo2done = false;
public    bool  slo3done = false;
public    bool  slo4done = false;
/// <summary>
/// Tracks how far Update has advanced the countdown (0 to 5), so each step's coroutine starts only
/// once. slowmotions resets it to 0 so a new slow motion starts again at step one.
/// </summary>
private   int   slowstep = 0;
/// <summary>
/// Counts power-ups activated since the last scene-leaving handler, which resets it to 0. quick
/// opens the power-up panel only while it is below 2, so two activations use up that path.
/// </summary>
public static int used = 0;
public    UIButton  ingamemenubackground;
/// <summary>
/// Set true by ConfirmGoal. nextlevel clears the Controlingamemenu84 copy before loading that
/// scene.
/// </summary>
public    static bool rockon = false;
/// <summary>
/// Start shows the goals panel when this is true. ConfirmGoal clears it, and levelselect, GoToMenu
/// and nextlevel set it again; playagain leaves it alone, so a replay skips the goals panel once
/// they are confirmed.
/// </summary>
public    static bool displaythegoal = false;
public    UIPanelManager panel;

			
public void  Main (){}		  

/// <summary>
/// Pauses the game and opens the power-up panel, but only while fewer than two power-ups have been
/// used.
/// </summary>
public void  quick (){			
		 
		if(Controlingamemenu83.used<2)
		{	
		                            Destroythings83.destroyable = false;
									// A time scale of 0 stops scaled time, so physics and
									// WaitForSeconds waits stop until a power-up or resumes sets a
									// new speed.
									Time.timeScale = 0;
									panel.BringIn("powerup");
									
									ingamemenubackground.Hide(false);
									
									// The eight branches cover every combination of zero and
									// positive counts, and each enables a button only when its
									// count is positive. For example, slownum 0, timenum 3 and
									// cheatnum 1 match the second branch: slow motion is disabled
									// and the other two are enabled. If a count were negative, no
									// branch would match and the buttons and flags would keep
									// their earlier values.
									if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									
		                            Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
                                     
									if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{									
									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
		
		}

	
	}

/// <summary>
/// Resets the shared statics, plays the click only when sound is on, then loads build index 127.
/// The two branches differ only in the click.
/// </summary>
public    void levelselect () 
	
	{

	if(gamesoundmanager.soundon==true)
	
	{

       Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used         = 0;
       Reload83.actives           = false;
       Controlingamemenu83.displaythegoal=true;
       Destroythings83.doit       = true;
       audio.PlayOneShot(click);
	   // The statics are reset before this call, and static values survive the load, so the next
	   // scene starts from the reset values.
	   Application.LoadLevel(127);

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
	
	   Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used = 0;
       Reload83.actives           = false;
       Controlingamemenu83.displaythegoal=true;
       Destroythings83.doit       = true;
	   Application.LoadLevel(127);

	}



}





/// <summary>
/// Same reset as levelselect, but loads build index 135.
/// </summary>
public    void GoToMenu () 
	
	{

	if(gamesoundmanager.soundon==true)
	
	{

       Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used         = 0;
       Reload83.actives           = false;
       Controlingamemenu83.displaythegoal=true;
       Destroythings83.doit       = true;
       audio.PlayOneShot(click);
	   Application.LoadLevel(135);

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
	
	 Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used = 0;
       Reload83.actives           = false;
       Controlingamemenu83.displaythegoal=true;
       Destroythings83.doit       = true;
	   Application.LoadLevel(135);

	}



}






/// <summary>
/// Reloads this level (build index 83) after resetting the shared statics. Unlike the other exits,
/// it does not set displaythegoal or Destroythings83.doit.
/// </summary>
public    void playagain () 
	
	{
		
		Destroythings83.powering = false;
		AdMobAndroid.hideBanner(false);


	if(gamesoundmanager.soundon==true)
	
	{

       Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used         = 0;
       Reload83.actives           = false;
       audio.PlayOneShot(click);
	   Application.LoadLevel(83);
       // Time.timeScale is global and is not reset by a scene load, so the loaded scene runs at 5,
       // the speed every exit path in this class restores.
       Time.timeScale = 5;       
       

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
	   Destroythings83.ispressed  = false;
       Destroys83.pauseable       = true;
       Reload83.land              = false;
       Controlingamemenu83.cheating     = false;
       Destroythings83.destroynum = 0;
       Controlingamemenu83.used = 0;
       Reload83.actives           = false;
	   Application.LoadLevel(83);
       Time.timeScale = 5;
	

	}



}






/// <summary>
/// Resets this level's statics and also primes Controlingamemenu84's flags, so the next scene
/// (build index 84) shows its goals panel, then loads it at speed 5.
/// </summary>
public    void nextlevel () 
	
	{

	if(gamesoundmanager.soundon==true)
	
	{

       Destroythings83.ispressed                = false;
       Destroys83.pauseable                     = true;
       Reload83.land                            = false;
       Controlingamemenu83.cheating             = false;
       Destroythings83.destroynum               = 0;
       Controlingamemenu83.used                 = 0;
       Reload83.actives                         = false;
       Controlingamemenu83.displaythegoal       = true;
       Controlingamemenu84.displaythegoal       = true;
       Controlingamemenu84.rockon               = false;
       Destroythings83.doit                     = true;
       audio.PlayOneShot(click);
	   Application.LoadLevel(84);
       Time.timeScale = 5;
       

	}
	
	if(gamesoundmanager.soundon==false)
	
	{

       Destroythings83.ispressed                = false;
       Destroys83.pauseable                     = true;
       Reload83.land                            = false;
       Controlingamemenu83.cheating             = false;
       Destroythings83.destroynum               = 0;
       Controlingamemenu83.used                 = 0;
       Reload83.actives                         = false;
       Controlingamemenu83.displaythegoal       = true;
       Controlingamemenu84.displaythegoal       = true;
       Controlingamemenu84.rockon               = false;
       Destroythings83.doit                     = true;
	   Application.LoadLevel(84);
       Time.timeScale = 5;
	

	}



}





/// <summary>
/// Closes the panel, hides the menu background and restores speed 5. It also re-enables
/// destroyable, which quick had turned off.
/// </summary>
public    void resumes () 
	
	{

	if(gamesoundmanager.soundon==true)
	
	{
	
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale = 5;
           
       Destroythings83.ispressed      = false;
       Destroythings83.powering       = false;
       Destroys83.pauseable           = true;
	   Destroythings83.destroyable    = true;

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
	
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
          
       Destroythings83.ispressed      = false;
       Destroythings83.powering       = false;
       Destroys83.pauseable           = true;
	   Destroythings83.destroyable    = true;

	}







}






/// <summary>
/// Shows the music-on button, hides the off button and sets the shared music flag. The click sound
/// depends only on the sound flag.
/// </summary>
public    void turnonmusic () 
	
	{
	if(gamesoundmanager.soundon==true)
	
	{audio.PlayOneShot(click);
		
		
    musicons.Hide(false);
    musicoffs.Hide(true);
    gamemusicmanager.musicon=true;

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
		
		
	musicons.Hide(false);
    musicoffs.Hide(true);
    gamemusicmanager.musicon=true;

	}

}


public    void turnoffmusic () 
	
	{
		
		
	if(gamesoundmanager.soundon==true)
	
	{audio.PlayOneShot(click);
    musicons.Hide(true);
    musicoffs.Hide(false);
    gamemusicmanager.musicon=false;

	}
	
	if(gamesoundmanager.soundon==false)
	
	{
		
		
    musicons.Hide(true);
    musicoffs.Hide(false);
    gamemusicmanager.musicon=false;

	}

}




/// <summary>
/// Plays the click unconditionally, before soundon becomes true, so turning sound on always gives
/// audible feedback.
/// </summary>
public    void turnonsound () 
	
	{
    audio.PlayOneShot(click);

		
		
    soundons.Hide(false);
    soundoffs.Hide(true);
    gamesoundmanager.soundon=true;
}


/// <summary>
/// No click is played, which matches the sound being switched off.
/// </summary>
public    void turnoffsound () 
	
	{
		
		
		
    soundons.Hide(true);
    soundoffs.Hide(false);
    gamesoundmanager.soundon=false;
}

/// <summary>
/// Same button-enabling as quick, but with no used limit, no pause and no background. It only swaps
/// the panel, so it leaves the current time scale as it is.
/// </summary>
public    void powerups () 
	
	{
		if(gamesoundmanager.soundon==true)
		
		{
		
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									
		                            Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
                                     
									if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{									
									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
	
		}
	 
	 if(gamesoundmanager.soundon==false)
	 
	 {
	 panel.BringIn("powerup");
		
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									
		                            Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
                                     
									if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
									
									{
									
									cheater.controlIsEnabled     = true;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									 Destroythings83.ispressed    = false;
		                             Destroythings83.powering     = true;
		                             Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = true;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = true;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
									
									if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
									
									{									
									
									cheater.controlIsEnabled     = false;
									slowmotion.controlIsEnabled  = false;
									timemachine.controlIsEnabled = false;
									
									Destroythings83.ispressed    = false;
		                            Destroythings83.powering     = true;
		                            Destroys83.pauseable         = false;
									
									}
	 
	 }


}



/// <summary>
/// Returns to the pause menu from the power-up panel. It sets ispressed true, unlike the power-up
/// paths, which clear it.
/// </summary>
public    void backs () 
	
	{
		if(gamesoundmanager.soundon==true)
		
		{audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		
		Destroythings83.ispressed    = true;
		Destroythings83.powering     = false;
		Destroys83.pauseable         = false;
		
		}
		
	if(gamesoundmanager.soundon==false)
		
		{
			
		panel.BringIn("pause menu");
		
		Destroythings83.ispressed    = true;
		Destroythings83.powering     = false;
		Destroys83.pauseable         = false;
		
		}


}


public    void slowmotions () 


	{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	// Clearing timing stops Update from starting new timings coroutines on the next frames.
	timing = false;
	// Clearing the counter that timings checks means a freeze in progress no longer counts toward
	// ending early.
	Destroythings83.destroyenough = 0;
	if(gamesoundmanager.soundon==true)
	
	{
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
	   audio.PlayOneShot(click);

       // Normal scaled speed. The slows coroutines wait 1.0 scaled second per step, which is one
       // real second at this scale, so the countdown of five steps takes about five seconds before
       // slows5 restores speed 5.
       Time.timeScale                  = 1.0f;

       Destroythings83.destroyable     = true;
       Controlingamemenu83.slow              = true;
       Destroythings83.powering        = false;
       Destroys83.pauseable            = false;
       // There is no check that the count is positive here; buttons are enabled only for positive
       // counts by the panel-opening methods.
       numbers.slownum                 = numbers.slownum-1;
       used                            = used+1;

	}
	 
	if(gamesoundmanager.soundon==false)
	 
	{
	   
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
       Time.timeScale                  = 1.0f;
       Destroythings83.destroyable     = true;
       Controlingamemenu83.slow              = true;
       Destroythings83.powering        = false;
       Destroys83.pauseable            = false;
       numbers.slownum                 = numbers.slownum-1;
       used                            = used+1;
	
	}
       
       // Saves the decremented count under its own key, so the next load sees one fewer use.
       EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
       // Resetting slowstep lets Update start the countdown again from slowss. The steps only wait
       // for each other if the slo flags are false, which slows5 ensures when it finishes.
       slowstep = 0;


	   

}


/// <summary>
/// Starts the near-freeze power-up; the speed is restored by the timings coroutines that Update
/// launches while timing is true.
/// </summary>
public    void timemachines () 


	{
	if(gamesoundmanager.soundon==true)
	
	{
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
	   audio.PlayOneShot(click);
	   
       // At 0.00001, one real second advances scaled time by only 0.00001 seconds, so scaled
       // timers and physics barely move.
       Time.timeScale                  = 0.00001f;
       Controlingamemenu83.timing            = true;
       Destroythings83.destroyable     = true;
       Destroythings83.powering        = false;
       Destroys83.pauseable            = false;
       numbers.timenum                 = numbers.timenum-1;
       used                            = used+1;
	
	}

	   
	   if(gamesoundmanager.soundon==false)
	
	{
	
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
       Time.timeScale                  = 0.00001f;
       Controlingamemenu83.timing            = true;
       Destroythings83.destroyable     = true;
       Destroythings83.powering        = false;
       Destroys83.pauseable            = false;
       numbers.timenum                 = numbers.timenum-1;
       used                            = used+1;
	
	}
	   
	   // Same save pattern as slowmotions, under the freeze count's key.
	   EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	   

}


/// <summary>
/// Restores speed 5 right away and sets cheating. Its only lasting effect in this class is the flag
/// and the spent count.
/// </summary>
public    void cheaters () 


	{
	if(gamesoundmanager.soundon==true)
	
	{
       
       
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
	   audio.PlayOneShot(click);
       Time.timeScale                  = 5;
       Controlingamemenu83.cheating          = true;
       Destroythings83.destroyable     = true;
       Destroythings83.powering        = false;
       // Unlike slow motion and the freeze, this leaves pauseable true, since no timed effect is
       // left running.
       Destroys83.pauseable            = true;
       
       numbers.cheatnum                = numbers.cheatnum-1;
       used                            = used+1;

	}


   if(gamesoundmanager.soundon==false)
   
   {
   
       panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
       Time.timeScale                  = 5;
       Controlingamemenu83.cheating          = true;
       Destroythings83.destroyable     = true;
       Destroythings83.powering        = false;
       Destroys83.pauseable            = true;
       numbers.cheatnum                = numbers.cheatnum-1;
       used                            = used+1;

       
   
   }
   
   EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");


}





/// <summary>
/// Advances the slow-motion countdown one step at a time and keeps restarting timings while a
/// freeze is active.
/// </summary>
public    void Update () 
{

if(Controlingamemenu83.slow==true)
{
// Each step starts only when slowstep is below its number and the previous done flag is set. For
// example, with slowstep 2 and slo2done just set, only slows3 starts, and slowstep becomes 3.
if(slowstep<1){slowstep=1; StartCoroutine("slowss");}

if(slo1done==true)
{
if(slowstep<2){slowstep=2; StartCoroutine("slows2");}

if(slo2done==true)
{
if(slowstep<3){slowstep=3; StartCoroutine("slows3");}
if(slo3done==true)
{
if(slowstep<4){slowstep=4; StartCoroutine("slows4");}

if(slo4done==true)
{
if(slowstep<5){slowstep=5; StartCoroutine("slows5");}
}

}}}}

// A new coroutine starts on every frame until one of them clears timing, so several can be running
// at once. StopCoroutine("timings") in slowmotions stops all of them.
if(timing==true)
{
StartCoroutine("timings");
}




}


/// <summary>
/// First countdown step: swaps the two destroy-box buttons, shows step indicator 5 unless land is
/// true, then waits one scaled second and sets slo1done.
/// </summary>
IEnumerator slowss () 

{

   edestroybox.Hide(false);
   odestroybox.Hide(true);
   
    if(Reload83.land==false)
 {
   SlowStep5.Hide(false);
   
   yield return new WaitForSeconds (1.0f);
   
   slo1done=true;
 }
    // land is read again after the first branch's wait. If it became true during that second, this
    // branch also runs, and the step takes two seconds.
    if(Reload83.land==true)
 {
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);
   
   
   yield return new WaitForSeconds (1.0f);
   
   slo1done=true;
 }





}



/// <summary>
/// Moves the indicator from 5 to 4, or hides every indicator when land is true, then marks step two
/// done after one second.
/// </summary>
IEnumerator slows2 () 

{


if(Reload83.land==false)
{
   SlowStep5.Hide(true);
   SlowStep4.Hide(false);
   
   yield return new WaitForSeconds (1.0f);
   
   slo2done=true;
}

if(Reload83.land==true)
 {
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);

  yield return new WaitForSeconds (1.0f);
   
   
   slo2done=true;
 }







}


/// <summary>
/// Moves the indicator from 4 to 3 under the same land rule, then marks step three done.
/// </summary>
IEnumerator slows3 () 

{


  if(Reload83.land==false)
  {

   SlowStep4.Hide(true);
   SlowStep3.Hide(false);
   
   yield return new WaitForSeconds (1.0f);
   
   slo3done=true;
   }
   
   if(Reload83.land==true)
 {
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);

    yield return new WaitForSeconds (1.0f);
   
   slo3done=true;
 }



}



/// <summary>
/// Moves the indicator from 3 to 2 under the same land rule, then marks step four done.
/// </summary>
IEnumerator slows4 () 

{

 
 if(Reload83.land==false)
 {
  SlowStep3.Hide(true);
  SlowStep2.Hide(false);
  
  yield return new WaitForSeconds (1.0f);
  
  slo4done=true;
  
 }
  
   if(Reload83.land==true)
 {
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);

  yield return new WaitForSeconds (1.0f);
   
   slo4done=true;
 }
 
}


/// <summary>
/// Final step: shows indicator 1 for one second, then ends slow motion by clearing slow and every
/// done flag, restoring pauseable and setting speed 5.
/// </summary>
IEnumerator slows5 () 

{
	

if(Reload83.land==false)
{
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(false);
   
   yield return new WaitForSeconds (1.0f);
   SlowStep1.Hide(true);
   // Only this path swaps the destroy boxes back. The land paths below leave edestroybox shown.
   odestroybox.Hide(false);
   edestroybox.Hide(true);
   slow = false;
   slo1done=false;
   slo2done=false;
   slo3done=false;
   slo4done=false;
   
   
       Destroys83.pauseable            = true;

       Time.timeScale                  = 5;



// Reached only if land turned true during the one-second wait above. It then repeats the cleanup
// after 0.1 seconds.
if(Reload83.land==true)
{
	
	edestroybox.Hide(false);
   odestroybox.Hide(true);
   
   yield return new WaitForSeconds (0.1f);
   
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);
   slow = false;
   slo1done=false;
   slo2done=false;
   slo3done=false;
   slo4done=false;
   
   
       Destroys83.pauseable            = true;

       Time.timeScale                  = 5;	
	
}

}

// Runs when land is true here, including right after the nested block above, so the cleanup can
// run more than once.
if(Reload83.land==true)
{

   yield return new WaitForSeconds (1.0f);
   
   SlowStep5.Hide(true);
   SlowStep4.Hide(true);
   SlowStep3.Hide(true);
   SlowStep2.Hide(true);
   SlowStep1.Hide(true);
   edestroybox.Hide(false);
   odestroybox.Hide(true);
   slow = false;
   slo1done=false;
   slo2done=false;
   slo3done=false;
   slo4done=false;
   
   
   Destroys83.pauseable            = true;

   Time.timeScale                  = 5;
}


}

/// <summary>
/// Ends the freeze: restores speed 5, clears destroyenough, restores pauseable and clears timing.
/// It does this immediately if destroyenough is already 2, otherwise after a short scaled wait.
/// </summary>
IEnumerator timings () 

{
	
	
	if(Destroythings83.destroyenough==2)
	{
	
	   Time.timeScale                           = 5;
       Destroythings83.destroyenough            = 0;
       Destroys83.pauseable                     = true;
       timing                                   = false;
	
	
	}
	if(Destroythings83.destroyenough!=2)	
	{
       // WaitForSeconds counts scaled time, so at a time scale of 0.00001 these 0.0002 seconds
       // take 0.0002 / 0.00001 = 20 real seconds.
       yield return new WaitForSeconds   (0.0002f);
	   Time.timeScale                           = 5;
       Destroythings83.destroyenough            = 0;
       Destroys83.pauseable                     = true;
       timing                                   = false;
	   
	}


}

/// <summary>
/// Runs on each scene load. It clears slow because the static would otherwise carry a countdown
/// over from the previous scene.
/// </summary>
public    new void Start () 

{
	Controlingamemenu83.slow = false;
	if(displaythegoal==true)
	{
	
	   // Shows the background and goals panel when the last exit asked for it through
	   // displaythegoal.
	   ingamemenubackground.Hide(false);
	   panel.BringIn("primary goals");

   }
	

}


/// <summary>
/// Dismisses the goals panel. Clearing displaythegoal keeps it from showing again on a playagain
/// reload.
/// </summary>
public    void ConfirmGoal () 

{
	
	   AdMobAndroid.hideBanner(false);
	   Destroythings83.powering = false;
	
	   if(gamesoundmanager.soundon==true)
	
	   {audio.PlayOneShot(click);
	   panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
       Controlingamemenu83.displaythegoal = false;
       rockon                   = true;
       Destroythings83.doit     = false;
	
	   }
       if(gamesoundmanager.soundon==false)
	
	   {
	   panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
	   ingamemenubackground.Hide(true);
       Controlingamemenu83.displaythegoal = false;
       rockon                   = true;
       Destroythings83.doit     = false;
	
	}
}

/// <summary>
/// Reopens the goal panel, with a click only when sound is on.
/// </summary>
public    void OpenGoal () 

{
	if(gamesoundmanager.soundon==true)
	
	{ 
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);}
	
	if(gamesoundmanager.soundon==false)
	 
	 {
	 panel.BringIn("primary goal");}
}

/// <summary>
/// Returns from the goal panel to the pause menu.
/// </summary>
public    void backgoal () 

{
	if(gamesoundmanager.soundon==true)
	
	{ 
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);}
	
	if(gamesoundmanager.soundon==false)
	
	
	{panel.BringIn("pause menu");}
}

/// <summary>
/// Returns from the options panel to the pause menu.
/// </summary>
public    void backoption () 


{
	if(gamesoundmanager.soundon==true)
	
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	
	if(gamesoundmanager.soundon==false)
	
	
	{
	panel.BringIn("pause menu");
	}
	
}


/// <summary>
/// Opens the options panel and hides the on or off button for sound and for music so that each
/// matches its current flag. It only hides buttons and never unhides them; turnonmusic and the
/// other toggles do that.
/// </summary>
public    void optionss () 
{
	
	if(gamesoundmanager.soundon==true)
	
	{
		
	
    panel.BringIn("options");
    audio.PlayOneShot(click);
    
    
    // Only the conditions where soundon is true can match inside this branch. Together they hide
    // the sound-off button and the music button that does not match musicon.
    if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true)
		
    {
    musicoffs.Hide(true);
    soundoffs.Hide(true);
    }
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
    {
    soundons.Hide(true);
    musicons.Hide(true);
    }
    if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false)

	 {
	 soundoffs.Hide(true);
	 musicons.Hide(true);
	 }
	 if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true)
	 {
	 soundons.Hide(true);
	 musicoffs.Hide(true);
	 }
	
	}
 if(gamesoundmanager.soundon==false)
	
	{
    panel.BringIn("options");
    if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true)
		
    {
    musicoffs.Hide(true);
    soundoffs.Hide(true);
    }
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
    {
    soundons.Hide(true);
    musicons.Hide(true);
    }
    if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false)

	 {
	 soundoffs.Hide(true);
	 musicons.Hide(true);
	 }
	 if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true)
	 {
	 soundons.Hide(true);
	 musicoffs.Hide(true);
	 }
	
	
	}



}


/// <summary>
/// Opens the power-up panel, enabling each button only while its count is above zero; unlike
/// powerups, it does not update flags.
/// </summary>
public void powerupss()

{
	// Each button's enabled state follows its count directly, so there are no combination
	// branches. This method does not change Time.timeScale.
	cheater.controlIsEnabled     = numbers.cheatnum>0;
	slowmotion.controlIsEnabled     = numbers.slownum>0;
	timemachine.controlIsEnabled     = numbers.timenum>0;
	if(gamesoundmanager.soundon==true)
	
	{
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	
	if(gamesoundmanager.soundon==false)
	
	{
	panel.BringIn("powerup");
	}


}


}
