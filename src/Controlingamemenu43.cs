/*
 * Runs the pause, options, goal and power-up menus for one level by bringing in or dismissing
 * named panels through panel and showing or hiding sprite buttons. Time.timeScale carries the game
 * state: 5 is normal play, 0 a full pause while quick opens the power-up menu, 1 slow motion and
 * 0.00001 a near freeze. Spending a power-up lowers its count in numbers, saves it with EasySave
 * and sets slow, timing or cheating; Update watches slow and timing and starts coroutines that
 * later restore speed 5. Static flags on Destroythings43, Destroys43 and Reload43 are shared with
 * other scripts, and every handler that loads a scene resets them first. Most handlers repeat the
 * same steps in two blocks keyed on gamesoundmanager.soundon, which differ only in whether the
 * click clip plays.
 */
using System;
using System.Collections;

[System.Serializable]
public class Controlingamemenu43 : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Each on/off pair shows one state at a time; turnonmusic, turnoffmusic, turnonsound,
	/// turnoffsound and optionss keep one button of each pair hidden.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	public UnityEngine.AudioClip click;
	/// <summary>
	/// Power-up buttons whose controlIsEnabled is set from the counts in numbers by quick, powerups
	/// and powerupss.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// Static, so it survives scene loads. slowmotions sets it, slows5 clears it when the countdown
	/// ends, Start clears it on entry, and Update checks it every frame.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines. While it stays true, Update starts a new timings coroutine every frame,
	/// and the first of those to finish clears it.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters and cleared by every handler that loads a scene, so it lasts for one play of
	/// the level.
	/// </summary>
	public static bool cheating;
	/// <summary>
	/// Countdown sprites for slow motion: the stage coroutines show 5, 4, 3, 2 and 1 in turn, one
	/// per second.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// A pair swapped during slow motion: slowss shows edestroybox and hides odestroybox, and
	/// slows5 swaps them back unless Reload43.land is set.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo flag is set by its stage coroutine after that stage's one-second wait. Update needs
	/// the flag before it starts the next stage, and slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Number of the last slow stage Update started, from 0 to 5, so that each stage coroutine
	/// starts once rather than every frame. It is reset to 0 whenever slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups spent in the current play. slowmotions, timemachines and cheaters each add one,
	/// scene-loading handlers reset it, and quick opens the power-up menu only while it is below 2.
	/// </summary>
	public static int used;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal when the goal panel is dismissed.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Static, so it survives LoadLevel. Start shows the goal panel while it is true, ConfirmGoal
	/// clears it, and levelselect, LoadMainMenu and nextlevel set it again.
	/// </summary>
	public static bool displaythegoal;
	/// <summary>
	/// Panel manager whose named panels the handlers bring in or dismiss.
	/// </summary>
	public UIPanelManager panel;
	/// <summary>
	/// Pauses the game at timeScale 0, opens the power-up panel over the background and enables one
	/// button for each power-up whose count is above zero. It does nothing once used reaches 2, so
	/// at most two power-ups can be taken per play this way. destroyable is cleared here and set
	/// back by resumes or by spending a power-up.
	/// </summary>
	public virtual void quick() {
		if(used < 2) {
			Destroythings43.destroyable = false;
			UnityEngine.Time.timeScale = 0;
			(panel as UIPanelManager).BringIn("powerup");
			(ingamemenubackground as AutoSpriteControlBase).Hide(false);
			// The eight blocks cover every mix of each count being zero or positive, and each
			// enables exactly the buttons whose count is above zero. Example: slownum 0, timenum 2
			// and cheatnum 1 match the second block, which enables cheater and timemachine only. A
			// negative count matches no block, so the buttons and flags stay as they were. Every
			// matching block sets powering true and pauseable false while the menu is up.
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Resets the shared per-play state (used, destroynum, cheating and the Reload43 flags) and
	/// sets displaythegoal so the next level entered shows its goal, then loads scene index 124.
	/// The two blocks cannot both run, because neither one changes soundon.
	/// </summary>
	public virtual void levelselect() {
		if(gamesoundmanager.soundon == true) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Destroythings43.doit = true;
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Application.LoadLevel(124);
		}
		if(gamesoundmanager.soundon == false) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Destroythings43.doit = true;
			UnityEngine.Application.LoadLevel(124);
		}
	}

	/// <summary>
	/// Performs the same reset as levelselect, but loads scene index 135.
	/// </summary>
	public virtual void LoadMainMenu() {
		if(gamesoundmanager.soundon == true) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Destroythings43.doit = true;
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Application.LoadLevel(135);
		}
		if(gamesoundmanager.soundon == false) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Destroythings43.doit = true;
			UnityEngine.Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene 43 after the usual reset but leaves displaythegoal unchanged, so once
	/// ConfirmGoal has cleared it the replay skips the goal panel.
	/// </summary>
	public virtual void playagain() {
		Destroythings43.powering = false;
		AdMobAndroid.hideBanner(false);
		if(gamesoundmanager.soundon == true) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Application.LoadLevel(43);
			// timeScale is global and persists across the load, so setting it after LoadLevel
			// still gives the reloaded scene normal speed.
			UnityEngine.Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			UnityEngine.Application.LoadLevel(43);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Besides the usual reset, sets Controlingamemenu44.displaythegoal true and
	/// Controlingamemenu44.rockon false before loading scene index 44 at speed 5.
	/// </summary>
	public virtual void nextlevel() {
		if(gamesoundmanager.soundon == true) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Controlingamemenu44.displaythegoal = true;
			Controlingamemenu44.rockon = false;
			Destroythings43.doit = true;
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Application.LoadLevel(44);
			UnityEngine.Time.timeScale = 5;
		}
		if(gamesoundmanager.soundon == false) {
			Destroythings43.ispressed = false;
			Destroys43.pauseable = true;
			Reload43.land = false;
			cheating = false;
			Destroythings43.destroynum = 0;
			used = 0;
			Reload43.actives = false;
			displaythegoal = true;
			Controlingamemenu44.displaythegoal = true;
			Controlingamemenu44.rockon = false;
			Destroythings43.doit = true;
			UnityEngine.Application.LoadLevel(44);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Closes the panel and background opened by quick or powerups and undoes their state: speed
	/// returns to 5, powering becomes false, and pauseable and destroyable become true.
	/// </summary>
	public virtual void resumes() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Time.timeScale = 5;
			Destroythings43.ispressed = false;
			Destroythings43.powering = false;
			Destroys43.pauseable = true;
			Destroythings43.destroyable = true;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			UnityEngine.Time.timeScale = 5;
			Destroythings43.ispressed = false;
			Destroythings43.powering = false;
			Destroys43.pauseable = true;
			Destroythings43.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the music-on button, hides the music-off button and sets gamemusicmanager.musicon;
	/// turnoffmusic does the mirror image.
	/// </summary>
	public virtual void turnonmusic() {
		if(gamesoundmanager.soundon == true) {
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			(musicons as AutoSpriteControlBase).Hide(false);
			(musicoffs as AutoSpriteControlBase).Hide(true);
			gamemusicmanager.musicon = true;
		}
		if(gamesoundmanager.soundon == false) {
			(musicons as AutoSpriteControlBase).Hide(false);
			(musicoffs as AutoSpriteControlBase).Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	public virtual void turnoffmusic() {
		if(gamesoundmanager.soundon == true) {
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			(musicons as AutoSpriteControlBase).Hide(true);
			(musicoffs as AutoSpriteControlBase).Hide(false);
			gamemusicmanager.musicon = false;
		}
		if(gamesoundmanager.soundon == false) {
			(musicons as AutoSpriteControlBase).Hide(true);
			(musicoffs as AutoSpriteControlBase).Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// Always plays the click, because sound is being switched on; turnoffsound switches sound off
	/// without a click.
	/// </summary>
	public virtual void turnonsound() {
		(audio as UnityEngine.AudioSource).PlayOneShot(click);
		(soundons as AutoSpriteControlBase).Hide(false);
		(soundoffs as AutoSpriteControlBase).Hide(true);
		gamesoundmanager.soundon = true;
	}

	public virtual void turnoffsound() {
		(soundons as AutoSpriteControlBase).Hide(true);
		(soundoffs as AutoSpriteControlBase).Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Opens the power-up panel from the pause menu with the same button enabling as quick, but
	/// without the used limit, the timeScale change or the background.
	/// </summary>
	public virtual void powerups() {
		if(gamesoundmanager.soundon == true) {
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			(panel as UIPanelManager).BringIn("powerup");
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("powerup");
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0) {
				(cheater as UIButton).controlIsEnabled = true;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = true;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = true;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
			if(numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0) {
				(cheater as UIButton).controlIsEnabled = false;
				(slowmotion as UIButton).controlIsEnabled = false;
				(timemachine as UIButton).controlIsEnabled = false;
				Destroythings43.ispressed = false;
				Destroythings43.powering = true;
				Destroys43.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns from the power-up panel to the pause menu, setting ispressed true and powering and
	/// pauseable false.
	/// </summary>
	public virtual void backs() {
		if(gamesoundmanager.soundon == true) {
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			(panel as UIPanelManager).BringIn("pause menu");
			Destroythings43.ispressed = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("pause menu");
			Destroythings43.ispressed = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
		}
	}

	/// <summary>
	/// Starts slow motion at timeScale 1 and sets slow, so that Update runs the five one-second
	/// indicator stages; slows5 then restores speed 5. The count is lowered here with no test of
	/// its own; the button is enabled only while the count is above zero.
	/// </summary>
	public virtual void slowmotions() {
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears the counter that timings tests, so a later freeze starts from 0.
		Destroythings43.destroyenough = 0;
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			// Speed 1 against the normal 5 runs the game at one fifth speed, and each
			// WaitForSeconds(1) in the stages then lasts one real second.
			UnityEngine.Time.timeScale = 1;
			Destroythings43.destroyable = true;
			slow = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
			numbers.slownum--;
			used++;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			UnityEngine.Time.timeScale = 1;
			Destroythings43.destroyable = true;
			slow = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
			numbers.slownum--;
			used++;
		}
		// Saved after whichever branch ran, so the stored count matches the decrement.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Nearly freezes the game at timeScale 0.00001 and sets timing, which makes Update start
	/// timings every frame. The freeze ends when destroyenough reads 2 or when a timings wait runs
	/// out, whichever comes first.
	/// </summary>
	public virtual void timemachines() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Time.timeScale = 0.00001F;
			timing = true;
			Destroythings43.destroyable = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
			numbers.timenum--;
			used++;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			UnityEngine.Time.timeScale = 0.00001F;
			timing = true;
			Destroythings43.destroyable = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = false;
			numbers.timenum--;
			used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Spends the cheat power-up. Speed stays at the normal 5 and cheating is set. Unlike the other
	/// two power-ups, pauseable becomes true at once, since no countdown or freeze follows.
	/// </summary>
	public virtual void cheaters() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			UnityEngine.Time.timeScale = 5;
			cheating = true;
			Destroythings43.destroyable = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			UnityEngine.Time.timeScale = 5;
			cheating = true;
			Destroythings43.destroyable = true;
			Destroythings43.powering = false;
			Destroys43.pauseable = true;
			numbers.cheatnum--;
			used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Coroutines are started by name: timings on every frame while timing is true, each slow stage
	/// once while slow is true (slowstep records the last one started). Each later slow stage starts
	/// only after the stage before it has set its done flag, so the indicators step down at
	/// one-second intervals.
	/// </summary>
	public virtual void Update() {
		// Example: with slow true and slowstep 0, slowss starts at once. One second later slo1done
		// is true, and the next frame starts slows2 and sets slowstep to 2. This repeats until
		// slows5 starts with slowstep 5.
		if(slow == true) {
			if(slowstep == 0) { slowstep = 1; StartCoroutine("slowss"); }
			if(slo1done == true) {
				if(slowstep == 1) { slowstep = 2; StartCoroutine("slows2"); }
				if(slo2done == true) {
					if(slowstep == 2) { slowstep = 3; StartCoroutine("slows3"); }
					if(slo3done == true) {
						if(slowstep == 3) { slowstep = 4; StartCoroutine("slows4"); }
						if(slo4done == true) {
							if(slowstep == 4) { slowstep = 5; StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { slowstep = 0; }
		// Runs on every frame the flag is true, so several timings coroutines can be waiting at
		// once. Each one restores speed 5 when it ends, and new ones stop starting only on a frame
		// where timing is false.
		if(timing == true) {
			StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First slow stage: swaps odestroybox for edestroybox and shows indicator 5, or hides all five
	/// indicators if Reload43.land is set. In both cases slo1done is set after one second.
	/// </summary>
	public virtual IEnumerator slowss() {
		(edestroybox as AutoSpriteControlBase).Hide(false);
		(odestroybox as AutoSpriteControlBase).Hide(true);
		if(Reload43.land == false) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			slo1done = true;
		}
		if(Reload43.land == true) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			slo1done = true;
		}
	}

	/// <summary>
	/// Moves the visible indicator from 5 to 4. slows3 and slows4 continue to 3 and 2 the same way,
	/// each hiding the previous indicator, and when land is set each stage hides all five instead.
	/// </summary>
	public virtual IEnumerator slows2() {
		if(Reload43.land == false) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			slo2done = true;
		}
		if(Reload43.land == true) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			slo2done = true;
		}
	}

	public virtual IEnumerator slows3() {
		if(Reload43.land == false) {
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			slo3done = true;
		}
		if(Reload43.land == true) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			slo3done = true;
		}
	}

	public virtual IEnumerator slows4() {
		if(Reload43.land == false) {
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			slo4done = true;
		}
		if(Reload43.land == true) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			slo4done = true;
		}
	}

	/// <summary>
	/// Last stage: shows indicator 1 for a second, then swaps the destroy boxes back, clears slow
	/// and every slo flag, and restores pauseable and speed 5. Clearing slow makes Update reset
	/// slowstep to 0, ready for the next slow motion. When land is set, the end state shows
	/// edestroybox rather than odestroybox and hides every indicator.
	/// </summary>
	public virtual IEnumerator slows5() {
		if(Reload43.land == false) {
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			(odestroybox as AutoSpriteControlBase).Hide(false);
			(edestroybox as AutoSpriteControlBase).Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys43.pauseable = true;
			UnityEngine.Time.timeScale = 5;
			if(Reload43.land == true) {
				(edestroybox as AutoSpriteControlBase).Hide(false);
				(odestroybox as AutoSpriteControlBase).Hide(true);
				yield return new UnityEngine.WaitForSeconds(0.1F);
				(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
				(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
				(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
				(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
				(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
				slow = false;
				slo1done = false;
				slo2done = false;
				slo3done = false;
				slo4done = false;
				Destroys43.pauseable = true;
				UnityEngine.Time.timeScale = 5;
			}
		}
		if(Reload43.land == true) {
			yield return new UnityEngine.WaitForSeconds(1);
			(SlowIndicator5 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator4 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator3 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator2 as AutoSpriteControlBase).Hide(true);
			(SlowIndicator1 as AutoSpriteControlBase).Hide(true);
			(edestroybox as AutoSpriteControlBase).Hide(false);
			(odestroybox as AutoSpriteControlBase).Hide(true);
			slow = false;
			slo1done = false;
			slo2done = false;
			slo3done = false;
			slo4done = false;
			Destroys43.pauseable = true;
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Ends a time-machine freeze. With destroyenough at 2 it restores speed 5 at once. Otherwise
	/// it waits 0.0002 seconds of scaled time, which at timeScale 0.00001 is 0.0002 / 0.00001 = 20
	/// real seconds, and then does the same. In both cases destroyenough returns to 0, pauseable to
	/// true and timing to false.
	/// </summary>
	public virtual IEnumerator timings() {
		if(Destroythings43.destroyenough == 2) {
			UnityEngine.Time.timeScale = 5;
			Destroythings43.destroyenough = 0;
			Destroys43.pauseable = true;
			timing = false;
		}
		if(Destroythings43.destroyenough != 2) {
			yield return new UnityEngine.WaitForSeconds(0.0002F);
			UnityEngine.Time.timeScale = 5;
			Destroythings43.destroyenough = 0;
			Destroys43.pauseable = true;
			timing = false;
		}
	}

	/// <summary>
	/// slow is static and can still be true from a previous scene, so it is cleared before the
	/// first Update. While displaythegoal is set, the goal panel opens over the background on
	/// entry.
	/// </summary>
	public virtual void Start() {
		slow = false;
		if(displaythegoal == true) {
			(ingamemenubackground as AutoSpriteControlBase).Hide(false);
			(panel as UIPanelManager).BringIn("primary goals");
		}
	}

	/// <summary>
	/// Dismisses the goal panel opened by Start, clears displaythegoal so that replays from
	/// playagain skip it, sets rockon and clears Destroythings43.doit. The steps before the sound
	/// check run in both cases.
	/// </summary>
	public virtual void ConfirmGoal() {
		AdMobAndroid.hideBanner(false);
		Destroythings43.powering = false;
		if(gamesoundmanager.soundon == true) {
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings43.doit = false;
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).Dismiss((UIPanelManager.MENU_DIRECTION)0);
			(ingamemenubackground as AutoSpriteControlBase).Hide(true);
			displaythegoal = false;
			rockon = true;
			Destroythings43.doit = false;
		}
	}

	/// <summary>
	/// Reopens a goal panel from the pause menu; backgoal and backoption bring the pause menu back.
	/// </summary>
	public virtual void ShowGoal() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).BringIn("primary goal");
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("primary goal");
		}
	}

	public virtual void backgoal() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).BringIn("pause menu");
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("pause menu");
		}
	}

	public virtual void backoption() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).BringIn("pause menu");
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("pause menu");
		}
	}

	/// <summary>
	/// Opens the options panel and hides the button in each on/off pair that does not match the
	/// current state. Example: with sound on and music off it hides soundoffs and musicons, which
	/// leaves soundons and musicoffs visible.
	/// </summary>
	public virtual void optionss() {
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).BringIn("options");
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
			if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				(musicoffs as AutoSpriteControlBase).Hide(true);
				(soundoffs as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				(soundons as AutoSpriteControlBase).Hide(true);
				(musicons as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				(soundoffs as AutoSpriteControlBase).Hide(true);
				(musicons as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				(soundons as AutoSpriteControlBase).Hide(true);
				(musicoffs as AutoSpriteControlBase).Hide(true);
			}
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("options");
			if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == true) {
				(musicoffs as AutoSpriteControlBase).Hide(true);
				(soundoffs as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == false) {
				(soundons as AutoSpriteControlBase).Hide(true);
				(musicons as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == true && gamemusicmanager.musicon == false) {
				(soundoffs as AutoSpriteControlBase).Hide(true);
				(musicons as AutoSpriteControlBase).Hide(true);
			}
			if(gamesoundmanager.soundon == false && gamemusicmanager.musicon == true) {
				(soundons as AutoSpriteControlBase).Hide(true);
				(musicoffs as AutoSpriteControlBase).Hide(true);
			}
		}
	}

	/// <summary>
	/// Enables each power-up button directly from its count, so any count of zero or below disables
	/// that button. Example: cheatnum 1, slownum 0 and timenum 3 enable cheater and timemachine
	/// only. Unlike quick, it leaves timeScale and the shared flags unchanged.
	/// </summary>
	public virtual void powerupss() {
		(cheater as UIButton).controlIsEnabled = numbers.cheatnum > 0;
		(slowmotion as UIButton).controlIsEnabled = numbers.slownum > 0;
		(timemachine as UIButton).controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon == true) {
			(panel as UIPanelManager).BringIn("powerup");
			(audio as UnityEngine.AudioSource).PlayOneShot(click);
		}
		if(gamesoundmanager.soundon == false) {
			(panel as UIPanelManager).BringIn("powerup");
		}
	}

	public virtual void Main() {
	}

	static Controlingamemenu43() {
	}

}
