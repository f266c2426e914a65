/*
 * Ends a level once this object touches an object tagged base: it plays a countdown of about
 * eighteen seconds, then reads its own height. Below 47 it shows the lost menu. Above 47 it stops
 * time, shows the win menu, marks the level done, awards stars and points from
 * Destroythings115.destroynum, and saves progress through EasySave. Any collision while the object
 * is below 47 also shows the lost menu at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload115 : MonoBehaviour
{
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
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Guards the landing sequence so only the first base contact starts it; nothing in this class
	/// sets it back to false.
	/// </summary>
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
		// Runs on every collision, before the tag test. Setting timeScale to 0 here also stalls a
		// countdown that is already running, because WaitForSeconds counts scaled time.
		if(transform.position.y < 47 ) // not win
		{
			sprite.DoAnim("lost");
			Destroys115.pauseable = false;
			Destroythings115.destroyable = false;
			if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// again is set as soon as the base is touched.
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			
			// The waits add up to 1 + 4 × 4 + 1 = 18 seconds of game time before the outcome is
			// decided.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			
			// Only one countdown image is visible at a time, stepping from countup5 down to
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

			// Height is read again after the countdown. A y of exactly 47 matches neither branch,
			// so no menu appears.
			if(transform.position.y < 47 ) // not win
				{
					sprite.DoAnim("lost");
					Destroys115.pauseable = false;
					Destroythings115.destroyable = false;
					lost = true;
					if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
					Time.timeScale = 0;
					ingamemenubackground.Hide(false);
					panel.BringIn("lost menu");
				}
			if(transform.position.y > 47 ) //win
			{
				Time.timeScale = 0.00001f; 
				
				if(gamesoundmanager.soundon){
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				
				actives = true;
				WinParticleLevel115.stops = true;
				Destroys115.pauseable = false;
				Destroythings115.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// Once plus115 is true, later wins skip the increment, so numstag8 rises only once
				// for this level.
				Gameunlock.done115 = true;
				EasySave.saveBool(Gameunlock.done115, "calnenor/done.115");
				if(Gameunlock.done115 == true && !Gameunlock.plus115)
				{
					Gameunlock.numstag8++;
					Gameunlock.plus115 = true;
				}
				EasySave.saveBool(Gameunlock.plus115, "calnenor/plus.115");
				EasySave.saveInt(Gameunlock.numstag8, "calnenor/numstag.8");
				// Stars come from destroynum: 0 to 6 gives three stars (+3), 7 gives two (+2), 8
				// to 17 gives one (+1), and 18 or more gives no stars and no points.
				if(Destroythings115.destroynum < 7)
				{
					// Either branch leaves rank3 as the only rank flag set and adds 3 points.
					if(!RankProgress.rank3lvl115)
					{
						RankProgress.rank3lvl115 = true;
						RankProgress.rank2lvl115 = false;
						RankProgress.rank1lvl115 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl115 = true;
						RankProgress.rank2lvl115 = false;
						RankProgress.rank1lvl115 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				if(Destroythings115.destroynum < 8 && Destroythings115.destroynum > 6)
				{
					// A lower result never clears a higher saved rank. Example: destroynum is 7
					// and rank1 is saved, so this block is skipped and the third block sets rank2,
					// clears rank1 and adds 2.
					if(!RankProgress.rank3lvl115 && !RankProgress.rank1lvl115)
					{
						RankProgress.rank2lvl115 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl115)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl115)
					{
						RankProgress.rank2lvl115 = true;
						RankProgress.rank1lvl115 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				
				if(Destroythings115.destroynum < 18 && Destroythings115.destroynum > 7)
				{
					if(!RankProgress.rank3lvl115 && !RankProgress.rank2lvl115)
					{
						RankProgress.rank1lvl115 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					// When a higher rank is saved, the star and the point are still granted, but
					// rank1 stays unset.
					if(RankProgress.rank3lvl115 || RankProgress.rank2lvl115)
					{
						score.CurrentScore +=1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// The three rank flags and the running total score are saved on every win.
				EasySave.saveBool(RankProgress.rank3lvl115, "calnenor/rank/rank3.lvl115");
				EasySave.saveBool(RankProgress.rank2lvl115, "calnenor/rank/rank2.lvl115");
				EasySave.saveBool(RankProgress.rank1lvl115, "calnenor/rank/rank1.lvl115");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
