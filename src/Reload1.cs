/*
 * Handles collisions of the level's sprite and decides between loss and win by height. A hit while
 * below y 47 shows the lost menu at once. The first hit on a "base" object starts a countdown,
 * then rechecks the height to pick the lost or win menu. A win freezes time, unlocks the next
 * level, awards rank and score from Destroythings1.destroynum, and saves everything with EasySave.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Reload1 : MonoBehaviour
{
	/// <summary>
	/// Set true only when the height check after the countdown finds a loss.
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
	/// Set true on the first landing on the base.
	/// </summary>
	public static bool land;
	
	public UIButton star3win;public UIButton star2win;public UIButton star1win;
	
	/// <summary>
	/// Guards the countdown so that only the first base collision runs it.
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
	
	public UIButton arrow1;
	public UIButton arrow2;
	public SpriteText landourstar;
	public UIButton thecounter;
	
/// <summary>
/// Runs as a coroutine, so each collision starts its own sequence. The again flag keeps the
/// countdown from running twice, and it is set before the first 1-second wait.
/// </summary>
IEnumerator OnCollisionEnter (Collision col) {


// Runs on every collision, base or not, so a hit below 47 ends the level even before the base is
// reached.
if (transform.position.y < 47){
sprite.DoAnim("lost");
Destroys1.pauseable = false;
Destroythings1.destroyable = false;
				if (gamesoundmanager.soundon ==true) audio.PlayOneShot(crowdoh);
				// With the time scale at 0, WaitForSeconds in any countdown already running no
				// longer advances.
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
}

if(col.gameObject.tag == "base"){

arrow1.Hide(true);
			arrow2.Hide(true);
			landourstar.Hide(true);
			thecounter.Hide(true);

if (again == false) {
again = true;
land = true;
sprite.DoAnim("land");

// Shows countup5 down to countup1, one every four seconds. With the one-second waits at each end,
// the height is tested 1 + 4×4 + 1 = 18 seconds after landing.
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

if (transform.position.y < 47){
sprite.DoAnim("lost");
Destroys1.pauseable = false;
				Destroythings1.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon ==true) audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
}


// A height of exactly 47 passes neither test, so neither menu is brought in.
if (transform.position.y > 47){
	
	Time.timeScale = 0.00001f;
				AdMobAndroid.hideBanner(true);
				if (gamesoundmanager.soundon == true){
				audio.PlayOneShot(sweep);
				audio.PlayOneShot(childrencheer);
				
				}
				

	actives = true;
	WinParticleLevel1.stops = true;
Destroys1.pauseable = false;
Destroythings1.destroyable = false;

				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				
				// Saved as soon as the win is seen, before the rank is worked out.
				Gameunlock.level2unlock = true;
				EasySave.saveBool(Gameunlock.level2unlock, "calnenor/level2.unlock");
				
				//level1f calculations
				if (Gameunlock.level1f == false){
					// On a first win, fewer than 3 destroyed earns three stars and 3 points and
					// marks the level finished. With 3 or more destroyed, nothing is awarded and
					// level1f stays false. Both inner branches set the same values, so rank3lvl1
					// ends true either way.
					if (Destroythings1.destroynum < 3 ) if (RankProgress.rank3lvl1 == false) {RankProgress.rank3lvl1 = true;RankProgress.rank2lvl1 = false;RankProgress.rank1lvl1 = false;star3win.Hide(false);score.CurrentScore = score.CurrentScore + 3;score3.Hide(false);Gameunlock.level1f = true;}else { RankProgress.rank3lvl1 = true;RankProgress.rank2lvl1 = false;RankProgress.rank1lvl1 = false;score.CurrentScore = score.CurrentScore + 3;star3win.Hide(false);score3.Hide(false);Gameunlock.level1f = true;}
				}
				//level1f = true calculations
				else if (Gameunlock.level1f == true ){
					// Later wins with fewer than 3 destroyed add only 1 point and show score1. For
					// example, a first win with 2 destroyed gives 3 points, and a replay with 1
					// destroyed adds 1 more.
					if (Destroythings1.destroynum < 3 ) if (RankProgress.rank3lvl1 == false) {RankProgress.rank3lvl1 = true;RankProgress.rank2lvl1 = false;RankProgress.rank1lvl1 = false;star3win.Hide(false);score.CurrentScore = score.CurrentScore + 1;score1.Hide(false);}else { RankProgress.rank3lvl1 = true;RankProgress.rank2lvl1 = false;RankProgress.rank1lvl1 = false;score.CurrentScore = score.CurrentScore + 1;star3win.Hide(false);score1.Hide(false);}
				
				}
				
				
				// The flags and the running total are written after each win, even when unchanged.
				EasySave.saveBool(Gameunlock.level1f, "calnenor/level1.f");
				EasySave.saveBool(RankProgress.rank3lvl1, "calnenor/rank/rank3.lvl1");
				EasySave.saveBool(RankProgress.rank2lvl1, "calnenor/rank/rank2.lvl1");
				EasySave.saveBool(RankProgress.rank1lvl1, "calnenor/rank/rank1.lvl1");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
				
	
}

}

}
}
}
