/*
 * Decides level 15 from the player object's collisions through a coroutine. Touching anything
 * below height 47 brings in the lost menu at once. A first touch of a base-tagged object starts a
 * countdown, after which the height is read again: under 47 loses, and over 47 stops time, shows
 * the win menu, marks level 15 finished and scores stars from Destroythings15.destroynum. The rank
 * flags and the shared score are static fields on other classes and are saved through EasySave on
 * each win.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload15 : MonoBehaviour
{
	/// <summary>
	/// Becomes true only in the lost branch after the countdown, never in the early check.
	/// </summary>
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
	/// <summary>
	/// Static and shared by all instances; this class only ever sets it to true.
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
	public static bool actives;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	public IEnumerator OnCollisionEnter (Collision col)
	{
		// Every collision reaches this test, so contact with any object while low pauses the game,
		// even before a landing.
		if (transform.position.y < 47)
		{
			sprite.DoAnim ("lost");
			Destroys15.pauseable = false;
			Destroythings15.destroyable = false;
			
			if (gamesoundmanager.soundon)
				audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		
		// again is set as soon as the base is touched, so a second base contact starts no other
		// countdown.
		if (col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim ("land");
			// The waits total 1 + 4 + 4 + 4 + 4 + 1 = 18 s of scaled time, with each countup
			// button shown alone in turn from 5 down to 1.
			yield return new WaitForSeconds (1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			again = true;
			yield return new WaitForSeconds (4);
			countup5.Hide(true);
			countup4.Hide(false);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds (4);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(false);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds (4);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(false);
			countup1.Hide(true);
			yield return new WaitForSeconds (4);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(false);
			yield return new WaitForSeconds (1);
			// At a height of exactly 47 neither branch runs and no menu appears.
			if(transform.position.y < 47 )
			{
				sprite.DoAnim("lost");
				Destroys15.pauseable = false;
				Destroythings15.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)
					audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(transform.position.y > 47)
			{
				Time.timeScale = 0.00001f ;
				if(gamesoundmanager.soundon) 
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleLevel15.stops = true;
				Destroys15.pauseable = false;
				Destroythings15.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// Level 15 is marked finished and saved on every win, ahead of the scoring.
				Gameunlock.level15finish = true;
				EasySave.saveBool(Gameunlock.level15finish,"calnenor/level15.finish");
				
				// The first win sets level15f and scores 3, 2 or 1. Later wins use the replay
				// branch below.
				if (!Gameunlock.level15f)
				{
					Gameunlock.level15f = true;
					
					// Because the else pairs with the inner if, neither branch runs at 3 or more.
					// Below 3 both give rank 3 alone and add 3.
					if (Destroythings15.destroynum < 3)
					if ( !RankProgress.rank3lvl15 )
					{
						RankProgress.rank3lvl15 = true;
						RankProgress.rank2lvl15 = false;
						RankProgress.rank1lvl15 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl15 = true;
						RankProgress.rank2lvl15 = false;
						RankProgress.rank1lvl15 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
					// This band is only a count of 3. A first clear with no stored rank sets rank2
					// and adds 2, while a stored rank1 is lifted to rank2 and also adds 2.
					if(Destroythings15.destroynum < 4 && Destroythings15.destroynum > 2)
					{
						if(!RankProgress.rank3lvl15 && !RankProgress.rank1lvl15 )
						{
							RankProgress.rank2lvl15 = true;
							score.CurrentScore += 2;
							score2.Hide (false);
							star2win.Hide (false);
						}
						if (RankProgress.rank3lvl15)
						{
							score.CurrentScore += 2;
							score2.Hide (false);
							star2win.Hide (false);
						}
						if (RankProgress.rank1lvl15)
						{
							RankProgress.rank2lvl15 = true;
							RankProgress.rank1lvl15 = false;
							score.CurrentScore += 2;
							score2.Hide (false);
							star2win.Hide (false);
						}
					}
					// Band for 4 to 7. The inner tests are complements, so exactly one adds 1, and
					// rank1 is stored only when neither higher rank is.
					if(Destroythings15.destroynum < 8 && Destroythings15.destroynum > 3)
					{
						if(!RankProgress.rank3lvl15 && !RankProgress.rank2lvl15)
						{
							RankProgress.rank1lvl15 = true;
							score.CurrentScore += 1;
							star1win.Hide (false);
							score1.Hide (false);
						}
						if(RankProgress.rank3lvl15 || RankProgress.rank2lvl15)
						{
							score.CurrentScore += 1;
							star1win.Hide (false);
							score1.Hide (false);
						}
					}
				}
				else
				{
					// Replays use the first-clear bands; each matched block adds 1.
					if (Destroythings15.destroynum < 3)
					if ( !RankProgress.rank3lvl15 )
					{
						RankProgress.rank3lvl15 = true;
						RankProgress.rank2lvl15 = false;
						RankProgress.rank1lvl15 = false;
						star3win.Hide(false);
						score.CurrentScore += 1;
						score1.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl15 = true;
						RankProgress.rank2lvl15 = false;
						RankProgress.rank1lvl15 = false;
						score.CurrentScore += 1;
						star3win.Hide(false);
						score1.Hide(false);
					}
					// A replay at 3 with only rank2 stored takes the first block, adds 1 and shows
					// score1 beside star2win.
					if(Destroythings15.destroynum < 4 && Destroythings15.destroynum > 2)
					{
						if(!RankProgress.rank3lvl15 && !RankProgress.rank1lvl15 )
						{
							RankProgress.rank2lvl15 = true;
							score.CurrentScore += 1;
							score1.Hide (false);
							star2win.Hide (false);
						}
						if (RankProgress.rank3lvl15)
						{
							score.CurrentScore += 1;
							score1.Hide (false);
							star2win.Hide (false);
						}
						if (RankProgress.rank1lvl15)
						{
							RankProgress.rank2lvl15 = true;
							RankProgress.rank1lvl15 = false;
							score.CurrentScore += 1;
							score1.Hide (false);
							star2win.Hide (false);
						}
					}
					// For 4 to 7 on a replay, no earlier band matches, so only this one adds 1.
					if(Destroythings15.destroynum < 8 && Destroythings15.destroynum > 3)
					{
						if(!RankProgress.rank3lvl15 && !RankProgress.rank2lvl15)
						{
							RankProgress.rank1lvl15 = true;
							score.CurrentScore += 1;
							star1win.Hide (false);
							score1.Hide (false);
						}
						if(RankProgress.rank3lvl15 || RankProgress.rank2lvl15)
						{
							score.CurrentScore += 1;
							star1win.Hide (false);
							score1.Hide (false);
						}
					}
				}
				
				// Written after scoring, so the saved ranks and the shared score match this win. A
				// count of 8 or more reaches here with nothing added.
				EasySave.saveBool(Gameunlock.level15f,"calnenor/level15.f");
				EasySave.saveBool(RankProgress.rank3lvl15,"calnenor/rank/rank3.lvl15");
				EasySave.saveBool(RankProgress.rank2lvl15,"calnenor/rank/rank2.lvl15");
				EasySave.saveBool(RankProgress.rank1lvl15,"calnenor/rank/rank1.lvl15");
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
