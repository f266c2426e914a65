/*
 * Runs the in-game pause, options, goal and power-up menus of one level scene, and times its three
 * power-ups. Each button handler calls panel.BringIn or Dismiss, plays the click clip only when
 * gamesoundmanager.soundon is set, and writes static flags on Destroythings120, Destroys120 and
 * Reload120 that those classes share with this one. Game speed is held in Time.timeScale: 0 while
 * quick has the power-up panel open, 5 for normal play, 1 for slow motion and 0.00001 for the
 * freeze. Update chains the slow-motion countdown coroutines and starts timings while a freeze is
 * active. Power-up counts live in numbers and are saved through EasySave after each use.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu120 : MonoBehaviour {

/// <summary>
/// musicons/musicoffs and soundons/soundoffs are pairs with one button of each pair shown. The
/// turnon and turnoff handlers show and hide them, and optionss hides the ones that do not match
/// the current flags.
/// </summary>
public UIButton musicons;

public UIButton musicoffs;

public UIButton soundons;

public UIButton soundoffs;

/// <summary>
/// Handlers play this clip with PlayOneShot only while gamesoundmanager.soundon is set; turnonsound
/// plays it regardless.
/// </summary>
public AudioClip click;

/// <summary>
/// The three power-up buttons. Their controlIsEnabled is set from the counts in numbers each time
/// the power-up panel is opened.
/// </summary>
public UIButton cheater;

public UIButton slowmotion;

public UIButton timemachine;

/// <summary>
/// These are static, so they keep their values across scene loads. slow is set by slowmotions and
/// cleared by slows5 and Start. timing is set by timemachines and cleared by timings or
/// slowmotions.
/// </summary>
public static bool slow = false;

public static bool timing = false;

public static bool cheating = false;

/// <summary>
/// Countdown indicators. slowss through slows5 show 5, 4, 3, 2 and 1 in turn, one per second of
/// game time.
/// </summary>
public UIButton SlowIndicator1;

public UIButton SlowIndicator2;

public UIButton SlowIndicator3;

public UIButton SlowIndicator4;

public UIButton SlowIndicator5;

/// <summary>
/// odestroybox is shown outside slow motion and edestroybox during it. slowss swaps them, and
/// slows5 swaps them back.
/// </summary>
public UIButton odestroybox;

public UIButton edestroybox;

/// <summary>
/// Each is set by slowss, slows2, slows3 or slows4 after its one-second wait. Update reads them to
/// start the next step, and slows5 clears them all.
/// </summary>
public bool slo1done = false;

public bool slo2done = false;

public bool slo3done = false;

public bool slo4done = false;

private int slowstep = 0;

/// <summary>
/// Counts power-ups spent in the current level. slowmotions, timemachines and cheaters each add
/// one, and quick does nothing once the count reaches 2. The scene-loading handlers reset it to 0.
/// </summary>
public static int used = 0;

public UIButton ingamemenubackground;

/// <summary>
/// rockon is set by ConfirmGoal and cleared by nextlevel. displaythegoal makes Start bring in the
/// goal panel after the next scene load.
/// </summary>
public static bool rockon = false;

public static bool displaythegoal = false;

public UIPanelManager panel;


/// <summary>
/// Opens the power-up panel with scaled time stopped at 0, but only while fewer than two power-ups
/// have been used in this level.
/// </summary>
public void quick()
	{
	
	if(used<2)
		{		
		Destroythings120.destroyable = false;
		Time.timeScale = 0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		// The eight branches cover every mix of zero and positive counts, so one of them runs and
		// enables only the buttons whose count is above zero. For example, slownum 0, timenum 3,
		// cheatnum 1 takes the second branch. All branches set the same three flags. If any count
		// is negative, no branch matches, and the buttons and flags stay as they were.
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		}
	}



/// <summary>
/// Clears the shared level state, since static flags would otherwise carry into the next scene,
/// then loads build index 129. The sound flag only decides whether the click plays; both branches
/// do the same resets.
/// </summary>
public void levelselect()
	{
	if(gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	// displaythegoal is set so that the next scene running this Start shows the goal panel first.
	displaythegoal = true;
	Destroythings120.doit = true;
	audio.PlayOneShot(click);
	Application.LoadLevel(129);}
	
	if(!gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	displaythegoal = true;
	Destroythings120.doit = true;
	Application.LoadLevel(129);}
	}
	
/// <summary>
/// Does the same resets as levelselect, then loads build index 135.
/// </summary>
public void LoadMainMenu()
	{
	if(gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	displaythegoal = true;
	Destroythings120.doit = true;
	audio.PlayOneShot(click);
	Application.LoadLevel(135);}
	
	if(!gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	displaythegoal = true;
	Destroythings120.doit = true;
	
	Application.LoadLevel(135);}
	}
	
/// <summary>
/// Reloads build index 120 at normal speed 5. Time.timeScale is engine-wide and kept across scene
/// loads. displaythegoal is not touched, so the goal panel reappears only if it was never
/// confirmed, because ConfirmGoal clears it.
/// </summary>
public void playagain()
	{
	Destroythings120.powering = false;
	AdMobAndroid.hideBanner(false);
	if(gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	audio.PlayOneShot(click);
	Application.LoadLevel(120);
	Time.timeScale = 5;}
	
	if(!gamesoundmanager.soundon){
	Destroythings120.ispressed = false;
	Destroys120.pauseable = true;
	Reload120.land = false;
	cheating = false;
	Destroythings120.destroynum = 0;
	used = 0;
	Reload120.actives = false;
	Application.LoadLevel(120);
	Time.timeScale = 5;}
	}
	
public void nextlevel()
	{
	// Values above 11 load the next level and values of 11 or below show the help panel.
	if(Gameunlock.numstag8>11)
		{
		// Does the resets of playagain, and also sets displaythegoal so the reloaded scene shows
		// the goal panel. It clears rockon until that goal is confirmed again.
		if(gamesoundmanager.soundon){
		Destroythings120.ispressed = false;
		Destroys120.pauseable = true;
		Reload120.land = false;
		cheating = false;
		Destroythings120.destroynum = 0;
		used = 0;
		Reload120.actives = false;
		displaythegoal = true;
		displaythegoal = true;
		rockon = false;
		Destroythings120.doit = true;
		audio.PlayOneShot(click);
		Application.LoadLevel(120);
		Time.timeScale = 5;}
		
		if(!gamesoundmanager.soundon){
		Destroythings120.ispressed = false;
		Destroys120.pauseable = true;
		Reload120.land = false;
		cheating = false;
		Destroythings120.destroynum = 0;
		used = 0;
		Reload120.actives = false;
		displaythegoal = true;
		displaythegoal = true;
		rockon = false;
		Destroythings120.doit = true;
		Application.LoadLevel(120);
		Time.timeScale = 5;}
		}
	else if(Gameunlock.numstag8<=11)
		{
		if(gamesoundmanager.soundon){
		audio.PlayOneShot(click);
		panel.BringIn("help");}
		if(!gamesoundmanager.soundon){panel.BringIn("help");}
		}
	}

/// <summary>
/// Closes the open panel, hides the menu background, returns to speed 5 and restores the flags that
/// quick and powerups cleared or set.
/// </summary>
public void resumes()
	{
	if(gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale = 5;
	Destroythings120.ispressed = false;
	Destroythings120.powering = false;
	Destroys120.pauseable = true;
	Destroythings120.destroyable = true;}
	
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	Destroythings120.ispressed = false;
	Destroythings120.powering = false;
	Destroys120.pauseable = true;
	Destroythings120.destroyable = true;}
	}
	
/// <summary>
/// Shows the on button, hides the off button, then sets the shared music flag. turnoffmusic does
/// the reverse.
/// </summary>
public void turnonmusic()
	{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	musicons.Hide(false);
	musicoffs.Hide(true);
	gamemusicmanager.musicon = true;}
	
	if(!gamesoundmanager.soundon){
	musicons.Hide(false);
	musicoffs.Hide(true);
	gamemusicmanager.musicon = true;}
	}

public void turnoffmusic()
	{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	musicons.Hide(true);
	musicoffs.Hide(false);
	gamemusicmanager.musicon = false;}
	if(!gamesoundmanager.soundon){
	musicons.Hide(true);
	musicoffs.Hide(false);
	gamemusicmanager.musicon = false;}
	}

/// <summary>
/// Plays the click before setting the flag and without checking it. turnoffsound plays no click.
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
/// Does the same button and flag setup as quick, but without the two-use limit, without stopping
/// time and without showing the background.
/// </summary>
public void powerups()
	{
	// Both sound branches run the same eight-way setup described in quick; only the click differs.
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.BringIn("powerup");
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
	}
	
	if(!gamesoundmanager.soundon){
	panel.BringIn("powerup");
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
		if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings120.ispressed = false;
			Destroythings120.powering = true;
			Destroys120.pauseable = false;
			}
	}
	}
	
	
/// <summary>
/// Brings the pause menu back in. It sets ispressed true and powering false, the reverse of what
/// opening the power-up panel sets.
/// </summary>
public void backs()
	{
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.BringIn("pause menu");
	Destroythings120.ispressed = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;}
	
	if(!gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	Destroythings120.ispressed = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;}
	}
	
/// <summary>
/// Spends one slow-motion use. It closes the menu, runs the game at time scale 1 (a fifth of the
/// normal 5), and sets slow so Update starts the countdown. pauseable stays false until slows5
/// restores it.
/// </summary>
public void slowmotions()
	{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// timings reads destroyenough to end a freeze early; this step sets it back to zero.
	Destroythings120.destroyenough = 0;
	if(gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale = 1;
	Destroythings120.destroyable = true;
	slow = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;
	numbers.slownum = numbers.slownum - 1;
	used = used + 1;
	}
	
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 1;
	Destroythings120.destroyable = true;
	slow = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;
	numbers.slownum = numbers.slownum - 1;
	used = used + 1;
	}
	// Saves the decremented count after either branch under a fixed key, so it outlasts the scene.
	EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
/// <summary>
/// Spends one freeze use. Time scale 0.00001 almost stops scaled time, and timing makes Update
/// start timings every frame until one of them ends the freeze.
/// </summary>
public void timemachines()
	{
	if(gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale = 0.00001f;
	timing = true;
	Destroythings120.destroyable = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;
	numbers.timenum = numbers.timenum - 1;
	used = used + 1;
	}
	
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 0.00001f;
	timing = true;
	Destroythings120.destroyable = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = false;
	numbers.timenum = numbers.timenum - 1;
	used = used + 1;
	}
	EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}

/// <summary>
/// Spends one use of the third power-up. It returns straight to speed 5, sets cheating, and
/// restores pauseable at once. No timed phase follows in this class, unlike the other two
/// power-ups.
/// </summary>
public void cheaters()
	{
	if(gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale = 5;
	cheating = true;
	Destroythings120.destroyable = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = true;
	numbers.cheatnum = numbers.cheatnum - 1;
	used = used + 1;
	}
	
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale = 5;
	cheating = true;
	Destroythings120.destroyable = true;
	Destroythings120.powering = false;
	Destroys120.pauseable = true;
	numbers.cheatnum = numbers.cheatnum - 1;
	used = used + 1;
	}
	EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}

public void Update()
	{
	if(slow)
		{
		// slowstep records how many steps have been started, so each step runs only once per
		// slow motion. Each step only sets its done flag after one second, which chains the
		// five-step countdown (5, 4, 3, 2, 1 indicators) about one second apart.
		if(slowstep==0){slowstep = 1;StartCoroutine("slowss");}
		
		if(slo1done)
			{
			if(slowstep==1){slowstep = 2;StartCoroutine("slows2");}
			
			if(slo2done)
				{
				if(slowstep==2){slowstep = 3;StartCoroutine("slows3");}
				
				if(slo3done)
					{
					if(slowstep==3){slowstep = 4;StartCoroutine("slows4");}
					
					if(slo4done)
						{
						if(slowstep==4){slowstep = 5;StartCoroutine("slows5");}
						}
					}
					
				}
			}
		
		}
	
	// While timing is set, a new timings coroutine starts every frame. Each one either ends the
	// freeze at once or waits, so several can be waiting at the same time.
	if(timing)
		{
		StartCoroutine("timings");
		}
		
	
	}

/// <summary>
/// First countdown step. If Reload120.land is already true, it hides every indicator instead. The
/// one-second wait and the done flag still happen, so the chain still reaches slows5.
/// WaitForSeconds counts scaled time, so at scale 1 a second is one real second.
/// </summary>
public IEnumerator slowss()
	{
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	if(Reload120.land==false)
		{SlowIndicator5.Hide(false);
		yield return new WaitForSeconds(1);
		slo1done = true;}
	
	if(Reload120.land==true)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(true);
		SlowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo1done = true;}
	}
	
/// <summary>
/// Moves the shown indicator from 5 to 4, or hides all of them when land is set. After one second
/// it lets Update start slows3.
/// </summary>
public IEnumerator slows2()
	{
	
	if(Reload120.land==false)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(false);
		yield return new WaitForSeconds(1);
		slo2done = true;}
	
	if(Reload120.land==true)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(true);
		SlowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo2done = true;}
	}
	
/// <summary>
/// Steps 3 and 4 follow the same pattern, moving the shown indicator to 3 and then to 2.
/// </summary>
public IEnumerator slows3()
	{
	if(Reload120.land==false)
		{SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(false);
		yield return new WaitForSeconds(1);
		slo3done = true;}
	
	if(Reload120.land==true)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(true);
		SlowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo3done = true;}
	}
	
public IEnumerator slows4()
	{
	if(Reload120.land==false)
		{SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(false);
		yield return new WaitForSeconds(1);
		slo4done = true;}
	
	if(Reload120.land==true)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(true);
		SlowIndicator1.Hide(true);
		yield return new WaitForSeconds(1);
		slo4done = true;}
	}
	
/// <summary>
/// Last step, with three paths. If land is false, it shows 1 for a second, then restores the boxes,
/// clears slow, slowstep and the done flags, and restores pauseable and speed 5. If land turned
/// true during that second, the inner block waits 0.1 game seconds (about 0.02 real seconds at
/// speed 5) and repeats the reset with every indicator hidden, and the outer block then runs too.
/// If land is true on entry, only the outer block runs.
/// </summary>
public IEnumerator slows5()
	{
	if(Reload120.land==false)
		{SlowIndicator5.Hide(true);
		SlowIndicator4.Hide(true);
		SlowIndicator3.Hide(true);
		SlowIndicator2.Hide(true);
		SlowIndicator1.Hide(false);
		yield return new WaitForSeconds(1);
		SlowIndicator1.Hide(true);
		odestroybox.Hide(false);
		edestroybox.Hide(true);
		slow = false;
		// Setting slowstep back to 0 with slow cleared lets the next slowmotions start again from
		// slowss.
		slowstep = 0;
		slo1done = false;
		slo2done = false;
		slo3done = false;
		slo4done = false;
		Destroys120.pauseable = true;
		Time.timeScale = 5;
		if(Reload120.land==true)
		{edestroybox.Hide(false);
		odestroybox.Hide(true);
		yield return new WaitForSeconds(0.1f);	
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
		Destroys120.pauseable = true;
		Time.timeScale = 5;}
		}
	if(Reload120.land==true)
		{yield return new WaitForSeconds(1);
		slowstep = 0;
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
		Destroys120.pauseable = true;
		Time.timeScale = 5;}
	}
	
/// <summary>
/// Ends a freeze. If destroyenough is 2 when the coroutine starts, it restores speed 5 with no
/// yield, so the StartCoroutine call in Update completes it at once. Otherwise it waits 0.0002 game
/// seconds, which at scale 0.00001 is 0.0002 / 0.00001 = 20 real seconds, then restores. Both paths
/// clear timing, so Update stops starting more.
/// </summary>
public IEnumerator timings()
	{
	if(Destroythings120.destroyenough==2)
		{
		Time.timeScale = 5;
		Destroythings120.destroyenough = 0;
		Destroys120.pauseable = true;
		timing = false;
		}
	// Coroutines started on earlier frames keep waiting. Each runs this restore when its wait
	// ends, unless StopCoroutine("timings") stops them, as slowmotions does.
	if(Destroythings120.destroyenough!=2)
		{
		yield return new WaitForSeconds(0.0002f);
		Time.timeScale = 5;
		Destroythings120.destroyenough = 0;
		Destroys120.pauseable = true;
		timing = false;
		}
	}
	
	
	
/// <summary>
/// slow is static and would otherwise keep its value from the previous scene; clearing it stops
/// Update from running the countdown on load. The goal panel and background are shown only when a
/// handler set displaythegoal before loading.
/// </summary>
public void Start()
	{
	slow = false;
	
	if(displaythegoal)
		{
		ingamemenubackground.Hide(false);
		panel.BringIn("primary goals");
		}
	}
	
	
/// <summary>
/// Closes the goal panel and clears displaythegoal, so a later playagain skips it. It sets rockon
/// and clears Destroythings120.doit, the reverse of what the scene-loading handlers set.
/// </summary>
public void ConfirmGoal()
	{
	AdMobAndroid.hideBanner(false);
	Destroythings120.powering = false;
	if(gamesoundmanager.soundon){
	audio.PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings120.doit = false;
	}
	
	if(!gamesoundmanager.soundon){
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal = false;
	rockon = true;
	Destroythings120.doit = false;}
	}
	
public void ShowGoalPanel()
	{
	
	if(gamesoundmanager.soundon){
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon){
	panel.BringIn("primary goal");}
	}
	
/// <summary>
/// backgoal and backoption only bring the pause menu back in and change no shared flags.
/// </summary>
public void backgoal()
	{
	if(gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon){
	panel.BringIn("pause menu");}
	}
	
public void backoption()
	{
	if(gamesoundmanager.soundon){
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon){
	panel.BringIn("pause menu");}
	}
	
/// <summary>
/// Hides the button of each pair that does not match the current flags, and never unhides one;
/// showing is left to the turnon and turnoff handlers. In the sound-on branch only the first and
/// third checks can match. In the other branch only the second and fourth can.
/// </summary>
public void optionss()
	{
	
	if(gamesoundmanager.soundon){
	panel.BringIn("options");
	audio.PlayOneShot(click);
	if(gamesoundmanager.soundon&&gamemusicmanager.musicon){musicoffs.Hide(true);soundoffs.Hide(true);}
	if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false){soundons.Hide(true);musicons.Hide(true);}
	if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false){soundoffs.Hide(true);musicons.Hide(true);}
	if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true){soundons.Hide(true);musicoffs.Hide(true);}
	
	}
	
	if(!gamesoundmanager.soundon){
	panel.BringIn("options");
	if(gamesoundmanager.soundon&&gamemusicmanager.musicon){musicoffs.Hide(true);soundoffs.Hide(true);}
	if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false){soundons.Hide(true);musicons.Hide(true);}
	if(gamesoundmanager.soundon==true&&gamemusicmanager.musicon==false){soundoffs.Hide(true);musicons.Hide(true);}
	if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==true){soundons.Hide(true);musicoffs.Hide(true);}
	}
	}
	
/// <summary>
/// Sets each power-up button from its own count in one step. For non-negative counts this gives the
/// same enabled states as the eight-way setup in quick, and a negative count also disables its
/// button. Unlike quick and powerups, it leaves the Destroythings120 and Destroys120 flags
/// unchanged.
/// </summary>
public void powerupss()
	{
	cheater.controlIsEnabled = numbers.cheatnum>0;
	slowmotion.controlIsEnabled = numbers.slownum>0;
	timemachine.controlIsEnabled = numbers.timenum>0;
	if(gamesoundmanager.soundon){
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon){panel.BringIn("powerup");}
	}
}
