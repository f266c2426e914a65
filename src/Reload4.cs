/*
 * Decides how level 4 ends when this object collides. A contact below height 47 ends the run at
 * once with the lost menu. The first contact with an object tagged "base" starts a countdown that
 * shows countup5 down to countup1 and then checks the height again. Above 47 the run is won: time
 * stops, the win menu comes in, level 5 is unlocked, and a star rating taken from
 * Destroythings4.destroynum is added to score.CurrentScore. Results reach other code through
 * static flags on Destroys4, Destroythings4, Reload4, WinParticleSpawnerFour, Gameunlock and
 * RankProgress, and are written with EasySave under fixed keys.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload4 : MonoBehaviour
{
    /// <summary>
    /// Set only when the height check after the countdown finds a loss; the immediate loss at the
    /// top of the collision leaves it false.
    /// </summary>
    public bool lost;
	public UIButton  ingamemenubackground;
	public UIPanelManager  panel;
	public UIButton  edestroycount;
	public UIButton  odestroycount;
	public UIButton  countup1;
	public UIButton  countup2;
	public UIButton  countup3;
	public UIButton  countup4;
	public UIButton  countup5;
	/// <summary>
	/// Static, so every Reload4 instance shares it and other code can read it; it is set when the
	/// base is touched and never cleared here.
	/// </summary>
	public static bool land;
	public UIButton  star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Nothing in this class resets it, so one instance runs the countdown at most once.
	/// </summary>
	public bool again;
	public UIButton  score1;
	public UIButton  score2;
	public UIButton  score3;
	public PackedSprite  sprite;
	/// <summary>
	/// Static flag set to true on a win, in the same step that tells WinParticleSpawnerFour to
	/// stop.
	/// </summary>
	public static bool actives;
	public AudioClip  childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
    /// <summary>
    /// Unity runs an OnCollisionEnter that returns IEnumerator as a coroutine, so each contact
    /// starts its own run of this method and the waits below suspend it without blocking the frame.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
	{
		// This runs on every contact, whatever was hit and before the base test, so a hit below 47
		// brings in the lost menu even while a countdown is already under way.
		if (this.transform.position.y < 47)
		{
			this.sprite.DoAnim("lost");
			Destroys4.pauseable = false;
			Destroythings4.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				this.audio.PlayOneShot(crowdoh);
			}
			if (gamesoundmanager.soundon == false)
			{
			}
			// WaitForSeconds counts scaled time, so with timeScale at 0 the waits of any running
			// countdown stop advancing.
			Time.timeScale = 0f;
			this.ingamemenubackground.Hide(false);
			this.panel.BringIn("lost menu");
		}
		// The again flag is set as soon as the base is touched, so only one countdown runs.
		if (col.gameObject.tag == "base" && again == false)
		{
			this.again = true;
			Reload4.land = true;
			this.sprite.DoAnim("land");
            // One second, four steps of four seconds and a final second add up to 18 seconds of
            // game time from landing to the height check.
            yield return new WaitForSeconds(1f);
			// Shows edestroycount in place of odestroycount and shows countup5 alone; each later
			// step shows exactly one of the five countup buttons.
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
            yield return new WaitForSeconds(1f);
			// The height is read once more after the countdown. A height of exactly 47 matches
			// neither this test nor the next one, so nothing happens at that height.
			if (this.transform.position.y < 47)
			{
				this.sprite.DoAnim("lost");
				Destroys4.pauseable = false;
				Destroythings4.destroyable = false;
				this.lost = true;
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
			if (this.transform.position.y > 47)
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
				Reload4.actives = true;
				WinParticleSpawnerFour.stops = true;
				Destroys4.pauseable = false;
				Destroythings4.destroyable = false;
				// Hides the ad banner before the win menu is brought in.
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				this.ingamemenubackground.Hide(false);
				this.panel.BringIn("win menu");
				// Level 5 is unlocked and saved on every win, before the rating is worked out.
				Gameunlock.level5unlock = true;
				EasySave.saveBool(Gameunlock.level5unlock, "calnenor/level5.unlock");
				// When level4f is false this is the first win, and the rating adds 3, 2 or 1
				// points. On later wins every band adds only 1 point and shows score1.
				if (Gameunlock.level4f == false)
				{
					Gameunlock.level4f = true;
					// Bands for the first win: destroynum below 3 gives three stars, exactly 3
					// gives two, exactly 4 gives one, and 5 or more shows no star and adds
					// nothing. Example: with CurrentScore 10 and destroynum 2, the score becomes
					// 13.
					if (Destroythings4.destroynum < 3)
					{
						// Both branches leave only rank3 set and add 3, so an earlier rating
						// changes nothing here.
						if (RankProgress.rank3lvl4 == false)
						{
							RankProgress.rank3lvl4 = true;
							RankProgress.rank2lvl4 = false;
							RankProgress.rank1lvl4 = false;
							this.star3win.Hide(false);
							score.CurrentScore += 3;
							this.score3.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl4 = true;
							RankProgress.rank2lvl4 = false;
							RankProgress.rank1lvl4 = false;
							score.CurrentScore += 3;
							this.star3win.Hide(false);
							this.score3.Hide(false);
						}
					}
					if (Destroythings4.destroynum < 4 && Destroythings4.destroynum > 2)
					{
						// Exactly one of these three ifs runs. With no stored rank, rank2 is set.
						// A stored rank3 is kept while two stars are still shown. A stored rank1
						// is raised to rank2.
						if (RankProgress.rank3lvl4 == false && RankProgress.rank1lvl4 == false)
						{
							RankProgress.rank2lvl4 = true;
							score.CurrentScore += 2;
							this.score2.Hide(false);
							this.star2win.Hide(false);
						}
						if (RankProgress.rank3lvl4)
						{
							score.CurrentScore += 2;
							this.score2.Hide(false);
							this.star2win.Hide(false);
						}
						if (RankProgress.rank1lvl4)
						{
							RankProgress.rank2lvl4 = true;
							RankProgress.rank1lvl4 = false;
							score.CurrentScore += 2;
							this.score2.Hide(false);
							this.star2win.Hide(false);
						}
					}
					if (Destroythings4.destroynum < 5 && Destroythings4.destroynum > 3)
					{
						// Setting rank1 here leaves rank3 and rank2 false, so the next if does not
						// add a second point. A stored higher rank is kept, and only the point and
						// the star are given.
						if (RankProgress.rank3lvl4 == false && RankProgress.rank2lvl4 == false)
						{
							RankProgress.rank1lvl4 = true;
							score.CurrentScore += 1;
							this.star1win.Hide(false);
							this.score1.Hide(false);
						}
						if (RankProgress.rank3lvl4 || RankProgress.rank2lvl4)
						{
							score.CurrentScore += 1;
							this.star1win.Hide(false);
							this.score1.Hide(false);
						}
					}
				}
				else
				{
					// The bands match the first win, but each adds 1 point and shows score1,
					// whatever star is shown. Example: with rank3 stored and destroynum 3,
					// star2win shows, rank3 stays and the score rises by 1.
					if (Destroythings4.destroynum < 3)
					{
						if (RankProgress.rank3lvl4 == false)
						{
							RankProgress.rank3lvl4 = true;
							RankProgress.rank2lvl4 = false;
							RankProgress.rank1lvl4 = false;
							this.star3win.Hide(false);
							score.CurrentScore += 1;
							this.score1.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl4 = true;
							RankProgress.rank2lvl4 = false;
							RankProgress.rank1lvl4 = false;
							score.CurrentScore += 1;
							this.star3win.Hide(false);
							this.score1.Hide(false);
						}
					}
					if (Destroythings4.destroynum < 4 && Destroythings4.destroynum > 2)
					{
						if (RankProgress.rank3lvl4 == false && RankProgress.rank1lvl4 == false)
						{
							RankProgress.rank2lvl4 = true;
							score.CurrentScore += 1;
							this.score1.Hide(false);
							this.star2win.Hide(false);
						}
						if (RankProgress.rank3lvl4)
						{
							score.CurrentScore += 1;
							this.score1.Hide(false);
							this.star2win.Hide(false);
						}
						if (RankProgress.rank1lvl4)
						{
							RankProgress.rank2lvl4 = true;
							RankProgress.rank1lvl4 = false;
							score.CurrentScore += 1;
							this.score1.Hide(false);
							this.star2win.Hide(false);
						}
					}
					if (Destroythings4.destroynum < 5 && Destroythings4.destroynum > 3)
					{
						if (RankProgress.rank3lvl4 == false && RankProgress.rank2lvl4 == false)
						{
							RankProgress.rank1lvl4 = true;
							score.CurrentScore += 1;
							this.star1win.Hide(false);
							this.score1.Hide(false);
						}
						if (RankProgress.rank3lvl4 || RankProgress.rank2lvl4)
						{
							score.CurrentScore += 1;
							this.star1win.Hide(false);
							this.score1.Hide(false);
						}
					}
				}
				// Saving after the rating keeps the stored ranks and CurrentScore in line with
				// what was shown. Reload40 and Reload41 write the same score key.
				EasySave.saveBool(Gameunlock.level4f, "calnenor/level4.f");
				EasySave.saveBool(RankProgress.rank3lvl4, "calnenor/rank/rank3.lvl4");
				EasySave.saveBool(RankProgress.rank2lvl4, "calnenor/rank/rank2.lvl4");
				EasySave.saveBool(RankProgress.rank1lvl4, "calnenor/rank/rank1.lvl4");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
