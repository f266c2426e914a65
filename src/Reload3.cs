/*
 * Ends a level from this object's collisions. A contact below height 47 shows the lost menu at
 * once, and the first base contact runs an 18-second countdown before the height is checked again.
 * A win unlocks level 4 and saves that unlock. Gameunlock.level3f then separates a first clear
 * from a repeat clear. A first clear adds 3 or 2 points by Destroythings3.destroynum, while a
 * repeat clear adds 1 point for the same brackets. The rank flags, level3f and the shared score
 * are saved at the end.
 */
using System.Collections;
using UnityEngine;
[System.Serializable]
public class Reload3 : MonoBehaviour {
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
	// below stop advancing until it is raised again.
	if(transform.position.y < 47){
		sprite.DoAnim("lost");
		Destroys3.pauseable=false;
		Destroythings3.destroyable=false;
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
		// The waits are in scaled time: 1 s here, 4 s for each of the five numbers, and 1 s at the
		// end, 18 s in total.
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
		
		// The height is read again after the countdown. At exactly 47 neither result branch runs.
		if(transform.position.y < 47){
			sprite.DoAnim("lost");
			Destroys3.pauseable=false;
			Destroythings3.destroyable=false;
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
			WinParticleSpawnerThree.stops=true;
			Destroys3.pauseable=false;
			Destroythings3.destroyable=false;
			AdMobAndroid.hideBanner(true);
			Time.timeScale=0;
			ingamemenubackground.Hide(false);
			panel.BringIn("win menu");
			Gameunlock.level4unlock=true;
		      EasySave.saveBool(Gameunlock.level4unlock, "calnenor/level4.unlock");
		// level3f is false only before the first win. It is set before ranking, so the first win
		// takes this branch and every later win takes the else branch.
		if(Gameunlock.level3f == false){
		Gameunlock.level3f=true;
			// Fewer than 3 destroyed gives three stars and 3 points. This level has no one-star
			// bracket, so 4 or more destroyed adds nothing.
			if(Destroythings3.destroynum < 3){
				if(!RankProgress.rank3lvl3){
			RankProgress.rank3lvl3=true;
			RankProgress.rank2lvl3=false;
			RankProgress.rank1lvl3=false;
			star3win.Hide(false);
			score.CurrentScore+=3;
			score3.Hide(false);
				}else{
			RankProgress.rank3lvl3=true;
			RankProgress.rank2lvl3=false;
			RankProgress.rank1lvl3=false;
			score.CurrentScore+=3;
			star3win.Hide(false);
			score3.Hide(false);
				}	
			}
				// Only destroynum 3 matches: 2 points and two stars are shown. A stored rank 1 is
				// raised to rank 2, and a stored rank 3 is kept.
				if(Destroythings3.destroynum > 2 && Destroythings3.destroynum < 4){
					if(!RankProgress.rank3lvl3 && !RankProgress.rank1lvl3){
			RankProgress.rank2lvl3=true;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank3lvl3){
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank1lvl3){
			RankProgress.rank2lvl3=true;
			RankProgress.rank1lvl3=false;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
				}
		}else{
			// Repeat clear: the brackets and rank updates match the first-clear branch above. Each
			// one adds only 1 point and shows score1.
			if(Destroythings3.destroynum < 3){
				if(!RankProgress.rank3lvl3){
			RankProgress.rank3lvl3=true;
			RankProgress.rank2lvl3=false;
			RankProgress.rank1lvl3=false;
			star3win.Hide(false);
			score.CurrentScore+=1;
			score1.Hide(false);
				}else{
			RankProgress.rank3lvl3=true;
			RankProgress.rank2lvl3=false;
			RankProgress.rank1lvl3=false;
			score.CurrentScore+=1;
			star3win.Hide(false);
			score1.Hide(false);
				}	
			}
				if(Destroythings3.destroynum > 2 && Destroythings3.destroynum < 4){
					if(!RankProgress.rank3lvl3 && !RankProgress.rank1lvl3){
			RankProgress.rank2lvl3=true;
			score.CurrentScore+=1;
			score1.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank3lvl3){
			score.CurrentScore+=1;
			score1.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank1lvl3){
			RankProgress.rank2lvl3=true;
			RankProgress.rank1lvl3=false;
			score.CurrentScore+=1;
			score1.Hide(false);
			star2win.Hide(false);
					}
				}
		}	
		// The first-clear flag is saved along with the ranks, so a restart still gives the 1-point
		// rewards. The score key is shared by all levels.
		EasySave.saveBool(Gameunlock.level3f, "calnenor/level3.f");
		EasySave.saveBool(RankProgress.rank3lvl3, "calnenor/rank/rank3.lvl3");
		EasySave.saveBool(RankProgress.rank2lvl3, "calnenor/rank/rank2.lvl3");
		EasySave.saveBool(RankProgress.rank1lvl3, "calnenor/rank/rank1.lvl3");
		EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
		}
	}
}
}
