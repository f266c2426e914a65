using UnityEngine;
using System.Collections;

/// <summary>
/// Pause and power-up menu for level 52. Static fields outlive a scene load, so every exit path
/// resets them before loading the next scene.
/// </summary>
public class Controlingamemenu52 : MonoBehaviour {
	public UIButton 				musicons = null;
	public UIButton 				musicoffs = null;
	public UIButton 				soundons = null;
	public UIButton 				soundoffs = null;
	public AudioClip 				click = null;
	public UIButton 				cheater = null;
	public UIButton 				slowmotion = null;
	public UIButton 				timemachine = null;
	/// <summary>
	/// Set by slowmotions() and cleared by the last countdown step. While it is true, Update drives
	/// the slow-motion countdown.
	/// </summary>
	public static bool 				slow; 
	/// <summary>
	/// Set by timemachines() and cleared by timings(). While it is true, Update keeps starting
	/// timings.
	/// </summary>
	public static bool 				timing;
	/// <summary>
	/// Turned on by cheaters() and turned off on every path that leaves or restarts the level.
	/// </summary>
	public static bool 				cheating;
	/// <summary>
	/// The five countdown images: slo5 shows first, then slo4, slo3 and slo2, and slo1 shows last.
	/// </summary>
	public UIButton 				slo1 = null;
	public UIButton 				slo2 = null;
	public UIButton 				slo3 = null;
	public UIButton 				slo4 = null;
	public UIButton 				slo5 = null;
	public UIButton 				odestroybox = null;
	public UIButton 				edestroybox = null;
	/// <summary>
	/// Step flags that gate the countdown in Update. Each one is set after its step's one-second
	/// wait and cleared at the end.
	/// </summary>
	public bool 					slo1done;
	public bool 					slo2done;
	public bool 					slo3done;
	public bool 					slo4done;
	private int 					slowstep;
	/// <summary>
	/// Power-ups taken in the current run. quick() opens the power-up window only while this is
	/// below 2, so at most two are used before the counter is reset to 0 on restart or exit.
	/// </summary>
	public static int 				used;
	public UIButton 				ingamemenubackground = null;
	/// <summary>
	/// Set when the goal window is closed. nextlevel clears the same flag on level 53's menu.
	/// </summary>
	public static bool 				rockon;
	/// <summary>
	/// When true, Start shows the goal window. oks() clears it, so playagain, which leaves it
	/// false, restarts without the goal window. Leaving for other scenes sets it back to true.
	/// </summary>
	public static bool 				displaythegoal;
	public UIPanelManager 			panel = null;
	/// <summary>
	/// Opens the power-up window with play paused: timeScale 0 and nothing destroyable until a
	/// power-up or resume is picked.
	/// </summary>
	public void quick () {
		if (used<2) { //if powerup can be used
			Destroythings52.destroyable = false; //stop destroying things
			Time.timeScale = 0; //pause
			panel.BringIn("powerup"); //powerup window
			ingamemenubackground.Hide(false); //show background
			// For counts of zero or more, exactly one of the eight blocks below matches, and each
			// button is enabled only when its own count is above zero. If a count is below zero,
			// no block matches and the buttons keep their previous state.
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) { //if all available
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) { //if not slowmotion
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) { //if not timemachine
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) { //if none left except cheater
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater or slowmotion, timemachone only
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) { //if not cheater or timemachine, slowmotion only
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) { //if none,nothing is left
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
		}
	}
	/// <summary>
	/// Resets the level's statics, then loads scene 125. The two branches differ only in the click
	/// sound.
	/// </summary>
	public void levelselect () {
		if (gamesoundmanager.soundon) {//if soundovn
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			// Destroythings52 is flagged before the load, while the goal window is up on the next
			// entry; oks() clears this flag again.
			Destroythings52.doit = true;//destroy nothing
			audio.PlayOneShot(click); //play click
			// The load takes effect at the end of the frame, so the statics set above are already
			// in place when the new scene starts.
			Application.LoadLevel(125); //goto levelselect
		}
		if (!gamesoundmanager.soundon) {//if sound off
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			Destroythings52.doit = true;//destroy nothing
			Application.LoadLevel(125); //goto levelselect
		}			
	}
	/// <summary>
	/// Same reset as levelselect, but it loads scene 135.
	/// </summary>
	public void menu () {
		if (gamesoundmanager.soundon) {//if soundovn
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			Destroythings52.doit = true; //destroy nothing
			audio.PlayOneShot(click); //play click
			Application.LoadLevel(135); //goto menu
		}
		if (!gamesoundmanager.soundon) {//if soundoff
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			Destroythings52.doit = true; //destroy nothing
			Application.LoadLevel(135); //goto menu
		}		
	}
	/// <summary>
	/// Restarts scene 52 without touching displaythegoal, so the goal window is skipped on the
	/// restart.
	/// </summary>
	public void playagain () {
		Destroythings52.powering = false; 
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon) { //if soundon
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			audio.PlayOneShot(click); //play click
			Application.LoadLevel(52); //goto play again
			// timeScale is global and survives the load. 5 is this game's normal speed, and
			// setting it here undoes a pause (0) or slow motion (1) that was active when the
			// button was pressed.
			Time.timeScale = 5; //reload time
		}
		if (!gamesoundmanager.soundon) { //if soundoff
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			Application.LoadLevel(52); //goto play again
			Time.timeScale = 5; //reload time
		}
	}
	/// <summary>
	/// Moves on to scene 53. It sets level 53's own statics so that its goal window shows and its
	/// rockon flag starts cleared.
	/// </summary>
	public void nextlevel () {
		if (gamesoundmanager.soundon) { //if soundon
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			Controlingamemenu53.displaythegoal = true;
			Controlingamemenu53.rockon = false;
			Destroythings52.doit = true;
			audio.PlayOneShot(click); //play click
			Application.LoadLevel(53); //goto next
			Time.timeScale = 5; //reload time
		}
		if (!gamesoundmanager.soundon) { //if soundoff
			Destroythings52.ispressed = false;
			Destroys52.pauseable = true;
			Reload52.land = false;	
			cheating = false;
			Destroythings52.destroynum = 0;
			used = 0;
			Reload52.actives = false;
			displaythegoal = true;
			Controlingamemenu53.displaythegoal = true;
			Controlingamemenu53.rockon = false;
			Destroythings52.doit = true;
			Application.LoadLevel(53); //goto next
			Time.timeScale = 5; //reload time
		}
	}
	/// <summary>
	/// Undoes quick(): it restores normal speed (5), closes the window and makes things destroyable
	/// again.
	/// </summary>
	public void resumes () {
		if (gamesoundmanager.soundon) { //soundon
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			audio.PlayOneShot(click); //play click
			Time.timeScale = 5; //back time
			Destroythings52.ispressed = false; //touching others can break it
			Destroythings52.powering = false; //not destroyable by distance
			Destroys52.pauseable = true; //can be paused
			Destroythings52.destroyable = true; //destroying things				
		}
		if (!gamesoundmanager.soundon) { //soundoff
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			Time.timeScale = 5; //back time
			Destroythings52.ispressed = false; //touching others can break it
			Destroythings52.powering = false; //not destroyable by distance
			Destroys52.pauseable = true; //can be paused
			Destroythings52.destroyable = true; //destroying things				
		}
	}
	/// <summary>
	/// The music flag is stored on gamemusicmanager. The click plays only when sound is on.
	/// </summary>
	public void turnonmusic () {
		if (gamesoundmanager.soundon) { //if sound on
			audio.PlayOneShot(click); //play click
			musicons.Hide(false); //show on
			musicoffs.Hide(true); //hide off
			gamemusicmanager.musicon = true; //music on
		}
		if (!gamesoundmanager.soundon) { //if sound off
			musicons.Hide(false); //show on
			musicoffs.Hide(true); //hide off
			gamemusicmanager.musicon = true; //music on
		}
	}
	public void turnoffmusic () {
		if (gamesoundmanager.soundon) { //if sound on
			audio.PlayOneShot(click); //play click
			musicons.Hide(true); //hide on
			musicoffs.Hide(false); //show off
			gamemusicmanager.musicon = false; //music off
		}
		if (!gamesoundmanager.soundon) { //if sound off
			musicons.Hide(true); //hide on
			musicoffs.Hide(false); //show off
			gamemusicmanager.musicon = false; //music off
		}
	}
	/// <summary>
	/// The click plays here even though soundon may still be false. Turning sound off plays no
	/// click.
	/// </summary>
	public void turnonsound () {
		audio.PlayOneShot(click); //play click
		soundons.Hide(false); //show on
		soundoffs.Hide(true); //hide off
		gamesoundmanager.soundon = true; //sound on
	}
	public void turnoffsound () {
		soundons.Hide(true); //hide on
		soundoffs.Hide(false); //show off
		gamesoundmanager.soundon = false; //sound off
	}
	/// <summary>
	/// Same button setup as quick(), but it neither pauses nor checks the two-use limit.
	/// </summary>
	public void powerups () {
		if (gamesoundmanager.soundon) { //if sound on
			audio.PlayOneShot(click); //play click
			panel.BringIn("powerup"); //show powerups
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) { //if all available
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) { //if not slowmotion
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) { //if not timemachine
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) { //if none left except cheater
				cheater.controlIsEnabled = true; //cheater is there
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater or slowmotion, timemachone only
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = true; //timemachine can be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) { //if not cheater or timemachine, slowmotion only
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = true; //slowmotion can be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
			if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) { //if none,nothing is left
				cheater.controlIsEnabled = false; //cheater car not be used
				slowmotion.controlIsEnabled = false; //slowmotion car not be used
				timemachine.controlIsEnabled = false; //timemachine can not be used
				Destroythings52.ispressed = false; //touching others can break it
				Destroythings52.powering = true; //destroyable by distance
				Destroys52.pauseable = false; //cannot be paused
			}
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.BringIn("powerup"); //show powerups
				if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) { //if all available
					cheater.controlIsEnabled = true; //cheater is there
					slowmotion.controlIsEnabled = true; //slowmotion can be used
					timemachine.controlIsEnabled = true; //timemachine can be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) { //if not slowmotion
					cheater.controlIsEnabled = true; //cheater is there
					slowmotion.controlIsEnabled = false; //slowmotion car not be used
					timemachine.controlIsEnabled = true; //timemachine can be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) { //if not timemachine
					cheater.controlIsEnabled = true; //cheater is there
					slowmotion.controlIsEnabled = true; //slowmotion can be used
					timemachine.controlIsEnabled = false; //timemachine can not be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater
					cheater.controlIsEnabled = false; //cheater car not be used
					slowmotion.controlIsEnabled = true; //slowmotion can be used
					timemachine.controlIsEnabled = true; //timemachine can be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0) { //if none left except cheater
					cheater.controlIsEnabled = true; //cheater is there
					slowmotion.controlIsEnabled = false; //slowmotion car not be used
					timemachine.controlIsEnabled = false; //timemachine can not be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) { //if not cheater or slowmotion, timemachone only
					cheater.controlIsEnabled = false; //cheater car not be used
					slowmotion.controlIsEnabled = false; //slowmotion car not be used
					timemachine.controlIsEnabled = true; //timemachine can be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) { //if not cheater or timemachine, slowmotion only
					cheater.controlIsEnabled = false; //cheater car not be used
					slowmotion.controlIsEnabled = true; //slowmotion can be used
					timemachine.controlIsEnabled = false; //timemachine can not be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
				if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) { //if none,nothing is left
					cheater.controlIsEnabled = false; //cheater car not be used
					slowmotion.controlIsEnabled = false; //slowmotion car not be used
					timemachine.controlIsEnabled = false; //timemachine can not be used
					Destroythings52.ispressed = false; //touching others can break it
					Destroythings52.powering = true; //destroyable by distance
					Destroys52.pauseable = false; //cannot be paused
				}
		}
	}
	/// <summary>
	/// Returns to the pause menu from the power-up window and turns distance destruction back off.
	/// </summary>
	public void backs () {
		if (gamesoundmanager.soundon) { //if sound on
			audio.PlayOneShot(click); //play click
			panel.BringIn("pause menu"); //back to pause menu
			Destroythings52.ispressed = true; //touching others cant break it
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.BringIn("pause menu"); //back to pause menu
			Destroythings52.ispressed = true; //touching others cant break it
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
		}
	}
	/// <summary>
	/// Slow motion runs at timeScale 1, one fifth of the normal 5. The countdown in Update ends it
	/// and restores 5.
	/// </summary>
	public void slowmotions () {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings52.destroyenough = 0;
		if (gamesoundmanager.soundon) { //if sound on
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			audio.PlayOneShot(click); //play click
			Time.timeScale = 1; //slow time
			Destroythings52.destroyable = true; //normal destroyable
			slow = true; //slow motion on
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
			// The stock is decremented and saved with no lower bound here. The only guard is the
			// button being disabled when the count is 0.
			numbers.slownum--; //slow motion powerup has 1 less
			used+=1; //powerup is used
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			Time.timeScale = 1; //slow time
			Destroythings52.destroyable = true; //normal destroyable
			slow = true; //slow motion on
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
			numbers.slownum--; //slow motion powerup has 1 less
			used+=1; //powerup is used
		}
		// Saved after either branch, so the stored stock always matches the in-memory count.
		EasySave.saveInt (numbers.slownum,"calnenor/other/slowmo.tion"); //save 
	}
	/// <summary>
	/// Time freeze sets timeScale to 0.00001. timings() restores it to 5.
	/// </summary>
	public void timemachines () {
		if (gamesoundmanager.soundon) { //if sound on
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			audio.PlayOneShot(click); //play click
			// At this scale, timings' wait of 0.0002 scaled seconds lasts 0.0002 / 0.00001 = 20
			// real seconds.
			Time.timeScale = 0.00001f; //slow time
			timing = true; //time machine on
			Destroythings52.destroyable = true; //normal destroyable
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
			numbers.timenum--; //1 less time machine
			used+=1; //1 powerup used
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			Time.timeScale = 0.00001f; //slow time
			timing = true; //time machine on
			Destroythings52.destroyable = true; //normal destroyable
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = false; //cannot be paused
			numbers.timenum--; //1 less time machine
			used+=1; //1 powerup used
		}
		EasySave.saveInt (numbers.timenum,"calnenor/other/free.ze"); //save
	}
	/// <summary>
	/// Cheat keeps normal speed (5) and leaves pausing enabled. Its effect is read from the
	/// cheating flag by the destroy script.
	/// </summary>
	public void cheaters () {
		if (gamesoundmanager.soundon) { //if sound on
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			audio.PlayOneShot(click); //play click
			Time.timeScale = 5; //on going at normal time
			cheating = true; //do cheating on destroy script
			Destroythings52.destroyable = true; //normal destroyable
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = true; //can be paused
			numbers.cheatnum--; //1 less cheater
			used+=1; //1 powerup used
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			Time.timeScale = 5; //on going normal time
			cheating = true; //do cheating on destroy script
			Destroythings52.destroyable = true; //normal destroyable
			Destroythings52.powering = false; //cant be destroyed by distance
			Destroys52.pauseable = true; //can be paused
			numbers.cheatnum--; //1 less cheater
			used+=1; //1 powerup used
		}
		EasySave.saveInt (numbers.cheatnum,"calnenor/other/cheat.er"); //save
	}
	/// <summary>
	/// While slow is set, each step is started once (slowstep records the last one started);
	/// timings is started again every frame while timing is set.
	/// </summary>
	public void Update () {
		// The nesting makes each step start only after the previous step's done flag is set,
		// giving roughly one second per step.
		if (slow) { //if slow motion clicked
			if (slowstep == 0) { slowstep = 1; StartCoroutine ("slowss"); } //start slowing
			if (slo1done) { //first slow done
				if (slowstep == 1) { slowstep = 2; StartCoroutine ("slows2"); } //start second slowing
				if (slo2done) { //second slowing done
					if (slowstep == 2) { slowstep = 3; StartCoroutine ("slows3"); } //start third slowing
					if (slo3done) { //if third slow done
						if (slowstep == 3) { slowstep = 4; StartCoroutine ("slows4"); } //start fourth slow
						if (slo4done) {//fourth slow done
							if (slowstep == 4) { slowstep = 5; StartCoroutine ("slows5"); } //start fifth slewing
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		if (timing) { //if time machine used
			StartCoroutine ("timings"); //start timing
		}
	}
	/// <summary>
	/// With timeScale at 1 during slow motion, each one-second wait is one real second. When
	/// Reload52.land is set, every countdown image is hidden instead of shown.
	/// </summary>
	public IEnumerator slowss () {
		edestroybox.Hide(false); //edestroy shows
		odestroybox.Hide(true); //odestroy hides
		if (!Reload52.land) {
			slo5.Hide (false); //first step,5 is shown
			yield return new WaitForSeconds (1.0f); //wait a second
			slo1done = true; //first step done
		}
		if (Reload52.land) {
			slo5.Hide (true); //first step,5 is hidden
			slo4.Hide (true); //first step,4 is hidden
			slo3.Hide (true); //first step,3 is hidden
			slo2.Hide (true); //first step,2 is hidden		
			slo1.Hide (true); //first step,1 is hidden
			yield return new WaitForSeconds (1.0f); //wait a second
			slo1done = true; //first step done
		}
	}
	public IEnumerator slows2 () {
		if (!Reload52.land) {
			slo5.Hide (true); //second step, 5 is hidden
			slo4.Hide (false); //second step,4 is shown
			yield return new WaitForSeconds (1.0f); //wait a second
			slo2done = true; //second step done
		}
		if (Reload52.land) {
			slo5.Hide (true); //5 is hidden
			slo4.Hide (true); //4 is hidden
			slo3.Hide (true); //3 is hidden
			slo2.Hide (true); //2 is hidden			
			slo1.Hide (true); //1 is hidden
			yield return new WaitForSeconds (1.0f); //wait a second
			slo2done = true; //second step done
		}
	}
	public  IEnumerator slows3 () {
		if (!Reload52.land) {
			slo4.Hide (true); //third step,4 is hidden
			slo3.Hide (false); //third step, 3 is shown
			yield return new WaitForSeconds (1.0f); //wait a second
			slo3done =true; //third step done
		}
		if (Reload52.land) {
			slo5.Hide (true); //5 is hidden
			slo4.Hide (true); //4 is hidden
			slo3.Hide (true); //3 is hidden
			slo2.Hide (true); //2 is hidden		
			slo1.Hide (true); //1 is hidden
			yield return new WaitForSeconds (1.0f); //wait a second
			slo3done = true; //third step done
		}
	}
	public IEnumerator slows4 () {
		if (!Reload52.land) {
			slo3.Hide (true); //fourth step,3 is hidden
			slo2.Hide (false); //fourth step,2 is shown
			yield return new WaitForSeconds (1.0f); //wait a second
			slo4done = true; //fourth step done
		}
		if (Reload52.land) {
			slo5.Hide (true); //5 is hidden
			slo4.Hide (true); //4 is hidden
			slo3.Hide (true); //3 is hidden
			slo2.Hide (true); //2 is hidden		
			slo1.Hide (true); //1 is hidden
			yield return new WaitForSeconds (1.0f); //wait a second
			slo4done = true; //fourth step done
		}
	}
	/// <summary>
	/// The last step restores normal speed, clears all the step flags and swaps the destroy boxes
	/// back, which ends the countdown loop in Update.
	/// </summary>
	public IEnumerator slows5 () {
		if (!Reload52.land) {
			slo5.Hide (true); //fifth step,5 is hidden
			slo4.Hide (true); //fifth step,4 is hidden
			slo3.Hide (true); //fifth step,3 is hidden
			slo2.Hide (true); //fifth step,2 is hidden			
			slo1.Hide (false); //fifth step,1 is shown
			yield return new WaitForSeconds (1.0f); //wait a second
			slo1.Hide (true); //fifth step,1 is hidden
			odestroybox.Hide (false); //odestroy shows
			edestroybox.Hide (true); //edestroy hides
			slow = false; //slow motion analysis finished
			slo1done = false; //first step set to false again
			slo2done = false; //second step set to false again
			slo3done = false; //third step set to false again
			slo4done = false; //fourth step set to false again
			Destroys52.pauseable = true;
			Time.timeScale = 5; //back to normal time
			// If land turned true during the final one-second wait, the boxes are swapped back to
			// the landed state and all images are hidden again.
			if (Reload52.land) {
				edestroybox.Hide(false);
				odestroybox.Hide(true);					
				yield return new WaitForSeconds (0.1f); //wait a moment
				slo5.Hide (true); //5 is hidden
				slo4.Hide (true); //4 is hidden
				slo3.Hide (true); //3 is hidden
				slo2.Hide (true); //2 is hidden
				slo1.Hide (true); //1 is hidden
				slow = false; //slow motion analysis finished
				slo1done = false; //first step set to false again
				slo2done = false; //second step set to false again
				slo3done = false; //third step set to false again
				slo4done = false; //fourth step set to false again
				Destroys52.pauseable = true;
				Time.timeScale = 5; //back to normal time
			}
		}
		// This path handles land already being set when the step starts: the same cleanup, but it
		// leaves edestroybox shown.
		if (Reload52.land) {
			yield return new WaitForSeconds (1.0f); //wait a second
			slo5.Hide (true); //fifth step,5 is hidden
			slo4.Hide (true); //fifth step,4 is hidden
			slo3.Hide (true); //fifth step,3 is hidden
			slo2.Hide (true); //fifth step,2 is hidden
			slo1.Hide (true); //fifth step,1 is hidden
			edestroybox.Hide (false); //edestroy shows
			odestroybox.Hide (true); //odestroy hides
			slow = false; //slow motion analysis finished
			slo1done = false; //first step set to false again
			slo2done = false; //second step set to false again
			slo3done = false; //third step set to false again
			slo4done = false; //fourth step set to false again
			Destroys52.pauseable = true;
			Time.timeScale = 5; //back to normal time										
		}
	}	
	/// <summary>
	/// If destroyenough has reached 2, normal speed comes back at once. Otherwise it comes back
	/// after a wait of about 20 real seconds at the freeze scale. destroyenough is zeroed either
	/// way.
	/// </summary>
	public IEnumerator timings () {
		if (Destroythings52.destroyenough == 2) { //if destroyenough reached 2
			Time.timeScale = 5; //back to normal time
			Destroythings52.destroyenough = 0; //destroyenough becomes 0
			Destroys52.pauseable = true;
			timing = false; //no analysis
		}
		if (Destroythings52.destroyenough != 2) { //if destroyenough is not 2
			yield return new WaitForSeconds (0.0002f); //wait slow motion time
			Time.timeScale = 5; //back to normal time
			Destroythings52.destroyenough = 0; //destroyenough becomes 0
			Destroys52.pauseable = true;
			timing = false; //no analysis
		}
	}
	/// <summary>
	/// Shows the goal window over the background when the scene opens, as long as the goal has not
	/// been acknowledged since the last exit.
	/// </summary>
	public void Start () {
		slow = false;
		if (displaythegoal) {
			ingamemenubackground.Hide(false);
		}
		if (displaythegoal) {
			panel.BringIn("primary goals");
		}
	}
	/// <summary>
	/// Closes the goal window and starts play. Clearing displaythegoal keeps the window from
	/// reappearing on a playagain restart.
	/// </summary>
	public void oks () {
		AdMobAndroid.hideBanner(false);
		Destroythings52.powering = false; 
		if (gamesoundmanager.soundon) {
			audio.PlayOneShot(click); //play click
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			displaythegoal = false;
			rockon = true;
			Destroythings52.doit = false;
		}
		if (!gamesoundmanager.soundon) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards); //remove window
			ingamemenubackground.Hide(true); //remove background
			displaythegoal = false;
			rockon = true;
			Destroythings52.doit = false;
		}
	}
	public void goal () {
		if (gamesoundmanager.soundon) {
			panel.BringIn("primary goal"); //properlties window
			audio.PlayOneShot(click); //play click
		}
		if (!gamesoundmanager.soundon) {panel.BringIn("primary goal");} //properties window
	}
	public void backgoal () {
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu"); //pause window
			audio.PlayOneShot(click); //play click
		}
		if (!gamesoundmanager.soundon) {panel.BringIn("pause menu");} //pause window
	}
	public void backoption () {
		if (gamesoundmanager.soundon) {
			panel.BringIn("pause menu"); //pause window
			audio.PlayOneShot(click); //play click
		}
		if (!gamesoundmanager.soundon) {panel.BringIn("pause menu");} //pause window
	}
	/// <summary>
	/// Inside each branch soundon is fixed, so only two of the four checks can match. Each hides
	/// the on/off button that does not reflect the current state.
	/// </summary>
	public void optionss () {
		if (gamesoundmanager.soundon) { //if sound on
			panel.BringIn("options"); //options window
			audio.PlayOneShot(click); //play click
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);				
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);				
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);				
			}
		}
		if (!gamesoundmanager.soundon) { //if sound off
			panel.BringIn("options"); //options window
			if (gamesoundmanager.soundon && gamemusicmanager.musicon) {
				musicoffs.Hide(true);
				soundoffs.Hide(true);				
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon) {
				soundoffs.Hide(true);
				musicons.Hide(true);				
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon) {
				soundons.Hide(true);
				musicoffs.Hide(true);				
			}
		}
	}
	public void powerupss () {
		cheater.controlIsEnabled = numbers.cheatnum>0;
		slowmotion.controlIsEnabled = numbers.slownum>0;
		timemachine.controlIsEnabled = numbers.timenum>0;
		if (gamesoundmanager.soundon) { //if sound on
			panel.BringIn("powerup"); //powerup window
			audio.PlayOneShot(click); //play click
		}
		if (!gamesoundmanager.soundon) {panel.BringIn("powerup");} //powerup window
	}
}
