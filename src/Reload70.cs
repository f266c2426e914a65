/*
 * Runs another level's end sequence with the same collision coroutine as Reload7. There is an
 * immediate lost check below height 47, then an 18-second countdown started by the first base
 * contact, then a second height check. A win sets Gameunlock.done70, adds one to
 * Gameunlock.numstag5 on the first win only, grades Destroythings70.destroynum into a star tier
 * and saves the results through EasySave. Unlike Reload7, every win pays the full tier points,
 * with no first-clear branch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload70 : MonoBehaviour
{
    /// <summary>
    /// Only the lost path after the countdown sets this; the immediate lost path leaves it false.
    /// </summary>
    public bool lost;
    /// <summary>
    /// Static and shared by all instances; it is set true at the first base contact and not cleared
    /// here.
    /// </summary>
    public static bool land;
    /// <summary>
    /// Becomes true at the first base contact, so another base contact starts no second countdown
    /// coroutine.
    /// </summary>
    public bool again;
    public static bool actives;
    public UIButton ingamemenubackground;
    public UIPanelManager panel;
    public UIButton edestroycount;
    public UIButton odestroycount;
    /// <summary>
    /// countup5 down to countup1 are shown one at a time during the countdown, in that order.
    /// </summary>
    public UIButton countup1;
    public UIButton countup2;
    public UIButton countup3;
    public UIButton countup4;
    public UIButton countup5;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

    /// <summary>
    /// Unity runs this coroutine on each collision. The lost path sets Time.timeScale to 0, and
    /// WaitForSeconds counts scaled time, so a countdown started by the same contact waits at its
    /// first pause while time is stopped.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        // The height is tested before the tag, so even a base contact below 47 ends the level as
        // lost.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys70.pauseable = false;
            Destroythings70.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again ensures only the first base contact runs the countdown.
        if (col.gameObject.tag == "base" && !(again))
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The pauses total 1 + 16 + 1 = 18 seconds of scaled time.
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
            // countup1 is held for one second before the result is decided.
            yield return new WaitForSeconds(1);
            // The height is read again after the countdown. A height of exactly 47 matches neither
            // branch, so no menu appears.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys70.pauseable = false;
                Destroythings70.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if (transform.position.y > 47)
            {
                Time.timeScale = 0.00001F;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleSpawnerSeventy.stops = true;
                Destroys70.pauseable = false;
                Destroythings70.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // plus70 keeps numstag5 from growing again: the first win adds 1 and sets plus70,
                // and a later win adds nothing. Both values are saved right after.
                Gameunlock.done70 = true;
                EasySave.saveBool(Gameunlock.done70, "calnenor/done.70");
                if (Gameunlock.done70)
                {
                    if (!(Gameunlock.plus70))
                    {
                        Gameunlock.numstag5 += 1;
                        Gameunlock.plus70 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus70, "calnenor/plus.70");
                EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
                // destroynum sets the tier: below 6 gives three stars, exactly 6 gives two, 7 to
                // 13 gives one, and 14 or more gives none. Each win adds the tier's points again,
                // so replays keep raising the score.
                if (Destroythings70.destroynum < 6)
                {
                    // Both branches set three stars as the only rank flag for this level and add 3
                    // points.
                    if (!RankProgress.rank3lvl70)
                    {
                        RankProgress.rank3lvl70 = true;
                        RankProgress.rank2lvl70 = false;
                        RankProgress.rank1lvl70 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl70 = true;
                        RankProgress.rank2lvl70 = false;
                        RankProgress.rank1lvl70 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                if ((Destroythings70.destroynum < 7) && (Destroythings70.destroynum > 5))
                {
                    // A two-star win keeps a saved three-star rank. For example, destroynum 6 with
                    // rank3lvl70 true adds 2 points and changes no flag.
                    if (!RankProgress.rank3lvl70 && !RankProgress.rank1lvl70)
                    {
                        RankProgress.rank2lvl70 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl70)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl70)
                    {
                        RankProgress.rank2lvl70 = true;
                        RankProgress.rank1lvl70 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                if ((Destroythings70.destroynum < 14) && (Destroythings70.destroynum > 6))
                {
                    // The two conditions are complements, so one block runs. The one-star flag is
                    // set only when no higher rank is saved.
                    if (!RankProgress.rank3lvl70 && !RankProgress.rank2lvl70)
                    {
                        RankProgress.rank1lvl70 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl70 || RankProgress.rank2lvl70)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // Ranks and the running score are saved after grading, under the same score key
                // the other level classes use.
                EasySave.saveBool(RankProgress.rank3lvl70, "calnenor/rank/rank3.lvl70");
                EasySave.saveBool(RankProgress.rank2lvl70, "calnenor/rank/rank2.lvl70");
                EasySave.saveBool(RankProgress.rank1lvl70, "calnenor/rank/rank1.lvl70");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
