/*
 * Drives one level's pause, options, goal and power-up panels, and runs the timed effects of the
 * three power-ups. Button handlers switch panels through panel, play the click only while
 * gamesoundmanager.soundon is set, and write static flags on Destroythings102, Destroys102 and
 * Reload102. Opening the power-up panel enables each button by its count in numbers. Using a
 * power-up changes Time.timeScale, decrements and saves that count, and adds to used. Update then
 * steps slow motion through five one-second coroutine stages, or restarts timings while timing is
 * set, and both paths end by setting Time.timeScale back to 5. The handlers that leave the level
 * reset the shared flags and statics before Application.LoadLevel, because static fields keep
 * their values across scene loads.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The static fields are shared by every instance and persist across scene loads. The UIButton and
/// panel fields are dereferenced without null checks, so each must be assigned before its handler
/// can run.
/// </summary>
public class Controlingamemenu102 : MonoBehaviour {

public UIButton musicons;

public UIButton musicoffs;

public UIButton soundons;

public UIButton soundoffs;

public AudioClip click;

public UIButton cheater;

public UIButton slowmotion;

public UIButton timemachine;

/// <summary>
/// Set by slowmotions and cleared by slows5; while it is true, Update advances the countdown
/// stages.
/// </summary>
static public bool slow;

/// <summary>
/// Set by timemachines. While it stays true, Update starts a new timings run every frame; timings
/// or slowmotions clears it.
/// </summary>
static public bool timing;

/// <summary>
/// Set by cheaters and cleared by each handler that leaves the scene.
/// </summary>
static public bool cheating;


/// <summary>
/// The countdown icons are shown one at a time, from SlowIcon5 down to SlowIcon1, one per
/// slow-motion stage. A stage hides all five while Reload102.land is true.
/// </summary>
public UIButton SlowIcon1;

public UIButton SlowIcon2;

public UIButton SlowIcon3;

public UIButton SlowIcon4;

public UIButton SlowIcon5;

/// <summary>
/// slowss shows edestroybox in place of odestroybox. slows5 swaps them back on its land-false path,
/// then shows edestroybox again if land has become true.
/// </summary>
public UIButton odestroybox;

public UIButton edestroybox;

/// <summary>
/// Each sloNdone is set when stage N's wait ends, and lets Update start stage N+1. slows5 clears
/// all four for the next use.
/// </summary>
public bool slo1done;

public bool slo2done;

public bool slo3done;

public bool slo4done;

/// <summary>
/// Highest stage already started in the current slow run, from 0 to 5. It keeps Update from
/// starting the same stage coroutine again on later frames.
/// </summary>
private int slowstep;

/// <summary>
/// Power-ups used since the level was entered. Each use adds one, quick will not open the panel
/// once this reaches 2, and every scene-leaving handler sets it back to 0.
/// </summary>
static public int used;

public UIButton ingamemenubackground;

static public bool rockon;

/// <summary>
/// When this is true at Start, the goal panel opens with the level. The exit handlers set it before
/// loading, and oks clears it.
/// </summary>
static public bool displaythegoal;

public UIPanelManager panel;



/// <summary>
/// Pauses and opens the power-up panel, but only while fewer than two power-ups have been used.
/// Time.timeScale 0 holds scaled time until resumes or a power-up sets it again. Each of the eight
/// branches matches one zero/non-zero mix of the three counts and enables exactly the buttons whose
/// count is above zero. For example, slownum 0, timenum 3 and cheatnum 1 take the second branch,
/// enabling cheater and timemachine only. A negative count matches no branch, which leaves the
/// buttons and flags unchanged.
/// </summary>
public void quick()
{
if(used<2)
{
// Stays false until resumes or one of the power-up handlers sets it back to true.
Destroythings102.destroyable=false;
 Time.timeScale = 0;
        panel.BringIn("powerup");
        ingamemenubackground.Hide(false);

    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    }
}





/// <summary>
/// Resets the shared state so the level starts fresh next time: used and destroynum go to 0,
/// cheating and both Reload102 flags are cleared, and pausing is allowed again. It then loads scene
/// 128. The two branches differ only in the click.
/// </summary>
public void levelselect()
{
if(gamesoundmanager.soundon==true)
{
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;

// The loop body runs at most once, so the loop only leaves displaythegoal true. A later Start of
// this component then opens the goal panel.
while (displaythegoal == false)
{
 displaythegoal = true;
}


// Likewise leaves Destroythings102.doit true; oks sets it false once the goal panel is closed.
while (Destroythings102.doit == false)
{
   Destroythings102.doit =true;
}

   audio.PlayOneShot(click);
 
    // The static fields assigned above keep their values through this load.
    Application.LoadLevel(128);



}
else
{
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;


while (displaythegoal == false)
{
 displaythegoal = true;
}


while (Destroythings102.doit == false)
{
   Destroythings102.doit =true;
}

             Application.LoadLevel(128);
}
}




/// <summary>
/// Performs the same reset as levelselect, then loads scene 135 instead.
/// </summary>
public void menu()
{
 if(gamesoundmanager.soundon==true)
{
   
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;


while (displaythegoal == false)
{
 displaythegoal = true;
}


while (Destroythings102.doit == false)
{
   Destroythings102.doit =true;
}


   audio.PlayOneShot(click);
 
    Application.LoadLevel(135);

}
else
{
      
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;


while (displaythegoal == false)
{
 displaythegoal = true;
}


while (Destroythings102.doit == false)
{
   Destroythings102.doit =true;
}


             Application.LoadLevel(135);


}
}



/// <summary>
/// Reloads scene 102 with the same reset as levelselect, but leaves displaythegoal as it is. Start
/// therefore opens the goal panel again only if that flag is still true. powering is cleared and
/// the banner call is made before the sound check, so both happen either way.
/// </summary>
public void playagain()
{

  Destroythings102.powering = false;

AdMobAndroid.hideBanner(false);



if(gamesoundmanager.soundon==true)
{
   
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;


    audio.PlayOneShot(click);

    Application.LoadLevel(102);

 // Time.timeScale is global and survives the load. Setting it to 5 replaces whatever the pause (0)
 // or a power-up (1 or 0.00001) left behind.
 Time.timeScale = 5;

}
else
{
      
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;

    Application.LoadLevel(102);

 Time.timeScale = 5;


}
}

/// <summary>
/// Performs the same reset and loads scene 103. It also primes Controlingamemenu103's statics the
/// way this class leaves its own for a fresh entry: displaythegoal true and rockon false.
/// </summary>
public void nextlevel()
{

if(gamesoundmanager.soundon==true)
{
    
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;

while (displaythegoal == false)
{
 displaythegoal = true;
}
while (Controlingamemenu103.displaythegoal == false)
{
Controlingamemenu103.displaythegoal = true;
}

while (Controlingamemenu103.rockon == true)
{
Controlingamemenu103.rockon = false;
}
   Destroythings102.doit =true;

    audio.PlayOneShot(click);

    Application.LoadLevel(103);

 Time.timeScale = 5;

}
else
{
     
        Destroythings102.ispressed = false;

        Destroys102.pauseable = true;

        Reload102.land = false;

        cheating = false;

        Destroythings102.destroynum = 0;

        used = 0;

        Reload102.actives = false;

while (displaythegoal == false)
{
 displaythegoal = true;
}
while (Controlingamemenu103.displaythegoal == false)
{
Controlingamemenu103.displaythegoal = true;
}

while (Controlingamemenu103.rockon == true)
{
Controlingamemenu103.rockon = false;
}
   Destroythings102.doit =true;

   Application.LoadLevel(103);

 Time.timeScale = 5;



}
}


/// <summary>
/// Undoes quick: it closes the panel and background, sets Time.timeScale back to 5, allows pausing
/// and destroying again, and clears ispressed and powering.
/// </summary>
public void resumes()
{
if(gamesoundmanager.soundon==true)
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

    audio.PlayOneShot(click);

 Time.timeScale = 5;

Destroythings102.ispressed = false;

        Destroythings102.powering = false;

        Destroys102.pauseable = true;

        Destroythings102.destroyable = true;
}
else
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);  

 Time.timeScale = 5;

        Destroythings102.ispressed = false;

        Destroythings102.powering = false;

        Destroys102.pauseable = true;

        Destroythings102.destroyable = true;
}
}



/// <summary>
/// Only the click depends on soundon; the button swap and the flag change are the same in both
/// branches. turnoffmusic mirrors this.
/// </summary>
public void turnonmusic()
{
if(gamesoundmanager.soundon==true)
{
    audio.PlayOneShot(click);

    musicons.Hide(false);

    musicoffs.Hide(true);

    gamemusicmanager.musicon = true;
}
else
{


    musicons.Hide(false);

    musicoffs.Hide(true);

    gamemusicmanager.musicon = true;
}
}





public void turnoffmusic()
{
if(gamesoundmanager.soundon==true)
{
     audio.PlayOneShot(click);

    musicons.Hide(true);

    musicoffs.Hide(false);

    gamemusicmanager.musicon = false;
}
else
{


    musicons.Hide(true);

    musicoffs.Hide(false);

    gamemusicmanager.musicon = false;
}
}



/// <summary>
/// The click plays unconditionally here, while turnoffsound plays none. The two handlers swap which
/// sound button is shown and set gamesoundmanager.soundon.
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
/// Opens the power-up panel with the same eight-branch button setup as quick. It skips quick's used
/// check, the timeScale change and the background.
/// </summary>
public void powerups()
{
if(gamesoundmanager.soundon==true)
{
    audio.PlayOneShot(click);

    panel.BringIn("powerup");

   
    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
}
else
{
panel.BringIn("powerup");

   
    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
    {
        cheater.controlIsEnabled = true;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = true;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = true;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }
    if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
    {
        cheater.controlIsEnabled = false;

        slowmotion.controlIsEnabled = false;

        timemachine.controlIsEnabled = false;

        Destroythings102.ispressed = false;

        Destroythings102.powering = true;

        Destroys102.pauseable = false;
    }

}
}


/// <summary>
/// Brings the pause menu back. It sets ispressed true and powering false, and pausing stays
/// blocked.
/// </summary>
public void backs()
{
if(gamesoundmanager.soundon)
{
    audio.PlayOneShot(click);

    panel.BringIn("pause menu");

    Destroythings102.ispressed = true;

    Destroythings102.powering = false;

    Destroys102.pauseable = false;
}
else
{
    panel.BringIn("pause menu");
    Destroythings102.ispressed = true;

    Destroythings102.powering = false;

    Destroys102.pauseable = false;

}
}


/// <summary>
/// Spends one slow-motion charge. It closes the panel, runs the level at Time.timeScale 1 instead
/// of 5, and sets slow so that Update starts the five-stage countdown. Pausing stays blocked until
/// slows5 allows it again.
/// </summary>
public void slowmotions()
{
// Ends a running freeze as timings would, so timings cannot put speed 5 back.
StopCoroutine("timings");
timing = false;
// timings compares destroyenough with 2, so zeroing it here keeps a leftover count from ending a
// later freeze at once.
Destroythings102.destroyenough = 0;
if(gamesoundmanager.soundon==true)
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

    audio.PlayOneShot(click);

 Time.timeScale = 1;

    Destroythings102.destroyable = true;

    slow = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = false;

    numbers.slownum -= 1;

    used +=1;
}
else
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

  Time.timeScale = 1;

    Destroythings102.destroyable = true;

    slow = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = false;

    numbers.slownum -= 1;

    used += 1;
}
// Saves the decremented count right away, so the charge stays spent even if the level is left
// before the countdown ends. The other two power-ups save their counts the same way.
EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
}



/// <summary>
/// Spends one freeze charge. Time.timeScale 0.00001 nearly stops scaled time, and timing makes
/// Update start a timings run every frame until one of them sets the scale back to 5. Pausing stays
/// blocked until timings allows it.
/// </summary>
public void timemachines()
{

if(gamesoundmanager.soundon==true)
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

    audio.PlayOneShot(click);

 Time.timeScale = 0.00001f;

    timing = true;

    Destroythings102.destroyable = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = false;

    numbers.timenum -= 1;

    used +=1;
}
else
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

 Time.timeScale = 0.00001f;

    timing = true;

    Destroythings102.destroyable = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = false;

    numbers.timenum -= 1;

    used += 1;
}
EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
}




/// <summary>
/// Spends one cheat charge and resumes at Time.timeScale 5 with cheating set. Unlike the other two
/// power-ups, it allows pausing immediately, since Update starts no timed effect for it.
/// </summary>
public void cheaters()
{
if(gamesoundmanager.soundon==true)
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

    audio.PlayOneShot(click);

 Time.timeScale = 5;

    cheating = true;

    Destroythings102.destroyable = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = true;

    numbers.cheatnum -= 1;

    used +=1;
}
else
{
    panel.Dismiss();

    ingamemenubackground.Hide(true);

 Time.timeScale = 5;

    cheating = true;

    Destroythings102.destroyable = true;

        Destroythings102.powering = false;

        Destroys102.pauseable = true;

    numbers.cheatnum -= 1;

used += 1;
}
EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
}




/// <summary>
/// Polled every frame while slow is set; each stage coroutine is started once, and the next stage
/// only starts once the previous one's one-second wait has finished.
/// </summary>
void Update()
{
// The stages are nested, so each one needs every earlier stage done. slowstep lets each
// StartCoroutine run once per slow run. For example, on the frame slo2done turns true, slowstep
// goes from 2 to 3 and slows3 starts; later frames skip that call. Once slows5 clears slow,
// slowstep returns to 0 on the next frame.
if(slow == true)
{
if(slowstep == 0) { slowstep = 1; StartCoroutine(slowss()); }

if(slo1done==true)
 {
 if(slowstep == 1) { slowstep = 2; StartCoroutine(slows2()); }

if(slo2done==true)
  {
  if(slowstep == 2) { slowstep = 3; StartCoroutine(slows3()); }

if(slo3done==true)
 {
 if(slowstep == 3) { slowstep = 4; StartCoroutine(slows4()); }

if(slo4done == true)
 {
 if(slowstep == 4) { slowstep = 5; StartCoroutine(slows5()); }
 }
 }
 }
 }
}
else { slowstep = 0; }


// Starts another timings run on every frame while timing is set, and each run reads destroyenough
// when it starts. Starting it by name is what lets StopCoroutine("timings") in slowmotions stop
// these runs.
if(timing == true)
{
StartCoroutine("timings");
}
}


/// <summary>
/// Stage 1 swaps the destroy boxes and shows SlowIcon5 for one scaled second, which is one real
/// second at timeScale 1. Reload102.land is read again after the wait. If it turned true meanwhile,
/// the second block also runs, hiding every icon and waiting another second, although slo1done is
/// already set by then.
/// </summary>
IEnumerator slowss()
{
    edestroybox.Hide(false);

    odestroybox.Hide(true);

    if (Reload102.land == false)
    {
        SlowIcon5.Hide(false);

        yield return new WaitForSeconds(1);

        slo1done = true;
    }
    if (Reload102.land == true)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(true);

        yield return new WaitForSeconds(1);

        slo1done = true;
    }
}





/// <summary>
/// Stage 2 hands the display from SlowIcon5 to SlowIcon4. slows3 and slows4 follow the same pattern
/// one icon lower, and each has the same all-hidden branch for Reload102.land.
/// </summary>
IEnumerator slows2()
{
    if (Reload102.land == false)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(false);

        yield return new WaitForSeconds(1);

        slo2done = true;
    }
    if (Reload102.land == true)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(true);

        yield return new WaitForSeconds(1);

        slo2done = true;
    }
}



/// <summary>
/// Hands the display from SlowIcon4 to SlowIcon3.
/// </summary>
IEnumerator slows3()
{
    if (Reload102.land == false)
    {
        SlowIcon4.Hide(true);

        SlowIcon3.Hide(false);

        yield return new WaitForSeconds(1);

        slo3done = true;
    }
    if (Reload102.land == true)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(true);

        yield return new WaitForSeconds(1);

        slo3done = true;
    }
}


/// <summary>
/// Hands the display from SlowIcon3 to SlowIcon2, which is the last icon before the final stage.
/// </summary>
IEnumerator slows4()
{
    if (Reload102.land == false)
    {
        SlowIcon3.Hide(true);

        SlowIcon2.Hide(false);

        yield return new WaitForSeconds(1);

        slo4done = true;
    }
    if (Reload102.land == true)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(true);

        yield return new WaitForSeconds(1);

        slo4done = true;
    }
}



/// <summary>
/// Final stage: shows SlowIcon1 for a second, then ends slow motion. It restores the destroy boxes,
/// clears slow and every sloNdone, allows pausing, and sets Time.timeScale back to 5. Because slow
/// is now false, Update resets slowstep on its next frame.
/// </summary>
IEnumerator slows5()
{
    if (Reload102.land == false)
    {
        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(false);

        yield return new WaitForSeconds(1);

        SlowIcon1.Hide(true);


        odestroybox.Hide(false);

        edestroybox.Hide(true);

        slow = false;

        slo1done = false;

        slo2done = false;

        slo3done = false;

        slo4done = false;

        Destroys102.pauseable = true;

        Time.timeScale = 5;

        // land is read again after the wait. If it has become true, the e box is shown again, and
        // after 0.1 s every icon is hidden and the same reset repeats.
        if (Reload102.land == true)
        {
            edestroybox.Hide(false);

            odestroybox.Hide(true);

            yield return new WaitForSeconds(0.1f);
            SlowIcon5.Hide(true);

            SlowIcon4.Hide(true);

            SlowIcon3.Hide(true);

            SlowIcon2.Hide(true);

            SlowIcon1.Hide(true);

            slow = false;

            slo1done = false;

            slo2done = false;

            slo3done = false;

            slo4done = false;

            Destroys102.pauseable = true;

            Time.timeScale = 5;
        }
    }
    // These are separate ifs, so a land that turned true during the first branch also reaches this
    // one: another second's wait, then the all-hidden reset.
    if (Reload102.land == true)
    {
        yield return new WaitForSeconds(1);

        SlowIcon5.Hide(true);

        SlowIcon4.Hide(true);

        SlowIcon3.Hide(true);

        SlowIcon2.Hide(true);

        SlowIcon1.Hide(true);

        edestroybox.Hide(false);

        odestroybox.Hide(true);

        slow = false;

        slo1done = false;

        slo2done = false;

        slo3done = false;

        slo4done = false;

        Destroys102.pauseable = true;

        Time.timeScale = 5;
    }
}


/// <summary>
/// Ends a freeze. A run that does not see destroyenough at 2 waits 0.0002 scaled seconds; at
/// timeScale 0.00001 that is about 0.0002 / 0.00001 = 20 real seconds before speed 5 returns. A run
/// that starts with destroyenough at 2 restores at once. That branch zeroes destroyenough, so the
/// second check passes as well and the restore repeats after the wait.
/// </summary>
IEnumerator timings()
{
    if (Destroythings102.destroyenough == 2)
    {
        Time.timeScale = 5;

        Destroythings102.destroyenough = 0;

        Destroys102.pauseable = true;

        timing = false;
    }

    if (Destroythings102.destroyenough != 2)
    {
        yield return new WaitForSeconds(0.0002f);

        Time.timeScale = 5;

        Destroythings102.destroyenough = 0;

        Destroys102.pauseable = true;

        timing = false;
    }
}


/// <summary>
/// slow is static and would otherwise keep its value from a previous scene. Clearing it keeps
/// Update from starting a countdown on entry.
/// </summary>
void Start()
{
slow = false;
// The exit handlers leave displaythegoal true, so entering the scene through them opens the goal
// panel over the background.
if(displaythegoal == true)
{
ingamemenubackground.Hide(false);
 
    panel.BringIn("primary goals");
}

}


/// <summary>
/// Closes the goal panel. It sets displaythegoal false so Start will not reopen the panel after
/// playagain, sets rockon true and sets doit false. powering and the banner call come before the
/// sound check, so they run in both branches.
/// </summary>
public void oks()
{
AdMobAndroid.hideBanner(false);
    Destroythings102.powering = false;
if(gamesoundmanager.soundon==true)
{
    

    audio.PlayOneShot(click);

    panel.Dismiss();

    ingamemenubackground.Hide(true);

    displaythegoal = false;

    rockon = true;

    Destroythings102.doit = false;

}
else
{
    panel.Dismiss();
   
    ingamemenubackground.Hide(true);

    displaythegoal = false;

    rockon = true;

    Destroythings102.doit = false;
}
}




/// <summary>
/// Opens the goal panel from the pause menu; backgoal returns to the pause menu.
/// </summary>
public void goal()
{
if(gamesoundmanager.soundon==true)
{
    panel.BringIn("primary goal");

    audio.PlayOneShot(click);
}
else
{
panel.BringIn("primary goal");
}
}


public void backgoal()
{
if (gamesoundmanager.soundon == true)
{
    panel.BringIn("pause menu");

    audio.PlayOneShot(click);
}
else
{
panel.BringIn("pause menu");
}
}


/// <summary>
/// Returns from the options panel to the pause menu.
/// </summary>
public void backoption()
{
if (gamesoundmanager.soundon == true)
{
    panel.BringIn("pause menu");

    audio.PlayOneShot(click);
}
else
{
panel.BringIn("pause menu");
}
}



/// <summary>
/// Opens the options panel and, for both sound and music, hides the toggle button that does not
/// match the current setting. The four conditions cover every pair of the two flags, so exactly one
/// runs. Buttons are only hidden here; showing the matching one is left to the turn-on and turn-off
/// handlers.
/// </summary>
public void optionss()
{
if (gamesoundmanager.soundon == true)
{
    panel.BringIn("options");
    audio.PlayOneShot(click);

    if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
    {
        musicoffs.Hide(true);
        soundoffs.Hide(true);
    }
    if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
    {
        soundons.Hide(true);
        musicons.Hide(true);
    }
    if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
    {
        soundoffs.Hide(true);
        musicons.Hide(true);
    }
    if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
    {
        soundons.Hide(true);
        musicoffs.Hide(true);
    }

}
else
{
    panel.BringIn("options");

    if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true)
    {
        musicoffs.Hide(true);
        soundoffs.Hide(true);
    }
    if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false)
    {
        soundons.Hide(true);
        musicons.Hide(true);
    }
    if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false)
    {
        soundoffs.Hide(true);
        musicons.Hide(true);
    }
    if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true)
    {
        soundons.Hide(true);
        musicoffs.Hide(true);
    }

}
}




/// <summary>
/// Opens the power-up panel, enabling each button only while its count is above zero.
/// </summary>
public void powerupss()
{
// For counts of 0 or more, comparing each count with zero enables the same buttons as quick's
// eight branches, and a negative count disables its button. Unlike quick and powerups, this leaves
// ispressed, powering and pauseable unchanged.
cheater.controlIsEnabled = numbers.cheatnum > 0;
slowmotion.controlIsEnabled = numbers.slownum > 0;
timemachine.controlIsEnabled = numbers.timenum > 0;
if (gamesoundmanager.soundon == true)
{
    panel.BringIn("powerup");

    audio.PlayOneShot(click);
}
else
{
panel.BringIn("powerup");
}
}

}
