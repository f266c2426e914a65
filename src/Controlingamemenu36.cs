/*
 * Drives one level's in-game menu: button callbacks open and close panels, switch music and sound
 * flags, leave the scene and spend the three power-ups. State is shared through static fields,
 * both this class's own and those of Destroythings36, Destroys36, Reload36, numbers and the sound
 * and music managers. Those statics outlive Application.LoadLevel, so every scene-leaving method
 * resets them first. A power-up is spent through the powerup panel (quick, powerups or powerupss),
 * then slowmotions, timemachines or cheaters. Each of those three lowers a count, saves it and
 * changes Time.timeScale. Update then runs the slow-motion countdown coroutines or timings, which
 * return play to time scale 5.
 */
using System.Collections;
using UnityEngine;

public class Controlingamemenu36 : MonoBehaviour
{
	/// <summary>
	/// The on and off buttons for music and for sound work in pairs: the methods below hide one of
	/// each pair, so the visible button shows the current setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and cleared by slows5; Update runs the countdown only while it is true,
	/// and Start clears it because a static survives a scene load.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines and cleared by timings or slowmotions; while true, Update starts a new
	/// timings coroutine every frame.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every scene-leaving method; nothing in this class reads it.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown indicators, shown from 5 down to 1, one per second of slow motion.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// Swapped during slow motion: slowss shows edestroybox and hides odestroybox, and slows5 puts
	/// odestroybox back when the countdown ends while Reload36.land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its stage coroutine after a one-second wait, which lets Update start the
	/// next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Number of the last countdown stage started, from 0 to 5. Update resets it to 0 whenever slow
	/// is false, so the next slow motion starts again at stage 1.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent in this level. quick opens the powerup panel only while it is below 2, so a
	/// third use is refused there. Every scene-leaving method sets it back to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal; nextlevel clears the next level's copy on Controlingamemenu37.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Read by Start to decide whether the goals panel opens when the scene loads; ConfirmGoal
	/// clears it, and levelselect, GoToMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
/// <summary>
/// Pauses the game and opens the powerup panel, but only while fewer than two power-ups have been
/// used. Each of the eight branches below covers one zero-or-positive combination of the three
/// counts. Each one enables a button exactly when its count is above zero, and all set the same
/// three flags. For example, slownum 0, timenum 3 and cheatnum 1 match the second branch: slow
/// motion is disabled and the other two are enabled.
/// </summary>
public void quick()
{
	if (used < 2)
	{
		Destroythings36.destroyable = false;
		// A time scale of 0 also stalls WaitForSeconds, which runs on scaled time, so a running
		// slow-motion countdown or timings wait makes no progress while this panel is open.
		Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
	}
}

/// <summary>
/// Resets the level's shared statics and loads scene 124. The two branches are identical except for
/// the click sound, which plays only while sound is on.
/// </summary>
public void levelselect()
{
	// Statics persist across LoadLevel, so they must be reset here or the next scene would start
	// with power-up, pause and goal state left over from this one.
	if (gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Destroythings36.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(124);
	}
	if (!gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Destroythings36.doit = true;
		Application.LoadLevel(124);
	}
}

/// <summary>
/// The same reset as levelselect, followed by loading scene 135.
/// </summary>
public void GoToMainMenu()
{
	if (gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Destroythings36.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(135);
	}
	if (!gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Destroythings36.doit = true;
		Application.LoadLevel(135);
	}
}

/// <summary>
/// Reloads this level (scene 36). Unlike the other scene-leaving methods, it leaves displaythegoal
/// as it is. After ConfirmGoal has cleared it, a replayed level therefore skips the goals panel in
/// Start.
/// </summary>
public void playagain()
{
	Destroythings36.powering = false;
	// Makes the same hideBanner(false) call as ConfirmGoal.
	AdMobAndroid.hideBanner(false);
	if (gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		audio.PlayOneShot(click);
		Application.LoadLevel(36);
		// LoadLevel switches scenes only after the current frame, so this line still runs.
		// Time.timeScale is global, so the new scene starts at the normal speed of 5 even if this
		// was called while paused at 0.
		Time.timeScale = 5;
	}
	if (!gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		Application.LoadLevel(36);
		Time.timeScale = 5;
	}
}

/// <summary>
/// Loads scene 37 and sets Controlingamemenu37's statics, so that level's Start opens its goals
/// panel and rockon starts out false there.
/// </summary>
public void nextlevel()
{
	if (gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Controlingamemenu37.displaythegoal = true;
		Controlingamemenu37.rockon = false;
		Destroythings36.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(37);
		Time.timeScale = 5;
	}
	if (!gamesoundmanager.soundon)
	{
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Reload36.land = false;
		cheating = false;
		Destroythings36.destroynum = 0;
		used = 0;
		Reload36.actives = false;
		displaythegoal = true;
		Controlingamemenu37.displaythegoal = true;
		Controlingamemenu37.rockon = false;
		Destroythings36.doit = true;
		Application.LoadLevel(37);
		Time.timeScale = 5;
	}
}

/// <summary>
/// Undoes quick: closes the panel, hides the background, returns the time scale to 5 and re-enables
/// destroying and pausing.
/// </summary>
public void resumes()
{
	if (gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		Destroythings36.ispressed = false;
		Destroythings36.powering = false;
		Destroys36.pauseable = true;
		Destroythings36.destroyable = true;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		Destroythings36.ispressed = false;
		Destroythings36.powering = false;
		Destroys36.pauseable = true;
		Destroythings36.destroyable = true;
	}
}

/// <summary>
/// Shows the music-on button, hides music-off and sets the shared music flag; the click plays only
/// while sound is on.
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

/// <summary>
/// The mirror of turnonmusic: shows music-off, hides music-on and clears the flag.
/// </summary>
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
/// The click plays unconditionally, because sound is being switched on.
/// </summary>
public void turnonsound()
{
	audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon = true;
}

/// <summary>
/// No click here, since sound is being switched off.
/// </summary>
public void turnoffsound()
{
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon = false;
}

/// <summary>
/// Opens the powerup panel with the same enable table as quick. It has no used limit, leaves the
/// time scale alone and does not touch the background or destroyable. The two sound branches differ
/// only by the click.
/// </summary>
public void powerups()
{
	if (gamesoundmanager.soundon)
	{
		audio.PlayOneShot(click);
		panel.BringIn("powerup");
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("powerup");
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
		{
			cheater.controlIsEnabled = true;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = true;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = true;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
		if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
		{
			cheater.controlIsEnabled = false;
    		slowmotion.controlIsEnabled = false;
    		timemachine.controlIsEnabled = false;
    		Destroythings36.ispressed = false;
    		Destroythings36.powering = true;
    		Destroys36.pauseable = false;
		}
	}
}

/// <summary>
/// Returns from the powerup panel to the pause menu. It marks the pause as pressed and ends the
/// powering state, so Destroythings36 sees a plain pause again.
/// </summary>
public void backs()
{
	if (gamesoundmanager.soundon)
	{
		audio.PlayOneShot(click);
		panel.BringIn("pause menu");
		Destroythings36.ispressed = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("pause menu");
		Destroythings36.ispressed = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
	}
}

/// <summary>
/// Starts slow motion at time scale 1, a fifth of the normal 5. Pausing stays disabled until slows5
/// ends the countdown. Update picks up slow on the next frame and runs five one-second stages,
/// about five seconds in all.
/// </summary>
public void slowmotions()
{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// Cleared here, as timings also does, so a count left from a freeze does not carry into this
	// power-up.
	Destroythings36.destroyenough = 0;
	if (gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 1;
		Destroythings36.destroyable = true;
		slow = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
		numbers.slownum = numbers.slownum - 1;
		used = used + 1;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 1;
		Destroythings36.destroyable = true;
		slow = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
		numbers.slownum = numbers.slownum - 1;
		used = used + 1;
	}
	// Saved after the decrement, so the stored count matches the in-memory count.
	EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}

/// <summary>
/// Freezes play almost completely without a zero time scale. At 0.00001, timings'
/// WaitForSeconds(0.0002f) lasts 0.0002 / 0.00001 = 20 real seconds, unless
/// Destroythings36.destroyenough reaches 2 first.
/// </summary>
public void timemachines()
{
	if (gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		// Non-zero, so that scaled-time waits still advance and the freeze can end by itself.
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings36.destroyable = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
		numbers.timenum = numbers.timenum - 1;
		used = used + 1;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 0.00001f;
		timing = true;
		Destroythings36.destroyable = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = false;
		numbers.timenum = numbers.timenum - 1;
		used = used + 1;
	}
	EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}

/// <summary>
/// Unlike the other two power-ups, this returns straight to speed 5 and leaves pausing enabled. No
/// coroutine follows it; it only sets cheating.
/// </summary>
public void cheaters()
{
	if (gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		audio.PlayOneShot(click);
		Time.timeScale = 5;
		cheating = true;
		Destroythings36.destroyable = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = true;
		numbers.cheatnum = numbers.cheatnum - 1;
		used = used + 1;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		Time.timeScale = 5;
		cheating = true;
		Destroythings36.destroyable = true;
		Destroythings36.powering = false;
		Destroys36.pauseable = true;
		numbers.cheatnum = numbers.cheatnum - 1;
		used = used + 1;
	}
	EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
}

/// <summary>
/// While slow is set, this starts each countdown stage once (slowstep records the last one started);
/// timings is started every frame while timing is set. The slo flags chain the countdown: a stage
/// only starts once the stage before it has waited one second and set its flag. That gives five
/// stages of about one second each at time scale 1.
/// </summary>
public void Update()
{
	if (slow)
	{
		// The slowstep check ensures each stage's coroutine starts only once, even though Update
		// sees the same flags on every frame.
		if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
		if (slo1done)
		{
			if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
			if (slo2done)
			{
				if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
				if (slo3done)
				{
					if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
					if (slo4done)
					{
						if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
					}
				}
			}
		}
	}
	else { slowstep = 0; }
	// A new timings instance starts on each frame while timing is true. Whichever instance
	// finishes first clears timing, and instances already waiting still run to their end later.
	if (timing)
	{
		StartCoroutine("timings");
	}
}

/// <summary>
/// Stage 1 of the countdown. Both ifs are tested in turn, so if Reload36.land turns true during the
/// first wait, the second block also runs. It then hides every indicator, waits another second and
/// sets the flag again.
/// </summary>
public IEnumerator slowss()
{
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	if (!Reload36.land)
	{
		SlowIndicator5.Hide(false);
		yield return new WaitForSeconds(1);
		slo1done = true;
	}
	// When land is set, every indicator is hidden but the stage still waits and sets its flag, so
	// the chain still reaches slows5, which restores speed 5.
	if (Reload36.land)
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
/// Stage 2: indicator 5 is replaced by indicator 4. It behaves the same as slowss when land is set.
/// </summary>
public IEnumerator slows2()
{
	if (!Reload36.land)
	{
		SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;
	}
	if (Reload36.land)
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

/// <summary>
/// Stage 3: indicator 4 is replaced by indicator 3.
/// </summary>
public IEnumerator slows3()
{
	if (!Reload36.land)
	{
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;
	}
	if (Reload36.land)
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

/// <summary>
/// Stage 4: indicator 3 is replaced by indicator 2.
/// </summary>
public IEnumerator slows4()
{
	if (!Reload36.land)
	{
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;
	}
	if (Reload36.land)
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
/// Final stage. After indicator 1 has shown for a second, it restores the boxes and clears slow and
/// the four stage flags, re-enables pausing and returns to speed 5. Clearing slow makes Update
/// reset slowstep to 0 on the next frame.
/// </summary>
public IEnumerator slows5()
{
	if (!Reload36.land)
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
		Destroys36.pauseable = true;
		Time.timeScale = 5;
		// Reached only if land became true during the wait above. After 0.1 seconds it shows
		// edestroybox again and hides the indicators, then repeats the reset.
		if (Reload36.land)
		{
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			yield return new WaitForSeconds (0.1f);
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
			Destroys36.pauseable = true;
			Time.timeScale = 5;
		}
	}
	// Tested after the first block has finished, so a land set during that block also leads here.
	// It waits one more second at the restored speed before resetting again.
	if (Reload36.land)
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
		Destroys36.pauseable = true;
		Time.timeScale = 5;
	}
}

/// <summary>
/// Ends the time-machine freeze. If destroyenough is already 2, the reset happens in the same frame
/// the coroutine starts. Otherwise it happens after the 20-real-second wait worked out in
/// timemachines. Both paths make the same four assignments.
/// </summary>
public IEnumerator timings()
{
	if (Destroythings36.destroyenough == 2)
	{
		Time.timeScale = 5;
		Destroythings36.destroyenough = 0;
		Destroys36.pauseable = true;
		timing = false;
	}
	if (Destroythings36.destroyenough != 2)
	{
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings36.destroyenough = 0;
		Destroys36.pauseable = true;
		timing = false;
	}
}

/// <summary>
/// Runs on each scene load. It clears the static slow flag, and it opens the goals panel with its
/// background only when displaythegoal was left true by the previous scene or is still true from
/// the start.
/// </summary>
public void Start()
{
	slow = false;
	if (displaythegoal)
	{
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
	}
}

/// <summary>
/// Closes the goals panel and clears displaythegoal, so a replay through playagain does not show it
/// again. It sets rockon and clears Destroythings36.doit, which the scene-leaving methods set back
/// to true.
/// </summary>
public void ConfirmGoal()
{
	AdMobAndroid.hideBanner(false);
	Destroythings36.powering = false;
	if (gamesoundmanager.soundon)
	{
		audio.PlayOneShot(click);
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings36.doit = false;
	}
	if (!gamesoundmanager.soundon)
	{
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		ingamemenubackground.Hide(true);
		displaythegoal = false;
		rockon = true;
		Destroythings36.doit = false;
	}
}

/// <summary>
/// Opens the goal panel from the pause menu; the click plays after the panel is brought in.
/// </summary>
public void ShowGoal()
{
	if (gamesoundmanager.soundon)
	{
		panel.BringIn("primary goal");
		audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("primary goal");
	}
}

/// <summary>
/// Returns from the goal panel to the pause menu.
/// </summary>
public void backgoal()
{
	if (gamesoundmanager.soundon)
	{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("pause menu");
	}
}

/// <summary>
/// Returns from the options panel to the pause menu.
/// </summary>
public void backoption()
{
	if (gamesoundmanager.soundon)
	{
		panel.BringIn("pause menu");
		audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("pause menu");
	}
}

/// <summary>
/// Opens options and hides the button of each pair that does not match the current flags. The four
/// conditions cover every sound and music combination, so exactly one matches. Only Hide(true) is
/// called here, and the visible buttons are left as they are.
/// </summary>
public void optionss()
{
	if (gamesoundmanager.soundon)
	{
		panel.BringIn("options");
		audio.PlayOneShot(click);
		if (gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			musicoffs.Hide(true);
			soundoffs.Hide(true);
		}
		if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundoffs.Hide(true);
			musicons.Hide(true);
		}
		if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicoffs.Hide(true);
		}
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("options");
		if (gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			musicoffs.Hide(true);
			soundoffs.Hide(true);
		}
		if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicons.Hide(true);
		}
		if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
			soundoffs.Hide(true);
			musicons.Hide(true);
		}
		if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
			soundons.Hide(true);
			musicoffs.Hide(true);
		}
	}
}

/// <summary>
/// Gives the same enable result as the eight-branch tables in quick and powerups, computed straight
/// from the counts. For example, cheatnum 0 disables only the cheat button. Unlike those methods,
/// it leaves ispressed, powering and pauseable unchanged.
/// </summary>
public void powerupss()
{
	cheater.controlIsEnabled = numbers.cheatnum > 0;
	slowmotion.controlIsEnabled = numbers.slownum > 0;
	timemachine.controlIsEnabled = numbers.timenum > 0;
	if (gamesoundmanager.soundon)
	{
		panel.BringIn("powerup");
		audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	{
		panel.BringIn("powerup");
	}
}
}
