/*
 * Drives one level's pause, power-up, options and goal panels, and applies three power-ups by
 * changing Time.timeScale. Handlers set static flags on Destroythings93, Destroys93 and Reload93,
 * and the four handlers that load a scene reset those flags first. Slow motion runs at scale 1,
 * against the 5 that other handlers restore, and is timed by five chained coroutines that Update
 * starts in order. The freeze runs at 1e-05 and the timings coroutine ends it. Most handlers
 * repeat their body in two branches on gamesoundmanager.soundon that differ only in playing the
 * click clip.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu93 : MonoBehaviour
{
	/// <summary>
	/// On/off button pairs: turnonmusic shows musicons and hides musicoffs, and turnoffmusic does
	/// the reverse, so one of each pair is visible at a time.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Power-up buttons; quick, powerups and powerupss enable each one from its count in numbers.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it outlives a scene load; slowmotions sets it, slows5 clears it, and Start clears
	/// it on every scene start.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// While true, Update starts the timings coroutine every frame; timemachines sets it, and
	/// timings and slowmotions clear it.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown shown during slow motion: stage one shows indicator 5, and each later stage hides
	/// the previous one and shows the next lower one, down to 1.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and the
	/// normal end of slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its stage coroutine after a one-second wait, and it gates the next stage
	/// in Update; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest slow-motion stage started, from 0 to 5; Update sets it back to 0 on any frame where
	/// slow is false, so the next run starts again from stage one.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Number of power-ups applied since the last scene-loading handler reset it; quick does
	/// nothing once it reaches 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// Read by Start to decide whether to open the goal panel; ConfirmGoal clears it and
	/// levelselect, LoadMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;

	public virtual void Main()
	{
	}

	/// <summary>
	/// Pauses the game with scale 0 and opens the power-up panel, but only while used is below 2.
	/// For example, after slowmotions and cheaters have each run once, used is 2 and the call has
	/// no effect until a scene-loading handler resets it.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2)
		{
			Destroythings93.destroyable = false;
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight blocks cover every mix of zero and positive counts; each sets the same
			// three shared flags and differs only in which buttons are enabled. A negative count
			// matches no block and leaves the buttons as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the shared statics so the loaded scene starts with no power-up in effect, then loads
	/// build index 128. Time.timeScale is not touched here; it is global, so its current value
	/// carries into the loaded scene.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Destroythings93.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(128);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Destroythings93.doit = true;
			Application.LoadLevel(128);
		}
	}

	/// <summary>
	/// Same resets as levelselect, then loads build index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Destroythings93.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Destroythings93.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads build index 93 and sets the scale to 5 after the load call. It does not set
	/// displaythegoal, so once ConfirmGoal has cleared it, the goal panel stays hidden when the
	/// scene restarts.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings93.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(93);
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			Application.LoadLevel(93);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Besides the usual resets, presets the statics displaythegoal and rockon on
	/// Controlingamemenu94 before loading build index 94.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Controlingamemenu94.displaythegoal = true;
			Controlingamemenu94.rockon = false;
			Destroythings93.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(94);
			Time.timeScale = 5f;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings93.ispressed = false;
			Destroys93.pauseable = true;
			Reload93.land = false;
			cheating = false;
			Destroythings93.destroynum = 0;
			used = 0;
			Reload93.actives = false;
			displaythegoal = true;
			Controlingamemenu94.displaythegoal = true;
			Controlingamemenu94.rockon = false;
			Destroythings93.doit = true;
			Application.LoadLevel(94);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Closes the current panel and returns to speed 5. It also sets powering back to false and
	/// destroyable and pauseable back to true, undoing what quick and powerups set.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5f;
			Destroythings93.ispressed = false;
			Destroythings93.powering = false;
			Destroys93.pauseable = true;
			Destroythings93.destroyable = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings93.ispressed = false;
			Destroythings93.powering = false;
			Destroys93.pauseable = true;
			Destroythings93.destroyable = true;
		}
	}

	/// <summary>
	/// Only the static musicon flag and the button pair change here; the click plays if sound is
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
		if (gamesoundmanager.soundon == false)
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
		if (gamesoundmanager.soundon == false)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// The click plays before soundon is set, so turning sound on always gives audible feedback.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// No click is played, since sound is being switched off.
	/// </summary>
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Uses the same button matrix as quick, but with no used limit. It changes no scale, shows no
	/// background and leaves destroyable as it is.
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
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings93.ispressed = false;
				Destroythings93.powering = true;
				Destroys93.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu; ispressed becomes true here, unlike the other
	/// handlers, which clear it.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings93.ispressed = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings93.ispressed = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
		}
	}

	/// <summary>
	/// Scale 1 runs the game at one fifth of the speed 5 used elsewhere. Update sees slow on the
	/// next frame and starts the stage chain. The count is decremented and then saved once after
	/// the branches.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings93.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings93.destroyable = true;
			slow = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings93.destroyable = true;
			slow = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Persists the reduced count so it survives restarts; the key string is used as it stands.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Freezes the game at scale 1e-05 and sets timing so Update starts timings. The count is spent
	/// and saved the same way as in slowmotions.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1e-05f;
			timing = true;
			Destroythings93.destroyable = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1e-05f;
			timing = true;
			Destroythings93.destroyable = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Keeps normal speed 5, sets the static cheating flag and leaves pausing allowed, unlike the
	/// other two power-ups. The scene-loading handlers clear cheating again.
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
			Destroythings93.destroyable = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings93.destroyable = true;
			Destroythings93.powering = false;
			Destroys93.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame. While slow holds it starts each slow-motion stage once, and it starts
	/// another copy of timings on every frame while timing holds. The slow-motion stages are
	/// chained: stage two starts only once stage one has set slo1done, and so on. Each stage ends
	/// about one second after the one before it.
	/// </summary>
	public virtual void Update()
	{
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
						if (slo4done)
						{
							if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// land is checked before and after the wait. If it is false at the start and turns true during
	/// the second, the second block also runs: it hides every indicator and waits again, so
	/// slo1done is set after about two seconds rather than one.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload93.land == false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload93.land)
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
	/// Same shape as slowss: shows indicator 4 in place of 5, or hides every indicator while land
	/// is true.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (Reload93.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload93.land)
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
	/// Third stage: swaps indicator 4 for 3, or hides every indicator while land is true.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (Reload93.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload93.land)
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
	/// Fourth stage: swaps indicator 3 for 2, or hides every indicator while land is true.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (Reload93.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload93.land)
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
	/// Final stage: shows indicator 1 for a second, then ends slow motion. It clears slow and the
	/// stage flags, allows pausing and restores speed 5. With slow false, Update then sets slowstep
	/// back to 0.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (Reload93.land == false)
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
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys93.pauseable = true;
			Time.timeScale = 5f;
			// Handles land turning true during the one-second wait: it swaps the destroy boxes
			// back, waits 0.1 seconds and repeats the reset.
			if (Reload93.land)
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
				Destroys93.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Runs whenever land is true at this point, including right after the block above. It
		// waits another second and repeats the reset, leaving edestroybox shown.
		if (Reload93.land)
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
			Destroys93.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Many copies can run at once, since Update starts one each frame while timing holds. When
	/// destroyenough is 2, the first block resets at once and zeroes it, so the second block then
	/// also runs and repeats the reset after its wait.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings93.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings93.destroyenough = 0;
			Destroys93.pauseable = true;
			timing = false;
		}
		if (Destroythings93.destroyenough != 2)
		{
			// WaitForSeconds counts scaled time: at the freeze scale of 1e-05, 0.0002 seconds
			// takes 0.0002 / 0.00001 = 20 seconds of real time.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings93.destroyenough = 0;
			Destroys93.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// Shows the goal panel over the background when displaythegoal is set. It is true after
	/// levelselect, LoadMainMenu or nextlevel, and false after ConfirmGoal.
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
	/// Closes the goal panel, clears displaythegoal so later starts skip it, and sets rockon and
	/// doit for other scripts to read.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings93.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings93.doit = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings93.doit = false;
		}
	}

	/// <summary>
	/// Opens the panel named "primary goal" from the pause menu; ConfirmGoal is not needed to leave
	/// it, since backgoal returns to the pause menu.
	/// </summary>
	public virtual void OpenGoalPanel()
	{
		if (gamesoundmanager.soundon)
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
		if (gamesoundmanager.soundon)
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
	/// Returns from the options panel to the pause menu without changing any setting.
	/// </summary>
	public virtual void backoption()
	{
		if (gamesoundmanager.soundon)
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
	/// Opens the options panel and hides, for each setting, the button that shows the state not in
	/// effect. For example, with sound on and music off it hides soundoffs and musicons. It only
	/// hides buttons; the turn-on and turn-off handlers show them again.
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
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && gamemusicmanager.musicon == false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Shorter form of the button setup: each button is enabled exactly when its count is above
	/// zero, so a negative count disables it. Unlike powerups, it leaves the Destroythings93 and
	/// Destroys93 flags as they are.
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
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("powerup");
		}
	}
}
