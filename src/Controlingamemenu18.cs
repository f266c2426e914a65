/*
 * Runs the pause, options, goal and power-up menus of one level through a single UIPanelManager.
 * It drives three power-ups by changing Time.timeScale: 5 is the normal playing speed, 1 is slow
 * motion and 0.00001 is a freeze. Button handlers mostly write static flags that Destroythings18,
 * Destroys18, Reload18 and numbers share, and most of them repeat their body in two branches that
 * differ only in playing the click when gamesoundmanager.soundon is set. The power-up handlers set
 * slow or timing, and Update then chains the slow-motion countdown coroutines or starts the
 * timings coroutine that ends a freeze. Static fields keep their values across scene loads, so the
 * four scene-loading handlers reset the shared statics before loading.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu18 : MonoBehaviour
{
/// <summary>
/// musicons and musicoffs are shown one at a time to mark the music state, and soundons and
/// soundoffs do the same for sound.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions; while it is true, Update runs the countdown. Start and slows5 clear it.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines; while it is true, Update starts another timings coroutine every frame.
/// </summary>
public static bool timing;
public static bool cheating;
/// <summary>
/// slowss shows icon 5, and each later stage hides the previous icon and shows the next lower one,
/// down to icon 1.
/// </summary>
public UIButton SlowStepIcon1;
public UIButton SlowStepIcon2;
public UIButton SlowStepIcon3;
public UIButton SlowStepIcon4;
public UIButton SlowStepIcon5;
/// <summary>
/// odestroybox is shown outside slow motion and edestroybox during it; slowss and slows5 swap them.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each done flag is set by one countdown stage after its wait and lets Update start the next
/// stage; slows5 clears all four.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Last countdown stage started, from 0 to 5; Update puts it back to 0 whenever slow is false.
/// </summary>
private int slowstep;
/// <summary>
/// Counts power-ups taken in this level: each power-up handler adds one and the scene-loading
/// handlers reset it to 0. quick opens its panel only below 2, so after two uses quick does
/// nothing.
/// </summary>
public static int used;
public UIButton ingamemenubackground;
public static bool rockon;
/// <summary>
/// Start opens the goals panel while this is true. ConfirmGoal clears it; levelselect, menu and
/// nextlevel set it again, but playagain does not, so a replayed level starts without the panel.
/// </summary>
public static bool displaythegoal;
public UIPanelManager panel;

/// <summary>
/// Opens the power-up panel only while used is below 2; at used == 2 the call changes nothing.
/// Setting timeScale to 0 stops physics and scaled coroutine waits while the player chooses.
/// </summary>
public void quick()
{
if (used < 2)
{
Destroythings18.destroyable = false;


Time.timeScale = 0;
panel.BringIn("powerup");

ingamemenubackground.Hide(false);

// The eight branches cover every mix of zero and positive counts, and each enables exactly the
// buttons whose count is above zero. For example, slownum 0, timenum 3 and cheatnum 1 disables
// only slowmotion. All eight set the same three flags, and a negative count matches no branch, so
// buttons and flags stay as they were.
if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}



}
	}

/// <summary>
/// Resets the statics the level leaves behind, then loads build index 123. The reset has to come
/// first because static fields outlive the load.
/// </summary>
public void levelselect()
{
if (gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Destroythings18.doit = true;

audio.PlayOneShot(click);

Application.LoadLevel(123);

}
if (!gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Destroythings18.doit = true;

Application.LoadLevel(123);

}
	}

/// <summary>
/// Same reset as levelselect, but loads build index 135.
/// </summary>
public void menu()
{
if (gamesoundmanager.soundon) {	

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Destroythings18.doit = true;

audio.PlayOneShot(click);

Application.LoadLevel(135);

}

if (!gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Destroythings18.doit = true;

Application.LoadLevel(135);

}
	}

/// <summary>
/// Reloads build index 18. Unlike the other exits it leaves displaythegoal and doit untouched, so
/// once ConfirmGoal has cleared displaythegoal, Start in the reloaded scene skips the goals panel.
/// </summary>
public void playagain()
{

Destroythings18.powering = false;

AdMobAndroid.hideBanner(false);

if (gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;


audio.PlayOneShot(click);

Application.LoadLevel(18);

// Time.timeScale is global and survives a scene load, so setting it after LoadLevel still gives
// the new scene speed 5 rather than a paused 0.
Time.timeScale = 5;

}

if (!gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;

Application.LoadLevel(18);

Time.timeScale = 5;

}
	}

/// <summary>
/// Besides this level's reset, it sets Controlingamemenu19's displaythegoal and rockon before
/// loading build index 19, because those statics carry into the new scene.
/// </summary>
public void nextlevel()
{
if (gamesoundmanager.soundon) {

Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Controlingamemenu19.displaythegoal = true;
Controlingamemenu19.rockon = false;
Destroythings18.doit = true;

audio.PlayOneShot(click);

Application.LoadLevel(19);

Time.timeScale = 5;

}

if (!gamesoundmanager.soundon) {
Destroythings18.ispressed = false;
Destroys18.pauseable = true;
Reload18.land = false;
cheating = false;
Destroythings18.destroynum = 0;
used = 0;
Reload18.actives = false;
displaythegoal = true;
Controlingamemenu19.displaythegoal = true;
Controlingamemenu19.rockon = false;
Destroythings18.doit = true;

Application.LoadLevel(19);

Time.timeScale = 5;

}
}

/// <summary>
/// Closes the menu, returns play to speed 5 and re-allows pausing and destroying.
/// </summary>
public void resumes()
{
if (gamesoundmanager.soundon) {

panel.Dismiss();

ingamemenubackground.Hide(true);

audio.PlayOneShot(click);

Time.timeScale = 5;

Destroythings18.ispressed = false;
Destroythings18.powering = false;
Destroys18.pauseable = true;
Destroythings18.destroyable = true;

}

if (!gamesoundmanager.soundon) {

panel.Dismiss();

ingamemenubackground.Hide(true);

Time.timeScale = 5;

Destroythings18.ispressed = false;
Destroythings18.powering = false;
Destroys18.pauseable = true;
Destroythings18.destroyable = true;

}

}

/// <summary>
/// Only the buttons and gamemusicmanager.musicon change here; the click plays first, and only if
/// sound is on.
/// </summary>
public void turnonmusic()
{
if (gamesoundmanager.soundon) {	

audio.PlayOneShot(click);

musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
}

if (!gamesoundmanager.soundon) {	

musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
}

}

public void turnoffmusic()
{
if (gamesoundmanager.soundon) {	

audio.PlayOneShot(click);

musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
}

if (!gamesoundmanager.soundon) {	

musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
}

}

/// <summary>
/// Plays the click without checking soundon because sound is being switched on; turnoffsound plays
/// none.
/// </summary>
public void turnonsound()
{
audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon = true;
}

public void turnoffsound()
{
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon = false;
}

/// <summary>
/// Opens the power-up panel from the pause menu with the same button enabling as quick, but it does
/// not check used and does not change timeScale.
/// </summary>
public void powerups()
{

if (gamesoundmanager.soundon) {	

audio.PlayOneShot(click);

panel.BringIn("powerup");

if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

}

if (!gamesoundmanager.soundon) {	

panel.BringIn("powerup");

if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings18.ispressed = false;
Destroythings18.powering = true;
Destroys18.pauseable = false;
}

}
}	

/// <summary>
/// Goes back from the power-up panel to the pause menu. This is the only handler that sets
/// ispressed to true; every other one clears it.
/// </summary>
public void backs()
{
if (gamesoundmanager.soundon) {

audio.PlayOneShot(click);

panel.BringIn("pause menu");

Destroythings18.ispressed = true;
Destroythings18.powering = false;
Destroys18.pauseable = false;

}

if (!gamesoundmanager.soundon) {
panel.BringIn("pause menu");

Destroythings18.ispressed = true;
Destroythings18.powering = false;
Destroys18.pauseable = false;

}
}

public void slowmotions()
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
// Clearing timing stops Update from starting more timings coroutines, and destroyenough starts
// again from 0.
timing = false;
Destroythings18.destroyenough = 0;
if (gamesoundmanager.soundon) {

panel.Dismiss();

ingamemenubackground.Hide(true);

audio.PlayOneShot(click);

	// Speed 1 against the normal 5 plays at one fifth speed. It lasts until slows5 sets 5 again,
	// about five real seconds, because each of the five stages waits one scaled second at scale 1.
	Time.timeScale = 1;
	Destroythings18.destroyable = true;
	// Update sees slow on its next frame and starts the countdown at stage 1.
	slow = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = false;
	numbers.slownum --;
	used ++;
}

if (!gamesoundmanager.soundon) {
panel.Dismiss();
ingamemenubackground.Hide(true);



	Time.timeScale = 1;
	Destroythings18.destroyable = true;
	slow = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = false;
	numbers.slownum --;
	used ++;
}

// Saves the new count with EasySave under this power-up's own key, once, after whichever branch
// ran.
EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");

}

public void timemachines()
{
if (gamesoundmanager.soundon) {

panel.Dismiss();

ingamemenubackground.Hide(true);

audio.PlayOneShot(click);


	// At 0.00001 the game nearly stops, and a scaled wait stretches accordingly: the 0.0002 s wait
	// in timings lasts 0.0002 / 0.00001 = 20 real seconds. That is the freeze length unless
	// destroyenough reaches 2 first.
	Time.timeScale = 0.00001f;
	timing = true;
	Destroythings18.destroyable = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = false;
	numbers.timenum --;
	used ++;
}

if (!gamesoundmanager.soundon) {
panel.Dismiss();
ingamemenubackground.Hide(true);


	Time.timeScale = 0.00001f;
	timing = true;
	Destroythings18.destroyable = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = false;
	numbers.timenum --;
	used ++;
}

EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");

}

public void cheaters()
{
if (gamesoundmanager.soundon) {

panel.Dismiss();

ingamemenubackground.Hide(true);

audio.PlayOneShot(click);


	// Cheat resumes at speed 5 and, unlike the other two power-ups, leaves pausing allowed.
	Time.timeScale = 5;
	cheating = true;
	Destroythings18.destroyable = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = true;
	numbers.cheatnum --;
	used ++;
}

if (!gamesoundmanager.soundon) {
panel.Dismiss();
ingamemenubackground.Hide(true);

	Time.timeScale = 5;
	cheating = true;
	Destroythings18.destroyable = true;
	Destroythings18.powering = false;
	Destroys18.pauseable = true;
	numbers.cheatnum --;
	used ++;
}

EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");

}

/// <summary>
/// Update starts each slow-motion countdown stage once while slow is set; each stage is
/// started only after the previous one has set its done flag, so icons 5 down to 1 show about one
/// second apart.
/// </summary>
public void Update ()
{
if (slow)
{
// slowstep records the last stage started, so each stage starts once per slow motion.
if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
if (slo1done)
{
if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
if (slo2done)
{
if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
if (slo3done)
{
if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
if (slo4done)
if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
}
}
}
}
else
slowstep = 0;


// Several timings coroutines run at once because one starts each frame. Each checks destroyenough
// when it starts, so a count of 2 ends the freeze within a frame; otherwise the earliest one ends
// it after its 20 real seconds.
if (timing)
StartCoroutine("timings");

}

/// <summary>
/// First stage: it swaps in edestroybox, shows icon 5 and waits one scaled second before setting
/// slo1done. If Reload18.land is set, it hides every icon instead but still waits and sets the
/// flag, so the chain always reaches slows5, which does the cleanup.
/// </summary>
public IEnumerator slowss ()
{

edestroybox.Hide(false);
odestroybox.Hide(true);

if (!Reload18.land)
{
SlowStepIcon5.Hide(false);
yield return new WaitForSeconds(1);
slo1done = true;
}



// This check runs after the wait above, so if land turns true during that second, this block also
// runs and adds another one-second wait.
if (Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
 
slo1done = true;
}
}

/// <summary>
/// Moves the display from icon 5 to icon 4 and handles land the same way as slowss.
/// </summary>
public IEnumerator slows2 ()
{
if (!Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(false);
yield return new WaitForSeconds(1);
  
slo2done = true;
}

if (Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo2done = true;
}

}

/// <summary>
/// Moves the display from icon 4 to icon 3, with the same land handling.
/// </summary>
public IEnumerator slows3 ()
{

if (!Reload18.land)
{
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(false);
yield return new WaitForSeconds(1);
  
slo3done = true;
}


if (Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo3done = true;
}

}

/// <summary>
/// Moves the display from icon 3 to icon 2, with the same land handling.
/// </summary>
public IEnumerator slows4 ()
{
if (!Reload18.land)
{
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(false);
yield return new WaitForSeconds(1);
 
slo4done = true;
}

if (Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo4done = true;
}

}	

/// <summary>
/// Last stage: it shows icon 1 for one scaled second, then ends slow motion. It restores
/// odestroybox, clears slow and every done flag, allows pausing and sets speed 5. Once slow is
/// cleared, Update resets slowstep to 0, so a later slow motion starts again at stage 1.
/// </summary>
public IEnumerator slows5 ()
{
if (!Reload18.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(false);
yield return new WaitForSeconds(1);
SlowStepIcon1.Hide(true);
odestroybox.Hide(false);
edestroybox.Hide(true);
  
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys18.pauseable = true;
Time.timeScale = 5;
// Runs only if land turned true during the wait. It shows edestroybox again and repeats the
// cleanup after 0.1 scaled seconds, which is 0.02 real seconds at the speed of 5 just set.
if (Reload18.land)
{
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds(0.1f);
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys18.pauseable = true;
Time.timeScale = 5;
}
}

// Runs whenever land is set at this point, whether from the start or after the block above.
// Cleanup waits one scaled second: one real second if slow motion is still at scale 1, or 0.2 real
// seconds if speed 5 was already set. This path leaves edestroybox shown rather than odestroybox.
if (Reload18.land)
{
yield return new WaitForSeconds(1);
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
edestroybox.Hide(false);
odestroybox.Hide(true);
  
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys18.pauseable = true;
Time.timeScale = 5;
}


}

/// <summary>
/// Ends a freeze: if destroyenough is already 2 it restores speed 5 at once, and otherwise after
/// the scaled wait. The first branch resets destroyenough to 0, so the second check also passes and
/// the same restore runs again after the wait.
/// </summary>
public IEnumerator timings() 
{
if (Destroythings18.destroyenough == 2)
{
Time.timeScale = 5;
Destroythings18.destroyenough = 0;
Destroys18.pauseable = true;
timing = false;
}

if (Destroythings18.destroyenough != 2)
{
yield return new WaitForSeconds(0.0002f);
Time.timeScale = 5;
Destroythings18.destroyenough = 0;
Destroys18.pauseable = true;
timing = false;
}
}

/// <summary>
/// slow is static and may still be true from an earlier scene. Start runs before the first Update,
/// so clearing it here keeps a stale countdown from starting.
/// </summary>
public void Start()
{
slow = false;
if (displaythegoal) {
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}	
}

/// <summary>
/// Closes the goals panel and sets rockon. Clearing displaythegoal stops Start from reopening the
/// panel until levelselect, menu or nextlevel sets it again.
/// </summary>
public void ConfirmGoal()
{

AdMobAndroid.hideBanner(false);

Destroythings18.powering = false;

if (gamesoundmanager.soundon) {
audio.PlayOneShot(click);
panel.Dismiss();

ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
Destroythings18.doit = false;

}

if (!gamesoundmanager.soundon) {
panel.Dismiss();
ingamemenubackground.Hide(true);

displaythegoal = false;
rockon = true;
Destroythings18.doit = false;

}
}

/// <summary>
/// Opens the goal panel from the pause menu.
/// </summary>
public void goal()
{

if (gamesoundmanager.soundon) {

panel.BringIn("primary goal");

audio.PlayOneShot(click);

}

if (!gamesoundmanager.soundon) {

panel.BringIn("primary goal");

}
}

/// <summary>
/// backgoal and backoption both just return to the pause menu.
/// </summary>
public void backgoal()
{
if (gamesoundmanager.soundon) {

panel.BringIn("pause menu");

audio.PlayOneShot(click);

}

if (!gamesoundmanager.soundon) {

panel.BringIn("pause menu");

}
}

public void backoption()
{
if (gamesoundmanager.soundon) {

panel.BringIn("pause menu");

audio.PlayOneShot(click);

}

if (!gamesoundmanager.soundon) {

panel.BringIn("pause menu");

}
}

/// <summary>
/// Opens the options panel and hides the button of each pair that does not match the current state.
/// For example, sound on and music off hides soundoffs and musicons. The four checks cover every
/// mix, and this method only hides; showing is left to the turn-on and turn-off handlers.
/// </summary>
public void optionss()
{
if (gamesoundmanager.soundon) {

panel.BringIn("options");

audio.PlayOneShot(click);


if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
{
musicoffs.Hide(true);
soundoffs.Hide(true);
}

if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
{
soundons.Hide(true);
musicons.Hide(true);
}

if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
{
soundoffs.Hide(true);
musicons.Hide(true);
}

if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
{
soundons.Hide(true);
musicoffs.Hide(true);
}

}

// soundon is false in this branch, so only the second and fourth checks below can match.
if (!gamesoundmanager.soundon) {

panel.BringIn("options");


if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
{
musicoffs.Hide(true);
soundoffs.Hide(true);
}

if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
{
soundons.Hide(true);
musicons.Hide(true);
}

if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
{
soundoffs.Hide(true);
musicons.Hide(true);
}

if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
{
soundons.Hide(true);
musicoffs.Hide(true);
}

}
}

/// <summary>
/// Opens the power-up panel, enabling each button only while its count is above zero; unlike quick
/// and powerups it sets no flags.
/// </summary>
public void powerupss()
{
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if (gamesoundmanager.soundon) {

panel.BringIn("powerup");

audio.PlayOneShot(click);

}

if (!gamesoundmanager.soundon) {

panel.BringIn("powerup");

}
}

}
