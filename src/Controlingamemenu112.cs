/*
 * Drives the in-game pause, options, goal and power-up menus for one level and the slow-motion and
 * freeze power-ups. Button handlers swap `UIPanelManager` panels, change `Time.timeScale` (5 is
 * normal speed in this code, 0 paused) and write static flags on `Destroythings112`,
 * `Destroys112`, `Reload112` and this class, which other scripts read. Power-up handlers spend one
 * item from `numbers`, save the new count with `EasySave` and start effects. `Update` runs those
 * effects as coroutines: a five-stage one-second countdown for slow motion, and a freeze ended by
 * `timings`. The scene-changing handlers reset the shared statics before loading, because statics
 * outlive the scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu112 : MonoBehaviour {
	
	/// <summary>
	/// Each music or sound setting has an on and an off button; the handlers keep one of each pair
	/// hidden to show the current state.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	
	public UIButton soundoffs;
	/// <summary>
	/// Played through the attached `AudioSource` by every handler that checks
	/// `gamesoundmanager.soundon`, and only when that flag is true.
	/// </summary>
	public AudioClip click;
		
	/// <summary>
	/// The three power-up buttons; the power-up handlers enable each one only while its count in
	/// `numbers` is above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	
	/// <summary>
	/// Static, so these persist across scene loads and are shared with other scripts; each must be
	/// cleared before leaving the level.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	
	/// <summary>
	/// Countdown indicators for slow motion, shown in order 5, 4, 3, 2, 1 about one second apart,
	/// then all hidden.
	/// </summary>
	public UIButton SlowStep1;
	public UIButton SlowStep2;
	public UIButton SlowStep3;
	public UIButton SlowStep4;
	public UIButton SlowStep5;
	/// <summary>
	/// Swapped while slow motion runs: `slowss` shows `edestroybox` and hides `odestroybox`, and
	/// `slows5` swaps them back unless `Reload112.land` is set.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set by its countdown coroutine after its one-second wait, and gates the start
	/// of the next stage in `Update`; `slows5` clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown stage already started (0 to 5), so `Update` starts each coroutine once per
	/// run rather than every frame; it goes back to 0 whenever `slow` is false.
	/// </summary>
	private int slowstep;
	
	/// <summary>
	/// Power-ups spent in the current attempt; each power-up handler adds one, and the
	/// scene-changing handlers reset it to 0.
	/// </summary>
	public static int used;
	
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set by `oks` when the goal panel is closed; `nextlevel` clears the matching flag on
	/// `Controlingamemenu113`.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// While true, `Start` opens the goal panel when the scene loads; `oks` clears it, and the
	/// scene-changing handlers set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;

	/// <summary>
	/// Opens the power-up panel directly from play and pauses the game; it does nothing once two
	/// power-ups have been used this attempt (`used` is 2 or more).
	/// </summary>
	public virtual void quick(){
		if(used<2){
			Destroythings112.destroyable=false;
			// A time scale of 0 also stops any `WaitForSeconds` countdown until a handler sets a
			// nonzero scale again.
			Time.timeScale=0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide(false);
			// The eight branches cover each mix of the three counts being zero or above zero, so
			// exactly one runs; a negative count matches none and leaves the buttons as they were.
			// Each branch sets the same three statics and differs only in which buttons it
			// enables. Example: slownum 0, timenum 2, cheatnum 1 takes the second branch.
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Clears the per-attempt statics (`used`, `cheating`, `destroynum` and the `Reload112` flags),
	/// re-arms the goal panel and then loads scene 129. The two branches differ only in the click
	/// sound.
	/// </summary>
	public virtual void levelselect () {
		if(gamesoundmanager.soundon==true){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Destroythings112.doit=true;
			audio.PlayOneShot(click);
			// `Time.timeScale` is not changed here, so whatever scale was active before the load
			// carries into the new scene.
			Application.LoadLevel(129);
		}
		if(gamesoundmanager.soundon==false){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Destroythings112.doit=true;
			Application.LoadLevel(129);
		}
	}
	
	/// <summary>
	/// Same reset as `levelselect`, then loads scene 135.
	/// </summary>
	public virtual void menu(){
		if(gamesoundmanager.soundon==true){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Destroythings112.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon==false){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Destroythings112.doit=true;
			Application.LoadLevel(135);
		}

	}
	
	/// <summary>
	/// Restarts the level by reloading scene 112 after the same per-attempt reset. It leaves
	/// `displaythegoal` as it is, so the goal panel shows again only if it was never dismissed.
	/// </summary>
	public virtual void playagain(){
		Destroythings112.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon==true){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			audio.PlayOneShot(click);
			Application.LoadLevel(112);
			// `Time.timeScale` is global and survives the scene load, so this line, which runs
			// after `LoadLevel` returns, sets normal speed for the new scene.
			Time.timeScale=5;
		}
		if(gamesoundmanager.soundon==false){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Application.LoadLevel(112);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Advances to scene 113 after resetting this level's statics. It also arms the goal panel and
	/// clears `rockon` on `Controlingamemenu113`, which holds the same statics for that level.
	/// </summary>
	public virtual void nextlevel(){
		if(gamesoundmanager.soundon==true){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Controlingamemenu113.displaythegoal=true;
			Controlingamemenu113.rockon=false;
			Destroythings112.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(113);
			Time.timeScale=5;
		}
		if(gamesoundmanager.soundon==false){
			Destroythings112.ispressed=false;
			Destroys112.pauseable=true;
			Reload112.land=false;
			cheating=false;
			Destroythings112.destroynum=0;
			used=0;
			Reload112.actives=false;
			Controlingamemenu112.displaythegoal=true;
			Controlingamemenu113.displaythegoal=true;
			Controlingamemenu113.rockon=false;
			Destroythings112.doit=true;
			Application.LoadLevel(113);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes whatever panel is showing, hides the menu background and returns to normal speed 5.
	/// It re-enables destroying and pausing and clears the power-up and pause flags.
	/// </summary>
	public virtual void resumes(){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// Restores normal speed, including after the 0 set by `quick`.
			Time.timeScale=5;
			Destroythings112.ispressed=false;
			Destroythings112.powering=false;
			Destroys112.pauseable=true;
			Destroythings112.destroyable=true;
			
		}
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			Destroythings112.ispressed=false;
			Destroythings112.powering=false;
			Destroys112.pauseable=true;
			Destroythings112.destroyable=true;
		}
		
	}
	
	/// <summary>
	/// Only the click depends on `soundon`; the music flag and button swap happen in both branches.
	/// </summary>
	public virtual void turnonmusic(){
		if(gamesoundmanager.soundon==true){
			audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if(gamesoundmanager.soundon==false){
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
	}
	
	public virtual void turnoffmusic(){
		if(gamesoundmanager.soundon==true){
			audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if(gamesoundmanager.soundon==false){
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
	}
	
	/// <summary>
	/// The click plays here without checking `soundon`, whatever its value at that moment.
	/// </summary>
	public virtual void turnonsound(){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	/// <summary>
	/// Plays no click, unlike the other toggles.
	/// </summary>
	public virtual void turnoffsound(){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Same button setup as `quick`, reached from the pause menu. It has no `used` limit and leaves
	/// the time scale and `destroyable` as they are.
	/// </summary>
	public virtual void powerups (){
		if(gamesoundmanager.soundon==true){
			audio.PlayOneShot(click);
			
			panel.BringIn ("powerup");
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("powerup");
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings112.ispressed=false;
				Destroythings112.powering=true;
				Destroys112.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Returns from the power-up panel to the pause menu. It sets `ispressed` to true, unlike the
	/// other handlers here, which clear it.
	/// </summary>
	public virtual void backs (){
		if(gamesoundmanager.soundon==true){
			audio.PlayOneShot(click);
			panel.BringIn ("pause menu");
			Destroythings112.ispressed=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("pause menu");
			Destroythings112.ispressed=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
		}
	}
	
	/// <summary>
	/// Spends one slow-motion item: it closes the menu, sets speed 1 (one fifth of normal) and
	/// raises `slow`, so `Update` starts the countdown on the next frame.
	/// </summary>
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared here as well as in `timings`, so a freeze stopped early leaves no partial count
		// for the next freeze.
		Destroythings112.destroyenough = 0;
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At scale 1, each one-second countdown wait takes about one real second, so the five
			// stages last about five seconds before `slows5` restores speed 5.
			Time.timeScale=1f;
			Destroythings112.destroyable=true;
			slow=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
			// Nothing here stops the count going below zero; the button setup in `quick` and
			// `powerups` only enables the button while the count is above zero.
			numbers.slownum--;
			used++;
		}
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale=1f;
			Destroythings112.destroyable=true;
			slow=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
			numbers.slownum--;
			used++;
		}
		// Persists the decremented count under its save key, so the spent item stays spent after
		// the scene changes or the game restarts.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
	
	/// <summary>
	/// Spends one freeze item: it sets a near-zero time scale and raises `timing`, which `Update`
	/// turns into a `timings` coroutine started every frame.
	/// </summary>
	public virtual void timemachines (){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			// At 0.00001, scaled time advances 100,000 times slower than real time, so the
			// 0.0002-second wait in `timings` takes about 20 real seconds unless `destroyenough`
			// reaches 2 first.
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings112.destroyable=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
			numbers.timenum--;
			used++;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings112.destroyable=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	/// <summary>
	/// Spends one cheat item. Unlike the other power-ups, it sets no timer. It runs at normal speed
	/// and raises the static `cheating`, which stays set until a scene-changing handler clears it.
	/// </summary>
	public virtual void cheaters (){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
			Time.timeScale=5;
			cheating=true;
			Destroythings112.destroyable=true;
			Destroythings112.powering=false;
			// Pausing is re-enabled here, whereas slow motion and freeze leave it disabled until
			// their effect ends.
			Destroys112.pauseable=true;
			numbers.cheatnum--;
			used++;
		}
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			Time.timeScale=5;
			cheating=true;
			Destroythings112.destroyable=true;
			Destroythings112.powering=false;
			Destroys112.pauseable=true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Update starts each countdown stage once while slow is set, and timings again on every frame
	/// while timing is set. The countdown stages are gated by the slo*done flags, so each later
	/// stage begins only after the earlier one has waited its second and set its flag.
	/// </summary>
	public virtual void Update(){
		if(slow==true){
			// Stage 1 starts as soon as `slow` is seen. Each later stage needs both the flag of
			// the stage before it and `slowstep` equal to that stage's number. Example: on the
			// frame after `slo2done` is set, `slowstep` is 2, so it becomes 3 and `slows3` starts
			// once.
			if(slowstep==0){ slowstep=1; StartCoroutine ("slowss"); }
			if(slo1done==true){
				if(slowstep==1){ slowstep=2; StartCoroutine ("slows2"); }
				if(slo2done==true){
					if(slowstep==2){ slowstep=3; StartCoroutine ("slows3"); }
					if(slo3done==true){
						if(slowstep==3){ slowstep=4; StartCoroutine ("slows4"); }
						if(slo4done==true){
							if(slowstep==4){ slowstep=5; StartCoroutine ("slows5"); }
						}
					}
				}
			}
		} else { slowstep=0; }
		// A new `timings` coroutine starts on every frame while `timing` is true. The first one to
		// see `destroyenough` at 2, or to finish its wait, clears `timing` and stops further
		// starts.
		if(timing==true){
			StartCoroutine ("timings");
		}
	}
	
	/// <summary>
	/// Stage 1 swaps the destroy boxes and shows the first indicator. If `Reload112.land` is
	/// already set, it hides every indicator instead, but still waits and sets its flag so the
	/// chain continues.
	/// </summary>
	public virtual IEnumerator slowss(){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		// `land` is read once before the wait and again after it, so if it turns true during the
		// wait, the second block also runs and sets the flag a second time.
		if(Reload112.land==false){
			SlowStep5.Hide(false);
			yield return new WaitForSeconds (1);
			slo1done=true;
		}
		if(Reload112.land==true){
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1);
			slo1done=true;
		}
	}
	/// <summary>
	/// Stages 2 to 4 each hide the previous indicator and show the next, or hide all of them when
	/// `land` is set. Either way, they set their done flag after one scaled second.
	/// </summary>
	public virtual IEnumerator slows2(){
		if(Reload112.land==false){
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds (1);
			slo2done=true;
		}
		if(Reload112.land==true){
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1);
			slo2done=true;
		}
	}
	public virtual IEnumerator slows3(){
		if(Reload112.land==false){
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds (1);
			slo3done=true;
		}
		if(Reload112.land==true){
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1);
			slo3done=true;
		}
	}
	public virtual IEnumerator slows4(){
		if(Reload112.land==false){
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds (1);
			slo4done=true;
		}
		if(Reload112.land==true){
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds (1);
			slo4done=true;
		}
	}
	/// <summary>
	/// The last stage shows the final indicator for one second, then ends slow motion. It hides the
	/// indicators, restores the destroy boxes, clears `slow` and the four flags, re-enables pausing
	/// and returns to speed 5.
	/// </summary>
	public virtual IEnumerator slows5(){
		if(Reload112.land==false){
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(false);
			yield return new WaitForSeconds(1);
			SlowStep1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys112.pauseable=true;
			Time.timeScale=5;
			// Reached when `land` turned true during the one-second wait. It swaps the boxes back
			// to the slow-motion state, waits 0.1 scaled seconds (0.02 real seconds at scale 5)
			// and hides all indicators.
			if(Reload112.land==true){
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds (0.1f);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys112.pauseable=true;
				Time.timeScale=5;
			}
		}
		// Checked again after the first block, so when `land` turned true mid-stage, both blocks
		// run and the effect is reset twice, the second time after another scaled second.
		if(Reload112.land==true){
			yield return new WaitForSeconds (1);
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys112.pauseable=true;
			Time.timeScale=5;
		}
	}
	
	
	/// <summary>
	/// Ends the freeze: speed 5, pausing re-enabled, `destroyenough` reset and `timing` cleared.
	/// This happens at once when `destroyenough` is exactly 2, or otherwise after a 0.0002-second
	/// scaled wait.
	/// </summary>
	public virtual IEnumerator timings(){
		// Because `Update` starts a new coroutine each frame, this check runs again every frame,
		// so reaching 2 ends the freeze on the next frame even while older coroutines are still
		// waiting.
		if(Destroythings112.destroyenough==2){
			Time.timeScale=5;
			Destroythings112.destroyenough=0;
			Destroys112.pauseable=true;
			timing=false;
		}
		// The condition is tested after the first block, which has just set `destroyenough` to 0;
		// so when the count was 2, this wait also runs and repeats the same reset afterwards.
		if(Destroythings112.destroyenough!=2){
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings112.destroyenough=0;
			Destroys112.pauseable=true;
			timing=false;
		}
	}
	
	/// <summary>
	/// Clears any slow motion left over from the previous scene, since `slow` is static, and shows
	/// the goal panel when a scene-changing handler has armed `displaythegoal`.
	/// </summary>
	public virtual void Start(){
		slow=false;
		if(displaythegoal==true){
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Dismisses the goal panel and starts play: it clears `displaythegoal` so reloads skip the
	/// panel, sets `rockon` and clears `Destroythings112.doit`, which the scene-changing handlers
	/// set again.
	/// </summary>
	public virtual void oks(){
		AdMobAndroid.hideBanner(false);
		Destroythings112.powering=false;
		if(gamesoundmanager.soundon==true){
			audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings112.doit=false;
		}
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Auto);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings112.doit=false;
		}
	}
	/// <summary>
	/// Opens the "primary goal" panel from the pause menu; `Start` uses the "primary goals" panel
	/// name instead.
	/// </summary>
	public virtual void goal(){
		if(gamesoundmanager.soundon==true){
			panel.BringIn ("primary goal");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("primary goal");
		}
	}
	/// <summary>
	/// `backgoal` and `backoption` both return to the pause menu, with a click only when sound is
	/// on.
	/// </summary>
	public virtual void backgoal(){
		if(gamesoundmanager.soundon==true){
			panel.BringIn ("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("pause menu");
		}
	}
	
	public virtual void backoption(){
		if(gamesoundmanager.soundon==true){
			panel.BringIn ("pause menu");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("pause menu");
		}
	}
	
	/// <summary>
	/// Opens the options panel and hides, for each setting, the button for the state it is not in;
	/// it only hides buttons and never shows them again.
	/// </summary>
	public virtual void optionss(){
		if(gamesoundmanager.soundon==true){
			panel.BringIn ("options");
			audio.PlayOneShot(click);
			// Within this branch `soundon` is true, so only the first and third conditions can
			// match; in the branch below, only the second and fourth can.
			if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("options");
			if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==true){
				musicoffs.Hide(true);
				soundoffs.Hide(true);
			}
			if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false){
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false){
				soundoffs.Hide(true);
				musicons.Hide(true);
			}
			if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true){
				soundons.Hide(true);
				musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Brings in the power-up panel, enabling each button only while its count is above zero.
	/// </summary>
	public virtual void powerupss(){
		// Each button is enabled straight from its own count, which covers all eight combinations
		// without branches and also disables a button whose count is negative.
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if(gamesoundmanager.soundon==true){
			panel.BringIn ("powerup");
			audio.PlayOneShot(click);
		}
		if(gamesoundmanager.soundon==false){
			panel.BringIn ("powerup");
		}
	}
	
	public virtual void Main(){}
}
