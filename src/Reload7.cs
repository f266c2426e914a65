/*
 * Runs one level's end sequence from a collision. A contact while the object sits below height 47
 * ends the level at once as lost, and the first contact with an object tagged base starts a timed
 * countdown. Because OnCollisionEnter returns IEnumerator, Unity runs it as a coroutine, so the
 * countdown steps through WaitForSeconds pauses. After the countdown the height is read again to
 * choose the lost or win menu. A win sets and saves Gameunlock.level8unlock, grades
 * Destroythings7.destroynum into a star tier, adds points to score.CurrentScore and saves the rank
 * flags and score through EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload7 : MonoBehaviour
{
    /// <summary>
    /// Set only by the lost path that runs after the countdown; the immediate lost path at a low
    /// contact leaves it false.
    /// </summary>
    public bool lost;
    /// <summary>
    /// Static, so every instance shares it; it is set true at the first base contact and nothing in
    /// this class clears it.
    /// </summary>
    public static bool land;
    /// <summary>
    /// Set at the first base contact, so another base contact starts no second countdown
    /// coroutine.
    /// </summary>
    public bool again;
    /// <summary>
    /// Static flag set true when the win path runs; nothing in this class resets it.
    /// </summary>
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
    /// <summary>
    /// On a win the grading tier reveals one star button and one score button.
    /// </summary>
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
    /// Unity starts this coroutine on each collision. Because the lost path sets Time.timeScale to
    /// 0 and WaitForSeconds counts scaled time, a countdown started by the same contact waits at
    /// its first pause while time stays stopped.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {
        // The height is tested before the tag, so a contact below 47 shows the lost menu even when
        // the other object is the base. At exactly 47 this branch does not run.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys7.pauseable = false;
            Destroythings7.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again lets only the first base contact start the countdown. Later contacts still run the
        // height check above.
        if (col.gameObject.tag == "base" && !(again))
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The waits add up to 1 + 4×4 + 1 = 18 seconds of scaled game time before the height
            // is read again.
            yield return new WaitForSeconds(1);
            // edestroycount is shown and odestroycount hidden for the rest of the sequence.
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            // Each step shows one countup button and hides the other four, so one number is
            // visible at a time.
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
            // countup1 stays up for one second, not four, before the result is decided.
            yield return new WaitForSeconds(1);
            // The object must still be above 47 after the countdown to win. At exactly 47 neither
            // branch matches, so no menu is shown.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys7.pauseable = false;
                Destroythings7.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            // The win path stops particles, pausing and destruction, stops time and brings in the
            // win menu before any grading runs.
            if (transform.position.y > 47)
            {
                Time.timeScale = 0.00001F;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleSpawnerSeven.stops = true;
                Destroys7.pauseable = false;
                Destroythings7.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // The unlock flag is saved at once, before grading, so it persists whatever tier
                // the run earns.
                Gameunlock.level8unlock = true;
                EasySave.saveBool(Gameunlock.level8unlock, "calnenor/level8.unlock");
                // level7f separates the first clear from replays. The first clear pays 3, 2 or 1
                // points by tier, while a replay pays 1 point in any tier and shows score1. The
                // flag is set on entry, so a first clear with six or more destroyed uses it up and
                // earns no points.
                if (!(Gameunlock.level7f))
                {
                    Gameunlock.level7f = true;
                    // destroynum sets the tier: below 4 gives three stars, exactly 4 gives two,
                    // exactly 5 gives one, and 6 or more gives none. The ranges do not overlap, so
                    // at most one tier block runs.
                    if (Destroythings7.destroynum < 4)
                    {
                        // Both branches end the same way: three stars become the only rank flag
                        // set for this level, and 3 points are added.
                        if (!RankProgress.rank3lvl7)
                        {
                            RankProgress.rank3lvl7 = true;
                            RankProgress.rank2lvl7 = false;
                            RankProgress.rank1lvl7 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 3;
                            score3.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl7 = true;
                            RankProgress.rank2lvl7 = false;
                            RankProgress.rank1lvl7 = false;
                            score.CurrentScore += 3;
                            star3win.Hide(false);
                            score3.Hide(false);
                        }
                    }
                    if ((Destroythings7.destroynum < 5) && (Destroythings7.destroynum > 3))
                    {
                        // A two-star run never clears a saved three-star rank. For example,
                        // destroynum 4 with rank3lvl7 already true adds 2 points and shows the
                        // two-star buttons but leaves every rank flag as it was.
                        if (!RankProgress.rank3lvl7 && !RankProgress.rank1lvl7)
                        {
                            RankProgress.rank2lvl7 = true;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl7)
                        {
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl7)
                        {
                            RankProgress.rank2lvl7 = true;
                            RankProgress.rank1lvl7 = false;
                            score.CurrentScore += 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings7.destroynum < 6) && (Destroythings7.destroynum > 4))
                    {
                        // These two conditions are complements, so one block runs. rank1lvl7 is
                        // set only when no higher rank is saved, and 1 point is added either way.
                        if (!RankProgress.rank3lvl7 && !RankProgress.rank2lvl7)
                        {
                            RankProgress.rank1lvl7 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if (RankProgress.rank3lvl7 || RankProgress.rank2lvl7)
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                else
                {
                    // Replay grading uses the same tiers and rank updates as the first clear, but
                    // it adds 1 point and shows score1 in every tier.
                    if (Destroythings7.destroynum < 4)
                    {
                        if (!RankProgress.rank3lvl7)
                        {
                            RankProgress.rank3lvl7 = true;
                            RankProgress.rank2lvl7 = false;
                            RankProgress.rank1lvl7 = false;
                            star3win.Hide(false);
                            score.CurrentScore += 1;
                            score1.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl7 = true;
                            RankProgress.rank2lvl7 = false;
                            RankProgress.rank1lvl7 = false;
                            score.CurrentScore += 1;
                            star3win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                    if ((Destroythings7.destroynum < 5) && (Destroythings7.destroynum > 3))
                    {
                        if (!RankProgress.rank3lvl7 && !RankProgress.rank1lvl7)
                        {
                            RankProgress.rank2lvl7 = true;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl7)
                        {
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl7)
                        {
                            RankProgress.rank2lvl7 = true;
                            RankProgress.rank1lvl7 = false;
                            score.CurrentScore += 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    if ((Destroythings7.destroynum < 6) && (Destroythings7.destroynum > 4))
                    {
                        if (!RankProgress.rank3lvl7 && !RankProgress.rank2lvl7)
                        {
                            RankProgress.rank1lvl7 = true;
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if (RankProgress.rank3lvl7 || RankProgress.rank2lvl7)
                        {
                            score.CurrentScore += 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                // Flags and the running score are saved after grading, so the stored values match
                // the updated statics. The score key is the same one the other level classes
                // write.
                EasySave.saveBool(Gameunlock.level7f, "calnenor/level7.f");
                EasySave.saveBool(RankProgress.rank3lvl7, "calnenor/rank/rank3.lvl7");
                EasySave.saveBool(RankProgress.rank2lvl7, "calnenor/rank/rank2.lvl7");
                EasySave.saveBool(RankProgress.rank1lvl7, "calnenor/rank/rank1.lvl7");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
