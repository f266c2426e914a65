/*
 * Decides how level 31 ends based on this object's height and its collisions. Any contact while
 * the object is below height 47 brings up the lost menu at once. The first contact with an object
 * tagged "base" starts a countdown that checks the height again 18 seconds later. A height above
 * 47 at that check is a win: time freezes, completion and the stage count are saved with EasySave,
 * and one to three stars are awarded from Destroythings31.destroynum and added to
 * score.CurrentScore. Either outcome clears the static flags on Destroys31 and Destroythings31.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload31 : MonoBehaviour {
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
	/// Static, so every Reload31 shares one value; it becomes true when the base landing sequence
	/// starts.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Latch that lets only the first base contact run the landing sequence.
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
	/// Unity runs this as a coroutine on each collision, so several calls can be in flight at once;
	/// only the one that passes the base guard ever yields.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision  col) {
		// Runs on every contact, tagged base or not, before the landing guard. Once Time.timeScale
		// is 0, the WaitForSeconds calls below do not elapse until something raises it again.
		if (!(transform.position.y >= 47)){
			sprite.DoAnim("lost");
			Destroys31.pauseable = false;
			Destroythings31.destroyable = false;
			if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && !again){
			again = true;
			land = true;
			sprite.DoAnim("land");
			// The countdown waits 1 s, shows countup5 to countup1 each alone for 4 s, then waits 1
			// s more. The height is rechecked 1 + 16 + 1 = 18 scaled seconds after contact.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// Already set at the first "base" contact, so no later contact passes the
			// guard.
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
			// Both tests are strict, so at exactly y = 47 neither the lost nor the win branch
			// runs.
			if (!(transform.position.y >= 47)){
				sprite.DoAnim("lost");
				Destroys31.pauseable = false;
				Destroythings31.destroyable = false;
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
				WinParticleSpawnerThirtyOne.stops = true;
				Destroys31.pauseable = false;
				Destroythings31.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// The plus31 latch makes numstag3 count this level only once across repeated wins,
				// and saving the latch keeps that true after a reload.
				Gameunlock.done31 = true;
				EasySave.saveBool(Gameunlock.done31, "calnenor/done.31");
				if (Gameunlock.done31){
					if (!Gameunlock.plus31){
						Gameunlock.numstag3 += 1;
						Gameunlock.plus31 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus31, "calnenor/plus.31");
				EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
				// Stars follow destroynum: below 5 gives three, 5 gives two, 6 or 7 gives one, and
				// 8 or more gives no stars and no points. Points are added on every win, even when
				// the level was ranked before.
				if (Destroythings31.destroynum < 5){
					// Both branches do the same thing: rank3 is set and the two lower flags are
					// cleared.
					if (!RankProgress.rank3lvl31){
						RankProgress.rank3lvl31 = true;
						RankProgress.rank2lvl31 = false;
						RankProgress.rank1lvl31 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					} else {
						RankProgress.rank3lvl31 = true;
						RankProgress.rank2lvl31 = false;
						RankProgress.rank1lvl31 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Only one inner block can run. A stored rank3 keeps its flag but still earns two
				// points, a stored rank1 is raised to rank2, and with no stored rank rank2 is set.
				// Example: rank1 saved and destroynum 5 gives rank1 false, rank2 true, score +2.
				if (Destroythings31.destroynum < 6 && Destroythings31.destroynum > 4){
					if (!RankProgress.rank3lvl31 && !RankProgress.rank1lvl31){
						RankProgress.rank2lvl31 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl31){
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl31){
						RankProgress.rank2lvl31 = true;
						RankProgress.rank1lvl31 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// One star never lowers a stored rank: rank1 is set only when neither higher flag
				// is true.
				if (Destroythings31.destroynum < 8 && Destroythings31.destroynum > 5){
					if (!RankProgress.rank3lvl31 && !RankProgress.rank2lvl31){
						RankProgress.rank1lvl31 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl31 || RankProgress.rank2lvl31){
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Other levels save to the same score key, so it holds the running total.
				EasySave.saveBool(RankProgress.rank3lvl31, "calnenor/rank/rank3.lvl31");
				EasySave.saveBool(RankProgress.rank2lvl31, "calnenor/rank/rank2.lvl31");
				EasySave.saveBool(RankProgress.rank1lvl31, "calnenor/rank/rank1.lvl31");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
