/*
 * Drives the in-game pause, power-up, options and goal panels for one level, and runs the timing
 * effects of its three power-ups. Button handlers switch panels through the shared UIPanelManager,
 * set Time.timeScale, and write static flags owned by Destroythings13, Destroys13 and Reload13.
 * Using a power-up lowers its count in numbers, saves that count, and adds one to used. Update
 * then drives slow motion through a chain of one-second coroutines, and it ends a freeze through
 * timings. Every scene-leaving method resets the same group of statics first, because static
 * fields keep their values across a scene load.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu13 : MonoBehaviour
{

	/// <summary>
	/// Sound and music each have an on button and an off button. The handlers show one button of
	/// each pair and hide the other to reflect the current setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through the component's audio source. Most handlers play it only while
	/// gamesoundmanager.soundon is set; turnonsound plays it every time.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons. quick, powerups and powerupss enable each one only while its
	/// count in numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so these flags survive scene loads, and Start clears slow again. slow drives the
	/// countdown in Update, and timing keeps timings running. cheating is set by cheaters and
	/// cleared by each scene-leaving method; this class never reads it.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown images for slow motion. slowss shows SlowStep5Button first, and each later stage
	/// hides the previous image, until slows5 shows SlowStep1Button last.
	/// </summary>
	public UIButton SlowStep1Button;
	public UIButton SlowStep2Button;
	public UIButton SlowStep3Button;
	public UIButton SlowStep4Button;
	public UIButton SlowStep5Button;
	/// <summary>
	/// During slow motion, edestroybox is shown and odestroybox is hidden. slows5 swaps them back
	/// when the effect ends.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Stage N sets its flag after its one-second wait. Update needs each flag before it starts the
	/// next stage, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// 0 when idle; otherwise the number of the last stage Update started, from 1 to 5. This keeps
	/// Update from starting a stage twice while it waits on the next done flag.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Counts the power-ups used in this play of the level. quick opens the power-up panel only
	/// while it is below 2, and every scene-leaving method resets it to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by ConfirmGoal and never read in this class.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// While true, Start opens the help panel and ShowHelpThenGoals follows with the goals.
	/// ConfirmGoal clears it, and levelselect, GoToMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;

	public Controlingamemenu13()
	{
	}

	public virtual void quick()
	{
		// Caps power-ups at two per play: once used reaches 2, this method does nothing.
		if (used < 2)
		{
			Destroythings13.destroyable = false;
			// A timeScale of 0 freezes play, scaled-time waits included, until a power-up handler
			// or resumes sets the speed again.
			Time.timeScale = 0f;
			this.panel.BringIn("powerup");
			this.ingamemenubackground.Hide(false);
			// The eight branches cover every mix of zero and positive counts. Each enables a
			// button only when its count is above zero, the same result powerupss gets in three
			// lines. For example, slownum 0, timenum 3, cheatnum 1 takes the second branch and
			// disables only slowmotion. A negative count matches no branch, so the buttons and
			// flags stay as they were.
			if ((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum >0))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				// Every branch sets the same three flags: not pressed, powering on, and pausing
				// off while the power-up panel is open.
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if (((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
		}
	}

	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			// Resets the per-play statics before leaving, because they would otherwise carry into
			// the next visit. Setting displaythegoal true makes Start show the help again when
			// this level is entered later. The block below repeats the same steps without the
			// click.
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			Destroythings13.doit = true;
			audio.PlayOneShot(click);
			// LoadLevel takes a build index here.
			Application.LoadLevel(122);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			Destroythings13.doit = true;
			Application.LoadLevel(122);
		}
	}

	public virtual void GoToMainMenu()
	{
		// The same reset as levelselect, followed by a load of a different build index.
		if (gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			Destroythings13.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			Destroythings13.doit = true;
			Application.LoadLevel(135);
		}
	}

	public virtual void playagain()
	{
		// powering is cleared before the sound check, so both paths reset it.
		Destroythings13.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			// Unlike levelselect and nextlevel, this leaves displaythegoal as it is. A replay
			// after ConfirmGoal therefore skips the help panel in Start.
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(13);
			// Time.timeScale is global and is not reset by a scene load. Setting it right after
			// LoadLevel still gives the reloaded level the speed of 5 used during normal play.
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			Application.LoadLevel(13);
			Time.timeScale = 5f;
		}
	}

	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			// Sets the same two statics on the next level's menu class before loading it, so they
			// are in place when that scene starts.
			Controlingamemenu14.displaythegoal = true;
			Controlingamemenu14.rockon = false;
			Destroythings13.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(14);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings13.ispressed = false;
			Destroys13.pauseable = true;
			Reload13.land = false;
			cheating = false;
			Destroythings13.destroynum = 0;
			used = 0;
			Reload13.actives = false;
			displaythegoal = true;
			Controlingamemenu14.displaythegoal = true;
			Controlingamemenu14.rockon = false;
			Destroythings13.doit = true;
			Application.LoadLevel(14);
			Time.timeScale = 5f;
		}
	}

	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			// Undoes quick: closes the panel, restores speed 5, and re-enables destruction and
			// pausing.
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings13.ispressed = false;
			Destroythings13.powering = false;
			Destroys13.pauseable = true;
			Destroythings13.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings13.ispressed = false;
			Destroythings13.powering = false;
			Destroys13.pauseable = true;
			Destroythings13.destroyable = true;
		}
	}

	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			this.musicons.Hide(false);
			this.musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this.musicons.Hide(false);
			this.musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			this.musicons.Hide(true);
			this.musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.musicons.Hide(true);
			this.musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	public virtual void turnonsound()
	{
		// The click plays before soundon is set, so turning sound on is itself heard. turnoffsound
		// plays no click.
		audio.PlayOneShot(click);
		this.soundons.Hide(false);
		this.soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	public virtual void turnoffsound()
	{
		this.soundons.Hide(true);
		this.soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			// Applies the same button enabling as quick, but without the used limit, the timeScale
			// change or the background.
			audio.PlayOneShot(click);
			this.panel.BringIn("powerup");
			if ((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum >0))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if (((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
			if ((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum >0))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum >0))))
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum == 0) && (numbers.timenum >0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if ((((numbers.slownum >0) && (numbers.timenum == 0) && (numbers.cheatnum == 0))))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
			else if (((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)))
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings13.ispressed = false;
				Destroythings13.powering = true;
				Destroys13.pauseable = false;
			}
		}
	}

	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			this.panel.BringIn("pause menu");
			// Among these handlers, only this one sets ispressed true. The power-up entries set it
			// false.
			Destroythings13.ispressed = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
			Destroythings13.ispressed = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = false;
		}
	}

	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings checks, so a later freeze starts counting from zero.
		Destroythings13.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Slow motion runs at timeScale 1, a fifth of the speed 5 used elsewhere. Update sees
			// slow and starts the countdown, and slows5 restores speed 5.
			Time.timeScale = 1f;
			Destroythings13.destroyable = true;
			slow = true;
			Destroythings13.powering = false;
			// Pausing stays off until slows5 turns it back on.
			Destroys13.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings13.destroyable = true;
			slow = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = false;
			numbers.slownum -= 1;
			used += 1;
		}
		// Saves the new count under this power-up's own key after either branch.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}

	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// A near-zero scale, rather than 0, lets scaled time still advance. timings waits
			// 0.0002 game seconds, which at 0.00001 takes about 20 real seconds.
			Time.timeScale = 0.00001f;
			// While this is true, Update starts timings on every frame.
			timing = true;
			Destroythings13.destroyable = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings13.destroyable = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = false;
			numbers.timenum -= 1;
			used += 1;
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}

	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Cheating keeps normal speed and leaves pausing on. Slow motion and freeze instead
			// block pausing until their effect ends.
			Time.timeScale = 5f;
			cheating = true;
			Destroythings13.destroyable = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings13.destroyable = true;
			Destroythings13.powering = false;
			Destroys13.pauseable = true;
			numbers.cheatnum -= 1;
			used += 1;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame. While slow is set, it starts each stage coroutine once, by name. Stage N+1
	/// is started only once stage N has set its sloNdone flag. The chain advances roughly one stage
	/// per second: 5, 4, 3, 2, 1.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
			if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if (this.slo1done)
			{
				if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if (this.slo2done)
				{
					if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if (this.slo3done)
					{
						if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if (this.slo4done)
						{
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else
		{
			// Resetting here lets the next slow motion start again from stage 1.
			slowstep = 0;
		}
		if (timing)
		{
			// StartCoroutine by name starts a new timings instance on every frame while timing is
			// true. The first instance to finish clears timing, and after that no more are
			// started.
			StartCoroutine("timings");
		}
	}

	public virtual System.Collections.IEnumerator slowss()
	{
		// Marks slow motion as running by swapping the two destroy boxes.
		this.edestroybox.Hide(false);
		this.odestroybox.Hide(true);
		// If Reload13.land is set, each stage hides all countdown images instead of showing its
		// own. It still waits a second and sets its flag, so the chain still runs through to
		// slows5.
		if (Reload13.land == false)
		{
			this.SlowStep5Button.Hide(false);
			// WaitForSeconds uses scaled time. At the timeScale of 1 that slowmotions sets, this
			// is one real second.
			yield return new WaitForSeconds(1f);
			this.slo1done = true;
		}
		if (Reload13.land == true)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo1done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows2()
	{
		if (Reload13.land == false)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo2done = true;
		}
		if (Reload13.land == true)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo2done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows3()
	{
		if (Reload13.land == false)
		{
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo3done = true;
		}
		if (Reload13.land == true)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo3done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows4()
	{
		if (Reload13.land == false)
		{
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo4done = true;
		}
		if (Reload13.land == true)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo4done = true;
		}
	}

	public virtual System.Collections.IEnumerator slows5()
	{
		// Last stage: shows 1, and after a second ends slow motion. It restores the boxes, clears
		// the flags and sets speed 5. Clearing slow makes Update reset slowstep to 0.
		if (Reload13.land == false)
		{
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(false);
			yield return new WaitForSeconds(1f);
			this.SlowStep1Button.Hide(true);
			this.odestroybox.Hide(false);
			this.edestroybox.Hide(true);
			slow = false;
			this.slo1done = false;
			this.slo2done = false;
			this.slo3done = false;
			this.slo4done = false;
			Destroys13.pauseable = true;
			Time.timeScale = 5f;
			// land is read again after the wait. If it turned true meanwhile, this block shows
			// edestroybox again and re-hides the images after 0.1 seconds. The outer check below
			// then also runs, adding one more second before the same reset.
			if (Reload13.land == true)
			{
				this.edestroybox.Hide(false);
				this.odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				this.SlowStep5Button.Hide(true);
				this.SlowStep4Button.Hide(true);
				this.SlowStep3Button.Hide(true);
				this.SlowStep2Button.Hide(true);
				this.SlowStep1Button.Hide(true);
				slow = false;
				this.slo1done = false;
				this.slo2done = false;
				this.slo3done = false;
				this.slo4done = false;
				Destroys13.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Reached directly when land was already true at the start, or after the block above when
		// land turned true during its wait.
		if (Reload13.land == true)
		{
			yield return new WaitForSeconds(1f);
			this.SlowStep5Button.Hide(true);
			this.SlowStep4Button.Hide(true);
			this.SlowStep3Button.Hide(true);
			this.SlowStep2Button.Hide(true);
			this.SlowStep1Button.Hide(true);
			this.edestroybox.Hide(false);
			this.odestroybox.Hide(true);
			slow = false;
			this.slo1done = false;
			this.slo2done = false;
			this.slo3done = false;
			this.slo4done = false;
			Destroys13.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	public virtual System.Collections.IEnumerator timings()
	{
		// When the counter has reached 2, the freeze ends at once. That branch sets the counter to
		// 0, so the test below also passes, and the same instance then waits and resets everything
		// again.
		if (Destroythings13.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings13.destroyenough = 0;
			Destroys13.pauseable = true;
			timing = false;
		}
		if (Destroythings13.destroyenough != 2)
		{
			// About 20 real seconds at the freeze scale of 0.00001, and a fifth of a millisecond
			// at speed 5.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings13.destroyenough = 0;
			Destroys13.pauseable = true;
			timing = false;
		}
	}

	public virtual void Start()
	{
		// slow is static, so without this it would carry over from a level left during slow motion
		// and start the countdown here.
		slow = false;
		if (displaythegoal)
		{
			this.ingamemenubackground.Hide(false);
			this.panel.BringIn("help");
			// Started by reference, unlike the name-started coroutines, so a StopCoroutine call
			// with a name string would not stop it.
			StartCoroutine(ShowHelpThenGoals());
		}
	}

	public virtual System.Collections.IEnumerator ShowHelpThenGoals()
	{
		// Scaled time: at timeScale 5 this is 3 real seconds, and at 0 it does not finish until
		// time runs again.
		yield return new WaitForSeconds(15f);
		// Checked again so the goals panel does not reopen if ConfirmGoal ran during the wait.
		if (displaythegoal)
			this.panel.BringIn("primary goals");
	}

	public virtual void ConfirmGoal()
	{
		// The banner call and powering run before the sound check, so both paths apply them.
		AdMobAndroid.hideBanner(false);
		Destroythings13.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			// Clearing displaythegoal stops ShowHelpThenGoals from opening the goals. It also
			// keeps the help off on a replay through playagain.
			displaythegoal = false;
			rockon = true;
			Destroythings13.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			this.ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings13.doit = false;
		}
	}

	public virtual void OpenPrimaryGoal()
	{
		if (gamesoundmanager.soundon)
		{
			// The panel name "primary goal" differs from "primary goals", which AcknowledgeGoals
			// and ShowHelpThenGoals use.
			this.panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("primary goal");
		}
	}

	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			// backgoal and backoption do the same thing. Unlike backs, neither touches the
			// Destroythings13 or Destroys13 flags.
			this.panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
		}
	}

	public virtual void backoption()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
		}
	}

	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("options");
			audio.PlayOneShot(click);
			// Hides the button of each pair that does not match the current settings. For example,
			// sound on with music off hides soundoffs and musicons.
			if ((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == true))
			{
				this.musicoffs.Hide(true);
				this.soundoffs.Hide(true);
			}
			else if (((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == false)))
			{
				this.soundons.Hide(true);
				this.musicons.Hide(true);
			}
			else if (((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == false)))
			{
				this.soundoffs.Hide(true);
				this.musicons.Hide(true);
			}
			else if (((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == true)))
			{
				this.soundons.Hide(true);
				this.musicoffs.Hide(true);
			}
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("options");
			if ((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == true))
			{
				this.musicoffs.Hide(true);
				this.soundoffs.Hide(true);
			}
			else if (((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == false)))
			{
				this.soundons.Hide(true);
				this.musicons.Hide(true);
			}
			else if (((gamesoundmanager.soundon == true) && (gamemusicmanager.musicon == false)))
			{
				this.soundoffs.Hide(true);
				this.musicons.Hide(true);
			}
			else if (((gamesoundmanager.soundon == false) && (gamemusicmanager.musicon == true)))
			{
				this.soundons.Hide(true);
				this.musicoffs.Hide(true);
			}
		}
	}

	public virtual void powerupss()
	{
		// Sets each button from its own count. This gives the same result as the eight-branch
		// chains in quick and powerups, but leaves the Destroythings13 and Destroys13 flags
		// untouched.
		this.cheater.controlIsEnabled = numbers.cheatnum >0;
		this.slowmotion.controlIsEnabled = numbers.slownum >0;
		this.timemachine.controlIsEnabled = numbers.timenum >0;
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
		}
	}

	public virtual void AcknowledgeGoals()
	{
		if (gamesoundmanager.soundon)
		{
			// Brings in the same goals panel that ShowHelpThenGoals opens after the help.
			this.panel.BringIn("primary goals");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("primary goals");
		}
	}

	public virtual void Main()
	{
	}
}
