/*
 * Runs one level scene's in-game menus: the pause menu, the power-up panel, options and the goals
 * screen. It also handles leaving, replaying or advancing the level, and times the three
 * power-ups. Its public methods switch panels through panel and set Time.timeScale and static
 * flags on Destroythings56, Destroys56 and Reload56, which those scripts share. Most methods
 * repeat the same work in a sound-on and a sound-off branch that differ only by the click sound.
 * Spending a power-up decrements its count in numbers, adds to used and saves the count. Update
 * then drives slow motion through five chained coroutines and the freeze through timings.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu56 : MonoBehaviour
{
/// <summary>
/// musicons/musicoffs and soundons/soundoffs work as pairs: each turnon and turnoff method shows
/// one button of its pair and hides the other.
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
/// Static, so the value survives Application.LoadLevel, which is why Start sets it back to false.
/// While it is true, Update runs the slow-motion countdown, and slows5 clears it.
/// </summary>
public static bool slow = false;
/// <summary>
/// While true, Update starts a new timings coroutine on every frame; timings clears it.
/// </summary>
public static bool timing = false;
/// <summary>
/// Set by cheaters and cleared by each of the four methods that leave or reload the level.
/// </summary>
public static bool cheating = false;
public UIButton SlowStep1;
public UIButton SlowStep2;
public UIButton SlowStep3;
public UIButton SlowStep4;
public UIButton SlowStep5;
public UIButton odestroybox;
public UIButton edestroybox;

/// <summary>
/// Each countdown coroutine sets its flag after its one-second wait. Update starts the next step
/// only once the previous flag is set, and slows5 clears all four.
/// </summary>
public bool slo1done = false;
public bool slo2done = false;
public bool slo3done = false;
public bool slo4done = false;
/// <summary>
/// Number of the last countdown step started in the current slow-motion use. Update puts it back to
/// 0 as soon as slow is false.
/// </summary>
private int slowstep = 0;
/// <summary>
/// Power-ups spent in this level. quick opens the panel only while this is 0 or 1, and each exit
/// method resets it to 0.
/// </summary>
public static int used = 0;

public UIButton ingamemenubackground;
/// <summary>
/// oks sets this once the goals panel is dismissed; nextlevel clears the next scene's copy in
/// Controlingamemenu57.
/// </summary>
public static bool rockon = false;
/// <summary>
/// When true at Start, the goals panel is brought in. oks clears it, and levelselect, menu and
/// nextlevel set it again before loading.
/// </summary>
public static bool displaythegoal = false;
public UIPanelManager panel;


/// <summary>
/// Pauses the game with timeScale 0, blocks destroying and brings in the power-up panel. The eight
/// blocks cover every mix of zero and positive counts, so with no negative count exactly one runs.
/// All eight set the same three flags, and each button ends enabled only if its count is above
/// zero. Example: slownum 0, timenum 2, cheatnum 1 matches the second block, which disables only
/// slowmotion. A negative count matches no block and leaves the buttons as they were.
/// </summary>
public virtual void quick()
    {
    // With used at 2 nothing at all happens here, not even the pause.
    if(used < 2){
    Destroythings56.destroyable = false;
    Time.timeScale = 0;
    panel.BringIn("powerup");
    ingamemenubackground.Hide(false);
    
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){//3
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){//2
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){//2
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){//2
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){//1
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){//1
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){//1
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){//0
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false; 
    }
    }

}


/// <summary>
/// Resets the per-level statics and loads scene 125, playing the click first when sound is on. The
/// reset comes before loading because a scene load does not clear static fields.
/// </summary>
public virtual void levelselect()
    {
    if(gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    Destroythings56.doit = true;
    
    // PlayOneShot goes through the legacy audio property, so this GameObject needs an AudioSource.
    // The clip is started just before the scene switch.
    audio.PlayOneShot(click);
    Application.LoadLevel(125);
    }
    if(!gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    Destroythings56.doit = true;
    
    Application.LoadLevel(125);
    }
    }


/// <summary>
/// Same reset as levelselect, then loads scene 135.
/// </summary>
public virtual void menu()
    {
    if(gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    Destroythings56.doit = true;
    
    audio.PlayOneShot(click);
    Application.LoadLevel(135);
    }
    if(!gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    Destroythings56.doit = true;
    
    Application.LoadLevel(135);
    }
    }


/// <summary>
/// Reloads scene 56 with the same reset, but leaves displaythegoal as it is. If oks already cleared
/// it, the replayed scene's Start skips the goals panel.
/// </summary>
public virtual void playagain()
    {
    Destroythings56.powering = false;
    AdMobAndroid.hideBanner(false);
    
    if(gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    audio.PlayOneShot(click);
    Application.LoadLevel(56);
    // Application.LoadLevel switches scenes at the end of the frame, so this line still runs.
    // Because Time.timeScale is global, the loaded scene starts at 5 rather than at a 0 left by
    // quick.
    Time.timeScale = 5;
    }
    if(!gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    Application.LoadLevel(56);
    Time.timeScale = 5;
    }
    }


/// <summary>
/// Loads scene 57 after the usual reset. It also sets Controlingamemenu57's statics so that scene's
/// goals panel shows and its rockon starts false.
/// </summary>
public virtual void nextlevel()
    {
    if(gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    // These must be set here because the next scene's Start reads them as soon as it loads.
    Controlingamemenu57.displaythegoal = true;
    Controlingamemenu57.rockon = false;
    Destroythings56.doit = true;
    
    audio.PlayOneShot(click);
    Application.LoadLevel(57);
    Time.timeScale = 5;
    }
    if(!gamesoundmanager.soundon){
    Destroythings56.ispressed = false;
    Destroys56.pauseable = true;
    Reload56.land = false;
    cheating = false;
    
    Destroythings56.destroynum = 0;
    used = 0;
    Reload56.actives = false;
    
    displaythegoal = true;
    Controlingamemenu57.displaythegoal = true;
    Controlingamemenu57.rockon = false;
    Destroythings56.doit = true;
    
    Application.LoadLevel(57);
    Time.timeScale = 5;
    }
    }

    
/// <summary>
/// Undoes quick: dismisses the panel, hides the backdrop, restores timeScale 5 and lets destroying
/// and pausing resume.
/// </summary>
public virtual void resumes()
    {
	if(gamesoundmanager.soundon){
    panel.Dismiss();
    ingamemenubackground.Hide(true);
    audio.PlayOneShot(click);
    Time.timeScale = 5;
    Destroythings56.ispressed = false;
    Destroythings56.powering = false;
    Destroys56.pauseable = true;
    Destroythings56.destroyable = true;
	}
	if(!gamesoundmanager.soundon){
    panel.Dismiss();
    ingamemenubackground.Hide(true);

    Time.timeScale = 5;
    Destroythings56.ispressed = false;
    Destroythings56.powering = false;
    Destroys56.pauseable = true;
    Destroythings56.destroyable = true;
	}
    }

    
/// <summary>
/// Only the music flag and the button pair change here; the click plays only when sound is on.
/// </summary>
public virtual void turnonmusic()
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

    
public virtual void turnoffmusic()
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
/// The click is played before soundon is set, and turnoffsound plays none, so only switching sound
/// on makes a click.
/// </summary>
public virtual void turnonsound()
    {
    audio.PlayOneShot(click);
    soundons.Hide(false);
    soundoffs.Hide(true);
    gamesoundmanager.soundon = true;
    }

    
public virtual void turnoffsound()
    {
    soundons.Hide(true);
    soundoffs.Hide(false);
    gamesoundmanager.soundon = false;
    }

    
/// <summary>
/// Enables the power-up buttons the same way quick does, but without pausing, without showing the
/// backdrop and without checking used.
/// </summary>
public virtual void powerups()
    {
	if(gamesoundmanager.soundon){
    audio.PlayOneShot(click);	
	panel.BringIn("powerup");
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    }
    
	if(!gamesoundmanager.soundon){
    panel.BringIn("powerup");
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0){
    cheater.controlIsEnabled = true;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = true;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = true;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    
    if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0){
    cheater.controlIsEnabled = false;
    slowmotion.controlIsEnabled = false;
    timemachine.controlIsEnabled = false;
    Destroythings56.ispressed = false;
    Destroythings56.powering = true;
    Destroys56.pauseable = false;
    }
    }
    }
    
    
/// <summary>
/// Returns from a sub-panel to the pause menu. It sets ispressed true, where the other paths here
/// clear it.
/// </summary>
public virtual void backs()
{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	
	panel.BringIn("pause menu");
	Destroythings56.ispressed = true;
	Destroythings56.powering = false;
	Destroys56.pauseable = false;
    }
	if(!gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	Destroythings56.ispressed = true;
	Destroythings56.powering = false;
	Destroys56.pauseable = false;
    }	
}


/// <summary>
/// Spends one slow motion: dismisses the panel, sets timeScale 1 and sets slow so Update starts the
/// countdown. Each of the five steps waits one second of scaled time, so at scale 1 the countdown
/// lasts about five seconds before slows5 restores 5.
/// </summary>
public virtual void slowmotions()
    {
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// destroyenough is the count that timings compares with 2; it is cleared so a stopped freeze
	// leaves no partial count.
	Destroythings56.destroyenough = 0;
	if(gamesoundmanager.soundon){
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    audio.PlayOneShot(click);
    Time.timeScale = 1;
    Destroythings56.destroyable = true;
    
    slow = true;
    Destroythings56.powering = false;
    Destroys56.pauseable = false;
    
    // quick, powerups and powerupss enable this button only when slownum is above zero.
    numbers.slownum--;
    
    used++;
    
    }
    
	if(!gamesoundmanager.soundon){
    panel.Dismiss();
	ingamemenubackground.Hide(true);

    Time.timeScale = 1;
    Destroythings56.destroyable = true;
    
    slow = true;
    Destroythings56.powering = false;
    Destroys56.pauseable = false;
    
    numbers.slownum--;
    
    used++;
    
    }
    // Saved after either branch so the new count persists; the key string is passed as it stands.
    EasySave.saveInt(numbers.slownum , "calnenor/other/slowmo.tion");
    }


/// <summary>
/// Spends one freeze: timeScale drops to 0.00001 and timing is set, so Update starts timings on
/// each frame until it ends.
/// </summary>
public virtual void timemachines()
    {
	if(gamesoundmanager.soundon){    
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    audio.PlayOneShot(click);
    
    // At this scale the 0.0002 scaled seconds that timings waits take about 20 real seconds
    // (0.0002 / 0.00001), unless destroyenough reaches 2 first.
    Time.timeScale = 0.00001f;
    timing = true;
    Destroythings56.destroyable = true;
    
    Destroythings56.powering = false;
    Destroys56.pauseable = false;
    
    numbers.timenum--;
    used++;
    
    }
    
	if(!gamesoundmanager.soundon){    
    panel.Dismiss();
	ingamemenubackground.Hide(true);

    Time.timeScale = 0.00001f;
    timing = true;
    Destroythings56.destroyable = true;
    
    Destroythings56.powering = false;
    Destroys56.pauseable = false;
    
    numbers.timenum--;
    used++;
    
    }
    EasySave.saveInt(numbers.timenum , "calnenor/other/free.ze");
    }
    
    
    
/// <summary>
/// Spends one cheat: the game runs at 5 at once and cheating stays true until the level is left.
/// Unlike the other two power-ups, this leaves pauseable true.
/// </summary>
public virtual void cheaters()
    {
	if(gamesoundmanager.soundon){
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    audio.PlayOneShot(click);
    
    Time.timeScale = 5;
    cheating = true;
    Destroythings56.destroyable = true;

    Destroythings56.powering = false;
    Destroys56.pauseable = true;
   
    numbers.cheatnum--; 
    
    used++;
    
    }
    if(!gamesoundmanager.soundon){
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    
    Time.timeScale = 5;
    cheating = true;
    Destroythings56.destroyable = true;

    Destroythings56.powering = false;
    Destroys56.pauseable = true;
   
    numbers.cheatnum--; 
    
    used++;
    
    }

    EasySave.saveInt(numbers.cheatnum , "calnenor/other/cheat.er");
    }
    

    
/// <summary>
/// Runs every frame while a power-up is active. Coroutines are started by name, and each slow motion
/// countdown step is started once per use. The slo flags gate the chain so each later step
/// starts only after the step before it has finished one full wait.
/// </summary>
public virtual void Update()
    {

    // Example: in the frame after slowss sets slo1done, slowstep is still 1, so slows2 starts and
    // slowstep becomes 2. The first check never restarts slowss, because slowstep only falls back
    // to 0 once slow is false.
    if(slow)
        {
        // slowstep records the last step started, so no step is started twice in one use.
        if(slowstep < 1){ slowstep = 1; StartCoroutine("slowss"); }
        if(slo1done == true){
        if(slowstep < 2){ slowstep = 2; StartCoroutine("slows2"); }
        if(slo2done == true){
        if(slowstep < 3){ slowstep = 3; StartCoroutine("slows3"); }
        if(slo3done == true){
        if(slowstep < 4){ slowstep = 4; StartCoroutine("slows4"); }
        if(slo4done == true && slowstep < 5)
        { slowstep = 5; StartCoroutine("slows5"); }
        }
        }
        }
        }
    else
        slowstep = 0;
    // Because timings is started again on every frame while timing is true, several copies can be
    // waiting at once. The first to finish clears timing, which stops new starts.
    if(timing)
        StartCoroutine("timings");
    }

    
/// <summary>
/// First countdown step. It swaps the two destroy boxes, then shows SlowStep5 if land is false or
/// hides every step if land is true. Either way it sets slo1done after one second, so the chain
/// still reaches slows5, which restores the speed.
/// </summary>
public virtual IEnumerator slowss()
    {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        if(Reload56.land == false)
        {
        SlowStep5.Hide(false);
        yield return new WaitForSeconds(1);
        slo1done = true;
        
        }
        
        if(Reload56.land == true)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
        
        yield return new WaitForSeconds(1);
        slo1done = true;
        
        }
    
    
    
    
    }
    

/// <summary>
/// Second step: moves the display from SlowStep5 to SlowStep4, or hides all steps if land is true,
/// and sets slo2done after one second.
/// </summary>
public virtual IEnumerator slows2()
    {
        if(Reload56.land == false)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(false);
        yield return new WaitForSeconds(1);
        slo2done = true;
        
        }
        
        if(Reload56.land == true)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
        
        yield return new WaitForSeconds(1);
        slo2done = true;
        
        }
    
    
    
    }


/// <summary>
/// Third step: moves the display from SlowStep4 to SlowStep3, with the same land handling, and sets
/// slo3done after one second.
/// </summary>
public virtual IEnumerator slows3()
    {
        if(Reload56.land == false)
        {
        SlowStep4.Hide(true);
        SlowStep3.Hide(false);
        yield return new WaitForSeconds(1);
        slo3done = true;
        
        }
        
        if(Reload56.land == true)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
       
        yield return new WaitForSeconds(1);
        slo3done = true;
        
        }
    

    }

    
/// <summary>
/// Fourth step: moves the display from SlowStep3 to SlowStep2, with the same land handling, and
/// sets slo4done after one second.
/// </summary>
public virtual IEnumerator slows4()
    {
        if(Reload56.land == false)
        {
        SlowStep3.Hide(true);
        SlowStep2.Hide(false);
        yield return new WaitForSeconds(1);
        slo4done = true;
        
        }
        
        if(Reload56.land == true)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
        
        yield return new WaitForSeconds(1);
        slo4done = true;
        
        }
    
}

    
    
     

/// <summary>
/// Last step, which ends the slow motion. With land false it shows SlowStep1 for one second, then
/// swaps the boxes back, clears slow and the four flags, sets pauseable and restores timeScale 5.
/// Clearing slow makes the next Update reset slowstep, so another use starts again from step one.
/// </summary>
public virtual IEnumerator slows5()
    {
    
        if(Reload56.land == false)
        {
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(false);
        yield return new WaitForSeconds(1);
        SlowStep1.Hide(true);
        odestroybox.Hide(false);
        edestroybox.Hide(true);
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys56.pauseable = true;
        
        Time.timeScale = 5;
        // Reached only if land turned true during the one-second wait. It shows the e box again,
        // and after 0.1 seconds hides every step and repeats the same reset.
        if(Reload56.land == true)
        {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        
        yield return new WaitForSeconds(0.1F);
        
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys56.pauseable = true;
        Time.timeScale = 5;
       
    
        }
        }
        // When land was already true, this is the whole path: after one second it hides every
        // step, shows the e box and does the same reset. It also runs after the land-false block
        // if land turned true during that block's wait.
        if(Reload56.land == true)
        {
        yield return new WaitForSeconds(1);
        
        SlowStep5.Hide(true);
        SlowStep4.Hide(true);
        SlowStep3.Hide(true);
        SlowStep2.Hide(true);
        SlowStep1.Hide(true);
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys56.pauseable = true;
        Time.timeScale = 5;
       
        
        }



    }

    
/// <summary>
/// Ends a freeze. If destroyenough is already 2 the speed comes back at once; otherwise it comes
/// back after a short wait in scaled time.
/// </summary>
public virtual IEnumerator timings()
    {
    if(Destroythings56.destroyenough == 2)
    {
    // After this block sets destroyenough to 0, the second test also passes, so the same reset
    // runs again after the short wait.
    Time.timeScale = 5;
    Destroythings56.destroyenough = 0;
    Destroys56.pauseable = true;
    timing = false;
    }
    
    if(Destroythings56.destroyenough != 2)
    {
    // WaitForSeconds counts scaled time, so the real length depends on the timeScale that
    // timemachines set.
    yield return new WaitForSeconds(0.0002f);
    Time.timeScale = 5;
    Destroythings56.destroyenough = 0;
    Destroys56.pauseable = true;
    timing = false;
    }
  
    }
    
    
/// <summary>
/// slow is static and may still be true from the previous scene, so it is cleared before the first
/// Update. The goals panel is brought in only when displaythegoal is true.
/// </summary>
public virtual void Start()
    {
    slow = false;
    if(displaythegoal){
    ingamemenubackground.Hide(false);
    panel.BringIn("primary goals");
    }
    }
    

/// <summary>
/// Closes the goals panel and starts play. rockon becomes true and displaythegoal is cleared, so a
/// replay of this scene skips the panel.
/// </summary>
public virtual void oks()
    {
    AdMobAndroid.hideBanner(false);
    Destroythings56.powering = false;
    if(gamesoundmanager.soundon){
    audio.PlayOneShot(click);
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    displaythegoal = false;
    rockon = true;
    Destroythings56.doit = false;
    }
    if(!gamesoundmanager.soundon){
    panel.Dismiss();
	ingamemenubackground.Hide(true);
    displaythegoal = false;
    rockon = true;
    Destroythings56.doit = false;
    }
    }
    

/// <summary>
/// Brings in the goals panel from the pause menu.
/// </summary>
public virtual void goal()
    {
	if(gamesoundmanager.soundon){
	panel.BringIn("primary goal");
    audio.PlayOneShot(click);
    }
	if(!gamesoundmanager.soundon)
	panel.BringIn("primary goal");
    }

    
/// <summary>
/// backgoal and backoption both go back to the pause menu in the same way.
/// </summary>
public virtual void backgoal()
    {
	if(gamesoundmanager.soundon){
    panel.BringIn("pause menu");
    audio.PlayOneShot(click);
    }
	if(!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
    }



public virtual void backoption()
    {
	if(gamesoundmanager.soundon){
    panel.BringIn("pause menu");
    audio.PlayOneShot(click);
    }
	if(!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
    }
    

/// <summary>
/// Only hides buttons: for sound and music, the button for the state not in effect is hidden, and
/// the others keep the visibility the turnon and turnoff methods left. Inside this branch soundon
/// is true, so only the first and third tests can match.
/// </summary>
public virtual void optionss()
    {
	if(gamesoundmanager.soundon){
    panel.BringIn("options");
    audio.PlayOneShot(click);
    if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
    musicoffs.Hide(true);
    soundoffs.Hide(true);
    }
    
    if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
    soundons.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
    soundoffs.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
    soundons.Hide(true);
    musicoffs.Hide(true);
    }
    }
    
	// Here soundon is false, so only the second and fourth tests can match.
	if(!gamesoundmanager.soundon){
    panel.BringIn("options");
    if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true){
    musicoffs.Hide(true);
    soundoffs.Hide(true);
    }
    
    if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false){
    soundons.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false){
    soundoffs.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true){
    soundons.Hide(true);
    musicoffs.Hide(true);
    }
    }
    }
    

/// <summary>
/// Sets each button straight from its count, with no pause and no check of used or of the shared
/// flags.
/// </summary>
public virtual void powerupss()
    {
	cheater.controlIsEnabled = numbers.cheatnum > 0;
	slowmotion.controlIsEnabled = numbers.slownum > 0;
	timemachine.controlIsEnabled = numbers.timenum > 0;
	if(gamesoundmanager.soundon){
    panel.BringIn("powerup");
    audio.PlayOneShot(click);
    }
    if(!gamesoundmanager.soundon)
	panel.BringIn("powerup");
    }
    

public virtual void Main()
    {
    }
    
}
