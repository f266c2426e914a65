/*
 * Ends a level from collisions: any collision while this object is below height 47 ends the round
 * as a loss. The first hit on an object tagged base starts a countdown, and when it finishes the
 * height decides between loss and win. A win marks the level done, counts it once toward
 * Gameunlock.numstag4, grades stars from Destroythings56.destroynum, adds to the running score and
 * saves all of it through EasySave. The public statics land and actives record the landing and the
 * win.
 */
using System;

using System.Collections;

using System.Collections.Generic;

using UnityEngine;

[Serializable]
public class Reload56 : MonoBehaviour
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
	/// Guards the base-hit branch so that only one countdown runs per instance; nothing in this
	/// class clears it.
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
	/// Unity runs an IEnumerator OnCollisionEnter as a coroutine, so the base-hit sequence spans 1
	/// + 4×4 + 1 = 18 seconds of scaled time.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// Tested on every collision, before the tag check, so any contact below 47 shows the lost
		// menu at once.
		if(!(transform.position.y>=47))
		{
			sprite.DoAnim("lost");
			Destroys56.pauseable = false;
			Destroythings56.destroyable = false;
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
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);

			// Only one indicator shows at a time, stepping from countup5 down to countup1 every 4
			// seconds.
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
			// Below 47 is a loss and above 47 is a win; at exactly 47 neither branch runs.
			if(!(transform.position.y>=47))
			{
				sprite.DoAnim("lost");
				Destroys56.pauseable = false;
				Destroythings56.destroyable = false;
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
				WinParticleSpawnerFiftySix.stops = true;
				Destroys56.pauseable = false;
				Destroythings56.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done56 = true;
				EasySave.saveBool(Gameunlock.done56, "calnenor/done.56");
				// plus56 lets numstag4 grow only on the first win of this level, while done56 is
				// written again on every win.
				if(Gameunlock.done56)
				{
					if(!Gameunlock.plus56)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus56 = true;

					}
				}
				EasySave.saveBool(Gameunlock.plus56, "calnenor/plus.56");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");

				// Fewer destructions earn more stars: below 8 gives three, exactly 8 gives two, 9
				// to 12 gives one, and 13 or more gives none. The rank flags keep the best grade
				// stored, and this win's points are added either way.
				if(Destroythings56.destroynum < 8)
				{
					if(!RankProgress.rank3lvl56)
					{
						RankProgress.rank3lvl56 = true;
						RankProgress.rank2lvl56 = false;
						RankProgress.rank1lvl56 = false;
						star3win.Hide(false);
						score.CurrentScore+=3;
						score3.Hide(false);
					}
					else
					{
					RankProgress.rank3lvl56 = true;
					RankProgress.rank2lvl56 = false;
					RankProgress.rank1lvl56 = false;
					score.CurrentScore+=3;
					star3win.Hide(false);
					score3.Hide(false);
					}
				}
				// For example, with rank1lvl56 stored and destroynum 8, rank2 becomes true, rank1
				// becomes false and the score rises by 2. A stored three-star rank is kept as it
				// is.
				if(Destroythings56.destroynum < 9 && Destroythings56.destroynum > 7)
				{
					if(!RankProgress.rank3lvl56 && !RankProgress.rank1lvl56)
					{
						RankProgress.rank2lvl56 = true;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl56)
					{
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl56)
					{
						RankProgress.rank2lvl56 = true;
						RankProgress.rank1lvl56 = false;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if(Destroythings56.destroynum < 13 && Destroythings56.destroynum > 8)
				{
					if(!RankProgress.rank3lvl56 && !RankProgress.rank2lvl56)
					{
						RankProgress.rank1lvl56 = true;
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl56 || RankProgress.rank2lvl56)
					{
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl56, "calnenor/rank/rank3.lvl56");
				EasySave.saveBool(RankProgress.rank2lvl56, "calnenor/rank/rank2.lvl56");
				EasySave.saveBool(RankProgress.rank1lvl56, "calnenor/rank/rank1.lvl56");
				// The score is a running total, saved under the same key by the other level
				// classes as well.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
