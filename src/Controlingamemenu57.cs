/*
 * Drives the in-level menu of scene 57: pausing, choosing a power-up, the goal screen, options and
 * leaving the level, all through public argument-free handlers wired to UI buttons. Game speed is
 * carried by Time.timeScale, which this class sets to 5 for normal play, 1 for slow motion, near
 * zero for the freeze and 0 while quick shows the power-up panel. State is shared with other
 * classes through static fields here and on Destroythings57, Destroys57, Reload57, numbers and the
 * sound and music managers, so every handler that leaves the level clears those statics before
 * loading a scene. Slow motion and the freeze are finished by coroutines that Update starts from
 * the slow and timing flags.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu57 : MonoBehaviour {
	
	/// <summary>
	/// Option buttons come in on/off pairs; the music and sound handlers hide one of each pair and
	/// show the other so only the button for the current state is visible.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Power-up buttons; quick, powerups and powerupss enable each one only while its count in
	/// numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static flags survive scene loads; slow drives the countdown chain in Update and is cleared
	/// by slows5 and by Start.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// While timing is true Update starts timings on every frame; timings is what clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by each handler that leaves the level.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown icons; the slow-motion stages show Icon5 first and Icon1 last, one per stage.
	/// </summary>
	public UIButton SlowStep1Icon;
	public UIButton SlowStep2Icon;
	public UIButton SlowStep3Icon;
	public UIButton SlowStep4Icon;
	public UIButton SlowStep5Icon;
	/// <summary>
	/// Swapped by the slow-motion stages: the e box is shown while slow motion runs and the o box
	/// once it ends normally.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo flag is set when its stage finishes its one-second wait, which lets Update start
	/// the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Last slow-motion stage started, 0 to 5; Update resets it to 0 whenever slow is false, so a
	/// later slow motion starts again from stage 1.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups taken in this level; quick does nothing once it reaches 2, and each handler that
	/// leaves the level resets it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// When true, Start opens the goals panel; ConfirmGoal clears it, and levelselect, GoToMainMenu
	/// and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Opens the power-up panel and halts the game, but only while fewer than two power-ups have
	/// been used. The eight branches cover every mix of zero and non-zero counts; each enables a
	/// button exactly when its count is above zero and sets the same three flags. For example
	/// slownum 0, timenum 3, cheatnum 1 matches the second branch: slow motion disabled, freeze and
	/// cheat enabled. A negative count matches no branch, so the buttons and flags keep their
	/// previous values.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu57.used < 2)
		{
			Destroythings57.destroyable = false;
			// Speed 0 stops scaled time until resumes or one of the power-up handlers sets a new
			// speed.
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
		}
	}
	/// <summary>
	/// Clears the statics this level shares so they do not carry into the next scene, then loads
	/// scene index 125. Both branches do the same; the sound-on one also plays the click.
	/// displaythegoal is set true so Start here opens the goals panel the next time this level
	/// loads.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Destroythings57.doit = true;
			this.audio.PlayOneShot(click);
			Application.LoadLevel(125);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Destroythings57.doit = true;
			Application.LoadLevel(125);
		}
	}
	/// <summary>
	/// Same reset as levelselect, loading scene index 135 instead.
	/// </summary>
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Destroythings57.doit = true;
			this.audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Destroythings57.doit = true;
			Application.LoadLevel(135);
		}
	}
	/// <summary>
	/// Reloads scene 57 with the shared statics reset except displaythegoal, which is left as it
	/// is: once ConfirmGoal has cleared it, a replay skips the goals panel. powering and the banner
	/// call come before the sound test, so both paths get them.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings57.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			this.audio.PlayOneShot(click);
			Application.LoadLevel(57);
			// timeScale is global and kept across a scene load, so this sets normal speed 5 for
			// the reloaded level, replacing the 0 that quick leaves while its panel is shown.
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Application.LoadLevel(57);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Loads scene 58 after the same reset as the other exits, and also presets the goal and rockon
	/// statics on Controlingamemenu58 before that scene starts.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Controlingamemenu58.displaythegoal = true;
			Controlingamemenu58.rockon = false;
			Destroythings57.doit = true;
			this.audio.PlayOneShot(click);
			Application.LoadLevel(58);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings57.ispressed = false;
			Destroys57.pauseable = true;
			Reload57.land = false;
			Controlingamemenu57.cheating = false;
			Destroythings57.destroynum = 0;
			Controlingamemenu57.used = 0;
			Reload57.actives = false;
			Controlingamemenu57.displaythegoal = true;
			Controlingamemenu58.displaythegoal = true;
			Controlingamemenu58.rockon = false;
			Destroythings57.doit = true;
			Application.LoadLevel(58);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Closes the panel and its background and returns to speed 5; destroyable and pauseable go
	/// back to true and powering is cleared, undoing what quick and powerups set.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings57.ispressed = false;
			Destroythings57.powering = false;
			Destroys57.pauseable = true;
			Destroythings57.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings57.ispressed = false;
			Destroythings57.powering = false;
			Destroys57.pauseable = true;
			Destroythings57.destroyable = true;
		}
	}
	/// <summary>
	/// Shows the music-on button, hides the off one and sets the shared music flag; the branches
	/// differ only in the click.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(click);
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
	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(click);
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
	/// The click is played before soundon is set, and unconditionally, so it sounds even though
	/// sound was off when the button was pressed.
	/// </summary>
	public virtual void turnonsound()
	{
		this.audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	/// <summary>
	/// Unlike turnonsound, plays no click.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Opens the power-up panel from the pause menu with the same eight-branch button setup as
	/// quick, but with no check on used and no change to timeScale.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0))
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
			if ((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings57.ispressed = false;
				Destroythings57.powering = true;
				Destroys57.pauseable = false;
			}
		}
	}
	/// <summary>
	/// Returns from the power-up panel to the pause menu, setting ispressed true and clearing
	/// powering and pauseable.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings57.ispressed = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings57.ispressed = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
		}
	}
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// destroyenough is the count timings tests; it is zeroed here as timings itself would do.
		Destroythings57.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(click);
			// Speed 1 is a fifth of the normal 5; it also makes each one-second wait in the
			// slow-motion stages last one real second, about five seconds for the whole countdown.
			Time.timeScale = 1f;
			Destroythings57.destroyable = true;
			// Update sees slow and starts the countdown chain; pauseable stays false until slows5
			// restores it.
			Controlingamemenu57.slow = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
			// The count drops by one and used rises; once used reaches 2, quick no longer opens
			// the panel.
			numbers.slownum--;
			Controlingamemenu57.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings57.destroyable = true;
			Controlingamemenu57.slow = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
			numbers.slownum--;
			Controlingamemenu57.used++;
		}
		// Runs after either branch, so the lowered count is saved under this key whatever the
		// sound setting.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(click);
			// Near-frozen scaled time; with timing set, Update starts timings, which brings the
			// speed back to 5.
			Time.timeScale = 0.00001f;
			Controlingamemenu57.timing = true;
			Destroythings57.destroyable = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
			numbers.timenum--;
			Controlingamemenu57.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			Controlingamemenu57.timing = true;
			Destroythings57.destroyable = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = false;
			numbers.timenum--;
			Controlingamemenu57.used++;
		}
		// Saves the lowered freeze count after either branch.
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	/// <summary>
	/// Unlike the other two power-ups this keeps speed 5 and sets pauseable true at once, so play
	/// continues straight away; cheating stays set until a handler leaves the level.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Controlingamemenu57.cheating = true;
			Destroythings57.destroyable = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu57.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Controlingamemenu57.cheating = true;
			Destroythings57.destroyable = true;
			Destroythings57.powering = false;
			Destroys57.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu57.used++;
		}
		// Saves the lowered cheat count after either branch.
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	/// <summary>
	/// While slow holds, each stage is started once (slowstep records the last one started); the
	/// slo flags decide when the next stage starts. timings is started on every frame while timing
	/// holds.
	/// </summary>
	public virtual void Update()
	{
		if (Controlingamemenu57.slow)
		{
			// The slowstep checks make each StartCoroutine happen once; without them a new copy of
			// the stage would start on every frame while its slo flag holds.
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
		if (Controlingamemenu57.timing)
		{
			// This call has no guard, so a new timings coroutine starts on each frame until one of
			// them clears timing.
			StartCoroutine("timings");
		}
	}
	/// <summary>
	/// First stage: swaps the destroy boxes and shows Icon5 for one scaled second, or hides all
	/// icons when Reload57.land holds; either way slo1done is set so Update can start the next
	/// stage.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload57.land)
		{
			SlowStep5Icon.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}
	/// <summary>
	/// Second stage: Icon5 gives way to Icon4, or all icons are hidden when Reload57.land holds;
	/// then slo2done is set after one second.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}
	/// <summary>
	/// Third stage: Icon4 gives way to Icon3, or all icons are hidden on land; then slo3done is
	/// set.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload57.land)
		{
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}
	/// <summary>
	/// Fourth stage: Icon3 gives way to Icon2, or all icons are hidden on land; then slo4done is
	/// set.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload57.land)
		{
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}
	/// <summary>
	/// Last stage shows Icon1 for a second, then ends slow motion: the boxes are swapped back, slow
	/// and the slo flags are cleared, and pauseable and speed 5 are restored. Clearing slow makes
	/// Update reset slowstep to 0 on its next frame.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload57.land)
		{
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStep1Icon.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			Controlingamemenu57.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys57.pauseable = true;
			Time.timeScale = 5f;
			// Reload57.land is read again after the wait; if it now holds, the e box is shown
			// again and all icons are hidden before the same end state is set.
			if  (Reload57.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f); 
				SlowStep5Icon.Hide(true);
				SlowStep4Icon.Hide(true);
				SlowStep3Icon.Hide(true);
				SlowStep2Icon.Hide(true);
				SlowStep1Icon.Hide(true);
				Controlingamemenu57.slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys57.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// On land the countdown is skipped: after one second every icon is hidden, the e box is
		// left shown and the same end-of-slow-motion state is restored.
		if (Reload57.land)
		{
			yield return new WaitForSeconds(1);
			SlowStep5Icon.Hide(true);
			SlowStep4Icon.Hide(true);
			SlowStep3Icon.Hide(true);
			SlowStep2Icon.Hide(true);
			SlowStep1Icon.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			Controlingamemenu57.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys57.pauseable = true;
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Ends the freeze: if destroyenough has reached 2 speed 5 returns at once, otherwise only
	/// after a wait. Because Update starts a copy every frame, any copy that finds destroyenough at
	/// 2 ends the freeze early; otherwise the first copy's wait ends it.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings57.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings57.destroyenough = 0;
			Destroys57.pauseable = true;
			Controlingamemenu57.timing = false;
		}
		if (Destroythings57.destroyenough != 2)
		{
			// WaitForSeconds counts scaled time, so at the 0.00001 speed set by timemachines this
			// lasts about 0.0002 / 0.00001 = 20 real seconds.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings57.destroyenough = 0;
			Destroys57.pauseable = true;
			Controlingamemenu57.timing = false;
		}
	}
	public virtual void Start()
	{
		// slow is static and survives scene loads, so it is cleared here before Update can start a
		// countdown from a previous run.
		Controlingamemenu57.slow = false;
		if (Controlingamemenu57.displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel and marks the goal as seen: displaythegoal false, rockon true, doit
	/// false. powering is cleared and the banner call made before the sound test, so both paths get
	/// them.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings57.powering = false;
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Controlingamemenu57.displaythegoal = false;
			Controlingamemenu57.rockon = true;
			Destroythings57.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Controlingamemenu57.displaythegoal = false;
			Controlingamemenu57.rockon = true;
			Destroythings57.doit = false;
		}
	}
	/// <summary>
	/// Opens the goal panel from the pause menu; backgoal brings the pause menu back.
	/// </summary>
	public virtual void OpenGoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			this.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
		}
	}
	/// <summary>
	/// Brings the pause menu back from the goal panel; backoption does the same from options.
	/// </summary>
	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			this.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}
	public virtual void backoption()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			this.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}
	/// <summary>
	/// Opens options and hides one button of each pair so only those matching the current sound and
	/// music flags stay visible; the four tests cover every mix of the two flags. Buttons are only
	/// hidden here; the turn-on and turn-off handlers show them.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			this.audio.PlayOneShot(click);
			// Sound is known to be on in this branch, so only this test or the third can pass.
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
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			// Sound is known to be off in this branch, so only the second or fourth test can pass.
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
	/// Opens the power-up panel without touching the power-up flags. Each button is enabled only
	/// while its count is above zero.
	/// </summary>
	public virtual void powerupss()
	{
		// Same outcome as the eight branches in quick: for slownum 0, timenum 2, cheatnum 1 this
		// enables cheat and freeze and disables slow motion.
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			this.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
		}
	}
}
