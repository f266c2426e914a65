/*
 * Boots scene 0 on a save with unlocks, a rank, score, power-up counts, music off and a stage
 * count, then checks that the logo gives way to the main menu after a wait of 10 and each saved
 * value reaches its static field.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void Scene0RestoresSavedProgressAndBringsInTheMainMenu()
		{
			using var s = new Session(("calnenor/level2.unlock", true), ("calnenor/rank/rank3.lvl1", true),
				("calnenor/other/sco.re", 7), ("calnenor/other/slowmo.tion", 2), ("calnenor/other/free.ze", 3),
				("calnenor/other/cheat.er", 4), ("calnenor/other/mus.ic", false), ("calnenor/numstag.2", 5));
			Assert.Contains("panel logo", s.Boot);
			Assert.Equal("logo", Session.Panel);
			s.Run("wait 10");
			Assert.Equal("Main menu", Session.Panel);
			Assert.True(Gameunlock.level2unlock);
			// Level 3 has no saved unlock, so it stays locked.
			Assert.False(Gameunlock.level3unlock);
			Assert.True(RankProgress.rank3lvl1);
			Assert.Equal(7, score.CurrentScore);
			Assert.Equal((2, 3, 4), (numbers.slownum, numbers.timenum, numbers.cheatnum));
			Assert.Equal(5, Gameunlock.numstag2);
			Assert.False(gamemusicmanager.musicon);
			// Sound has no saved setting here and comes up on, unlike music.
			Assert.True(gamesoundmanager.soundon);
		}
	}
}
