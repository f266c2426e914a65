/*
 * Ends a level from collisions. A hit while below height 47 shows the lost menu at once. The first
 * "base" hit runs an 18 s countdown and then checks the height again: below 47 loses, and above 47
 * wins. A win records completion, raises the stage counter once, and gives stars from
 * Destroythings62.destroynum: below 3 gives three, exactly 3 gives two, and 4 to 7 gives one. The
 * rank flags and the shared score are saved with EasySave.
 */
using System;
using UnityEngine;

[Serializable]
public class Reload62 : MonoBehaviour
{
    /// <summary>
    /// True only after a loss found by the check after the countdown, not after the immediate loss
    /// at the top.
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
    /// Static: shared by all instances, set on the first base hit and never reset here.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Set on the first "base" hit so the countdown can run only once per instance.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static flag that marks a win; nothing here clears it.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    /// <summary>
    /// Runs as a Unity coroutine. The opening height test runs on every collision, so touching
    /// anything while low loses without waiting for the countdown.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
    {
        if (!(base.transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys62.pauseable = false;
            Destroythings62.destroyable = false;
            if (gamesoundmanager.soundon) base.audio.PlayOneShot(crowdoh);

            // Zero time scale halts physics and the scaled WaitForSeconds delays, so a countdown
            // in progress freezes with it.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Timeline: landing animation, 1 s, countup5, then countup4, 3, 2 and 1 each 4 s
            // later, then 1 s, giving 18 s of scaled time before the final height test.
            yield return new WaitForSeconds(1f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // This flag is already set on the first "base" hit, so no second countdown can start.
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
            // At a y of exactly 47 neither this test nor the win test passes, so no menu is
            // brought in.
            if (!(base.transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys62.pauseable = false;
                Destroythings62.destroyable = false;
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
                WinParticleSpawnerSixtyTwo.stops = true;
                Destroys62.pauseable = false;
                Destroythings62.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done62 = true;
                EasySave.saveBool(Gameunlock.done62, "calnenor/done.62");
                // The plus62 flag makes the numstag5 increment happen once per level, however many
                // times it is won; both values are saved right after.
                if (Gameunlock.done62)
                    if (!Gameunlock.plus62)
                    {
                        Gameunlock.numstag5 = checked(Gameunlock.numstag5 + 1);
                        Gameunlock.plus62 = true;
                    }

                EasySave.saveBool(Gameunlock.plus62, "calnenor/plus.62");
                EasySave.saveInt(Gameunlock.numstag5, "calnenor/numstag.5");
                // Any destroynum below 3 stores rank 3, clears the lower ranks, adds 3 and shows
                // three stars, whether or not rank 3 was already stored.
                if (Destroythings62.destroynum < 3)
                    if (!RankProgress.rank3lvl62)
                    {
                        RankProgress.rank3lvl62 = true;
                        RankProgress.rank2lvl62 = false;
                        RankProgress.rank1lvl62 = false;
                        star3win.Hide(false);
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl62 = true;
                        RankProgress.rank2lvl62 = false;
                        RankProgress.rank1lvl62 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                // Reached only when destroynum is exactly 3. It always adds 2 and shows two stars;
                // rank 1 is upgraded to rank 2, and an existing rank 3 is kept.
                if (Destroythings62.destroynum < 4 && Destroythings62.destroynum > 2)
                {
                    if (!RankProgress.rank3lvl62 && !RankProgress.rank1lvl62)
                    {
                        RankProgress.rank2lvl62 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl62)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl62)
                    {
                        RankProgress.rank2lvl62 = true;
                        RankProgress.rank1lvl62 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // Covers 4 to 7 and always adds 1 and shows one star. Rank 1 is stored only if
                // neither higher rank is set; destroynum 8 or more earns nothing.
                if (Destroythings62.destroynum < 8 && Destroythings62.destroynum > 3)
                {
                    if (!RankProgress.rank3lvl62 && !RankProgress.rank2lvl62)
                    {
                        RankProgress.rank1lvl62 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl62 || RankProgress.rank2lvl62)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Ranks are saved per level, but the score goes to one key shared by all levels.
                EasySave.saveBool(RankProgress.rank3lvl62, "calnenor/rank/rank3.lvl62");
                EasySave.saveBool(RankProgress.rank2lvl62, "calnenor/rank/rank2.lvl62");
                EasySave.saveBool(RankProgress.rank1lvl62, "calnenor/rank/rank1.lvl62");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
