/*
 * Ends a level when its object collides with something. Any contact made below height 47 shows the
 * lost menu at once. The first contact with an object tagged base starts a coroutine that plays
 * the land animation and steps through five countdown buttons over about eighteen seconds. After
 * that countdown the object's height decides the outcome: below 47 it loses, above 47 it wins. A
 * win pauses the game, marks level 67 done, counts it once toward numstag5, grades
 * Destroythings67.destroynum into one to three stars, adds the stars to the shared score and saves
 * the results through EasySave.
 */
using UnityEngine;
using System.Collections;
public class Reload67 : MonoBehaviour
{
	/// <summary>
	/// Set true only by the delayed height check, not by the immediate one.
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
	/// Static, so it is shared by every instance; it is set true when the landing sequence starts
	/// and is never cleared in this class.
	/// </summary>
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Limits the landing sequence to one run per instance, so later base contacts skip it.
	/// </summary>
	public bool again;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	/// <summary>
	/// Static flag that is set true on a win and never cleared in this class.
	/// </summary>
	public static bool actives;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. WaitForSeconds uses scaled
	/// time, so once Time.timeScale is 0 the waits below stop advancing.
	/// </summary>
	public IEnumerator OnCollisionEnter ( Collision col   ){
		// This check runs on every collision, tagged or not, before the base test.
		if (transform.position.y< 47){
			sprite.DoAnim("lost");
			Destroys67.pauseable = false;
			Destroythings67.destroyable = false;
			if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
			Time.timeScale=0f;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base"&&!(again) ){
			again = true;
			land = true;
			sprite.DoAnim("land");
			// Timeline from landing: countup5 at 1 s, countup4 at 5 s, countup3 at 9 s, countup2
			// at 13 s, countup1 at 17 s, and the outcome check at 18 s.
			yield return new WaitForSeconds(1);
			// Each step shows one countdown button and hides the other four.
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
			// A height of exactly 47 matches neither branch, so the level does not end here.
			if (transform.position.y < 47){
				sprite.DoAnim("lost");
				Destroys67.pauseable = false;
				Destroythings67.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);
				Time.timeScale=0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (transform.position.y > 47){
				Time.timeScale=0.00001f;
				if (gamesoundmanager.soundon){
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawnerSixtySeven.stops = true;
				Destroys67.pauseable = false;
				Destroythings67.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale=0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// done67 is set just before the test below, so that test always passes; plus67
				// lets numstag5 grow only on the first win of this level.
				Gameunlock.done67=true;
				EasySave.saveBool(Gameunlock.done67,"calnenor/done.67");
				if (Gameunlock.done67){
					if (!(Gameunlock.plus67) ){
						Gameunlock.numstag5++;
						Gameunlock.plus67 =true;
					}
		     	}
				EasySave.saveBool(Gameunlock.plus67,"calnenor/plus.67");
				EasySave.saveInt(Gameunlock.numstag5,"calnenor/numstag.5");
				// Stars come from destroynum: 0 to 5 gives three, exactly 6 gives two, 7 to 15
				// gives one, and 16 or more gives none and adds no points.
				if (Destroythings67.destroynum < 6){
					// Both branches do the same thing: rank3 becomes the only set flag and 3
					// points are added, whatever rank was stored before.
					if (!(RankProgress.rank3lvl67) ){
						RankProgress.rank3lvl67 =true;
						RankProgress.rank2lvl67 =false;
						RankProgress.rank1lvl67 =false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}else if (RankProgress.rank3lvl67){
						RankProgress.rank3lvl67 =true;
						RankProgress.rank2lvl67 =false;
						RankProgress.rank1lvl67 =false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				if (Destroythings67.destroynum < 7 && Destroythings67.destroynum > 5){
					// A stored three-star rank is kept, a stored one-star rank is raised to two,
					// and with no stored rank two becomes the rank. Points are added in every
					// case, so the score grows on each replay.
					if (!(RankProgress.rank3lvl67) && !(RankProgress.rank1lvl67) ){
						RankProgress.rank2lvl67 =true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl67){
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl67){
						RankProgress.rank2lvl67 =true;
						RankProgress.rank1lvl67 =false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if (Destroythings67.destroynum < 16 && Destroythings67.destroynum > 6){
					// One star never lowers a stored rank: rank1 is set only when neither higher
					// flag is set, but the point is added either way.
					if (!(RankProgress.rank3lvl67) && !(RankProgress.rank2lvl67) ){
						RankProgress.rank1lvl67 =true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl67 || RankProgress.rank2lvl67){
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Rank flags and the running score are written after grading, so an upgrade from a
				// replay is kept.
				EasySave.saveBool(RankProgress.rank3lvl67,"calnenor/rank/rank3.lvl67");
				EasySave.saveBool(RankProgress.rank2lvl67,"calnenor/rank/rank2.lvl67");
				EasySave.saveBool(RankProgress.rank1lvl67,"calnenor/rank/rank1.lvl67");
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
