/*
 * Decides how level 32 ends based on this object's height and its collisions. Any contact below
 * height 47 brings up the lost menu immediately. The first contact with a "base"-tagged object
 * starts an 18-second countdown, then checks the height again. Above 47 counts as a win: time
 * stops, completion and the stage-3 count are saved, and destroynum from Destroythings32 sets the
 * star rank and the points added to score.CurrentScore. Both outcomes clear the static flags on
 * Destroys32 and Destroythings32.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload32 : MonoBehaviour {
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
	/// Static and shared by all Reload32 instances; set when the landing sequence begins.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Latch that limits the landing sequence to the first base contact.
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

	/// <summary>
	/// Unity treats an IEnumerator collision handler as a coroutine, so each collision starts a
	/// separate run.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision  col) {
		// Tested on every collision before the tag check. With Time.timeScale at 0, the scaled
		// WaitForSeconds below stay pending while it remains 0.
		if (!(transform.position.y >= 47)){
			sprite.DoAnim("lost");
			Destroys32.pauseable = false;
			Destroythings32.destroyable = false;
			if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && !again){
			again = true;
			land = true;
			sprite.DoAnim("land");
			// The sequence is 1 s, then countup5 down to countup1 shown one at a time for 4 s
			// each, then 1 s, for 18 scaled seconds before the final height check.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// This is already set at the moment of contact.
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
			// Comparisons are strict, so y = 47 exactly triggers neither result.
			if (!(transform.position.y >= 47)){
				sprite.DoAnim("lost");
				Destroys32.pauseable = false;
				Destroythings32.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (!(transform.position.y <= 47)){
				Time.timeScale = 0.00001f;
				if (gamesoundmanager.soundon){
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawnerThirtyTwo.stops = true;
				Destroys32.pauseable = false;
				Destroythings32.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// plus32 makes sure numstag3 grows by one only on the first win of this level; it
				// is saved so the rule holds across sessions.
				Gameunlock.done32 = true;
				EasySave.saveBool(Gameunlock.done32, "calnenor/done.32");
				if (Gameunlock.done32){
					if (!Gameunlock.plus32){
						Gameunlock.numstag3 += 1;
						Gameunlock.plus32 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus32, "calnenor/plus.32");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
				// Thresholds for this level: destroynum below 4 gives three stars, 4 gives two, 5
				// to 7 gives one, and 8 or more awards nothing. The points are added on every win.
				if (Destroythings32.destroynum < 4){
					if (!RankProgress.rank3lvl32){
						RankProgress.rank3lvl32 = true;
						RankProgress.rank2lvl32 = false;
						RankProgress.rank1lvl32 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					} else {
						RankProgress.rank3lvl32 = true;
						RankProgress.rank2lvl32 = false;
						RankProgress.rank1lvl32 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// At most one inner block runs. A rank3 flag stays set and still earns two points,
				// a rank1 flag is promoted to rank2, and otherwise rank2 is set. Example: no rank
				// saved and destroynum 4 gives rank2 true, score +2.
				if (Destroythings32.destroynum < 5 && Destroythings32.destroynum > 3){
					if (!RankProgress.rank3lvl32 && !RankProgress.rank1lvl32){
						RankProgress.rank2lvl32 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl32){
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl32){
						RankProgress.rank2lvl32 = true;
						RankProgress.rank1lvl32 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// A stored rank2 or rank3 is kept; rank1 is recorded only when neither is set.
				if (Destroythings32.destroynum < 8 && Destroythings32.destroynum > 4){
					if (!RankProgress.rank3lvl32 && !RankProgress.rank2lvl32){
						RankProgress.rank1lvl32 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl32 || RankProgress.rank2lvl32){
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl32, "calnenor/rank/rank3.lvl32");
				EasySave.saveBool(RankProgress.rank2lvl32, "calnenor/rank/rank2.lvl32");
				EasySave.saveBool(RankProgress.rank1lvl32, "calnenor/rank/rank1.lvl32");
				// Shared score key, also written by the other levels.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
