/*
 * As a Unity coroutine, OnCollisionEnter ends the round by comparing this object's height with 47
 * on each contact. Below that height it shows the lost menu at once. The first contact with an
 * object tagged "base" runs a countdown over the countup buttons and then judges the height again.
 * On a win it shows the win menu, updates Gameunlock, RankProgress and score, and saves them with
 * EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload81 : MonoBehaviour
{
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
	/// Static and shared by all instances; it is set on the first base contact and never reset
	/// here.
	/// </summary>
	public static bool land;

	public UIButton star3win;

	public UIButton star2win;

	public UIButton star1win;

	/// <summary>
	/// Per-instance guard, so later base contacts start no second countdown.
	/// </summary>
	public bool again;

	public UIButton score1;

	public UIButton score2;

	public UIButton score3;

	public PackedSprite sprite;

	public static bool actives;

	public AudioClip childrencheer;

	public AudioClip crowdoh;

	public AudioClip sweep;

	public Reload81()
	{
	}

	static Reload81()
	{
	}

	public virtual IEnumerator OnCollisionEnter(Collision col)
	{
		// This check ignores what was hit. With Time.timeScale at 0, WaitForSeconds counts scaled
		// time and stalls, so a base contact below 47 leaves the countdown frozen.
		if (!(transform.position.y >= 47f))
		{
			sprite.DoAnim("lost");
			Destroys81.pauseable = false;
			Destroythings81.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			Time.timeScale = 0f;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && !again)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			// In scaled seconds, countup5 appears at 1, then each lower button every 4 seconds,
			// countup1 at 17, and the final check runs at 18.
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// again is already set at the first base contact, so another base contact during that
			// second starts no sequence.
			again = true;
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(false);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(false);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(false);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(false);
			yield return new WaitForSeconds(1f);
			// At exactly 47 both this test and the > 47 test fail, so no menu is shown.
			if (!(transform.position.y >= 47f))
			{
				sprite.DoAnim("lost");
				Destroys81.pauseable = false;
				Destroythings81.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(crowdoh);
				}
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (transform.position.y > 47.0)
			{
				Time.timeScale = 1E-05f;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawner81.stops = true;
				Destroys81.pauseable = false;
				Destroythings81.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done81 = true;
				EasySave.saveBool(Gameunlock.done81, "calnenor/done.81");
				if (Gameunlock.done81)
				{
					// Once plus81 is true, numstag6 is not raised again for this level.
					if (!Gameunlock.plus81)
					{
						Gameunlock.numstag6++;
						Gameunlock.plus81 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus81, "calnenor/plus.81");
				// This key is shared with Reload80 and Reload82.
				EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
				// Stars from Destroythings81.destroynum: 4 or less gives three, 5 gives two, 6 to
				// 10 gives one, and 11 or more gives none, while the win still counts.
				if (Destroythings81.destroynum < 5)
				{
					if (!RankProgress.rank3lvl81)
					{
						RankProgress.rank3lvl81 = true;
						RankProgress.rank2lvl81 = false;
						RankProgress.rank1lvl81 = false;
						star3win.Hide(false);
						score.CurrentScore++;
						score.CurrentScore++;
						score.CurrentScore++;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl81 = true;
						RankProgress.rank2lvl81 = false;
						RankProgress.rank1lvl81 = false;
						score.CurrentScore++;
						score.CurrentScore++;
						score.CurrentScore++;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Any branch that runs adds 2. The stored rank rises to 2 unless 3 is stored; for
				// example, stored rank1 with destroynum 5 becomes rank2 with +2.
				if (Destroythings81.destroynum < 6 && Destroythings81.destroynum > 4)
				{
					if (!RankProgress.rank3lvl81 && !RankProgress.rank1lvl81)
					{
						RankProgress.rank2lvl81 = true;
						score.CurrentScore++;
						score.CurrentScore++;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl81)
					{
						score.CurrentScore++;
						score.CurrentScore++;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl81)
					{
						RankProgress.rank2lvl81 = true;
						RankProgress.rank1lvl81 = false;
						score.CurrentScore++;
						score.CurrentScore++;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// Rank 1 is stored only if no higher rank is, and the score gains 1 in both cases.
				if (Destroythings81.destroynum < 11 && Destroythings81.destroynum > 5)
				{
					if (!RankProgress.rank3lvl81 && !RankProgress.rank2lvl81)
					{
						RankProgress.rank1lvl81 = true;
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl81 || RankProgress.rank2lvl81)
					{
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl81, "calnenor/rank/rank3.lvl81");
				EasySave.saveBool(RankProgress.rank2lvl81, "calnenor/rank/rank2.lvl81");
				EasySave.saveBool(RankProgress.rank1lvl81, "calnenor/rank/rank1.lvl81");
				// The same key is saved by Reload80 and Reload82, so stars from every win, replays
				// included, add to one total.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}

	public virtual void Main()
	{
	}
}
