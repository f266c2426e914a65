/*
 * Runs the in-game menu for one level: the pause menu, the power-up panel, options, the goal
 * panels and scene changes. Buttons call the public methods, which switch panels through panel,
 * play the click clip only when gamesoundmanager.soundon is true, and write static flags that
 * Destroythings19, Destroys19 and Reload19 also hold. Power-ups change Time.timeScale: slow motion
 * drops it to 1 and Update then runs a five-step chain of one-second coroutines; the time machine
 * nearly freezes it until timings brings it back to 5; cheater keeps it at 5 and raises cheating.
 * Each power-up takes one from its count in numbers, adds one to used and saves the new count with
 * EasySave. The scene-loading methods reset the shared statics before loading, because static
 * fields keep their values across scene loads.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu19 : MonoBehaviour {
	
	/// <summary>
	/// musicons and musicoffs form a pair: turnonmusic shows musicons and hides musicoffs, and
	/// turnoffmusic does the reverse.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	
	/// <summary>
	/// Same pairing for sound: turnonsound shows soundons and hides soundoffs, and turnoffsound
	/// does the reverse.
	/// </summary>
	public UIButton soundons;
	public UIButton soundoffs;
	
	/// <summary>
	/// Played with PlayOneShot on this object's audio source, and only in the branches where sound
	/// is on.
	/// </summary>
	public AudioClip click;
	
	public UIButton cheater;
	
	public UIButton slowmotion;
	
	public UIButton timemachine;
	
	/// <summary>
	/// Raised by slowmotions. While it is true, Update advances the indicator chain. slows5 clears
	/// it, and so does Start, because a static keeps its value after a scene load.
	/// </summary>
	public static bool slow;
	
	/// <summary>
	/// Raised by timemachines. While it is true, Update starts timings on every frame, and timings
	/// clears it.
	/// </summary>
	public static bool timing;
	
	/// <summary>
	/// Raised by cheaters and cleared by each of the four scene-loading methods.
	/// </summary>
	public static bool cheating;
	
	/// <summary>
	/// The five indicators are shown one at a time in the order 5, 4, 3, 2, 1, one per slow-motion
	/// step.
	/// </summary>
	public UIButton SlowIndicator1;
	
	public UIButton SlowIndicator2;
	
	public UIButton SlowIndicator3;
	
	public UIButton SlowIndicator4;
	
	public UIButton SlowIndicator5;
	
	/// <summary>
	/// slowss shows edestroybox and hides odestroybox when slow motion starts. slows5 swaps them
	/// back when the chain ends.
	/// </summary>
	public UIButton odestroybox;
	
	public UIButton edestroybox;
	
	/// <summary>
	/// Each slo flag is set by its coroutine after a one-second wait. Update waits on them before
	/// it starts the next step, and slows5 resets all four to false.
	/// </summary>
	public bool slo1done;
	
	public bool slo2done;
	
	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Counts how many chain coroutines have already started in the current slow-motion run, from 0
	/// to 5. Update puts it back to 0 on any frame where slow is false.
	/// </summary>
	private int slowstep;
	
	/// <summary>
	/// Power-ups taken this level. Each power-up method adds 1, and quick opens the panel only
	/// while the count is below 2. For example, after slowmotions and cheaters it is 2, so quick
	/// does nothing. The scene-loading methods reset it to 0.
	/// </summary>
	public static int used;
	
	public UIButton ingamemenubackground;
	
	/// <summary>
	/// Set true by ConfirmGoal.
	/// </summary>
	public static bool rockon;
	
	/// <summary>
	/// Read by Start to decide whether to open the "primary goals" panel. ConfirmGoal clears it.
	/// levelselect, LoadMainMenu and nextlevel set it back to true, but playagain leaves it as it
	/// is.
	/// </summary>
	public static bool displaythegoal;
	
	/// <summary>
	/// Panels are opened by name: "powerup", "pause menu", "options", "primary goals" and "primary
	/// goal".
	/// </summary>
	public UIPanelManager panel;
	
	/// <summary>
	/// Opens the power-up panel over a paused game, with time scale 0 and the background shown. It
	/// only does this while fewer than two power-ups have been used this level.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu19.used < 2)
		{
			// Turned off here while the panel is up; resumes and every power-up method turn it
			// back on.
			Destroythings19.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// Each of the eight blocks matches one pattern of zero versus above-zero counts, and
			// every block sets the same three flags. Their combined effect is to enable each
			// button whose count is above zero. Example: slownum 0, timenum 3, cheatnum 1 matches
			// the block below, which disables slowmotion and enables the other two.
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Resets the per-level statics and loads scene index 123. The two branches differ only in
	/// whether the click plays first.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			Destroythings19.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(123);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			Destroythings19.doit = true;
			Application.LoadLevel(123);
		}
	}
	
	/// <summary>
	/// Same reset as levelselect, then loads scene index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			Destroythings19.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			Destroythings19.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Reloads scene index 19 with the per-level statics reset. It also clears powering and calls
	/// hideBanner before doing so.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings19.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			// displaythegoal is left unchanged here. After ConfirmGoal has cleared it, the
			// reloaded level therefore skips the goal panel in Start.
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(19);
			// The line after LoadLevel still runs. Because timeScale is a global engine setting,
			// the loaded scene starts at the normal speed of 5.
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Application.LoadLevel(19);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Loads scene index 20 after the usual reset.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			// Also prepares the next level's menu statics, so that its Start opens the goal panel
			// and rockon begins false.
			Controlingamemenu20.displaythegoal = true;
			Controlingamemenu20.rockon = false;
			Destroythings19.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(20);
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings19.ispressed = false;
			Destroys19.pauseable = true;
			Reload19.land = false;
			Controlingamemenu19.cheating = false;
			Destroythings19.destroynum = 0;
			Controlingamemenu19.used = 0;
			Reload19.actives = false;
			Controlingamemenu19.displaythegoal = true;
			Controlingamemenu20.displaythegoal = true;
			Controlingamemenu20.rockon = false;
			Destroythings19.doit = true;
			Application.LoadLevel(20);
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Undoes the pause set by quick or backs. It dismisses the panel, hides the background,
	/// restores speed 5 and lets play and destruction continue.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings19.ispressed = false;
			Destroythings19.powering = false;
			Destroys19.pauseable = true;
			Destroythings19.destroyable = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings19.ispressed = false;
			Destroythings19.powering = false;
			Destroys19.pauseable = true;
			Destroythings19.destroyable = true;
		}
	}
	
	/// <summary>
	/// Stores the music choice in gamemusicmanager.musicon and swaps the pair of music buttons. The
	/// click plays only if sound is on.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	
	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	
	/// <summary>
	/// The click plays with no check, because this call is the one that switches sound on.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	
	/// <summary>
	/// No click here, since sound is being switched off.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// Gives the same button enabling and flags as quick, but without the limit on used. It does
	/// not touch timeScale or the background, so it expects to be called from a menu that is
	/// already paused.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum > 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum > 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
			if (numbers.slownum == 0 & numbers.timenum == 0 & numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings19.ispressed = false;
				Destroythings19.powering = true;
				Destroys19.pauseable = false;
			}
		}
	}
	
	/// <summary>
	/// Goes from the power-up panel back to the pause menu. It sets ispressed true and clears
	/// powering, the reverse of what opening the power-up panel sets.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings19.ispressed = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings19.ispressed = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
		}
	}
	
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared so that a destroy count left from an earlier time-machine run does not carry
		// into this one.
		Destroythings19.destroyenough = 0;
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Speed 1 is a fifth of the normal 5 used elsewhere in this class.
			Time.timeScale = 1f;
			Destroythings19.destroyable = true;
			// Update sees this flag on the next frame and starts the indicator chain. Pausing
			// stays off until slows5 turns it back on.
			Controlingamemenu19.slow = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
			// Example: with slownum 2, the count drops to 1 and that value is what gets saved
			// below.
			numbers.slownum = numbers.slownum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings19.destroyable = true;
			Controlingamemenu19.slow = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		// Saved after either branch, so the stored count always matches the count just reduced.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// WaitForSeconds counts scaled time, so one real second moves game time on by only
			// 0.00001 s.
			Time.timeScale = 1E-05f;
			// Update reacts to this by starting timings on every frame until one of them clears
			// the flag.
			Controlingamemenu19.timing = true;
			Destroythings19.destroyable = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1E-05f;
			Controlingamemenu19.timing = true;
			Destroythings19.destroyable = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		// Saves the new time-machine count after either branch.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Unlike the other two power-ups, this keeps the normal speed and allows pausing right
			// away. Its effect is carried only by cheating.
			Time.timeScale = 5f;
			Controlingamemenu19.cheating = true;
			Destroythings19.destroyable = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Controlingamemenu19.cheating = true;
			Destroythings19.destroyable = true;
			Destroythings19.powering = false;
			Destroys19.pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			Controlingamemenu19.used = Controlingamemenu19.used + 1;
		}
		// Saves the new cheater count after either branch.
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	public virtual void Update()
	{
		// Each step's coroutine is started once; the steps advance only as the slo flags flip to
		// true, giving the five one-second indicator stages.
		if (Controlingamemenu19.slow == true)
		{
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
						{
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else
		{
			slowstep = 0;
		}
		if (Controlingamemenu19.timing == true)
		{
			// Several timings coroutines can be pending at once, one for each frame while timing
			// was true. They all share this name, so StopCoroutine("timings") in slowmotions ends
			// every one of them.
			StartCoroutine("timings");
		}
	}
	
	/// <summary>
	/// First step of the chain. It swaps in edestroybox and, unless land is true, shows
	/// SlowIndicator5. After one second of game time it sets slo1done.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		// When land is true, all indicators are hidden instead, but the wait and the flag still
		// happen so that the chain keeps moving.
		if (Reload19.land == false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload19.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Second step: moves the shown indicator from 5 to 4, waits one second and sets slo2done. If
	/// land is true it hides all indicators instead.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (Reload19.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload19.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
	}
	
	/// <summary>
	/// Third step: moves the shown indicator from 4 to 3, then sets slo3done after one second.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (Reload19.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload19.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
	}
	
	/// <summary>
	/// Fourth step: moves the shown indicator from 3 to 2, then sets slo4done after one second. At
	/// speed 1, the four steps so far take four seconds.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (Reload19.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload19.land == true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Final step. It shows SlowIndicator1 for one second, then restores odestroybox, clears slow
	/// and the four slo flags, allows pausing and returns the speed to 5. Once slow is false,
	/// Update resets slowstep, so the next slow motion starts from step one.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (Reload19.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(false);
			yield return new WaitForSeconds(1f);
			SlowIndicator1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			Controlingamemenu19.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys19.pauseable = true;
			Time.timeScale = 5f;
			// land is read again after the wait. If it turned true during the wait, edestroybox is
			// shown again, and after 0.1 s of game time (0.02 s real at speed 5) the same hide and
			// reset is repeated.
			if (Reload19.land == true)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				Controlingamemenu19.slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys19.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Because land is checked again here, this block runs both when land was true from the
		// start and when it turned true during the block above. It waits one more second before
		// hiding everything and restoring speed 5.
		if (Reload19.land == true)
		{
			yield return new WaitForSeconds(1f);
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			Controlingamemenu19.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys19.pauseable = true;
			Time.timeScale = 5f;
		}
	}
	
	/// <summary>
	/// Ends a time-machine freeze by restoring speed 5, clearing destroyenough and timing, and
	/// allowing pausing again.
	/// </summary>
	public virtual IEnumerator timings()
	{
		// When destroyenough has reached exactly 2, the speed is restored at once, with no wait.
		if (Destroythings19.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings19.destroyenough = 0;
			Destroys19.pauseable = true;
			Controlingamemenu19.timing = false;
		}
		if (Destroythings19.destroyenough != 2)
		{
			// Otherwise it waits in scaled time. At time scale 0.00001, 0.0002 s of game time is
			// 0.0002 / 0.00001 = 20 real seconds, so the freeze lasts about that long.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings19.destroyenough = 0;
			Destroys19.pauseable = true;
			Controlingamemenu19.timing = false;
		}
	}
	
	/// <summary>
	/// Clears slow, which may still be true from an earlier scene because it is static. Then, if
	/// displaythegoal is set, it opens the "primary goals" panel over the background.
	/// </summary>
	public virtual void Start()
	{
		Controlingamemenu19.slow = false;
		if (Controlingamemenu19.displaythegoal == true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so reloading this level through playagain
	/// does not show it again. It also sets rockon and clears doit.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings19.powering = false;
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Controlingamemenu19.displaythegoal = false;
			Controlingamemenu19.rockon = true;
			Destroythings19.doit = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
			ingamemenubackground.Hide(true);
			Controlingamemenu19.displaythegoal = false;
			Controlingamemenu19.rockon = true;
			Destroythings19.doit = false;
		}
	}
	
	/// <summary>
	/// Opens the panel named "primary goal", which is a different name from the "primary goals"
	/// panel that Start opens. backgoal returns from it to the pause menu.
	/// </summary>
	public virtual void ShowGoal()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("primary goal");
		}
	}
	
	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
		}
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public virtual void backoption()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
		}
	}
	
	/// <summary>
	/// Opens options and, for each of the music and sound pairs, hides the button that does not
	/// match the current setting. It only ever calls Hide(true), so it never shows a button.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if (gamesoundmanager.soundon == true & gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false & gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true & gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false & gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true & gamemusicmanager.musicon == true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false & gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true & gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false & gamemusicmanager.musicon == true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Brings in the panel, enabling each button only while its count is above zero; unlike powerups
	/// it does not set the power-up flags.
	/// </summary>
	public virtual void powerupss()
	{
		// Each button is enabled exactly when its count is above zero, the same result as the
		// eight blocks in powerups. For example, cheatnum 0 disables cheater. The limit on used is
		// not checked here.
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
		}
	}
}
