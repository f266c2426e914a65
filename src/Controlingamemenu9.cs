/*
 * Runs one level's in-game menus through a UIPanelManager: the goal hints on entry, the pause,
 * options and power-up panels, and the buttons that leave the scene. Much of its state lives in
 * static fields on this class and on Destroythings9, Destroys9, Reload9 and others, and statics
 * outlive a scene load, so the methods that load another scene reset those flags first. The three
 * power-ups work by changing the global Time.timeScale (1 for slow motion, 0.00001 for the freeze,
 * 5 for the cheat), and each one decrements and saves its count in numbers. Update then drives the
 * timed parts: a five-step slow-motion countdown made of chained coroutines, and the coroutine
 * that ends the freeze.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu9 : MonoBehaviour
{
/// <summary>
/// On/off button pairs for music and sound; the toggle methods show one button of each pair and
/// hide the other, and optionss hides the one that does not match the current setting.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;

public AudioClip click;

/// <summary>
/// Power-up buttons whose controlIsEnabled is set from the counts in numbers: a count above 0
/// enables the button, and 0 disables it.
/// </summary>
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;

/// <summary>
/// Set by slowmotions and cleared at the end of slows5 and in Start; while it is true, Update runs
/// the countdown coroutines.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines; while it is true, Update starts a timings coroutine every frame until one
/// of them clears it.
/// </summary>
public static bool timing;
/// <summary>
/// Set by cheaters; in this class, only the scene-loading methods set it back to false.
/// </summary>
public static bool cheating;

/// <summary>
/// Countdown indicators for slow motion: slowss shows Five, each later stage hides the previous one
/// and shows the next, and slows5 shows One before hiding it.
/// </summary>
public UIButton SlowIndicatorOne;
public UIButton SlowIndicatorTwo;
public UIButton SlowIndicatorThree;
public UIButton SlowIndicatorFour;
public UIButton SlowIndicatorFive;

/// <summary>
/// Swapped during slow motion: slowss shows edestroybox and hides odestroybox, and the normal end
/// of slows5 reverses that.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;

/// <summary>
/// Each flag turns true one second after its stage coroutine starts, which lets Update start the
/// next stage; slows5 clears all four.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Highest countdown stage already started, from 0 to 5. It keeps Update from starting a stage's
/// coroutine again on later frames, and Update resets it to 0 once slow is false.
/// </summary>
private int slowstep;

/// <summary>
/// Power-ups used in this attempt. Each power-up method adds one, the scene-loading methods reset
/// it to 0, and powerupsss opens its panel only while it is below 2.
/// </summary>
public static int used;

public UIButton ingamemenubackground;

/// <summary>
/// Set true by ConfirmGoal; nextlevel clears the copy on Controlingamemenu10 for the next level.
/// </summary>
public static bool rockon;

/// <summary>
/// When true, Start shows the help panel on entry. ConfirmGoal clears it, and because it is static
/// it stays false across playagain; levelselect, LoadMainMenu and nextlevel set it true again.
/// </summary>
public static bool displaythegoal;

		//the panel manager is used to bring in/out the menus
public UIPanelManager panel;

    /// <summary>
    /// Resets the shared level flags and loads scene index 122. Both branches do the same reset,
    /// and the soundon test only decides whether the click plays; neither branch changes soundon,
    /// so exactly one of them runs.
    /// </summary>
    public void levelselect()
{
    if (gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Destroythings9.ShouldDestroy = true;
           audio.PlayOneShot(click);
        Application.LoadLevel(122);
    }
    if (!gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Destroythings9.ShouldDestroy = true;
        Application.LoadLevel(122);
    }
}

    /// <summary>
    /// Same reset as levelselect, but it loads scene index 135.
    /// </summary>
    public void LoadMainMenu()
{
    if (gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Destroythings9.ShouldDestroy = true;
           audio.PlayOneShot(click);
        Application.LoadLevel(135);
    }
    if (!gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Destroythings9.ShouldDestroy = true;
        Application.LoadLevel(135);
    }
}

    /// <summary>
    /// Reloads scene index 9 for a fresh attempt. Unlike the other exits it leaves displaythegoal
    /// and ShouldDestroy as they are, so after ConfirmGoal the goal panels are not shown again on
    /// the reload.
    /// </summary>
    public void playagain()
{
	Destroythings9.powering = false;
	AdMobAndroid.hideBanner(false);
    if (gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
           audio.PlayOneShot(click);
        Application.LoadLevel(9);
		// Time.timeScale is global, so this value of 5, which every power-up restores when it
		// ends, carries into the reloaded scene and replaces a freeze or pause still in force.
		Time.timeScale = 5.0f;
    }
    if (!gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
        Application.LoadLevel(9);
		Time.timeScale = 5.0f;
    }
}

    /// <summary>
    /// Resets this level's flags and prepares Controlingamemenu10's statics (goal display on,
    /// rockon off) before loading scene index 10.
    /// </summary>
    public void nextlevel()
{
    if (gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Controlingamemenu10.displaythegoal = true;
Controlingamemenu10.rockon = false;
Destroythings9.ShouldDestroy = true;
           audio.PlayOneShot(click);
        Application.LoadLevel(10);
		Time.timeScale = 5.0f;
    }
    if (!gamesoundmanager.soundon)
    {
Destroythings9.ispressed = false;
Destroys9.pauseable = true;
Reload9.IsLanded = false;
cheating = false;
Destroythings9.destroynum = 0;
		used = 0;
Reload9.actives = false;
Controlingamemenu9.displaythegoal = true;
Controlingamemenu10.displaythegoal = true;
Controlingamemenu10.rockon = false;
Destroythings9.ShouldDestroy = true;
        Application.LoadLevel(10);
		Time.timeScale = 5.0f;
    }
}

/// <summary>
/// Closes the current panel and returns to play: the speed goes back to 5, and the flags on
/// Destroythings9 and Destroys9 are set back to their playing values.
/// </summary>
public void resumes()
{
	if (gamesoundmanager.soundon)
	{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5.0f;
		Destroythings9.ispressed = false;
		Destroythings9.powering = false;
		Destroys9.pauseable = true;
		Destroythings9.destroyable = true;
	}

	if (!gamesoundmanager.soundon)
	{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
		Time.timeScale = 5.0f;
		Destroythings9.ispressed = false;
		Destroythings9.powering = false;
		Destroys9.pauseable = true;
		Destroythings9.destroyable = true;
	}
}

    /// <summary>
    /// Shows the on button, hides the off button and records the choice in
    /// gamemusicmanager.musicon; the click plays only when sound is on.
    /// </summary>
    public void turnonmusic()
	{
	if (gamesoundmanager.soundon)
	{
		audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
		gamemusicmanager.musicon = true;
	}
	if (!gamesoundmanager.soundon)
	{
musicons.Hide(false);
musicoffs.Hide(true);
		gamemusicmanager.musicon = true;
	}
}

public void turnoffmusic()
{
	if (gamesoundmanager.soundon)
	{
		audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
	}
	if (!gamesoundmanager.soundon)
	{
musicons.Hide(true);
musicoffs.Hide(false);
		gamemusicmanager.musicon = false;
	}
}	

    /// <summary>
    /// The click plays before soundon is set and without a soundon check, so turning sound on is
    /// itself audible; turnoffsound plays nothing.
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
    /// Opens the power-up panel and enables each power-up button whose count is above 0. The eight
    /// blocks cover every mix of zero and positive counts and set the same three flags in each. If
    /// any count is below 0, no block matches, so the buttons and flags are left as they were.
    /// </summary>
    public void powerups()
	{
		if (gamesoundmanager.soundon)
	{
			audio.PlayOneShot(click);
panel.BringIn("powerup") ;

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		// For example, slownum 0, timenum 2 and cheatnum 1 match only this block: slow motion is
		// disabled and the other two are enabled.
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
	}

	if (!gamesoundmanager.soundon)
	{
panel.BringIn("powerup") ;

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
	}
}

		/// <summary>
		/// Brings in the pause menu and sets ispressed true, the reverse of resumes, with powering
		/// and pauseable false.
		/// </summary>
		public void backs()
{
if (gamesoundmanager.soundon)
{
		audio.PlayOneShot(click);
panel.BringIn("pause menu") ;
		Destroythings9.ispressed = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = false;
}

if (!gamesoundmanager.soundon)
{
panel.BringIn("pause menu") ;
		Destroythings9.ispressed = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = false;
}
}

    /// <summary>
    /// Starts slow motion: the speed drops to 1, slow turns on so that Update begins the countdown,
    /// and the slow-motion count is decremented and saved. The count is not checked here; powerups,
    /// powerupss and powerupsss disable the button when it is 0.
    /// </summary>
    public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Resets the counter that timings compares with 2, as timings itself does when it ends a
		// freeze.
		Destroythings9.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At timeScale 1, each WaitForSeconds(1.0f) in the countdown is one real second, so
			// the five stages last about five seconds before slows5 sets the speed back to 5.
			Time.timeScale = 1.0f;
			Destroythings9.destroyable = true;
			slow = true;
			Destroythings9.powering = false;
			Destroys9.pauseable = false;
			numbers.slownum --;
			used ++;
			
		}
		if (!gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			Time.timeScale = 1.0f;
			Destroythings9.destroyable = true;
			slow = true;
			Destroythings9.powering = false;
			Destroys9.pauseable = false;
			numbers.slownum --;
			used ++;
			
		}
		// Saves the decremented count under its key so that it persists past this scene.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}

    /// <summary>
    /// Starts the freeze: timeScale 0.00001 nearly stops the game, timing makes Update start
    /// timings each frame, and the freeze count is decremented and saved like the slow-motion
    /// count.
    /// </summary>
    public void timemachines()
	{
	if (gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At this scale, the 0.0002 seconds of game time that timings waits come to 0.0002 /
			// 0.00001 = 20 real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings9.destroyable = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = false;
			numbers.timenum --;
			used ++;
			
		}
		if (!gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings9.destroyable = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = false;
			numbers.timenum --;
			used ++;
			
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}

    /// <summary>
    /// Uses the cheat: it sets cheating, sets the speed to 5 and pauseable true, and decrements and
    /// saves the cheat count; unlike the other two power-ups it starts no timer.
    /// </summary>
    public void cheaters()
	{
	if (gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5.0f;
			cheating = true;
			Destroythings9.destroyable = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = true;
			numbers.cheatnum --;
			used ++;
			
		}
		if (!gamesoundmanager.soundon)
		{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
			Time.timeScale = 5.0f;
			cheating = true;
			Destroythings9.destroyable = true;
		Destroythings9.powering = false;
		Destroys9.pauseable = true;
			numbers.cheatnum --;
			used ++;
			
		}
		EasySave.saveInt(numbers.cheatnum ,"calnenor/other/cheat.er");
}

public void Update ()
{
	if (slow == true)
	{
// While slow is set, this runs every frame and starts each countdown stage once. A stage's done
// flag goes true one second after it starts, and that opens the next stage, so the indicators
// step from five down to one.
if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }

		if (slo1done == true)
		{
	if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
			if (slo2done == true)
			{
	if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
				if (slo3done == true)
				{
	if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
					if (slo4done == true)
					if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
				}
			}
		}
	}
	else
		slowstep = 0;
	// A new timings coroutine starts each frame while timing is true. One started after
	// destroyenough reaches 2 ends the freeze at once. Earlier ones that are still waiting each
	// set the speed back to 5 and clear destroyenough when their own wait runs out.
	if (timing == true)
	StartCoroutine("timings");
}

	/// <summary>
	/// First countdown stage: it swaps the destroy boxes, then shows indicator Five if
	/// Reload9.IsLanded is false or hides all five if it is true, and sets slo1done after one
	/// second either way.
	/// </summary>
	public IEnumerator slowss()
{
edestroybox.Hide(false);
odestroybox.Hide(true);
if (Reload9.IsLanded == false)
{
SlowIndicatorFive.Hide(false);
yield return new WaitForSeconds(1.0f);
slo1done = true;
}
// IsLanded is read again after the first branch's wait, so if it turned true during that second,
// this branch also runs and sets slo1done again after another second.
if (Reload9.IsLanded == true)
{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
yield return new WaitForSeconds(1.0f);
slo1done = true;
}
}

	/// <summary>
	/// Stages two to four follow the same pattern: hide the previous indicator, show the next one,
	/// wait one second and set the stage's done flag; if IsLanded is true they hide all five
	/// instead.
	/// </summary>
	public IEnumerator slows2()
{
if (Reload9.IsLanded == false)
{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(false);
yield return new WaitForSeconds(1.0f);
slo2done = true;
}
if (Reload9.IsLanded == true)
{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
yield return new WaitForSeconds(1.0f);
slo2done = true;
}
}

	public IEnumerator slows3()
{
if (Reload9.IsLanded == false)
{
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(false);
yield return new WaitForSeconds(1.0f);
slo3done = true;
}
if (Reload9.IsLanded == true)
{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
yield return new WaitForSeconds(1.0f);
slo3done = true;
}
}

	public IEnumerator slows4()
{
if (Reload9.IsLanded == false)
{
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(false);
yield return new WaitForSeconds(1.0f);
slo4done = true;
}
if (Reload9.IsLanded == true)
{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
yield return new WaitForSeconds(1.0f);
slo4done = true;
}
}

	/// <summary>
	/// Last stage: it shows indicator One for a second, then ends slow motion by clearing slow and
	/// all done flags, restoring pauseable and speed 5, and showing odestroybox again. If IsLanded
	/// has become true by then, the nested block and then the final block repeat this reset and
	/// leave edestroybox shown instead.
	/// </summary>
	public IEnumerator slows5()
{	
	if (Reload9.IsLanded == false)
	{
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(false);
yield return new WaitForSeconds(1.0f);
SlowIndicatorOne.Hide(true);
odestroybox.Hide(false);
edestroybox.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys9.pauseable = true;
Time.timeScale = 5.0f;
// The 0.1 s wait here is measured at the speed of 5 just set, so it lasts about 0.02 real seconds.
if (Reload9.IsLanded == true)
{
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds(0.1f);
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys9.pauseable = true;
Time.timeScale = 5.0f;
}
}
	// Runs whenever IsLanded is true at this point, whether from the start of the stage or after
	// the blocks above. Its wait is one real second at speed 1, but a fifth of that once speed 5
	// has been restored.
	if (Reload9.IsLanded == true)
	{
yield return new WaitForSeconds(1.0f);
SlowIndicatorFive.Hide(true);
SlowIndicatorFour.Hide(true);
SlowIndicatorThree.Hide(true);
SlowIndicatorTwo.Hide(true);
SlowIndicatorOne.Hide(true);
edestroybox.Hide(false);
odestroybox.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys9.pauseable = true;
Time.timeScale = 5.0f;
}
}
	/// <summary>
	/// Ends the freeze. If destroyenough has reached 2, it restores speed 5 and clears the counter
	/// and timing at once; otherwise it does the same after waiting 0.0002 s of scaled time.
	/// </summary>
	public IEnumerator timings()
{
if (Destroythings9.destroyenough == 2)
{
Time.timeScale = 5.0f;
Destroythings9.destroyenough = 0;
Destroys9.pauseable = true;
timing = false;
}
if (Destroythings9.destroyenough != 2)
{
// At timeScale 0.00001 this wait lasts about 20 real seconds; because it runs in scaled time, a
// later change of timeScale also changes how long it takes.
yield return new WaitForSeconds(0.0002f);
Time.timeScale = 5.0f;
Destroythings9.destroyenough = 0;
Destroys9.pauseable = true;
timing = false;
}
}

/// <summary>
/// Runs on scene load. It clears slow, which is static and could still be true from the previous
/// scene, and, if displaythegoal is set, shows the help panel and schedules the goals panel.
/// </summary>
public void Start()
{
slow = false;

if (displaythegoal == true)
{
ingamemenubackground.Hide(false);
panel.BringIn("help");
	StartCoroutine(WaitForGoalHint());
}
}

	public IEnumerator WaitForGoalHint()
{
	// WaitForSeconds uses scaled time, so at the speed of 5 that playagain and nextlevel leave
	// set, these 15 seconds pass in 3 real seconds.
	yield return new WaitForSeconds(15);
// Skipped if ConfirmGoal ran during the wait and cleared displaythegoal.
if (displaythegoal == true)
panel.BringIn("primary goals");
}

	/// <summary>
	/// Closes the goal panel and marks the goal as seen: displaythegoal becomes false, so Start
	/// skips the help on a replay, rockon becomes true and ShouldDestroy false.
	/// </summary>
	public void ConfirmGoal()
{
AdMobAndroid.hideBanner(false);
	Destroythings9.powering = false;
	if (gamesoundmanager.soundon)
	{
			  audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings9.ShouldDestroy = false;
	}
	if (!gamesoundmanager.soundon)
	{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards) ;
ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings9.ShouldDestroy = false;
	}
}

	/// <summary>
	/// Opens the panel named "primary goal", a different name from the "primary goals" panel that
	/// WaitForGoalHint and ConfirmPrimaryGoals bring in.
	/// </summary>
	public void OpenGoal ()
{
	if (gamesoundmanager.soundon)
	{
panel.BringIn("primary goal") ;
	  audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	panel.BringIn("primary goal") ;
}

	/// <summary>
	/// backgoal and backoption have the same body: they bring in the pause menu, with the click
	/// only when sound is on.
	/// </summary>
	public void backgoal ()
{
	if (gamesoundmanager.soundon)
	{
panel.BringIn("pause menu") ;
	  audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
		panel.BringIn("pause menu") ;
}


	public void backoption()
{
	if (gamesoundmanager.soundon)
	{
panel.BringIn("pause menu") ;
	  audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
		panel.BringIn("pause menu") ;
}
	/// <summary>
	/// Opens the options panel and hides the button of each pair that does not match the current
	/// settings. It only hides buttons, so the matching button must already be visible from the
	/// last toggle.
	/// </summary>
	public void optionss ()
{
	if (gamesoundmanager.soundon)
	{
panel.BringIn("options") ;
	  audio.PlayOneShot(click);
	// In this soundon branch only the first and third tests can match, and in the other branch
	// only the second and fourth; for example, sound on and music off hides soundoffs and
	// musicons.
	if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
	{
		musicoffs.Hide(true);
		soundoffs.Hide(true);
	}
	  if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
	{
		soundons.Hide(true);
		musicons.Hide(true);
	}
	  if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
	{
		soundoffs.Hide(true);
		musicons.Hide(true);
	}
	  if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
	{
		soundons.Hide(true);
		musicoffs.Hide(true);
	}


	}

	if (!gamesoundmanager.soundon)
	{
panel.BringIn("options") ;
	if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
	{
		musicoffs.Hide(true);
		soundoffs.Hide(true);
	}
	  if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
	{
		soundons.Hide(true);
		musicons.Hide(true);
	}
	  if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
	{
		soundoffs.Hide(true);
		musicons.Hide(true);
	}
	  if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
	{
		soundons.Hide(true);
		musicoffs.Hide(true);
	}
	}

}
/// <summary>
/// Opens the power-up panel with each button enabled when its count is above 0. Unlike powerups, it
/// leaves ispressed, powering and pauseable alone, and a negative count disables the button.
/// </summary>
public void powerupss ()
{
	cheater.controlIsEnabled = numbers.cheatnum > 0;
	slowmotion.controlIsEnabled = numbers.slownum > 0;
	timemachine.controlIsEnabled = numbers.timenum > 0;
	if (gamesoundmanager.soundon)
	{
panel.BringIn("powerup") ;
	  audio.PlayOneShot(click);
	}

	if (!gamesoundmanager.soundon)
	panel.BringIn("powerup") ;
}

		/// <summary>
		/// Opens the power-up panel during play without a click. timeScale 0 stops the game and
		/// destroyable is cleared, then the buttons and flags are set as in powerups.
		/// </summary>
		public void powerupsss()
{
// Opens only while fewer than two power-ups have been used. After slow motion and a freeze, used
// is 2 and this call does nothing until a scene-loading method resets it; powerups and powerupss
// have no such check.
if (used < 2)
{
		Destroythings9.destroyable = false;
		Time.timeScale = 0;
panel.BringIn("powerup") ;
ingamemenubackground.Hide(false);

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}

		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;

			Destroythings9.ispressed = false;
			Destroythings9.powering = true;
			Destroys9.pauseable = false;
		}
	}
}

/// <summary>
/// Brings in the "primary goals" panel, the same one WaitForGoalHint opens after its delay.
/// </summary>
public void ConfirmPrimaryGoals ()
{
	if (gamesoundmanager.soundon)
	{
panel.BringIn("primary goals") ;
	  audio.PlayOneShot(click);
	}

	if (!gamesoundmanager.soundon)
	panel.BringIn("primary goals") ;
}
}
