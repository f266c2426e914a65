/*
 * Runs when this object's collider is touched, and decides whether the level is lost or won from
 * the object's height. A contact below height 47 shows the lost menu at once. The first contact
 * with an object tagged "base" starts an 18-second countdown in scaled time that shows countup5
 * down to countup1, and then checks the height again. Below 47 it shows the lost menu. Above 47 it
 * shows the win menu, marks the level done, raises the shared stage counter once, and saves the
 * star rank and total score, both worked out from Destroythings59.destroynum. Each outcome freezes
 * the game by setting Time.timeScale to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload59 : MonoBehaviour
{
	/// <summary>
	/// Set to true only by the loss check after the countdown; the immediate loss on contact leaves
	/// it unchanged.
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
	/// Static, so every instance shares it; this class sets it to true on the first base contact
	/// and never clears it.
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

	public Reload59()
	{
	}

	static Reload59()
	{
	}

	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, so each contact starts its
	/// own run; WaitForSeconds counts scaled time and does not finish while Time.timeScale is 0.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
	{
		// Tested on every contact, whatever is hit; below 47 the loss is shown at once, and any
		// base countdown started by the same contact then stalls at its first wait because the
		// time scale is 0.
		if (!(transform.position.y >= 47))
		{
			sprite.DoAnim("lost");
			Destroys59.pauseable = false;
			Destroythings59.destroyable = false;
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
			// The again flag stops a second base collision during or after the countdown from
			// starting another one. It is set as soon as the base is hit, so no parallel run can
			// start.
			if (!again)
			{
				again = true;
				land = true;
				sprite.DoAnim("land");
				// Timeline: 1 s, then 4 s for each number from 5 down to 1, then 1 s, so the
				// outcome is decided 18 s of scaled time after landing.
				yield return new WaitForSeconds(1);
				edestroycount.Hide(false);
				odestroycount.Hide(true);
				countup5.Hide(false);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(true);
				// Already set at the first base contact, so further base contacts are ignored
				// for the life of this object.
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
				// A height of exactly 47 passes neither this test nor the next one, so neither
				// menu is shown.
				if (!(transform.position.y >= 47))
				{
					sprite.DoAnim("lost");
					Destroys59.pauseable = false;
					Destroythings59.destroyable = false;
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
					WinParticleSpawnerFiftyNine.stops = true;
					Destroys59.pauseable = false;
					Destroythings59.destroyable = false;
					AdMobAndroid.hideBanner(true);
					Time.timeScale = 0;
					ingamemenubackground.Hide(false);
					panel.BringIn("win menu");
					// done59 is set just before the test below, so that test always passes and
					// plus59 alone decides the increment; numstag4 is also raised by Reload60, and
					// plus59 keeps this level from adding to it twice. checked makes an overflow
					// throw rather than wrap.
					Gameunlock.done59 = true;
					EasySave.saveBool(Gameunlock.done59, "calnenor/done.59");
					if (Gameunlock.done59)
					{
						if (!Gameunlock.plus59)
						{
							Gameunlock.numstag4 = checked(Gameunlock.numstag4 + 1);
							Gameunlock.plus59 = true;
						}
					}
					EasySave.saveBool(Gameunlock.plus59, "calnenor/plus.59");
					EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
					// 0, 1 or 2 destroyed earns three stars and 3 points on every win; either
					// branch clears rank2 and rank1 so that only rank3 stays set.
					if (Destroythings59.destroynum < 3)
					{
						if (!RankProgress.rank3lvl59)
						{
							RankProgress.rank3lvl59 = true;
							RankProgress.rank2lvl59 = false;
							RankProgress.rank1lvl59 = false;
							star3win.Hide(false);
							score.CurrentScore = checked(score.CurrentScore + 3);
							score3.Hide(false);
						}
						else
						{
							RankProgress.rank3lvl59 = true;
							RankProgress.rank2lvl59 = false;
							RankProgress.rank1lvl59 = false;
							score.CurrentScore = checked(score.CurrentScore + 3);
							star3win.Hide(false);
							score3.Hide(false);
						}
					}
					// Exactly three destroyed earns two stars.
					if (Destroythings59.destroynum < 4 && Destroythings59.destroynum > 2)
					{
						// Keeps the best stored rank: a stored three-star rank stays, a stored
						// one-star rank is raised to two, and each case adds 2 points. Example:
						// rank3 already true and 3 destroyed leaves rank3 as it is, adds 2 and
						// shows the two-star buttons.
						if (!RankProgress.rank3lvl59 && !RankProgress.rank1lvl59)
						{
							RankProgress.rank2lvl59 = true;
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
						if (RankProgress.rank3lvl59)
						{
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
						if (RankProgress.rank1lvl59)
						{
							RankProgress.rank2lvl59 = true;
							RankProgress.rank1lvl59 = false;
							score.CurrentScore = checked(score.CurrentScore + 2);
							score2.Hide(false);
							star2win.Hide(false);
						}
					}
					// 4 to 6 destroyed earns one star and 1 point, and sets rank1 only when no
					// higher rank is stored; 7 or more earns nothing, and the ranks are saved
					// unchanged.
					if (Destroythings59.destroynum < 7 && Destroythings59.destroynum > 3)
					{
						if (!(RankProgress.rank3lvl59 || RankProgress.rank2lvl59))
						{
							RankProgress.rank1lvl59 = true;
							score.CurrentScore = checked(score.CurrentScore + 1);
							star1win.Hide(false);
							score1.Hide(false);
						}
						if (RankProgress.rank3lvl59 || RankProgress.rank2lvl59)
						{
							score.CurrentScore = checked(score.CurrentScore + 1);
							star1win.Hide(false);
							score1.Hide(false);
						}
					}
					EasySave.saveBool(RankProgress.rank3lvl59, "calnenor/rank/rank3.lvl59");
					EasySave.saveBool(RankProgress.rank2lvl59, "calnenor/rank/rank2.lvl59");
					EasySave.saveBool(RankProgress.rank1lvl59, "calnenor/rank/rank1.lvl59");
					// The total score key is the same one Reload6 and Reload60 write, so all three
					// levels add to one saved total.
					EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
