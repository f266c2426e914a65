/*
 * Ends a level from this object's collisions. Any contact while the object is below height 47
 * shows the lost menu at once. The first contact with a base-tagged object starts an 18-second
 * countdown of five number buttons, after which the height is checked again. Above 47 the level is
 * won: time is frozen, the Destroys29 and Destroythings29 flags are cleared, and progress is
 * saved. A star rank and score bonus are then picked from Destroythings29.destroynum, and the
 * static land and actives flags expose the landing and the win.
 */
using System.Collections;
using UnityEngine;
[System.Serializable]
public class Reload29 : MonoBehaviour {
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
public bool again;
public UIButton score1;
public UIButton score2;
public UIButton score3;
public PackedSprite sprite;
public static bool actives;
public AudioClip childrencheer;
public AudioClip crowdoh;
public AudioClip sweep;


/// <summary>
/// Unity runs this as a coroutine on each collision. The height check applies to any contact, while
/// only a base contact passes the tag check below.
/// </summary>
IEnumerator OnCollisionEnter (Collision col) {
	// A contact below height 47 loses the level. With timeScale at zero, the scaled-time waits
	// further down stop advancing until it is raised again.
	if(transform.position.y < 47){
		sprite.DoAnim("lost");
		Destroys29.pauseable=false;
		Destroythings29.destroyable=false;
		if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
		Time.timeScale=0;
		ingamemenubackground.Hide(false);
	panel.BringIn("lost menu");
	}
	// The again flag keeps a later base contact from restarting the countdown; it is set as soon
	// as the base is touched.
	if(col.gameObject.tag=="base"&& !again){
		again=true;
		land=true;
		sprite.DoAnim("land");
		// The waits are in scaled time: 1 s here, 4 s for each number, and 1 s at the end, so 18 s
		// pass from landing to the result check.
		yield return new WaitForSeconds(1);
		edestroycount.Hide(false);
		odestroycount.Hide(true);
		countup5.Hide(false);
		countup4.Hide(true);
		countup3.Hide(true);
		countup2.Hide(true);
		countup1.Hide(true);
		again=true;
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
		
		// The height is read again after the countdown. At exactly 47 neither the lost branch nor
		// the win branch runs.
		if(transform.position.y < 47){
			sprite.DoAnim("lost");
			Destroys29.pauseable=false;
			Destroythings29.destroyable=false;
			lost=true;
			if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale=0;
			ingamemenubackground.Hide(false);
		panel.BringIn("lost menu");
		}
		if(transform.position.y > 47){
			Time.timeScale=0.00001f;
			if(gamesoundmanager.soundon)audio.PlayOneShot(sweep);
			if(gamesoundmanager.soundon)audio.PlayOneShot(childrencheer);
			actives=true;
			WinParticleLevel29.stops=true;
			Destroys29.pauseable=false;
			Destroythings29.destroyable=false;
			AdMobAndroid.hideBanner(true);
			Time.timeScale=0;
			ingamemenubackground.Hide(false);
			panel.BringIn("win menu");
			Gameunlock.done29=true;
			EasySave.saveBool(Gameunlock.done29, "calnenor/done.29");
			// plus29 lets numstag2 grow by one only on the first win of this level; later wins
			// save an unchanged count.
			if(Gameunlock.done29){
				if (!Gameunlock.plus29){	
				Gameunlock.numstag2++;
				Gameunlock.plus29=true;
				}
			}
			EasySave.saveBool(Gameunlock.plus29, "calnenor/plus.29");
			EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
			// Fewer than 4 destroyed gives three stars and 3 points, and both inner branches end
			// in the same state.
			if(Destroythings29.destroynum < 4){
				if(!RankProgress.rank3lvl29){
			RankProgress.rank3lvl29=true;
			RankProgress.rank2lvl29=false;
			RankProgress.rank1lvl29=false;
			star3win.Hide(false);
			score.CurrentScore+=3;
			score3.Hide(false);
				}else{
			RankProgress.rank3lvl29=true;
			RankProgress.rank2lvl29=false;
			RankProgress.rank1lvl29=false;
			score.CurrentScore+=3;
			star3win.Hide(false);
			score3.Hide(false);
				}	
			}
				// Only destroynum 4 falls in this range: 2 points and two stars are shown. A
				// stored rank 1 is raised to rank 2, and a stored rank 3 is kept.
				if(Destroythings29.destroynum > 3 && Destroythings29.destroynum < 5){
					if(!RankProgress.rank3lvl29 && !RankProgress.rank1lvl29){
			RankProgress.rank2lvl29=true;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank3lvl29){
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank1lvl29){
			RankProgress.rank2lvl29=true;
			RankProgress.rank1lvl29=false;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
				}
				// From 5 to 7 destroyed gives 1 point and one star, and rank 1 is stored only when
				// no higher rank is set. At 8 or more, no stars or points are added.
				if(Destroythings29.destroynum > 4 && Destroythings29.destroynum < 8){
					if(!RankProgress.rank3lvl29 && !RankProgress.rank2lvl29){
						RankProgress.rank1lvl29=true;
			score.CurrentScore+=1;
			star1win.Hide(false);
			score1.Hide(false);
					}
						if(RankProgress.rank3lvl29 || RankProgress.rank2lvl29){
			score.CurrentScore+=1;
			star1win.Hide(false);
			score1.Hide(false);
					}
				}
		EasySave.saveBool(RankProgress.rank3lvl29, "calnenor/rank/rank3.lvl29");
		EasySave.saveBool(RankProgress.rank2lvl29, "calnenor/rank/rank2.lvl29");
		EasySave.saveBool(RankProgress.rank1lvl29, "calnenor/rank/rank1.lvl29");
		// Every level saves the score under the same key, so CurrentScore is a running total.
		EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
		}
	}
}
}
