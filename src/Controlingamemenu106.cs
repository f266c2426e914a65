/*
 * Drives a level's in-game menus: the pause and power-up panels, the options toggles, the goal
 * panel, and the buttons that reload or leave the scene. Button handlers switch panels through one
 * UIPanelManager, set Time.timeScale, and write static flags held on this class and on
 * Destroythings106, Destroys106 and Reload106. Each power-up handler spends one stored count,
 * saves it and raises the static used counter that quick checks. Slow motion and freeze are timed
 * from Update, which starts coroutines every frame while their static flag is set; slow motion
 * runs as a five-step chain gated by the slo*done fields. Handlers that leave the level reset the
 * shared statics first, because static fields outlive a scene load.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
 public class Controlingamemenu106
	: MonoBehaviour{
	/// <summary>
	/// Paired on and off buttons for music and sound; the toggle handlers show one button of each
	/// pair and hide the other.
	/// </summary>
	public	UIButton	 musicons;
	public	UIButton	 musicoffs;
	public	UIButton	 soundons;
	public	UIButton	 soundoffs;
	/// <summary>
	/// Played through the attached AudioSource by the handlers, but only while
	/// gamesoundmanager.soundon is true, except in turnonsound.
	/// </summary>
	public	AudioClip	 click;
	/// <summary>
	/// Power-up buttons; quick, powerups and powerupss set their controlIsEnabled from
	/// numbers.cheatnum, slownum and timenum.
	/// </summary>
	public	UIButton	 cheater;
	public	UIButton	 slowmotion;
	public	UIButton	 timemachine;
	/// <summary>
	/// True while the slow-motion chain runs. slowmotions sets it, slows5 and Start clear it, and
	/// Update reads it every frame.
	/// </summary>
	public static 	bool	 slow;
	/// <summary>
	/// True while a freeze runs. timemachines sets it, and timings and slowmotions clear it.
	/// </summary>
	public static 	bool	 timing;
	/// <summary>
	/// Set by cheaters and cleared by every handler that reloads or leaves the scene.
	/// </summary>
	public static 	bool	 cheating;
	/// <summary>
	/// Countdown indicators. The slow-motion steps show 5, then 4, 3, 2 and 1, one per second.
	/// </summary>
	public	UIButton	 SlowIndicator1;
	public	UIButton	 SlowIndicator2;
	public	UIButton	 SlowIndicator3;
	public	UIButton	 SlowIndicator4;
	public	UIButton	 SlowIndicator5;
	/// <summary>
	/// A pair swapped during slow motion: edestroybox is shown and odestroybox hidden while it
	/// runs, and they swap back when it ends with land false.
	/// </summary>
	public	UIButton	 odestroybox;
	public	UIButton	 edestroybox;
	/// <summary>
	/// Gates for the slow-motion chain. Each step sets its flag after 1 s, which lets Update start
	/// the next step, and slows5 clears all four.
	/// </summary>
	public	bool	 slo1done;
	public	bool	 slo2done;
	public	bool	 slo3done;
	public	bool	 slo4done;
	/// <summary>
	/// Counts power-ups spent since the last scene-leaving reset. quick opens the panel only while
	/// this is below 2.
	/// </summary>
	public static 	int	 used;
	public	UIButton	 ingamemenubackground;
	public static 	bool	 rockon;
	/// <summary>
	/// When true, Start opens the goal panel. levelselect, GoToMainMenu and nextlevel set it, and
	/// ConfirmGoal clears it.
	/// </summary>
	public static 	bool	 displaythegoal;
	public	UIPanelManager	 panel;

	public virtual void quick (){
			// Example: after a slow motion and a freeze, used is 2 and this whole method does
			// nothing. Only the scene-leaving handlers bring it back to 0.
			if((Controlingamemenu106.used<2)){
					Destroythings106.destroyable=false;
					// Scale 0 stops the game while the panel is open; resumes or one of the
					// power-up handlers sets the speed again.
					Time.timeScale=0f;
					panel.BringIn("powerup");
					ingamemenubackground.Hide(false);
					// The eight tests cover every mix of zero and positive counts, so exactly one
					// runs when no count is negative. Each enables just the buttons whose count is
					// above zero and sets the same three flags. Example: slownum 3, timenum 0,
					// cheatnum 1 matches the third block, which enables slow motion and cheat and
					// disables the time machine. A negative count matches no block and leaves the
					// buttons and flags unchanged.
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
			}

	}

	/// <summary>
	/// Both branches run the same reset and differ only in the click sound. The statics are cleared
	/// before loading because they keep their values across Application.LoadLevel. Time.timeScale
	/// is left as it was.
	/// </summary>
	public virtual void levelselect (){
			if((gamesoundmanager.soundon==true)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Destroythings106.doit=true;
					audio.PlayOneShot(click);
					Application.LoadLevel(129);
			}

			if((gamesoundmanager.soundon==false)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Destroythings106.doit=true;
					Application.LoadLevel(129);
			}

	}

	/// <summary>
	/// Same reset as levelselect, then loads scene 135 instead of 129.
	/// </summary>
	public virtual void GoToMainMenu (){
			if((gamesoundmanager.soundon==true)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Destroythings106.doit=true;
					audio.PlayOneShot(click);
					Application.LoadLevel(135);
			}

			if((gamesoundmanager.soundon==false)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Destroythings106.doit=true;
					Application.LoadLevel(135);
			}

	}

	/// <summary>
	/// Reloads scene 106 without setting displaythegoal, so once ConfirmGoal has cleared it, Start
	/// skips the goal panel after the reload. The timeScale write after LoadLevel still runs, and
	/// timeScale is global and is not reset by loading a scene.
	/// </summary>
	public virtual void playagain (){
			Destroythings106.powering=false;
			AdMobAndroid.hideBanner(false);
			if((gamesoundmanager.soundon==true)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					audio.PlayOneShot(click);
					Application.LoadLevel(106);
					Time.timeScale=5f;
			}

			if((gamesoundmanager.soundon==false)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Application.LoadLevel(106);
					Time.timeScale=5f;
			}

	}

	/// <summary>
	/// Also sets Controlingamemenu107.displaythegoal and clears its rockon before loading scene
	/// 107. ConfirmGoal sets this same pair of fields the other way round in this class.
	/// </summary>
	public virtual void nextlevel (){
			if((gamesoundmanager.soundon==true)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Controlingamemenu107.displaythegoal=true;
					Controlingamemenu107.rockon=false;
					Destroythings106.doit=true;
					audio.PlayOneShot(click);
					Application.LoadLevel(107);
					Time.timeScale=5f;
			}

			if((gamesoundmanager.soundon==false)){
					Destroythings106.ispressed=false;
					Destroys106.pauseable=true;
					Reload106.land=false;
					Controlingamemenu106.cheating=false;
					Destroythings106.destroynum=0;
					Controlingamemenu106.used=0;
					Reload106.actives=false;
					Controlingamemenu106.displaythegoal=true;
					Controlingamemenu107.displaythegoal=true;
					Controlingamemenu107.rockon=false;
					Destroythings106.doit=true;
					Application.LoadLevel(107);
					Time.timeScale=5f;
			}

	}

	/// <summary>
	/// Undoes the pause made by quick or backs. It closes the panel, hides the backdrop, restores
	/// speed 5, and sets ispressed, powering, pauseable and destroyable back.
	/// </summary>
	public virtual void resumes (){
			if((gamesoundmanager.soundon==true)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					audio.PlayOneShot(click);
					Time.timeScale=5f;
					Destroythings106.ispressed=false;
					Destroythings106.powering=false;
					Destroys106.pauseable=true;
					Destroythings106.destroyable=true;
			}

			if((gamesoundmanager.soundon==false)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Time.timeScale=5f;
					Destroythings106.ispressed=false;
					Destroythings106.powering=false;
					Destroys106.pauseable=true;
					Destroythings106.destroyable=true;
			}

	}

	/// <summary>
	/// Shows the music-on button and hides music-off. The click plays only when sound is on; the
	/// rest is the same in both branches.
	/// </summary>
	public virtual void turnonmusic (){
			if((gamesoundmanager.soundon==true)){
					audio.PlayOneShot(click);
					musicons.Hide(false);
					musicoffs.Hide(true);
					gamemusicmanager.musicon=true;
			}

			if((gamesoundmanager.soundon==false)){
					musicons.Hide(false);
					musicoffs.Hide(true);
					gamemusicmanager.musicon=true;
			}

	}

	public virtual void turnoffmusic (){
			if((gamesoundmanager.soundon==true)){
					audio.PlayOneShot(click);
					musicons.Hide(true);
					musicoffs.Hide(false);
					gamemusicmanager.musicon=false;
			}

			if((gamesoundmanager.soundon==false)){
					musicons.Hide(true);
					musicoffs.Hide(false);
					gamemusicmanager.musicon=false;
			}

	}

	/// <summary>
	/// The click plays without a check, since sound is being switched on; turnoffsound plays none.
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
	/// Uses the same enable table as quick, but has no used limit and does not pause time, clear
	/// destroyable or show the backdrop. The two outer branches differ only in the click.
	/// </summary>
	public virtual void powerups (){
			if((gamesoundmanager.soundon==true)){
					audio.PlayOneShot(click);
					panel.BringIn("powerup");
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("powerup");
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum>0)))){
					cheater.controlIsEnabled=true;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum>0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=true;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum>0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=true;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
					if(((((numbers.slownum==0)&&(numbers.timenum==0))&&(numbers.cheatnum==0)))){
					cheater.controlIsEnabled=false;
					slowmotion.controlIsEnabled=false;
					timemachine.controlIsEnabled=false;
					Destroythings106.ispressed=false;
					Destroythings106.powering=true;
					Destroys106.pauseable=false;
					}
					
			}

	}

	/// <summary>
	/// Goes from the power-up panel back to the pause menu. Here ispressed becomes true, while
	/// resumes and the power-up tables set it false.
	/// </summary>
	public virtual void backs (){
			if((gamesoundmanager.soundon==true)){
					audio.PlayOneShot(click);
					panel.BringIn("pause menu");
					Destroythings106.ispressed=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("pause menu");
					Destroythings106.ispressed=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
			}

	}

	public virtual void slowmotions (){
			// Ends a running freeze as timings would, so timings cannot put speed 5 back.
			StopCoroutine("timings");
			timing = false;
			Destroythings106.destroyenough = 0;
			// Slow motion runs at scale 1 for about five seconds, one per indicator step, after
			// which slows5 restores speed 5; slow=true is what makes Update start the chain. The
			// count is decremented here with no check of its own, and the enable tables only allow
			// this button while slownum is above zero.
			if((gamesoundmanager.soundon==true)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					audio.PlayOneShot(click);
					Time.timeScale=1f;
					Destroythings106.destroyable=true;
					Controlingamemenu106.slow=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
					numbers.slownum=(numbers.slownum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			if((gamesoundmanager.soundon==false)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Time.timeScale=1f;
					Destroythings106.destroyable=true;
					Controlingamemenu106.slow=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
					numbers.slownum=(numbers.slownum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			// The new count is saved after either branch, so the stored count follows the one in
			// memory.
			EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Scale 1e-05 nearly freezes the game, and timing=true makes Update start timings, which
	/// restores speed 5. WaitForSeconds counts scaled time, so the 0.0002 s wait in timings lasts
	/// about 0.0002 / 0.00001 = 20 real seconds unless destroyenough reaches 2 first.
	/// </summary>
	public virtual void timemachines (){
			if((gamesoundmanager.soundon==true)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					audio.PlayOneShot(click);
					Time.timeScale=1.0E-05f;
					Controlingamemenu106.timing=true;
					Destroythings106.destroyable=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
					numbers.timenum=(numbers.timenum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			if((gamesoundmanager.soundon==false)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Time.timeScale=1.0E-05f;
					Controlingamemenu106.timing=true;
					Destroythings106.destroyable=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=false;
					numbers.timenum=(numbers.timenum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}

	/// <summary>
	/// Unlike the other two power-ups, this goes straight back to speed 5 and leaves pauseable
	/// true. cheating stays true until a scene-leaving handler clears it.
	/// </summary>
	public virtual void cheaters (){
			if((gamesoundmanager.soundon==true)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					audio.PlayOneShot(click);
					Time.timeScale=5f;
					Controlingamemenu106.cheating=true;
					Destroythings106.destroyable=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=true;
					numbers.cheatnum=(numbers.cheatnum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			if((gamesoundmanager.soundon==false)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Time.timeScale=5f;
					Controlingamemenu106.cheating=true;
					Destroythings106.destroyable=true;
					Destroythings106.powering=false;
					Destroys106.pauseable=true;
					numbers.cheatnum=(numbers.cheatnum-1);
					Controlingamemenu106.used=(Controlingamemenu106.used+1);
			}

			EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}

	/// <summary>
	/// Update runs every frame, so each call starts a fresh instance of every step whose gate
	/// holds: slowss always while slow is set, slows2 once slo1done is true, and so on. Example:
	/// slo1done turns true about 1 s after slow is set and slo2done at 2 s, until slows5 finishes
	/// near 5 s by clearing slow and the gates and stopping every instance by name.
	/// </summary>
	public virtual void Update (){
			if((Controlingamemenu106.slow==true)){
					StartCoroutine("slowss");
					if((slo1done==true)){
						StartCoroutine("slows2");
						if((slo2done==true)){
							StartCoroutine("slows3");
							if((slo3done==true)){
								StartCoroutine("slows4");
								if((slo4done==true)){
									StartCoroutine("slows5");
								}
					}}}
			}

			// Likewise, a new timings instance starts each frame while timing is set. Each new
			// instance checks destroyenough at once, so reaching 2 ends the freeze at the next
			// Update; otherwise the wait of the earliest instance ends it.
			if((Controlingamemenu106.timing==true)){
					StartCoroutine("timings");
			}

	}

	/// <summary>
	/// Shows edestroybox and hides odestroybox for the length of the slow motion, and shows the
	/// first indicator, SlowIndicator5. If Reload106.land is already true, all five indicators are
	/// hidden instead. Either way slo1done is set after 1 s, so the chain keeps advancing.
	/// </summary>
	public virtual IEnumerator slowss (){
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			if((Reload106.land==false)){
					SlowIndicator5.Hide(false);
					yield return new WaitForSeconds(1f);
					slo1done=true;
			}

			if((Reload106.land==true)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(true);
					yield return new WaitForSeconds(1f);
					slo1done=true;
			}

	}

	/// <summary>
	/// Moves the indicator from 5 to 4 and opens the next gate after 1 s. slows3 and slows4 repeat
	/// this for 4 to 3 and 3 to 2, and each hides all five once land is true.
	/// </summary>
	public virtual IEnumerator slows2 (){
			if((Reload106.land==false)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(false);
					yield return new WaitForSeconds(1f);
					slo2done=true;
			}

			if((Reload106.land==true)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(true);
					yield return new WaitForSeconds(1f);
					slo2done=true;
			}

	}

	public virtual IEnumerator slows3 (){
			if((Reload106.land==false)){
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(false);
					yield return new WaitForSeconds(1f);
					slo3done=true;
			}

			if((Reload106.land==true)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(true);
					yield return new WaitForSeconds(1f);
					slo3done=true;
			}

	}

	/// <summary>
	/// Sets the last gate, slo4done, which lets Update start slows5.
	/// </summary>
	public virtual IEnumerator slows4 (){
			if((Reload106.land==false)){
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(false);
					yield return new WaitForSeconds(1f);
					slo4done=true;
			}

			if((Reload106.land==true)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(true);
					yield return new WaitForSeconds(1f);
					slo4done=true;
			}

	}

	/// <summary>
	/// Shows only SlowIndicator1 for 1 s, then restores the original box pair. It clears slow and
	/// all four gates so Update stops starting steps, sets pauseable and speed 5 again, and stops
	/// all step instances.
	/// </summary>
	public virtual IEnumerator slows5 (){
			if((Reload106.land==false)){
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(false);
					yield return new WaitForSeconds(1f);
					SlowIndicator1.Hide(true);
					odestroybox.Hide(false);
					edestroybox.Hide(true);
					Controlingamemenu106.slow=false;
					slo1done=false;
					slo2done=false;
					slo3done=false;
					slo4done=false;
					Destroys106.pauseable=true;
					Time.timeScale=5f;
					stopslowsteps();
					// land is read again after the wait, so a landing during that second shows
					// edestroybox again and repeats the reset after 0.1 s.
					if((Reload106.land==true)){
						edestroybox.Hide(false);
						odestroybox.Hide(true);
						yield return new WaitForSeconds(0.1f);
						SlowIndicator5.Hide(true);
						SlowIndicator4.Hide(true);
						SlowIndicator3.Hide(true);
						SlowIndicator2.Hide(true);
						SlowIndicator1.Hide(true);
						Controlingamemenu106.slow=false;
						slo1done=false;
						slo2done=false;
						slo3done=false;
						slo4done=false;
						Destroys106.pauseable=true;
						Time.timeScale=5f;
					}
			}

			// When land is true at the start, this step waits 1 s, hides every indicator and
			// resets the same state, but leaves edestroybox shown and odestroybox hidden.
			if((Reload106.land==true)){
					yield return new WaitForSeconds(1f);
					SlowIndicator5.Hide(true);
					SlowIndicator4.Hide(true);
					SlowIndicator3.Hide(true);
					SlowIndicator2.Hide(true);
					SlowIndicator1.Hide(true);
					edestroybox.Hide(false);
					odestroybox.Hide(true);
					Controlingamemenu106.slow=false;
					slo1done=false;
					slo2done=false;
					slo3done=false;
					slo4done=false;
					Destroys106.pauseable=true;
					Time.timeScale=5f;
					stopslowsteps();
			}

	}

	/// <summary>
	/// If destroyenough is already 2, the freeze ends at once. Otherwise it waits 0.0002 s of
	/// scaled time, about 20 real seconds at scale 1e-05, then ends the same way. Both paths reset
	/// destroyenough and clear timing, which stops Update starting more instances.
	/// </summary>
	public virtual IEnumerator timings (){
			if((Destroythings106.destroyenough==2)){
					Time.timeScale=5f;
					Destroythings106.destroyenough=0;
					Destroys106.pauseable=true;
					Controlingamemenu106.timing=false;
			}

			if((Destroythings106.destroyenough!=2)){
					yield return new WaitForSeconds(0.0002f);
					Time.timeScale=5f;
					Destroythings106.destroyenough=0;
					Destroys106.pauseable=true;
					Controlingamemenu106.timing=false;
			}

	}

	/// <summary>
	/// StopCoroutine with a name stops every running coroutine of that name on this behaviour, so
	/// all the per-frame instances started by Update end together.
	/// </summary>
	private void stopslowsteps (){
			StopCoroutine("slowss");
			StopCoroutine("slows2");
			StopCoroutine("slows3");
			StopCoroutine("slows4");
			StopCoroutine("slows5");
	}

	/// <summary>
	/// slow is static and would survive a scene load, so it is cleared here to keep the slow-motion
	/// chain from restarting in the new scene. displaythegoal is true after levelselect,
	/// GoToMainMenu and nextlevel and false after ConfirmGoal, so a reload through playagain skips
	/// the goal panel.
	/// </summary>
	public virtual void Start (){
			Controlingamemenu106.slow=false;
			if((Controlingamemenu106.displaythegoal==true)){
					ingamemenubackground.Hide(false);
					panel.BringIn("primary goals");
			}

	}

	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so Start will not show the panel again
	/// until a scene-leaving handler sets it back. It also sets rockon true and clears doit, which
	/// levelselect, GoToMainMenu and nextlevel set true.
	/// </summary>
	public virtual void ConfirmGoal (){
			AdMobAndroid.hideBanner(false);
			Destroythings106.powering=false;
			if((gamesoundmanager.soundon==true)){
					audio.PlayOneShot(click);
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Controlingamemenu106.displaythegoal=false;
					Controlingamemenu106.rockon=true;
					Destroythings106.doit=false;
			}

			if((gamesoundmanager.soundon==false)){
					panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
					ingamemenubackground.Hide(true);
					Controlingamemenu106.displaythegoal=false;
					Controlingamemenu106.rockon=true;
					Destroythings106.doit=false;
			}

	}

	public virtual void ShowGoalPanel (){
			if((gamesoundmanager.soundon==true)){
					panel.BringIn("primary goal");
					audio.PlayOneShot(click);
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("primary goal");
			}

	}

	public virtual void backgoal (){
			if((gamesoundmanager.soundon==true)){
					panel.BringIn("pause menu");
					audio.PlayOneShot(click);
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("pause menu");
			}

	}

	public virtual void backoption (){
			if((gamesoundmanager.soundon==true)){
					panel.BringIn("pause menu");
					audio.PlayOneShot(click);
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("pause menu");
			}

	}

	/// <summary>
	/// Opens the options panel and, from each on/off pair, hides the button that does not match the
	/// current setting. The four tests cover every sound and music combination, and inside each
	/// outer branch only the two that match its sound value can pass. It only hides buttons, so the
	/// matching ones keep whatever visibility they already had.
	/// </summary>
	public virtual void optionss (){
			if((gamesoundmanager.soundon==true)){
					panel.BringIn("options");
					audio.PlayOneShot(click);
					if(((gamesoundmanager.soundon==true)&&(gamemusicmanager.musicon==true))){
						musicoffs.Hide(true);
						soundoffs.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==false)&&(gamemusicmanager.musicon==false))){
						soundons.Hide(true);
						musicons.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==true)&&(gamemusicmanager.musicon==false))){
						soundoffs.Hide(true);
						musicons.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==false)&&(gamemusicmanager.musicon==true))){
						soundons.Hide(true);
						musicoffs.Hide(true);
					}
					
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("options");
					if(((gamesoundmanager.soundon==true)&&(gamemusicmanager.musicon==true))){
						musicoffs.Hide(true);
						soundoffs.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==false)&&(gamemusicmanager.musicon==false))){
						soundons.Hide(true);
						musicons.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==true)&&(gamemusicmanager.musicon==false))){
						soundoffs.Hide(true);
						musicons.Hide(true);
					}
					
					if(((gamesoundmanager.soundon==false)&&(gamemusicmanager.musicon==true))){
						soundons.Hide(true);
						musicoffs.Hide(true);
					}
					
			}

	}

	/// <summary>
	/// Sets each button from its own count, so a zero or negative count disables it. Unlike quick
	/// and powerups, it leaves ispressed, powering and pauseable alone and has no used limit.
	/// </summary>
	public virtual void powerupss (){
			cheater.controlIsEnabled=numbers.cheatnum>0;
			slowmotion.controlIsEnabled=numbers.slownum>0;
			timemachine.controlIsEnabled=numbers.timenum>0;
			if((gamesoundmanager.soundon==true)){
					panel.BringIn("powerup");
					audio.PlayOneShot(click);
			}

			if((gamesoundmanager.soundon==false)){
					panel.BringIn("powerup");
			}

	}

}
