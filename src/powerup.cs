/*
 * Store purchase callbacks: each of the three methods spends score.CurrentScore on one numbers
 * counter. The cost is 7 for slowmotion, 6 for timemachine and 8 for cheater. When the score is
 * below the cost, the "enough" panel is shown and nothing changes. Otherwise the cost is
 * subtracted, the counter rises by one, and both new values are saved through EasySave. As in
 * MenuButtonHandler, gamesoundmanager.soundon decides only whether the click plays.
 */
using System;
using UnityEngine;

[Serializable]
public class powerup : MonoBehaviour
{
	public AudioClip click;
	public UIPanelManager panel;

	public powerup()
	{
	}

	public virtual void slowmotion()
	{
		if (gamesoundmanager.soundon)
		{
			// For a given score exactly one threshold test passes. For example, 6 points gives 6 <
			// 7 and shows "enough", while 7 passes the test below and leaves 0.
			if (score.CurrentScore < 7)
			{
				audio.PlayOneShot(click);
				panel.BringIn("enough");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore < 7)
			{
				panel.BringIn("enough");
			}
		}
		if (gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 7)
			{
				audio.PlayOneShot(click);
				// checked makes overflow throw OverflowException instead of wrapping. The >= test
				// just above keeps the subtraction from going below zero. The counter is saved
				// before the score.
				score.CurrentScore = checked(score.CurrentScore - 7);
				numbers.slownum = checked(numbers.slownum + 1);
				EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 7)
			{
				score.CurrentScore = checked(score.CurrentScore - 7);
				numbers.slownum = checked(numbers.slownum + 1);
				EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}

	/// <summary>
	/// Same flow at a cost of 6, adding to numbers.timenum. For example, 10 points becomes 4, and
	/// timenum goes from 10 to 11.
	/// </summary>
	public virtual void timemachine()
	{
		if (gamesoundmanager.soundon)
		{
			if (score.CurrentScore < 6)
			{
				audio.PlayOneShot(click);
				panel.BringIn("enough");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore < 6)
			{
				panel.BringIn("enough");
			}
		}
		if (gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 6)
			{
				audio.PlayOneShot(click);
				score.CurrentScore = checked(score.CurrentScore - 6);
				numbers.timenum = checked(numbers.timenum + 1);
				EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 6)
			{
				score.CurrentScore = checked(score.CurrentScore - 6);
				numbers.timenum = checked(numbers.timenum + 1);
				EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}

	/// <summary>
	/// Same flow at a cost of 8, adding to numbers.cheatnum. For example, exactly 8 points buys one
	/// and leaves 0.
	/// </summary>
	public virtual void cheater()
	{
		if (gamesoundmanager.soundon)
		{
			if (score.CurrentScore < 8)
			{
				audio.PlayOneShot(click);
				panel.BringIn("enough");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore < 8)
			{
				panel.BringIn("enough");
			}
		}
		if (gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 8)
			{
				audio.PlayOneShot(click);
				score.CurrentScore = checked(score.CurrentScore - 8);
				numbers.cheatnum = checked(numbers.cheatnum + 1);
				EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
		if (!gamesoundmanager.soundon)
		{
			if (score.CurrentScore >= 8)
			{
				score.CurrentScore = checked(score.CurrentScore - 8);
				numbers.cheatnum = checked(numbers.cheatnum + 1);
				EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}

	public virtual void Main()
	{
	}
}
