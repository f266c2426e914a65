/*
 * Drives the in-game menus of one level: pausing, the power-up, pause, options and goal panels,
 * the sound and music toggles, scene changes, and three power-ups that change Time.timeScale.
 * Button handlers write static flags on Destroythings22, Destroys22, Reload22 and this class,
 * which other scripts read, and before each scene load they reset per-level state such as used,
 * cheating and destroynum. Power-up counts come from numbers and are written back with EasySave
 * after each use. Update polls the static slow and timing flags every frame and starts the
 * coroutines that step the slow-motion countdown and end the freeze, and normal play runs at a
 * time scale of 5.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[Serializable]
public class Controlingamemenu22:MonoBehaviour{
/// <summary>
/// On/off button pairs for music and sound; the toggle handlers show one button of each pair and
/// hide the other.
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
/// Set by slowmotions and cleared when the countdown ends; while it is true, Update starts the
/// countdown coroutines every frame.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines; while it is true, Update starts timings every frame.
/// </summary>
public static bool timing;
public static bool cheating;
/// <summary>
/// Five-step countdown shown during slow motion, running from SlowIndicator5 down to SlowIndicator1
/// at one step per second of scaled time.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
/// <summary>
/// odestroybox is shown outside slow motion and edestroybox during it; slowss and slows5 swap them.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Chain flags: each is set when its stage's one-second wait ends and lets Update start the next
/// stage; slows5 clears them all.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Power-ups taken since the last scene change; quick opens the power-up panel only while this is
/// below 2, and each call to slowmotions, timemachines or cheaters adds one.
/// </summary>
public static int used;
public UIButton ingamemenubackground;
/// <summary>
/// Set by oks once the goal panel is closed; nextlevel clears the copy on Controlingamemenu23.
/// </summary>
public static bool rockon;
/// <summary>
/// Read in Start: when true, the scene opens on the goal panel. Every scene change except playagain
/// sets it true and oks clears it, so a replay after closing the goal skips the panel.
/// </summary>
public static bool displaythegoal;
public UIPanelManager panel;
 

/// <summary>
/// Pauses the game at time scale 0 and opens the power-up panel, but only while fewer than two
/// power-ups have been used. Unlike powerups, it also shows the background and clears
/// Destroythings22.destroyable.
/// </summary>
public  virtual void quick()
{ 
if(used<2){
Destroythings22.destroyable = false;
  Time.timeScale=0;
panel.BringIn("powerup");
ingamemenubackground.Hide(false);
// The eight blocks cover every mix of zero and positive counts, and each enables exactly the
// buttons whose count is above zero. For example, slownum 0, timenum 2 and cheatnum 1 match the
// second block, which disables only slowmotion. Every block sets the same three flags; a negative
// count matches no block, so the buttons and flags keep their previous values.
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
 Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
}
}

/// <summary>
/// Resets the per-level statics and loads scene 123; the two branches differ only in whether the
/// click is played just before the load.
/// </summary>
public  virtual void levelselect()
{
if(gamesoundmanager.soundon){
 Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
  displaythegoal=true;
  Destroythings22.doit = true;
audio.PlayOneShot(click);
 Application.LoadLevel(123);
}
if(!gamesoundmanager.soundon){
 Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
 displaythegoal=true;
  Destroythings22.doit = true;
Application.LoadLevel(123);
}
}

/// <summary>
/// Performs the same reset as levelselect, then loads scene 135.
/// </summary>
public  virtual void menu()
{
if(gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
displaythegoal=true;
  Destroythings22.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(135); 
}
if(!gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
displaythegoal=true;
  Destroythings22.doit = true;
Application.LoadLevel(135); 
}
}

/// <summary>
/// Reloads scene 22 at speed 5 after clearing powering. Unlike the other scene changes, it leaves
/// displaythegoal and Destroythings22.doit untouched.
/// </summary>
public  virtual void playagain()
{
Destroythings22.powering = false;
AdMobAndroid.hideBanner(false);

if(gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
audio.PlayOneShot(click);
Application.LoadLevel(22);
  // Time.timeScale survives a scene load, so setting it here undoes the 0 left behind by the pause
  // or power-up panel.
  Time.timeScale=5;  
}
if(!gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
Application.LoadLevel(22);
  Time.timeScale=5;  
}
}
/// <summary>
/// Loads scene 23 and primes that scene's statics on Controlingamemenu23 so that its goal panel
/// shows and its rockon starts false.
/// </summary>
public  virtual void nextlevel()
{
if(gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable=true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
displaythegoal = true;
Controlingamemenu23.displaythegoal = true;
Controlingamemenu23.rockon = false;
  Destroythings22.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(23); 
  Time.timeScale=5;  
}
if(!gamesoundmanager.soundon){
Destroythings22.ispressed=false;
Destroys22.pauseable= true;
  Reload22.land = false;
  cheating = false;
  Destroythings22.destroynum = 0;
  used = 0;
  Reload22.actives = false;
displaythegoal = true;
Controlingamemenu23.displaythegoal = true;
Controlingamemenu23.rockon = false;
  Destroythings22.doit = true;
Application.LoadLevel(23);
   Time.timeScale=5;  
}
}
/// <summary>
/// Closes the current panel and returns to play at speed 5, re-enabling pausing and destruction.
/// </summary>
public  virtual void resumes()
{
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
  Time.timeScale=5;
  Destroythings22.ispressed = false;
  Destroythings22.powering = false;
  Destroys22.pauseable = true;
Destroythings22.destroyable = true;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
  Time.timeScale=5;
  Destroythings22.ispressed = false;
  Destroythings22.powering = false;
  Destroys22.pauseable = true;
Destroythings22.destroyable = true;
}
}
/// <summary>
/// Swaps the visible music button and sets gamemusicmanager.musicon; the click plays only when
/// sound is on.
/// </summary>
public  virtual void turnonmusic()
{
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
public  virtual void turnoffmusic()
{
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
/// Plays the click without checking soundon, then sets soundon true; turnoffsound plays no click.
/// </summary>
public  virtual void turnonsound()
{
audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon = true;
}
 

public  virtual void turnoffsound()
{
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon = false;
}
/// <summary>
/// Opens the power-up panel with the same button rules as quick, but without the used limit and
/// without touching the time scale, the background or destroyable.
/// </summary>
public  virtual void powerups()
{
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}}
if(!gamesoundmanager.soundon){
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled = true;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = true;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = true;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled = false;
  slowmotion.controlIsEnabled = false;
  timemachine.controlIsEnabled = false;
  Destroythings22.ispressed = false;
  Destroythings22.powering = true;
  Destroys22.pauseable=false;
}}
}
/// <summary>
/// Returns to the pause menu; it sets ispressed true, whereas the other handlers clear it.
/// </summary>
public  virtual void backs()
{
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
 panel.BringIn("pause menu");
Destroythings22.ispressed = true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
}
if(!gamesoundmanager.soundon){
 panel.BringIn("pause menu");
Destroythings22.ispressed = true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
}
}
/// <summary>
/// Spends one slow-motion charge: closes the panel, runs at time scale 1 (a fifth of the normal 5),
/// and sets slow so that Update starts the countdown.
/// </summary>
public  virtual void slowmotions()
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
// Clears the destroy count that timings checks.
Destroythings22.destroyenough = 0;
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
  Time.timeScale=1;  
Destroythings22.destroyable = true;
slow=true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
numbers.slownum--;
used++;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
  Time.timeScale=1;  
Destroythings22.destroyable = true;
slow=true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
numbers.slownum--;
used++;
}
// The new count is saved once, after whichever branch ran.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}

/// <summary>
/// Spends one freeze charge: the time scale drops to 0.00001, and timing makes Update start timings
/// every frame until the freeze ends.
/// </summary>
public  virtual void timemachines()
{
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
  Time.timeScale=0.00001f;  
timing=true;
Destroythings22.destroyable = true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
numbers.timenum--;
used++;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
  Time.timeScale=0.00001f;  
timing=true;
Destroythings22.destroyable = true;
 Destroythings22.powering = false;
  Destroys22.pauseable = false;
numbers.timenum--;
used++;
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}

/// <summary>
/// Spends one cheat charge: resumes at speed 5 with cheating set and, unlike the other two
/// power-ups, leaves pausing enabled. cheating stays true until a scene change clears it.
/// </summary>
public  virtual void cheaters()
{
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale=5;  
cheating=true;
Destroythings22.destroyable = true;
 Destroythings22.powering = false;
  Destroys22.pauseable = true;
numbers.cheatnum--;
used++;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=5;  
cheating = true;
Destroythings22.destroyable = true;
 Destroythings22.powering = false;
 Destroys22.pauseable = true;
numbers.cheatnum--;
used++;
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}
/// <summary>
/// While slow is true, a new slowss starts every frame; once slo1done is set, a new slows2 also
/// starts, and so on down the chain. Copies of each stage therefore overlap, and the first copy to
/// finish its one-second wait sets the flag that unlocks the next stage. At time scale 1, the five
/// stages take about five seconds in all.
/// </summary>
public  virtual void Update()
{
if(slow){
StartCoroutine("slowss"); 
if(slo1done){
StartCoroutine("slows2"); 
if(slo2done){
StartCoroutine("slows3"); 
if(slo3done){
StartCoroutine("slows4"); 
if (slo4done)
StartCoroutine("slows5");
}}}}
// A new timings likewise starts every frame while timing is true.
if(timing)
StartCoroutine("timings");
}

/// <summary>
/// First stage: swaps to edestroybox and shows indicator 5. When Reload22.land is true it hides
/// every indicator instead, but it still sets slo1done after one second, so the chain keeps moving.
/// </summary>
public  virtual IEnumerator slowss()
{
edestroybox.Hide(false);
  odestroybox.Hide(true);
 if (!Reload22.land){
 SlowIndicator5.Hide(false);
 yield return new WaitForSeconds(1);
slo1done = true;}
 if (Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true); 
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(true); 
  yield return new WaitForSeconds(1);
slo1done = true;}
}

/// <summary>
/// Replaces indicator 5 with 4, or hides them all when land is set, and sets slo2done after one
/// second.
/// </summary>
public  virtual IEnumerator slows2()
{
  if(!Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(false);
 yield return new WaitForSeconds(1);
slo2done = true;
}
 if (Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true); 
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(true); 
 yield return new WaitForSeconds(1);
slo2done = true;}
}

/// <summary>
/// Follows the same pattern, with indicator 4 giving way to 3.
/// </summary>
public  virtual IEnumerator slows3()
{
if(!Reload22.land){
  SlowIndicator4.Hide(true);
  SlowIndicator3.Hide(false);
 yield return new WaitForSeconds(1);
slo3done = true;
}
 if (Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true); 
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(true); 
 yield return new WaitForSeconds(1);
slo3done = true;}
}
/// <summary>
/// Follows the same pattern, with indicator 3 giving way to 2.
/// </summary>
public  virtual IEnumerator slows4()
{
if(!Reload22.land){
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(false);
 yield return new WaitForSeconds(1);
slo4done = true;
}
 if (Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true); 
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(true); 
 yield return new WaitForSeconds(1);
 slo4done = true;}
}
 
/// <summary>
/// Last stage: shows indicator 1 for one second, then ends slow motion. The StopCoroutine calls by
/// name halt the running copies of all five stages, the chain flags are reset, and speed returns to
/// 5.
/// </summary>
public  virtual IEnumerator slows5()
{
if (!Reload22.land){
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true);
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(false);
  yield return new WaitForSeconds(1);
SlowIndicator1.Hide(true);
    // A normal ending brings odestroybox back.
    odestroybox.Hide(false);
  edestroybox.Hide(true);
  StopCoroutine("slowss"); StopCoroutine("slows2"); StopCoroutine("slows3"); StopCoroutine("slows4"); StopCoroutine("slows5");
  slow=false;
  slo1done=false;
  slo2done=false;
  slo3done=false;
  slo4done=false;
Destroys22.pauseable=true;
  Time.timeScale=5;

// land is read again after the wait; if it became true in the meantime, edestroybox is shown
// instead and the reset repeats after 0.1 s of scaled time.
if (Reload22.land){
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
Destroys22.pauseable=true;
  Time.timeScale=5;} 
}

// When land was set on entry, slow motion ends the same way, except that edestroybox stays shown
// instead of odestroybox.
if (Reload22.land){
 yield return new WaitForSeconds(1);
  SlowIndicator5.Hide(true);
  SlowIndicator4.Hide(true);
  SlowIndicator3.Hide(true);
  SlowIndicator2.Hide(true);
  SlowIndicator1.Hide(true);
   edestroybox.Hide(false);
  odestroybox.Hide(true);
  StopCoroutine("slowss"); StopCoroutine("slows2"); StopCoroutine("slows3"); StopCoroutine("slows4"); StopCoroutine("slows5");
  slow=false;
  slo1done=false;
  slo2done=false;
  slo3done=false;
  slo4done=false;
Destroys22.pauseable=true;
  Time.timeScale=5;

}}

/// <summary>
/// Ends the freeze. If Destroythings22.destroyenough has reached 2, speed 5 is restored at once;
/// otherwise the coroutine waits 0.0002 s of scaled time, which at the freeze scale of 0.00001 is
/// 0.0002 / 0.00001 = 20 real seconds.
/// </summary>
public  virtual IEnumerator timings()
{
if(Destroythings22.destroyenough==2)
{  
  Time.timeScale=5;
  Destroythings22.destroyenough=0;
Destroys22.pauseable=true;
timing=false;
}

// The first block resets destroyenough to 0, so this block also runs after it, waiting briefly at
// speed 5 and repeating the same reset.
if(Destroythings22.destroyenough!=2)
{
 yield return new WaitForSeconds(0.0002f);
  Time.timeScale=5;
  Destroythings22.destroyenough=0;
Destroys22.pauseable=true;
timing=false;
}
}

/// <summary>
/// slow is static and would otherwise carry over from the previous scene; clearing it here keeps
/// Update from resuming an old countdown.
/// </summary>
public  virtual void Start()
{
slow = false;
if(displaythegoal){
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}
/// <summary>
/// Closes the goal panel that Start opened. Clearing displaythegoal stops the panel from
/// reappearing when the scene is replayed, and rockon is set true.
/// </summary>
public  virtual void oks()
{
AdMobAndroid.hideBanner(false);
Destroythings22.powering = false;
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
  Destroythings22.doit = false;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
  Destroythings22.doit = false;
}
}
/// <summary>
/// Opens the panel named "primary goal", with a click when sound is on.
/// </summary>
public  virtual void goal()
{
if(gamesoundmanager.soundon){
 panel.BringIn("primary goal");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("primary goal");
}
/// <summary>
/// backgoal and backoption both return to the pause menu.
/// </summary>
public  virtual void backgoal()
{
if(gamesoundmanager.soundon){
 panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("pause menu");
}
public  virtual void backoption()
{
if(gamesoundmanager.soundon){
 panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("pause menu");
}
/// <summary>
/// Opens the options panel and hides the button opposite each current setting; for example, sound
/// on with music off hides soundoffs and musicons. Within each outer branch, only the two inner
/// checks whose soundon test agrees with it can match. It shows no buttons; only the toggle
/// handlers do that.
/// </summary>
public  virtual void optionss()
{
if(gamesoundmanager.soundon){
 panel.BringIn("options");
audio.PlayOneShot(click);
if (gamesoundmanager.soundon &&  gamemusicmanager.musicon){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if (!gamesoundmanager.soundon && !gamemusicmanager.musicon){
soundons.Hide(true);
musicons.Hide(true);
}
if (gamesoundmanager.soundon && !gamemusicmanager.musicon){
soundoffs.Hide(true);
musicons.Hide(true);
}
if (!gamesoundmanager.soundon && gamemusicmanager.musicon){
soundons.Hide(true);
musicoffs.Hide(true);
}}
if(!gamesoundmanager.soundon){
panel.BringIn("options");
 if (gamesoundmanager.soundon &&  gamemusicmanager.musicon){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if (!gamesoundmanager.soundon && !gamemusicmanager.musicon){
soundons.Hide(true);
musicons.Hide(true);
}
if (gamesoundmanager.soundon && !gamemusicmanager.musicon){
soundoffs.Hide(true);
musicons.Hide(true);
}
if (!gamesoundmanager.soundon && gamemusicmanager.musicon){
soundons.Hide(true);
musicoffs.Hide(true);
}
}
}
/// <summary>
/// A shorter form of the enabling in powerups: each button is enabled exactly when its count is
/// above zero, so a negative count also disables it. None of the Destroythings22 or Destroys22
/// flags are touched.
/// </summary>
public  virtual void powerupss()
{
cheater.controlIsEnabled = numbers.cheatnum>0;
slowmotion.controlIsEnabled = numbers.slownum>0;
timemachine.controlIsEnabled = numbers.timenum>0;
if(gamesoundmanager.soundon){
panel.BringIn("powerup");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon)
panel.BringIn("powerup");
}
}
