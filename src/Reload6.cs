/*
 * Decides loss or win when this object's collider is touched, using its height. A contact below 47
 * shows the lost menu at once. The first contact with a "base"-tagged object runs an 18-second
 * countdown in scaled time, shown on countup5 to countup1, and then checks the height again. A win
 * unlocks level 7, shows the win menu, and scores by Destroythings6.destroynum. The level6f flag
 * splits scoring: on the first clear the tiers add 3, 2 or 1 points, and on later clears every
 * tier adds 1 point and shows the score1 button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload6 : MonoBehaviour
{
	/// <summary>
	/// Set to true only by the loss check after the countdown; the immediate loss on contact does
	/// not set it.
	/// </summary>
	public bool lost;

	public UIButton ingamemenubackground;

	public UIPanelManager panel;

	public UIButton edestroycount;

	public UIButton odestroycount;

	public UIButton countup1;

	public UIButton countup2;

	public UIButton countup3;

	public UIButton countup4;

	public UIButton countup5;

	/// <summary>
	/// Static, so all instances share it; set to true on the first base contact and not cleared in
	/// this class.
	/// </summary>
	public static bool land;

	public UIButton star3win;

	public UIButton star2win;

	public UIButton star1win;

	public bool again;

	public UIButton score1;

	public UIButton score2;

	public UIButton score3;

	public PackedSprite sprite;

	/// <summary>
	/// Static and shared; set to true only on a win.
	/// </summary>
	public static bool actives;

	public AudioClip childrencheer;

	public AudioClip crowdoh;

	public AudioClip sweep;

	public Reload6()
	{
	}

	static Reload6()
	{
	}

	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, one per contact; its
	/// WaitForSeconds steps count scaled time, so they stall while Time.timeScale is 0.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
	{
		// Tested on every contact, whatever is hit; after this sets the time scale to 0, a base
		// countdown started by the same contact waits at its first step until the scale is raised.
		if (!(transform.position.y >= 47))
		{
			sprite.DoAnim("lost");
			Destroys6.pauseable = false;
			Destroythings6.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base")
		{
			// The again flag is set as soon as the first landing contact is handled, so a second
			// contact with the base cannot start another countdown alongside this one.
			if (!again)
			{
				again = true;
				land = true;
				sprite.DoAnim("land");
				// Timeline: 1 s, then 4 s for each of 5, 4, 3, 2 and 1, then 1 s, which puts the
				// final height check 18 s of scaled time after landing.
				yield return new WaitForSeconds(1);
				edestroycount.Hide(false);
				odestroycount.Hide(true);
				countup5.Hide(false);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(true);
				again = true;
				yield return new WaitForSeconds(4);
				countup5.Hide(true);
				countup4.Hide(false);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(true);
				yield return new WaitForSeconds(4);
				countup5.Hide(true);
				countup4.Hide(true);
				countup3.Hide(false);
				countup2.Hide(true);
				countup1.Hide(true);
				yield return new WaitForSeconds(4);
				countup5.Hide(true);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(false);
				countup1.Hide(true);
				yield return new WaitForSeconds(4);
				countup5.Hide(true);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(false);
				yield return new WaitForSeconds(1);
				// At exactly 47 neither this test nor the win test below passes, so no menu
				// appears.
				if (!(transform.position.y >= 47))
				{
					sprite.DoAnim("lost");
					Destroys6.pauseable = false;
					Destroythings6.destroyable = false;
					lost = true;
					if (gamesoundmanager.soundon)
					{
						audio.PlayOneShot(crowdoh);
					}
					Time.timeScale = 0;
					ingamemenubackground.Hide(false);
					panel.BringIn("lost menu");
				}
				if (!(transform.position.y <= 47))
				{
					Time.timeScale = 1E-05f;
					if (gamesoundmanager.soundon)
					{
						audio.PlayOneShot(sweep);
						audio.PlayOneShot(childrencheer);
					}
					actives = true;
					WinParticleSpawnerSix.stops = true;
					Destroys6.pauseable = false;
					Destroythings6.destroyable = false;
					AdMobAndroid.hideBanner(true);
					Time.timeScale = 0;
					ingamemenubackground.Hide(false);
					panel.BringIn("win menu");
					// Level 7 is unlocked and saved on every win, before any scoring.
					Gameunlock.level7unlock = true;
					EasySave.saveBool(Gameunlock.level7unlock, "calnenor/level7.unlock");
					// level6f is false only until the first win is scored; it is set here, before
					// scoring, and saved after it, so this branch runs once for each saved state.
					if (!Gameunlock.level6f)
					{
						Gameunlock.level6f = true;
						// First clear with 3 or fewer destroyed: three stars, 3 points, and rank2
						// and rank1 are cleared so that only rank3 is stored.
						if (Destroythings6.destroynum < 4)
						{
							if (!RankProgress.rank3lvl6)
							{
								RankProgress.rank3lvl6 = true;
								RankProgress.rank2lvl6 = false;
								RankProgress.rank1lvl6 = false;
								star3win.Hide(false);
								score.CurrentScore = checked(score.CurrentScore + 3);
								score3.Hide(false);
							}
							else
							{
								RankProgress.rank3lvl6 = true;
								RankProgress.rank2lvl6 = false;
								RankProgress.rank1lvl6 = false;
								score.CurrentScore = checked(score.CurrentScore + 3);
								star3win.Hide(false);
								score3.Hide(false);
							}
						}
						if (Destroythings6.destroynum < 5 && Destroythings6.destroynum > 3)
						{
							// Keeps the best stored rank: a stored rank3 stays, a stored rank1 is
							// raised to rank2, and each case adds 2 points.
							if (!RankProgress.rank3lvl6 && !RankProgress.rank1lvl6)
							{
								RankProgress.rank2lvl6 = true;
								score.CurrentScore = checked(score.CurrentScore + 2);
								score2.Hide(false);
								star2win.Hide(false);
							}
							if (RankProgress.rank3lvl6)
							{
								score.CurrentScore = checked(score.CurrentScore + 2);
								score2.Hide(false);
								star2win.Hide(false);
							}
							if (RankProgress.rank1lvl6)
							{
								RankProgress.rank2lvl6 = true;
								RankProgress.rank1lvl6 = false;
								score.CurrentScore = checked(score.CurrentScore + 2);
								score2.Hide(false);
								star2win.Hide(false);
							}
						}
						// 5 to 8 destroyed earns one star and 1 point, and sets rank1 only when no
						// higher rank is stored; 9 or more earns no stars and no points.
						if (Destroythings6.destroynum < 9 && Destroythings6.destroynum > 4)
						{
							if (!(RankProgress.rank3lvl6 || RankProgress.rank2lvl6))
							{
								RankProgress.rank1lvl6 = true;
								score.CurrentScore = checked(score.CurrentScore + 1);
								star1win.Hide(false);
								score1.Hide(false);
							}
							if (RankProgress.rank3lvl6 || RankProgress.rank2lvl6)
							{
								score.CurrentScore = checked(score.CurrentScore + 1);
								star1win.Hide(false);
								score1.Hide(false);
							}
						}
					}
					else
					{
						// Replay with 3 or fewer destroyed: rank3 is stored and star3win shown,
						// but only 1 point is added and score1 is shown rather than score3.
						// Example: a score of 10 becomes 11, not 13.
						if (Destroythings6.destroynum < 4)
						{
							if (!RankProgress.rank3lvl6)
							{
								RankProgress.rank3lvl6 = true;
								RankProgress.rank2lvl6 = false;
								RankProgress.rank1lvl6 = false;
								star3win.Hide(false);
								score.CurrentScore = checked(score.CurrentScore + 1);
								score1.Hide(false);
							}
							else
							{
								RankProgress.rank3lvl6 = true;
								RankProgress.rank2lvl6 = false;
								RankProgress.rank1lvl6 = false;
								score.CurrentScore = checked(score.CurrentScore + 1);
								star3win.Hide(false);
								score1.Hide(false);
							}
						}
						// On a replay, exactly four destroyed still shows two stars and adds 1.
						if (Destroythings6.destroynum < 5 && Destroythings6.destroynum > 3)
						{
							if (!RankProgress.rank3lvl6 && !RankProgress.rank1lvl6)
							{
								RankProgress.rank2lvl6 = true;
								score.CurrentScore = checked(score.CurrentScore + 1);
								score1.Hide(false);
								star2win.Hide(false);
							}
							// A stored rank3 is left as it is; only the point and the two-star
							// buttons are added.
							if (RankProgress.rank3lvl6)
							{
								score.CurrentScore = checked(score.CurrentScore + 1);
								score1.Hide(false);
								star2win.Hide(false);
							}
							// A stored one-star rank is raised to two stars on a replay.
							if (RankProgress.rank1lvl6)
							{
								RankProgress.rank2lvl6 = true;
								RankProgress.rank1lvl6 = false;
								score.CurrentScore = checked(score.CurrentScore + 1);
								score1.Hide(false);
								star2win.Hide(false);
							}
						}
						// The one-star tier on a replay matches the first clear: 5 to 8 destroyed
						// adds 1 point.
						if (Destroythings6.destroynum < 9 && Destroythings6.destroynum > 4)
						{
							if (!(RankProgress.rank3lvl6 || RankProgress.rank2lvl6))
							{
								RankProgress.rank1lvl6 = true;
								score.CurrentScore = checked(score.CurrentScore + 1);
								star1win.Hide(false);
								score1.Hide(false);
							}
							if (RankProgress.rank3lvl6 || RankProgress.rank2lvl6)
							{
								score.CurrentScore = checked(score.CurrentScore + 1);
								star1win.Hide(false);
								score1.Hide(false);
							}
						}
					}
					// These are written after every win, whichever branch ran; the score key is
					// the one shared with Reload59 and Reload60.
					EasySave.saveBool(Gameunlock.level6f, "calnenor/level6.f");
					EasySave.saveBool(RankProgress.rank3lvl6, "calnenor/rank/rank3.lvl6");
					EasySave.saveBool(RankProgress.rank2lvl6, "calnenor/rank/rank2.lvl6");
					EasySave.saveBool(RankProgress.rank1lvl6, "calnenor/rank/rank1.lvl6");
					EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
