/*
 * Runs the end of level 54 when this object collides with something. On any collision, the object
 * being below height 47 brings up the lost menu at once. The first contact with a "base"-tagged
 * object plays a landing animation and steps through a five-stage countdown. It then checks the
 * height again to choose loss or win. A win pauses the game, shows the win menu, marks level 54
 * done, counts it once toward numstag4, gives stars from Destroythings54.destroynum and saves
 * progress through EasySave. State shared with other levels is held in static fields of
 * Gameunlock, RankProgress and score.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload54 : MonoBehaviour
{
	/// <summary>
	/// True only after the loss branch that follows the countdown.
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
	/// Static flag set at the first base contact and never reset here.
	/// </summary>
	public static bool land;

	public UIButton star3win;

	public UIButton star2win;

	public UIButton star1win;

	/// <summary>
	/// Blocks every base contact after the first, because nothing in this class sets it back to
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
	/// Used by Unity as a coroutine for each collision. The height test applies to any object hit,
	/// not just the base.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
    {
		if (transform.position.y < 47f)
		{
			this.sprite.DoAnim("lost");
			Destroys54.pauseable = false;
			Destroythings54.destroyable = false;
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
			Reload54.land = true;
			this.sprite.DoAnim("land");
			// The waits use scaled time, so they stall while Time.timeScale is 0, for example
			// after the immediate loss branch above.
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			// Exactly one countdown element is visible at a time. The display moves from countup5
			// to countup1 over 16 seconds.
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
			// Checked one second after countup1 appears. A height of exactly 47 triggers neither
			// outcome.
			if (transform.position.y < 47f)
			{
				this.sprite.DoAnim("lost");
				Destroys54.pauseable = false;
				Destroythings54.destroyable = false;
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
				Reload54.actives = true;
				WinParticleSpawnerFiftyFour.stops = true;
				Destroys54.pauseable = false;
				Destroythings54.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done54 = true;
				EasySave.saveBool(Gameunlock.done54, "calnenor/done.54");
				// The plus54 guard makes the numstag4 increment happen on the first win only.
				// Repeated wins still resave the same values.
				if (Gameunlock.done54)
				{
					if (!Gameunlock.plus54)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus54 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus54, "calnenor/plus.54");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
				// Bands for this level: destroynum 0 to 5 gives three stars, 6 gives two, 7 or 8
				// gives one, and 9 or more gives none. Stars are added to score.CurrentScore on
				// every win.
				if (Destroythings54.destroynum < 6)
				{
					if (!RankProgress.rank3lvl54)
					{
						RankProgress.rank3lvl54 = true;
						RankProgress.rank2lvl54 = false;
						RankProgress.rank1lvl54 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl54 = true;
						RankProgress.rank2lvl54 = false;
						RankProgress.rank1lvl54 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// A stored rank3 is left unchanged and a stored rank1 is raised to rank2. For
				// example, rank1 stored and destroynum 6 gives rank2 true, rank1 false and score
				// +2.
				if (Destroythings54.destroynum < 7 && Destroythings54.destroynum > 5)
				{
					if (!RankProgress.rank3lvl54 && !RankProgress.rank1lvl54)
					{
						RankProgress.rank2lvl54 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl54)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl54)
					{
						RankProgress.rank2lvl54 = true;
						RankProgress.rank1lvl54 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if (Destroythings54.destroynum < 9 && Destroythings54.destroynum > 6)
				{
					// A single-star win records rank1 only when neither better rank is stored.
					// Either way it adds one point.
					if (!RankProgress.rank3lvl54 && !RankProgress.rank2lvl54)
					{
						RankProgress.rank1lvl54 = true;
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl54 || RankProgress.rank2lvl54)
					{
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Saves the rank flags once all bands are settled, then saves the running score.
				EasySave.saveBool(RankProgress.rank3lvl54, "calnenor/rank/rank3.lvl54");
				EasySave.saveBool(RankProgress.rank2lvl54, "calnenor/rank/rank2.lvl54");
				EasySave.saveBool(RankProgress.rank1lvl54, "calnenor/rank/rank1.lvl54");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
    }
}
