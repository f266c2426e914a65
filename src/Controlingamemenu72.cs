/*
 * Runs the in-game menu for one level: pause, options, goal panels and a power-up panel, all shown
 * through one UIPanelManager. Shared static flags on Destroythings72, Destroys72 and Reload72 tell
 * other gameplay code whether the game is paused, powering up or destroyable, and Time.timeScale
 * sets the play speed, with 5 as the running value. Each power-up (slow motion, freeze, cheat) is
 * chosen from the panel, lowers its count in numbers, saves that count with EasySave and raises a
 * per-run use counter. Slow motion runs as a chain of five one-second coroutines stepped from
 * Update. Freeze runs as a timed coroutine that puts the speed back. The leave-scene handlers
 * reset the shared state before loading another scene.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Controlingamemenu72 : MonoBehaviour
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
	/// Set by slowmotions and watched by Update to run the slow-motion countdown; slows5 and Start
	/// clear it.
	/// </summary>
	public static bool slow;
	/// <summary>
	/// Set by timemachines; while it stays true, Update starts the timings coroutine again on every
	/// frame.
	/// </summary>
	public static bool timing;
	/// <summary>
	/// Set by cheaters; each handler that leaves the scene clears it, so the next scene starts
	/// without it.
	/// </summary>
	public static bool cheating;
	public UIButton SlowIndicator1;
	public UIButton SlowIndicator2;
	public UIButton SlowIndicator3;
	public UIButton SlowIndicator4;
	public UIButton SlowIndicator5;
	public UIButton odestroybox;
	public UIButton edestroybox;
	/// <summary>
	/// Each slo*done flag is set by its stage coroutine after a one-second wait, and lets Update
	/// start the next stage; slows5 clears all four.
	/// </summary>
	public bool slo1done;
	public bool slo2done;
	public bool slo3done;
	public bool slo4done;
	/// <summary>
	/// Highest slow-motion stage started so far (0 to 5). Update checks it so each stage coroutine
	/// starts only once per countdown; slows5 resets it to 0.
	/// </summary>
	private int slowstep = 0;
	/// <summary>
	/// Power-ups used this run. Each of slowmotions, timemachines and cheaters adds 1, the
	/// scene-leaving handlers reset it to 0, and quick opens the panel only while it is below 2.
	/// </summary>
	public static int used = 0;
	public UIButton ingamemenubackground;
	/// <summary>
	/// Set true by oks once the goal panel is closed. nextlevel clears the next level's copy of
	/// this flag.
	/// </summary>
	public static bool rockon;
	/// <summary>
	/// Static, so it survives scene loads. When true, Start opens the goal panel. oks clears it and
	/// the scene-leaving handlers (except playagain) set it again.
	/// </summary>
	public static bool displaythegoal;
	public UIPanelManager panel;
	
	/// <summary>
	/// TO POWERUPS QUICKLY FROM GAME
	/// </summary>
	public virtual void quick()
	{
		// With used at 0 or 1 the panel opens; at 2 or more the call does nothing. For example,
		// after slowmotions and cheaters, used is 2 and quick is ignored until a scene-leaving
		// handler resets it.
		if(Controlingamemenu72.used < 2) 
			{
				Destroythings72.destroyable = false;
				// Scale 0 stops scaled time while the panel is open. Only a power-up choice or
				// resumes sets a running speed again.
				Time.timeScale = 0.00f;
			   this.panel.BringIn("powerup");
				this.ingamemenubackground.Hide(false);
				// The eight blocks cover each zero-or-positive mix of the three counts. Each
				// enables a button only when its count is above 0, and all of them set the same
				// three flags. Example: slownum 0, timenum 3, cheatnum 1 matches the second block,
				// so only slow motion is greyed out. A negative count matches no block, which
				// leaves buttons and flags as they were.
				if((numbers.slownum > 0) 
					&& (numbers.timenum > 0) 
						&& (numbers.cheatnum > 0))
						{
							this.cheater.controlIsEnabled = true;
							this.slowmotion.controlIsEnabled = true;
							this.timemachine.controlIsEnabled = true;
							// Panel state shared by every block: not in the pause menu, powering
							// up, and pausing blocked while the panel is open.
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
				if((numbers.slownum == 0) 
					&& (numbers.timenum > 0) 
						&& (numbers.cheatnum > 0))
						{
							this.cheater.controlIsEnabled = true;
							this.slowmotion.controlIsEnabled = false;
							this.timemachine.controlIsEnabled = true;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
						
				if((numbers.slownum > 0) 
					&& (numbers.timenum == 0) 
						&& (numbers.cheatnum > 0))
						{
							this.cheater.controlIsEnabled = true;
							this.slowmotion.controlIsEnabled = true;
							this.timemachine.controlIsEnabled = false;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
						
				if((numbers.slownum > 0) 
					&& (numbers.timenum > 0) 
						&& (numbers.cheatnum == 0))
						{
							this.cheater.controlIsEnabled = false;
							this.slowmotion.controlIsEnabled = true;
							this.timemachine.controlIsEnabled = true;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
						
				if((numbers.slownum == 0) 
					&& (numbers.timenum == 0) 
						&& (numbers.cheatnum > 0))
						{
							this.cheater.controlIsEnabled = true;
							this.slowmotion.controlIsEnabled = false;
							this.timemachine.controlIsEnabled = false;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
						
				if((numbers.slownum == 0) 
					&& (numbers.timenum > 0) 
						&& (numbers.cheatnum == 0))
						{
							this.cheater.controlIsEnabled = false;
							this.slowmotion.controlIsEnabled = false;
							this.timemachine.controlIsEnabled = true;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
						
				if((numbers.slownum > 0) 
					&& (numbers.timenum == 0) 
						&& (numbers.cheatnum == 0))
						{
							this.cheater.controlIsEnabled = false;
							this.slowmotion.controlIsEnabled = true;
							this.timemachine.controlIsEnabled = false;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
				if((numbers.slownum == 0) 
					&& (numbers.timenum == 0) 
						&& (numbers.cheatnum == 0))
						{
							this.cheater.controlIsEnabled = false;
							this.slowmotion.controlIsEnabled = false;
							this.timemachine.controlIsEnabled = false;
							Destroythings72.ispressed = false;
							Destroythings72.powering = true;
							Destroys72.pauseable = false;
						}
			}
		
	}
	
	///
		///TO LEVEL SELECT FROM GAME
	///
	
	public virtual void levelselect()
	{
		// soundon is a bool, so exactly one branch runs. The two branches differ only in whether
		// the click plays.
		if(gamesoundmanager.soundon == true)
				{
					Destroythings72.ispressed = false;
					// Resets the shared per-run state (pausing allowed, cheat off, destroy count
					// 0, used 0) so the loaded scene starts fresh.
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					// Makes Start in the loaded scene show the goal panel again.
					Controlingamemenu72.displaythegoal = true;
					Destroythings72.doit = true;
					this.audio.PlayOneShot(this.click);
					// Scene index 126 by build order. The statics above must be set before this
					// call because the loaded scene reads them.
					Application.LoadLevel(126);
				}
		if(gamesoundmanager.soundon == false)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Controlingamemenu72.displaythegoal = true;
					Destroythings72.doit = true;
					Application.LoadLevel(126);
				}
		
	}
	
	/// 
		///TO MENU FROM GAME
	/// 
	
	public virtual void menu()
	{
		// Same reset as levelselect; only the target scene index, 135, differs.
		if(gamesoundmanager.soundon == true)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Controlingamemenu72.displaythegoal = true;
					Destroythings72.doit = true;
					this.audio.PlayOneShot(this.click);
					Application.LoadLevel(135);
				}
		if(gamesoundmanager.soundon == false)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Controlingamemenu72.displaythegoal = true;
					Destroythings72.doit = true;
					Application.LoadLevel(135);
				}
		
	}
	
	///
		///TO PLAY AGAIN FROM GAME
	///
	
	public virtual void playagain()
	{
		// Clears the power-up state first, since the panel may still be marked as open when this
		// is pressed.
		Destroythings72.powering = false;
		AdMobAndroid.hideBanner(false);
		// Unlike levelselect, this does not set displaythegoal. After oks has cleared it,
		// reloading this scene skips the goal panel.
		if(gamesoundmanager.soundon == true)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					this.audio.PlayOneShot(this.click);
					// Reloads scene 72, which is this level. timeScale is global, so the speed of
					// 5 set next carries into the reloaded scene.
					Application.LoadLevel(72);
			Time.timeScale = 5.00f;
				}
		if(gamesoundmanager.soundon == false)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Application.LoadLevel(72);
			Time.timeScale = 5.00f;
				}
		
	}
	
	
	
	///
		///TO NEXT LEVEL FROM GAME
	///
	
	public virtual void nextlevel()
	{
		if(gamesoundmanager.soundon == true)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Controlingamemenu72.displaythegoal = true;
					// Also sets the next level's own static goal and rockon flags, so that level
					// opens with its goal panel and with rockon off.
					Controlingamemenu73.displaythegoal = true;
					Controlingamemenu73.rockon = false;
					Destroythings72.doit = true;
					this.audio.PlayOneShot(this.click);
					Application.LoadLevel(73);
			Time.timeScale = 5.00f;
				}
		if(gamesoundmanager.soundon == false)
				{
					Destroythings72.ispressed = false;
					Destroys72.pauseable = true;
					Reload72.land = false;
			Controlingamemenu72.cheating = false;
					Destroythings72.destroynum = 0;
					Controlingamemenu72.used = 0;
					Reload72.actives = false;
					Controlingamemenu72.displaythegoal = true;
					Controlingamemenu73.displaythegoal = true;
					Controlingamemenu73.rockon = false;
					Destroythings72.doit = true;
					Application.LoadLevel(73);
			Time.timeScale = 5.00f;
				}
	}
	
	
	
	///
		///TO RESUME FROM GAME
	///
	
	public virtual void resumes()
	{
		if(gamesoundmanager.soundon == true)
				{
					// Undoes quick or the pause menu: closes the panel, restores speed 5 and
					// reopens destruction and pausing.
					this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					this.audio.PlayOneShot(this.click);
			Time.timeScale = 5.00f;
				Destroythings72.ispressed = false;
				Destroythings72.powering = false;
				Destroys72.pauseable = true;
				Destroythings72.destroyable = true;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
			Time.timeScale = 5.00f;
				Destroythings72.ispressed = false;
				Destroythings72.powering = false;
				Destroys72.pauseable = true;
				Destroythings72.destroyable = true;
				}
		
	}
	
	
	///
		///TO TURN ON MUSIC FROM GAME
	///
	
	public virtual void turnonmusic()
	{
		// The click plays only when sound is on. The music flag and the button swap happen either
		// way.
		if(gamesoundmanager.soundon == true)
				{
					this.audio.PlayOneShot(this.click);
					// The on button is shown and the off button hidden, matching the state that
					// optionss later restores when the options panel opens.
					this.musicons.Hide(false);
					this.musicoffs.Hide(true);
					gamemusicmanager.musicon = true;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.musicons.Hide(false);
					this.musicoffs.Hide(true);
					gamemusicmanager.musicon = true;
				}
		
	}
	
	
	
	///
		///TO TURN OFF MUSIC FROM GAME
	///
	
	public virtual void turnoffmusic()
	{
		// Mirror of turnonmusic: the off button shows, the on button hides, and the music flag
		// goes false.
		if(gamesoundmanager.soundon == true)
				{
					this.audio.PlayOneShot(this.click);
			this.musicons.Hide(true);
			this.musicoffs.Hide(false);
			gamemusicmanager.musicon = false;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.musicons.Hide(true);
					this.musicoffs.Hide(false);
					gamemusicmanager.musicon = false;
				}
		
	}
	
	
	
	///
		///TO TURN ON SOUND FROM GAME
	///
	
	public virtual void turnonsound()
	{
		// Plays the click without checking soundon, since sound is being switched on.
		this.audio.PlayOneShot(this.click);
		this.soundons.Hide(false);
		this.soundoffs.Hide(true);
		gamesoundmanager.soundon = true;
		
	}
	
	///
		///TO TURN OFF SOUND FROM GAME
	///
	
	public virtual void turnoffsound()
	{
		// No click here, as sound is being switched off.
		this.soundons.Hide(true);
		this.soundoffs.Hide(false);
		gamesoundmanager.soundon = false;
		
	}
	
	///
		///TO POWERUPS FROM GAME
	///
	
	public virtual void powerups()
	{
		// Same button enabling as quick, but with no check on used, no pause of time and no change
		// to the background.
		if(gamesoundmanager.soundon == true)
				{
					this.audio.PlayOneShot(this.click);
					this.panel.BringIn("powerup");
					// Each count above 0 enables its button. Example: all three at 0 matches the
					// last block and disables all three.
					if((numbers.slownum > 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
					if((numbers.slownum > 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum > 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum > 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
					if((numbers.slownum == 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}		
				}
		// Silent copy of the branch above.
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("powerup");
					if((numbers.slownum > 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum > 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum > 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum > 0))
							{
								this.cheater.controlIsEnabled = true;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum == 0) 
						&& (numbers.timenum > 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = true;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
							
					if((numbers.slownum > 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = true;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}
					if((numbers.slownum == 0) 
						&& (numbers.timenum == 0) 
							&& (numbers.cheatnum == 0))
							{
								this.cheater.controlIsEnabled = false;
								this.slowmotion.controlIsEnabled = false;
								this.timemachine.controlIsEnabled = false;
								Destroythings72.ispressed = false;
								Destroythings72.powering = true;
								Destroys72.pauseable = false;
							}					
				}
		
	}
	
	///
		///TO BACK FROM GAME WHEN PRESSED PAUSE BUTTON
	///
	
	public virtual void backs()
	{
		// Opens the pause menu from a sub-panel. ispressed true marks the pause menu as open, and
		// pausing is blocked while it is up.
		if(gamesoundmanager.soundon == true)
				{
					this.audio.PlayOneShot(this.click);
					this.panel.BringIn("pause menu");
					Destroythings72.ispressed = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("pause menu");
					Destroythings72.ispressed = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
				}
		
	}
	
	
	
	public virtual void slowmotions()
	{
		// Ends a running freeze as timings would, so timings cannot put speed 5 back.
		StopCoroutine("timings");
		// Clearing timing stops Update from starting timings again, so a freeze cannot override
		// the slow speed.
		timing = false;
		// Resets the counter that timings checks; this starts at 0 whenever the slow-motion
		// power-up is used.
		Destroythings72.destroyenough = 0;
		if(gamesoundmanager.soundon == true)
				{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					this.audio.PlayOneShot(this.click);
					// Speed 1 is a fifth of the running speed 5, so play goes five times slower
					// until slows5 restores 5.
					Time.timeScale = 1.00f;
					Destroythings72.destroyable = true;
					// Update reacts to this on the next frame and starts the first countdown
					// stage.
					Controlingamemenu72.slow = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
					// Count spent here. The button is enabled only when the count was above 0.
					numbers.slownum = numbers.slownum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					Time.timeScale = 1.00f;
					Destroythings72.destroyable = true;
					Controlingamemenu72.slow = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
					numbers.slownum = numbers.slownum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		// Saves the lowered count with EasySave so it carries over between sessions.
		EasySave.saveInt(numbers.slownum,@"calnenor/other/slowmo.tion");
		
	}
	
	public virtual void timemachines()
	{
		if(gamesoundmanager.soundon == true)
				{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					this.audio.PlayOneShot(this.click);
					// Near-zero scale freezes play. WaitForSeconds in timings runs on scaled time,
					// so its 0.0002 s wait lasts about 0.0002 / 0.00001 = 20 real seconds.
					Time.timeScale = 0.00001f;
					// Update starts timings on each frame while this stays true.
					Controlingamemenu72.timing = true;
					Destroythings72.destroyable = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
					numbers.timenum = numbers.timenum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		if(gamesoundmanager.soundon == false)
				{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					Time.timeScale = 0.00001f;
					Controlingamemenu72.timing = true;
					Destroythings72.destroyable = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = false;
					numbers.timenum = numbers.timenum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		// Saves the lowered freeze count under its own key.
		EasySave.saveInt(numbers.timenum,@"calnenor/other/free.ze");
		
	}
	public virtual void cheaters()
	{
		if(gamesoundmanager.soundon == true)
				{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					this.audio.PlayOneShot(this.click);
					// Unlike the other two power-ups, cheat keeps the normal speed and allows
					// pausing straight away. The cheating flag, cleared on scene exit, carries the
					// effect.
					Time.timeScale = 5.00f;
					Controlingamemenu72.cheating = true;
					Destroythings72.destroyable = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = true;
					numbers.cheatnum = numbers.cheatnum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		if(gamesoundmanager.soundon == false)
				{
			this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					Time.timeScale = 5.00f;
					Controlingamemenu72.cheating = true;
					Destroythings72.destroyable = true;
					Destroythings72.powering = false;
					Destroys72.pauseable = true;
					numbers.cheatnum = numbers.cheatnum - 1;
					Controlingamemenu72.used = Controlingamemenu72.used + 1;
				}
		// Saves the lowered cheat count under its own key.
		EasySave.saveInt(numbers.cheatnum,@"calnenor/other/cheat.er");
		
	}
	
	public virtual void Update()
	{
		// Each stage starts once, when its slowstep is lower than that stage's number and the
		// stage before has set its done flag. Stages then follow about one scaled second apart: at
		// speed 1 the five stages take about five seconds.
		if(Controlingamemenu72.slow == true)
				{
					if(this.slowstep < 1) { this.slowstep = 1; this.StartCoroutine("slowss"); }
					if(this.slo1done == true)
							{
								if(this.slowstep < 2) { this.slowstep = 2; this.StartCoroutine("slows2"); }
								if(this.slo2done == true)
										{
											if(this.slowstep < 3) { this.slowstep = 3; this.StartCoroutine("slows3"); }
											if(this.slo3done == true)
													{
														if(this.slowstep < 4) { this.slowstep = 4; this.StartCoroutine("slows4"); }
														if(this.slo4done == true)
																{
																	if(this.slowstep < 5) { this.slowstep = 5; this.StartCoroutine("slows5"); }
																}
													}
										}
							}
				}
		// Starts another timings instance on each frame while timing is true. Every instance
		// restores speed 5 and clears timing when it finishes.
		if(Controlingamemenu72.timing == true)
				{
					this.StartCoroutine("timings");
				}
	}
	
	/// <summary>
	/// Stage 1 of the slow-motion countdown. It swaps the two destroy boxes and shows indicator 5,
	/// or hides all indicators when Reload72.land is set.
	/// </summary>
	public virtual IEnumerator slowss()
	{
		this.edestroybox.Hide(false);
		this.odestroybox.Hide(true);
		{
			// Both branches wait one second and then set slo1done. They differ only in whether the
			// countdown indicator shows.
			if(Reload72.land == false)
					{
						this.SlowIndicator5.Hide(false);
						yield return new WaitForSeconds(1.0f);
						this.slo1done = true;
					}
			if(Reload72.land == true)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(true);
						yield return new WaitForSeconds(1.0f);
						this.slo1done = true;
					}
		}
	}
	
	/// <summary>
	/// Stage 2: moves the countdown display from indicator 5 to indicator 4, or hides all of them
	/// when land is set.
	/// </summary>
	public virtual IEnumerator slows2()
	{
		{
			if(Reload72.land == false)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(false);
						yield return new WaitForSeconds(1.0f);
						this.slo2done = true;
					}
			if(Reload72.land == true)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(true);
						yield return new WaitForSeconds(1.0f);
						this.slo2done = true;
					}
		}
	}
	
	/// <summary>
	/// Stage 3: moves the display from indicator 4 to indicator 3.
	/// </summary>
	public virtual IEnumerator slows3()
	{
		{
			if(Reload72.land == false)
					{
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(false);
						yield return new WaitForSeconds(1.0f);
						this.slo3done = true;
					}
			if(Reload72.land == true)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(true);
						yield return new WaitForSeconds(1.0f);
						this.slo3done = true;
					}
		}
	}
	
	/// <summary>
	/// Stage 4: moves the display from indicator 3 to indicator 2.
	/// </summary>
	public virtual IEnumerator slows4()
	{
		{
			if(Reload72.land == false)
					{
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(false);
						yield return new WaitForSeconds(1.0f);
						this.slo4done = true;
					}
			if(Reload72.land == true)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(true);
						yield return new WaitForSeconds(1.0f);
						this.slo4done = true;
					}
		}
	}
	
	
	/// <summary>
	/// Last stage. It shows indicator 1, waits one second, then ends slow motion: speed 5, pausing
	/// allowed, boxes swapped back, and every flag plus slowstep reset so a later slow motion
	/// restarts from stage 1.
	/// </summary>
	public virtual IEnumerator slows5()
	{
		{
			if(Reload72.land == false)
					{
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(false);
						yield return new WaitForSeconds(1.0f);
						this.SlowIndicator1.Hide(true);
						this.odestroybox.Hide(false);
						this.edestroybox.Hide(true);
						// Resetting slowstep to 0 together with the done flags lets Update run the
						// full chain again the next time slow is set.
						this.slowstep = 0;
						Controlingamemenu72.slow = false;
						this.slo1done = false;
						this.slo2done = false;
						this.slo3done = false;
						this.slo4done = false;
						Destroys72.pauseable = true;
						Time.timeScale = 5.00f;
						// Land is checked again after the wait. If it has become set, the boxes
						// swap back and, after 0.1 s, all indicators hide.
						if(Reload72.land == true)
								{
									this.edestroybox.Hide(false);
									this.odestroybox.Hide(true);
									yield return new WaitForSeconds(0.1f);
									this.SlowIndicator5.Hide(true);
									this.SlowIndicator4.Hide(true);
									this.SlowIndicator3.Hide(true);
									this.SlowIndicator2.Hide(true);
									this.SlowIndicator1.Hide(true);
									Controlingamemenu72.slow = false;
									this.slo1done = false;
									this.slo2done = false;
									this.slo3done = false;
									this.slo4done = false;
									Destroys72.pauseable = true;
									Time.timeScale = 5.00f;
								}
					}
			// When land is set, the countdown ends after one second with all indicators hidden and
			// the same reset as above.
			if(Reload72.land == true)
					{
						yield return new WaitForSeconds(1.0f);
						this.SlowIndicator5.Hide(true);
						this.SlowIndicator4.Hide(true);
						this.SlowIndicator3.Hide(true);
						this.SlowIndicator2.Hide(true);
						this.SlowIndicator1.Hide(true);
						this.edestroybox.Hide(false);
						this.odestroybox.Hide(true);
						this.slowstep = 0;
						Controlingamemenu72.slow = false;
						this.slo1done = false;
						this.slo2done = false;
						this.slo3done = false;
						this.slo4done = false;
						Destroys72.pauseable = true;
						Time.timeScale = 5.00f;
					}
		}
	}
	
	/// <summary>
	/// Ends a freeze. If destroyenough is already 2, speed 5 comes back at once. Otherwise it comes
	/// back after the 0.0002 s scaled wait, about 20 real seconds at freeze speed. Either way the
	/// counter resets and timing is cleared.
	/// </summary>
	public virtual IEnumerator timings()
	{
		// The two conditions are exact opposites, so only one of these blocks runs.
		if(Destroythings72.destroyenough == 2)
				{
					Time.timeScale = 5.00f;
					Destroythings72.destroyenough = 0;
					Destroys72.pauseable = true;
					Controlingamemenu72.timing = false;
				}
		if(Destroythings72.destroyenough != 2)
				{
					yield return new WaitForSeconds(0.0002f);
					Time.timeScale = 5.00f;
					Destroythings72.destroyenough = 0;
					Destroys72.pauseable = true;
					Controlingamemenu72.timing = false;
				}
	}
	
	
	/// <summary>
	/// at start show the goals
	/// </summary>
	public virtual void Start()
	{
		// slow is static and would carry over from the scene just left, so it is cleared before
		// Update first runs.
		Controlingamemenu72.slow = false;
		// True on first entry and after levelselect, menu or nextlevel. False after oks followed
		// by playagain.
		if(Controlingamemenu72.displaythegoal == true)
				{
					this.ingamemenubackground.Hide(false);
					this.panel.BringIn("primary goals");
				}
	}
	
	///
		///TO OK FROM GAME
	///
	
	public virtual void oks()
	{
		// Closes the goal panel and starts play. Clearing displaythegoal here is why a playagain
		// reload opens without the goal panel.
		AdMobAndroid.hideBanner(false);
		Destroythings72.powering = false;
		if(gamesoundmanager.soundon == true)
				{
					this.audio.PlayOneShot(this.click);
					this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					Controlingamemenu72.displaythegoal = false;
					// rockon and the cleared doit flag both mark the goal panel as closed for
					// other gameplay code.
					Controlingamemenu72.rockon = true;
					Destroythings72.doit = false;
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.Dismiss(UIPanelManager.MENU_DIRECTION.None);
					this.ingamemenubackground.Hide(true);
					Controlingamemenu72.displaythegoal = false;
					Controlingamemenu72.rockon = true;
					Destroythings72.doit = false;
				}
		
	}
	
	
	///
		///TO GOAL FROM GAME 
	///
	
	public virtual void goal()
	{
		// Opens the goal panel from the pause menu; backgoal returns to the pause menu.
		if(gamesoundmanager.soundon == true)
				{
					this.panel.BringIn("primary goal");
					this.audio.PlayOneShot(this.click);
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("primary goal");
				}
		
	}
	
	
	///
		///TO BACKGOAL FROM GAME
	///
	
	public virtual void backgoal()
	{
		if(gamesoundmanager.soundon == true)
				{
					this.panel.BringIn("pause menu");
					this.audio.PlayOneShot(this.click);
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("pause menu");
				}
		
	}
	
	///
		///BACK FROM OPTIONS TO IN GAME MENU
	///
	
	public virtual void backoption()
	{
		// Returns from options to the pause menu.
		if(gamesoundmanager.soundon == true)
				{
					this.panel.BringIn("pause menu");
					this.audio.PlayOneShot(this.click);
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("pause menu");
				}
		
	}
	///
		///TO OPTIONS FROM GAME MENU
	///
	
	public virtual void optionss()
	{
		if(gamesoundmanager.soundon == true)
				{
					this.panel.BringIn("options");
					this.audio.PlayOneShot(this.click);
					// Four sound and music cases; each hides the two buttons that do not match the
					// current state. Example: sound on and music off hides soundoffs and musicons,
					// leaving soundons and musicoffs visible. Within this outer branch only the
					// cases with sound on can match.
					if((gamesoundmanager.soundon == true) 
						&& (gamemusicmanager.musicon == true))
							{
								this.musicoffs.Hide(true);
								this.soundoffs.Hide(true);
							}
					if((gamesoundmanager.soundon == false)
						&& (gamemusicmanager.musicon == false))
							{
								this.soundons.Hide(true);
								this.musicons.Hide(true);
							}
					if((gamesoundmanager.soundon == true)
						&& (gamemusicmanager.musicon == false))
							{
								this.soundoffs.Hide(true);
								this.musicons.Hide(true);
							}
					if((gamesoundmanager.soundon == false)
						&& (gamemusicmanager.musicon == true))
							{
								this.soundons.Hide(true);
								this.musicoffs.Hide(true);
							}
				}
		// Silent copy; here only the cases with sound off can match.
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("options");
					if((gamesoundmanager.soundon == true) 
						&& (gamemusicmanager.musicon == true))
							{
								this.musicoffs.Hide(true);
								this.soundoffs.Hide(true);
							}
					if((gamesoundmanager.soundon == false)
						&& (gamemusicmanager.musicon == false))
							{
								this.soundons.Hide(true);
								this.musicons.Hide(true);
							}
					if((gamesoundmanager.soundon == true)
						&& (gamemusicmanager.musicon == false))
							{
								this.soundoffs.Hide(true);
								this.musicons.Hide(true);
							}
					if((gamesoundmanager.soundon == false)
						&& (gamemusicmanager.musicon == true))
							{
								this.soundons.Hide(true);
								this.musicoffs.Hide(true);
							}		
				}
		
	}
	
	///
		///TO POWERUP FROM GAME
	///	
	
	public virtual void powerupss()
	{
		// Same enabling rule as the eight blocks in quick, written as three comparisons: a count
		// above 0 enables its button. Unlike quick it does not pause time or set the powering
		// flags.
		this.cheater.controlIsEnabled = numbers.cheatnum > 0;
		this.slowmotion.controlIsEnabled = numbers.slownum > 0;
		this.timemachine.controlIsEnabled = numbers.timenum > 0;
		if(gamesoundmanager.soundon == true)
				{
					this.panel.BringIn("powerup");
					this.audio.PlayOneShot(this.click);
				}
		if(gamesoundmanager.soundon == false)
				{
					this.panel.BringIn("powerup");
				}
		
	}
	
	public virtual void Main()
	{
	
	
	}
}
