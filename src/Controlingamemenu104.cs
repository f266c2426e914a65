/*
 * Runs the in-game menu of one level. Its public methods are UI button handlers that pause and
 * resume play through Time.timeScale, open panels through a UIPanelManager, switch the music and
 * sound flags, and spend three kinds of power-up whose counts are kept in numbers. Most shared
 * state is static, both here and on Destroythings104, Destroys104 and Reload104, so it survives a
 * scene load; for that reason every exit handler resets those statics before it calls
 * Application.LoadLevel. Most handlers contain two blocks keyed on gamesoundmanager.soundon that
 * differ only in whether the click clip plays. Update turns the static slow and timing flags,
 * which the power-up handlers set, into coroutines that count slow motion down and end the freeze.
 */
using UnityEngine;
using System.Collections;

//显示内容程序脚本
//controler引用事件 104
[System.Serializable]
public class Controlingamemenu104 : MonoBehaviour {
  //控件
  public UIButton musicons;
  /// <summary>
  /// musicons/musicoffs and soundons/soundoffs are on/off button pairs; each toggle handler shows
  /// one button of its pair and hides the other.
  /// </summary>
  public UIButton musicoffs;
  public UIButton soundons;
  public UIButton soundoffs;
  public AudioClip click;
  /// <summary>
  /// These are the power-up buttons. quick and powerups enable each one when its count in numbers
  /// is above zero and disable it when the count is zero.
  /// </summary>
  public UIButton cheater;
  public UIButton slowmotion;
  public UIButton timemachine;
  /// <summary>
  /// Statics survive Application.LoadLevel, so they are reset by hand. slowmotions sets slow and
  /// slows5 clears it, with Start also clearing it. timemachines sets timing, and timings or
  /// slowmotions clear it.
  /// </summary>
  public static bool slow;
  public static bool timing;
  public static bool cheating;
  /// <summary>
  /// These five indicators form the slow-motion countdown. They are shown one at a time, from
  /// SlowIndicator5 down to SlowIndicator1, for about one second each.
  /// </summary>
  public UIButton SlowIndicator1;
  public UIButton SlowIndicator2;
  public UIButton SlowIndicator3;
  public UIButton SlowIndicator4;
  public UIButton SlowIndicator5;
  /// <summary>
  /// slowss shows edestroybox and hides odestroybox. slows5 swaps them back only on the path where
  /// Reload104.land stayed false.
  /// </summary>
  public UIButton odestroybox;
  public UIButton edestroybox;
  /// <summary>
  /// Each countdown coroutine sets its flag after its one-second wait, and Update reads the flag to
  /// start the next step. slows5 clears all four flags.
  /// </summary>
  public bool slo1done=false;
  public bool slo2done=false;
  public bool slo3done=false;
  public bool slo4done=false;
  /// <summary>
  /// This is the highest countdown step (1 to 5) already started in the current slow run. It keeps
  /// Update from starting the same coroutine again on every frame, and it drops back to 0 on the
  /// first frame slow is false.
  /// </summary>
  private int slowstep=0;
  /// <summary>
  /// This counts power-ups spent since the level was entered. Each power-up handler adds one, quick
  /// does nothing once the count reaches 2, and every exit handler sets it back to 0.
  /// </summary>
  public static int used=0;
  public UIButton ingamemenubackground;
  /// <summary>
  /// ConfirmGoal sets rockon to true. nextlevel clears the matching flag on Controlingamemenu105.
  /// </summary>
  public static bool rockon;
  /// <summary>
  /// When displaythegoal is true, Start opens the goals panel. levelselect, GoToMainMenu and
  /// nextlevel set it, ConfirmGoal clears it, and playagain leaves it unchanged.
  /// </summary>
  public static bool displaythegoal;
  public UIPanelManager panel;
  //快速powerup事件 public
  public virtual void quick() {
   // The menu opens only while fewer than two power-ups have been used; otherwise the call does
   // nothing. destroyable stays false until resumes or a power-up handler sets it back and gives
   // the time scale a non-zero value again.
   if(used<2) {
   Destroythings104.destroyable=false;
   // A time scale of 0 stops scaled time, so gameplay halts while the power-up panel is open.
   Time.timeScale=0;
   panel.BringIn("powerup");
   ingamemenubackground.Hide(false);
   ///1
   if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  // Each of the eight blocks matches one combination of zero and positive counts. It enables a
  // button exactly when that button's count is above zero and sets the same three flags. Example:
  // slownum 0, timenum 2 and cheatnum 1 match only block 2, which disables slowmotion. If any
  // count is below zero, no block matches, so the buttons keep their earlier states and the flags
  // are left unchanged.
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  // While powering is true and pauseable is false, the power-up panel stays open. resumes, backs
  // and the power-up handlers undo these flags.
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
   //1
   ///2
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
 //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///2
   ///3
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///3
   ///4
      if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
  //reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///4
   ///5
      if((numbers.slownum==0) && (numbers.timenum==0) && (numbers.cheatnum>0)) {
//reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///5
   ///6
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///6
   ///7
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///7
   ///8
      if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
   Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
   }
   ///8
   }
   }
   //快速powerup end
   
   //返回选关 public
   public virtual void levelselect() {
    // levelselect resets the statics that would otherwise carry over into the next scene, and it
    // sets displaythegoal so that Start opens the goals panel the next time this component starts.
    // It then loads scene 128.
    if(gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
     #region destroythings104
     Reload104.land=false;
   cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     Destroythings104.doit=true;
     audio.PlayOneShot(click);
     Application.LoadLevel(128);
    
    }
     // Nothing above changes soundon, so exactly one of the two blocks runs. This one repeats the
     // resets without the click.
     if(!gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
    
     #region destroythings104
     Reload104.land=false;
    cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     
     Destroythings104.doit=true;
     Application.LoadLevel(128);
    
    }
   }
    
   //返回选关 end
   
   //返回主菜单 public
      public virtual void GoToMainMenu() {
    // GoToMainMenu applies the same resets as levelselect and then loads scene 135.
    if(gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
     #region destroythings104
     Reload104.land=false;
   cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     Destroythings104.doit=true;
     audio.PlayOneShot(click);
     Application.LoadLevel(135);
    
    }
     if(!gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
    
     #region destroythings104
     Reload104.land=false;
    cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     
     Destroythings104.doit=true;
     Application.LoadLevel(135);
    
    }
   }
   //返回主菜单 end
   //再来一次
   public virtual void playagain() {
      // Unlike the other exits, playagain also clears powering and calls
      // AdMobAndroid.hideBanner(false). It leaves displaythegoal unchanged, so a goals panel
      // already confirmed stays closed when the level reloads.
      Destroythings104.powering=false;
    AdMobAndroid.hideBanner(false);
    if(gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
     #region destroythings104
     Reload104.land=false;
   cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     audio.PlayOneShot(click);
     Application.LoadLevel(104);
     // Time.timeScale is global, so setting it to 5 here undoes a 0 or 1 that the menu or slow
     // motion left behind.
     Time.timeScale=5;
    }
     if(!gamesoundmanager.soundon) {
     Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
    
     #region destroythings104
     Reload104.land=false;
    cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     Application.LoadLevel(104);
     Time.timeScale=5;
    }
   }
   //再来一次 end
   
   public virtual void nextlevel() {
   // Besides the usual resets, nextlevel prepares the statics of Controlingamemenu105 before
   // loading scene 105: that component's goals panel will open and its rockon is cleared.
   if(gamesoundmanager.soundon){
      Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
    
     #region destroythings104
     Reload104.land=false;
    cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     // These are statics of another class, so they can be set before its scene loads.
     Controlingamemenu105.displaythegoal=true;
     Controlingamemenu105.rockon=false;
     Destroythings104.doit=true;
     audio.PlayOneShot(click);
     Application.LoadLevel(105);
     Time.timeScale=5;
     
     }
     if(!gamesoundmanager.soundon){
      Destroythings104.ispressed=false;
     Destroys104.pauseable=true;
    
     #region destroythings104
     Reload104.land=false;
    cheating=false;
    Destroythings104.destroynum=0;
    used=0;
     #endregion
     Reload104.actives=false;
     displaythegoal=true;
     Controlingamemenu105.displaythegoal=true;
     Controlingamemenu105.rockon=false;
     Destroythings104.doit=true;
     Application.LoadLevel(105);
     Time.timeScale=5;
     }
   }
   //继续事件 public
   public virtual void resumes() {
   // resumes closes whichever panel is open and returns to speed 5, undoing the time scale of 0
   // that quick set. It then allows pausing and destroying again.
   if(gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     audio.PlayOneShot(click);
     Time.timeScale=5;
     Destroythings104.ispressed=false;
     Destroythings104.powering=false;
     Destroys104.pauseable=true;
     Destroythings104.destroyable=true;
     }
     if(!gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     Time.timeScale=5;
     Destroythings104.ispressed=false;
     Destroythings104.powering=false;
     Destroys104.pauseable=true;
     Destroythings104.destroyable=true;
     }
   }
   //继续事件 end
   //开启music事件 public
   public virtual void turnonmusic() {
   // This method touches no audio source itself. It only sets gamemusicmanager.musicon and swaps
   // the visible buttons.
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
   //开启music事件 end
   //关闭music事件 public
   public virtual void turnoffmusic() {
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
   //关闭music事件 end
   //开启sound事件 public
   public virtual void turnonsound() {
     // The click plays before soundon is set, whatever the previous setting was. turnoffsound
     // plays no click.
     audio.PlayOneShot(click);
     soundons.Hide(false);
     soundoffs.Hide(true);
     gamesoundmanager.soundon=true;
   }
   //开启sound事件 end
   //关闭sound事件 public
   public virtual void turnoffsound() {
     soundons.Hide(true);
     soundoffs.Hide(false);
     gamesoundmanager.soundon=false;
   }
   //关闭sound事件 end
   //进入powerup事件 public
   public virtual void powerups(){
   // powerups uses the same button logic as quick, but without the used limit, without setting the
   // time scale to 0 and without showing the background. It plays a click when sound is on.
   if(gamesoundmanager.soundon){
    audio.PlayOneShot(click);
     panel.BringIn("powerup");
     #region powerups浮现
     //1
   if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
   //1
   ///2
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
 //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///2
   ///3
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///3
   ///4
      if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
  //reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///4
   ///5
      if((numbers.slownum==0) && (numbers.timenum==0) && (numbers.cheatnum>0)) {
//reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///5
   ///6
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///6
   ///7
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///7
   ///8
      if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
   Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
   }
   ///8
        #endregion
   }
   // These are the same eight cases as above; the only difference is that no click plays.
   if(!gamesoundmanager.soundon){
   panel.BringIn("powerup");
     #region powerups浮现
     //1
   if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
   //1
   ///2
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum>0) {
 //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///2
   ///3
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum>0) {
  //reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///3
   ///4
      if(numbers.slownum>0 && numbers.timenum>0 && numbers.cheatnum==0) {
  //reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
     }
   ///4
   ///5
      if((numbers.slownum==0) && (numbers.timenum==0) && (numbers.cheatnum>0)) {
//reload
  cheater.controlIsEnabled=true;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///5
   ///6
      if(numbers.slownum==0 && numbers.timenum>0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=true;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///6
   ///7
      if(numbers.slownum>0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=true;
   timemachine.controlIsEnabled=false;
   //reload end
  Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
    }
    
   ///7
   ///8
      if(numbers.slownum==0 && numbers.timenum==0 && numbers.cheatnum==0) {
//reload
  cheater.controlIsEnabled=false;
  slowmotion.controlIsEnabled=false;
   timemachine.controlIsEnabled=false;
   //reload end
   Destroythings104.ispressed=false;
  Destroythings104.powering=true;
  Destroys104.pauseable=false;
   }
   ///8
        #endregion
   }
   }
   //进入powerup事件 end
   //back事件
   public virtual void backs() {
   // backs returns from the power-up panel to the pause menu. It sets ispressed to true, unlike
   // the other handlers, and keeps pausing blocked. The time scale is left as it is.
   if(gamesoundmanager.soundon){
   audio.PlayOneShot(click);
   panel.BringIn("pause menu");
   Destroythings104.ispressed=true;
   Destroythings104.powering=false;
   Destroys104.pauseable=false;
   }
   if(!gamesoundmanager.soundon){
   panel.BringIn("pause menu");
   Destroythings104.ispressed=true;
   Destroythings104.powering=false;
   Destroys104.pauseable=false;
   }
   }
   //back事件 end
   //slowmotion事件 public
   public virtual void slowmotions() {
   // Ends a running freeze as timings would, so timings cannot put speed 5 back.
   StopCoroutine("timings");
   timing = false;
   Destroythings104.destroyenough = 0;
   // A time scale of 1 is slower than the speed of 5 used elsewhere. Setting slow makes Update run
   // the five one-second countdown steps, after which slows5 restores speed 5. The count is not
   // checked here; quick and powerups disable the button when the count is zero.
   if(gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     audio.PlayOneShot(click);
     Time.timeScale=1;
     Destroythings104.destroyable=true;
     slow=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=false;
     numbers.slownum-=1;
     used+=1;
     }
     if(!gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     Time.timeScale=1;
     Destroythings104.destroyable=true;
     slow=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=false;
     numbers.slownum-=1;
     used+=1;
     }
     // This runs after either branch and passes the decremented count to EasySave.saveInt under a
     // fixed key.
     EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
   }
   //slowmotion事件 end
   //timemachine事件 public
   public virtual void timemachines() {
   // A time scale of 0.00001 nearly stops gameplay. Setting timing makes Update start timings,
   // which restores speed 5.
   if(gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     audio.PlayOneShot(click);
     Time.timeScale=0.00001f;
     timing=true;
     Destroythings104.destroyable=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=false;
     numbers.timenum-=1;
     used+=1;
     }
     if(!gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     Time.timeScale=0.00001f;
     timing=true;
     Destroythings104.destroyable=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=false;
     numbers.timenum-=1;
     used+=1;
     }
     EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze" );
   }
   //timemachine事件 end
   //cheater事件 public 
   public virtual void cheaters() {
   // Unlike the other two power-ups, cheaters keeps the normal speed of 5 and allows pausing at
   // once. Only the static cheating flag records the effect, and every exit handler clears it.
   if(gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     audio.PlayOneShot(click);
     Time.timeScale=5;
     cheating=true;
     Destroythings104.destroyable=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=true;
     numbers.cheatnum-=1;
     used+=1;
     }
     if(!gamesoundmanager.soundon){
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     Time.timeScale=5;
     cheating=true;
     Destroythings104.destroyable=true;
     Destroythings104.powering=false;
     Destroys104.pauseable=true;
     numbers.cheatnum-=1;
     used+=1;
     }
     EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
   }
   //cheater事件 end
   public virtual void Update() {
   // The nested checks form a chain. slowss starts on the first frame that slow is true, and each
   // later step starts only after the previous coroutine has set its done flag. At time scale 1
   // each step waits one second, so the steps start at about 0, 1, 2, 3 and 4 seconds. slows5 ends
   // the run near 5 seconds by clearing slow, which sets slowstep back to 0 on the next frame.
   if(slow==true)
   {
   if(slowstep<1){slowstep=1; StartCoroutine("slowss");}
   if(slo1done==true)
   {
   if(slowstep<2){slowstep=2; StartCoroutine("slows2");}
    if(slo2done==true)
   {
   if(slowstep<3){slowstep=3; StartCoroutine("slows3");}
    if(slo3done==true)
   {
   if(slowstep<4){slowstep=4; StartCoroutine("slows4");}
    if(slo4done==true)
   {
   if(slowstep<5){slowstep=5; StartCoroutine("slows5");}
   }
   }
   }
   }
   }
   else slowstep=0;
  // While timing is true, a new timings coroutine starts on every frame. The first one to finish
  // clears timing, and after that no more start.
  if(timing==true)
  {
  StartCoroutine("timings");
  }
  }
  //slow事件
  public virtual IEnumerator slowss() {
 // slowss swaps the destroy boxes for the length of slow motion and shows the first countdown
 // indicator.
 edestroybox.Hide(false);
                  odestroybox.Hide(true);
                  
                  // Reload104.land is checked before and after the wait, in two separate ifs. If
                  // land turns true during the first block's wait, the second block also runs: it
                  // hides every indicator and waits one more second before setting slo1done.
                  if(Reload104.land==false)
                  {
                  SlowIndicator5.Hide(false);
                  yield return new WaitForSeconds(1);
                  slo1done=true;
                  }
                  if(Reload104.land==true)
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
        /// slows2 moves the countdown from indicator 5 to 4, or hides every indicator when land is
        /// true. In both cases slo2done is set after a one-second wait.
        /// </summary>
        public virtual IEnumerator slows2() {
if(Reload104.land==false)
                  {
          SlowIndicator5.Hide(true);
     SlowIndicator4.Hide(false);
   
    yield return new WaitForSeconds(1);
    slo2done=true;
                  }
                  if(Reload104.land==true)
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
        /// slows3 moves the countdown from indicator 4 to 3, or hides every indicator when land is
        /// true, and then sets slo3done.
        /// </summary>
        public virtual IEnumerator slows3() {
        if(Reload104.land==false)
                  {
                  SlowIndicator4.Hide(true);
                  SlowIndicator3.Hide(false);
               
                  yield return new WaitForSeconds(1);
                  slo3done=true;
                  }
                  if(Reload104.land==true)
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
         /// slows4 moves the countdown from indicator 3 to 2, or hides every indicator when land is
         /// true, and then sets slo4done.
         /// </summary>
         public virtual IEnumerator slows4() {
       if(Reload104.land==false)
                  {
                  SlowIndicator3.Hide(true);
                  SlowIndicator2.Hide(false);
               
                  yield return new WaitForSeconds(1);
                  slo4done=true;
                  }
                  if(Reload104.land==true)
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
        /// slows5 ends slow motion. After indicator 1 has shown for a second, it restores the
        /// destroy boxes, clears slow and all four done flags, allows pausing and returns to speed
        /// 5.
        /// </summary>
        public virtual IEnumerator slows5() {
        if(Reload104.land==false)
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
                  Destroys104.pauseable=true;          
   Time.timeScale=5;
                  
                  // land is read again after the wait. If it has turned true, edestroybox is shown
                  // again, the indicators are hidden 0.1 seconds later, and the same resets
                  // repeat.
                  if(Reload104.land==true) {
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
                  Destroys104.pauseable=true;          
   Time.timeScale=5;
                  }
                  }
                  // This block is reached when land was true at the start or became true during
                  // the waits above. It waits one more second and leaves edestroybox shown instead
                  // of odestroybox.
                  if(Reload104.land==true)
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
                  Destroys104.pauseable=true;          
   Time.timeScale=5;
                  }
                  
        }
        //专注事件
public virtual IEnumerator timings() {
// If destroyenough is already 2, the freeze ends at once. Otherwise timings waits 0.0002 seconds
// of scaled time, which at a time scale of 0.00001 takes about 20 real seconds, and then ends the
// freeze in the same way.
if(Destroythings104.destroyenough==2)
{
   Time.timeScale=5;
                 
                  Destroythings104.destroyenough=0;
                  Destroys104.pauseable=true;
                  timing=false;
}
// The first block sets destroyenough to 0, so this condition also holds after it. The wait and
// reset then run again, this time at speed 5, where the wait is very short.
if(Destroythings104.destroyenough!=2)
{   
        yield return new WaitForSeconds(0.0002f);
        Time.timeScale=5;
                 
                  Destroythings104.destroyenough=0;
                  Destroys104.pauseable=true;
                  timing=false;
}
}
        //专注事件 end
        //Start
        public virtual void Start() {
        // slow is static and may still be true from a previous scene, so it is cleared before
        // Update first runs.
        slow=false;
        // The goals panel opens together with the background, and ConfirmGoal hides both.
        if(displaythegoal==true) {
        ingamemenubackground.Hide(false);
        panel.BringIn("primary goals");
        }
        }
        //Start end
        //确认显示事件 public
        public virtual void ConfirmGoal() {
        // ConfirmGoal closes the goals panel that Start opened and clears displaythegoal, so a
        // reload through playagain does not show the panel again. rockon becomes true and doit
        // becomes false.
        AdMobAndroid.hideBanner(false);
         Destroythings104.powering=false;
    if(gamesoundmanager.soundon){
      audio.PlayOneShot(click);
     panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
     displaythegoal=false;
        Controlingamemenu104.rockon=true;
        Destroythings104.doit=false;
    }
    if(!gamesoundmanager.soundon){
    panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
     ingamemenubackground.Hide(true);
        displaythegoal=false;
        Controlingamemenu104.rockon=true;
        Destroythings104.doit=false;
    }
        }
        //确认显示事件 end
        //goal事件
        public virtual void OpenGoal() {
        if(gamesoundmanager.soundon) {
        panel.BringIn("primary goal");
        audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
        panel.BringIn("primary goal");
        }
        //goal事件 end
        //back goal事件
        public virtual void backgoal() {
        // backgoal returns to the pause menu and plays the click after bringing the panel in.
        // backoption below does the same.
        if(gamesoundmanager.soundon) {
        panel.BringIn("pause menu");
        audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
        panel.BringIn("pause menu");
        }
        //back goal事件 end
        //back option事件
        public virtual void backoption() {
        if(gamesoundmanager.soundon) {
        panel.BringIn("pause menu");
        audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
        panel.BringIn("pause menu");
        }
        //back option事件 end
        //options事件 public
        public virtual void optionss() {
        // The outer block already fixes soundon, so in this branch only the first and third inner
        // cases can match. Each case only hides the buttons that disagree with the current flags
        // and never shows any. Example: sound on with music off hides soundoffs and musicons,
        // leaving soundons and musicoffs as they were.
        if(gamesoundmanager.soundon) {
        panel.BringIn("options");
        audio.PlayOneShot(click);
         if(gamesoundmanager.soundon && gamemusicmanager.musicon) {
         musicoffs.Hide(true);
         soundoffs.Hide(true);
         }
        if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
        soundons.Hide(true);
        musicons.Hide(true);
        }
        if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {
        soundoffs.Hide(true);
        musicons.Hide(true);
        }
        if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {
        soundons.Hide(true);
        musicoffs.Hide(true);
        }
        }
        // Here soundon is false, so only the second and fourth inner cases can match.
        if(!gamesoundmanager.soundon) {
        panel.BringIn("options");
         if(gamesoundmanager.soundon && gamemusicmanager.musicon) {
         musicoffs.Hide(true);
         soundoffs.Hide(true);
         }
        if(!gamesoundmanager.soundon && !gamemusicmanager.musicon) {
        soundons.Hide(true);
        musicons.Hide(true);
        }
        if(gamesoundmanager.soundon && !gamemusicmanager.musicon) {
        soundoffs.Hide(true);
        musicons.Hide(true);
        }
        if(!gamesoundmanager.soundon && gamemusicmanager.musicon) {
        soundons.Hide(true);
        musicoffs.Hide(true);
        }
        }
        }
        //options事件 end
        //powerup事件 public
        public virtual void powerupss() {
        // This opens the power-up panel, enabling each power-up button only while its count is
        // above zero.
        cheater.controlIsEnabled=numbers.cheatnum>0;
        slowmotion.controlIsEnabled=numbers.slownum>0;
        timemachine.controlIsEnabled=numbers.timenum>0;
        if(gamesoundmanager.soundon) {
        panel.BringIn("powerup");
        audio.PlayOneShot(click);
        }
        if(!gamesoundmanager.soundon)
        panel.BringIn("powerup");
        }
  //powerup事件 end
  //main事件
  public virtual void Main() {
  }
  //main事件 end
  //显示内容程序脚本 end
  //controler引用事件 104
}
