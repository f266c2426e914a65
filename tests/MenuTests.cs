/*
 * Drives the main menu, help, about, credits, option and quit buttons through Session scripts of
 * clicks, key presses and waits. After each script it checks the loaded scene number, the panel
 * name, the text the run produced and the saved settings. Each test opens its own Session in a
 * using block. Tuples passed to the constructor seed saved values, and Restart returns a new
 * Session built from what was saved, which is how persistence is checked. Session.Panel, Player
 * and the manager flags are read as static state after each Run.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MenuTests
	{
		/// <summary>
		/// Save key passed with a bool: true runs the sound-on branch of a handler, which writes
		/// "sound click" into the run's output, and false runs the silent one.
		/// </summary>
		private const string SoundOff = "calnenor/other/sou.nd";

		/// <summary>
		/// The settings tests compare four of these as a tuple in the order music off, music on,
		/// sound off, sound on.
		/// </summary>
		private static bool Hidden(string button) => Session.Control<UIButton>(button).IsHidden();

		// Level 1 from the main menu to its win menu.
		private static readonly string[] WinLevel1 =
			{ "click world1", "click stage1", "click level1", "click oks", "wait 1", "tap piece1", "land 60", "wait 5" };

		[Fact]
		public void OptionPanelOpensAndBackReturnsToTheMainMenu()
		{
			using var s = new Session();
			// Run returns the text the script produced, and Session.Panel then names the panel now
			// on screen.
			Assert.Contains("panel Option", s.Run("click option"));
			Assert.Equal("Option", Session.Panel);
			s.Run("click backmain");
			Assert.Equal("Main menu", Session.Panel);
		}

		[Fact]
		public void HelpPagesTurnAndBackLeadsToTheMainMenuScene()
		{
			using var s = new Session();
			Assert.Contains("scene 130", s.Run("click OpenHelpScene"));
			// Gameplay has 6 pages, powerup 5 and store 2, and each page button shows "help i
			// section"; for example, store2 gives "help 2 store".
			foreach (var (section, pages) in new[] { ("gameplay", 6), ("powerup", 5), ("store", 2) })
				for (int i = 1; i <= pages; i++)
				{
					s.Run("click " + section + i);
					Assert.Equal("help " + i + " " + section, Session.Panel);
				}
			// Inside scene 130, backmain only swaps the panel back, while backtomain below loads
			// scene 135. Both end on the Main menu panel.
			s.Run("click backmain");
			Assert.Equal("Main menu", Session.Panel);
			Assert.Contains("scene 135", s.Run("click backtomain"));
			Assert.Equal("Main menu", Session.Panel);
		}

		/// <summary>
		/// Each row pairs an opening button with its scene and the button that leaves it; credits
		/// leave through outtomain.
		/// </summary>
		[Theory]
		[InlineData("aboutpage", 131, "backtomain")]
		[InlineData("credit", 132, "outtomain")]
		[InlineData("panelss", 136, "backtomain")]
		public void AboutCreditsAndPanelsScenesOpenAndGoBackToTheMainMenu(string open, int scene, string back)
		{
			using var s = new Session();
			Assert.Contains("scene " + scene, s.Run("click " + open));
			Assert.Contains("scene 135", s.Run("click " + back));
			Assert.Equal(135, Player.LoadedLevel);
			Assert.Equal("Main menu", Session.Panel);
		}

		// Each handler loads its scene in both of its branches; only the sound-on one clicks.
		[Theory]
		[InlineData("OpenHelpScene", 130)]
		[InlineData("aboutpage", 131)]
		[InlineData("credit", 132)]
		[InlineData("panelss", 136)]
		[InlineData("world1", 121)]
		[InlineData("backtomain", 135)]
		[InlineData("outtomain", 135)]
		[InlineData("stage2", 123)]
		public void MenuHandlersLoadTheirSceneAndClickOnlyWithSoundOn(string handler, int scene)
		{
			foreach (bool sound in new[] { true, false })
			{
				// Each pass builds its own Session seeded with that sound value.
				using var s = new Session((SoundOff, sound));
				string run = s.Run("click " + handler);
				Assert.Equal(scene, Player.LoadedLevel);
				// Comparing with sound requires the click to appear when sound is on and to be
				// absent when it is off.
				Assert.Equal(sound, run.Contains("sound click"));
			}
		}

		[Theory]
		[InlineData("option", "Option")]
		[InlineData("backmain", "Main menu")]
		[InlineData("gameplay1", "help 1 gameplay")]
		[InlineData("powerup1", "help 1 powerup")]
		[InlineData("store1", "help 1 store")]
		public void MenuPanelHandlersBringInTheirPanelWithSoundOff(string handler, string panel)
		{
			using var s = new Session((SoundOff, false));
			// Opening the help scene first brings the section page buttons on screen, so the
			// gameplay1, powerup1 and store1 rows can be clicked.
			s.Run("click OpenHelpScene");
			string run = s.Run("click " + handler);
			Assert.Equal(panel, Session.Panel);
			Assert.DoesNotContain("sound click", run);
		}

		// Escape leaves the help scene for scene 0 until the first page of a section opens (in either sound
		// branch); from then on it brings back the help's main panel.
		[Theory]
		[InlineData("gameplay1", true)]
		[InlineData("gameplay1", false)]
		[InlineData("powerup1", true)]
		[InlineData("powerup1", false)]
		[InlineData("store1", true)]
		[InlineData("store1", false)]
		public void EscapeInTheHelpSceneLeavesItUntilASectionOpens(string firstPage, bool sound)
		{
			using var s = new Session((SoundOff, sound));
			s.Run("click OpenHelpScene");
			Assert.Contains("scene 0", s.Run("key escape"));
			// The help scene is entered again because the first escape left it.
			s.Run("click OpenHelpScene", "click " + firstPage);
			Assert.DoesNotContain("scene", s.Run("key escape"));
			Assert.Equal(130, Player.LoadedLevel);
			Assert.Equal("Main menu", Session.Panel);
		}

		[Theory]
		[InlineData("aboutpage")]
		[InlineData("credit")]
		[InlineData("panelss")]
		public void EscapeInAboutCreditsAndPanelsReturnsToTheMainMenuAfterAMoment(string open)
		{
			using var s = new Session();
			s.Run("click " + open);
			// An escape right after opening is ignored, and after a one-second wait the same key
			// loads scene 135.
			Assert.DoesNotContain("scene 135", s.Run("key escape"));
			Assert.Contains("scene 135", s.Run("wait 1", "key escape"));
			Assert.Equal("Main menu", Session.Panel);
		}

		[Fact]
		public void EscapeInTheLevelSelectReturnsToTheStageSelect()
		{
			using var s = new Session();
			// Stage1 reached from world1 is the level select at scene 122, and escape there loads
			// the stage select at 121.
			Assert.Contains("scene 122", s.Run("click world1", "click stage1"));
			Assert.Contains("scene 121", s.Run("key escape"));
		}

		[Fact]
		public void EscapeInTheMainMenuQuitsAfterAMoment()
		{
			using var s = new Session();
			// Escape does nothing right after the session starts, and again right after backtomain
			// reloads the menu; it quits only after a one-second wait.
			Assert.DoesNotContain("quit", s.Run("key escape"));
			Assert.False(Player.Quit);
			s.Run("click backtomain");
			Assert.DoesNotContain("quit", s.Run("key escape"));
			Assert.Contains("quit", s.Run("wait 1", "key escape"));
			Assert.True(Player.Quit);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void QuitEndsTheRunClickingOnlyWithSoundOn(bool sound)
		{
			using var s = new Session((SoundOff, sound));
			// Carriage returns are stripped so that EndsWith holds whatever line ending the output
			// uses.
			string run = s.Run("click QuitGame").Replace("\r", "");
			Assert.EndsWith("quit\n", run);
			Assert.Equal(sound, run.Contains("sound click"));
			Assert.True(Player.Quit);
			// Once the game has quit, a later wait produces no output at all.
			Assert.Equal("", s.Run("wait 1"));
		}

		[Fact]
		public void MusicAndSoundSwitchedOffAndOnShowTheirButtonsAndAreKeptOverARestart()
		{
			using var s = new Session();
			s.Run("click option", "click musicoff", "click soundoff");
			// With both switched off, the off buttons show and the on buttons are hidden.
			Assert.Equal((false, true, false, true), (Hidden("musicoffs"), Hidden("musicons"), Hidden("soundoffs"), Hidden("soundons")));
			// The static flags and button states checked after Restart come from the save.
			Session again = s.Restart();
			Assert.False(gamemusicmanager.musicon);
			Assert.False(gamesoundmanager.soundon);
			Assert.Equal((false, true, false, true), (Hidden("musicoffs"), Hidden("musicons"), Hidden("soundoffs"), Hidden("soundons")));
			// Clicking the on buttons reverses every pair, and the second restart shows that this
			// state was saved too.
			again.Run("click option", "click musicons", "click soundons");
			Assert.Equal((true, false, true, false), (Hidden("musicoffs"), Hidden("musicons"), Hidden("soundoffs"), Hidden("soundons")));
			again.Restart();
			Assert.True(gamemusicmanager.musicon);
			Assert.True(gamesoundmanager.soundon);
			Assert.Equal((true, false, true, false), (Hidden("musicoffs"), Hidden("musicons"), Hidden("soundoffs"), Hidden("soundons")));
		}

		[Fact]
		public void NeverSavedMusicAndSoundStartOn()
		{
			// Only an unrelated key is saved, so music and sound have no saved value and start on,
			// with musicons and soundons shown.
			using var s = new Session(("calnenor/level2.unlock", true));
			Assert.True(gamemusicmanager.musicon);
			Assert.True(gamesoundmanager.soundon);
			Assert.Equal((true, false, true, false), (Hidden("musicoffs"), Hidden("musicons"), Hidden("soundoffs"), Hidden("soundons")));
		}

		// Music is saved with sound off too; sound switched on clicks at once, switched off it stays silent.
		[Fact]
		public void MusicSwitchIsSavedWithSoundOffAndSoundClicksOnlyWhenSwitchedOn()
		{
			using var s = new Session((SoundOff, false));
			Assert.DoesNotContain("sound click", s.Run("click option", "click musicoff"));
			Session again = s.Restart();
			Assert.False(gamemusicmanager.musicon);
			// soundons clicks at once while soundoff is silent.
			Assert.Contains("sound click", again.Run("click soundons"));
			Assert.DoesNotContain("sound click", again.Run("click soundoff"));
			again.Run("click musicons");
			again.Restart();
			Assert.True(gamemusicmanager.musicon);
		}

		[Fact]
		public void BannerIsHiddenOnAWinAndShownByPlayAgainTheGoalOkAndTheMainMenu()
		{
			using var s = new Session();
			s.Run(WinLevel1);
			Assert.Equal("win menu", Session.Panel);
			Assert.True(AdMobAndroid.BannerHidden);
			s.Run("click playagain");
			Assert.False(AdMobAndroid.BannerHidden);
			// After the goal ok button, the same steps as WinLevel1 win the replayed level, and
			// nextlevel then loads level 2 with the banner hidden again.
			s.Run("click oks", "wait 1", "tap piece1", "land 60", "wait 5", "click nextlevel");
			Assert.Equal((2, true), (Player.LoadedLevel, AdMobAndroid.BannerHidden));
			s.Run("click ConfirmGoal");
			Assert.False(AdMobAndroid.BannerHidden);
			s.Run("wait 1", "tap piece1", "land 60", "wait 5");
			Assert.True(AdMobAndroid.BannerHidden);
			// LoadMainMenu loads scene 135 and shows the banner.
			s.Run("click LoadMainMenu");
			Assert.Equal(135, Player.LoadedLevel);
			Assert.False(AdMobAndroid.BannerHidden);
		}

		[Fact]
		public void ATapOnTheMenuSpawnsOneObjectUnderIt()
		{
			using var s = new Session();
			Input.mousePosition = new Vector3(12, 34, 0);
			// The mouse position and the Fire1 press are set before the wait. Exactly one object
			// whose name ends in "(Clone)" must then exist, at x 12, y 34 and z 113.
			Input.PressButton("Fire1");
			s.Run("wait 0.5");
			GameObject clone = Assert.Single(Player.Objects, o => o.name.EndsWith("(Clone)"));
			Assert.Equal((12f, 34f, 113f), (clone.transform.position.x, clone.transform.position.y, clone.transform.position.z));
		}
	}
}
