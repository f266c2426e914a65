/*
 * Runs the in-game menus for one level: pause, power-up, options and goal panels, all driven by
 * button handlers. It also runs the slow-motion countdown and the freeze timer. Handlers set
 * Time.timeScale to 0 while the power-up panel is opened by quick, 5 for normal play, 1 for slow
 * motion and 0.00001 for freeze. They also set static flags on Destroythings63, Destroys63 and
 * Reload63. Each power-up handler lowers its count in numbers, raises used and saves the count
 * with EasySave. Update polls the static slow and timing flags and starts the coroutines that
 * restore speed 5. Most handlers repeat their body under soundon true and false, and the only
 * difference is whether the click plays.
 */
using System;
[System.Serializable]
public class Controlingamemenu63 : UnityEngine.MonoBehaviour {
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public UnityEngine.AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions and polled by Update to run the countdown. It is cleared by slows5 and by
/// Start, since a static keeps its value across scene loads.
/// </summary>
public static bool slow;
/// <summary>
/// Set by timemachines. While it stays true, Update starts another timings coroutine every frame.
/// </summary>
public static bool timing;
/// <summary>
/// Set true by cheaters and reset to false by every handler that loads a scene. It is not read in
/// this class.
/// </summary>
public static bool cheating;
/// <summary>
/// Shown one at a time from 5 down to 1 as the slow-motion countdown advances, then all hidden.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
/// <summary>
/// Swapped with edestroybox while slow motion runs: slowss shows edestroybox and hides this one,
/// and slows5 swaps them back when land is false.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag is set when its stage's one-second wait ends, and Update reads it to start the next
/// stage. Only slows5 clears them.
/// </summary>
public bool slo1done;
public bool slo2done;
public bool slo3done;
public bool slo4done;
/// <summary>
/// Records the highest stage started, so Update, which runs every frame, starts each stage
/// coroutine once. Update resets it to 0 whenever slow is false.
/// </summary>
private int slowstep;
/// <summary>
/// Count of power-ups used in the current level. quick opens the panel only while it is below 2,
/// and every scene-loading handler resets it to 0.
/// </summary>
public static int used;
public UIButton ingamemenubackground;
/// <summary>
/// Set by ConfirmGoal once the goal panel is dismissed. nextlevel clears the next level's copy on
/// Controlingamemenu64.
/// </summary>
public static bool rockon;
/// <summary>
/// Static, so it survives LoadLevel. Start brings in the goals panel when it is true, ConfirmGoal
/// clears it, and levelselect, LoadMainMenu and nextlevel set it back to true; playagain leaves it
/// as is, so a confirmed goal is not shown again on replay.
/// </summary>
public static bool displaythegoal;
public UIPanelManager panel;
/// <summary>
/// Opens the power-up panel with the game stopped (timeScale 0). After two power-ups in a level
/// (used is 2), it does nothing.
/// </summary>
public virtual  void  quick (  )  {
if ( used < 2 )
{
// Cleared before the pause; resumes and each power-up handler set it true again.
Destroythings63.destroyable = false;
UnityEngine.Time.timeScale = 0;
panel.BringIn ( "powerup" ) ;
ingamemenubackground.Hide ( false ) ;
// The eight blocks cover every mix of zero and positive counts, and exactly one runs. It enables
// the buttons whose count is above zero. For example, slownum 0, timenum 3 and cheatnum 1 match
// the second block, which disables only slow motion. A negative count matches no block, so the
// buttons and flags keep their earlier state.
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
}
}
/// <summary>
/// Resets the level's static state, then loads the scene at build index 126. Time.timeScale is left
/// unchanged, and since it is global it carries into the loaded scene.
/// </summary>
public virtual  void  levelselect (  )  {
if ( gamesoundmanager.soundon == true )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Destroythings63.doit = true;
audio.PlayOneShot ( click ) ;
UnityEngine.Application.LoadLevel ( 126 ) ;
}
if ( gamesoundmanager.soundon == false )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Destroythings63.doit = true;
UnityEngine.Application.LoadLevel ( 126 ) ;
}
}

/// <summary>
/// Same reset as levelselect, but it loads build index 135.
/// </summary>
public virtual  void  LoadMainMenu (  )  {
if ( gamesoundmanager.soundon == true )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Destroythings63.doit = true;
audio.PlayOneShot ( click ) ;
UnityEngine.Application.LoadLevel ( 135 ) ;
}
if ( gamesoundmanager.soundon == false )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Destroythings63.doit = true;
UnityEngine.Application.LoadLevel ( 135 ) ;
}
}

/// <summary>
/// Reloads build index 63 and sets speed 5 afterward. displaythegoal is not touched, so the goal
/// panel returns only if ConfirmGoal was never pressed.
/// </summary>
public virtual  void  playagain (  )  {
Destroythings63.powering = false;
AdMobAndroid.hideBanner ( false ) ;
if ( gamesoundmanager.soundon == true )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
audio.PlayOneShot ( click ) ;
UnityEngine.Application.LoadLevel ( 63 ) ;
UnityEngine.Time.timeScale = 5;
}
if ( gamesoundmanager.soundon == false )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
UnityEngine.Application.LoadLevel ( 63 ) ;
UnityEngine.Time.timeScale = 5;
}
}

/// <summary>
/// Besides the usual reset, it sets Controlingamemenu64's statics so the level at index 64 opens
/// with its goal panel and rockon false.
/// </summary>
public virtual  void  nextlevel (  )  {
if ( gamesoundmanager.soundon == true )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Controlingamemenu64.displaythegoal = true;
Controlingamemenu64.rockon = false;
Destroythings63.doit = true;
audio.PlayOneShot ( click ) ;
UnityEngine.Application.LoadLevel ( 64 ) ;
UnityEngine.Time.timeScale = 5;
}
if ( gamesoundmanager.soundon == false )
{
Destroythings63.ispressed = false;
Destroys63.pauseable = true;
Reload63.land = false;
cheating = false;
Destroythings63.destroynum = 0;
used = 0;
Reload63.actives = false;
displaythegoal = true;
Controlingamemenu64.displaythegoal = true;
Controlingamemenu64.rockon = false;
Destroythings63.doit = true;
UnityEngine.Application.LoadLevel ( 64 ) ;
UnityEngine.Time.timeScale = 5;
}
}

/// <summary>
/// Counterpart of quick and backs: it closes the panel and restores speed 5, then re-enables
/// destroying and pausing.
/// </summary>
public virtual  void  resumes (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
audio.PlayOneShot ( click ) ;
UnityEngine.Time.timeScale = 5;
Destroythings63.ispressed = false;
Destroythings63.powering = false;
Destroys63.pauseable = true;
Destroythings63.destroyable = true;
}
if ( gamesoundmanager.soundon == false )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
UnityEngine.Time.timeScale = 5;
Destroythings63.ispressed = false;
Destroythings63.powering = false;
Destroys63.pauseable = true;
Destroythings63.destroyable = true;
}
}

/// <summary>
/// Each pair of on and off buttons keeps one visible. This handler shows the "on" button and
/// records the state in gamemusicmanager.musicon.
/// </summary>
public virtual  void  turnonmusic (  )  {
if ( gamesoundmanager.soundon == true )
{
audio.PlayOneShot ( click ) ;
musicons.Hide ( false ) ;
musicoffs.Hide ( true ) ;
gamemusicmanager.musicon = true;
}
if ( gamesoundmanager.soundon == false )
{
musicons.Hide ( false ) ;
musicoffs.Hide ( true ) ;
gamemusicmanager.musicon = true;
}
}

public virtual  void  turnoffmusic (  )  {
if ( gamesoundmanager.soundon == true )
{
audio.PlayOneShot ( click ) ;
musicons.Hide ( true ) ;
musicoffs.Hide ( false ) ;
gamemusicmanager.musicon = false;
}
if ( gamesoundmanager.soundon == false )
{
musicons.Hide ( true ) ;
musicoffs.Hide ( false ) ;
gamemusicmanager.musicon = false;
}
}

/// <summary>
/// Plays the click unconditionally, since sound is being switched on; turnoffsound plays nothing.
/// </summary>
public virtual  void  turnonsound (  )  {
audio.PlayOneShot ( click ) ;
soundons.Hide ( false ) ;
soundoffs.Hide ( true ) ;
gamesoundmanager.soundon = true;
}

public virtual  void  turnoffsound (  )  {
soundons.Hide ( true ) ;
soundoffs.Hide ( false ) ;
gamesoundmanager.soundon = false;
}

/// <summary>
/// Uses the same table as quick but skips the used limit and does not change the time scale,
/// destroyable or the background.
/// </summary>
public virtual  void  powerups (  )  {
if ( gamesoundmanager.soundon == true )
{
audio.PlayOneShot ( click ) ;
panel.BringIn ( "powerup" ) ;
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
}
if ( gamesoundmanager.soundon == false )
{
panel.BringIn ( "powerup" ) ;
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0 )
{
cheater.controlIsEnabled = true;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = true;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = true;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
if ( numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0 )
{
cheater.controlIsEnabled = false;
slowmotion.controlIsEnabled = false;
timemachine.controlIsEnabled = false;
Destroythings63.ispressed = false;
Destroythings63.powering = true;
Destroys63.pauseable = false;
}
}
}

/// <summary>
/// Returns from the power-up panel to the pause menu. It is the only handler here that sets
/// ispressed to true.
/// </summary>
public virtual  void  backs (  )  {
if ( gamesoundmanager.soundon == true )
{
audio.PlayOneShot ( click ) ;
panel.BringIn ( "pause menu" ) ;
Destroythings63.ispressed = true;
Destroythings63.powering = false;
Destroys63.pauseable = false;
}
if ( gamesoundmanager.soundon == false )
{
panel.BringIn ( "pause menu" ) ;
Destroythings63.ispressed = true;
Destroythings63.powering = false;
Destroys63.pauseable = false;
}
}

public virtual  void  slowmotions (  )  {
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
// Cleared so Update does not start timings again while slow motion runs.
timing = false;
Destroythings63.destroyenough = 0;
if ( gamesoundmanager.soundon == true )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
audio.PlayOneShot ( click ) ;
// Speed 1 is one fifth of the normal scale of 5. Setting slow then lets Update start the countdown
// on its next frame.
UnityEngine.Time.timeScale = 1f;
Destroythings63.destroyable = true;
slow = true;
Destroythings63.powering = false;
// Pausing stays off until slows5 ends the countdown.
Destroys63.pauseable = false;
numbers.slownum -= 1;
used += 1;
}
if ( gamesoundmanager.soundon == false )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
UnityEngine.Time.timeScale = 1f;
Destroythings63.destroyable = true;
slow = true;
Destroythings63.powering = false;
Destroys63.pauseable = false;
numbers.slownum -= 1;
used += 1;
}
// Saves the new count after either branch has lowered it by one.
EasySave.saveInt ( numbers.slownum, "calnenor/other/slowmo.tion" ) ;
}

/// <summary>
/// Nearly stops time. Update sees timing next frame and starts timings, whose 0.0002 s wait is
/// scaled: at 0.00001 it lasts 0.0002 / 0.00001 = 20 real seconds, unless destroyenough is 2.
/// </summary>
public virtual  void  timemachines (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
audio.PlayOneShot ( click ) ;
UnityEngine.Time.timeScale = 0.00001f;
timing = true;
Destroythings63.destroyable = true;
Destroythings63.powering = false;
Destroys63.pauseable = false;
numbers.timenum -= 1;
used += 1;
}
if ( gamesoundmanager.soundon == false )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
UnityEngine.Time.timeScale = 0.00001f;
timing = true;
Destroythings63.destroyable = true;
Destroythings63.powering = false;
Destroys63.pauseable = false;
numbers.timenum -= 1;
used += 1;
}
EasySave.saveInt ( numbers.timenum, "calnenor/other/free.ze" ) ;
}

/// <summary>
/// Unlike the other two power-ups, it keeps normal speed 5 and leaves pausing enabled.
/// </summary>
public virtual  void  cheaters (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
audio.PlayOneShot ( click ) ;
UnityEngine.Time.timeScale = 5;
cheating = true;
Destroythings63.destroyable = true;
Destroythings63.powering = false;
Destroys63.pauseable = true;
numbers.cheatnum -= 1;
used += 1;
}
if ( gamesoundmanager.soundon == false )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
UnityEngine.Time.timeScale = 5;
cheating = true;
Destroythings63.destroyable = true;
Destroythings63.powering = false;
Destroys63.pauseable = true;
numbers.cheatnum -= 1;
used += 1;
}
EasySave.saveInt ( numbers.cheatnum, "calnenor/other/cheat.er" ) ;
}

/// <summary>
/// The stage chain advances one stage per second. In the frame slow first reads true, slowstep goes
/// 0→1 and slowss starts. About one second later slo1done is true, so slowstep goes 1→2 and slows2
/// starts, and so on up to slows5. slows5 clears slow, so the next frame resets slowstep to 0.
/// </summary>
public virtual  void  Update (  )  {
if ( slow == true )
{
if ( slowstep == 0 ) { slowstep = 1; StartCoroutine ( "slowss" ) ; }
if ( slo1done == true )
{
if ( slowstep == 1 ) { slowstep = 2; StartCoroutine ( "slows2" ) ; }
if ( slo2done == true )
{
if ( slowstep == 2 ) { slowstep = 3; StartCoroutine ( "slows3" ) ; }
if ( slo3done == true )
{
if ( slowstep == 3 ) { slowstep = 4; StartCoroutine ( "slows4" ) ; }
if ( slo4done == true )
if ( slowstep == 4 ) { slowstep = 5; StartCoroutine ( "slows5" ) ; }
}
}
}
}
else slowstep = 0;
// Runs every frame while timing is true, so several timings coroutines can be waiting at once. The
// first to finish restores speed 5, and the rest then end almost at once with the same
// assignments.
if ( timing == true )
StartCoroutine ( "timings" ) ;
}

/// <summary>
/// The countdown is five one-second stages started from Update while slow is true; Update starts
/// each stage once, and the sloNdone flags gate when the next stage may begin. Stages run on scaled time, so at timeScale 1 each wait is
/// about one real second.
/// </summary>
public virtual  System.Collections.IEnumerator  slowss (  )  {
// Runs once at the start of slow motion, whatever land is, and swaps the boxes.
edestroybox.Hide ( false ) ;
odestroybox.Hide ( true ) ;
if ( Reload63.land == false )
{
SlowIndicator5.Hide ( false ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo1done = true;
}
// When land is true, all indicators stay hidden, but the stage still waits and sets its flag so
// the chain reaches slows5 and slow mode ends.
if ( Reload63.land == true )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo1done = true;
}
}

/// <summary>
/// Hides indicator 5 and shows 4, the second of five stages.
/// </summary>
public virtual  System.Collections.IEnumerator  slows2 (  )  {
if ( Reload63.land == false )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( false ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo2done = true;
}
if ( Reload63.land == true )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo2done = true;
}
}

/// <summary>
/// Hides indicator 4 and shows 3.
/// </summary>
public virtual  System.Collections.IEnumerator  slows3 (  )  {
if ( Reload63.land == false )
{
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( false ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo3done = true;
}
if ( Reload63.land == true )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo3done = true;
}
}

/// <summary>
/// Hides indicator 3 and shows 2. Its flag lets Update start the last stage.
/// </summary>
public virtual  System.Collections.IEnumerator  slows4 (  )  {
if ( Reload63.land == false )
{
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( false ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo4done = true;
}
if ( Reload63.land == true )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
slo4done = true;
}
}

/// <summary>
/// The last stage ends slow mode: it clears slow and the stage flags, re-enables pausing and sets
/// speed 5.
/// </summary>
public virtual  System.Collections.IEnumerator  slows5 (  )  {
if ( Reload63.land == false )
{
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( false ) ;
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
SlowIndicator1.Hide ( true ) ;
odestroybox.Hide ( false ) ;
edestroybox.Hide ( true ) ;
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys63.pauseable = true;
UnityEngine.Time.timeScale = 5;
// Runs only if land became true during the one-second wait. The 0.1 s wait is scaled, so at speed
// 5 it is about 0.02 real seconds.
if ( Reload63.land == true )
{
edestroybox.Hide ( false ) ;
odestroybox.Hide ( true ) ;
yield return new UnityEngine.WaitForSeconds ( 0.1f ) ;
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys63.pauseable = true;
UnityEngine.Time.timeScale = 5;
}
}
// Also runs when land turned true during the first wait, so in that case the end-of-slow steps run
// three times. Here edestroybox is left shown and odestroybox hidden, the reverse of the
// land-false ending.
if ( Reload63.land == true )
{
yield return new UnityEngine.WaitForSeconds ( 1 ) ;
SlowIndicator5.Hide ( true ) ;
SlowIndicator4.Hide ( true ) ;
SlowIndicator3.Hide ( true ) ;
SlowIndicator2.Hide ( true ) ;
SlowIndicator1.Hide ( true ) ;
edestroybox.Hide ( false ) ;
odestroybox.Hide ( true ) ;
slow = false;
slo1done = false;
slo2done = false;
slo3done = false;
slo4done = false;
Destroys63.pauseable = true;
UnityEngine.Time.timeScale = 5;
}
}

/// <summary>
/// Ends a freeze. Trace with destroyenough 2: the first block restores speed 5 and sets the value
/// to 0. The second check then sees 0, not 2, so it still waits 0.0002 scaled seconds (0.00004 real
/// at speed 5) and repeats the same assignments.
/// </summary>
public virtual  System.Collections.IEnumerator  timings (  )  {
if ( Destroythings63.destroyenough == 2 )
{
UnityEngine.Time.timeScale = 5;
Destroythings63.destroyenough = 0;
Destroys63.pauseable = true;
timing = false;
}
if ( Destroythings63.destroyenough != 2 )
{
yield return new UnityEngine.WaitForSeconds ( 0.0002f ) ;
UnityEngine.Time.timeScale = 5;
Destroythings63.destroyenough = 0;
Destroys63.pauseable = true;
timing = false;
}
}

/// <summary>
/// slow is static, so it is cleared here in case a scene was left mid-countdown.
/// </summary>
public virtual  void  Start (  )  {
slow = false;
if ( displaythegoal == true )
{
ingamemenubackground.Hide ( false ) ;
panel.BringIn ( "primary goals" ) ;
}
}

/// <summary>
/// Dismisses the goal panel. Clearing displaythegoal keeps playagain from showing it again, and
/// rockon is set.
/// </summary>
public virtual  void  ConfirmGoal (  )  {
AdMobAndroid.hideBanner ( false ) ;
Destroythings63.powering = false;
if ( gamesoundmanager.soundon == true )
{
audio.PlayOneShot ( click ) ;
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
displaythegoal = false;
rockon = true;
Destroythings63.doit = false;
}
if ( gamesoundmanager.soundon == false )
{
panel.Dismiss ( UIPanelManager.MENU_DIRECTION.Forwards ) ;
ingamemenubackground.Hide ( true ) ;
displaythegoal = false;
rockon = true;
Destroythings63.doit = false;
}
}

/// <summary>
/// Switches to the "primary goal" panel and changes no game state.
/// </summary>
public virtual  void  ShowGoal (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.BringIn ( "primary goal" ) ;
audio.PlayOneShot ( click ) ;
}
if ( gamesoundmanager.soundon == false )
panel.BringIn ( "primary goal" ) ;
}

/// <summary>
/// Returns to the pause menu from the goal panel.
/// </summary>
public virtual  void  backgoal (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.BringIn ( "pause menu" ) ;
audio.PlayOneShot ( click ) ;
}
if ( gamesoundmanager.soundon == false )
panel.BringIn ( "pause menu" ) ;
}

/// <summary>
/// Returns to the pause menu from the options panel.
/// </summary>
public virtual  void  backoption (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.BringIn ( "pause menu" ) ;
audio.PlayOneShot ( click ) ;
}
if ( gamesoundmanager.soundon == false )
panel.BringIn ( "pause menu" ) ;
}

/// <summary>
/// Each inner test hides the button of each pair that does not match the current state. It never
/// shows one, so it relies on the matching button being visible already. Under the outer soundon ==
/// true block, only the two soundon-true tests can match, and the reverse holds in the other block.
/// </summary>
public virtual  void  optionss (  )  {
if ( gamesoundmanager.soundon == true )
{
panel.BringIn ( "options" ) ;
audio.PlayOneShot ( click ) ;
if ( gamesoundmanager.soundon == true && gamemusicmanager.musicon == true )
{
musicoffs.Hide ( true ) ;
soundoffs.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == false && gamemusicmanager.musicon == false )
{
soundons.Hide ( true ) ;
musicons.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == true && gamemusicmanager.musicon == false )
{
soundoffs.Hide ( true ) ;
musicons.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == false && gamemusicmanager.musicon == true )
{
soundons.Hide ( true ) ;
musicoffs.Hide ( true ) ;
}
}
if ( gamesoundmanager.soundon == false )
{
panel.BringIn ( "options" ) ;
if ( gamesoundmanager.soundon == true && gamemusicmanager.musicon == true )
{
musicoffs.Hide ( true ) ;
soundoffs.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == false && gamemusicmanager.musicon == false )
{
soundons.Hide ( true ) ;
musicons.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == true && gamemusicmanager.musicon == false )
{
soundoffs.Hide ( true ) ;
musicons.Hide ( true ) ;
}
if ( gamesoundmanager.soundon == false && gamemusicmanager.musicon == true )
{
soundons.Hide ( true ) ;
musicoffs.Hide ( true ) ;
}
}
}

/// <summary>
/// Sets each button directly from its count, so a count of zero or below disables it. Unlike quick
/// and powerups, it leaves the Destroythings63 and Destroys63 flags unchanged.
/// </summary>
public virtual  void  powerupss (  )  {
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if ( gamesoundmanager.soundon == true )
{
panel.BringIn ( "powerup" ) ;
audio.PlayOneShot ( click ) ;
}
if ( gamesoundmanager.soundon == false )
panel.BringIn ( "powerup" ) ;
}
}
