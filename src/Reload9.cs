/*
 * Ends level 9 once the object carrying this component settles. Each collision checks the object's
 * height, and a first contact with an object tagged base runs a timed countdown, after which the
 * height picks the lost or win menu. Both outcomes freeze play through Time.timeScale and turn off
 * the static pauseable and destroyable flags on Destroys9 and Destroythings9. A win unlocks level
 * 10 and picks a star tier from Destroythings9.destroynum. The first win scores 3, 2 or 1 points
 * by tier, while later wins score 1 point for any tier, and the rank flags, the first-win flag and
 * the shared score are then written through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload9 : MonoBehaviour
{

    /// <summary>
    /// Set only by the lost branch after the countdown, not by the immediate height check at the
    /// start of the handler.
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
    /// Static, so every instance shares it; this class sets it to true on the first base contact
    /// and never clears it.
    /// </summary>
    public static bool IsLanded = false;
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
    /// <summary>
    /// Static flag raised on every win and never cleared here.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    /// <summary>
    /// Unity runs a collision message that returns IEnumerator as a coroutine, so every collision
    /// starts its own run. WaitForSeconds counts scaled time, so the countdown stalls whenever
    /// Time.timeScale is 0.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {


        // Checked on every collision before the base test. A contact below height 47 brings up the
        // lost menu at once and freezes time, so a countdown started by the same contact does not
        // get past its first wait.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys9.pauseable = false;
            Destroythings9.destroyable = false;
            if (gamesoundmanager.soundon == true)
            audio.PlayOneShot(crowdoh);
            // Stops scaled time, and with it physics and scaled waits, until something restores
            // the scale.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");

        }

        // Only objects tagged base lead to the countdown; any other collision gets just the height
        // check above.
        if (col.gameObject.tag == "base")
        {
            if (!again)
            {
            again = true;

            IsLanded = true;
            sprite.DoAnim("land");
            // One second after landing, the destroy count buttons swap and countup5 to countup1
            // are shown one at a time, four seconds apart. The result is decided about 18 seconds
            // after the first base contact (1 + 4 × 4 + 1).
            yield return new WaitForSeconds(1);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set at the first base contact, so a second base contact runs no countdown of
            // its own.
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


            // The height is checked again after the countdown: above 47 wins and below 47 loses. A
            // height of exactly 47 takes neither branch.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys9.pauseable = false;
                Destroythings9.destroyable = false;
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
                WinParticleSpawner9.stops = true;
                Destroys9.pauseable = false;
                Destroythings9.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Level 10 is unlocked and saved on every win, before any scoring.
                Gameunlock.level10unlock = true;
                EasySave.saveBool(Gameunlock.level10unlock, "calnenor/level10.unlock");
                // level9f separates the first win from replays. It is read here and then set, so
                // the block below runs for the first win and the else branch handles every later
                // win. The flag reaches storage only after scoring.
                if (Gameunlock.level9f == false)
                {
                    Gameunlock.level9f = true;
               

                // First-win tiers by destroynum: below 3 gives three stars and 3 points, above 2
                // and below 4 gives two stars and 2 points, above 3 and below 6 gives one star and
                // 1 point. At 6 or more nothing is shown or added.
                if (Destroythings9.destroynum < 3)
                {
                    // Both branches set the same flags and add the same 3 points.
                    if (RankProgress.rank3lvl9 == false)
                    {
                        RankProgress.rank3lvl9 = true;
                        RankProgress.rank2lvl9 = false;
                        RankProgress.rank1lvl9 = false;
                        star3win.Hide(false);
                        score.CurrentScore = score.CurrentScore + 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl9 = true;
                        RankProgress.rank2lvl9 = false;
                        RankProgress.rank1lvl9 = false;
                        score.CurrentScore = score.CurrentScore + 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                   
                }
                // A saved three-star rank is kept, a saved one-star rank is raised to two, and
                // with neither one saved two stars are recorded. For example, rank1lvl9 true with
                // destroynum 3 ends with rank2 true and rank1 false.
                if (Destroythings9.destroynum < 4 && Destroythings9.destroynum > 2)
                {
                    if (RankProgress.rank3lvl9 == false && RankProgress.rank1lvl9 == false)
                    {
                        RankProgress.rank2lvl9 = true;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl9 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl9 == true)
                    {
                        RankProgress.rank2lvl9 = true;
                        RankProgress.rank1lvl9 = false;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // One star is recorded only when no higher rank is saved; otherwise the higher
                // rank stays and only the point is added.
                if (Destroythings9.destroynum < 6 && Destroythings9.destroynum > 3)
                {
                    if (RankProgress.rank3lvl9 == false && RankProgress.rank2lvl9 == false)
                    {
                        
                        RankProgress.rank1lvl9 = true;
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl9 == true || RankProgress.rank2lvl9 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                }
                else
                {
                    // Replays use the same tiers and rank updates, but every tier adds only 1
                    // point and shows score1, while the star image still follows the tier. For
                    // example, destroynum 2 on a replay shows star3win and score1 and raises the
                    // score by 1 instead of 3.
                    if (Destroythings9.destroynum < 3)
                    {
                        if (RankProgress.rank3lvl9 == false)
                        {
                            RankProgress.rank3lvl9 = true;
                            RankProgress.rank2lvl9 = false;
                            RankProgress.rank1lvl9 = false;
                            star3win.Hide(false);
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                        }
                        else
                        {
                            RankProgress.rank3lvl9 = true;
                            RankProgress.rank2lvl9 = false;
                            RankProgress.rank1lvl9 = false;
                            score.CurrentScore = score.CurrentScore + 1;
                            star3win.Hide(false);
                            score1.Hide(false);
                        }
                       
                    }
                    // Same rank rules as the first-win two-star band: a saved three-star rank
                    // stays, and a saved one-star rank becomes two.
                    if (Destroythings9.destroynum < 4 && Destroythings9.destroynum > 2)
                    {
                        if (RankProgress.rank3lvl9 == false && RankProgress.rank1lvl9 == false)
                        {
                            RankProgress.rank2lvl9 = true;
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank3lvl9 == true)
                        {
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                        if (RankProgress.rank1lvl9 == true)
                        {
                            RankProgress.rank2lvl9 = true;
                            RankProgress.rank1lvl9 = false;
                            score.CurrentScore = score.CurrentScore + 1;
                            score1.Hide(false);
                            star2win.Hide(false);
                        }
                    }
                    // A worse replay keeps any saved higher rank and still adds 1 point.
                    if (Destroythings9.destroynum < 6 && Destroythings9.destroynum > 3)
                    {
                        if (RankProgress.rank3lvl9 == false && RankProgress.rank2lvl9 == false)
                        {
                            
                            RankProgress.rank1lvl9 = true;
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                        if (RankProgress.rank3lvl9 == true || RankProgress.rank2lvl9 == true)
                        {
                            score.CurrentScore = score.CurrentScore + 1;
                            star1win.Hide(false);
                            score1.Hide(false);
                        }
                    }


                }
				// Written after both branches, so the first-win flag set above is stored together
				// with the ranks and the score.
				EasySave.saveBool(Gameunlock.level9f, "calnenor/level9.f");
                EasySave.saveBool(RankProgress.rank3lvl9, "calnenor/rank/rank3.lvl9");
                EasySave.saveBool(RankProgress.rank2lvl9, "calnenor/rank/rank2.lvl9");
                EasySave.saveBool(RankProgress.rank1lvl9, "calnenor/rank/rank1.lvl9");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");

            }

            }

        }
             
    }
}
