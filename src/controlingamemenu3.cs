/*
 * Runs a level's in-game menus and power-ups. Button handlers bring in or dismiss named panels on
 * `panel`, switch the sound and music flags, or reset static flags shared with Destroythings3,
 * Destroys3, Reload3 and Controlingamemenu4 before loading another scene by index. Nearly every
 * handler has a sound-on branch and a sound-off branch that differ only in playing the click clip,
 * and exactly one of them runs because neither changes `soundon`. The slow-motion, freeze and
 * cheat power-ups each spend a count in `numbers`, save it with EasySave and set `Time.timeScale`.
 * Update then drives the slow countdown coroutines or the freeze's timings coroutine, and both end
 * by putting the scale back to 5.
 */
using UnityEngine;
using System.Collections;

public class Controlingamemenu3 : MonoBehaviour
{
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public AudioClip click;
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Set by slowmotions; while it is true Update steps through the badge countdown. slows5 and
	/// Start clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines; while it is true Update starts a timings coroutine on every frame, and
	/// timings clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every scene-loading handler, because a static value carries
	/// over into the next scene.
	/// </summary>
	public static bool cheating;
	public UIButton SlowBadge1;
	public UIButton SlowBadge2;
	public UIButton SlowBadge3;
	public UIButton SlowBadge4;
	public UIButton SlowBadge5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each step flag is set by its countdown coroutine after its one-second wait and lets Update
	/// start the next step; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown step already started in this slow motion, from 0 to 5; Update resets it to
	/// 0 whenever slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Number of power-ups spent since the last scene change; powerupsss opens the power-up panel
	/// only while this is below 2.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set only by oks, once the player has closed the opening help.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Static, so it survives a scene load. When true, Start shows the help panel and wait may
	/// bring in the goals panel; oks clears it.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;

	/// <summary>
	/// Resets the shared static state, then loads scene 122. Setting displaythegoal back to true
	/// means the help shows again the next time a scene with this menu starts.
	/// </summary>
	public void levelselect ()
	{
		if (gamesoundmanager.soundon == true) {
			Destroythings3.ispressed = false;
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Destroythings3.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (122);
				}
		
		
		if (gamesoundmanager.soundon == false) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Destroythings3.doit = true;
			Application.LoadLevel (122);
				}
	}
	
	/// <summary>
	/// Same reset as levelselect, but the scene loaded is 135.
	/// </summary>
	public void menu ()
	{
		if (gamesoundmanager.soundon == true) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Destroythings3.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (135);
				}	


		if (gamesoundmanager.soundon == false) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Destroythings3.doit = true;
			Application.LoadLevel (135);
				}
	}
	
	/// <summary>
	/// Reloads scene 3. displaythegoal is left as it is, so after oks has cleared it the reloaded
	/// scene's Start skips the help panel.
	/// </summary>
	public void playagain ()
	{
		Destroythings3.powering=false;
		AdMobAndroid.hideBanner (false);
		if (gamesoundmanager.soundon == true) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			audio.PlayOneShot (click);
			Application.LoadLevel (3);
			// Time scale is global and outlives the scene load, so the reloaded level starts at
			// speed 5 even if it was paused at 0.
			Time.timeScale = 5;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			Application.LoadLevel (3);
			Time.timeScale = 5;
				}
	}
	
	/// <summary>
	/// Also presets Controlingamemenu4's statics, so the menu in scene 4 shows its goal and starts
	/// with rockon false.
	/// </summary>
	public void nextlevel ()
	{
		if (gamesoundmanager.soundon == true) {
			Destroythings3.ispressed = false;
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Controlingamemenu4.displaythegoal = true;
			Controlingamemenu4.rockon = false;
			Destroythings3.doit = true;
			audio.PlayOneShot (click);
			Application.LoadLevel (4);
			Time.timeScale = 5;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			Destroythings3.ispressed = false;	
			Destroys3.pauseable = true;
			Reload3.land = false;
			cheating = false;
			Destroythings3.destroynum = 0;
			used = 0;
			Reload3.actives = false;
			displaythegoal = true;
			Controlingamemenu4.displaythegoal = true;
			Controlingamemenu4.rockon = false;
			Destroythings3.doit = true;
			Application.LoadLevel (4);
			Time.timeScale = 5;
				}
	}
	
	/// <summary>
	/// Closes the current panel and puts play back at speed 5, re-allowing pausing and destruction
	/// that the pause and power-up menus turned off.
	/// </summary>
	public void resumes ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			Destroythings3.ispressed = false;
			Destroythings3.powering = false;
			Destroys3.pauseable = true;
			Destroythings3.destroyable = true;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			Destroythings3.ispressed = false;
			Destroythings3.powering = false;
			Destroys3.pauseable = true;
			Destroythings3.destroyable = true;
				}
	}

	/// <summary>
	/// The two music buttons are shown one at a time: only the button matching the new state stays
	/// visible.
	/// </summary>
	public void turnonmusic ()
	{
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;

				}
			
			
		if (gamesoundmanager.soundon == false) {
			musicons.Hide (false);
			musicoffs.Hide (true);
			gamemusicmanager.musicon = true;

				}
	}
	
	public void turnoffmusic ()
	{
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
				}
			

		if (gamesoundmanager.soundon == false) {
			musicons.Hide (true);
			musicoffs.Hide (false);
			gamemusicmanager.musicon = false;
				}
	}
	
	/// <summary>
	/// The click plays whatever the current sound flag is, since this handler is what turns sound
	/// on.
	/// </summary>
	public void turnonsound()
	{
		audio.PlayOneShot (click);
		soundons.Hide (false);
		soundoffs.Hide (true);
		gamesoundmanager.soundon = true;
			
	}
	
	/// <summary>
	/// Plays no click, because sound is being switched off.
	/// </summary>
	public void turnoffsound ()
	{
		soundons.Hide (true);
		soundoffs.Hide (false);
		gamesoundmanager.soundon = false;
	}
	
	/// <summary>
	/// The eight tests cover every zero or positive mix of the three counts, and each button is
	/// enabled only when its count is above 0. For example, slownum 0, timenum 2 and cheatnum 1
	/// match only the second test, which disables slow motion and enables the other two. If any
	/// count is below zero, no test matches and the buttons and flags keep their earlier values.
	/// </summary>
	public void powerups ()
	{
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.BringIn ("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering = true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum>0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum>0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				
				}
			
			
		// Same table as the sound-on branch, without the click.
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering = true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum>0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum>0 && numbers.timenum > 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
				{
				cheater.controlIsEnabled = true;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = true;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = true;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
				{
				cheater.controlIsEnabled = false;
				slowmotion.controlIsEnabled = false;
				timemachine.controlIsEnabled = false;
				Destroythings3.ispressed=false;
				Destroythings3.powering=true;
				Destroys3.pauseable = false;
					}
				}
	}
			

	/// <summary>
	/// Returning to the pause menu marks it as pressed and blocks pausing and the power-up state.
	/// </summary>
	public void backs ()
	{
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.BringIn ("pause menu");
			Destroythings3.ispressed = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
			Destroythings3.ispressed = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
				}
	}

	/// <summary>
	/// Slow motion runs at scale 1 until Update's five one-second countdown steps finish, and
	/// slows5 then restores speed 5.
	/// </summary>
	public void slowmotions ()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings compares with 2.
		Destroythings3.destroyenough = 0;
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click);
			Time.timeScale = 1;
			Destroythings3.destroyable = true;
			// With slow true and slowstep at 0, the next Update starts slowss.
			slow = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
			// There is no lower bound here; the button is only enabled by the panels when this
			// count is above 0.
			numbers.slownum-=1;
			used+=1;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 1;
			Destroythings3.destroyable = true;
			slow = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
			numbers.slownum-=1;
			used+=1;
				}
			// Runs after either branch, so the new count is stored even when the sound branch was
			// skipped.
			EasySave.saveInt (numbers.slownum, "calnenor/other/slowmo.tion");
	}
		
	/// <summary>
	/// Freezes play at a near-zero scale. Setting timing makes Update start timings, which brings
	/// speed 5 back.
	/// </summary>
	public void timemachines ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click);
			// WaitForSeconds uses scaled time, so timings' 0.0002 s wait lasts about 0.0002 /
			// 0.00001 = 20 real seconds at this scale.
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings3.destroyable = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
			numbers.timenum-=1;
			used+=1;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 0.00001f;
			timing = true;
			Destroythings3.destroyable = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = false;
			numbers.timenum-=1;
			used+=1;
				}
			// Saves the decremented freeze count under its own key, as slowmotions does for slow
			// motion.
			EasySave.saveInt (numbers.timenum, "calnenor/other/free.ze");
	}
		
	/// <summary>
	/// Unlike the other two power-ups, the cheat keeps normal speed 5 and leaves pausing allowed;
	/// it only raises cheating and spends a count.
	/// </summary>
	public void cheaters ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			audio.PlayOneShot (click);
			Time.timeScale = 5;
			cheating = true;
			Destroythings3.destroyable = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = true;
			numbers.cheatnum-=1;
			used+=1;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			Time.timeScale = 5;
			cheating = true;
			Destroythings3.destroyable = true;
			Destroythings3.powering = false;
			Destroys3.pauseable = true;
			numbers.cheatnum-=1;
			used+=1;
				}
			// Saves the decremented cheat count.
			EasySave.saveInt (numbers.cheatnum, "calnenor/other/cheat.er");
	}
		
	
	public void Update ()
	{

		// Update runs every frame, so slowstep makes sure each countdown step is started only
		// once per slow motion. The countdown moves on only as each slo*done flag turns
		// true; every step waits one second of scaled time before setting its flag.
		if (slow == true) {
						// Steps are gated on slowstep, so each coroutine starts once even though
						// Update runs on every frame while it waits. At scale 1 the five steps
						// take about five seconds in total.
						if (slowstep < 1) { slowstep = 1; StartCoroutine ("slowss"); }
			if (slo1done == true)
				{
				if (slowstep < 2) { slowstep = 2; StartCoroutine ("slows2"); }
					if (slo2done == true)
					{
					if (slowstep < 3) { slowstep = 3; StartCoroutine ("slows3"); }
					if (slo3done == true)
						{
						if (slowstep < 4) { slowstep = 4; StartCoroutine ("slows4"); }
						if (slo4done == true && slowstep < 5)
							{ slowstep = 5; StartCoroutine ("slows5"); }
							}
						}
				}
				}
		else
			slowstep = 0;
	// Runs on every frame while timing is true, so several timings coroutines can be waiting at
	// once; StopCoroutine("timings") in slowmotions ends all of them.
	if (timing == true)
		StartCoroutine ("timings");
	}
	

	/// <summary>
	/// First countdown step: swaps which destroy box is shown and shows the first badge, or hides
	/// all badges while Reload3.land is true.
	/// </summary>
	public IEnumerator slowss ()
	{
		edestroybox.Hide (false);
		odestroybox.Hide (true);
		if (Reload3.land == false)
			{
			SlowBadge5.Hide (false);
			yield return new WaitForSeconds(1);
			slo1done = true;
				}
		// land is read again after the first branch's wait, so if it turned true during that
		// second, this branch also runs and adds another second before the flag is set.
		if (Reload3.land == true) {
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (true);
			yield return new WaitForSeconds(1);
			slo1done = true;
				}
	}
	/// <summary>
	/// Moves the visible badge from SlowBadge5 to SlowBadge4, or hides them all when land is true,
	/// then waits one second before letting step three start.
	/// </summary>
	public IEnumerator slows2 ()
	{
		if (Reload3.land == false)
			{
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (false);
			yield return new WaitForSeconds (1);
			slo2done = true;
				}
		if (Reload3.land == true) {
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (true);
			yield return new WaitForSeconds(1);
			slo2done = true;
				}
	}
	/// <summary>
	/// Moves the visible badge on to SlowBadge3, or hides all badges when land is true.
	/// </summary>
	public IEnumerator slows3 ()
	{
		if (Reload3.land == false)
			{
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (false);
			yield return new WaitForSeconds (1);
			slo3done = true;
				}
		if (Reload3.land == true) {
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (true);
			yield return new WaitForSeconds(1);
			slo3done = true;
				}
	}
	/// <summary>
	/// Moves the visible badge on to SlowBadge2, or hides all badges when land is true.
	/// </summary>
	public IEnumerator slows4 ()
	{
		if (Reload3.land == false)
			{
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (false);
			yield return new WaitForSeconds (1);
			slo4done = true;
				}
		if (Reload3.land == true) {
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (true);
			yield return new WaitForSeconds(1);
			slo4done = true;
				}
	}
	/// <summary>
	/// Last step: shows SlowBadge1 for one second, then ends slow motion by restoring the destroy
	/// boxes, clearing slow and every step flag, allowing pausing and returning to speed 5.
	/// </summary>
	public IEnumerator slows5 ()
	{
		if (Reload3.land != true)
			{
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (false);
			yield return new WaitForSeconds (1);
			SlowBadge1.Hide (true);
			odestroybox.Hide (false);
			edestroybox.Hide (true);
			// With slow false, Update resets slowstep to 0 on its next frame, so a later slow
			// motion starts again from step one.
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys3.pauseable = true;
			Time.timeScale = 5;
						// If land turned true during the one-second wait, the box swap is undone
						// and all badges are hidden after a further 0.1 s.
						if (Reload3.land == true) {
				edestroybox.Hide (false);
				odestroybox.Hide (true);
				yield return new WaitForSeconds(0.1f);
				SlowBadge5.Hide (true);
				SlowBadge4.Hide (true);
				SlowBadge3.Hide (true);
				SlowBadge2.Hide (true);
				SlowBadge1.Hide (true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys3.pauseable = true;
				Time.timeScale = 5;
						}
				}
		// Ends slow motion when land is true at this point, whether it was already true on entry
		// or turned true during the first branch.
		if (Reload3.land == true)
		{
			yield return new WaitForSeconds(1);
			SlowBadge5.Hide (true);
			SlowBadge4.Hide (true);
			SlowBadge3.Hide (true);
			SlowBadge2.Hide (true);
			SlowBadge1.Hide (true);
			edestroybox.Hide (false);
			odestroybox.Hide (true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys3.pauseable = true;
			Time.timeScale = 5;
				}
	}

	/// <summary>
	/// Ends a freeze. If destroyenough is exactly 2 the speed comes back at once; that branch sets
	/// destroyenough to 0, so the second test also passes and the same reset runs again after the
	/// short wait.
	/// </summary>
	public IEnumerator timings ()
	{
		if (Destroythings3.destroyenough == 2) {
			Time.timeScale = 5;
			Destroythings3.destroyenough = 0;
			Destroys3.pauseable = true;
			timing= false;
				}
		
		if (Destroythings3.destroyenough != 2) {
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale=5;
			Destroythings3.destroyenough = 0;
			Destroys3.pauseable = true;
			timing = false;
				}
	}
			
	/// <summary>
	/// Clears slow because the static keeps its value across scene loads, and a slow motion cut
	/// short by a load would otherwise resume its countdown here.
	/// </summary>
	public void Start ()
	{
				slow = false;
				if (displaythegoal == true)
				{
					ingamemenubackground.Hide (false);
			panel.BringIn ("help");
			StartCoroutine (wait());
					}

	}
		
	public IEnumerator wait ()
	{
		// After 15 seconds the goals panel is brought in, unless the player has already dismissed
		// the help.
		yield return new WaitForSeconds (15);
		// The wait uses scaled time: at a time scale of 5 it ends after about 3 real seconds.
		if (displaythegoal == true)
		panel.BringIn ("primary goals");
	}
		

	
	/// <summary>
	/// Closes the opening help and starts play. Clearing displaythegoal stops wait from bringing in
	/// the goals panel and makes Start skip the help on later reloads of this scene.
	/// </summary>
	public void oks ()
	{
		AdMobAndroid.hideBanner (false);
		Destroythings3.powering=false;
		if (gamesoundmanager.soundon == true) {
			audio.PlayOneShot (click);
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings3.doit = false;
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			ingamemenubackground.Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings3.doit = false;
				}
	}
	
	/// <summary>
	/// Opens the panel named "primary goal" from the pause menu.
	/// </summary>
	public void goal ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("primary goal");
			audio.PlayOneShot (click);
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("primary goal");
				}				
	}
	
	/// <summary>
	/// Returns from the goal panel to the pause menu.
	/// </summary>
	public void backgoal ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
				}
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
				}				
	}
	
	/// <summary>
	/// Returns from the options panel to the pause menu.
	/// </summary>
	public void backoption ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("pause menu");
			audio.PlayOneShot (click);
				} 
		
		
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("pause menu");
				}
	}
	
	/// <summary>
	/// Shows the options panel and hides the on or off button that does not match each current
	/// setting. It only hides buttons and never shows them, so it relies on the toggle handlers to
	/// show the matching one. In this branch soundon is true, so only the first and third tests can
	/// pass.
	/// </summary>
	public void optionss ()
	{
		
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("options");
			audio.PlayOneShot (click);
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
					musicoffs.Hide (true);
					soundoffs.Hide (true);
					}
				
				if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
					soundons.Hide (true);
					musicons.Hide (true);
					}
				
				if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
					soundoffs.Hide (true);
					musicons.Hide (true);
					}
				
				if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
					soundons.Hide (true);
					musicoffs.Hide (true);
					}

				}
			
			
		// Here soundon is false, so only the second and fourth tests can pass.
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("options");
			if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
					musicoffs.Hide (true);
					soundoffs.Hide (true);
					}
				
				if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
					soundons.Hide (true);
					musicons.Hide (true);
					}
				
				if (gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
					soundoffs.Hide (true);
					musicons.Hide (true);
					}
				
				if (gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
					soundons.Hide (true);
					musicoffs.Hide (true);
					}
				}
	}

	/// <summary>
	/// Opens the power-up panel with each button enabled only while its count is above 0, the same
	/// result as powerups' table. It leaves the shared pause and press flags unchanged.
	/// </summary>
	public void powerupss ()
	{
		cheater.controlIsEnabled = numbers.cheatnum > 0;
		slowmotion.controlIsEnabled = numbers.slownum > 0;
		timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("powerup");
			audio.PlayOneShot (click);
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("powerup");
				}
	}

	/// <summary>
	/// Opens the panel named "primary goals", the same one wait brings in.
	/// </summary>
	public void okay ()
	{
		if (gamesoundmanager.soundon == true) {
			panel.BringIn ("primary goals");
			audio.PlayOneShot (click);
				}
			
			
		if (gamesoundmanager.soundon == false) {
			panel.BringIn ("primary goals");
				}
	}

	/// <summary>
	/// Automatic power-up offer: stops play at scale 0, blocks destruction and shows the panel. It
	/// does this only while fewer than two power-ups have been used, so after, for example, one
	/// slow motion and one freeze (used = 2) it does nothing.
	/// </summary>
	public void powerupsss ()
	{
		if (used < 2) {
			Destroythings3.destroyable = false;
			Time.timeScale = 0;
			panel.BringIn ("powerup");
			ingamemenubackground.Hide(false);
			// Same count table as in powerups. A power-up handler or resumes then sets the time
			// scale back above 0.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings3.ispressed=false;
			Destroythings3.powering = true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum>0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum>0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = true;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
			cheater.controlIsEnabled = true;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum == 0 && numbers.timenum >0 && numbers.cheatnum == 0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = true;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = true;
			timemachine.controlIsEnabled = false;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
			cheater.controlIsEnabled = false;
			slowmotion.controlIsEnabled = false;
			timemachine.controlIsEnabled = false;
			Destroythings3.ispressed=false;
			Destroythings3.powering=true;
			Destroys3.pauseable = false;
				}
				
				}
	}
}
