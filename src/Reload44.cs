/*
 * Ends level 44 when this object collides with something. Below a height of 47 it shows the lost
 * menu at once. On its first touch of an object tagged "base" it plays a landing animation, steps
 * through a five-to-one countdown display, then checks the height again to choose the lost menu or
 * the win menu. A win freezes time, marks the level done, counts it once toward the stage-3 total,
 * awards one to three stars based on Destroythings44.destroynum, and saves progress and score
 * through EasySave. Both outcomes switch off pausing and destruction through static flags on
 * Destroys44 and Destroythings44.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload44 : MonoBehaviour
{
	/// <summary>
	/// Set only by the loss after the countdown, not by the immediate loss at contact.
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
	/// Static, so every instance shares it and other classes can read it; it is set on the first
	/// base touch.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Nothing in this class clears it, so the landing sequence runs at most once per component
	/// instance.
	/// </summary>
	public bool again;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	/// <summary>
	/// Static flag raised on a win, just before the win menu opens.
	/// </summary>
	public static bool actives;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	/// <summary>
	/// Runs for every collision, not only with the base, so the height check below applies to any
	/// contact.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col){
		// Any height below 47 at contact is an immediate loss.
		if(!(transform.position.y >= 47)){
			sprite.DoAnim ("lost");
			Destroys44.pauseable = false;
			Destroythings44.destroyable = false;
			if(gamesoundmanager.soundon == true)
				audio.PlayOneShot(crowdoh);
			// WaitForSeconds counts scaled time, so a countdown that starts while timeScale is 0
			// does not advance.
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// Unity runs this handler as a coroutine. The flag is set as soon as the base is touched,
		// so it blocks every repeat.
		if(col.gameObject.tag == "base" && again == false) {
			again = true;
			land = true;
			sprite.DoAnim ("land");
			// Each countdown step shows one of countup5 to countup1 and hides the other four. The
			// steps are 4 seconds apart, so about 18 scaled seconds pass from landing to the
			// result.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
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
			// Applies the same height rule as at contact, now after the countdown, and this branch
			// also records lost.
			if(!(transform.position.y >= 47)){
				sprite.DoAnim ("lost");
				Destroys44.pauseable = false;
				Destroythings44.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon == true)
					audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			// A win needs a height strictly above 47. For example, 47.5 wins, 46 loses, and
			// exactly 47 triggers neither branch.
			if(!(transform.position.y <= 47)){
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon == true){
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);}
				actives = true;
				WinParticleSpawnerFortyFour.stops = true;
				Destroys44.pauseable = false;
				Destroythings44.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done44 = true;
				EasySave.saveBool(Gameunlock.done44, "calnenor/"+ "done.44");
				// plus44 guards the stage counter, so numstag3 rises by one only on the first win
				// of this level.
				if(Gameunlock.done44 == true){
					if(Gameunlock.plus44 == false){
						Gameunlock.numstag3 ++;
						Gameunlock.plus44 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus44, "calnenor/"+ "plus.44");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/"+ "numstag.3");
				// Stars depend on destroynum: below 8 gives three, 8 gives two, 9 to 14 gives one,
				// and 15 or more shows no star and adds no score. Both branches of this tier set
				// rank 3 and clear ranks 2 and 1.
				if(Destroythings44.destroynum < 8){
					if(RankProgress.rank3lvl44 == false){
						RankProgress.rank3lvl44 = true;
						RankProgress.rank2lvl44 = false;
						RankProgress.rank1lvl44 = false;
						star3win.Hide(false);
						// CurrentScore grows on every win, including replays at the same rank.
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl44 = true;
						RankProgress.rank2lvl44 = false;
						RankProgress.rank1lvl44 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// A two-star result upgrades a saved rank 1 to rank 2 but leaves a saved rank 3 in
				// place, and it adds the score either way.
				if(Destroythings44.destroynum < 9 && Destroythings44.destroynum > 7){
					if(RankProgress.rank3lvl44 == false && RankProgress.rank1lvl44 == false){
					RankProgress.rank2lvl44 = true;
					score.CurrentScore += 2;
					score2.Hide(false);
					star2win.Hide(false);}
					if(RankProgress.rank3lvl44 == true){
					score.CurrentScore += 2;
					score2.Hide(false);
					star2win.Hide(false);}
					if(RankProgress.rank1lvl44 == true){
					RankProgress.rank2lvl44 = true;
					RankProgress.rank1lvl44 = false;
					score.CurrentScore += 2;
					score2.Hide(false);
					star2win.Hide(false);}
				}
				// A one-star result sets rank 1 only when no higher rank is saved; otherwise it
				// just adds the point and shows the star.
				if(Destroythings44.destroynum < 15 && Destroythings44.destroynum > 8){
					if(RankProgress.rank3lvl44 == false && RankProgress.rank2lvl44 == false){
						RankProgress.rank1lvl44 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					else if(RankProgress.rank3lvl44 == true || RankProgress.rank2lvl44 == true){
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// All three rank flags and the running score are written whatever tier applied,
				// including when none matched.
				EasySave.saveBool(RankProgress.rank3lvl44, "calnenor/"+ "rank/"+ "rank3.lvl44");
				EasySave.saveBool(RankProgress.rank2lvl44, "calnenor/"+ "rank/"+ "rank2.lvl44");
				EasySave.saveBool(RankProgress.rank1lvl44, "calnenor/"+ "rank/"+ "rank1.lvl44");
				EasySave.saveInt(score.CurrentScore, "calnenor/"+ "other/"+ "sco.re");
			}
		}
	}
}
