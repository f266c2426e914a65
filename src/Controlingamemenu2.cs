/*
 * Drives a level's in-game menu. Its buttons open panels through the shared UIPanelManager, change
 * Time.timeScale, and set or reset static flags that Destroythings2, Destroys2, Reload2 and
 * numbers also use. Most handlers have two near-identical branches on gamesoundmanager.soundon
 * that differ only in whether the click clip plays. The methods slowmotions, timemachines and
 * cheaters spend power-ups: they decrement the counts in numbers, save them with EasySave and
 * raise the static slow, timing or cheating flag. Update watches slow and timing and runs
 * coroutines that later put Time.timeScale back to 5, the speed these handlers use for normal
 * play.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu2 : MonoBehaviour {
	/// <summary>
	/// On/off button pairs for music and sound; the handlers show one button of each pair and hide
	/// the other so that the visible button matches the current setting.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// Power-up buttons on the powerup panel; the handlers that open it enable each button only
	/// while its count in numbers is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These flags are static, so they keep their values across scene loads. The slow flag drives
	/// the countdown in Update and timing drives the freeze timer. Cheaters sets cheating, and each
	/// handler that loads a scene clears it.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown images: slowss shows SlowStep5, and each later stage swaps to the next lower one,
	/// ending with SlowStep1.
	/// </summary>
	public UIButton SlowStep1;
	public UIButton SlowStep2;
	public UIButton SlowStep3;
	public UIButton SlowStep4;
	public UIButton SlowStep5;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// reverses that when land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each finished countdown stage sets its flag so Update may start the next stage; slows5
	/// clears all four when the countdown ends.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Last countdown stage started, from 0 to 5. Update checks the stages every frame, and this
	/// value keeps each stage's coroutine from starting more than once.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Number of power-ups spent since a scene-loading handler last reset it; powerupsss opens the
	/// power-up panel only while this is below 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// ConfirmGoal sets rockon. Start shows the help panel when displaythegoal is set, and
	/// ConfirmGoal clears it.
	/// </summary>
	public static bool rockon;
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Resets the shared flags and counters before loading another scene, because static fields
	/// keep their values across LoadLevel. Since soundon is a bool, exactly one branch runs; the
	/// branches differ only by the click.
	/// </summary>
	public virtual void levelselect (){
		if (gamesoundmanager.soundon == true) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Destroythings2.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(122);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Destroythings2.doit = true;
			Application.LoadLevel(122);
		}
	}
	
	public virtual void LoadMainMenu (){
		if (gamesoundmanager.soundon == true) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Destroythings2.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Destroythings2.doit = true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Unlike levelselect, this handler leaves displaythegoal and Destroythings2.doit as they are.
	/// Before branching, it also calls AdMobAndroid.hideBanner and clears powering.
	/// </summary>
	public virtual void playagain (){
		AdMobAndroid.hideBanner (false);
		Destroythings2.powering = false;
		if (gamesoundmanager.soundon == true) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			audio.PlayOneShot(click);
			Application.LoadLevel(2);
			// Time.timeScale is global and survives a scene load, and LoadLevel only switches
			// scenes at the end of the frame, so this line still runs and the new scene starts at
			// speed 5.
			Time.timeScale=5;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			Application.LoadLevel(2);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Does the same reset as levelselect, and also sets displaythegoal and clears rockon on
	/// Controlingamemenu3.
	/// </summary>
	public virtual void nextlevel (){
		if (gamesoundmanager.soundon == true) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Controlingamemenu3.displaythegoal=true;
			Controlingamemenu3.rockon=false;
			Destroythings2.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(3);
			Time.timeScale=5;
		}
		if (gamesoundmanager.soundon == false) {
			Destroythings2.ispressed=false;
			Destroys2.pauseable=true;
			Reload2.land=false;
			cheating=false;
			Destroythings2.destroynum=0;
			used=0;
			Reload2.actives=false;
			displaythegoal=true;
			Controlingamemenu3.displaythegoal=true;
			Controlingamemenu3.rockon=false;
			Destroythings2.doit = true;
			Application.LoadLevel(3);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes the menu and sets speed 5, which undoes the timeScale 0 pause that powerupsss sets;
	/// it also allows destruction and pausing again.
	/// </summary>
	public virtual void resumes (){
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			Destroythings2.ispressed=false;
			Destroythings2.powering = false;
			Destroys2.pauseable=true;
			Destroythings2.destroyable = true;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings2.ispressed=false;
			Destroythings2.powering = false;
			Destroys2.pauseable=true;
			Destroythings2.destroyable = true;
		}
	}
	
	/// <summary>
	/// The click plays only when sound is on; the music state and button swap happen either way.
	/// </summary>
	public virtual void turnonmusic (){
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if (gamesoundmanager.soundon == false) {
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
	}
	
	public virtual void turnoffmusic (){
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if (gamesoundmanager.soundon == false) {
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// The click plays unconditionally, before soundon is set, so turning sound on is audible;
	/// turnoffsound never plays it.
	/// </summary>
	public virtual void turnonsound (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	public virtual void turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Opens the powerup panel and enables each power-up button exactly when its count is above
	/// zero; the eight branches cover every zero/positive combination of the three counts. For
	/// example, slownum 0, timenum 2 and cheatnum 1 take the second branch: cheater and timemachine
	/// are enabled and slowmotion is disabled.
	/// </summary>
	public virtual void powerups (){
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			// Every branch also clears ispressed, sets powering and blocks pausing through
			// Destroys2.pauseable.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
		}
		// Same eight branches as above, without the click.
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Goes back from the powerup panel to the pause menu; ispressed goes true here, while resumes
	/// and powerups set it false.
	/// </summary>
	public virtual void backs (){
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings2.ispressed = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
			Destroythings2.ispressed = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
		}
	}
	
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings2.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Speed 1 against the normal 5 runs the game at one fifth of its usual speed. While
			// slow is set, Update runs the five one-second countdown stages, so the effect lasts
			// about five seconds before slows5 restores speed 5.
			Time.timeScale=1;
			Destroythings2.destroyable = true;
			slow=true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
			// Depends on the panel handlers enabling this button only while slownum is above zero.
			numbers.slownum-=1;
			used+=1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=1;
			Destroythings2.destroyable = true;
			slow=true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
			numbers.slownum-=1;
			used+=1;
		}
		// The save sits outside the branches, so the new count persists whichever branch ran.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	public virtual void timemachines (){
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// The near-zero speed freezes play, and with timing set, Update starts timings every
			// frame. WaitForSeconds counts scaled time, so the 0.0002 s wait in timings lasts
			// 0.0002 / 0.00001 = 20 real seconds. A copy started after destroyenough reaches 2
			// restores speed at once.
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings2.destroyable = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
			numbers.timenum-=1;
			used+=1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings2.destroyable = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=false;
			numbers.timenum-=1;
			used+=1;
		}
		// Saved after either branch, as in slowmotions.
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Spends a cheat. It keeps normal speed 5 and, unlike the other two power-ups, leaves pausing
	/// allowed; cheating stays set until a scene-loading handler clears it.
	/// </summary>
	public virtual void cheaters (){
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			cheating = true;
			Destroythings2.destroyable = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=true;
			numbers.cheatnum-=1;
			used+=1;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			cheating = true;
			Destroythings2.destroyable = true;
			Destroythings2.powering = false;
			Destroys2.pauseable=true;
			numbers.cheatnum-=1;
			used+=1;
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// While slow is set, Update starts each countdown stage once, and a stage only after the done
	/// flag that the stage before it sets. While timing is set, it calls StartCoroutine again on
	/// every frame, so several copies of timings run at once.
	/// </summary>
	public virtual void Update (){
		if (slow == true) {
			if (slowstep == 0) { slowstep = 1; StartCoroutine ("slowss"); }
			if (slo1done == true) {
				if (slowstep == 1) { slowstep = 2; StartCoroutine ("slows2"); }
				if (slo2done == true) {
					if (slowstep == 2) { slowstep = 3; StartCoroutine ("slows3"); }
					if (slo3done == true) {
						if (slowstep == 3) { slowstep = 4; StartCoroutine ("slows4"); }
						if (slo4done == true) {
							if (slowstep == 4) { slowstep = 5; StartCoroutine ("slows5"); }
						}
					}
				}
			}
		} else {
			// Resetting here, once slow is off, lets a later slowmotions call start the countdown
			// from its first stage again.
			slowstep = 0;
		}
		if (timing == true) {
			StartCoroutine ("timings");
		}
	}
	/// <summary>
	/// First countdown stage: swaps the destroy boxes, then either shows SlowStep5 (land false) or
	/// hides every step (land true), and sets slo1done after one second. Land is read again after
	/// the first wait, so if it turned true meanwhile, the second block also runs and sets the flag
	/// after one more second.
	/// </summary>
	IEnumerator slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if (Reload2.land == false) {
			SlowStep5.Hide(false);
			yield return new WaitForSeconds (1f);
			slo1done = true;
		}
		if (Reload2.land == true) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1f);
			slo1done = true;
		}
	}
	
	/// <summary>
	/// Moves the display from SlowStep5 to SlowStep4; the land branches behave as in slowss.
	/// </summary>
	IEnumerator slows2 (){
		if (Reload2.land == false) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds (1f);
			slo2done = true;
		}
		if (Reload2.land == true) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1f);
			slo2done = true;
		}
	}
	
	/// <summary>
	/// Moves the display from SlowStep4 to SlowStep3, with the same land handling.
	/// </summary>
	IEnumerator slows3 (){
		if (Reload2.land == false) {
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds (1f);
			slo3done = true;
		}
		if (Reload2.land == true) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1f);
			slo3done = true;
		}
	}
	
	/// <summary>
	/// Moves the display from SlowStep3 to SlowStep2, with the same land handling.
	/// </summary>
	IEnumerator slows4 (){
		if (Reload2.land == false) {
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds (1f);
			slo4done = true;
		}
		if (Reload2.land == true) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1f);
			slo4done = true;
		}
	}
	
	/// <summary>
	/// Shows SlowStep1 for one second, then ends slow motion: it restores the boxes, clears slow
	/// and the done flags, re-allows pausing and returns to speed 5.
	/// </summary>
	IEnumerator slows5 (){
		if (Reload2.land == false) {
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(false);
			yield return new WaitForSeconds (1f);
			SlowStep1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys2.pauseable=true;
			Time.timeScale=5;
			// Reached only if land turned true during the one-second wait; it shows edestroybox
			// again and hides the steps a tenth of a second later.
			if (Reload2.land == true) {
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds (0.1f);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys2.pauseable=true;
				Time.timeScale=5;
			}
		}
		// Runs when land was true from the start, and also after the block above if land turned
		// true during it. It waits one second, hides all steps, leaves edestroybox shown and
		// repeats the same reset.
		if (Reload2.land == true) {
			yield return new WaitForSeconds (1f);
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys2.pauseable=true;
			Time.timeScale=5;
		}
	}
	/// <summary>
	/// Ends the freeze: it restores speed 5, zeroes destroyenough, allows pausing and clears
	/// timing. When destroyenough is 2, the first block sets it to 0, so the second test also
	/// passes and the same reset repeats after the wait.
	/// </summary>
	IEnumerator timings (){
		if (Destroythings2.destroyenough == 2){
			Time.timeScale=5;
			Destroythings2.destroyenough=0;
			Destroys2.pauseable=true;
			timing=false;
		}
		if (Destroythings2.destroyenough != 2){
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings2.destroyenough=0;
			Destroys2.pauseable=true;
			timing=false;
		}
	}
	/// <summary>
	/// Clears slow because static fields survive scene loads. If displaythegoal is set, it shows
	/// the help panel over the menu background and schedules the primary goals panel.
	/// </summary>
	public virtual void Start(){
		slow = false;
		if (displaythegoal == true) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("help");
			StartCoroutine (ShowPrimaryGoalsDelayed ());
		}
	}
	/// <summary>
	/// WaitForSeconds uses scaled time, so at speed 5 the 15 s wait is 3 real seconds. Afterwards,
	/// displaythegoal is checked again because ConfirmGoal may have cleared it during the wait.
	/// </summary>
	IEnumerator ShowPrimaryGoalsDelayed(){
			yield return new WaitForSeconds (15f);
			if (displaythegoal == true) {
				panel.BringIn("primary goals");
			}
	}
	/// <summary>
	/// Closes the goal panels and starts play. Clearing displaythegoal keeps the delayed primary
	/// goals panel closed; it also sets rockon and clears Destroythings2.doit, which levelselect,
	/// LoadMainMenu and nextlevel set back to true.
	/// </summary>
	public virtual void ConfirmGoal(){
		AdMobAndroid.hideBanner (false);
		Destroythings2.powering = false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings2.doit = false;
		}
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings2.doit = false;
		}
	}
	/// <summary>
	/// Opens the panel named "primary goal", which is a different name from the "primary goals"
	/// panel that ShowPrimaryGoalsDelayed and ConfirmPrimaryGoals open.
	/// </summary>
	public virtual void ShowPrimaryGoal(){
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goal");
		}
	}
	/// <summary>
	/// backgoal and backoption both return to the pause menu, with the click only when sound is on.
	/// </summary>
	public virtual void backgoal(){
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	public virtual void backoption(){
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("pause menu");
		}
	}
	/// <summary>
	/// Opens the options panel and hides whichever on/off button does not match the current
	/// setting. For example, music on and sound on hides musicoffs and soundoffs. It only hides
	/// buttons, so the matching ones keep whatever visibility they already had.
	/// </summary>
	public virtual void optionss(){
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// Inside each outer branch the inner tests check soundon again, so only the two cases
			// with that branch's soundon value can match.
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// Applies the same enabling rule as powerups with direct comparisons, so a count below zero
	/// disables its button. Unlike powerups, it leaves ispressed, powering and pauseable untouched.
	/// </summary>
	public virtual void powerupss(){
		cheater.controlIsEnabled=numbers.cheatnum > 0;
		slowmotion.controlIsEnabled=numbers.slownum > 0;
		timemachine.controlIsEnabled=numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("powerup");
		}
	}
	/// <summary>
	/// Opens the "primary goals" panel, with the click only when sound is on.
	/// </summary>
	public virtual void ConfirmPrimaryGoals(){
		if (gamesoundmanager.soundon == true) {
			panel.BringIn("primary goals");
			audio.PlayOneShot(click);
		}
		if (gamesoundmanager.soundon == false) {
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Opens the power-up panel during play, without the pause menu and without a click. Only while
	/// fewer than two power-ups have been used, it stops time with timeScale 0, blocks destruction
	/// and shows the menu background. Resumes or one of the three power-up handlers later sets the
	/// speed again.
	/// </summary>
	public virtual void powerupsss(){
		if (used < 2) {
			Destroythings2.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// Same eight branches as powerups; for example, with all three counts at 1, the first
			// branch enables all three buttons.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings2.ispressed=false;
				Destroythings2.powering = true;
				Destroys2.pauseable=false;
			}
		}
	}
}
