/*
 * Decides how level 33 ends based on this object's height and its collisions. Touching anything
 * while below height 47 opens the lost menu. The first touch of a "base"-tagged object starts an
 * 18-second countdown that ends with a second height test. Above 47 is a win: time is frozen,
 * completion and the stage-3 count are saved, and Destroythings33.destroynum decides the stars and
 * the points added to score.CurrentScore. Either outcome clears the static flags on Destroys33 and
 * Destroythings33.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload33 : MonoBehaviour {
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
	/// Static, one value for all Reload33 instances; set once landing starts.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Set at the first base contact so later contacts skip the sequence.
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
	/// Runs as a Unity coroutine per collision; only the first base contact reaches the yields.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision  col) {
		// Checked on every collision regardless of tag. Setting Time.timeScale to 0 holds any
		// scaled WaitForSeconds until the scale is raised.
		if (!(transform.position.y >= 47)){
			sprite.DoAnim("lost");
			Destroys33.pauseable = false;
			Destroythings33.destroyable = false;
			if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && !again){
			again = true;
			land = true;
			sprite.DoAnim("land");
			// The timeline is 1 s, five 4 s steps showing countup5 to countup1 one at a time, then
			// 1 s: 18 scaled seconds in total.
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
			// Both tests are strict, so a height of exactly 47 gives neither a loss nor a win.
			if (!(transform.position.y >= 47)){
				sprite.DoAnim("lost");
				Destroys33.pauseable = false;
				Destroythings33.destroyable = false;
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
				WinParticleSpawnerThirtyThree.stops = true;
				Destroys33.pauseable = false;
				Destroythings33.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// plus33 keeps numstag3 from counting this level twice; the flag and the count are
				// both saved.
				Gameunlock.done33 = true;
				EasySave.saveBool(Gameunlock.done33, "calnenor/done.33");
				if (Gameunlock.done33){
					if (!Gameunlock.plus33){
						Gameunlock.numstag3 += 1;
						Gameunlock.plus33 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus33, "calnenor/plus.33");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
				// This level's limits: destroynum below 6 gives three stars, 6 gives two, 7 or 8
				// gives one, and 9 or more gives none. Points are added on each win.
				if (Destroythings33.destroynum < 6){
					if (!RankProgress.rank3lvl33){
						RankProgress.rank3lvl33 = true;
						RankProgress.rank2lvl33 = false;
						RankProgress.rank1lvl33 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					} else {
						RankProgress.rank3lvl33 = true;
						RankProgress.rank2lvl33 = false;
						RankProgress.rank1lvl33 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Only one inner block fires. A rank3 flag is kept and still scores two, a rank1
				// flag is upgraded to rank2, and otherwise rank2 is set. Example: rank3 saved and
				// destroynum 6 keeps rank3 and adds 2.
				if (Destroythings33.destroynum < 7 && Destroythings33.destroynum > 5){
					if (!RankProgress.rank3lvl33 && !RankProgress.rank1lvl33){
						RankProgress.rank2lvl33 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl33){
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl33){
						RankProgress.rank2lvl33 = true;
						RankProgress.rank1lvl33 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// A higher stored rank is never replaced by rank1.
				if (Destroythings33.destroynum < 9 && Destroythings33.destroynum > 6){
					if (!RankProgress.rank3lvl33 && !RankProgress.rank2lvl33){
						RankProgress.rank1lvl33 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl33 || RankProgress.rank2lvl33){
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl33, "calnenor/rank/rank3.lvl33");
				EasySave.saveBool(RankProgress.rank2lvl33, "calnenor/rank/rank2.lvl33");
				EasySave.saveBool(RankProgress.rank1lvl33, "calnenor/rank/rank1.lvl33");
				// The same score key is used by every level.
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
