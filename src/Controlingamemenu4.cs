/*
 * Drives the in-game menu of one level: pause, options, goal and help panels, level changes, and
 * three power-ups, all sharing state through static flags on this class and on other classes.
 * Button handlers switch panels, flip flags and set Time.timeScale, playing the click clip only
 * when the sound setting is on. Choosing slow motion sets slow, and Update then chains five
 * one-second coroutines that count indicators down before restoring speed 5. Choosing the freeze
 * sets timing, and Update keeps starting timings until speed is restored. Level-change handlers
 * clear the shared flags before loading a scene, so the next scene starts from a clean state.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Controlingamemenu4 : MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// The three power-up buttons; their controlIsEnabled is set from the matching counts in
	/// numbers each time the power-up panel opens.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions and cleared when the countdown finishes; Update polls it every frame to
	/// drive the countdown coroutines.
	/// </summary>
	public static bool slow = false;
	/// <summary>
	/// Set by timemachines and cleared by timings, either after the freeze wait or once
	/// destroyenough reaches 2.
	/// </summary>
	public static bool timing = false;
	public static bool cheating = false;
	/// <summary>
	/// Countdown indicators, shown one at a time from 5 down to 1 while slow motion runs.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// The two destroy-box buttons swap while slow motion runs: slowss shows edestroybox and hides
	/// odestroybox, and slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set when its countdown step finishes, which lets Update start the next step;
	/// slows5 clears all four.
	/// </summary>
	public bool slo1done = false;
	public bool slo2done = false;
	public bool slo3done = false;
	public bool slo4done = false;
	/// <summary>
	/// Highest countdown step already started, from 0 to 5; it stops Update from starting a
	/// coroutine a second time. It goes back to 0 once slow is false.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Power-ups used in the current attempt; slowmotions, timemachines and cheaters add 1, level
	/// changes reset it, and powerupsss only opens the panel while it is below 2.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	public static bool rockon = false;
	/// <summary>
	/// Level-change handlers set this so the next scene's Start shows the help panel; ConfirmGoal
	/// clears it.
	/// </summary>
	public static bool displaythegoal = false;
	public UIPanelManager panel;
	/// <summary>
	/// Both sound branches do the same resets and differ only in the click. Application.LoadLevel
	/// finishes at the end of the frame, so the click is started before the scene changes.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			Destroythings4.doit = true;
            audio.PlayOneShot(click);
			// Loads by build index; the static flags reset above carry over into the new scene.
			Application.LoadLevel(122);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			Destroythings4.doit = true;
			Application.LoadLevel(122);
		}
	}
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			Destroythings4.doit = true;
            audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			Destroythings4.doit = true;
			Application.LoadLevel(135);
		}
	}
	public virtual void playagain()
	{
		// Clears powering before the branch, so it is reset with or without sound.
		Destroythings4.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
            audio.PlayOneShot(click);
			Application.LoadLevel(4);
			// Time.timeScale survives the scene load, so this sets the game speed of the reloaded
			// level.
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			Application.LoadLevel(4);
			Time.timeScale = 5;
		}
	}
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			// Gets the next level's menu ready by setting its static goal flags, because that
			// level's Start reads them.
			Controlingamemenu5.displaythegoal = true;
			Controlingamemenu5.rockon = false;
			Destroythings4.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(5);
			Time.timeScale = 5;

		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings4.ispressed = false;
			Destroys4.pauseable = true;
			Reload4.land = false;
			cheating = false;
			Destroythings4.destroynum = 0;
			used = 0;
			Reload4.actives = false;
			displaythegoal = true;
			Controlingamemenu5.displaythegoal = true;
			Controlingamemenu5.rockon = false;
			Destroythings4.doit = true;
			Application.LoadLevel(5);
			Time.timeScale = 5;
		}
	}
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
            // Closes the pause panel and returns to normal speed 5. pauseable and destroyable are
            // re-enabled for the other classes that read them.
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings4.ispressed = false;
			Destroythings4.powering = false;
			Destroys4.pauseable = true;
			Destroythings4.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings4.ispressed = false;
			Destroythings4.powering = false;
			Destroys4.pauseable = true;
			Destroythings4.destroyable = true;
		}
	}
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
            audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			// Only stores the music flag and swaps which of the two buttons is visible; playback
			// itself is not handled here.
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
	public virtual void turnonsound()
	{
		// The click plays without a check because sound has just been turned on.
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	public virtual void turnoffsound()
	{
		// No click here, since sound is being turned off.
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Opens the power-up panel without pausing time. The eight branches cover every mix of the
	/// three counts being positive or zero, and each enables exactly the buttons whose count is
	/// above 0. A count below zero matches no branch, so those buttons keep whatever state they
	/// had.
	/// </summary>
	public virtual void powerups()
	{
		if(gamesoundmanager.soundon)
		{
            audio.PlayOneShot(click);
			panel.BringIn("powerup");
			// Example: slownum 2, timenum 0, cheatnum 1 matches the branch with the zero time
			// count, leaving only cheater and slowmotion enabled.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;

			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
		}
	}
	/// <summary>
	/// Goes back to the pause menu. ispressed is set true and pauseable false while that menu
	/// shows.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
            audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings4.ispressed = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings4.ispressed = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
		}
	}
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// Cleared here because timings reads destroyenough when deciding whether to end a freeze.
		timing = false;
		Destroythings4.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Slow motion runs at 1 against the normal 5, one fifth of normal speed. pauseable
			// stays false until slows5 restores it.
			Time.timeScale = 1;
			Destroythings4.destroyable = true;
			slow = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
			// Both branches decrement once, and the new count is saved after the branch.
			numbers.slownum--;
			used++;

		}
		if (!gamesoundmanager.soundon)
		{
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings4.destroyable = true;
			slow = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Stores the remaining count so it persists between sessions.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	public virtual void timemachines()
	{
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Nearly stops game time. WaitForSeconds in timings runs on scaled time, so its 0.0002
			// second wait takes about 0.0002 / 0.00001 = 20 real seconds.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings4.destroyable = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings4.destroyable = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	public virtual void cheaters()
	{
        if (gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Unlike the other two power-ups, the cheat keeps normal speed 5 and sets pauseable
			// back to true right away.
			Time.timeScale = 5;
			cheating = true;
			Destroythings4.destroyable = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
        {
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings4.destroyable = true;
			Destroythings4.powering = false;
			Destroys4.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	/// <summary>
	/// Runs the slow-motion countdown as a state machine. Each step starts only once its previous
	/// step's done flag is set, and slowstep stops any step from starting twice. The result is
	/// indicators 5, 4, 3, 2, 1, one second each.
	/// </summary>
	public virtual void Update()
	{
		if (slow)
		{
			// Example: on the first frame after slowmotions, slowstep goes from 0 to 1 and slowss
			// starts. About one second later slo1done becomes true, and on the next frame slows2
			// starts.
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
						if (slo4done && slowstep < 5) { slowstep = 5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else
			slowstep = 0;
		// Starts a new timings instance on every frame while timing is set, so several may run at
		// once. The first one to finish sets timing false, which stops new ones from starting.
		if (timing)
			StartCoroutine("timings");
	}
	/// <summary>
	/// Swaps in the active destroy box and shows the first indicator. If Reload4.land is set, it
	/// hides every indicator but still sets slo1done after the wait, so the chain keeps going.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (!Reload4.land)
		{
			SlowIndicator5.Hide(false);
			// With timeScale at 1, this wait is one real second.
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if (Reload4.land)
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
	/// Moves the indicator from 5 to 4. The land branch hides all indicators but still marks the
	/// step done.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload4.land)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if (Reload4.land)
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
	/// <summary>
	/// Moves the indicator from 4 to 3 in the same way.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload4.land)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if (Reload4.land)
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
	/// <summary>
	/// Moves the indicator from 3 to 2 and sets slo4done, which lets Update start slows5.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload4.land)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if (Reload4.land)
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
	/// Last step: shows indicator 1 for a second, then ends slow motion by swapping the destroy
	/// boxes back, clearing slow and the step flags, re-enabling pause and restoring speed 5.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload4.land)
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
			Destroys4.pauseable = true;
			Time.timeScale = 5;
			// If land became set during the wait, the active box is shown again and everything is
			// cleared a second time after 0.1 seconds.
			if (Reload4.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(.1f);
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
				Destroys4.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// Also runs after the branch above when land is still set, repeating the reset after
		// another second.
		if (Reload4.land)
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
			Destroys4.pauseable = true;
			Time.timeScale = 5;
		}
	}
	/// <summary>
	/// Ends a freeze. If destroyenough already equals 2, it restores speed 5 at once; otherwise it
	/// waits 0.0002 scaled seconds first. Either way it clears destroyenough, re-enables pause and
	/// sets timing false.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings4.destroyenough == 2)
		{
			Time.timeScale = 5;
			Destroythings4.destroyenough = 0;
			Destroys4.pauseable = true;
			timing = false;
		}
		if (Destroythings4.destroyenough != 2)
		{
			yield return new WaitForSeconds(.0002f);
			Time.timeScale = 5;
			Destroythings4.destroyenough = 0;
			Destroys4.pauseable = true;
			timing = false;
		}
	}
	public virtual void Start()
	{
		// The static flag would otherwise carry a countdown over from the previous scene.
		slow = false;
		// Shows the help panel over the background when a level change asked for the goal.
		if (displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("help");
			StartCoroutine(ShowPrimaryGoalsAfterDelay());
		}
	}
	public virtual IEnumerator ShowPrimaryGoalsAfterDelay()
	{
		// Counts scaled time, so at a time scale of 5 this is 3 real seconds. If ConfirmGoal has
		// cleared displaythegoal by then, nothing is shown.
		yield return new WaitForSeconds(15);
		if (displaythegoal)
			panel.BringIn("primary goals");
	}
	/// <summary>
	/// Closes the goal panel and starts play. Clearing displaythegoal stops
	/// ShowPrimaryGoalsAfterDelay from reopening it, and rockon is set true.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings4.powering = false;
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings4.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
            panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
            ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings4.doit = false;
		}
	}
	public virtual void ShowPrimaryGoal()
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
	/// Opens the options panel and hides the button that does not match each current setting. For
	/// example, sound on and music off hides soundoffs and musicons, leaving soundons and musicoffs
	/// visible.
	/// </summary>
	public virtual void optionss()
	{
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("options");            
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			if(gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// Opens the power-up panel with each button enabled only when its count is above 0. This gives
	/// the same button states as the eight-branch table in powerups, without changing ispressed,
	/// powering or pauseable.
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
	/// Moves from the help panel to its next page.
	/// </summary>
	public virtual void ShowHelpOne()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help1");
			audio.PlayOneShot(click);

		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help1");

		}
	}
	/// <summary>
	/// Moves to the primary goals panel.
	/// </summary>
	public virtual void okay1()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goals");
			audio.PlayOneShot(click);

		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("primary goals");

		}
	}
	/// <summary>
	/// Opens the power-up panel as a full pause, with timeScale 0 and destroying turned off, but
	/// only while fewer than 2 power-ups have been used in this attempt. Otherwise nothing happens.
	/// The button branches match those in powerups.
	/// </summary>
	public virtual void powerupsss()
	{
		if (used < 2)
		{
			Destroythings4.destroyable = false;
			// A time scale of 0 stops scaled time, so WaitForSeconds coroutines such as the
			// countdown steps or the delayed goal panel do not advance until a power-up sets the
			// speed again.
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings4.ispressed = false;
				Destroythings4.powering = true;
				Destroys4.pauseable = false;
			}
		}
		return;
	}
}
