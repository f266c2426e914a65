/*
 * Decides loss or win for a level from the height of the object carrying this script. Any
 * collision below y 47 brings in the lost menu at once. The first contact with an object tagged
 * "base" runs a landing countdown and then tests the height again. Above 47 the game freezes,
 * progress goes to EasySave, and a star rank from Destroythings103.destroynum is shown and added
 * to score.CurrentScore.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload103 : MonoBehaviour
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
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	/// <summary>
	/// Unity runs an OnCollisionEnter that returns IEnumerator as a coroutine, so each contact
	/// starts its own run, and runs can overlap.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// This test ignores the collider's tag, so any contact while low brings in the lost menu,
		// whether or not the base branch below also runs.
		if(transform.position.y < 47)
		{
			sprite.DoAnim("lost");
			Destroys103.pauseable = false;
			Destroythings103.destroyable = false;
			if(gamesoundmanager.soundon)	audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			Debug.Log("woot!");
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			// WaitForSeconds counts scaled time, so if the test above just set Time.timeScale to
			// 0, this run stays stuck here until the scale is raised.
			yield return new WaitForSeconds(1);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// The flag is already set at the first base contact, so a base contact inside that
			// second starts no second countdown.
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
			// Reached 18 seconds of game time after landing (1 + 4 × 4 + 1). A height of exactly
			// 47 passes neither test, so neither menu is brought in.
			if(transform.position.y < 47)
			{
				sprite.DoAnim("lost");
				Destroys103.pauseable = false;
				Destroythings103.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)	audio.PlayOneShot(crowdoh);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if(transform.position.y > 47)
			{
				Time.timeScale = 0.00001f;
				if(gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				actives = true;
				WinParticleLevel103.stops = true;
				Destroys103.pauseable = false;
				Destroythings103.destroyable = false;
				Debug.Log("I survive!!!");
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// plus103 latches, so numstag7 rises only on the first win of this level: 6
				// becomes 7, and later wins leave 7.
				Gameunlock.done103 = true;
				EasySave.saveBool(Gameunlock.done103, "calnenor/done.103");
				if(Gameunlock.done103)
				{
					if(Gameunlock.plus103 == false)
					{
						Gameunlock.numstag7++;
						Gameunlock.plus103 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus103, "calnenor/plus.103");
				EasySave.saveInt(Gameunlock.numstag7, "calnenor/numstag.7");
				// Tiers follow destroynum: below 4 gives three stars, above 3 and below 5 gives
				// two, above 4 and below 12 gives one, and 12 or more gives none. Both branches
				// here store rank 3 and add 3, so a repeat win raises the score again.
				if(Destroythings103.destroynum < 4)
				{
					if(RankProgress.rank3lvl103 == false)
					{
						RankProgress.rank3lvl103 = true;
						RankProgress.rank2lvl103 = false;
						RankProgress.rank1lvl103 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
						Debug.Log("WTF");
					}
					else
					{
						RankProgress.rank3lvl103 = true;
						RankProgress.rank2lvl103 = false;
						RankProgress.rank1lvl103 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
						Debug.Log("WTF 1");
					}
				}
				// Exactly one of these three blocks runs. A stored rank 3 is kept, a stored rank 1
				// is raised to 2, and with neither, rank 2 is set; each adds 2.
				if(Destroythings103.destroynum < 5 && Destroythings103.destroynum > 3)
				{
					if(RankProgress.rank3lvl103 == false && RankProgress.rank1lvl103 == false)
					{
						RankProgress.rank2lvl103 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl103 == true)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
						Debug.Log("WTF 2");
					}
					if(RankProgress.rank1lvl103 == true)
					{
						RankProgress.rank2lvl103 = true;
						RankProgress.rank1lvl103 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// The two tests are complements, and the first sets only rank1, so exactly one
				// runs and 1 is added.
				if(Destroythings103.destroynum < 12 && Destroythings103.destroynum > 4)
				{
					if(RankProgress.rank3lvl103 == false && RankProgress.rank2lvl103 == false)
					{
						RankProgress.rank1lvl103 = true;
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl103 == true || RankProgress.rank2lvl103 == true)
					{
						score.CurrentScore += 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				EasySave.saveBool(RankProgress.rank3lvl103, "calnenor/rank/rank3.lvl103");
				EasySave.saveBool(RankProgress.rank2lvl103, "calnenor/rank/rank2.lvl103");
				EasySave.saveBool(RankProgress.rank1lvl103, "calnenor/rank/rank1.lvl103");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
