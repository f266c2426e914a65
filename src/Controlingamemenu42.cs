using UnityEngine;
using System.Collections;

/// <summary>
/// Drives every button on this level's pause, power-up, goal and options panels. Its static flags
/// outlive a scene load, so each way out of the level resets them first.
/// </summary>
public class Controlingamemenu42: MonoBehaviour //this script controls every button
{
	public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
public static bool slow;//switching
public static bool timing;//switch
public static bool cheating;//switch
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
public UIButton odestroybox;
public UIButton edestroybox;
public bool slo1done;//switch
public bool slo2done;//switch
public bool slo3done;//switch
public bool slo4done;//switch
private int slowstep;//highest slow motion stage started
public UIButton ingamemenubackground;
public static bool rockon;//switch
public static bool displaythegoal;//switch
public UIPanelManager panel;
 /// <summary>
 /// Counts power-ups taken in this run of the level. quick() stops offering the panel once it
 /// reaches 2, and every scene change sets it back to 0.
 /// </summary>
 public static int used;
/// <summary>
/// Pauses play and opens the power-up panel, but only while fewer than two power-ups have been
/// used. Each button is enabled exactly when its count is above zero.
/// </summary>
public virtual void quick()//this goes with triggers in the Prefab "runstop"
{
// At 2 or more the call does nothing, so the game keeps running and no panel appears.
if (used<2){
	
Destroythings42.destroyable = false;//stop destroy
// A time scale of 0 also stalls any coroutine waiting on WaitForSeconds until play resumes. In
// this game a scale of 5 counts as normal speed.
Time.timeScale = 0;//freeze the game when you pause
	panel.BringIn("powerup");//bring the next menu panel in
ingamemenubackground.Hide(false);//show the background image
//powerup buttons
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)//if you have at least one use of slow motion, time machine, and cheater
{
cheater.controlIsEnabled = true;//countdown 
slowmotion.controlIsEnabled = true;//countdown
timemachine.controlIsEnabled = true;//countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)//if you dont have any use of slow motion, but you have time machine, and cheater
{
cheater.controlIsEnabled = true;//countdown
slowmotion.controlIsEnabled = false;//no countdown
timemachine.controlIsEnabled = true;//countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)//if you dont have any use of time machine, but you have slow motion, and cheater
{
cheater.controlIsEnabled = true;//countdown
slowmotion.controlIsEnabled = true;//countdown
timemachine.controlIsEnabled = false;//no countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)//if you dont have anymore cheater, but you have slow motion, and time machine
{
cheater.controlIsEnabled = false;//no countdown
slowmotion.controlIsEnabled = true;//countdown
timemachine.controlIsEnabled = true;//countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)//if you dont have slow motion and time machine but you have cheater
{
cheater.controlIsEnabled = true;//countdown
slowmotion.controlIsEnabled = false;//no countdown
timemachine.controlIsEnabled = false;//no countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)//if you dont have slow motion and cheater, but you have time machine
{
cheater.controlIsEnabled = false;//no countdown
slowmotion.controlIsEnabled = false;//no countdown
timemachine.controlIsEnabled = true;//countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)//if you dont have time machine and cheater, but you have slow motion
{
cheater.controlIsEnabled = false;//no countdown
slowmotion.controlIsEnabled = true;//countdown
timemachine.controlIsEnabled = false;//no countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)//if you have no cheater, no time machine and no slow motion
{
cheater.controlIsEnabled = false;//no countdown
slowmotion.controlIsEnabled = false;//no countdown
timemachine.controlIsEnabled = false;//no countdown
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroythings42.powering = true;//switch
Destroys42.pauseable = false;//stop the block counters from going off
}
}
}
public virtual void levelselect()//level select button
{
	// Both branches do the same reset; the only difference is that the click plays only while
	// sound is on.
	if(gamesoundmanager.soundon){
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
// If this stays false, the block counters stay stopped after leaving.
Destroys42.pauseable = true;//while you go to level select it releases the block counters again (if you dont it will stop forever if you hit do not come back),
Reload42.land = false;//reset the jump switch
cheating = false;//if its cheating, it no longer is (just incase)
Destroythings42.destroynum = 0;//reset the number of destroyed blocks
used = 0;
Reload42.actives = false;//prepare to begin the jump (now its true)
// Static, so the next time this level loads, Start shows the goal panel again.
displaythegoal = true;
Destroythings42.doit = true;
	audio.PlayOneShot(click);
// Scene 124 is the level select and scene 135 the main menu. These indices must match the build
// settings.
Application.LoadLevel(124);//load the level select  
	}
	if (!gamesoundmanager.soundon){
Destroythings42.ispressed = false;//the circle powerups animations stop to let the game run normally
Destroys42.pauseable = true;//while you go to level select it releases the block counters again (if you dont it will stop forever if you hit do not come back),
Reload42.land = false;//reset the jump switch
cheating = false;//if its cheating, it no longer is (just incase)
Destroythings42.destroynum = 0;//reset the number of destroyed blocks
used = 0;
Reload42.actives = false;//prepare to begin the jump (now its true)
displaythegoal = true;
Destroythings42.doit = true;
Application.LoadLevel(124);//load the level select  
	}
}
public virtual void GoToMainMenu()//take you to menu, everything else in that set follows 
{
	if(gamesoundmanager.soundon){
	Destroythings42.ispressed = false;
	Destroys42.pauseable = true;
	Reload42.land = false;
	cheating = false;
	Destroythings42.destroynum = 0;
	used = 0;
	Reload42.actives = false;
	displaythegoal = true;
	Destroythings42.doit = true;
	audio.PlayOneShot(click);
	Application.LoadLevel(135);
	}
	if (!gamesoundmanager.soundon){
	Destroythings42.ispressed = false;
	Destroys42.pauseable = true;
	Reload42.land = false;
	cheating = false;
	Destroythings42.destroynum = 0;
	used = 0;
	Reload42.actives = false;
	displaythegoal = true;
	Destroythings42.doit = true;
	Application.LoadLevel(135);
	}
}
/// <summary>
/// Restarts this level. Unlike the level-select and menu exits, it leaves displaythegoal as it is,
/// so the goal panel reappears only if it had not been confirmed.
/// </summary>
public virtual void playagain()
{
AdMobAndroid.hideBanner(false);//hides ad
Destroythings42.powering = false;
	if(gamesoundmanager.soundon){
Destroythings42.ispressed = false;
Destroys42.pauseable = true;
Reload42.land = false;
cheating = false;
Destroythings42.destroynum = 0;
used = 0;
Reload42.actives = false;
	audio.PlayOneShot(click);
// The time scale carries over into the loaded scene, so it is set back to the normal 5 here.
Application.LoadLevel(42);
Time.timeScale = 5;
	}
	if (!gamesoundmanager.soundon){
Destroythings42.ispressed = false;
Destroys42.pauseable = true;
Reload42.land = false;
cheating = false;
Destroythings42.destroynum = 0;
used = 0;
Reload42.actives = false;
Application.LoadLevel(42);
Time.timeScale = 5;
	}
}
public virtual void nextlevel()
{
	if(gamesoundmanager.soundon){
			Destroythings42.ispressed = false;
Destroys42.pauseable = true;
Reload42.land = false;
cheating = false;
Destroythings42.destroynum = 0;
used = 0;
Reload42.actives = false;
displaythegoal = true;
// Sets the next level's own static flags before loading it, so that level opens on its goal panel
// with rockon cleared.
Controlingamemenu43.displaythegoal = true;
Controlingamemenu43.rockon = false;
Destroythings42.doit = true;
audio.PlayOneShot(click);
// Scene 43 is taken to be the level after this one. Keep it in step with the build order.
Application.LoadLevel(43);
Time.timeScale = 5;
	}
	if (!gamesoundmanager.soundon){
			Destroythings42.ispressed = false;
Destroys42.pauseable = true;
Reload42.land = false;
cheating = false;
Destroythings42.destroynum = 0;
used = 0;
Reload42.actives = false;
displaythegoal = true;
Controlingamemenu43.displaythegoal = true;
Controlingamemenu43.rockon = false;
Destroythings42.doit = true;
Application.LoadLevel(43);
Time.timeScale = 5;
	}
}
/// <summary>
/// Returns from any pause panel to normal speed, which is a scale of 5, not 1.
/// </summary>
public virtual void resumes()
{
	if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//gets rid of the pause menu panel
ingamemenubackground.Hide(true);//get rid of the background black
audio.PlayOneShot(click);
Time.timeScale = 5;
Destroythings42.ispressed = false;
Destroythings42.powering = false;
Destroys42.pauseable = true;
Destroythings42.destroyable = true;

	}
	if (!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//gets rid of the pause menu panel
ingamemenubackground.Hide(true);//get rid of the background black
Time.timeScale = 5;
Destroythings42.ispressed = false;
Destroythings42.powering = false;
Destroys42.pauseable = true;
Destroythings42.destroyable = true;
	}
}
public virtual void turnonmusic()
{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
	}
	if (!gamesoundmanager.soundon){
	musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
}
}
public virtual void turnoffmusic()
{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
	}
	if (!gamesoundmanager.soundon){
	musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
}
}
public virtual void turnonsound()
{
// The click plays before the flag changes, so turning sound on is always heard.
audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon = true;
}
/// <summary>
/// Plays no click, because sound is being switched off.
/// </summary>
public virtual void turnoffsound()
{
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon = false;
}
/// <summary>
/// Opens the power-up panel from the pause menu. It performs the same per-count enabling as
/// quick(), but it does not check used and does not freeze time.
/// </summary>
public virtual void powerups()//if you die, and then click powerups, if you dont have virtual void quick()
{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.BringIn("powerup");
//powerup buttons
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
	}
	if (!gamesoundmanager.soundon){
	panel.BringIn("powerup");
//powerup buttons
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
if (numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings42.ispressed = false;
Destroythings42.powering = true;
Destroys42.pauseable = false;
}
	}
}
	public virtual void backs()//go back to pause menu
{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.BringIn("pause menu");
	// Sets ispressed back to true when leaving the power-up panel; the power-up panel itself sets
	// it to false.
	Destroythings42.ispressed = true;
	Destroythings42.powering = false;
	Destroys42.pauseable = false;
	}
	if (!gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	Destroythings42.ispressed = true;
	Destroythings42.powering = false;
	Destroys42.pauseable = false;
}
}
/// <summary>
/// Slow motion runs at a time scale of 1, a fifth of the normal 5. The Update chain then shows five
/// indicator steps of one scaled second each, about five seconds in all, before restoring 5.
/// </summary>
public virtual void slowmotions()//when you hit the slow motion button
{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	Destroythings42.destroyenough = 0;
	if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
audio.PlayOneShot(click);
Time.timeScale = 1;
Destroythings42.destroyable = true;//go back to normal
slow = true;
Destroythings42.powering = false;
Destroys42.pauseable = false;
// Nothing here checks for zero. The button is only enabled while slownum is above 0, which keeps
// the count from going negative.
numbers.slownum-=1;//subtract a use
used += 1;
	}
	if (!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
Time.timeScale = 1;
Destroythings42.destroyable = true;//go back to normal
slow = true;
Destroythings42.powering = false;
Destroys42.pauseable = false;
numbers.slownum-=1;//subtract a use
used += 1;
	}
// This sits outside both branches, so the new count is saved whether sound is on or off. Each
// power-up uses its own save key.
EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");//save the new amount
}
public virtual void timemachines()
{
	if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
audio.PlayOneShot(click);
// At this scale the WaitForSeconds(.0002f) in timings() lasts about 0.0002 / 0.00001 = 20 real
// seconds, unless destroyenough is already 2.
Time.timeScale = 0.00001f;//hardly move
timing = true;
Destroythings42.destroyable = true;
Destroythings42.powering = false;
Destroys42.pauseable = false;
numbers.timenum-=1;//subtract a time machine use
used += 1;
	}
	if (!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
Time.timeScale = 0.00001f;//hardly move
timing = true;
Destroythings42.destroyable = true;
Destroythings42.powering = false;
Destroys42.pauseable = false;
numbers.timenum-=1;//subtract a time machine use
used += 1;
	}
EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");//save the new amount
}
public virtual void cheaters()
{
	if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
audio.PlayOneShot(click);
// Cheat plays at normal speed and, unlike the other two power-ups, frees the block counters
// straight away.
Time.timeScale = 5;
cheating = true;
Destroythings42.destroyable = true;
Destroythings42.powering = false;
// The other power-ups keep pauseable false until their timers finish.
Destroys42.pauseable = true;
numbers.cheatnum-=1;//subtract a cheatereuse
used += 1;
	}
	if (!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);//get rid of pause menu panel
ingamemenubackground.Hide(true);//get rid of black background
Time.timeScale = 5;
cheating = true;
Destroythings42.destroyable = true;
Destroythings42.powering = false;
Destroys42.pauseable = true;
numbers.cheatnum-=1;//subtract a cheatereuse
used += 1;
	}
EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");//save the new amount
}
/// <summary>
/// While slow is true, this starts slowss once. Each later step starts once the previous
/// step's done flag is set, so the five indicator stages follow one another.
/// </summary>
public virtual void Update()
{
if (slow)//if you hit slow motion
{
if (slowstep < 1) { slowstep = 1; StartCoroutine(slowss()); }//this coroutine changes the slow motion animation so that it shows how much time you have to use it, slow will become false once its timed out, and it will also return time to 5
if (slo1done)//if the slow motion coroutine is done
{
if (slowstep < 2) { slowstep = 2; StartCoroutine(slows2()); }//redundant, but it does the same thing for each remaining second
if (slo2done)//if the second coroutine is done
{
if (slowstep < 3) { slowstep = 3; StartCoroutine(slows3()); }//etc
if (slo3done)
{
if (slowstep < 4) { slowstep = 4; StartCoroutine(slows4()); }
if (slo4done)
{
if (slowstep < 5) { slowstep = 5; StartCoroutine(slows5()); }//until all coroutines are done
}
}
}
}
}
else slowstep = 0;
// Starts timings() every frame while timing is true. The first instance to finish clears the flag.
if (timing)//if you hit time machine
{
StartCoroutine("timings");//change the time machine animation to show how much time you have to use it, timing will become false once its timed out
}
}
/// <summary>
/// This is the first of five stages. Each stage shows one slow-motion indicator for one scaled
/// second and then sets its done flag. If Reload42.land is true, it hides every indicator instead,
/// which keeps the circle from lingering after a reset.
/// </summary>
public virtual IEnumerator slowss()//this tells you how much time you have to use slow motion (one second)
{
// During slow motion the centre box shows the edestroybox message in place of the blocks-destroyed
// box. slows5 swaps them back.
edestroybox.Hide(false);//the box in the middle of the big circle animation will say "restart to save points", so that it doesnt tell you that you have destroyed too many blocks, because that has nothing to do with slow motion
odestroybox.Hide(true);
if (Reload42.land == false)//if you havent jumped yet
{
SlowIndicator5.Hide(false);//show the circle slow motion animation, with 5 6ths of the animation
// This is scaled time. At the slow-motion scale of 1 it is one second; at a scale of 5 it would be
// a fifth of a second.
yield return new WaitForSeconds(1);//wait one second
slo1done = true;//done
}
if (Reload42.land == true)//if you have jumped again (because of stupid reset)
{
SlowIndicator5.Hide(true);//tell all of the animations that the time has run out
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);//wait one second
slo1done = true;//done
}
}
public virtual IEnumerator slows2()//this does the same as above, and so on
{
if (Reload42.land == false)
{
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(false);
yield return new WaitForSeconds(1);
slo2done = true;
}
if (Reload42.land == true)
{
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo2done = true;
}
}
public virtual IEnumerator slows3()
{
if (Reload42.land == false)
{
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(false);
yield return new WaitForSeconds(1);
slo3done = true;
}
if (Reload42.land == true)
{
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo3done = true;
}
}
public virtual IEnumerator slows4()
{
if (Reload42.land == false)
{
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(false);
yield return new WaitForSeconds(1);
slo4done = true;
}
if (Reload42.land == true)
{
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
/// This is the last stage. It clears slow and all four done flags so the chain can run again, frees
/// the block counters and restores a scale of 5.
/// </summary>
public virtual IEnumerator slows5()
{
if (Reload42.land == false)
{
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(false);
yield return new WaitForSeconds(1);//5 with the circle
SlowIndicator1.Hide(true);
odestroybox.Hide(false);//show blocks stopped animation
edestroybox.Hide(true);//hide "restart to save points"
slow = false;
slo1done = false;//reset
slo2done = false;//reset
slo3done = false;//reset
slo4done = false;//reset
Destroys42.pauseable = true;//hide the block counters
Time.timeScale = 5;//return to normal
	// This covers a jump that happens during the final one-second wait. The check runs after the
	// reset above, so it repeats that reset with the reset-state boxes showing.
	if (Reload42.land == true)//edge case: virtual void won't cover a glitch
{
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds(.1f);//it won't be run once you have jumped, so this will make sure that the slowmotion circle animation goes away immediately after resetting!!!!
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
Destroys42.pauseable = true;
Time.timeScale = 5;
}
}
// This is evaluated after the land == false block. If that block ran and land turned true during
// it, this block runs too.
if (Reload42.land == true)
{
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
Destroys42.pauseable = true;
Time.timeScale = 5;
}
}
	

	 
public virtual IEnumerator timings()
{
// A value of 2 ends the freeze at once. Any other value waits 0.0002 scaled seconds first, about
// 20 real seconds at the 0.00001 freeze scale.
if (Destroythings42.destroyenough == 2)
{
Time.timeScale = 5;
// Resets destroyenough to 0 so a later freeze starts fresh.
Destroythings42.destroyenough = 0;
Destroys42.pauseable = true;
timing = false;
}
if (Destroythings42.destroyenough != 2)
{
yield return new WaitForSeconds(.0002f);
Time.timeScale = 5;
Destroythings42.destroyenough = 0;
Destroys42.pauseable = true;
timing = false;
}
}
/// <summary>
/// Because displaythegoal is static, it survives the scene load. The exits to level select, the
/// menu and the next level set it to true so the goal panel greets the player.
/// </summary>
public virtual void Start()
{
slow = false;
if (displaythegoal)
{
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}//in game list of goals
public virtual void ConfirmGoal()
{
AdMobAndroid.hideBanner(false);//hides ad
Destroythings42.powering = false;//removes switch
	if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
// Keeps the goal panel from opening automatically on a restart of this level.
displaythegoal = false;//will no longer show the goal and powerup pages
rockon = true;
Destroythings42.doit = false;
	}

	if (!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;//will no longer show the goal and powerup pages
rockon = true;
Destroythings42.doit = false;
	}
}//hit the ok button on the goal and powerup pages
public virtual void OpenGoal()
{
	if(gamesoundmanager.soundon){
	// Opens the panel named "primary goal". Start opens "primary goals". Both names must exist in
	// the panel manager.
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	panel.BringIn("primary goal");
}//hit the goal button on pause menu
public virtual void backgoal()
{
		if(gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
}//go from goal page to pause menu
public virtual void backoption()
{
		if(gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
}//go from options page to pause menu
/// <summary>
/// Opens the options panel and hides the on or off button for each setting so only its current
/// state shows. Inside the sound-on branch only the two cases with sound on can match, and the
/// reverse holds in the other branch.
/// </summary>
public virtual void optionss()
{
		if(gamesoundmanager.soundon){
	panel.BringIn("options");
	audio.PlayOneShot(click);
	if(gamesoundmanager.soundon && gamemusicmanager.musicon)
	{
	musicoffs.Hide(true);
soundoffs.Hide(true);
}
if (!gamesoundmanager.soundon && !gamemusicmanager.musicon){
	soundons.Hide(true);
musicons.Hide(true);
}
	if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
	{
	soundoffs.Hide(true);
musicons.Hide(true);
}
	if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
	{
	soundons.Hide(true);
musicoffs.Hide(true);
}

	}
		if (!gamesoundmanager.soundon){
	panel.BringIn("options");
		if(gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
	musicoffs.Hide(true);
	soundoffs.Hide(true);
	}
	if (!gamesoundmanager.soundon && !gamemusicmanager.musicon){
	soundons.Hide(true);
	musicons.Hide(true);
	}
		if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
		{
	soundoffs.Hide(true);
	musicons.Hide(true);
}
		if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
		{
	soundons.Hide(true);
	musicoffs.Hide(true);
	}
}
}//shows you the options page with all of the rights buttons based on on and off mode of sound and music
/// <summary>
/// Opens the power-up info panel, enabling each button only while its count is above zero.
/// </summary>
public virtual void powerupss()
{
		cheater.controlIsEnabled = numbers.cheatnum>0;
		slowmotion.controlIsEnabled = numbers.slownum>0;
		timemachine.controlIsEnabled = numbers.timenum>0;
		if(gamesoundmanager.soundon){
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	if (!gamesoundmanager.soundon)
	panel.BringIn("powerup");
}//shows you what each feature in the back
}
