/*
 * Runs the in-level menus and the three power-ups they start, switching a pause menu, an options
 * panel, a goals panel and a power-up panel through one UIPanelManager. The button handlers change
 * the global Time.timeScale: 5 is the running speed, 1 is slow motion, 0.00001 all but freezes
 * play, and 0 holds play while the power-up panel opened by quick is up. They also set static
 * flags on Destroythings62, Destroys62 and Reload62. Spending a power-up lowers its count in
 * numbers, saves the count with EasySave and raises used. Update turns the slow and timing flags
 * into coroutines: a five-step icon countdown for slow motion, and a timed return to speed 5 after
 * a freeze. The methods that leave the scene reset the shared statics before loading a scene by
 * index, because static fields outlive a scene load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu62 : MonoBehaviour
{
	/// <summary>
	/// Paired with musicoffs: turnonmusic and turnoffmusic show one of the two and hide the other,
	/// so the visible button tracks gamemusicmanager.musicon. soundons and soundoffs do the same
	/// for gamesoundmanager.soundon.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons. quick, powerups and powerupss enable each one according to its
	/// count in numbers.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so these keep their values across scene loads. slow drives the countdown in Update
	/// and timing makes Update start timings. cheating is set only by cheaters and is cleared by
	/// the methods that load another scene.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown icons, shown one at a time from SlowStepIcon5 down to SlowStepIcon1 while slow
	/// motion runs. When Reload62.land is set, all five are hidden instead.
	/// </summary>
	public UIButton SlowStepIcon1;
	public UIButton SlowStepIcon2;
	public UIButton SlowStepIcon3;
	public UIButton SlowStepIcon4;
	public UIButton SlowStepIcon5;
	/// <summary>
	/// slowss shows edestroybox and hides odestroybox when slow motion starts. slows5 swaps them
	/// back when it ends without Reload62.land, but leaves edestroybox showing when land is set.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each is set by its step's coroutine after a one-second wait. Update reads them to start the
	/// next step, and slows5 clears them all.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Records which step coroutine Update has already started, from 0 (none) to 5, so that a step
	/// is not started again on every frame while its flag stays true.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Counts power-ups spent since the last scene change; slowmotions, timemachines and cheaters
	/// each add one. quick opens its panel only while this is below 2, but powerups and powerupss
	/// do not check it. Because it is static, every method that loads a scene sets it back to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// rockon is set by ConfirmGoal. displaythegoal makes Start open the goals panel; levelselect,
	/// LoadMainMenu and nextlevel set it true, but playagain leaves it alone, so a replay after
	/// ConfirmGoal skips the goals panel.
	/// </summary>
	public static bool rockon;
	public static bool displaythegoal;
	public UIPanelManager panel;
	public Controlingamemenu62()
	{
	}
	static Controlingamemenu62()
	{
	}
	/// <summary>
	/// Opens the power-up panel over a paused game (timeScale 0) while used is below 2, and
	/// otherwise does nothing. The eight branches cover each mix of zero and positive counts, and
	/// each enables a button exactly when its count is above zero. For example, slownum 0, timenum
	/// 3 and cheatnum 1 leave only slowmotion disabled. A negative count matches no branch, so the
	/// buttons and the three flags keep their previous values.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2)
		{
			// Cleared here, and set back to true by resumes or by whichever power-up is chosen.
			Destroythings62 .destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
		}
	}
	/// <summary>
	/// Resets the shared per-level statics and loads scene 126; the two branches differ only in the
	/// click sound. LoadMainMenu, playagain and nextlevel repeat nearly the same reset list, so
	/// these methods stay consistent only if they are edited together.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Destroythings62 .doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(126);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Destroythings62 .doit = true;
			Application.LoadLevel(126);
		}
	}
	/// <summary>
	/// Same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Destroythings62 .doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Destroythings62 .doit = true;
			Application.LoadLevel(135);
		}
	}
	/// <summary>
	/// Reloads scene 62 after the same reset, but without setting displaythegoal or
	/// Destroythings62.doit. The goals panel therefore reappears only if ConfirmGoal was never
	/// pressed.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings62 .powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(62);
			// Time.timeScale is global and a scene load does not reset it, so setting 5 after the
			// load call still starts the reloaded scene at running speed.
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			Application.LoadLevel(62);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Same reset as levelselect. It also clears the goal state kept in Controlingamemenu63's
	/// static fields, which outlive this scene, and then loads scene 63 at speed 5.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Controlingamemenu63.displaythegoal = true;
			Controlingamemenu63. rockon = false;
			Destroythings62 .doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(63);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings62 .ispressed = false;
			Destroys62 .pauseable = true;
			Reload62.land = false;
			cheating = false;
			Destroythings62 .destroynum = 0;
			used = 0;
			Reload62.actives = false;
			displaythegoal = true;
			Controlingamemenu63.displaythegoal = true;
			Controlingamemenu63. rockon = false;
			Destroythings62 .doit = true;
			Application.LoadLevel(63);
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// Closes whichever panel is up and returns to speed 5, undoing the pause from quick and
	/// restoring the flags that quick and backs changed.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings62 .ispressed = false;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = true;
			Destroythings62 .destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings62 .ispressed = false;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = true;
			Destroythings62 .destroyable = true;
		}
	}
	/// <summary>
	/// The music toggles always change the flag and the buttons; gamesoundmanager.soundon only
	/// decides whether the click plays.
	/// </summary>
	public virtual void turnonmusic()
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
	public virtual void turnoffmusic()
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
	/// The click plays unconditionally here, since sound is being switched on; turnoffsound plays
	/// none.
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
	/// Enables the buttons the same way quick does, but without the used limit, without pausing
	/// time and without clearing Destroythings62.destroyable. A negative count again matches no
	/// branch.
	/// </summary>
	public virtual void powerups()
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
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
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
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings62 .ispressed = false;
				Destroythings62 .powering = true;
				Destroys62 .pauseable = false;
			}
		}
	}
	/// <summary>
	/// Returns from a sub-panel to the pause menu and sets ispressed, unlike the power-up paths,
	/// which clear it.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings62 .ispressed = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings62 .ispressed = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
		}
	}
	/// <summary>
	/// Spends one slow-motion charge. Play runs at timeScale 1, a fifth of the usual speed 5, and
	/// slow makes Update start the countdown. Five one-second steps at that scale restore speed 5
	/// after about five seconds.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Zeroed because timings reads this counter, so a count left from an earlier freeze does
		// not carry into the next one.
		Destroythings62.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings62 .destroyable = true;
			slow = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
			// The menus enable this button only while slownum is above zero, so the count is at
			// least one when the call comes from them.
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings62 .destroyable = true;
			slow = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
			numbers.slownum = numbers.slownum - 1;
			used = used + 1;
		}
		// Saves the new count under its own key straight away, so the charge stays spent even if
		// the level is then left.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Spends one freeze charge. timing makes Update start timings, which returns play to speed 5
	/// either when Destroythings62.destroyenough reaches 2 or when its wait ends.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// timings waits 0.0002 scaled seconds, which at this scale is 0.0002 / 0.00001 = 20
			// real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings62 .destroyable = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings62 .destroyable = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = false;
			numbers.timenum = numbers.timenum - 1;
			used = used + 1;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	/// <summary>
	/// Spends one cheat charge at normal speed 5. Unlike the other two power-ups, it leaves
	/// Destroys62.pauseable true and only sets cheating, which stays set until a method that loads
	/// a scene clears it.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings62 .destroyable = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings62 .destroyable = true;
			Destroythings62 .powering = false;
			Destroys62 .pauseable = true;
			numbers.cheatnum = numbers.cheatnum - 1;
			used = used + 1;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	/// <summary>
	/// Update starts each slow-motion step once while slow is set. Each later step
	/// starts only once the previous step's flag is true, so the icons count down from
	/// SlowStepIcon5 to SlowStepIcon1, about one second apiece at timeScale 1.
	/// </summary>
	public virtual void Update()
	{
		// The slowstep checks make each StartCoroutine run once. Without them, a new copy of the
		// step would start on every frame while the previous step's flag is true.
		if (slow)
		{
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
						if (slo4done && slowstep == 4)
						{
							slowstep = 5;
							StartCoroutine("slows5");
						}
					}
				}
			}
		}
		// timings is started again on every frame while timing is true, so several copies can be
		// waiting at once. The first one to finish clears timing and restores speed 5, and
		// slowmotions stops them all by name.
		if (timing)
			StartCoroutine("timings");
	}
	/// <summary>
	/// First step: swaps the destroy boxes, then shows SlowStepIcon5 for one scaled second, or
	/// hides all icons when Reload62.land is set.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload62.land)
		{
			SlowStepIcon5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		// land is read again after the first branch's wait. If it turned true in the meantime, the
		// icons are also hidden and slo1done is set only after a second wait; slows2 to slows4
		// behave the same way.
		if (Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
	}
	/// <summary>
	/// The middle steps hide the previous icon and show the next one down; slows3 and slows4 follow
	/// the same pattern with icons 3 and 2.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
	}
	public virtual IEnumerator slows3()
	{
		if (!Reload62.land)
		{
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
	}
	public virtual IEnumerator slows4()
	{
		if (!Reload62.land)
		{
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
	}
	/// <summary>
	/// Last step: shows SlowStepIcon1 for one scaled second, then ends slow motion by clearing
	/// slow, the four step flags and slowstep, and by restoring pauseable and speed 5.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload62.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(false);
			yield return new WaitForSeconds(1f);
			SlowStepIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			slowstep = 0;
			Destroys62 .pauseable = true;
			Time.timeScale = 5f;
			// If land turned true during the wait, edestroybox is shown again, and after 0.1
			// scaled seconds (0.02 real seconds at speed 5) all icons are hidden. The outer land
			// check below then runs as well.
			if (Reload62.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowStepIcon5.Hide(true);
				SlowStepIcon4.Hide(true);
				SlowStepIcon3.Hide(true);
				SlowStepIcon2.Hide(true);
				SlowStepIcon1.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys62 .pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Reached at once when land was already set, or after the branch above when land became
		// set during it. Either way slow motion ends with edestroybox shown, whereas the path
		// without land leaves odestroybox shown.
		if (Reload62.land)
		{
			yield return new WaitForSeconds(1f);
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			slowstep = 0;
			Destroys62 .pauseable = true;
			Time.timeScale = 5f;
		}
	}
	/// <summary>
	/// There is no wait when destroyenough is already 2. Otherwise it waits and then does the same
	/// reset whatever the count is, so the freeze ends on the first frame the count is 2 or when
	/// the oldest copy's wait runs out.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings62 .destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings62 .destroyenough = 0;
			Destroys62 .pauseable = true;
			timing = false;
		}
		if (Destroythings62 .destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings62 .destroyenough = 0;
			Destroys62 .pauseable = true;
			timing = false;
		}
	}
	/// <summary>
	/// slow is cleared at scene start because it is static and may still be true if a level was
	/// left mid-countdown.
	/// </summary>
	public virtual void Start()
	{
		slow = false;
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel, clears displaythegoal so Start skips the panel on a replay, and sets
	/// rockon. Destroythings62.doit is cleared here, and every method that loads a scene except
	/// playagain sets it back to true.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings62.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings62.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings62.doit = false;
		}
	}
	/// <summary>
	/// Reopens the goal text from the pause menu without touching displaythegoal, so it has no
	/// effect on what Start shows.
	/// </summary>
	public virtual void OpenGoal()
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
	/// backgoal and backoption both return to the pause menu and change no flags.
	/// </summary>
	public virtual void backgoal()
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
	public virtual void backoption()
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
	/// Within each outer branch, only the two inner cases that match soundon can be true. Each
	/// hides the button for the state not in effect; for example, sound on with music off hides
	/// soundoffs and musicons. Nothing is shown here, so the remaining two buttons stay as the
	/// earlier toggles left them.
	/// </summary>
	public virtual void optionss()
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
	/// Enables each power-up button with one comparison, so a negative count disables its button
	/// here, while quick's branches would leave it unchanged. It then opens the panel without
	/// pausing, without touching the Destroythings62 flags and without the used limit.
	/// </summary>
	public virtual void powerupss()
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
	public virtual void Main()
	{
	}
}
