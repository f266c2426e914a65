/*
 * Resolves level 8 when this body collides. Any contact below a height of 47 shows the lost menu
 * at once. The first contact with a "base"-tagged object starts a countdown coroutine that swaps
 * between five countup buttons and then checks the height. Losing pauses time and shows the lost
 * menu. Winning pauses time, shows the win menu and unlocks level 9. It then scores by
 * Destroythings8.destroynum, paying 3, 2 or 1 points on the first clear and 1 point on any later
 * clear. The unlock flag, the first-clear flag, ranks and score are saved through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload8 : MonoBehaviour
{
    /// <summary>
    /// Set only when the post-countdown check finds the object low, not by the immediate check on
    /// contact.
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

    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Stops a second base contact from starting another landing sequence; nothing here resets it.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, so the waits below pause only
    /// this run.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Applies to every contact, whatever was hit. Because WaitForSeconds counts scaled time,
        // setting timeScale to 0 here halts a countdown already in progress.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys8.pauseable = false;
            Destroythings8.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);

            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The countdown shows countup5 after 1 second, then countup4, 3, 2 and 1 at 4-second
            // steps, and judges the height 1 second later: 18 seconds of game time.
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
            // A height of exactly 47 satisfies neither this test nor the win test.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys8.pauseable = false;
                Destroythings8.destroyable = false;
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
                WinParticleSpawner8.stops = true;
                Destroys8.pauseable = false;
                Destroythings8.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Level 9 is unlocked and saved on every win, before any scoring.
                Gameunlock.level9unlock = true;
                EasySave.saveBool(Gameunlock.level9unlock, "calnenor/level9.unlock");
                // level8f is false until the first win. The first clear pays 3, 2 or 1 points by
                // tier. Every later clear pays 1 point and shows score1 whatever the tier, while
                // the star buttons still follow the tier.
                if (!Gameunlock.level8f)
                {
                    Gameunlock.level8f = true;
                    // Tiers: destroynum 0 to 3 three stars, 4 two stars, 5 one star, 6 or more
                    // none. Both arms here set rank3 and add 3.
                    if (Destroythings8.destroynum < 4)
                        if (!RankProgress.rank3lvl8)
                        {
                            RankProgress.rank3lvl8 = true;
                            RankProgress.rank2lvl8 = false;
                            RankProgress.rank1lvl8 = false;
                            star3win.Hide(false);
                            score.CurrentScore = score.CurrentScore + 3;
                            score3.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl8 = true;
                            RankProgress.rank2lvl8 = false;
                            RankProgress.rank1lvl8 = false;
                            score.CurrentScore = score.CurrentScore + 3;
                            star3win.Hide(false);
                            score3.Hide(false);
                        }

                    // Only destroynum 4 gets here. When neither rank3 nor rank1 is stored, the
                    // first test sets rank2 and adds 2, and the next two tests stay false, so the
                    // points are not added twice.
                    if (Destroythings8.destroynum < 5 && Destroythings8.destroynum > 3)
                    {
                        if (!RankProgress.rank3lvl8 && !RankProgress.rank1lvl8)
                        {
                            RankProgress.rank2lvl8 = true;
                            score.CurrentScore = score.CurrentScore + 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }

                        if (RankProgress.rank3lvl8)
                        {
                            score.CurrentScore = score.CurrentScore + 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }

                        // This block is reached only when rank1 was stored from an earlier run.
                        if (RankProgress.rank1lvl8)
                        {
                            RankProgress.rank2lvl8 = true;
                            RankProgress.rank1lvl8 = false;
                            score.CurrentScore = score.CurrentScore + 2;
                            score2.Hide(false);
                            star2win.Hide(false);
                        }
                    }

                    // Only destroynum 5 gets here. A stored rank3 or rank2 is left as it is, but
                    // the point is still added.
                    if (Destroythings8.destroynum < 6 && Destroythings8.destroynum > 4)
                    {
                        if (!RankProgress.rank3lvl8 && !RankProgress.rank2lvl8)
                        {
                            RankProgress.rank1lvl8 = true;
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }

                        if (RankProgress.rank3lvl8 || RankProgress.rank2lvl8)
                        {
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }
                else
                {
                    // Replay scoring: the tiers and rank updates match the first clear, but each
                    // one adds just 1. Example: a replay with destroynum 3 sets rank3, adds 1 and
                    // shows star3win with score1.
                    if (Destroythings8.destroynum < 4)
                        if (!RankProgress.rank3lvl8)
                        {
                            RankProgress.rank3lvl8 = true;
                            RankProgress.rank2lvl8 = false;
                            RankProgress.rank1lvl8 = false;
                            star3win.Hide(false);
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl8 = true;
                            RankProgress.rank2lvl8 = false;
                            RankProgress.rank1lvl8 = false;
                            score.CurrentScore = score.CurrentScore + 1;
                            star3win.Hide(false);
                            score1.Hide(false);
                        }

                    // On a replay with destroynum 4, a stored rank1 is raised to rank2 and a
                    // stored rank3 is kept; either way the score rises by 1.
                    if (Destroythings8.destroynum < 5 && Destroythings8.destroynum > 3)
                    {
                        if (!RankProgress.rank3lvl8 && !RankProgress.rank1lvl8)
                        {
                            RankProgress.rank2lvl8 = true;
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }

                        if (RankProgress.rank3lvl8)
                        {
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }

                        if (RankProgress.rank1lvl8)
                        {
                            RankProgress.rank2lvl8 = true;
                            RankProgress.rank1lvl8 = false;
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                    }

                    // A replay with destroynum 5 never lowers a better stored rank.
                    if (Destroythings8.destroynum < 6 && Destroythings8.destroynum > 4)
                    {
                        if (!RankProgress.rank3lvl8 && !RankProgress.rank2lvl8)
                        {
                            RankProgress.rank1lvl8 = true;
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }

                        if (RankProgress.rank3lvl8 || RankProgress.rank2lvl8)
                        {
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }
                }

                // level8f is saved here, after scoring, so the first-clear payout happens once per
                // saved profile.
                EasySave.saveBool(Gameunlock.level8f, "calnenor/level8.f");
                EasySave.saveBool(RankProgress.rank3lvl8, "calnenor/rank/rank3.lvl8");
                EasySave.saveBool(RankProgress.rank2lvl8, "calnenor/rank/rank2.lvl8");
                EasySave.saveBool(RankProgress.rank1lvl8, "calnenor/rank/rank1.lvl8");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
