/*
 * Ends a level from this object's collisions. A contact below height 47 shows the lost menu at
 * once, and the first base contact starts an 18-second countdown before the height is checked
 * again. Above 47 the level is won: time is frozen, the Destroys30 and Destroythings30 flags are
 * cleared, and the completion and stage-count flags are saved. Destroythings30.destroynum then
 * sets the star rank and score bonus. The static land and actives flags expose the landing and the
 * win.
 */
using System.Collections;
using UnityEngine;
[System.Serializable]
public class Reload30 : MonoBehaviour {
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
		Destroys30.pauseable=false;
		Destroythings30.destroyable=false;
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
		// The waits are in scaled time: 1 s here, 4 s for each number, and 1 s at the end, 18 s in
		// total.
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
			Destroys30.pauseable=false;
			Destroythings30.destroyable=false;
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
			WinParticleSpawnerThirty.stops=true;
			Destroys30.pauseable=false;
			Destroythings30.destroyable=false;
			AdMobAndroid.hideBanner(true);
			Time.timeScale=0;
			ingamemenubackground.Hide(false);
			panel.BringIn("win menu");
			Gameunlock.done30=true;
			EasySave.saveBool(Gameunlock.done30, "calnenor/done.30");
			// plus30 lets numstag2 grow by one only on the first win of this level; later wins
			// save an unchanged count.
			if(Gameunlock.done30){
				if (!Gameunlock.plus30){
				Gameunlock.numstag2++;
				Gameunlock.plus30=true;
				}
			}
			EasySave.saveBool(Gameunlock.plus30, "calnenor/plus.30");
			EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
			// Fewer than 5 destroyed gives three stars and 3 points.
			if(Destroythings30.destroynum < 5){
				if(!RankProgress.rank3lvl30){
			RankProgress.rank3lvl30=true;
			RankProgress.rank2lvl30=false;
			RankProgress.rank1lvl30=false;
			star3win.Hide(false);
			score.CurrentScore+=3;
			score3.Hide(false);
				}else{
			RankProgress.rank3lvl30=true;
			RankProgress.rank2lvl30=false;
			RankProgress.rank1lvl30=false;
			score.CurrentScore+=3;
			star3win.Hide(false);
			score3.Hide(false);
				}	
			}
				// Only destroynum 5 matches: 2 points and two stars. A stored rank 1 becomes rank
				// 2, and a stored rank 3 is kept.
				if(Destroythings30.destroynum > 4 && Destroythings30.destroynum < 6){
					if(!RankProgress.rank3lvl30 && !RankProgress.rank1lvl30){
			RankProgress.rank2lvl30=true;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank3lvl30){
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
					if(RankProgress.rank1lvl30){
			RankProgress.rank2lvl30=true;
			RankProgress.rank1lvl30=false;
			score.CurrentScore+=2;
			score2.Hide(false);
			star2win.Hide(false);
					}
				}

				// From 6 to 8 destroyed gives 1 point and one star, and rank 1 is stored only when
				// no higher rank is set. At 9 or more, nothing is added.
				if(Destroythings30.destroynum > 5 && Destroythings30.destroynum < 9){
					if(!RankProgress.rank3lvl30 && !RankProgress.rank2lvl30){
						RankProgress.rank1lvl30=true;
			score.CurrentScore+=1;
			star1win.Hide(false);
			score1.Hide(false);
					}
						if(RankProgress.rank3lvl30 || RankProgress.rank2lvl30){
			score.CurrentScore+=1;
			star1win.Hide(false);
			score1.Hide(false);
					}
				}
		EasySave.saveBool(RankProgress.rank3lvl30, "calnenor/rank/rank3.lvl30");
		EasySave.saveBool(RankProgress.rank2lvl30, "calnenor/rank/rank2.lvl30");
		EasySave.saveBool(RankProgress.rank1lvl30, "calnenor/rank/rank1.lvl30");
		// The score key is shared with the other levels, so this saves the running total.
		EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
		}
	}
}
}
