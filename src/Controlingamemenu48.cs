/*
 * Drives the in-game menu of one level. It pauses play and opens a powerup panel, runs three
 * powerups (slow motion, a near-freeze of time and a cheat mode), toggles music and sound icons,
 * shows the goal panel, and leaves the scene by resetting shared static flags before loading
 * another scene index. Nearly every button method has two copies of its body, picked by
 * gamesoundmanager.soundon, and the only difference is the click sound. Powerup state lives in
 * static fields here and in Destroythings48, Destroys48 and Reload48, so it survives scene loads
 * unless a method clears it. Update acts on the slow and timing flags: it runs slow motion as a
 * chain of five one-second coroutines and repeatedly starts timings to end a freeze.
 */
using System.Collections;
using UnityEngine;

public class Controlingamemenu48 : MonoBehaviour {

	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it survives Application.LoadLevel; Start sets it to false again, and while it is
	/// true Update keeps advancing the slow-motion countdown.
	/// </summary>
	public static bool slow=false;
	/// <summary>
	/// While this is true, Update starts a new timings coroutine every frame; timings and
	/// slowmotions set it back to false.
	/// </summary>
	public static bool timing=false;
	/// <summary>
	/// Only cheaters sets this; each of the four scene-changing methods clears it before loading.
	/// </summary>
	public static bool cheating=false;
	public UIButton SlowStepIcon1;
	public UIButton SlowStepIcon2;
	public UIButton SlowStepIcon3;
	public UIButton SlowStepIcon4;
	public UIButton SlowStepIcon5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each stage coroutine sets its flag after its one-second wait, and Update starts the next
	/// stage only once the flag is true; slows5 clears all four.
	/// </summary>
	public bool slo1done=false;
	public bool slo2done=false;
	public bool slo3done=false;
	public bool slo4done=false;
	/// <summary>
	/// Stage counter from 0 to 5 for the slow-motion chain. It stays at 5 after the chain ends, so
	/// Update cannot start the chain again until slowmotions resets it to 0.
	/// </summary>
	private int slowstep=0;
	/// <summary>
	/// Each powerup method adds one to this, and every scene change sets it back to 0; quick is the
	/// only method that reads it.
	/// </summary>
	public static int used=0;
	public UIButton ingamemenubackground;
	public static bool rockon=false;
	/// <summary>
	/// Start reads this to decide whether to open the goal panel. ConfirmGoal clears it, and
	/// levelselect, LoadMainMenu and nextlevel set it again; playagain does not.
	/// </summary>
	public static bool displaythegoal=false;
	public UIPanelManager panel;
	
		
	/// <summary>
	/// Pauses play and opens the powerup panel, but only while fewer than two powerups have been
	/// used: once used reaches 2, a call does nothing at all.
	/// </summary>
	public void quick()
	{
		if(used<2)
		{
		Destroythings48.destroyable=false;
		// A scale of 0 stops scaled time completely; resumes or one of the powerup methods sets a
		// running speed again.
		Time.timeScale=0;
		panel.BringIn("powerup");
		ingamemenubackground.Hide(false);
		// The eight blocks cover each mix of zero and positive counts, so at most one of them
		// runs. All eight set the same three flags, and a button is enabled only when its count is
		// above zero, e.g. counts 0,2,1 enable timemachine and cheater. If any count is negative,
		// no block matches and the buttons and flags keep their earlier state.
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		}
	}
		
		/// <summary>
		/// soundon is checked twice, but nothing between the checks changes it, so exactly one
		/// block runs. The blocks differ only in the click, and both reset the shared level flags
		/// before loading scene index 125.
		/// </summary>
		public void levelselect()
	{
	if(gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Destroythings48.doit=true;
	audio.PlayOneShot(click);
	Application.LoadLevel(125);
	}
	if(!gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Destroythings48.doit=true;
	Application.LoadLevel(125);
	}
	}
	
	
	/// <summary>
	/// Same reset as levelselect, then it loads scene index 135.
	/// </summary>
	public void LoadMainMenu()
	{
	if(gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Destroythings48.doit=true;
	audio.PlayOneShot(click);
	Application.LoadLevel(135);
	}
	if(!gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Destroythings48.doit=true;
	Application.LoadLevel(135);
	}
	}


	/// <summary>
	/// Reloads this level, scene 48. It leaves displaythegoal and doit as they are, so after
	/// ConfirmGoal has cleared displaythegoal the reloaded scene's Start skips the goal panel.
	/// </summary>
	public void playagain()
	{
	Destroythings48.powering=false;
	AdMobAndroid.hideBanner(false);
	if(gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	audio.PlayOneShot(click);
	Application.LoadLevel(48);
	// Time.timeScale is global and survives the scene load. 5 is the speed that every normal-play
	// path in this class sets back: resumes, cheaters, the end of slow motion and timings.
	Time.timeScale=5;
	}
	if(!gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	Application.LoadLevel(48);
	Time.timeScale=5;
	}
	}
	
	
	/// <summary>
	/// Also sets the statics of Controlingamemenu49, the menu for scene 49, so that scene opens
	/// with its goal panel and with rockon false.
	/// </summary>
	public void nextlevel()
	{
	if(gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Controlingamemenu49.displaythegoal=true;
    Controlingamemenu49.rockon=false;
	Destroythings48.doit=true;
	audio.PlayOneShot(click);
	Application.LoadLevel(49);
	Time.timeScale=5;
	}
	if(!gamesoundmanager.soundon)
	{
	Destroythings48.ispressed=false;
	Destroys48.pauseable=true;
	Reload48.land=false;
	cheating=false;
	Destroythings48.destroynum=0;
	used=0;
	Reload48.actives=false;
	displaythegoal=true;
	Controlingamemenu49.displaythegoal=true;
	Controlingamemenu49.rockon=false;
	Destroythings48.doit=true;
	Application.LoadLevel(49);
	Time.timeScale=5;
	}
	}
	
	
	/// <summary>
	/// Undoes what quick set up: it closes the panel, hides the background, brings speed back to 5
	/// and sets destroyable to true again.
	/// </summary>
	public void resumes()
	{
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=5;
	Destroythings48.ispressed=false;
	Destroythings48.powering=false;
	Destroys48.pauseable=true;
	Destroythings48.destroyable=true;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	Time.timeScale=5;
	Destroythings48.ispressed=false;
	Destroythings48.powering=false;
	Destroys48.pauseable=true;
	Destroythings48.destroyable=true;
	}
	}


	/// <summary>
	/// Shows the "on" icon, hides the "off" icon and stores the music setting; the click plays only
	/// when sound is on.
	/// </summary>
	public void turnonmusic()
	{
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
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


	public void turnoffmusic() 	
	{
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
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
	/// Plays the click with no soundon check, since this is the method that turns sound on;
	/// turnoffsound plays no click.
	/// </summary>
	public void turnonsound()
	{
	audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon=true;
	}

		
	public void turnoffsound()
	{
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Uses the same button logic as quick, but has no used limit and does not change
	/// Time.timeScale, the background or destroyable.
	/// </summary>
	public void powerups()
	{
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.BringIn("powerup");
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		}
	if(!gamesoundmanager.soundon)
	{
	panel.BringIn("powerup");
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum>0)
		{
		cheater.controlIsEnabled=true;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=true;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=true;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}
		if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0)
		{
		cheater.controlIsEnabled=false;
		slowmotion.controlIsEnabled=false;
		timemachine.controlIsEnabled=false;
		Destroythings48.ispressed=false;
		Destroythings48.powering=true;
		Destroys48.pauseable=false;
		}	
	}
	}
	
	/// <summary>
	/// Goes from the powerup panel back to the pause menu. Unlike the other panel methods, it
	/// leaves ispressed set to true.
	/// </summary>
	public void backs()
	{
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.BringIn ("pause menu");
	Destroythings48.ispressed=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.BringIn ("pause menu");
	Destroythings48.ispressed=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	}
	}
	
	/// <summary>
	/// Starts slow motion at speed 1, one fifth of the usual 5, and takes one slow-motion charge.
	/// The count is lowered with no check here; only the enabled state of the button keeps it from
	/// going below zero.
	/// </summary>
	public void slowmotions()
	{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// Also clears the destroy count that timings reads, so a later freeze in this scene starts
	// counting from 0.
	Destroythings48.destroyenough = 0;
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=1;
	Destroythings48.destroyable=true;
	slow=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	numbers.slownum-=1;
	used+=1;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	Time.timeScale=1;
	Destroythings48.destroyable=true;
	slow=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	numbers.slownum-=1;
	used+=1;
	}
	// Setting the counter back to 0 lets Update start the chain again from slowss on the next
	// frame.
	slowstep=0;
	// Saves the new count so the lower total carries over to later sessions.
	EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Freezes time almost fully and takes one freeze charge; Update then keeps starting timings
	/// until the freeze ends.
	/// </summary>
	public void timemachines()
	{
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// The scale is small but not zero, so the scaled WaitForSeconds in timings can still finish;
	// at a scale of 0 it would never complete.
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings48.destroyable=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	numbers.timenum-=1;
	used+=1;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings48.destroyable=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=false;
	numbers.timenum-=1;
	used+=1;
	}
	EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Sets normal speed and raises the cheating flag, which stays set until a scene change. Unlike
	/// the other two powerups, it sets pauseable to true right away.
	/// </summary>
	public void cheaters()
	{
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=5;
	cheating=true;
	Destroythings48.destroyable=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=true;
	numbers.cheatnum-=1;
	used+=1;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	Time.timeScale=5;
	cheating=true;
	Destroythings48.destroyable=true;
	Destroythings48.powering=false;
	Destroys48.pauseable=true;
	numbers.cheatnum-=1;
	used+=1;
	}
	EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}
	
	void Update()
	{
	if(slow)
	{
	// Although this sits in Update, slowstep makes each stage start only once per slow motion.
	if(slowstep==0){slowstep=1; StartCoroutine("slowss");}
	// The nesting makes each stage wait for the previous stage's flag. For example, once slowss
	// sets slo1done while slowstep is 1, slows2 starts and slowstep becomes 2.
	if(slo1done){
	if(slowstep==1){slowstep=2; StartCoroutine("slows2");}
		if(slo2done){
		if(slowstep==2){slowstep=3; StartCoroutine("slows3");}
		if(slo3done){
		if(slowstep==3){slowstep=4; StartCoroutine("slows4");}
		if(slo4done && slowstep==4)
		{slowstep=5; StartCoroutine("slows5");}
		}
		}
	}
	}
	
	// A new coroutine starts every frame while timing is true, so several can run at once. The
	// first one to finish, or one that starts after destroyenough reaches 2, sets timing to false
	// and stops more from starting.
	if(timing)
	StartCoroutine("timings");
	}
	
	/// <summary>
	/// First stage of the countdown: it swaps the two destroy boxes, shows icon 5 and waits one
	/// second, which is one real second at scale 1. Reload48.land is read again after the yield, so
	/// if it turns true during the wait, the second block also runs and adds another second.
	/// </summary>
	public IEnumerator slowss()
	{
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	if(!Reload48.land)
	{
	SlowStepIcon5.Hide(false);
	yield return new WaitForSeconds(1);
	slo1done=true;
	}
	// When land is set, every icon stays hidden, but the stage still lasts one second, so the
	// countdown keeps its length.
	if(Reload48.land)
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
	/// slows2, slows3 and slows4 each move the visible icon down by one (4, then 3, then 2), or
	/// hide all of them when land is set, and then wait one second.
	/// </summary>
	public IEnumerator slows2()
	{
	if(!Reload48.land)
	{
	SlowStepIcon5.Hide(true);
	SlowStepIcon4.Hide(false);
	yield return new WaitForSeconds(1);
	slo2done=true;
	}
	if(Reload48.land)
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
	
	public IEnumerator slows3()
	{
	if(!Reload48.land)
	{
	SlowStepIcon4.Hide(true);
	SlowStepIcon3.Hide(false);
	yield return new WaitForSeconds(1);
	slo3done=true;
	}
	if(Reload48.land)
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
	
	public IEnumerator slows4()
	{
	if(!Reload48.land)
	{
	SlowStepIcon3.Hide(true);
	SlowStepIcon2.Hide(false);
	yield return new WaitForSeconds(1);
	slo4done=true;
	}
	if(Reload48.land)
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
	/// Final stage: it shows icon 1 for one second, then puts the boxes back, clears the flags and
	/// sets speed to 5. At scale 1 the full chain lasts about five seconds.
	/// </summary>
	public IEnumerator slows5()
	{
	if(!Reload48.land)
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
	slow=false;
	slo1done=false;
	slo2done=false;
	slo3done=false;
	slo4done=false;
	Destroys48.pauseable=true;
	Time.timeScale=5;
	// land is read again after the wait. If it turned true, the "e" box is shown again and the
	// same reset is done once more after 0.1 scaled seconds.
	if(Reload48.land)
	{
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	yield return new WaitForSeconds(0.1f);
	SlowStepIcon5.Hide(true);
	SlowStepIcon4.Hide(true);
	SlowStepIcon3.Hide(true);
	SlowStepIcon2.Hide(true);
	SlowStepIcon1.Hide(true);
	slow=false;
	slo1done=false;
	slo2done=false;
	slo3done=false;
	slo4done=false;
	Destroys48.pauseable=true;
	Time.timeScale=5;
	}
	}
	// This check runs after the first block as well. If land turned true during that block's
	// waits, this block also runs and repeats the reset one second later.
	if(Reload48.land)
	{
	yield return new WaitForSeconds(1);
	SlowStepIcon5.Hide(true);
	SlowStepIcon4.Hide(true);
	SlowStepIcon3.Hide(true);
	SlowStepIcon2.Hide(true);
	SlowStepIcon1.Hide(true);
	edestroybox.Hide(false);
	odestroybox.Hide(true);
	slow=false;
	slo1done=false;
	slo2done=false;
	slo3done=false;
	slo4done=false;
	Destroys48.pauseable=true;
	Time.timeScale=5;
	}
	}
	
	/// <summary>
	/// Ends a freeze. At scale 0.00001, the 0.0002 second wait takes 0.0002 / 0.00001 = 20 real
	/// seconds, unless destroyenough reaches 2 first, in which case the first block ends the freeze
	/// at once.
	/// </summary>
	public IEnumerator timings()
	{
	if(Destroythings48.destroyenough==2)
	{
	Time.timeScale=5;
	Destroythings48.destroyenough=0;
	Destroys48.pauseable=true;
	timing=false;
	}
	// The first block sets destroyenough to 0, so this condition is then true as well: an early
	// end also waits and does the reset again later. slowmotions stops any such coroutine that is
	// still waiting.
	if(Destroythings48.destroyenough!=2)
	{
	yield return new WaitForSeconds(0.0002f);
	Time.timeScale=5;
	Destroythings48.destroyenough=0;
	Destroys48.pauseable=true;
	timing=false;
	}
	
	}
	
	/// <summary>
	/// Runs when the scene loads. slow is static, so without this line a slow motion cut off by a
	/// scene change would start its countdown again in the new scene.
	/// </summary>
	void Start()
	{
	slow=false;
	if(displaythegoal)
	{
	ingamemenubackground.Hide(false);
	panel.BringIn("primary goals");
	}
	}
	
	/// <summary>
	/// Closes the goal panel and starts play. Clearing displaythegoal means that a later playagain
	/// reloads without showing the goal panel again.
	/// </summary>
	public void ConfirmGoal()
	{
	AdMobAndroid.hideBanner(false);
	Destroythings48.powering=false;
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	displaythegoal=false;
	rockon=true;
	Destroythings48.doit=false;
	}
	if(!gamesoundmanager.soundon)
	{
	panel.Dismiss (UIPanelManager.MENU_DIRECTION.None);
	ingamemenubackground.Hide(true);
	displaythegoal=false;
	rockon=true;
	Destroythings48.doit=false;
	}
	}
	
	/// <summary>
	/// OpenGoal, backgoal and backoption only switch panels and play the click; they leave time and
	/// the shared flags alone.
	/// </summary>
	public void OpenGoal()
	{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon)
	panel.BringIn("primary goal");
	}
	
	public void backgoal()
	{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
	}
	
	public void backoption()
	{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon)
	panel.BringIn("pause menu");
	}

	/// <summary>
	/// Hides the icon that does not match each current setting and leaves the matching one as the
	/// toggles set it. Inside the soundon block only the first and third combinations can match,
	/// and inside the other block only the second and fourth.
	/// </summary>
	public void optionss()
	{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("options");
	audio.PlayOneShot(click);
	if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
	{
	musicoffs.Hide(true);
	soundoffs.Hide(true);
	}
	if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
	{
	soundons.Hide(true);
	musicons.Hide(true);
	}
	if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
	{
	soundoffs.Hide(true);
	musicons.Hide(true);
	}
	if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
	{
	soundons.Hide(true);
	musicoffs.Hide(true);
	}	
	}
	if(!gamesoundmanager.soundon)
	{
	panel.BringIn("options");
	if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==true)
	{
	musicoffs.Hide(true);
	soundoffs.Hide(true);
	}
	if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==false)
	{
	soundons.Hide(true);
	musicons.Hide(true);
	}
	if(gamesoundmanager.soundon==true && gamemusicmanager.musicon==false)
	{
	soundoffs.Hide(true);
	musicons.Hide(true);
	}
	if(gamesoundmanager.soundon==false && gamemusicmanager.musicon==true)
	{
	soundons.Hide(true);
	musicoffs.Hide(true);
	}	
	}
	}
	
	/// <summary>
	/// Works out each button's state straight from its count, so zero or negative counts disable
	/// it. Unlike powerups, it leaves the Destroythings48 and Destroys48 flags unchanged.
	/// </summary>
	public void powerupss()
	{
	cheater.controlIsEnabled=numbers.cheatnum>0;
	slowmotion.controlIsEnabled=numbers.slownum>0;
	timemachine.controlIsEnabled=numbers.timenum>0;
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	if(!gamesoundmanager.soundon)
	panel.BringIn("powerup");
	}
}
