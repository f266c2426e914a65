/*
 * Decides loss or win for this level from the object's height when its collider is touched. A
 * contact below 47 shows the lost menu at once. The first contact with a "base"-tagged object runs
 * an 18-second countdown in scaled time before the height is checked again. A win shows the win
 * menu, marks done60, adds one to the stage counter numstag4 that Reload59 also raises (once,
 * guarded by plus60), and saves the star rank and total score derived from
 * Destroythings60.destroynum. Each outcome leaves Time.timeScale at 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload60 : MonoBehaviour
{
	/// <summary>
	/// Set only by the loss check after the countdown, not by the one at contact.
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
	/// Static, so shared by every instance; this class only ever sets it to true.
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

	public Reload60()
	{
	}

	static Reload60()
	{
	}

	/// <summary>
	/// Because it returns IEnumerator, Unity runs this as a coroutine for each contact; the waits
	/// count scaled time and do not finish while Time.timeScale is 0.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
	{
		// Runs on every contact, whatever the tag; if this freezes time, a base countdown from the
		// same contact stalls at its first wait.
		if (!(transform.position.y >= 47))
		{
			sprite.DoAnim("lost");
			Destroys60.pauseable = false;
			Destroythings60.destroyable = false;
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
			// The again flag is set as soon as the base is hit, so another base contact starts no
			// second countdown.
			if (!again)
			{
				again = true;
				land = true;
				sprite.DoAnim("land");
				// Timeline: 1 s, four steps of 4 s, then 1 s, which puts the final check 18 s of
				// scaled time after landing.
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
				// At exactly 47 neither this test nor the win test passes, so neither menu is
				// shown.
				if (!(transform.position.y >= 47))
				{
					sprite.DoAnim("lost");
					Destroys60.pauseable = false;
					Destroythings60.destroyable = false;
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
					WinParticleSpawnerSixty.stops = true;
					Destroys60.pauseable = false;
					Destroythings60.destroyable = false;
					AdMobAndroid.hideBanner(true);
					Time.timeScale = 0;
					ingamemenubackground.Hide(false);
					panel.BringIn("win menu");
					// Because done60 is set just before the test, the test always passes, and
					// plus60 alone limits this level to one increment of numstag4; checked throws
					// if the counter would overflow.
					Gameunlock.done60 = true;
					EasySave.saveBool(Gameunlock.done60, "calnenor/done.60");
					if (Gameunlock.done60)
					{
						if (!Gameunlock.plus60)
						{
							Gameunlock.numstag4 = checked(Gameunlock.numstag4 + 1);
							Gameunlock.plus60 = true;
						}
					}
					EasySave.saveBool(Gameunlock.plus60, "calnenor/plus.60");
					EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
					// 0, 1 or 2 destroyed earns three stars and 3 points on every win, leaving
					// only rank3 set.
					if (Destroythings60.destroynum < 3)
					{
						if (!RankProgress.rank3lvl60)
						{
							RankProgress.rank3lvl60 = true;
							RankProgress.rank2lvl60 = false;
							RankProgress.rank1lvl60 = false;
							star3win.Hide(false);
							score.CurrentScore = checked(score.CurrentScore + 3);
							score3.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl60 = true;
							RankProgress.rank2lvl60 = false;
							RankProgress.rank1lvl60 = false;
							score.CurrentScore = checked(score.CurrentScore + 3);
							star3win.Hide(false);
							score3.Hide(false);
						}
					}
					// Exactly three destroyed earns two stars.
					if (Destroythings60.destroynum < 4 && Destroythings60.destroynum > 2)
					{
						// The best stored rank is kept: rank3 stays, rank1 is raised to rank2, and
						// 2 points are added either way.
						if (!RankProgress.rank3lvl60 && !RankProgress.rank1lvl60)
						{
							RankProgress.rank2lvl60 = true;
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
						if (RankProgress.rank3lvl60)
						{
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
						if (RankProgress.rank1lvl60)
						{
							RankProgress.rank2lvl60 = true;
							RankProgress.rank1lvl60 = false;
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
					}
					// 4 to 8 destroyed earns one star and 1 point, a wider range than Reload59's 4
					// to 6; 9 or more earns nothing, and the stored ranks are saved unchanged.
					if (Destroythings60.destroynum < 9 && Destroythings60.destroynum > 3)
					{
						if (!(RankProgress.rank3lvl60 || RankProgress.rank2lvl60))
						{
							RankProgress.rank1lvl60 = true;
							score.CurrentScore = checked(score.CurrentScore + 1);
							star1win.Hide(false);
							score1.Hide(false);
						}
						if (RankProgress.rank3lvl60 || RankProgress.rank2lvl60)
						{
							score.CurrentScore = checked(score.CurrentScore + 1);
							star1win.Hide(false);
							score1.Hide(false);
						}
					}
					EasySave.saveBool(RankProgress.rank3lvl60, "calnenor/rank/rank3.lvl60");
					EasySave.saveBool(RankProgress.rank2lvl60, "calnenor/rank/rank2.lvl60");
					EasySave.saveBool(RankProgress.rank1lvl60, "calnenor/rank/rank1.lvl60");
					EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
