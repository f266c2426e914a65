/*
 * Judges the end of a level from the object's height when it collides. A hit on anything while
 * below y 47 ends the level at once with the lost menu. The first contact with an object tagged
 * "base" starts an 18-second countdown in scaled time, and then the height is checked again. A win
 * shows the win menu, marks the level done, counts it once toward numstag8, and awards stars and
 * score from Destroythings109.destroynum. All of this is saved through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload109 : MonoBehaviour
{
	/// <summary>
	/// Only the height check after the countdown sets this; the immediate loss on collision leaves
	/// it false.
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
	/// Static, so every instance shares it; it is raised on first base contact and nothing here
	/// clears it.
	/// </summary>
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
	/// Static flag raised on a win and shared across instances, like land.
	/// </summary>
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. Its WaitForSeconds delays
	/// follow Time.timeScale, so they stall while timeScale is 0.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// This check ignores the tag, so touching any object while below 47 loses before the base
		// branch is reached.
		if(transform.position.y < 47)
		{
			sprite.DoAnim("lost");
			Destroys109.pauseable = false;
			Destroythings109.destroyable = false;
			if(gamesoundmanager.soundon)
				audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// The again flag is set as soon as the base is touched, so a second base contact starts no
		// other countdown alongside the first.
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			// The count starts at countup5, and every 4 seconds the next lower marker replaces it
			// down to countup1. In all, 1 + 4×4 + 1 = 18 seconds pass before the final check.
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
			// Both checks are strict, so a height of exactly 47 opens neither menu.
			if(transform.position.y < 47)
			{
				sprite.DoAnim("lost");
				Destroys109.pauseable = false;
				Destroythings109.destroyable = false;
				lost = true;
				if(gamesoundmanager.soundon)
					audio.PlayOneShot(crowdoh);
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
				WinParticleLevel109.stops = true;
				Destroys109.pauseable = false;
				Destroythings109.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// plus109 makes numstag8 grow by one only on the first win of this level; later
				// wins save the same values again.
				Gameunlock.done109 = true;
				EasySave.saveBool(Gameunlock.done109, "calnenor/done.109");
				if(Gameunlock.done109 == true)
				{	
					if(Gameunlock.plus109 == false)
					{
						Gameunlock.numstag8 = Gameunlock.numstag8 + 1;
						Gameunlock.plus109 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus109, "calnenor/plus.109");
				EasySave.saveInt(Gameunlock.numstag8, "calnenor/numstag.8");
				// Bands by destroynum: 0–4 gives three stars and 3 points, 5 gives two stars and
				// 2, 6–11 gives one star and 1, and 12 or more gives nothing. The bands don't
				// overlap, so at most one block runs. Points are added on every win, not only on a
				// better result.
				if(Destroythings109.destroynum < 5)
				{
					if(RankProgress.rank3lvl109 == false)
					{
						RankProgress.rank3lvl109 = true;
						RankProgress.rank2lvl109 = false;
						RankProgress.rank1lvl109 = false;
						star3win.Hide(false);
						score.CurrentScore = score.CurrentScore + 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl109 = true;
						RankProgress.rank2lvl109 = false;
						RankProgress.rank1lvl109 = false;
						score.CurrentScore = score.CurrentScore + 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// A stored rank3 is kept, and a stored rank1 is raised to rank2. The sub-cases
				// exclude each other, so 2 points are added once. Example: destroynum 5 with rank1
				// stored sets rank2, clears rank1 and adds 2.
				if(Destroythings109.destroynum < 6 && Destroythings109.destroynum > 4)
				{
					if(RankProgress.rank3lvl109 == false && RankProgress.rank1lvl109 == false)
					{
						RankProgress.rank2lvl109 = true;
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl109 == true)
					{
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl109 == true)
					{
						RankProgress.rank2lvl109 = true;
						RankProgress.rank1lvl109 = false;
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// rank1 is set only when no higher rank is stored; otherwise the star and point
				// are shown without lowering the rank.
				if(Destroythings109.destroynum < 12 && Destroythings109.destroynum > 5)
				{
					if(RankProgress.rank3lvl109 == false && RankProgress.rank2lvl109 == false)
					{
						RankProgress.rank1lvl109 = true;
						score.CurrentScore = score.CurrentScore + 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl109 == true || RankProgress.rank2lvl109 == true)
					{
						score.CurrentScore = score.CurrentScore + 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// All three flags are written, so a rank cleared above is also cleared in storage.
				EasySave.saveBool(RankProgress.rank3lvl109, "calnenor/rank/rank3.lvl109");
				EasySave.saveBool(RankProgress.rank2lvl109, "calnenor/rank/rank2.lvl109");
				EasySave.saveBool(RankProgress.rank1lvl109, "calnenor/rank/rank1.lvl109");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
