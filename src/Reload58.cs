/*
 * Ends this level from collisions. Any collision while this object is below height 47 shows the
 * lost menu at once. The first contact with an object tagged base plays the landing, steps through
 * five countdown indicators and then compares the height with 47 to choose loss or win. A win
 * stops play, marks the level done, counts it once in Gameunlock.numstag4, grades stars from
 * Destroythings58.destroynum and adds to the running score. Each result is saved through EasySave.
 */
using System;

using System.Collections;

using System.Collections.Generic;

using UnityEngine;

[Serializable]
public class Reload58 : MonoBehaviour
{
	public bool lost = false;
	public UIButton ingamemenubackground;
	public UIPanelManager panel;
	public UIButton edestroycount;
	public UIButton odestroycount;
	public UIButton countup1;
	public UIButton countup2;
	public UIButton countup3;
	public UIButton countup4;
	public UIButton countup5;
	public static bool land = false;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Blocks a second countdown for this instance; nothing in this class resets it.
	/// </summary>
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
	/// Unity treats an IEnumerator OnCollisionEnter as a coroutine, so the landing sequence waits 1
	/// + 4×4 + 1 = 18 seconds of scaled time.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// Runs for every collision, before the tag check, so any contact below 47 loses at once.
		if(!(transform.position.y>=47))
		{
			sprite.DoAnim("lost");
			Destroys58.pauseable = false;
			Destroythings58.destroyable = false;
			if(gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}

		if(col.gameObject.tag=="base" && !again)
		{
			// land is static, so every instance and other class sees the same value.
			land = true;
			again = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);

			// Exactly one of the five indicators is visible at each step, moving from countup5 to
			// countup1.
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
			// After the countdown a height below 47 loses and above 47 wins; at exactly 47 neither
			// branch runs.
			if(!(transform.position.y>=47))
			{
				sprite.DoAnim("lost");
				Destroys58.pauseable = false;
				Destroythings58.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)
				{
					audio.PlayOneShot(crowdoh);
				}
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(!(transform.position.y <= 47))
			{
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon)
				{
				audio.PlayOneShot(sweep);
				audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawnerFiftyEight.stops = true;
				Destroys58.pauseable = false;
				Destroythings58.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done58 = true;
				EasySave.saveBool(Gameunlock.done58, "calnenor/done.58");
				// plus58 makes the increment of numstag4 happen on the first win only, even though
				// done58 is written on every win.
				if(Gameunlock.done58)
				{
					if(!Gameunlock.plus58)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus58 = true;

					}
				}
				EasySave.saveBool(Gameunlock.plus58, "calnenor/plus.58");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");

				// Fewer destructions earn more stars: below 5 gives three, exactly 5 gives two, 6
				// to 11 gives one, and 12 or more gives none. The rank flags store the best grade
				// so far, and each win adds its own points.
				if(Destroythings58.destroynum < 5)
				{
					if(!RankProgress.rank3lvl58)
					{
						RankProgress.rank3lvl58 = true;
						RankProgress.rank2lvl58 = false;
						RankProgress.rank1lvl58 = false;
						star3win.Hide(false);
						score.CurrentScore+=3;
						score3.Hide(false);
					}
					else
					{
					RankProgress.rank3lvl58 = true;
					RankProgress.rank2lvl58 = false;
					RankProgress.rank1lvl58 = false;
					score.CurrentScore+=3;
					star3win.Hide(false);
					score3.Hide(false);
					}
				}
				// For example, with rank1lvl58 stored and destroynum 5, rank2 becomes true, rank1
				// becomes false and 2 points are added. A stored rank3 is left unchanged.
				if(Destroythings58.destroynum < 6 && Destroythings58.destroynum > 4)
				{
					if(!RankProgress.rank3lvl58 && !RankProgress.rank1lvl58)
					{
						RankProgress.rank2lvl58 = true;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl58)
					{
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl58)
					{
						RankProgress.rank2lvl58 = true;
						RankProgress.rank1lvl58 = false;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// The one-star flag is set only when no higher rank is stored; a stored two- or
				// three-star rank remains in place.
				if(Destroythings58.destroynum < 12 && Destroythings58.destroynum > 5)
				{
					if(!RankProgress.rank3lvl58 && !RankProgress.rank2lvl58)
					{
						RankProgress.rank1lvl58 = true;
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl58 || RankProgress.rank2lvl58)
					{
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl58, "calnenor/rank/rank3.lvl58");
				EasySave.saveBool(RankProgress.rank2lvl58, "calnenor/rank/rank2.lvl58");
				EasySave.saveBool(RankProgress.rank1lvl58, "calnenor/rank/rank1.lvl58");
				// Saved under the same score key as the other level classes, so this value is a
				// running total across levels.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
