/*
 * Ends this level once the object carrying this component settles. Every collision checks the
 * object's height, and the first contact with an object tagged base starts a timed countdown,
 * after which the height chooses between the lost menu and the win menu. Both outcomes freeze play
 * through Time.timeScale and clear the static pauseable and destroyable flags on Destroys90 and
 * Destroythings90. A win marks the level done, raises the shared numstag6 counter once, picks a
 * star tier from Destroythings90.destroynum for RankProgress and the score, and saves the results
 * through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload90 : MonoBehaviour
{

    /// <summary>
    /// Set only by the lost branch after the countdown, not by the immediate height check.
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
    /// Static, so every instance shares it; this class only ever sets it to true.
    /// </summary>
    public static bool land = false;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Public, so the inspector sets its starting value; if it starts true, no base contact ever
    /// starts the countdown.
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
    /// Unity runs a collision message that returns IEnumerator as a coroutine, one per collision.
    /// Its WaitForSeconds waits count scaled time, so they stall while Time.timeScale is 0.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {


        // Runs for any collision below height 47, before the base test, and shows the lost menu at
        // once. Time is then frozen, so a countdown started by the same contact does not get past
        // its first wait.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys90.pauseable = false;
            Destroythings90.destroyable = false;
            if (gamesoundmanager.soundon == true)
            audio.PlayOneShot(crowdoh);
            // Freezes scaled time until something sets the scale back.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");

        }

        // The again flag is set at the first contact, so repeated contact early starts no parallel
        // countdowns.
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;
            sprite.DoAnim("land");
            // After one second the destroy count buttons swap and countup5 down to countup1 are
            // shown one at a time, four seconds apart. The result is decided about 18 seconds
            // after the first base contact.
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


            // Height is read again after the countdown: above 47 wins and below 47 loses. Exactly
            // 47 takes neither branch.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys90.pauseable = false;
                Destroythings90.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon == true)
                audio.PlayOneShot(crowdoh);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");

            }

            if (transform.position.y > 47)
            {
                Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon == true)
                {
                audio.PlayOneShot(sweep);
                audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleSpawner90.stops = true;
                Destroys90.pauseable = false;
                Destroythings90.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Marks the level complete and saves it before the counter update below reads it.
                Gameunlock.done90 = true;
                EasySave.saveBool(Gameunlock.done90, "calnenor/done.90");
 // done90 is always true at this point, so plus90 alone decides. numstag6 is the same counter
 // Reload89 raises, and each of these levels adds 1 to it at most once while its plus flag stays
 // true.
 if (Gameunlock.done90 == true)
{
if (Gameunlock.plus90 == false)
{
 Gameunlock.numstag6 = Gameunlock.numstag6 + 1;
 Gameunlock.plus90 = true;
}

}
            EasySave.saveBool(Gameunlock.plus90, "calnenor/plus.90");
            EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
               
				
                // Star tier by destroynum: below 7 gives three stars, above 6 and below 8 gives
                // two, above 7 and below 15 gives one. At 15 or more no star shows and the score
                // does not change. Every win adds its tier's points again.
                if (Destroythings90.destroynum < 7)
                {
                    // Both branches set the same flags and add the same 3 points.
                    if (RankProgress.rank3lvl90 == false)
                    {
                        RankProgress.rank3lvl90 = true;
                        RankProgress.rank2lvl90 = false;
                        RankProgress.rank1lvl90 = false;
                        star3win.Hide(false);
                        score.CurrentScore = score.CurrentScore + 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl90 = true;
                        RankProgress.rank2lvl90 = false;
                        RankProgress.rank1lvl90 = false;
                        score.CurrentScore = score.CurrentScore + 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                   
                }
                // A saved three-star rank is kept, a saved one-star rank is raised to two, and
                // with neither one saved two stars are recorded. For example, rank1lvl90 true with
                // destroynum 7 ends with rank2 true, rank1 false and the score up by 2.
                if (Destroythings90.destroynum < 8 && Destroythings90.destroynum > 6)
                {
                    if (RankProgress.rank3lvl90 == false && RankProgress.rank1lvl90 == false)
                    {
                        RankProgress.rank2lvl90 = true;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl90 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl90 == true)
                    {
                        RankProgress.rank2lvl90 = true;
                        RankProgress.rank1lvl90 = false;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // One star is recorded only when no higher rank is saved, so a worse result keeps
                // the higher rank and still adds 1 point.
                if (Destroythings90.destroynum < 15 && Destroythings90.destroynum > 7)
                {
                    if (RankProgress.rank3lvl90 == false && RankProgress.rank2lvl90 == false)
                    {
                        
                        RankProgress.rank1lvl90 = true;
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl90 == true || RankProgress.rank2lvl90 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }


                // Rank flags and the shared score are written on every win, even when no tier
                // matched.
                EasySave.saveBool(RankProgress.rank3lvl90, "calnenor/rank/rank3.lvl90");
                EasySave.saveBool(RankProgress.rank2lvl90, "calnenor/rank/rank2.lvl90");
                EasySave.saveBool(RankProgress.rank1lvl90, "calnenor/rank/rank1.lvl90");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");

            }

            }

        }
    
}
