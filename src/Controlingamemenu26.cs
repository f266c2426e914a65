using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu26 : MonoBehaviour {
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
public static bool slow = false;
public static bool timing = false;
public static bool cheating = false;
public UIButton SlowStep1Indicator;
public UIButton SlowStep2Indicator;
public UIButton SlowStep3Indicator;
public UIButton SlowStep4Indicator;
public UIButton SlowStep5Indicator;
public UIButton odestroybox;
public UIButton edestroybox;
public bool slo1done = false;
public bool slo2done = false;
public bool slo3done = false;
public bool slo4done = false;
public static int used = 0;
public UIButton ingamemenubackground;
public static bool rockon = false;
public static bool displaythegoal = false;
public UIPanelManager panel;
/// <summary>
/// Opens the power-up panel straight from play and freezes time, but only while fewer than two
/// power-ups have been spent since this level was entered. "used" goes up in slowmotions,
/// timemachines and cheaters, and goes back to 0 only when a button leaves the level.
/// </summary>
public void quick()//Press down to see how the quick pause menu pops up without pausing the game
{
if(used < 2) {
Destroythings26.destroyable = false;
Time.timeScale = 0;
panel.BringIn("powerup");
ingamemenubackground.Hide(false);
// The eight branches below cover every mix of zero and non-zero counts. Each power-up button is
// enabled only when its count is above zero. If a count is negative, no branch matches and the
// buttons keep whatever state they had before.
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
}
}
/// <summary>
/// Clears the static level state before the load. Static fields outlive Application.LoadLevel, so
/// anything not reset here carries into the next scene. displaythegoal is set so the goal board
/// shows on the next entry to this level.
/// </summary>
public void levelselect()//Press down to see how the level select button from the in-game pause menu goes to the level select scene
{
if(gamesoundmanager.soundon == true) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Destroythings26.doit = true;
// The click is started just before the scene load, so it may be cut short when the scene changes.
audio.PlayOneShot(click);
Application.LoadLevel(123);
}
if(gamesoundmanager.soundon == false) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Destroythings26.doit = true;
Application.LoadLevel(123);
}
}
public void menu()//Press down to see how the menu button from the in-game pause menu goes to the menu scene
{
if(gamesoundmanager.soundon == true) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Destroythings26.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(135);
}
if(gamesoundmanager.soundon == false) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Destroythings26.doit = true;
Application.LoadLevel(135);
}
}
/// <summary>
/// Play again does not set displaythegoal, so Start skips the goal board when the level reloads.
/// </summary>
public void playagain()//Press down to see how the play again button from the in-game pause menu reloads this level
{
Destroythings26.powering = false;
AdMobAndroid.hideBanner(false);
if(gamesoundmanager.soundon == true) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
audio.PlayOneShot(click);
// LoadLevel finishes at the end of the frame, so the next line still runs. Time.timeScale is
// global and survives the load, so the reloaded level starts at 5, the running speed used
// throughout this menu.
Application.LoadLevel(26);
Time.timeScale = 5;
}
if(gamesoundmanager.soundon == false) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
Application.LoadLevel(26);
Time.timeScale = 5;
}
}
/// <summary>
/// Also primes level 27's own menu statics, because that scene reads them in its Start as soon as
/// it loads.
/// </summary>
public void nextlevel()//Press down to see how the next level button from the in-game pause menu goes to the next level
{
if(gamesoundmanager.soundon == true) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Controlingamemenu27.displaythegoal = true;
Controlingamemenu27.rockon = false;
Destroythings26.doit = true;
audio.PlayOneShot(click);
Application.LoadLevel(27);
Time.timeScale = 5;
}
if(gamesoundmanager.soundon == false) {
Destroythings26.ispressed = false;
Destroys26.pauseable = true;
Reload26.land = false;
cheating = false;
Destroythings26.destroynum = 0;
used = 0;
Reload26.actives = false;
displaythegoal = true;
Controlingamemenu27.displaythegoal = true;
Controlingamemenu27.rockon = false;
Destroythings26.doit = true;
Application.LoadLevel(27);
Time.timeScale = 5;
}
}
/// <summary>
/// Resume puts time back to 5, the running speed this menu uses everywhere. It also gives back the
/// pause and destroy permissions that quick and powerups took away.
/// </summary>
public void resumes()//Press down to see how the resume button from the in-game pause menu makes the game play again
{
if(gamesoundmanager.soundon == true) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale = 5;
Destroythings26.ispressed = false;
Destroythings26.powering = false;
Destroys26.pauseable = true;
Destroythings26.destroyable = true;
}
if(gamesoundmanager.soundon == false) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 5;
Destroythings26.ispressed = false;
Destroythings26.powering = false;
Destroys26.pauseable = true;
Destroythings26.destroyable = true;
}
}
public void turnonmusic()//Press down to see how the music on button works
{
if(gamesoundmanager.soundon == true) {
audio.PlayOneShot(click);
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
}
if(gamesoundmanager.soundon == false) {
musicons.Hide(false);
musicoffs.Hide(true);
gamemusicmanager.musicon = true;
}
}
public void turnoffmusic()//Press down to see how the music off button works
{
if(gamesoundmanager.soundon == true) {
audio.PlayOneShot(click);
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
}
if(gamesoundmanager.soundon == false) {
musicons.Hide(true);
musicoffs.Hide(false);
gamemusicmanager.musicon = false;
}
}
/// <summary>
/// The click plays whatever the old setting was, so turning sound on always gives feedback.
/// turnoffsound plays nothing.
/// </summary>
public void turnonsound()//Press down to see how the sound on button works
{
audio.PlayOneShot(click);
soundons.Hide(false);
soundoffs.Hide(true);
gamesoundmanager.soundon = true;
}
public void turnoffsound()//Press down to see how the sound off button works
{
soundons.Hide(true);
soundoffs.Hide(false);
gamesoundmanager.soundon = false;
}
/// <summary>
/// Runs the same enable rules as quick, but without the two-use limit and without changing
/// timeScale, because it is reached from the pause menu where time is already stopped.
/// </summary>
public void powerups()//Press down to see how the "Power Up" menu button from the in-game pause menu pops up the "Power Up" menu in-game
{
if(gamesoundmanager.soundon == true) {
audio.PlayOneShot(click);
panel.BringIn("powerup");
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("powerup");
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings26.ispressed = false;
Destroythings26.powering = true;
Destroys26.pauseable = false;
}
}
}
/// <summary>
/// Back to the pause menu. pauseable stays false here, so the pause button cannot be pressed again
/// while the pause menu is showing.
/// </summary>
public void backs()//Press down to see how the "back" button from the "Power Up" menu in-game makes the game go back to the in-game pause menu
{
if(gamesoundmanager.soundon == true) {
audio.PlayOneShot(click);
panel.BringIn("pause menu");
Destroythings26.ispressed = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("pause menu");
Destroythings26.ispressed = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
}
}
/// <summary>
/// Slow motion sets timeScale to 1, one fifth of the running speed of 5. Update then steps the bars
/// down over five stages. Each stage waits 1 s of game time, which is 1 real second at this scale,
/// so the effect lasts about 5 s.
/// </summary>
public void slowmotions()//Press down to see how the "Slow Motion" button from the "Power Up" menu in-game resumes the game
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
Destroythings26.destroyenough = 0;
if(gamesoundmanager.soundon == true) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale = 1;
Destroythings26.destroyable = true;
slow = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
// The count is lowered in whichever sound branch runs and saved once afterwards. If the button is
// pressed while the count is 0, the count can go negative.
numbers.slownum--;
used++;
}
if(gamesoundmanager.soundon == false) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 1;
Destroythings26.destroyable = true;
slow = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
numbers.slownum--;
used++;
}
// Persists the new count at once, so a power-up that was spent stays spent even if the player
// quits mid-level.
EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
}
public void timemachines()//Press down to see how the "Free Time" button from the "Power Up" menu in-game resumes the game
{
if(gamesoundmanager.soundon == true) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale = 0.00001f;
timing = true;
Destroythings26.destroyable = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
numbers.timenum--;
used++;
}
if(gamesoundmanager.soundon == false) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 0.00001f;
timing = true;
Destroythings26.destroyable = true;
Destroythings26.powering = false;
Destroys26.pauseable = false;
numbers.timenum--;
used++;
}
EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
}
/// <summary>
/// Cheat resumes at full speed and leaves pauseable true, unlike the other two power-ups. The
/// cheating flag stays set until the player leaves the level.
/// </summary>
public void cheaters()//Press down to see how the "Cheat" button from the "Power Up" menu in-game resumes the game
{
if(gamesoundmanager.soundon == true) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
audio.PlayOneShot(click);
Time.timeScale = 5;
cheating = true;
Destroythings26.destroyable = true;
Destroythings26.powering = false;
Destroys26.pauseable = true;
numbers.cheatnum--;
used++;
}
if(gamesoundmanager.soundon == false) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
Time.timeScale = 5;
cheating = true;
Destroythings26.destroyable = true;
Destroythings26.powering = false;
Destroys26.pauseable = true;
numbers.cheatnum--;
used++;
}
EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
}
/// <summary>
/// While slow is true, each stage is started on every frame once the flag before it is set. Because
/// of this, a stage can run more than once; each copy only hides or shows bars and sets its own
/// flag. slows5 clears slow and all four flags, which ends the chain.
/// </summary>
public void Update()//Press down to see how the game slows down one by 1 and speeds up again
{
if(slow == true) {
StartCoroutine("slowss");
if(slo1done == true) {
StartCoroutine("slows2");
if(slo2done == true) {
StartCoroutine("slows3");
if(slo3done == true) {
StartCoroutine("slows4");
if(slo4done == true) {
StartCoroutine("slows5");
}
}
}
}
}
// Started again on every frame while timing is true. The first copy to finish clears timing.
if(timing == true) {
StartCoroutine("timings");
}
}
/// <summary>
/// Shows edestroybox in place of odestroybox for as long as slow motion lasts. When Reload26.land
/// is set, every bar is hidden and the chain carries on, so the stage flags still move forward.
/// </summary>
public IEnumerator slowss()//Press down to see how the game slows down 1 bar from no lower bars
{
edestroybox.Hide(false);
odestroybox.Hide(true);
if(Reload26.land != true) {
SlowStep5Indicator.Hide(false);
yield return new WaitForSeconds(1);
slo1done = true;
}
if(Reload26.land == true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
yield return new WaitForSeconds(1);
slo1done = true;
}
}
public IEnumerator slows2()//Press down to see how the game slows down 2 bars from 1 bar only
{
if(Reload26.land != true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(false);
yield return new WaitForSeconds(1);
slo2done = true;
}
if(Reload26.land == true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
yield return new WaitForSeconds(1);
slo2done = true;
}
}
public IEnumerator slows3()//Press down to see how the game slows down 3 bars from 2 bars only
{
if(Reload26.land != true) {
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(false);
yield return new WaitForSeconds(1);
slo3done = true;
}
if(Reload26.land == true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
yield return new WaitForSeconds(1);
slo3done = true;
}
}
public IEnumerator slows4()//Press down to see how the game slows down 4 bars from 3 bars only
{
if(Reload26.land != true) {
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(false);
yield return new WaitForSeconds(1);
slo4done = true;
}
if(Reload26.land == true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
yield return new WaitForSeconds(1);
slo4done = true;
}
}
/// <summary>
/// The last stage puts back the normal box, unlocks pausing and sets speed 5. The nested land check
/// covers land being set during the 1 s wait.
/// </summary>
public IEnumerator slows5()//Press down to see how the game slows down 5 bars from 4 bars only
{
if(Reload26.land != true) {
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(false);
yield return new WaitForSeconds(1);
SlowStep1Indicator.Hide(true);
odestroybox.Hide(false);
edestroybox.Hide(true);
StopCoroutine("slowss");
StopCoroutine("slows2");
StopCoroutine("slows3");
StopCoroutine("slows4");
StopCoroutine("slows5");
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys26.pauseable = true;
Time.timeScale = 5;
if(Reload26.land == true) {
edestroybox.Hide(false);
odestroybox.Hide(true);
yield return new WaitForSeconds(0.1f);
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys26.pauseable = true;
Time.timeScale = 5;
}
}
// If land was already set when this stage began, the bars are cleared and normal speed returns
// after 1 s, with the box left as edestroybox.
if(Reload26.land == true) {
yield return new WaitForSeconds(1);
SlowStep5Indicator.Hide(true);
SlowStep4Indicator.Hide(true);
SlowStep3Indicator.Hide(true);
SlowStep2Indicator.Hide(true);
SlowStep1Indicator.Hide(true);
edestroybox.Hide(false);
odestroybox.Hide(true);
StopCoroutine("slowss");
StopCoroutine("slows2");
StopCoroutine("slows3");
StopCoroutine("slows4");
StopCoroutine("slows5");
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys26.pauseable = true;
Time.timeScale = 5;
}
}
public IEnumerator timings()//Press down to see how the game speeds up after the user destroys enough foes
{
// If exactly two foes were destroyed, speed returns at once. Otherwise it returns after the
// 20-real-second wait worked out at timemachines. Either way the destroy count is reset to 0.
if(Destroythings26.destroyenough == 2) {
Time.timeScale = 5;
Destroythings26.destroyenough = 0;
Destroys26.pauseable = true;
timing = false;
}
if(Destroythings26.destroyenough != 2) {
yield return new WaitForSeconds(0.0002f);
Time.timeScale = 5;
Destroythings26.destroyenough = 0;
Destroys26.pauseable = true;
timing = false;
}
}
/// <summary>
/// Shows the goal board when the level is entered through one of the navigation buttons, which set
/// displaythegoal before loading.
/// </summary>
public void Start()//Press down to see how the game checks for the action to first load up the job description2 board and menu from play
{
slow = false;
if(displaythegoal == true) {
ingamemenubackground.Hide(false);
panel.BringIn("primary goals");
}
}
/// <summary>
/// Closing the goal board clears displaythegoal so a later reload does not show it again. It also
/// sets rockon, which the next-level button of level 26 clears for level 27.
/// </summary>
public void oks()//Press down to see how the "Okay" button from the job description2 in-game menu skips the button
{
AdMobAndroid.hideBanner(false);
Destroythings26.powering = false;
if(gamesoundmanager.soundon == true) {
audio.PlayOneShot(click);
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
Destroythings26.doit = false;
}
if(gamesoundmanager.soundon == false) {
panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
ingamemenubackground.Hide(true);
displaythegoal = false;
rockon = true;
Destroythings26.doit = false;
}
}
public void goal()//Press down to see how the "Goal" menu button from the in-game pause menu goes to the job description2 board from the pause board
{
if(gamesoundmanager.soundon == true) {
panel.BringIn("primary goal");
audio.PlayOneShot(click);
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("primary goal");
}
}
public void backgoal()//Press down to see how the "Back" button from the job description2 in-game menu goes to the in-game pause menu
{
if(gamesoundmanager.soundon == true) {
panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("pause menu");
}
}
public void backoption()//Press down to see how the "Back" button from the options in-game menu goes to the in-game pause menu
{
if(gamesoundmanager.soundon == true) {
panel.BringIn("pause menu");
audio.PlayOneShot(click);
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("pause menu");
}
}
/// <summary>
/// Only hides: for each on/off pair, the button that does not match the current setting is hidden.
/// Nothing is shown again here, so turnonmusic and the other toggles are what bring the hidden ones
/// back.
/// </summary>
public void optionss()//Press down to see how the "Options" menu button from the in-game pause menu pops up the options in-game menu
{
if(gamesoundmanager.soundon == true) {
panel.BringIn("options");
audio.PlayOneShot(click);
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
musicoffs.Hide(true);
soundoffs.Hide(true);
}
// Cannot match inside the soundon == true branch; the same four checks are repeated under soundon
// == false, where the other two apply.
if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
soundoffs.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
soundons.Hide(true);
musicoffs.Hide(true);
}
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("options");
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
musicoffs.Hide(true);
soundoffs.Hide(true);
}
if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
soundons.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
soundoffs.Hide(true);
musicons.Hide(true);
}
if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
soundons.Hide(true);
musicoffs.Hide(true);
}
}
}
public void powerupss()//Press down to see how the "Power Ups" in-game menu button pops up the "Power Up" menu in-game
{
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if(gamesoundmanager.soundon == true) {
panel.BringIn("powerup");
audio.PlayOneShot(click);
}
if(gamesoundmanager.soundon == false) {
panel.BringIn("powerup");
}
}
}
