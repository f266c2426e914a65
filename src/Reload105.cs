/*
 * Runs the end of a level from the height of this object. Any collision under y 47 shows the lost
 * menu at once. The first contact with a "base"-tagged object plays a landing animation, cycles
 * five countdown buttons for 18 seconds of game time and checks the height again. On a win above
 * 47, play freezes, completion and a one-time numstag7 increase are saved, and stars picked from
 * Destroythings105.destroynum are shown and added to the score.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload105 : MonoBehaviour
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
	public static bool land = false;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	public bool again = false;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	/// <summary>
	/// Static and set to true only on a win; this class never clears it.
	/// </summary>
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	/// <summary>
	/// Every collision starts a separate coroutine run, so the immediate height test can fire on
	/// each bounce.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// Applies to any collider, not only the base, so landing low on anything ends the run
		// here.
		if(transform.position.y < 47)
		{
			sprite.DoAnim("lost");
			Destroys105.pauseable = false;
			Destroythings105.destroyable = false;
			if(gamesoundmanager.soundon)	audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// The again flag stops a second countdown when the hero bounces; it is set as soon as the
		// base is touched.
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			// Scaled time: if Time.timeScale was just set to 0, this wait does not finish until
			// time resumes.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			again = true;
			yield return new WaitForSeconds(4.0f);
			countup5.Hide(true);
			countup4.Hide(false);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4.0f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(false);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4.0f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(false);
			countup1.Hide(true);
			yield return new WaitForSeconds(4.0f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(false);
			yield return new WaitForSeconds(1.0f);
			if(transform.position.y < 47)
			{
				sprite.DoAnim("lost");
				Destroys105.pauseable = false;
				Destroythings105.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)	audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(transform.position.y > 47)
			{
				// Time.timeScale ends this block at 0, so physics and scaled waits stop while the
				// win menu is up.
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleLevel105.stops = true;
				Destroys105.pauseable = false;
				Destroythings105.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// The plus105 latch means a first win turns numstag7 from, say, 3 into 4, and
				// repeat wins keep 4.
				Gameunlock.done105 = true;
				EasySave.saveBool(Gameunlock.done105, "calnenor/done.105");
				if(Gameunlock.done105)
				{
					if(Gameunlock.plus105 == false)
					{
						Gameunlock.numstag7++;
						Gameunlock.plus105 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus105, "calnenor/plus.105");
				EasySave.saveInt(Gameunlock.numstag7, "calnenor/numstag.7");
				// A destroynum below 5 earns three stars, above 4 and below 6 two, above 5 and
				// below 11 one, and 11 or more none. A repeat three-star win adds another 3 to the
				// score.
				if(Destroythings105.destroynum < 5)
				{
					if(RankProgress.rank3lvl105 == false)
					{
						RankProgress.rank3lvl105 = true;
						RankProgress.rank2lvl105 = false;
						RankProgress.rank1lvl105 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl105 = true;
						RankProgress.rank2lvl105 = false;
						RankProgress.rank1lvl105 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Exactly one of the three blocks runs: rank 3 is kept if stored, rank 1 is raised
				// to 2, or rank 2 is newly set; each adds 2.
				if(Destroythings105.destroynum < 6 && Destroythings105.destroynum > 4)
				{
					if(RankProgress.rank3lvl105 == false && RankProgress.rank1lvl105 == false)
					{
						RankProgress.rank2lvl105 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl105 == true)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl105 == true)
					{
						RankProgress.rank2lvl105 = true;
						RankProgress.rank1lvl105 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// The first test sets only rank1, and the second is its complement, so exactly one
				// adds 1.
				if(Destroythings105.destroynum < 11 && Destroythings105.destroynum > 5)
				{
					if(RankProgress.rank3lvl105 == false && RankProgress.rank2lvl105 == false)
					{
						RankProgress.rank1lvl105 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl105 == true || RankProgress.rank2lvl105 == true)
					{
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// All three rank flags are written even when no tier matched, storing what
				// RankProgress already holds.
				EasySave.saveBool(RankProgress.rank3lvl105, "calnenor/rank/rank3.lvl105");
				EasySave.saveBool(RankProgress.rank2lvl105, "calnenor/rank/rank2.lvl105");
				EasySave.saveBool(RankProgress.rank1lvl105, "calnenor/rank/rank1.lvl105");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
