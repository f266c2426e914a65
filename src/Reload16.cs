/*
 * Handles the level 16 outcome from the player object's collisions as a coroutine. A contact below
 * height 47 loses at once. The first base-tagged contact runs a countdown and then reads the
 * height: under 47 loses, and over 47 stops time, shows the win menu and records the stage
 * progress. It then awards stars by Destroythings16.destroynum on every win, with no first-clear
 * split, and saves the flags and score through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload16 : MonoBehaviour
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
	/// <summary>
	/// Static, so it is shared across instances and stays true after a landing.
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
		// Reached on every collision; a low contact brings in the lost menu whether or not a base
		// was touched.
		if (transform.position.y < 47)
		{
			sprite.DoAnim ("lost");
			Destroys16.pauseable = false;
			Destroythings16.destroyable = false;
			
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
			// The height check comes 18 s of scaled time after landing: 1 s, four 4 s steps from
			// countup5 to countup2, and 1 s after countup1.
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
			// A height of exactly 47 matches neither test.
			if(transform.position.y < 47 )
			{
				sprite.DoAnim("lost");
				Destroys16.pauseable = false;
				Destroythings16.destroyable = false;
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
				WinParticleLevel16.stops = true;
				Destroys16.pauseable = false;
				Destroythings16.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done16 = true;
				EasySave.saveBool(Gameunlock.done16,"calnenor/done.16");
				// done16 was set just above, so this test always holds. plus16 lets numstag2 grow
				// by 1 only the first time level 16 is won.
				if (Gameunlock.done16)
				if (!Gameunlock.plus16)
				{
					Gameunlock.numstag2 += 1;
					Gameunlock.plus16 = true;
				}
				EasySave.saveBool(Gameunlock.plus16,"calnenor/plus.16");
				EasySave.saveInt(Gameunlock.numstag2,"calnenor/numstag.2");
				
				
				// Each win scores here. The else binds to the inner if, so a count under 5 always
				// gives rank 3 alone and adds 3.
				if (Destroythings16.destroynum < 5)
				if ( !RankProgress.rank3lvl16 )
				{
					RankProgress.rank3lvl16 = true;
					RankProgress.rank2lvl16 = false;
					RankProgress.rank1lvl16 = false;
					star3win.Hide(false);
					score.CurrentScore += 3;
					score3.Hide(false);
				}
				else
				{
					RankProgress.rank3lvl16 = true;
					RankProgress.rank2lvl16 = false;
					RankProgress.rank1lvl16 = false;
					score.CurrentScore += 3;
					star3win.Hide(false);
					score3.Hide(false);
				}
				// This band is only a count of 5. With no stored rank it sets rank2 and adds 2,
				// and a stored rank3 keeps its rank and still adds 2.
				if(Destroythings16.destroynum < 6 && Destroythings16.destroynum > 4)
				{
					if(!RankProgress.rank3lvl16 && !RankProgress.rank1lvl16 )
					{
						RankProgress.rank2lvl16 = true;
						score.CurrentScore += 2;
						score2.Hide (false);
						star2win.Hide (false);
					}
					if (RankProgress.rank3lvl16)
					{
						score.CurrentScore += 2;
						score2.Hide (false);
						star2win.Hide (false);
					}
					if (RankProgress.rank1lvl16)
					{
						RankProgress.rank2lvl16 = true;
						RankProgress.rank1lvl16 = false;
						score.CurrentScore += 2;
						score2.Hide (false);
						star2win.Hide (false);
					}
				}
				// Band for 6 to 8, where exactly one inner block adds 1. For example, a count of 7
				// with rank3 stored adds 1 and shows star1win and score1.
				if(Destroythings16.destroynum < 9 && Destroythings16.destroynum > 5)
				{
					if(!RankProgress.rank3lvl16 && !RankProgress.rank2lvl16)
					{
						RankProgress.rank1lvl16 = true;
						score.CurrentScore += 1;
						star1win.Hide (false);
						score1.Hide (false);
					}
					if(RankProgress.rank3lvl16 || RankProgress.rank2lvl16)
					{
						score.CurrentScore += 1;
						star1win.Hide (false);
						score1.Hide (false);
					}
				}
				
				// At 9 or more no band matched, so only the unchanged ranks and score are saved.
				EasySave.saveBool(RankProgress.rank3lvl16,"calnenor/rank/rank3.lvl16");
				EasySave.saveBool(RankProgress.rank2lvl16,"calnenor/rank/rank2.lvl16");
				EasySave.saveBool(RankProgress.rank1lvl16,"calnenor/rank/rank1.lvl16");
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
