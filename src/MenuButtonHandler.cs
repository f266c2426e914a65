/*
 * Button callbacks for the menu screens. Most methods switch scene by build index through
 * Application.LoadLevel, show a named panel through the UIPanelManager in panel, or flip and save
 * a sound or music flag. Most branch on the static gamesoundmanager.soundon, which only decides
 * whether the click clip plays through this object's AudioSource. The navigation itself is the
 * same on both paths. Other classes hold the shared state as statics: gamesoundmanager.soundon,
 * gamemusicmanager.musicon, Gameunlock.storefirst and navhelp.helpmenu. The navhelp escape handler
 * reads navhelp.helpmenu.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuButtonHandler : MonoBehaviour
{
	/// <summary>
	/// Clip played once per press while sound is on, through the AudioSource reached by audio on
	/// the same GameObject.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Target of every BringIn call below, each of which picks a panel by its name string.
	/// </summary>
	public UIPanelManager panel;

	public MenuButtonHandler()
	{
	}

	/// <summary>
	/// Loads scene build index 123. The sound check changes only whether the click plays, since
	/// both branches load the same scene; the methods below follow this pattern.
	/// </summary>
	public virtual void stage2()
	{
		// The two ifs test the same static flag, so exactly one of them runs on each press.
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(123);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(123);
		}
	}

	public virtual void panelss()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(136);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(136);
		}
	}

	/// <summary>
	/// Shows "store1" on the first visit and "store menu" afterwards, keyed on the static
	/// Gameunlock.storefirst.
	/// </summary>
	public virtual void store()
	{
		if (Gameunlock.storefirst)
		{
			if (gamesoundmanager.soundon)
			{
				panel.BringIn("store menu");
				audio.PlayOneShot(click);
			}
			if (!gamesoundmanager.soundon)
			{
				panel.BringIn("store menu");
			}
		}
		else
		{
			// First visit: set the flag and save it before showing "store1", so the next press
			// takes the branch above and gets "store menu".
			if (gamesoundmanager.soundon)
			{
				Gameunlock.storefirst = true;
				// Both branches write the same key, so a change to it has to be made in both.
				EasySave.saveBool(Gameunlock.storefirst, "calnenor/other/storefir.st");
				panel.BringIn("store1");
				audio.PlayOneShot(click);
			}
			if (!gamesoundmanager.soundon)
			{
				Gameunlock.storefirst = true;
				EasySave.saveBool(Gameunlock.storefirst, "calnenor/other/storefir.st");
				panel.BringIn("store1");
			}
		}
	}

	/// <summary>
	/// Shows the "store2" panel without changing scene.
	/// </summary>
	public virtual void price()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("store2");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("store2");
		}
	}

	public virtual void option()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("Option");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("Option");
		}
	}

	/// <summary>
	/// Loads scene 130 by build index.
	/// </summary>
	public virtual void OpenHelpScene()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(130);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(130);
		}
	}

	/// <summary>
	/// Loads scene 135, the same index that outtomain loads.
	/// </summary>
	public virtual void backtomain()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(135);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Same behaviour as backtomain: scene 135.
	/// </summary>
	public virtual void outtomain()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(135);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(135);
		}
	}

	/// <summary>
	/// Shows the "Main menu" panel in the current scene, without a scene load, unlike backtomain.
	/// </summary>
	public virtual void backmain()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("Main menu");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("Main menu");
		}
	}

	/// <summary>
	/// Same behaviour as world: shows the "world" panel.
	/// </summary>
	public virtual void ShowWorldPanel()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("world");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("world");
		}
	}

	/// <summary>
	/// Loads scene 121, the scene the navigation escape handler also loads.
	/// </summary>
	public virtual void world1()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(121);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(121);
		}
	}

	/// <summary>
	/// Loads scene 2; stage1 loads scene 3.
	/// </summary>
	public virtual void stage()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(2);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(2);
		}
	}

	/// <summary>
	/// Here the click comes before Application.Quit, the reverse of the order used by the
	/// scene-loading methods. Quit has no effect inside the editor.
	/// </summary>
	public virtual void QuitGame()
	{
		if (gamesoundmanager.soundon)
		{
			audio.PlayOneShot(click);
			Application.Quit();
		}
		if (!gamesoundmanager.soundon)
		{
			Application.Quit();
		}
	}

	/// <summary>
	/// Loads scene 19 by build index.
	/// </summary>
	public virtual void ReturnToLevelSelect()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(19);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(19);
		}
	}

	public virtual void stage1()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(3);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(3);
		}
	}

	/// <summary>
	/// Clears gamemusicmanager.musicon on either path. The save sits after both branches, so it
	/// runs whatever the sound flag is.
	/// </summary>
	public virtual void musicoff()
	{
		if (gamesoundmanager.soundon)
		{
			gamemusicmanager.musicon = false;
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			gamemusicmanager.musicon = false;
		}
		EasySave.saveBool(gamemusicmanager.musicon, "calnenor/other/mus.ic");
	}

	/// <summary>
	/// Mirror of musicoff. It sets the flag and saves it under the same key.
	/// </summary>
	public virtual void musicons()
	{
		if (gamesoundmanager.soundon)
		{
			gamemusicmanager.musicon = true;
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			gamemusicmanager.musicon = true;
		}
		EasySave.saveBool(gamemusicmanager.musicon, "calnenor/other/mus.ic");
	}

	/// <summary>
	/// Plays no click: sound is being turned off, so only the flag is cleared and saved.
	/// </summary>
	public virtual void soundoff()
	{
		gamesoundmanager.soundon = false;
		EasySave.saveBool(gamesoundmanager.soundon, "calnenor/other/sou.nd");
	}

	/// <summary>
	/// Sets the flag and plays the click without a check, because sound is on from this point.
	/// </summary>
	public virtual void soundons()
	{
		gamesoundmanager.soundon = true;
		audio.PlayOneShot(click);
		EasySave.saveBool(gamesoundmanager.soundon, "calnenor/other/sou.nd");
	}

	/// <summary>
	/// Same behaviour as ShowWorldPanel.
	/// </summary>
	public virtual void world()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("world");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("world");
		}
	}

	/// <summary>
	/// Loads scene 132; aboutpage loads scene 131.
	/// </summary>
	public virtual void credit()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(132);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(132);
		}
	}

	public virtual void aboutpage()
	{
		if (gamesoundmanager.soundon)
		{
			Application.LoadLevel(131);
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			Application.LoadLevel(131);
		}
	}

	/// <summary>
	/// First gameplay help page. It clears navhelp.helpmenu, so escape in navhelp then brings in
	/// "Main menu" instead of loading scene 0. Pages 2 to 6 leave the flag as it is.
	/// </summary>
	public virtual void gameplay1()
	{
		if (gamesoundmanager.soundon)
		{
			navhelp.helpmenu = false;
			panel.BringIn("help 1 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 1 gameplay");
			navhelp.helpmenu = false;
		}
	}

	/// <summary>
	/// gameplay2 to gameplay6 only show their numbered page panel.
	/// </summary>
	public virtual void gameplay2()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 gameplay");
		}
	}

	public virtual void gameplay3()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 3 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 3 gameplay");
		}
	}

	public virtual void gameplay4()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 4 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 4 gameplay");
		}
	}

	public virtual void gameplay5()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 5 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 5 gameplay");
		}
	}

	public virtual void gameplay6()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 6 gameplay");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 6 gameplay");
		}
	}

	/// <summary>
	/// First power-up help page; it clears navhelp.helpmenu the same way gameplay1 does.
	/// </summary>
	public virtual void powerup1()
	{
		if (gamesoundmanager.soundon)
		{
			navhelp.helpmenu = false;
			panel.BringIn("help 1 powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			navhelp.helpmenu = false;
			panel.BringIn("help 1 powerup");
		}
	}

	/// <summary>
	/// powerup2 to powerup5 only show their page panel.
	/// </summary>
	public virtual void powerup2()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 powerup");
		}
	}

	public virtual void powerup3()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 3 powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 3 powerup");
		}
	}

	public virtual void powerup4()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 4 powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 4 powerup");
		}
	}

	public virtual void powerup5()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 5 powerup");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 5 powerup");
		}
	}

	/// <summary>
	/// First store help page; it also clears navhelp.helpmenu.
	/// </summary>
	public virtual void store1()
	{
		if (gamesoundmanager.soundon)
		{
			navhelp.helpmenu = false;
			panel.BringIn("help 1 store");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			navhelp.helpmenu = false;
			panel.BringIn("help 1 store");
		}
	}

	/// <summary>
	/// Shows the second store help page only.
	/// </summary>
	public virtual void store2()
	{
		if (gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 store");
			audio.PlayOneShot(click);
		}
		if (!gamesoundmanager.soundon)
		{
			panel.BringIn("help 2 store");
		}
	}

	public virtual void Main()
	{
	}
}
