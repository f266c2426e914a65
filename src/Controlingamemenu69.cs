/*
 * Runs the in-game menu of one level: the pause, options, goal and power-up panels, the three
 * power-ups, and the scene changes out of the level. Button handlers switch panels through panel
 * and play the click only while gamesoundmanager.soundon is set. They also write static flags on
 * Destroythings69, Destroys69 and Reload69 that other scripts read. Power-ups are paid from the
 * counts in numbers, and each is saved as soon as it is spent. Slow motion and the freeze hand off
 * to Update, which drives the meter coroutines and timings from the static slow and timing flags.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu69 : MonoBehaviour {

public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// These are static, so slow, timing and cheating survive scene loads. slowmotions sets slow, and
/// slows5 and Start clear it. timemachines sets timing, and timings or slowmotions clear it.
/// </summary>
public static bool slow = false;
public static bool timing = false;
/// <summary>
/// Set by cheaters and cleared by levelselect, LoadMainMenu, playagain and nextlevel.
/// </summary>
public static bool cheating = false;
public UIButton SlowMeter1;
public UIButton SlowMeter2;
public UIButton SlowMeter3;
public UIButton SlowMeter4;
public UIButton SlowMeter5;
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// The meter coroutines set these in turn. Each true flag lets Update start the next stage, and
/// slows5 clears all four.
/// </summary>
public bool slo1done = false;
public bool slo2done = false;
public bool slo3done = false;
public bool slo4done = false;
/// <summary>
/// Counts power-ups taken this level. quick opens the power-up panel only while this is below 2,
/// and the scene-change methods reset it to 0.
/// </summary>
public static int used = 0;
/// <summary>
/// Highest meter stage Update has started, from 0 to 5. It keeps Update from starting the same
/// coroutine again every frame.
/// </summary>
private int slowstep = 0;

	/// <summary>
	/// Update starts each meter coroutine once while slow is set. Each stage starts
	/// only after the previous one has set its done flag, so the meter walks SlowMeter5 down to
	/// SlowMeter1 at roughly one second per stage.
	/// </summary>
	public void Update () {
	if(slow == true){
		if(slowstep < 1){ slowstep = 1; StartCoroutine("slowss"); }
		
		if(slo1done == true){
			if(slowstep < 2){ slowstep = 2; StartCoroutine("slows2"); }
	
		if(slo2done == true){
			if(slowstep < 3){ slowstep = 3; StartCoroutine("slows3"); }
	
		if(slo3done == true){
			if(slowstep < 4){ slowstep = 4; StartCoroutine("slows4"); }
	
		if(slo4done == true){
			if(slowstep < 5){ slowstep = 5; StartCoroutine("slows5"); }
			}
			}
			}
			}
			}
	// Resetting here lets the next slowmotions run the meter again from slowss.
	if(slow == false){ slowstep = 0; }
	// This runs every frame while timing holds, so several timings coroutines can be waiting at
	// once. The first to finish clears timing, and no more are started after that.
	if(timing == true){
		StartCoroutine("timings");
		
		}
	}
	

	public IEnumerator  slowss (){
	// Swaps the two destroy boxes for the slow-motion span. slows5 swaps them back when land stays
	// false.
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	// slowmotions sets timeScale to 1, so this one-second wait is about one real second.
	if(Reload69.land == false){
	SlowMeter5.Hide(false);
	yield return new WaitForSeconds(1);
	slo1done = true;
		}
		
		// When land is set, every stage hides all five meters but still waits and sets its flag.
		// The chain therefore still reaches slows5 and restores speed.
		if(Reload69.land == true){
			

		SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
		
		SlowMeter3.Hide(true);
		
		SlowMeter2.Hide(true);
		
		SlowMeter1.Hide(true);
		 

		yield return new WaitForSeconds(1);
	slo1done = true;
		}
		
		
		
		
		}
		
	public IEnumerator  slows2(){
	if(Reload69.land == false){
	 // Each middle stage hides the previous meter and shows the next one down.
	 SlowMeter5.Hide(true);
	SlowMeter4.Hide(false);
	yield return new WaitForSeconds(1);
	slo2done = true;  
		}
		
		
		if(Reload69.land == true){
			

		SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
		
		SlowMeter3.Hide(true);
		
		SlowMeter2.Hide(true);
		
		SlowMeter1.Hide(true);
		

		yield return new WaitForSeconds(1);
	slo2done = true;
		}
		}
		
	public IEnumerator slows3(){
	if(Reload69.land == false){
	SlowMeter4.Hide(true);
	SlowMeter3.Hide(false);
	yield return new WaitForSeconds(1);
	slo3done = true;
	}
	
	if(Reload69.land == true){
			

		SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
		
		SlowMeter3.Hide(true);
		
		SlowMeter2.Hide(true);
		
		SlowMeter1.Hide(true);
		
		yield return new WaitForSeconds(1);
	slo3done = true;
		}
	}	
	
	public IEnumerator slows4(){
	if(Reload69.land == false){
	SlowMeter3.Hide(true);
	SlowMeter2.Hide(false);
	 yield return new WaitForSeconds(1);
	slo4done = true;
	   
	   }
	   
	   if(Reload69.land == true){
			

		SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
		
		SlowMeter3.Hide(true);
		
		SlowMeter2.Hide(true);
		
		SlowMeter1.Hide(true);
		
		yield return new WaitForSeconds(1);
	slo4done = true;
		}
	   }
	
	public IEnumerator  slows5(){
	if(Reload69.land == false){
	// Last stage: only SlowMeter1 is shown. After one second everything is undone: boxes swapped
	// back, done flags cleared, slow cleared so Update drops slowstep to 0, pausing allowed and
	// speed back to 5.
	SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
	SlowMeter3.Hide(true);
	SlowMeter2.Hide(true);
	SlowMeter1.Hide(false);
	 yield return new WaitForSeconds(1);
	SlowMeter1.Hide(true);
	odestroybox.Hide(false);
	edestroybox.Hide(true);
	slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys69.pauseable = true;
		Time.timeScale = 5;
	
	// Checked after the wait, so this only runs if land became true during it. It shows
	// edestroybox again, waits 0.1 s and repeats the cleanup.
	if(Reload69.land == true){
	edestroybox.Hide(false);
	odestroybox.Hide(true);   
	
	
	yield return new WaitForSeconds(0.1f);

	SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
	SlowMeter3.Hide(true);
	SlowMeter2.Hide(true);
	SlowMeter1.Hide(true);
	
	
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys69.pauseable = true;
		Time.timeScale = 5;
	    } 
					
					}
	     
	     
	     // This is separate from the branch above. It runs whenever land is true at this point,
	     // waits one more second, hides the meters, leaves edestroybox shown and repeats the
	     // cleanup.
	     if(Reload69.land == true){
	     
	     yield return new WaitForSeconds(1);

	SlowMeter5.Hide(true);
	SlowMeter4.Hide(true);
	SlowMeter3.Hide(true);
	SlowMeter2.Hide(true);
	SlowMeter1.Hide(true);
	
	edestroybox.Hide(false);
	odestroybox.Hide(true); 
		slow = false;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys69.pauseable = true;
		Time.timeScale = 5;   
	
	     }
		
		}
		
		
		
	public IEnumerator timings(){
	// A destroyenough of 2 ends the freeze at once. Otherwise the wait runs in scaled time: at the
	// 0.00001 scale set by timemachines, 0.0002 game seconds is about 20 real seconds.
	if(Destroythings69.destroyenough == 2){
	 Time.timeScale = 5;
	// Both paths zero destroyenough, allow pausing and clear timing, so Update starts no more
	// timings.
	Destroythings69.destroyenough = 0;
	Destroys69.pauseable = true;
	timing = false;}
	
	if(Destroythings69.destroyenough != 2){

		yield return new WaitForSeconds(0.0002f);
	 Time.timeScale = 5;
	Destroythings69.destroyenough = 0;
	Destroys69.pauseable = true;
	 timing = false;}
	}
	
	
	
	
	
	
	
	



/// <summary>
/// Opens the power-up panel, but only while fewer than two power-ups have been used. The game is
/// paused at timeScale 0 and destroying is blocked. The eight branches cover each mix of zero and
/// positive counts in numbers. Each enables a button only when its count is above zero, and every
/// branch clears ispressed, sets powering and stops pausing.
/// </summary>
public void quick(){
	if(used < 2){
	
	Destroythings69.destroyable = false;
	Time.timeScale = 0f;
	panel.BringIn("powerup");
	ingamemenubackground.Hide(false);
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	
	
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
	
						
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}						
						
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){

	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}		
						
						}
						}

/// <summary>
/// Both sound branches reset the same statics and load build index 126; only the first plays the
/// click. Setting displaythegoal makes this class's Start show the goals panel the next time it
/// runs.
/// </summary>
public void levelselect(){

if(gamesoundmanager.soundon == true){Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Destroythings69.doit = true;
GetComponent<AudioSource>().PlayOneShot(click);
Application.LoadLevel(126);
}
if(gamesoundmanager.soundon == false){
Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Destroythings69.doit = true;
Application.LoadLevel(126);
}
}

/// <summary>
/// Same reset as levelselect, then loads build index 135.
/// </summary>
public void LoadMainMenu(){

if(gamesoundmanager.soundon == true){Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Destroythings69.doit = true;
GetComponent<AudioSource>().PlayOneShot(click);
Application.LoadLevel(135);
}
if(gamesoundmanager.soundon == false){
Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Destroythings69.doit = true;
Application.LoadLevel(135);
}
}

/// <summary>
/// Reloads build index 69 and sets speed 5, after hiding the banner and clearing powering. Unlike
/// the other exits it leaves displaythegoal alone, so once ConfirmGoal has cleared it, the replay
/// skips the goals panel.
/// </summary>
public void playagain(){

Destroythings69.powering = false;

AdMobAndroid.hideBanner(false);

if(gamesoundmanager.soundon == true){Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
GetComponent<AudioSource>().PlayOneShot(click);
Application.LoadLevel(69);
Time.timeScale = 5;
}
if(gamesoundmanager.soundon == false){
Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
Application.LoadLevel(69);
Time.timeScale = 5;
}
}

/// <summary>
/// Before loading build index 70, this also sets Controlingamemenu70's displaythegoal and clears
/// its rockon.
/// </summary>
public void nextlevel(){

if(gamesoundmanager.soundon == true){Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Controlingamemenu70.displaythegoal = true;
Controlingamemenu70.rockon = false;
Destroythings69.doit = true;
GetComponent<AudioSource>().PlayOneShot(click);
Application.LoadLevel(70);
Time.timeScale = 5;
}
if(gamesoundmanager.soundon == false){
Destroythings69.ispressed = false;
Destroys69.pauseable = true;
Reload69.land = false;
cheating = false;
Destroythings69.destroynum = 0;
used = 0;
Reload69.actives = false;
displaythegoal = true;
Controlingamemenu70.displaythegoal = true;
Controlingamemenu70.rockon = false;
Destroythings69.doit = true;
Application.LoadLevel(70);
Time.timeScale = 5;
}
}



/// <summary>
/// Dismisses the panel, restores speed 5, clears ispressed and powering, and lets pausing and
/// destroying resume.
/// </summary>
public void resumes(){
	if(gamesoundmanager.soundon == true){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	
	ingamemenubackground.Hide(true);
	GetComponent<AudioSource>().PlayOneShot(click);
	Time.timeScale = 5;
	
	
	Destroythings69.ispressed = false;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = true;
	
	Destroythings69.destroyable = true;
	   }
	   
	   
	   if(gamesoundmanager.soundon == false){
	   panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	
	ingamemenubackground.Hide(true);
	
	Time.timeScale = 5;
	
	
	Destroythings69.ispressed = false;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = true;
	
	Destroythings69.destroyable = true;
	   }
}

/// <summary>
/// Only the click depends on soundon. Both branches show the music-on button and set
/// gamemusicmanager.musicon.
/// </summary>
public void turnonmusic(){
	if(gamesoundmanager.soundon == true){
	GetComponent<AudioSource>().PlayOneShot(click);
	
	
	musicons.Hide(false);
	musicoffs.Hide(true);
	gamemusicmanager.musicon = true;
	
	}
	if(gamesoundmanager.soundon == false){
	
	
	musicons.Hide(false);
	musicoffs.Hide(true);
	gamemusicmanager.musicon = true;
	
	}
	}	
	
public void turnoffmusic(){
	if(gamesoundmanager.soundon == true){
	GetComponent<AudioSource>().PlayOneShot(click);
	
	musicons.Hide(true);
	musicoffs.Hide(false);
	gamemusicmanager.musicon = false;
	}
	if(gamesoundmanager.soundon == false){
	
	musicons.Hide(true);
	musicoffs.Hide(false);
	gamemusicmanager.musicon = false;
	}
	}	

/// <summary>
/// The click plays before soundon is set, so it sounds even when sound was off. turnoffsound plays
/// no click.
/// </summary>
public void turnonsound(){
	GetComponent<AudioSource>().PlayOneShot(click);
	
	
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon = true;
	}	
	
public void turnoffsound(){
	
	
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon = false;
	}	


/// <summary>
/// Works like quick but without the used limit, the pause to timeScale 0 or the destroyable change.
/// It brings in the panel and sets button states from the counts.
/// </summary>
public void powerups(){
if(gamesoundmanager.soundon == true){
	GetComponent<AudioSource>().PlayOneShot(click);
	panel.BringIn("powerup");
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
	
						
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}						
						
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){

	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	}
						
						
						if(gamesoundmanager.soundon == false){
						panel.BringIn("powerup");
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
	
						
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){
	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}
						
	if(numbers.slownum > 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}						
						
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum > 0){

	cheater.controlIsEnabled = true;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum > 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = true;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum > 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = true;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
	if(numbers.slownum == 0 && numbers.timenum == 0 &&  numbers.cheatnum == 0){
	cheater.controlIsEnabled = false;
	
		slowmotion.controlIsEnabled = false;
	
	timemachine.controlIsEnabled = false;
	
	Destroythings69.ispressed = false;
	Destroythings69.powering = true;
	
	Destroys69.pauseable = false;
						}	
						}




						
}

/// <summary>
/// Brings in the pause menu, sets ispressed, clears powering and blocks pausing.
/// </summary>
public void backs(){
	if(gamesoundmanager.soundon == true){
	GetComponent<AudioSource>().PlayOneShot(click);
	panel.BringIn("pause menu");
	Destroythings69.ispressed = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;}
	
	
	if(gamesoundmanager.soundon == false){
	panel.BringIn("pause menu");
	Destroythings69.ispressed = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;}
}

/// <summary>
/// Spends one slow-motion charge. Speed drops from 5 to 1, so the game runs at a fifth of its usual
/// rate. Setting slow lets Update start the meter, which puts speed 5 back after its five
/// one-second stages.
/// </summary>
public void slowmotions(){
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings69.destroyenough = 0;
if(gamesoundmanager.soundon == true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
GetComponent<AudioSource>().PlayOneShot(click);

Time.timeScale = 1;

	
	
	Destroythings69.destroyable = true;
	slow = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;
	
	// The charge is taken here and saved below. quick, powerups and powerupss enable this button
	// only while the count is above zero.
	numbers.slownum --;
	
	used = used + 1;
	}
	
	
	if(gamesoundmanager.soundon == false){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 1;

	
	
	Destroythings69.destroyable = true;
	slow = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;
	
	numbers.slownum --;
	
	used = used + 1;
	}
	
	// Runs after either branch and stores the new count under its key.
	EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	
}


/// <summary>
/// Nearly freezes play at timeScale 0.00001 and sets timing, so Update runs timings to bring speed
/// back to 5. Spends one charge and counts it in used.
/// </summary>
public void timemachines(){
if(gamesoundmanager.soundon == true){

panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
GetComponent<AudioSource>().PlayOneShot(click);

Time.timeScale = 0.00001f;
timing = true;

	
	Destroythings69.destroyable = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;
	
	numbers.timenum --;
	used = used + 1;
	}
	
	if(gamesoundmanager.soundon == false){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 0.00001f;
	timing = true;

	
	Destroythings69.destroyable = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = false;
	
	numbers.timenum --;
	used = used + 1;
	}
	// Runs after either branch and stores the new count under its key.
	EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}


/// <summary>
/// Sets cheating for the rest of the level at speed 5 and leaves pausing allowed, unlike the other
/// two power-ups. Spends one charge and counts it in used.
/// </summary>
public void cheaters(){
if(gamesoundmanager.soundon == true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
GetComponent<AudioSource>().PlayOneShot(click);

Time.timeScale = 5;

	cheating = true;
	
	Destroythings69.destroyable = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = true;
	
	numbers.cheatnum --;
	used = used + 1;
	}
	
	if(gamesoundmanager.soundon == false){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	cheating = true;
	
	Destroythings69.destroyable = true;
	
	Destroythings69.powering = false;
	
	Destroys69.pauseable = true;
	
	numbers.cheatnum --;
	used = used + 1;
	}
	// Runs after either branch and stores the new count under its key.
	EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	
	
	/// <summary>
	/// ConfirmGoal sets rockon. displaythegoal, which the scene-change methods set, makes Start
	/// open the goals panel.
	/// </summary>
	public static bool rockon = false;
	public static bool displaythegoal = false;
	
	
	public UIPanelManager panel;
public UIButton ingamemenubackground;


	/// <summary>
	/// slow is static, so it is cleared here. A true value left from an earlier scene would make
	/// Update start the meter at once.
	/// </summary>
	public void Start () {
	slow = false;
	if(displaythegoal == true){
	ingamemenubackground.Hide(false);
	panel.BringIn("primary goals");}
	}
	
	
	
	/// <summary>
	/// Closes the goals panel. It clears displaythegoal so Start skips the panel, sets rockon and
	/// clears doit.
	/// </summary>
	public void ConfirmGoal(){
	AdMobAndroid.hideBanner(false);
	Destroythings69.powering = false;
	if(gamesoundmanager.soundon == true){
	GetComponent<AudioSource>().PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings69.doit = false;
	}
	
	if(gamesoundmanager.soundon == false){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings69.doit = false;
	}
	}
	
	
	public void OpenGoal(){
	if(gamesoundmanager.soundon == true){
	panel.BringIn("primary goal");
	GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	if(gamesoundmanager.soundon == false)
	panel.BringIn("primary goal");
	}
	
	public void backgoal(){
	if(gamesoundmanager.soundon == true){
	panel.BringIn("pause menu");
	GetComponent<AudioSource>().PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	panel.BringIn("pause menu");
	}
	
	public void backoption(){
	if(gamesoundmanager.soundon == true){
	panel.BringIn("pause menu");
	GetComponent<AudioSource>().PlayOneShot(click);
	}
	if(gamesoundmanager.soundon == false)
	panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Hides the button of each pair that does not match the current sound and music flags, leaving
	/// the other as it was. In each outer branch, only the two inner checks that match that
	/// branch's soundon value can pass.
	/// </summary>
	public void optionss(){
	if(gamesoundmanager.soundon == true){
	panel.BringIn("options");
	GetComponent<AudioSource>().PlayOneShot(click);
	if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
	
	musicoffs.Hide(true);
	soundoffs.Hide(true);
	}
	
	if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
	
	soundons.Hide(true);
	musicons.Hide(true);}
	
	
	if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
	soundoffs.Hide(true);
	musicons.Hide(true);}
	
	if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
	soundons.Hide(true);
	musicoffs.Hide(true);
	}
	}
	if(gamesoundmanager.soundon == false){
	panel.BringIn("options");
	if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
	
	musicoffs.Hide(true);
	soundoffs.Hide(true);
	}
	
	if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
	
	soundons.Hide(true);
	musicons.Hide(true);}
	
	
	if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
	soundoffs.Hide(true);
	musicons.Hide(true);}
	
	if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
	soundons.Hide(true);
	musicoffs.Hide(true);
	}
	
	}
	}
	
	/// <summary>
	/// Enables each power-up button exactly when its count is above zero, the same result as the
	/// eight-branch chains in quick and powerups. It does not touch powering or pausing.
	/// </summary>
	public void powerupss(){
	cheater.controlIsEnabled = numbers.cheatnum > 0;
	slowmotion.controlIsEnabled = numbers.slownum > 0;
	timemachine.controlIsEnabled = numbers.timenum > 0;
	if(gamesoundmanager.soundon == true){
	panel.BringIn("powerup");
	GetComponent<AudioSource>().PlayOneShot(click);}
	
	
	if(gamesoundmanager.soundon == false)
	panel.BringIn("powerup");
	}
}
