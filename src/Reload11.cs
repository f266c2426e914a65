/*
 * Judges level 11 from the object's height on collision. A hit while below y 47 loses at once, and
 * the first "base" contact runs an 18-second scaled-time countdown before the height is judged
 * again. A win unlocks level 12 and scores from Destroythings11.destroynum using one of two
 * tables, chosen by level11f. On the first win, a band pays 3, 2 or 1 points with the matching
 * score label. On every later win, any band pays 1 point and shows score1. The flags, ranks and
 * total score are then saved through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload11 : MonoBehaviour
{
	/// <summary>
	/// Only the failed height check after the countdown sets this.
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
	/// Static and shared by all instances; it is raised on first base contact.
	/// </summary>
	public static bool land = false;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	public bool again = false;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine. Its WaitForSeconds delays use
	/// scaled time, so they don't advance while Time.timeScale is 0.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// Any collision reaches this check, whatever its tag, so the lost menu can appear before
		// the base branch runs.
		if(transform.position.y < 47)
		{
			sprite.DoAnim("lost");
			Destroys11.pauseable = false;
			Destroythings11.destroyable = false;
			if(gamesoundmanager.soundon)
				audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// The again flag is set as soon as the base is touched, so a second base contact starts no
		// other countdown.
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			// Shows countup5 first, then swaps to the next lower marker every 4 seconds until
			// countup1.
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
			// Strict comparisons: a height of exactly 47 leads to neither menu.
			if(transform.position.y < 47)
			{
				sprite.DoAnim("lost");
				Destroys11.pauseable = false;
				Destroythings11.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)
					audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(transform.position.y > 47)
			{
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleLevel11.stops = true;
				Destroys11.pauseable = false;
				Destroythings11.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// The next level unlocks on every win, regardless of the rank earned.
				Gameunlock.level12unlock = true;
				EasySave.saveBool(Gameunlock.level12unlock, "calnenor/level12.unlock");
				// level11f is false until the first win. That win takes the full-value table, and
				// the flag is set before scoring and saved afterwards.
				if(Gameunlock.level11f == false)
				{
					Gameunlock.level11f = true;
					// First-win bands: 0–4 destroyed gives three stars and 3 points, 5 gives two
					// stars and 2, and 6 gives one star and 1. Seven or more awards no star and no
					// points.
					if(Destroythings11.destroynum < 5)
					{
						if(RankProgress.rank3lvl11 == false)
						{
							RankProgress.rank3lvl11 = true;
							RankProgress.rank2lvl11 = false;
							RankProgress.rank1lvl11 = false;
							star3win.Hide(false);
							score.CurrentScore = score.CurrentScore + 3;
							score3.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl11 = true;
							RankProgress.rank2lvl11 = false;
							RankProgress.rank1lvl11 = false;
							score.CurrentScore = score.CurrentScore + 3;
							star3win.Hide(false);
							score3.Hide(false);
						}
					}
					// The sub-cases exclude each other: a stored rank3 stays and 2 points are
					// added, and a stored rank1 is raised to rank2.
					if(Destroythings11.destroynum < 6 && Destroythings11.destroynum > 4)
					{
						if(RankProgress.rank3lvl11 == false && RankProgress.rank1lvl11 == false)
						{
							RankProgress.rank2lvl11 = true;
							score.CurrentScore = score.CurrentScore + 2;
							score2.Hide(false);
							star2win.Hide(false);
						}
						if(RankProgress.rank3lvl11 == true)
						{
							score.CurrentScore = score.CurrentScore + 2;
							score2.Hide(false);
							star2win.Hide(false);
						}
						if(RankProgress.rank1lvl11 == true)
						{
							RankProgress.rank2lvl11 = true;
							RankProgress.rank1lvl11 = false;
							score.CurrentScore = score.CurrentScore + 2;
							score2.Hide(false);
							star2win.Hide(false);
						}
					}
					// rank1 is set only when no higher rank is stored, so a weaker result never
					// lowers the saved rank.
					if(Destroythings11.destroynum < 7 && Destroythings11.destroynum > 5)
					{
						if(RankProgress.rank3lvl11 == false && RankProgress.rank2lvl11 == false)
						{
							RankProgress.rank1lvl11 = true;
							score.CurrentScore = score.CurrentScore + 1;
							star1win.Hide(false);
							score1.Hide(false);
						}
						if(RankProgress.rank3lvl11 == true || RankProgress.rank2lvl11 == true)
						{
							score.CurrentScore = score.CurrentScore + 1;
							star1win.Hide(false);
							score1.Hide(false);
						}
					}
				}
				else
				{
					// Repeat-win table: the bands and rank updates match the first-win table, but
					// every band adds only 1 point and shows score1. Example: destroynum 3 on a
					// second win sets rank3, shows star3win and score1, and adds 1.
					if(Destroythings11.destroynum < 5)
					{
						if(RankProgress.rank3lvl11 == false)
						{
							RankProgress.rank3lvl11 = true;
							RankProgress.rank2lvl11 = false;
							RankProgress.rank1lvl11 = false;
							star3win.Hide(false);
							score.CurrentScore = score.CurrentScore + 1;
							score1.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl11 = true;
							RankProgress.rank2lvl11 = false;
							RankProgress.rank1lvl11 = false;
							score.CurrentScore = score.CurrentScore + 1;
							star3win.Hide(false);
							score1.Hide(false);
						}
					}
					// Same rank handling as the first-win two-star band; only the point value and
					// the label differ.
					if(Destroythings11.destroynum < 6 && Destroythings11.destroynum > 4)
					{
						if(RankProgress.rank3lvl11 == false && RankProgress.rank1lvl11 == false)
						{
							RankProgress.rank2lvl11 = true;
							score.CurrentScore = score.CurrentScore + 1;
							score1.Hide(false);
							star2win.Hide(false);
						}
						if(RankProgress.rank3lvl11 == true)
						{
							score.CurrentScore = score.CurrentScore + 1;
							score1.Hide(false);
							star2win.Hide(false);
						}
						if(RankProgress.rank1lvl11 == true)
						{
							RankProgress.rank2lvl11 = true;
							RankProgress.rank1lvl11 = false;
							score.CurrentScore = score.CurrentScore + 1;
							score1.Hide(false);
							star2win.Hide(false);
						}
					}
					// A stored rank3 or rank2 is left in place while the one-star result still
					// earns its point.
					if(Destroythings11.destroynum < 7 && Destroythings11.destroynum > 5)
					{
						if(RankProgress.rank3lvl11 == false && RankProgress.rank2lvl11 == false)
						{
							RankProgress.rank1lvl11 = true;
							score.CurrentScore = score.CurrentScore + 1;
							star1win.Hide(false);
							score1.Hide(false);
						}
						if(RankProgress.rank3lvl11 == true || RankProgress.rank2lvl11 == true)
						{
							score.CurrentScore = score.CurrentScore + 1;
							star1win.Hide(false);
							score1.Hide(false);
						}
					}
				}
				// Saving the flag after scoring means every later win uses the 1-point table.
				EasySave.saveBool(Gameunlock.level11f, "calnenor/level11.f");
				EasySave.saveBool(RankProgress.rank3lvl11, "calnenor/rank/rank3.lvl11");
				EasySave.saveBool(RankProgress.rank2lvl11, "calnenor/rank/rank2.lvl11");
				EasySave.saveBool(RankProgress.rank1lvl11, "calnenor/rank/rank1.lvl11");
				// The total keeps the points from every win, so replaying the level keeps raising
				// it.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
