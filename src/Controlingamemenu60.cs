/*
 * Runs the pause, power-up, goal and options menus for one level, and applies the three power-ups
 * by changing the global Time.timeScale and static flags that other classes read. Normal play runs
 * at timeScale 5: slow motion drops it to 1 for a five-step countdown, the freeze drops it to
 * 0.00001 until the timings coroutine restores it, and the cheat only sets a flag. Slow motion is
 * driven from Update, which starts the step coroutines one after another as each sets its done
 * flag. Each scene-loading method resets the shared statics of Destroythings60, Destroys60 and
 * Reload60 before loading, because statics outlive a scene load. Nearly every handler has a
 * sound-on and a sound-off branch that differ only in playing the click clip.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu60:MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	
	public UIButton soundons;
	public UIButton soundoffs;
	
	public AudioClip click;
	
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;

/// <summary>
/// Set by slowmotions and cleared at the end of slows5 or in Start; while true, Update keeps
/// advancing the slow-motion countdown.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines; Update starts the timings coroutine on every frame while this stays true.
/// </summary>
public static bool timing;
/// <summary>
/// Set by cheaters and cleared by every scene-loading method, so the cheat lasts only for the
/// current run of the level.
/// </summary>
public static bool cheating;
	
	public UIButton SlowStep1Icon;
	public UIButton SlowStep2Icon;
	public UIButton SlowStep3Icon;
	public UIButton SlowStep4Icon;
	public UIButton SlowStep5Icon;
	
	public UIButton odestroybox;
	public UIButton edestroybox;
	

    /// <summary>
    /// Each done flag is set by its step coroutine after a one-second wait and lets Update start
    /// the next step; slows5 clears all four at the end of a countdown.
    /// </summary>
    public bool slo1done = false;
    public bool slo2done = false;
    public bool slo3done = false;
    public bool slo4done = false;

    /// <summary>
    /// Highest slow-motion step already started, from 0 to 5. Update compares against it so each
    /// step coroutine starts once, not on every frame; it returns to 0 whenever slow is false.
    /// </summary>
    private int slowstep = 0;
	
	/// <summary>
	/// Power-ups used in this run of the level: each power-up handler adds one, scene loads reset
	/// it to 0, and quick opens the power-up panel only while it is below 2.
	/// </summary>
	public static int used;



public UIButton ingamemenubackground;

/// <summary>
/// Set to true by ConfirmGoal once the player dismisses the goal panel; nextlevel clears the
/// matching flag of level 61 before loading it.
/// </summary>
public static bool rockon;	
/// <summary>
/// Read in Start: when true, the scene opens paused behind the goal panel. Scene loads set it and
/// ConfirmGoal clears it, so playagain, which leaves it alone, skips the goal panel after a
/// confirmed goal.
/// </summary>
public static bool displaythegoal;	
public UIPanelManager panel;






/// <summary>
/// Quick route to the power-up panel: freezes the game and enables one button for each power-up
/// with a stock above zero. When two power-ups have already been used this run, it does nothing.
/// </summary>
public void quick()
{
	if(used < 2)
		{
		Destroythings60.destroyable = false;
        
		// A timeScale of 0 halts scaled time and physics while the panel is open; resumes or a
		// power-up handler sets a new speed.
		Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
			
		
			// The eight branches cover every zero/positive combination of the three stocks; for
			// example slownum 0, timenum 3, cheatnum 1 matches only the second branch, which
			// disables just the slow-motion button. A negative count matches none of them, which
			// leaves the buttons and flags as they were.
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;	
				}
			
			
			
			
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
		
			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
					}

			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
	}



}






/// <summary>
/// Leaves the level for scene index 125, clearing the shared per-run state first so the next level
/// loaded starts clean and shows its goal panel.
/// </summary>
public void levelselect()
{
if(gamesoundmanager.soundon == true)
{
		audio.PlayOneShot(click);

			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;
			
			Destroythings60.doit = true;
		
		
		// Application.LoadLevel switches scenes at the end of the frame, so the statics set above
		// are already in place when the new scene's Start runs; timeScale is left as it is.
		Application.LoadLevel(125);
}

if(gamesoundmanager.soundon == false)
{
			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;
			
			Destroythings60.doit = true;
			
		Application.LoadLevel(125);
}

}	


/// <summary>
/// Same reset as levelselect, then loads scene index 135.
/// </summary>
public void GoToMainMenu()
{
if(gamesoundmanager.soundon == true)
{
		audio.PlayOneShot(click);

			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;
			
			Destroythings60.doit = true;
			
		Application.LoadLevel(135);
}

if(gamesoundmanager.soundon == false)
{
			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;
			
			Destroythings60.doit = true;

		Application.LoadLevel(135);
}
	
}






/// <summary>
/// Reloads this level, scene index 60, after hiding the ad banner and resetting the per-run
/// statics; displaythegoal is not touched, so the goal panel only returns if it was never
/// confirmed.
/// </summary>
public void playagain()
{
	
	Destroythings60.powering = false;
	AdMobAndroid.hideBanner(false);
	
if(gamesoundmanager.soundon == true)
{
		audio.PlayOneShot(click);

			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		Application.LoadLevel(60);
		// timeScale is global and outlives the scene load, so it is set back to the normal speed
		// of 5 here in case a pause or power-up left it at 0 or 1.
		Time.timeScale = 5;
}

if(gamesoundmanager.soundon == false)
{
			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;
			
		Application.LoadLevel(60);
		Time.timeScale = 5;
}
	
}






/// <summary>
/// Moves on to level 61 only when Gameunlock.numstag4 is above 11. It primes level 61's static goal
/// flags so that level opens on its goal panel. At 11 or below it shows the help panel instead.
/// </summary>
public void nextlevel()
{
// Gameunlock.numstag4 must be at least 12 to leave for level 61; the sound check nested inside
// only decides whether the click plays.
if(Gameunlock.numstag4 > 11)
{
if(gamesoundmanager.soundon == true)
{
		audio.PlayOneShot(click);

			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;	
		// Level 61's menu has its own statics; setting them here makes its Start open the goal
		// panel and keeps it from reading as already confirmed.
		Controlingamemenu61.displaythegoal = true;
		Controlingamemenu61.rockon = false;	
			
			Destroythings60.doit = true;
			
		Application.LoadLevel(61);
		Time.timeScale = 5;
}

if(gamesoundmanager.soundon == false)
{
			Destroythings60.ispressed = false;
			Destroys60.pauseable = true;
			Reload60.land = false;
			cheating = false;
			Destroythings60.destroynum = 0;
			used = 0;
			Reload60.actives = false;

		displaythegoal = true;
		Controlingamemenu61.displaythegoal = true;
		Controlingamemenu61.rockon = false;
			
			Destroythings60.doit = true;
		
		Application.LoadLevel(61);
		Time.timeScale = 5;
}
}
// Below the threshold the level does not change and only the help panel is shown.
if(Gameunlock.numstag4 <= 11)
{
if(gamesoundmanager.soundon == true)
{
	audio.PlayOneShot(click);
	panel.BringIn("help");
}

if(gamesoundmanager.soundon == false)
{
	panel.BringIn("help");
}
}

}



/// <summary>
/// Closes whichever menu panel is open and returns to normal play at speed 5, making objects
/// destroyable and the game pausable again.
/// </summary>
public void resumes()
{
	
if(gamesoundmanager.soundon == true)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	
		audio.PlayOneShot(click);
	
			// 5, not 1, is the game's regular speed; the same value is restored after every
			// power-up and on each scene load.
			Time.timeScale = 5;
			Destroythings60.ispressed = false;
			Destroythings60.powering = false;
			Destroys60.pauseable = true;
			Destroythings60.destroyable = true;
}

if(gamesoundmanager.soundon == false)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	
			Time.timeScale = 5;
			Destroythings60.ispressed = false;
			Destroythings60.powering = false;
			Destroys60.pauseable = true;
			Destroythings60.destroyable = true;

}
		
}











/// <summary>
/// Shows the music-on button, hides the music-off one and sets the global music flag that
/// gamemusicmanager reads.
/// </summary>
public void turnonmusic()	{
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

public void turnoffmusic()		{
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
/// Plays the click every time, since the user is turning sound on, then swaps the buttons and sets
/// the global flag that every other handler checks before playing the click.
/// </summary>
public void turnonsound()		{
	audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon = true;
	}

/// <summary>
/// No click is played here, since sound is being turned off.
/// </summary>
public void turnoffsound()		{
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon = false;
	}
















/// <summary>
/// Opens the power-up panel from the pause menu without changing timeScale and without the two-use
/// limit of quick; button enabling follows the same eight-case table as quick.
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

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;	
				}
			
			
			
			
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
		
			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
					}

			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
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

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
			
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;	
				}
			
			
			
			
			
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}

			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
		
			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
					}

			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings60.ispressed = false;
			
			Destroythings60.powering = true;
			Destroys60.pauseable = false;
				}
}
}






/// <summary>
/// Goes from a sub-panel back to the pause menu and marks the game as paused through
/// Destroythings60.ispressed.
/// </summary>
public void backs()
{
if(gamesoundmanager.soundon == true)
{
	audio.PlayOneShot(click);
	panel.BringIn("pause menu");
	
	// ispressed true marks the pause menu as showing; resumes, quick and the power-up branches set
	// it back to false.
	Destroythings60.ispressed = true;
	
	Destroythings60.powering = false;
	Destroys60.pauseable = false;

}

if(gamesoundmanager.soundon == false)
{
	panel.BringIn("pause menu");
	
	Destroythings60.ispressed = true;

			Destroythings60.powering = false;
			Destroys60.pauseable = false;
}
}





/// <summary>
/// Starts slow motion: closes the menu, runs the game at speed 1 and sets slow, which Update turns
/// into the five-step countdown of slowss to slows5.
/// </summary>
public void slowmotions()
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings60.destroyenough = 0;
	
if(gamesoundmanager.soundon == true)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// At timeScale 1 each WaitForSeconds(1f) of the step coroutines lasts one real second, so the
	// countdown runs about five seconds before slows5 restores speed 5.
	Time.timeScale = 1;
		Destroythings60.destroyable = true;
	slow = true;
		
	Destroythings60.powering = false;
	Destroys60.pauseable = false;
	
	// The stock is decremented without a floor; the power-up buttons are disabled once it reaches
	// 0, and the new value is saved below.
	numbers.slownum = numbers.slownum - 1;
    used = used + 1;
}

if(gamesoundmanager.soundon == false)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	
	Time.timeScale = 1;
		Destroythings60.destroyable = true;
	slow = true;
		
	Destroythings60.powering = false;
	Destroys60.pauseable = false;
	
	numbers.slownum = numbers.slownum - 1;
    used = used + 1;
}

			// Persists the new stock so it survives restarts; this runs after either sound branch.
			EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}





/// <summary>
/// Freezes the game at a near-zero timeScale and sets timing, which Update uses to start the
/// timings coroutine that restores speed 5.
/// </summary>
public void timemachines()
{
	
if(gamesoundmanager.soundon == true)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// 0.00001 rather than 0 keeps scaled time moving, so the WaitForSeconds inside timings can
	// still finish: its 0.0002 scaled seconds take 0.0002 / 0.00001 = 20 real seconds.
	Time.timeScale = 0.00001f;
	timing = true;
		Destroythings60.destroyable = true;

	Destroythings60.powering = false;
	Destroys60.pauseable = false;
	
	numbers.timenum = numbers.timenum - 1;
    used = used + 1;
}

if(gamesoundmanager.soundon == false)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	Time.timeScale = 0.00001f;
	timing = true;
		Destroythings60.destroyable = true;

	Destroythings60.powering = false;
	Destroys60.pauseable = false;
	
	numbers.timenum = numbers.timenum - 1;
    used = used + 1;
}


			EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}

/// <summary>
/// Uses a cheat: unlike the other two power-ups it goes straight back to speed 5 and leaves the
/// game pausable, setting only the static cheating flag.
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
	Destroythings60.destroyable = true;

	Destroythings60.powering = false;
	// pauseable stays true because the cheat leaves no countdown running that a pause could
	// interrupt.
	Destroys60.pauseable = true;
	
	numbers.cheatnum = numbers.cheatnum - 1;
    used = used + 1;
}

if(gamesoundmanager.soundon == false)
{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	cheating = true;
	Destroythings60.destroyable = true;

	Destroythings60.powering = false;
	Destroys60.pauseable = true;
	
	numbers.cheatnum = numbers.cheatnum - 1;
    used = used + 1;
}

			EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
}










/// <summary>
/// Advances the power-up effects once per frame: the slow-motion chain moves forward as each done
/// flag appears, and the freeze's timings coroutine is started while timing holds.
/// </summary>
public void Update()
{
if(slow == true)
	{
		// Each step runs only when slowstep is below its number, so a step coroutine starts once
		// even though Update keeps coming back here on every frame; for example with slo1done set
		// and slowstep 1, only slows2 starts and slowstep becomes 2.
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
else
	{
		slowstep = 0;
	}

// No guard like slowstep here, so one timings coroutine is started on each frame until one of them
// clears timing.
if(timing == true)
	{
		StartCoroutine("timings");
	}
}



/// <summary>
/// First countdown step: swaps the two destroy-box buttons and shows the step-5 icon, or hides all
/// icons when Reload60.land is set, then sets slo1done after one scaled second.
/// </summary>
public IEnumerator slowss(){
	
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	// land is read again after the wait, so if it becomes true during the first block, the second
	// block also runs and adds one more second.
	if(Reload60.land == false)
	{
			SlowStep5Icon.Hide(false);
		yield return new WaitForSeconds(1f);
		slo1done = true;
	}
	if(Reload60.land == true)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
		yield return new WaitForSeconds(1f);
		slo1done = true;	
	}
}
/// <summary>
/// Second step: hides icon 5 and shows icon 4, then sets slo2done; the next steps move the visible
/// icon down one at a time in the same way.
/// </summary>
public IEnumerator slows2(){
	if(Reload60.land == false)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(false);
		yield return new WaitForSeconds(1f);
		slo2done = true;
	}
	if(Reload60.land == true)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
		yield return new WaitForSeconds(1f);
		slo2done = true;	
	}
}
public IEnumerator slows3(){
	if(Reload60.land == false)
	{
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(false);
		yield return new WaitForSeconds(1f);
		slo3done = true;
	}
	if(Reload60.land == true)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
		yield return new WaitForSeconds(1f);
		slo3done = true;	
	}
}
public IEnumerator slows4(){
	if(Reload60.land == false)
	{
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(false);
		yield return new WaitForSeconds(1f);
		slo4done = true;
	}
	if(Reload60.land == true)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
		yield return new WaitForSeconds(1f);
		slo4done = true;	
	}
}

/// <summary>
/// Last step: shows icon 1 for one second, then restores the destroy-box buttons, normal speed 5
/// and pausing, and clears slow and every done flag so Update resets slowstep and a later slow
/// motion starts from step one.
/// </summary>
public IEnumerator slows5(){
	if(Reload60.land == false)
	{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(false);
		yield return new WaitForSeconds(1f);
		SlowStep1Icon.Hide(true);
		odestroybox.Hide(false);
		edestroybox.Hide(true);
		slow = false;
	    slo1done = false;
     	slo2done = false;
    	slo3done = false;
    	slo4done = false;
		Destroys60.pauseable = true;
		Time.timeScale = 5;
		
		// Checked after the one-second wait, so this runs only when land became true during the
		// last step; the icons are then hidden again after a further 0.1 seconds.
		if(Reload60.land == true)
	{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
			yield return new WaitForSeconds(0.1f);
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			slow = false;
	   		slo1done = false;
	   		slo2done = false;
   			slo3done = false;
   			slo4done = false;
			Destroys60.pauseable = true;
			Time.timeScale = 5;		
	}
	}
	// Also reached after the branch above if land is true by then, in which case the reset runs
	// once more after another second.
	if(Reload60.land == true)
	{
		yield return new WaitForSeconds(1f);
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
	   		slo1done = false;
	   		slo2done = false;
   			slo3done = false;
   			slo4done = false;
			Destroys60.pauseable = true;
			Time.timeScale = 5;	
		
	}
}















/// <summary>
/// Ends the freeze: restores speed 5, clears destroyenough and timing, and allows pausing again.
/// </summary>
public IEnumerator timings(){

	// With destroyenough at 2 the freeze ends in the same frame, without waiting.
	if(Destroythings60.destroyenough == 2)
	{
		Time.timeScale = 5;
		Destroythings60.destroyenough = 0;
		Destroys60.pauseable = true;
		timing = false;
	}
	
	if(Destroythings60.destroyenough != 2)
	{
		// Otherwise it waits 0.0002 scaled seconds, about 20 real seconds at the freeze's
		// timeScale of 0.00001.
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings60.destroyenough = 0;
		Destroys60.pauseable = true;
		timing = false;
	}
	

}
/// <summary>
/// Runs when the scene loads: clears slow, since the static would otherwise carry a slow motion
/// over from the previous scene, and opens the goal panel when a scene load asked for it.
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
/// Closes the goal panel and starts play: hides the ad banner, clears displaythegoal so a later
/// reload skips the panel, and sets rockon.
/// </summary>
public void ConfirmGoal()
{
	
	AdMobAndroid.hideBanner(false);
	
	Destroythings60.powering = false;

	if(gamesoundmanager.soundon == true)
	{
		audio.PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;

		// rockon true and doit false mark the goal as confirmed for this run; the scene-loading
		// methods set doit back to true.
		rockon = true;
		
	Destroythings60.doit = false;
	}
	
		
	if(gamesoundmanager.soundon == false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;

		rockon = true;
		
	Destroythings60.doit = false;
	}			
}

/// <summary>
/// Reopens the goal panel from the pause menu; the panel is only shown, and no run state changes.
/// </summary>
public void OpenGoal()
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
/// Opens the options panel and hides the music and sound buttons that do not match the current
/// flags; for example with sound on and music off, sound-off and music-on are hidden, leaving
/// sound-on and music-off visible. Buttons are only hidden here, never shown.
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
/// Opens the power-up panel with each button enabled only when its stock is above zero, without
/// changing timeScale or the pause flags that powerups and quick set.
/// </summary>
public void powerupss()
{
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
