/*
 * Decides a level's outcome from this object's collisions. Any collision while the object is below
 * height 47 loses at once. Landing on a base-tagged object starts a timed countdown. After it, the
 * object either loses or, if still above 47, wins. A win awards stars, updates unlock and rank
 * flags and the running score, and saves them. Both outcomes set static flags on other classes to
 * stop pausing and destruction, and set Time.timeScale to 0 before showing their menu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Reload91 : MonoBehaviour
{
	/// <summary>
	/// Set only by the delayed height check after the countdown; the immediate loss on collision
	/// leaves it false.
	/// </summary>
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
	/// <summary>
	/// Static, so it is shared by every instance and readable by other scripts without a reference;
	/// set when the landing sequence starts.
	/// </summary>
	public static bool land = false;
	public UIButton star3win = null;
	public UIButton star2win = null;
	public UIButton star1win = null;
	public bool again = false;
	public UIButton score1 = null;
	public UIButton score2 = null;
	public UIButton score3 = null;
	public PackedSprite sprite = null;
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;

	/// <summary>
	/// Unity runs a collision message that returns IEnumerator as a coroutine, so the waits below
	/// spread the outcome over about 18 seconds after touching the base.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col) {
		// Runs on every collision, whatever was hit, and before the base test; a timeScale of 0
		// also stops physics and scaled waits.
		if(!(transform.position.y >= (47))) {
			sprite.DoAnim("lost");
			Destroys91.pauseable = false;
			Destroythings91.destroyable = false;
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
			// Only one of countup5 to countup1 is visible at a time, each for 4 seconds: countup5
			// from 1 s, countup4 from 5 s, and so on to countup1 from 17 s.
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
			if(!(transform.position.y >= (47))) {
				sprite.DoAnim("lost");
				Destroys91.pauseable = false;
				Destroythings91.destroyable = false;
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
				WinParticleSpawner91.stops = true;
				Destroys91.pauseable = false;
				Destroythings91.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// done91 is set just before it is tested. So only plus91 decides the count:
				// numstag7 rises on the first win of this level and stays the same on later wins.
				Gameunlock.done91 = true;
				EasySave.saveBool(Gameunlock.done91,"calnenor/done.91");
				if(Gameunlock.done91) {
					if(!(Gameunlock.plus91)) {
						Gameunlock.numstag7 = (Gameunlock.numstag7 + 1);
						Gameunlock.plus91 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus91,"calnenor/plus.91");
				EasySave.saveInt(Gameunlock.numstag7,"calnenor/numstag.7");
				// Bands for destroynum: 0–3 gives three stars, 4 two stars, 5–11 one star.
				// 12 or more award nothing. The bands do not overlap, so at most one block runs.
				if(Destroythings91.destroynum < 4) {
					if(!(RankProgress.rank3lvl91)) {
						RankProgress.rank3lvl91 = true;
						RankProgress.rank2lvl91 = false;
						RankProgress.rank1lvl91 = false;
						star3win.Hide(false);
						score.CurrentScore = (score.CurrentScore + 3);
						score3.Hide(false);
					}
					else {
						RankProgress.rank3lvl91 = true;
						RankProgress.rank2lvl91 = false;
						RankProgress.rank1lvl91 = false;
						score.CurrentScore = (score.CurrentScore + 3);
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				if(((Destroythings91.destroynum < 5) && (Destroythings91.destroynum > 3))) {
					// Each win in this band adds 2. A stored three-star rank is kept and a
					// one-star rank is raised. For example, destroynum 4 with rank1 stored leaves
					// rank2 true, rank1 false and the score 2 higher.
					if((!(RankProgress.rank3lvl91) && !(RankProgress.rank1lvl91))) {
						RankProgress.rank2lvl91 = true;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl91) {
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl91) {
						RankProgress.rank2lvl91 = true;
						RankProgress.rank1lvl91 = false;
						score.CurrentScore = (score.CurrentScore + 2);
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if(((Destroythings91.destroynum < 12) && (Destroythings91.destroynum > 4))) {
					// The two conditions are opposites, so exactly one runs: rank1 is set only
					// when no higher rank is stored, and the score gains 1 either way.
					if((!(RankProgress.rank3lvl91) && !(RankProgress.rank2lvl91))) {
						RankProgress.rank1lvl91 = true;
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
					if((RankProgress.rank3lvl91 || RankProgress.rank2lvl91)) {
						score.CurrentScore = (score.CurrentScore + 1);
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Saved on every win, so the score keeps growing on replays even when the stored
				// rank does not change.
				EasySave.saveBool(RankProgress.rank3lvl91,"calnenor/rank/rank3.lvl91");
				EasySave.saveBool(RankProgress.rank2lvl91,"calnenor/rank/rank2.lvl91");
				EasySave.saveBool(RankProgress.rank1lvl91,"calnenor/rank/rank1.lvl91");
				EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			}
		}
	}
}
