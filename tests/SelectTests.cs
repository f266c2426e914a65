/*
 * Checks the store, the stage select and the level select through scripted Session runs. These
 * cover buying power-ups against a saved score, which stage and level buttons are enabled by saved
 * counts and flags, which star sprites show for saved ranks, and that stage and level buttons load
 * their scenes at time scale 5. Saved values are seeded as key and value tuples, often through
 * Session.Open for a given level, and Restart checks what was written back. One test bypasses the
 * buttons: it resets static fields of Gameunlock by reflection and calls each counting component's
 * Start directly.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class SelectTests
	{
		/// <summary>
		/// Reads the text of the named SpriteText, used for the score and the power-up counts.
		/// </summary>
		private static string Text(string label) => Session.Control<SpriteText>(label).Text;
		/// <summary>
		/// Stage and level buttons are checked through this flag.
		/// </summary>
		private static bool Enabled(string button) => Session.Control<UIButton>(button).controlIsEnabled;

		// Each power-up has its own purchase blocks for sound on and off; the label is its count on screen.
		[Theory]
		[InlineData("slowmotion", 7, "slowmotion", true)]
		[InlineData("slowmotion", 7, "slowmotion", false)]
		[InlineData("timemachine", 6, "freeze", true)]
		[InlineData("timemachine", 6, "freeze", false)]
		[InlineData("cheater", 8, "cheater", true)]
		[InlineData("cheater", 8, "cheater", false)]
		public void APowerUpCostsItsPriceAndTheBuyIsKeptOverARestart(string item, int price, string label, bool sound)
		{
			// Twice the price lets exactly two buys go through. For example, cheater at 8 starts
			// with 16 points, then has 8, then 0.
			using var s = new Session(("calnenor/other/sco.re", 2 * price), ("calnenor/other/sou.nd", sound));
			s.Run("click store");
			string bought = s.Run("click " + item);
			Assert.Equal((price.ToString(), "1"), (Text("points"), Text(label)));
			// After the first buy, the boxs button shows the points left, which equal the price.
			Assert.Equal(price.ToString(), Session.Control<UIButton>("boxs").Text);
			Assert.Equal(sound, bought.Contains("sound click"));
			s.Run("click " + item);
			// The panel is store1 because a first visit opens the store intro.
			Assert.Equal(("0", "2", "store1"), (Text("points"), Text(label), Session.Panel));
			// Both the spent score and the new count must have been saved.
			using var again = s.Restart();
			Assert.Equal(("0", "2"), (Text("points"), Text(label)));
		}

		[Theory]
		[InlineData("slowmotion", 7, "calnenor/other/slowmo.tion", "slowmotion", true)]
		[InlineData("slowmotion", 7, "calnenor/other/slowmo.tion", "slowmotion", false)]
		[InlineData("timemachine", 6, "calnenor/other/free.ze", "freeze", true)]
		[InlineData("timemachine", 6, "calnenor/other/free.ze", "freeze", false)]
		[InlineData("cheater", 8, "calnenor/other/cheat.er", "cheater", true)]
		[InlineData("cheater", 8, "calnenor/other/cheat.er", "cheater", false)]
		public void OnePointShortOfThePriceBringsInTheEnoughPanelAndBuysNothing(string item, int price, string key, string label, bool sound)
		{
			// The score is one point under the price and 3 are already owned, so a refused buy
			// must leave both numbers unchanged. For example, slowmotion at 7 starts at 6 points
			// and stays at 6.
			using var s = new Session(("calnenor/other/sco.re", price - 1), (key, 3), ("calnenor/other/sou.nd", sound));
			s.Run("click store");
			string refused = s.Run("click " + item);
			Assert.Equal("enough", Session.Panel);
			Assert.Equal(((price - 1).ToString(), "3"), (Text("points"), Text(label)));
			// The refusal still clicks in the sound-on branch.
			Assert.Equal(sound, refused.Contains("sound click"));
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void TheStoreIntroShowsOnTheFirstVisitOnly(bool sound)
		{
			using var s = new Session(("calnenor/other/sou.nd", sound));
			s.Run("click store");
			Assert.Equal("store1", Session.Panel);
			s.Run("click price");
			Assert.Equal("store2", Session.Panel);
			// After backmain, a second visit goes straight to the store menu, and the restart
			// shows this was saved.
			s.Run("click backmain", "click store");
			Assert.Equal("store menu", Session.Panel);
			using var again = s.Restart();
			again.Run("click store");
			Assert.Equal("store menu", Session.Panel);
		}

		[Fact]
		public void CountsAndScoreAboveNineHundredNinetyNineShowInSmallerText()
		{
			// The seeded values straddle the limit: 1000 is shown at character size 1 and 999 at
			// 1.3.
			using var s = new Session(("calnenor/other/sco.re", 1000), ("calnenor/other/slowmo.tion", 999),
				("calnenor/other/free.ze", 1000), ("calnenor/other/cheat.er", 999));
			float Size(string label) => Session.Control<SpriteText>(label).characterSize;
			Assert.Equal((1f, 1.3f, 1f, 1.3f), (Size("points"), Size("slowmotion"), Size("freeze"), Size("cheater")));
			// Buying a slowmotion drops the score to 1000 - 7 = 993 and raises its count to 1000,
			// so the two sizes swap.
			s.Run("click store", "click slowmotion");
			Assert.Equal((1.3f, 1f), (Size("points"), Size("slowmotion")));
		}

		// The stage 2 button follows level 15's finish; each later one (and world 2) its previous stage's count, open at 12.
		[Theory]
		[InlineData("stage2")]
		[InlineData("stage3")]
		[InlineData("stage4")]
		[InlineData("stage5")]
		[InlineData("stage6")]
		[InlineData("stage7")]
		[InlineData("stage8")]
		[InlineData("world2")]
		public void EachStageOpensByItsOwnCountAtTwelve(string open)
		{
			string[] buttons = { "stage2", "stage3", "stage4", "stage5", "stage6", "stage7", "stage8", "world2" };
			// For the stage2 row the level 15 finish flag is true and every numstag key holds 11.
			// For the other rows exactly one numstag key holds 12.
			var saved = new List<(string, object)> { ("calnenor/level15.finish", open == "stage2") };
			for (int k = 2; k <= 8; k++)
				saved.Add(("calnenor/numstag." + k, buttons[k - 1] == open ? 12 : 11));
			using var s = new Session(saved.ToArray());
			s.Run("click world1");
			foreach (string b in buttons)
				Assert.True(Enabled(b) == (b == open), b + (Enabled(b) ? " enabled" : " disabled"));
		}

		[Theory]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		[InlineData(8)]
		public void AStageButtonLoadsItsLevelSelectAtGameSpeed(int stage)
		{
			foreach (bool sound in new[] { true, false })
			{
				// The stage2.warn flag is seeded so stage 2 goes straight to its level select
				// instead of notice scene 134.
				using var s = new Session(Session.Open(15 * stage, ("calnenor/other/stage2.warn", true), ("calnenor/other/sou.nd", sound)));
				s.Run("click world1");
				// The time scale is reset to 1 so that the asserted 5 must come from the stage
				// button.
				Time.timeScale = 1;
				string pressed = s.Run("click stage" + stage);
				// Stage s loads scene 120 + s + 1; for example, stage 3 loads 124.
				Assert.Equal((120 + stage + 1, 5f), (Player.LoadedLevel, Time.timeScale));
				Assert.Equal(sound, pressed.Contains("sound click"));
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void TheStageTwoNoticeShowsOnTheFirstPressOnly(bool sound)
		{
			using var s = new Session(("calnenor/level15.finish", true), ("calnenor/other/sou.nd", sound));
			s.Run("click world1", "click stage2");
			// The first press loads notice scene 134 and the second loads the stage 2 select at
			// 123. Later presses, including one after a restart, go straight to 123.
			Assert.Equal(134, Player.LoadedLevel);
			s.Run("click stage2");
			Assert.Equal(123, Player.LoadedLevel);
			s.Run("key escape", "click stage2");
			Assert.Equal(123, Player.LoadedLevel);
			using var again = s.Restart();
			again.Run("click world1", "click stage2");
			Assert.Equal(123, Player.LoadedLevel);
		}

		// Levels 16..120 count into stages 2..8, fifteen each, 102-104 into stage 7 like the rest; a level whose
		// plus flag is saved is counted already. Both scripts count in scene 121 (the first one wins), so each
		// one's own list is then checked by running its Start alone on uncounted flags.
		[Fact]
		public void EveryFinishedLevelCountsOnceIntoItsOwnStage()
		{
			// Stage 2 holds levels 16..30, and the saved count of 3 covers levels 16..18, which
			// carry plus flags. Only the other 12 are added, giving 3 + 12 = 15.
			var saved = new List<(string, object)> { ("calnenor/numstag.2", 3) };
			for (int n = 16; n <= 120; n++)
				saved.Add(("calnenor/done." + n, true));
			for (int n = 16; n <= 18; n++)
				saved.Add(("calnenor/plus." + n, true));
			using var s = new Session(saved.ToArray());
			s.Run("click world1");
			// All seven stage counts, from numstag2 to numstag8, must be 15.
			Assert.Equal(Fifteens, Counts());
			Assert.All(new[] { "stage3", "stage4", "stage5", "stage6", "stage7", "stage8", "world2" }, b => Assert.True(Enabled(b), b));
			// Entering stage 1 and leaving by escape returns to scene 121, and the counts must not
			// grow on that second visit.
			s.Run("click stage1", "key escape");
			Assert.Equal(121, Player.LoadedLevel);
			Assert.Equal(Fifteens, Counts());
			foreach (MonoBehaviour counter in new MonoBehaviour[] { Session.Component<unlockstage>(), Session.Component<levelcount>() })
			{
				// Every plus flag and stage count is cleared before each Start, so that component
				// alone counts all 105 levels, from 16 to 120, from scratch.
				for (int n = 16; n <= 120; n++)
					typeof(Gameunlock).GetField("plus" + n).SetValue(null, false);
				for (int k = 2; k <= 8; k++)
					typeof(Gameunlock).GetField("numstag" + k).SetValue(null, 0);
				counter.GetType().GetMethod("Start").Invoke(counter, null);
				// The message lists the seven counts so a wrong stage can be seen.
				Assert.True(Fifteens.SequenceEqual(Counts()), counter.GetType().Name + ": " + string.Join(" ", Counts()));
			}
		}

		/// <summary>
		/// Expected counts for stages 2 to 8, fifteen levels each.
		/// </summary>
		private static readonly int[] Fifteens = Enumerable.Repeat(15, 7).ToArray();

		/// <summary>
		/// Reads the static fields numstag2 to numstag8 by name; GetValue(null) works because they
		/// are static.
		/// </summary>
		private static int[] Counts() =>
			Enumerable.Range(2, 7).Select(k => (int)typeof(Gameunlock).GetField("numstag" + k).GetValue(null)).ToArray();

		/// <summary>
		/// MemberData source yielding each integer from 'from' to 'to' inclusive; for example,
		/// Range(2, 15) gives 14 rows.
		/// </summary>
		public static IEnumerable<object[]> Range(int from, int to) => Enumerable.Range(from, to - from + 1).Select(n => new object[] { n });

		[Theory]
		[MemberData(nameof(Range), 2, 15)]
		public void ALevelButtonIsEnabledByItsOwnUnlock(int level)
		{
			using var s = new Session(("calnenor/level" + level + ".unlock", true));
			s.Run("click world1", "click stage1");
			// Only the given level's unlock key is saved, so exactly that button among levels
			// 2..15 may be enabled.
			for (int n = 2; n <= 15; n++)
				Assert.True(Enabled("level" + n) == (n == level), "level" + n + (Enabled("level" + n) ? " enabled" : " disabled"));
		}

		// Level n is saved with (n + shift) % 4 stars, each shift reaching another block of each level;
		// a higher rank saved beside a lower one wins.
		[Theory]
		[MemberData(nameof(Range), 1, 8)]
		public void EachLevelShowsTheStarsOfItsHighestSavedRank(int stage)
		{
			for (int shift = 0; shift < 4; shift++)
			{
				var saved = new List<(string, object)> { ("calnenor/other/stage2.warn", true) };
				// Stage s holds levels 15s - 14 to 15s, for example 31..45 for stage 3.
				for (int n = 15 * stage - 14; n <= 15 * stage; n++)
				{
					// With r = (n + shift) % 4, rank1 is saved when r > 0 and rank r as well when
					// r > 1. For example, level 5 with shift 2 gives r = 3 and saves rank1 and
					// rank3.
					if ((n + shift) % 4 > 0)
						saved.Add(("calnenor/rank/rank1.lvl" + n, true));
					if ((n + shift) % 4 > 1)
						saved.Add(("calnenor/rank/rank" + (n + shift) % 4 + ".lvl" + n, true));
				}
				using var s = new Session(Session.Open(15 * stage, saved.ToArray()));
				s.Run("click world1", "click stage" + stage);
				for (int n = 15 * stage - 14; n <= 15 * stage; n++)
					for (int j = 0; j <= 3; j++)
						Assert.True(Session.Control<UIButton>("star" + j + "lvl" + n).IsHidden() == (j != (n + shift) % 4), "star" + j + "lvl" + n);
			}
		}

		// The goal flag of every level is left unset; the level's button must set it for the goal panel to show.
		[Theory]
		[MemberData(nameof(Range), 1, 120)]
		public void ALevelButtonLoadsItsLevelWithTheGoalPanel(int level)
		{
			foreach (bool sound in new[] { true, false })
			{
				using var s = new Session(Session.Open(level, ("calnenor/other/stage2.warn", true), ("calnenor/other/sou.nd", sound)));
				// (level + 14) / 15 is the level's stage in integer division: level 15 gives 29 /
				// 15 = 1 and level 16 gives 30 / 15 = 2.
				s.Run("click world1", "click stage" + ((level + 14) / 15));
				// The reset to 1 makes the asserted 5 come from the level button.
				Time.timeScale = 1;
				string pressed = s.Run("click level" + level);
				Assert.Equal((level, 5f), (Player.LoadedLevel, Time.timeScale));
				// Either panel is accepted because some levels open on help before the goal panel.
				Assert.Contains(Session.Panel, new[] { "primary goals", "help" });
				Assert.Equal(sound, pressed.Contains("sound click"));
			}
		}
	}
}
