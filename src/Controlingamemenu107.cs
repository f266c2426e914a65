/*
 * Runs the in-level menus for the level that playagain reloads as build index 107. It handles
 * pausing into the power-up panel, resuming, the music and sound toggles, the goal panels, and
 * leaving for other scenes by build index. The handlers switch Time.timeScale, whose running value
 * here is 5, and write shared static flags on Destroythings107, Destroys107 and Reload107. Each of
 * the three power-ups spends one stored count, saves it with EasySave and adds one to used, which
 * quick checks against a limit of two. Slow motion and freeze only set the static slow or timing,
 * and Update then starts the coroutines that count down and put the speed back to 5.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Controlingamemenu107 : MonoBehaviour 
{
	/// <summary>
	/// musicons and musicoffs, like soundons and soundoffs, form an on/off pair; each toggle shows
	/// one button of a pair and hides the other.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played as a one-shot through the component's audio source, and only while
	/// gamesoundmanager.soundon is true, except in turnonsound.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// quick and powerups enable each of the three power-up buttons only while its count in numbers
	/// is above zero, and powerupss does the same.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// The field is static, so it outlives scene loads, and that is why Start clears it.
	/// slowmotions sets it to start the countdown in Update, and slows5 clears it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// While this is true, Update starts a new timings coroutine on every frame until one of them
	/// clears it.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// As slow motion counts down, the indicators are shown one at a time from 5 down to 1.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// odestroybox is the normal box. slowss swaps edestroybox in for the duration of slow motion,
	/// and slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Stages one to four each set their flag one second after they run, Update waits on the flag
	/// before starting the next stage, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Holds the highest stage started in the current slow motion, or 0 when idle, so that Update
	/// starts each stage coroutine once instead of once per frame.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// This static counts the power-ups spent since the last level change. Each power-up adds one,
	/// every scene-leaving handler resets it to 0, and quick only opens while it is below 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// When this is true, Start shows the goals panel. ConfirmGoal clears it, and levelselect,
	/// LoadMainMenu and nextlevel set it again; playagain leaves it alone, so a replay after a
	/// confirmed goal skips the panel.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses at speed 0 and opens the power-up panel, but only while used is below 2. For example,
	/// after one slow motion and one cheat, used is 2 and the call does nothing at all.
	/// </summary>
	public virtual void quick()
	{
		if (used < 2)
		{
			Destroythings107.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight checks cover every mix of zero and nonzero counts, so exactly one of them
			// runs when no count is negative. A negative count matches none of them, which leaves
			// the buttons and the three flags as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the shared per-level state and loads build index 129. The two branches differ only in
	/// the click sound, and since the first branch does not change soundon, only one of them runs.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Destroythings107.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(129);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Destroythings107.doit = true;
			Application.LoadLevel(129);
		}
	}
	/// <summary>
	/// Does the same resets as levelselect, then loads build index 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Destroythings107.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Destroythings107.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads build index 107 with the same resets, but unlike levelselect it does not set
	/// displaythegoal or Destroythings107.doit.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings107.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon == true)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(107);
			// Time.timeScale is global and survives scene loads, so setting it here takes the
			// reloaded level out of a pause at 0 or a slow motion at 1.
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			Application.LoadLevel(107);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Loads build index 108, and before that sets displaythegoal to true and rockon to false on
	/// Controlingamemenu108 together with this class's own resets.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon == true)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Controlingamemenu108.displaythegoal = true;
			Controlingamemenu108.rockon = false;
			Destroythings107.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(108);
			Time.timeScale = 5;
		}
		if (gamesoundmanager.soundon == false)
		{
			Destroythings107.ispressed = false;
			Destroys107.pauseable = true;
			Reload107.land = false;
			cheating = false;
			Destroythings107.destroynum = 0;
			used = 0;
			Reload107.actives = false;
			displaythegoal = true;
			Controlingamemenu108.displaythegoal = true;
			Controlingamemenu108.rockon = false;
			Destroythings107.doit = true;
			Application.LoadLevel(108);
			Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Reverses what quick and the panel openers set: it dismisses the panel, hides the background,
	/// returns to speed 5 and makes Destroys107 pauseable and Destroythings107 destroyable again.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings107.ispressed = false;
			Destroythings107.powering = false;
			Destroys107.pauseable = true;
			Destroythings107.destroyable = true;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings107.ispressed = false;
			Destroythings107.powering = false;
			Destroys107.pauseable = true;
			Destroythings107.destroyable = true;
		}
	}

	/// <summary>
	/// Swaps the music buttons and sets gamemusicmanager.musicon; turnoffmusic mirrors it.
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
	/// The click plays before soundon is set and whatever its earlier value was. turnoffsound, by
	/// contrast, never plays one.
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
	/// Builds the same button enablement and flags as quick, but without the used limit and without
	/// changing Time.timeScale or destroyable.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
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
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings107.ispressed = false;
				Destroythings107.powering = true;
				Destroys107.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the pause menu. Unlike the power-up openers, it sets ispressed to true.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings107.ispressed = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("pause menu");
			Destroythings107.ispressed = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
		}
	}

	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings107.destroyenough = 0;
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// A speed of 1 is one fifth of the normal 5, so each one-second wait in the countdown
			// coroutines lasts one real second here.
			Time.timeScale = 1;
			Destroythings107.destroyable = true;
			slow = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings107.destroyable = true;
			slow = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// The save runs after whichever branch ran, so the decremented count is stored in both
		// cases.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At this speed, the 0.0002 scaled-second wait in timings lasts 0.0002 / 0.00001 = 20
			// real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings107.destroyable = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings107.destroyable = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Unlike the other two power-ups, this keeps normal speed 5 and leaves Destroys107 pauseable.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings107.destroyable = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings107.destroyable = true;
			Destroythings107.powering = false;
			Destroys107.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// The countdown is a chain. Each stage starts only once the previous stage has set its done
	/// flag, and each flag is set one scaled second after its stage runs. Each stage is started
	/// once per slow motion.
	/// </summary>
	public virtual void Update()
	{
		if (slow == true)
		{
			// Worked through: slowmotions sets slow, so stage 1 starts and slowstep becomes 1.
			// About one real second later slo1done lets stage 2 start, and so on, so stage 5
			// starts near four seconds in and ends the slow motion one second after that. Once
			// slow is false, the else branch puts slowstep back to 0.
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
		else { slowstep = 0; }
		// Nothing stops this from starting another coroutine on every frame while timing is true.
		// Each of those runs ends by setting speed 5, zeroing destroyenough and clearing timing.
		if (timing == true)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// land is checked once before the wait and once after it. If it turns true during the wait,
	/// the second branch runs as well, hiding every indicator and setting slo1done again after
	/// another second.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload107.land == false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload107.land == true)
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
	/// Moves the shown indicator from 5 to 4, with the same land handling as slowss; slows3 and
	/// slows4 continue the steps down to 2.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (Reload107.land == false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload107.land == true)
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

	public virtual IEnumerator slows3()
	{
		if (Reload107.land == false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload107.land == true)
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

	public virtual IEnumerator slows4()
	{
		if (Reload107.land == false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload107.land == true)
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
	/// Shows indicator 1, and one second later hides it, swaps the destroy boxes back, clears slow
	/// and the four done flags, and restores pauseable and speed 5.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (Reload107.land == false)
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
			Destroys107.pauseable = true;
			Time.timeScale = 5;
			// This is reached only if land turned true during the one-second wait. It waits 0.1
			// scaled seconds, which is 0.02 real seconds at speed 5, and then repeats the hiding
			// and resets.
			if (Reload107.land == true)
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
				Destroys107.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// Runs when land is true either from the start or after the first branch, waiting one more
		// second before doing the same final resets with edestroybox shown.
		if (Reload107.land == true)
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
			Destroys107.pauseable = true;
			Time.timeScale = 5;
		}
	}

	public virtual IEnumerator timings()
	{
		// When destroyenough has reached 2, the freeze ends right away without waiting.
		if (Destroythings107.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings107.destroyenough = 0;
			Destroys107.pauseable = true;
			timing = false;
		}
		// The first branch sets destroyenough to 0, so this branch runs after it too. At speed 5
		// its wait is 0.00004 real seconds, about one frame, and it then repeats the same resets.
		if (Destroythings107.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings107.destroyenough = 0;
			Destroys107.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// Clears the static slow, so that a slow motion left running before a scene load does not
	/// restart the countdown. It shows the goals panel only when displaythegoal is set.
	/// </summary>
	public virtual void Start()
	{
		slow = false;
		if (displaythegoal == true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel and sets rockon. Because it clears displaythegoal, a later playagain
	/// reload starts without the panel.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings107.powering = false;
		if (gamesoundmanager.soundon == true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings107.doit = false;
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings107.doit = false;
		}
	}

	/// <summary>
	/// Opens the goal panel from the pause menu; backgoal and backoption both return to the pause
	/// menu.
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

	public virtual void optionss()
	{
		if (gamesoundmanager.soundon == true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// The outer branch has already fixed soundon, so only the two inner checks that agree
			// with it can match. Each one only hides the buttons that do not fit the current sound
			// and music state and never shows any; showing is left to the toggle handlers.
			if (gamesoundmanager.soundon == true)
			{
				if (gamemusicmanager.musicon == true)
				{
					musicoffs.Hide(true);
					soundoffs.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == false)
			{
				if (gamemusicmanager.musicon == false)
				{
					soundons.Hide(true);
					musicons.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == true)
			{
				if (gamemusicmanager.musicon == false)
				{
					soundoffs.Hide(true);
					musicons.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == false)
			{
				if (gamemusicmanager.musicon == true)
				{
					soundons.Hide(true);
					musicoffs.Hide(true);
				}
			}
		}
		if (gamesoundmanager.soundon == false)
		{
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true)
			{
				if (gamemusicmanager.musicon == true)
				{
					musicoffs.Hide(true);
					soundoffs.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == false)
			{
				if (gamemusicmanager.musicon == false)
				{
					soundons.Hide(true);
					musicons.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == true)
			{
				if (gamemusicmanager.musicon == false)
				{
					soundoffs.Hide(true);
					musicons.Hide(true);
				}
			}
			if (gamesoundmanager.soundon == false)
			{
				if (gamemusicmanager.musicon == true)
				{
					soundons.Hide(true);
					musicoffs.Hide(true);
				}
			}
		}
	}

	/// <summary>
	/// Gives the same enablement as the eight-way checks in quick, written as comparisons, so a
	/// negative count disables its button. It leaves ispressed, powering and pauseable unchanged.
	/// </summary>
	public virtual void powerupss()
	{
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

	public virtual void Main()
	{
	}
}
