/*
 * Resolves a level's end from collisions of the object carrying this component. If a collision
 * happens while the object is below height 47, the lost menu comes up straight away. The first hit
 * on an object tagged "base" runs a timed countdown and then checks the height once more to choose
 * losing or winning. A win writes completion, stage count, a star rank and the running score to
 * static state and to EasySave keys. Destroythings28.destroynum selects the band.
 */
using System.Collections;
using System;
[Serializable]
public class Reload28 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// True only after the delayed lose check; the immediate check on collision does not set it.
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
    /// Static, shared by all instances, and set at the first base hit only.
    /// </summary>
    public static  bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Blocks any second countdown for the lifetime of the component, since nothing here resets it.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static win flag, set alongside WinParticleLevel28.stops.
    /// </summary>
    public static bool actives;
    public UnityEngine.AudioClip childrencheer;
    public UnityEngine.AudioClip crowdoh;
    public UnityEngine.AudioClip sweep;
    /// <summary>
    /// As an IEnumerator, this runs as a Unity coroutine, one per collision, each waiting
    /// independently.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(UnityEngine.Collision col)
    {
        // No tag check applies here, so any contact while below 47 ends the level.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys28.pauseable = false;
            Destroythings28.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            // While timeScale is 0, the WaitForSeconds steps below do not elapse, because they
            // count scaled time.
            UnityEngine.Time.timeScale = 0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // "again" is set at the first base hit, so near-simultaneous base hits run one
        // countdown.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Waits total 1 + 4 + 4 + 4 + 4 + 1 = 18 s from the first base hit to the height
            // check.
            yield return new UnityEngine.WaitForSeconds(1f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            // countup5 through countup1 each appear alone for one step, with the other four
            // hidden.
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set at the first base hit, so further base collisions do nothing.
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
            // The strict opposite tests against 47 rule out running both outcomes in one pass.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys28.pauseable = false;
                Destroythings28.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(transform.position.y <= 47))
            {
                // Followed by timeScale 0 before the win menu appears.
                UnityEngine.Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleLevel28.stops = true;
                Destroys28.pauseable = false;
                Destroythings28.destroyable = false;
                AdMobAndroid.hideBanner(true);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // done28 is written each win. numstag2 grows only the first time, when plus28 is
                // still false.
                Gameunlock.done28 = true;
                EasySave.saveBool(Gameunlock.done28, "calnenor/done.28");
                if (Gameunlock.done28)
                    if (!Gameunlock.plus28)
                    {
                        Gameunlock.numstag2 = checked(Gameunlock.numstag2 + 1);
                        Gameunlock.plus28 = true;
                    }
                EasySave.saveBool(Gameunlock.plus28, "calnenor/plus.28");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // Bands: below 4 gives +3 and three stars, exactly 4 gives +2 and two stars, 5 or
                // 6 gives +1 and one star, and 7 or more gives nothing. Either branch leaves rank3
                // true and clears rank2 and rank1.
                if (Destroythings28.destroynum < 4)
                    if (!RankProgress.rank3lvl28)
                    {
                        RankProgress.rank3lvl28 = true;
                        RankProgress.rank2lvl28 = false;
                        RankProgress.rank1lvl28 = false;
                        star3win.Hide(false);
                        // The total rises on each win, including replays.
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl28 = true;
                        RankProgress.rank2lvl28 = false;
                        RankProgress.rank1lvl28 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                if (Destroythings28.destroynum < 5 && Destroythings28.destroynum > 3)
                {
                    // At destroynum 4, a saved rank3 stays while 2 points are still added. A saved
                    // rank1 becomes rank2. With no saved rank, rank2 is set.
                    if (!RankProgress.rank3lvl28 && !RankProgress.rank1lvl28)
                    {
                        RankProgress.rank2lvl28 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl28)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl28)
                    {
                        RankProgress.rank2lvl28 = true;
                        RankProgress.rank1lvl28 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                if (Destroythings28.destroynum < 7 && Destroythings28.destroynum > 4)
                {
                    // A one-star result only sets rank1 when nothing higher is saved; otherwise
                    // the rank is unchanged and 1 point is still added.
                    if (!RankProgress.rank3lvl28 && !RankProgress.rank2lvl28)
                    {
                        RankProgress.rank1lvl28 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl28 || RankProgress.rank2lvl28)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Written unconditionally after the bands, so a run with 7 or more destroyed saves
                // the prior flags and total again.
                EasySave.saveBool(RankProgress.rank3lvl28, "calnenor/rank/rank3.lvl28");
                EasySave.saveBool(RankProgress.rank2lvl28, "calnenor/rank/rank2.lvl28");
                EasySave.saveBool(RankProgress.rank1lvl28, "calnenor/rank/rank1.lvl28");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }

    public virtual void Main()
    {
    }
}
