/*
 * Ends a level-12 round from the collisions of the object this component is on. OnCollisionEnter
 * returns IEnumerator, so Unity runs it as a coroutine, and the first landing on an object tagged
 * "base" starts a timed countdown that yields across frames. After the countdown, the object's
 * height decides the round. Below 47 it shows the lost menu. Above 47 it freezes time, shows the
 * win menu, unlocks level 13 and grades stars from Destroythings12.destroynum. The unlock, the
 * first-clear flag, the three rank flags and the score are static values on Gameunlock,
 * RankProgress and score, and each is written to EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Reload12 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set true only when the height check after the countdown loses. The immediate loss at the top
    /// of OnCollisionEnter leaves it unchanged.
    /// </summary>
    public bool lost;
    public UIButton ingamemenubackground;
    public UIPanelManager panel;
    /// <summary>
    /// One second after landing, edestroycount is shown and odestroycount is hidden. Neither is
    /// touched again here.
    /// </summary>
    public UIButton edestroycount;
    public UIButton odestroycount;
    /// <summary>
    /// The five countup buttons are shown one at a time, countup5 first and countup1 last, each for
    /// 4 seconds of scaled time.
    /// </summary>
    public UIButton countup1;
    public UIButton countup2;
    public UIButton countup3;
    public UIButton countup4;
    public UIButton countup5;
    /// <summary>
    /// Static, so every instance shares one value and it keeps that value until something assigns
    /// it. This class only sets it true, on the first base landing.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Latched true on the first base contact so later contacts start no second countdown. Nothing
    /// in this class sets it back to false.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag set true on a win and shared by all instances, like land.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

    public Reload12() 
    {
    }
    static Reload12() 
    {
    }

    /// <summary>
    /// Runs on every collision. The first block has no tag check, so touching anything while below
    /// y 47 ends the round at once with a loss. Setting Time.timeScale to 0 also stalls any scaled
    /// WaitForSeconds in a countdown that is already running.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys12.pauseable = false;
            Destroythings12.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // Only the first base contact gets through, because again is set before the first yield; a
        // contact during the waits already sees it true.
        if ((col.gameObject.tag=="base") && (!again))
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // All waits use scaled time. At timeScale 1 the height check comes 1 + 4 × 4 + 1 = 18
            // seconds after landing.
            yield return new WaitForSeconds(1);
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
            // Height is read only now, after the countdown, so the object must still be above 47
            // at this moment to win. At exactly 47 neither branch runs and no menu is brought in.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys12.pauseable = false;
                Destroythings12.destroyable = false;            
                lost = true;
                if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if (transform.position.y > 47)
            {
                Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleLevel12.stops = true;
                Destroys12.pauseable = false;
                Destroythings12.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // The unlock is saved before grading, so level 13 opens even when destroynum falls
                // in no star band.
                Gameunlock.level13unlock = true;
                EasySave.saveBool(Gameunlock.level13unlock,"calnenor/level13.unlock");
                // While level12f is false this is the first win: grading pays 3, 2 or 1 points,
                // and the flag is set true so every later win takes the replay branch.
                if (!Gameunlock.level12f)
                {
                    Gameunlock.level12f= true;
                    // Bands on destroynum: under 6 gives three stars, exactly 6 gives two, exactly
                    // 7 gives one. With 8 or more no band matches, so no star shows, no points are
                    // added and the rank flags stay as they were.
                    if (Destroythings12.destroynum < 6)
                    {
                        // Both arms do the same thing: a three-star result always sets rank3 and
                        // clears rank2 and rank1.
                        if (!RankProgress.rank3lvl12)
                        {
                            RankProgress.rank3lvl12 = true;
                            RankProgress.rank2lvl12 = false;
                            RankProgress.rank1lvl12 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 3;
                            score3.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl12 = true;
                            RankProgress.rank2lvl12 = false;
                            RankProgress.rank1lvl12 = false;
                            score.CurrentScore += 3;
                            star3win.Hide(false);
                            score3.Hide(false);
                        }
                    }
                    if ((Destroythings12.destroynum < 7)&&(Destroythings12.destroynum > 5))
                    {
                        // Rank flags only move upward. If rank3 is held, a two-star result keeps
                        // it and still pays 2; if rank1 is held, it becomes rank2. Example: a
                        // first win with 6 destroyed and no flags set gives rank2, adds 2, and
                        // shows star2win and score2.
                        if (!RankProgress.rank3lvl12 && !RankProgress.rank1lvl12)
                        {
                            RankProgress.rank2lvl12 = true;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl12)
                        {
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl12)
                        {
                            RankProgress.rank2lvl12 = true;
                            RankProgress.rank1lvl12 = false;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings12.destroynum < 8)&&(Destroythings12.destroynum > 6))
                    {
                        // A one-star result records rank1 only when no higher rank is held.
                        // Otherwise the higher rank stays and 1 point is still added.
                        if ((!RankProgress.rank3lvl12)&&(!RankProgress.rank2lvl12))
                        {
                            RankProgress.rank1lvl12 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if ((RankProgress.rank3lvl12)||(RankProgress.rank2lvl12))
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                else
                {
                    // Replays use the first-clear bands, but the reward drops to 1 point with the
                    // one-point label. For example, 3 destroyed on a replay keeps three stars and
                    // adds 1.
                    if (Destroythings12.destroynum < 6)
                    {
                        // Same flag handling as the first-clear three-star band. Only the point
                        // value and the score label differ.
                        if (!RankProgress.rank3lvl12)
                        {
                            RankProgress.rank3lvl12 = true;
                            RankProgress.rank2lvl12 = false;
                            RankProgress.rank1lvl12 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 1;
                            score1.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl12 = true;
                            RankProgress.rank2lvl12 = false;
                            RankProgress.rank1lvl12 = false;
                            score.CurrentScore += 1;
                            star3win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                    if ((Destroythings12.destroynum < 7)&&(Destroythings12.destroynum > 5))
                    {
                        // Because the writes here never leave two rank flags true, at most one of
                        // these three checks matches and the score rises by exactly 1.
                        if (!RankProgress.rank3lvl12 && !RankProgress.rank1lvl12)
                        {
                            RankProgress.rank2lvl12 = true;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl12)
                        {
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl12)
                        {
                            RankProgress.rank2lvl12 = true;
                            RankProgress.rank1lvl12 = false;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings12.destroynum < 8)&&(Destroythings12.destroynum > 6))
                    {
                        if ((!RankProgress.rank3lvl12)&&(!RankProgress.rank2lvl12))
                        {
                            RankProgress.rank1lvl12 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if ((RankProgress.rank3lvl12)||(RankProgress.rank2lvl12))
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                // Saved after grading, so the stored first-clear flag, rank flags and score
                // include this win's changes.
                EasySave.saveBool(Gameunlock.level12f,"calnenor/level12.f");
                EasySave.saveBool(RankProgress.rank3lvl12,"calnenor/rank/rank3.lvl12");
                EasySave.saveBool(RankProgress.rank2lvl12,"calnenor/rank/rank2.lvl12");
                EasySave.saveBool(RankProgress.rank1lvl12,"calnenor/rank/rank1.lvl12");
                EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
            }
        }
    }

    public void Main()
    {
    }
}
