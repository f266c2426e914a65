/*
 * Handles the end of a level on collision, and Unity drives it as a coroutine. If the object is
 * under y 47 when any contact happens, play pauses and the lost menu is shown. The first hit on a
 * "base"-tagged object plays the land animation, cycles a five-button countdown, and then tests
 * the height again to pick loss or win. A win records completion, awards stars from
 * Destroythings66.destroynum, which uses tighter bands than the neighbouring levels, and writes
 * flags, ranks and score with EasySave.
 */
using System;
using UnityEngine;

[Serializable]
public class Reload66 : MonoBehaviour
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
	/// Static flag, readable without an instance; set on the first base contact and not cleared
	/// here.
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
	/// Static; set true only on a win.
	/// </summary>
	public static bool actives;

	public AudioClip childrencheer;

	public AudioClip crowdoh;

	public AudioClip sweep;

	public System.Collections.IEnumerator OnCollisionEnter(Collision col)
	{
		// Fires for any collision, base or not, and does not touch lost. Because WaitForSeconds
		// uses scaled time, setting timeScale to 0 here stalls the landing sequence at its next
		// wait.
		if (transform.position.y < 47f)
		{
			sprite.DoAnim("lost");
			Destroys66.pauseable = false;
			Destroythings66.destroyable = false;
			if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
			Time.timeScale = 0f;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// again is set as soon as the base is hit, so it blocks every later run.
		if (col.gameObject.tag == "base" && !(again))
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			// The lead-in is 1 s, then each countup button is shown alone for 4 s, from 5 down to
			// 1, then a 1 s tail. The height test comes 18 s of scaled time after landing.
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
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
			// A y of exactly 47 fails both this test and the win test, so no menu follows.
			if (transform.position.y < 47f)
			{
				sprite.DoAnim("lost");
				Destroys66.pauseable = false;
				Destroythings66.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (transform.position.y > 47f)
			{
				Time.timeScale = 0.00001f;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawnerSixtySix.stops = true;
				Destroys66.pauseable = false;
				Destroythings66.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// Because done66 is set here, the next test always passes. plus66 keeps numstag5
				// from being raised again while it stays true.
				Gameunlock.done66 = true;
				EasySave.saveBool(Gameunlock.done66, "calnenor/done.66");
				if (Gameunlock.done66)
					if (!Gameunlock.plus66)
					{
						Gameunlock.numstag5++;
						Gameunlock.plus66 = true;
					}
				EasySave.saveBool(Gameunlock.plus66, "calnenor/plus.66");
				EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
				// Bands here are one lower than the neighbouring levels: destroynum below 5 gives
				// 3 stars, 5 gives 2, 6 to 9 gives 1, and 10 or more gives none. Both branches
				// below give 3 points and leave only rank 3 set.
				if (Destroythings66.destroynum < 5)
					if (!RankProgress.rank3lvl66)
					{
						RankProgress.rank3lvl66 = true;
						RankProgress.rank2lvl66 = false;
						RankProgress.rank1lvl66 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl66 = true;
						RankProgress.rank2lvl66 = false;
						RankProgress.rank1lvl66 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				// Ranks only go up. A stored rank3 is kept while 2 points are still added; a
				// stored rank1 becomes rank2. For example, destroynum 5 after a 1-star win sets
				// rank2 and adds 2.
				if (Destroythings66.destroynum < 6 && Destroythings66.destroynum > 4)
				{
					if (!RankProgress.rank3lvl66 && !RankProgress.rank1lvl66)
					{
						RankProgress.rank2lvl66 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl66)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl66)
					{
						RankProgress.rank2lvl66 = true;
						RankProgress.rank1lvl66 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// Adds 1 point every time; rank1 is set only when no higher rank is stored.
				if (Destroythings66.destroynum < 10 && Destroythings66.destroynum > 5)
				{
					if (!RankProgress.rank3lvl66 && !RankProgress.rank2lvl66)
					{
						RankProgress.rank1lvl66 = true;
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl66 || RankProgress.rank2lvl66)
					{
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// These saves run whether or not a band matched; destroynum 10, for example,
				// writes the ranks and score unchanged. The score key is the same across levels.
				EasySave.saveBool(RankProgress.rank3lvl66, "calnenor/rank/rank3.lvl66");
				EasySave.saveBool(RankProgress.rank2lvl66, "calnenor/rank/rank2.lvl66");
				EasySave.saveBool(RankProgress.rank1lvl66, "calnenor/rank/rank1.lvl66");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}

	public Reload66()
	{
	}

}
