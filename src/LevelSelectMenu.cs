/*
 * Handles menu button callbacks. Each public method either loads a numbered scene or changes the
 * visible panel through a UIPanelManager. Each level method pairs build index n with the static
 * flags of the types ending in n. For example, level7 loads index 7 and resets Destroythings7,
 * Destroys7 and Controlingamemenu7. Every method reads the shared static gamesoundmanager.soundon
 * to decide whether to play the click on this GameObject's AudioSource first; otherwise both
 * branches do the same work. The level methods also set Time.timeScale to 5, a global value that
 * stays in force after the scene change.
 */
using UnityEngine;
	/// <summary>
	/// All methods are public and take no parameters, so nothing here stores which level was
	/// picked. The choice is encoded in which method is called, so each button needs its own
	/// method.
	/// </summary>
	[System.Serializable] public class LevelSelectMenu: MonoBehaviour
{
/// <summary>
/// Clip played by PlayOneShot in every method whose sound branch runs. It is assigned in the
/// inspector, and it also needs an AudioSource on this GameObject, because audio is the component's
/// legacy shortcut to that source.
/// </summary>
public AudioClip click;
/// <summary>
/// Panel manager used only by the four panel methods at the end: ShowPackTwo, next2, ShowMainMenu
/// and back2. Panels are looked up by the name strings passed to BringIn; the level methods never
/// use this field.
/// </summary>
public UIPanelManager panel;
    /// <summary>
    /// Starts level 1 by loading build index 1. It resets Destroythings1.ispressed to false,
    /// Destroys1.pauseable to true, Controlingamemenu1.displaythegoal to true and
    /// Controlingamemenu1.rockon to false, then sets the game to five-times speed. Exactly one of
    /// the two blocks runs, chosen by soundon.
    /// </summary>
    public virtual void level1 (  )
    {
        // Here the flag resets come before LoadLevel(1), while levels 2 to 120 call LoadLevel
        // first. Keep that in mind if scene code reads these statics during loading.
        if ( gamesoundmanager.soundon  )    {
		Destroythings1.ispressed = false;
		Destroys1.pauseable = true;
		Controlingamemenu1.displaythegoal = true;
		// Plays the click on this GameObject's AudioSource. PlayOneShot adds the clip without
		// stopping other sounds already playing on that source.
		audio.PlayOneShot( click );
			Application.LoadLevel(1);	
		// Makes scaled game time advance five seconds per real second. Time.timeScale is not reset
		// when a scene loads, so this value carries into level 1 and beyond.
		Time.timeScale = 5;
		Controlingamemenu1.rockon = false;
        }
        // Complement of the first test, so it runs only when sound is off. It makes the same
        // writes minus the click; the order differs slightly, but the end state is the same.
        if ( !gamesoundmanager.soundon )    {
		Destroythings1.ispressed = false;
		Destroys1.pauseable = true;
		// LoadLevel takes a build-settings index, not a scene name, so index 1 must hold the first
		// level's scene.
		Application.LoadLevel(1);
		Time.timeScale = 5;
		Controlingamemenu1.displaythegoal = true;
		Controlingamemenu1.rockon = false;
        }
    }
    /// <summary>
    /// Starts level 2 with the same pattern as level1, applied to the types ending in 2.
    /// </summary>
    public virtual void level2 (  )
    {
        // From here on, each level method calls LoadLevel before the flag writes. Those writes
        // still execute, because LoadLevel returns control to this method.
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			// Index 2 is also the target of backstage1, which loads it without resetting these
			// flags or the speed.
			Application.LoadLevel(2);	
		Time.timeScale = 5;
		Destroythings2.ispressed = false;
		Destroys2.pauseable = true;
		Controlingamemenu2.displaythegoal = true;
		Controlingamemenu2.rockon = false;
        }
        // Silent path for level 2: the same load, speed and four flag writes, with no PlayOneShot.
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(2);	
		Time.timeScale = 5;
		Destroythings2.ispressed = false;
		Destroys2.pauseable = true;
		Controlingamemenu2.displaythegoal = true;
		Controlingamemenu2.rockon = false;
        }
    }
    /// <summary>
    /// Scene index 3 and the types ending in 3 go together. Changing one number without the others
    /// would reset the flags of a different level than the one loaded.
    /// </summary>
    public virtual void level3 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(3);	
		Time.timeScale = 5;
		// The four writes in every level method are the same: ispressed and rockon become false,
		// pauseable and displaythegoal become true.
		Destroythings3.ispressed = false;
		Destroys3.pauseable = true;
		Controlingamemenu3.displaythegoal = true;
		Controlingamemenu3.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(3);	
		Time.timeScale = 5;
		Destroythings3.ispressed = false;
		Destroys3.pauseable = true;
		Controlingamemenu3.displaythegoal = true;
		Controlingamemenu3.rockon = false;
        }
    }
    /// <summary>
    /// Applies the same four resets to the types ending in 4 after loading index 4.
    /// </summary>
    public virtual void level4 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(4);	
		Time.timeScale = 5;
		Destroythings4.ispressed = false;
		Destroys4.pauseable = true;
		Controlingamemenu4.displaythegoal = true;
		Controlingamemenu4.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(4);	
		Time.timeScale = 5;
		Destroythings4.ispressed = false;
		Destroys4.pauseable = true;
		Controlingamemenu4.displaythegoal = true;
		Controlingamemenu4.rockon = false;
        }
    }
    /// <summary>
    /// Only the sound-on branch plays the click; the second branch repeats the load, speed and flag
    /// steps for index 5 silently.
    /// </summary>
    public virtual void level5 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(5);	
		Time.timeScale = 5;
		Destroythings5.ispressed = false;
		Destroys5.pauseable = true;
		Controlingamemenu5.displaythegoal = true;
		Controlingamemenu5.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(5);	
		Time.timeScale = 5;
		Destroythings5.ispressed = false;
		Destroys5.pauseable = true;
		Controlingamemenu5.displaythegoal = true;
		Controlingamemenu5.rockon = false;
        }
    }
    /// <summary>
    /// Time.timeScale is a single global value, so the 5 written here scales Time.deltaTime in
    /// level 6 and in every later scene until other code changes it.
    /// </summary>
    public virtual void level6 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(6);	
		Time.timeScale = 5;
		Destroythings6.ispressed = false;
		Destroys6.pauseable = true;
		Controlingamemenu6.displaythegoal = true;
		Controlingamemenu6.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(6);	
		Time.timeScale = 5;
		Destroythings6.ispressed = false;
		Destroys6.pauseable = true;
		Controlingamemenu6.displaythegoal = true;
		Controlingamemenu6.rockon = false;
        }
    }
    /// <summary>
    /// The flags reset for level 7 are static, so they keep these values across the scene change
    /// instead of being rebuilt with the new scene's objects.
    /// </summary>
    public virtual void level7 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(7);	
		Time.timeScale = 5;
		Destroythings7.ispressed = false;
		Destroys7.pauseable = true;
		Controlingamemenu7.displaythegoal = true;
		Controlingamemenu7.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(7);	
		Time.timeScale = 5;
		Destroythings7.ispressed = false;
		Destroys7.pauseable = true;
		Controlingamemenu7.displaythegoal = true;
		Controlingamemenu7.rockon = false;
        }
    }
    /// <summary>
    /// The build settings must list at least nine scenes for LoadLevel(8) to find one at index 8,
    /// because indices count from zero.
    /// </summary>
    public virtual void level8 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(8);	
		Time.timeScale = 5;
		Destroythings8.ispressed = false;
		Destroys8.pauseable = true;
		Controlingamemenu8.displaythegoal = true;
		Controlingamemenu8.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(8);	
		Time.timeScale = 5;
		Destroythings8.ispressed = false;
		Destroys8.pauseable = true;
		Controlingamemenu8.displaythegoal = true;
		Controlingamemenu8.rockon = false;
        }
    }
    /// <summary>
    /// Because the method is virtual, a subclass can override what level 9 sets up. The base body
    /// returns nothing and reports no outcome to the caller.
    /// </summary>
    public virtual void level9 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(9);	
		Time.timeScale = 5;
		Destroythings9.ispressed = false;
		Destroys9.pauseable = true;
		Controlingamemenu9.displaythegoal = true;
		Controlingamemenu9.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(9);	
		Time.timeScale = 5;
		Destroythings9.ispressed = false;
		Destroys9.pauseable = true;
		Controlingamemenu9.displaythegoal = true;
		Controlingamemenu9.rockon = false;
        }
    }
    /// <summary>
    /// Two-digit levels follow the same pattern: index 10, suffix 10, and the same speed and flag
    /// values as level 1.
    /// </summary>
    public virtual void level10 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(10);	
		Time.timeScale = 5;
		Destroythings10.ispressed = false;
		Destroys10.pauseable = true;
		Controlingamemenu10.displaythegoal = true;
		Controlingamemenu10.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(10);	
		Time.timeScale = 5;
		Destroythings10.ispressed = false;
		Destroys10.pauseable = true;
		Controlingamemenu10.displaythegoal = true;
		Controlingamemenu10.rockon = false;
        }
    }
    /// <summary>
    /// With sound on, the click is played before LoadLevel(11); with sound off, the second block
    /// does the same work without it.
    /// </summary>
    public virtual void level11 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(11);	
		Time.timeScale = 5;
		Destroythings11.ispressed = false;
		Destroys11.pauseable = true;
		// displaythegoal is set true on every entry into level 11, whatever value it had before.
		Controlingamemenu11.displaythegoal = true;
		Controlingamemenu11.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(11);	
		Time.timeScale = 5;
		Destroythings11.ispressed = false;
		Destroys11.pauseable = true;
		Controlingamemenu11.displaythegoal = true;
		Controlingamemenu11.rockon = false;
        }
    }
    /// <summary>
    /// Starts level 12. Each button press forces the four 12-suffixed flags back to their starting
    /// values.
    /// </summary>
    public virtual void level12 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(12);	
		Time.timeScale = 5;
		Destroythings12.ispressed = false;
		Destroys12.pauseable = true;
		Controlingamemenu12.displaythegoal = true;
		// rockon is forced false, so a true value left by an earlier visit to level 12 does not
		// carry into this one.
		Controlingamemenu12.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(12);	
		Time.timeScale = 5;
		Destroythings12.ispressed = false;
		Destroys12.pauseable = true;
		Controlingamemenu12.displaythegoal = true;
		Controlingamemenu12.rockon = false;
        }
    }
    /// <summary>
    /// Resetting Destroythings13.ispressed to false on each entry discards any press recorded
    /// during a previous run of level 13.
    /// </summary>
    public virtual void level13 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(13);	
		Time.timeScale = 5;
		Destroythings13.ispressed = false;
		Destroys13.pauseable = true;
		Controlingamemenu13.displaythegoal = true;
		Controlingamemenu13.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(13);	
		Time.timeScale = 5;
		Destroythings13.ispressed = false;
		Destroys13.pauseable = true;
		Controlingamemenu13.displaythegoal = true;
		Controlingamemenu13.rockon = false;
        }
    }
    /// <summary>
    /// Destroys14.pauseable is set true before level 14 is played, whatever an earlier run left it
    /// at.
    /// </summary>
    public virtual void level14 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(14);	
		Time.timeScale = 5;
		Destroythings14.ispressed = false;
		Destroys14.pauseable = true;
		Controlingamemenu14.displaythegoal = true;
		Controlingamemenu14.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(14);	
		Time.timeScale = 5;
		Destroythings14.ispressed = false;
		Destroys14.pauseable = true;
		Controlingamemenu14.displaythegoal = true;
		Controlingamemenu14.rockon = false;
        }
    }
    /// <summary>
    /// Within each branch the order is load, speed, then flags. The flag writes are plain
    /// assignments and do not depend on whether LoadLevel has finished.
    /// </summary>
    public virtual void level15 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(15);	
		Time.timeScale = 5;
		Destroythings15.ispressed = false;
		Destroys15.pauseable = true;
		Controlingamemenu15.displaythegoal = true;
		Controlingamemenu15.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(15);	
		Time.timeScale = 5;
		Destroythings15.ispressed = false;
		Destroys15.pauseable = true;
		Controlingamemenu15.displaythegoal = true;
		Controlingamemenu15.rockon = false;
        }
    }
    /// <summary>
    /// Example: choosing level 16 with sound off runs only the second block: LoadLevel(16),
    /// timeScale 5, then the four writes on the 16-suffixed types.
    /// </summary>
    public virtual void level16 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(16);	
		Time.timeScale = 5;
		Destroythings16.ispressed = false;
		Destroys16.pauseable = true;
		Controlingamemenu16.displaythegoal = true;
		Controlingamemenu16.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(16);	
		Time.timeScale = 5;
		Destroythings16.ispressed = false;
		Destroys16.pauseable = true;
		Controlingamemenu16.displaythegoal = true;
		Controlingamemenu16.rockon = false;
        }
    }
    /// <summary>
    /// Example: with sound on, level 17 runs only the first block. It differs from the second block
    /// only by the PlayOneShot call.
    /// </summary>
    public virtual void level17 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(17);	
		Time.timeScale = 5;
		Destroythings17.ispressed = false;
		Destroys17.pauseable = true;
		Controlingamemenu17.displaythegoal = true;
		Controlingamemenu17.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(17);	
		Time.timeScale = 5;
		Destroythings17.ispressed = false;
		Destroys17.pauseable = true;
		Controlingamemenu17.displaythegoal = true;
		Controlingamemenu17.rockon = false;
        }
    }
    /// <summary>
    /// soundon is read once per test, and the first block never assigns it, so exactly one of the
    /// two blocks runs for level 18.
    /// </summary>
    public virtual void level18 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(18);	
		Time.timeScale = 5;
		Destroythings18.ispressed = false;
		Destroys18.pauseable = true;
		Controlingamemenu18.displaythegoal = true;
		Controlingamemenu18.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(18);	
		Time.timeScale = 5;
		Destroythings18.ispressed = false;
		Destroys18.pauseable = true;
		Controlingamemenu18.displaythegoal = true;
		Controlingamemenu18.rockon = false;
        }
    }
    /// <summary>
    /// Index 19 must exist in the build list for this button to work.
    /// </summary>
    public virtual void level19 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(19);	
		Time.timeScale = 5;
		Destroythings19.ispressed = false;
		Destroys19.pauseable = true;
		Controlingamemenu19.displaythegoal = true;
		Controlingamemenu19.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(19);	
		Time.timeScale = 5;
		Destroythings19.ispressed = false;
		Destroys19.pauseable = true;
		Controlingamemenu19.displaythegoal = true;
		Controlingamemenu19.rockon = false;
        }
    }
    /// <summary>
    /// Level 20 touches three level-specific types (Destroythings20, Destroys20,
    /// Controlingamemenu20) plus the shared gamesoundmanager.
    /// </summary>
    public virtual void level20 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(20);	
		Time.timeScale = 5;
		Destroythings20.ispressed = false;
		Destroys20.pauseable = true;
		Controlingamemenu20.displaythegoal = true;
		Controlingamemenu20.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(20);	
		Time.timeScale = 5;
		Destroythings20.ispressed = false;
		Destroys20.pauseable = true;
		Controlingamemenu20.displaythegoal = true;
		Controlingamemenu20.rockon = false;
        }
    }
    /// <summary>
    /// No argument selects the level; the number 21 is fixed in the body, so the button for level
    /// 21 must be wired to this method.
    /// </summary>
    public virtual void level21 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(21);	
		// At timeScale 5, scaled time runs five times faster in level 21. Unscaled clocks such as
		// Time.realtimeSinceStartup are not affected.
		Time.timeScale = 5;
		Destroythings21.ispressed = false;
		Destroys21.pauseable = true;
		Controlingamemenu21.displaythegoal = true;
		Controlingamemenu21.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(21);	
		Time.timeScale = 5;
		Destroythings21.ispressed = false;
		Destroys21.pauseable = true;
		Controlingamemenu21.displaythegoal = true;
		Controlingamemenu21.rockon = false;
        }
    }
    /// <summary>
    /// The writes after LoadLevel(22) run after the call returns. Statics are not owned by any
    /// scene object, so unloading the menu does not undo them.
    /// </summary>
    public virtual void level22 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(22);	
		Time.timeScale = 5;
		Destroythings22.ispressed = false;
		Destroys22.pauseable = true;
		Controlingamemenu22.displaythegoal = true;
		Controlingamemenu22.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(22);	
		Time.timeScale = 5;
		Destroythings22.ispressed = false;
		Destroys22.pauseable = true;
		Controlingamemenu22.displaythegoal = true;
		Controlingamemenu22.rockon = false;
        }
    }
    /// <summary>
    /// Both branches for level 23 leave the same state behind; they differ only in whether the
    /// click plays.
    /// </summary>
    public virtual void level23 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(23);	
		Time.timeScale = 5;
		Destroythings23.ispressed = false;
		Destroys23.pauseable = true;
		Controlingamemenu23.displaythegoal = true;
		Controlingamemenu23.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(23);	
		Time.timeScale = 5;
		Destroythings23.ispressed = false;
		Destroys23.pauseable = true;
		Controlingamemenu23.displaythegoal = true;
		Controlingamemenu23.rockon = false;
        }
    }
    /// <summary>
    /// The four flag writes for level 24 are idempotent, so pressing the button again leaves the
    /// flags as a single press would.
    /// </summary>
    public virtual void level24 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(24);	
		Time.timeScale = 5;
		Destroythings24.ispressed = false;
		Destroys24.pauseable = true;
		Controlingamemenu24.displaythegoal = true;
		Controlingamemenu24.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(24);	
		Time.timeScale = 5;
		Destroythings24.ispressed = false;
		Destroys24.pauseable = true;
		Controlingamemenu24.displaythegoal = true;
		Controlingamemenu24.rockon = false;
        }
    }
    /// <summary>
    /// Mirrors level24 with every 24 replaced by 25; the soundon test is the only branching.
    /// </summary>
    public virtual void level25 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(25);	
		Time.timeScale = 5;
		Destroythings25.ispressed = false;
		Destroys25.pauseable = true;
		Controlingamemenu25.displaythegoal = true;
		Controlingamemenu25.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(25);	
		Time.timeScale = 5;
		Destroythings25.ispressed = false;
		Destroys25.pauseable = true;
		Controlingamemenu25.displaythegoal = true;
		Controlingamemenu25.rockon = false;
        }
    }
    /// <summary>
    /// The sound setting does not change which scene or flags are chosen: index 26 and its three
    /// types appear in both blocks.
    /// </summary>
    public virtual void level26 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(26);	
		Time.timeScale = 5;
		Destroythings26.ispressed = false;
		Destroys26.pauseable = true;
		Controlingamemenu26.displaythegoal = true;
		Controlingamemenu26.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(26);	
		Time.timeScale = 5;
		Destroythings26.ispressed = false;
		Destroys26.pauseable = true;
		Controlingamemenu26.displaythegoal = true;
		Controlingamemenu26.rockon = false;
        }
    }
    /// <summary>
    /// In each block, Destroythings27 is written first among the flags, then Destroys27, then the
    /// two Controlingamemenu27 fields.
    /// </summary>
    public virtual void level27 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(27);	
		Time.timeScale = 5;
		Destroythings27.ispressed = false;
		Destroys27.pauseable = true;
		Controlingamemenu27.displaythegoal = true;
		Controlingamemenu27.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(27);	
		Time.timeScale = 5;
		Destroythings27.ispressed = false;
		Destroys27.pauseable = true;
		Controlingamemenu27.displaythegoal = true;
		Controlingamemenu27.rockon = false;
        }
    }
    /// <summary>
    /// Loading index 28 requires a build list of at least 29 scenes.
    /// </summary>
    public virtual void level28 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(28);	
		Time.timeScale = 5;
		Destroythings28.ispressed = false;
		Destroys28.pauseable = true;
		Controlingamemenu28.displaythegoal = true;
		Controlingamemenu28.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(28);	
		Time.timeScale = 5;
		Destroythings28.ispressed = false;
		Destroys28.pauseable = true;
		Controlingamemenu28.displaythegoal = true;
		Controlingamemenu28.rockon = false;
        }
    }
    /// <summary>
    /// Level 29 leaves ispressed false, pauseable true, displaythegoal true and rockon false on its
    /// own types and changes no other level's flags.
    /// </summary>
    public virtual void level29 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(29);	
		Time.timeScale = 5;
		Destroythings29.ispressed = false;
		Destroys29.pauseable = true;
		Controlingamemenu29.displaythegoal = true;
		Controlingamemenu29.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(29);	
		Time.timeScale = 5;
		Destroythings29.ispressed = false;
		Destroys29.pauseable = true;
		Controlingamemenu29.displaythegoal = true;
		Controlingamemenu29.rockon = false;
        }
    }
    /// <summary>
    /// Level 30 is a quarter of the way through the 120 level methods; the build list must still
    /// reach index 120 for the last method to load.
    /// </summary>
    public virtual void level30 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(30);	
		Time.timeScale = 5;
		Destroythings30.ispressed = false;
		Destroys30.pauseable = true;
		Controlingamemenu30.displaythegoal = true;
		Controlingamemenu30.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(30);	
		Time.timeScale = 5;
		Destroythings30.ispressed = false;
		Destroys30.pauseable = true;
		Controlingamemenu30.displaythegoal = true;
		Controlingamemenu30.rockon = false;
        }
    }
    /// <summary>
    /// Same entry sequence for level 31: optional click, LoadLevel(31), global speed 5, then the
    /// flag resets.
    /// </summary>
    public virtual void level31 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(31);	
		Time.timeScale = 5;
		Destroythings31.ispressed = false;
		Destroys31.pauseable = true;
		Controlingamemenu31.displaythegoal = true;
		Controlingamemenu31.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(31);	
		Time.timeScale = 5;
		Destroythings31.ispressed = false;
		Destroys31.pauseable = true;
		Controlingamemenu31.displaythegoal = true;
		Controlingamemenu31.rockon = false;
        }
    }
    /// <summary>
    /// The click for level 32 plays on the menu's own AudioSource, which belongs to the scene being
    /// replaced.
    /// </summary>
    public virtual void level32 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(32);	
		Time.timeScale = 5;
		Destroythings32.ispressed = false;
		Destroys32.pauseable = true;
		Controlingamemenu32.displaythegoal = true;
		Controlingamemenu32.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(32);	
		Time.timeScale = 5;
		Destroythings32.ispressed = false;
		Destroys32.pauseable = true;
		Controlingamemenu32.displaythegoal = true;
		Controlingamemenu32.rockon = false;
        }
    }
    /// <summary>
    /// Writes the 33-suffixed statics, so any scene that reads Destroythings33 or
    /// Controlingamemenu33 will see these starting values.
    /// </summary>
    public virtual void level33 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(33);	
		Time.timeScale = 5;
		Destroythings33.ispressed = false;
		Destroys33.pauseable = true;
		Controlingamemenu33.displaythegoal = true;
		Controlingamemenu33.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(33);	
		Time.timeScale = 5;
		Destroythings33.ispressed = false;
		Destroys33.pauseable = true;
		Controlingamemenu33.displaythegoal = true;
		Controlingamemenu33.rockon = false;
        }
    }
    /// <summary>
    /// Example: pressing level 34 after finishing level 33 changes nothing on the 33-suffixed
    /// types; only the 34-suffixed types are reset.
    /// </summary>
    public virtual void level34 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(34);	
		Time.timeScale = 5;
		Destroythings34.ispressed = false;
		Destroys34.pauseable = true;
		Controlingamemenu34.displaythegoal = true;
		Controlingamemenu34.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(34);	
		Time.timeScale = 5;
		Destroythings34.ispressed = false;
		Destroys34.pauseable = true;
		Controlingamemenu34.displaythegoal = true;
		Controlingamemenu34.rockon = false;
        }
    }
    /// <summary>
    /// Sets Time.timeScale to 5 even if it was already 5; the assignment does not depend on the
    /// current value.
    /// </summary>
    public virtual void level35 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(35);	
		Time.timeScale = 5;
		Destroythings35.ispressed = false;
		Destroys35.pauseable = true;
		Controlingamemenu35.displaythegoal = true;
		Controlingamemenu35.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(35);	
		Time.timeScale = 5;
		Destroythings35.ispressed = false;
		Destroys35.pauseable = true;
		Controlingamemenu35.displaythegoal = true;
		Controlingamemenu35.rockon = false;
        }
    }
    /// <summary>
    /// Level 36 uses the same two complementary soundon tests as every method in this class.
    /// </summary>
    public virtual void level36 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(36);	
		Time.timeScale = 5;
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Controlingamemenu36.displaythegoal = true;
		Controlingamemenu36.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(36);	
		Time.timeScale = 5;
		Destroythings36.ispressed = false;
		Destroys36.pauseable = true;
		Controlingamemenu36.displaythegoal = true;
		Controlingamemenu36.rockon = false;
        }
    }
    /// <summary>
    /// Index 37 and the suffix 37 must stay in step; a mismatch would start one level with another
    /// level's flags reset.
    /// </summary>
    public virtual void level37 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(37);	
		Time.timeScale = 5;
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Controlingamemenu37.displaythegoal = true;
		Controlingamemenu37.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(37);	
		Time.timeScale = 5;
		Destroythings37.ispressed = false;
		Destroys37.pauseable = true;
		Controlingamemenu37.displaythegoal = true;
		Controlingamemenu37.rockon = false;
        }
    }
    /// <summary>
    /// Destroys38.pauseable is forced true on entry into level 38.
    /// </summary>
    public virtual void level38 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(38);	
		Time.timeScale = 5;
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Controlingamemenu38.displaythegoal = true;
		Controlingamemenu38.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(38);	
		Time.timeScale = 5;
		Destroythings38.ispressed = false;
		Destroys38.pauseable = true;
		Controlingamemenu38.displaythegoal = true;
		Controlingamemenu38.rockon = false;
        }
    }
    /// <summary>
    /// Controlingamemenu39 gets displaythegoal true and rockon false, the same pair set for every
    /// level.
    /// </summary>
    public virtual void level39 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(39);	
		Time.timeScale = 5;
		Destroythings39.ispressed = false;
		Destroys39.pauseable = true;
		Controlingamemenu39.displaythegoal = true;
		Controlingamemenu39.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(39);	
		Time.timeScale = 5;
		Destroythings39.ispressed = false;
		Destroys39.pauseable = true;
		Controlingamemenu39.displaythegoal = true;
		Controlingamemenu39.rockon = false;
        }
    }
    /// <summary>
    /// Level 40 sits at the one-third mark of 120; its body matches the others apart from the
    /// numbers.
    /// </summary>
    public virtual void level40 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(40);	
		Time.timeScale = 5;
		Destroythings40.ispressed = false;
		Destroys40.pauseable = true;
		Controlingamemenu40.displaythegoal = true;
		Controlingamemenu40.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(40);	
		Time.timeScale = 5;
		Destroythings40.ispressed = false;
		Destroys40.pauseable = true;
		Controlingamemenu40.displaythegoal = true;
		Controlingamemenu40.rockon = false;
        }
    }
    /// <summary>
    /// With sound off, LoadLevel(41) is the first statement that runs after the test.
    /// </summary>
    public virtual void level41 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(41);	
		Time.timeScale = 5;
		Destroythings41.ispressed = false;
		Destroys41.pauseable = true;
		Controlingamemenu41.displaythegoal = true;
		Controlingamemenu41.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(41);	
		Time.timeScale = 5;
		Destroythings41.ispressed = false;
		Destroys41.pauseable = true;
		Controlingamemenu41.displaythegoal = true;
		Controlingamemenu41.rockon = false;
        }
    }
    /// <summary>
    /// With sound on, PlayOneShot runs before LoadLevel(42), so the click starts while this scene
    /// is still loaded.
    /// </summary>
    public virtual void level42 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(42);	
		Time.timeScale = 5;
		Destroythings42.ispressed = false;
		Destroys42.pauseable = true;
		Controlingamemenu42.displaythegoal = true;
		Controlingamemenu42.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(42);	
		Time.timeScale = 5;
		Destroythings42.ispressed = false;
		Destroys42.pauseable = true;
		Controlingamemenu42.displaythegoal = true;
		Controlingamemenu42.rockon = false;
        }
    }
    /// <summary>
    /// Nothing here checks whether level 43 has been unlocked; any caller of this method loads
    /// index 43.
    /// </summary>
    public virtual void level43 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(43);	
		Time.timeScale = 5;
		Destroythings43.ispressed = false;
		Destroys43.pauseable = true;
		Controlingamemenu43.displaythegoal = true;
		Controlingamemenu43.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(43);	
		Time.timeScale = 5;
		Destroythings43.ispressed = false;
		Destroys43.pauseable = true;
		Controlingamemenu43.displaythegoal = true;
		Controlingamemenu43.rockon = false;
        }
    }
    /// <summary>
    /// Level 44's four flags live on three separate types, so all three must exist for this method
    /// to compile.
    /// </summary>
    public virtual void level44 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(44);	
		Time.timeScale = 5;
		Destroythings44.ispressed = false;
		Destroys44.pauseable = true;
		Controlingamemenu44.displaythegoal = true;
		Controlingamemenu44.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(44);	
		Time.timeScale = 5;
		Destroythings44.ispressed = false;
		Destroys44.pauseable = true;
		Controlingamemenu44.displaythegoal = true;
		Controlingamemenu44.rockon = false;
        }
    }
    /// <summary>
    /// Same global speed of 5 for level 45; no level method uses a different timeScale.
    /// </summary>
    public virtual void level45 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(45);	
		Time.timeScale = 5;
		Destroythings45.ispressed = false;
		Destroys45.pauseable = true;
		Controlingamemenu45.displaythegoal = true;
		Controlingamemenu45.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(45);	
		Time.timeScale = 5;
		Destroythings45.ispressed = false;
		Destroys45.pauseable = true;
		Controlingamemenu45.displaythegoal = true;
		Controlingamemenu45.rockon = false;
        }
    }
    /// <summary>
    /// Destroythings46.ispressed is cleared before level 46 starts.
    /// </summary>
    public virtual void level46 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(46);	
		Time.timeScale = 5;
		Destroythings46.ispressed = false;
		Destroys46.pauseable = true;
		Controlingamemenu46.displaythegoal = true;
		Controlingamemenu46.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(46);	
		Time.timeScale = 5;
		Destroythings46.ispressed = false;
		Destroys46.pauseable = true;
		Controlingamemenu46.displaythegoal = true;
		Controlingamemenu46.rockon = false;
        }
    }
    /// <summary>
    /// Level 47 repeats the full write list in both branches, so any edit to one branch must be
    /// copied to the other to keep both paths equal.
    /// </summary>
    public virtual void level47 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(47);	
		Time.timeScale = 5;
		Destroythings47.ispressed = false;
		Destroys47.pauseable = true;
		Controlingamemenu47.displaythegoal = true;
		Controlingamemenu47.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(47);	
		Time.timeScale = 5;
		Destroythings47.ispressed = false;
		Destroys47.pauseable = true;
		Controlingamemenu47.displaythegoal = true;
		Controlingamemenu47.rockon = false;
        }
    }
    /// <summary>
    /// For level 48 the load call sits at the top of each block, before the speed and flag writes.
    /// </summary>
    public virtual void level48 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(48);	
		Time.timeScale = 5;
		Destroythings48.ispressed = false;
		Destroys48.pauseable = true;
		Controlingamemenu48.displaythegoal = true;
		Controlingamemenu48.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(48);	
		Time.timeScale = 5;
		Destroythings48.ispressed = false;
		Destroys48.pauseable = true;
		Controlingamemenu48.displaythegoal = true;
		Controlingamemenu48.rockon = false;
        }
    }
    /// <summary>
    /// Example: index 49 loads scene 49 and writes Destroythings49, Destroys49 and
    /// Controlingamemenu49; no other index is touched.
    /// </summary>
    public virtual void level49 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(49);	
		Time.timeScale = 5;
		Destroythings49.ispressed = false;
		Destroys49.pauseable = true;
		Controlingamemenu49.displaythegoal = true;
		Controlingamemenu49.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(49);	
		Time.timeScale = 5;
		Destroythings49.ispressed = false;
		Destroys49.pauseable = true;
		Controlingamemenu49.displaythegoal = true;
		Controlingamemenu49.rockon = false;
        }
    }
    /// <summary>
    /// Level 50 is the midpoint of the 120-level range and follows the same pattern.
    /// </summary>
    public virtual void level50 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(50);	
		Time.timeScale = 5;
		Destroythings50.ispressed = false;
		Destroys50.pauseable = true;
		Controlingamemenu50.displaythegoal = true;
		Controlingamemenu50.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(50);	
		Time.timeScale = 5;
		Destroythings50.ispressed = false;
		Destroys50.pauseable = true;
		Controlingamemenu50.displaythegoal = true;
		Controlingamemenu50.rockon = false;
        }
    }
    /// <summary>
    /// Like every level method, level 51 ignores the panel field.
    /// </summary>
    public virtual void level51 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(51);	
		Time.timeScale = 5;
		Destroythings51.ispressed = false;
		Destroys51.pauseable = true;
		Controlingamemenu51.displaythegoal = true;
		Controlingamemenu51.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(51);	
		Time.timeScale = 5;
		Destroythings51.ispressed = false;
		Destroys51.pauseable = true;
		Controlingamemenu51.displaythegoal = true;
		Controlingamemenu51.rockon = false;
        }
    }
    /// <summary>
    /// rockon on Controlingamemenu52 is false after this call in both branches.
    /// </summary>
    public virtual void level52 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(52);	
		Time.timeScale = 5;
		Destroythings52.ispressed = false;
		Destroys52.pauseable = true;
		Controlingamemenu52.displaythegoal = true;
		Controlingamemenu52.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(52);	
		Time.timeScale = 5;
		Destroythings52.ispressed = false;
		Destroys52.pauseable = true;
		Controlingamemenu52.displaythegoal = true;
		Controlingamemenu52.rockon = false;
        }
    }
    /// <summary>
    /// Level 53's displaythegoal is set true before the player enters that scene.
    /// </summary>
    public virtual void level53 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(53);	
		Time.timeScale = 5;
		Destroythings53.ispressed = false;
		Destroys53.pauseable = true;
		Controlingamemenu53.displaythegoal = true;
		Controlingamemenu53.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(53);	
		Time.timeScale = 5;
		Destroythings53.ispressed = false;
		Destroys53.pauseable = true;
		Controlingamemenu53.displaythegoal = true;
		Controlingamemenu53.rockon = false;
        }
    }
    /// <summary>
    /// The build index 54 is hard-coded as an int literal, so reordering scenes in the build
    /// settings changes which scene this button opens.
    /// </summary>
    public virtual void level54 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(54);	
		Time.timeScale = 5;
		Destroythings54.ispressed = false;
		Destroys54.pauseable = true;
		Controlingamemenu54.displaythegoal = true;
		Controlingamemenu54.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(54);	
		Time.timeScale = 5;
		Destroythings54.ispressed = false;
		Destroys54.pauseable = true;
		Controlingamemenu54.displaythegoal = true;
		Controlingamemenu54.rockon = false;
        }
    }
    /// <summary>
    /// Level 55 with sound on: click, load, speed, then four flags.
    /// </summary>
    public virtual void level55 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(55);	
		Time.timeScale = 5;
		Destroythings55.ispressed = false;
		Destroys55.pauseable = true;
		Controlingamemenu55.displaythegoal = true;
		Controlingamemenu55.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(55);	
		Time.timeScale = 5;
		Destroythings55.ispressed = false;
		Destroys55.pauseable = true;
		Controlingamemenu55.displaythegoal = true;
		Controlingamemenu55.rockon = false;
        }
    }
    /// <summary>
    /// Level 56 with sound off: load, speed, then four flags, with no audio call.
    /// </summary>
    public virtual void level56 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(56);	
		Time.timeScale = 5;
		Destroythings56.ispressed = false;
		Destroys56.pauseable = true;
		Controlingamemenu56.displaythegoal = true;
		Controlingamemenu56.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(56);	
		Time.timeScale = 5;
		Destroythings56.ispressed = false;
		Destroys56.pauseable = true;
		Controlingamemenu56.displaythegoal = true;
		Controlingamemenu56.rockon = false;
        }
    }
    /// <summary>
    /// Any statics on the 57-suffixed types other than these four keep whatever values they already
    /// had.
    /// </summary>
    public virtual void level57 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(57);	
		Time.timeScale = 5;
		Destroythings57.ispressed = false;
		Destroys57.pauseable = true;
		Controlingamemenu57.displaythegoal = true;
		Controlingamemenu57.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(57);	
		Time.timeScale = 5;
		Destroythings57.ispressed = false;
		Destroys57.pauseable = true;
		Controlingamemenu57.displaythegoal = true;
		Controlingamemenu57.rockon = false;
        }
    }
    /// <summary>
    /// Level 58's pauseable flag lives on Destroys58, separate from the ispressed flag on
    /// Destroythings58.
    /// </summary>
    public virtual void level58 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(58);	
		Time.timeScale = 5;
		Destroythings58.ispressed = false;
		Destroys58.pauseable = true;
		Controlingamemenu58.displaythegoal = true;
		Controlingamemenu58.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(58);	
		Time.timeScale = 5;
		Destroythings58.ispressed = false;
		Destroys58.pauseable = true;
		Controlingamemenu58.displaythegoal = true;
		Controlingamemenu58.rockon = false;
        }
    }
    /// <summary>
    /// Each call to level59 writes timeScale again, so a speed changed inside an earlier level is
    /// overwritten with 5.
    /// </summary>
    public virtual void level59 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(59);	
		Time.timeScale = 5;
		Destroythings59.ispressed = false;
		Destroys59.pauseable = true;
		Controlingamemenu59.displaythegoal = true;
		Controlingamemenu59.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(59);	
		Time.timeScale = 5;
		Destroythings59.ispressed = false;
		Destroys59.pauseable = true;
		Controlingamemenu59.displaythegoal = true;
		Controlingamemenu59.rockon = false;
        }
    }
    /// <summary>
    /// Level 60 marks the halfway point of the methods; the build list must hold indices 0 to 120.
    /// </summary>
    public virtual void level60 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(60);	
		Time.timeScale = 5;
		Destroythings60.ispressed = false;
		Destroys60.pauseable = true;
		Controlingamemenu60.displaythegoal = true;
		Controlingamemenu60.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(60);	
		Time.timeScale = 5;
		Destroythings60.ispressed = false;
		Destroys60.pauseable = true;
		Controlingamemenu60.displaythegoal = true;
		Controlingamemenu60.rockon = false;
        }
    }
    /// <summary>
    /// Level 61 is reached only by calling this method; no other method in the class calls it.
    /// </summary>
    public virtual void level61 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(61);	
		Time.timeScale = 5;
		Destroythings61.ispressed = false;
		Destroys61.pauseable = true;
		Controlingamemenu61.displaythegoal = true;
		Controlingamemenu61.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(61);	
		Time.timeScale = 5;
		Destroythings61.ispressed = false;
		Destroys61.pauseable = true;
		Controlingamemenu61.displaythegoal = true;
		Controlingamemenu61.rockon = false;
        }
    }
    /// <summary>
    /// The flag writes for level 62 run after the load call returns, in both branches.
    /// </summary>
    public virtual void level62 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(62);	
		Time.timeScale = 5;
		Destroythings62.ispressed = false;
		Destroys62.pauseable = true;
		Controlingamemenu62.displaythegoal = true;
		Controlingamemenu62.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(62);	
		Time.timeScale = 5;
		Destroythings62.ispressed = false;
		Destroys62.pauseable = true;
		Controlingamemenu62.displaythegoal = true;
		Controlingamemenu62.rockon = false;
        }
    }
    /// <summary>
    /// For level 63, soundon decides only whether the click is played; which flags are written does
    /// not depend on it.
    /// </summary>
    public virtual void level63 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(63);	
		Time.timeScale = 5;
		Destroythings63.ispressed = false;
		Destroys63.pauseable = true;
		Controlingamemenu63.displaythegoal = true;
		Controlingamemenu63.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(63);	
		Time.timeScale = 5;
		Destroythings63.ispressed = false;
		Destroys63.pauseable = true;
		Controlingamemenu63.displaythegoal = true;
		Controlingamemenu63.rockon = false;
        }
    }
    /// <summary>
    /// Destroythings64 is reset first in each block, before Destroys64.
    /// </summary>
    public virtual void level64 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(64);	
		Time.timeScale = 5;
		Destroythings64.ispressed = false;
		Destroys64.pauseable = true;
		Controlingamemenu64.displaythegoal = true;
		Controlingamemenu64.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(64);	
		Time.timeScale = 5;
		Destroythings64.ispressed = false;
		Destroys64.pauseable = true;
		Controlingamemenu64.displaythegoal = true;
		Controlingamemenu64.rockon = false;
        }
    }
    /// <summary>
    /// Level 65 shares the same global speed setting as every other level.
    /// </summary>
    public virtual void level65 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(65);	
		Time.timeScale = 5;
		Destroythings65.ispressed = false;
		Destroys65.pauseable = true;
		Controlingamemenu65.displaythegoal = true;
		Controlingamemenu65.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(65);	
		Time.timeScale = 5;
		Destroythings65.ispressed = false;
		Destroys65.pauseable = true;
		Controlingamemenu65.displaythegoal = true;
		Controlingamemenu65.rockon = false;
        }
    }
    /// <summary>
    /// Both blocks call LoadLevel(66), so the scene loads whatever the sound setting is.
    /// </summary>
    public virtual void level66 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(66);	
		Time.timeScale = 5;
		Destroythings66.ispressed = false;
		Destroys66.pauseable = true;
		Controlingamemenu66.displaythegoal = true;
		Controlingamemenu66.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(66);	
		Time.timeScale = 5;
		Destroythings66.ispressed = false;
		Destroys66.pauseable = true;
		Controlingamemenu66.displaythegoal = true;
		Controlingamemenu66.rockon = false;
        }
    }
    /// <summary>
    /// Resets Controlingamemenu67's two fields in the same order as every other level:
    /// displaythegoal, then rockon.
    /// </summary>
    public virtual void level67 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(67);	
		Time.timeScale = 5;
		Destroythings67.ispressed = false;
		Destroys67.pauseable = true;
		Controlingamemenu67.displaythegoal = true;
		Controlingamemenu67.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(67);	
		Time.timeScale = 5;
		Destroythings67.ispressed = false;
		Destroys67.pauseable = true;
		Controlingamemenu67.displaythegoal = true;
		Controlingamemenu67.rockon = false;
        }
    }
    /// <summary>
    /// The click for level 68 uses the same clip as every other button in this class.
    /// </summary>
    public virtual void level68 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(68);	
		Time.timeScale = 5;
		Destroythings68.ispressed = false;
		Destroys68.pauseable = true;
		Controlingamemenu68.displaythegoal = true;
		Controlingamemenu68.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(68);	
		Time.timeScale = 5;
		Destroythings68.ispressed = false;
		Destroys68.pauseable = true;
		Controlingamemenu68.displaythegoal = true;
		Controlingamemenu68.rockon = false;
        }
    }
    /// <summary>
    /// Level 69 needs a scene at build index 69.
    /// </summary>
    public virtual void level69 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(69);	
		Time.timeScale = 5;
		Destroythings69.ispressed = false;
		Destroys69.pauseable = true;
		Controlingamemenu69.displaythegoal = true;
		Controlingamemenu69.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(69);	
		Time.timeScale = 5;
		Destroythings69.ispressed = false;
		Destroys69.pauseable = true;
		Controlingamemenu69.displaythegoal = true;
		Controlingamemenu69.rockon = false;
        }
    }
    /// <summary>
    /// Level 70 applies the standard resets to its three 70-suffixed types.
    /// </summary>
    public virtual void level70 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(70);	
		Time.timeScale = 5;
		Destroythings70.ispressed = false;
		Destroys70.pauseable = true;
		Controlingamemenu70.displaythegoal = true;
		Controlingamemenu70.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(70);	
		Time.timeScale = 5;
		Destroythings70.ispressed = false;
		Destroys70.pauseable = true;
		Controlingamemenu70.displaythegoal = true;
		Controlingamemenu70.rockon = false;
        }
    }
    public virtual void level71 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(71);	
		Time.timeScale = 5;
		Destroythings71.ispressed = false;
		Destroys71.pauseable = true;
		Controlingamemenu71.displaythegoal = true;
		Controlingamemenu71.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(71);	
		Time.timeScale = 5;
		Destroythings71.ispressed = false;
		Destroys71.pauseable = true;
		Controlingamemenu71.displaythegoal = true;
		Controlingamemenu71.rockon = false;
        }
    }
    /// <summary>
    /// For level 72, the first block adds only the PlayOneShot line; the other six statements match
    /// the second block.
    /// </summary>
    public virtual void level72 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(72);	
		Time.timeScale = 5;
		Destroythings72.ispressed = false;
		Destroys72.pauseable = true;
		Controlingamemenu72.displaythegoal = true;
		Controlingamemenu72.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(72);	
		Time.timeScale = 5;
		Destroythings72.ispressed = false;
		Destroys72.pauseable = true;
		Controlingamemenu72.displaythegoal = true;
		Controlingamemenu72.rockon = false;
        }
    }
    /// <summary>
    /// Destroys73.pauseable becomes true whichever branch runs.
    /// </summary>
    public virtual void level73 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(73);	
		Time.timeScale = 5;
		Destroythings73.ispressed = false;
		Destroys73.pauseable = true;
		Controlingamemenu73.displaythegoal = true;
		Controlingamemenu73.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(73);	
		Time.timeScale = 5;
		Destroythings73.ispressed = false;
		Destroys73.pauseable = true;
		Controlingamemenu73.displaythegoal = true;
		Controlingamemenu73.rockon = false;
        }
    }
    /// <summary>
    /// Level 74 sets displaythegoal true on Controlingamemenu74 in both blocks.
    /// </summary>
    public virtual void level74 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(74);	
		Time.timeScale = 5;
		Destroythings74.ispressed = false;
		Destroys74.pauseable = true;
		Controlingamemenu74.displaythegoal = true;
		Controlingamemenu74.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(74);	
		Time.timeScale = 5;
		Destroythings74.ispressed = false;
		Destroys74.pauseable = true;
		Controlingamemenu74.displaythegoal = true;
		Controlingamemenu74.rockon = false;
        }
    }
    /// <summary>
    /// Level 75 starts at five-times speed because of the timeScale write in each block.
    /// </summary>
    public virtual void level75 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(75);	
		Time.timeScale = 5;
		Destroythings75.ispressed = false;
		Destroys75.pauseable = true;
		Controlingamemenu75.displaythegoal = true;
		Controlingamemenu75.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(75);	
		Time.timeScale = 5;
		Destroythings75.ispressed = false;
		Destroys75.pauseable = true;
		Controlingamemenu75.displaythegoal = true;
		Controlingamemenu75.rockon = false;
        }
    }
    /// <summary>
    /// Entering level 76 clears Destroythings76.ispressed.
    /// </summary>
    public virtual void level76 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(76);	
		Time.timeScale = 5;
		Destroythings76.ispressed = false;
		Destroys76.pauseable = true;
		Controlingamemenu76.displaythegoal = true;
		Controlingamemenu76.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(76);	
		Time.timeScale = 5;
		Destroythings76.ispressed = false;
		Destroys76.pauseable = true;
		Controlingamemenu76.displaythegoal = true;
		Controlingamemenu76.rockon = false;
        }
    }
    /// <summary>
    /// Loading index 77 uses the same legacy Application.LoadLevel call as the rest of the class.
    /// </summary>
    public virtual void level77 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(77);	
		Time.timeScale = 5;
		Destroythings77.ispressed = false;
		Destroys77.pauseable = true;
		Controlingamemenu77.displaythegoal = true;
		Controlingamemenu77.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(77);	
		Time.timeScale = 5;
		Destroythings77.ispressed = false;
		Destroys77.pauseable = true;
		Controlingamemenu77.displaythegoal = true;
		Controlingamemenu77.rockon = false;
        }
    }
    /// <summary>
    /// Level 78 touches no statics belonging to any other level.
    /// </summary>
    public virtual void level78 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(78);	
		Time.timeScale = 5;
		Destroythings78.ispressed = false;
		Destroys78.pauseable = true;
		Controlingamemenu78.displaythegoal = true;
		Controlingamemenu78.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(78);	
		Time.timeScale = 5;
		Destroythings78.ispressed = false;
		Destroys78.pauseable = true;
		Controlingamemenu78.displaythegoal = true;
		Controlingamemenu78.rockon = false;
        }
    }
    /// <summary>
    /// Level 79 forces Controlingamemenu79.rockon to false.
    /// </summary>
    public virtual void level79 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(79);	
		Time.timeScale = 5;
		Destroythings79.ispressed = false;
		Destroys79.pauseable = true;
		Controlingamemenu79.displaythegoal = true;
		Controlingamemenu79.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(79);	
		Time.timeScale = 5;
		Destroythings79.ispressed = false;
		Destroys79.pauseable = true;
		Controlingamemenu79.displaythegoal = true;
		Controlingamemenu79.rockon = false;
        }
    }
    /// <summary>
    /// Level 80 is two-thirds of the way through the range; the body is unchanged apart from its
    /// numbers.
    /// </summary>
    public virtual void level80 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(80);	
		Time.timeScale = 5;
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Controlingamemenu80.displaythegoal = true;
		Controlingamemenu80.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(80);	
		Time.timeScale = 5;
		Destroythings80.ispressed = false;
		Destroys80.pauseable = true;
		Controlingamemenu80.displaythegoal = true;
		Controlingamemenu80.rockon = false;
        }
    }
    /// <summary>
    /// With sound on, level 81 has seven statements; with sound off, it has six.
    /// </summary>
    public virtual void level81 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(81);	
		Time.timeScale = 5;
		Destroythings81.ispressed = false;
		Destroys81.pauseable = true;
		Controlingamemenu81.displaythegoal = true;
		Controlingamemenu81.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(81);	
		Time.timeScale = 5;
		Destroythings81.ispressed = false;
		Destroys81.pauseable = true;
		Controlingamemenu81.displaythegoal = true;
		Controlingamemenu81.rockon = false;
        }
    }
    /// <summary>
    /// Level 82's four writes are independent, so their order among themselves does not change the
    /// end state.
    /// </summary>
    public virtual void level82 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(82);	
		Time.timeScale = 5;
		Destroythings82.ispressed = false;
		Destroys82.pauseable = true;
		Controlingamemenu82.displaythegoal = true;
		Controlingamemenu82.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(82);	
		Time.timeScale = 5;
		Destroythings82.ispressed = false;
		Destroys82.pauseable = true;
		Controlingamemenu82.displaythegoal = true;
		Controlingamemenu82.rockon = false;
        }
    }
    /// <summary>
    /// Scene 83 is loaded by index, so renaming that scene file does not affect this call.
    /// </summary>
    public virtual void level83 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(83);	
		Time.timeScale = 5;
		Destroythings83.ispressed = false;
		Destroys83.pauseable = true;
		Controlingamemenu83.displaythegoal = true;
		Controlingamemenu83.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(83);	
		Time.timeScale = 5;
		Destroythings83.ispressed = false;
		Destroys83.pauseable = true;
		Controlingamemenu83.displaythegoal = true;
		Controlingamemenu83.rockon = false;
        }
    }
    /// <summary>
    /// Level 84 pairs build index 84 with its suffix-84 types.
    /// </summary>
    public virtual void level84 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(84);	
		Time.timeScale = 5;
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Controlingamemenu84.displaythegoal = true;
		Controlingamemenu84.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(84);	
		Time.timeScale = 5;
		Destroythings84.ispressed = false;
		Destroys84.pauseable = true;
		Controlingamemenu84.displaythegoal = true;
		Controlingamemenu84.rockon = false;
        }
    }
    /// <summary>
    /// Each press of level 85 resets Destroys85.pauseable to true.
    /// </summary>
    public virtual void level85 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(85);	
		Time.timeScale = 5;
		Destroythings85.ispressed = false;
		Destroys85.pauseable = true;
		Controlingamemenu85.displaythegoal = true;
		Controlingamemenu85.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(85);	
		Time.timeScale = 5;
		Destroythings85.ispressed = false;
		Destroys85.pauseable = true;
		Controlingamemenu85.displaythegoal = true;
		Controlingamemenu85.rockon = false;
        }
    }
    /// <summary>
    /// Level 86 again checks soundon in two separate if statements.
    /// </summary>
    public virtual void level86 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(86);	
		Time.timeScale = 5;
		Destroythings86.ispressed = false;
		Destroys86.pauseable = true;
		Controlingamemenu86.displaythegoal = true;
		Controlingamemenu86.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(86);	
		Time.timeScale = 5;
		Destroythings86.ispressed = false;
		Destroys86.pauseable = true;
		Controlingamemenu86.displaythegoal = true;
		Controlingamemenu86.rockon = false;
        }
    }
    /// <summary>
    /// The silent path for level 87 begins at the second test.
    /// </summary>
    public virtual void level87 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(87);	
		Time.timeScale = 5;
		Destroythings87.ispressed = false;
		Destroys87.pauseable = true;
		Controlingamemenu87.displaythegoal = true;
		Controlingamemenu87.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(87);	
		Time.timeScale = 5;
		Destroythings87.ispressed = false;
		Destroys87.pauseable = true;
		Controlingamemenu87.displaythegoal = true;
		Controlingamemenu87.rockon = false;
        }
    }
    /// <summary>
    /// Destroythings88.ispressed is false after level 88 is chosen.
    /// </summary>
    public virtual void level88 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(88);	
		Time.timeScale = 5;
		Destroythings88.ispressed = false;
		Destroys88.pauseable = true;
		Controlingamemenu88.displaythegoal = true;
		Controlingamemenu88.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(88);	
		Time.timeScale = 5;
		Destroythings88.ispressed = false;
		Destroys88.pauseable = true;
		Controlingamemenu88.displaythegoal = true;
		Controlingamemenu88.rockon = false;
        }
    }
    /// <summary>
    /// The click for level 89 depends on click being assigned in the inspector.
    /// </summary>
    public virtual void level89 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(89);	
		Time.timeScale = 5;
		Destroythings89.ispressed = false;
		Destroys89.pauseable = true;
		Controlingamemenu89.displaythegoal = true;
		Controlingamemenu89.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(89);	
		Time.timeScale = 5;
		Destroythings89.ispressed = false;
		Destroys89.pauseable = true;
		Controlingamemenu89.displaythegoal = true;
		Controlingamemenu89.rockon = false;
        }
    }
    /// <summary>
    /// Level 90 is three-quarters of the way through the 120 methods.
    /// </summary>
    public virtual void level90 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(90);	
		Time.timeScale = 5;
		Destroythings90.ispressed = false;
		Destroys90.pauseable = true;
		Controlingamemenu90.displaythegoal = true;
		Controlingamemenu90.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(90);	
		Time.timeScale = 5;
		Destroythings90.ispressed = false;
		Destroys90.pauseable = true;
		Controlingamemenu90.displaythegoal = true;
		Controlingamemenu90.rockon = false;
        }
    }
    /// <summary>
    /// Level 91 writes Controlingamemenu91.displaythegoal true on every entry.
    /// </summary>
    public virtual void level91 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(91);	
		Time.timeScale = 5;
		Destroythings91.ispressed = false;
		Destroys91.pauseable = true;
		Controlingamemenu91.displaythegoal = true;
		Controlingamemenu91.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(91);	
		Time.timeScale = 5;
		Destroythings91.ispressed = false;
		Destroys91.pauseable = true;
		Controlingamemenu91.displaythegoal = true;
		Controlingamemenu91.rockon = false;
        }
    }
    /// <summary>
    /// LoadLevel(92) appears in both blocks, so the load never depends on audio.
    /// </summary>
    public virtual void level92 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(92);	
		Time.timeScale = 5;
		Destroythings92.ispressed = false;
		Destroys92.pauseable = true;
		Controlingamemenu92.displaythegoal = true;
		Controlingamemenu92.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(92);	
		Time.timeScale = 5;
		Destroythings92.ispressed = false;
		Destroys92.pauseable = true;
		Controlingamemenu92.displaythegoal = true;
		Controlingamemenu92.rockon = false;
        }
    }
    /// <summary>
    /// Each time level 93 is chosen, it writes timeScale 5 again.
    /// </summary>
    public virtual void level93 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(93);	
		Time.timeScale = 5;
		Destroythings93.ispressed = false;
		Destroys93.pauseable = true;
		Controlingamemenu93.displaythegoal = true;
		Controlingamemenu93.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(93);	
		Time.timeScale = 5;
		Destroythings93.ispressed = false;
		Destroys93.pauseable = true;
		Controlingamemenu93.displaythegoal = true;
		Controlingamemenu93.rockon = false;
        }
    }
    /// <summary>
    /// Level 94's flags are reset after the load call, as in levels 2 to 120.
    /// </summary>
    public virtual void level94 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(94);	
		Time.timeScale = 5;
		Destroythings94.ispressed = false;
		Destroys94.pauseable = true;
		Controlingamemenu94.displaythegoal = true;
		Controlingamemenu94.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(94);	
		Time.timeScale = 5;
		Destroythings94.ispressed = false;
		Destroys94.pauseable = true;
		Controlingamemenu94.displaythegoal = true;
		Controlingamemenu94.rockon = false;
        }
    }
    /// <summary>
    /// Level 95 needs build index 95.
    /// </summary>
    public virtual void level95 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(95);	
		Time.timeScale = 5;
		Destroythings95.ispressed = false;
		Destroys95.pauseable = true;
		Controlingamemenu95.displaythegoal = true;
		Controlingamemenu95.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(95);	
		Time.timeScale = 5;
		Destroythings95.ispressed = false;
		Destroys95.pauseable = true;
		Controlingamemenu95.displaythegoal = true;
		Controlingamemenu95.rockon = false;
        }
    }
    /// <summary>
    /// Destroys96.pauseable is forced true for level 96.
    /// </summary>
    public virtual void level96 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(96);	
		Time.timeScale = 5;
		Destroythings96.ispressed = false;
		Destroys96.pauseable = true;
		Controlingamemenu96.displaythegoal = true;
		Controlingamemenu96.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(96);	
		Time.timeScale = 5;
		Destroythings96.ispressed = false;
		Destroys96.pauseable = true;
		Controlingamemenu96.displaythegoal = true;
		Controlingamemenu96.rockon = false;
        }
    }
    /// <summary>
    /// Level 97 resets Controlingamemenu97.rockon to false.
    /// </summary>
    public virtual void level97 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(97);	
		Time.timeScale = 5;
		Destroythings97.ispressed = false;
		Destroys97.pauseable = true;
		Controlingamemenu97.displaythegoal = true;
		Controlingamemenu97.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(97);	
		Time.timeScale = 5;
		Destroythings97.ispressed = false;
		Destroys97.pauseable = true;
		Controlingamemenu97.displaythegoal = true;
		Controlingamemenu97.rockon = false;
        }
    }
    /// <summary>
    /// Level 98 is the second-to-last two-digit level and follows the same pattern.
    /// </summary>
    public virtual void level98 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(98);	
		Time.timeScale = 5;
		Destroythings98.ispressed = false;
		Destroys98.pauseable = true;
		Controlingamemenu98.displaythegoal = true;
		Controlingamemenu98.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(98);	
		Time.timeScale = 5;
		Destroythings98.ispressed = false;
		Destroys98.pauseable = true;
		Controlingamemenu98.displaythegoal = true;
		Controlingamemenu98.rockon = false;
        }
    }
    /// <summary>
    /// Level 99 is the last two-digit index; the following methods use three-digit literals but
    /// identical logic.
    /// </summary>
    public virtual void level99 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(99);	
		Time.timeScale = 5;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Controlingamemenu99.displaythegoal = true;
		Controlingamemenu99.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(99);	
		Time.timeScale = 5;
		Destroythings99.ispressed = false;
		Destroys99.pauseable = true;
		Controlingamemenu99.displaythegoal = true;
		Controlingamemenu99.rockon = false;
        }
    }
    /// <summary>
    /// Level 100 needs a build list with at least 101 scenes, because indices start at 0.
    /// </summary>
    public virtual void level100 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(100);	
		// Speed for level 100 is set to 5, the same as for every level method.
		Time.timeScale = 5;
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Controlingamemenu100.displaythegoal = true;
		Controlingamemenu100.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(100);	
		Time.timeScale = 5;
		Destroythings100.ispressed = false;
		Destroys100.pauseable = true;
		Controlingamemenu100.displaythegoal = true;
		Controlingamemenu100.rockon = false;
        }
    }
    /// <summary>
    /// Level 101 follows the same sequence with the 101-suffixed types.
    /// </summary>
    public virtual void level101 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(101);	
		Time.timeScale = 5;
		Destroythings101.ispressed = false;
		Destroys101.pauseable = true;
		Controlingamemenu101.displaythegoal = true;
		Controlingamemenu101.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(101);	
		Time.timeScale = 5;
		Destroythings101.ispressed = false;
		Destroys101.pauseable = true;
		Controlingamemenu101.displaythegoal = true;
		Controlingamemenu101.rockon = false;
        }
    }
    /// <summary>
    /// The suffix and the build index are both 102; keep them matched if the level is renumbered.
    /// </summary>
    public virtual void level102 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(102);	
		Time.timeScale = 5;
		Destroythings102.ispressed = false;
		Destroys102.pauseable = true;
		Controlingamemenu102.displaythegoal = true;
		Controlingamemenu102.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(102);	
		Time.timeScale = 5;
		Destroythings102.ispressed = false;
		Destroys102.pauseable = true;
		Controlingamemenu102.displaythegoal = true;
		Controlingamemenu102.rockon = false;
        }
    }
    /// <summary>
    /// With sound off, level 103 skips PlayOneShot but sets everything else.
    /// </summary>
    public virtual void level103 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(103);	
		Time.timeScale = 5;
		Destroythings103.ispressed = false;
		Destroys103.pauseable = true;
		Controlingamemenu103.displaythegoal = true;
		Controlingamemenu103.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(103);	
		Time.timeScale = 5;
		Destroythings103.ispressed = false;
		Destroys103.pauseable = true;
		Controlingamemenu103.displaythegoal = true;
		Controlingamemenu103.rockon = false;
        }
    }
    /// <summary>
    /// Destroythings104.ispressed becomes false on entry.
    /// </summary>
    public virtual void level104 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(104);	
		Time.timeScale = 5;
		Destroythings104.ispressed = false;
		Destroys104.pauseable = true;
		Controlingamemenu104.displaythegoal = true;
		Controlingamemenu104.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(104);	
		Time.timeScale = 5;
		Destroythings104.ispressed = false;
		Destroys104.pauseable = true;
		Controlingamemenu104.displaythegoal = true;
		Controlingamemenu104.rockon = false;
        }
    }
    /// <summary>
    /// Level 105 resets Destroys105.pauseable to true.
    /// </summary>
    public virtual void level105 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(105);	
		Time.timeScale = 5;
		Destroythings105.ispressed = false;
		Destroys105.pauseable = true;
		Controlingamemenu105.displaythegoal = true;
		Controlingamemenu105.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(105);	
		Time.timeScale = 5;
		Destroythings105.ispressed = false;
		Destroys105.pauseable = true;
		Controlingamemenu105.displaythegoal = true;
		Controlingamemenu105.rockon = false;
        }
    }
    /// <summary>
    /// Both branches of level 106 leave displaythegoal true and rockon false.
    /// </summary>
    public virtual void level106 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(106);	
		Time.timeScale = 5;
		Destroythings106.ispressed = false;
		Destroys106.pauseable = true;
		Controlingamemenu106.displaythegoal = true;
		Controlingamemenu106.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(106);	
		Time.timeScale = 5;
		Destroythings106.ispressed = false;
		Destroys106.pauseable = true;
		Controlingamemenu106.displaythegoal = true;
		Controlingamemenu106.rockon = false;
        }
    }
    /// <summary>
    /// Level 107 loads build index 107.
    /// </summary>
    public virtual void level107 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(107);	
		Time.timeScale = 5;
		Destroythings107.ispressed = false;
		Destroys107.pauseable = true;
		Controlingamemenu107.displaythegoal = true;
		Controlingamemenu107.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(107);	
		Time.timeScale = 5;
		Destroythings107.ispressed = false;
		Destroys107.pauseable = true;
		Controlingamemenu107.displaythegoal = true;
		Controlingamemenu107.rockon = false;
        }
    }
    /// <summary>
    /// Level 108's two blocks are complementary, so they never both run.
    /// </summary>
    public virtual void level108 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(108);	
		Time.timeScale = 5;
		Destroythings108.ispressed = false;
		Destroys108.pauseable = true;
		Controlingamemenu108.displaythegoal = true;
		Controlingamemenu108.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(108);	
		Time.timeScale = 5;
		Destroythings108.ispressed = false;
		Destroys108.pauseable = true;
		Controlingamemenu108.displaythegoal = true;
		Controlingamemenu108.rockon = false;
        }
    }
    /// <summary>
    /// Level 109 sets the global time scale to 5 before its flags are written.
    /// </summary>
    public virtual void level109 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(109);	
		Time.timeScale = 5;
		Destroythings109.ispressed = false;
		Destroys109.pauseable = true;
		Controlingamemenu109.displaythegoal = true;
		Controlingamemenu109.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(109);	
		Time.timeScale = 5;
		Destroythings109.ispressed = false;
		Destroys109.pauseable = true;
		Controlingamemenu109.displaythegoal = true;
		Controlingamemenu109.rockon = false;
        }
    }
    /// <summary>
    /// Level 110 applies the standard four resets.
    /// </summary>
    public virtual void level110 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(110);	
		Time.timeScale = 5;
		Destroythings110.ispressed = false;
		Destroys110.pauseable = true;
		Controlingamemenu110.displaythegoal = true;
		Controlingamemenu110.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(110);	
		Time.timeScale = 5;
		Destroythings110.ispressed = false;
		Destroys110.pauseable = true;
		Controlingamemenu110.displaythegoal = true;
		Controlingamemenu110.rockon = false;
        }
    }
    /// <summary>
    /// Example: level111 with sound on queues the click, then loads index 111, then resets the
    /// 111-suffixed flags.
    /// </summary>
    public virtual void level111 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(111);	
		Time.timeScale = 5;
		Destroythings111.ispressed = false;
		Destroys111.pauseable = true;
		Controlingamemenu111.displaythegoal = true;
		Controlingamemenu111.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(111);	
		Time.timeScale = 5;
		Destroythings111.ispressed = false;
		Destroys111.pauseable = true;
		Controlingamemenu111.displaythegoal = true;
		Controlingamemenu111.rockon = false;
        }
    }
    /// <summary>
    /// Level 112 needs scene index 112 to exist.
    /// </summary>
    public virtual void level112 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(112);	
		Time.timeScale = 5;
		Destroythings112.ispressed = false;
		Destroys112.pauseable = true;
		Controlingamemenu112.displaythegoal = true;
		Controlingamemenu112.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(112);	
		Time.timeScale = 5;
		Destroythings112.ispressed = false;
		Destroys112.pauseable = true;
		Controlingamemenu112.displaythegoal = true;
		Controlingamemenu112.rockon = false;
        }
    }
    /// <summary>
    /// Level 113 clears Destroythings113.ispressed.
    /// </summary>
    public virtual void level113 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(113);	
		Time.timeScale = 5;
		Destroythings113.ispressed = false;
		Destroys113.pauseable = true;
		Controlingamemenu113.displaythegoal = true;
		Controlingamemenu113.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(113);	
		Time.timeScale = 5;
		Destroythings113.ispressed = false;
		Destroys113.pauseable = true;
		Controlingamemenu113.displaythegoal = true;
		Controlingamemenu113.rockon = false;
        }
    }
    /// <summary>
    /// Level 114 forces Destroys114.pauseable true.
    /// </summary>
    public virtual void level114 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(114);	
		Time.timeScale = 5;
		Destroythings114.ispressed = false;
		Destroys114.pauseable = true;
		Controlingamemenu114.displaythegoal = true;
		Controlingamemenu114.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(114);	
		Time.timeScale = 5;
		Destroythings114.ispressed = false;
		Destroys114.pauseable = true;
		Controlingamemenu114.displaythegoal = true;
		Controlingamemenu114.rockon = false;
        }
    }
    /// <summary>
    /// Level 115 sets Controlingamemenu115.displaythegoal to true.
    /// </summary>
    public virtual void level115 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(115);	
		Time.timeScale = 5;
		Destroythings115.ispressed = false;
		Destroys115.pauseable = true;
		Controlingamemenu115.displaythegoal = true;
		Controlingamemenu115.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(115);	
		Time.timeScale = 5;
		Destroythings115.ispressed = false;
		Destroys115.pauseable = true;
		Controlingamemenu115.displaythegoal = true;
		Controlingamemenu115.rockon = false;
        }
    }
    /// <summary>
    /// Level 116 forces Controlingamemenu116.rockon to false.
    /// </summary>
    public virtual void level116 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(116);	
		Time.timeScale = 5;
		Destroythings116.ispressed = false;
		Destroys116.pauseable = true;
		Controlingamemenu116.displaythegoal = true;
		Controlingamemenu116.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(116);	
		Time.timeScale = 5;
		Destroythings116.ispressed = false;
		Destroys116.pauseable = true;
		Controlingamemenu116.displaythegoal = true;
		Controlingamemenu116.rockon = false;
        }
    }
    /// <summary>
    /// Level 117 shares the same sound check as the others.
    /// </summary>
    public virtual void level117 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(117);	
		Time.timeScale = 5;
		Destroythings117.ispressed = false;
		Destroys117.pauseable = true;
		Controlingamemenu117.displaythegoal = true;
		Controlingamemenu117.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(117);	
		Time.timeScale = 5;
		Destroythings117.ispressed = false;
		Destroys117.pauseable = true;
		Controlingamemenu117.displaythegoal = true;
		Controlingamemenu117.rockon = false;
        }
    }
    /// <summary>
    /// Level 118's writes match every other level apart from the suffix.
    /// </summary>
    public virtual void level118 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(118);	
		Time.timeScale = 5;
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Controlingamemenu118.displaythegoal = true;
		Controlingamemenu118.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(118);	
		Time.timeScale = 5;
		Destroythings118.ispressed = false;
		Destroys118.pauseable = true;
		Controlingamemenu118.displaythegoal = true;
		Controlingamemenu118.rockon = false;
        }
    }
    /// <summary>
    /// Level 119 is the second-to-last level method.
    /// </summary>
    public virtual void level119 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(119);	
		Time.timeScale = 5;
		Destroythings119.ispressed = false;
		Destroys119.pauseable = true;
		Controlingamemenu119.displaythegoal = true;
		Controlingamemenu119.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(119);	
		Time.timeScale = 5;
		Destroythings119.ispressed = false;
		Destroys119.pauseable = true;
		Controlingamemenu119.displaythegoal = true;
		Controlingamemenu119.rockon = false;
        }
    }
    /// <summary>
    /// Level 120 is the highest index loaded here, so the build settings must reach index 120,
    /// which means 121 scenes in all.
    /// </summary>
    public virtual void level120 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(120);	
		Time.timeScale = 5;
		Destroythings120.ispressed = false;
		Destroys120.pauseable = true;
		Controlingamemenu120.displaythegoal = true;
		Controlingamemenu120.rockon = false;
        }
        if ( !gamesoundmanager.soundon )    {
			Application.LoadLevel(120);	
		Time.timeScale = 5;
		Destroythings120.ispressed = false;
		Destroys120.pauseable = true;
		Controlingamemenu120.displaythegoal = true;
		Controlingamemenu120.rockon = false;
        }
    }
    /// <summary>
    /// Loads build index 2, the same scene level2 loads, but it does not touch Time.timeScale or
    /// reset Destroythings2, Destroys2 or Controlingamemenu2. That scene therefore starts with
    /// whatever speed and flag values were last set.
    /// </summary>
    public virtual void backstage1 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
			Application.LoadLevel(2);	
        }
        // Single-statement form of the silent branch, with the same scene index as the sound
        // branch above.
        if ( !gamesoundmanager.soundon )   	Application.LoadLevel(2);
    }
    /// <summary>
    /// Switches the menu to the panel named "pack 2" through the UIPanelManager. No scene loads and
    /// timeScale is left unchanged.
    /// </summary>
    public virtual void ShowPackTwo (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
		// The string must match a panel name the manager knows. Renaming that panel means editing
		// this literal, the one in the silent branch, and both in back2.
		panel.BringIn("pack 2");
        }
        if ( !gamesoundmanager.soundon )    panel.BringIn("pack 2");
    }
    /// <summary>
    /// Brings in the panel named "pack 3"; no other method in the class shows that panel.
    /// </summary>
    public virtual void next2 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
		panel.BringIn("pack 3");
        }
        if ( !gamesoundmanager.soundon )    panel.BringIn("pack 3");
    }
    /// <summary>
    /// Brings in the "Main menu" panel. Both branches pass the same name; the sound branch only
    /// adds the click.
    /// </summary>
    public virtual void ShowMainMenu (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
		panel.BringIn("Main menu");
        }
        if ( !gamesoundmanager.soundon )    panel.BringIn("Main menu");
    }
    /// <summary>
    /// Unlike ShowPackTwo, this first dismisses the current panel with MENU_DIRECTION.Forwards and
    /// then brings in "pack 2". Both branches run the two calls in the same order.
    /// </summary>
    public virtual void back2 (  )
    {
        if ( gamesoundmanager.soundon  )    {
		audio.PlayOneShot( click );
		// Forwards is the only direction argument in this class; any transition details are left
		// to the manager.
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		panel.BringIn("pack 2");
        }
        // Silent path, matching the sound branch without the click: dismiss, then bring in "pack
        // 2".
        if ( !gamesoundmanager.soundon )    {
		panel.Dismiss(UIPanelManager.MENU_DIRECTION.Forwards);
		panel.BringIn("pack 2");
        }
    }
}
