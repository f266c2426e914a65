/*
 * Runs the in-game menus of one level (pause, power-up choice, options, goal panel, leaving the
 * scene) and the timed effects of three power-ups. Button handlers switch panels through panel,
 * play the click only when gamesoundmanager.soundon is set, and write static flags of
 * Destroythings30, Destroys30 and Reload30 that other scripts read. Normal play runs at
 * Time.timeScale 5. Slow motion drops it to 1 and the freeze to 0.00001, and Update drives the
 * coroutines that later restore 5. Power-up counts live in numbers and are saved by key after each
 * use; since static fields outlive scene loads, each scene-loading method resets used, cheating
 * and the Destroythings30 and Reload30 flags first.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Controlingamemenu30 : MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static like the other flags below, so it keeps its value across a scene load; set by
	/// slowmotions, cleared by slows5 and Start, and read by Update to drive the countdown.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// True while the freeze runs; while it holds, Update starts another timings coroutine every
	/// frame, and timings clears it.
	/// </summary>
	public static bool timing;
	public static bool cheating;
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo flag turns true one second after its countdown step starts and lets Update start
	/// the next step; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown step already started, 0 to 5; it keeps Update from starting the same
	/// coroutine again on later frames and drops to 0 once slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups used in this level; quick opens only while it is below 2, and every scene-loading
	/// method sets it back to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// Read by Start to show the goal panel; ConfirmGoal clears it, and playagain does not set it
	/// again, so a reload through playagain skips the panel.
	/// </summary>
	public static bool displaythegoal;
	/// <summary>
	/// Panel manager whose BringIn and Dismiss switch between named panels such as "pause menu",
	/// "powerup", "options" and "help".
	/// </summary>
	public UIPanelManager panel;

	/// <summary>
	/// Pauses and opens the power-up panel only while fewer than two power-ups were used; with used
	/// at 2 the call does nothing. Unlike powerups it also stops destroying and shows the
	/// background.
	/// </summary>
	public void quick()
	{
		if (used < 2)
		{
			Destroythings30.destroyable = false;
			// Speed 0 halts physics and scaled timers until resumes or a power-up handler sets a
			// new speed.
			Time.timeScale = 0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);  //バックグランドが表示される
			// The eight tests cover each mix of zero and positive counts, so one of them runs,
			// enabling the button of each power-up whose count is above 0. Example: slownum 0,
			// timenum 3, cheatnum 1 matches the second test and disables only slowmotion. A
			// negative count matches no test, so buttons and flags stay as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
            }
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
                cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the shared flags and loads scene index 123; the two branches differ only in the
	/// click, which plays before the load when sound is on.
	/// </summary>
	public void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			displaythegoal = true;
			Destroythings30.doit = true;
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(123);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			displaythegoal = true;
			Destroythings30.doit = true;
			Application.LoadLevel(123);
		}
	}

	/// <summary>
	/// Same resets as levelselect, then loads scene index 135.
	/// </summary>
	public void GoToMainMenu()//メニューに入る
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			displaythegoal = true;
			Destroythings30.doit = true;
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			displaythegoal = true;
			Destroythings30.doit = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene index 30 with the same resets. Time.timeScale is global and outlives the load,
	/// so the 5 set after LoadLevel is the speed the reloaded level starts at.
	/// </summary>
	public void playagain()
	{
		Destroythings30.powering = false;
		AdMobAndroid.hideBanner(false); //横長広告を表示

		if (gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel(30);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings30.ispressed = false;
			Destroys30.pauseable = true;
			Reload30.land = false;
			cheating = false;
			Destroythings30.destroynum = 0;
			used = 0;
			Reload30.actives = false;
			Application.LoadLevel(30);
			Time.timeScale = 5f;
		}
	}

	public void nextlevel()
	{
		// The next level opens only above 11; at 11 or below the help panel is shown.
		if (Gameunlock.numstag2 > 11)
		{
			if (gamesoundmanager.soundon)
			{
				Destroythings30.ispressed = false;
				Destroys30.pauseable = true;
				Reload30.land = false;
				cheating = false;
				Destroythings30.destroynum = 0;
				used = 0;
				Reload30.actives = false;
				displaythegoal = true;
				Controlingamemenu31.displaythegoal = true;
				Controlingamemenu31.rockon = false;
				Destroythings30.doit = true;
				GetComponent<AudioSource>().PlayOneShot(click);
				Application.LoadLevel(31);
				Time.timeScale = 5f;
			}
			if (!gamesoundmanager.soundon)
			{
				Destroythings30.ispressed = false;
				Destroys30.pauseable = true;
				Reload30.land = false;
				cheating = false;
				Destroythings30.destroynum = 0;
				used = 0;
				Reload30.actives = false;
				displaythegoal = true;
				Controlingamemenu31.displaythegoal = true;
				Controlingamemenu31.rockon = false;
				Destroythings30.doit = true;
				Application.LoadLevel(31);
				Time.timeScale = 5f;
			}
		}
		else if (Gameunlock.numstag2 <= 11)
		{
			if (gamesoundmanager.soundon)
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				panel.BringIn("help");
			}
			if (!gamesoundmanager.soundon)
			{
				panel.BringIn("help");
			}
		}
	}

	public void resumes()//ポーズ解除
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			GetComponent<AudioSource>().PlayOneShot(click);
			// 5 is the normal game speed: resumes, cheaters, slows5, timings and the scene-loading
			// methods all set it back to 5.
			Time.timeScale = 5f;
			Destroythings30.ispressed = false;
			Destroythings30.powering = false;
			Destroys30.pauseable = true;
			Destroythings30.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings30.ispressed = false;
			Destroythings30.powering = false;
			Destroys30.pauseable = true;
			Destroythings30.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the music-on button, hides its off partner and sets the shared music flag; only the
	/// click depends on the sound flag, and turnoffmusic mirrors this.
	/// </summary>
	public void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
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

	public void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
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
	/// Plays the click without checking soundon, because this call turns sound on; turnoffsound
	/// plays none.
	/// </summary>
	public void turnonsound()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	public void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Same button enabling as quick, but it leaves used, Time.timeScale, destroyable and the
	/// background alone, so it opens the panel even after two uses.
	/// </summary>
	public void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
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
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings30.ispressed = false;
				Destroythings30.powering = true;
				Destroys30.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu and is the one handler here that sets
	/// Destroythings30.ispressed to true.
	/// </summary>
	public void backs()
	{
		if (gamesoundmanager.soundon)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings30.ispressed = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings30.ispressed = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = false;
		}
	}

	/// <summary>
	/// Starts slow motion at speed 1, a fifth of the normal 5; Update sees slow and runs the
	/// five-step countdown whose last step restores speed 5.
	/// </summary>
	public void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Resets the value timings compares with 2, as timings itself does when it ends.
		Destroythings30.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			GetComponent<AudioSource>().PlayOneShot(click);
			Time.timeScale = 1f;
			Destroythings30.destroyable = true;
			slow = true;
			Destroythings30.powering = false;
			// Pausing stays blocked until slows5 sets pauseable back to true.
			Destroys30.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings30.destroyable = true;
			slow = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Saves the count after the decrement, once for whichever branch ran; at 0 the slow-motion
		// button is disabled the next time the panel opens.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo" + ".tion");
	}

	/// <summary>
	/// Freezes play at speed 0.00001 and sets timing; Update then keeps starting timings, which
	/// brings speed back to 5.
	/// </summary>
	public void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			GetComponent<AudioSource>().PlayOneShot(click);
			// WaitForSeconds counts scaled time, so at this scale the 0.0002 s wait in timings
			// lasts 0.0002 / 0.00001 = 20 real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings30.destroyable = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings30.destroyable = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free" + ".ze");
	}

	/// <summary>
	/// Resumes speed 5 with cheating set, and unlike the other two power-ups allows pausing again
	/// at once.
	/// </summary>
	public void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			GetComponent<AudioSource>().PlayOneShot(click);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings30.destroyable = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			cheating = true;
			Destroythings30.destroyable = true;
			Destroythings30.powering = false;
			Destroys30.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		// Stores the decremented cheat count under its own key, as the other two power-ups do.
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat" + ".er");
	}

	public void Update()
	{
		// Update starts each coroutine in the chain once while slow holds; the flags slo1done to
		// slo4done gate when the next step joins, each turning true about one second after its
		// step starts.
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
		else
		{
			// Resetting here lets the next slow motion start again from slowss.
			slowstep = 0;
		}
		// Runs every frame while timing holds, so several timings coroutines can wait at once; the
		// first to finish clears timing, and the rest still run to their end.
		if (timing)
		{
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown step: shows edestroybox in place of odestroybox and shows SlowIcon5, or
	/// hides all icons if Reload30.land is already true; either way slo1done turns true after one
	/// second, which at speed 1 is one real second.
	/// </summary>
	public IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		// The two ifs are tested one after the other, so if land turns true during the wait the
		// second block also runs, hiding every icon and setting slo1done again a second later.
		if (!Reload30.land)
		{
			SlowIcon5.Hide(false);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
		if (Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo1done = true;
		}
	}

	/// <summary>
	/// Steps two to four each hide the previous icon and show the next lower one (SlowIcon4, then
	/// 3, then 2), then set their own flag after one second; with land true they hide all five
	/// instead.
	/// </summary>
	public IEnumerator slows2()
	{
		if (!Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(false);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
		if (Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo2done = true;
		}
	}

	public IEnumerator slows3()
	{
		if (!Reload30.land)
		{
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(false);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
		if (Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo3done = true;
		}
	}

	public IEnumerator slows4()
	{
		if (!Reload30.land)
		{
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(false);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
		if (Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			slo4done = true;
		}
	}

	/// <summary>
	/// Last step: shows SlowIcon1 for one second, then ends slow motion by swapping the destroy
	/// boxes back, clearing slow and all four slo flags, allowing pausing and restoring speed 5.
	/// </summary>
	public IEnumerator slows5()
	{
		if (!Reload30.land)
		{
			SlowIcon5.Hide(true);
			SlowIcon4.Hide(true);
			SlowIcon3.Hide(true);
			SlowIcon2.Hide(true);
			SlowIcon1.Hide(false);
			yield return new WaitForSeconds(1f);
			SlowIcon1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys30.pauseable = true;
			Time.timeScale = 5f;
			// Checked after the wait: if land turned true meanwhile, edestroybox comes back and
			// the same clearing is repeated after 0.1 s.
			if (Reload30.land)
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
				Destroys30.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// Also reached after the block above when land turned true there, so the clearing can run
		// once more a second later. If land was already true at the start, the step ends after one
		// second with edestroybox rather than odestroybox shown.
		if (Reload30.land)
		{
			yield return new WaitForSeconds(1f);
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
			Destroys30.pauseable = true;
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Ends the freeze. If destroyenough already reads 2 it restores speed 5 at once; that branch
	/// sets destroyenough to 0, so the second test passes too and the same restore repeats after a
	/// 0.0002 s scaled wait. Otherwise the restore comes only after that wait, 20 real seconds at
	/// the freeze speed.
	/// </summary>
	public IEnumerator timings()
	{
		if (Destroythings30.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings30.destroyenough = 0;
			Destroys30.pauseable = true;
			timing = false;
		}
		if (Destroythings30.destroyenough != 2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings30.destroyenough = 0;
			Destroys30.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// slow is static and may still be true from the previous scene, so it is cleared before the
	/// first Update; the goal panel and background appear only when displaythegoal is set.
	/// </summary>
	public void Start()
	{
		slow = false;
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");

		}
	}

	/// <summary>
	/// Closes the goal panel and sets displaythegoal false, so later loads of this level through
	/// playagain start without it.
	/// </summary>
	public void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings30.powering = false;
		if (gamesoundmanager.soundon)
		{
			GetComponent<AudioSource>().PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings30.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings30.doit = false;
		}
	}

	public void OpenGoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
		}
	}

	/// <summary>
	/// backgoal and backoption both return to the pause menu, with the click only when sound is on.
	/// </summary>
	public void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	public void backoption()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Opens options and hides, for sound and for music, whichever on/off button does not match the
	/// current flags; it never unhides one, so the matching button keeps the state the toggles
	/// left. Within each outer branch only the inner tests that agree with soundon can pass.
	/// </summary>
	public void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			GetComponent<AudioSource>().PlayOneShot(click);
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
	/// Sets each button straight from its count, so a count of 0 or below disables it; unlike
	/// powerups it leaves powering, ispressed and pauseable unchanged.
	/// </summary>
	public void powerupss()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			GetComponent<AudioSource>().PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
		}
	}
}
