/*
 * Handles a level's end when this object collides. Any collision below height 47 shows the lost
 * menu at once. Touching a base-tagged object starts a countdown of about 18 seconds, then a
 * second height test decides between loss and win. A win records completion and a one-time stage
 * count, and sets rank flags from Destroythings92.destroynum. It also adds star points to the
 * shared score and saves all of these.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Reload92 : MonoBehaviour
{
	public bool lost = false;
	public UIButton ingamemenubackground = null;
	public UIPanelManager panel = null;
	public UIButton edestroycount = null;
	public UIButton odestroycount = null;
	public UIButton countup1 = null;
	public UIButton countup2 = null;
	public UIButton countup3 = null;
	public UIButton countup4 = null;
	public UIButton countup5 = null;
	public static bool land = false;
	public UIButton star3win = null;
	public UIButton star2win = null;
	public UIButton star1win = null;
	public bool again = false;
	public UIButton score1 = null;
	public UIButton score2 = null;
	public UIButton score3 = null;
	public PackedSprite sprite = null;
	/// <summary>
	/// Static and shared by every instance; raised when the win branch runs.
	/// </summary>
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;

	/// <summary>
	/// Returning IEnumerator makes Unity run this collision handler as a coroutine, so each
	/// collision can start its own run.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col) {
		// Height below 47 on any contact, not only with the base, ends the level immediately.
		if(!(transform.position.y >= (47))) {
			sprite.DoAnim("lost");
			Destroys92.pauseable = false;
			Destroythings92.destroyable = false;
			if(gamesoundmanager.soundon) {
				audio.PlayOneShot(crowdoh);
			}
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// The again flag is set as soon as the base is touched, so it also covers the first
		// second.
		if(((col.gameObject.tag == "base") && !(again))) {
			again = true;
			land = true;
			sprite.DoAnim("land");
			// WaitForSeconds uses scaled time, so after a loss sets timeScale to 0 this run stops
			// advancing at its current wait.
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
			// Runs at about 18 seconds after touching the base; at exactly 47 neither this loss
			// branch nor the win branch runs.
			if(!(transform.position.y >= (47))) {
				sprite.DoAnim("lost");
				Destroys92.pauseable = false;
				Destroythings92.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon) {
					audio.PlayOneShot(crowdoh);
				}
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(!(transform.position.y <= (47))) {
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon) {
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleSpawner92.stops = true;
				Destroys92.pauseable = false;
				Destroythings92.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done92 = true;
				EasySave.saveBool(Gameunlock.done92,"calnenor/done.92");
				// plus92 ensures numstag7 counts this level once, however many times it is won.
				if(Gameunlock.done92) {
					if(!(Gameunlock.plus92)) {
						Gameunlock.numstag7 = (Gameunlock.numstag7 + 1);
						Gameunlock.plus92 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus92,"calnenor/plus.92");
				EasySave.saveInt(Gameunlock.numstag7,"calnenor/numstag.7");
				// Bands for destroynum: 0–2 gives three stars, 3 two stars, 4–7 one star, 8 or
				// more nothing. The bands do not overlap, so at most one block runs.
				if(Destroythings92.destroynum < 3) {
					// Both branches end with rank3 as the only rank flag set and 3 points added.
					if(!(RankProgress.rank3lvl92)) {
						RankProgress.rank3lvl92 = true;
						RankProgress.rank2lvl92 = false;
						RankProgress.rank1lvl92 = false;
						star3win.Hide(false);
						score.CurrentScore = (score.CurrentScore + 3);
						score3.Hide(false);
					}
					else {
						RankProgress.rank3lvl92 = true;
						RankProgress.rank2lvl92 = false;
						RankProgress.rank1lvl92 = false;
						score.CurrentScore = (score.CurrentScore + 3);
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				if(((Destroythings92.destroynum < 4) && (Destroythings92.destroynum > 2))) {
					// With destroynum 3, a stored three-star rank stays, a stored one-star rank
					// becomes two-star, and with neither stored rank2 is set; each adds 2.
					if((!(RankProgress.rank3lvl92) && !(RankProgress.rank1lvl92))) {
						RankProgress.rank2lvl92 = true;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl92) {
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl92) {
						RankProgress.rank2lvl92 = true;
						RankProgress.rank1lvl92 = false;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if(((Destroythings92.destroynum < 8) && (Destroythings92.destroynum > 3))) {
					// Exactly one of these two blocks runs, since their conditions are opposites;
					// a stored higher rank is never lowered to one star.
					if((!(RankProgress.rank3lvl92) && !(RankProgress.rank2lvl92))) {
						RankProgress.rank1lvl92 = true;
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
					if((RankProgress.rank3lvl92 || RankProgress.rank2lvl92)) {
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl92,"calnenor/rank/rank3.lvl92");
				EasySave.saveBool(RankProgress.rank2lvl92,"calnenor/rank/rank2.lvl92");
				EasySave.saveBool(RankProgress.rank1lvl92,"calnenor/rank/rank1.lvl92");
				// The score is cumulative, so a replayed win adds its star points again.
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
