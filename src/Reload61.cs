/*
 * Decides how a level ends when collisions arrive. Any collision while this object is below height
 * 47 pauses play and opens the lost menu. The first collision with an object tagged "base" starts
 * a countdown inside this coroutine, and then the height is checked again. Below 47 the level is
 * lost. Above 47 the level is won: destroying and pausing stop, completion is recorded, and stage
 * progress, star rank and total score are saved through EasySave, with the rank taken from
 * Destroythings61.destroynum.
 */
using System;
using UnityEngine;

[Serializable]
public class Reload61 : MonoBehaviour
{
    /// <summary>
    /// Set only when the check after the countdown fails; the immediate loss at the top of the
    /// method leaves it false.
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
    /// Static, so it is shared by every instance and readable from other classes; it is set on
    /// landing and never cleared here.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Once true, later "base" hits skip the countdown, but each collision still runs the height
    /// check at the top.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static flag raised on a win and not cleared in this class.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    /// <summary>
    /// Unity runs an IEnumerator OnCollisionEnter as a coroutine, so each yield below suspends this
    /// method across frames while the scene keeps simulating. This first height test applies to
    /// every collider, whatever its tag.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
    {
        if (!(base.transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys61.pauseable = false;
            Destroythings61.destroyable = false;
            if (gamesoundmanager.soundon) base.audio.PlayOneShot(crowdoh);

            // A time scale of zero freezes physics and scaled timers, so a countdown already
            // waiting in WaitForSeconds also stops advancing.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // The again flag is set as soon as the base is hit, so a second "base" hit starts no other
        // countdown.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The waits use scaled time: 1 s, then countup5 to countup1 shown one at a time 4 s
            // apart, then 1 s more. The height is rechecked 18 s of game time after landing (1 +
            // 4×4 + 1).
            yield return new WaitForSeconds(1f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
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
            // Below 47 loses and above 47 wins; a y of exactly 47 fails both tests, so neither
            // menu opens.
            if (!(base.transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys61.pauseable = false;
                Destroythings61.destroyable = false;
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
                WinParticleSpawnerSixtyOne.stops = true;
                Destroys61.pauseable = false;
                Destroythings61.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done61 = true;
                EasySave.saveBool(Gameunlock.done61, "calnenor/done.61");
                // numstag5 grows by one only while plus61 is still false, so repeat wins of this
                // level do not add again; checked throws OverflowException past int.MaxValue.
                if (Gameunlock.done61)
                    if (!Gameunlock.plus61)
                    {
                        Gameunlock.numstag5 = checked(Gameunlock.numstag5 + 1);
                        Gameunlock.plus61 = true;
                    }

                EasySave.saveBool(Gameunlock.plus61, "calnenor/plus.61");
                EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
                // Whatever rank3lvl61 held before, a destroynum below 6, zero included, stores
                // rank 3, clears ranks 2 and 1, adds 3 to the score and shows the three-star
                // buttons.
                if (Destroythings61.destroynum < 6)
                    if (!RankProgress.rank3lvl61)
                    {
                        RankProgress.rank3lvl61 = true;
                        RankProgress.rank2lvl61 = false;
                        RankProgress.rank1lvl61 = false;
                        star3win.Hide(false);
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl61 = true;
                        RankProgress.rank2lvl61 = false;
                        RankProgress.rank1lvl61 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                // Only a destroynum of exactly 6 passes this range. It always adds 2 and shows two
                // stars; a stored rank 1 is raised to rank 2, while a stored rank 3 stays.
                if (Destroythings61.destroynum < 7 && Destroythings61.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl61 && !RankProgress.rank1lvl61)
                    {
                        RankProgress.rank2lvl61 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl61)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl61)
                    {
                        RankProgress.rank2lvl61 = true;
                        RankProgress.rank1lvl61 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // Covers 7 to 12 and always adds 1 and shows one star. Rank 1 is stored only when
                // no higher rank is held, so an earlier better result is not lowered; at 13 or
                // more no star or score is given.
                if (Destroythings61.destroynum < 13 && Destroythings61.destroynum > 6)
                {
                    if (!RankProgress.rank3lvl61 && !RankProgress.rank2lvl61)
                    {
                        RankProgress.rank1lvl61 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl61 || RankProgress.rank2lvl61)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // All three rank flags are written after scoring; the score key has no level
                // number, so every level adds to one total.
                EasySave.saveBool(RankProgress.rank3lvl61, "calnenor/rank/rank3.lvl61");
                EasySave.saveBool(RankProgress.rank2lvl61, "calnenor/rank/rank2.lvl61");
                EasySave.saveBool(RankProgress.rank1lvl61, "calnenor/rank/rank1.lvl61");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
