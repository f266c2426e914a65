/*
 * Drives the in-game menu of one level: it pauses into a power-up panel, resumes play, changes
 * scenes, toggles music and sound, and runs three power-ups. Nearly all state lives in static
 * fields, here and on Destroythings58, Destroys58, Reload58, numbers and the sound and music
 * managers, so handlers raise flags that other scripts read. Static fields keep their values
 * across a scene load, so each scene-changing handler resets them by hand. Handlers serve as
 * button callbacks, and Update turns the slow and timing flags into coroutines. Most handlers
 * repeat the same steps in two branches that differ only in playing the click clip.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu58 : MonoBehaviour
{
	/// <summary>
	/// Paired with musicoffs: turnonmusic and turnoffmusic show one button of the pair and hide the
	/// other, so the visible one reflects gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	/// <summary>
	/// Played with PlayOneShot on the component's AudioSource, and only while
	/// gamesoundmanager.soundon is true, except in turnonsound.
	/// </summary>
	public AudioClip click;

	/// <summary>
	/// Each power-up button's controlIsEnabled is set from its count in numbers whenever a power-up
	/// panel opens, so a button for a count of zero cannot be pressed.
	/// </summary>
	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set while the slow-motion countdown runs. It is cleared by slows5(), and by Start() when the
	/// level loads.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines. While it is true, Update starts a timings coroutine on every frame, and
	/// timings clears it again.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters and cleared by every scene-changing handler before the load.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown displays for slow motion, shown in turn from 5 down to 1, one per second, by
	/// slowss through slows5.
	/// </summary>
	public UIButton SlowIndicator1;

	public UIButton SlowIndicator2;

	public UIButton SlowIndicator3;

	public UIButton SlowIndicator4;

	public UIButton SlowIndicator5;

	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides this one, and slows5
	/// swaps them back.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each flag is set when its countdown stage finishes its one-second wait. Update waits for the
	/// flag before starting the next stage, and slows5 clears all four.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Highest countdown stage already started, from 0 to 5, so Update starts each stage coroutine
	/// once and not on every frame. It returns to 0 on any frame where slow is false, so the next
	/// slow motion begins again at stage 1.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Counts power-ups used since the last scene change. Each power-up handler adds one, quick
	/// refuses to open once it reaches 2, and every scene-changing handler sets it back to 0.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	/// <summary>
	/// Set by OnOkPressed once the goal panel is closed. nextlevel clears the matching flag on
	/// Controlingamemenu59 before loading that scene.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// Read by Start: when it is true, the scene opens on the goal panel. OnOkPressed clears it, so
	/// playagain, which does not touch it, reloads without showing the goal again.
	/// </summary>
	public static bool displaythegoal;

	/// <summary>
	/// Switches between panels by name ("powerup", "pause menu", "options" and the goal panels).
	/// BringIn shows a named panel and Dismiss closes the one shown.
	/// </summary>
	public UIPanelManager panel;

	/// <summary>
	/// Opens the power-up panel straight from play, but only while fewer than two power-ups have
	/// been used. Setting timeScale to 0 stops the game underneath; resumes or a power-up handler
	/// sets the next scale. The eight branches cover every mix of zero and positive counts, and
	/// each enables only the buttons whose count is above zero. For example, slownum 0, timenum 3
	/// and cheatnum 1 enables cheater and timemachine only.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu58.used < 2)
		{
			Destroythings58.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// Every branch sets the same three flags: ispressed off, powering on and pausing
			// blocked while the panel is up. The tests use only == 0 and > 0, so a negative count
			// matches no branch and leaves buttons and flags as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the per-level statics before loading scene 125. Static fields keep their values
	/// across Application.LoadLevel, so without this, used, destroynum and the power-up flags would
	/// carry into the next scene. displaythegoal and doit are set again so a level loaded later
	/// opens on its goal panel.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Destroythings58.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(125);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Destroythings58.doit = true;
			Application.LoadLevel(125);
		}
	}

	/// <summary>
	/// Performs the same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Destroythings58.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Destroythings58.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene 58 with the levelselect reset, except that displaythegoal and doit keep their
	/// values. Once OnOkPressed has cleared displaythegoal, the replayed scene therefore starts
	/// without the goal panel. Time.timeScale is global and outlives the load, so setting it after
	/// the call still gives the new scene a scale of 5, undoing any 0 left by quick.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings58.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(58);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Application.LoadLevel(58);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Loads scene 59 after the full reset. It also sets displaythegoal and clears rockon on
	/// Controlingamemenu59, so that scene's menu starts on its goal panel even if its statics hold
	/// values from an earlier visit.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Controlingamemenu59.displaythegoal = true;
			Controlingamemenu59.rockon = false;
			Destroythings58.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(59);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings58.ispressed = false;
			Destroys58.pauseable = true;
			Reload58.land = false;
			Controlingamemenu58.cheating = false;
			Destroythings58.destroynum = 0;
			Controlingamemenu58.used = 0;
			Reload58.actives = false;
			Controlingamemenu58.displaythegoal = true;
			Controlingamemenu59.displaythegoal = true;
			Controlingamemenu59.rockon = false;
			Destroythings58.doit = true;
			Application.LoadLevel(59);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Closes the panel shown and returns to play at timeScale 5, allowing the pausing and
	/// destroying that quick or powerups had blocked.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings58.ispressed = false;
			Destroythings58.powering = false;
			Destroys58.pauseable = true;
			Destroythings58.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings58.ispressed = false;
			Destroythings58.powering = false;
			Destroys58.pauseable = true;
			Destroythings58.destroyable = true;
		}
	}

	/// <summary>
	/// Only the visible button and the musicon flag change; the click plays when sound effects are
	/// on.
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
	/// The click plays unconditionally here, before soundon is set, while turnoffsound plays none.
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
	/// Works like quick but is reached from the pause menu. It does not check used or change
	/// timeScale or destroyable, and the click depends on sound. Each sound branch repeats the same
	/// eight-branch button setup.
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
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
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
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings58.ispressed = false;
				Destroythings58.powering = true;
				Destroys58.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu. Unlike the other handlers, it sets ispressed to
	/// true, and it clears powering.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings58.ispressed = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings58.ispressed = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
		}
	}

	/// <summary>
	/// Starts slow motion. timeScale drops to 1, one fifth of the play speed of 5, and slow is set
	/// so that Update runs the five one-second countdown stages, after which slows5 restores a
	/// scale of 5. destroyenough is zeroed so a count from the freeze does not carry over. The
	/// button's enable state, set from slownum &gt; 0 when the panel opened, is the only check made
	/// before the decrement.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings58.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings58.destroyable = true;
			Controlingamemenu58.slow = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
			numbers.slownum--;
			Controlingamemenu58.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings58.destroyable = true;
			Controlingamemenu58.slow = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
			numbers.slownum--;
			Controlingamemenu58.used++;
		}
		// Runs after either sound branch, so the stored count always follows the decrement.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Nearly freezes the game at a timeScale of 0.00001 and sets timing, which makes Update start
	/// timings on each frame until the scale is restored. Pausing stays blocked during the freeze.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1E-05f;
			Controlingamemenu58.timing = true;
			Destroythings58.destroyable = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
			numbers.timenum--;
			Controlingamemenu58.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1E-05f;
			Controlingamemenu58.timing = true;
			Destroythings58.destroyable = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = false;
			numbers.timenum--;
			Controlingamemenu58.used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Returns to play at timeScale 5 with cheating set. Unlike the other two power-ups, it leaves
	/// pausing allowed and starts no countdown or timer.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Controlingamemenu58.cheating = true;
			Destroythings58.destroyable = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu58.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Controlingamemenu58.cheating = true;
			Destroythings58.destroyable = true;
			Destroythings58.powering = false;
			Destroys58.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu58.used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame while a power-up flag is set. Each countdown stage is started once, after
	/// the stage before it sets its done flag, so the five indicators step down one after another
	/// and not all at once.
	/// </summary>
	public virtual void Update()
	{
		if (Controlingamemenu58.slow)
		{
			// Trace: on the first frame with slow set, slowss starts and slowstep becomes 1. About
			// a second later slo1done is set, and the next frame starts slows2 with slowstep 2.
			// This goes on until slows5 clears slow, after which the else branch returns slowstep
			// to 0.
			if (slowstep < 1)
			{
				slowstep = 1;
				StartCoroutine("slowss");
			}
			if (slo1done)
			{
				if (slowstep < 2)
				{
					slowstep = 2;
					StartCoroutine("slows2");
				}
				if (slo2done)
				{
					if (slowstep < 3)
					{
						slowstep = 3;
						StartCoroutine("slows3");
					}
					if (slo3done)
					{
						if (slowstep < 4)
						{
							slowstep = 4;
							StartCoroutine("slows4");
						}
						if (slo4done)
						{
							if (slowstep < 5)
							{
								slowstep = 5;
								StartCoroutine("slows5");
							}
						}
					}
				}
			}
		}
		else
		{
			slowstep = 0;
		}
		// A new instance starts on every frame while timing is true, so several can wait at once.
		// The first to reach its reset clears timing and so stops new starts; slowmotions stops
		// them all by name.
		if (Controlingamemenu58.timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First stage: swaps the destroy boxes and shows indicator 5 for one second of game time,
	/// which at timeScale 1 is one real second. If Reload58.land is set, all indicators are hidden
	/// instead, but the stage still waits and sets its flag. land is read again after the first
	/// branch's wait, so if it turned true in the meantime, the second branch also runs and the
	/// stage takes two seconds. slows2 to slows4 follow the same pattern.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload58.land)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload58.land)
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
	/// Hides indicator 5 and shows 4 for a second; land is handled as in slowss.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload58.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload58.land)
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
	/// Hides indicator 4 and shows 3 for a second; land is handled as in slowss.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload58.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload58.land)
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
	/// Hides indicator 3 and shows 2 for a second; land is handled as in slowss.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload58.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload58.land)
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
	/// Last stage: shows indicator 1 for a second, then restores the destroy boxes, clears slow and
	/// all done flags, allows pausing and sets timeScale back to 5. land is checked at the start,
	/// after the wait and once more at the end. If it is true at the end, another second passes and
	/// the reset repeats with edestroybox left visible.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload58.land)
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
			Controlingamemenu58.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys58.pauseable = true;
			Time.timeScale = 5f;
			// Reached only if land turned true during the wait. The 0.1-second wait is game time
			// at the new scale of 5, that is 0.02 real seconds.
			if (Reload58.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				Controlingamemenu58.slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys58.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		if (Reload58.land)
		{
			yield return new WaitForSeconds(1f);
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			Controlingamemenu58.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys58.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Ends the freeze. If destroyenough is already 2 when an instance starts, scale 5 and the
	/// flags are restored at once. The first branch then zeroes destroyenough, so the second test
	/// also passes, and the instance still waits and repeats the reset.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings58.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings58.destroyenough = 0;
			Destroys58.pauseable = true;
			Controlingamemenu58.timing = false;
		}
		if (Destroythings58.destroyenough != 2)
		{
			// This wait runs in scaled time: at a timeScale of 1E-05 it lasts 0.0002 / 0.00001 =
			// 20 real seconds, and it ends sooner if the scale is raised meanwhile.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings58.destroyenough = 0;
			Destroys58.pauseable = true;
			Controlingamemenu58.timing = false;
		}
	}

	/// <summary>
	/// Opens the goal panel with its background when displaythegoal is set, which every
	/// scene-changing handler except playagain does.
	/// </summary>
	public virtual void Start()
	{
		Controlingamemenu58.slow = false;
		if (Controlingamemenu58.displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel opened by Start and marks the goal as seen. Clearing displaythegoal
	/// keeps playagain from reopening it; rockon is set and doit is cleared.
	/// </summary>
	public virtual void OnOkPressed()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings58.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu58.displaythegoal = false;
			Controlingamemenu58.rockon = true;
			Destroythings58.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu58.displaythegoal = false;
			Controlingamemenu58.rockon = true;
			Destroythings58.doit = false;
		}
	}

	/// <summary>
	/// Opens the panel named "primary goal" from the pause menu; Start opens one named "primary
	/// goals".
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
	/// Does the same as backoption: returns to the pause menu, with a click when sound is on.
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
	/// Opens options and hides the off button of each setting that is on and the on button of each
	/// that is off, so the visible buttons match the current state. Inside the soundon branch only
	/// the first and third tests can match, and inside the other branch only the second and fourth.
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
	/// Sets the three buttons directly from each count being above zero, which matches the
	/// eight-branch setup for non-negative counts. It leaves powering, ispressed and pausing
	/// untouched and does not check used.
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
}
