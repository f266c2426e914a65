using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class PauseTests
	{
		public static IEnumerable<object[]> Levels => Enumerable.Range(1, 120).Select(n => new object[] { n });

		[Fact]
		public void MenuKeyPausesAndResumeGoesOnAtSpeedFive()
		{
			using var s = Play(50);
			s.Run("key menu", "tap piece1");
			Assert.Equal("pause menu", Session.Panel);
			Assert.Equal(0f, Time.timeScale);
			Assert.False(Background.IsHidden());
			Assert.NotNull(Piece(1));
			s.Run("click resumes", "tap piece1", "wait 0.1");
			Assert.Null(Session.Panel);
			Assert.Equal(5f, Time.timeScale);
			Assert.True(Background.IsHidden());
			Assert.Null(Piece(1));
		}

		[Theory]
		[MemberData(nameof(Levels))]
		public void EscapePausesEachLevel(int n)
		{
			using var s = Play(n);
			s.Run("key escape");
			Assert.Equal(("pause menu", 0f, false), (Session.Panel, Time.timeScale, Background.IsHidden()));
			s.Run("click resumes");
			Assert.Equal((null, 5f, true), (Session.Panel, Time.timeScale, Background.IsHidden()));
		}

		// Level 41 runs these checks in optionss, as the other levels do.
		[Theory]
		[InlineData(40, false, false)]
		[InlineData(41, true, true)]
		[InlineData(41, false, true)]
		public void OptionsShowOnlyTheButtonsOfTheCurrentSettings(int n, bool music, bool sound)
		{
			using var s = Play(n, ("calnenor/other/mus.ic", music), ("calnenor/other/sou.nd", sound));
			s.Run("key escape", "click optionss");
			Assert.Equal("options", Session.Panel);
			Assert.Equal((music, !music, sound, !sound), (Shown("musicons"), Shown("musicoffs"), Shown("soundons"), Shown("soundoffs")));
		}

		[Fact]
		public void SlowMotionRunsAtSpeedOneUntilItsCountdownEnds()
		{
			using var s = Play(50, ("calnenor/other/slowmo.tion", 1), ("calnenor/other/free.ze", 0), ("calnenor/other/cheat.er", 2));
			s.Run("click quick");
			Assert.Equal(("powerup", 0f), (Session.Panel, Time.timeScale));
			Assert.Equal((true, false, true), (Enabled("slowmotion"), Enabled("timemachine"), Enabled("cheater")));
			s.Run("click slowmotions", "wait 4");
			Assert.Equal((null, 1f, 0), (Session.Panel, Time.timeScale, numbers.slownum));
			s.Run("wait 1.5");
			Assert.Equal(5f, Time.timeScale);
		}

		[Fact]
		public void TimeMachineHoldsTimeUntilTwoPiecesGoOrTheWaitEnds()
		{
			using var s = Play(50, ("calnenor/other/slowmo.tion", 1), ("calnenor/other/free.ze", 2), ("calnenor/other/cheat.er", 1));
			s.Run("click quick", "click timemachines", "tap piece1", "wait 19");
			Assert.InRange(Time.timeScale, 0f, 0.001f);
			Assert.Null(Piece(1));
			s.Run("wait 2");
			Assert.Equal(5f, Time.timeScale);
			s.Run("click quick", "click timemachines", "tap piece2", "wait 0.1");
			Assert.InRange(Time.timeScale, 0f, 0.001f);
			s.Run("tap piece3", "wait 0.1");
			Assert.Equal((5f, 0), (Time.timeScale, numbers.timenum));
		}

		// Level 1 shows the count of removed pieces in its destroy box.
		[Fact]
		public void CheatRemovesPiecesWithoutCountingThem()
		{
			using var s = Play(1, ("calnenor/other/slowmo.tion", 1), ("calnenor/other/free.ze", 1), ("calnenor/other/cheat.er", 1));
			s.Run("tap piece1", "wait 0.1");
			Assert.Equal("1", Session.Control<UIButton>("destroybox").Text);
			s.Run("click powerupsss", "click cheaters", "tap piece2", "wait 0.1");
			Assert.Equal((null, 5f, 0), (Session.Panel, Time.timeScale, numbers.cheatnum));
			Assert.Null(Piece(2));
			Assert.Equal("1", Session.Control<UIButton>("destroybox").Text);
		}

		// Level 91's gate reads level 91's own counter.
		[Theory]
		[InlineData(50)]
		[InlineData(91)]
		public void ThirdPowerUpInALevelIsRefused(int n)
		{
			using var s = Play(n, ("calnenor/other/slowmo.tion", 3), ("calnenor/other/free.ze", 3), ("calnenor/other/cheat.er", 3));
			s.Run("click quick", "click cheaters", "click quick", "click cheaters", "click quick");
			Assert.Equal((null, 5f, 1), (Session.Panel, Time.timeScale, numbers.cheatnum));
			s.Run("key escape");
			Assert.Equal("pause menu", Session.Panel);
			Assert.False(Enabled("powerup"));
		}

		// The pause menu's power-up button is disabled after two power-ups, and a disabled button sends nothing.
		[Fact]
		public void PauseMenuPowerUpButtonRefusesAThirdPowerUp()
		{
			using var s = Play(1, ("calnenor/other/slowmo.tion", 3), ("calnenor/other/free.ze", 3), ("calnenor/other/cheat.er", 3));
			s.Run("click powerupsss", "click cheaters", "click powerupsss", "click cheaters", "key escape");
			Assert.Equal("button powerup is disabled" + System.Environment.NewLine, s.Run("click powerups"));
			Assert.Equal(("pause menu", 1), (Session.Panel, numbers.cheatnum));
		}

		// Levels 3, 24, 39, 75, 98, 103 and 110 save the counts under the keys that loadgame reads, and
		// level 62 saves the cheat too.
		[Theory]
		[InlineData(3)]
		[InlineData(24)]
		[InlineData(39)]
		[InlineData(50)]
		[InlineData(62)]
		[InlineData(75)]
		[InlineData(98)]
		[InlineData(103)]
		[InlineData(110)]
		public void SpentPowerUpsStaySpentAfterARestart(int n)
		{
			string quick = Session.MenuHandler(n, "quick", "powerupsss");
			using var s = Play(n, ("calnenor/other/slowmo.tion", 2), ("calnenor/other/free.ze", 2), ("calnenor/other/cheat.er", 2));
			s.Run("click " + quick, "click slowmotions", "click " + quick, "click timemachines", "click playagain",
				"click " + quick, "click cheaters");
			using var again = s.Restart();
			Assert.Equal((1, 1, 1), (numbers.slownum, numbers.timenum, numbers.cheatnum));
		}

		// Level 75's nextlevel primes level 76's goal flags. Its win, the 12th of stage 5, opens stage 6.
		[Fact]
		public void Level75NextLevelOpensLevel76OnItsGoalPanel()
		{
			using var s = Play(75, ("calnenor/numstag.5", 11));
			s.Run("land 60", "wait 5");
			Assert.Equal("win menu", Session.Panel);
			s.Run("click nextlevel");
			Assert.Equal((76, "primary goals"), (Player.LoadedLevel, Session.Panel));
			Assert.False(Background.IsHidden());
		}

		// A slow motion used just after the last one ended runs its own countdown: no copy of the last one's
		// final stage is left to put speed 5 back.
		[Theory]
		[MemberData(nameof(Levels))]
		public void SlowMotionRightAfterAnotherRunsItsCountdown(int n)
		{
			string quick = Session.MenuHandler(n, "quick", "powerupsss");
			using var s = Play(n, ("calnenor/other/slowmo.tion", 2), ("calnenor/other/free.ze", 0), ("calnenor/other/cheat.er", 0));
			s.Run("click " + quick, "click slowmotions", "wait 5.1");
			Assert.Equal(5f, Time.timeScale);
			s.Run("click " + quick, "click slowmotions", "wait 4");
			Assert.Equal(1f, Time.timeScale);
			s.Run("wait 1.5");
			Assert.Equal(5f, Time.timeScale);
		}

		// A slow motion chosen during a freeze ends the freeze and runs its own countdown.
		[Theory]
		[MemberData(nameof(Levels))]
		public void SlowMotionDuringAFreezeRunsItsCountdown(int n)
		{
			string quick = Session.MenuHandler(n, "quick", "powerupsss");
			using var s = Play(n, ("calnenor/other/slowmo.tion", 1), ("calnenor/other/free.ze", 1), ("calnenor/other/cheat.er", 0));
			s.Run("click " + quick, "click timemachines", "wait 5", "click " + quick, "click slowmotions", "wait 4");
			Assert.Equal(1f, Time.timeScale);
			s.Run("wait 1.5");
			Assert.Equal(5f, Time.timeScale);
		}

		// slow is static: a level lost during slow motion is played again without it.
		[Theory]
		[MemberData(nameof(Levels))]
		public void ALevelLostDuringSlowMotionIsPlayedAgainWithoutIt(int n)
		{
			string quick = Session.MenuHandler(n, "quick", "powerupsss");
			using var s = Play(n, ("calnenor/other/slowmo.tion", 1), ("calnenor/other/free.ze", 0), ("calnenor/other/cheat.er", 0));
			s.Run("click " + quick, "click slowmotions", "wait 2", "land 40");
			Assert.Equal("lost menu", Session.Panel);
			s.Run("click playagain", "wait 0.1");
			Assert.Equal((n, false), (Player.LoadedLevel, Session.Get<bool>("Controlingamemenu" + n, "slow")));
		}

		// The panel opened again through powerupss does not offer a spent power-up, and the count stays at zero.
		[Theory]
		[MemberData(nameof(Levels))]
		public void PowerUpssDisablesASpentPowerUp(int n)
		{
			string quick = Session.MenuHandler(n, "quick", "powerupsss");
			using var s = Play(n, ("calnenor/other/slowmo.tion", 2), ("calnenor/other/free.ze", 0), ("calnenor/other/cheat.er", 1));
			s.Run("click " + quick, "click cheaters", "wait 0.1", "key escape", "click powerupss");
			Assert.Equal(("powerup", 0), (Session.Panel, numbers.cheatnum));
			Assert.Equal((false, true, false), (Enabled("cheater"), Enabled("slowmotion"), Enabled("timemachine")));
			s.Run("click cheaters");
			using var again = s.Restart();
			Assert.Equal(0, numbers.cheatnum);
		}

		// With sound off as with it on, a tap while a button is pressed (the pause menu's powerupss, then slow
		// motion) removes nothing.
		[Theory]
		[MemberData(nameof(Levels))]
		public void ATapWhilePressedRemovesNothingWithSoundOff(int n)
		{
			using var s = Play(n, ("calnenor/other/sou.nd", false), ("calnenor/other/slowmo.tion", 1));
			s.Run("key escape", "click powerupss", "click slowmotions", "tap piece1", "wait 0.1");
			Assert.NotNull(Piece(1));
			Assert.Equal(0, Session.Get<int>("Destroythings" + n, "destroynum"));
		}

		// Levels 2-9 and 13 open on "help" and bring in "primary goals" later; once confirmed, it stays away.
		[Theory]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		[InlineData(8)]
		[InlineData(9)]
		[InlineData(13)]
		public void AConfirmedGoalDoesNotComeBack(int n)
		{
			using var s = Play(n);
			s.Run("wait 4");
			Assert.Null(Session.Panel);
			Assert.True(Background.IsHidden());
		}

		// On a save that opens level n and holds `saved`, enters level n from its stage's level select, dismisses
		// the goal panel and waits until taps count.
		private static Session Play(int n, params (string, object)[] saved)
		{
			var s = new Session(Session.Open(n, saved));
			s.Run("click world1", "click stage" + ((n + 14) / 15), "click level" + n, "click " + Session.GoalOk(n), "wait 1");
			return s;
		}

		private static AutoSpriteBase Background => Session.Control<AutoSpriteBase>("ingamemenubackground");

		private static bool Shown(string name) => !Session.Control<AutoSpriteBase>(name).IsHidden();

		private static bool Enabled(string name) => Session.Control<UIButton>(name).controlIsEnabled;

		private static GameObject Piece(int i) => Player.Objects.FirstOrDefault(o => o.name == "piece" + i);
	}
}
