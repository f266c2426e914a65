/*
 * Drives an in-game menu through button handlers that flip static flags shared with
 * Destroythings89, Destroys89, Reload89, numbers and the sound and music managers. Time.timeScale
 * does most of the work: 0 pauses, 1 gives slow motion, 0.00001 nearly freezes play, and 5 is the
 * speed that resuming and ending a powerup restore. Each powerup handler spends a count in
 * numbers, saves it with EasySave and raises slow, timing or cheating. Update then turns slow into
 * a chain of one-second indicator coroutines and turns timing into timings coroutines that end the
 * freeze. Every scene-leaving handler resets the shared flags before loading, because statics
 * outlive the scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[Serializable]
public class Controlingamemenu89 : MonoBehaviour{
	/// <summary>
	/// Paired on/off buttons for music and sound; each turn handler shows one button of its pair
	/// and hides the other.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Clip played through the object's audio source on button presses, but only while
	/// gamesoundmanager.soundon is true.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Powerup buttons whose controlIsEnabled is set from the counts in numbers when a powerup
	/// panel opens, so a button is enabled only while its count is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These are static, so they survive scene loads. slow starts the indicator chain in Update,
	/// timing starts timings on each frame, and cheating is set by cheaters and cleared by every
	/// scene-leaving handler.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown shown during slow motion. slowss shows 5, and each later step hides the previous
	/// indicator and shows the next lower one, ending on 1 in slows5.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// Swapped during slow motion: slowss shows edestroybox and hides odestroybox, and slows5 swaps
	/// them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slow coroutine sets its flag after its one-second wait. Update starts the next step
	/// only once the previous flag is true, and slows5 clears all four flags.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest slow step Update has started (0 to 5). It makes each coroutine launch once even
	/// though Update runs every frame, and it goes back to 0 on any frame where slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Powerups spent since the last scene change. Each powerup handler adds one, quick does
	/// nothing once it reaches 2, and every scene-leaving handler sets it back to 0.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal; nextlevel clears Controlingamemenu90's copy of the same flag.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Read in Start: when it is true, the goals panel opens with the scene. ConfirmGoal clears it,
	/// while levelselect, LoadMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	/// <summary>
	/// Pause entry: while fewer than two powerups are used, it stops time at timeScale 0, brings in
	/// the powerup panel over the background and enables each button whose count is above zero. At
	/// used 2 or more, nothing happens.
	/// </summary>
	public void quick (){
		if(used < 2) {
			// Stays false while the menu is up; resumes and each powerup handler set it back to
			// true.
			Destroythings89.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover every mix of zero and positive counts, and all set the same
			// three flags: powering on, pausing off. With slownum 0, timenum 2 and cheatnum 1,
			// only the second branch matches, so the slow-motion button is disabled. A negative
			// count matches no branch, leaving the buttons and flags as they were.
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
		}
	}
	/// <summary>
	/// Resets every shared flag that a fresh scene expects, then loads scene index 127. Without the
	/// reset, values such as used, cheating or destroynum would carry into the next play. The two
	/// branches differ only in the click sound, and most handlers below repeat this pattern.
	/// </summary>
	public void levelselect (){
		if(gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Destroythings89.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(127);
		}
		if(!gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Destroythings89.doit = true;
			Application.LoadLevel(127);
		}
	}
	/// <summary>
	/// Performs the same reset as levelselect, then loads scene index 135.
	/// </summary>
	public void LoadMainMenu (){
		if(gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Destroythings89.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Destroythings89.doit = true;
			Application.LoadLevel(135);
		}
	}
	/// <summary>
	/// Restarts by loading scene index 89 at speed 5. Unlike levelselect and nextlevel, it leaves
	/// displaythegoal and doit unchanged. Once ConfirmGoal has cleared displaythegoal, the reloaded
	/// scene's Start therefore does not bring in the goals panel again.
	/// </summary>
	public void playagain (){
		Destroythings89.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			audio.PlayOneShot(click);
			Application.LoadLevel(89);
			// Time.timeScale is global and survives the scene change, so this line sets the new
			// scene's speed. Without it, play would start at whatever speed the menu left, such as
			// 0 after quick.
			Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			Application.LoadLevel(89);
			Time.timeScale = 5;
		}
	}
	/// <summary>
	/// Works like levelselect but loads scene index 90. It also sets Controlingamemenu90's statics,
	/// showing that class's goals panel and clearing its rockon, because that menu reads its own
	/// copies rather than these.
	/// </summary>
	public void nextlevel (){
		if(gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Controlingamemenu90.displaythegoal = true;
			Controlingamemenu90.rockon = false;
			Destroythings89.doit = true;
			audio.PlayOneShot(click);
			Application.LoadLevel(90);
			Time.timeScale = 5;
		}
		if(!gamesoundmanager.soundon) {
			Destroythings89.ispressed = false;
			Destroys89.pauseable = true;
			Reload89.land = false;
			cheating = false;
			Destroythings89.destroynum = 0;
			used = 0;
			Reload89.actives = false;
			displaythegoal = true;
			Controlingamemenu90.displaythegoal = true;
			Controlingamemenu90.rockon = false;
			Destroythings89.doit = true;
			Application.LoadLevel(90);
			Time.timeScale = 5;
		}
	}
	/// <summary>
	/// Undoes quick: dismisses the panel, hides the background, restores speed 5 and turns pausing
	/// and destroying back on.
	/// </summary>
	public void resumes (){
		if(gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			Destroythings89.ispressed = false;
			Destroythings89.powering = false;
			Destroys89.pauseable = true;
			Destroythings89.destroyable = true;
		}
		if(!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings89.ispressed = false;
			Destroythings89.powering = false;
			Destroys89.pauseable = true;
			Destroythings89.destroyable = true;
		}
	}
	/// <summary>
	/// Shows the music-on button, hides the off button and sets the global music flag; the click
	/// plays only when sound is on.
	/// </summary>
	public void turnonmusic (){
		if(gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if(!gamesoundmanager.soundon) {
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}
	public void turnoffmusic (){
		if(gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if(!gamesoundmanager.soundon) {
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}
	/// <summary>
	/// The click plays without checking soundon, since sound is being turned on.
	/// </summary>
	public void turnonsound (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}
	/// <summary>
	/// No click plays here, since sound is being turned off.
	/// </summary>
	public void turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}
	/// <summary>
	/// Enables the buttons the same eight ways as quick, but without quick's used limit, without
	/// changing timeScale and without showing the background.
	/// </summary>
	public void powerups (){
		if(gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
		}
		if(!gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum > 0)) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum > 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum > 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
			if((numbers.slownum == 0) && (numbers.timenum == 0) && (numbers.cheatnum == 0)) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings89.ispressed = false;
				Destroythings89.powering = true;
				Destroys89.pauseable = false;
			}
		}
	}
	/// <summary>
	/// Brings in the pause menu, sets ispressed to true and clears powering; pauseable stays false.
	/// </summary>
	public void backs (){
		if(gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings89.ispressed = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
		}
		if(!gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			Destroythings89.ispressed = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
		}
	}
	/// <summary>
	/// Spends one slow-motion powerup: dismisses the panel, runs at timeScale 1 (a fifth of the
	/// usual 5) and sets slow so that Update starts the indicator chain. Pausing stays off until
	/// slows5 turns it back on and restores speed 5, about five seconds later when land stays
	/// false.
	/// </summary>
	public void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Zeroes the value that timings compares with 2.
		Destroythings89.destroyenough = 0;
		if(gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 1;
			Destroythings89.destroyable = true;
			slow = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
			numbers.slownum--;
			used ++;
		}
		if(!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings89.destroyable = true;
			slow = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
			numbers.slownum--;
			used ++;
		}
		// Saves the decremented count after either branch has run.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	/// <summary>
	/// Spends one freeze powerup: timeScale drops to 0.00001, which nearly stops play, and timing
	/// makes Update start timings on each frame until one of them restores speed 5.
	/// </summary>
	public void timemachines (){
		if(gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings89.destroyable = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
			numbers.timenum--;
			used ++;
		}
		if(!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings89.destroyable = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = false;
			numbers.timenum--;
			used ++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	/// <summary>
	/// Spends one cheat powerup: play resumes at speed 5 with pausing allowed, and cheating stays
	/// true until a scene-leaving handler clears it.
	/// </summary>
	public void cheaters (){
		if(gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings89.destroyable = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = true;
			numbers.cheatnum--;
			used ++;
		}
		if(!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings89.destroyable = true;
			Destroythings89.powering = false;
			Destroys89.pauseable = true;
			numbers.cheatnum--;
			used ++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	/// <summary>
	/// Starts each slow step once while slow is set, and timings on every frame timing is set; the
	/// slo*done flags gate when the next step may start.
	/// </summary>
	public virtual void Update (){
		if(slow) {
			// Example: when slow is set on frame 1, slowstep becomes 1 and slowss starts. About a
			// second later, slo1done lets a frame start slows2 with slowstep 2, and so on through
			// slows5.
			if(slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if(slo1done) {
				if(slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if(slo2done) {
					if(slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if(slo3done) {
						if(slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if(slo4done) 
							if(slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else slowstep = 0;
		// A new timings starts on every frame that timing stays true, so several copies can wait
		// at once; the first one to finish clears timing.
		if(timing) 
			StartCoroutine("timings");
	}
	/// <summary>
	/// First step: swaps the destroy boxes, then shows indicator 5 unless land is set, in which
	/// case all indicators are hidden. land is read again after the wait. If it turned true
	/// meanwhile, the second block also runs and hides every indicator for a further second.
	/// </summary>
	public virtual IEnumerator slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(!Reload89.land) {
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done = true;
		}
		if(Reload89.land) {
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
	/// Moves the countdown from 5 to 4, or hides every indicator when land is set; land is re-read
	/// after the wait here as well.
	/// </summary>
	public virtual IEnumerator slows2 (){
		if(!Reload89.land) {
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done = true;
		}
		if(Reload89.land) {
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
	/// Moves the countdown from 4 to 3, or hides every indicator when land is set.
	/// </summary>
	public virtual IEnumerator slows3 (){
		if(!Reload89.land) {
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done = true;
		}
		if(Reload89.land) {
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
	/// Moves the countdown from 3 to 2, or hides every indicator when land is set.
	/// </summary>
	public virtual IEnumerator slows4 (){
		if(!Reload89.land) {
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done = true;
		}
		if(Reload89.land) {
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
	/// Last step: shows 1 for a second, then ends slow motion. It hides that indicator, swaps the
	/// destroy boxes back, clears slow and the four done flags, turns pausing back on and restores
	/// speed 5. Clearing slow makes Update reset slowstep to 0, so a later slowmotions can run the
	/// chain again.
	/// </summary>
	public virtual IEnumerator slows5 (){
		if(!Reload89.land) {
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
			Destroys89.pauseable = true;
			Time.timeScale = 5;
			// If land became true during the wait, the boxes swap again to show edestroybox. After
			// 0.1 seconds, every indicator is hidden and the same end state is set again.
			if(Reload89.land) {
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
				Destroys89.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// Also reached after the block above whenever land is set by this point, so that path
		// waits another second and repeats the end state. If land was set from the start, only
		// this block runs.
		if(Reload89.land) {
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
			Destroys89.pauseable = true;
			Time.timeScale = 5;
		}
	}
	/// <summary>
	/// Ends a freeze. If destroyenough has reached 2, speed 5 returns at once. Otherwise the
	/// coroutine waits 0.0002 scaled seconds, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20
	/// real seconds, and then does the same. Copies still waiting after another copy ends the
	/// freeze will, on waking, set speed 5 and zero destroyenough again.
	/// </summary>
	public virtual IEnumerator timings (){
		if(Destroythings89.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings89.destroyenough = 0;
			Destroys89.pauseable = true;
			timing = false;
		}
		if(Destroythings89.destroyenough != 2) {
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5;
			Destroythings89.destroyenough = 0;
			Destroys89.pauseable = true;
			timing = false;
		}
	}
	/// <summary>
	/// slow is static and may still be true from a scene left during slow motion, so it is cleared
	/// before the first Update. The goals panel opens only when displaythegoal is set.
	/// </summary>
	public virtual void Start (){
		slow = false;
		if(displaythegoal) {
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goals panel and records the goal as confirmed: displaythegoal goes false, so
	/// playagain's reload skips the panel, rockon goes true and doit goes false.
	/// </summary>
	public void ConfirmGoal (){
		AdMobAndroid.hideBanner(false);
		Destroythings89.powering = false;
		if(gamesoundmanager.soundon) {
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings89.doit = false;
		}
		if(!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings89.doit = false;
		}
	}
	/// <summary>
	/// Brings in the panel named "primary goal"; backgoal brings the pause menu back.
	/// </summary>
	public void OpenGoal (){
		if(gamesoundmanager.soundon) {
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon) 
			panel.BringIn("primary goal");
	}
	public void backgoal (){
		if(gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon) 
			panel.BringIn("pause menu");
	}
	public void backoption (){
		if(gamesoundmanager.soundon) {
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon) 
			panel.BringIn("pause menu");
	}
	/// <summary>
	/// Opens the options panel and hides one button of each on/off pair to match the current flags.
	/// For a setting that is on, the off button is hidden; for a setting that is off, the on button
	/// is hidden.
	/// </summary>
	public void optionss (){
		if(gamesoundmanager.soundon) {
			panel.BringIn("options");
			audio.PlayOneShot(click);
			if(gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(!gamesoundmanager.soundon) {
			panel.BringIn("options");
			if(gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	/// <summary>
	/// Sets each button's enabled state straight from whether its count is above zero, so a
	/// negative count also disables it. This handler leaves the powering and pausing flags and
	/// timeScale unchanged.
	/// </summary>
	public void powerupss (){
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon) 
			panel.BringIn("powerup");
	}
	public virtual void Main (){}
	
	public Controlingamemenu89 (){
	}
	static Controlingamemenu89 (){
	}
}
