/*
 * Settles the outcome of a level from collisions of its own object, using a height threshold of
 * 47. A collision while the object is low shows the lost menu at once. The first "base" hit starts
 * a staged countdown, after which the height decides between the lost and win menus. A win updates
 * shared static progress in Gameunlock, RankProgress and score. It also persists each value with
 * EasySave, using destroy-count bands for this level: below 5, 5 to 6, and 7 to 10.
 */
using System.Collections;
using System;
[Serializable]
public class Reload27 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Only the post-countdown lose check sets this; the check at the top of the coroutine leaves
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
    /// Static and shared across instances; the first base hit raises it and this class never lowers
    /// it.
    /// </summary>
    public static  bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Stays true once set, since nothing in this class clears it.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Raised on a win; static, so any instance reading it sees the same value.
    /// </summary>
    public static bool actives;
    public UnityEngine.AudioClip childrencheer;
    public UnityEngine.AudioClip crowdoh;
    public UnityEngine.AudioClip sweep;
    /// <summary>
    /// This is a coroutine per collision, and "again" guards against a repeated countdown from
    /// the first "base" hit on.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(UnityEngine.Collision col)
    {
        // Evaluated for every collision before the tag test, so touching anything while low ends
        // the level immediately.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys27.pauseable = false;
            Destroythings27.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            // Scaled waits such as WaitForSeconds make no progress while timeScale is 0.
            UnityEngine.Time.timeScale = 0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // A second "base" hit within the first second starts no parallel countdown, because
        // "again" is set at once.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // A first 1 s pause, then four 4 s steps from countup5 to countup1, then 1 s: the
            // height is judged 18 s after the first base hit.
            yield return new UnityEngine.WaitForSeconds(1f);
            // edestroycount is shown and odestroycount hidden once, when the countdown starts.
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set at the first base hit, so later base collisions are ignored.
            again = true;
            yield return new UnityEngine.WaitForSeconds(4f);
            countup5.Hide(true);
            countup4.Hide(false);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(false);
            countup2.Hide(true);
            countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(false);
            countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1);
            // The two height tests are strict and opposite, so a single pass can never run both
            // the lose and the win block.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys27.pauseable = false;
                Destroythings27.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(transform.position.y <= 47))
            {
                // The timeScale is overwritten with 0 before the win menu comes in.
                UnityEngine.Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleLevel27.stops = true;
                Destroys27.pauseable = false;
                Destroythings27.destroyable = false;
                AdMobAndroid.hideBanner(true);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // The done27 flag is saved on every win. plus27 ensures numstag2 counts this level
                // once, and the counter is saved even when it did not change.
                Gameunlock.done27 = true;
                EasySave.saveBool(Gameunlock.done27, "calnenor/done.27");
                if (Gameunlock.done27)
                    if (!Gameunlock.plus27)
                    {
                        // The checked addition throws OverflowException rather than wrapping.
                        Gameunlock.numstag2 = checked(Gameunlock.numstag2 + 1);
                        Gameunlock.plus27 = true;
                    }
                EasySave.saveBool(Gameunlock.plus27, "calnenor/plus.27");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // For this level, destroynum below 5 earns three stars and 3 points, 5 or 6 earns
                // two and 2, 7 to 10 earns one and 1, and 11 or more earns nothing. Whichever
                // branch runs, rank3 ends true and the lower two ranks false.
                if (Destroythings27.destroynum < 5)
                    if (!RankProgress.rank3lvl27)
                    {
                        RankProgress.rank3lvl27 = true;
                        RankProgress.rank2lvl27 = false;
                        RankProgress.rank1lvl27 = false;
                        star3win.Hide(false);
                        // Added on each win, so replays keep raising the saved total.
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl27 = true;
                        RankProgress.rank2lvl27 = false;
                        RankProgress.rank1lvl27 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                if (Destroythings27.destroynum < 7 && Destroythings27.destroynum > 4)
                {
                    // Exactly one of these three blocks applies for ranks this code saves.
                    // Example: destroynum 6 with rank3 saved keeps rank3 and still adds 2. With
                    // rank1 saved, the same run moves the rank to rank2.
                    if (!RankProgress.rank3lvl27 && !RankProgress.rank1lvl27)
                    {
                        RankProgress.rank2lvl27 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl27)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl27)
                    {
                        RankProgress.rank2lvl27 = true;
                        RankProgress.rank1lvl27 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                if (Destroythings27.destroynum < 11 && Destroythings27.destroynum > 6)
                {
                    // With no higher rank saved, this sets rank1. With rank2 or rank3 saved, the
                    // rank is left alone and only the point and the buttons are given.
                    if (!RankProgress.rank3lvl27 && !RankProgress.rank2lvl27)
                    {
                        RankProgress.rank1lvl27 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl27 || RankProgress.rank2lvl27)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Saved after the bands whether or not any band matched, so an unmatched run
                // rewrites the existing values.
                EasySave.saveBool(RankProgress.rank3lvl27, "calnenor/rank/rank3.lvl27");
                EasySave.saveBool(RankProgress.rank2lvl27, "calnenor/rank/rank2.lvl27");
                EasySave.saveBool(RankProgress.rank1lvl27, "calnenor/rank/rank1.lvl27");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }

    public virtual void Main()
    {
    }
}
