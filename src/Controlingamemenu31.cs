/*
 * Drives the pause, power-up, options and goal panels of one level scene, and runs three power-up
 * effects by changing Time.timeScale, whose normal running value here is 5. Opening the power-up
 * panel through quick freezes play and flips static flags on Destroythings31 and Destroys31;
 * resuming, picking a power-up or leaving the level sets them back. Slow motion is a chain of
 * one-second coroutines that Update starts one stage at a time, each gated by the done flag the
 * stage before sets. The freeze relies on Update starting timings every frame while timing is
 * true. Static fields keep their values across scene loads, so the leave-level methods reset them
 * before loading.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu31 : MonoBehaviour {

/// <summary>
/// Shown while music is on, with musicoffs as its counterpart; the music toggles always show one of
/// the pair and hide the other.
/// </summary>
public UIButton musicons;

 public UIButton musicoffs;

 public UIButton soundons;

 public UIButton soundoffs;

 /// <summary>
 /// Played through the component's AudioSource only when gamesoundmanager.soundon is true, except
 /// in turnonsound, which plays it unconditionally.
 /// </summary>
 public AudioClip click;

 /// <summary>
 /// Power-up buttons; the panel methods enable each only when its matching count on numbers is
 /// above zero.
 /// </summary>
 public UIButton cheater;

 public UIButton slowmotion;

 public UIButton timemachine;

 /// <summary>
 /// Static, so these outlive a scene load; Start clears slow and the leave-level methods clear
 /// cheating, but timing is cleared only by timings or slowmotions.
 /// </summary>
 public static bool slow= false;

 public static bool timing= false;

 public static bool cheating= false;

 /// <summary>
 /// The five countdown segments of slow motion, shown from 5 down to 1, one per scaled second.
 /// </summary>
 public UIButton SlowSegment1;

 public UIButton SlowSegment2;

 public UIButton SlowSegment3;

 public UIButton SlowSegment4;

 public UIButton SlowSegment5;

 /// <summary>
 /// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
 /// swaps them back.
 /// </summary>
 public UIButton odestroybox;

 public UIButton edestroybox;

 /// <summary>
 /// Each slow-motion stage sets its flag after its one-second wait; Update starts the next stage
 /// only once the flag before it is true, and slows5 clears all four.
 /// </summary>
 public bool slo1done;

 public bool slo2done;

 public bool slo3done;

 public bool slo4done;

 /// <summary>
 /// Power-ups taken this attempt; quick opens the power-up panel only while this is below 2, and
 /// each power-up method adds 1. Every leave-level method resets it to 0.
 /// </summary>
 public static int used= 0;

 public UIButton ingamemenubackground;

 public static bool rockon= false;

 /// <summary>
 /// When true, Start shows the goals panel on scene load. ConfirmGoal clears it and playagain
 /// leaves it unchanged, so a replay after confirming skips the panel, while levelselect,
 /// GoToMainMenu and nextlevel set it back to true.
 /// </summary>
 public static bool displaythegoal= false;

 public UIPanelManager panel;

 /// <summary>
 /// Pauses play with Time.timeScale 0 and opens the power-up panel, but only while fewer than two
 /// power-ups have been used; at used 2 the call does nothing. The eight branches cover every mix
 /// of zero and positive counts, and each enables exactly the buttons whose count is above zero;
 /// e.g. slownum 0, timenum 3, cheatnum 1 takes the second branch and disables only slow motion. A
 /// negative count matches no branch, leaving buttons and flags as they were.
 /// </summary>
 virtual public void quick (){
if(used<2)
{
// Blocks destruction while paused; resumes or any power-up method sets it true again.
Destroythings31.destroyable=false;
Time.timeScale=0;
panel.BringIn("powerup");
ingamemenubackground.Hide(false);
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum==0))
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
}
}virtual public void levelselect (){if(gamesoundmanager.soundon)
{
// Resets the per-attempt statics, then loads build index 124; both branches are the same apart
// from the click. Time.timeScale is not set here and persists across scene loads, so the loaded
// scene starts at whatever speed was in force.
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;;
Destroythings31.doit=true;;
audio.PlayOneShot(click);
Application.LoadLevel(124);
}
if(!gamesoundmanager.soundon)
{
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;;
Destroythings31.doit=true;;
Application.LoadLevel(124);
}
}virtual public void GoToMainMenu (){if(gamesoundmanager.soundon)
{
// Same reset as levelselect, loading build index 135 instead.
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;;
Destroythings31.doit=true;;
audio.PlayOneShot(click);
Application.LoadLevel(135);
}
if(!gamesoundmanager.soundon)
{
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;;
Destroythings31.doit=true;;
Application.LoadLevel(135);
}
}virtual public void playagain (){Destroythings31.powering=false;
// Replays this scene (build index 31) at speed 5. Unlike levelselect it sets neither
// displaythegoal nor doit, so after ConfirmGoal the replay opens without the goals panel.
AdMobAndroid.hideBanner(false);
if(gamesoundmanager.soundon)
{
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
audio.PlayOneShot(click);
Application.LoadLevel(31);
Time.timeScale=5;;
}
if(!gamesoundmanager.soundon)
{
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
Application.LoadLevel(31);
Time.timeScale=5;;
}
}virtual public void nextlevel (){if(gamesoundmanager.soundon)
{
// Loads build index 32 and, besides this level's statics, sets Controlingamemenu32's static
// displaythegoal and rockon, which this class's own resets do not reach.
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;
Controlingamemenu32.displaythegoal=true;
Controlingamemenu32.rockon=false;
Destroythings31.doit=true;;
audio.PlayOneShot(click);
Application.LoadLevel(32);;
Time.timeScale=5;;
}
if(!gamesoundmanager.soundon)
{
Destroythings31.ispressed=false;
Destroys31.pauseable=true;
Reload31.land=false;
cheating=false;
Destroythings31.destroynum=0;;
used=0;;
Reload31.actives=false;;
displaythegoal=true;
Controlingamemenu32.displaythegoal=true;
Controlingamemenu32.rockon=false;
Destroythings31.doit=true;;
Application.LoadLevel(32);;
Time.timeScale=5;;
}
}virtual public void resumes (){if(gamesoundmanager.soundon)
{
// Undoes quick: closes the panel, restores speed 5 and re-allows destruction and pausing. No
// power-up is charged.
panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);;
Time.timeScale=5;;
Destroythings31.ispressed=false;;
Destroythings31.powering=false;
Destroys31.pauseable=true;
Destroythings31.destroyable=true;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
Time.timeScale=5;;
Destroythings31.ispressed=false;;
Destroythings31.powering=false;
Destroys31.pauseable=true;
Destroythings31.destroyable=true;
}
}virtual public void turnonmusic (){if(gamesoundmanager.soundon)
{
 // The click plays only with sound on; the music state changes the same way either way.
 audio.PlayOneShot(click);
 musicons.Hide(false);;
 musicoffs.Hide (true);
 gamemusicmanager.musicon=true;;
}
if(!gamesoundmanager.soundon)
{
 musicons.Hide(false);;
 musicoffs.Hide (true);
 gamemusicmanager.musicon=true;;
}
}virtual public void turnoffmusic (){if(gamesoundmanager.soundon)
{
 audio.PlayOneShot(click);
 musicons.Hide(true);;
 musicoffs.Hide (false);
 gamemusicmanager.musicon=false;;
}
if(!gamesoundmanager.soundon)
{
 musicons.Hide(true);;
 musicoffs.Hide (false);
 gamemusicmanager.musicon=false;;
}
}virtual public void turnonsound (){ audio.PlayOneShot(click);
 // The click plays before the flag is set, so it sounds even when sound was off; turnoffsound
 // plays none.
 soundons.Hide(false);;
 soundoffs.Hide (true);
 gamesoundmanager.soundon=true;;
}
  virtual public void turnoffsound (){ soundons.Hide(true);;
 soundoffs.Hide (false);
 gamesoundmanager.soundon=false;;
}
  /// <summary>
  /// Same button enabling as quick, reached from the pause menu; it neither checks used nor changes
  /// Time.timeScale, the background or destroyable.
  /// </summary>
  virtual public void powerups (){if(gamesoundmanager.soundon)
{
audio.PlayOneShot(click);
panel.BringIn("powerup");
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum==0))
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("powerup");
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&(numbers.timenum>0)&&(numbers.cheatnum==0))
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum==0)&&(numbers.cheatnum>0))
{
cheater.controlIsEnabled=true;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&(numbers.timenum>0)&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=true;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum>0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=true;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
if((numbers.slownum==0)&&numbers.timenum==0&&numbers.cheatnum==0)
{
cheater.controlIsEnabled=false;
 slowmotion.controlIsEnabled=false;
 timemachine.controlIsEnabled=false;
Destroythings31.ispressed=false;
Destroythings31.powering=true;
Destroys31.pauseable=false;
}
}
}virtual public void backs (){if(gamesoundmanager.soundon)
{
// Returns to the pause menu from the power-up panel, setting ispressed true where the power-up
// paths set it false.
audio.PlayOneShot(click);
panel.BringIn("pause menu");;
Destroythings31.ispressed=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("pause menu");;
Destroythings31.ispressed=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
}
}
 /// <summary>
 /// Slow motion drops speed from 5 to 1 and sets slow, which makes Update run the five-stage
 /// countdown; slows5 later restores speed 5. Each stage waits one scaled second, so at speed 1 the
 /// effect lasts about five seconds. The count is decremented without a check here; quick and the
 /// powerup methods disable the button at zero.
 /// </summary>
 virtual public void slowmotions (){
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings31.destroyenough = 0;
if(gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);;
Time.timeScale=1;;
Destroythings31.destroyable=true;;
slow=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
numbers.slownum-=1;;
used+=1;;
}
if(!gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
Time.timeScale=1;;
Destroythings31.destroyable=true;;
slow=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
numbers.slownum-=1;;
used+=1;;
}
// Saves the new count under its key after either branch.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}
  /// <summary>
  /// Freeze sets speed to 0.00001 and raises timing, which makes Update start timings every frame;
  /// nothing here restores speed, timings does.
  /// </summary>
  virtual public void timemachines (){if(gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);;
// At this speed timings' 0.0002-second scaled wait lasts 0.0002 / 0.00001 = 20 real seconds.
Time.timeScale=0.00001f;;
timing=true;;
Destroythings31.destroyable=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
numbers.timenum-=1;;
used+=1;;
}
if(!gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
Time.timeScale=0.00001f;;
timing=true;;
Destroythings31.destroyable=true;;
Destroythings31.powering=false;
Destroys31.pauseable=false;
numbers.timenum-=1;;
used+=1;;
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}
  /// <summary>
  /// Unlike the other two power-ups, this keeps normal speed 5 and leaves pausing allowed; it only
  /// raises cheating, which every leave-level method clears.
  /// </summary>
  virtual public void cheaters (){if(gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);;
Time.timeScale=5;;
cheating=true;;
Destroythings31.destroyable=true;;
Destroythings31.powering=false;
Destroys31.pauseable=true;
numbers.cheatnum-=1;;
used+=1;;
}
if(!gamesoundmanager.soundon)
{
  panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);
Time.timeScale=5;;
cheating=true;;
Destroythings31.destroyable=true;;
Destroythings31.powering=false;
Destroys31.pauseable=true;
numbers.cheatnum-=1;;
used+=1;;
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}
/// <summary>
/// Highest slow-motion stage already started; keeps Update, which runs every frame, from starting
/// any stage's coroutine more than once. It resets to 0 on any frame with slow false.
/// </summary>
private int slowstep= 0;

/// <summary>
/// Walks the slow-motion chain: stage n+1 starts once stage n's done flag is true. For example,
/// after slowss sets slo1done, the next frame starts slows2 and sets slowstep to 2. Coroutines are
/// started by name, so StopCoroutine with the same name can stop them.
/// </summary>
public virtual void Update (){if(slow)
{
if(slowstep<1){slowstep=1;StartCoroutine("slowss");}
if(slo1done)
{
if(slowstep<2){slowstep=2;StartCoroutine("slows2");}
if(slo2done)
{
if(slowstep<3){slowstep=3;StartCoroutine("slows3");}
if(slo3done)
{
if(slowstep<4){slowstep=4;StartCoroutine("slows4");}
if(slo4done&&slowstep<5)
{slowstep=5;StartCoroutine("slows5");}
}
}
}
}
else slowstep=0;
// While timing is true, a new timings coroutine starts each frame. Each copy checks destroyenough
// when it starts, so once destroyenough reaches 2 the next frame's copy ends the freeze at once;
// otherwise the first copy ends it after its wait.
if(timing)
StartCoroutine("timings");;
}
 /// <summary>
 /// First stage: shows segment 5 and the e box for one second. If Reload31.land is true it hides
 /// every segment instead, but still waits and sets slo1done, so the chain keeps advancing to
 /// slows5 either way.
 /// </summary>
 virtual public IEnumerator  slowss (){edestroybox.Hide(false);;
odestroybox.Hide (true);;
if(!Reload31.land)
{
SlowSegment5.Hide(false);;
yield return new WaitForSeconds(1);;
slo1done=true;;
}
if(Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
yield return new WaitForSeconds(1);;
slo1done=true;;
}
}
 /// <summary>
 /// Stages 2 to 4 each hide the previous segment and show the next lower one, or hide all when
 /// landed, then wait one second and set their done flag.
 /// </summary>
 virtual public IEnumerator  slows2 (){if(!Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(false);;
yield return new WaitForSeconds(1);;
slo2done=true;;
}
if(Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
yield return new WaitForSeconds(1);;
slo2done=true;;
}
}
 virtual public IEnumerator  slows3 (){if(!Reload31.land)
{
SlowSegment4.Hide(true);;
SlowSegment3.Hide(false);;
yield return new WaitForSeconds(1);;
slo3done=true;;
}
if(Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
yield return new WaitForSeconds(1);;
slo3done=true;;
}
}
 virtual public IEnumerator  slows4 (){if(!Reload31.land)
{
SlowSegment3.Hide(true);;
SlowSegment2.Hide(false);;
yield return new WaitForSeconds(1);;
slo4done=true;;
}
if(Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
yield return new WaitForSeconds(1);;
slo4done=true;;
}
}
 /// <summary>
 /// Final stage: shows segment 1 for a second, then ends slow motion by clearing slow and every
 /// done flag, swapping the boxes back and restoring speed 5 and pausing. Clearing slow makes
 /// Update reset slowstep, so the next use starts again at stage 1.
 /// </summary>
 virtual public IEnumerator  slows5 (){if(!Reload31.land)
{
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(false);;
yield return new WaitForSeconds(1);;
SlowSegment1.Hide(true);;
odestroybox.Hide(false);;
edestroybox.Hide(true);;
slow=false;;
slo1done=false;;
slo2done=false;;
slo3done=false;;
slo4done=false;;
Destroys31.pauseable=true;;
Time.timeScale=5f;;
// land is checked again after the wait; if it turned true meanwhile, the e box is shown again and
// all segments are hidden.
if(Reload31.land)
{
edestroybox.Hide(false);;
odestroybox.Hide(true);;
yield return new WaitForSeconds(0.1f);;
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
slow=false;;
slo1done=false;;
slo2done=false;;
slo3done=false;;
slo4done=false;;
Destroys31.pauseable=true;;
Time.timeScale=5f;;
}
}
// This test sees land as it is by now, so when land turned true during the first wait, both blocks
// run and the end steps repeat after a further second.
if(Reload31.land)
{
yield return new WaitForSeconds(1);;
SlowSegment5.Hide(true);;
SlowSegment4.Hide(true);;
SlowSegment3.Hide(true);;
SlowSegment2.Hide(true);;
SlowSegment1.Hide(true);;
edestroybox.Hide(false);;
odestroybox.Hide(true);;
slow=false;;
slo1done=false;;
slo2done=false;;
slo3done=false;;
slo4done=false;;
Destroys31.pauseable=true;;
Time.timeScale=5f;;
}
}
 /// <summary>
 /// Ends the freeze by restoring speed 5, clearing destroyenough and timing, and re-allowing pause.
 /// With destroyenough already at 2 this happens immediately; otherwise it happens after the wait
 /// traced in timemachines.
 /// </summary>
 virtual public IEnumerator  timings (){if((Destroythings31.destroyenough==2))
{
Time.timeScale=5f;;
Destroythings31.destroyenough=0;;
Destroys31.pauseable=true;;
timing=false;;
}
if((Destroythings31.destroyenough!=2))
{
yield return new WaitForSeconds(0.0002f);;
Time.timeScale=5f;;
Destroythings31.destroyenough=0;;
Destroys31.pauseable=true;;
timing=false;;
}
}
/// <summary>
/// slow is static, so it is cleared here in case slow motion was under way when the last scene was
/// left.
/// </summary>
public virtual void  Start ()
{
slow=false;
if(displaythegoal)
{
 ingamemenubackground.Hide(false);;
panel.BringIn("primary goals");;
}
}
 /// <summary>
 /// Closes the goals panel and records it as seen: clearing displaythegoal keeps Start from showing
 /// it again on a replay, and rockon is raised.
 /// </summary>
 virtual public void ConfirmGoal (){AdMobAndroid.hideBanner(false);
Destroythings31.powering=false;;
if(gamesoundmanager.soundon)
{
audio.PlayOneShot(click);;
panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);;
displaythegoal=false;;
rockon=true;;
Destroythings31.doit=false;;
}
if(!gamesoundmanager.soundon)
{
panel.Dismiss( UIPanelManager.MENU_DIRECTION.Forwards );
ingamemenubackground.Hide(true);;
displaythegoal=false;;
rockon=true;;
Destroythings31.doit=false;;
}
}
public virtual void OpenGoal (){if(gamesoundmanager.soundon)
{
panel.BringIn("primary goal");;
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("primary goal");;
}
 virtual public void backgoal (){if(gamesoundmanager.soundon)
{
panel.BringIn("pause menu");;
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("pause menu");;
}
 virtual public void backoption (){if(gamesoundmanager.soundon)
{
panel.BringIn("pause menu");;
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("pause menu");;
}
 virtual public void optionss (){if(gamesoundmanager.soundon)
{
panel.BringIn("options");;
audio.PlayOneShot(click);
// Within each branch soundon is fixed, so only two of these four tests can hold. Each hides the
// buttons for the state that is not current; e.g. sound on with music off hides soundoffs and
// musicons. Buttons are only hidden here, never shown.
if((gamesoundmanager.soundon)&&(gamemusicmanager.musicon))
{
musicoffs.Hide(true);;
soundoffs.Hide(true);;
}
if((!gamesoundmanager.soundon)&&(!gamemusicmanager.musicon))
{
soundons.Hide(true);;
musicons.Hide(true);;
}
if((gamesoundmanager.soundon)&&(!gamemusicmanager.musicon))
{
soundoffs.Hide(true);;
musicons.Hide(true);;
}
if((!gamesoundmanager.soundon)&&(gamemusicmanager.musicon))
{
soundons.Hide(true);;
musicoffs.Hide(true);;
}
}
if(!gamesoundmanager.soundon)
{
panel.BringIn("options");;
if((gamesoundmanager.soundon)&&(gamemusicmanager.musicon))
{
musicoffs.Hide(true);;
soundoffs.Hide(true);;
}
if((!gamesoundmanager.soundon)&&(!gamemusicmanager.musicon))
{
soundons.Hide(true);;
musicons.Hide(true);;
}
if((gamesoundmanager.soundon)&&(!gamemusicmanager.musicon))
{
soundoffs.Hide(true);;
musicons.Hide(true);;
}
if((!gamesoundmanager.soundon)&&(gamemusicmanager.musicon))
{
soundons.Hide(true);;
musicoffs.Hide(true);;
}
}
}
 /// <summary>
 /// Shorter form of powerups: enables each button straight from its count, and leaves ispressed,
 /// powering and pauseable untouched.
 /// </summary>
 virtual public void powerupss (){
cheater.controlIsEnabled=numbers.cheatnum>0;
slowmotion.controlIsEnabled=numbers.slownum>0;
timemachine.controlIsEnabled=numbers.timenum>0;
if(gamesoundmanager.soundon)
{
panel.BringIn("powerup");;
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("powerup");;
}

}
