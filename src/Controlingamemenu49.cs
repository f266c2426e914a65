/*
 * Runs the in-level pause, options, goal and powerup menus. Button handlers swap panels through
 * panel, set the sound and music flags, and spend one of three stored powerup counts. Most
 * handlers repeat the same steps in a sound-on branch and a sound-off branch that differ only in
 * playing the click clip. Static flags on Destroythings49, Destroys49 and Reload49 are written
 * here as menus open and close. Powerups move Time.timeScale away from the running speed of 5, and
 * Update with the coroutines below counts slow motion and freeze down before putting 5 back.
 */
using UnityEngine;
using System.Collections;
public class Controlingamemenu49:MonoBehaviour{
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
/// <summary>
/// Played through this object's AudioSource only when gamesoundmanager.soundon is true; turnonsound
/// is the one handler that plays it without checking.
/// </summary>
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions. While it is true, Update steps the countdown coroutines. slows5 and Start
/// clear it.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines. While it is true, Update starts timings every frame. timings and
/// slowmotions clear it.
/// </summary>
public static bool timing;
/// <summary>
/// Set by cheaters. Every level-change handler clears it before loading, because statics keep their
/// values across scene loads.
/// </summary>
public static bool cheating;
/// <summary>
/// Countdown icons for slow motion, shown one at a time from SlowIndicator5 down to SlowIndicator1,
/// one per scaled second.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
/// <summary>
/// slowss shows edestroybox and hides this one while slow motion runs. slows5 swaps them back.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag is set when its countdown stage ends its one-second wait. Update starts the next stage
/// only once the previous flag is true, and slows5 clears all four so the next slow motion starts
/// fresh.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Last countdown stage started, from 0 to 5. It lets Update start each stage once rather than
/// every frame. It goes back to 0 on the first frame that slow is false.
/// </summary>
private int slowstep;
/// <summary>
/// Number of powerups spent since the last level change. It is static so it survives a scene
/// reload. quick refuses to open once it reaches 2.
/// </summary>
public static int used;
public UIButton ingamemenubackground;
public UIPanelManager panel;
/// <summary>
/// Pauses the game and opens the powerup panel directly, allowing at most two powerups per level.
/// Example: after slowmotions and cheaters have each run once, used is 2 and this does nothing.
/// </summary>
public virtual void quick(){
if(used<2){
Destroythings49.destroyable=false;
// A timeScale of 0 stops scaled time until resumes or a powerup sets a new speed.
Time.timeScale=0;
panel.BringIn("powerup");
ingamemenubackground.Hide(false);
// The eight branches cover every zero/positive mix of the three counts. Each branch enables a
// button exactly when its count is above 0 and sets the same three flags. If any count is
// negative, no branch matches, so the buttons keep their last state and the flags are not set.
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
}
}
/// <summary>
/// Resets every shared flag this level writes, then loads scene 125. Without the reset the old
/// pause, powerup and goal state would carry into the next scene. The two branches differ only in
/// the click.
/// </summary>
public virtual void levelselect(){
if(gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Destroythings49.doit=true;
audio.PlayOneShot(click);
Application.LoadLevel(125);
}
if(!gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Destroythings49.doit=true;
Application.LoadLevel(125);
}
}
public virtual void LoadMainMenu(){
if(gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Destroythings49.doit=true;
audio.PlayOneShot(click);
Application.LoadLevel(135);
}
if(!gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Destroythings49.doit=true;
Application.LoadLevel(135);
}
}
/// <summary>
/// Reloads scene 49. Unlike levelselect, it leaves displaythegoal and Destroythings49.doit
/// unchanged, so once ConfirmGoal has cleared displaythegoal, Start does not bring the goals panel
/// back in.
/// </summary>
public virtual void playagain(){
Destroythings49.powering=false;
// The false argument is passed to the AdMobAndroid plugin as given.
AdMobAndroid.hideBanner(false);
if(gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
audio.PlayOneShot(click);
Application.LoadLevel(49);
Time.timeScale=5;
}
if(!gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
Application.LoadLevel(49);
Time.timeScale=5;
}
}
/// <summary>
/// Besides the usual reset, it primes Controlingamemenu50's statics so that class starts with its
/// goal panel requested and rockon false.
/// </summary>
public virtual void nextlevel(){
if(gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Controlingamemenu50.displaythegoal=true;
Controlingamemenu50.rockon=false;
Destroythings49.doit=true;
audio.PlayOneShot(click);
Application.LoadLevel(50);
Time.timeScale=5;
}
if(!gamesoundmanager.soundon){
Destroythings49.ispressed=false;
Destroys49.pauseable=true;
Reload49.land=false;
cheating=false;
Destroythings49.destroynum=0;
used=0;
Reload49.actives=false;
displaythegoal=true;
Controlingamemenu50.displaythegoal=true;
Controlingamemenu50.rockon=false;
Destroythings49.doit=true;
Application.LoadLevel(50);
Time.timeScale=5;
}
}
/// <summary>
/// Undoes quick and backs: dismisses the panel, restores speed 5, and allows destruction and
/// pausing again.
/// </summary>
public virtual void resumes(){
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale=5;
Destroythings49.ispressed=false;
Destroythings49.powering=false;
Destroys49.pauseable=true;
Destroythings49.destroyable=true;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=5;
Destroythings49.ispressed=false;
Destroythings49.powering=false;
Destroys49.pauseable=true;
Destroythings49.destroyable=true;
}
}
/// <summary>
/// Shows the music-on button, hides the music-off one and sets the shared music flag. turnoffmusic
/// does the reverse.
/// </summary>
public virtual void turnonmusic(){
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
if(!gamesoundmanager.soundon){
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon=true;
}
}
public virtual void turnoffmusic(){
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
if(!gamesoundmanager.soundon){
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon=false;
}
}
/// <summary>
/// The click plays unconditionally here, since soundon is about to become true.
/// </summary>
public virtual void turnonsound(){
audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon=true;
}
/// <summary>
/// No click, because sound is being switched off.
/// </summary>
public virtual void turnoffsound(){
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon=false;
}
/// <summary>
/// Opens the powerup panel from the pause menu with the same enable table as quick. It does not
/// check used or change timeScale, so the pause speed set earlier stays in force.
/// </summary>
public virtual void powerups(){
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
}
if(!gamesoundmanager.soundon){
panel.BringIn("powerup");
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0){
cheater.controlIsEnabled=true;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=true;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=true;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0){
cheater.controlIsEnabled=false;
slowmotion.controlIsEnabled=false;
timemachine.controlIsEnabled=false;
Destroythings49.ispressed=false;
Destroythings49.powering=true;
Destroys49.pauseable=false;
}
}
}
/// <summary>
/// Returns from a sub-panel to the pause menu. It sets ispressed true and clears powering, the
/// reverse of what the powerup handlers set.
/// </summary>
public virtual void backs(){
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.BringIn("pause menu");
Destroythings49.ispressed=true;
Destroythings49.powering=false;
Destroys49.pauseable=false;
}
if(!gamesoundmanager.soundon){
panel.BringIn("pause menu");
Destroythings49.ispressed=true;
Destroythings49.powering=false;
Destroys49.pauseable=false;
}
}
/// <summary>
/// Spends one slow-motion charge. Speed drops from 5 to 1, a fifth, and slow=true lets Update run
/// the five one-second countdown stages until slows5 puts 5 back.
/// </summary>
public virtual void slowmotions(){
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
// Clearing destroyenough keeps a later timings check from seeing a leftover 2.
Destroythings49.destroyenough = 0;
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale=1;
Destroythings49.destroyable=true;
slow=true;
Destroythings49.powering=false;
// pauseable stays false for the whole countdown; slows5 sets it back to true.
Destroys49.pauseable=false;
// checked makes the decrement throw OverflowException at int.MinValue instead of wrapping around.
checked{
numbers.slownum--;
}
checked{
used++;
}
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=1;
Destroythings49.destroyable=true;
slow=true;
Destroythings49.powering=false;
Destroys49.pauseable=false;
checked{
numbers.slownum--;
}
checked{
used++;
}
}
// Saved once, after whichever branch ran, so the stored count matches the count in memory.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}
/// <summary>
/// Spends one freeze charge. Speed drops almost to zero, and timing=true makes Update start timings
/// every frame until one of them puts speed 5 back.
/// </summary>
public virtual void timemachines(){
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
// 1f/100000 is 0.00001. At that scale, timings' WaitForSeconds(1f/5000), which is 0.0002 scaled
// seconds, lasts 0.0002 / 0.00001 = 20 real seconds.
Time.timeScale=1f/100000;
timing=true;
Destroythings49.destroyable=true;
Destroythings49.powering=false;
Destroys49.pauseable=false;
checked{
numbers.timenum--;
}
checked{
used++;
}
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=1f/100000;
timing=true;
Destroythings49.destroyable=true;
Destroythings49.powering=false;
Destroys49.pauseable=false;
checked{
numbers.timenum--;
}
checked{
used++;
}
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}
/// <summary>
/// Spends one cheat charge. Unlike the other powerups, it resumes at full speed 5 at once and
/// leaves cheating set until a level change.
/// </summary>
public virtual void cheaters(){
if(gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale=5;
cheating=true;
Destroythings49.destroyable=true;
Destroythings49.powering=false;
// pauseable is set true at once here, because no countdown follows that would restore it later.
Destroys49.pauseable=true;
checked{
numbers.cheatnum--;
}
checked{
used++;
}
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale=5;
cheating=true;
Destroythings49.destroyable=true;
Destroythings49.powering=false;
Destroys49.pauseable=true;
checked{
numbers.cheatnum--;
}
checked{
used++;
}
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}
/// <summary>
/// Runs every frame. While timing is true timings is started again each frame; while slow is true
/// each countdown stage is started once (slowstep records the last one started), and only after
/// the previous stage's done flag is set. WaitForSeconds
/// counts scaled time, so each "second" runs at the current timeScale.
/// </summary>
public virtual void Update(){
// Each nested check needs the previous stage's done flag. A stage's coroutine therefore starts
// only after the one before it has waited its second.
if(slow){
if(slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
if(slo1done){
if(slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
if(slo2done){
if(slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
if(slo3done){
if(slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
if(slo4done){
if(slowstep==4) { slowstep=5; StartCoroutine("slows5"); }
}
}
}
}
}
else { slowstep=0; }
// A new timings coroutine starts on every frame while timing is true. Each one reads destroyenough
// when it starts, so a value of 2 reached during the freeze ends it on the next frame. Starting by
// name also lets StopCoroutine("timings") in slowmotions stop all of them.
if(timing){
StartCoroutine("timings");
}
}
/// <summary>
/// First stage: swaps the destroy boxes and shows the first countdown icon. When Reload49.land is
/// set, every icon is hidden instead, but the one-second wait and done flag still happen, so the
/// countdown keeps its timing.
/// </summary>
public virtual IEnumerator slowss(){
edestroybox.Hide(false);
odestroybox.Hide(true);
// Both ifs read Reload49.land before their own wait, so exactly one of them runs per call.
if(!Reload49.land){
SlowIndicator5.Hide(false);
yield return new WaitForSeconds(1);
slo1done=true;
}
if(Reload49.land){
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
/// Stages two to four each hide the previous icon and show the next one, SlowIndicator4, then 3,
/// then 2. Under Reload49.land they hide all icons instead.
/// </summary>
public virtual IEnumerator slows2(){
if(!Reload49.land){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(false);
yield return new WaitForSeconds(1);
slo2done=true;
}
if(Reload49.land){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo2done=true;
}
}
public virtual IEnumerator slows3(){
if(!Reload49.land){
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(false);
yield return new WaitForSeconds(1);
slo3done=true;
}
if(Reload49.land){
SlowIndicator5.Hide(true);
SlowIndicator4.Hide(true);
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(true);
SlowIndicator1.Hide(true);
yield return new WaitForSeconds(1);
slo3done=true;
}
}
public virtual IEnumerator slows4(){
if(!Reload49.land){
SlowIndicator3.Hide(true);
SlowIndicator2.Hide(false);
yield return new WaitForSeconds(1);
slo4done=true;
}
if(Reload49.land){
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
/// Last stage: after one more second it hides the icons, swaps the destroy boxes back, clears slow
/// and the done flags, and restores speed 5 and pauseable.
/// </summary>
public virtual IEnumerator slows5(){
if(!Reload49.land){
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
Destroys49.pauseable=true;
Time.timeScale=5;
// Reload49.land is checked again after the wait. If it turned true during that second, the destroy
// boxes go back to the slow-motion state after a further 0.1 s.
if(Reload49.land){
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
Destroys49.pauseable=true;
Time.timeScale=5;
}
}
// This check runs after the first block finishes. If land is true now, the reset runs again after
// another second, even when the first block has already run.
if(Reload49.land){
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
Destroys49.pauseable=true;
Time.timeScale=5;
}
}
/// <summary>
/// Ends a freeze and restores speed 5, pauseable and timing.
/// </summary>
public virtual IEnumerator timings(){
// With destroyenough at 2 the restore happens at once, with no wait.
if(Destroythings49.destroyenough==2){
Time.timeScale=5;
Destroythings49.destroyenough=0;
Destroys49.pauseable=true;
timing=false;
}
// Otherwise it waits 1/5000 scaled second, about 20 real seconds at the freeze scale, then
// restores anyway.
if(Destroythings49.destroyenough!=2){
yield return new WaitForSeconds(1f/5000);
Time.timeScale=5;
Destroythings49.destroyenough=0;
Destroys49.pauseable=true;
timing=false;
}
}
/// <summary>
/// Static, so a value set before a scene load is still there when Start runs in the new scene.
/// </summary>
public static bool displaythegoal;
public static bool rockon;
/// <summary>
/// slow is static, so it is cleared here in case a countdown was still running when the previous
/// scene was left.
/// </summary>
public virtual void Start(){
slow=false;
if(displaythegoal){
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}
/// <summary>
/// Closes the goals panel and clears displaythegoal, so a replay through playagain does not show it
/// again.
/// </summary>
public virtual void ConfirmGoal(){
AdMobAndroid.hideBanner(false);
Destroythings49.powering=false;
if(gamesoundmanager.soundon){
audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal=false;
rockon=true;
Destroythings49.doit=false;
}
if(!gamesoundmanager.soundon){
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal=false;
rockon=true;
Destroythings49.doit=false;
}
}
/// <summary>
/// Opens the goal panel from the pause menu. backgoal and backoption both return to the pause menu.
/// </summary>
public virtual void ShowGoal(){
if(gamesoundmanager.soundon){
panel.BringIn("primary goal");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon){
panel.BringIn("primary goal");
}
}
public virtual void backgoal(){
if(gamesoundmanager.soundon){
panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon){
panel.BringIn("pause menu");
}
}
public virtual void backoption(){
if(gamesoundmanager.soundon){
panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon){
panel.BringIn("pause menu");
}
}
/// <summary>
/// Opens options and hides the button of each pair that does not match the current setting.
/// Example: with sound on and music off, soundoffs and musicons are hidden. Inside each branch,
/// only the two cases that agree with soundon can match.
/// </summary>
public virtual void optionss(){
if(gamesoundmanager.soundon){
panel.BringIn("options");
audio.PlayOneShot(click);
if(gamesoundmanager.soundon&&gamemusicmanager.musicon){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon){
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon&&!gamemusicmanager.musicon){
soundoffs.Hide(true);
musicons.Hide(true);
}
if(!gamesoundmanager.soundon&&gamemusicmanager.musicon){
soundons.Hide(true);
musicoffs.Hide(true);
}
}
if(!gamesoundmanager.soundon){
panel.BringIn("options");
if(gamesoundmanager.soundon&&gamemusicmanager.musicon){
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(!gamesoundmanager.soundon&&!gamemusicmanager.musicon){
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon&&!gamemusicmanager.musicon){
soundoffs.Hide(true);
musicons.Hide(true);
}
if(!gamesoundmanager.soundon&&gamemusicmanager.musicon){
soundons.Hide(true);
musicoffs.Hide(true);
}
}
}
/// <summary>
/// Opens the powerup panel with each button enabled exactly when its count is above 0, so a
/// negative count also disables it. Unlike quick and powerups, it sets none of the Destroythings49
/// or Destroys49 flags.
/// </summary>
public virtual void powerupss(){
cheater.controlIsEnabled=numbers.cheatnum>0;
slowmotion.controlIsEnabled=numbers.slownum>0;
timemachine.controlIsEnabled=numbers.timenum>0;
if(gamesoundmanager.soundon){
panel.BringIn("powerup");
audio.PlayOneShot(click);
}
if(!gamesoundmanager.soundon){
panel.BringIn("powerup");
}
}
}
