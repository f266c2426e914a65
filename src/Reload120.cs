/*
 * Ends a level-120 round from the collisions of the object this component is on. OnCollisionEnter
 * runs as a coroutine: the first landing on a "base"-tagged object starts a countdown of about 18
 * seconds of scaled time. After the countdown, the height decides the result. Below 47 it loses.
 * Above 47 it wins: it freezes time, shows the win menu, marks done120, counts the level once
 * toward Gameunlock.numstag8, and grades stars from Destroythings120.destroynum. The flags, the
 * counter and the score are written to EasySave as they change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Reload120 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set true only by the height check after the countdown, not by the immediate loss at the top
    /// of OnCollisionEnter.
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
    /// Static and shared by all instances. It is only ever set true here, on the first base
    /// landing.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Latched on the first base contact so repeat contacts do not restart the countdown. It is
    /// never cleared in this class.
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

    public Reload120() 
    {
    }
    static Reload120() 
    {
    }

    /// <summary>
    /// Every collision runs this. Touching anything below y 47 loses at once, with no tag check,
    /// and timeScale 0 stalls the scaled waits of any countdown already running.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys120.pauseable = false;
            Destroythings120.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again is set before the first yield, so a second base contact during the countdown is
        // ignored.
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
            yield return new WaitForSeconds(4);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(false);
            yield return new WaitForSeconds(1);
            // Height is read after the countdown. At exactly 47 neither the lost nor the win
            // branch runs.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys120.pauseable = false;
                Destroythings120.destroyable = false;            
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
                WinParticleLevel120.stops = true;
                Destroys120.pauseable = false;
                Destroythings120.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done120 = true;
                EasySave.saveBool(Gameunlock.done120,"calnenor/done.120");
                // done120 was set true just above, so this check passes on every win. plus120 is
                // what limits the numstag8 increment to the first win. Both values are saved
                // whether or not they changed.
                if (Gameunlock.done120)
                {
                    if (!Gameunlock.plus120) 
                    {
                        Gameunlock.numstag8 += 1;
                        Gameunlock.plus120 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus120,"calnenor/plus.120");
                EasySave.saveInt(Gameunlock.numstag8,"calnenor/numstag.8");
                // Every win here pays full points. Under 8 destroyed gives three stars and 3
                // points, 8 gives two stars and 2, and 9 to 15 gives one star and 1. For example,
                // 7 destroyed adds 3 on each win.
                if (Destroythings120.destroynum < 8)
                {
                    // Both arms leave rank3 as the only rank flag set and add 3.
                    if (!RankProgress.rank3lvl120)
                    {
                        RankProgress.rank3lvl120 = true;
                        RankProgress.rank2lvl120 = false;
                        RankProgress.rank1lvl120 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl120 = true;
                        RankProgress.rank2lvl120 = false;
                        RankProgress.rank1lvl120 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                if ((Destroythings120.destroynum < 9)&&(Destroythings120.destroynum > 7))
                {
                    // Ranks only move upward. If rank3 is held, it is kept and 2 is still added;
                    // if rank1 is held, it becomes rank2. Example: 8 destroyed with rank1 held
                    // gives rank2 and adds 2.
                    if ((!RankProgress.rank3lvl120)&&(!RankProgress.rank1lvl120))
                    {
                        RankProgress.rank2lvl120 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl120)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl120)
                    {
                        RankProgress.rank2lvl120 = true;
                        RankProgress.rank1lvl120 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                if ((Destroythings120.destroynum < 16)&&(Destroythings120.destroynum > 8))
                {
                    // A one-star result sets rank1 only if no higher rank is held. With 16 or more
                    // destroyed no band matches: no star, no points and no rank change, though
                    // done120 and numstag8 were already updated above.
                    if ((!RankProgress.rank3lvl120)&&(!RankProgress.rank2lvl120))
                    {
                        RankProgress.rank1lvl120 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if ((RankProgress.rank3lvl120)||(RankProgress.rank2lvl120))
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // Saved after grading, so the stored rank flags and score include this win.
                EasySave.saveBool(RankProgress.rank3lvl120,"calnenor/rank/rank3.lvl120");
                EasySave.saveBool(RankProgress.rank2lvl120,"calnenor/rank/rank2.lvl120");
                EasySave.saveBool(RankProgress.rank1lvl120,"calnenor/rank/rank1.lvl120");
                EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
            }
        }
    }

    public void Main()
    {
    }
}
