/*
 * Drives one level's pause, options, goal and power-up panels, and applies the chosen power-up by
 * changing Time.timeScale: 5 is the running speed this class restores, 1 is slow motion and
 * 0.00001 is a near freeze. Button handlers set static flags on Destroythings12, Destroys12 and
 * Reload12, move the UIPanelManager between named panels, and play the click clip only while
 * gamesoundmanager.soundon is true. Starting slow motion or a freeze only sets slow or timing;
 * Update then starts the coroutines that count the effect down and put the speed back. Static
 * fields outlive scene loads, so the scene-changing handlers reset them before loading, and Start
 * reads displaythegoal after a load.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Controlingamemenu12 : MonoBehaviour {
 
/// <summary>
/// Paired on/off buttons for music and for sound. The turn* methods show one button of each pair
/// and hide the other, and optionss() hides the button that does not match the current setting.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
/// <summary>
/// Played through this object's AudioSource with PlayOneShot, only while gamesoundmanager.soundon
/// is true, except in turnonsound(), which plays it unconditionally.
/// </summary>
public AudioClip click;
/// <summary>
/// Power-up buttons whose controlIsEnabled is set from numbers.cheatnum, slownum and timenum each
/// time the power-up panel opens.
/// </summary>
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions(). While it is true, Update() keeps starting the countdown coroutines;
/// slows5() or Start() clears it. Being static, it survives scene loads.
/// </summary>
public static bool slow = false;
/// <summary>
/// Set by timemachines() and cleared by timings() or slowmotions(). While it is true, Update()
/// starts timings() every frame.
/// </summary>
public static bool timing = false;
/// <summary>
/// Set by cheaters() and cleared by every scene-changing handler; this class only writes it.
/// </summary>
public static bool cheating = false;
/// <summary>
/// Countdown display for slow motion. slowss() shows step 5, and each later stage hides the
/// previous step and shows the next lower one, down to step 1.
/// </summary>
public UIButton SlowStep1Button;
public UIButton SlowStep2Button;
public UIButton SlowStep3Button;
public UIButton SlowStep4Button;
public UIButton SlowStep5Button;
/// <summary>
/// Swapped by the slow-motion coroutines: slowss() shows edestroybox and hides odestroybox, and the
/// normal end of slows5() reverses that.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Stage flags for the slow-motion chain. Each is set when its stage's one-second wait ends, which
/// lets Update() start the next stage; slows5() clears all four.
/// </summary>
public bool slo1done = false;
public bool slo2done = false;
public bool slo3done = false;
public bool slo4done = false;
/// <summary>
/// Counts power-ups used in the current level. Each of the three power-up handlers raises it, and
/// it is reset to 0 before each scene load; quick() opens only while it is below 2.
/// </summary>
public static int used = 0;
public UIButton ingamemenubackground;
/// <summary>
/// Set true by ConfirmGoal(); this class never reads it.
/// </summary>
public static bool rockon = false;
/// <summary>
/// Read by Start() after a load: when true, the goals panel opens over the background.
/// levelselect(), GoToMainMenu() and nextlevel() set it and ConfirmGoal() clears it. playagain()
/// leaves it as it is, so a replay after confirming skips the goals panel.
/// </summary>
public static bool displaythegoal = false;
public UIPanelManager panel;

/// <summary>
/// Opens the power-up panel over a fully stopped game (timeScale 0), but only while fewer than two
/// power-ups have been used this level. Once used reaches 2, the call does nothing.
/// </summary>
public void quick()
{
     if(used < 2)
{
     Destroythings12.destroyable = false;
     Time.timeScale = 0;
     panel.BringIn("powerup");
     ingamemenubackground.Hide(false);
       
       // The eight branches cover every mix of each count being above zero or exactly zero, and
       // enable each button only when its own count is above zero. For example, slownum 0, timenum
       // 3 and cheatnum 1 match the second branch, which disables only slowmotion. All branches
       // set the same three flags. A negative count matches no branch, leaving buttons and flags
       // as they were.
       if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
       cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
       cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
        cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false; 
}
       if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false; 
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
       Destroythings12.ispressed = false;
       Destroythings12.powering = true;
       Destroys12.pauseable = false;
}

}




}

/// <summary>
/// Resets the shared state and loads scene build index 122. The two blocks differ only by the
/// click; since soundon is a bool, exactly one of them runs. Static fields keep their values across
/// the load, which is why they are reset first and why the displaythegoal set here is seen by
/// Start() in the next scene.
/// </summary>
public void levelselect()
{
      
      if(gamesoundmanager.soundon == true)
{
 
    Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal = true;
	Destroythings12.doit = true;
      audio.PlayOneShot(click);
	Application.LoadLevel(122);

}

     if(gamesoundmanager.soundon == false)
{

	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal = true;
	Destroythings12.doit = true;
	Application.LoadLevel(122);
}




}

/// <summary>
/// Applies the same resets as levelselect(), then loads build index 135.
/// </summary>
public void GoToMainMenu()
{
      
      if(gamesoundmanager.soundon == true)
{

	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal = true;
	Destroythings12.doit = true;
      audio.PlayOneShot(click);
	Application.LoadLevel(135);


}


     if(gamesoundmanager.soundon == false)
{

	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal = true;
	Destroythings12.doit = true;
	Application.LoadLevel(135);
}






}

/// <summary>
/// Reloads build index 12 with the resets the other loaders use, except displaythegoal and doit,
/// which keep their values. It then sets timeScale to 5, a global setting that stays in force after
/// the load.
/// </summary>
public void playagain()
{
      Destroythings12.powering = false;
      AdMobAndroid.hideBanner(false);
      
      if(gamesoundmanager.soundon == true)
{

	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
      audio.PlayOneShot(click);
	Application.LoadLevel(12);
      Time.timeScale = 5;


}


     if(gamesoundmanager.soundon == false)
{

	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	Application.LoadLevel(12);
      Time.timeScale = 5;
}




}

/// <summary>
/// Loads build index 13 after the usual resets. It also sets Controlingamemenu13's static
/// displaythegoal and rockon, so that class sees those values once the new scene starts.
/// </summary>
public void nextlevel()
{
      
      if(gamesoundmanager.soundon == true)
{
	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal =  true;
	Controlingamemenu13.displaythegoal = true;
      Controlingamemenu13.rockon = false;
 	Destroythings12.doit = true;
      audio.PlayOneShot(click);
	Application.LoadLevel(13);
      Time.timeScale = 5;

}


     if(gamesoundmanager.soundon == false)
{


	Destroythings12.ispressed = false;
	Destroys12.pauseable = true;
	Reload12.land = false;
	cheating = false;
	Destroythings12.destroynum = 0;
	used = 0;
	Reload12.actives = false;
	displaythegoal =  true;
	Controlingamemenu13.displaythegoal = true;
Controlingamemenu13.rockon = false;
	Destroythings12.doit = true;
	Application.LoadLevel(13);
      Time.timeScale = 5;
}




}

/// <summary>
/// Closes the pause panel and returns to the running speed of 5, setting destroyable and pauseable
/// back to true after quick() cleared them.
/// </summary>
public void resumes()
{
      
      if(gamesoundmanager.soundon == true)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
     ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
      Time.timeScale = 5;
	Destroythings12.ispressed = false;
	Destroythings12.powering = false;
	Destroys12.pauseable = true;
	Destroythings12.destroyable = true;


}


     if(gamesoundmanager.soundon == false)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
     ingamemenubackground.Hide(true);
      Time.timeScale = 5;
	Destroythings12.ispressed = false;
	Destroythings12.powering = false;
	Destroys12.pauseable = true;
	Destroythings12.destroyable = true;
}




}

/// <summary>
/// Shows the music-on button, hides music-off and sets gamemusicmanager.musicon; the click sounds
/// only when sound effects are on.
/// </summary>
public void turnonmusic()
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

public void turnoffmusic()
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
/// Plays the click before setting soundon, so it sounds even though sound was off when the button
/// was pressed; turnoffsound() plays none.
/// </summary>
public void turnonsound()
{
      audio.PlayOneShot(click);
      soundons.Hide(false);
      soundoffs.Hide(true);
      gamesoundmanager.soundon = true;
}

public void turnoffsound()
{
      soundons.Hide(true);
      soundoffs.Hide(false);
      gamesoundmanager.soundon = false;
}

/// <summary>
/// Reopens the power-up panel from the pause menu with the same button and flag table as quick(),
/// but without the used limit and without changing timeScale or the background.
/// </summary>
public void powerups()
{
      
      if(gamesoundmanager.soundon == true)
{
      audio.PlayOneShot(click);
     panel.BringIn("powerup");
        
       if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
       cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
       cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
        cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;

}
        if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false; 
}
       if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false; 
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
       Destroythings12.ispressed = false;
       Destroythings12.powering = true;
       Destroys12.pauseable = false;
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
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
       cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
        cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;

}
        if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
        cheater.controlIsEnabled = true;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
        if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = true;
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false; 
}
       if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = true;
       timemachine.controlIsEnabled = false; 
      Destroythings12.ispressed = false;
      Destroythings12.powering = true;
      Destroys12.pauseable = false;
}
       if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
       cheater.controlIsEnabled = false;
       slowmotion.controlIsEnabled = false;
       timemachine.controlIsEnabled = false;
       Destroythings12.ispressed = false;
       Destroythings12.powering = true;
       Destroys12.pauseable = false;
}

}

}

/// <summary>
/// Returns from the power-up panel to the pause menu, clearing powering and setting ispressed to
/// true.
/// </summary>
public void backs()
{
      
      if(gamesoundmanager.soundon == true)
{
     audio.PlayOneShot(click);
      panel.BringIn("pause menu");
      Destroythings12.ispressed = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
}

     if(gamesoundmanager.soundon == false)
{
     panel.BringIn("pause menu");
      Destroythings12.ispressed = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
}

}

/// <summary>
/// Starts slow motion: timeScale 1 against the usual 5 runs the game at one fifth speed. The count
/// is lowered and saved without a check here; the panel enables this button only while slownum is
/// above zero.
/// </summary>
public void slowmotions()
{
      // Ends a running freeze as timings would, so timings cannot put speed 5 back.
      StopCoroutine("timings");
      timing = false;
      Destroythings12.destroyenough = 0;
      
      if(gamesoundmanager.soundon == true)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
	Time.timeScale = 1;
      Destroythings12.destroyable = true;
	// Update() picks this up on the next frame and begins the countdown chain.
	slow = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
	numbers.slownum--;
      EasySave.saveInt((numbers.slownum),"calnenor/other/slowmo.tion");
	used++;
}

     if(gamesoundmanager.soundon == false)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 1;
      Destroythings12.destroyable = true;
	slow = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
	numbers.slownum--;
      EasySave.saveInt((numbers.slownum),"calnenor/other/slowmo.tion");
	used++;
}





}

/// <summary>
/// Nearly freezes the game with a timeScale of 0.00001 and sets timing, after which Update() starts
/// timings() each frame to end the freeze.
/// </summary>
public void timemachines()
{
      
      if(gamesoundmanager.soundon == true)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
	Time.timeScale = 0.00001f;
      timing = true;
      Destroythings12.destroyable = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
	numbers.timenum--;
	used++;
	EasySave.saveInt((numbers.timenum),"calnenor/other/free.ze");


}

     if(gamesoundmanager.soundon == false)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 0.00001f;
	timing = true;
      Destroythings12.destroyable = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = false;
	numbers.timenum--;
	used++;
	EasySave.saveInt((numbers.timenum),"calnenor/other/free.ze");
}




}

/// <summary>
/// Uses the third power-up without slowing the game: timeScale returns to 5 and cheating is set.
/// Unlike the other two power-ups, it sets pauseable to true at once.
/// </summary>
public void cheaters()
{
      
      if(gamesoundmanager.soundon == true)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
	Time.timeScale = 5;
	cheating = true;
	Destroythings12.destroyable = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = true;
	numbers.cheatnum--;
	used++;
	EasySave.saveInt((numbers.cheatnum),"calnenor/other/cheat.er");

}



     if(gamesoundmanager.soundon == false)
{

	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	cheating = true;
	Destroythings12.destroyable = true;
	Destroythings12.powering = false;
	Destroys12.pauseable = true;
	numbers.cheatnum--;
	used++;
	EasySave.saveInt((numbers.cheatnum),"calnenor/other/cheat.er");
}



}





/// <summary>
/// While slow is true, starts each stage of the countdown every frame once the previous stage's
/// flag is set, so several copies of a stage can be waiting at once; each copy only sets its own
/// stage flag. Trace at timeScale 1: slowss sets its flag after 1 s, slows2 then starts and sets
/// its flag at about 2 s, the next stages follow at 3 s and 4 s, and slows5 ends slow motion at
/// about 5 s.
/// </summary>
public void Update()
{

if(slow == true)
{
StartCoroutine("slowss");
            
               if(slo1done == true)
                   {
                             StartCoroutine("slows2");

                             if(slo2done == true)
                               {
                                    StartCoroutine("slows3");

                                        if(slo3done == true)
                                          {
                                             StartCoroutine("slows4");

                                                    if(slo4done == true)
                                                      {
                                                              StartCoroutine("slows5");
                                                      }

                                           }

                               }

                    }
    }

// Started every frame while timing is true; the first copy to finish clears timing, so no more
// copies start.
if(timing == true)
{
StartCoroutine("timings");

}

}

/// <summary>
/// First stage: swaps the destroy boxes and shows step 5 of the countdown, or hides all five steps
/// when Reload12.land is true.
/// </summary>
public IEnumerator slowss()
{
    edestroybox.Hide(false);
    odestroybox.Hide(true);

    if(Reload12.land == false)
{
    SlowStep5Button.Hide(false);
    yield return new WaitForSeconds(1);
    slo1done = true;
}


 // Checked again after the wait above, so if land became true during that second, this block also
 // runs, hiding every step and waiting one more second.
 if(Reload12.land == true)
{
     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(true);
    yield return new WaitForSeconds(1);
    slo1done = true;
}



}

/// <summary>
/// Second stage: replaces step 5 with step 4, or hides all steps when land is true. The same
/// re-check after the wait applies as in slowss().
/// </summary>
public IEnumerator slows2()
{

    if(Reload12.land == false)
{


     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(false);
    yield return new WaitForSeconds(1);
    slo2done = true;
}


 if(Reload12.land == true)
{


     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(true);
    yield return new WaitForSeconds(1);
    slo2done = true;
}



}

/// <summary>
/// Third stage: replaces step 4 with step 3, or hides all steps when land is true.
/// </summary>
public IEnumerator slows3()
{
    if(Reload12.land == false)
{


     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(false);
    yield return new WaitForSeconds(1);
    slo3done = true;
}


 if(Reload12.land == true)
{
     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(true);
    yield return new WaitForSeconds(1);
    slo3done = true;
}




}

/// <summary>
/// Fourth stage: replaces step 3 with step 2, or hides all steps when land is true.
/// </summary>
public IEnumerator slows4()
{
    if(Reload12.land == false)
{


     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(false);
    yield return new WaitForSeconds(1);
    slo4done = true;
}


 if(Reload12.land == true)
{
     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(true);
    yield return new WaitForSeconds(1);
    slo4done = true;
}



}

/// <summary>
/// Last stage: shows step 1 for one second, then ends slow motion by clearing slow and every stage
/// flag, allowing pause and restoring timeScale 5.
/// </summary>
public IEnumerator slows5()
{
    if(Reload12.land == false)
{


     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(false);
    yield return new WaitForSeconds(1);
    SlowStep1Button.Hide(true);
    odestroybox.Hide(false);
    edestroybox.Hide(true);
    slow = false;
    slo1done = false;
    slo2done = false;
    slo3done = false;
    slo4done = false;
    Destroys12.pauseable = true;
    Time.timeScale = 5;

// Reached only when land becomes true during the one-second wait above. This path shows
// edestroybox instead and hides the steps after 0.1 s.
if(Reload12.land == true)
{
     edestroybox.Hide(false);
     odestroybox.Hide(true);
    yield return new WaitForSeconds(0.1f);
     SlowStep5Button.Hide(true);
     SlowStep4Button.Hide(true);
     SlowStep3Button.Hide(true);
     SlowStep2Button.Hide(true);
     SlowStep1Button.Hide(true);
    slow = false;
    slo1done = false;
    slo2done = false;
    slo3done = false;
    slo4done = false;
    Destroys12.pauseable = true;
    Time.timeScale = 5;
}





}


 // Runs whenever land is true at this point, including after the nested path above. It ends slow
 // motion after a one-second wait, leaving edestroybox showing.
 if(Reload12.land == true)
{
    yield return new WaitForSeconds(1);
    SlowStep5Button.Hide(true);
    SlowStep4Button.Hide(true);
    SlowStep3Button.Hide(true);
    SlowStep2Button.Hide(true);
    SlowStep1Button.Hide(true);
    edestroybox.Hide(false);
    odestroybox.Hide(true);
    slow = false;
    slo1done = false;
    slo2done = false;
    slo3done = false;
    slo4done = false;
    Destroys12.pauseable = true;
    Time.timeScale = 5;

}

// Update() started each stage on every frame, so copies are still waiting. Stopping them keeps
// their flags from carrying into the next slow-motion use.
StopCoroutine("slowss");
StopCoroutine("slows2");
StopCoroutine("slows3");
StopCoroutine("slows4");
StopCoroutine("slows5");

}

/// <summary>
/// Ends a freeze. WaitForSeconds counts scaled time, so at timeScale 0.00001 a 0.0002 s wait lasts
/// 0.0002 / 0.00001 = 20 real seconds. When destroyenough equals 2 as the coroutine starts, speed 5
/// comes back at once.
/// </summary>
public IEnumerator timings()
{

    if(Destroythings12.destroyenough == 2)
{
    Time.timeScale = 5;
    Destroythings12.destroyenough = 0;
    Destroys12.pauseable = true;
    timing = false;
}

    // The first block resets destroyenough to 0, so this check then passes as well. The coroutine
    // then waits again at the restored speed before repeating the same resets.
    if(Destroythings12.destroyenough != 2)
{
    yield return new WaitForSeconds(0.0002f);
    Time.timeScale = 5;
    Destroythings12.destroyenough = 0;
    Destroys12.pauseable = true;
    timing = false;
}





}

/// <summary>
/// Clears slow, which as a static could still be true from the previous scene, then opens the goals
/// panel when a loader asked for it through displaythegoal.
/// </summary>
public void Start()
{
       slow = false;
       if(displaythegoal == true)
{
    ingamemenubackground.Hide(false);
    panel.BringIn("primary goals");
}

}

/// <summary>
/// Closes the goals panel and clears displaythegoal, so a later playagain() reload does not show it
/// again. It also sets rockon and clears Destroythings12.doit.
/// </summary>
public void ConfirmGoal()
{
     
      AdMobAndroid.hideBanner(false);
     Destroythings12.powering = false;

     if(gamesoundmanager.soundon == true)
{
      audio.PlayOneShot(click);
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings12.doit = false;
}

     if(gamesoundmanager.soundon == false)
{
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings12.doit = false;
}

}

/// <summary>
/// Brings in the "primary goal" panel; backgoal() returns from it to the pause menu.
/// </summary>
public void ShowPrimaryGoal()
{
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

public void backgoal()
{
     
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
/// Returns from the options panel to the pause menu.
/// </summary>
public void backoption()
{
      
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
/// Opens the options panel and hides the button of each on/off pair that does not match the current
/// setting; for example, sound on and music off hides soundoffs and musicons. Exactly one of the
/// four checks matches, and it only hides buttons, so the visible ones are those the turn* methods
/// left showing.
/// </summary>
public void optionss()
{
     
      if(gamesoundmanager.soundon == true)
{
      panel.BringIn("options");
      audio.PlayOneShot(click);

       if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
{

     musicoffs.Hide(true);
     soundoffs.Hide(true);

}



       if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
{
     soundons.Hide(true);
     musicons.Hide(true);

}


       if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
{
      soundoffs.Hide(true);
     musicons.Hide(true);

}


      if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
{
      soundons.Hide(true);
      musicoffs.Hide(true);
}



}

     if(gamesoundmanager.soundon == false)
{
      panel.BringIn("options");



       if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
{

     musicoffs.Hide(true);
     soundoffs.Hide(true);

}



       if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
{
     soundons.Hide(true);
     musicons.Hide(true);

}


       if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
{
      soundoffs.Hide(true);
     musicons.Hide(true);

}


      if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
{
      soundons.Hide(true);
      musicoffs.Hide(true);
}



}

}

/// <summary>
/// Reopens the power-up panel and enables each button only when its own count is above zero, as
/// powerups() and quick() do.
/// </summary>
public void powerupss()
{
      
      if(gamesoundmanager.soundon == true)
{
      panel.BringIn("powerup");
      audio.PlayOneShot(click);
}

     if(gamesoundmanager.soundon == false)
{
      panel.BringIn("powerup");
}
      // A negative count disables the button here, whereas the branch tables in quick() and
      // powerups() match no case for it. Unlike those methods, this leaves the Destroythings12 and
      // Destroys12 flags untouched.
      cheater.controlIsEnabled = numbers.cheatnum > 0;
      slowmotion.controlIsEnabled = numbers.slownum > 0;
      timemachine.controlIsEnabled = numbers.timenum > 0;


}


}
