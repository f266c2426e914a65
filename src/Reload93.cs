/*
 * Ends a level by reacting to this object's collisions. Below height 47 any contact shows the lost
 * menu straight away. Landing on a base-tagged object plays a countdown of about 18 seconds, then
 * tests the height again. Above 47 the object wins: completion and a one-time stage count are
 * recorded. Rank flags chosen from Destroythings93.destroynum are saved along with the updated
 * score.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Reload93 : MonoBehaviour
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
	/// Static flag shared across instances, set on a win before the win menu appears.
	/// </summary>
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;

	/// <summary>
	/// Unity runs this IEnumerator collision handler as a coroutine; the yields below pause only
	/// this run, not the game.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col) {
		// Checked on every contact before the base test; setting timeScale to 0 freezes physics
		// and any scaled wait.
		if(!(transform.position.y >= (47))) {
			sprite.DoAnim("lost");
			Destroys93.pauseable = false;
			Destroythings93.destroyable = false;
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
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			// Countdown shows countup5 at 1 s, then countup4, countup3, countup2 and countup1,
			// each after a further 4 seconds.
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
			// Height is rechecked one second after countup1 appears; at exactly 47 neither outcome
			// runs.
			if(!(transform.position.y >= (47))) {
				sprite.DoAnim("lost");
				Destroys93.pauseable = false;
				Destroythings93.destroyable = false;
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
				WinParticleSpawner93.stops = true;
				Destroys93.pauseable = false;
				Destroythings93.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done93 = true;
				EasySave.saveBool(Gameunlock.done93,"calnenor/done.93");
				// numstag7 rises only on the first win of this level because plus93 is saved as
				// true afterwards.
				if(Gameunlock.done93) {
					if(!(Gameunlock.plus93)) {
						Gameunlock.numstag7 = (Gameunlock.numstag7 + 1);
						Gameunlock.plus93 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus93,"calnenor/plus.93");
				EasySave.saveInt(Gameunlock.numstag7,"calnenor/numstag.7");
				// Bands for destroynum: 0–6 gives three stars, 7 two stars, 8–14 one star, 15 or
				// more nothing; at most one block runs.
				if(Destroythings93.destroynum < 7) {
					if(!(RankProgress.rank3lvl93)) {
						RankProgress.rank3lvl93 = true;
						RankProgress.rank2lvl93 = false;
						RankProgress.rank1lvl93 = false;
						star3win.Hide(false);
						score.CurrentScore = (score.CurrentScore + 3);
						score3.Hide(false);
					}
					else {
						RankProgress.rank3lvl93 = true;
						RankProgress.rank2lvl93 = false;
						RankProgress.rank1lvl93 = false;
						score.CurrentScore = (score.CurrentScore + 3);
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				if(((Destroythings93.destroynum < 8) && (Destroythings93.destroynum > 6))) {
					// For destroynum 7 the score always gains 2; rank2 replaces a stored one-star
					// rank or an empty one, while a stored three-star rank is left in place.
					if((!(RankProgress.rank3lvl93) && !(RankProgress.rank1lvl93))) {
						RankProgress.rank2lvl93 = true;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl93) {
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl93) {
						RankProgress.rank2lvl93 = true;
						RankProgress.rank1lvl93 = false;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if(((Destroythings93.destroynum < 15) && (Destroythings93.destroynum > 7))) {
					// Conditions are opposites, so one block runs and adds 1; rank1 is set only
					// when no higher rank is stored.
					if((!(RankProgress.rank3lvl93) && !(RankProgress.rank2lvl93))) {
						RankProgress.rank1lvl93 = true;
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
					if((RankProgress.rank3lvl93 || RankProgress.rank2lvl93)) {
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Rank flags and the running score are saved on every win, whether or not the rank
				// changed.
				EasySave.saveBool(RankProgress.rank3lvl93,"calnenor/rank/rank3.lvl93");
				EasySave.saveBool(RankProgress.rank2lvl93,"calnenor/rank/rank2.lvl93");
				EasySave.saveBool(RankProgress.rank1lvl93,"calnenor/rank/rank1.lvl93");
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
