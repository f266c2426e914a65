/*
 * Drives the in-game pause and power-up menus for one level. UI buttons call these public methods,
 * which switch panels through the shared UIPanelManager, change Time.timeScale and write static
 * flags on Destroythings76, Destroys76 and Reload76. Normal play runs at a timeScale of 5, a pause
 * sets 0, slow motion sets 1 and the freeze power-up sets 0.00001. Power-ups are spent from the
 * counts in numbers and saved with EasySave, and quick opens the power-up panel only while used is
 * below 2. Update turns the slow and timing flags set by slowmotions and timemachines into
 * coroutines that count down and then restore speed 5. Leaving the level through levelselect,
 * menu, playagain or nextlevel resets the shared statics before loading a scene by build index.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu76 : MonoBehaviour {

	/// <summary>
	/// Each on/off pair for music and sound is shown and hidden in opposite ways, and the visible
	/// button of a pair reflects the current setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Buttons on the power-up panel. Each one's controlIsEnabled is set from its count in numbers
	/// whenever the panel is brought in.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it keeps its value across scene loads. It is set by slowmotions, read by Update,
	/// and cleared by slows5 and by Start.
	/// </summary>
	public static bool slow =false;
	/// <summary>
	/// Set by timemachines. While it is true, Update starts the timings coroutine on every frame.
	/// </summary>
	public static bool timing =false;
	/// <summary>
	/// Set only by cheaters here, and cleared whenever the level is left or reloaded.
	/// </summary>
	public static bool cheating =false;
	/// <summary>
	/// Countdown display for slow motion. SlowStepButton5 is shown first and SlowStepButton1 last,
	/// one per second.
	/// </summary>
	public UIButton SlowStepButton1;
	public UIButton SlowStepButton2;
	public UIButton SlowStepButton3;
	public UIButton SlowStepButton4;
	public UIButton SlowStepButton5;
	/// <summary>
	/// The slow-motion coroutines swap these two: edestroybox is shown while slow motion runs, and
	/// odestroybox returns when it ends.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set once its countdown step has waited its second, and Update starts the next
	/// step only after that.
	/// </summary>
	public bool slo1done =false;
	public bool slo2done =false;
	public bool slo3done =false;
	public bool slo4done =false;
	/// <summary>
	/// Counts the power-ups used in this level, and each power-up method adds one. Leaving or
	/// reloading the level resets it to 0.
	/// </summary>
	public static int used=0;
	/// <summary>
	/// Highest countdown step started so far, from 0 to 5. It keeps Update from starting the same
	/// step's coroutine again on later frames.
	/// </summary>
	private int slowstep=0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by oks when the goals panel is dismissed. nextlevel clears the same flag on
	/// Controlingamemenu77.
	/// </summary>
	public static bool rockon = false;
	/// <summary>
	/// When true, Start shows the goals panel. The leave-level methods set it and oks clears it.
	/// </summary>
	public static bool displaythegoal = false;
	

	public UIPanelManager panel;
	
	public virtual void quick(){
		// Pauses at a timeScale of 0 and shows the power-up panel, but only while fewer than two
		// power-ups have been used. Example: after slowmotions and then cheaters, used is 2 and
		// this call does nothing.
		if(used<2)
		{
			Destroythings76.destroyable =false;
			Time.timeScale=0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover every mix of zero and positive counts, and each one sets
			// the same three shared flags. Only the enabled buttons differ, each enabled exactly
			// when its count is above 0. If any count is negative, no branch matches and neither
			// the buttons nor the flags change.
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
		}
	}
	/// <summary>
	/// Resets the level's shared statics and sets displaythegoal so the loaded scene's Start shows
	/// the goals panel again, then loads build index 127. The two branches differ only in the click
	/// sound.
	/// </summary>
	public virtual void levelselect () {
		if(gamesoundmanager.soundon==true)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;
			Destroythings76.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;
			Destroythings76.doit=true;
			
			Application.LoadLevel(127);
		}
	}
	/// <summary>
	/// Performs the same reset as levelselect but loads build index 135.
	/// </summary>
	public virtual void menu () {
		if(gamesoundmanager.soundon==true)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;
			Destroythings76.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;	
			Destroythings76.doit=true;
			Application.LoadLevel(135);
		}
	}
	/// <summary>
	/// Reloads this level at build index 76. Unlike levelselect and nextlevel, it leaves
	/// displaythegoal and doit alone, so once oks has cleared displaythegoal the reloaded level
	/// starts without the goals panel.
	/// </summary>
	public virtual void playagain () {
		Destroythings76.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon==true)
			{
				Destroythings76.ispressed=false;
				Destroys76.pauseable=true;
				Reload76.land=false;
				cheating=false;
				Destroythings76.destroynum=0;
				used=0;
				Reload76.actives=false;
				audio.PlayOneShot(click);
				Application.LoadLevel(76);
				// Time.timeScale is an engine-wide static that survives the scene load. Setting it
				// after LoadLevel therefore still gives the new scene the normal speed of 5 rather
				// than a paused or slowed value.
				Time.timeScale=5f;
			}
		if(gamesoundmanager.soundon==false)
			{
				Destroythings76.ispressed=false;
				Destroys76.pauseable=true;
				Reload76.land=false;
				cheating=false;
				Destroythings76.destroynum=0;
				used=0;
				Reload76.actives=false;
				Application.LoadLevel(76);
				Time.timeScale=5f;
			}
	}
	/// <summary>
	/// Resets this level's statics, then sets displaythegoal and clears rockon on
	/// Controlingamemenu77 before loading build index 77.
	/// </summary>
	public virtual void nextlevel () {
		if(gamesoundmanager.soundon==true)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;
			Controlingamemenu77.displaythegoal=true;
			Controlingamemenu77.rockon=false;
			Destroythings76.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(77);
			Time.timeScale=5f;
		}
		if(gamesoundmanager.soundon==false)
		{
			Destroythings76.ispressed=false;
			Destroys76.pauseable=true;
			Reload76.land=false;
			cheating=false;
			Destroythings76.destroynum=0;
			used=0;
			Reload76.actives=false;
			displaythegoal=true;
			Controlingamemenu77.displaythegoal=true;
			Controlingamemenu77.rockon=false;
			Destroythings76.doit=true;
			Application.LoadLevel(77);
			Time.timeScale=5f;
		}
	}
	/// <summary>
	/// Closes the pause or power-up panel, restores the normal timeScale of 5 in place of the 0
	/// that quick set, and sets destroyable again.
	/// </summary>
	public virtual void resumes () {
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5f;
			Destroythings76.ispressed=false;
			Destroythings76.powering=false;
			Destroys76.pauseable=true;
			Destroythings76.destroyable =true;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5f;
			Destroythings76.ispressed=false;
			Destroythings76.powering=false;
			Destroys76.pauseable=true;
			Destroythings76.destroyable =true;
		}
	}
	/// <summary>
	/// Music is switched through gamemusicmanager.musicon, and the sound setting only decides
	/// whether the click plays.
	/// </summary>
	public virtual void turnonmusic () {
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
	public virtual void turnoffmusic () {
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
	public virtual void turnonsound () {
		// Plays the click without checking soundon, since sound is being turned on.
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	/// <summary>
	/// No click plays here because sound is being turned off.
	/// </summary>
	public virtual void turnoffsound () {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	/// <summary>
	/// Brings in the power-up panel and sets the buttons and flags the way quick does. It skips the
	/// used check, the pause to timeScale 0 and showing the background.
	/// </summary>
	public virtual void powerups () {
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}

}
		
		// Makes the same eight-way choice as the branch above, but without the click.
		if(gamesoundmanager.soundon==false)
		{
			panel.BringIn("powerup");
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}
			if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings76.ispressed=false;
				Destroythings76.powering=true;
				Destroys76.pauseable =false;
			}

		}
	}
	/// <summary>
	/// Returns from a sub-panel to the pause menu, setting ispressed and clearing powering.
	/// pauseable stays false while the menu is up.
	/// </summary>
	public virtual void backs () {
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings76.ispressed=true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.BringIn("pause menu");
			Destroythings76.ispressed=true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
		}
	}
	public virtual void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared here because timings also clears it when a freeze ends.
		Destroythings76.destroyenough = 0;
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Slow motion runs at 1, a fifth of the normal 5. Each countdown coroutine waits one
			// scaled second at this speed, so the five steps last about five real seconds before
			// slows5 restores 5.
			Time.timeScale=1f;
			Destroythings76.destroyable =true;
			slow=true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
			numbers.slownum--;
			used++;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=1f;
			Destroythings76.destroyable =true;
			slow=true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
			numbers.slownum--;
			used++;
		}
		// Saves the decreased slow-motion count under its key after whichever branch ran.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	public virtual void timemachines () {
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Near-freeze speed. WaitForSeconds counts scaled time, so the 0.0002 second wait in
			// timings takes about 0.0002 / 0.00001 = 20 real seconds.
			Time.timeScale=0.00001f;
			// Update sees this on the next frame and starts timings to end the freeze.
			timing=true;
			Destroythings76.destroyable =true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
			numbers.timenum--;
			used++;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings76.destroyable =true;
			Destroythings76.powering=false;
			Destroys76.pauseable =false;
			numbers.timenum--;
			used++;
		}
		// Saves the decreased freeze count under its key.
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	public virtual void cheaters () {
		if(gamesoundmanager.soundon==true)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Unlike the other power-ups, this one resumes at normal speed straight away and
			// leaves the level pauseable.
			Time.timeScale=5f;
			cheating=true;
			Destroythings76.destroyable =true;
			Destroythings76.powering=false;
			Destroys76.pauseable =true;
			numbers.cheatnum--;
			used++;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5f;
			cheating=true;
			Destroythings76.destroyable =true;
			Destroythings76.powering=false;
			Destroys76.pauseable =true;
			numbers.cheatnum--;
			used++;
		}
		// Saves the decreased count under its key.
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	/// <summary>
	/// Runs every frame while slow is true, and starts each countdown coroutine once per use. A
	/// step flag such as slo1done is only set after that step's one-second wait, and only then is
	/// the next step started.
	/// </summary>
	public virtual void Update () {
		// slowstep rises one step at a time, so each coroutine starts once per slow-motion use
		// even though this block runs every frame. Setting slowstep before StartCoroutine is what
		// prevents a second copy. When slow is false, slowstep drops back to 0, ready for the next
		// use.
		if(slow==true)
		{
			if(slowstep<1){slowstep=1; StartCoroutine("slowss");}
			if(slo1done==true)
			{
				if(slowstep<2){slowstep=2; StartCoroutine("slows2");}
				if(slo2done==true)
				{
					if(slowstep<3){slowstep=3; StartCoroutine("slows3");}
					if(slo3done==true)
					{
						if(slowstep<4){slowstep=4; StartCoroutine("slows4");}
						if(slo4done == true)
						{
							if(slowstep<5){slowstep=5; StartCoroutine("slows5");}
						}
					}
				}
			}
		}
		else
			slowstep=0;
		// Starts a new timings coroutine on every frame while timing is true. Each one restores
		// speed either at once, if destroyenough is 2, or after its 20-real-second wait. The first
		// to finish clears timing, and no more are started after that.
		if(timing==true)
		{
			StartCoroutine("timings");
		}

	}
	/// <summary>
	/// First step: swaps the destroy boxes and shows SlowStepButton5, or hides all five if
	/// Reload76.land is true. land is checked again after the wait, so if it turns true during the
	/// first branch's second, the second branch also runs and hides all five buttons a second
	/// later.
	/// </summary>
	public virtual IEnumerator slowss () {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(Reload76.land==false)
		{
			SlowStepButton5.Hide(false);
			yield return new WaitForSeconds(  1);
			slo1done =true;
		}
		if(Reload76.land==true)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(true);
			yield return new WaitForSeconds(  1);
			slo1done =true;
		}
	}
	/// <summary>
	/// Moves the countdown from SlowStepButton5 to 4, or hides all five if land is true, then sets
	/// slo2done after one second.
	/// </summary>
	public virtual IEnumerator slows2 () {
		if(Reload76.land==false)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(false);
			yield return new WaitForSeconds(  1);
			slo2done=true;
		}
		if(Reload76.land==true)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(true);
			yield return new WaitForSeconds(  1);
			slo2done=true;
		}
	}
	/// <summary>
	/// Moves the display from 4 to 3 and handles land the same way as the steps before it.
	/// </summary>
	public virtual IEnumerator slows3 () {
		if(Reload76.land==false)
		{
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(false);
			yield return new WaitForSeconds(  1);
			slo3done =true;
		}
		if(Reload76.land==true)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(true);
			yield return new WaitForSeconds(  1);
			slo3done =true;
		}
	}
	/// <summary>
	/// Moves the display from 3 to 2 and handles land the same way.
	/// </summary>
	public virtual IEnumerator slows4 () {
		if(Reload76.land==false)
		{
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(false);
			yield return new WaitForSeconds(  1);
			slo4done =true;
		}
		if(Reload76.land==true)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(true);
			yield return new WaitForSeconds(  1);
			slo4done =true;
		}
	}
	/// <summary>
	/// Last step: shows SlowStepButton1 for a second, then ends slow motion. It restores the
	/// destroy boxes, clears slow and all four step flags, makes the level pauseable and sets
	/// timeScale back to 5. Clearing slow lets Update reset slowstep to 0 on its next frame.
	/// </summary>
	public virtual IEnumerator slows5 () {
		if(Reload76.land==false)
		{
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(false);
			yield return new WaitForSeconds(  1);
			SlowStepButton1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow=false;
			slo1done =false;
			slo2done =false;
			slo3done =false;
			slo4done =false;
			Destroys76.pauseable =true;
			Time.timeScale=5f;
			// land is read again after the wait. If it became true in the meantime, edestroybox
			// shows again and the buttons are hidden after 0.1 s, and the block below then runs as
			// well after a further second.
			if(Reload76.land==true)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds(  0.1f);
				SlowStepButton5.Hide(true);
				SlowStepButton4.Hide(true);
				SlowStepButton3.Hide(true);
				SlowStepButton2.Hide(true);
				SlowStepButton1.Hide(true);
				slow=false;
				slo1done =false;
				slo2done =false;
				slo3done =false;
				slo4done =false;
				Destroys76.pauseable =true;
				Time.timeScale=5f;
			}
		}
		// If land is true at this point, slow motion ends after one second with every countdown
		// button hidden and edestroybox showing in place of odestroybox.
		if(Reload76.land==true)
		{
			yield return new WaitForSeconds(  1);
			SlowStepButton5.Hide(true);
			SlowStepButton4.Hide(true);
			SlowStepButton3.Hide(true);
			SlowStepButton2.Hide(true);
			SlowStepButton1.Hide(true);

			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow=false;
			slo1done =false;
			slo2done =false;
			slo3done =false;
			slo4done =false;
			Destroys76.pauseable =true;
			Time.timeScale=5f;
		}

	}
	/// <summary>
	/// Ends a freeze. If destroyenough is already 2, speed is restored at once. Because that branch
	/// resets the count to 0, the second check also passes, so the same coroutine waits and
	/// restores speed again about 20 real seconds later.
	/// </summary>
	public virtual IEnumerator timings () {
		if(Destroythings76.destroyenough==2)
		{
			
			Time.timeScale=5f;
			Destroythings76.destroyenough=0;
			
			Destroys76.pauseable =true;
			timing=false;
		}
		if(Destroythings76.destroyenough!=2)
		{
			yield return new WaitForSeconds(  0.0002f);
			
			Time.timeScale=5f;
			Destroythings76.destroyenough=0;
			
			Destroys76.pauseable =true;
			timing=false;
		}
	}

	public virtual void Start () {
		// slow is static and would otherwise carry over from the previous scene, making Update
		// start a slow-motion countdown here.
		slow=false;
		// The methods that leave a level set displaythegoal, so the goals panel opens on arrival
		// until oks clears it.
		if(displaythegoal)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	
	}
	/// <summary>
	/// Closes the goals panel that Start showed and marks the level as started. Clearing
	/// displaythegoal makes a replay through playagain skip the panel, and the method also sets
	/// rockon and clears doit.
	/// </summary>
	public virtual void oks () {
		AdMobAndroid.hideBanner(false);
		Destroythings76.powering=false;
		if(gamesoundmanager.soundon==true)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings76.doit=false;
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings76.doit=false;
		}
	}
	/// <summary>
	/// Shows the goal panel from the pause menu, and backgoal returns from it.
	/// </summary>
	public virtual void goal () {
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
			panel.BringIn("primary goal");
	}
	public virtual void backgoal () {
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
			panel.BringIn("pause menu");
	}
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public virtual void backoption () {
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false)
			panel.BringIn("pause menu");
	}
	/// <summary>
	/// Shows the options panel and hides one button of each on/off pair to match the current sound
	/// and music settings. Only Hide(true) is called here, so the visible button of each pair
	/// depends on the toggle methods having shown it. Inside each outer branch, only the two
	/// combinations matching its soundon value can be true.
	/// </summary>
	public virtual void optionss () {
		if(gamesoundmanager.soundon==true)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
			{
				soundons.Hide(true);
				musicons.Hide(true);}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);}
		}
		if(gamesoundmanager.soundon==false)
		{
			panel.BringIn("options");
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
			{
				musicoffs.Hide(true);
				soundoffs.Hide(true);}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
			{
				soundons.Hide(true);
				musicons.Hide(true);}
			if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
			{
				soundoffs.Hide(true);
				musicons.Hide(true);}
			if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
			{
				soundons.Hide(true);
				musicoffs.Hide(true);}
		}
	}
	/// <summary>
	/// Another way into the power-up panel. Each button is enabled exactly when its count is above
	/// 0, which also disables it for a negative count, and no shared flags or timeScale are
	/// changed.
	/// </summary>
	public virtual void powerupss () {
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
	public virtual void Main () {
	}

}
