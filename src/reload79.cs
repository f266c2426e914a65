/*
 * Judges level 79 on collision. Touching anything below a height of 47 brings up the lost menu
 * straight away. The first contact with a "base"-tagged object starts a countdown coroutine that
 * steps through countup5 down to countup1 and then compares the height with 47. Losing pauses time
 * and shows the lost menu. Winning pauses time, shows the win menu, counts the first clear into
 * numstag6, and turns Destroythings79.destroynum into a star rank and score. Both are then saved
 * with EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload79 : MonoBehaviour
{
    /// <summary>
    /// Raised only after the countdown ends low, not by the immediate check on contact.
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
    /// Static and shared by all Reload79 instances; raised at the first base contact.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Guard against running the landing sequence twice; nothing here clears it.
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
    /// As an IEnumerator, Unity runs this as a coroutine, so the waits below span frames without
    /// blocking other collision events.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Applies to any collider, base or not, and runs before the base test.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys79.pauseable = false;
            Destroythings79.destroyable = false;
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
            // One second after landing the countdown starts at countup5; each later step waits 4
            // seconds and shows only the next lower button.
            yield return new WaitForSeconds(1);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // The guard is already set at landing, so another base hit cannot run a second
            // countdown.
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
            // The height after the last 1-second wait decides the result; at exactly 47 neither
            // outcome runs.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys79.pauseable = false;
                Destroythings79.destroyable = false;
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
                WinParticleSpawner79.stops = true;
                Destroys79.pauseable = false;
                Destroythings79.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done79 = true;
                EasySave.saveBool(Gameunlock.done79, "calnenor/done.79");
                // The test on done79 always passes after the line above; plus79 makes numstag6
                // count this level only once across repeated wins.
                if (Gameunlock.done79)
                    if (!Gameunlock.plus79)
                    {
                        Gameunlock.numstag6++;
                        Gameunlock.plus79 = true;
                    }

                EasySave.saveBool(Gameunlock.plus79, "calnenor/plus.79");
                EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
                // Tiers by destroynum: 0 to 5 three stars and 3 points, 6 two stars and 2 points,
                // 7 to 9 one star and 1 point, 10 or more nothing. The if and else here act alike.
                if (Destroythings79.destroynum < 6)
                    if (!RankProgress.rank3lvl79)
                    {
                        RankProgress.rank3lvl79 = true;
                        RankProgress.rank2lvl79 = false;
                        RankProgress.rank1lvl79 = false;
                        star3win.Hide(false);
                        score.CurrentScore = score.CurrentScore + 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl79 = true;
                        RankProgress.rank2lvl79 = false;
                        RankProgress.rank1lvl79 = false;
                        score.CurrentScore = score.CurrentScore + 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                // The first test sets rank2 only, so the two tests after it cannot add again in
                // this pass. A saved rank3 stays; a saved rank1 becomes rank2.
                if (Destroythings79.destroynum < 7 && Destroythings79.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl79 && !RankProgress.rank1lvl79)
                    {
                        RankProgress.rank2lvl79 = true;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl79)
                    {
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl79)
                    {
                        RankProgress.rank2lvl79 = true;
                        RankProgress.rank1lvl79 = false;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // Example: destroynum 8 with rank2 saved keeps rank2, adds 1 and shows the
                // one-star buttons.
                if (Destroythings79.destroynum < 10 && Destroythings79.destroynum > 6)
                {
                    if (!RankProgress.rank3lvl79 && !RankProgress.rank2lvl79)
                    {
                        RankProgress.rank1lvl79 = true;
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl79 || RankProgress.rank2lvl79)
                    {
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Saved on every win, so a run with 10 or more destroyed still stores the
                // unchanged ranks and score.
                EasySave.saveBool(RankProgress.rank3lvl79, "calnenor/rank/rank3.lvl79");
                EasySave.saveBool(RankProgress.rank2lvl79, "calnenor/rank/rank2.lvl79");
                EasySave.saveBool(RankProgress.rank1lvl79, "calnenor/rank/rank1.lvl79");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
