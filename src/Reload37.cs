/*
 * Decides the outcome of a drop from the object's height when it collides. Unity runs
 * OnCollisionEnter as a coroutine because it returns IEnumerator. Any collision below a height of
 * 47 ends the level as lost at once. The first contact with an object tagged base instead starts
 * an 18-second countdown in scaled time, shown by swapping the countup buttons. After it the
 * height is checked again to bring in the lost or win menu. A win marks the level done, counts it
 * once toward numstag3, awards stars by Destroythings37.destroynum and saves progress and the
 * total score through EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload37 : MonoBehaviour
{
    /// <summary>
    /// Set true only by the height check after the countdown, not by the immediate loss check at
    /// the top of the method.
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
    /// Static, so one value is shared by every instance; it is raised when the base is first
    /// touched.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Starts false and is never cleared in this class, so the countdown can run at most once per
    /// instance.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static flag raised only when the win branch runs.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    public Reload37()
    {
    }

    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // This check does not look at the tag, so any collision below 47 shows the loss menu and
        // freezes time before the base test below is reached.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys37.pauseable = false;
            Destroythings37.destroyable = false;
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(crowdoh);
            }

            Time.timeScale = 0.0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // The doubled negation reads as "tag equals base"; with again still false this block is
        // entered only once.
        if (!(col.gameObject.tag != "base") && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Timeline from landing in scaled seconds: countup5 appears at 1, countup4 at 5,
            // countup3 at 9, countup2 at 13, countup1 at 17, and the height is judged at 18.
            yield return new WaitForSeconds(1.0f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set at the first base contact, so a second base contact starts no second
            // countdown.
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
            // Below 47 loses and above 47 wins; at exactly 47.0 neither test passes, so no menu is
            // brought in.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys37.pauseable = false;
                Destroythings37.destroyable = false;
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
                // The scale is cut to a tiny nonzero value here and to 0 further down, after the
                // sounds start and the flags are set.
                Time.timeScale = 1.0E-05f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }

                actives = true;
                WinParticleSpawnerThirtySeven.stops = true;
                Destroys37.pauseable = false;
                Destroythings37.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0.0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done37 = true;
                EasySave.saveBool(Gameunlock.done37, "calnenor/done.37");
                // done37 was just set, so this hinges on plus37: numstag3 grows only on the first
                // win, e.g. 4 becomes 5 once and stays 5 on replays.
                if (Gameunlock.done37 && !Gameunlock.plus37)
                {
                    Gameunlock.numstag3 += 1;
                    Gameunlock.plus37 = true;
                }

                EasySave.saveBool(Gameunlock.plus37, "calnenor/plus.37");
                EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
                // Fewer than 5 destroyed gives three stars; either branch leaves only rank3lvl37
                // set and adds 3, so each winning replay adds 3 again.
                if (Destroythings37.destroynum < 5)
                {
                    if (!RankProgress.rank3lvl37)
                    {
                        RankProgress.rank3lvl37 = true;
                        RankProgress.rank2lvl37 = false;
                        RankProgress.rank1lvl37 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl37 = true;
                        RankProgress.rank2lvl37 = false;
                        RankProgress.rank1lvl37 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }

                // Exactly 5 destroyed gives two stars and adds 2: a stored 3-star rank is kept, a
                // stored 1-star rank is raised to 2, otherwise rank2lvl37 is set. With 6 or more
                // destroyed, no star block runs and the score is unchanged.
                if (Destroythings37.destroynum < 6 && Destroythings37.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl37 && !RankProgress.rank1lvl37)
                    {
                        RankProgress.rank2lvl37 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl37)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl37)
                    {
                        RankProgress.rank2lvl37 = true;
                        RankProgress.rank1lvl37 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // Rank flags and the running total are written after scoring, so the saved values
                // include this win.
                EasySave.saveBool(RankProgress.rank3lvl37, "calnenor/rank/rank3.lvl37");
                EasySave.saveBool(RankProgress.rank2lvl37, "calnenor/rank/rank2.lvl37");
                EasySave.saveBool(RankProgress.rank1lvl37, "calnenor/rank/rank1.lvl37");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
