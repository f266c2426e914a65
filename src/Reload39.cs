/*
 * Settles a drop by the object's height on collision; because OnCollisionEnter returns
 * IEnumerator, Unity runs it as a coroutine. Any collision below 47 ends the level as lost right
 * away. The first contact with a base-tagged object shows a countdown across the five countup
 * buttons over 18 scaled seconds and then re-checks the height. A win brings in the win menu,
 * marks the level done, adds it once to numstag3 and gives one to three stars from
 * Destroythings39.destroynum. Rank flags and the running score are then saved with EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reload39 : MonoBehaviour
{
    /// <summary>
    /// Set true only by the post-countdown check; the immediate loss at the top does not touch it.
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
    /// Static, so every instance shares it; raised on the first base landing.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Nothing in this class resets it, so the countdown runs at most once per instance.
    /// </summary>
    public bool again;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static flag raised only on a win.
    /// </summary>
    public static bool actives;

    public AudioClip childrencheer;

    public AudioClip crowdoh;

    public AudioClip sweep;

    public Reload39()
    {
    }

    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Tag is not checked here: a collision with anything while below 47 shows the loss menu
        // and sets timeScale to 0.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys39.pauseable = false;
            Destroythings39.destroyable = false;
            if (gamesoundmanager.soundon)
            {
                audio.PlayOneShot(crowdoh);
            }

            Time.timeScale = 0.0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // again keeps later base contacts from restarting the countdown; it is set at the first
        // contact.
        if (!(col.gameObject.tag != "base") && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // From landing in scaled seconds: countup5 at 1, countup4 at 5, countup3 at 9,
            // countup2 at 13, countup1 at 17, result at 18.
            yield return new WaitForSeconds(1.0f);
            // The edestroycount button replaces odestroycount for the countdown.
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            again = true;
            yield return new WaitForSeconds(4.0f);
            countup5.Hide(true);
            countup4.Hide(false);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            yield return new WaitForSeconds(4.0f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(false);
            countup2.Hide(true);
            countup1.Hide(true);
            yield return new WaitForSeconds(4.0f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(false);
            countup1.Hide(true);
            yield return new WaitForSeconds(4.0f);
            countup5.Hide(true);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(false);
            yield return new WaitForSeconds(1.0f);
            // Heights under 47 lose and over 47 win; exactly 47.0 satisfies neither, so no menu
            // appears.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys39.pauseable = false;
                Destroythings39.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(crowdoh);
                }

                Time.timeScale = 0.0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(transform.position.y <= 47))
            {
                // The scale is first made tiny but nonzero, then set to 0 below once the sounds
                // and flags are handled.
                Time.timeScale = 1.0E-05f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }

                actives = true;
                WinParticleSpawnerThirtyNine.stops = true;
                Destroys39.pauseable = false;
                Destroythings39.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0.0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done39 = true;
                EasySave.saveBool(Gameunlock.done39, "calnenor/done.39");
                // done39 was just set, so only plus39 matters: numstag3 grows by one on the first
                // win, e.g. 6 to 7, and never again for this level.
                if (Gameunlock.done39 && !Gameunlock.plus39)
                {
                    Gameunlock.numstag3 += 1;
                    Gameunlock.plus39 = true;
                }

                EasySave.saveBool(Gameunlock.plus39, "calnenor/plus.39");
                EasySave.saveInt(Gameunlock.numstag3, "calnenor/numstag.3");
                // Under 5 destroyed gives three stars; both paths leave only rank3lvl39 set and
                // add 3 on every such win.
                if (Destroythings39.destroynum < 5)
                {
                    if (!RankProgress.rank3lvl39)
                    {
                        RankProgress.rank3lvl39 = true;
                        RankProgress.rank2lvl39 = false;
                        RankProgress.rank1lvl39 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl39 = true;
                        RankProgress.rank2lvl39 = false;
                        RankProgress.rank1lvl39 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }

                // Exactly 5 destroyed gives two stars and adds 2; a stored 3-star rank is kept, a
                // stored 1-star rank is raised, otherwise rank2lvl39 is set.
                if (Destroythings39.destroynum < 6 && Destroythings39.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl39 && !RankProgress.rank1lvl39)
                    {
                        RankProgress.rank2lvl39 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl39)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl39)
                    {
                        RankProgress.rank2lvl39 = true;
                        RankProgress.rank1lvl39 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // 6 to 11 destroyed gives one star and adds 1; rank1lvl39 is set only if no higher
                // rank is stored. At 12 or more destroyed no star block matches and nothing is
                // added.
                if (Destroythings39.destroynum < 12 && Destroythings39.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl39 && !RankProgress.rank2lvl39)
                    {
                        RankProgress.rank1lvl39 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl39 || RankProgress.rank2lvl39)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // Written last so the saved ranks and total score include this win's changes.
                EasySave.saveBool(RankProgress.rank3lvl39, "calnenor/rank/rank3.lvl39");
                EasySave.saveBool(RankProgress.rank2lvl39, "calnenor/rank/rank2.lvl39");
                EasySave.saveBool(RankProgress.rank1lvl39, "calnenor/rank/rank1.lvl39");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
