/*
 * Runs the in-game menu of one level: pausing, options, moving to other scenes and spending three
 * kinds of power-up. Button handlers swap panels through the UIPanelManager and set
 * Time.timeScale: 0 while the power-up panel is open from quick, 5 while running, 1 in slow motion
 * and 0.00001 during a freeze. They also flip static flags read by Destroythings105, Destroys105
 * and Reload105. Each power-up takes one from its count in numbers and saves the new count with
 * EasySave. Update drives the slow-motion countdown and the end of a freeze through coroutines.
 * Most handlers have two branches that differ only in whether the click sound plays.
 */
using System;
using UnityEngine;

[Serializable]
public class Controlingamemenu105 : MonoBehaviour
{
  /// <summary>
  /// Music and sound each have an on/off button pair; the turn-on and turn-off handlers show one
  /// button of the pair and hide the other.
  /// </summary>
  public UIButton musicons;

  public UIButton musicoffs;

  public UIButton soundons;

  public UIButton soundoffs;

  /// <summary>
  /// Played through the component's audio source only when gamesoundmanager.soundon is true, except
  /// in turnonsound, which plays it without that check.
  /// </summary>
  public AudioClip click;

  /// <summary>
  /// Power-up buttons; quick, powerups and powerupss enable each one only while its count in
  /// numbers is above zero.
  /// </summary>
  public UIButton cheater;

  public UIButton slowmotion;

  public UIButton timemachine;

  /// <summary>
  /// Static fields keep their values across scene loads, which is why the navigation methods reset
  /// cheating and used before loading. While slow is true, Update runs the countdown chain. While
  /// timing is true, Update starts timings on each frame.
  /// </summary>
  public static bool slow;

  public static bool timing;

  public static bool cheating;

  /// <summary>
  /// Countdown markers for slow motion, shown one at a time from slowIndicator5 down to
  /// slowIndicator1, one second apart.
  /// </summary>
  public UIButton slowIndicator1;

  public UIButton slowIndicator2;

  public UIButton slowIndicator3;

  public UIButton slowIndicator4;

  public UIButton slowIndicator5;

  /// <summary>
  /// Swapped when slow motion starts (edestroybox shown) and when it ends (odestroybox shown,
  /// unless Reload105.land is set).
  /// </summary>
  public UIButton odestroybox;

  public UIButton edestroybox;

  /// <summary>
  /// Each is set by a countdown coroutine after its one-second wait. Update waits for the matching
  /// flag before it starts the next stage, and slows5 clears all four.
  /// </summary>
  public bool slo1done;

  public bool slo2done;

  public bool slo3done;

  public bool slo4done;

  /// <summary>
  /// Highest countdown stage already started, from 0 to 5. Update runs every frame, so this guard
  /// keeps each stage coroutine from starting more than once. It goes back to 0 whenever slow is
  /// false.
  /// </summary>
  private int slowstep;

  /// <summary>
  /// Power-ups spent since the last reset. quick opens the power-up panel only while this is below
  /// 2, and each navigation method sets it back to 0.
  /// </summary>
  public static int used;

  public UIButton ingamemenubackground;

  /// <summary>
  /// displaythegoal makes Start open the goals panel. ConfirmGoal clears it and sets rockon, and
  /// the navigation methods set it again for the next scene.
  /// </summary>
  public static bool rockon;

  public static bool displaythegoal;

  public UIPanelManager panel;

  /// <summary>
  /// Opens the power-up panel with the game paused, at most twice per round. Once two power-ups are
  /// spent, used &lt; 2 fails and the call does nothing. timeScale 0 stops scaled time until a
  /// power-up or resumes sets it again.
  /// </summary>
  public virtual void quick()
  {
    if (used < 2)
    {
      Destroythings105.destroyable = false;
      Time.timeScale = 0f;
      panel.BringIn("powerup");
      ingamemenubackground.Hide(false);
      // The eight blocks cover each mix of zero and positive counts, and each enables a button
      // exactly when its count is above zero. For example, slownum 0, timenum 3 and cheatnum 1
      // take the second block, which disables only slowmotion. Every block sets the same three
      // flags. A negative count matches no block, so the buttons and flags stay as they were.
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }
    }
  }

  /// <summary>
  /// Resets the static round state, then loads scene 128. Setting displaythegoal to true makes this
  /// class's next Start show the goals panel.
  /// </summary>
  public virtual void levelselect()
  {
    if (gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      displaythegoal = true;
      Destroythings105.doit = true;
      audio.PlayOneShot(click);
      Application.LoadLevel(128);
    }

    if (!gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      displaythegoal = true;
      Destroythings105.doit = true;
      Application.LoadLevel(128);
    }
  }

  /// <summary>
  /// Does the same reset as levelselect, then loads scene 135.
  /// </summary>
  public virtual void ReturnToMainMenu()
  {
    if (gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      displaythegoal = true;
      Destroythings105.doit = true;
      audio.PlayOneShot(click);
      Application.LoadLevel(135);
    }

    if (!gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      displaythegoal = true;
      Destroythings105.doit = true;
      Application.LoadLevel(135);
    }
  }

  /// <summary>
  /// Reloads scene 105 with the same reset as levelselect, except that displaythegoal is left
  /// unchanged. The goals panel therefore reopens only if it was still pending. Time.timeScale is
  /// global and survives the load, so the 5 set here carries into the reloaded scene. 5 is also the
  /// running speed that resumes and the power-up endings restore.
  /// </summary>
  public virtual void playagain()
  {
    Destroythings105.powering = false;
    AdMobAndroid.hideBanner(false);
    if (gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      audio.PlayOneShot(click);
      Application.LoadLevel(105);
      Time.timeScale = 5;
    }

    if (!gamesoundmanager.soundon)
    {
      Destroythings105.ispressed = false;
      Destroys105.pauseable = true;
      Reload105.land = false;
      cheating = false;
      Destroythings105.destroynum = 0;
      used = 0;
      Reload105.actives = false;
      Application.LoadLevel(105);
      Time.timeScale = 5;
    }
  }

  /// <summary>
  /// The next level opens only when numstag7 is above 11, and the help panel shows when it is 11
  /// or below.
  /// </summary>
  public virtual void nextlevel()
  {
    // Besides this scene's flags, it sets Controlingamemenu106's static displaythegoal and rockon,
    // so that scene starts with its goals panel pending and rockon cleared.
    if (Gameunlock.numstag7 > 11)
    {
      if (gamesoundmanager.soundon)
      {
        Destroythings105.ispressed = false;
        Destroys105.pauseable = true;
        Reload105.land = false;
        cheating = false;
        Destroythings105.destroynum = 0;
        used = 0;
        Reload105.actives = false;
        displaythegoal = true;
        Controlingamemenu106.displaythegoal = true;
        Controlingamemenu106.rockon = false;
        Destroythings105.doit = true;
        audio.PlayOneShot(click);
        Application.LoadLevel(106);
        Time.timeScale = 5;
      }

      if (!gamesoundmanager.soundon)
      {
        Destroythings105.ispressed = false;
        Destroys105.pauseable = true;
        Reload105.land = false;
        cheating = false;
        Destroythings105.destroynum = 0;
        used = 0;
        Reload105.actives = false;
        displaythegoal = true;
        Controlingamemenu106.displaythegoal = true;
        Controlingamemenu106.rockon = false;
        Destroythings105.doit = true;
        Application.LoadLevel(106);
        Time.timeScale = 5;
      }
    }

    else if (Gameunlock.numstag7 <= 11)
    {
      if (gamesoundmanager.soundon)
      {
        audio.PlayOneShot(click);
        panel.BringIn("help");
      }

      if (!gamesoundmanager.soundon)
        panel.BringIn("help");
    }
  }

  /// <summary>
  /// Undoes a pause from quick or backs: it closes the panel and background, restores speed 5, and
  /// allows pausing and destroying again.
  /// </summary>
  public virtual void resumes()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
      Time.timeScale = 5;
      Destroythings105.ispressed = false;
      Destroythings105.powering = false;
      Destroys105.pauseable = true;
      Destroythings105.destroyable = true;
    }

    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 5;
      Destroythings105.ispressed = false;
      Destroythings105.powering = false;
      Destroys105.pauseable = true;
      Destroythings105.destroyable = true;
    }
  }

  /// <summary>
  /// Only switches the button pair and gamemusicmanager.musicon; no audio source is started or
  /// stopped here.
  /// </summary>
  public virtual void turnonmusic()
  {
    if (gamesoundmanager.soundon)
    {
      audio.PlayOneShot(click);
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

  public virtual void turnoffmusic()
  {
    if (gamesoundmanager.soundon)
    {
      audio.PlayOneShot(click);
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

  /// <summary>
  /// Plays the click without checking soundon, and sets soundon only afterwards; turnoffsound plays
  /// nothing.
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
  /// Enables the buttons the same way quick does, but without the used limit, without the pause and
  /// without showing the background. timeScale is left as it is.
  /// </summary>
  public virtual void powerups()
  {
    if (gamesoundmanager.soundon)
    {
      audio.PlayOneShot(click);
      panel.BringIn("powerup");
      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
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
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
      {
        cheater.controlIsEnabled = true;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = true;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = true;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }

      if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
      {
        cheater.controlIsEnabled = false;
        slowmotion.controlIsEnabled = false;
        timemachine.controlIsEnabled = false;
        Destroythings105.ispressed = false;
        Destroythings105.powering = true;
        Destroys105.pauseable = false;
      }
    }
  }

  /// <summary>
  /// Goes back to the pause menu. It sets ispressed to true and pauseable to false, the reverse of
  /// what the power-up panel sets for ispressed.
  /// </summary>
  public virtual void backs()
  {
    if (gamesoundmanager.soundon)
    {
      audio.PlayOneShot(click);
      panel.BringIn("pause menu");
      Destroythings105.ispressed = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
    }

    if (!gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      Destroythings105.ispressed = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
    }
  }

  /// <summary>
  /// Spends one slow-motion charge. Speed 1 is a fifth of the running speed 5. slow = true makes
  /// Update run the five one-second stages, so at scale 1 speed 5 returns about five real seconds
  /// later.
  /// </summary>
  public virtual void slowmotions()
  {
    // Ends a running freeze as timings would, so timings cannot put speed 5 back.
    StopCoroutine("timings");
    timing = false;
    // Clears the counter that timings checks, so a freeze ended here leaves no count behind.
    Destroythings105.destroyenough = 0;
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
      Time.timeScale = 1;
      Destroythings105.destroyable = true;
      slow = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
      // checked makes an overflow throw instead of wrapping. The count is not tested here; quick,
      // powerups and powerupss enable this button only while slownum is above 0.
      numbers.slownum = checked(numbers.slownum - 1);
      used = checked(used + 1);
    }

    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 1;
      Destroythings105.destroyable = true;
      slow = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
      numbers.slownum = checked(numbers.slownum - 1);
      used = checked(used + 1);
    }

    // Saves the count after either branch, so the spent charge stays spent beyond this scene.
    EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
  }

  /// <summary>
  /// Nearly freezes the game: 0.00001 is one five-hundred-thousandth of the running speed 5. timing
  /// = true makes Update start timings on every frame until one of those runs clears it.
  /// </summary>
  public virtual void timemachines()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
      Time.timeScale = 0.00001f;
      timing = true;
      Destroythings105.destroyable = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
      numbers.timenum = checked(numbers.timenum - 1);
      used = checked(used + 1);
    }

    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 0.00001f;
      timing = true;
      Destroythings105.destroyable = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = false;
      numbers.timenum = checked(numbers.timenum - 1);
      used = checked(used + 1);
    }

    EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
  }

  /// <summary>
  /// Spends a cheat charge at the running speed 5. Unlike the other two power-ups it leaves
  /// pauseable true and starts no coroutine. It only sets the static cheating flag, which the
  /// navigation methods clear.
  /// </summary>
  public virtual void cheaters()
  {
    if (gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      audio.PlayOneShot(click);
      Time.timeScale = 5;
      cheating = true;
      Destroythings105.destroyable = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = true;
      numbers.cheatnum = checked(numbers.cheatnum - 1);
      used = checked(used + 1);
    }

    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      Time.timeScale = 5;
      cheating = true;
      Destroythings105.destroyable = true;
      Destroythings105.powering = false;
      Destroys105.pauseable = true;
      numbers.cheatnum = checked(numbers.cheatnum - 1);
      used = checked(used + 1);
    }

    EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
  }

  /// <summary>
  /// Runs the slow-motion countdown as a chain: each stage starts once the previous stage's done
  /// flag is set, and slowstep records which stage has started. For example, at slowstep 2 with
  /// slo2done true, this frame starts slows3 and sets slowstep to 3. The checks for stages 1 and 2
  /// then no longer match.
  /// </summary>
  public virtual void Update()
  {
    if (slow)
    {
      if (slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
      if (slo1done)
      {
        if (slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
        if (slo2done)
        {
          if (slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
          if (slo3done)
          {
            if (slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
            if (slo4done)
              if (slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
          }
        }
      }
    }
    else slowstep = 0;

    // Starts another timings run on each frame while timing is true. These runs overlap, and
    // whichever sets timing to false stops further starts.
    if (timing)
      StartCoroutine("timings");
  }

  /// <summary>
  /// First stage. It shows edestroybox and the first marker, slowIndicator5, then sets slo1done
  /// after one scaled second. With Reload105.land set, it hides all five markers instead, and the
  /// wait still happens before the flag is set.
  /// </summary>
  public virtual System.Collections.IEnumerator slowss()
  {
    edestroybox.Hide(false);
    odestroybox.Hide(true);
    if (!Reload105.land)
    {
      slowIndicator5.Hide(false);
      yield return new WaitForSeconds(1);
      slo1done = true;
    }

    if (Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(true);
      yield return new WaitForSeconds(1);
      slo1done = true;
    }
  }

  /// <summary>
  /// Stages 2 to 4 have the same shape: hide the previous marker, show the next one, wait one
  /// second and set the stage's done flag. With Reload105.land set, they hide all five markers
  /// instead.
  /// </summary>
  public virtual System.Collections.IEnumerator slows2()
  {
    if (!Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(false);
      yield return new WaitForSeconds(1);
      slo2done = true;
    }

    if (Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(true);
      yield return new WaitForSeconds(1);
      slo2done = true;
    }
  }

  public virtual System.Collections.IEnumerator slows3()
  {
    if (!Reload105.land)
    {
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(false);
      yield return new WaitForSeconds(1);
      slo3done = true;
    }

    if (Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(true);
      yield return new WaitForSeconds(1);
      slo3done = true;
    }
  }

  public virtual System.Collections.IEnumerator slows4()
  {
    if (!Reload105.land)
    {
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(false);
      yield return new WaitForSeconds(1);
      slo4done = true;
    }

    if (Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(true);
      yield return new WaitForSeconds(1);
      slo4done = true;
    }
  }

  /// <summary>
  /// Last stage, and the only place slow motion ends. It shows slowIndicator1 for a second, then
  /// restores speed 5, pauseable and the box pair. It clears slow and all four done flags so a
  /// later slow motion starts again from stage 1; Update resets slowstep once slow is false.
  /// </summary>
  public virtual System.Collections.IEnumerator slows5()
  {
    if (!Reload105.land)
    {
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(false);
      yield return new WaitForSeconds(1);
      slowIndicator1.Hide(true);
      odestroybox.Hide(false);
      edestroybox.Hide(true);
      slow = false;
      slo1done = false;
      slo2done = false;
      slo3done = false;
      slo4done = false;
      Destroys105.pauseable = true;
      Time.timeScale = 5;
      // Reload105.land is read again after the one-second wait, because it may have changed
      // meanwhile. If it is set, edestroybox is shown again and the markers are hidden after
      // another 0.1 scaled seconds.
      if (Reload105.land)
      {
        edestroybox.Hide(false);
        odestroybox.Hide(true);
        yield return new WaitForSeconds(0.1F);
        slowIndicator5.Hide(true);
        slowIndicator4.Hide(true);
        slowIndicator3.Hide(true);
        slowIndicator2.Hide(true);
        slowIndicator1.Hide(true);
        slow = false;
        slo1done = false;
        slo2done = false;
        slo3done = false;
        slo4done = false;
        Destroys105.pauseable = true;
        Time.timeScale = 5;
      }
    }

    // Tested after the first block finishes, so a land flag set during that block's waits runs
    // this branch as well. It ends with the same reset one second later.
    if (Reload105.land)
    {
      yield return new WaitForSeconds(1);
      slowIndicator5.Hide(true);
      slowIndicator4.Hide(true);
      slowIndicator3.Hide(true);
      slowIndicator2.Hide(true);
      slowIndicator1.Hide(true);
      edestroybox.Hide(false);
      odestroybox.Hide(true);
      slow = false;
      slo1done = false;
      slo2done = false;
      slo3done = false;
      slo4done = false;
      Destroys105.pauseable = true;
      Time.timeScale = 5;
    }
  }

  /// <summary>
  /// Ends a freeze. WaitForSeconds counts scaled time, so at timeScale 0.00001 the 0.0002 s wait
  /// lasts about 0.0002 / 0.00001 = 20 real seconds. If destroyenough is 2 when a run starts, speed
  /// 5 is restored at once.
  /// </summary>
  public virtual System.Collections.IEnumerator timings()
  {
    if (Destroythings105.destroyenough == 2)
    {
      Time.timeScale = 5;
      Destroythings105.destroyenough = 0;
      Destroys105.pauseable = true;
      timing = false;
    }

    // Tested after the first block, which sets destroyenough to 0, so that path also reaches this
    // block: it waits and then applies the same reset again.
    if (Destroythings105.destroyenough != 2)
    {
      yield return new WaitForSeconds(0.0002F);
      Time.timeScale = 5;
      Destroythings105.destroyenough = 0;
      Destroys105.pauseable = true;
      timing = false;
    }
  }

  /// <summary>
  /// slow is static and may still be true from an earlier scene, so it is cleared before the first
  /// Update. displaythegoal, set by the navigation methods, decides whether the round opens on the
  /// goals panel.
  /// </summary>
  public virtual void Start()
  {
    slow = false;
    if (displaythegoal)
    {
      ingamemenubackground.Hide(false);
      panel.BringIn("primary goals");
    }
  }

  /// <summary>
  /// Closes the goals panel opened by Start. Clearing displaythegoal stops later Start calls from
  /// showing it until a navigation method sets it again.
  /// </summary>
  public virtual void ConfirmGoal()
  {
    AdMobAndroid.hideBanner(false);
    Destroythings105.powering = false;
    if (gamesoundmanager.soundon)
    {
      audio.PlayOneShot(click);
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings105.doit = false;
    }

    if (!gamesoundmanager.soundon)
    {
      panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
      ingamemenubackground.Hide(true);
      displaythegoal = false;
      rockon = true;
      Destroythings105.doit = false;
    }
  }

  public virtual void ShowPrimaryGoal()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("primary goal");
      audio.PlayOneShot(click);
    }

    if (!gamesoundmanager.soundon)
      panel.BringIn("primary goal");
  }

  /// <summary>
  /// backgoal and backoption both bring back the panel named "pause menu", with the click only when
  /// sound is on.
  /// </summary>
  public virtual void backgoal()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      audio.PlayOneShot(click);
    }

    if (!gamesoundmanager.soundon)
      panel.BringIn("pause menu");
  }

  public virtual void backoption()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("pause menu");
      audio.PlayOneShot(click);
    }

    if (!gamesoundmanager.soundon)
      panel.BringIn("pause menu");
  }

  /// <summary>
  /// Opens the options panel and hides, for sound and for music, the button that does not match the
  /// current setting. For example, soundon true with musicon false hides soundoffs and musicons,
  /// leaving soundons and musicoffs visible. No button is shown here.
  /// </summary>
  public virtual void optionss()
  {
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("options");
      audio.PlayOneShot(click);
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
  /// Gives each button the enabled state quick would give it, using one comparison per button; a
  /// negative count leaves its button disabled. It changes no Destroythings105 or Destroys105 flags
  /// and leaves timeScale alone.
  /// </summary>
  public virtual void powerupss()
  {
    cheater.controlIsEnabled = numbers.cheatnum > 0;
    slowmotion.controlIsEnabled = numbers.slownum > 0;
    timemachine.controlIsEnabled = numbers.timenum > 0;
    if (gamesoundmanager.soundon)
    {
      panel.BringIn("powerup");
      audio.PlayOneShot(click);
    }

    if (!gamesoundmanager.soundon)
      panel.BringIn("powerup");
  }
}
