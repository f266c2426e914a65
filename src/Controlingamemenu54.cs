/*
 * Drives the pause, options and power-up menus of one level through public methods that UI buttons
 * call. The menu methods switch pages on the panel manager and flip static flags on
 * Destroythings54, Destroys54 and Reload54. The scene-loading methods first reset that shared
 * static state, because static fields keep their values across a scene change. The three power-ups
 * each spend a saved count and change Time.timeScale: slow motion drops it to 1 and lets Update
 * run five one-second coroutines in turn; the freeze drops it to 0.00001 until timings restores 5;
 * the third restores 5 at once and sets cheating. Most methods repeat their work in two branches
 * that differ only in whether the click clip plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu54 : MonoBehaviour
{
	/// <summary>
	/// Paired with musicoffs: exactly one of the two is shown, and which one tracks
	/// gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;
	
	public UIButton musicoffs;
	
	/// <summary>
	/// Paired with soundoffs in the same way, tracking gamesoundmanager.soundon.
	/// </summary>
	public UIButton soundons;
	
	public UIButton soundoffs;
	
	/// <summary>
	/// Played through PlayOneShot on the component's audio source, and only while
	/// gamesoundmanager.soundon is true.
	/// </summary>
	public AudioClip click;
	
	/// <summary>
	/// These three buttons open the power-ups. Each is enabled only while its count in numbers is
	/// above zero, whenever quick, powerups or powerupss opens the page.
	/// </summary>
	public UIButton cheater;
	
	public UIButton slowmotion;
	
	public UIButton timemachine;
	
	/// <summary>
	/// Set by slowmotions and read by Update to drive the step coroutines. It is cleared by slows5
	/// and by Start.
	/// </summary>
	public static bool slow;
	
	/// <summary>
	/// Set by timemachines. While it stays true, Update starts another timings coroutine every
	/// frame, so several can be waiting at once.
	/// </summary>
	public static bool timing;
	
	/// <summary>
	/// Static, so it outlives a scene load. Every scene-loading method here clears it.
	/// </summary>
	public static bool cheating;
	
	/// <summary>
	/// Shown one at a time in the order 5, 4, 3, 2, 1 during slow motion. Each step shows its
	/// number and hides the one before.
	/// </summary>
	public UIButton SlowStep1;
	
	public UIButton SlowStep2;
	
	public UIButton SlowStep3;
	
	public UIButton SlowStep4;
	
	public UIButton SlowStep5;
	
	/// <summary>
	/// Swapped with edestroybox: slowss shows edestroybox, and slows5 puts odestroybox back on its
	/// normal path.
	/// </summary>
	public UIButton odestroybox;
	
	public UIButton edestroybox;
	
	/// <summary>
	/// Each of these flags is set by its step coroutine after a one-second wait. Update only starts
	/// the next step once the previous flag is true.
	/// </summary>
	public bool slo1done;
	
	public bool slo2done;
	
	public bool slo3done;
	
	public bool slo4done;
	
	/// <summary>
	/// Highest slow-motion step started so far, 0 when idle. Because Update checks slowstep &lt; n
	/// before starting step n, each coroutine starts only once per slow-motion run.
	/// </summary>
	private int slowstep;
	
	/// <summary>
	/// Power-ups spent in this run. Each power-up adds one, and every scene load here resets it to
	/// 0. quick only opens the page while it is below 2.
	/// </summary>
	public static int used;
	
	public UIButton ingamemenubackground;
	
	/// <summary>
	/// Set true by oks once the goal panel is closed. nextlevel clears the matching flag on
	/// Controlingamemenu55.
	/// </summary>
	public static bool rockon;
	
	/// <summary>
	/// Read in Start to decide whether the goal page opens when the scene loads. oks clears it, and
	/// the scene-loading methods other than playagain set it again.
	/// </summary>
	public static bool displaythegoal;
	
	/// <summary>
	/// Page names used here: "powerup", "pause menu", "options", "primary goals" and "primary
	/// goal".
	/// </summary>
	public UIPanelManager panel;

	public virtual void quick ()
	 {
		// After two power-ups in one run this method does nothing, though powerups still opens the
		// same page without this check.
		if (used < 2) {
			Destroythings54.destroyable = false;
			// Time scale 0 halts scaled time while the player chooses. Each power-up then sets its
			// own scale.
			Time.timeScale = 0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide (false);
			// The eight branches cover every mix of zero and positive counts, and each enables
			// exactly the buttons whose count is above zero. If any count is below zero, no branch
			// matches, so the buttons and the three flags keep their previous values.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				// Every branch sets the same three flags: ispressed false, powering true and
				// pauseable false.
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
		}
	} 

	public virtual void levelselect ()
	 {
		// The two branches are the same apart from the click. Each resets the static run state
		// before leaving, so the next scene starts without leftover power-up, landing or
		// destroy-count state.
		if (gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Destroythings54.doit = true;
			audio.PlayOneShot (click);
			// Scene index 125 is loaded by build index, so it depends on the build's scene order.
			Application.LoadLevel (125);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Destroythings54.doit = true;
			Application.LoadLevel (125);
		}
	} 

	/// <summary>
	/// This works the same as levelselect but loads build index 135.
	/// </summary>
	public virtual void menu ()
	 {
		if (gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Destroythings54.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (135);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Destroythings54.doit = true;
			Application.LoadLevel (135);
		}
	} 

	/// <summary>
	/// Unlike the other loaders, this does not set displaythegoal or doit. After oks has cleared
	/// displaythegoal, Start in the reloaded scene skips the goal page.
	/// </summary>
	public virtual void playagain ()
	 {
		Destroythings54.powering = false;
        // Passes false to the banner-hiding call; oks makes the same call.
        AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			audio.PlayOneShot (click);
			Application.LoadLevel (54);
			// Time.timeScale is global, so the value set after LoadLevel in this same call carries
			// into the reloaded scene.
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			Application.LoadLevel (54);
			Time.timeScale = 5;
		}
	} 

	/// <summary>
	/// Loads build index 55 and presets that scene's Controlingamemenu55 statics so its goal page
	/// opens with rockon cleared.
	/// </summary>
	public virtual void nextlevel ()
	 {
		if (gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Controlingamemenu55.displaythegoal = true;
			Controlingamemenu55.rockon = false;
			Destroythings54.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (55);
			Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings54.ispressed = false;
			Destroys54.pauseable = true;
			Reload54.land = false;
			cheating = false;
			Destroythings54.destroynum = 0;
			used = 0;
			Reload54.actives = false;
			displaythegoal = true;
			Controlingamemenu55.displaythegoal = true;
			Controlingamemenu55.rockon = false;
			Destroythings54.doit = true;
			Application.LoadLevel (55);
			Time.timeScale = 5;
		}
	} 

	public virtual void resumes ()
	 {
		if (gamesoundmanager.soundon) {
			// Closing the page and hiding the backdrop undoes what quick or powerups showed. Time
			// scale 5 is the running speed that every other exit path also restores.
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			Destroythings54.ispressed = false;
			Destroythings54.powering = false;
			Destroys54.pauseable = true;
			Destroythings54.destroyable = true;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			Destroythings54.ispressed = false;
			Destroythings54.powering = false;
			Destroys54.pauseable = true;
			Destroythings54.destroyable = true;
		}
	} 

	public virtual void turnonmusic ()
	 {
		// Only the click depends on sound. Showing musicons, hiding musicoffs and setting musicon
		// happen in both branches.
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon) {
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;
		}
	} 

	public virtual void turnoffmusic ()
	 {
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon) {
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
		}
	} 

	public virtual void turnonsound ()
	 {
		// The click plays unconditionally here, before soundon is set to true.
		audio.PlayOneShot (click);
		soundons.Hide (false);
		soundoffs.Hide (true);
		gamesoundmanager.soundon = true;
	} 

	/// <summary>
	/// No click plays here, since sound is being switched off.
	/// </summary>
	public virtual void turnoffsound ()
	 {
		soundons.Hide (true);
		soundoffs.Hide (false);
		gamesoundmanager.soundon = false;
	} 

	public virtual void powerups ()
	 {
		// This does the same as quick, except it does not check used and leaves Time.timeScale and
		// destroyable as they are.
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.BringIn ("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings54.ispressed = false;
				Destroythings54.powering = true;
				Destroys54.pauseable = false;
			}
		}
	} 

	/// <summary>
	/// Returns to the pause page. Unlike the other exits, it sets ispressed to true.
	/// </summary>
	public virtual void backs ()
	 {
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.BringIn ("pause menu");
			Destroythings54.ispressed = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = false;
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			Destroythings54.ispressed = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = false;
		}
	} 

	public virtual void slowmotions ()
	 {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clearing destroyenough here keeps a leftover count from a freeze out of later checks in
		// timings.
		Destroythings54.destroyenough = 0;
		if (gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			// Scale 1 is a fifth of the normal 5, so each one-second step in the slow-motion chain
			// takes one real second. That makes about five real seconds in all before slows5
			// restores 5.
			Time.timeScale = 1f;
			Destroythings54.destroyable = true;
			slow = true;
			Destroythings54.powering = false;
			// pauseable stays false until slows5 sets it back, so pausing is held off for the
			// whole countdown.
			Destroys54.pauseable = false;
			// The count is decremented without a floor. A count that reaches below zero makes no
			// branch in quick or powerups match.
			numbers.slownum--;
			++used;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			Time.timeScale = 1f;
			Destroythings54.destroyable = true;
			slow = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = false;
			numbers.slownum--;
			++used;
		}
		// The new count is saved right away under its own key, so it survives a restart even if
		// the level is left.
		EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	} 

	public virtual void timemachines ()
	 {
		if (gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			// At 0.00001, scaled waits stretch a great deal. The 0.0002 s wait in timings lasts
			// 0.0002 / 0.00001 = 20 real seconds.
			Time.timeScale = 0.00001f;
			// Setting timing makes Update start timings on the next frame.
			timing = true;
			Destroythings54.destroyable = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = false;
			numbers.timenum--;
			++used;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings54.destroyable = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = false;
			numbers.timenum--;
			++used;
		}
		EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	} 

	public virtual void cheaters ()
	 {
		if (gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			audio.PlayOneShot (click);
			// Unlike the other two power-ups, this one keeps normal speed and sets pauseable to
			// true at once.
			Time.timeScale = 5;
			cheating = true;
			Destroythings54.destroyable = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = true;
			numbers.cheatnum--;
			++used;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings54.destroyable = true;
			Destroythings54.powering = false;
			Destroys54.pauseable = true;
			numbers.cheatnum--;
			++used;
		}
		EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	} 

	public virtual void Update ()
	 {
		// Each step is started once because of the slowstep guard. Step n+1 waits for slo n done,
		// which its predecessor sets after one scaled second: slowss sets slo1done, slows2 sets
		// slo2done, and so on up to slows5.
		if (slow) {
			if (slowstep < 1) { slowstep = 1; StartCoroutine ("slowss"); }
			if (slo1done) {
				if (slowstep < 2) { slowstep = 2; StartCoroutine ("slows2"); }
				if (slo2done) {
					if (slowstep < 3) { slowstep = 3; StartCoroutine ("slows3"); }
					if (slo3done) {
						if (slowstep < 4) { slowstep = 4; StartCoroutine ("slows4"); }
						if (slo4done && slowstep < 5) { slowstep = 5; StartCoroutine ("slows5"); }
					}
				}
			}
		}
		// This runs every frame while timing is true. One timings coroutine clears timing, but not
		// before several frames may have started more.
		if (timing) StartCoroutine ("timings");
	} 

	/// <summary>
	/// First step: it swaps the two destroy boxes, then shows SlowStep5. If Reload54.land is
	/// already true, it hides all five step icons instead. Either way, it sets slo1done after one
	/// scaled second.
	/// </summary>
	public virtual IEnumerator slowss ()
	 {
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if (!Reload54.land) {
			SlowStep5.Hide (false);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
		if (Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (true);
			yield return new WaitForSeconds (1);
			slo1done = true;
		}
	} 

	/// <summary>
	/// Hands the display from SlowStep5 to SlowStep4, or hides all five icons if landed, then sets
	/// slo2done.
	/// </summary>
	public virtual IEnumerator slows2 ()
	 {
		if (!Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
		if (Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (true);
			yield return new WaitForSeconds (1);
			slo2done = true;
		}
	} 

	/// <summary>
	/// Hands the display from SlowStep4 to SlowStep3, or hides all five icons if landed, then sets
	/// slo3done.
	/// </summary>
	public virtual IEnumerator slows3 ()
	 {
		if (!Reload54.land) {
			SlowStep4.Hide (true);
			SlowStep3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
		if (Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (true);
			yield return new WaitForSeconds (1);
			slo3done = true;
		}
	} 

	/// <summary>
	/// Hands the display from SlowStep3 to SlowStep2, or hides all five icons if landed, then sets
	/// slo4done.
	/// </summary>
	public virtual IEnumerator slows4 ()
	 {
		if (!Reload54.land) {
			SlowStep3.Hide (true);
			SlowStep2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
		if (Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (true);
			yield return new WaitForSeconds (1);
			slo4done = true;
		}
	} 

	/// <summary>
	/// This is the last step and the only one that ends slow motion. It clears slow, slowstep and
	/// the four done flags so Update stops starting steps. It also restores pauseable and time
	/// scale 5.
	/// </summary>
	public virtual IEnumerator slows5 ()
	 {
		if (!Reload54.land) {
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowStep1.Hide (true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			slow = false;
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys54.pauseable = true;
			Time.timeScale = 5;
			// Reload54.land is read again after the one-second wait. If it became true during that
			// second, the boxes swap back and the icons are hidden after a further 0.1 s.
			// Execution then also reaches the landed block below.
			if (Reload54.land) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds (0.1f);
				SlowStep5.Hide (true);
				SlowStep4.Hide (true);
				SlowStep3.Hide (true);
				SlowStep2.Hide (true);
				SlowStep1.Hide (true);
				slow = false;
				slowstep = 0;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys54.pauseable = true;
				Time.timeScale = 5;
			}
		}
		// If already landed, this waits one second, hides all icons, leaves edestroybox shown, and
		// then resets the same state as the path above.
		if (Reload54.land) {
			yield return new WaitForSeconds (1);
			SlowStep5.Hide (true);
			SlowStep4.Hide (true);
			SlowStep3.Hide (true);
			SlowStep2.Hide (true);
			SlowStep1.Hide (true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slowstep = 0;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys54.pauseable = true;
			Time.timeScale = 5;
		}
	} 

	public virtual IEnumerator timings ()
	 {
		// A destroyenough of 2 ends the freeze at once. Any other value waits 0.0002 scaled
		// seconds, about 20 real seconds at scale 0.00001, then restores scale 5 and resets the
		// same flags.
		if (Destroythings54.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings54.destroyenough = 0;
			Destroys54.pauseable = true;
			timing = false;
		}
		if (Destroythings54.destroyenough != 2) {
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale = 5;
			Destroythings54.destroyenough = 0;
			Destroys54.pauseable = true;
			timing = false;
		}
	} 

	public virtual void Start ()
	 {
		// slow is static, so it is cleared here in case a scene load interrupted slow motion
		// before slows5 could reset it.
		slow = false;
		// The goal page shows on load only while displaythegoal is set. That is the case on first
		// entry and after levelselect, menu or nextlevel, but not after oks followed by playagain.
		if (displaythegoal) {
			ingamemenubackground.Hide (false);
			panel.BringIn ("primary goals");
		}
	} 

	/// <summary>
	/// Closes the goal page. Clearing displaythegoal keeps a replay from showing the page again,
	/// and rockon is set to true.
	/// </summary>
	public virtual void oks ()
	 {
        AdMobAndroid.hideBanner(false);
        Destroythings54.powering = false;
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot (click);
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings54.doit = false;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss (0);
			ingamemenubackground.Hide (true);
			displaythegoal = false;
			rockon = true;
			Destroythings54.doit = false;
		}
	} 

	/// <summary>
	/// Shows the "primary goal" page. Start opens a different page name, "primary goals".
	/// </summary>
	public virtual void goal ()
	 {
		if (gamesoundmanager.soundon) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot (click);
		}
		if (!gamesoundmanager.soundon) panel.BringIn ("primary goal");
	} 

	public virtual void backgoal ()
	 {
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		if (!gamesoundmanager.soundon) panel.BringIn ("pause menu");
	} 

	public virtual void backoption ()
	 {
		if (gamesoundmanager.soundon) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
		}
		if (!gamesoundmanager.soundon) panel.BringIn ("pause menu");
	} 

	/// <summary>
	/// Opens the options page and hides the button of each sound and music pair that does not match
	/// the current state. The outer branch only controls the click; its inner checks read the same
	/// flags again.
	/// </summary>
	public virtual void optionss ()
	 {
		if (gamesoundmanager.soundon) {
			panel.BringIn ("options");
			audio.PlayOneShot (click);
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn ("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide (true);
				soundoffs.Hide (true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicons.Hide (true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide (true);
				musicons.Hide (true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide (true);
				musicoffs.Hide (true);
			}
		}
	} 

	/// <summary>
	/// This opens the power-up panel, enabling each button only while its count is above zero. It
	/// leaves the pause flags as they are.
	/// </summary>
	public virtual void powerupss ()
	 {
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon) {
			panel.BringIn ("powerup");
			audio.PlayOneShot (click);
		}
		if (!gamesoundmanager.soundon) panel.BringIn ("powerup");
	} 

	public virtual void Main ()
	 {
	} 

}
