/*
 * Decides win or loss for one level from this object's height compared with 47 when it collides.
 * Any collision below 47 sets Time.timeScale to 0 and opens the lost menu at once. The first
 * contact with a "base"-tagged object plays a landing countdown and, 18 seconds later, checks the
 * height again to open the lost or win menu. A win marks the level done, counts it once toward
 * numstag2, awards stars and points from Destroythings23.destroynum, and saves all of it through
 * EasySave.
 */
using UnityEngine;
using System;
[Serializable]
public class Reload23 : MonoBehaviour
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
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Keeps the landing sequence to one run per instance; nothing here sets it back to false.
	/// </summary>
	public bool again = false;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;


	public PackedSprite sprite;
	public static bool actives;

	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, so each collision starts its own
	/// run and the yields suspend it across frames.
	/// </summary>
	public System.Collections.IEnumerator OnCollisionEnter(Collision col){
		// Runs on every collision, whatever was hit, and before the base check, so a base contact
		// below height 47 opens the lost menu and still starts the landing sequence.
		if (!(transform.position.y >= 47)) {
			sprite.DoAnim ("lost");
			
			Destroys23.pauseable = false;
			Destroythings23.destroyable = false;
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
				// WaitForSeconds counts scaled time, so once Time.timeScale is 0, as both menu
				// paths set it, this wait and the later ones stop advancing.
				yield return new WaitForSeconds (1);
				edestroycount.Hide (false);
				odestroycount.Hide (true);
				
				countup5.Hide(false);
				countup4.Hide(true);
				countup3.Hide(true);
				countup2.Hide(true);
				countup1.Hide(true);
				
				// Already set at the first base contact, so no later base contact passes the again
				// check.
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

				
			// Both checks are strict: below 47 loses, above 47 wins, and a height of exactly 47
			// opens neither menu.
			if (!(transform.position.y >= 47)) {
				sprite.DoAnim ("lost");
				
				Destroys23.pauseable = false;
				Destroythings23.destroyable = false;
				
				
				
				lost = true;
				
				if ( gamesoundmanager.soundon ){
					audio.PlayOneShot (crowdoh);
				}
				
				Time.timeScale=0;
				ingamemenubackground.Hide (false);
				panel.BringIn ("lost menu");
				
				}
			if (!(transform.position.y <= 47)) {
				Time.timeScale = 0.00001f;
				if ( gamesoundmanager.soundon ) {
					audio.PlayOneShot (sweep);
					audio.PlayOneShot (childrencheer); 
				}
				
				actives = true;
				WinParticleLevel23.stops = true;
				Destroys23.pauseable = false;
				Destroythings23.destroyable = false;
				AdMobAndroid.hideBanner (true);
				Time.timeScale=0;
				ingamemenubackground.Hide (false);
				panel.BringIn ("win menu");
				
				Gameunlock.done23 = true;
				EasySave.saveBool (Gameunlock.done23, "calnenor/done.23");
				
				// STAGE UNLOCK
				
				if( Gameunlock.done23 == true){
					
					// plus23 is saved next, so numstag2 rises by one only on the first win of this
					// level, not on replays.
					if ( Gameunlock.plus23 == false){
						
						Gameunlock.numstag2 = Gameunlock.numstag2 + 1;
						Gameunlock.plus23 = true;
					}
					
					EasySave.saveBool (Gameunlock.plus23, "calnenor/plus.23");
					
					
					EasySave.saveInt (Gameunlock.numstag2, "calnenor/numstag.2");
					
					
				}
			
				
				
				
				// destroynum picks the band: below 5 gives three stars and 3 points, above 4 and
				// below 6 gives two and 2, and above 5 and below 11 gives one and 1; from 11 up
				// nothing is awarded and the flags are saved unchanged.
				if (Destroythings23.destroynum < 5) {
					if(RankProgress.rank3lvl23 == false ){
						RankProgress.rank3lvl23 = true;
						RankProgress.rank2lvl23 = false;
						RankProgress.rank1lvl23 = false;
						
						star3win.Hide(false);
						score.CurrentScore = score.CurrentScore + 3;
						score3.Hide(false); }
					
					else {
						RankProgress.rank3lvl23 = true;
						RankProgress.rank2lvl23 = false;
						RankProgress.rank1lvl23 = false;
						
						score.CurrentScore = score.CurrentScore + 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				
				
				
				
				if (Destroythings23.destroynum < 6 && Destroythings23.destroynum > 4) {
					// As this method writes them, at most one rank flag is true, so exactly one of
					// these three cases runs: no rank yet sets rank 2, a saved rank 3 is kept, and
					// a saved rank 1 is raised to rank 2.
					if(RankProgress.rank3lvl23 == false && RankProgress.rank1lvl23 == false) {
						
						RankProgress.rank2lvl23 = true;
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
					} 
					
					if(RankProgress.rank3lvl23 == true) {
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
						
					}
					
					if(RankProgress.rank1lvl23 == true){
						
						RankProgress.rank2lvl23 = true;
						RankProgress.rank1lvl23 = false;
						
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide (false);
						star2win.Hide (false);
					} 
					
				}
				
				
				if (Destroythings23.destroynum < 11 && Destroythings23.destroynum > 5) {
					if(RankProgress.rank3lvl23 == false && RankProgress.rank2lvl23 == false){
						RankProgress.rank1lvl23 = true;
						
						score.CurrentScore = score.CurrentScore + 1;
						
						star1win.Hide (false);
						score1.Hide (false);
						
					}
					if(RankProgress.rank3lvl23 == true || RankProgress.rank2lvl23 == true) {
						
						score.CurrentScore = score.CurrentScore + 1;
						
						star1win.Hide (false);
						score1.Hide (false);
						
					} 
					
					
				}
				
				
				
				EasySave.saveBool (RankProgress.rank3lvl23, "calnenor/rank/rank3.lvl23");
				
				EasySave.saveBool (RankProgress.rank2lvl23, "calnenor/rank/rank2.lvl23");
				
				EasySave.saveBool (RankProgress.rank1lvl23, "calnenor/rank/rank1.lvl23");
				
				EasySave.saveInt (score.CurrentScore, "calnenor/other/sco.re");
				
				
			}
				
		}
		}
	}
}
