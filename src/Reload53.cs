/*
 * Runs the end of a level when this object collides with something. On every collision, the lost
 * menu appears at once if the object is below height 47. On its first contact with an object
 * tagged "base", it plays a landing animation, steps through a five-stage countdown, then checks
 * the height again to decide between losing and winning. A win pauses the game, opens the win
 * menu, marks level 53 done and counts it once toward numstag4. It also awards one to three stars
 * from Destroythings53.destroynum and saves all of this through EasySave. Progress shared across
 * levels lives in static fields of Gameunlock, RankProgress and score.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload53 : MonoBehaviour
{
	/// <summary>
	/// Set only by the loss check after the countdown, not by the immediate check at the start of a
	/// collision.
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
	/// Static, so other classes can read it. It becomes true at the first base contact and nothing
	/// here resets it.
	/// </summary>
	public static bool land;

	public UIButton star3win;

	public UIButton star2win;

	public UIButton star1win;

	/// <summary>
	/// Makes sure only the first base contact starts the sequence. Nothing here clears it, so later
	/// base contacts do nothing.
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
	/// Unity runs this as a coroutine for each collision. The height test below runs whatever was
	/// hit, so a low contact with the base shows the lost menu and also starts the countdown.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision col)
    {
		if (transform.position.y < 47f)
		{
			this.sprite.DoAnim("lost");
			Destroys53.pauseable = false;
			Destroythings53.destroyable = false;
			if (gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			Time.timeScale = 0f;
			ingamemenubackground.Hide(false);
			panel.BringIn("lost menu");
		}
		if (col.gameObject.tag == "base" && !again)
		{
			again = true;
			Reload53.land = true;
			this.sprite.DoAnim("land");
			// WaitForSeconds counts scaled time. If an earlier loss check set Time.timeScale to 0,
			// these waits do not finish while it stays 0.
			yield return new WaitForSeconds(1f);
			edestroycount.Hide(false);
			odestroycount.Hide(true);
			// Only countup5 is shown here. Each 4-second step moves the single visible element
			// down one, reaching countup1 16 seconds later.
			countup5.Hide(false);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			// This is already set at the first base contact.
			again = true;
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(false);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(false);
			countup2.Hide(true);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(false);
			countup1.Hide(true);
			yield return new WaitForSeconds(4f);
			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(false);
			yield return new WaitForSeconds(1f);
			// Second height check, made one second after countup1 appears. A height of exactly 47
			// matches neither branch, so no menu opens.
			if (transform.position.y < 47f)
			{
				this.sprite.DoAnim("lost");
				Destroys53.pauseable = false;
				Destroythings53.destroyable = false;
				lost = true;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(crowdoh);
				}
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");
			}
			if (transform.position.y > 47f)
			{
				Time.timeScale = 1E-05f;
				if (gamesoundmanager.soundon)
				{
					audio.PlayOneShot(sweep);
					audio.PlayOneShot(childrencheer);
				}
				Reload53.actives = true;
				WinParticleSpawnerFiftyThree.stops = true;
				Destroys53.pauseable = false;
				Destroythings53.destroyable = false;
				AdMobAndroid.hideBanner(true);
				Time.timeScale = 0f;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");
				Gameunlock.done53 = true;
				// numstag4 grows only once per level because plus53 is set after the first
				// increment, so a replayed win leaves it unchanged.
				EasySave.saveBool(Gameunlock.done53, "calnenor/done.53");
				if (Gameunlock.done53)
				{
					if (!Gameunlock.plus53)
					{
						Gameunlock.numstag4++;
						Gameunlock.plus53 = true;
					}
				}
				EasySave.saveBool(Gameunlock.plus53, "calnenor/plus.53");
				EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
				// Star bands from destroynum: 0 to 4 gives three stars, 5 gives two, 6 to 11 gives
				// one, and 12 or more gives none. The band's stars are added to score.CurrentScore
				// on every win, including replays.
				if (Destroythings53.destroynum < 5)
				{
					if (!RankProgress.rank3lvl53)
					{
						RankProgress.rank3lvl53 = true;
						RankProgress.rank2lvl53 = false;
						RankProgress.rank1lvl53 = false;
						star3win.Hide(false);
						score.CurrentScore += 3;
						score3.Hide(false);
					}
					else
					{
						RankProgress.rank3lvl53 = true;
						RankProgress.rank2lvl53 = false;
						RankProgress.rank1lvl53 = false;
						score.CurrentScore += 3;
						star3win.Hide(false);
						score3.Hide(false);
					}
				}
				// Keeps the best stored rank. With rank3 stored, only the score and display
				// change. A stored rank1 is upgraded. For example, rank1 stored and destroynum 5
				// gives rank2 true, rank1 false and score +2.
				if (Destroythings53.destroynum < 6 && Destroythings53.destroynum > 4)
				{
					if (!RankProgress.rank3lvl53 && !RankProgress.rank1lvl53)
					{
						RankProgress.rank2lvl53 = true;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank3lvl53)
					{
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
					if (RankProgress.rank1lvl53)
					{
						RankProgress.rank2lvl53 = true;
						RankProgress.rank1lvl53 = false;
						score.CurrentScore += 2;
						score2.Hide(false);
						star2win.Hide(false);
					}
				}
				if (Destroythings53.destroynum < 12 && Destroythings53.destroynum > 5)
				{
					// rank1 is recorded only when no better rank is stored. Otherwise the single
					// star is still shown and scored.
					if (!RankProgress.rank3lvl53 && !RankProgress.rank2lvl53)
					{
						RankProgress.rank1lvl53 = true;
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
					if (RankProgress.rank3lvl53 || RankProgress.rank2lvl53)
					{
						score.CurrentScore++;
						star1win.Hide(false);
						score1.Hide(false);
					}
				}
				// Runs after all three bands have been checked, so the saved flags match the final
				// in-memory rank.
				EasySave.saveBool(RankProgress.rank3lvl53, "calnenor/rank/rank3.lvl53");
				EasySave.saveBool(RankProgress.rank2lvl53, "calnenor/rank/rank2.lvl53");
				EasySave.saveBool(RankProgress.rank1lvl53, "calnenor/rank/rank1.lvl53");
				EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
			}
		}
    }
}
