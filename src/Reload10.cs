/*
 * Applies the same height-around-y-47 loss-or-win logic for level ten, using Destroys10,
 * Destroythings10 and WinParticleLevel10, without hiding arrows on landing. Rank has three tiers
 * set by Destroythings10.destroynum: under 6 earns three stars, 6 earns two, 7 earns one, and 8 or
 * more earns none. A better result raises the stored rank, and a worse one leaves it unchanged.
 * The first win pays 3, 2 or 1 points by tier, while later wins pay 1.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Reload10 : MonoBehaviour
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
	
	public UIButton star3win;public UIButton star2win;public UIButton star1win;
	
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
/// Any collision below y 47 shows the lost menu right away, even before the base is touched.
/// </summary>
IEnumerator OnCollisionEnter (Collision col) {


if (transform.position.y < 47){
sprite.DoAnim("lost");
Destroys10.pauseable = false;
Destroythings10.destroyable = false;
				if (gamesoundmanager.soundon ==true) audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
}

if(col.gameObject.tag == "base" ){

// The first base hit waits 18 seconds of scaled time before testing height. A lost menu from
// another collision sets the time scale to 0, which stalls this wait.
if (again == false) {
again = true;
land = true;
sprite.DoAnim("land");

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
Destroys10.pauseable = false;
				Destroythings10.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon ==true) audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
}


// A height of exactly 47 passes neither height test, so no menu appears.
if (transform.position.y > 47){
	
	Time.timeScale = 0.00001f;
				if (gamesoundmanager.soundon == true){
				audio.PlayOneShot(sweep);
				audio.PlayOneShot(childrencheer);
				
				}
				

	actives = true;
	WinParticleLevel10.stops = true;
Destroys10.pauseable = false;
Destroythings10.destroyable = false;
AdMobAndroid.hideBanner(true);

				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				
				// The next level's unlock is saved before the rank is worked out.
				Gameunlock.level11unlock = true;
				EasySave.saveBool(Gameunlock.level11unlock, "calnenor/level11.unlock");
				// The first win sets level10f before any tier check, so the level is marked
				// finished even when 8 or more were destroyed and nothing is awarded.
				if (Gameunlock.level10f == false){
				//for level 10, different rank calculations
				Gameunlock.level10f = true;
					// Three stars clear rank2lvl10 and rank1lvl10. Both inner branches do the
					// same, so the result does not depend on the old rank3lvl10.
					if (Destroythings10.destroynum < 6 ) if (RankProgress.rank3lvl10 == false) {RankProgress.rank3lvl10 = true;RankProgress.rank2lvl10 = false;RankProgress.rank1lvl10 = false;star3win.Hide(false);score.CurrentScore = score.CurrentScore + 3;score3.Hide(false);}else { RankProgress.rank3lvl10 = true;RankProgress.rank2lvl10 = false;RankProgress.rank1lvl10 = false;score.CurrentScore = score.CurrentScore + 3;star3win.Hide(false);score3.Hide(false);}
					// With exactly 6 destroyed, rank2lvl10 is set unless rank3lvl10 already is,
					// and rank1lvl10 is cleared. For example, a stored one-star rank becomes two
					// stars and 2 points are added.
					if (Destroythings10.destroynum < 7 && Destroythings10.destroynum > 5 ) {if (RankProgress.rank3lvl10 == false && RankProgress.rank1lvl10 == false)  { RankProgress.rank2lvl10 = true;score.CurrentScore = score.CurrentScore + 2;score2.Hide(false);star2win.Hide(false);}if (RankProgress.rank3lvl10 == true) { score.CurrentScore = score.CurrentScore + 2;score2.Hide(false);star2win.Hide(false);}if (RankProgress.rank1lvl10 == true) {RankProgress.rank2lvl10 = true;RankProgress.rank1lvl10 = false;score.CurrentScore = score.CurrentScore + 2;score2.Hide(false);star2win.Hide(false);} }
					// With exactly 7 destroyed, rank1lvl10 is set only if no higher rank is
					// stored; either way 1 point is added and one star is shown.
					if (Destroythings10.destroynum < 8 && Destroythings10.destroynum > 6 ){ if (RankProgress.rank3lvl10 == false && RankProgress.rank2lvl10 == false){ RankProgress.rank1lvl10 = true;score.CurrentScore = score.CurrentScore + 1;star1win.Hide(false);score1.Hide(false);}if (RankProgress.rank3lvl10 == true || RankProgress.rank2lvl10 == true){score.CurrentScore = score.CurrentScore + 1;star1win.Hide(false);score1.Hide(false);}}
				}
				else{
				
				// Replays use the same tiers, but every tier adds 1 point and shows score1. For
				// example, a replay with 3 destroyed adds 1 where a first win would add 3.
				if (Destroythings10.destroynum < 6 ) if (RankProgress.rank3lvl10 == false) {RankProgress.rank3lvl10 = true;RankProgress.rank2lvl10 = false;RankProgress.rank1lvl10 = false;star3win.Hide(false);score.CurrentScore = score.CurrentScore + 1;score1.Hide(false);}else { RankProgress.rank3lvl10 = true;RankProgress.rank2lvl10 = false;RankProgress.rank1lvl10 = false;score.CurrentScore = score.CurrentScore + 1;star3win.Hide(false);score1.Hide(false);}
					if (Destroythings10.destroynum < 7 && Destroythings10.destroynum > 5 ) {if (RankProgress.rank3lvl10 == false && RankProgress.rank1lvl10 == false)  { RankProgress.rank2lvl10 = true;score.CurrentScore = score.CurrentScore + 1;score1.Hide(false);star2win.Hide(false);}if (RankProgress.rank3lvl10 == true) { score.CurrentScore = score.CurrentScore + 1;score1.Hide(false);star2win.Hide(false);}if (RankProgress.rank1lvl10 == true) {RankProgress.rank2lvl10 = true;RankProgress.rank1lvl10 = false;score.CurrentScore = score.CurrentScore + 1;score1.Hide(false);star2win.Hide(false);} }
					if (Destroythings10.destroynum < 8 && Destroythings10.destroynum > 6 ){ if (RankProgress.rank3lvl10 == false && RankProgress.rank2lvl10 == false){ RankProgress.rank1lvl10 = true;score.CurrentScore = score.CurrentScore + 1;star1win.Hide(false);score1.Hide(false);}if (RankProgress.rank3lvl10 == true || RankProgress.rank2lvl10 == true){score.CurrentScore = score.CurrentScore + 1;star1win.Hide(false);score1.Hide(false);}}
				
				}
				
				// Saved after every win, together with the running score.
				EasySave.saveBool(Gameunlock.level10f, "calnenor/level10.f");
				EasySave.saveBool(RankProgress.rank3lvl10, "calnenor/rank/rank3.lvl10");
				EasySave.saveBool(RankProgress.rank2lvl10, "calnenor/rank/rank2.lvl10");
				EasySave.saveBool(RankProgress.rank1lvl10, "calnenor/rank/rank1.lvl10");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
	
}

}

}
}
}
