/*
 * Runs the in-game menu of one level: a power-up panel that pauses play, resume, sound and music
 * toggles, goal panels and scene changes, all through one UIPanelManager and a set of UIButtons.
 * Most state lives in static fields of this class and of Destroythings68, Destroys68, Reload68 and
 * numbers. Static fields outlive a scene load, so each scene-changing method resets them before it
 * calls Application.LoadLevel. Each of the three power-up methods spends one count from numbers,
 * saves it with EasySave, raises used and sets Time.timeScale. Update then watches the slow and
 * timing flags and starts the coroutines that step the slow-motion countdown and end the freeze.
 * Most handlers repeat the same steps in two branches, and only the branch taken while
 * gamesoundmanager.soundon is set plays the click clip.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controlingamemenu68 : MonoBehaviour
{
	/// <summary>
	/// Opens the power-up panel only while used is below 2; after two power-ups, for example
	/// slowmotions then cheaters, the call does nothing. Otherwise it stops scaled time, turns off
	/// destroyable and shows the background behind the panel.
	/// </summary>
	public virtual void quick()
	{
		if (Controlingamemenu68.used < 2)
		{
			Destroythings68.destroyable = false;
			// At timeScale 0, WaitForSeconds in any running countdown or freeze coroutine stalls
			// until a handler sets a speed again.
			Time.timeScale = 0f;
			this.panel.BringIn("powerup");
			this.ingamemenubackground.Hide(false);
			// When every count is zero or more, exactly one of the eight branches matches. Each
			// branch enables a button only for a count above zero and sets ispressed off, powering
			// on and pauseable off. A negative count matches no branch, so the buttons and flags
			// stay as they were.
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Clears the per-round statics: the power-up use count, cheating, the destroy count and flags
	/// in Destroythings68, Destroys68 and Reload68. It sets displaythegoal so the next Start opens
	/// the goal panel, then loads build index 126.
	/// </summary>
	public virtual void levelselect()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Destroythings68.ShouldDoIt = true;
			base.audio.PlayOneShot(this.click);
			Application.LoadLevel(126);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Destroythings68.ShouldDoIt = true;
			Application.LoadLevel(126);
		}
	}

	/// <summary>
	/// Same reset as levelselect, ending at build index 135 instead.
	/// </summary>
	public virtual void GoToMainMenu()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Destroythings68.ShouldDoIt = true;
			base.audio.PlayOneShot(this.click);
			Application.LoadLevel(135);
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Destroythings68.ShouldDoIt = true;
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Reloads build index 68 with the same reset as levelselect but leaves displaythegoal and
	/// ShouldDoIt alone. Once ConfirmGoal has cleared displaythegoal, the reloaded scene's Start
	/// skips the goal panel.
	/// </summary>
	public virtual void playagain()
	{
		Destroythings68.powering = false;
		AdMobAndroid.hideBanner(false);
		if (gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			base.audio.PlayOneShot(this.click);
			Application.LoadLevel(68);
			// Time.timeScale is global, so this 5 carries into the loaded scene; 5 is the running
			// speed this class restores wherever a pause or power-up ends.
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Application.LoadLevel(68);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Resets like levelselect, also sets Controlingamemenu69.displaythegoal and clears
	/// Controlingamemenu69.rockon, then loads build index 69 at speed 5.
	/// </summary>
	public virtual void nextlevel()
	{
		if (gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Controlingamemenu69.displaythegoal = true;
			Controlingamemenu69.rockon = false;
			Destroythings68.ShouldDoIt = true;
			base.audio.PlayOneShot(this.click);
			Application.LoadLevel(69);
			Time.timeScale = 5f;
		}
		if (!gamesoundmanager.soundon)
		{
			Destroythings68.ispressed = false;
			Destroys68.pauseable = true;
			Reload68.IsLand = false;
			Controlingamemenu68.cheating = false;
			Destroythings68.destroynum = 0;
			Controlingamemenu68.used = 0;
			Reload68.actives = false;
			Controlingamemenu68.displaythegoal = true;
			Controlingamemenu69.displaythegoal = true;
			Controlingamemenu69.rockon = false;
			Destroythings68.ShouldDoIt = true;
			Application.LoadLevel(69);
			Time.timeScale = 5f;
		}
	}

	/// <summary>
	/// Closes the panel and undoes what quick set: speed back to 5, destroyable and pauseable on,
	/// ispressed and powering off.
	/// </summary>
	public virtual void resumes()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(this.click);
			Time.timeScale = 5f;
			Destroythings68.ispressed = false;
			Destroythings68.powering = false;
			Destroys68.pauseable = true;
			Destroythings68.destroyable = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Destroythings68.ispressed = false;
			Destroythings68.powering = false;
			Destroys68.pauseable = true;
			Destroythings68.destroyable = true;
		}
	}

	/// <summary>
	/// Shows the music-on icon, hides the music-off icon and sets gamemusicmanager.musicon; the
	/// click plays only when sound effects are on.
	/// </summary>
	public virtual void turnonmusic()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(this.click);
			this.musicons.Hide(false);
			this.musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
		if (!gamesoundmanager.soundon)
		{
			this.musicons.Hide(false);
			this.musicoffs.Hide(true);
			gamemusicmanager.musicon = true;
		}
	}

	/// <summary>
	/// Mirror of turnonmusic: shows the off icon and clears musicon.
	/// </summary>
	public virtual void turnoffmusic()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(this.click);
			this.musicons.Hide(true);
			this.musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.musicons.Hide(true);
			this.musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
		}
	}

	/// <summary>
	/// The click plays with no soundon check, before soundon is set, since this call turns sound
	/// effects on; turnoffsound plays none.
	/// </summary>
	public virtual void turnonsound()
	{
		base.audio.PlayOneShot(this.click);
		this.soundons.Hide(false);
		this.soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
	}

	public virtual void turnoffsound()
	{
		this.soundons.Hide(true);
		this.soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
	}

	/// <summary>
	/// Applies the same button and flag rules as quick, with the same handling of negative counts.
	/// It has no limit on used, leaves Time.timeScale and destroyable unchanged and does not show
	/// the background.
	/// </summary>
	public virtual void powerups()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(this.click);
			this.panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum > 0)
			{
				this.cheater.controlIsEnabled = true;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum > 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = true;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum > 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = true;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
			if (numbers.slownum == 0 && numbers.timenum == 0 && numbers.cheatnum == 0)
			{
				this.cheater.controlIsEnabled = false;
				this.slowmotion.controlIsEnabled = false;
				this.timemachine.controlIsEnabled = false;
				Destroythings68.ispressed = false;
				Destroythings68.powering = true;
				Destroys68.pauseable = false;
			}
		}
	}

	/// <summary>
	/// Returns to the pause menu and sets ispressed to true, where the power-up paths clear it;
	/// powering and pauseable are both cleared.
	/// </summary>
	public virtual void backs()
	{
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(this.click);
			this.panel.BringIn("pause menu");
			Destroythings68.ispressed = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
			Destroythings68.ispressed = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
		}
	}

	/// <summary>
	/// Spends one slow-motion charge: the game runs at timeScale 1, a fifth of the usual 5. Setting
	/// slow lets Update start the five one-second countdown stages, and the last stage restores
	/// speed 5 and pauseable.
	/// </summary>
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		timing = false;
		// destroyenough, the count timings compares with 2, is reset together with timing so
		// nothing from an earlier freeze carries over.
		Destroythings68.destroyenough = 0;
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(this.click);
			Time.timeScale = 1f;
			Destroythings68.destroyable = true;
			Controlingamemenu68.slow = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
			// No lower bound is checked here; quick, powerups and powerupss enable this button
			// only while slownum is above zero.
			numbers.slownum--;
			Controlingamemenu68.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 1f;
			Destroythings68.destroyable = true;
			Controlingamemenu68.slow = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
			numbers.slownum--;
			Controlingamemenu68.used++;
		}
		// Saved after whichever branch ran, so the stored count follows the decrement.
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
	}

	/// <summary>
	/// Nearly stops the game with timeScale 1E-05 and sets timing, which makes Update start timings
	/// each frame. timings brings speed 5 back once destroyenough reaches 2 or after its wait.
	/// </summary>
	public virtual void timemachines()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(this.click);
			// At 1E-05 one scaled second lasts 100,000 real seconds, so every WaitForSeconds in
			// this class stretches by that factor during the freeze.
			Time.timeScale = 1E-05f;
			Controlingamemenu68.timing = true;
			Destroythings68.destroyable = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
			numbers.timenum--;
			Controlingamemenu68.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 1E-05f;
			Controlingamemenu68.timing = true;
			Destroythings68.destroyable = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = false;
			numbers.timenum--;
			Controlingamemenu68.used++;
		}
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
	}

	/// <summary>
	/// Spends a cheat charge without slowing play: speed is set to 5. Unlike the other two
	/// power-ups, it turns pauseable back on at once. cheating stays set until a scene-changing
	/// method clears it.
	/// </summary>
	public virtual void cheaters()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			base.audio.PlayOneShot(this.click);
			Time.timeScale = 5f;
			Controlingamemenu68.cheating = true;
			Destroythings68.destroyable = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu68.used++;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Time.timeScale = 5f;
			Controlingamemenu68.cheating = true;
			Destroythings68.destroyable = true;
			Destroythings68.powering = false;
			Destroys68.pauseable = true;
			numbers.cheatnum--;
			Controlingamemenu68.used++;
		}
		// Saved after whichever branch ran, as in the other two power-ups.
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	/// <summary>
	/// Runs every frame. While slow is set, each stage is started once: slowss first, and each later
	/// stage only once the flag of the stage before it is true, and each flag is set after a
	/// 1-second wait. At scale 1, the five icons therefore step down about once per real second.
	/// </summary>
	public virtual void Update()
	{
		if (Controlingamemenu68.slow)
		{
			// slowstep records the last stage started, so each coroutine starts once even though
			// its done flag stays true for many frames. The else branch puts slowstep back to 0
			// after slows5 clears slow, ready for the next use.
			if (this.slowstep == 0) { this.slowstep = 1; this.StartCoroutine("slowss"); }
			if (this.slo1done)
			{
				if (this.slowstep == 1) { this.slowstep = 2; this.StartCoroutine("slows2"); }
				if (this.slo2done)
				{
					if (this.slowstep == 2) { this.slowstep = 3; this.StartCoroutine("slows3"); }
					if (this.slo3done)
					{
						if (this.slowstep == 3) { this.slowstep = 4; this.StartCoroutine("slows4"); }
						if (this.slo4done)
						{
							if (this.slowstep == 4) { this.slowstep = 5; this.StartCoroutine("slows5"); }
						}
					}
				}
			}
		}
		else { this.slowstep = 0; }
		if (Controlingamemenu68.timing)
		{
			// A new timings coroutine starts on every frame while timing is true, so several can
			// be waiting at once. The first whose wait ends, or the first started after
			// destroyenough reaches 2, clears timing. Any still waiting set speed 5 and reset
			// destroyenough again when their own waits end.
			this.StartCoroutine("timings");
		}
	}

	/// <summary>
	/// First countdown stage: swaps edestroybox in for odestroybox and shows the fifth icon, or
	/// hides all five while Reload68.IsLand is set; slows2 to slows4 follow the same pattern.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		this.edestroybox.Hide(false);
		this.odestroybox.Hide(true);
		// IsLand is read again after the wait, so if it turns true during that second the second
		// branch also runs and sets slo1done a second later again.
		if (!Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo1done = true;
		}
		if (Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo1done = true;
		}
		yield break;
	}

	/// <summary>
	/// Moves the lit icon from 5 to 4, then sets slo2done a second later.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		if (!Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo2done = true;
		}
		if (Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo2done = true;
		}
		yield break;
	}

	/// <summary>
	/// Moves the lit icon from 4 to 3, then sets slo3done a second later.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		if (!Reload68.IsLand)
		{
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo3done = true;
		}
		if (Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo3done = true;
		}
		yield break;
	}

	/// <summary>
	/// Moves the lit icon from 3 to 2, then sets slo4done a second later.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		if (!Reload68.IsLand)
		{
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(false);
			yield return new WaitForSeconds(1f);
			this.slo4done = true;
		}
		if (Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(true);
			yield return new WaitForSeconds(1f);
			this.slo4done = true;
		}
		yield break;
	}

	/// <summary>
	/// Last stage: shows only icon 1 for a second, then ends slow motion. It brings odestroybox
	/// back, clears slow and all four done flags, turns pauseable on and returns speed to 5.
	/// Clearing the done flags lets the next slowmotions start again from slowss.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		if (!Reload68.IsLand)
		{
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(false);
			yield return new WaitForSeconds(1f);
			this.SlowStepIcon1.Hide(true);
			this.odestroybox.Hide(false);
			this.edestroybox.Hide(true);
			Controlingamemenu68.slow = false;
			this.slo1done = false;
			this.slo2done = false;
			this.slo3done = false;
			this.slo4done = false;
			Destroys68.pauseable = true;
			Time.timeScale = 5f;
			// If IsLand became true during the wait, edestroybox returns and after 0.1 scaled
			// seconds the icons are hidden and the reset repeats; the outer IsLand block below
			// then also runs.
			if (Reload68.IsLand)
			{
				this.edestroybox.Hide(false);
				this.odestroybox.Hide(true);
				yield return new WaitForSeconds(0.1f);
				this.SlowStepIcon5.Hide(true);
				this.SlowStepIcon4.Hide(true);
				this.SlowStepIcon3.Hide(true);
				this.SlowStepIcon2.Hide(true);
				this.SlowStepIcon1.Hide(true);
				Controlingamemenu68.slow = false;
				this.slo1done = false;
				this.slo2done = false;
				this.slo3done = false;
				this.slo4done = false;
				Destroys68.pauseable = true;
				Time.timeScale = 5f;
			}
		}
		// When IsLand is set, the icons stay hidden and after one second the same reset runs, with
		// edestroybox left showing instead of odestroybox.
		if (Reload68.IsLand)
		{
			yield return new WaitForSeconds(1f);
			this.SlowStepIcon5.Hide(true);
			this.SlowStepIcon4.Hide(true);
			this.SlowStepIcon3.Hide(true);
			this.SlowStepIcon2.Hide(true);
			this.SlowStepIcon1.Hide(true);
			this.edestroybox.Hide(false);
			this.odestroybox.Hide(true);
			Controlingamemenu68.slow = false;
			this.slo1done = false;
			this.slo2done = false;
			this.slo3done = false;
			this.slo4done = false;
			Destroys68.pauseable = true;
			Time.timeScale = 5f;
		}
		yield break;
	}

	/// <summary>
	/// Ends a freeze. If destroyenough already equals 2, the reset happens inside the
	/// StartCoroutine call before any yield; otherwise it waits first.
	/// </summary>
	public virtual IEnumerator timings()
	{
		if (Destroythings68.destroyenough == 2)
		{
			Time.timeScale = 5f;
			Destroythings68.destroyenough = 0;
			Destroys68.pauseable = true;
			Controlingamemenu68.timing = false;
		}
		if (Destroythings68.destroyenough != 2)
		{
			// At timeScale 1E-05 this is 0.0002 / 0.00001 = 20 real seconds, so the freeze ends
			// about 20 seconds after it starts unless destroyenough reaches 2 first.
			yield return new WaitForSeconds(0.0002f);
			Time.timeScale = 5f;
			Destroythings68.destroyenough = 0;
			Destroys68.pauseable = true;
			Controlingamemenu68.timing = false;
		}
		yield break;
	}

	/// <summary>
	/// Statics keep their values across scene loads, so slow is cleared in case the scene changed
	/// mid-countdown. The goal panel opens only while displaythegoal is true: levelselect,
	/// GoToMainMenu and nextlevel set it, and ConfirmGoal clears it.
	/// </summary>
	public virtual void Start()
	{
		Controlingamemenu68.slow = false;
		if (Controlingamemenu68.displaythegoal)
		{
			this.ingamemenubackground.Hide(false);
			this.panel.BringIn("primary goals");
		}
	}

	/// <summary>
	/// Closes the goal panel and clears displaythegoal, so a replay through playagain skips it. It
	/// sets rockon and clears ShouldDoIt, which levelselect, GoToMainMenu and nextlevel turn back
	/// on.
	/// </summary>
	public virtual void ConfirmGoal()
	{
		AdMobAndroid.hideBanner(false);
		Destroythings68.powering = false;
		if (gamesoundmanager.soundon)
		{
			base.audio.PlayOneShot(this.click);
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Controlingamemenu68.displaythegoal = false;
			Controlingamemenu68.rockon = true;
			Destroythings68.ShouldDoIt = false;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
			this.ingamemenubackground.Hide(true);
			Controlingamemenu68.displaythegoal = false;
			Controlingamemenu68.rockon = true;
			Destroythings68.ShouldDoIt = false;
		}
	}

	/// <summary>
	/// Brings in the panel named "primary goal", with the click when sound is on.
	/// </summary>
	public virtual void ShowPrimaryGoal()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("primary goal");
			base.audio.PlayOneShot(this.click);
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("primary goal");
		}
	}

	/// <summary>
	/// Returns to the pause menu from the goal panel.
	/// </summary>
	public virtual void backgoal()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
			base.audio.PlayOneShot(this.click);
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Returns to the pause menu from the options panel.
	/// </summary>
	public virtual void backoption()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
			base.audio.PlayOneShot(this.click);
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("pause menu");
		}
	}

	/// <summary>
	/// Opens options and hides the icon of each toggle that does not match the current state. For
	/// example, sound on and music off hides soundoffs and musicons, leaving soundons and musicoffs
	/// showing. Icons are only hidden here, never shown; the turn-on and turn-off handlers reveal
	/// them.
	/// </summary>
	public virtual void optionss()
	{
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("options");
			base.audio.PlayOneShot(this.click);
			// Inside each outer branch only the two inner cases with the matching soundon value
			// can apply.
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this.musicoffs.Hide(true);
				this.soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this.soundons.Hide(true);
				this.musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this.soundoffs.Hide(true);
				this.musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this.soundons.Hide(true);
				this.musicoffs.Hide(true);
			}
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("options");
			if (gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this.musicoffs.Hide(true);
				this.soundoffs.Hide(true);
			}
			if (!gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this.soundons.Hide(true);
				this.musicons.Hide(true);
			}
			if (gamesoundmanager.soundon && !gamemusicmanager.musicon)
			{
				this.soundoffs.Hide(true);
				this.musicons.Hide(true);
			}
			if (!gamesoundmanager.soundon && gamemusicmanager.musicon)
			{
				this.soundons.Hide(true);
				this.musicoffs.Hide(true);
			}
		}
	}

	/// <summary>
	/// Opens the power-up panel, enabling each button only while its count is above zero, without
	/// changing any game flags.
	/// </summary>
	public virtual void powerupss()
	{
		// Time.timeScale is also left as it is, unlike quick.
		this.cheater.controlIsEnabled = (numbers.cheatnum > 0);
		this.slowmotion.controlIsEnabled = (numbers.slownum > 0);
		this.timemachine.controlIsEnabled = (numbers.timenum > 0);
		if (gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
			base.audio.PlayOneShot(this.click);
			return;
		}
		if (!gamesoundmanager.soundon)
		{
			this.panel.BringIn("powerup");
		}
	}

	/// <summary>
	/// musicons/musicoffs and soundons/soundoffs are paired toggles; the handlers keep one of each
	/// pair hidden to show the current setting.
	/// </summary>
	public UIButton musicons;

	public UIButton musicoffs;

	public UIButton soundons;

	public UIButton soundoffs;

	public AudioClip click;

	/// <summary>
	/// Power-up buttons whose controlIsEnabled follows the counts in numbers each time the power-up
	/// panel opens.
	/// </summary>
	public UIButton cheater;

	public UIButton slowmotion;

	public UIButton timemachine;

	/// <summary>
	/// Set by slowmotions and read by Update to drive the countdown; slows5 and Start clear it.
	/// </summary>
	public static bool slow;

	/// <summary>
	/// Set by timemachines; while it is true Update starts timings each frame. timings and
	/// slowmotions clear it.
	/// </summary>
	public static bool timing;

	/// <summary>
	/// Set by cheaters and cleared by the scene-changing methods; nothing in this class reads it.
	/// </summary>
	public static bool cheating;

	/// <summary>
	/// Countdown icons lit from 5 down to 1, one per stage; all stay hidden while Reload68.IsLand
	/// is set.
	/// </summary>
	public UIButton SlowStepIcon1;

	public UIButton SlowStepIcon2;

	public UIButton SlowStepIcon3;

	public UIButton SlowStepIcon4;

	public UIButton SlowStepIcon5;

	/// <summary>
	/// edestroybox shows while slow motion runs, and slows5 brings odestroybox back unless IsLand
	/// is set.
	/// </summary>
	public UIButton odestroybox;

	public UIButton edestroybox;

	/// <summary>
	/// Each is set by its countdown stage after the one-second wait and read by Update to start the
	/// next stage; only slows5 clears them.
	/// </summary>
	public bool slo1done;

	public bool slo2done;

	public bool slo3done;

	public bool slo4done;
	/// <summary>
	/// Last countdown stage Update has started, from 0 for none up to 5.
	/// </summary>
	private int slowstep;

	/// <summary>
	/// Power-ups spent since the last scene change; quick stops opening once it reaches 2, and
	/// every scene-changing method resets it to 0.
	/// </summary>
	public static int used;

	/// <summary>
	/// Backdrop behind the in-game panels: quick and Start show it, and each handler that dismisses
	/// the panel hides it.
	/// </summary>
	public UIButton ingamemenubackground;

	/// <summary>
	/// Set to true by ConfirmGoal; nothing in this class reads or clears it.
	/// </summary>
	public static bool rockon;

	/// <summary>
	/// Read by Start to decide whether to open the goal panel.
	/// </summary>
	public static bool displaythegoal;

	/// <summary>
	/// Switches among the panels named "powerup", "pause menu", "options", "primary goals" and
	/// "primary goal".
	/// </summary>
	public UIPanelManager panel;
}
