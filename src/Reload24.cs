/*
 * Handles this object's collisions for one level. A contact while below height 47 stops time and
 * opens the lost menu. The first contact with a "base" object runs a countdown on the countup
 * buttons, and then a second height test chooses the lost or win menu. The win path clears the
 * Destroys24 and Destroythings24 flags and records completion and the stage counter once. It then
 * grades the run by Destroythings24.destroynum into one to three stars and writes the rank flags
 * and total score with EasySave.
 */
using UnityEngine;
using System;
[Serializable]
public class Reload24 : MonoBehaviour
{
	/// <summary>
	/// Set only by the delayed height test after the countdown, not by the immediate one at the
	/// start of OnCollisionEnter.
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
	/// Static, so every Reload24 instance shares it; set when the first base contact is handled.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	public bool again = false;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;


	public PackedSprite sprite;
	/// <summary>
	/// Static and set true only on the win path.
	/// </summary>
	public static bool actives;

	public AudioClip childrencheer;
	public AudioClip crowdoh;

	public AudioClip sweep;
	public System.Collections.IEnumerator OnCollisionEnter(Collision col){
		if (!(transform.position.y >= 47)) {
			sprite.DoAnim ("lost");
			
			Destroys24.pauseable = false;
			Destroythings24.destroyable = false;
			if ( gamesoundmanager.soundon ) audio.PlayOneShot (crowdoh);
			
			Time.timeScale=0;
			ingamemenubackground.Hide (false);
			panel.BringIn ("lost menu");
			}
		
		if (col.gameObject.tag == "base") {
			if(again == false){
				again = true;
				land = true;
				sprite.DoAnim ("land");
				yield return new WaitForSeconds (1);
				edestroycount.Hide (false);
				odestroycount.Hide (true);
				
				// One countup button is visible at a time, from countup5 down to countup1, each
				// for 4 seconds of scaled time.
				countup5.Hide(false);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(true);
				
				// Repeats the assignment made at the top of this block; the flag is already true
				// here.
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
				
				yield return new WaitForSeconds (1); 

				
			if (!(transform.position.y >= 47)) {
				sprite.DoAnim ("lost");
				
				Destroys24.pauseable = false;
				Destroythings24.destroyable = false;
				
				
				
				lost = true;
				
				if ( gamesoundmanager.soundon ){
					audio.PlayOneShot (crowdoh);
				}
				
				Time.timeScale=0;
				ingamemenubackground.Hide (false);
				panel.BringIn ("lost menu");
				
				}
			if (!(transform.position.y <= 47)) {
				// Set near zero here and then to exactly 0 before the win menu is brought in.
				Time.timeScale = 0.00001f;
				if ( gamesoundmanager.soundon ) {
					audio.PlayOneShot (sweep);
					audio.PlayOneShot (childrencheer); 
				}
				
				actives = true;
				WinParticleLevel24.stops = true;
				Destroys24.pauseable = false;
				Destroythings24.destroyable = false;
				AdMobAndroid.hideBanner (true);
				Time.timeScale=0;
				ingamemenubackground.Hide (false);
				panel.BringIn ("win menu");
				
				// Because done24 is set true here, the unlock block below always runs on a win.
				Gameunlock.done24 = true;
				EasySave.saveBool (Gameunlock.done24, "calnenor/done.24");
				
				// STAGE UNLOCK
				
				if( Gameunlock.done24 == true){
					
					if ( Gameunlock.plus24 == false){
						
						Gameunlock.numstag2 = Gameunlock.numstag2 + 1;
						Gameunlock.plus24 = true;
					}
					
					EasySave.saveBool (Gameunlock.plus24, "calnenor/plus.24");
					
					
					EasySave.saveInt (Gameunlock.numstag2, "calnenor/numstag.2");
					
					
				}
			
				
				

				if (Destroythings24.destroynum < 5) {
					// Both branches do the same thing: three stars clear the two lower rank flags
					// and add 3 to the score.
					if(RankProgress.rank3lvl24 == false ){
						RankProgress.rank3lvl24 = true;
						RankProgress.rank2lvl24 = false;
						RankProgress.rank1lvl24 = false;
						
						star3win.Hide(false);
						score.CurrentScore = score.CurrentScore + 3;
						score3.Hide(false); }
					
					else {
						RankProgress.rank3lvl24 = true;
						RankProgress.rank2lvl24 = false;
						RankProgress.rank1lvl24 = false;
						
						score.CurrentScore = score.CurrentScore + 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				
				
				
				
				if (Destroythings24.destroynum < 6 && Destroythings24.destroynum > 4) {
					if(RankProgress.rank3lvl24 == false && RankProgress.rank1lvl24 == false) {
						
						RankProgress.rank2lvl24 = true;
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
					} 
					
					if(RankProgress.rank3lvl24 == true) {
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
						
					}
					
					if(RankProgress.rank1lvl24 == true){
						
						RankProgress.rank2lvl24 = true;
						RankProgress.rank1lvl24 = false;
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
					} 
					
				}
				
				
				// For example, destroynum 8 falls in this band and gives one star and 1 point; 11
				// or more reaches no band at all.
				if (Destroythings24.destroynum < 11 && Destroythings24.destroynum > 5) {
					// Rank 1 is recorded only when no better rank is saved; otherwise the flags
					// stay and the point and stars are still given.
					if(RankProgress.rank3lvl24 == false && RankProgress.rank2lvl24 == false){
						RankProgress.rank1lvl24 = true;
						
						score.CurrentScore = score.CurrentScore + 1;
						
						star1win.Hide (false);
						score1.Hide (false);
						
					}
					if(RankProgress.rank3lvl24 == true || RankProgress.rank2lvl24 == true) {
						
						score.CurrentScore = score.CurrentScore + 1;
						
						star1win.Hide (false);
						score1.Hide (false);
						
					} 
					
					
				}
				
				
				
				EasySave.saveBool (RankProgress.rank3lvl24, "calnenor/rank/rank3.lvl24");
				
				EasySave.saveBool (RankProgress.rank2lvl24, "calnenor/rank/rank2.lvl24");
				
				EasySave.saveBool (RankProgress.rank1lvl24, "calnenor/rank/rank1.lvl24");
				
				// Points are added on every win, replays of a ranked level included, so the saved
				// score keeps growing.
				EasySave.saveInt (score.CurrentScore, "calnenor/other/sco.re");
				
				
			}
				
		}
		}
	}
}
