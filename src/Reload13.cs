/*
 * Ends a level-13 round from the collisions of the object this component is on. OnCollisionEnter
 * runs as a coroutine: the first landing on a "base"-tagged object plays a five-step countdown,
 * and then the height picks a loss (below 47) or a win (above 47). A win freezes time, shows the
 * win menu, unlocks level 14 and grades stars from Destroythings13.destroynum. A first win pays 3,
 * 2 or 1 points and a replay pays 1. Unlock, first-clear flag, rank flags and score are saved
 * through EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Reload13 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set true only by the loss after the countdown. The immediate loss at the top of
    /// OnCollisionEnter leaves it unchanged.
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
    /// Static and shared by all instances. It is set true only on the first base landing.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Latched on the first base contact so no second countdown starts. This class never clears it.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static win flag, set true when the round is won.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

    public Reload13() 
    {
    }
    static Reload13() 
    {
    }

    /// <summary>
    /// Any collision below y 47 ends the round at once, with no tag check. timeScale 0 then stalls
    /// the scaled waits of a running countdown.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys13.pauseable = false;
            Destroythings13.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again is set before the first yield, so later base contacts during the countdown do not
        // pass this check.
        if ((col.gameObject.tag=="base") && (!again))
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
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
            // Each countup button stays visible for 4 seconds of scaled time. Counting the first
            // and last 1-second waits, the height check comes 18 seconds after landing at
            // timeScale 1.
            yield return new WaitForSeconds(4);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(false);
            yield return new WaitForSeconds(1);
            // Height is checked only after the countdown. At exactly 47 neither branch runs.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys13.pauseable = false;
                Destroythings13.destroyable = false;            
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
                WinParticleLevel13.stops = true;
                Destroys13.pauseable = false;
                Destroythings13.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Saved before grading, so level 14 unlocks even when destroynum is 8 or more and
                // no star is given.
                Gameunlock.level14unlock = true;
                EasySave.saveBool(Gameunlock.level14unlock,"calnenor/level14.unlock");
                // level13f false means this is the first win. It is set true here so every later
                // win takes the replay branch and earns 1 point.
                if (!Gameunlock.level13f)
                {
                    Gameunlock.level13f= true;
                    // Bands on destroynum: under 3 gives three stars, exactly 3 gives two, 4 to 7
                    // gives one. With 8 or more no band matches, so no star, no points and no rank
                    // change.
                    if (Destroythings13.destroynum < 3)
                    {
                        if (!RankProgress.rank3lvl13)
                        {
                            RankProgress.rank3lvl13 = true;
                            RankProgress.rank2lvl13 = false;
                            RankProgress.rank1lvl13 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 3;
                            score3.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl13 = true;
                            RankProgress.rank2lvl13 = false;
                            RankProgress.rank1lvl13 = false;
                            score.CurrentScore += 3;
                            star3win.Hide(false);
                            score3.Hide(false);
                        }
                    }
                    if ((Destroythings13.destroynum < 4)&&(Destroythings13.destroynum > 2))
                    {
                        // Ranks only move upward. If rank3 is held it is kept, and if rank1 is
                        // held it becomes rank2; either way 2 is added.
                        if ((!RankProgress.rank3lvl13)&&(!RankProgress.rank1lvl13))
                        {
                            RankProgress.rank2lvl13 = true;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl13)
                        {
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl13)
                        {
                            RankProgress.rank2lvl13 = true;
                            RankProgress.rank1lvl13 = false;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings13.destroynum < 8)&&(Destroythings13.destroynum > 3))
                    {
                        // Example: a first win with 5 destroyed and no rank held sets rank1, adds
                        // 1, and shows star1win and score1.
                        if ((!RankProgress.rank3lvl13)&&(!RankProgress.rank2lvl13))
                        {
                            RankProgress.rank1lvl13 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if ((RankProgress.rank3lvl13)||(RankProgress.rank2lvl13))
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                else
                {
                    // On a replay the same bands and rank moves apply, but each band adds 1 and
                    // shows score1 rather than score3 or score2.
                    if (Destroythings13.destroynum < 3)
                    {
                        if (!RankProgress.rank3lvl13)
                        {
                            RankProgress.rank3lvl13 = true;
                            RankProgress.rank2lvl13 = false;
                            RankProgress.rank1lvl13 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 1;
                            score1.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl13 = true;
                            RankProgress.rank2lvl13 = false;
                            RankProgress.rank1lvl13 = false;
                            score.CurrentScore += 1;
                            star3win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                    if ((Destroythings13.destroynum < 4)&&(Destroythings13.destroynum > 2))
                    {
                        // Example: a replay with 3 destroyed while rank1 is held sets rank2, adds
                        // 1, and shows star2win and score1.
                        if ((!RankProgress.rank3lvl13)&&(!RankProgress.rank1lvl13))
                        {
                            RankProgress.rank2lvl13 = true;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl13)
                        {
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl13)
                        {
                            RankProgress.rank2lvl13 = true;
                            RankProgress.rank1lvl13 = false;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings13.destroynum < 8)&&(Destroythings13.destroynum > 3))
                    {
                        if ((!RankProgress.rank3lvl13)&&(!RankProgress.rank2lvl13))
                        {
                            RankProgress.rank1lvl13 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if ((RankProgress.rank3lvl13)||(RankProgress.rank2lvl13))
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                // Saved after grading, so the stored flags and score include this win's changes.
                EasySave.saveBool(Gameunlock.level13f,"calnenor/level13.f");
                EasySave.saveBool(RankProgress.rank3lvl13,"calnenor/rank/rank3.lvl13");
                EasySave.saveBool(RankProgress.rank2lvl13,"calnenor/rank/rank2.lvl13");
                EasySave.saveBool(RankProgress.rank1lvl13,"calnenor/rank/rank1.lvl13");
                EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
            }
        }
    }

    public void Main()
    {
    }
}
