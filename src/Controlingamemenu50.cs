/*
 * Runs the in-level pause, options and power-up menu for one level. Button handlers switch panels
 * through panel.BringIn and Dismiss, set Time.timeScale and write static flags on this class and
 * on other classes such as Destroythings50, Destroys50 and Reload50. Normal play speed here is a
 * time scale of 5, and most handlers put it back to 5. A power-up handler sets slow or timing, and
 * Update then starts coroutines that count the effect down and restore speed 5. The scene-loading
 * handlers reset the shared statics before loading, because static fields keep their values across
 * scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu50 : MonoBehaviour {

	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static so other classes can read them. Update reads slow and timing each frame; cheating is
	/// set by cheaters and cleared by every scene-loading handler.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Countdown icons for slow motion, shown in the order 5, 4, 3, 2, 1, one per step, unless
	/// Reload50.land is true.
	/// </summary>
	public UIButton SlowStepIcon1;
	public UIButton SlowStepIcon2;
	public UIButton SlowStepIcon3;
	public UIButton SlowStepIcon4;
	public UIButton SlowStepIcon5;
	/// <summary>
	/// Swapped while slow motion runs: slowss shows edestroybox and hides odestroybox, and slows5
	/// swaps them back when Reload50.land is false.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Set by the countdown coroutines after their one-second wait and read by Update to start the
	/// next step; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// 0 while slow is false, since Update resets it then; otherwise the number of the last
	/// countdown step started, so each step's coroutine starts only once even though Update runs
	/// every frame.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups applied since the last scene-loading handler reset it to 0; quick opens the menu
	/// only while it is below 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by oks once the goal panel is dismissed.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// When true, Start shows the goals panel. oks clears it; levelselect, menu and nextlevel set
	/// it, but playagain does not, so a replay skips the panel after it has been dismissed once.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// Pauses the game with time scale 0 and opens the power-up panel, but only while fewer than
	/// two power-ups have been used. Each button is enabled only when its count is above zero.
	/// </summary>
	public virtual void quick (){
		if(used<2)
		{
			Destroythings50.destroyable=false;
			Time.timeScale=0;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			// The eight nested-if blocks cover each zero-or-positive combination of the three
			// counts, and each sets the same three static flags. For example, slownum 0, timenum 3
			// and cheatnum 1 match only the second block, which disables slow motion and enables
			// the other two buttons. If any count is negative, no block matches and the buttons
			// keep their earlier state.
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		  		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Resets the shared statics and loads scene 125. The two branches differ only in playing the
	/// click when sound is on.
	/// </summary>
	public virtual void levelselect (){
		if(gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			// These statics survive the scene load, so they are zeroed here to give the next scene
			// a fresh destroy count and power-up limit.
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Destroythings50.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(125);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Destroythings50.doit=true;
			Application.LoadLevel(125);
		}

	}
	
	/// <summary>
	/// Same reset as levelselect, but it loads scene 135.
	/// </summary>
	public virtual void menu (){
		if(gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Destroythings50.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Destroythings50.doit=true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene 50. It does not set displaythegoal or Destroythings50.doit, so the goal panel
	/// appears after a replay only if displaythegoal is still true.
	/// </summary>
	public virtual void playagain (){
		Destroythings50.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			audio.PlayOneShot(click);
			Application.LoadLevel(50);
			// Time.timeScale is a global setting that a scene load does not reset, so the loaded
			// scene starts at the normal speed of 5.
			Time.timeScale=5;
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			Application.LoadLevel(50);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Loads scene 51. It also sets Controlingamemenu51's displaythegoal and clears its rockon, so
	/// that scene opens on its goal panel.
	/// </summary>
	public virtual void nextlevel (){
		if(gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Controlingamemenu51.displaythegoal=true;
			Controlingamemenu51.rockon=false;
			Destroythings50.doit=true;
			audio.PlayOneShot(click);
			Application.LoadLevel(51);
			Time.timeScale=5;
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings50.ispressed=false;
			Destroys50.pauseable=true;
			Reload50.land=false;
			cheating=false;
			Destroythings50.destroynum=0;
			used=0;
			Reload50.actives=false;
			displaythegoal=true;
			Controlingamemenu51.displaythegoal=true;
			Controlingamemenu51.rockon=false;
			Destroythings50.doit=true;
			Application.LoadLevel(51);
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Closes the menu and returns to normal speed 5. It also sets destroyable back to true, which
	/// quick cleared when it paused.
	/// </summary>
	public virtual void resumes (){
		if(gamesoundmanager.soundon)
		{
			panel.Dismiss(0);
		ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
	Time.timeScale=5;
			Destroythings50.ispressed=false;
			Destroythings50.powering=false;
			Destroys50.pauseable=true;
			Destroythings50.destroyable=true;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(0);
		ingamemenubackground.Hide(true);
	Time.timeScale=5;
			Destroythings50.ispressed=false;
			Destroythings50.powering=false;
			Destroys50.pauseable=true;
			Destroythings50.destroyable=true;
		}
	}
	
	/// <summary>
	/// Shows the music-on button, hides the music-off one and sets the global music flag. It clicks
	/// only if sound is on.
	/// </summary>
	public virtual void turnonmusic (){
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
	
	public virtual void turnoffmusic (){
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
	/// Plays the click without checking, since sound is being switched on; turnoffsound plays none.
	/// </summary>
	public virtual void turnonsound (){
		audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}
	
	public virtual void turnoffsound (){
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}
	
	/// <summary>
	/// Gives the same per-count button enabling as quick. Unlike quick, it does not check used,
	/// change the time scale or show the background.
	/// </summary>
	public virtual void powerups (){
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("powerup");
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
			  	Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum>0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=true;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum>0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=true;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
			if(numbers.slownum==0) if(numbers.timenum==0) if(numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
		   		slowmotion.controlIsEnabled=false;
		   		timemachine.controlIsEnabled=false;
		   		Destroythings50.ispressed=false;
				Destroythings50.powering=true;
				Destroys50.pauseable=false;
			}
		}
	}
	
	/// <summary>
	/// Returns from a sub-panel to the pause menu. It sets ispressed true and clears powering and
	/// pauseable, the opposite of the power-up handlers' ispressed value.
	/// </summary>
	public virtual void backs (){
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings50.ispressed=true;
			Destroythings50.powering=false;
			Destroys50.pauseable=false;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings50.ispressed=true;
			Destroythings50.powering=false;
			Destroys50.pauseable=false;
		}
	}
	
	/// <summary>
	/// Slow motion runs at time scale 1, a fifth of the normal 5. Setting slow makes Update start
	/// the five-step countdown, which ends in slows5 at speed 5.
	/// </summary>
	public virtual void slowmotions (){
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		Destroythings50.destroyenough = 0;
		if(gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=1;
	Destroythings50.destroyable=true;
	slow=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=false;
	// Spends one charge and counts it toward the limit of two that quick checks.
	numbers.slownum--;
	used++;
		}
		if(!gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
	Time.timeScale=1;
	Destroythings50.destroyable=true;
	slow=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=false;
	numbers.slownum--;
	used++;
		}
	// Saves the count after the decrement in either branch. The other two power-ups do the same
	// with their own counts and keys.
	EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}
	
	/// <summary>
	/// Almost freezes the game with time scale 0.00001 and sets timing, so Update starts timings.
	/// timings later restores speed 5.
	/// </summary>
	public virtual void timemachines (){
		if(gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
	audio.PlayOneShot(click);
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings50.destroyable=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=false;
	numbers.timenum--;
	used++;
		}
		if(!gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
	Time.timeScale=0.00001f;
	timing=true;
	Destroythings50.destroyable=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=false;
	numbers.timenum--;
	used++;
		}
	EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}
	
	/// <summary>
	/// Unlike the other two power-ups, it keeps normal speed 5, sets pauseable true and starts no
	/// coroutine. The cheating flag stays set until a scene-loading handler clears it.
	/// </summary>
	public virtual void cheaters (){
		if(gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
			audio.PlayOneShot(click);
	Time.timeScale=5;
	cheating=true;
	Destroythings50.destroyable=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=true;
	numbers.cheatnum--;
	used++;
		}
		if(!gamesoundmanager.soundon)
		{
	panel.Dismiss(0);
	ingamemenubackground.Hide(true);
	Time.timeScale=5;
	cheating=true;
	Destroythings50.destroyable=true;
	Destroythings50.powering=false;
	Destroys50.pauseable=true;
	numbers.cheatnum--;
	used++;
		}
	EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}
	
	/// <summary>
	/// Runs every frame while a power-up is active. Each countdown step is started once per slow
	/// motion (slowstep records the last one started). The slo1done..slo4done flags chain the five
	/// one-second countdown steps: step N+1 only starts once step N has set its flag, giving about
	/// five seconds before slows5 clears slow and the flags.
	/// </summary>
	public virtual void Update (){
		if(slow)
		{
			if(slowstep==0) { slowstep=1; StartCoroutine("slowss"); }
			if(slo1done)
			{
				if(slowstep==1) { slowstep=2; StartCoroutine("slows2"); }
				if(slo2done)
				{
					if(slowstep==2) { slowstep=3; StartCoroutine("slows3"); }
					if(slo3done)
					{
						if(slowstep==3) { slowstep=4; StartCoroutine("slows4"); }
						if(slo4done)
						if(slowstep==4) { slowstep=5; StartCoroutine("slows5"); }
					}
				}
			}
		}
		else slowstep=0;
		// While timing is true, a new timings coroutine starts every frame. The first one to
		// finish clears timing, which stops new starts.
		if(timing)	
		{
		StartCoroutine("timings");
		}
	}
	
	/// <summary>
	/// First countdown step. While slow is set, the time scale is 1, so the one-second wait takes
	/// about one real second. If Reload50.land is true, all icons are hidden and the countdown
	/// still advances.
	/// </summary>
	public virtual IEnumerator slowss (){
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		if(!Reload50.land)
		{
		   	SlowStepIcon5.Hide(false);
			yield return new WaitForSeconds(1);
			slo1done=true;
		}
		if(Reload50.land)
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
	/// Second step: replaces icon 5 with icon 4, or hides all icons when Reload50.land is true,
	/// then flags the step done after one second.
	/// </summary>
	public virtual IEnumerator slows2 (){
		if(!Reload50.land)
		{
			SlowStepIcon5.Hide(true);
			SlowStepIcon4.Hide(false);
			yield return new WaitForSeconds(1);
			slo2done=true;
		}
		if(Reload50.land)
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
	
	/// <summary>
	/// Third step: replaces icon 4 with icon 3 in the same way.
	/// </summary>
	public virtual IEnumerator slows3 (){
		if(!Reload50.land)
		{
			SlowStepIcon4.Hide(true);
			SlowStepIcon3.Hide(false);
			yield return new WaitForSeconds(1);
			slo3done=true;
		}
		if(Reload50.land)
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
	
	/// <summary>
	/// Fourth step: replaces icon 3 with icon 2 in the same way.
	/// </summary>
	public virtual IEnumerator slows4 (){
		if(!Reload50.land)
		{
			SlowStepIcon3.Hide(true);
			SlowStepIcon2.Hide(false);
			yield return new WaitForSeconds(1);
			slo4done=true;
		}
		if(Reload50.land)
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
	/// Last step: shows icon 1 for one second, then ends slow motion by restoring the destroy
	/// boxes, clearing slow and the step flags, and going back to speed 5. Once slow is false,
	/// Update resets slowstep to 0.
	/// </summary>
	public virtual IEnumerator slows5 (){
		if(!Reload50.land)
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
			Destroys50.pauseable=true;
			Time.timeScale=5;
			// Checked after the one-second wait. If Reload50.land turned true during the wait, the
			// destroy boxes are swapped back and all icons hidden after 0.1 scaled seconds, which
			// is 0.02 real seconds at scale 5.
			if(Reload50.land)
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
				Destroys50.pauseable=true;
				Time.timeScale=5;
			}
		}
		// Checked again after the first branch, so if land became true during it, this block also
		// runs after a further one-second scaled wait. At scale 5 that is 0.2 real seconds.
		if(Reload50.land)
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
			Destroys50.pauseable=true;
			Time.timeScale=5;
		}
	}
	
	/// <summary>
	/// Ends the time-machine freeze. If destroyenough is 2 on entry, speed 5 is restored at once.
	/// Otherwise it waits 0.0002 scaled seconds, which at scale 0.00001 is 0.0002 / 0.00001 = 20
	/// real seconds, before restoring it.
	/// </summary>
	public virtual IEnumerator timings (){
		if(Destroythings50.destroyenough==2)
		{
			Time.timeScale=5;
			Destroythings50.destroyenough=0;
			Destroys50.pauseable=true;
			timing=false;
		}
		// The first branch sets destroyenough to 0, so this check then passes as well, and the
		// reset repeats after a very short wait at speed 5.
		if(Destroythings50.destroyenough!=2)
		{
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings50.destroyenough=0;
			Destroys50.pauseable=true;
			timing=false;
		}
	}
	
	/// <summary>
	/// Clears slow because the static keeps its value from the previous scene. It then opens the
	/// goals panel when displaythegoal asks for it.
	/// </summary>
	public virtual void Start (){
		slow=false;
		if(displaythegoal)
		{
		 ingamemenubackground.Hide(false);
	 	 panel.BringIn("primary goals");
		}
	}
	
	/// <summary>
	/// Dismisses the goal panel. Clearing displaythegoal stops a later playagain reload from
	/// showing the panel again, and rockon is set.
	/// </summary>
	public virtual void oks (){
		AdMobAndroid.hideBanner(false);
		Destroythings50.powering=false;
		if(gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings50.doit=false;
		}
		if(!gamesoundmanager.soundon)
		{
			panel.Dismiss(0);
			ingamemenubackground.Hide(true);
			displaythegoal=false;
			rockon=true;
			Destroythings50.doit=false;
		}
	}
	
	/// <summary>
	/// Opens the panel named "primary goal" and clicks if sound is on.
	/// </summary>
	public virtual void goal (){
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("primary goal");
	}
	
	/// <summary>
	/// Goes back to the pause menu from the goal panel.
	/// </summary>
	public virtual void backgoal (){
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Goes back to the pause menu from the options panel.
	/// </summary>
	public virtual void backoption (){
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			audio.PlayOneShot(click);
		}
		if(!gamesoundmanager.soundon)
		panel.BringIn("pause menu");
	}
	
	/// <summary>
	/// Opens the options panel and hides the button for the state not in effect for sound and for
	/// music. It never shows a button, so a button hidden earlier stays hidden. Example: sound on
	/// and music off hides soundoffs and musicons, which leaves soundons and musicoffs visible.
	/// </summary>
	public virtual void optionss (){
		if(gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			audio.PlayOneShot(click);
			// Inside this branch sound is on, so only the first and third inner checks can match;
			// in the other branch only the second and fourth can.
			if(gamesoundmanager.soundon) if(gamemusicmanager.musicon)
			{
		  		musicoffs.Hide(true);
		  		soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon) if(!gamemusicmanager.musicon)
			{
		  		soundons.Hide(true);
		  		musicons.Hide(true);
			}
			if(gamesoundmanager.soundon) if(!gamemusicmanager.musicon)
			{
		  		soundoffs.Hide(true);
		  		musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon) if(gamemusicmanager.musicon)
			{
		  		soundons.Hide(true);
		  		musicoffs.Hide(true);
			}
		}
		if(!gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			if(gamesoundmanager.soundon) if(gamemusicmanager.musicon)
			{
		  		musicoffs.Hide(true);
		  		soundoffs.Hide(true);
			}
			if(!gamesoundmanager.soundon) if(!gamemusicmanager.musicon)
			{
		  		soundons.Hide(true);
		  		musicons.Hide(true);
			}
			if(gamesoundmanager.soundon) if(!gamemusicmanager.musicon)
			{
		  		soundoffs.Hide(true);
		  		musicons.Hide(true);
			}
			if(!gamesoundmanager.soundon) if(gamemusicmanager.musicon)
			{
		  		soundons.Hide(true);
		  		musicoffs.Hide(true);
			}
		}
	}
	
	/// <summary>
	/// Sets each button from whether its count is above zero, the same result quick's eight blocks
	/// give for counts of zero or more. It leaves the Destroythings50 and Destroys50 flags and the
	/// time scale untouched.
	/// </summary>
	public virtual void powerupss (){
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
