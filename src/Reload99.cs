/*
 * Decides a round's outcome from this object's height when it collides. Any collision below y 47
 * shows the lost menu at once. The first touch on an object tagged "base" starts a countdown and
 * then checks the height again. A win freezes time, raises the static flags for the win effect,
 * awards stars and points from Destroythings99.destroynum, and saves unlock, rank and score
 * through EasySave.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Reload99 : MonoBehaviour
{
    /// <summary>
    /// Set only by the loss found after the countdown; the immediate loss at the top of
    /// OnCollisionEnter leaves it false.
    /// </summary>
    public bool lost = new bool();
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
    /// Static, so shared by every Reload99 instance; set on the first base touch and never cleared
    /// here.
    /// </summary>
    public static bool land = new bool();
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    public bool again = new bool();
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Raised together with WinParticleSpawner99.stops on a win; the spawner classes shown here
    /// fire only when both such flags are true.
    /// </summary>
    public static bool actives = new bool();
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, so the waits below suspend it
    /// without blocking frames.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        // Checked on every collision, whatever was hit; execution then still goes on to the base
        // test.
        if (!(transform.position.y >= 47))
        {
            sprite.DoAnim("lost");
            Destroys99.pauseable = false;
            Destroythings99.destroyable = false;
            if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // The again flag is set as soon as the piece first lands on the base.
        if (col.gameObject.tag == "base"&&!again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // Steps of 1, 4, 4, 4, 4 and 1 seconds, so the height is rechecked 18 seconds of
            // scaled time after landing; WaitForSeconds does not advance while timeScale is 0.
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
            // Below 47 loses and above 47 wins; a piece resting at exactly y 47 matches neither
            // branch, so no menu appears.
            if (!(transform.position.y >= 47))
            {
                sprite.DoAnim("lost");
                Destroys99.pauseable = false;
                Destroythings99.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon) audio.PlayOneShot(crowdoh);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if (!(transform.position.y <= 47))
            {
                Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleSpawner99.stops = true;
                Destroys99.pauseable = false;
                Destroythings99.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Set and saved on every win, not only the first.
                Gameunlock.done99 = true;
                EasySave.saveBool(Gameunlock.done99, "calnenor/done.99");
                // The plus99 flag lets numstag7 grow only on the first win of this level. Later
                // wins save the same count again.
                if (Gameunlock.done99 == true) if (Gameunlock.plus99 == false) { Gameunlock.numstag7 = Gameunlock.numstag7 + 1; Gameunlock.plus99 = true; }
                EasySave.saveBool(Gameunlock.plus99, "calnenor/plus.99");
                EasySave.saveInt(Gameunlock.numstag7, "calnenor/numstag.7");

                // Below 6, both inner branches do the same work, so rank 3 replaces any stored
                // rank and 3 points are added on every such win, replays included.
                if (Destroythings99.destroynum < 6) if (RankProgress.rank3lvl99 == false) { RankProgress.rank3lvl99 = true; RankProgress.rank2lvl99 = false; RankProgress.rank1lvl99 = false; star3win.Hide(false); score.CurrentScore = score.CurrentScore + 3; score3.Hide(false); } else { RankProgress.rank3lvl99 = true; RankProgress.rank2lvl99 = false; RankProgress.rank1lvl99 = false; score.CurrentScore = score.CurrentScore + 3; star3win.Hide(false); score3.Hide(false); }
                // Above 5 and below 7: a stored rank 3 is kept, rank 1 is raised to rank 2,
                // otherwise rank 2 is set; 2 points are added in each case.
                if (Destroythings99.destroynum < 7 && Destroythings99.destroynum > 5)
                {
                    if (RankProgress.rank3lvl99 == false && RankProgress.rank1lvl99 == false) { RankProgress.rank2lvl99 = true; score.CurrentScore = score.CurrentScore + 2; score2.Hide(false); star2win.Hide(false); }
                    if (RankProgress.rank3lvl99 == true) { score.CurrentScore = score.CurrentScore + 2; score2.Hide(false); star2win.Hide(false); }
                    if (RankProgress.rank1lvl99 == true) { RankProgress.rank2lvl99 = true; RankProgress.rank1lvl99 = false; score.CurrentScore = score.CurrentScore + 2; score2.Hide(false); star2win.Hide(false); }
                }
                // Above 6 and below 14: rank 1 is set only when no higher rank is stored, and 1
                // point is added either way. At 14 or more, no stars or points are given.
                if (Destroythings99.destroynum < 14 && Destroythings99.destroynum > 6)
                {
                    if (RankProgress.rank3lvl99 == false && RankProgress.rank2lvl99 == false) { RankProgress.rank1lvl99 = true; score.CurrentScore = score.CurrentScore + 1; star1win.Hide(false); score1.Hide(false); }
                    if (RankProgress.rank3lvl99 == true || RankProgress.rank2lvl99 == true) { score.CurrentScore = score.CurrentScore + 1; star1win.Hide(false); score1.Hide(false); }
                }

                EasySave.saveBool(RankProgress.rank3lvl99, "calnenor/rank/rank3.lvl99");
                EasySave.saveBool(RankProgress.rank2lvl99, "calnenor/rank/rank2.lvl99");
                EasySave.saveBool(RankProgress.rank1lvl99, "calnenor/rank/rank1.lvl99");
                // Reload97 and Reload98 write their totals to this same score key.
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }

    public virtual void Main()
    {

    }

    public Reload99()
    {
    }

    static Reload99()
    {
    }
}
