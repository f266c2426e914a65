/*
 * Handles collisions for level 40 the same way Reload4 handles level 4. A contact below height 47
 * brings in the lost menu at once, and the first contact with a "base" object runs an 18 second
 * countdown in scaled time before the height is checked again. On a win it stops time and shows
 * the win menu. It also marks level 40 done, counts it once in Gameunlock.numstag3, and adds a
 * star rating based on Destroythings40.destroynum to score.CurrentScore, saving each result with
 * EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload40 : MonoBehaviour
{
    /// <summary>
    /// Set only when the height check after the countdown finds a loss.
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
    /// Static and shared by all instances; set on base contact and never cleared here.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// It stays true after the first base contact, so this instance never counts down twice.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag set to true when the level is won.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    /// <summary>
    /// Each contact starts its own coroutine. The loss check at the top runs for any collider, not
    /// only the base.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
	{
		// A loss here sets timeScale to 0, which also freezes the scaled waits of any countdown
		// that is running.
		if (this.transform.position.y < 47f)
		{
			this.sprite.DoAnim("lost");
			Destroys40.pauseable = false;
			Destroythings40.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				this.audio.PlayOneShot(crowdoh);
			}
			if (gamesoundmanager.soundon == false)
			{
			}
			Time.timeScale = 0f;
			this.ingamemenubackground.Hide(false);
			this.panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && again == false)
		{
			this.again = true;
			Reload40.land = true;
			this.sprite.DoAnim("land");
			// again is already set, so another base contact during this first one second wait
			// starts no second countdown.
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
			// After this wait the height decides the result; a height of exactly 47 counts as
			// neither a loss nor a win.
			yield return new WaitForSeconds(1f);
			if (this.transform.position.y < 47f)
			{
				this.sprite.DoAnim("lost");
				Destroys40.pauseable = false;
				Destroythings40.destroyable = false;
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
					this.audio.PlayOneShot(sweep);
					this.audio.PlayOneShot(childrencheer);
				}
				if (gamesoundmanager.soundon == false)
				{
				}
				Reload40.actives = true;
				WinParticleSpawnerForty.stops = true;
				Destroys40.pauseable = false;
				Destroythings40.destroyable = false;
				// Hides the ad banner before the win menu appears.
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				this.ingamemenubackground.Hide(false);
				this.panel.BringIn("win menu");
				// done40 is set and saved on every win, so the check below always passes.
				Gameunlock.done40 = true;
				EasySave.saveBool(Gameunlock.done40, "calnenor/done.40");
				if (Gameunlock.done40)
				{
					// plus40 makes the numstag3 increment happen only once. The first win raises
					// numstag3, say from 2 to 3, and sets plus40; later wins leave it at 3. Both
					// values are saved either way.
					if (Gameunlock.plus40 == false)
					{
						Gameunlock.numstag3++;
						Gameunlock.plus40 = true;
					}
					else if (Gameunlock.plus40)
					{
					}
				}
				EasySave.saveBool(Gameunlock.plus40, "calnenor/plus.40");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
				// No first-win split here, so every win adds the full points again. destroynum
				// below 4 gives three stars and 3 points, exactly 4 gives two stars and 2, 5 to 12
				// gives one star and 1, and 13 or more adds nothing.
				if (Destroythings40.destroynum < 4)
				{
					if (RankProgress.rank3lvl40 == false)
					{
						RankProgress.rank3lvl40 = true;
						RankProgress.rank2lvl40 = false;
						RankProgress.rank1lvl40 = false;
						this.star3win.Hide(false);
						score.CurrentScore += 3;
						this.score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl40 = true;
						RankProgress.rank2lvl40 = false;
						RankProgress.rank1lvl40 = false;
						score.CurrentScore += 3;
						this.star3win.Hide(false);
						this.score3.Hide(false);
					}
				}
				if (Destroythings40.destroynum < 5 && Destroythings40.destroynum > 3)
				{
					// Exactly one of these ifs runs: rank2 is set when no rank is stored, a stored
					// rank3 is kept, and a stored rank1 is raised to rank2.
					if (RankProgress.rank3lvl40 == false && RankProgress.rank1lvl40 == false)
					{
						RankProgress.rank2lvl40 = true;
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
					if (RankProgress.rank3lvl40)
					{
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
					if (RankProgress.rank1lvl40)
					{
						RankProgress.rank2lvl40 = true;
						RankProgress.rank1lvl40 = false;
						score.CurrentScore += 2;
						this.score2.Hide(false);
						this.star2win.Hide(false);
					}
				}
				if (Destroythings40.destroynum < 13 && Destroythings40.destroynum > 4)
				{
					// Rank1 is stored only when nothing higher is; otherwise the higher rank
					// stays, and the point and the one star are still given.
					if (RankProgress.rank3lvl40 == false && RankProgress.rank2lvl40 == false)
					{
						RankProgress.rank1lvl40 = true;
						score.CurrentScore += 1;
						this.star1win.Hide(false);
						this.score1.Hide(false);
					}
					if (RankProgress.rank3lvl40 || RankProgress.rank2lvl40)
					{
						score.CurrentScore += 1;
						this.star1win.Hide(false);
						this.score1.Hide(false);
					}
				}
				// Ranks and score are saved after the rating so they match the stars that were
				// shown.
				EasySave.saveBool(RankProgress.rank3lvl40, "calnenor/rank/rank3.lvl40");
				EasySave.saveBool(RankProgress.rank2lvl40, "calnenor/rank/rank2.lvl40");
				EasySave.saveBool(RankProgress.rank1lvl40, "calnenor/rank/rank1.lvl40");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
