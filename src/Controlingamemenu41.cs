/*
 * Runs the in-game menus of one level: pausing into a power-up panel, going to other scenes,
 * toggling music and sound, and three power-ups that change Time.timeScale, where 5 is the normal
 * running speed. Most handlers repeat their body in a soundon-true branch and a soundon-false
 * branch that differ only in playing the click clip. State is shared with other scripts through
 * static flags on Destroythings41, Destroys41, Reload41, numbers and the sound and music managers,
 * and through this class's own statics, which outlive scene loads. slowmotions and timemachines
 * only set slow or timing, and Update then starts the countdown coroutines in sequence or the
 * freeze coroutine. Each scene-loading handler resets used, cheating and
 * Destroythings41.destroynum before it loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu41 : MonoBehaviour {
	
	/// <summary>
	/// Paired with musicoffs: turnonmusic and turnoffmusic show one and hide the other, so the
	/// visible button matches gamemusicmanager.musicon.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	
	/// <summary>
	/// Paired like the music buttons, following gamesoundmanager.soundon through turnonsound and
	/// turnoffsound.
	/// </summary>
	public UIButton soundons;
	public UIButton soundoffs;
	
	/// <summary>
	/// Played through this object's audio source; turnonsound plays it without checking soundon,
	/// turnoffsound never plays it, and every other handler plays it only when soundon is true.
	/// </summary>
	public AudioClip click;
	
	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the matching count in numbers: cheatnum,
	/// slownum and timenum.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	
	/// <summary>
	/// Static, so these keep their values across scene loads: Start clears slow, timings clears
	/// timing, and the scene-loading handlers clear cheating.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;

	/// <summary>
	/// Countdown shown during slow motion, from SlowIndicator5 down to SlowIndicator1, one stage
	/// per scaled second.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	
	
	/// <summary>
	/// odestroybox is the normal one; slowss swaps in edestroybox, and slows5 swaps them back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	
	/// <summary>
	/// Each is set by its stage coroutine to let Update start the next stage, and slows5 clears all
	/// four together.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Keep Update from starting the same coroutine again every frame; the slow flags are cleared
	/// when slow goes false and timerun when timing goes false.
	/// </summary>
	private bool slo1run, slo2run, slo3run, slo4run, slo5run, timerun;
	
	/// <summary>
	/// Counts power-ups used in this attempt; quick opens only while it is below 2, so after a slow
	/// and a cheat (used == 2) quick does nothing until a scene-loading handler resets it to 0.
	/// </summary>
	public static int used;
	
	public UIButton ingamemenubackground;
	public static bool rockon;
	
	/// <summary>
	/// Start shows the goals panel while this is true and ConfirmGoal clears it; levelselect, menu
	/// and nextlevel set it again, but playagain does not, so a replay after confirming skips the
	/// goal panel.
	/// </summary>
	public static bool displaythegoal;
	
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses with timeScale 0 and brings in the power-up panel and background, but only while
	/// fewer than two power-ups have been used; destroyable stays false until a power-up or resumes
	/// sets it back.
	/// </summary>
	public virtual void  quick (){
		if(used <2){
			Destroythings41.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			
			// The eight blocks cover every mix of zero and positive counts, and each enables
			// exactly the buttons whose count is above zero and sets the same three flags; e.g.
			// slownum 0, timenum 3, cheatnum 1 matches only the second block. A negative count
			// matches no block, so buttons and flags keep their earlier state.
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Resets per-attempt state, sets displaythegoal and Destroythings41.doit, then loads scene
	/// index 124.
	/// </summary>
	public virtual void  levelselect (){	
		if(gamesoundmanager.soundon==true){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
			displaythegoal=true;
			Destroythings41.doit=true;
			
		audio.PlayOneShot(click);
		Application.LoadLevel(124);
		}
		
		if(gamesoundmanager.soundon==false){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
			displaythegoal=true;
		Destroythings41.doit=true;
		
		Application.LoadLevel(124);
		}
	}
	
	/// <summary>
	/// Same resets as levelselect, but loads scene index 135.
	/// </summary>
	public virtual void  menu (){
		if(gamesoundmanager.soundon==true){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
			displaythegoal=true;
			Destroythings41.doit=true;
			
		audio.PlayOneShot(click);
		
		Application.LoadLevel(135);
		}
		
		if(gamesoundmanager.soundon==false){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
			displaythegoal=true;
			Destroythings41.doit=true;
		
		Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Resets the same per-attempt state as levelselect but leaves displaythegoal and doit
	/// unchanged, then reloads scene index 41.
	/// </summary>
	public virtual void  playagain (){
		Destroythings41.powering=false;
		AdMobAndroid.hideBanner( false);
		
		if(gamesoundmanager.soundon==true){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
		
		audio.PlayOneShot(click);
		
		Application.LoadLevel(41);
		
		// timeScale is global and survives a scene load, so setting it here means the reloaded
		// scene starts at speed 5 even when this is called while paused at 0.
		Time.timeScale=5;
		}
		
		if(gamesoundmanager.soundon==false){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		
			cheating=false;
			Destroythings41.destroynum=0;
			used=0;
			
			Reload41.actives=false;
		
		Application.LoadLevel(41);
		
		Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Besides the usual resets, sets Controlingamemenu42.displaythegoal and clears
	/// Controlingamemenu42.rockon before loading scene index 42.
	/// </summary>
	public virtual void  nextlevel (){
		if(gamesoundmanager.soundon==true){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		cheating=false;
		Destroythings41.destroynum=0;
		used=0;
		
		Reload41.actives=false;
		displaythegoal=true;
		
		// Another class's static, set before the load so its value is already in place when scene
		// 42 starts.
		Controlingamemenu42.displaythegoal=true;
		
		Controlingamemenu42.rockon=false;
		Destroythings41.doit=true;
		
		audio.PlayOneShot(click);
		
		Application.LoadLevel(42);
	
		Time.timeScale=5;
		}
		
		if(gamesoundmanager.soundon==false){
		Destroythings41.ispressed=false;
		
		Destroys41.pauseable=true;
		
		Reload41.land=false;
		cheating=false;
		Destroythings41.destroynum=0;
		used=0;
		
		Reload41.actives=false;
		displaythegoal=true;
		
		Controlingamemenu42.displaythegoal=true;
		
		Controlingamemenu42.rockon=false;
		Destroythings41.doit=true;
		
		Application.LoadLevel(42);
	
		Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes the power-up or pause panel, turns timeScale back from quick's 0 to 5 and sets
	/// destroyable and pauseable again.
	/// </summary>
	public virtual void  resumes (){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		audio.PlayOneShot(click);
		Time.timeScale=5;
		
		Destroythings41.ispressed=false;
		Destroythings41.powering=false;
		Destroys41.pauseable=true;
		
		Destroythings41.destroyable=true;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		Time.timeScale=5;
		
		Destroythings41.ispressed=false;
		Destroythings41.powering=false;
		Destroys41.pauseable=true;
		
		Destroythings41.destroyable=true;
		}
	}

	/// <summary>
	/// Sets only the static flag and the button pair; this class starts or stops no music itself.
	/// </summary>
	public virtual void  turnonmusic (){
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
	
	public virtual void  turnoffmusic (){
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
	/// Plays the click without checking soundon, since sound is being switched on.
	/// </summary>
	public virtual void  turnonsound (){
		audio.PlayOneShot(click);
		
		soundons.Hide(false);
		soundoffs.Hide(true);
		
		gamesoundmanager.soundon=true;
	}
	
	/// <summary>
	/// Plays no click, since sound is being switched off.
	/// </summary>
	public virtual void  turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Same button and flag logic as quick, but without the used limit, timeScale change or
	/// background.
	/// </summary>
	public virtual void  powerups (){
		if(gamesoundmanager.soundon==true){
		audio.PlayOneShot(click);
		
		panel.BringIn("powerup");
		
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
		}
		
		if(gamesoundmanager.soundon==false){
		panel.BringIn("powerup");
		
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
			
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				
				Destroythings41.ispressed=false;
				Destroythings41.powering=true;
				Destroys41.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Goes back to the pause menu; unlike the other panel handlers it sets ispressed to true.
	/// </summary>
	public virtual void  backs (){
		if(gamesoundmanager.soundon==true){
		audio.PlayOneShot(click);
		
		panel.BringIn("pause menu");
		
		Destroythings41.ispressed=true;
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		}
		
		if(gamesoundmanager.soundon==false){
		panel.BringIn("pause menu");
		
		Destroythings41.ispressed=true;
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		}
	}
	
	/// <summary>
	/// Uses one slow-motion charge: timeScale 1 is a fifth of the normal 5, and Update runs the
	/// five one-second countdown stages, so at scale 1 the effect lasts about five real seconds
	/// plus a frame between stages.
	/// </summary>
	public virtual void  slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings and Update compare with 2.
		Destroythings41.destroyenough = 0;
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		audio.PlayOneShot(click);
		Time.timeScale=1;;
		Destroythings41.destroyable=true;
		slow=true;
		
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		
		// The count is decremented without a lower-bound check here.
		numbers.slownum=numbers.slownum-1;
			used=used+1;;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		Time.timeScale=1;;
		Destroythings41.destroyable=true;
		slow=true;
		
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		
		numbers.slownum=numbers.slownum-1;
			used=used+1;;
		}
		
		// Saved after both branches, so the new count is written once whichever branch ran.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Uses one freeze charge: timeScale 0.00001 almost stops the game, and setting timing makes
	/// Update start timings, which restores speed later.
	/// </summary>
	public virtual void  timemachines (){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		audio.PlayOneShot(click);
		// With timings waiting 0.0002 scaled seconds, this scale gives 0.0002 / 0.00001 = 20 real
		// seconds of freeze unless destroyenough reaches 2 first.
		Time.timeScale=0.00001f;
		timing=true;;
		
		Destroythings41.destroyable=true;
		
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		
		numbers.timenum=numbers.timenum-1;
			used=used+1;;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		Time.timeScale=0.00001f;
		timing=true;;
		
		Destroythings41.destroyable=true;
		
		Destroythings41.powering=false;
		Destroys41.pauseable=false;
		
		numbers.timenum=numbers.timenum-1;
			used=used+1;;
		}
		
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Uses one cheat charge: speed goes straight back to 5 and the static cheating flag is set,
	/// which the scene-loading handlers clear.
	/// </summary>
	public virtual void  cheaters (){
		if(gamesoundmanager.soundon==true){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		audio.PlayOneShot(click);
		Time.timeScale=5;;
		cheating=true;
		
		Destroythings41.destroyable=true;
		
		Destroythings41.powering=false;
		// No coroutine ends this power-up, so pauseable is set back to true here, while
		// slowmotions and timemachines leave that to their coroutines.
		Destroys41.pauseable=true;
			numbers.cheatnum=numbers.cheatnum-1;
			used=used+1;;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		Time.timeScale=5;;
		cheating=true;
		
		Destroythings41.destroyable=true;
		
		Destroythings41.powering=false;
		Destroys41.pauseable=true;
			numbers.cheatnum=numbers.cheatnum-1;
			used=used+1;;
		}
		
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Runs every frame while slow is set, and starts each stage's coroutine once per run.
	/// Each later stage starts only once the stage before it has set its done flag, which
	/// chains the five countdown steps.
	/// </summary>
	public virtual void  Update (){
		// slows5 ends the chain by clearing slow and has no done flag of its own; the else branch
		// then clears every run flag, so a later slowmotions can start a fresh chain from slowss.
		if(slow){
		if(!slo1run){ slo1run=true; StartCoroutine("slowss"); }
		if(slo1done){
		if(!slo2run){ slo2run=true; StartCoroutine("slows2"); }
		if(slo2done){
		if(!slo3run){ slo3run=true; StartCoroutine("slows3"); }
		
		if(slo3done){
		if(!slo4run){ slo4run=true; StartCoroutine("slows4"); }

		if(slo4done){
		if(!slo5run){ slo5run=true; StartCoroutine("slows5"); }
		}}}}}
		else{ slo1run=false; slo2run=false; slo3run=false; slo4run=false; slo5run=false; }
		
		
		// While timing is set, timings is started once, and started again at once when
		// destroyenough reaches 2, until it clears the flag.
		if(timing){
		// Started by name so StopCoroutine("timings") can stop it, and StartCoroutine runs it up
		// to its first yield at once, so when destroyenough is 2 the freeze ends within this call.
		if(!timerun){ timerun=true; StartCoroutine("timings"); }
		else if(Destroythings41.destroyenough==2){ StopCoroutine("timings"); StartCoroutine("timings"); }
		}
		else timerun=false;
	}
	
	/// <summary>
	/// First stage: swaps the destroy boxes and shows SlowIndicator5 for one scaled second. If
	/// Reload41.land is set, it hides all indicators and still waits one second before setting
	/// slo1done.
	/// </summary>
	public virtual IEnumerator  slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		
			if(!Reload41.land){ 
			SlowIndicator5.Hide(false);
			yield return new WaitForSeconds(1);
			
			
			slo1done=true;
			}

			if(Reload41.land){ 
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
	/// Hides SlowIndicator5 and shows SlowIndicator4 for a second; on land it hides all indicators
	/// and waits.
	/// </summary>
	public virtual IEnumerator  slows2 (){
			if(!Reload41.land){
			SlowIndicator5.Hide(true);
			SlowIndicator4.Hide(false);
			yield return new WaitForSeconds(1);
			
			
			slo2done=true;
			}
			
			if(Reload41.land){ 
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
	/// Moves the countdown from SlowIndicator4 to SlowIndicator3 in the same way.
	/// </summary>
	public virtual IEnumerator  slows3 (){
			if(!Reload41.land){
			SlowIndicator4.Hide(true);
			SlowIndicator3.Hide(false);
			yield return new WaitForSeconds(1);
			
			
			slo3done=true;
			}
			
			if(Reload41.land){ 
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
	/// Moves the countdown from SlowIndicator3 to SlowIndicator2 in the same way.
	/// </summary>
	public virtual IEnumerator  slows4 (){
			if(!Reload41.land){
			SlowIndicator3.Hide(true);
			SlowIndicator2.Hide(false);
			yield return new WaitForSeconds(1);
			
			
			slo4done=true;
			}
			
			if(Reload41.land){ 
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
	/// Last stage: shows SlowIndicator1 for a second, then puts the normal destroy box back, clears
	/// slow and the done flags, and restores pauseable and speed 5.
	/// </summary>
	public virtual IEnumerator  slows5 (){
			if(!Reload41.land){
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
			
			Destroys41.pauseable=true;
			Time.timeScale=5;
			
			// Reads land again after the wait, since it can change while the coroutine is
			// suspended; the 0.1 second wait is scaled by the speed 5 just set, so it lasts 0.02
			// real seconds.
			if(Reload41.land){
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
			
				Destroys41.pauseable=true;
			Time.timeScale=5;
			}
			}
			
			// Landed path: waits one second, then hides every indicator and does the same cleanup
			// as the path above.
			if(Reload41.land){ 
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
			
			Destroys41.pauseable=true;
			Time.timeScale=5;
			}
	}
	
	
	/// <summary>
	/// Ends a freeze: if destroyenough is already 2 it restores speed 5, pauseable and timing
	/// without yielding; otherwise it waits 0.0002 scaled seconds first. Update restarts it when
	/// destroyenough reaches 2, which cuts that wait short.
	/// </summary>
	public virtual IEnumerator  timings (){
		if(Destroythings41.destroyenough==2){
			Time.timeScale=5;
			Destroythings41.destroyenough=0;
			
			Destroys41.pauseable=true;
			
			timing=false;
		}
		
		if(Destroythings41.destroyenough!=2){
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings41.destroyenough=0;
			
			Destroys41.pauseable=true;
			
			timing=false;
		}
	}
	
	/// <summary>
	/// Clears slow because the static keeps its value across scene loads, then shows the goals
	/// panel if displaythegoal is still set.
	/// </summary>
	public virtual void  Start () {
		slow=false;
		if(displaythegoal){
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Closes the goals panel, clears displaythegoal so a replay skips it, sets rockon and clears
	/// Destroythings41.doit.
	/// </summary>
	public virtual void  ConfirmGoal (){
	AdMobAndroid.hideBanner( false);
		Destroythings41.powering=false;
		
		if(gamesoundmanager.soundon==true){
		audio.PlayOneShot(click);
		
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		displaythegoal=false;
		
		rockon=true;
		
		Destroythings41.doit=false;
		}
		
		if(gamesoundmanager.soundon==false){
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			
		displaythegoal=false;
		
		rockon=true;
		
		Destroythings41.doit=false;
		}
	}
	
	/// <summary>
	/// Opens the primary goal panel from the pause menu.
	/// </summary>
	public virtual void  goal (){
		if(gamesoundmanager.soundon==true){
		panel.BringIn("primary goal");
		
		audio.PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon==false)
		panel.BringIn("primary goal");
	}
	
	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public virtual void  backgoal (){
		if(gamesoundmanager.soundon==true){
		panel.BringIn("pause menu");
		
		audio.PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public virtual void  backoption (){
		if(gamesoundmanager.soundon==true){
		panel.BringIn("pause menu");
		
		audio.PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon==false)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Opens the options panel and hides the pair of buttons that does not match the current state;
	/// e.g. sound on and music off hides soundoffs and musicons, leaving soundons and musicoffs
	/// visible. It only hides buttons and never shows them.
	/// </summary>
	public virtual void  optionss (){
		if(gamesoundmanager.soundon==true){
		panel.BringIn("options");
		
		audio.PlayOneShot(click);
		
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
		panel.BringIn("options");
		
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
	/// Enables each power-up button straight from its count, one assignment each. Unlike powerups,
	/// it changes none of the ispressed, powering or pauseable flags.
	/// </summary>
	public virtual void  powerupss (){
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if(gamesoundmanager.soundon==true){
		panel.BringIn("powerup");
		
		audio.PlayOneShot(click);
		}
		
		if(gamesoundmanager.soundon==false)
		panel.BringIn("powerup");
	}
	
	public virtual void  Main () {}
}
