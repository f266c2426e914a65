/*
 * Drives the in-level menus: pausing into a power-up panel, applying the slow, freeze and cheat
 * power-ups, toggling sound and music, showing the goal panel, and leaving the level by scene
 * build index. Its methods work on static flags shared with Destroythings81, Destroys81, Reload81,
 * numbers, gamesoundmanager and gamemusicmanager, and statics outlive a scene, so each exit path
 * resets them before loading another scene. Power-up handlers dismiss the panel, set
 * Time.timeScale, decrement the matching count in numbers and save it with EasySave. Update then
 * runs the timed parts: a five-step slow-motion countdown chained through coroutines, and the
 * check that ends a freeze. Most handlers repeat their work in a sound-on and a sound-off branch
 * that differ only in playing the click clip.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
[Serializable]
public class Controlingamemenu81:MonoBehaviour
{
/// <summary>
/// On and off buttons for music and sound; optionss hides one of each pair so the visible one
/// matches the current setting.
/// </summary>
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
/// <summary>
/// Played through this object's AudioSource, and only while gamesoundmanager.soundon is true,
/// except in turnonsound.
/// </summary>
public AudioClip click;
/// <summary>
/// Power-up buttons; quick, powerups and powerupss enable each one only while its count in numbers
/// is above zero.
/// </summary>
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions and cleared by slows5; while true, Update steps through the slow-motion
/// countdown.
/// </summary>
public static bool slow=false;
/// <summary>
/// Set by timemachines; while true, Update starts timings again on each frame until an instance
/// clears it.
/// </summary>
public static bool timing=false;
/// <summary>
/// Set by cheaters and cleared by every method that loads another scene.
/// </summary>
public static bool cheating=false;
/// <summary>
/// Countdown icons, shown in the order 5, 4, 3, 2, 1, one per second of the slow-motion effect.
/// </summary>
public UIButton SlowStepIcon1;
public UIButton SlowStepIcon2;
public UIButton SlowStepIcon3;
public UIButton SlowStepIcon4;
public UIButton SlowStepIcon5;
/// <summary>
/// Swapped while slow motion runs: edestroybox is shown during the countdown and odestroybox is
/// restored at its end.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag is set when its step's one-second wait ends, which unlocks the next step in Update;
/// slows5 clears them all.
/// </summary>
public bool slo1done=false;
public bool slo2done=false;
public bool slo3done=false;
public bool slo4done=false;
/// <summary>
/// Last countdown step started, from 0 to 5; it keeps Update from starting the same coroutine again
/// on every frame.
/// </summary>
private int slowstep=0;
/// <summary>
/// Power-ups applied in this attempt; quick opens the power-up panel only while this is below 2,
/// and the scene-loading methods reset it to 0.
/// </summary>
public static int used=0;
public UIButton ingamemenubackground;
public static bool rockon=false;
/// <summary>
/// Read by Start to show the goal panel on scene load; ConfirmGoal clears it, and every
/// scene-loading method except playagain sets it again.
/// </summary>
public static bool displaythegoal=false;
public UIPanelManager panel;
/// <summary>
/// Opens the power-up panel, and only while fewer than two power-ups have been used. Time.timeScale
/// 0 freezes the level behind the panel. The eight branches cover each combination of zero and
/// positive counts and enable just the buttons whose count is positive, and all of them set the
/// same three shared flags. A negative count matches no branch, so the buttons and those flags keep
/// their previous values.
/// </summary>
public virtual void quick()
{
if(Controlingamemenu81.used<2)
{
Destroythings81.destroyable=false;
Time.timeScale=0;
panel.BringIn("powerup");
ingamemenubackground.Hide(false);
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
}
}
/// <summary>
/// Resets the shared per-level statics, since they survive the load, then loads build index 127.
/// displaythegoal and doit are set true, so this class's Start shows the goal panel if this level
/// is loaded again.
/// </summary>
public virtual void levelselect()
{
if(gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Destroythings81.doit=true;
this.audio.PlayOneShot(click);
Application.LoadLevel(127);
}
if(!gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Destroythings81.doit=true;
Application.LoadLevel(127);
}
}
/// <summary>
/// Same reset as levelselect, then loads build index 135.
/// </summary>
public virtual void LoadMainMenu()
{
if(gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Destroythings81.doit=true;
this.audio.PlayOneShot(click);
Application.LoadLevel(135);
}
if(!gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Destroythings81.doit=true;
Application.LoadLevel(135);
}
}
/// <summary>
/// Resets the statics and loads build index 81. Unlike the other exits it leaves displaythegoal
/// unchanged, so once ConfirmGoal has cleared it, Start skips the goal panel after this load.
/// Time.timeScale is global and survives the load, so setting 5 after LoadLevel still applies in
/// the new scene.
/// </summary>
public virtual void playagain()
{
Destroythings81.powering=false;
AdMobAndroid.hideBanner(false);
if(gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
this.audio.PlayOneShot(click);
Application.LoadLevel(81);
Time.timeScale=5;
}
if(!gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Application.LoadLevel(81);
Time.timeScale=5;
}
}
/// <summary>
/// Same reset, plus Controlingamemenu82's displaythegoal and rockon, so that class's statics hold
/// fresh values when build index 82 loads.
/// </summary>
public virtual void nextlevel()
{
if(gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Controlingamemenu82.displaythegoal=true;
Controlingamemenu82.rockon=false;
Destroythings81.doit=true;
this.audio.PlayOneShot(click);
Application.LoadLevel(82);
Time.timeScale=5;
}
if(!gamesoundmanager.soundon)
{
Destroythings81.ispressed=false;
Destroys81.pauseable=true;
Reload81.land=false;
Controlingamemenu81.cheating=false;
Destroythings81.destroynum=0;
Controlingamemenu81.used=0;
Reload81.actives=false;
Controlingamemenu81.displaythegoal=true;
Controlingamemenu82.displaythegoal=true;
Controlingamemenu82.rockon=false;
Destroythings81.doit=true;
Application.LoadLevel(82);
Time.timeScale=5;
}
}
/// <summary>
/// Closes the menu and returns to play speed 5, undoing the flags that quick and powerups set:
/// destruction and pausing are allowed again.
/// </summary>
public virtual void resumes()
{
if(gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
this.audio.PlayOneShot(click);
Time.timeScale=5;
Destroythings81.ispressed=false;
Destroythings81.powering=false;
Destroys81.pauseable=true;
Destroythings81.destroyable=true;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=5;
Destroythings81.ispressed=false;
Destroythings81.powering=false;
Destroys81.pauseable=true;
Destroythings81.destroyable=true;
}
}
/// <summary>
/// The click plays only if sound is on; the music flag is shared with gamemusicmanager and outlives
/// the scene.
/// </summary>
public virtual void turnonmusic()
{
if(gamesoundmanager.soundon)
{
this.audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
if(!gamesoundmanager.soundon)
{
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
}
public virtual void turnoffmusic()
{
if(gamesoundmanager.soundon)
{
this.audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
if(!gamesoundmanager.soundon)
{
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
}
/// <summary>
/// The click plays unconditionally, before soundon is set.
/// </summary>
public virtual void turnonsound()
{
this.audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon=true;
}
/// <summary>
/// No click is played here.
/// </summary>
public virtual void turnoffsound()
{
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon=false;
}
/// <summary>
/// Same button enabling as quick, but without the two-use limit and without changing timeScale,
/// destroyable or the background.
/// </summary>
public virtual void powerups()
{
if(gamesoundmanager.soundon)
{
this.audio.PlayOneShot(click);
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
{
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings81.ispressed=false;
Destroythings81.powering=true;
Destroys81.pauseable=false;
}
}
}
/// <summary>
/// Returns from the power-up panel to the pause menu; ispressed is set true here, whereas every
/// power-up path clears it.
/// </summary>
public virtual void backs()
{
if(gamesoundmanager.soundon)
{
this.audio.PlayOneShot(click);
panel.BringIn("pause menu");
Destroythings81.ispressed=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("pause menu");
Destroythings81.ispressed=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
}
}
public virtual void slowmotions()
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
// Reset here, as timings resets it when it ends a freeze.
Destroythings81.destroyenough = 0;
if(gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
this.audio.PlayOneShot(click);
// Example: going from play speed 5 to 1 runs the level at a fifth of its speed, and each
// WaitForSeconds(1) in the countdown then lasts one real second, about five seconds in all.
Time.timeScale=1;
Destroythings81.destroyable=true;
// Update sees this on its next frame and starts the countdown with slowss.
Controlingamemenu81.slow=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
numbers.slownum--;
Controlingamemenu81.used++;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=1;
Destroythings81.destroyable=true;
Controlingamemenu81.slow=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
numbers.slownum--;
Controlingamemenu81.used++;
}
// Runs once after both branches and saves the decremented count.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}
/// <summary>
/// Nearly freezes the level at timeScale 0.00001 and sets timing, which Update turns into timings
/// runs; the freeze count is decremented and saved.
/// </summary>
public virtual void timemachines()
{
if(gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
this.audio.PlayOneShot(click);
Time.timeScale=0.00001f;
Controlingamemenu81.timing=true;
Destroythings81.destroyable=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
numbers.timenum--;
Controlingamemenu81.used++;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=0.00001f;
Controlingamemenu81.timing=true;
Destroythings81.destroyable=true;
Destroythings81.powering=false;
Destroys81.pauseable=false;
numbers.timenum--;
Controlingamemenu81.used++;
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}
/// <summary>
/// Resumes at play speed 5 with cheating set; unlike slow and freeze, this sets pauseable true, so
/// pausing stays allowed.
/// </summary>
public virtual void cheaters()
{
if(gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
this.audio.PlayOneShot(click);
Time.timeScale=5;
Controlingamemenu81.cheating=true;
Destroythings81.destroyable=true;
Destroythings81.powering=false;
Destroys81.pauseable=true;
numbers.cheatnum--;
Controlingamemenu81.used++;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=5;
Controlingamemenu81.cheating=true;
Destroythings81.destroyable=true;
Destroythings81.powering=false;
Destroys81.pauseable=true;
numbers.cheatnum--;
Controlingamemenu81.used++;
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}
/// <summary>
/// Chains the slow-motion countdown: a step starts only when slowstep equals the previous step and
/// that step's done flag is set, so slowss through slows5 each start once, about a second apart.
/// When slow turns false, slowstep returns to 0 for the next use.
/// </summary>
public virtual void Update()
{
if(Controlingamemenu81.slow)
{
if(slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
if(slo1done)
{
if(slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
if(slo2done)
{
if(slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
if(slo3done)
{
if(slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
if(slo4done)
{
if(slowstep==4) { slowstep=5; StartCoroutine("slows5"); }
}
}
}
}
}
else { slowstep=0; }
if(Controlingamemenu81.timing)
{
// Started anew on each frame while timing holds, so several instances can wait at once; the first
// to finish restores the speed and clears timing.
StartCoroutine("timings");
}
}
/// <summary>
/// First countdown step: swaps the destroy boxes and shows icon 5. If Reload81.land is set, all
/// icons are hidden instead, but the step still advances. land is read again after the wait, so if
/// it became true in the meantime the second block also runs and adds another second.
/// </summary>
public virtual IEnumerator slowss()
{
edestroybox.Hide(false);
odestroybox.Hide(true);
if(!Reload81.land)
{
SlowStepIcon5.Hide(false);
yield return new WaitForSeconds(1);
slo1done=true;
}
if(Reload81.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo1done=true;
}
}
/// <summary>
/// Moves the icon down one, from 5 to 4; slows3 and slows4 continue to 3 and 2, with the same land
/// handling as slowss.
/// </summary>
public virtual IEnumerator slows2()
{
if(!Reload81.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(false);
yield return new WaitForSeconds(1);
slo2done=true;
}
if(Reload81.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo2done=true;
}
}
public virtual IEnumerator slows3()
{
if(!Reload81.land)
{
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(false);
yield return new WaitForSeconds(1);
slo3done=true;
}
if(Reload81.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo3done=true;
}
}
public virtual IEnumerator slows4()
{
if(!Reload81.land)
{
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(false);
yield return new WaitForSeconds(1);
slo4done=true;
}
if(Reload81.land)
{
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
yield return new WaitForSeconds(1);
slo4done=true;
}
}
/// <summary>
/// Final step: shows icon 1 for a second, then restores the destroy boxes, clears slow and the done
/// flags, allows pausing again and returns to speed 5.
/// </summary>
public virtual IEnumerator slows5()
{
if(!Reload81.land)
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
Controlingamemenu81.slow=false;
slo1done=false;
slo2done=false;
slo3done=false;
slo4done=false;
Destroys81.pauseable=true;
Time.timeScale=5;
// land is read again after the wait; if it is now set, edestroybox is shown again and the icons
// are hidden after another 0.1 s.
if(Reload81.land)
{
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds(0.1f);
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
Controlingamemenu81.slow=false;
slo1done=false;
slo2done=false;
slo3done=false;
slo4done=false;
Destroys81.pauseable=true;
Time.timeScale=5;
}
}
// Reached when land was set at the start, or became set during the block above.
if(Reload81.land)
{
yield return new WaitForSeconds(1);
SlowStepIcon5.Hide(true);
SlowStepIcon4.Hide(true);
SlowStepIcon3.Hide(true);
SlowStepIcon2.Hide(true);
SlowStepIcon1.Hide(true);
edestroybox.Hide(false);
odestroybox.Hide(true);
Controlingamemenu81.slow=false;
slo1done=false;
slo2done=false;
slo3done=false;
slo4done=false;
Destroys81.pauseable=true;
Time.timeScale=5;
}
}
/// <summary>
/// Ends the freeze. If destroyenough is already 2, speed 5 is restored at once. Otherwise
/// WaitForSeconds counts scaled time, so at timeScale 0.00001 the 0.0002 s wait lasts about 0.0002
/// / 0.00001 = 20 real seconds.
/// </summary>
public virtual IEnumerator timings()
{
if(Destroythings81.destroyenough==2)
{
Time.timeScale=5;
Destroythings81.destroyenough=0;
Destroys81.pauseable=true;
Controlingamemenu81.timing=false;
}
if(Destroythings81.destroyenough!=2)
{
yield return new WaitForSeconds(0.0002f);
Time.timeScale=5;
Destroythings81.destroyenough=0;
Destroys81.pauseable=true;
Controlingamemenu81.timing=false;
}
}
/// <summary>
/// slow is static and would carry over from the previous scene, so it is cleared on load.
/// </summary>
public virtual void Start()
{
Controlingamemenu81.slow=false;
if(Controlingamemenu81.displaythegoal)
{
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}
/// <summary>
/// Closes the goal panel and clears displaythegoal, so later loads through playagain skip it;
/// rockon is set true and doit false.
/// </summary>
public virtual void ConfirmGoal()
{
AdMobAndroid.hideBanner(false);
Destroythings81.powering=false;
if(gamesoundmanager.soundon)
{
this.audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Controlingamemenu81.displaythegoal=false;
Controlingamemenu81.rockon=true;
Destroythings81.doit=false;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Controlingamemenu81.displaythegoal=false;
Controlingamemenu81.rockon=true;
Destroythings81.doit=false;
}
}
public virtual void ShowGoalPanel()
{
if(gamesoundmanager.soundon)
{
panel.BringIn("primary goal");
this.audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("primary goal");
}
}
/// <summary>
/// backgoal and backoption both return to the pause menu, and play the click only when sound is on.
/// </summary>
public virtual void backgoal()
{
if(gamesoundmanager.soundon)
{
panel.BringIn("pause menu");
this.audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("pause menu");
}
}
public virtual void backoption()
{
if(gamesoundmanager.soundon)
{
panel.BringIn("pause menu");
this.audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("pause menu");
}
}
/// <summary>
/// Opens options and, for each of sound and music, hides the button opposite the current setting,
/// so the one left visible matches it. It only hides and never shows, so it depends on both buttons
/// starting visible.
/// </summary>
public virtual void optionss()
{
if(gamesoundmanager.soundon)
{
panel.BringIn("options");
this.audio.PlayOneShot(click);
if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
{
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
{
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon&&!gamemusicmanager.musicon)
{
soundoffs.Hide(true);
musicons.Hide(true);
}
if(!gamesoundmanager.soundon&&gamemusicmanager.musicon)
{
soundons.Hide(true);
musicoffs.Hide(true);
}
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("options");
if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
{
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon)
{
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon&&!gamemusicmanager.musicon)
{
soundoffs.Hide(true);
musicons.Hide(true);
}
if(!gamesoundmanager.soundon&&gamemusicmanager.musicon)
{
soundons.Hide(true);
musicoffs.Hide(true);
}
}
}
/// <summary>
/// Sets each power-up button from whether its count is above zero, covering the same cases as
/// quick's eight branches, and leaves the shared pause flags untouched.
/// </summary>
public virtual void powerupss()
{
cheater.controlIsEnabled=numbers.cheatnum>0;
slowmotion.controlIsEnabled=numbers.slownum>0;
timemachine.controlIsEnabled=numbers.timenum>0;
if(gamesoundmanager.soundon)
{
panel.BringIn("powerup");
this.audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("powerup");
}
}
public virtual void Main()
{
}
public Controlingamemenu81()
{
}
static Controlingamemenu81()
{
}
}
