/*
 * Drives the pause, options, goal and power-up menus for one level, switching panels through the
 * panel manager and writing the static flags that Destroythings74, Destroys74 and Reload74 read.
 * Most button handlers run the same steps in two branches that differ only in whether the click
 * clip plays, chosen by gamesoundmanager.soundon. Power-ups change Time.timeScale: slow motion
 * sets 1 and Update walks a five-stage coroutine chain that restores speed 5, the freeze sets a
 * tiny scale that timings undoes, and cheating sets 5 at once. Leaving the level resets the shared
 * statics before loading another scene, because static fields outlive the scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu74:MonoBehaviour
{
	/// <summary>
	/// The on and off buttons of each pair are shown one at a time by the toggle handlers and by
	/// optionss.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These statics survive scene loads, so the leave-level handlers reset them before
	/// Application.LoadLevel; slow drives the countdown chain in Update and timing makes Update
	/// start timings each frame.
	/// </summary>
	public static bool slow=false;
	public static bool timing=false;
	public static bool cheating=false;
	/// <summary>
	/// Countdown indicators: the slow-motion chain shows 5, then 4, 3, 2 and 1, one per second,
	/// each stage hiding the one before.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// edestroybox is shown while slow motion runs and odestroybox otherwise; slowss swaps them in
	/// and slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its stage coroutine after a one-second wait and read by Update to start
	/// the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done=false;
	public bool slo2done=false;
	public bool slo3done=false;
	public bool slo4done=false;
	/// <summary>
	/// Last stage Update has started, from 0 to 5; it keeps a stage from starting again on later
	/// frames and drops back to 0 once slow is false.
	/// </summary>
	private int slowstep=0;
	/// <summary>
	/// Power-ups spent in this attempt; quick opens the power-up menu only while this is below 2,
	/// and leaving or replaying the level sets it back to 0.
	/// </summary>
	public static int used=0;
	public UIButton ingamemenubackground;
	public static bool rockon=false;
	/// <summary>
	/// Read by Start: when true the level opens on the goals panel. ConfirmGoal clears it, and
	/// playagain leaves it alone, so a replay skips the goals panel.
	/// </summary>
	public static bool displaythegoal=false;
	public UIPanelManager panel;
	/// <summary>
	/// Opens the power-up panel with the game stopped at timeScale 0, as long as fewer than two
	/// power-ups have been used. The eight branches cover each mix of zero and positive counts and
	/// enable a button only when its count is positive; for slownum 0, timenum 3, cheatnum 1 the
	/// second branch enables cheater and timemachine. A negative count matches no branch, so the
	/// buttons and flags keep their previous state.
	/// </summary>
	public virtual void quick()
	{
		if(used<2)
		{
			// Stops Destroythings74 from acting while the menu is up; resumes and each power-up
			// handler set it true again.
			Destroythings74.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
		
			ingamemenubackground.Hide(false);
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
		}
	}
	/// <summary>
	/// Clears the per-attempt statics and loads scene 126; displaythegoal is set so the goals panel
	/// shows the next time this level is entered.
	/// </summary>
	public virtual void levelselect()
	{
		if(gamesoundmanager.soundon==true)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Destroythings74.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(126);
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Destroythings74.doit=true;
			Application.LoadLevel(126);
		}
	}
	/// <summary>
	/// Runs the same reset as levelselect, then loads scene 135.
	/// </summary>
	public virtual void LoadMainMenu()
	{
		if(gamesoundmanager.soundon==true)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Destroythings74.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Destroythings74.doit=true;
			Application.LoadLevel(135);
		}
	
	}
	/// <summary>
	/// Reloads this level's scene 74 with the per-attempt statics cleared but displaythegoal
	/// untouched.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings74.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon==true)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			audio.PlayOneShot(click);
			Application.LoadLevel(74);
			// Time.timeScale is global and is not reset by the scene load, so the new run starts
			// at speed 5 rather than at the paused 0.
			Time.timeScale=5;
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			Application.LoadLevel(74);
			Time.timeScale=5;
		}
	
	}
	/// <summary>
	/// Beyond this level's reset, it primes Controlingamemenu75.displaythegoal and rockon before
	/// loading scene 75.
	/// </summary>
	public virtual void nextlevel()
	{
		if(gamesoundmanager.soundon==true)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Controlingamemenu75.displaythegoal=true;
			Controlingamemenu75.rockon=false;
			Destroythings74.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(75);
			Time.timeScale=5;
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings74.ispressed=false;
			Destroys74.pauseable=true;
			Reload74.land=false;
			cheating=false;
			Destroythings74.destroynum=0;
			used=0;
			Reload74.actives=false;
			displaythegoal=true;
			Controlingamemenu75.displaythegoal=true;
			Controlingamemenu75.rockon=false;
			Destroythings74.doit=true;
			Application.LoadLevel(75);
			Time.timeScale=5;
		}
	}
	/// <summary>
	/// Closes the menu and returns to speed 5, giving input back to Destroythings74 and allowing
	/// pause again through Destroys74.pauseable.
	/// </summary>
	public virtual void resumes()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			Destroythings74.ispressed=false;
			Destroythings74.powering=false;
			Destroys74.pauseable=true;
			Destroythings74.destroyable=true;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings74.ispressed=false;
			Destroythings74.powering=false;
			Destroys74.pauseable=true;
			Destroythings74.destroyable=true;
		}
	}
	/// <summary>
	/// Swaps the visible music button and sets the global music flag; the click plays only if sound
	/// is on, and turnoffmusic mirrors this.
	/// </summary>
	public virtual void turnonmusic()
	{
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if(gamesoundmanager.soundon==false)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
	}
	public virtual void turnoffmusic()
	{
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if(gamesoundmanager.soundon==false)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	/// <summary>
	/// The click plays unconditionally here because sound is being switched on; turnoffsound plays
	/// none.
	/// </summary>
	public virtual void turnonsound()
	{
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	public virtual void turnoffsound()
	{
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	/// <summary>
	/// Applies the same enabling table as quick from within the open menu, but it neither checks
	/// used nor stops time or shows the background.
	/// </summary>
	public virtual void powerups()
	{
		if(gamesoundmanager.soundon==true)
		{

			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
		}
		if(gamesoundmanager.soundon==false)
		{

			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings74.ispressed=false;
				Destroythings74.powering=true;
				Destroys74.pauseable=false;
			}
		}
	}
	/// <summary>
	/// Returns to the pause menu. ispressed is set true here, while the other handlers that touch
	/// it set it false.
	/// </summary>
	public virtual void backs()
	{
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings74.ispressed=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=false;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.BringIn("pause menu");
			Destroythings74.ispressed=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=false;
		}
	}
	/// <summary>
	/// Spends one slow-motion charge: it closes the menu, runs at normal speed 1 and sets slow so
	/// that Update starts the countdown chain, which brings speed back to 5 after five one-second
	/// stages.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// Clearing timing stops Update from starting timings again next frame, and destroyenough,
		// the value timings compares with 2, is reset.
		timing = false;
		Destroythings74.destroyenough = 0;
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=1;
			Destroythings74.destroyable=true;
			slow=true;
			Destroythings74.powering=false;
			// pauseable stays false until slows5 sets it true at the end of the countdown.
			Destroys74.pauseable=false;
			numbers.slownum=numbers.slownum-1;
			used=used+1;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=1;
			Destroythings74.destroyable=true;
			slow=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=false;
			numbers.slownum=numbers.slownum-1;
			used=used+1;
		}
		// Persists the decremented count under its own key; timemachines and cheaters do the same
		// for their counts.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Freezes play at timeScale 0.00001 and sets timing, which makes Update start timings; the
	/// freeze lifts when destroyenough reaches 2 or when a timings wait runs out.
	/// </summary>
	public virtual void timemachines()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings74.destroyable=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=false;
			numbers.timenum=numbers.timenum-1;
			used=used+1;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings74.destroyable=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=false;
			numbers.timenum=numbers.timenum-1;
			used=used+1;
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	/// <summary>
	/// Unlike the other power-ups, this one applies at once: speed 5, pausing allowed, and cheating
	/// left true until a leave-level handler clears it.
	/// </summary>
	public virtual void cheaters()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			cheating=true;
			Destroythings74.destroyable=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=true;
			numbers.cheatnum=numbers.cheatnum-1;
			used=used+1;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			cheating=true;
			Destroythings74.destroyable=true;
			Destroythings74.powering=false;
			Destroys74.pauseable=true;
			numbers.cheatnum=numbers.cheatnum-1;
			used=used+1;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	/// <summary>
	/// Slow-motion countdown chain. Each stage sets its done flag after a one-second wait, which
	/// unlocks the next stage on a later frame. Each stage coroutine is started once per slow
	/// motion.
	/// </summary>
	public virtual void Update()
	{
		// At timeScale 1 each stage's one-second wait is one real second, so indicator 1 goes out
		// about five seconds after slowmotions.
		if(slow==true)
		{
			if(slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
			if(slo1done==true)
			{
				if(slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
				if(slo2done==true)
				{
					if(slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
					if(slo3done==true)
					{
						if(slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
						if(slo4done==true)
						if(slowstep==4) { slowstep=5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else slowstep=0;
		// Starts a new timings coroutine every frame while timing is true, so several may be
		// waiting at once; each one that ends sets speed 5 and clears timing, which stops further
		// starts.
		if(timing==true)
		StartCoroutine("timings");
	}
	/// <summary>
	/// First stage: shows the slow-motion box and, unless Reload74.land is true, indicator 5. With
	/// land true all indicators are hidden, but the chain still advances each second.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload74.land==false)
		{
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
		// land is read again after the wait, so if it turned true during that wait this branch
		// also runs and adds a second wait after slo1done is already set.
		if(Reload74.land==true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}




	}
	/// <summary>
	/// Hides indicator 5 and shows 4; the land cases behave as in slowss.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if(Reload74.land==false)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
		if(Reload74.land==true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
	}
	/// <summary>
	/// Hides indicator 4 and shows 3, with the same land handling as the earlier stages.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if(Reload74.land==false)
		{
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
		if(Reload74.land==true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
	}
	/// <summary>
	/// Hides indicator 3 and shows 2, with the same land handling as the earlier stages.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if(Reload74.land==false)
		{
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
		if(Reload74.land==true)
		{
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(true);
			SlowIndicator1.Hide(true);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
	}
	/// <summary>
	/// Last stage: shows indicator 1 for one second, then undoes slow motion by restoring the
	/// boxes, clearing slow and the done flags, allowing pause again and setting speed 5. Once slow
	/// is false, Update resets slowstep to 0 on its next frame, so a later slowmotions starts again
	/// from stage one.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if(Reload74.land==false)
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
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys74.pauseable=true;
			Time.timeScale=5;
			// land is read again after the wait; if it became true, the slow-motion box is shown
			// again and the indicators are hidden after 0.1 scaled seconds, which is 0.02 real
			// seconds at speed 5.
			if(Reload74.land==true)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys74.pauseable=true;
				Time.timeScale=5;
			}
		}

			// Runs whenever land is true at this point, including after the branch above, and ends
			// slow motion after one more scaled second with the slow-motion box left showing.
			if(Reload74.land==true)
			{
				yield return new WaitForSeconds(1);
				SlowIndicator5.Hide(true);
				SlowIndicator4.Hide(true);
				SlowIndicator3.Hide(true);
				SlowIndicator2.Hide(true);
				SlowIndicator1.Hide(true);
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys74.pauseable=true;
				Time.timeScale=5;
			}
	}
	
	/// <summary>
	/// Ends the freeze at once if destroyenough is already 2; otherwise it waits 0.0002 scaled
	/// seconds, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20 real seconds. Both paths set
	/// speed 5, reset destroyenough, allow pausing and clear timing.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if(Destroythings74.destroyenough==2)
		{
			Time.timeScale=5;
			Destroythings74.destroyenough=0;
			Destroys74.pauseable=true;
			timing=false;
		}
		if(Destroythings74.destroyenough!=2)
		{
			yield return new WaitForSeconds(0.0002f ); 
			Time.timeScale=5;
			Destroythings74.destroyenough=0;
			Destroys74.pauseable=true;
			timing=false;
		}
	}
	
	/// <summary>
	/// slow is static and would otherwise carry over from an earlier scene, so it is cleared before
	/// Update can run the countdown.
	/// </summary>
	public virtual void Start()
	{
	slow=false;
	if(displaythegoal==true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel that Start opened and clears displaythegoal, so a replay through
	/// playagain skips it; it also sets rockon true and Destroythings74.doit false.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings74.powering=false;
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings74.doit=false;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings74.doit=false;
		}

	}
	public virtual void OpenPrimaryGoal()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
		panel.BringIn("primary goal");
	}
	public virtual void backgoal()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	public virtual void backoption()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	/// <summary>
	/// Hides the button of each pair that does not match the current sound and music flags; for
	/// example, sound on with music off hides soundoffs and musicons. Which inner block runs
	/// depends on the flags alone, and the outer branch decides only whether the click plays.
	/// </summary>
	public virtual void optionss()
	{
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.BringIn("options");
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
			{
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// A compact form of the enabling table in powerups: each button is enabled only when its count
	/// is above zero, so a negative count disables it too, and the Destroythings74 and Destroys74
	/// flags are left unchanged.
	/// </summary>
	public virtual void powerupss()
	{
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
		panel.BringIn("powerup");
	}


}
