/*
 * Ends this level from collisions, in the same way as the other level classes but with its own
 * thresholds and keys. Any collision below height 47 shows the lost menu at once. The first hit on
 * an object tagged base runs an 18-second countdown, and then the height picks the lost or win
 * menu. A win records completion and adds to Gameunlock.numstag4 once. It then grades stars from
 * Destroythings57.destroynum, updates the shared score and saves everything with EasySave.
 */
using System;

using System.Collections;

using System.Collections.Generic;

using UnityEngine;

[Serializable]
public class Reload57 : MonoBehaviour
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
	public bool again = false;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	/// <summary>
	/// Static, so one value is shared by all instances; it is set when the win branch runs.
	/// </summary>
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	/// <summary>
	/// Because this is a coroutine, each yield hands control back to Unity and the method resumes
	/// after the wait.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// This check comes before the tag check, so touching anything below 47 ends the round
		// immediately.
		if(!(transform.position.y>=47))
		{
			sprite.DoAnim("lost");
			Destroys57.pauseable = false;
			Destroythings57.destroyable = false;
			if(gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			// WaitForSeconds counts scaled time, so setting the scale to 0 also stops a countdown
			// that is already waiting.
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}

		// again is set as soon as the base is hit, so of two base hits within that first second
		// only the first starts a countdown.
		if(col.gameObject.tag=="base" && !again)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);

			// Shows one indicator at a time, counting down from countup5 to countup1 at 4-second
			// steps.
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
			// After the countdown only the height matters: below 47 loses and above 47 wins, while
			// exactly 47 triggers neither branch.
			if(!(transform.position.y>=47))
			{
				sprite.DoAnim("lost");
				Destroys57.pauseable = false;
				Destroythings57.destroyable = false;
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
				WinParticleSpawnerFiftySeven.stops = true;
				Destroys57.pauseable = false;
				Destroythings57.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done57 = true;
				EasySave.saveBool(Gameunlock.done57, "calnenor/done.57");
				// Because of plus57, numstag4 is incremented only on the first win of this level,
				// even though done57 is saved on every win.
				if(Gameunlock.done57)
				{
					if(!Gameunlock.plus57)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus57 = true;

					}
				}
				EasySave.saveBool(Gameunlock.plus57, "calnenor/plus.57");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");

				// Grading goes by destruction count: below 5 earns three stars, exactly 5 earns
				// two, 6 to 10 earns one, and 11 or more earns nothing. The stored rank flags keep
				// the best grade, while each win still adds its points.
				if(Destroythings57.destroynum < 5)
				{
					if(!RankProgress.rank3lvl57)
					{
						RankProgress.rank3lvl57 = true;
						RankProgress.rank2lvl57 = false;
						RankProgress.rank1lvl57 = false;
						star3win.Hide(false);
						score.CurrentScore+=3;
						score3.Hide(false);
					}
					else
					{
					RankProgress.rank3lvl57 = true;
					RankProgress.rank2lvl57 = false;
					RankProgress.rank1lvl57 = false;
					score.CurrentScore+=3;
					star3win.Hide(false);
					score3.Hide(false);
					}
				}
				// Example: with rank1lvl57 stored and destroynum 5, rank2 becomes true, rank1
				// becomes false and the score gains 2. A stored rank3 stays set.
				if(Destroythings57.destroynum < 6 && Destroythings57.destroynum > 4)
				{
					if(!RankProgress.rank3lvl57 && !RankProgress.rank1lvl57)
					{
						RankProgress.rank2lvl57 = true;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl57)
					{
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl57)
					{
						RankProgress.rank2lvl57 = true;
						RankProgress.rank1lvl57 = false;
						score.CurrentScore+=2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// One star is set only when no higher rank is stored; otherwise the higher rank
				// stays and only the point is added.
				if(Destroythings57.destroynum < 11 && Destroythings57.destroynum > 5)
				{
					if(!RankProgress.rank3lvl57 && !RankProgress.rank2lvl57)
					{
						RankProgress.rank1lvl57 = true;
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl57 || RankProgress.rank2lvl57)
					{
						score.CurrentScore+=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl57, "calnenor/rank/rank3.lvl57");
				EasySave.saveBool(RankProgress.rank2lvl57, "calnenor/rank/rank2.lvl57");
				EasySave.saveBool(RankProgress.rank1lvl57, "calnenor/rank/rank1.lvl57");
				// CurrentScore accumulates across levels and is saved under one key shared with
				// the other level classes.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
