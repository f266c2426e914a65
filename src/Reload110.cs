/*
 * Judges level 110 from the object's height on collision. A hit while below y 47 loses
 * immediately, and the first "base" contact runs an 18-second countdown in scaled time before a
 * second height check. A win marks the level done, adds it once to numstag8, and grades
 * Destroythings110.destroynum into three, two or one stars. The star bands here are wider than in
 * the other levels: 0–6, 7 and 8–14. Ranks and the total score are saved through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload110 : MonoBehaviour
{
	/// <summary>
	/// Only the height check after the countdown sets this.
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
	/// Static, so every instance shares it; it is raised on first base contact.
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
	public static bool actives = false;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. The waits below use scaled
	/// time and stall while Time.timeScale is 0.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// The tag is not checked here, so any contact while below 47 ends the level.
		if(transform.position.y < 47)
		{
			sprite.DoAnim("lost");
			Destroys110.pauseable = false;
			Destroythings110.destroyable = false;
			if(gamesoundmanager.soundon)
				audio.PlayOneShot(crowdoh);
			Time.timeScale = 0;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		// again is set as soon as the base is touched, so a repeat base contact starts no other
		// countdown.
		if(col.gameObject.tag == "base" && again == false)
		{
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1);
			// Shows countup5, then each lower marker every 4 seconds until countup1, then waits
			// one more second before judging.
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
			// Strict bounds mean a height of exactly 47 opens neither menu.
			if(transform.position.y < 47)
			{
				sprite.DoAnim("lost");
				Destroys110.pauseable = false;
				Destroythings110.destroyable = false;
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
				WinParticleLevel110.stops = true;
				Destroys110.pauseable = false;
				Destroythings110.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				// plus110 makes the numstag8 increment happen only on the first win; repeat wins
				// save unchanged values.
				Gameunlock.done110 = true;
				EasySave.saveBool(Gameunlock.done110, "calnenor/done.110");
				if(Gameunlock.done110 == true)
				{	
					if(Gameunlock.plus110 == false)
					{
						Gameunlock.numstag8 = Gameunlock.numstag8 + 1;
						Gameunlock.plus110 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus110, "calnenor/plus.110");
				EasySave.saveInt(Gameunlock.numstag8, "calnenor/numstag.8");
				// Bands: 0–6 destroyed gives three stars and 3 points, 7 gives two stars and 2,
				// 8–14 gives one star and 1, and 15 or more awards nothing. Points are added again
				// on each win.
				if(Destroythings110.destroynum < 7)
				{
					if(RankProgress.rank3lvl110 == false)
					{
						RankProgress.rank3lvl110 = true;
						RankProgress.rank2lvl110 = false;
						RankProgress.rank1lvl110 = false;
						star3win.Hide(false);
						score.CurrentScore = score.CurrentScore + 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl110 = true;
						RankProgress.rank2lvl110 = false;
						RankProgress.rank1lvl110 = false;
						score.CurrentScore = score.CurrentScore + 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// A stored rank3 is kept, and a stored rank1 is raised to rank2. Example:
				// destroynum 7 with nothing stored sets rank2 and adds 2.
				if(Destroythings110.destroynum < 8 && Destroythings110.destroynum > 6)
				{
					if(RankProgress.rank3lvl110 == false && RankProgress.rank1lvl110 == false)
					{
						RankProgress.rank2lvl110 = true;
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank3lvl110 == true)
					{
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if(RankProgress.rank1lvl110 == true)
					{
						RankProgress.rank2lvl110 = true;
						RankProgress.rank1lvl110 = false;
						score.CurrentScore = score.CurrentScore + 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				// rank1 is set only when no higher rank is stored, so a stored rank3 or rank2
				// survives a one-star win.
				if(Destroythings110.destroynum < 15 && Destroythings110.destroynum > 7)
				{
					if(RankProgress.rank3lvl110 == false && RankProgress.rank2lvl110 == false)
					{
						RankProgress.rank1lvl110 = true;
						score.CurrentScore = score.CurrentScore + 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if(RankProgress.rank3lvl110 == true || RankProgress.rank2lvl110 == true)
					{
						score.CurrentScore = score.CurrentScore + 1;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// All three rank flags are written, so flags cleared above are also cleared in
				// storage.
				EasySave.saveBool(RankProgress.rank3lvl110, "calnenor/rank/rank3.lvl110");
				EasySave.saveBool(RankProgress.rank2lvl110, "calnenor/rank/rank2.lvl110");
				EasySave.saveBool(RankProgress.rank1lvl110, "calnenor/rank/rank1.lvl110");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
	}
}
