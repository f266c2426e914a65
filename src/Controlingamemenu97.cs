/*
 * Runs the in-game menu of level 97. It handles pausing and the power-up panel, the options
 * toggles, scene changes, and the three power-ups: slow motion, freeze and cheat. Public methods
 * are meant to be wired to buttons. They switch panels through `panel`, change the global
 * `Time.timeScale`, and set static flags on `Destroythings97`, `Destroys97`, `Reload97` and this
 * class. Those statics outlive a scene load, so every method that loads a scene first resets them.
 * Update polls the static `slow` and `timing` flags and drives the power-up effects as coroutines
 * started by name.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu97 : MonoBehaviour {
	/// <summary>
	/// Each setting has an on and an off button, and the toggle methods show one of the pair and
	/// hide the other.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	/// <summary>
	/// These power-up buttons are enabled or disabled from the counts in `numbers`, so a power-up
	/// with a count of zero cannot be picked.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static flags keep their values across scene loads; `slow` and `timing` are polled in Update,
	/// and `cheating` is cleared by each scene-changing method.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// The five lights count down slow motion, shown from 5 down to 1, one per second of scaled
	/// time.
	/// </summary>
	public UIButton SlowLight1;
	public UIButton SlowLight2;
	public UIButton SlowLight3;
	public UIButton SlowLight4;
	public UIButton SlowLight5;
	/// <summary>
	/// While slow motion runs, `edestroybox` is shown and `odestroybox` hidden; slows5 swaps them
	/// back.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Stage-done flags chain the slow-motion coroutines: Update starts the next stage only once
	/// the previous one has set its flag.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Number of power-ups used in this play of the level; each power-up adds one, and quick opens
	/// the panel only while it is below 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	public static bool rockon;
	/// <summary>
	/// Static, so it survives the reload. Start shows the goals panel when it is true; the
	/// scene-changing methods set it true and oks clears it.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager  panel;
	
    /// <summary>
    /// Pauses the game and opens the power-up panel, unless two power-ups have already been used,
    /// in which case nothing happens.
    /// </summary>
    public virtual  void quick (){
if (used < 2){
Destroythings97.destroyable = false;
// A time scale of 0 also stalls any `WaitForSeconds` in running coroutines until time is resumed.
Time.timeScale = 0;
				panel.BringIn ("powerup");
				ingamemenubackground.Hide(false);

// The eight blocks cover every zero/non-zero mix of the three counts, and each enables exactly the
// buttons whose count is above zero. For example, slownum 0, timenum 3, cheatnum 1 enables cheat
// and freeze only. A negative count matches no block, leaving the buttons and flags as they were.
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0  ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

}
}
/// <summary>
/// Resets the shared statics for a fresh start and loads scene index 128. The two branches differ
/// only in the click sound.
/// </summary>
public virtual  void levelselect (){
if (gamesoundmanager.soundon){
				Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				displaythegoal = true;
				Destroythings97.doit = true;
audio.PlayOneShot (click);
				// `LoadLevel` finishes at the end of the frame, so the resets above must run first
				// to reach the new scene.
				Application.LoadLevel (128);
}
if (!gamesoundmanager.soundon){
Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				displaythegoal = true;
				Destroythings97.doit = true;
				Application.LoadLevel (128);
}
}
/// <summary>
/// Performs the same reset as levelselect but loads scene index 135.
/// </summary>
public virtual  void menu (){
if (gamesoundmanager.soundon){
				Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				displaythegoal = true;
				Destroythings97.doit = true;
audio.PlayOneShot (click);
				Application.LoadLevel (135);
}
if (!gamesoundmanager.soundon){
Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				displaythegoal = true;
				Destroythings97.doit = true;
				Application.LoadLevel (135);
}

}
/// <summary>
/// Reloads this level (scene 97) after the same reset. It does not set `displaythegoal`, so the
/// goals panel reappears on reload only if oks was never pressed.
/// </summary>
public virtual  void playagain (){
	Destroythings97.powering = false;
AdMobAndroid.hideBanner(false);
if (gamesoundmanager.soundon){
				Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
audio.PlayOneShot (click);
				Application.LoadLevel (97);
				// The time scale is global and persists across the load, so 5 becomes the speed of
				// the reloaded scene.
				Time.timeScale = 5;
}
if (!gamesoundmanager.soundon){
Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				Application.LoadLevel (97);
				Time.timeScale = 5;
				}

}
/// <summary>
/// Resets state and loads scene 98. It also primes the next level's menu so its goals panel shows
/// and its `rockon` starts false.
/// </summary>
public virtual  void nextlevel (){
if (gamesoundmanager.soundon){
				Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
				displaythegoal = true;

				Controlingamemenu98.displaythegoal = true;
				Controlingamemenu98.rockon = false;

				Destroythings97.doit = true;
audio.PlayOneShot (click);
				Application.LoadLevel (98);
				Time.timeScale = 5;
}
if (!gamesoundmanager.soundon){
Destroythings97.ispressed = false;
				Destroys97.pauseable = true;
				Reload97.land = false;
				cheating = false;
				Destroythings97.destroynum = 0;
				used = 0;
				Reload97.actives = false;
					displaythegoal = true;

				Controlingamemenu98.displaythegoal = true;
				Controlingamemenu98.rockon = false;

					Destroythings97.doit = true;
Application.LoadLevel (98);
Time.timeScale = 5;
				}
}
/// <summary>
/// Closes the pause or power-up panel and restores the normal speed of 5 along with the flags that
/// let play and pausing continue.
/// </summary>
public virtual  void resumes (){
if (gamesoundmanager.soundon){
				panel.Dismiss();
				ingamemenubackground.Hide(true);
audio.PlayOneShot (click);
				Time.timeScale = 5;
				Destroythings97.ispressed = false;
			Destroythings97.powering = false;
				Destroys97.pauseable = true;
Destroythings97.destroyable = true;
}
if (!gamesoundmanager.soundon){
panel.Dismiss();
				ingamemenubackground.Hide(true);
				Time.timeScale = 5;
				Destroythings97.ispressed = false;
				Destroythings97.powering = false;
				Destroys97.pauseable = true;
Destroythings97.destroyable = true;
}
}
/// <summary>
/// The click plays only when sound is on, but the button swap and flag change happen either way.
/// </summary>
public virtual  void turnonmusic (){
if (gamesoundmanager.soundon){
audio.PlayOneShot (click);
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
public virtual  void turnoffmusic (){
if (gamesoundmanager.soundon){
audio.PlayOneShot (click);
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
/// <summary>
/// Plays the click unconditionally, since sound is being turned on.
/// </summary>
public virtual  void turnonsound (){
audio.PlayOneShot (click);
					soundons.Hide(false);
					soundoffs.Hide(true);
					gamesoundmanager.soundon = true;
}
/// <summary>
/// No click is played, since sound is being turned off.
/// </summary>
public virtual  void turnoffsound (){
					soundons.Hide(true);
					soundoffs.Hide(false);
					gamesoundmanager.soundon = false;
}
/// <summary>
/// Opens the power-up panel from the pause menu and sets the button states the same way quick does,
/// but without the use limit and without changing the time scale.
/// </summary>
public virtual  void powerups (){
					
if (gamesoundmanager.soundon){
audio.PlayOneShot (click);

				panel.BringIn ("powerup");

if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0  ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

}

if (!gamesoundmanager.soundon){
				panel.BringIn ("powerup");

if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 ){
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}

if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0  ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
					Destroys97.pauseable = false;
}

if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 ){
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings97.ispressed = false;
Destroythings97.powering = true;
				Destroys97.pauseable = false;
}
}
}
/// <summary>
/// Returns to the pause menu from another panel and marks the pause as pressed, with the power-up
/// panel no longer active.
/// </summary>
public virtual  void backs (){
if (gamesoundmanager.soundon){
audio.PlayOneShot (click);
					panel.BringIn ("pause menu");

					Destroythings97.ispressed = true;
					Destroythings97.powering = false;

				Destroys97.pauseable = false;
}
if (!gamesoundmanager.soundon){
						panel.BringIn ("pause menu");

						Destroythings97.ispressed = true;
						Destroythings97.powering = false;

					Destroys97.pauseable = false;
}
}
/// <summary>
/// Starts slow motion and spends one slow-motion charge. Setting `slow` makes Update run the light
/// countdown, which restores speed 5 when it ends.
/// </summary>
public virtual  void slowmotions (){
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings97.destroyenough = 0;
if (gamesoundmanager.soundon){
					panel.Dismiss();
					ingamemenubackground.Hide(true);
					audio.PlayOneShot (click);
					// A scale of 1 is one fifth of the usual 5, and each light stage then waits
					// one real second. The whole countdown takes about five seconds.
					Time.timeScale = 1;
					Destroythings97.destroyable = true;
					slow = true;
					Destroythings97.powering = false;

					Destroys97.pauseable = false;
				// The count is lowered without a bound check here; quick and powerups disable the
				// button at zero.
				numbers.slownum--;
				used++;
}
if (!gamesoundmanager.soundon){
					panel.Dismiss();
					ingamemenubackground.Hide(true);
					Time.timeScale = 1;
					Destroythings97.destroyable = true;
					slow = true;
					Destroythings97.powering = false;
					Destroys97.pauseable = false;
				numbers.slownum--;
				used++;
	}
	// Persists the new count under a fixed key so it carries over between sessions.
	EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}
				
				
/// <summary>
/// Starts the freeze and spends one freeze charge. Setting `timing` makes Update start the timings
/// coroutine.
/// </summary>
public virtual  void timemachines (){
if (gamesoundmanager.soundon){
									panel.Dismiss();
									ingamemenubackground.Hide(true);
									audio.PlayOneShot (click);
					// At 0.00001 the scene is almost stopped, while button events still arrive.
					Time.timeScale = 0.00001f;
					timing = true;
					Destroythings97.destroyable = true;
					Destroythings97.powering = false;

					Destroys97.pauseable = false;
				numbers.timenum--;
				used++;

}
if (!gamesoundmanager.soundon){
										panel.Dismiss();
										ingamemenubackground.Hide(true);
										Time.timeScale = 0.00001f;
										timing = true;
										Destroythings97.destroyable = true;
										Destroythings97.powering = false;
	
						Destroys97.pauseable = false;
					numbers.timenum--;
					used++;
					}
	EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}
/// <summary>
/// Spends a cheat charge and resumes at speed 5 with `cheating` set. Unlike the other power-ups, it
/// leaves pausing allowed and starts no coroutine.
/// </summary>
public virtual  void cheaters (){
if (gamesoundmanager.soundon){
panel.Dismiss();
ingamemenubackground.Hide(true);
audio.PlayOneShot (click);
					Time.timeScale = 5;
					cheating = true;
					Destroythings97.destroyable = true;
					Destroythings97.powering = false;

					Destroys97.pauseable = true;
				numbers.cheatnum--;
				used++;
}
if (!gamesoundmanager.soundon){
					panel.Dismiss();
					ingamemenubackground.Hide(true);
					Time.timeScale = 5;
					cheating = true;
					Destroythings97.destroyable = true;
					Destroythings97.powering = false;

					Destroys97.pauseable = true;
				numbers.cheatnum--;
					used++;
					}
	EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
}
/// <summary>
/// While `slow` is true, Update starts slowss every frame. It also starts each later stage every
/// frame once the previous stage's done flag is set, so the chain advances by flags rather than by
/// one coroutine calling the next. slows5 stops all of them by name.
/// </summary>
public virtual  void Update (){
if (slow == true){
StartCoroutine("slowss");
if(slo1done == true){
StartCoroutine("slows2");
if(slo2done == true){
StartCoroutine("slows3");
if(slo3done == true){
StartCoroutine("slows4");
if(slo4done == true)StartCoroutine("slows5");
}}}}
// Runs every frame while the freeze is on, and timings clears `timing` to end it.
if (timing == true)StartCoroutine("timings");

}
/// <summary>
/// First stage of the slow-motion countdown: it switches the destroy boxes and lights light 5, or
/// hides every light when `Reload97.land` is true, then sets `slo1done` after one scaled second.
/// </summary>
public virtual  IEnumerator  slowss (){
edestroybox.Hide(false);
		odestroybox.Hide(true);
								if(Reload97.land == false){
								SlowLight5.Hide(false);
								// `WaitForSeconds` counts scaled time, so at a scale of 1 this is
								// one real second.
								yield return new WaitForSeconds(1);
								slo1done = true;

								}
								if(Reload97.land == true){
								SlowLight5.Hide(true);
								SlowLight4.Hide(true);
								SlowLight3.Hide(true);
								SlowLight2.Hide(true);
								SlowLight1.Hide(true);
	yield return new WaitForSeconds(1);
	slo1done = true;
								}
}
/// <summary>
/// Moves the lit light from 5 to 4, or keeps all lights hidden when landed, then allows stage
/// three.
/// </summary>
public virtual  IEnumerator  slows2 (){
if(Reload97.land == false){
								SlowLight5.Hide(true);
								SlowLight4.Hide(false);
	yield return new WaitForSeconds(1);
	slo2done = true;
								}
								if(Reload97.land == true){
								SlowLight5.Hide(true);
								SlowLight4.Hide(true);
								SlowLight3.Hide(true);
								SlowLight2.Hide(true);
								SlowLight1.Hide(true);
	yield return new WaitForSeconds(1);
	slo2done = true;
								}
}
/// <summary>
/// Moves the lit light from 4 to 3 after stage two, or keeps all lights hidden when landed, then
/// sets `slo3done` so Update can start stage four.
/// </summary>
public virtual  IEnumerator  slows3 (){
if(Reload97.land == false){
								SlowLight4.Hide(true);
								SlowLight3.Hide(false);
	yield return new WaitForSeconds(1);
	slo3done = true;
								}
								if(Reload97.land == true){
								SlowLight5.Hide(true);
								SlowLight4.Hide(true);
								SlowLight3.Hide(true);
								SlowLight2.Hide(true);
								SlowLight1.Hide(true);
	yield return new WaitForSeconds(1);
	slo3done = true;
								}
}
/// <summary>
/// Moves the lit light from 3 to 2, or keeps all lights hidden when landed, then sets `slo4done` so
/// Update can start slows5.
/// </summary>
public virtual  IEnumerator  slows4 (){
if(Reload97.land == false){
								SlowLight3.Hide(true);
								SlowLight2.Hide(false);
	yield return new WaitForSeconds(1);
	slo4done = true;
								}
								if(Reload97.land == true){
								SlowLight5.Hide(true);
								SlowLight4.Hide(true);
								SlowLight3.Hide(true);
								SlowLight2.Hide(true);
								SlowLight1.Hide(true);
	yield return new WaitForSeconds(1);
	slo4done = true;
								}
}
/// <summary>
/// Last stage: it shows light 1 for a second, then undoes slow motion. It hides the lights,
/// restores the boxes, clears every flag, stops the stage coroutines and sets the speed back to 5.
/// </summary>
public virtual  IEnumerator  slows5 (){
if(Reload97.land == false){
								SlowLight5.Hide(true);
								SlowLight4.Hide(true);
								SlowLight3.Hide(true);
								SlowLight2.Hide(true);
								SlowLight1.Hide(false);
								yield return new WaitForSeconds(1);
								SlowLight1.Hide(true);
								odestroybox.Hide(false);
								edestroybox.Hide(true);
								slow = false;
								slo1done = false;
								slo2done = false;
								slo3done = false;
								slo4done = false;
								// Stopping by name ends the extra copies Update started each
								// frame, so none of them sets a done flag again.
								StopCoroutine("slowss");
								StopCoroutine("slows2");
								StopCoroutine("slows3");
								StopCoroutine("slows4");
								StopCoroutine("slows5");
													Destroys97.pauseable = true;
													Time.timeScale = 5 ;
												// Reached only if `land` turned true during the
												// one-second wait. It repeats the reset after a
												// short 0.1-second pause.
												if(Reload97.land == true){
												edestroybox.Hide(false);
														odestroybox.Hide(true);
														yield return new WaitForSeconds(0.1f);
														SlowLight5.Hide(true);
														SlowLight4.Hide(true);
														SlowLight3.Hide(true);
														SlowLight2.Hide(true);
														SlowLight1.Hide(true);
														slow = false;
														slo1done = false;
														slo2done = false;
														slo3done = false;
														slo4done = false;
															Destroys97.pauseable = true;
															Time.timeScale = 5 ;
}
}
// The landed path waits a second, then hides all lights and performs the same full reset and stop
// as above.
if(Reload97.land == true){
	yield return new WaitForSeconds(1);
	SlowLight5.Hide(true);
	SlowLight4.Hide(true);
	SlowLight3.Hide(true);
	SlowLight2.Hide(true);
	SlowLight1.Hide(true);
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	slow = false;
	slo1done = false;
	slo2done = false;
	slo3done = false;
	slo4done = false;
	StopCoroutine("slowss");
	StopCoroutine("slows2");
	StopCoroutine("slows3");
	StopCoroutine("slows4");
	StopCoroutine("slows5");
		Destroys97.pauseable = true;
		Time.timeScale = 5 ;
													}
								
}
/// <summary>
/// Ends the freeze, either at once when `destroyenough` is 2 or after a short scaled wait.
/// </summary>
public virtual  IEnumerator  timings (){
						// When two destroys have been counted, speed 5 returns at once and the
						// counter is cleared for the next freeze.
						if(Destroythings97.destroyenough == 2){
						Time.timeScale = 5 ;
						Destroythings97.destroyenough = 0;
						Destroys97.pauseable = true;
timing = false;
						}
						if(Destroythings97.destroyenough != 2){
							// Scaled time runs at 0.00001 during the freeze, so 0.0002 scaled
							// seconds take about 0.0002 / 0.00001 = 20 real seconds.
							yield return new WaitForSeconds(0.0002f);
										Time.timeScale = 5 ;
										Destroythings97.destroyenough = 0;
					Destroys97.pauseable = true;
										timing = false;
									}
}
/// <summary>
/// Clears `slow` on scene start, because a static flag left true from a previous scene would
/// restart the countdown in Update.
/// </summary>
public virtual  void Start (){
		slow = false;
		// Shows the goals panel over the menu background when the level was entered through a
		// method that set `displaythegoal`.
		if (displaythegoal){
		ingamemenubackground.Hide(false);
				panel.BringIn ("primary goals");
}
}

/// <summary>
/// Closes the goals panel. Clearing `displaythegoal` keeps it from showing again when playagain
/// reloads this level.
/// </summary>
public virtual  void oks (){
AdMobAndroid.hideBanner(false);
Destroythings97.powering = false;
if (gamesoundmanager.soundon){
audio.PlayOneShot (click);
				panel.Dismiss();
				ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
Destroythings97.doit = false;
}
if (!gamesoundmanager.soundon){
panel.Dismiss();
				ingamemenubackground.Hide(true);
				displaythegoal = false;
				rockon = true;
				Destroythings97.doit = false;
}
}
/// <summary>
/// Opens the goal panel from the pause menu.
/// </summary>
public virtual  void goal (){
if (gamesoundmanager.soundon){
								panel.BringIn ("primary goal");
audio.PlayOneShot (click);
}
if (!gamesoundmanager.soundon){
panel.BringIn ("primary goal");
}
}
/// <summary>
/// Returns to the pause menu from the goal panel.
/// </summary>
public virtual  void backgoal (){
if (gamesoundmanager.soundon){
				panel.BringIn ("pause menu");
audio.PlayOneShot (click);
}
if (!gamesoundmanager.soundon){
				panel.BringIn ("pause menu");
}
}
/// <summary>
/// Returns to the pause menu from the options panel.
/// </summary>
public virtual  void backoption (){
if (gamesoundmanager.soundon){
				panel.BringIn ("pause menu");
audio.PlayOneShot (click);
}
if (!gamesoundmanager.soundon){
				panel.BringIn ("pause menu");
}
}
/// <summary>
/// Opens the options panel. For each setting it hides the button that does not match the current
/// state, so each on/off pair shows one button. It only ever hides buttons here.
/// </summary>
public virtual  void optionss (){
if (gamesoundmanager.soundon){
					panel.BringIn ("options");
audio.PlayOneShot (click);

if (gamesoundmanager.soundon && gamemusicmanager.musicon){
						musicoffs.Hide(true);
						soundoffs.Hide(true);
}
if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
						soundons.Hide(true);
						musicons.Hide(true);
}
if (gamesoundmanager.soundon && gamemusicmanager.musicon == false){
						soundoffs.Hide(true);
						musicons.Hide(true);
}
if (gamesoundmanager.soundon == false && gamemusicmanager.musicon){
						soundons.Hide(true);
						musicoffs.Hide(true);
}
}


if (!gamesoundmanager.soundon){
panel.BringIn ("options");
if (gamesoundmanager.soundon && gamemusicmanager.musicon){
						musicoffs.Hide(true);
						soundoffs.Hide(true);
}
if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
						soundons.Hide(true);
						musicons.Hide(true);
}
if (gamesoundmanager.soundon && gamemusicmanager.musicon == false){
						soundoffs.Hide(true);
						musicons.Hide(true);
}
if (gamesoundmanager.soundon == false && gamemusicmanager.musicon){
						soundons.Hide(true);
						musicoffs.Hide(true);
}
}
}
/// <summary>
/// Sets each power-up button straight from its count, which gives the same result as the eight-way
/// blocks for counts of zero or more. It then opens the power-up panel without changing time or
/// flags.
/// </summary>
public virtual  void powerupss (){
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if (gamesoundmanager.soundon){
								panel.BringIn ("powerup");
audio.PlayOneShot (click);
}
if (!gamesoundmanager.soundon){
		panel.BringIn ("powerup");
										
	}

}

}
