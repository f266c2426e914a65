/*
 * Runs the in-level menus for this level. It pauses play and opens the power-up panel, enabling
 * each power-up button when its stored count is above zero, and applies a chosen power-up by
 * changing Time.timeScale and static flags that Destroythings24, Destroys24 and Reload24 read. The
 * scene-change handlers reset those shared statics before loading another scene, because static
 * fields keep their values across scene loads. Update polls the static slow and timing flags and
 * starts the countdown and freeze-ending coroutines, which set Time.timeScale back to 5 when they
 * finish. Most handlers test gamesoundmanager.soundon in two branches that do the same work, and
 * only the true branch plays the click.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu24 : MonoBehaviour {
/// <summary>
/// Music on/off button pair: turnonmusic and turnoffmusic each show one of the pair and hide the
/// other.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
/// <summary>
/// Sound on/off button pair, switched the same way by turnonsound and turnoffsound.
/// </summary>
public UIButton soundons;
public UIButton soundoffs;
/// <summary>
/// Played with PlayOneShot. Most handlers play it only when soundon is true, but turnonsound always
/// plays it.
/// </summary>
public AudioClip click;

public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Static, so it outlives the scene. slowmotions sets it, slows5 and Start clear it, and Update
/// runs the countdown while it is true.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines and cleared by slowmotions or timings. While it is true, Update starts
/// timings every frame.
/// </summary>
public static bool timing;
/// <summary>
/// Set by cheaters. It stays set until a scene-change handler clears it.
/// </summary>
public static bool cheating;
/// <summary>
/// Countdown images. The slow stages show 5, 4, 3, 2 and 1 in turn, each for about one second, and
/// hide them all when Reload24.land is true.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
/// <summary>
/// slowss shows edestroybox and hides odestroybox for the slow motion, and slows5 swaps them back.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag is set one second after its stage starts. Update waits on it before starting the next
/// stage, and slows5 clears all four.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Highest countdown stage already started, from 0 to 5.
/// </summary>
private int slowstep;
/// <summary>
/// Power-ups applied in this play. quick does nothing once this reaches 2; each power-up method
/// adds one and each scene-change handler except ConfirmGoal resets it.
/// </summary>
public static int used = 0;

public UIButton ingamemenubackground;
/// <summary>
/// ConfirmGoal sets this true. nextlevel sets the copy on Controlingamemenu25 to false before
/// loading.
/// </summary>
public static bool rockon;
/// <summary>
/// Start shows the goal panel when this is true. ConfirmGoal clears it; levelselect, LoadMainMenu
/// and nextlevel set it, but playagain does not, so a replay after confirming skips the goal panel.
/// </summary>
public static bool displaythegoal;
/// <summary>
/// Shows and hides the named panels ("powerup", "pause menu", "options", "primary goals", "primary
/// goal") through BringIn and Dismiss.
/// </summary>
public UIPanelManager panel;

/// <summary>
/// Pauses play and opens the power-up panel, but only while fewer than two power-ups have been
/// used. The eight branches cover every zero or above-zero mix of the three counts, and each one
/// enables exactly the buttons whose count is above zero. A negative count matches no branch, so in
/// that case the buttons keep their old state and the flags are not written.
/// </summary>
public void quick() {
if(used<2){
// Stops destruction while the menu is open. resumes and each power-up method set it back to true.
Destroythings24.destroyable=false;
// A timeScale of 0 also stalls WaitForSeconds coroutines, since they count scaled time, until
// something raises it again.
Time.timeScale = 0;

panel.BringIn("powerup");

ingamemenubackground.Hide(false);

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

// Every branch makes the same three writes. backs sets ispressed true when it shows the pause
// menu, and resumes clears powering.
Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}
}
}

/// <summary>
/// Resets the shared statics to their start-of-level values and then loads scene index 123. The
/// reset has to happen before LoadLevel, because these statics carry into the next scene.
/// </summary>
public void levelselect () {
if (gamesoundmanager.soundon == true){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
// destroynum and used go back to 0, so the next play counts from zero and quick again allows two
// power-ups.
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

// doit is set true here and cleared by ConfirmGoal.
Destroythings24.doit=true;

audio.PlayOneShot (click);	//plays the click

Application.LoadLevel (123);
}
if (gamesoundmanager.soundon == false){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

Destroythings24.doit=true;

Application.LoadLevel (123);
}
}
/// <summary>
/// Does the same reset as levelselect, then loads scene index 135.
/// </summary>
public void LoadMainMenu () {
if (gamesoundmanager.soundon == true){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

Destroythings24.doit=true;

audio.PlayOneShot (click);	//plays the click

Application.LoadLevel (135);
}
if (gamesoundmanager.soundon == false){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

Destroythings24.doit=true;

Application.LoadLevel (135);
}
}
/// <summary>
/// Reloads scene 24 with the same reset as levelselect, but leaves displaythegoal as it is. It also
/// clears powering and calls AdMobAndroid.hideBanner(false).
/// </summary>
public void playagain () {
Destroythings24.powering = false;
AdMobAndroid.hideBanner(false);
if (gamesoundmanager.soundon == true){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;

audio.PlayOneShot (click);	//plays the click
Application.LoadLevel (24);
// Time.timeScale is global rather than per scene, so this value of 5 carries into the reloaded
// level.
Time.timeScale = 5;
}
if (gamesoundmanager.soundon == false){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;

Application.LoadLevel (24);
Time.timeScale = 5;
}
}
/// <summary>
/// Loads scene 25. Besides the usual reset, it sets the static displaythegoal and rockon on
/// Controlingamemenu25 before that scene loads.
/// </summary>
public void nextlevel () {
if (gamesoundmanager.soundon == true){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

Controlingamemenu25.displaythegoal=true;
Controlingamemenu25.rockon=false;

Destroythings24.doit=true;

audio.PlayOneShot (click);	//plays the click
Application.LoadLevel (25);
Time.timeScale = 5;
}
if (gamesoundmanager.soundon == false){
Destroythings24.ispressed = false;
Destroys24.pauseable=true;
Reload24.land=false;
cheating=false;
Destroythings24.destroynum=0;
used=0;
Reload24.actives=false;
displaythegoal=true;

Controlingamemenu25.displaythegoal=true;
Controlingamemenu25.rockon=false;

Destroythings24.doit=true;

Application.LoadLevel (25);
Time.timeScale = 5;
}
}
/// <summary>
/// Undoes quick. It closes the menu, restarts play at timeScale 5, allows destruction again, clears
/// ispressed and powering, and lets Destroys24 pause again.
/// </summary>
public void resumes () {
if (gamesoundmanager.soundon == true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot (click);	//plays the click
Time.timeScale = 5;
Destroythings24.ispressed = false;
Destroythings24.powering = false;
Destroys24.pauseable=true;
Destroythings24.destroyable=true;
}
if (gamesoundmanager.soundon == false){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);
Time.timeScale = 5;
Destroythings24.ispressed = false;
Destroythings24.powering = false;
Destroys24.pauseable=true;
Destroythings24.destroyable=true;
}
}

/// <summary>
/// Shows the on button, hides the off button and sets musicon. The soundon check only decides
/// whether the click plays.
/// </summary>
public void turnonmusic () {
if (gamesoundmanager.soundon == true){
audio.PlayOneShot (click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
if (gamesoundmanager.soundon == false){
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
}
/// <summary>
/// Mirrors turnonmusic: it shows the off button and clears musicon.
/// </summary>
public void turnoffmusic () {
if (gamesoundmanager.soundon == true){
audio.PlayOneShot (click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
if (gamesoundmanager.soundon == false){
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
}
/// <summary>
/// Plays the click without checking soundon, then sets soundon true.
/// </summary>
public void turnonsound () {
audio.PlayOneShot (click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon=true;
}
/// <summary>
/// Sets soundon false and plays no click.
/// </summary>
public void turnoffsound () {
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon=false;
}

/// <summary>
/// Opens the power-up panel and enables the buttons with the same eight branches as quick. Unlike
/// quick, it has no used limit, does not pause time, does not show the background and leaves
/// destroyable alone. The whole block appears once in each sound branch.
/// </summary>
public void powerups () {
if (gamesoundmanager.soundon == true){
audio.PlayOneShot (click);

panel.BringIn("powerup");

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}
}
if (gamesoundmanager.soundon == false){
panel.BringIn("powerup");

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum>0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum>0){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}

if(numbers.slownum==0 && numbers.timenum>0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum>0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}


if(numbers.slownum==0 && numbers.timenum==0  && numbers.cheatnum==0){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;

Destroythings24.ispressed = false;

Destroythings24.powering = true;
Destroys24.pauseable=false;
}
}
}

/// <summary>
/// Returns from the power-up panel to the pause menu. It sets ispressed true, clears powering and
/// leaves Destroys24 unable to pause.
/// </summary>
public void backs () {
if (gamesoundmanager.soundon == true){
audio.PlayOneShot (click);
panel.BringIn("pause menu");
Destroythings24.ispressed = true;

Destroythings24.powering = false;
Destroys24.pauseable=false;
}
if (gamesoundmanager.soundon == false){
panel.BringIn("pause menu");
Destroythings24.ispressed = true;

Destroythings24.powering = false;
Destroys24.pauseable=false;
}
}

/// <summary>
/// Spends one slow-motion charge. It closes the menu, sets timeScale to 1 and raises slow so that
/// Update starts the countdown. destroyenough is zeroed first, so a later freeze starts counting
/// from zero.
/// </summary>
public void slowmotions () {
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings24.destroyenough = 0;
if(gamesoundmanager.soundon==true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

audio.PlayOneShot (click);	//plays the click
// Elsewhere in this code 5 is the normal play speed, so a value of 1 runs play five times slower
// until slows5 sets 5 again.
Time.timeScale = 1;
Destroythings24.destroyable=true;
slow = true;

Destroythings24.powering = false;
Destroys24.pauseable=false;

numbers.slownum--;
used++;

}
if(gamesoundmanager.soundon==false){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

Time.timeScale = 1;
Destroythings24.destroyable=true;
slow = true;

Destroythings24.powering = false;
Destroys24.pauseable=false;

numbers.slownum--;
used++;
}
// Saves the decremented count under a fixed key after either branch. The other power-ups save
// theirs under their own keys.
EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}

/// <summary>
/// Spends one freeze charge. It sets a timeScale that is close to stopped but not 0, and raises
/// timing so that Update keeps starting timings. pauseable stays false until timings resets it.
/// </summary>
public void timemachines () {
if(gamesoundmanager.soundon==true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

audio.PlayOneShot (click);	//plays the click
// At 0.00001, the 0.0002 s wait in timings lasts 0.0002 / 0.00001 = 20 real seconds. A copy of
// timings started after destroyenough reaches 2 ends the freeze at once instead.
Time.timeScale = 0.00001f;
timing = true;
Destroythings24.destroyable=true;

Destroythings24.powering = false;
Destroys24.pauseable=false;

numbers.timenum--;
used++;
}
if(gamesoundmanager.soundon==false){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

Time.timeScale = 0.00001f;
timing = true;
Destroythings24.destroyable=true;

Destroythings24.powering = false;
Destroys24.pauseable=false;

numbers.timenum--;
used++;
}
EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}

/// <summary>
/// Spends one cheat charge. It sets cheating and resumes play at timeScale 5 with Destroys24 able
/// to pause again.
/// </summary>
public void cheaters () {
if(gamesoundmanager.soundon==true){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

audio.PlayOneShot (click);	//plays the click
Time.timeScale = 5;
cheating = true;
Destroythings24.destroyable=true;

Destroythings24.powering = false;
Destroys24.pauseable=true;

numbers.cheatnum--;
used++;
}
if(gamesoundmanager.soundon==false){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);

Time.timeScale = 5;
cheating = true;
Destroythings24.destroyable=true;

Destroythings24.powering = false;
Destroys24.pauseable=true;

numbers.cheatnum--;
used++;
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}

/// <summary>
/// Runs every frame while slow is set and starts each stage coroutine once per slow motion. Each
/// stage is gated on the previous stage's done flag, so the countdown shown goes 5 to 1 at about
/// one second per stage.
/// </summary>
public void Update (){
if(slow==true){
// The slowstep guard matters because Update runs every frame. Without it, each stage coroutine
// would start again on every frame while its done flag is still false.
if(slowstep<1){slowstep=1; StartCoroutine("slowss");}
if(slo1done){
if(slowstep<2){slowstep=2; StartCoroutine("slows2");}
if(slo2done){
if(slowstep<3){slowstep=3; StartCoroutine("slows3");}
if(slo3done){
if(slowstep<4){slowstep=4; StartCoroutine("slows4");}
if(slo4done){
if(slowstep<5){slowstep=5; StartCoroutine("slows5");}}
}
}
}
}
else{
// Resetting here lets the next slow motion begin again at stage 1.
slowstep=0;
}

// Restarted every frame while timing is set; the first copy to finish clears timing.
if(timing==true){
StartCoroutine("timings");
}
}
/// <summary>
/// First stage. It swaps the destroy boxes, shows the 5 image and sets slo1done after one scaled
/// second, which is one real second at timeScale 1. If land is already true it hides every image
/// instead but still sets the flag, so the countdown keeps going. land is checked again after the
/// wait, so if it became true in the meantime the second branch runs too.
/// </summary>
public IEnumerator slowss () {
edestroybox.Hide(false);
odestroybox.Hide(true);
if(Reload24.land==false){
SlowIndicator5.Hide(false);
yield return new WaitForSeconds (1);
slo1done=true;
}
if(Reload24.land==true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds (1);
slo1done=true;
}
}

/// <summary>
/// Replaces the 5 image with 4 and handles land the same way as slowss.
/// </summary>
public IEnumerator slows2 () {
if(Reload24.land==false){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(false);
yield return new WaitForSeconds (1);
slo2done=true;
}
if(Reload24.land==true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds (1);
slo2done=true;
}
}

/// <summary>
/// Replaces the 4 image with 3.
/// </summary>
public IEnumerator slows3 () {
if(Reload24.land==false){
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(false);
yield return new WaitForSeconds (1);
slo3done=true;
}
if(Reload24.land==true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds (1);
slo3done=true;
}
}

/// <summary>
/// Replaces the 3 image with 2.
/// </summary>
public IEnumerator slows4 () {
if(Reload24.land==false){
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(false);
yield return new WaitForSeconds (1);
slo4done=true;
}
if(Reload24.land==true){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds (1);
slo4done=true;
}
}

/// <summary>
/// Shows the 1 image for a second and then ends slow motion. It restores the boxes, clears slow and
/// all done flags, lets Destroys24 pause and sets timeScale to 5. If land became true during the
/// wait, the nested branch shows edestroybox again and repeats the reset after 0.1 s, and then the
/// outer branch at the end also runs. If land was true from the start, only the outer branch runs,
/// and it resets after one second.
/// </summary>
public IEnumerator slows5 () {
if(Reload24.land==false){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(false);
yield return new WaitForSeconds (1);
SlowIndicator1.Hide(true);
odestroybox.Hide(false);
edestroybox.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys24.pauseable=true;

Time.timeScale = 5;
if(Reload24.land==true){
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds (0.1f);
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
Destroys24.pauseable=true;

Time.timeScale = 5;
}
}

if(Reload24.land==true){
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
Destroys24.pauseable=true;

Time.timeScale = 5;
}
}

/// <summary>
/// Ends a freeze by restoring timeScale 5, zeroing destroyenough, letting Destroys24 pause and
/// clearing timing. When destroyenough is 2 this happens at once. That reset leaves destroyenough
/// at 0, so the second branch then runs as well and repeats the reset after its wait.
/// </summary>
public IEnumerator timings () {
if(Destroythings24.destroyenough==2){
Time.timeScale = 5;
Destroythings24.destroyenough=0;
Destroys24.pauseable=true;
timing = false;
}
if(Destroythings24.destroyenough!=2){
yield return new WaitForSeconds(0.0002f);
Time.timeScale = 5;
Destroythings24.destroyenough=0;
Destroys24.pauseable=true;
timing = false;
}
}

/// <summary>
/// Clears slow, which could still be true if the last scene was left during a countdown. It shows
/// the goal panel when displaythegoal is set, and does not pause time.
/// </summary>
public void Start () {
slow = false;
if(displaythegoal==true){
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}

/// <summary>
/// Closes the goal panel. Setting displaythegoal false keeps Start from showing the panel again;
/// rockon is set true and doit false. It also clears powering.
/// </summary>
public void ConfirmGoal () {
AdMobAndroid.hideBanner(false);
Destroythings24.powering = false;
if (gamesoundmanager.soundon == true){
audio.PlayOneShot (click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);
displaythegoal=false; 
rockon=true;

Destroythings24.doit=false;
}
if (gamesoundmanager.soundon == false){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Backwards);
ingamemenubackground.Hide(true);
displaythegoal=false;
rockon=true;

Destroythings24.doit=false;
}
}
/// <summary>
/// Brings in the panel named "primary goal". backgoal brings the pause menu back.
/// </summary>
public void OpenGoal () {
if (gamesoundmanager.soundon == true){
panel.BringIn("primary goal");
audio.PlayOneShot (click);
}
if (gamesoundmanager.soundon == false){
panel.BringIn("primary goal");
}
}
public void backgoal () {
if (gamesoundmanager.soundon == true){
panel.BringIn("pause menu");
audio.PlayOneShot (click);
}
if (gamesoundmanager.soundon == false){
panel.BringIn("pause menu");
}
}
/// <summary>
/// Brings in the pause menu, the same as backgoal.
/// </summary>
public void backoption () {
if (gamesoundmanager.soundon == true){
panel.BringIn("pause menu");
audio.PlayOneShot (click);
}
if (gamesoundmanager.soundon == false){
panel.BringIn("pause menu");
}
}
/// <summary>
/// Opens options and, based on soundon and musicon, hides whichever button of each pair does not
/// match the current state. It never shows a button, so the matching one stays as it was left.
/// Because the inner checks test soundon again, only the first and third cases can match in the
/// true branch, and only the second and fourth in the false branch.
/// </summary>
public void optionss () {
if(gamesoundmanager.soundon==true){
panel.BringIn("options");
audio.PlayOneShot (click);

if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false){
soundoffs.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true){
soundons.Hide(true);
musicoffs.Hide(true);
}
}
if(gamesoundmanager.soundon==false){
panel.BringIn("options");

if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false){
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false){
soundoffs.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true){
soundons.Hide(true);
musicoffs.Hide(true);
}
}
}
/// <summary>
/// Enables each button when its count is above zero, the same result the eight branches give,
/// except that a negative count here disables the button. It neither pauses time nor changes the
/// shared flags.
/// </summary>
public void powerupss () {
cheater.controlIsEnabled = numbers.cheatnum>0;
slowmotion.controlIsEnabled = numbers.slownum>0;
timemachine.controlIsEnabled = numbers.timenum>0;
if (gamesoundmanager.soundon == true){
panel.BringIn("powerup");
audio.PlayOneShot (click);
}
if (gamesoundmanager.soundon == false){
panel.BringIn("powerup");
}
}
}
