/*
 * Judges the outcome of a drop by the object's height at collision time, run by Unity as a
 * coroutine since OnCollisionEnter returns IEnumerator. A collision below 47 loses immediately.
 * The first touch of an object tagged base starts a five-step countdown of 18 scaled seconds on
 * the countup buttons, then checks the height again. Above 47 the win menu is brought in, the
 * level is marked done and counted once toward numstag3, and one to three stars are awarded by
 * Destroythings38.destroynum. Rank flags and the total score are then saved through EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload38 : MonoBehaviour
{
    /// <summary>
    /// Only the delayed check after the countdown sets this; the immediate loss at the top leaves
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
    /// Static, shared by every instance; raised at the first base contact.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Never cleared in this class, so each instance runs the countdown at most once.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static flag set only on the win path.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    public Reload38()
    {
    }

    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Runs on every collision regardless of tag: below 47 the loss menu is shown and timeScale
        // set to 0 before the base test is reached.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys38.pauseable = false;
            Destroythings38.destroyable = false;
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(crowdoh);
            }

            Time.timeScale = 0.0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // Equivalent to "tag is base and again is false".
        if (!(col.gameObject.tag != "base") && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Scaled-time schedule from landing: countup5 at 1 s, countup4 at 5 s, countup3 at 9
            // s, countup2 at 13 s, countup1 at 17 s, verdict at 18 s.
            yield return new WaitForSeconds(1.0f);
            // edestroycount is shown and odestroycount hidden while the countdown runs.
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // again is already set at the first base contact, so a second base contact starts no
            // second countdown.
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
            // Lost means below 47 and won means above 47; a height of exactly 47.0 matches
            // neither, leaving no menu shown.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys38.pauseable = false;
                Destroythings38.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(crowdoh);
                }

                Time.timeScale = 0.0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(transform.position.y <= 47))
            {
                // timeScale goes to a tiny nonzero value here and to 0 a few steps later, after
                // sounds and flags.
                Time.timeScale = 1.0E-05f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }

                actives = true;
                WinParticleSpawnerThirtyEight.stops = true;
                Destroys38.pauseable = false;
                Destroythings38.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0.0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done38 = true;
                EasySave.saveBool(Gameunlock.done38, "calnenor/done.38");
                // done38 is already true, so plus38 decides: numstag3 rises only on the first win
                // of this level, e.g. 2 to 3, and not on replays.
                if (Gameunlock.done38 && !Gameunlock.plus38)
                {
                    Gameunlock.numstag3 += 1;
                    Gameunlock.plus38 = true;
                }

                EasySave.saveBool(Gameunlock.plus38, "calnenor/plus.38");
                EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
                // Under 5 destroyed: three stars, only rank3lvl38 left set, and 3 added on every
                // such win.
                if (Destroythings38.destroynum < 5)
                {
                    if (!RankProgress.rank3lvl38)
                    {
                        RankProgress.rank3lvl38 = true;
                        RankProgress.rank2lvl38 = false;
                        RankProgress.rank1lvl38 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl38 = true;
                        RankProgress.rank2lvl38 = false;
                        RankProgress.rank1lvl38 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }

                // Exactly 5 destroyed: two stars and 2 added. A stored 3-star rank stays, a stored
                // 1-star rank becomes 2, and otherwise rank2lvl38 is set.
                if (Destroythings38.destroynum < 6 && Destroythings38.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl38 && !RankProgress.rank1lvl38)
                    {
                        RankProgress.rank2lvl38 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl38)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl38)
                    {
                        RankProgress.rank2lvl38 = true;
                        RankProgress.rank1lvl38 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // 6 to 14 destroyed: one star and 1 added. rank1lvl38 is set only when neither
                // higher rank is stored, so an earlier better rank is kept. With 15 or more
                // destroyed no star block runs and the score stays unchanged.
                if (Destroythings38.destroynum < 15 && Destroythings38.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl38 && !RankProgress.rank2lvl38)
                    {
                        RankProgress.rank1lvl38 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl38 || RankProgress.rank2lvl38)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Saved after all three star blocks so the stored ranks and total reflect this
                // win.
                EasySave.saveBool(RankProgress.rank3lvl38, "calnenor/rank/rank3.lvl38");
                EasySave.saveBool(RankProgress.rank2lvl38, "calnenor/rank/rank2.lvl38");
                EasySave.saveBool(RankProgress.rank1lvl38, "calnenor/rank/rank1.lvl38");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
