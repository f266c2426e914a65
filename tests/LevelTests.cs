using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LevelTests
	{
		[Fact]
		public void Level1ShowsItsGoalCountsTapsWinsAbove47AndLosesBelow()
		{
			using var s = new Session();
			s.Run("click world1", "click stage1", "click level1");
			Assert.Equal(1, Player.LoadedLevel);
			Assert.Equal("primary goals", Session.Panel);
			s.Run("click oks");
			Assert.Null(Session.Panel);
			s.Run("wait 1", "tap piece1");
			Assert.Equal(1, Destroythings1.destroynum);
			Assert.DoesNotContain(Player.Objects, go => go.name == "piece1");
			s.Run("land 60", "wait 4");
			Assert.Equal("win menu", Session.Panel);
			Assert.Equal(3, score.CurrentScore);
			s.Run("click playagain", "land 30");
			Assert.Equal("lost menu", Session.Panel);
			using var r = s.Restart();
			Assert.True(Gameunlock.level2unlock);
			Assert.True(Gameunlock.level1f);
			Assert.True(RankProgress.rank3lvl1);
			Assert.Equal(3, score.CurrentScore);
		}

		// Each level's menu has its own handler names. After stage 1 the first next level is the stage-2 notice;
		// after a later stage's last level it is the next stage's first, once 12 of the stage's levels are won.
		[Theory]
		[InlineData(1, "menu", 2, 0)]
		[InlineData(2, "LoadMainMenu", 3, 0)]
		[InlineData(4, "GoToMainMenu", 5, 0)]
		[InlineData(15, "menu", 134, 0)]
		[InlineData(83, "GoToMenu", 84, 0)]
		[InlineData(105, "ReturnToMainMenu", 106, 11)]
		public void WinAndLostMenuButtonsLoadTheirScenes(int n, string menu, int next, int wonInStage)
		{
			using var s = new Session(("calnenor/numstag." + ((n - 1) / 15 + 1), wonInStage));
			Play(s, n);
			s.Run("land 30");
			Assert.Equal("lost menu", Session.Panel);
			Assert.Contains("scene " + n + Environment.NewLine, s.Run("click playagain"));
			Assert.Null(Session.Panel);
			s.Run("land 30", "click levelselect");
			Assert.Equal(122 + (n - 1) / 15, Player.LoadedLevel);
			Play(s, n);
			s.Run("land 30", "click " + menu);
			Assert.Equal(135, Player.LoadedLevel);
			Play(s, n);
			s.Run("land 60", "wait 4");
			Assert.Equal("win menu", Session.Panel);
			s.Run("click nextlevel");
			Assert.Equal(next, Player.LoadedLevel);
		}

		// A stage's last level won as the stage's 11th win: its next level shows the help panel and stays put.
		[Theory]
		[InlineData(30)]
		[InlineData(45)]
		[InlineData(60)]
		[InlineData(75)]
		[InlineData(90)]
		[InlineData(105)]
		[InlineData(120)]
		public void NextLevelWithElevenStageWinsShowsHelp(int n)
		{
			using var s = new Session(("calnenor/numstag." + ((n - 1) / 15 + 1), 10));
			Play(s, n);
			s.Run("land 60", "wait 4");
			Assert.Equal(11, Session.Get<int>("Gameunlock", "numstag" + ((n - 1) / 15 + 1)));
			s.Run("click nextlevel");
			Assert.Equal(("help", n), (Session.Panel, Player.LoadedLevel));
		}

		public static IEnumerable<object[]> Levels => Enumerable.Range(1, 120).Select(n => new object[] { n });

		[Theory]
		[MemberData(nameof(Levels))]
		public void WinningEachLevelSavesItsCompletion(int n)
		{
			using var s = new Session();
			string o = Play(s, n);
			Assert.True(Session.Panel == null, o);
			o += s.Run("wait 1", "tap piece1");
			Assert.True(Session.Get<int>("Destroythings" + n, "destroynum") == 1, o);
			o += s.Run("land 60", "wait 4");
			Assert.True(Session.Panel == "win menu", o);
			Assert.DoesNotContain("error", o);
			using var r = s.Restart();
			if (n < 15)
				Assert.True(Session.Get<bool>("Gameunlock", "level" + (n + 1) + "unlock"));
			else if (n == 15)
				Assert.True(Gameunlock.level15finish);
			else
			{
				Assert.True(Session.Get<bool>("Gameunlock", "done" + n));
				Assert.True(Session.Get<bool>("Gameunlock", "plus" + n));
				Assert.Equal(1, Session.Get<int>("Gameunlock", "numstag" + ((n - 1) / 15 + 1)));
			}
			Assert.Single(Ranks(n));
			Assert.True(score.CurrentScore > 0);
		}

		// The 2-star band pays once and moves a stored 1-star rank up, or keeps a stored 3-star rank.
		[Theory]
		[InlineData(3, 3, false, 1, 2, 2)]
		[InlineData(3, 3, true, 1, 1, 2)]
		[InlineData(5, 5, false, 1, 2, 2)]
		[InlineData(13, 3, false, 3, 2, 3)]
		[InlineData(13, 3, true, 1, 1, 2)]
		[InlineData(20, 4, false, 3, 2, 3)]
		[InlineData(80, 5, false, 1, 2, 2)]
		public void TwoStarBandPaysOnceOverAStoredRank(int n, int pieces, bool replay, int stored, int paid, int rank)
		{
			var saved = new List<(string, object)> { ("calnenor/rank/rank" + stored + ".lvl" + n, true) };
			if (replay)
				saved.Add(("calnenor/level" + n + ".f", true));
			Assert.Equal((paid, rank.ToString()), Win(n, pieces, saved.ToArray()));
		}

		// A 3-star replay of level 5 pays 1, whether rank 3 was stored before or not.
		[Theory]
		[InlineData(2)]
		[InlineData(3)]
		public void Level5ThreeStarReplayPaysOne(int stored)
		{
			Assert.Equal((1, "3"), Win(5, 0, ("calnenor/level5.f", true), ("calnenor/rank/rank" + stored + ".lvl5", true)));
		}

		// A replay with no stored rank pays 1 and saves the rank that the first-clear bands give that piece count.
		[Theory]
		[InlineData(15, 3, "2")]
		[InlineData(12, 5, "3")]
		public void AReplayIsRatedByTheFirstClearBands(int n, int pieces, string rank)
		{
			Assert.Equal((1, rank), Win(n, pieces, ("calnenor/level" + n + ".f", true)));
		}

		// The piece count just past the 2-star band earns one star.
		[Theory]
		[InlineData(17, 5)]
		[InlineData(91, 5)]
		[InlineData(120, 9)]
		public void APieceCountAtABandEdgeEarnsOneStar(int n, int pieces)
		{
			Assert.Equal((1, "1"), Win(n, pieces));
		}

		// A bounce, two base contacts in one frame, starts one countdown: the win pays and cheers once.
		[Theory]
		[MemberData(nameof(Levels))]
		public void ABounceOnTheBaseWinsOnce(int n)
		{
			Assert.Equal(Landing(n, 1), Landing(n, 2));
		}

		// The score and the cheers of a landing with that many base contacts in one frame.
		private static (int, int) Landing(int n, int contacts)
		{
			using var s = new Session();
			Play(s, n);
			s.Run("wait 1");
			GameObject tower = Player.Objects.First(o => o.name == "tower");
			var col = new Collision { gameObject = Player.Objects.First(o => o.tag == "base"), contacts = new ContactPoint[2] };
			for (int i = 0; i < contacts; i++)
				Player.Send(tower, "OnCollisionEnter", col);
			string o = s.Run("wait 20");
			return (score.CurrentScore, o.Split("sound childrencheer").Length - 1);
		}

		// Loads level n as its stage's level select does, and dismisses the goal panel with the level's own handler.
		private static string Play(Session s, int n)
		{
			Player.Load(122 + (n - 1) / 15);
			return s.Run("click level" + n, "click " + Session.GoalOk(n));
		}

		// Wins level n with that many pieces removed on a save holding `saved`; returns the score paid and the
		// rank flags set that a restart reads back (e.g. "2").
		private static (int, string) Win(int n, int pieces, params (string, object)[] saved)
		{
			using var s = new Session(saved);
			Play(s, n);
			s.Run("wait 1");
			for (int i = 1; i <= pieces; i++)
				s.Run("tap piece" + i);
			Assert.Equal(pieces, Session.Get<int>("Destroythings" + n, "destroynum"));
			s.Run("land 60", "wait 4");
			Assert.Equal("win menu", Session.Panel);
			using var r = s.Restart();
			return (score.CurrentScore, string.Concat(Ranks(n)));
		}

		private static int[] Ranks(int n) => new[] { 1, 2, 3 }.Where(k => Session.Get<bool>("RankProgress", "rank" + k + "lvl" + n)).ToArray();
	}
}
