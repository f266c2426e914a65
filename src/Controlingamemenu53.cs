using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Every method that changes scene resets the static flags here and in Destroythings53, Destroys53
/// and Reload53 before loading, because static fields keep their values across scene loads.
/// Throughout, 5 is the time scale that play returns to, while 1 and 1/100000 are the slowed and
/// frozen scales.
/// </summary>
[Serializable]
public class Controlingamemenu53 : MonoBehaviour
{
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	/// <summary>
	/// Played through this object's AudioSource by most handlers, and only while
	/// gamesoundmanager.soundon is true; turnonsound plays it unconditionally.
	/// </summary>
	public AudioClip click;

	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions and cleared by Start or at the end of the slows5 stage; while it is true,
	/// Update walks the countdown stages.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines; while it stays true, Update starts another timings coroutine on every
	/// frame.
	/// </summary>
	public static bool timing;

	public static bool cheating;

	/// <summary>
	/// Countdown icons: the stages show SlowIcon5 first and SlowIcon1 last, one per second of
	/// scaled time.
	/// </summary>
	public UIButton SlowIcon1;

	public UIButton SlowIcon2;

	public UIButton SlowIcon3;

	public UIButton SlowIcon4;

	public UIButton SlowIcon5;

	/// <summary>
	/// The slow-motion stages swap these two: edestroybox is shown while the countdown runs, and
	/// odestroybox is shown once it ends on the normal path.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each slo flag is raised by the matching stage coroutine after its one-second wait and lets
	/// Update start the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;

	/// <summary>
	/// Counts power-ups spent since the last scene change; quick opens the panel only while this is
	/// below 2, and each scene-changing method sets it back to 0.
	/// </summary>
	public static int used;

	public UIButton ingamemenubackground;

	public static bool rockon;

	/// <summary>
	/// Read by Start to decide whether to open the goals panel. oks clears it; levelselect, menu
	/// and nextlevel set it again; playagain leaves it as is, so a replay after oks skips the
	/// panel.
	/// </summary>
	public static bool displaythegoal;

	public UIPanelManager panel;

	/// <summary>
	/// Highest countdown stage already started, from 0 to 5. It keeps Update, which runs every
	/// frame, from starting a stage coroutine more than once, and it drops to 0 whenever slow is
	/// false.
	/// </summary>
	private int slowstep;

	public Controlingamemenu53()
	{
	}

	static Controlingamemenu53()
	{
	}

	/// <summary>
	/// The eight branches test each count for zero or above zero, so for non-negative counts
	/// exactly one branch runs and each button is enabled only when its count is positive. A
	/// negative count matches no branch, which leaves the buttons and the three flags as they were,
	/// while the pause itself still happens.
	/// </summary>
	public virtual void quick()
	{
		// Once two power-ups have been spent in this level, the call does nothing.
		if (used < 2)
		{
			Destroythings53.destroyable = false;
			// A time scale of 0 stops scaled time, so play stays frozen until a power-up or
			// resumes sets a new scale.
			UnityEngine.Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				// Every branch also sets the same three flags: ispressed off, powering on and
				// pauseable off.
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Of the two sound checks, exactly one body runs, because neither body changes soundon; the
	/// bodies differ only in playing the click. The same pattern repeats in the methods below.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Destroythings53.doit = true;
			base.audio.PlayOneShot(click);
			// Loads scene index 125. The time scale is left untouched, so whatever value it has
			// carries into the loaded scene.
			UnityEngine.Application.LoadLevel(125);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Destroythings53.doit = true;
			UnityEngine.Application.LoadLevel(125);
		}
	}

	public virtual void menu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Destroythings53.doit = true;
			base.audio.PlayOneShot(click);
			// Does the same reset as levelselect, but loads scene index 135.
			UnityEngine.Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Destroythings53.doit = true;
			UnityEngine.Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Unlike the other scene changes, this one also clears powering and leaves displaythegoal
	/// alone, so the reloaded level opens its goals panel only if displaythegoal was still true.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings53.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			base.audio.PlayOneShot(click);
			UnityEngine.Application.LoadLevel(53);
			// The time scale is global engine state, so setting it after LoadLevel still gives the
			// reloaded level the play speed of 5.
			UnityEngine.Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			UnityEngine.Application.LoadLevel(53);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Besides the usual reset, it sets the static displaythegoal and rockon flags on
	/// Controlingamemenu54 before loading scene index 54.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Controlingamemenu54.displaythegoal = true;
			Controlingamemenu54.rockon = false;
			Destroythings53.doit = true;
			base.audio.PlayOneShot(click);
			UnityEngine.Application.LoadLevel(54);
			UnityEngine.Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings53.ispressed = false;
			Destroys53.pauseable = true;
			Reload53.land = false;
			cheating = false;
			Destroythings53.destroynum = 0;
			used = 0;
			Reload53.actives = false;
			displaythegoal = true;
			Controlingamemenu54.displaythegoal = true;
			Controlingamemenu54.rockon = false;
			Destroythings53.doit = true;
			UnityEngine.Application.LoadLevel(54);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Closes whichever panel is up and returns play to time scale 5, turning destroying and
	/// pausing back on.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(click);
			UnityEngine.Time.timeScale = 5;
			Destroythings53.ispressed = false;
			Destroythings53.powering = false;
			Destroys53.pauseable = true;
			Destroythings53.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 5;
			Destroythings53.ispressed = false;
			Destroythings53.powering = false;
			Destroys53.pauseable = true;
			Destroythings53.destroyable = true;
		}
	}

	/// <summary>
	/// The music on and off buttons form a pair: the one that matches the new state is shown and
	/// the other is hidden.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(click);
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
			base.audio.PlayOneShot(click);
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
	/// Plays the click unconditionally, before soundon is set; turnoffsound plays nothing.
	/// </summary>
	public virtual void turnonsound()
	{
		base.audio.PlayOneShot(click);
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
	/// Applies the same enabling table as quick, whether or not the click plays. It does not pause
	/// time, show the background or check used.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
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
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings53.ispressed = false;
				Destroythings53.powering = true;
				Destroys53.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu and sets ispressed, which resumes and the
	/// scene-changing methods clear.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings53.ispressed = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings53.ispressed = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
		}
	}

	/// <summary>
	/// Slows play to time scale 1 and hands control to Update, whose countdown restores speed 5
	/// after five one-second stages. One charge is spent: slownum drops by one and is saved, and
	/// used rises by one.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Reset here so that a freeze started later does not see a leftover 2 and end at once in
		// timings.
		Destroythings53.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(click);
			UnityEngine.Time.timeScale = 1;
			Destroythings53.destroyable = true;
			slow = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
			numbers.slownum = checked(numbers.slownum - 1);
			used = checked(used + 1);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 1;
			Destroythings53.destroyable = true;
			slow = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
			numbers.slownum = checked(numbers.slownum - 1);
			used = checked(used + 1);
		}
		// The new count is saved under its own key after whichever branch ran.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Nearly stops time: at scale 1/100000, one real second advances scaled time by only 0.00001
	/// s. Setting timing to true makes Update keep starting timings, which brings the speed back to
	/// 5.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(click);
			UnityEngine.Time.timeScale = 1f / 100000f;
			timing = true;
			Destroythings53.destroyable = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
			numbers.timenum = checked(numbers.timenum - 1);
			used = checked(used + 1);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 1f / 100000f;
			timing = true;
			Destroythings53.destroyable = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = false;
			numbers.timenum = checked(numbers.timenum - 1);
			used = checked(used + 1);
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Unlike the other two power-ups, this one resumes at full speed 5 and turns pausing back on
	/// immediately, after setting the static cheating flag and spending one cheatnum charge.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(click);
			UnityEngine.Time.timeScale = 5;
			cheating = true;
			Destroythings53.destroyable = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = true;
			numbers.cheatnum = checked(numbers.cheatnum - 1);
			used = checked(used + 1);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 5;
			cheating = true;
			Destroythings53.destroyable = true;
			Destroythings53.powering = false;
			Destroys53.pauseable = true;
			numbers.cheatnum = checked(numbers.cheatnum - 1);
			used = checked(used + 1);
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// The slow branch is a staged chain: each stage starts once, guarded by slowstep, and only
	/// after the previous stage has set its done flag. For example, setting slow starts slowss;
	/// about one scaled second later slo1done lets slows2 start, and so on until slows5 ends the
	/// effect, so at time scale 1 the chain takes about five real seconds.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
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
		// Because a new coroutine starts on every frame while timing is true, several can run at
		// once. The first to finish clears timing, and any others still pending only repeat the
		// same reset.
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown stage: it swaps the destroy boxes and shows SlowIcon5, or hides every icon
	/// when Reload53.land is true. The two land checks are read separately, so if land turns true
	/// during the first wait, the second block also runs and waits one more second.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload53.land)
		{
			SlowIcon5.Hide(false);
			// WaitForSeconds counts scaled time, so at the slowed scale of 1 this is one real
			// second.
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
	}

	/// <summary>
	/// Stages two to four each hide the previous icon and show the next one down, or hide all icons
	/// when land is true; either way, the done flag is set after a one-second wait.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
	}

	public virtual IEnumerator slows3()
	{
		if (!Reload53.land)
		{
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
	}

	public virtual IEnumerator slows4()
	{
		if (!Reload53.land)
		{
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
	}

	/// <summary>
	/// Final stage: after SlowIcon1 has shown for one second, it restores play by swapping the
	/// boxes back, clearing slow and the done flags, turning pausing back on and setting time scale
	/// 5. Clearing slow makes Update reset slowstep to 0, so the next slow motion starts again at
	/// stage one.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload53.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys53.pauseable = true;
			UnityEngine.Time.timeScale = 5;
			// If land turned true during the wait, the boxes are swapped again and the icons are
			// hidden after a further 0.1 s, so in that case edestroybox ends up visible.
			if (Reload53.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIcon5.Hide(true);
				SlowIcon4.Hide(true);
				SlowIcon3.Hide(true);
				SlowIcon2.Hide(true);
				SlowIcon1.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys53.pauseable = true;
				UnityEngine.Time.timeScale = 5;
			}
		}
		// This block is also reached after the one above whenever land is true by then, adding
		// another second before the same reset.
		if (Reload53.land)
		{
			yield return new WaitForSeconds(1);
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys53.pauseable = true;
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Ends a freeze either at once, when destroyenough equals 2 as the coroutine starts, or after
	/// the wait below; both paths leave the same end state.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings53.destroyenough == 2)
		{
			UnityEngine.Time.timeScale = 5;
			Destroythings53.destroyenough = 0;
			Destroys53.pauseable = true;
			timing = false;
		}
		if (Destroythings53.destroyenough != 2)
		{
			// The wait counts scaled time: at scale 1/100000, 0.0002 s takes 0.0002 / 0.00001 = 20
			// real seconds. The destroyenough check is not repeated after the wait, but Update
			// keeps starting fresh coroutines, so a value of 2 reached mid-wait is seen by the
			// next coroutine that starts.
			yield return new WaitForSeconds(0.0002f);
			UnityEngine.Time.timeScale = 5;
			Destroythings53.destroyenough = 0;
			Destroys53.pauseable = true;
			timing = false;
		}
	}

	public virtual void Start()
	{
		// slow is static and may still be true from a previous scene, so it is cleared before the
		// first Update.
		slow = false;
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goals panel and clears displaythegoal, so a later playagain reload does not
	/// reopen it.
	/// </summary>
	public virtual void oks()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings53.powering = false;
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(click);
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings53.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss();
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings53.doit = false;
		}
	}

	public virtual void goal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			base.audio.PlayOneShot(click);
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
			base.audio.PlayOneShot(click);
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
			base.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Hides the off button of each setting that is on and the on button of each setting that is
	/// off, and unhides nothing. In the soundon branch, only the two combinations with sound on can
	/// match; in the other branch, only the two with sound off can match.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			base.audio.PlayOneShot(click);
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
	/// Opens the power-up panel, enabling each button only while its count is above zero. Unlike
	/// powerups, it leaves the pause flags alone.
	/// </summary>
	public virtual void powerupss()
	{
		// A negative count also disables its button, because each comparison is assigned directly.
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			base.audio.PlayOneShot(click);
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
