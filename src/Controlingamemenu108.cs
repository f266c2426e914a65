/*
 * Runs the in-level pause, power-up, options and goal panels for one level through a
 * UIPanelManager, and applies three consumable power-ups by changing Time.timeScale. Most public
 * methods are button handlers that set static flags on Destroythings108, Destroys108 and
 * Reload108, then switch panels or load another scene, and play the click clip only when
 * gamesoundmanager.soundon is true. Slow motion and freeze set the static slow or timing flag.
 * Update then keeps starting the matching coroutines until they set Time.timeScale back to 5 and
 * clear the flag. Each power-up use decrements its count in numbers, saves it with EasySave and
 * increments used, which quick checks against 2.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu108 : MonoBehaviour {
	
public UIButton musicons;
public UIButton musicoffs;
public UIButton soundons;
public UIButton soundoffs;
public AudioClip click;
public UIButton cheater;
public UIButton slowmotion;
public UIButton timemachine;
/// <summary>
/// Set by slowmotions and polled by Update to drive the slowss to slows5 chain, which clears it. It
/// is static, so Start resets it for a freshly loaded scene.
/// </summary>
public static bool slow=false;
/// <summary>
/// Set by timemachines; while true, Update starts timings every frame, and timings clears it.
/// </summary>
public static bool timing=false;
/// <summary>
/// Set by cheaters and cleared by every handler that loads a scene, because static values survive
/// Application.LoadLevel.
/// </summary>
public static bool cheating=false;
/// <summary>
/// The slow coroutines show these one after another, from SlowIndicator5 down to SlowIndicator1,
/// about one second each.
/// </summary>
public UIButton SlowIndicator1;
public UIButton SlowIndicator2;
public UIButton SlowIndicator3;
public UIButton SlowIndicator4;
public UIButton SlowIndicator5;
/// <summary>
/// This pair is swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and
/// slows5 swaps them back when it finishes without Reload108.land.
/// </summary>
public UIButton odestroybox;
public UIButton edestroybox;
/// <summary>
/// Each flag is set by its slow coroutine after its one-second wait and lets Update start the next
/// step. slows5 and slowmotions reset all four.
/// </summary>
public bool slo1done=false;
public bool slo2done=false;
public bool slo3done=false;
public bool slo4done=false;
/// <summary>
/// Counts power-ups applied since the last scene load. quick opens the power-up panel only while it
/// is below 2, and every scene-loading handler resets it to 0.
/// </summary>
public static int used=0;
public UIButton ingamemenubackground;
public static bool rockon=false;
/// <summary>
/// Read by Start to show the "primary goals" panel when the scene loads. levelselect, menu and
/// nextlevel set it and oks clears it, so playagain shows the goals again only if oks was never
/// pressed.
/// </summary>
public static bool displaythegoal=false;
public UIPanelManager panel;

/// <summary>
/// With fewer than two power-ups used, this pauses the game (timeScale 0), blocks destruction and
/// opens the power-up panel. When used is 2 or more it does nothing.
/// </summary>
public void quick()
{
	if(used<2)
	{
	Destroythings108.destroyable=false;
	Time.timeScale=0;
	panel.BringIn("powerup");
	ingamemenubackground.Hide(false);
    // The eight blocks cover every mix of zero and positive counts. Each enables a button only
    // when its count is above zero, and all eight set the same three flags. If any count is
    // negative, no block matches, so the buttons and flags keep their previous values.
    if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    }
}

/// <summary>
/// Both branches reset the same shared static state before loading scene 129 and differ only in the
/// click. Static fields keep their values across Application.LoadLevel, so skipping any reset would
/// carry power-up or destruction state into the next scene.
/// </summary>
public void levelselect()
{
	if(gamesoundmanager.soundon)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Destroythings108.doit=true;
	audio.PlayOneShot(click);
	// displaythegoal and doit are set to true here, unlike in playagain.
	Application.LoadLevel(129);
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Destroythings108.doit=true;
	Application.LoadLevel(129);
	}
}

/// <summary>
/// Performs the same reset as levelselect, but loads scene 135.
/// </summary>
public void menu()
{
if(gamesoundmanager.soundon)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Destroythings108.doit=true;
	audio.PlayOneShot(click);
	Application.LoadLevel(135);
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Destroythings108.doit=true;
	Application.LoadLevel(135);
	}
}

	
/// <summary>
/// Reloads scene 108. It clears powering before the sound check, and unlike levelselect it leaves
/// displaythegoal and doit as they are.
/// </summary>
public void playagain()
{
Destroythings108.powering=false;
AdMobAndroid.hideBanner(false); 
	if(gamesoundmanager.soundon)
	{
	Destroythings108.ispressed=false;
		Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	audio.PlayOneShot(click);
	Application.LoadLevel(108);
	// Time.timeScale persists across scene loads, so the speed of 5 is restored here. Otherwise a
	// scene reloaded from the paused menu would start at the 0 set by quick.
	Time.timeScale=5;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	Application.LoadLevel(108);
	Time.timeScale=5;
	}
}

/// <summary>
/// Performs the same reset as levelselect, and also sets displaythegoal to true and rockon to false
/// on Controlingamemenu109 before loading scene 109.
/// </summary>
public void nextlevel()
{
if(gamesoundmanager.soundon)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Controlingamemenu109.displaythegoal=true;
	Controlingamemenu109.rockon=false;
	Destroythings108.doit=true;
	audio.PlayOneShot(click);
	Application.LoadLevel(109);
	Time.timeScale=5;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	Destroythings108.ispressed=false;
	Destroys108.pauseable=true;
	Reload108.land=false;
	cheating=false;
	Destroythings108.destroynum=0;
	used=0;
	Reload108.actives=false;
	displaythegoal=true;
	Controlingamemenu109.displaythegoal=true;
	Controlingamemenu109.rockon=false;
	Destroythings108.doit=true;
	Application.LoadLevel(109);
	Time.timeScale=5;
}
}

/// <summary>
/// Undoes quick and backs. It dismisses the panel, hides the background, sets the speed back to 5
/// and lets destruction and pausing resume. It leaves used and the power-up counts unchanged.
/// </summary>
public void resumes()
{
if(gamesoundmanager.soundon)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=5;
	Destroythings108.ispressed=false;
	Destroythings108.powering=false;
	Destroys108.pauseable=true;
	Destroythings108.destroyable=true;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale=5;
	Destroythings108.ispressed=false;
	Destroythings108.powering=false;
	Destroys108.pauseable=true;
	Destroythings108.destroyable=true;
	}
	}
	

/// <summary>
/// Swaps the visible music button pair and sets gamemusicmanager.musicon. The click plays only
/// while sound is on.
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
	
	
	
	if(gamesoundmanager.soundon==false)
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
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	musicons.Hide(true);
	musicoffs.Hide(false);
	gamemusicmanager.musicon=false;
	}
}
	
/// <summary>
/// Unlike the other handlers, this plays the click without checking soundon, and before soundon is
/// set to true.
/// </summary>
public void turnonsound()
	{
    audio.PlayOneShot(click);
	soundons.Hide(false);
	soundoffs.Hide(true);
	gamesoundmanager.soundon=true;
	}
	
/// <summary>
/// No click is played here.
/// </summary>
public void turnoffsound()
{
	soundons.Hide(true);
	soundoffs.Hide(false);
	gamesoundmanager.soundon=false;
}




/// <summary>
/// Enables the power-up buttons the same way quick does, but without the used limit and without
/// touching timeScale, destroyable or the background.
/// </summary>
public void powerups()
{
	
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.BringIn("powerup");
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
	}
	
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("powerup");
	if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
    {
    	cheater.controlIsEnabled=true;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=true;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=true;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
    {
    	cheater.controlIsEnabled=false;
    	slowmotion.controlIsEnabled=false;
    	timemachine.controlIsEnabled=false;
    	Destroythings108.ispressed=false;
    	Destroythings108.powering=true;
    	Destroys108.pauseable=false;
    }
    }
}
	
/// <summary>
/// Returns from the power-up panel to the pause menu. It sets ispressed to true, clears powering
/// and keeps pauseable false.
/// </summary>
public void backs()
{
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.BringIn("pause menu");
	Destroythings108.ispressed=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("pause menu");
	Destroythings108.ispressed=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	}
}

public void slowmotions()
{
	// Ends a running freeze as timings would, so timings cannot put speed 5 back.
	StopCoroutine("timings");
	timing = false;
	// Clearing destroyenough means a later freeze starts its count from zero.
	Destroythings108.destroyenough = 0;
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// Normal play runs at a timeScale of 5, so 1 makes the game five times slower: one real second
	// now advances one game second instead of five.
	Time.timeScale=1;
	Destroythings108.destroyable=true;
	slow=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	// There is no guard against going below zero here; the panel disables this button while
	// slownum is 0.
	numbers.slownum=numbers.slownum-1;
	used=used+1;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale=1;
	Destroythings108.destroyable=true;
	slow=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	numbers.slownum=numbers.slownum-1;
	used=used+1;
}
// A second slow motion restarts the countdown: running steps stop and their flags are cleared, so
// Update begins again at slowss with SlowIndicator5.
StopCoroutine("slowss");
StopCoroutine("slows2");
StopCoroutine("slows3");
StopCoroutine("slows4");
StopCoroutine("slows5");
slo1done=false;
slo2done=false;
slo3done=false;
slo4done=false;
// The decremented count is written under its save key right after use.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");

}

/// <summary>
/// Nearly stops the game. While timing is true, Update starts timings each frame, and timings sets
/// the speed back to 5.
/// </summary>
public void timemachines()
{
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	// At 0.00001, the 0.0002 game seconds that timings waits take 0.0002 / 0.00001 = 20 real
	// seconds.
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings108.destroyable=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	numbers.timenum=numbers.timenum-1;
	used=used+1;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings108.destroyable=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=false;
	numbers.timenum=numbers.timenum-1;
	used=used+1;
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}

/// <summary>
/// Runs the game at normal speed 5 with cheating set to true. Unlike the other two power-ups, it
/// leaves pauseable true.
/// </summary>
public void cheaters()
{
	if(gamesoundmanager.soundon)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=5;
	cheating=true;
	Destroythings108.destroyable=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=true;
	numbers.cheatnum=numbers.cheatnum-1;
	used=used+1;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	Time.timeScale=5;
	cheating=true;
	Destroythings108.destroyable=true;
	Destroythings108.powering=false;
	Destroys108.pauseable=true;
	numbers.cheatnum=numbers.cheatnum-1;
	used=used+1;
}
// Saves the decremented cheat count with EasySave.
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}

/// <summary>
/// While slow is true, a new slowss starts every frame. Each later step also starts every frame
/// once the previous step's flag is set. At timeScale 1, slows2 begins about 1 s after slowmotions
/// and slows5 about 4 s after it. The first slows5 to finish clears slow and all flags, which stops
/// the chain.
/// </summary>
void Update()
{
	if(slow)
	{
	StartCoroutine("slowss");
		if(slo1done)
		{
		StartCoroutine("slows2");
			if(slo2done)
			{
			StartCoroutine("slows3");
				if(slo3done)
				{
				StartCoroutine("slows4");
					if(slo4done)
					{
					StartCoroutine("slows5");
					}
				}
			}
		}
	}
	if(timing)
	{
	// A new timings instance starts each frame, so the first one to finish or find destroyenough
	// at 2 ends the freeze.
	StartCoroutine("timings");
	}
		
}

/// <summary>
/// First step of the slow-motion countdown. It always swaps the destroy boxes, then shows
/// SlowIndicator5. If Reload108.land is true, it hides all five indicators instead. Either way it
/// sets slo1done after one scaled second.
/// </summary>
IEnumerator slowss()
{
	
	edestroybox.Hide(false);
		odestroybox.Hide(true);
	if(Reload108.land==false)
	{
	SlowIndicator5.Hide(false);
	yield return new WaitForSeconds(1);
	slo1done=true;
	}
	
	if(Reload108.land==true)
	{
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
/// Replaces SlowIndicator5 with SlowIndicator4, or hides all five when Reload108.land is true, then
/// sets slo2done after one second.
/// </summary>
IEnumerator slows2()
{
	if(Reload108.land==false)
	{
	SlowIndicator5.Hide(true);
	SlowIndicator4.Hide(false);
	yield return new WaitForSeconds(1);
	slo2done=true;
	}
	
	if(Reload108.land==true)
	{
	SlowIndicator5.Hide(true);
	SlowIndicator4.Hide(true);
	SlowIndicator3.Hide(true);
	SlowIndicator2.Hide(true);
	SlowIndicator1.Hide(true);
	yield return new WaitForSeconds(1);
	slo2done=true;
	}
}

/// <summary>
/// Replaces SlowIndicator4 with SlowIndicator3, or hides all five when Reload108.land is true, then
/// sets slo3done after one second.
/// </summary>
IEnumerator slows3()
{
	if(Reload108.land==false)
	{
	SlowIndicator4.Hide(true);
	SlowIndicator3.Hide(false);
	yield return new WaitForSeconds(1);
	slo3done=true;
	}
	
	if(Reload108.land==true)
	{
	SlowIndicator5.Hide(true);
	SlowIndicator4.Hide(true);
	SlowIndicator3.Hide(true);
	SlowIndicator2.Hide(true);
	SlowIndicator1.Hide(true);
	yield return new WaitForSeconds(1);
	slo3done=true;
	}
}

/// <summary>
/// Replaces SlowIndicator3 with SlowIndicator2, or hides all five when Reload108.land is true, then
/// sets slo4done after one second.
/// </summary>
IEnumerator slows4()
{
	if(Reload108.land==false)
	{
	SlowIndicator3.Hide(true);
	SlowIndicator2.Hide(false);
	yield return new WaitForSeconds(1);
	slo4done=true;
	}
	
	if(Reload108.land==true)
	{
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
/// Last step. It shows only SlowIndicator1 for a second, then ends slow motion by restoring
/// odestroybox, clearing slow and the step flags, allowing pause and setting the speed back to 5.
/// </summary>
IEnumerator slows5()
{
	if(Reload108.land==false)
	{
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
	Destroys108.pauseable=true;
	Time.timeScale=5;
	// Reload108.land is checked again after the one-second wait. If it became true meanwhile,
	// edestroybox is shown again and all indicators are hidden 0.1 s later.
	if(Reload108.land==true)
	{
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
	Destroys108.pauseable=true;
	Time.timeScale=5;
	}
	}
	
	// This check runs after the block above as well, so if land is true here, the same reset
	// happens once more after a further second.
	if(Reload108.land==true)
	{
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
	Destroys108.pauseable=true;
	Time.timeScale=5;
	}
}

/// <summary>
/// Ends a freeze. If destroyenough is exactly 2 when the instance starts, the speed goes back to 5
/// at once with no yield. Otherwise it first waits 0.0002 scaled seconds, about 20 real seconds at
/// the freeze speed.
/// </summary>
IEnumerator timings()
{
	
	if(Destroythings108.destroyenough==2)
	{
		Time.timeScale=5;
			Destroythings108.destroyenough=0;
			Destroys108.pauseable=true;
			timing=false;
	}
	if(Destroythings108.destroyenough!=2)
	{
	// WaitForSeconds uses scaled time, so this short wait lasts long in real time while timeScale
	// is 0.00001.
	yield return new WaitForSeconds(0.0002f);
	Time.timeScale=5;
	Destroythings108.destroyenough=0;
	Destroys108.pauseable=true;
	timing=false;
}

}

void Start()
{
// slow is static and may still be true from a scene loaded mid-slow-motion, so it is cleared
// before Update first runs.
slow=false;
	
// Shows the goal panel over the background on load when the previous handler requested it.
if(displaythegoal==true)
{
ingamemenubackground.Hide(false);
	panel.BringIn("primary goals");
	
	}
}

/// <summary>
/// Closes the goal panel shown by Start. It clears displaythegoal so a reload through playagain
/// skips the panel, sets rockon to true and sets doit to false.
/// </summary>
public void oks()
{
AdMobAndroid.hideBanner(false);
	Destroythings108.powering=false;
	if(gamesoundmanager.soundon)
	{
	audio.PlayOneShot(click);
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal=false;
	rockon=true;
	Destroythings108.doit=false;
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
	ingamemenubackground.Hide(true);
	displaythegoal=false;
	rockon=true;
	Destroythings108.doit=false;
	}
}

/// <summary>
/// Opens the "primary goal" panel from the pause menu. The click plays only while sound is on.
/// </summary>
public void goal()
{
    if(gamesoundmanager.soundon)
	{
	panel.BringIn("primary goal");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("primary goal");
	}
}

/// <summary>
/// Returns from the goal panel to the pause menu.
/// </summary>
public void backgoal()
{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("pause menu");
	}
}

/// <summary>
/// Returns from the options panel to the pause menu.
/// </summary>
public void backoption()
{
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("pause menu");
	audio.PlayOneShot(click);
	}
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("pause menu");
	}
}

/// <summary>
/// Opens the options panel, then hides one button of each on/off pair based on the current soundon
/// and musicon flags, so the visible button matches the current state.
/// </summary>
public void optionss()
{
    if(gamesoundmanager.soundon)
	{
   	panel.BringIn("options");
	audio.PlayOneShot(click);
	
    if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
    {
    musicoffs.Hide(true);
	soundoffs.Hide(true);
    }
	
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
    {
    soundons.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon&&gamemusicmanager.musicon==false)
    {
    soundoffs.Hide(true);
	musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon)
    {
    soundons.Hide(true);
    musicoffs.Hide(true);
    }
	}
	
	
	
	
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("options");
    if(gamesoundmanager.soundon&&gamemusicmanager.musicon)
    {
    musicoffs.Hide(true);
	soundoffs.Hide(true);
    }
	
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon==false)
    {
    soundons.Hide(true);
    musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon&&gamemusicmanager.musicon==false)
    {
    soundoffs.Hide(true);
	musicons.Hide(true);
    }
    
    if(gamesoundmanager.soundon==false&&gamemusicmanager.musicon)
    {
    soundons.Hide(true);
    musicoffs.Hide(true);
    }
    }
}

/// <summary>
/// This brings in the power-up panel, enabling each button only while its count is above zero.
/// </summary>
public void powerupss()
{
	// The enable states come straight from the counts, so a zero or negative count disables its
	// button. Unlike powerups, this leaves the Destroythings108 and Destroys108 flags untouched.
	cheater.controlIsEnabled=numbers.cheatnum>0;
	slowmotion.controlIsEnabled=numbers.slownum>0;
	timemachine.controlIsEnabled=numbers.timenum>0;
    
	
	if(gamesoundmanager.soundon)
	{
	panel.BringIn("powerup");
	audio.PlayOneShot(click);
	}
	
	if(gamesoundmanager.soundon==false)
	{
	panel.BringIn("powerup");
	}
}

}
