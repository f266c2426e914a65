/*
 * Ends a level based on collisions of the object this component sits on. Any collision while the
 * object is below height 47 plays "lost", freezes time and brings in the lost menu. The first hit
 * on an object tagged "base" starts a countdown that steps through five buttons and then judges
 * the height again: below 47 loses, above 47 wins. A win clears the Destroys26 and Destroythings26
 * flags and records completion and the stage counter. It then picks a star rank from
 * Destroythings26.destroynum, adds points to score.CurrentScore and writes everything through
 * EasySave.
 */
using System.Collections;
using System;
[Serializable]
public class Reload26 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set only by the lose check after the countdown, not by the immediate check at the start of a
    /// collision.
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
    /// Static, so every Reload26 instance shares it; it is raised at the first base hit and never
    /// cleared in this class.
    /// </summary>
    public static  bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Guards the base branch so one countdown runs per component; nothing in this class resets it.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag raised on a win, together with WinParticleLevel26.stops.
    /// </summary>
    public static bool actives;
    public UnityEngine.AudioClip childrencheer;
    public UnityEngine.AudioClip crowdoh;
    public UnityEngine.AudioClip sweep;
    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator. Each collision gets its own
    /// instance, and the waits below pause only that instance.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(UnityEngine.Collision col)
    {
        // This runs on every collision, whatever was hit, before the tag is checked. A low object
        // ends the level here without waiting for a countdown.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys26.pauseable = false;
            Destroythings26.destroyable = false;
            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
            // WaitForSeconds counts scaled time, so with timeScale at 0 the waits in the base
            // branch stop advancing.
            UnityEngine.Time.timeScale = 0f;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // "again" is set as soon as the first "base" hit arrives, so a second hit starts no other
        // countdown.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // The timeline after a base hit is 1 s, then countup5 down to countup1, each shown for
            // 4 s, then 1 s more. That puts the height check 1 + 4×4 + 1 = 18 s after the hit.
            yield return new UnityEngine.WaitForSeconds(1f);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            // Each step hides the other four buttons explicitly, so only the current countup is
            // visible at any time.
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set at the first base hit, so later base collisions are ignored until the
            // component is reset.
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
            // The lose and win tests use opposite strict comparisons against 47, so at most one of
            // them runs.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys26.pauseable = false;
                Destroythings26.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }

            if (!(transform.position.y <= 47))
            {
                // The 0 a few lines below is what holds while the win menu is shown.
                UnityEngine.Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleLevel26.stops = true;
                Destroys26.pauseable = false;
                Destroythings26.destroyable = false;
                AdMobAndroid.hideBanner(true);
                UnityEngine.Time.timeScale = 0f;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Completion is saved on every win. The plus26 flag lets numstag2 rise only on the
                // first win of this level, so replays save the same count again.
                Gameunlock.done26 = true;
                EasySave.saveBool(Gameunlock.done26, "calnenor/done.26");
                if (Gameunlock.done26)
                    if (!Gameunlock.plus26)
                    {
                        Gameunlock.numstag2 = checked(Gameunlock.numstag2 + 1);
                        Gameunlock.plus26 = true;
                    }
                EasySave.saveBool(Gameunlock.plus26, "calnenor/plus.26");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // Bands by destroynum: below 4 gives three stars (+3), exactly 4 gives two (+2), 5
                // to 8 gives one (+1), and 9 or more matches no band. The bands do not overlap, so
                // one block awards points per win. Either branch stores rank3 and clears the lower
                // ranks, so a three-star run replaces any saved rank.
                if (Destroythings26.destroynum < 4)
                    if (!RankProgress.rank3lvl26)
                    {
                        RankProgress.rank3lvl26 = true;
                        RankProgress.rank2lvl26 = false;
                        RankProgress.rank1lvl26 = false;
                        star3win.Hide(false);
                        // Points are added on every win, replays included, so the total grows each
                        // time the level is won again.
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl26 = true;
                        RankProgress.rank2lvl26 = false;
                        RankProgress.rank1lvl26 = false;
                        score.CurrentScore = checked(score.CurrentScore + 3);
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                if (Destroythings26.destroynum < 5 && Destroythings26.destroynum > 3)
                {
                    // The three conditions exclude one another for ranks written by this code. For
                    // example, with rank1 saved and destroynum 4, only the third block runs: it
                    // sets rank2, clears rank1 and adds 2. A saved rank3 is kept, but the +2 and
                    // the two-star buttons still apply.
                    if (!RankProgress.rank3lvl26 && !RankProgress.rank1lvl26)
                    {
                        RankProgress.rank2lvl26 = true;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl26)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl26)
                    {
                        RankProgress.rank2lvl26 = true;
                        RankProgress.rank1lvl26 = false;
                        score.CurrentScore = checked(score.CurrentScore + 2);
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                if (Destroythings26.destroynum < 9 && Destroythings26.destroynum > 4)
                {
                    // A one-star run never lowers a saved rank. With no saved rank, rank1 is set;
                    // with rank2 or rank3 saved, only the +1 and the buttons apply.
                    if (!RankProgress.rank3lvl26 && !RankProgress.rank2lvl26)
                    {
                        RankProgress.rank1lvl26 = true;
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl26 || RankProgress.rank2lvl26)
                    {
                        score.CurrentScore = checked(score.CurrentScore + 1);
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // These writes follow the bands, so a run matching no band still saves the
                // unchanged flags and total.
                EasySave.saveBool(RankProgress.rank3lvl26, "calnenor/rank/rank3.lvl26");
                EasySave.saveBool(RankProgress.rank2lvl26, "calnenor/rank/rank2.lvl26");
                EasySave.saveBool(RankProgress.rank1lvl26, "calnenor/rank/rank1.lvl26");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }

    public virtual void Main()
    {
    }
}
