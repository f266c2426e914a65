/*
 * Runs the in-game menu of one level: its panels, the sound and music toggles, three consumable
 * power-ups and the scene changes out of the level. Most handlers run the same work in a soundon
 * block and a !soundon block that differ only by the click sound, and neither block changes
 * soundon, so exactly one of them runs. State is shared through static flags here and on
 * Destroythings64, Destroys64 and Reload64, which keep their values across scene loads, so every
 * method that loads a scene resets them first. Power-ups change Time.timeScale, and Update then
 * steps the slow-motion countdown coroutines, or starts timings for the freeze, until each one
 * restores a scale of 5.
 */
using System.Collections;

using System;

/// <summary>
/// Holds references to the menu's buttons, indicators and panel manager; the instance fields track
/// the slow-motion countdown, while the static fields are read and reset across scenes.
/// </summary>
[Serializable]
public class Controlingamemenu64 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// musicons and musicoffs form a pair with one shown at a time by turnonmusic and turnoffmusic;
	/// soundons and soundoffs work the same way for sound.
	/// </summary>
	public UIButton musicons;
	public UIButton musicoffs;
	public UIButton soundons;
	public UIButton soundoffs;
	/// <summary>
	/// Played through this object's AudioSource with PlayOneShot, in most handlers only when
	/// gamesoundmanager.soundon is true.
	/// </summary>
	public UnityEngine.AudioClip click;
	/// <summary>
	/// Power-up buttons whose controlIsEnabled follows whether the matching count in numbers is
	/// above zero.
	/// </summary>
	public UIButton cheater;
	public UIButton slowmotion;
	public UIButton timemachine;
	/// <summary>
	/// These mark which power-up is active. slow is cleared by Start and slows5, timing by timings
	/// and slowmotions, and cheating by each scene-loading method.
	/// </summary>
	public static bool slow;
	public static bool timing;
	public static bool cheating;
	/// <summary>
	/// Five indicators shown one at a time by the slow-motion coroutines, counting down from
	/// SlowIndicator5 to SlowIndicator1 at one step per second of scaled time.
	/// </summary>
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	/// <summary>
	/// The two boxes are swapped while slow motion runs: slowss shows edestroybox and hides
	/// odestroybox, and slows5 turns them back unless Reload64.land is set.
	/// </summary>
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each flag is set when the one-second wait of its countdown step ends, and it lets Update
	/// start the next step; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest countdown step already started, from 0 to 5. Update compares against it so each
	/// step's coroutine starts only once, and resets it to 0 once slow is false.
	/// </summary>
	private int slowstep;
	/// <summary>
	/// Power-ups taken since the last scene-loading reset; each power-up method adds one, and quick
	/// does nothing once the value reaches 2.
	/// </summary>
	public static int used;
	/// <summary>
	/// Backdrop shown behind the goal and power-up panels and hidden whenever a panel is dismissed.
	/// </summary>
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by ConfirmGoal; nothing in this class clears it.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// While true, Start shows the goal panel. ConfirmGoal clears it, and every scene-loading
	/// method except playagain sets it again, so a replay skips the goal panel.
	/// </summary>
	public static bool displaythegoal;
	/// <summary>
	/// Switches the visible menu by panel name with BringIn and closes the current one with
	/// Dismiss.
	/// </summary>
	public UIPanelManager panel;

	/// <summary>
	/// Clears the shared play state and loads scene index 126. Static fields keep their values
	/// across scene loads, so these resets are what give the next scene a fresh state, for example
	/// used going back to 0 so that quick works again.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Destroythings64.doit = true;
			this.audio.PlayOneShot(this .click);
			UnityEngine.Application.LoadLevel(126);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Destroythings64.doit = true;
			UnityEngine.Application.LoadLevel(126);
		}
	}

	/// <summary>
	/// Does the same resets as levelselect, then loads scene index 135.
	/// </summary>
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Destroythings64.doit = true;
			this.audio.PlayOneShot(this .click);
			UnityEngine.Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Destroythings64.doit = true;
			UnityEngine.Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads scene index 64 with the play state cleared but displaythegoal left unchanged, so
	/// after ConfirmGoal the replay starts without the goal panel. Before the branch it clears
	/// powering and calls AdMobAndroid.hideBanner(false).
	/// </summary>
	public virtual void  playagain()
	{
		Destroythings64.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			this.audio.PlayOneShot(this .click);
			UnityEngine.Application.LoadLevel(64);
			// Time.timeScale is global rather than per scene, so the scale of 5 set after
			// LoadLevel also holds in the reloaded scene.
			UnityEngine.Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			UnityEngine.Application.LoadLevel(64);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Loads scene index 65 after clearing the same state as levelselect, and also sets the static
	/// goal flags of Controlingamemenu65, displaythegoal to true and rockon to false.
	/// </summary>
	public virtual void  nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Controlingamemenu65.displaythegoal = true;
			Controlingamemenu65.rockon = false;
			Destroythings64.doit = true;
			this.audio.PlayOneShot(this .click);
			UnityEngine.Application.LoadLevel(65);
			UnityEngine.Time.timeScale = 5;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings64.ispressed = false;
			Destroys64.pauseable = true;
			Reload64.land = false;
			Controlingamemenu64.cheating = false;
			Destroythings64.destroynum = 0;
			Controlingamemenu64.used = 0;
			Reload64.actives = false;
			Controlingamemenu64.displaythegoal = true;
			Controlingamemenu65.displaythegoal = true;
			Controlingamemenu65.rockon = false;
			Destroythings64.doit = true;
			UnityEngine.Application.LoadLevel(65);
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Closes the current panel and its backdrop and restarts play at scale 5. Clearing ispressed
	/// and powering and setting pauseable and destroyable undoes what backs, powerups and quick
	/// set.
	/// </summary>
	public virtual void  resumes()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(this .click);
			UnityEngine.Time.timeScale = 5;
			Destroythings64.ispressed = false;
			Destroythings64.powering = false;
			Destroys64.pauseable = true;
			Destroythings64.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 5;
			Destroythings64.ispressed = false;
			Destroythings64.powering = false;
			Destroys64.pauseable = true;
			Destroythings64.destroyable = true;
		}
	}

	/// <summary>
	/// Shows musicons and hides musicoffs, so the visible button reports the music state, then sets
	/// gamemusicmanager.musicon.
	/// </summary>
	public virtual void  turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(this .click);
			this .musicons.Hide(false);
			this .musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this .musicons.Hide(false);
			this .musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	/// <summary>
	/// Mirrors turnonmusic: shows musicoffs, hides musicons and clears musicon.
	/// </summary>
	public virtual void  turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(this .click);
			this .musicons.Hide(true);
			this .musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this .musicons.Hide(true);
			this .musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// Plays the click without testing soundon, then shows soundons, hides soundoffs and sets
	/// soundon.
	/// </summary>
	public virtual void  turnonsound()
	{
			this.audio.PlayOneShot(this .click);
			this .soundons.Hide(false);
			this .soundoffs.Hide(true);
			gamesoundmanager.soundon = true;
	}

	/// <summary>
	/// Plays no click; shows soundoffs, hides soundons and clears soundon.
	/// </summary>
	public virtual void  turnoffsound()
	{

			this .soundons.Hide(true);
			this .soundoffs.Hide(false);
			gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Brings in the powerup panel and enables each power-up button only when its count in numbers
	/// is above zero. Each count is tested only for 0 and for above 0, so the eight blocks cover
	/// every mix of the two, and for counts of zero or more exactly one block runs. Every block
	/// sets the same flags: ispressed false, powering true and pauseable false. For example,
	/// slownum 0, timenum 2 and cheatnum 1 match the second block, which leaves only slowmotion
	/// disabled.
	/// </summary>
	public virtual void  powerups()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(this .click);
			this .panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
		}
		// Uses the same panel and button logic as the block above, without the click.
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the pause menu, setting ispressed and clearing powering and pauseable; resumes
	/// reverses these flags.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(this .click);
			this .panel.BringIn("pause menu");
			Destroythings64.ispressed = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("pause menu");
			Destroythings64.ispressed = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
		}
	}

	/// <summary>
	/// Starts slow motion: it closes the panel, sets the scale to 1 and sets slow, which makes
	/// Update run the five one-second countdown steps. At scale 1 those waits are real seconds, so
	/// the effect lasts about five seconds before slows5 restores a scale of 5. It spends one
	/// slownum and adds one to used.
	/// </summary>
	public virtual void  slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// Clears destroyenough, as timings does when it ends a freeze.
		Destroythings64.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(this .click);
			UnityEngine.Time.timeScale = 1;
			Destroythings64.destroyable = true;
			Controlingamemenu64.slow = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
			numbers.slownum--;
			Controlingamemenu64.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 1;
			Destroythings64.destroyable = true;
			Controlingamemenu64.slow = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
			numbers.slownum--;
			Controlingamemenu64.used++;
		}
		// Saves the decremented count outside both branches, so it is stored whether or not sound
		// is on.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Starts the freeze: it sets timing, which makes Update start timings on every frame, and
	/// scales time to 0.00001. Because the scale is above zero, the 0.0002-second wait in timings
	/// still elapses, after about 0.0002 / 0.00001 = 20 real seconds, while a scale of 0 would
	/// never let WaitForSeconds finish. It spends one timenum, adds one to used and saves the
	/// count.
	/// </summary>
	public virtual void  timemachines()
	{
		if (gamesoundmanager.soundon)
		{
		this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(this .click);
			UnityEngine.Time.timeScale = 0.00001f;
			Controlingamemenu64.timing = true;
			Destroythings64.destroyable = true;			
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
			numbers.timenum--;
			Controlingamemenu64.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 0.00001f;
			Controlingamemenu64.timing = true;
			Destroythings64.destroyable = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = false;
			numbers.timenum--;
			Controlingamemenu64.used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Uses the cheat power-up: play resumes at once at scale 5 with cheating set, and unlike the
	/// other two power-ups it leaves pauseable true. cheating stays set until a scene-loading
	/// method clears it. It spends one cheatnum, adds one to used and saves the count.
	/// </summary>
	public virtual void  cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			this.audio.PlayOneShot(this .click);
			UnityEngine.Time.timeScale = 5;
			Controlingamemenu64.cheating = true;
			Destroythings64.destroyable = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu64.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			UnityEngine.Time.timeScale = 5;
			Controlingamemenu64.cheating = true;
			Destroythings64.destroyable = true;
			Destroythings64.powering = false;
			Destroys64.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu64.used++;
		}
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame, and StartCoroutine by name starts a new instance on every call, so slowstep
	/// starts each step once. While slow is true, slowss starts first, and each later step starts
	/// once the flag of the step before it is set. The countdown therefore advances through the slo1done to slo4done
	/// flags, not through a single coroutine.
	/// </summary>
	public virtual void  Update()
	{
		if (Controlingamemenu64.slow)
		{
			if (this .slowstep == 0) { this .slowstep = 1; this .StartCoroutine("slowss"); }
			if (this .slo1done)
			{
				if (this .slowstep == 1) { this .slowstep = 2; this .StartCoroutine("slows2"); }
				if (this .slo2done)
				{
					if (this .slowstep == 2) { this .slowstep = 3; this .StartCoroutine("slows3"); }
					if (this .slo3done)
					{
						if (this .slowstep == 3) { this .slowstep = 4; this .StartCoroutine("slows4"); }
						if (this .slo4done)
						{
							if (this .slowstep == 4) { this .slowstep = 5; this .StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { this .slowstep = 0; }
		// A new timings instance starts on each frame while timing is true. The freeze ends on the
		// first frame that sees destroyenough at 2, or when the first instance's wait has elapsed,
		// whichever comes first, because either path clears timing.
		if (Controlingamemenu64.timing)
		{
			this .StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown step: swaps in edestroybox, shows SlowIndicator5 and sets slo1done after one
	/// second. With Reload64.land set it hides all five indicators instead, but it still waits and
	/// sets the flag, so the chain keeps advancing with nothing shown.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		this .edestroybox.Hide(false);
		this .odestroybox.Hide(true);
		if (!Reload64.land)
		{
			this .SlowIndicator5.Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo1done = true;
		}
		// Read after any wait above, so a land set during that second also runs this block;
		// slo1done is already true by then, so slows2 has already been started.
		if (Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo1done = true;
		}
	}

	/// <summary>
	/// Second step: replaces SlowIndicator5 with SlowIndicator4 and sets slo2done after a second;
	/// with land set it hides every indicator instead, as slowss does.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo2done = true;
		}
		if (Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo2done = true;
		}
	}

	/// <summary>
	/// Third step, which moves the display from SlowIndicator4 to SlowIndicator3 before setting
	/// slo3done.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload64.land)
		{
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo3done = true;
		}
		if (Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo3done = true;
		}
	}

	/// <summary>
	/// Fourth step, which moves the display from SlowIndicator3 to SlowIndicator2 before setting
	/// slo4done.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload64.land)
		{
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo4done = true;
		}
		if (Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(true);
			yield return new UnityEngine.WaitForSeconds(1);
			this .slo4done = true;
		}
	}

	/// <summary>
	/// Last step: shows only SlowIndicator1 for one second, then ends slow motion by swapping
	/// odestroybox back, clearing slow and the four step flags, setting pauseable and restoring a
	/// scale of 5. Clearing slow makes Update reset slowstep to 0, so the next slowmotions call
	/// starts again from slowss.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload64.land)
		{
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(false);
			yield return new UnityEngine.WaitForSeconds(1);
			this .SlowIndicator1.Hide(true);
			this .odestroybox.Hide(false);
			this .edestroybox.Hide(true);
			Controlingamemenu64.slow = false;
			this .slo1done = false;
			this .slo2done = false;
			this .slo3done = false;
			this .slo4done = false;
			Destroys64.pauseable = true;
			UnityEngine.Time.timeScale = 5;
			// land is read again after the wait, so a land set during that second swaps
			// edestroybox back in and, after a further 0.1 seconds, hides every indicator and
			// repeats the same reset.
			if (Reload64.land)
			{
				this .edestroybox.Hide(false);
				this .odestroybox.Hide(true);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				this .SlowIndicator5.Hide(true);
				this .SlowIndicator4.Hide(true);
				this .SlowIndicator3.Hide(true);
				this .SlowIndicator2.Hide(true);
				this .SlowIndicator1.Hide(true);
				Controlingamemenu64.slow = false;
				this .slo1done = false;
				this .slo2done = false;
				this .slo3done = false;
				this .slo4done = false;
				Destroys64.pauseable = true;
				UnityEngine.Time.timeScale = 5;
			}
		}
		// When land is set at this point, it waits one second and then does the same reset with
		// all indicators hidden and edestroybox shown. Because land is read again here, this block
		// can also run right after the one above.
		if (Reload64.land)
		{
			yield return new UnityEngine.WaitForSeconds(1);
			this .SlowIndicator5.Hide(true);
			this .SlowIndicator4.Hide(true);
			this .SlowIndicator3.Hide(true);
			this .SlowIndicator2.Hide(true);
			this .SlowIndicator1.Hide(true);
			this .edestroybox.Hide(false);
			this .odestroybox.Hide(true);
			Controlingamemenu64.slow = false;
			this .slo1done = false;
			this .slo2done = false;
			this .slo3done = false;
			this .slo4done = false;
			Destroys64.pauseable = true;
			UnityEngine.Time.timeScale = 5;
		}
	}

	/// <summary>
	/// Ends the freeze. If destroyenough has reached 2 it restores a scale of 5 at once; otherwise
	/// it first waits 0.0002 seconds of scaled time. Either path clears destroyenough and timing
	/// and sets pauseable.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings64.destroyenough == 2)
		{
			UnityEngine.Time.timeScale = 5;
			Destroythings64.destroyenough = 0;
			Destroys64.pauseable = true;
			Controlingamemenu64.timing = false;
		}
		if (Destroythings64.destroyenough != 2)
		{
			yield return new UnityEngine.WaitForSeconds(0.0002f);
			UnityEngine.Time.timeScale = 5;
			Destroythings64.destroyenough = 0;
			Destroys64.pauseable = true;
			Controlingamemenu64.timing = false;
		}
	}

	/// <summary>
	/// Clears slow, because a static value left set by an earlier scene would make Update restart
	/// the countdown here. While displaythegoal is true it also shows the goal panel and its
	/// backdrop.
	/// </summary>
	public virtual void  Start()
	{
		Controlingamemenu64.slow = false;
		if (Controlingamemenu64.displaythegoal)
		{
			this .ingamemenubackground.Hide(false);
			this .panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel and its backdrop and clears displaythegoal, so reloads through
	/// playagain skip the panel. It also sets rockon and clears Destroythings64.doit, which the
	/// scene-loading methods set again.
	/// </summary>
	public virtual void  ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings64.powering = false;
		if (gamesoundmanager.soundon)
		{
			this.audio.PlayOneShot(this .click);
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			Controlingamemenu64.displaythegoal = false;
			Controlingamemenu64.rockon = true;
			Destroythings64.doit = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this .ingamemenubackground.Hide(true);
			Controlingamemenu64.displaythegoal = false;
			Controlingamemenu64.rockon = true;
			Destroythings64.doit = false;
		}
	}

	/// <summary>
	/// Brings in the panel named "primary goal"; only the panel changes and no flags are touched.
	/// </summary>
	public virtual void  ShowGoal()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.BringIn("primary goal");
			this.audio.PlayOneShot(this .click);
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("primary goal");
		}
	}

	/// <summary>
	/// Returns to the pause menu panel without changing any flags.
	/// </summary>
	public virtual void  backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.BringIn("pause menu");
			this.audio.PlayOneShot(this .click);
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Has the same body as backgoal.
	/// </summary>
	public virtual void  backoption()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.BringIn("pause menu");
			this.audio.PlayOneShot(this .click);
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Brings in the options panel and hides the button in each pair that does not match the
	/// current setting. For example, with sound on and music off, soundoffs and musicons are
	/// hidden, leaving soundons and musicoffs visible. It only hides buttons here; showing them is
	/// left to the four toggle methods.
	/// </summary>
	public virtual void  optionss()
	{
		if (gamesoundmanager.soundon)
		{
			this .panel.BringIn("options");
			this.audio.PlayOneShot(this .click);
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this .musicoffs.Hide(true);
				this .soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this .soundons.Hide(true);
				this .musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this .soundoffs.Hide(true);
				this .musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this .soundons.Hide(true);
				this .musicoffs.Hide(true);
			}
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this .musicoffs.Hide(true);
				this .soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this .soundons.Hide(true);
				this .musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this .soundoffs.Hide(true);
				this .musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this .soundons.Hide(true);
				this .musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Opens the power-up panel, enabling each button only while its count is above zero. It does not
	/// change the pause flags.
	/// </summary>
	public virtual void  powerupss()
	{
		this .cheater.controlIsEnabled = numbers.cheatnum > 0;
		this .slowmotion.controlIsEnabled = numbers.slownum > 0;
		this .timemachine.controlIsEnabled = numbers.timenum > 0;
		if (gamesoundmanager.soundon)
		{
			this .panel.BringIn("powerup");
			this.audio.PlayOneShot(this .click);
		}
		if (!gamesoundmanager.soundon)
		{
			this .panel.BringIn("powerup");
		}
	}

	/// <summary>
	/// Opens the power-up panel directly from play: it stops time with a scale of 0, clears
	/// destroyable, shows the backdrop and enables the buttons as powerups does. It acts only while
	/// used is below 2. For example, after slowmotions and then cheaters, used is 2, and quick
	/// returns without change until a scene-loading method resets used.
	/// </summary>
	public virtual void  quick()
	{
		if (Controlingamemenu64.used < 2)
		{
			Destroythings64.destroyable = false;
			UnityEngine.Time.timeScale = 0;
			this .panel.BringIn("powerup");
			this .ingamemenubackground.Hide(false);
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this .cheater.controlIsEnabled = true;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = true;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = true;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this .cheater.controlIsEnabled = false;
				this .slowmotion.controlIsEnabled = false;
				this .timemachine.controlIsEnabled = false;
				Destroythings64.ispressed = false;
				Destroythings64.powering = true;
				Destroys64.pauseable = false;
			}
		}
	}
}
