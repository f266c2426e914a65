/*
 * Runs the end of a level. Contact with an object tagged "base" starts a landing animation and a
 * five-step countdown of about 17 seconds. After that, the object's height decides the outcome:
 * under 47 loses, over 47 wins. Any collision while already under 47 shows the lost menu
 * immediately. A win stops time, records the level as done and adds to numstag4 once. It then
 * awards stars from Destroythings46.destroynum and saves everything through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload46 : MonoBehaviour
{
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
	/// Stops repeated base contacts from restarting the sequence. It is never cleared here.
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
	/// Unity runs this as a coroutine. The scaled WaitForSeconds steps stop advancing once
	/// Time.timeScale is set to 0 by the lost menu.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision col)
	{
		// Runs for any collision tag, ahead of the base check.
		if (transform.position.y < 47){
			ShowLostMenu();
		}
		if (col.gameObject.tag == "base" && !again){
			again = true;
			land = true;
			sprite.DoAnim("land");
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			ShowCountup(countup5);
			again = true;
			yield return new WaitForSeconds(4f);
			ShowCountup(countup4);
			yield return new WaitForSeconds(4f);
			ShowCountup(countup3);
			yield return new WaitForSeconds(4f);
			ShowCountup(countup2);
			yield return new WaitForSeconds(4f);
			ShowCountup(countup1);
			yield return new WaitForSeconds(1f);
			// At exactly 47, neither branch runs and no menu opens.
			if (transform.position.y < 47){
				lost = true;
				ShowLostMenu();
			}
			if (transform.position.y > 47){
				ShowWinMenu();
			}
		}
	}

	/// <summary>
	/// Leaves only the passed button visible among the five countdown buttons.
	/// </summary>
	private void ShowCountup(UIButton visible)
	{
		countup5.Hide(visible != countup5);
		countup4.Hide(visible != countup4);
		countup3.Hide(visible != countup3);
		countup2.Hide(visible != countup2);
		countup1.Hide(visible != countup1);
	}

	private void ShowLostMenu()
	{
		sprite.DoAnim("lost");
		Destroys46.pauseable = false;
		Destroythings46.destroyable = false;
		if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
		Time.timeScale = 0f;
		ingamemenubackground.Hide(false);
		panel.BringIn("lost menu");
	}

	private void ShowWinMenu()
	{
		Time.timeScale = 1e-05f;
		if (gamesoundmanager.soundon){
			audio.PlayOneShot(sweep);
			audio.PlayOneShot(childrencheer);
		}
		actives = true;
		WinParticleSpawnerFortySix.stops = true;
		Destroys46.pauseable = false;
		Destroythings46.destroyable = false;
		AdMobAndroid.hideBanner(true);
		Time.timeScale = 0f;
		ingamemenubackground.Hide(false);
		panel.BringIn("win menu");

		// The plus46 flag lets numstag4 grow by one only on the first win of this level.
		Gameunlock.done46 = true;
		EasySave.saveBool(Gameunlock.done46, "calnenor/done.46");
		if (Gameunlock.done46 && !Gameunlock.plus46){
			Gameunlock.numstag4 += 1;
			Gameunlock.plus46 = true;
		}
		EasySave.saveBool(Gameunlock.plus46, "calnenor/plus.46");
		EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");

		// Thresholds for this level: under 7 is three stars, exactly 7 is two, 8 to 10 is one, and
		// 11 or more awards nothing. For example, 9 adds 1 point.
		int destroyed = Destroythings46.destroynum;
		if (destroyed < 7){
			RankProgress.rank3lvl46 = true;
			RankProgress.rank2lvl46 = false;
			RankProgress.rank1lvl46 = false;
			score.CurrentScore += 3;
			star3win.Hide(false);
			score3.Hide(false);
		}
		// At most one inner branch runs. A saved three-star rank stays while 2 points are added,
		// and a saved one-star rank is upgraded to two.
		if (destroyed < 8 && destroyed > 6){
			if (!RankProgress.rank3lvl46 && !RankProgress.rank1lvl46){
				RankProgress.rank2lvl46 = true;
				score.CurrentScore += 2;
				score2.Hide(false);
				star2win.Hide(false);
			}
			if (RankProgress.rank3lvl46){
				score.CurrentScore += 2;
				score2.Hide(false);
				star2win.Hide(false);
			}
			if (RankProgress.rank1lvl46){
				RankProgress.rank2lvl46 = true;
				RankProgress.rank1lvl46 = false;
				score.CurrentScore += 2;
				score2.Hide(false);
				star2win.Hide(false);
			}
		}
		if (destroyed < 11 && destroyed > 7){
			// The one-star flag is set only when no better rank is stored, but the point is always
			// added.
			if (!RankProgress.rank3lvl46 && !RankProgress.rank2lvl46){
				RankProgress.rank1lvl46 = true;
			}
			score.CurrentScore += 1;
			star1win.Hide(false);
			score1.Hide(false);
		}
		// Rank flags are written on every win, even when no star range matched.
		EasySave.saveBool(RankProgress.rank3lvl46, "calnenor/rank/rank3.lvl46");
		EasySave.saveBool(RankProgress.rank2lvl46, "calnenor/rank/rank2.lvl46");
		EasySave.saveBool(RankProgress.rank1lvl46, "calnenor/rank/rank1.lvl46");
		// This is the same score key used by the other levels, so it holds a running total.
		EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
	}
}
