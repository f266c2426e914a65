/*
 * Runs another level's end sequence with the same collision coroutine as Reload7. There is a lost
 * check below height 47, then a countdown from the first base contact and a second height check. A
 * win marks the level done, adds one to Gameunlock.numstag5 only on the first win, grades
 * Destroythings71.destroynum into a star tier and saves through EasySave. As in Reload70, each win
 * adds full tier points to score.CurrentScore.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload71 : MonoBehaviour
{
    /// <summary>
    /// Only the lost path after the countdown sets this; the immediate lost check does not.
    /// </summary>
    public bool lost;
    /// <summary>
    /// Static, so every instance shares it; it is set at the first base contact and never cleared
    /// in this class.
    /// </summary>
    public static bool land;
    /// <summary>
    /// Set at the first base contact, so a later base contact does not run the countdown a second
    /// time in parallel.
    /// </summary>
    public bool again;
    public static bool actives;
    public UIButton ingamemenubackground;
    public UIPanelManager panel;
    public UIButton edestroycount;
    public UIButton odestroycount;
    /// <summary>
    /// The countdown shows these one at a time, from countup5 down to countup1.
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
    /// Unity runs this as a coroutine per collision. Once the lost path sets Time.timeScale to 0,
    /// WaitForSeconds, which uses scaled time, holds a countdown started by the same contact at its
    /// first pause.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        // This test comes before the tag check, so a low base contact is lost at once.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys71.pauseable = false;
            Destroythings71.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again stops a later base contact from starting a second countdown.
        if (col.gameObject.tag == "base" && !(again))
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The waits add up to 18 seconds of scaled game time.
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
            // countup1 shows for one second before the height decides the result.
            yield return new WaitForSeconds(1);
            // The object must still be above 47 after the countdown to win; exactly 47 triggers
            // neither menu.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys71.pauseable = false;
                Destroythings71.destroyable = false;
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
                WinParticleSpawnerSeventyOne.stops = true;
                Destroys71.pauseable = false;
                Destroythings71.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // plus71 makes the numstag5 increment happen once: the first win adds 1 and sets
                // plus71, and later wins leave numstag5 alone.
                Gameunlock.done71 = true;
                EasySave.saveBool(Gameunlock.done71, "calnenor/done.71");
                if (Gameunlock.done71)
                {
                    if (!(Gameunlock.plus71))
                    {
                        Gameunlock.numstag5 += 1;
                        Gameunlock.plus71 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus71, "calnenor/plus.71");
                EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
                // destroynum sets the tier: below 5 gives three stars, exactly 5 gives two, 6 or 7
                // gives one, and 8 or more gives none. The ranges do not overlap.
                if (Destroythings71.destroynum < 5)
                {
                    // Either branch makes three stars the only rank flag and adds 3 points.
                    if (!RankProgress.rank3lvl71)
                    {
                        RankProgress.rank3lvl71 = true;
                        RankProgress.rank2lvl71 = false;
                        RankProgress.rank1lvl71 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl71 = true;
                        RankProgress.rank2lvl71 = false;
                        RankProgress.rank1lvl71 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                if ((Destroythings71.destroynum < 6) && (Destroythings71.destroynum > 4))
                {
                    // A saved three-star rank survives a two-star win. For example, destroynum 5
                    // with rank3lvl71 true adds 2 points and changes no flag.
                    if (!RankProgress.rank3lvl71 && !RankProgress.rank1lvl71)
                    {
                        RankProgress.rank2lvl71 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl71)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl71)
                    {
                        RankProgress.rank2lvl71 = true;
                        RankProgress.rank1lvl71 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                if ((Destroythings71.destroynum < 8) && (Destroythings71.destroynum > 5))
                {
                    // These conditions are complements, so one block runs; rank1lvl71 is set only
                    // when no higher rank is saved.
                    if (!RankProgress.rank3lvl71 && !RankProgress.rank2lvl71)
                    {
                        RankProgress.rank1lvl71 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl71 || RankProgress.rank2lvl71)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // Saving after grading keeps the stored ranks and score in step with the statics;
                // the score key is the same one the other level classes write.
                EasySave.saveBool(RankProgress.rank3lvl71, "calnenor/rank/rank3.lvl71");
                EasySave.saveBool(RankProgress.rank2lvl71, "calnenor/rank/rank2.lvl71");
                EasySave.saveBool(RankProgress.rank1lvl71, "calnenor/rank/rank1.lvl71");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
