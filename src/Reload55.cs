/*
 * Handles the end of level 55 from this object's collisions. Any collision below height 47 shows
 * the lost menu immediately. The first touch of an object tagged "base" plays a landing animation
 * and runs a five-step countdown display. A final height test then picks loss or win. Winning
 * pauses time, opens the win menu, marks level 55 done, adds it once to numstag4, grants stars
 * based on Destroythings55.destroynum and saves through EasySave. Gameunlock, RankProgress and
 * score hold the static progress shared with other levels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload55 : MonoBehaviour
{
	/// <summary>
	/// Only the delayed loss branch sets this. The immediate loss check at the top of a collision
	/// leaves it false.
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
	/// Static flag that other classes can read. It becomes true at the first base contact and is
	/// not cleared here.
	/// </summary>
	public static bool land;

	public UIButton star3win;

	public UIButton star2win;

	public UIButton star1win;

	/// <summary>
	/// Once true, later base contacts skip the whole sequence, since nothing here sets it back to
	/// false.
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

	/// <summary>
	/// Unity starts this coroutine for each collision. The first height check does not look at what
	/// was hit.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
    {
		if (transform.position.y < 47f)
		{
			sprite.DoAnim("lost");
			Destroys55.pauseable = false;
			Destroythings55.destroyable = false;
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
			Reload55.land = true;
			sprite.DoAnim("land");
			// WaitForSeconds follows Time.timeScale, so a 0 set by the immediate loss branch holds
			// the countdown in place.
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			// Shows one countup element at a time, moving from countup5 down to countup1 in
			// 4-second steps.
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
			// Final height test, one second after countup1 appears. A height of exactly 47 opens
			// neither menu.
			if (transform.position.y < 47f)
			{
				sprite.DoAnim("lost");
				Destroys55.pauseable = false;
				Destroythings55.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(crowdoh);
				}
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (transform.position.y > 47f)
			{
				Time.timeScale = 1E-05f;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				Reload55.actives = true;
				WinParticleSpawnerFiftyFive.stops = true;
				Destroys55.pauseable = false;
				Destroythings55.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done55 = true;
				EasySave.saveBool(Gameunlock.done55, "calnenor/done.55");
				// plus55 makes sure numstag4 is increased only on the first win of this level.
				if (Gameunlock.done55)
				{
					if (!Gameunlock.plus55)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus55 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus55, "calnenor/plus.55");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
				// destroynum 0 to 4 gives three stars, 5 gives two, 6 to 9 gives one, and 10 or
				// more gives none. Each win adds its stars to score.CurrentScore, including
				// replays.
				if (Destroythings55.destroynum < 5)
				{
					if (!RankProgress.rank3lvl55)
					{
						RankProgress.rank3lvl55 = true;
						RankProgress.rank2lvl55 = false;
						RankProgress.rank1lvl55 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl55 = true;
						RankProgress.rank2lvl55 = false;
						RankProgress.rank1lvl55 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Never lowers a stored rank3. A stored rank1 becomes rank2; for example, rank1
				// stored and destroynum 5 gives rank2 true, rank1 false and score +2.
				if (Destroythings55.destroynum < 6 && Destroythings55.destroynum > 4)
				{
					if (!RankProgress.rank3lvl55 && !RankProgress.rank1lvl55)
					{
						RankProgress.rank2lvl55 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl55)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl55)
					{
						RankProgress.rank2lvl55 = true;
						RankProgress.rank1lvl55 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if (Destroythings55.destroynum < 10 && Destroythings55.destroynum > 5)
				{
					// rank1 is stored only when no higher rank exists. The point and the star
					// display are given in both cases.
					if (!RankProgress.rank3lvl55 && !RankProgress.rank2lvl55)
					{
						RankProgress.rank1lvl55 = true;
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl55 || RankProgress.rank2lvl55)
					{
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Saves the rank flags after all bands have run, so the stored flags match the
				// final result.
				EasySave.saveBool(RankProgress.rank3lvl55, "calnenor/rank/rank3.lvl55");
				EasySave.saveBool(RankProgress.rank2lvl55, "calnenor/rank/rank2.lvl55");
				EasySave.saveBool(RankProgress.rank1lvl55, "calnenor/rank/rank1.lvl55");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
    }
}
