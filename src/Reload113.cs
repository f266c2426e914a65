/*
 * Runs the end-of-level check for level 113 on each collision. It loses immediately below height
 * 47, and the first "base" contact shows a countdown across five buttons before the height is
 * checked again. A win disables Destroys113, Destroythings113 and WinParticleLevel113 through
 * their static flags and opens the win menu. It then saves completion, a single numstag8 step
 * guarded by plus113, star rank flags from Destroythings113.destroynum, and the running score.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload113 : MonoBehaviour {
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
	/// <summary>
	/// Prevents a second landing sequence from this instance; it must be set before yielding
	/// because further collisions start their own coroutines.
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
	/// This pre-check sets Time.timeScale to 0, and since WaitForSeconds runs on scaled time, a
	/// countdown started on the same contact stays paused.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter( Collision col  ) {
		if(!(transform.position.y >= 47)) {
			sprite.DoAnim("lost");
			Destroys113.pauseable = false;
			Destroythings113.destroyable = false;
			if(gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if(col.gameObject.tag == "base" && !(again)) {
			again = true;
			land = true;
			sprite.DoAnim("land");
			// Five visible steps, four seconds apart, plus one second on each side, make 18
			// seconds of game time before the height check.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// again is already set at the first base hit, so a second base hit fails the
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
			yield return new WaitForSeconds(1);
			// A height of exactly 47 matches neither this test nor the win test.
			if(!(transform.position.y >= 47)) {
				sprite.DoAnim("lost");
				Destroys113.pauseable = false;
				Destroythings113.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(!(transform.position.y <= 47)) {
				Time.timeScale = 0.00001F;
				if(gamesoundmanager.soundon) {
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleLevel113.stops = true;
				Destroys113.pauseable = false;
				Destroythings113.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// numstag8 is stored under one key for levels 111 to 113, and plus113 stops this
				// level adding to it twice.
				Gameunlock.done113 = true;
				EasySave.saveBool(Gameunlock.done113 , "calnenor/done.113");
				if(Gameunlock.done113 == true) {
					if(!(Gameunlock.plus113 == true)) { Gameunlock.numstag8 = checked(Gameunlock.numstag8 + 1);
						Gameunlock.plus113 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus113 , "calnenor/plus.113"); EasySave.saveInt(Gameunlock.numstag8 , "calnenor/numstag.8");
				// Bands for this level: destroynum 0 to 6 gives three stars, 7 gives two, 8 to 14
				// gives one, and 15 or more gives none.
				if(Destroythings113.destroynum < 7) {
					if(!(RankProgress.rank3lvl113 == true)) {
						RankProgress.rank3lvl113 = true;
						RankProgress.rank2lvl113 = false;
						RankProgress.rank1lvl113 = false;
						star3win.Hide(false);
						score.CurrentScore = checked(score.CurrentScore + 3);
						score3.Hide(false);
					}
					else {
						RankProgress.rank3lvl113 = true;
						RankProgress.rank2lvl113 = false;
						RankProgress.rank1lvl113 = false;
						score.CurrentScore = checked(score.CurrentScore + 3);
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Only the third test changes a stored rank1 into rank2. The first test runs only
				// when nothing higher or lower is stored.
				if(Destroythings113.destroynum < 8 && Destroythings113.destroynum > 6) {
					if(!(RankProgress.rank3lvl113 == true) && !(RankProgress.rank1lvl113 == true)) {
						RankProgress.rank2lvl113 = true;
						score.CurrentScore = checked(score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl113 == true) {
						score.CurrentScore = checked(score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl113 == true) {
						RankProgress.rank2lvl113 = true;
						RankProgress.rank1lvl113 = false;
						score.CurrentScore = checked(score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// Example: destroynum 12 with no stored rank sets rank1lvl113 and adds 1;
				// destroynum 15 adds nothing.
				if(Destroythings113.destroynum < 15 && Destroythings113.destroynum > 7) {
					if(!(RankProgress.rank3lvl113 == true) && !(RankProgress.rank2lvl113 == true)) {
						RankProgress.rank1lvl113 = true;
						score.CurrentScore = checked(score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl113 == true || RankProgress.rank2lvl113 == true) {
						score.CurrentScore = checked(score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Saved after the star branches so this win's rank and score are kept.
				EasySave.saveBool(RankProgress.rank3lvl113 , "calnenor/rank/rank3.lvl113"); EasySave.saveBool(RankProgress.rank2lvl113 , "calnenor/rank/rank2.lvl113"); EasySave.saveBool(RankProgress.rank1lvl113 , "calnenor/rank/rank1.lvl113");
				EasySave.saveInt(score.CurrentScore , "calnenor/other/sco.re");
			}
		}
	}
}
