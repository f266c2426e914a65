/*
 * Runs the pause, options, goal and power-up menus of a scene, and the three power-ups that are
 * spent from counters in numbers. Button handlers switch panels through one UIPanelManager and
 * play the click only when gamesoundmanager.soundon is set. They also write static flags on
 * Destroythings88, Destroys88 and Reload88 that other scripts share. Time.timeScale acts as the
 * game speed: 5 after resuming, 0 while the menu is paused, 1 for slow motion and 1/100000 for a
 * freeze. Update drives the slow-motion countdown and the freeze timer as coroutines gated by the
 * static slow and timing flags. Handlers that leave the scene reset the shared statics first,
 * because statics outlive a scene load.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Controlingamemenu88 : MonoBehaviour
{
  /// <summary>
  /// turnonmusic and turnoffmusic always show one button of this pair and hide the other; soundons
  /// and soundoffs are handled the same way by the sound handlers.
  /// </summary>
  public UIButton musicons;
  
  public UIButton musicoffs;

  public UIButton soundons;

  public UIButton soundoffs;

  /// <summary>
  /// Played through this object's AudioSource by most handlers, but only while
  /// gamesoundmanager.soundon is true.
  /// </summary>
  public AudioClip click;

  /// <summary>
  /// Power-up buttons. Each is enabled only while its counter in numbers is above zero: cheater by
  /// cheatnum, slowmotion by slownum and timemachine by timenum.
  /// </summary>
  public UIButton cheater;

  public UIButton slowmotion;

  public UIButton timemachine;

  /// <summary>
  /// Static, so it survives scene loads and is shared with other scripts. While it is true, Update
  /// advances the slow-motion countdown; slowmotions sets it, and slows5 and Start clear it.
  /// </summary>
  public static bool slow;

  /// <summary>
  /// While true, Update starts timings every frame. timemachines sets it; timings and slowmotions
  /// clear it.
  /// </summary>
  public static bool timing;

  /// <summary>
  /// Set by cheaters and cleared by every handler that loads a scene; nothing in this class reads
  /// it.
  /// </summary>
  public static bool cheating;

  /// <summary>
  /// Countdown indicators. slowss shows 5, slows2 shows 4, slows3 shows 3, slows4 shows 2 and
  /// slows5 shows 1, each hiding the one before, so the display counts 5 down to 1.
  /// </summary>
  public UIButton SlowIndicator1;

  public UIButton SlowIndicator2;

  public UIButton SlowIndicator3;

  public UIButton SlowIndicator4;

  public UIButton SlowIndicator5;

  /// <summary>
  /// odestroybox is shown outside slow motion and edestroybox during it; slowss swaps them in and
  /// slows5 swaps them back.
  /// </summary>
  public UIButton odestroybox;

  public UIButton edestroybox;

  /// <summary>
  /// Step n of the countdown sets sloNdone after its one-second wait. Update starts step n+1 only
  /// once that flag is set, so the steps run in order.
  /// </summary>
  public bool slo1done;

  public bool slo2done;

  public bool slo3done;

  public bool slo4done;

  /// <summary>
  /// Power-ups spent since the last scene change. quick opens the power-up panel only while this is
  /// below 2, and each power-up handler adds one. The scene-leaving handlers reset it to 0.
  /// </summary>
  public static int used = 0;

  /// <summary>
  /// Shown behind the menus by quick and Start, and hidden again when a panel is dismissed.
  /// </summary>
  public UIButton ingamemenubackground;

  /// <summary>
  /// Set by ConfirmGoal; nothing in this class reads it.
  /// </summary>
  public static bool rockon = false;

  /// <summary>
  /// When this is true at Start, the scene opens on the "primary goals" panel. Scene-leaving
  /// handlers set it and ConfirmGoal clears it. playagain leaves it alone, so after the goal has
  /// been confirmed a replay opens without the panel.
  /// </summary>
  public static bool displaythegoal = false;

  public UIPanelManager panel;

  public virtual new void quick()
  {
    if (used < 2)
    {
      Destroythings88.destroyable = false;
      // A time scale of 0 halts physics and every WaitForSeconds until resumes or a power-up sets
      // a nonzero speed.
      Time.timeScale = 0f;
      panel.BringIn("powerup");
      ingamemenubackground.Hide(false);
      // The eight cases cover every mix of zero and positive counters. Each case enables a button
      // exactly when its counter is above zero; for example, slownum 0, timenum 3 and cheatnum 1
      // enable cheater and timemachine and disable slowmotion. All eight set the same three flags.
      // A negative counter matches no case, so the buttons and flags keep their earlier values.
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
    }
  }

  public virtual new void levelselect()
  {
    // The two branches differ only in the click. Time.timeScale is not changed here, so the scene
    // at build index 127 starts at the current speed.
    if (gamesoundmanager.soundon)
    {
      // Statics survive the load, so they are reset first. used returns to 0 so quick works again,
      // the cheat and Reload88 flags are cleared, destroynum is zeroed, and displaythegoal is set
      // so a scene using this class opens its goal panel.
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      Destroythings88.doit = true;
      gameObject.audio.PlayOneShot(click);
      Application.LoadLevel(127);
    }
    if (!gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      Destroythings88.doit = true;
      Application.LoadLevel(127);
    }
  }

  /// <summary>
  /// Performs the same reset as levelselect, then loads build index 135; the speed is again left as
  /// it is.
  /// </summary>
  public virtual new void LoadMainMenu()
  {
    if (gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      Destroythings88.doit = true;
      gameObject.audio.PlayOneShot(click);
      Application.LoadLevel(135);
    }
    if (!gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      Destroythings88.doit = true;
      Application.LoadLevel(135);
    }
  }

  public virtual new void playagain()
  {
    // Reloads build index 88. It resets the same statics as levelselect except displaythegoal and
    // Destroythings88.doit, which stay as they are.
    Destroythings88.powering = false;
    AdMobAndroid.hideBanner(false);
    if (gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      gameObject.audio.PlayOneShot(click);
      Application.LoadLevel(88);
      // timeScale is global and survives the load, so setting it to 5 here stops the reloaded
      // scene from starting at 0 when this is called from the paused menu.
      Time.timeScale = 5f;
    }
    if (!gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      Application.LoadLevel(88);
      Time.timeScale = 5f;
    }
  }

  public virtual new void nextlevel()
  {
    if (gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      // Before loading build index 89, it also sets the goal flags on Controlingamemenu89, because
      // that scene's menu reads its own statics rather than this class's.
      Controlingamemenu89.displaythegoal = true;
      Controlingamemenu89.rockon = false;
      Destroythings88.doit = true;
      gameObject.audio.PlayOneShot(click);
      Application.LoadLevel(89);
      Time.timeScale = 5f;
    }
    if (!gamesoundmanager.soundon)
    {
      Destroythings88.ispressed = false;
      Destroys88.pauseable = true;
      Reload88.land = false;
      cheating = false;
      Destroythings88.destroynum = 0;
      used = 0;
      Reload88.actives = false;
      displaythegoal = true;
      Controlingamemenu89.displaythegoal = true;
      Controlingamemenu89.rockon = false;
      Destroythings88.doit = true;
      Application.LoadLevel(89);
      Time.timeScale = 5f;
    }
  }

  /// <summary>
  /// Undoes quick's pause. It dismisses the panel, restores speed 5, clears powering and makes
  /// pausing and destroying possible again.
  /// </summary>
  public virtual new void resumes()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      gameObject.audio.PlayOneShot(click);
      Time.timeScale = 5f;
      Destroythings88.ispressed = false;
      Destroythings88.powering = false;
      Destroys88.pauseable = true;
      Destroythings88.destroyable = true;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 5f;
      Destroythings88.ispressed = false;
      Destroythings88.powering = false;
      Destroys88.pauseable = true;
      Destroythings88.destroyable = true;
    }
  }

  /// <summary>
  /// Only the flag and the visible button change. The branches differ only in the click.
  /// </summary>
  public virtual new void turnonmusic()
  {
    if (gamesoundmanager.soundon)
    {
      gameObject.audio.PlayOneShot(click);
      musicons.Hide(false);
      musicoffs.Hide(true);
      gamemusicmanager.musicon = true;
    }
    if (!gamesoundmanager.soundon)
    {
      musicons.Hide(false);
      musicoffs.Hide(true);
      gamemusicmanager.musicon = true;
    }
  }

  public virtual new void turnoffmusic()
  {
    if (gamesoundmanager.soundon)
    {
      gameObject.audio.PlayOneShot(click);
      musicons.Hide(true);
      musicoffs.Hide(false);
      gamemusicmanager.musicon = false;
    }
    if (!gamesoundmanager.soundon)
    {
      musicons.Hide(true);
      musicoffs.Hide(false);
      gamemusicmanager.musicon = false;
    }
  }

  public virtual new void turnonsound()
  {
    // The click plays unconditionally here because sound is being turned on; turnoffsound plays
    // none.
    gameObject.audio.PlayOneShot(click);
    soundons.Hide(false);
    soundoffs.Hide(true);
    gamesoundmanager.soundon = true;
  }

  public virtual new void turnoffsound()
  {
    soundons.Hide(true);
    soundoffs.Hide(false);
    gamesoundmanager.soundon = false;
  }

  /// <summary>
  /// Sets up the buttons the same way as quick, but without the used limit. It does not stop time,
  /// show the background or clear destroyable.
  /// </summary>
  public virtual new void powerups()
  {
    if (gamesoundmanager.soundon)
    {
      gameObject.audio.PlayOneShot(click);
      panel.BringIn("powerup");
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("powerup");
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
        {
          cheater.controlIsEnabled = true;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = true;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = true;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
        {
          cheater.controlIsEnabled = false;
          slowmotion.controlIsEnabled = false;
          timemachine.controlIsEnabled = false;
          Destroythings88.ispressed = false;
          Destroythings88.powering = true;
          Destroys88.pauseable = false;
        }
    }
  }

  /// <summary>
  /// Returns to the pause menu. ispressed is set true here, the opposite of what the power-up setup
  /// does.
  /// </summary>
  public virtual new void backs()
  {
    if (gamesoundmanager.soundon)
    {
      gameObject.audio.PlayOneShot(click);
      panel.BringIn("pause menu");
      Destroythings88.ispressed = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      Destroythings88.ispressed = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
    }
  }

  /// <summary>
  /// Spends one slow motion. Speed 1 is one fifth of the speed 5 that resumes sets, and setting
  /// slow makes Update run the countdown. Each branch decrements slownum and increments used.
  /// </summary>
  public virtual new void slowmotions()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      gameObject.audio.PlayOneShot(click);
      Time.timeScale = 1f;
      Destroythings88.destroyable = true;
      slow = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
      numbers.slownum = numbers.slownum - 1;
      used = used + 1;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 1f;
      Destroythings88.destroyable = true;
      slow = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
      numbers.slownum = numbers.slownum - 1;
      used = used + 1;
    }
    // StopCoroutine with a name stops only coroutines started by that name, which is how Update
    // starts them. Stopping every step and clearing the done flags restarts the countdown from
    // slowss. A second slow motion used during a countdown therefore gets a fresh five steps.
    StopCoroutine("slowss");
    StopCoroutine("slows2");
    StopCoroutine("slows3");
    StopCoroutine("slows4");
    StopCoroutine("slows5");
    // Slow motion ends a freeze still running: left set, timing makes Update start timings again,
    // which at speed 1 ends at once and puts speed 5 back.
    StopCoroutine("timings");
    timing = false;
    // destroyenough is the count that timings checks, so it is zeroed together with cancelling the
    // freeze.
    Destroythings88.destroyenough = 0;
    slo1done = false;
    slo2done = false;
    slo3done = false;
    slo4done = false;
    // The save runs once, after the branches, so it stores the count that has already been
    // decremented.
    EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
  }

  /// <summary>
  /// Spends one freeze. Speed 1/100000 (0.00001) leaves almost no scaled time passing, and setting
  /// timing makes Update start timings, which restores speed 5.
  /// </summary>
  public virtual new void timemachines()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      gameObject.audio.PlayOneShot(click);
      Time.timeScale = 1f / 100000f;
      timing = true;
      Destroythings88.destroyable = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
      numbers.timenum = numbers.timenum - 1;
      used = used + 1;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 1f / 100000f;
      timing = true;
      Destroythings88.destroyable = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = false;
      numbers.timenum = numbers.timenum - 1;
      used = used + 1;
    }
    // Persists the decremented count once, after the branches.
    EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
  }

  /// <summary>
  /// Unlike the other two power-ups, this keeps speed 5 and leaves pausing enabled. It sets
  /// cheating, decrements cheatnum and counts toward used.
  /// </summary>
  public virtual new void cheaters()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      gameObject.audio.PlayOneShot(click);
      Time.timeScale = 5f;
      cheating = true;
      Destroythings88.destroyable = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = true;
      numbers.cheatnum = numbers.cheatnum - 1;
      used = used + 1;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 5f;
      cheating = true;
      Destroythings88.destroyable = true;
      Destroythings88.powering = false;
      Destroys88.pauseable = true;
      numbers.cheatnum = numbers.cheatnum - 1;
      used = used + 1;
    }
    EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
  }

  public virtual new void Update()
  {
    // Each frame while slow is set, every step whose predecessors are done is started by name. For
    // example, with slo1done and slo2done true, slowss, slows2 and slows3 are all started that
    // frame.
    if (slow)
    {
      StartCoroutine("slowss");
      if (slo1done)
        {
          StartCoroutine("slows2");
          if (slo2done)
            {
              StartCoroutine("slows3");
              if (slo3done)
                {
                  StartCoroutine("slows4");
                  if (slo4done)
                    {
                      StartCoroutine("slows5");
                    }
                }
            }
        }
    }
    // While timing is set, a new timings starts each frame. It runs up to its first yield at once,
    // so the first frame in which destroyenough equals 2 ends the freeze in that frame.
    if (timing)
    {
      StartCoroutine("timings");
    }
  }

  /// <summary>
  /// First countdown step. It swaps in edestroybox, shows indicator 5 and sets slo1done after one
  /// scaled second, which is one real second at speed 1.
  /// </summary>
  public virtual new IEnumerator slowss()
  {
    edestroybox.Hide(false);
    odestroybox.Hide(true);
    // When land is set, all indicators are hidden but the flag is still set, so the chain keeps
    // advancing. The two ifs do not exclude each other: land is read again after the first wait,
    // so if it became true meanwhile, the hide-all branch also runs and adds another second.
    if (!(Reload88.land))
    {
      SlowIndicator5.Hide(false);
      yield return new WaitForSeconds(1f);
      slo1done = true;
    }
    if (Reload88.land)
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(true);
      SlowIndicator1.Hide(true);
      yield return new WaitForSeconds(1f);
      slo1done = true;
    }
  }

  /// <summary>
  /// Second step. It replaces indicator 5 with 4 and sets slo2done after one scaled second; land is
  /// handled as in slowss.
  /// </summary>
  public virtual new IEnumerator slows2()
  {
    if (!(Reload88.land))
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(false);
      yield return new WaitForSeconds(1f);
      slo2done = true;
    }
    if (Reload88.land)
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(true);
      SlowIndicator1.Hide(true);
      yield return new WaitForSeconds(1f);
      slo2done = true;
    }
  }

  /// <summary>
  /// Third step. It replaces indicator 4 with 3 and sets slo3done; land is handled as in slowss.
  /// </summary>
  public virtual new IEnumerator slows3()
  {
    if (!(Reload88.land))
    {
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(false);
      yield return new WaitForSeconds(1f);
      slo3done = true;
    }
    if (Reload88.land)
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(true);
      SlowIndicator1.Hide(true);
      yield return new WaitForSeconds(1f);
      slo3done = true;
    }
  }

  /// <summary>
  /// Fourth step. It replaces indicator 3 with 2 and sets slo4done; land is handled as in slowss.
  /// </summary>
  public virtual new IEnumerator slows4()
  {
    if (!(Reload88.land))
    {
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(false);
      yield return new WaitForSeconds(1f);
      slo4done = true;
    }
    if (Reload88.land)
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(true);
      SlowIndicator1.Hide(true);
      yield return new WaitForSeconds(1f);
      slo4done = true;
    }
  }

  /// <summary>
  /// Last step. It shows only indicator 1 and, one scaled second later, ends slow motion.
  /// </summary>
  public virtual new IEnumerator slows5()
  {
    if (!(Reload88.land))
    {
      SlowIndicator5.Hide(true);
      SlowIndicator4.Hide(true);
      SlowIndicator3.Hide(true);
      SlowIndicator2.Hide(true);
      SlowIndicator1.Hide(false);
      yield return new WaitForSeconds(1f);
      // Restoring the boxes, clearing slow and the done flags stops Update from starting further
      // steps. Pausing is re-enabled and speed returns to 5.
      SlowIndicator1.Hide(true);
      odestroybox.Hide(false);
      edestroybox.Hide(true);
      slow = false;
      slo1done = false;
      slo2done = false;
      slo3done = false;
      slo4done = false;
      Destroys88.pauseable = true;
      Time.timeScale = 5f;
      // land is read again after the wait. If it is now set, edestroybox is shown again and the
      // same reset is repeated after 0.1 scaled seconds, which is 0.02 real seconds at the speed 5
      // just set.
      if (Reload88.land)
      {
        edestroybox.Hide(false);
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
        Destroys88.pauseable = true;
        Time.timeScale = 5f;
      }
    }
    // This runs whenever land is set at this point, including after the branch above if land
    // became true during its wait. It waits one more second, then hides everything and resets as
    // before.
    if (Reload88.land)
    {
      yield return new WaitForSeconds(1f);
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
      Destroys88.pauseable = true;
      Time.timeScale = 5f;
    }
  }

  /// <summary>
  /// Ends a freeze. If destroyenough is already 2, it ends at once. Otherwise it ends after 0.0002
  /// scaled seconds, which at speed 0.00001 is 0.0002 / 0.00001 = 20 real seconds. Either way,
  /// speed returns to 5, destroyenough to 0, pausing is re-enabled and timing is cleared.
  /// </summary>
  public virtual new IEnumerator timings()
  {
    if (Destroythings88.destroyenough == 2)
    {
      Time.timeScale = 5f;
      Destroythings88.destroyenough = 0;
      Destroys88.pauseable = true;
      timing = false;
    }
    if (!(Destroythings88.destroyenough == 2))
    {
      yield return new WaitForSeconds(0.0002f);
      Time.timeScale = 5f;
      Destroythings88.destroyenough = 0;
      Destroys88.pauseable = true;
      timing = false;
    }
  }

  public virtual new void Start()
  {
    // slow is static, so without this, a value left set by the previous scene would start the
    // countdown here.
    slow = false;
    if (displaythegoal)
    {
      ingamemenubackground.Hide(false);
      panel.BringIn("primary goals");
    }
  }

  public virtual new void ConfirmGoal()
  {
    // Dismisses the goal panel. Clearing displaythegoal keeps later Start calls from reopening it
    // until a scene-leaving handler sets it again.
    AdMobAndroid.hideBanner(false);
    Destroythings88.powering = false;
    if (gamesoundmanager.soundon)
    {
      gameObject.audio.PlayOneShot(click);
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings88.doit = false;
    }
    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings88.doit = false;
    }
  }

  /// <summary>
  /// Brings in the "primary goal" panel; the branches differ only in the click.
  /// </summary>
  public virtual new void OpenGoal()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("primary goal");
      gameObject.audio.PlayOneShot(click);
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("primary goal");
    }
  }

  /// <summary>
  /// backgoal and backoption both return to the pause menu panel and change no flags.
  /// </summary>
  public virtual new void backgoal()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      gameObject.audio.PlayOneShot(click);
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
    }
  }

  public virtual new void backoption()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      gameObject.audio.PlayOneShot(click);
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
    }
  }

  /// <summary>
  /// Opens the options panel and hides the button of each pair that does not match the current
  /// state. For example, with sound on and music off it hides soundoffs and musicons and leaves
  /// soundons and musicoffs untouched. Inside each outer branch, only the two inner cases with the
  /// matching soundon value can match.
  /// </summary>
  public virtual new void optionss()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("options");
      gameObject.audio.PlayOneShot(click);
      if (gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
          musicoffs.Hide(true);
          soundoffs.Hide(true);
        }
      if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
        {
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
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("options");
      if (gamesoundmanager.soundon && gamemusicmanager.musicon)
        {
          musicoffs.Hide(true);
          soundoffs.Hide(true);
        }
      if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
        {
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
  }

  /// <summary>
  /// Uses the same enabling rule as the eight-case blocks, written as direct comparisons, so a
  /// negative counter disables its button. Unlike powerups, it leaves the Destroythings88 and
  /// Destroys88 flags and the speed unchanged.
  /// </summary>
  public virtual new void powerupss()
  {
    cheater.controlIsEnabled = numbers.cheatnum > 0;
    slowmotion.controlIsEnabled = numbers.slownum > 0;
    timemachine.controlIsEnabled = numbers.timenum > 0;
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("powerup");
      gameObject.audio.PlayOneShot(click);
    }
    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("powerup");
    }
  }
}
