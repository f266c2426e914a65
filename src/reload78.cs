/*
 * Decides the outcome of level 78 from this body's collisions. Any contact while the object is
 * below a height of 47 ends the round as lost at once. A first contact with an object tagged
 * "base" starts a timed countdown that steps through five countup buttons and then checks the
 * height again. Below 47 shows the lost menu; above 47 freezes time, shows the win menu, marks the
 * level done, awards stars and score from Destroythings78.destroynum and saves the progress
 * through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload78 : MonoBehaviour
{
    /// <summary>
    /// Set only by the lost branch that runs after the countdown, not by the immediate height check
    /// at the top of the handler.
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
    /// Static, so every Reload78 instance shares one value; it is raised when the base is first
    /// touched.
    /// </summary>
    public static bool land;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Once true, later base contacts skip the countdown, because nothing shown here resets it.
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
    /// Because it returns IEnumerator, Unity runs this as a coroutine, so each yield suspends only
    /// this run while new collisions can start further runs.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Runs on every contact, whatever was hit. WaitForSeconds counts scaled time, so a
        // timeScale of 0 set here also stalls any countdown already waiting below.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys78.pauseable = false;
            Destroythings78.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);

            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }

        // The again flag is set as soon as the base is touched. A second base contact therefore
        // starts no other countdown alongside this one.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Timing: countup5 appears 1 second after landing, the visible button then steps down
            // every 4 seconds, and the height is judged 1 second after countup1, about 18 seconds
            // of game time in all (1 + 4 × 4 + 1).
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
            // At exactly 47 neither this branch nor the win branch below runs.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys78.pauseable = false;
                Destroythings78.destroyable = false;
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
                WinParticleSpawner78.stops = true;
                Destroys78.pauseable = false;
                Destroythings78.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done78 = true;
                EasySave.saveBool(Gameunlock.done78, "calnenor/done.78");
                // done78 was set just above, so only plus78 decides; numstag6 therefore grows by
                // one on the first win of this level and not on later wins.
                if (Gameunlock.done78)
                    if (!Gameunlock.plus78)
                    {
                        Gameunlock.numstag6++;
                        Gameunlock.plus78 = true;
                    }

                EasySave.saveBool(Gameunlock.plus78, "calnenor/plus.78");
                EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
                // Below 6 destroyed gives three stars and 3 points, exactly 6 gives two stars and
                // 2 points, 7 to 13 gives one star and 1 point, and 14 or more gives none. Both
                // arms here do the same thing.
                if (Destroythings78.destroynum < 6)
                    if (!RankProgress.rank3lvl78)
                    {
                        RankProgress.rank3lvl78 = true;
                        RankProgress.rank2lvl78 = false;
                        RankProgress.rank1lvl78 = false;
                        star3win.Hide(false);
                        score.CurrentScore = score.CurrentScore + 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl78 = true;
                        RankProgress.rank2lvl78 = false;
                        RankProgress.rank1lvl78 = false;
                        score.CurrentScore = score.CurrentScore + 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                // A stored rank3 is kept but still pays 2 points, and a stored rank1 is raised to
                // rank2. Example: destroynum 6 with rank1 saved sets rank2, clears rank1 and adds
                // 2.
                if (Destroythings78.destroynum < 7 && Destroythings78.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl78 && !RankProgress.rank1lvl78)
                    {
                        RankProgress.rank2lvl78 = true;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank3lvl78)
                    {
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    if (RankProgress.rank1lvl78)
                    {
                        RankProgress.rank2lvl78 = true;
                        RankProgress.rank1lvl78 = false;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                // A better stored rank is never lowered; the point is still added.
                if (Destroythings78.destroynum < 14 && Destroythings78.destroynum > 6)
                {
                    if (!RankProgress.rank3lvl78 && !RankProgress.rank2lvl78)
                    {
                        RankProgress.rank1lvl78 = true;
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    if (RankProgress.rank3lvl78 || RankProgress.rank2lvl78)
                    {
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                // These keys are written on every win, even when destroynum earned no star.
                EasySave.saveBool(RankProgress.rank3lvl78, "calnenor/rank/rank3.lvl78");
                EasySave.saveBool(RankProgress.rank2lvl78, "calnenor/rank/rank2.lvl78");
                EasySave.saveBool(RankProgress.rank1lvl78, "calnenor/rank/rank1.lvl78");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
