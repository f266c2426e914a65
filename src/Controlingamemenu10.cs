/*
 * Runs the in-level pause, options, goal and power-up menus, and exchanges static flags with
 * Destroythings10, Destroys10, Reload10, numbers and the sound and music managers. Most button
 * handlers repeat their work in a sound-on and a sound-off branch that differ only in playing the
 * click. Scene-changing handlers reset the shared statics before Application.LoadLevel, because
 * static fields keep their values across scene loads. Each of the three power-ups spends one count
 * from numbers, saves it with EasySave and changes Time.timeScale. Slow motion is then played out
 * by Update and a chain of coroutines that step through a five-image countdown, and the freeze is
 * ended by the timings coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controlingamemenu10  : MonoBehaviour  {
	/// <summary>
	/// musicons and musicoffs form a pair, as do soundons and soundoffs; the turn-on and turn-off
	/// handlers show one button of a pair and hide the other.
	/// </summary>
	public	 UIButton   musicons	;
	public	 UIButton   musicoffs	;
	public	 UIButton   soundons	;
	public	 UIButton   soundoffs	;
	/// <summary>
	/// Played through this GameObject's AudioSource with PlayOneShot, and only while
	/// gamesoundmanager.soundon is true, except in turnonsound.
	/// </summary>
	public	 AudioClip   click	;
	/// <summary>
	/// Each of these three buttons is enabled only while its counter in numbers is above zero:
	/// cheatnum, slownum and timenum respectively.
	/// </summary>
	public	 UIButton   cheater	;
	public	 UIButton   slowmotion	;
	public	 UIButton   timemachine	;
	/// <summary>
	/// Static, so a value set before a scene load would carry into the next scene; Start clears it,
	/// slowmotions sets it and slows5 clears it.
	/// </summary>
	public static  bool   slow	= false	;
	/// <summary>
	/// Set by timemachines and cleared by timings and slowmotions; while it is true, Update starts
	/// timings.
	/// </summary>
	public static  bool   timing	= false	;
	public static  bool   cheating	= false	;
	/// <summary>
	/// Countdown images: slowss shows SlowStep5, and each later stage hides the previous image and
	/// shows the next lower one, down to SlowStep1.
	/// </summary>
	public	 UIButton   SlowStep1	;
	public	 UIButton   SlowStep2	;
	public	 UIButton   SlowStep3	;
	public	 UIButton   SlowStep4	;
	public	 UIButton   SlowStep5	;
	/// <summary>
	/// The slow chain shows edestroybox and hides odestroybox, and the path in slows5 where land
	/// stays false swaps them back.
	/// </summary>
	public	 UIButton   odestroybox	;
	public	 UIButton   edestroybox	;
	/// <summary>
	/// Handshake flags: each stage coroutine sets its flag after its one-second wait, slowchain
	/// polls them to start the next stage, and slows5 clears all four.
	/// </summary>
	public	 bool   slo1done	= false	;
	public	 bool   slo2done	= false	;
	public	 bool   slo3done	= false	;
	public	 bool   slo4done	= false	;
	/// <summary>
	/// Keeps Update from starting a second slowchain while one is still running; slowchain clears
	/// it only after slows5 has finished.
	/// </summary>
	private	 bool   slowrunning	= false	;
	/// <summary>
	/// Counts the power-ups spent in this level; powerupsss opens the menu only while it is below
	/// 2, and every scene-changing handler resets it to 0.
	/// </summary>
	public static  int   used	= 0	;
	public	 UIButton   ingamemenubackground	;
	public static  bool   rockon	= false	;
	/// <summary>
	/// Start reads this after a scene load, so the handlers set it to true before loading to have
	/// the goal panel shown; playagain leaves it unchanged.
	/// </summary>
	public static  bool   displaythegoal	= false	;
	public	 UIPanelManager   panel	;
	
	/// <summary>
	/// Resets the shared flags and counters, then loads scene index 122; GoToMainMenu performs the
	/// same reset for scene index 135.
	/// </summary>
	public virtual void levelselect(){
		if(gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			Destroythings10.doit=true;
			// The click is started before LoadLevel.
			gameObject.audio.PlayOneShot(click);
			Application.LoadLevel(122);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			Destroythings10.doit=true;
			Application.LoadLevel(122);
		}
	}
	
	public virtual void GoToMainMenu(){
		if(gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			Destroythings10.doit=true;
			gameObject.audio.PlayOneShot(click);
			Application.LoadLevel(135);
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			Destroythings10.doit=true;
			Application.LoadLevel(135);
		}
	}
	
	/// <summary>
	/// Unlike levelselect, it clears powering, hides the banner and sets the time scale, but does
	/// not set displaythegoal or doit.
	/// </summary>
	public virtual void playagain(){
		Destroythings10.powering=false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			gameObject.audio.PlayOneShot(click);
			Application.LoadLevel(10);
			// Time.timeScale is global and a scene load does not reset it, so this undoes a pause
			// at 0 or a freeze at 0.00001 for the reloaded scene.
			Time.timeScale=5.0f;
		}
		if(!gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Application.LoadLevel(10);
			Time.timeScale=5.0f;
		}	
	}
		
	/// <summary>
	/// Also sets the matching statics of Controlingamemenu11 before loading scene index 11.
	/// </summary>
	public virtual void nextlevel(){
		if (gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			// Set here because Controlingamemenu11's statics would otherwise keep whatever values
			// they had when its own scene was last left.
			Controlingamemenu11.displaythegoal=true;
			Controlingamemenu11.rockon=false;
			Destroythings10.doit=true;
			gameObject.audio.PlayOneShot(click);
			Application.LoadLevel(11);
		Time.timeScale=5.0f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings10.ispressed=false;
			Destroys10.pauseable=true;
			Reload10.land=false;
			Controlingamemenu10.cheating=false;
			Destroythings10.destroynum=0;
			Controlingamemenu10.used=0;
			Reload10.actives=false;
			Controlingamemenu10.displaythegoal=true;
			Controlingamemenu11.displaythegoal=true;
			Controlingamemenu11.rockon=false;
			Destroythings10.doit=true;
			Application.LoadLevel(11);
		Time.timeScale=5.0f;
		}	
	}

	/// <summary>
	/// Closes the open panel and undoes what backs and powerupsss set: speed back to 5, ispressed
	/// and powering cleared, pauseable and destroyable set.
	/// </summary>
	public virtual void resumes() {
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			gameObject.audio.PlayOneShot(click);
			Time.timeScale=5.0f;
			Destroythings10.ispressed=false;
			Destroythings10.powering=false;
			Destroys10.pauseable=true;
			Destroythings10.destroyable=true;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5.0f;
			Destroythings10.ispressed=false;
			Destroythings10.powering=false;
			Destroys10.pauseable=true;
			Destroythings10.destroyable=true;
		}
	}

	/// <summary>
	/// Only the music flag and the visible button change here; gamemusicmanager.musicon is the
	/// state that other code reads.
	/// </summary>
	public virtual void turnonmusic() {
		if (gamesoundmanager.soundon)
		{
			gameObject.audio.PlayOneShot(click);
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(false);
			musicoffs.Hide(true);
			gamemusicmanager.musicon=true;			
		}
	}

	public virtual void turnoffmusic() {
		if (gamesoundmanager.soundon)
		{
			gameObject.audio.PlayOneShot(click);
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;
		}
		if (!gamesoundmanager.soundon)
		{
			musicons.Hide(true);
			musicoffs.Hide(false);
			gamemusicmanager.musicon=false;		
		}
	}
	
	/// <summary>
	/// Plays the click without checking soundon because sound is being switched on; turnoffsound
	/// plays no click for the opposite reason.
	/// </summary>
	public virtual void turnonsound() {
		gameObject.audio.PlayOneShot(click);
		soundons.Hide(false);
		soundoffs.Hide(true);
		gamesoundmanager.soundon=true;
	}

	public virtual void turnoffsound() {
		soundons.Hide(true);
		soundoffs.Hide(false);
		gamesoundmanager.soundon=false;
	}

	/// <summary>
	/// The eight blocks cover each zero or above-zero combination of the three counters. Each block
	/// enables a button exactly when its count is above zero and sets the same three flags. A
	/// negative counter matches no block, so the buttons and flags keep their previous state.
	/// </summary>
	public virtual void powerups() {
		if (gamesoundmanager.soundon)
		{
			gameObject.audio.PlayOneShot(click);
			panel.BringIn("powerup");
			//controle
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				// Example: slownum 0, timenum 3, cheatnum 1 matches the second block, which
				// disables only slowmotion.
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			//controle
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
		}
	}

	/// <summary>
	/// Returns from a sub-panel to the pause menu with ispressed set and pausing through Destroys10
	/// blocked, while the game stays in its paused state.
	/// </summary>
	public virtual void backs() {
		if (gamesoundmanager.soundon)
		{
			gameObject.audio.PlayOneShot(click);
			panel.BringIn("pause menu");
			Destroythings10.ispressed=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			Destroythings10.ispressed=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
		}
	}

	public virtual void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Cleared so that a freeze's destroy count does not carry over into slow motion.
		Destroythings10.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			gameObject.audio.PlayOneShot(click);
			// Speed 1 is one fifth of the speed of 5 that the other handlers restore; setting slow
			// lets Update start slowchain on the next frame.
			Time.timeScale=1.0f;
			Destroythings10.destroyable=true;
			slow=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
			// The counter has no floor here; only the button enabling keeps it from being spent at
			// zero.
			numbers.slownum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=1.0f;
			Destroythings10.destroyable=true;
			slow=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
			numbers.slownum--;
			used++;
		}
		// Runs after both branches, so the counter is saved once per use.
		EasySave.saveInt(numbers.slownum,"calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// A scale of 0.00001 almost stops game time; timing makes Update start timings, which restores
	/// speed 5.
	/// </summary>
	public virtual void timemachines() {
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			gameObject.audio.PlayOneShot(click);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings10.destroyable=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
			numbers.timenum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=0.00001f;
			timing=true;
			Destroythings10.destroyable=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=false;
			numbers.timenum--;
			used++;
		}
		// Saves the decremented freeze count under its own key.
		EasySave.saveInt(numbers.timenum,"calnenor/other/free.ze");
	}

	/// <summary>
	/// Unlike the other two power-ups, it keeps normal speed and sets pauseable back to true, so
	/// pausing through Destroys10 stays possible; cheating stays set until a scene-changing handler
	/// clears it.
	/// </summary>
	public virtual void cheaters() {
		if (gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			gameObject.audio.PlayOneShot(click);
			Time.timeScale=5.0f;
			cheating=true;
			Destroythings10.destroyable=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=true;
			numbers.cheatnum--;
			used++;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale=5.0f;
			cheating=true;
			Destroythings10.destroyable=true;
			Destroythings10.powering=false;
			Destroys10.pauseable=true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum,"calnenor/other/cheat.er");
	}

	/// <summary>
	/// Both flags are checked every frame. The slow chain is started once and moves to its next
	/// stage only after the current stage sets its done flag, while the timing check starts a new
	/// coroutine instance each frame. The chain stops only when slows5 clears slow and the done flags.
	/// </summary>
	public virtual void Update () {
		if (slow && !slowrunning)
		{
			slowrunning=true;
			StartCoroutine(slowchain());
		}
		if(timing)
		{
			StartCoroutine("timings");
		}
	}

	private IEnumerator slowchain() {
		// The stages are started by name, and this loop polls slo1done once per frame with yield
		// return null until the stage sets it.
		StartCoroutine("slowss");
		while(!slo1done) yield return null;
		StartCoroutine("slows2");
		while(!slo2done) yield return null;
		StartCoroutine("slows3");
		while(!slo3done) yield return null;
		StartCoroutine("slows4");
		while(!slo4done) yield return null;
		// Waiting on the returned coroutine holds slowrunning true until slows5 has fully finished
		// its resets.
		yield return StartCoroutine("slows5");
		slowrunning=false;
	}

	/// <summary>
	/// At time scale 1 each stage's one-second wait is one real second, so a chain with land false
	/// takes about five seconds.
	/// </summary>
	public virtual IEnumerator slowss() {
		edestroybox.Hide(false);
		odestroybox.Hide(true);
		// Both land checks are made, and the second one comes after the first branch's wait. If
		// Reload10.land becomes true during that second, the land branch also runs, hides every
		// step image and adds another second.
		if (!Reload10.land)
		{
			SlowStep5.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo1done=true;
		}
		if (Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo1done=true;
		}
	}
	
	/// <summary>
	/// Stages 2 to 4 each move the countdown down by one image, or hide all images when
	/// Reload10.land is set.
	/// </summary>
	public virtual IEnumerator slows2() {
		if (!Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo2done=true;
		}
		if (Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo2done=true;
		}
	}
	
	public virtual IEnumerator slows3() {
		if (!Reload10.land)
		{
			SlowStep4.Hide(true);
			SlowStep3.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo3done=true;
		}
		if (Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo3done=true;
		}
	}
	
	public virtual IEnumerator slows4() {
		if (!Reload10.land)
		{
			SlowStep3.Hide(true);
			SlowStep2.Hide(false);
			yield return new WaitForSeconds(1.0f);
			slo4done=true;
		}
		if (Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			yield return new WaitForSeconds(1.0f);
			slo4done=true;
		}
	}
	
	/// <summary>
	/// When land is false, this shows SlowStep1 for one second, then restores the boxes, clears
	/// slow and the done flags, and returns to speed 5. If land turned true during that second, the
	/// inner block swaps the boxes back to edestroybox after 0.1 s and repeats the resets. The
	/// outer land check below then also runs and waits a further second.
	/// </summary>
	public virtual IEnumerator slows5() {
		if (!Reload10.land)
		{
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(false);
			yield return new WaitForSeconds(1.0f);
			SlowStep1.Hide(true);
			odestroybox.Hide(false);
			edestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys10.pauseable=true;
			Time.timeScale=5.0f;
			if(Reload10.land)
			{
				edestroybox.Hide(false);
				odestroybox.Hide(true);
				yield return new WaitForSeconds (0.1f);
				SlowStep5.Hide(true);
				SlowStep4.Hide(true);
				SlowStep3.Hide(true);
				SlowStep2.Hide(true);
				SlowStep1.Hide(true);
				slow=false;
				slo1done=false;
				slo2done=false;
				slo3done=false;
				slo4done=false;
				Destroys10.pauseable=true;
				Time.timeScale=5.0f;
			}
		}
		// With land already set at the start, this ends slow motion after one second and leaves
		// edestroybox shown rather than odestroybox.
		if (Reload10.land)
		{
			yield return new WaitForSeconds(1.0f);
			SlowStep5.Hide(true);
			SlowStep4.Hide(true);
			SlowStep3.Hide(true);
			SlowStep2.Hide(true);
			SlowStep1.Hide(true);
			edestroybox.Hide(false);
			odestroybox.Hide(true);
			slow=false;
			slo1done=false;
			slo2done=false;
			slo3done=false;
			slo4done=false;
			Destroys10.pauseable=true;
			Time.timeScale=5.0f;
		}
	}
	
	/// <summary>
	/// Because the first block sets destroyenough to 0, the second condition is then also true, so
	/// both blocks run in that case. At speed 5, the 0.0002-second wait ends by the next frame.
	/// </summary>
	public virtual IEnumerator timings() {
		if (Destroythings10.destroyenough==2)
		{
			Time.timeScale=5.0f;
			Destroythings10.destroyenough=0;
			Destroys10.pauseable=true;
			timing=false;
		}
		if (Destroythings10.destroyenough!=2)
		{
			// WaitForSeconds uses scaled time: at a scale of 0.00001, 0.0002 s of game time is
			// 0.0002 / 0.00001 = 20 real seconds, unless destroyenough reaches 2 and an instance
			// started later restores speed first.
			yield return new WaitForSeconds (0.0002f);
			Time.timeScale=5.0f;
			Destroythings10.destroyenough=0;
			Destroys10.pauseable=true;
			timing=false;
		}
	}
	
	public virtual void Start() {
		// Cleared because the static can still hold true from a scene left during slow motion.
		slow = false;
		if (displaythegoal==true)
		{
			ingamemenubackground.Hide(false);
			panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Called when the goal panel is confirmed: clears displaythegoal so a later Start skips the
	/// panel, sets rockon, clears doit and closes the panel.
	/// </summary>
	public virtual void ConfirmGoal() {
		AdMobAndroid.hideBanner(false);
		Destroythings10.powering=false;
		if (gamesoundmanager.soundon)
		{
			gameObject.audio.PlayOneShot(click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu10.displaythegoal=false;
			Controlingamemenu10.rockon=true;
			Destroythings10.doit=false;
		}
		if (!gamesoundmanager.soundon)
		{
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Controlingamemenu10.displaythegoal=false;
			Controlingamemenu10.rockon=true;
			Destroythings10.doit=false;
		}
	}

	public virtual void ShowGoal() {
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("primary goal");
			gameObject.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
			panel.BringIn("primary goal");
	}

	public virtual void backgoal() {
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			gameObject.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
	}

	public virtual void backoption() {
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("pause menu");
			gameObject.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
			panel.BringIn("pause menu");
	}

	/// <summary>
	/// Only Hide(true) calls are made, so for each pair it hides the button that does not match the
	/// current state and never unhides one. Example: sound on and music off hides soundoffs and
	/// musicons. Within the sound-on branch, the two checks for soundon false cannot match.
	/// </summary>
	public virtual void optionss() {
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("options");
			gameObject.audio.PlayOneShot(click);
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
		if (!gamesoundmanager.soundon)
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
	/// Enables each button directly from its counter, so a negative count disables the button.
	/// Unlike powerups, it leaves the Destroythings10 and Destroys10 flags unchanged.
	/// </summary>
	public virtual void powerupss() {
		cheater.controlIsEnabled=numbers.cheatnum>0;
		slowmotion.controlIsEnabled=numbers.slownum>0;
		timemachine.controlIsEnabled=numbers.timenum>0;
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("powerup");
			gameObject.audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
			panel.BringIn("powerup");
	}

	/// <summary>
	/// Stops game time completely with scale 0 and blocks destroying while the menu is open. Once
	/// two power-ups are used (used is 2), the call does nothing. It never plays the click.
	/// </summary>
	public virtual void powerupsss() {
		if (Controlingamemenu10.used<2)
		{
			Destroythings10.destroyable=false;
			Time.timeScale=0.0f;
			panel.BringIn("powerup");
			ingamemenubackground.Hide(false);
			//controle
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum>0)
			{
				cheater.controlIsEnabled=true;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum>0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=true;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum>0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=true;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
			if(numbers.slownum==0&&numbers.timenum==0&&numbers.cheatnum==0)
			{
				cheater.controlIsEnabled=false;
				slowmotion.controlIsEnabled=false;
				timemachine.controlIsEnabled=false;
				Destroythings10.ispressed=false;
				Destroythings10.powering=true;
				Destroys10.pauseable=false;
			}
		}
	}
}
