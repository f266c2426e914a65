/*
 * Drives the in-level menus: the pause, options, goal and power-up panels, and three power-ups
 * that change Time.timeScale. Button handlers switch panels through the UIPanelManager. They set
 * static flags shared with Destroythings92, Destroys92 and Reload92, and reset those flags before
 * loading another scene, because statics keep their values across a scene load. Normal play runs
 * at timeScale 5. A power-up sets 1 (slow motion), 0.00001 (freeze) or 5 with cheating set, and
 * coroutines started from Update bring speed 5 back. Most handlers play the click clip only while
 * gamesoundmanager.soundon is true; otherwise both branches do the same work.
 */
using System;
using UnityEngine;

[Serializable]
public class Controlingamemenu92 : MonoBehaviour
{
	/// <summary>
	/// On and off buttons for music; turnonmusic and turnoffmusic each show one of the pair and
	/// hide the other.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	/// <summary>
	/// On and off buttons for sound, switched the same way by turnonsound and turnoffsound.
	/// </summary>
	public UIButton soundons;

	public UIButton soundoffs;

	public AudioClip click;

	/// <summary>
	/// The three power-up buttons. Each is enabled only while its count in numbers (cheatnum,
	/// slownum, timenum) is above zero.
	/// </summary>
	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions. While it is true, Update runs the five-step icon countdown; slows5
	/// clears it.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines. While it is true, Update starts a timings coroutine every frame;
	/// timings clears it.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters and cleared by each method here that loads another scene.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown icons: SlowStepIcon5 shows first and SlowStepIcon1 last.
	/// </summary>
	public UIButton SlowStepIcon1;

	public UIButton SlowStepIcon2;

	public UIButton SlowStepIcon3;

	public UIButton SlowStepIcon4;

	public UIButton SlowStepIcon5;

	/// <summary>
	/// Swapped during slow motion. slowss shows edestroybox and hides odestroybox, and slows5 swaps
	/// them back when not landed.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each countdown coroutine sets its flag after its one-second wait. Update starts the next
	/// step only once the flag before it is true, and slows5 clears all four.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Last countdown step started, from 0 to 5. It stops Update from starting the same coroutine
	/// again on later frames, and returns to 0 on the first frame that slow is false.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Power-ups taken this attempt. Each power-up handler adds one, quick opens the panel only
	/// while it is below 2, and every scene-loading method sets it back to 0. Example: after slow
	/// motion and a freeze, used is 2 and quick does nothing.
	/// </summary>
	public static int used;

	/// <summary>
	/// Backdrop shown behind the goal and power-up panels and hidden when they are dismissed.
	/// </summary>
	public UIButton ingamemenubackground;

	/// <summary>
	/// ConfirmGoal sets it true; within this class only the static constructor sets it false.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// When true, Start opens the goals panel on load. ConfirmGoal clears it, and levelselect, menu
	/// and nextlevel set it again. playagain leaves it alone, so a replay skips the goals panel
	/// once it has been confirmed.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Pauses and opens the power-up panel in one step, limited to two power-ups per attempt. It
	/// first sets destroyable false and timeScale 0. Then one of eight branches enables each button
	/// exactly when its count is above zero, and sets ispressed false, powering true and pauseable
	/// false. If any count is below zero, no branch matches, so the buttons and those three flags
	/// keep their previous values.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu92.used < 2)
		{
			Destroythings92.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the per-attempt statics shared with Destroythings92, Destroys92 and Reload92, then
	/// loads build index 128. menu, playagain and nextlevel use the same reset with other targets.
	/// The reset comes before LoadLevel because these statics survive the scene change.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Destroythings92.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(128);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Destroythings92.doit = true;
			Application.LoadLevel(128);
		}
	}

	/// <summary>
	/// Same reset as levelselect, then loads build index 135.
	/// </summary>
	public virtual void menu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Destroythings92.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Destroythings92.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads build index 92 after hiding the banner and clearing powering. It does not set
	/// displaythegoal or doit, so once ConfirmGoal has run, the reloaded level starts without the
	/// goals panel.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings92.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(92);
			// Time.timeScale is global, so the speed set after LoadLevel still applies to the
			// scene being loaded.
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Application.LoadLevel(92);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Same reset as levelselect. It also arms the goals panel and clears rockon on
	/// Controlingamemenu93, then loads build index 93 at timeScale 5.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Controlingamemenu93.displaythegoal = true;
			Controlingamemenu93.rockon = false;
			Destroythings92.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(93);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings92.ispressed = false;
			Destroys92.pauseable = true;
			Reload92.land = false;
			Controlingamemenu92.cheating = false;
			Destroythings92.destroynum = 0;
			Controlingamemenu92.used = 0;
			Reload92.actives = false;
			Controlingamemenu92.displaythegoal = true;
			Controlingamemenu93.displaythegoal = true;
			Controlingamemenu93.rockon = false;
			Destroythings92.doit = true;
			Application.LoadLevel(93);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Undoes quick and backs: dismisses the panel, hides the backdrop, returns to timeScale 5,
	/// clears powering and ispressed, and makes play pauseable and destroyable again.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings92.ispressed = false;
			Destroythings92.powering = false;
			Destroys92.pauseable = true;
			Destroythings92.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings92.ispressed = false;
			Destroythings92.powering = false;
			Destroys92.pauseable = true;
			Destroythings92.destroyable = true;
		}
	}

	/// <summary>
	/// Shows musicons, hides musicoffs and sets gamemusicmanager.musicon; the click plays only
	/// while sound is on.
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

	/// <summary>
	/// Mirror of turnonmusic: shows musicoffs, hides musicons and clears gamemusicmanager.musicon.
	/// </summary>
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
	/// Plays the click with no soundon check, unlike the other handlers; turnoffsound plays none.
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
	/// Opens the power-up panel with the same eight-branch enable rule as quick. It skips the limit
	/// on used and leaves timeScale and destroyable unchanged.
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
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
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
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings92.ispressed = false;
				Destroythings92.powering = true;
				Destroys92.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from the power-up panel to the pause menu. It sets ispressed true, where the
	/// power-up paths set it false, and clears powering.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings92.ispressed = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings92.ispressed = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
		}
	}

	/// <summary>
	/// Uses one slow-motion charge. It dismisses the panel and sets timeScale 1 and slow, which
	/// makes Update run the countdown, then saves the reduced slownum. It also resets destroyenough
	/// to 0, as timings does when a freeze ends. pauseable stays false until slows5 restores it
	/// together with timeScale 5.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings92.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings92.destroyable = true;
			Controlingamemenu92.slow = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
			// The decrement relies on the button being enabled only while slownum is above zero,
			// as quick, powerups and powerupss set it.
			numbers.slownum--;
			Controlingamemenu92.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings92.destroyable = true;
			Controlingamemenu92.slow = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
			numbers.slownum--;
			Controlingamemenu92.used++;
		}
		// Written after either branch, so the saved count matches the decremented value.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Uses one freeze charge. timeScale drops to 0.00001 and timing is set, so from the next frame
	/// Update starts timings each frame until one of them restores speed 5. pauseable stays false
	/// for the whole freeze.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At this scale one real second advances scaled time by only 0.00001 seconds, so the
			// 0.0002-second wait in timings lasts about 20 real seconds.
			Time.timeScale = 0.00001f;
			Controlingamemenu92.timing = true;
			Destroythings92.destroyable = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
			numbers.timenum--;
			Controlingamemenu92.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			Controlingamemenu92.timing = true;
			Destroythings92.destroyable = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = false;
			numbers.timenum--;
			Controlingamemenu92.used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Uses one cheat charge. Play resumes at once at timeScale 5 with cheating set and pauseable
	/// true; nothing later in this class clears cheating except a scene-loading handler.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Controlingamemenu92.cheating = true;
			Destroythings92.destroyable = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu92.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Controlingamemenu92.cheating = true;
			Destroythings92.destroyable = true;
			Destroythings92.powering = false;
			Destroys92.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu92.used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Update runs every frame; while slow is true it starts each step once. Each later
	/// step is started only after the step before it has set its done flag, so the icons count down
	/// in order from SlowStepIcon5 to SlowStepIcon1. The steps run about one scaled second apart,
	/// which at timeScale 1 is one real second.
	/// </summary>
	public virtual void Update()
	{
		// The countdown waits use scaled time. If quick sets timeScale to 0 mid-countdown, the
		// running step waits until resumes restores speed. After that, at speed 5, each remaining
		// one-second wait lasts 0.2 real seconds.
		if (Controlingamemenu92.slow)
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
						if (slo4done)
						{
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		// A new timings coroutine starts on every frame while timing is true, so several may be
		// waiting at once. The first to finish clears timing and restores speed; the rest finish
		// on the following frames and repeat the same reset.
		if (Controlingamemenu92.timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown step: swaps the destroy boxes and shows SlowStepIcon5 for one scaled second,
	/// or hides all five icons if Reload92.land is true. The two land tests run at different times.
	/// If land turns true during the first wait, both branches run, setting slo1done after one
	/// second and again after two.
	/// </summary>
	public virtual System.Collections.IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload92.land)
		{
			SlowStepIcon5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}

	/// <summary>
	/// Moves the countdown from SlowStepIcon5 to SlowStepIcon4, or hides every icon when landed.
	/// slows3 and slows4 repeat the pattern for SlowStepIcon3 and SlowStepIcon2.
	/// </summary>
	public virtual System.Collections.IEnumerator slows2()
	{
		if (!Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows3()
	{
		if (!Reload92.land)
		{
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows4()
	{
		if (!Reload92.land)
		{
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}

	/// <summary>
	/// Last step: shows SlowStepIcon1 for one second, then ends slow motion. It restores the
	/// destroy boxes, clears slow and the four done flags, makes play pauseable and returns to
	/// timeScale 5. Clearing slow lets Update put slowstep back to 0 on the next frame, ready for
	/// another run.
	/// </summary>
	public virtual System.Collections.IEnumerator slows5()
	{
		if (!Reload92.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStepIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			Controlingamemenu92.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys92.pauseable = true;
			Time.timeScale = 5;
			// Reached when land turned true during the one-second wait. The boxes go back to the
			// landed state, then after 0.1 scaled seconds (0.02 real seconds at speed 5) the icons
			// are hidden and the end-of-countdown reset repeats.
			if (Reload92.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowStepIcon5.Hide(true);
				SlowStepIcon4.Hide(true);
				SlowStepIcon3.Hide(true);
				SlowStepIcon2.Hide(true);
				SlowStepIcon1.Hide(true);
				Controlingamemenu92.slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys92.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// Runs when landed from the start, and also after the branch above if land is true by
		// then. It waits one scaled second: one real second at timeScale 1, or 0.2 real seconds if
		// speed 5 was already restored. Then it hides the icons, shows edestroybox and makes the
		// same reset.
		if (Reload92.land)
		{
			yield return new WaitForSeconds(1);
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(true);
			SlowStepIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			Controlingamemenu92.slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys92.pauseable = true;
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Ends a freeze: at once if Destroythings92.destroyenough is already 2, otherwise after a
	/// 0.0002-second scaled wait. The first block sets destroyenough to 0, so the second test then
	/// passes too, and an early end is followed by the same wait and the same reset.
	/// </summary>
	public virtual System.Collections.IEnumerator timings()
	{
		if (Destroythings92.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings92.destroyenough = 0;
			Destroys92.pauseable = true;
			Controlingamemenu92.timing = false;
		}
		if (Destroythings92.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings92.destroyenough = 0;
			Destroys92.pauseable = true;
			Controlingamemenu92.timing = false;
		}
	}

	/// <summary>
	/// Clears slow so a countdown left over from before the load does not start again in Update. It
	/// then shows the backdrop and the goals panel when displaythegoal is set.
	/// </summary>
	public virtual void Start()
	{
		Controlingamemenu92.slow = false;
		if (Controlingamemenu92.displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goals panel for this attempt. Clearing displaythegoal makes Start skip the panel
	/// on a replay; rockon is set and doit cleared. levelselect, menu and nextlevel set doit and
	/// displaythegoal back to true.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings92.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu92.displaythegoal = false;
			Controlingamemenu92.rockon = true;
			Destroythings92.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu92.displaythegoal = false;
			Controlingamemenu92.rockon = true;
			Destroythings92.doit = false;
		}
	}

	/// <summary>
	/// Reopens the goal panel from the pause menu; backgoal leads back to the pause menu.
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

	/// <summary>
	/// Returns from options to the pause menu; like backgoal, it only switches panels.
	/// </summary>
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
	/// Opens options and, for each on/off pair, hides the button that does not match the current
	/// music and sound settings. It only hides buttons, so the other button of each pair must
	/// already be visible. Inside each outer branch, only the inner tests that agree with that
	/// branch's soundon value can match.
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
	/// Applies the same enable rule as the eight branches in quick and powerups, with one
	/// comparison per button. A negative count disables its button here. It opens the panel but
	/// leaves ispressed, powering and pauseable unchanged.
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

	/// <summary>
	/// Runs once, before the class is first used. These statics then keep their values across scene
	/// loads, so the scene-loading handlers reset them by hand.
	/// </summary>
	static Controlingamemenu92()
	{
		Controlingamemenu92.slow = false;
		Controlingamemenu92.timing = false;
		Controlingamemenu92.cheating = false;
		Controlingamemenu92.used = 0;
		Controlingamemenu92.rockon = false;
		Controlingamemenu92.displaythegoal = false;
	}
}
