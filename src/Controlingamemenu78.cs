/*
 * Runs the in-game menus of one level: it pauses play to offer power-ups, applies the chosen one,
 * switches sound and music, shows the goal panel and leaves the level by loading another scene.
 * Button handlers change Time.timeScale, bring in or dismiss panels through panel, and set static
 * flags on Destroythings78, Destroys78 and Reload78 that the rest of the level reads. Choosing
 * slow motion or a freeze sets the static slow or timing flag, and Update then drives the matching
 * coroutines: a five-stage indicator countdown for slow motion, and a single wait that restores
 * speed after a freeze. Power-up counts live in numbers, and each use is written back with
 * EasySave. Each handler that leaves the level resets the shared statics first, because static
 * fields keep their values across scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Controlingamemenu78 : MonoBehaviour
{
	/// <summary>
	/// The on/off button pairs below are shown or hidden so that the button matching the current
	/// music or sound setting is the visible one.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	/// <summary>
	/// Played through the component's AudioSource by most handlers only when
	/// gamesoundmanager.soundon is true; turnonsound plays it without that check.
	/// </summary>
	public AudioClip click;

	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the counts in numbers whenever the
	/// power-up panel is brought in.
	/// </summary>
	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions and cleared by slows5; while true, Update walks the slow-motion
	/// countdown. Start clears it on each load because a static field outlives the scene.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines; while true, Update starts timings on every frame. It is cleared by
	/// timings or by slowmotions.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters and reset to false by every handler that leaves the level.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown markers for slow motion: slowss shows 5, and each later stage hides the previous
	/// marker and shows the next one, down to 1.
	/// </summary>
	public UIButton SlowIndicator1;

	public UIButton SlowIndicator2;

	public UIButton SlowIndicator3;

	public UIButton SlowIndicator4;

	public UIButton SlowIndicator5;

	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back unless Reload78.land is set.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Stage flags for the slow-motion chain. Each is set one scaled second after its stage starts,
	/// which lets Update start the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Highest slow-motion stage already started, from 0 to 5. It keeps Update from starting a
	/// stage coroutine again on later frames, and drops to 0 on the first frame that slow is false.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Number of power-ups taken in this level. quick opens the power-up panel only while it is
	/// below 2, and leaving the level resets it to 0.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	/// <summary>
	/// Set when oks closes the goal panel; nextlevel clears the copy in Controlingamemenu79 before
	/// loading that level.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// When true, Start opens the goal panel. oks clears it, and levelselect, menu and nextlevel
	/// set it again; playagain leaves it alone, so a replay after oks starts without the panel.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Opens the power-up panel with the game halted, but only while fewer than two power-ups have
	/// been used. The eight blocks below cover each mix of zero and positive counts; for example
	/// slownum 0, timenum 3, cheatnum 1 matches the second block and disables only the slow-motion
	/// button. A negative count matches no block, so the buttons keep their previous state.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2)
		{
			Destroythings78.destroyable = false;
			// A time scale of 0 halts scaled time, so the slow-motion and freeze coroutines, which
			// wait in scaled seconds, stop advancing until a handler sets a new scale.
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				// Every block sets these same three flags; only the button states differ between
				// blocks.
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the level's shared statics, then loads scene 127. displaythegoal is set so that the
	/// goal panel appears the next time this level starts.
	/// </summary>
	public virtual void levelselect()
	{
		// Both branches do the same reset; the sound branch also plays the click, a split repeated
		// in most handlers below.
		if (gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Destroythings78.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Destroythings78.doit = true;
			Application.LoadLevel(127);
		}
	}

	/// <summary>
	/// Same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void menu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Destroythings78.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Destroythings78.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene 78 with the shared statics reset but displaythegoal untouched. It also sets
	/// the global time scale back to 5, because Time.timeScale keeps its value across scene loads.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings78.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(78);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			Application.LoadLevel(78);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Loads scene 79 after the usual reset, and first sets Controlingamemenu79's statics so that
	/// level shows its goal panel and starts with rockon false.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Controlingamemenu79.displaythegoal = true;
			Controlingamemenu79.rockon = false;
			Destroythings78.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(79);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings78.ispressed = false;
			Destroys78.pauseable = true;
			Reload78.land = false;
			cheating = false;
			Destroythings78.destroynum = 0;
			used = 0;
			Reload78.actives = false;
			displaythegoal = true;
			Controlingamemenu79.displaythegoal = true;
			Controlingamemenu79.rockon = false;
			Destroythings78.doit = true;
			Application.LoadLevel(79);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Closes the current panel and restarts play at time scale 5. It clears the pause and power-up
	/// flags and sets Destroythings78.destroyable back to true, which quick had set to false.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings78.ispressed = false;
			Destroythings78.powering = false;
			Destroys78.pauseable = true;
			Destroythings78.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings78.ispressed = false;
			Destroythings78.powering = false;
			Destroys78.pauseable = true;
			Destroythings78.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the music-on button, hides the music-off one and sets gamemusicmanager.musicon;
	/// turnoffmusic does the reverse.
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
	/// Plays the click without checking soundon, then swaps the sound buttons and sets
	/// gamesoundmanager.soundon.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// No click is played here, whatever the sound setting was.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Brings in the power-up panel from the menu without the used limit or the time-scale change
	/// that quick applies, and sets the buttons by the same eight-case table.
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
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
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
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings78.ispressed = false;
				Destroythings78.powering = true;
				Destroys78.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from the power-up panel to the pause menu. It sets Destroythings78.ispressed to true
	/// and clears powering, while Destroys78.pauseable stays false.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings78.ispressed = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings78.ispressed = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
		}
	}

	/// <summary>
	/// Spends one slow-motion charge. The panel closes, the time scale drops from 5 to 1, and
	/// setting slow to true makes Update run five stages of one second each, ending in slows5,
	/// which restores scale 5. At scale 1 each WaitForSeconds(1f) lasts about one real second, so
	/// the whole effect runs about five seconds.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// Clearing timing as well keeps Update from starting timings again on the next frame.
		timing = false;
		// destroyenough is reset to 0 here, the same way timings resets it when a freeze ends.
		Destroythings78.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings78.destroyable = true;
			slow = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings78.destroyable = true;
			slow = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// The decremented count is written with EasySave once, after whichever branch ran.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Spends one freeze charge: the time scale drops to 0.00001, and setting timing makes Update
	/// start timings, which waits 0.0002 scaled seconds before restoring scale 5. WaitForSeconds
	/// counts scaled time, so that wait is 0.0002 / 0.00001 = 20 real seconds, unless a run started
	/// while destroyenough is 2 restores the speed sooner.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings78.destroyable = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings78.destroyable = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Spends one cheat charge and resumes at scale 5 with cheating set. Unlike the other two
	/// power-ups, it sets Destroys78.pauseable back to true at once.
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
			Destroythings78.destroyable = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings78.destroyable = true;
			Destroythings78.powering = false;
			Destroys78.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Drives the power-up effects each frame. For slow motion, slowstep makes each stage coroutine
	/// start only once: stage 1 starts at once, and stage n+1 starts on the first frame after stage
	/// n sets its done flag. For a freeze, a new timings run starts on every frame while timing is
	/// true.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
			if (slowstep < 1) { slowstep = 1; StartCoroutine("slowss"); }
			if (slo1done)
			{
				if (slowstep < 2) { slowstep = 2; StartCoroutine("slows2"); }
				if (slo2done)
				{
					if (slowstep < 3) { slowstep = 3; StartCoroutine("slows3"); }
					if (slo3done)
					{
						if (slowstep < 4) { slowstep = 4; StartCoroutine("slows4"); }
						if (slo4done)
						{
							if (slowstep < 5) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else
		{
			// Clearing slowstep here lets the next slow motion start again from stage 1.
			slowstep = 0;
		}
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First stage: swaps the destroy boxes, shows indicator 5, and sets slo1done after one scaled
	/// second. When Reload78.land is true it hides all five indicators instead; slows2 to slows4
	/// follow the same pattern with the next indicator.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload78.land)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1f);
			// If Reload78.land turns true during the wait, the second test below also passes, so
			// this stage waits another second with all indicators hidden before setting its flag
			// again.
			slo1done = true;
		}
		if (Reload78.land)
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

	public virtual IEnumerator slows2()
	{
		if (!Reload78.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload78.land)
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

	public virtual IEnumerator slows3()
	{
		if (!Reload78.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload78.land)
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

	public virtual IEnumerator slows4()
	{
		if (!Reload78.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload78.land)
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
	/// Last stage: shows indicator 1 for one second, then ends slow motion by swapping the boxes
	/// back, clearing slow and all four stage flags, allowing pause again and restoring scale 5. If
	/// Reload78.land is true at that point, the nested block hides every indicator and swaps the
	/// boxes again after 0.1 seconds, and the final block repeats the reset after one more second.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload78.land)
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
			// Clearing slow makes Update reset slowstep to 0 on its next frame. Clearing the done
			// flags keeps a later slow motion from skipping stages.
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys78.pauseable = true;
			Time.timeScale = 5f;
			if (Reload78.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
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
				Destroys78.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		if (Reload78.land)
		{
			yield return new WaitForSeconds(1f);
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
			Destroys78.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Ends a freeze. If destroyenough is already 2, speed returns to 5 at once, before any yield.
	/// That branch sets destroyenough to 0, so the second test then passes too, and the
	/// wait-and-restore below runs as well.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings78.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings78.destroyenough = 0;
			Destroys78.pauseable = true;
			timing = false;
		}
		if (Destroythings78.destroyenough != 2)
		{
			// At scale 0.00001 this is about 20 real seconds; after the branch above has set scale
			// 5, it is 0.0002 / 5 = 0.00004 real seconds, so it ends on the next frame.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings78.destroyenough = 0;
			Destroys78.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// Clears slow on every load, and shows the goal panel over the menu background when
	/// displaythegoal is set.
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
	/// Closes the goal panel and clears displaythegoal, so a replay through playagain starts
	/// without it. It also sets rockon and clears Destroythings78.doit, which the handlers that
	/// leave the level set back to true.
	/// </summary>
	public virtual void oks()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings78.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings78.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings78.doit = false;
		}
	}

	/// <summary>
	/// Brings in the panel named "primary goal"; backgoal brings the pause menu back.
	/// </summary>
	public virtual void goal()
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
	/// Opens the options panel and hides, from each on/off pair, the button that does not match the
	/// current settings. For example, with sound on and music off it hides soundoffs and musicons,
	/// leaving soundons and musicoffs as they were.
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
				return;
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
				return;
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
				return;
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
				return;
			}
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
				return;
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
				return;
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
				return;
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Applies the same button rule as quick and powerups, written directly as count &gt; 0, so a
	/// negative count disables a button here instead of leaving it unchanged. It changes no shared
	/// flags and no time scale.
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

	static Controlingamemenu78()
	{
	}
}
