/*
 * Resolves a level's end from collisions. A collision while this object is below height 47 loses
 * at once. The first hit on a "base"-tagged object starts a countdown of 18 s of scaled time,
 * after which the height decides: below 47 loses, above 47 wins. On a win the level is marked done
 * and the stage counter is raised once. Stars come from Destroythings63.destroynum: under 7 gives
 * three, exactly 7 gives two, and 8 to 16 gives one. Ranks and the shared score are saved with
 * EasySave.
 */
using System;
using UnityEngine;

[Serializable]
public class Reload63 : MonoBehaviour
{
    /// <summary>
    /// Marks only a loss found after the countdown; the loss at the start of the method does not
    /// set it.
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
    /// Static and shared across instances; set on the first base hit and not reset here.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Blocks a second countdown once the first "base" hit is handled.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static win marker, never cleared in this class.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    /// <summary>
    /// A Unity coroutine: yields pause it across frames. The first height test runs for every
    /// collision, whatever object was hit.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
    {
        if (!(base.transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys63.pauseable = false;
            Destroythings63.destroyable = false;
            if (gamesoundmanager.soundon) base.audio.PlayOneShot(crowdoh);

            // Setting the time scale to zero stops physics and any scaled wait, so a countdown
            // that is running does not finish while paused.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        if (col.gameObject.tag == "base" && !again)
        {
            land = true;
            again = true;
            sprite.DoAnim("land");
            // Waits are in scaled time: 1 s, then countup5 down to countup1 4 s apart, then 1 s,
            // so 1 + 16 + 1 = 18 s pass before the result.
            yield return new WaitForSeconds(1f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // This flag is already set on landing, so a second "base" hit does not start another
            // countdown.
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
            // A height of exactly 47 passes neither this test nor the next one, so no result is
            // shown.
            if (!(base.transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys63.pauseable = false;
                Destroythings63.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon) base.audio.PlayOneShot(crowdoh);

                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(base.transform.position.y <= 47))
            {
                Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    base.audio.PlayOneShot(sweep);
                    base.audio.PlayOneShot(childrencheer);
                }

                actives = true;
                WinParticleSpawnerSixtyThree.stops = true;
                Destroys63.pauseable = false;
                Destroythings63.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done63 = true;
                EasySave.saveBool(Gameunlock.done63, "calnenor/done.63");
                // numstag5 goes up only on the first win of this level, guarded by plus63; checked
                // arithmetic throws if it would overflow.
                if (Gameunlock.done63)
                    if (!Gameunlock.plus63)
                    {
                        Gameunlock.numstag5 = checked(Gameunlock.numstag5 + 1);
                        Gameunlock.plus63 = true;
                    }

                EasySave.saveBool(Gameunlock.plus63, "calnenor/plus.63");
                EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
                // A destroynum of 6 or less, zero included, always stores rank 3, clears ranks 2
                // and 1, adds 3 to the score and shows three stars.
                if (Destroythings63.destroynum < 7)
                    if (!RankProgress.rank3lvl63)
                    {
                        RankProgress.rank3lvl63 = true;
                        RankProgress.rank2lvl63 = false;
                        RankProgress.rank1lvl63 = false;
                        star3win.Hide(false);
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl63 = true;
                        RankProgress.rank2lvl63 = false;
                        RankProgress.rank1lvl63 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                // Only destroynum 7 enters. It always adds 2 and shows two stars; rank 1 is raised
                // to rank 2, and a stored rank 3 is left as it is.
                if (Destroythings63.destroynum < 8 && Destroythings63.destroynum > 6)
                {
                    if (!RankProgress.rank3lvl63 && !RankProgress.rank1lvl63)
                    {
                        RankProgress.rank2lvl63 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl63)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl63)
                    {
                        RankProgress.rank2lvl63 = true;
                        RankProgress.rank1lvl63 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // Covers 8 to 16 and always adds 1 and shows one star. Rank 1 is written only if
                // no higher rank is stored; 17 or more adds nothing.
                if (Destroythings63.destroynum < 17 && Destroythings63.destroynum > 7)
                {
                    if (!RankProgress.rank3lvl63 && !RankProgress.rank2lvl63)
                    {
                        RankProgress.rank1lvl63 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl63 || RankProgress.rank2lvl63)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Ranks are saved per level; the score key has no level number, so it holds one
                // total across levels.
                EasySave.saveBool(RankProgress.rank3lvl63, "calnenor/rank/rank3.lvl63");
                EasySave.saveBool(RankProgress.rank2lvl63, "calnenor/rank/rank2.lvl63");
                EasySave.saveBool(RankProgress.rank1lvl63, "calnenor/rank/rank1.lvl63");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
