/*
 * Runs the in-game menu of one level: pausing into a power-up picker, spending slow-motion, freeze
 * and cheat power-ups, toggling music and sound, showing the goal panel and leaving for other
 * scenes. Most of its state is static, both here and on Destroythings90, Destroys90, Reload90 and
 * numbers, so values survive scene loads. For that reason the scene-changing methods reset them
 * before calling Application.LoadLevel. Spending a power-up sets a flag that Update polls each
 * frame, starting named coroutines that later return Time.timeScale to 5, the normal play speed
 * used throughout. Each button handler branches on gamesoundmanager.soundon only to decide whether
 * to play the click clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu90 : MonoBehaviour {

/// <summary>
/// Music and sound toggles come in on/off pairs, and the handlers keep one button of each pair
/// visible to show the current setting.
/// </summary>
public UIButton musicons;

public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
/// <summary>
/// Power-up buttons. quick, powerups and powerupss enable each one only while its count in numbers
/// is above zero.
/// </summary>
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;

/// <summary>
/// These flags are static and outlive a scene. Update polls slow and timing to drive the
/// slow-motion and freeze coroutines, and Start clears slow in each new scene.
/// </summary>
public static bool slow = false;
public static bool timing = false;
/// <summary>
/// Set by cheaters and cleared by every scene-changing method.
/// </summary>
public static bool cheating = false;

/// <summary>
/// Countdown lights for slow motion, lit from 5 down to 1, one per second of the effect.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag marks that a slow-motion stage has waited its second, which lets Update start the next
/// stage.
/// </summary>
public bool slo1done = false;
public bool slo2done = false;
public bool slo3done = false;
public bool slo4done = false;
/// <summary>
/// Power-ups spent in the current level. quick opens the picker only while this is below 2, and
/// every scene change resets it to 0.
/// </summary>
public static int used = 0;

public UIButton ingamemenubackground;
/// <summary>
/// Set to true by ConfirmGoal once the goal panel is accepted.
/// </summary>
public static bool rockon = false; 

/// <summary>
/// Read by Start to decide whether the new scene opens on the goal panel.
/// </summary>
public static bool displaythegoal = false; 
public UIPanelManager panel;

/// <summary>
/// Pauses into the power-up picker, but only until two power-ups have been spent this level; at 2
/// or more the call does nothing. A timeScale of 0 stops all scaled time while the picker is open.
/// </summary>
public virtual void quick() {

if(used < 2){
Destroythings90.destroyable = false;
Time.timeScale = 0;
panel.BringIn("powerup");

ingamemenubackground.Hide(false);

// The eight checks cover each zero or above-zero combination of the three counts, so when no count
// is negative exactly one of them runs. All eight set the same three flags and differ only in
// which buttons they enable. For example, slownum 2, timenum 0, cheatnum 1 matches the third
// check: cheat and slow motion are enabled and the freeze is disabled. A negative count matches no
// check, leaving buttons and flags as they were.
if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum ==0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}

}

}












/// <summary>
/// Clears the level's shared statics, which would otherwise carry into the next scene, then loads
/// scene 127. displaythegoal and doit are set so the next level starts on its goal panel. Unlike
/// playagain and nextlevel, this leaves Time.timeScale unchanged.
/// </summary>
public virtual void levelselect() {
if(gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
Destroythings90.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(127);

}

if(!gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
Destroythings90.doit = true;
Application.LoadLevel(127);

}



}






/// <summary>
/// Performs the same reset as levelselect but loads scene 135.
/// </summary>
public virtual void GoToMainMenu() {


if(gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
Destroythings90.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(135);

}

if(!gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
Destroythings90.doit = true;
Application.LoadLevel(135);

}



}








/// <summary>
/// Reloads scene 90 with the same reset as levelselect, except that displaythegoal and doit are
/// left alone. ConfirmGoal has set displaythegoal to false, so a replay after the goal was
/// confirmed skips the goal panel in Start.
/// </summary>
public virtual void playagain() {

Destroythings90.powering = false;
AdMobAndroid.hideBanner(false);

if(gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
audio.PlayOneShot(click);
Application.LoadLevel(90);
// Time.timeScale is global, so setting it after LoadLevel still gives the loaded scene the normal
// speed of 5.
Time.timeScale = 5;

}

if(!gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
Application.LoadLevel(90);
Time.timeScale = 5;

}





}









/// <summary>
/// The next level opens only when Gameunlock.numstag6 is above 11. At 11 or below the help panel is
/// shown instead.
/// </summary>
public virtual void nextlevel() {

if(Gameunlock.numstag6 > 11){

if(gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
// Also sets displaythegoal and rockon on Controlingamemenu91. Those fields belong to a different
// class, so resetting this class's own statics does not touch them.
Controlingamemenu91.displaythegoal = true; 
Controlingamemenu91.rockon = false; 
Destroythings90.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(91);
Time.timeScale = 5;

}

if(!gamesoundmanager.soundon){
Destroythings90.ispressed = false;
Destroys90.pauseable = true;
Reload90.land = false;
cheating = false;
Destroythings90.destroynum = 0;
used = 0;
Reload90.actives = false;
displaythegoal = true;
Controlingamemenu91.displaythegoal = true; 
Controlingamemenu91.rockon = false;
Destroythings90.doit = true;
Application.LoadLevel(91);
Time.timeScale = 5;


}

}

else if(Gameunlock.numstag6 <= 11){

if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("help");

}

if(!gamesoundmanager.soundon){
panel.BringIn("help");

}

}



}






/// <summary>
/// Undoes quick. It dismisses the picker, hides the background, restores speed 5, and makes objects
/// destroyable and the game pausable again.
/// </summary>
public virtual void resumes() {
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale = 5;
Destroythings90.ispressed = false;
Destroythings90.powering = false;
Destroys90.pauseable = true;
Destroythings90.destroyable = true;

}

if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 5;
Destroythings90.ispressed = false;
Destroythings90.powering = false;
Destroys90.pauseable = true;
Destroythings90.destroyable = true;

}




}







/// <summary>
/// Shows the music-on button, hides music-off, and records the choice in gamemusicmanager.musicon;
/// turnoffmusic does the reverse.
/// </summary>
public virtual void turnonmusic() {
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;


}

if(!gamesoundmanager.soundon){
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;


}



}







public virtual void turnoffmusic() {
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;

}

if(!gamesoundmanager.soundon){
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;

}



}







/// <summary>
/// Plays the click without checking soundon because sound is being switched on; turnoffsound plays
/// no click.
/// </summary>
public virtual void turnonsound() {

audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon = true;




}







public virtual void turnoffsound() {

soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon = false;



}







/// <summary>
/// Opens the power-up picker from inside the menu. Unlike quick, it does not check used, stop time
/// or show the background. Within each branch the eight checks work as they do in quick.
/// </summary>
public virtual void powerups() {

if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("powerup");

if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum ==0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
}

if(!gamesoundmanager.soundon){
panel.BringIn("powerup");
if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum ==0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum >0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings90.ispressed = false;
Destroythings90.powering = true;
Destroys90.pauseable = false;
}
}



}







/// <summary>
/// Returns to the pause menu. This is the only handler that sets ispressed to true; every other
/// handler that touches it clears it.
/// </summary>
public virtual void backs() {
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("pause menu");
Destroythings90.ispressed = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;

}

if(!gamesoundmanager.soundon){
panel.BringIn("pause menu");
Destroythings90.ispressed = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;

}






}





public virtual void slowmotions() {
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
// Clears the counter that timings checks, so a later freeze starts counting from zero.
Destroythings90.destroyenough = 0;

// Stops any stage coroutines left from an earlier run and clears the stage flags. Otherwise a
// leftover instance could mark a stage done early; this way the countdown restarts at its first
// light.
StopCoroutine("slowss");
StopCoroutine("slows2");
StopCoroutine("slows3");
StopCoroutine("slows4");
StopCoroutine("slows5");
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;

if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
// Speed 1 is one fifth of the normal 5. WaitForSeconds counts scaled time, so each one-second
// stage lasts one real second at this speed, and the five stages give about five seconds of slow
// motion.
Time.timeScale = 1;
Destroythings90.destroyable = true;
// Update picks this up on the next frame and begins the staged countdown.
slow = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;
numbers.slownum--;
used++;

}

if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 1;
Destroythings90.destroyable = true;
slow = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;
numbers.slownum--;
used++;

}

// Saves the new count so it outlasts the session; the freeze and cheat power-ups save under their
// own keys.
EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");

}








public virtual void timemachines() {

if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
// Sets a near-freeze rather than 0. timings waits 0.0002 scaled seconds, which at this speed is
// 0.0002 / 0.00001 = 20 real seconds before speed 5 returns. The freeze ends sooner if
// Destroythings90.destroyenough reaches 2 first.
Time.timeScale = 0.00001f;
timing = true;
Destroythings90.destroyable = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;
numbers.timenum--;
used++;

}

if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 0.00001f;
timing = true;
Destroythings90.destroyable = true;
Destroythings90.powering = false;
Destroys90.pauseable = false;
numbers.timenum--;
used++;

}

EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");





}







public virtual void cheaters() {

if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
// Unlike the other two power-ups, this keeps the normal speed of 5 and leaves the game pausable.
// Nothing in this class clears cheating except a scene change.
Time.timeScale = 5;
cheating = true;
Destroythings90.destroyable = true;
Destroythings90.powering = false;
Destroys90.pauseable = true;
numbers.cheatnum--;
used++;

}

if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 5;
cheating = true;
Destroythings90.destroyable = true;
Destroythings90.powering = false;
Destroys90.pauseable = true;
numbers.cheatnum--;
used++;
}

EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");


}















/// <summary>
/// Runs every frame, so while slow is true every unlocked stage is started again each frame, in
/// order. A stage's first step runs at once, so within one frame each stage hides the light the
/// previous stage just lit, and only the newest light stays visible.
/// </summary>
public virtual void Update() {

if(slow){
StartCoroutine ("slowss");
if(slo1done){
StartCoroutine("slows2");
if(slo2done){
StartCoroutine("slows3");
if(slo3done){
StartCoroutine("slows4");
if(slo4done){
StartCoroutine("slows5");
}
}
}
}

}


// Also started every frame while timing is true. The first instance to finish clears timing, which
// stops new starts. Instances still waiting then finish almost at once, because 0.0002 scaled
// seconds is tiny at speed 5.
if(timing){
StartCoroutine("timings");

}


}





/// <summary>
/// First stage: swaps the destroy boxes, lights indicator 5, and after one scaled second unlocks
/// stage two. When Reload90.land is true it hides every light instead, but still waits and unlocks
/// the next stage, so the countdown keeps its timing.
/// </summary>
public virtual IEnumerator slowss() {
edestroybox.Hide(false);
odestroybox.Hide(true);

	if(Reload90.land == false){
SlowIndicator5.Hide(false);
yield return new WaitForSeconds(1);
slo1done = true;

}

if(Reload90.land == true){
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
/// Stages two to four follow the same pattern as slowss. Each moves the light one step down (5 to
/// 4, 4 to 3, 3 to 2), waits one scaled second and sets its done flag. When land is true they hide
/// all lights and still advance.
/// </summary>
public virtual IEnumerator slows2() {

if(Reload90.land == false){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(false);
yield return new WaitForSeconds(1);
slo2done = true;
}

	if(Reload90.land == true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo2done = true;
	}



}




public virtual IEnumerator slows3() {

if(Reload90.land == false){
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(false);
yield return new WaitForSeconds(1);
slo3done = true;
}

		if(Reload90.land == true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo3done = true;
		}


}



public virtual IEnumerator slows4() {

if(Reload90.land == false){

SlowIndicator3.Hide(true);
SlowIndicator2.Hide(false);
yield return new WaitForSeconds(1);
slo4done = true;

}

if(Reload90.land == true){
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
/// Last stage: lights indicator 1 for one second, then restores the destroy boxes. It also clears
/// slow and every stage flag, makes the game pausable and returns speed to 5. Clearing slow stops
/// Update from starting stages.
/// </summary>
public virtual IEnumerator slows5() {

if(Reload90.land == false){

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
Destroys90.pauseable = true;
Time.timeScale = 5;

// Checked again after the wait, so if land becomes true during that second this 0.1-second cleanup
// also runs.
if(Reload90.land == true){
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
Destroys90.pauseable = true;
Time.timeScale = 5;

}




}

// Evaluated after the block above finishes, so it runs both when land was true on entry and when
// land turned true during that block's waits.
if(Reload90.land == true){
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
Destroys90.pauseable = true;
Time.timeScale = 5;

}



}



/// <summary>
/// Ends a freeze. If destroyenough is already 2, it restores speed at once with no wait; otherwise
/// it first waits 0.0002 scaled seconds. Both paths reset the counter, pausability and timing.
/// </summary>
public virtual IEnumerator timings() {

if(Destroythings90.destroyenough == 2){
Time.timeScale = 5;
Destroythings90.destroyenough = 0;
Destroys90.pauseable = true;
timing = false;

}

if(Destroythings90.destroyenough != 2){
yield return new WaitForSeconds(0.0002f);
Time.timeScale = 5;
Destroythings90.destroyenough = 0;
Destroys90.pauseable = true;
timing = false;

}



}




public virtual void Start() {
// slow is static and would carry over from the previous scene, so it is cleared here, before
// Update can start any stage.
slow = false;

// The scene-changing methods set this flag, so a level entered through them opens on its goal
// panel over the background.
if(displaythegoal == true){
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}


}








/// <summary>
/// Closes the goal panel. Clearing displaythegoal keeps a later replay from showing the panel
/// again.
/// </summary>
public virtual void ConfirmGoal() {
AdMobAndroid.hideBanner(false);
Destroythings90.powering = false;
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true; 
Destroythings90.doit = false;

}

if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true; 
Destroythings90.doit = false;

}




}






/// <summary>
/// Reopens the goal from the pause menu without changing displaythegoal.
/// </summary>
public virtual void OpenGoal() {
if(gamesoundmanager.soundon){
panel.BringIn("primary goal");
audio.PlayOneShot(click);

}

if(!gamesoundmanager.soundon)panel.BringIn("primary goal");




}







/// <summary>
/// Returns to the pause menu. Unlike backs, it leaves the Destroythings90 and Destroys90 flags
/// unchanged; backoption does the same.
/// </summary>
public virtual void backgoal() {

if(gamesoundmanager.soundon){
panel.BringIn("pause menu");
audio.PlayOneShot(click);

}

if(!gamesoundmanager.soundon) panel.BringIn("pause menu");




}






public virtual void backoption() {

if(gamesoundmanager.soundon){
panel.BringIn("pause menu");
audio.PlayOneShot(click);

}

if(!gamesoundmanager.soundon) panel.BringIn("pause menu");




}






/// <summary>
/// Hides the button of each pair that does not match the current settings. It only hides buttons;
/// showing the matching ones is left to the toggle handlers.
/// </summary>
public virtual void optionss() {

if(gamesoundmanager.soundon){
panel.BringIn("options");
audio.PlayOneShot(click);

// Within this branch soundon is true, so only the two checks that require it can match.
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
musicoffs.Hide(true);
soundoffs.Hide(true);

}

if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
soundons.Hide(true); 
musicons.Hide(true);

}

if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
soundoffs.Hide(true); 
musicons.Hide(true);

}

if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
soundons.Hide(true); 
musicoffs.Hide(true);

}



}

if(!gamesoundmanager.soundon){
panel.BringIn("options");

// Here soundon is false, so only the two checks that require false can match.
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
musicoffs.Hide(true);
soundoffs.Hide(true);

}

if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
soundons.Hide(true); 
musicons.Hide(true);

}

if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
soundoffs.Hide(true); 
musicons.Hide(true);

}

if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
soundons.Hide(true); 
musicoffs.Hide(true);

}

}


}







/// <summary>
/// Sets each button from its count in one step, which gives the same enabled states as the eight
/// checks in powerups. Unlike powerups, it leaves ispressed, powering and pauseable unchanged.
/// </summary>
public virtual void powerupss() {
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if(gamesoundmanager.soundon){
panel.BringIn("powerup");
audio.PlayOneShot(click);

}

if(!gamesoundmanager.soundon)panel.BringIn("powerup");







}





}
