using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Controlingamemenu47 : MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	public UIButton SlowIcon1;
	public UIButton SlowIcon2;
	public UIButton SlowIcon3;
	public UIButton SlowIcon4;
	public UIButton SlowIcon5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	private int slowstep;
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	public static bool displaythegoal;
	public UIPanelManager panel;

	// In-game menu controller for this puzzle: pause, options, goal and power-up panels,
	// music/sound toggles, the slow motion, time machine and cheat power-ups (with their
	// saved counters), and the navigation buttons (restart, level select, main menu, next).
	// Resets the puzzle's play vars (ispressed/powering/pauseable, destroyable) and the
	// per-run bookkeeping (destroynum, used, actives, doit) before loading another level.

	public void quick() {
		// Open the power-up panel while fewer than two power-ups were used this run,
		// pause the game and enable each power-up button that still has charges.
		if (used < 2) {
			Destroythings47.destroyable=false;
			// A time scale of 0 pauses gameplay and scaled waits while the panel is open.
			Time.timeScale=0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover every mix of zero and non-zero counts, and at most one of
			// them matches. A negative count matches none, so the buttons keep their earlier
			// enabled state and the play flags are left unchanged.
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// These flags are static and survive Application.LoadLevel. They must be reset before leaving,
	/// or the next visit to this puzzle starts with stale state.
	/// </summary>
	public void levelselect() {
		// Return to the level select (scene 125); reset the puzzle's play vars first.
		if (gamesoundmanager.soundon) {
			// The sound-on and sound-off branches make the same resets and load the same scene.
			// The only difference is the click.
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Destroythings47.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(125);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Destroythings47.doit=true;
			Application.LoadLevel(125);
		}
	}
	
	public void GoToMainMenu() {
		// Return to the main menu (scene 135); reset the puzzle's play vars first.
		if (gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Destroythings47.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Destroythings47.doit=true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Unlike levelselect and the main menu, restarting leaves displaythegoal and doit unchanged,
	/// so the goal panel shows again on restart only if it was still armed.
	/// </summary>
	public void playagain() {
		// Restart this puzzle (same scene 47); hide the banner, reload at full speed.
		Destroythings47.powering=false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			// timeScale is global and may still be 0 from the pause menu or 1 from slow motion.
			// Setting it to 5 means the reloaded scene starts at normal speed.
			audio.PlayOneShot(click);Application.LoadLevel(47);Time.timeScale=5f;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			Application.LoadLevel(47);Time.timeScale=5f;
		}
	}
	
	/// <summary>
	/// The next puzzle reads its own static Controlingamemenu48 flags in its Start. Setting them
	/// here makes its goal panel appear and keeps rockon off until the player confirms the goal.
	/// </summary>
	public void nextlevel() {
		// Advance to the next puzzle (scene 48); also pre-arm its goal display and reload.
		if(gamesoundmanager.soundon){
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Controlingamemenu48.displaythegoal=true;Controlingamemenu48.rockon=false;Destroythings47.doit=true;
			audio.PlayOneShot(click);Application.LoadLevel(48);Time.timeScale=5f;
		}
		if (!gamesoundmanager.soundon) {
			Destroythings47.ispressed=false;Destroys47.pauseable=true;Reload47.land=false;
			cheating=false;Destroythings47.destroynum=0;used=0;Reload47.actives=false;
			displaythegoal=true;Controlingamemenu48.displaythegoal=true;Controlingamemenu48.rockon=false;Destroythings47.doit=true;
			Application.LoadLevel(48);Time.timeScale=5f;
		}
	}
	
	/// <summary>
	/// This undoes the pause made by quick: speed goes back to 5 and destroying is allowed again.
	/// </summary>
	public void resumes() {
		// Dismiss the pause menu, restore game speed and play input/destroy permission.
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);Time.timeScale=5f;
			Destroythings47.ispressed=false;Destroythings47.powering=false;Destroys47.pauseable=true;
			Destroythings47.destroyable=true;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5f;
			Destroythings47.ispressed=false;Destroythings47.powering=false;Destroys47.pauseable=true;
			Destroythings47.destroyable=true;
		}
	}
	
	public void turnonmusic() {
		// Enable background music (global gamemusicmanager.musicon), swap toggle icons.
		if (gamesoundmanager.soundon) {audio.PlayOneShot(click);musicons.Hide(false);musicoffs.Hide(true);gamemusicmanager.musicon=true;}
		if (!gamesoundmanager.soundon) {musicons.Hide(false);musicoffs.Hide(true);gamemusicmanager.musicon=true;}
	}
	
	public void turnoffmusic() {
		// Mute background music, swap toggle icons.
		if (gamesoundmanager.soundon) {audio.PlayOneShot(click);musicons.Hide(true);musicoffs.Hide(false);gamemusicmanager.musicon=false;}
		if (!gamesoundmanager.soundon) {musicons.Hide(true);musicoffs.Hide(false);gamemusicmanager.musicon=false;}
	}
	
	/// <summary>
	/// The click plays before soundon is set and is not guarded by it, so turning sound on always
	/// clicks.
	/// </summary>
	public void turnonsound() {
		// Enable sound effects (global gamesoundmanager.soundon), swap toggle icons.
		audio.PlayOneShot(click);
		soundons.Hide(false);soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	/// <summary>
	/// The icons and the flag change with no click, so nothing plays while sound is being turned
	/// off.
	/// </summary>
	public void turnoffsound() {
		// Mute sound effects, swap toggle icons (no click given while disabling).
		soundons.Hide(true);soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Unlike quick, this method neither checks used nor changes the time scale or destroyable. It
	/// only opens the panel and sets the button states.
	/// </summary>
	public void powerups() {
		// Open the power-up panel and enable each power-up button that still has charges.
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);panel.BringIn("powerup");
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {
				cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
				cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;
				Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;
			}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("powerup");
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=true;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) {cheater.controlIsEnabled=true;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=true;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=true;timemachine.controlIsEnabled=false;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {cheater.controlIsEnabled=false;slowmotion.controlIsEnabled=false;timemachine.controlIsEnabled=false;Destroythings47.ispressed=false;Destroythings47.powering=true;Destroys47.pauseable=false;}
		}
	}
	
	/// <summary>
	/// ispressed is set true here and false in every other handler, and pauseable stays false while
	/// the pause menu is shown.
	/// </summary>
	public void backs() {
		// Pop back to the top-level pause menu panel from the power-up panel.
		if (gamesoundmanager.soundon) {audio.PlayOneShot(click);panel.BringIn("pause menu");Destroythings47.ispressed=true;Destroythings47.powering=false;Destroys47.pauseable=false;}
		if (!gamesoundmanager.soundon) {panel.BringIn("pause menu");Destroythings47.ispressed=true;Destroythings47.powering=false;Destroys47.pauseable=false;}
	}
	
	/// <summary>
	/// Normal play speed in this level is a time scale of 5, so a scale of 1 runs the game at one
	/// fifth of its usual pace. Coroutine waits use scaled time, so each one-second countdown stage
	/// lasts one real second here, against 0.2 real seconds at normal speed.
	/// </summary>
	public void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings47.destroyenough = 0;
		// Use the slow-motion power-up: close the menu, run at 1/5 of the normal speed,
		// consume one slownum charge and bump `used`, then persist the reduced count.
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);Time.timeScale=1f;Destroythings47.destroyable=true;
			// A charge is spent on each call without a check for zero. The charge check happens
			// when quick or powerups enables the button.
			slow=true;Destroythings47.powering=false;Destroys47.pauseable=false;numbers.slownum--;used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=1f;Destroythings47.destroyable=true;slow=true;
			Destroythings47.powering=false;Destroys47.pauseable=false;numbers.slownum--;used++;
		}
		// This save runs after either branch, so the reduced count is written once whether sound
		// is on or off.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// At a time scale of 0.00001, the 0.0002-second wait in timings lasts about 20 real seconds
	/// (0.0002 / 0.00001), unless destroyenough is already 2.
	/// </summary>
	public void timemachines() {
		// Use the time-machine power-up: close the menu, nearly freeze time, consume one
		// timenum charge and bump `used`, then persist the reduced count.
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);Time.timeScale=0.00001f;timing=true;Destroythings47.destroyable=true;
			Destroythings47.powering=false;Destroys47.pauseable=false;numbers.timenum--;used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;timing=true;Destroythings47.destroyable=true;
			Destroythings47.powering=false;Destroys47.pauseable=false;numbers.timenum--;used++;
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Cheating keeps pauseable true, unlike slow motion and the time machine, so the game can
	/// still be paused while it runs.
	/// </summary>
	public void cheaters() {
		// Use the cheat power-up: close the menu at normal speed, consume one cheatnum
		// charge and bump `used`, then persist the reduced count.
		if (gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			// cheating stays true until a navigation method clears it.
			audio.PlayOneShot(click);Time.timeScale=5f;cheating=true;Destroythings47.destroyable=true;
			Destroythings47.powering=false;Destroys47.pauseable=true;numbers.cheatnum--;used++;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5f;cheating=true;Destroythings47.destroyable=true;
			Destroythings47.powering=false;Destroys47.pauseable=true;numbers.cheatnum--;used++;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Update starts each of these stages once while slow holds (slowstep records the last one
	/// started). Each later stage starts only after the stage before it has set its done flag,
	/// which gives the order five, four, three, two, one.
	/// </summary>
	public void Update() {
		// While slow motion runs, step through the countdown coroutines as each stage
		// finishes; while the time machine runs, start the coroutine that ends it.
			if (slow) {if(slowstep==0) {slowstep=1;StartCoroutine("slowss");}if(slo1done) {if(slowstep==1) {slowstep=2;StartCoroutine("slows2");}if(slo2done) {if(slowstep==2) {slowstep=3;StartCoroutine("slows3");}if(slo3done) {if(slowstep==3) {slowstep=4;StartCoroutine("slows4");}if(slo4done) if(slowstep==4) {slowstep=5;StartCoroutine("slows5");}}}}}
			else slowstep=0;
			// timings clears timing, which stops further starts once the effect ends.
			if (timing) StartCoroutine("timings");
	}
	
	/// <summary>
	/// The box swap happens even when land is true, so the slow-motion box is shown for the whole
	/// effect.
	/// </summary>
	public IEnumerator slowss() {
		// First slow-motion stage: swap the destroy box for its slow-motion version and show
		// the fifth countdown icon for one second; when landed, hide all countdown icons.
			edestroybox.Hide(false);odestroybox.Hide(true);
			// The done flag is set only after the one-second wait, which holds the next stage back
			// for that second.
			if (Reload47.land==false) {SlowIcon5.Hide(false);yield return new WaitForSeconds(1.0f);slo1done=true;}
			if (Reload47.land==true) {SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);yield return new WaitForSeconds(1.0f);slo1done=true;}
	}
	
	public IEnumerator slows2() {
		// Second slow-motion stage: replace the fifth icon with the fourth; when landed, hide all.
			if (Reload47.land==false) {SlowIcon5.Hide(true);SlowIcon4.Hide(false);yield return new WaitForSeconds(1.0f);slo2done=true;}
			if (Reload47.land==true) {SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);yield return new WaitForSeconds(1.0f);slo2done=true;}
	}
	
	public IEnumerator slows3() {
		// Third slow-motion stage: replace the fourth icon with the third; when landed, hide all.
			if (Reload47.land==false) {SlowIcon4.Hide(true);SlowIcon3.Hide(false);yield return new WaitForSeconds(1.0f);slo3done=true;}
			if (Reload47.land==true) {SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);yield return new WaitForSeconds(1.0f);slo3done=true;}
	}
	
	public IEnumerator slows4() {
		// Fourth slow-motion stage: replace the third icon with the second; when landed, hide all.
			if (Reload47.land==false) {SlowIcon3.Hide(true);SlowIcon2.Hide(false);yield return new WaitForSeconds(1.0f);slo4done=true;}
			if (Reload47.land==true) {SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);yield return new WaitForSeconds(1.0f);slo4done=true;}
	}
	
	/// <summary>
	/// land is read again after the one-second wait. If it turned true during the wait, the
	/// slow-motion destroy box is shown again and everything is reset a second time.
	/// </summary>
	public IEnumerator slows5() {
		// Final slow-motion stage: show the first icon for one second, then hide it, restore
		// the normal destroy box, reset the stage flags, release game pause and restore
		// normal speed (=5). When landed, hide all icons and keep the slow-motion destroy box.
			if (Reload47.land==false) {
				SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(false);
				yield return new WaitForSeconds(1.0f);
				SlowIcon1.Hide(true);odestroybox.Hide(false);edestroybox.Hide(true);
				slow=false;slo1done=false;slo2done=false;slo3done=false;slo4done=false;
				Destroys47.pauseable=true;Time.timeScale=5f;
				// This block can only run when land changed while the coroutine was waiting,
				// because the outer branch was entered with land false.
				if (Reload47.land==true) {
					edestroybox.Hide(false);odestroybox.Hide(true);
					yield return new WaitForSeconds(0.1f);
					SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);
					slow=false;slo1done=false;slo2done=false;slo3done=false;slo4done=false;
					Destroys47.pauseable=true;Time.timeScale=5f;
				}
			}
			if (Reload47.land==true) {
				yield return new WaitForSeconds(1.0f);
				SlowIcon5.Hide(true);SlowIcon4.Hide(true);SlowIcon3.Hide(true);SlowIcon2.Hide(true);SlowIcon1.Hide(true);
				edestroybox.Hide(false);odestroybox.Hide(true);
				slow=false;slo1done=false;slo2done=false;slo3done=false;slo4done=false;
				Destroys47.pauseable=true;Time.timeScale=5f;
			}
	}
	
	public IEnumerator timings() {
		// End the time-machine effect: restore normal speed (=5), reset destroyenough,
		// release game pause and clear timing; unless destroyenough is 2, wait briefly first.
			if (Destroythings47.destroyenough==2) {Time.timeScale=5f;Destroythings47.destroyenough=0;Destroys47.pauseable=true;timing=false;}
			if (Destroythings47.destroyenough!=2){yield return new WaitForSeconds(0.0002f);Time.timeScale=5f;Destroythings47.destroyenough=0;Destroys47.pauseable=true;timing=false;}
	}
	
	/// <summary>
	/// displaythegoal is static, so it is armed by whichever method loaded this scene, such as
	/// levelselect, GoToMainMenu or nextlevel in the previous level.
	/// </summary>
	public void Start() {
		slow = false;
		// On entry, if the goal display is armed (displaythegoal==true), show the primary
		// goal panel and the full-screen in-game menu background.
		if (displaythegoal) {ingamemenubackground.Hide(false);panel.BringIn("primary goals");}
	}
	
	public void ConfirmGoal() {
		// Dismiss the primary goal panel after the player reads it (displaythegoal=false,
		// rockon=true for gameplay), hide the background, and hide the banner ad.
		AdMobAndroid.hideBanner(false);Destroythings47.powering=false;
		// doit is cleared here and set back to true by the navigation methods.
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click);panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);displaythegoal=false;rockon=true;Destroythings47.doit=false;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);displaythegoal=false;rockon=true;Destroythings47.doit=false;
		}
	}
	
	/// <summary>
	/// The panel name here is "primary goal", while Start opens "primary goals". These are separate
	/// names passed to the panel manager.
	/// </summary>
	public void ShowGoal() {
		// Preview the primary goal panel (re-show primary goal from the pause menu) with click.
		if (gamesoundmanager.soundon) {panel.BringIn("primary goal");audio.PlayOneShot(click);}
		if (!gamesoundmanager.soundon) panel.BringIn("primary goal");
	}
	
	public void backgoal() {
		// Return from the primary goal preview screen to the top-level pause menu panel.
		if (gamesoundmanager.soundon) {panel.BringIn("pause menu");audio.PlayOneShot(click);}
		if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
	}
	
	public void backoption() {
		// Return from the options panel to the top-level pause menu panel (reuses BringIn "pause menu").
		if (gamesoundmanager.soundon) {panel.BringIn("pause menu");audio.PlayOneShot(click);}
		if (!gamesoundmanager.soundon) panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// The inner checks repeat the outer soundon test, so in each outer branch only two of the four
	/// inner conditions can match. These lines only hide icons and never show them, so the icons
	/// that stay visible are the ones already shown.
	/// </summary>
	public void optionss() {
		// Open the options panel and reflect the current audio toggles by hiding the
		// on/off icons that do not match the current music and sound state.
		if(gamesoundmanager.soundon) {
			panel.BringIn("options");audio.PlayOneShot(click);
			if(gamesoundmanager.soundon && gamemusicmanager.musicon) {musicoffs.Hide(true);soundoffs.Hide(true);}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {soundons.Hide(true);musicons.Hide(true);}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {soundoffs.Hide(true);musicons.Hide(true);}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {soundons.Hide(true);musicoffs.Hide(true);}
		}
		if (!gamesoundmanager.soundon) {
			panel.BringIn("options");
			if(gamesoundmanager.soundon && gamemusicmanager.musicon) {musicoffs.Hide(true);soundoffs.Hide(true);}
			if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {soundons.Hide(true);musicons.Hide(true);}
			if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {soundoffs.Hide(true);musicons.Hide(true);}
			if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {soundons.Hide(true);musicoffs.Hide(true);}
		}
	}
	
	/// <summary>
	/// This switches the panel, enabling each button only while its count is above zero. It leaves
	/// the play flags as they were, unlike powerups.
	/// </summary>
	public void powerupss() {
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		// Switch the current menu panel to the power-up preview panel from the pause menu.
		if (gamesoundmanager.soundon) {panel.BringIn("powerup");audio.PlayOneShot(click);}
		if (!gamesoundmanager.soundon) panel.BringIn("powerup");
	}
	
	public void Main() {}
}
