/*
 * Ends level 35 based on this object's collisions. Any contact while the object is below height 47
 * loses the level at once. The first contact with an object tagged base starts a timed sequence:
 * the landing animation plays, the count-up images step from five down to one over about 18
 * seconds, and then the height is checked again to decide a loss or a win. Either outcome stops
 * Destroys35 pausing and Destroythings35 destroying, freezes time and brings in a menu panel. A
 * win also saves the level as done, counts it toward numstag3, picks a star rank from
 * Destroythings35.destroynum and adds points to score.CurrentScore.
 */
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;

[System.Serializable]
public class Reload35 : UnityEngine.MonoBehaviour
{
    public UIButton ingamemenubackground;
    /// <summary>
    /// Set true only by the loss found after the countdown; the immediate loss at the top of
    /// OnCollisionEnter leaves it false.
    /// </summary>
    public bool lost;
    public UIPanelManager panel;
    public UIButton edestroycount;
    public UIButton odestroycount;
    /// <summary>
    /// Only one of countup5 to countup1 is visible at any step, and they are revealed in descending
    /// order four seconds apart.
    /// </summary>
    public UIButton countup1;
    public UIButton countup2;
    public UIButton countup3;
    public UIButton countup4;
    public UIButton countup5;
    /// <summary>
    /// Static, so every instance shares it; it becomes true at the first base contact, and this
    /// class never sets it back to false.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Set at the first base contact so that later contacts cannot start the landing sequence
    /// again.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag that only the win branch sets to true.
    /// </summary>
    public static bool actives;
    public UnityEngine.AudioClip childrencheer;
    public UnityEngine.AudioClip crowdoh;
    public UnityEngine.AudioClip sweep;

    public Reload35()
    {
    }

    static Reload35()
    {
    }

    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator. WaitForSeconds counts scaled
    /// time, so once Time.timeScale is 0 the remaining waits do not finish until the time scale is
    /// raised again.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(UnityEngine.Collision col)
    {
        // This check runs on every collision, whatever the other object's tag, and before the base
        // check; touching anything below height 47 loses at once.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys35.pauseable = false;
            Destroythings35.destroyable = false;
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(crowdoh);
            }
            // A time scale of 0 stops physics and scaled-time updates while the lost menu is
            // shown.
            UnityEngine.Time.timeScale = 0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The waits add up to 1 + 4 × 4 + 1 = 18 seconds of scaled time before the final
            // height check.
            yield return new UnityEngine.WaitForSeconds(1f);
            // edestroycount replaces odestroycount, and countup5 is shown on its own as the first
            // step.
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // again is already set at the first base contact, so later base contacts fail the check
            // above.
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
            yield return new UnityEngine.WaitForSeconds(1f);
            // The height is checked again after the countdown: below 47 the level is lost, above
            // 47 it is won.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys35.pauseable = false;
                Destroythings35.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(crowdoh);
                }
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if (!(transform.position.y <= 47))
            {
                UnityEngine.Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleSpawnerThirtyFive.stops = true;
                Destroys35.pauseable = false;
                Destroythings35.destroyable = false;
                AdMobAndroid.hideBanner(true);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // done35 is saved on every win, but plus35 lets numstag3 rise only on the first
                // win; for example, 4 becomes 5 and then stays 5 on replays.
                Gameunlock.done35 = true;
                EasySave.saveBool(Gameunlock.done35, "calnenor/done.35");
                if (Gameunlock.done35 && !Gameunlock.plus35)
                {
                    Gameunlock.numstag3++;
                    Gameunlock.plus35 = true;
                }
                EasySave.saveBool(Gameunlock.plus35, "calnenor/plus.35");
                EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
                // The rank comes from destroynum: below 7 gives three stars, 7 gives two, and 8 to
                // 13 gives one. At 14 or more no block matches, so no stars or points are added.
                if (Destroythings35.destroynum < 7)
                {
                    // Both branches store rank 3, clear ranks 2 and 1, add 3 points and show the
                    // three-star images.
                    if (!RankProgress.rank3lvl35)
                    {
                        RankProgress.rank3lvl35 = true;
                        RankProgress.rank2lvl35 = false;
                        RankProgress.rank1lvl35 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl35 = true;
                        RankProgress.rank2lvl35 = false;
                        RankProgress.rank1lvl35 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                // A stored rank 3 is kept and still earns 2 points, and a stored rank 1 is raised
                // to rank 2. The first check fires only when ranks 3 and 1 are both false, so the
                // later checks cannot add points again in that pass.
                if (Destroythings35.destroynum < 8 && Destroythings35.destroynum > 6)
                {
                    if (!RankProgress.rank3lvl35 && !RankProgress.rank1lvl35)
                    {
                        RankProgress.rank2lvl35 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl35)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl35)
                    {
                        RankProgress.rank2lvl35 = true;
                        RankProgress.rank1lvl35 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // One star becomes the stored rank only when no higher rank is stored. Because the
                // first check needs both higher ranks false, the second check cannot also fire.
                if (Destroythings35.destroynum < 14 && Destroythings35.destroynum > 7)
                {
                    if (!RankProgress.rank3lvl35 && !RankProgress.rank2lvl35)
                    {
                        RankProgress.rank1lvl35 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl35 || RankProgress.rank2lvl35)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // All three rank flags are saved on every win, even when no rank block matched.
                EasySave.saveBool(RankProgress.rank3lvl35, "calnenor/rank/rank3.lvl35");
                EasySave.saveBool(RankProgress.rank2lvl35, "calnenor/rank/rank2.lvl35");
                EasySave.saveBool(RankProgress.rank1lvl35, "calnenor/rank/rank1.lvl35");
                // Points are added on every win, even when the rank does not change; two wins with
                // destroynum 10 add 1 each, 2 in total.
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }

    public virtual void Main()
    {
    }
}
