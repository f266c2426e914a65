/*
 * Handles collisions for level 41 in the same way as Reload40. An immediate loss happens below
 * height 47, and the first contact with a "base" object starts an 18 second countdown before a
 * second height check. On a win it shows the win menu, marks level 41 done, and adds it to
 * Gameunlock.numstag3 once. A star rating from Destroythings41.destroynum is added to
 * score.CurrentScore, and the results are saved through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload41 : MonoBehaviour
{
    /// <summary>
    /// Set only by the loss found after the countdown.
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
    /// Static and shared by all instances; set when the base is touched and never cleared here.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Once set by the first base contact it is never cleared, so only one countdown runs.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag set to true on a win.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    /// <summary>
    /// Unity runs this as a coroutine for each contact. The first check below runs whatever the
    /// collider's tag.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
	{
		if (this.transform.position.y < 47f)
		{
			this.sprite.DoAnim("lost");
			Destroys41.pauseable = false;
			Destroythings41.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				this.audio.PlayOneShot(crowdoh);
			}
			if (gamesoundmanager.soundon == false)
			{
			}
			// With timeScale at 0, the scaled waits of a countdown already under way stop
			// advancing.
			Time.timeScale = 0f;
			this.ingamemenubackground.Hide(false);
			this.panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && again == false)
		{
			this.again = true;
			Reload41.land = true;
			this.sprite.DoAnim("land");
			// again is set before this wait, so base contacts within the first second start no
			// countdown of their own.
			yield return new WaitForSeconds(1f);
			this.edestroycount.Hide(false);
			this.odestroycount.Hide(true);
			this.countup5.Hide(false);
			this.countup4.Hide(true);
			this.countup3.Hide(true);
			this.countup2.Hide(true);
			this.countup1.Hide(true);
			this.again = true;
			yield return new WaitForSeconds(4f);
			this.countup5.Hide(true);
			this.countup4.Hide(false);
			this.countup3.Hide(true);
			this.countup2.Hide(true);
			this.countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			this.countup5.Hide(true);
			this.countup4.Hide(true);
			this.countup3.Hide(false);
			this.countup2.Hide(true);
			this.countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			this.countup5.Hide(true);
			this.countup4.Hide(true);
			this.countup3.Hide(true);
			this.countup2.Hide(false);
			this.countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			this.countup5.Hide(true);
			this.countup4.Hide(true);
			this.countup3.Hide(true);
			this.countup2.Hide(true);
			this.countup1.Hide(false);
			// The height is checked after this wait, and a height of exactly 47 gives neither
			// result.
			yield return new WaitForSeconds(1f);
			if (this.transform.position.y < 47f)
			{
				this.sprite.DoAnim("lost");
				Destroys41.pauseable = false;
				Destroythings41.destroyable = false;
				this.lost = true;
				if (gamesoundmanager.soundon)
				{
					this.audio.PlayOneShot(this.crowdoh);
				}
				if (gamesoundmanager.soundon == false)
				{
				}
				Time.timeScale = 0f;
				this.ingamemenubackground.Hide(false);
				this.panel.BringIn("lost menu");
			}
			if (this.transform.position.y > 47f)
			{
				Time.timeScale = 0.00001f;
				if (gamesoundmanager.soundon)
				{
					this.audio.PlayOneShot(this.sweep);
					this.audio.PlayOneShot(this.childrencheer);
				}
				if (gamesoundmanager.soundon == false)
				{
				}
				Reload41.actives = true;
				WinParticleSpawnerFortyOne.stops = true;
				Destroys41.pauseable = false;
				Destroythings41.destroyable = false;
				// Hides the ad banner before the win menu is shown.
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				this.ingamemenubackground.Hide(false);
				this.panel.BringIn("win menu");
				// done41 is set and saved on every win, so the test below always passes.
				Gameunlock.done41 = true;
				EasySave.saveBool(Gameunlock.done41, "calnenor/done.41");
				if (Gameunlock.done41)
				{
					// plus41 keeps numstag3 from being raised more than once. The first win sets
					// it and adds 1; later wins leave numstag3 as it is.
					if (Gameunlock.plus41 == false)
					{
						Gameunlock.numstag3++;
						Gameunlock.plus41 = true;
					}
					else if (Gameunlock.plus41)
					{
					}
				}
				EasySave.saveBool(Gameunlock.plus41, "calnenor/plus.41");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
				// Every win adds full points. destroynum below 4 gives three stars and 3 points,
				// exactly 4 gives two stars and 2, 5 to 7 gives one star and 1, and 8 or more adds
				// nothing. Example: a score of 20 with destroynum 6 becomes 21.
				if (Destroythings41.destroynum < 4)
				{
					if (RankProgress.rank3lvl41 == false)
					{
						RankProgress.rank3lvl41 = true;
						RankProgress.rank2lvl41 = false;
						RankProgress.rank1lvl41 = false;
						this.star3win.Hide(false);
						score.CurrentScore += 3;
						this.score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl41 = true;
						RankProgress.rank2lvl41 = false;
						RankProgress.rank1lvl41 = false;
						score.CurrentScore += 3;
						this.star3win.Hide(false);
						this.score3.Hide(false);
					}
				}
				if (Destroythings41.destroynum < 5 && Destroythings41.destroynum > 3)
				{
					// Exactly one of these ifs runs: with no stored rank, rank2 is set; a stored
					// rank3 is kept; a stored rank1 is raised to rank2.
					if (RankProgress.rank3lvl41 == false && RankProgress.rank1lvl41 == false)
					{
						RankProgress.rank2lvl41 = true;
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
					if (RankProgress.rank3lvl41)
					{
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
					if (RankProgress.rank1lvl41)
					{
						RankProgress.rank2lvl41 = true;
						RankProgress.rank1lvl41 = false;
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
				}
				if (Destroythings41.destroynum < 8 && Destroythings41.destroynum > 4)
				{
					// A stored higher rank is kept; the point and the one star are still given.
					if (RankProgress.rank3lvl41 == false && RankProgress.rank2lvl41 == false)
					{
						RankProgress.rank1lvl41 = true;
						score.CurrentScore += 1;
						this.star1win.Hide(false);
						this.score1.Hide(false);
					}
					if (RankProgress.rank3lvl41 || RankProgress.rank2lvl41)
					{
						score.CurrentScore += 1;
						this.star1win.Hide(false);
						this.score1.Hide(false);
					}
				}
				// Saved after the rating so the stored ranks and score match the stars shown.
				EasySave.saveBool(RankProgress.rank3lvl41, "calnenor/rank/rank3.lvl41");
				EasySave.saveBool(RankProgress.rank2lvl41, "calnenor/rank/rank2.lvl41");
				EasySave.saveBool(RankProgress.rank1lvl41, "calnenor/rank/rank1.lvl41");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
