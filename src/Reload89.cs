/*
 * Ends a level once the object carrying this component settles. Every collision first checks the
 * object's height. A first contact with an object tagged base starts a timed countdown, and after
 * it the height decides between the lost menu and the win menu. A loss and a win both freeze play
 * through Time.timeScale and switch off the static pauseable and destroyable flags on Destroys89
 * and Destroythings89. On a win the level is marked done, a shared stage counter rises once, and a
 * star tier chosen from Destroythings89.destroynum updates RankProgress and the running score, all
 * written through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload89 : MonoBehaviour
{

    /// <summary>
    /// Set only by the lost branch that runs after the countdown; the immediate height check at the
    /// start of the handler leaves it unchanged.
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
    public static bool land = false;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Public, so its starting value comes from the inspector; if it starts true, no base contact
    /// ever starts the countdown.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag raised on every win; this class never clears it.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    /// <summary>
    /// Unity runs a collision message that returns IEnumerator as a coroutine, so each collision
    /// starts its own run and the waits below do not block the frame. WaitForSeconds counts scaled
    /// time, so a countdown makes no progress while Time.timeScale is 0.
    /// </summary>
    public IEnumerator OnCollisionEnter(Collision col)
    {


        // Runs on every collision, base or not, before the countdown. A collision below height 47
        // shows the lost menu at once. A base contact below 47 still starts the countdown
        // afterwards, but with time frozen its first wait does not finish.
        if (transform.position.y < 47)
        {
            sprite.DoAnim("lost");
            Destroys89.pauseable = false;
            Destroythings89.destroyable = false;
            if (gamesoundmanager.soundon == true)
            audio.PlayOneShot(crowdoh);
            // Freezes scaled time, which stops physics and any scaled waits until something sets
            // the scale back.
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");

        }

        if (col.gameObject.tag == "base")
        {
            // The flag is set as soon as the base is touched, so a second base contact starts no
            // second countdown.
            if (!again)
            {
            again = true;

            land = true;
            sprite.DoAnim("land");
            // One second after landing, the two destroy count buttons swap and the countdown
            // starts at countup5. Each later step shows only the next lower countup button, four
            // seconds apart, so the result is decided about 18 seconds after the first base
            // contact (1 + 4 × 4 + 1).
            yield return new WaitForSeconds(1);
            edestroycount.Hide(false);
            odestroycount.Hide(true);
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // The flag, already set at the first base contact, stops later base contacts from
            // restarting the countdown. It is never cleared in this class.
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


            // The height is read again after the countdown. Above 47 wins, below 47 loses, and a
            // height of exactly 47 takes neither branch.
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");
                Destroys89.pauseable = false;
                Destroythings89.destroyable = false;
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
                WinParticleSpawner89.stops = true;
                Destroys89.pauseable = false;
                Destroythings89.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // Marks the level complete and saves it before the stage counter update below
                // reads it.
                Gameunlock.done89 = true;
                EasySave.saveBool(Gameunlock.done89, "calnenor/done.89");
 // Because done89 was just set, only plus89 decides here. It lets numstag6 rise once for this
 // level: a first win moves it from, say, 4 to 5, and later wins leave it at 5 while plus89 stays
 // true.
 if (Gameunlock.done89 == true)
{
if (Gameunlock.plus89 == false)
{
 Gameunlock.numstag6 = Gameunlock.numstag6 + 1;
 Gameunlock.plus89 = true;
}

}
            EasySave.saveBool(Gameunlock.plus89, "calnenor/plus.89");
            EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
               

                // Star tier by destroynum: below 8 gives three stars, above 7 and below 9 gives
                // two, above 8 and below 13 gives one. At 13 or more no star shows and the score
                // does not change. Each win adds the tier's points again, replays included.
                if (Destroythings89.destroynum < 8)
                {
                    // Both branches set the same flags and award the same 3 points, so a repeated
                    // three-star result behaves like the first one.
                    if (RankProgress.rank3lvl89 == false)
                    {
                        RankProgress.rank3lvl89 = true;
                        RankProgress.rank2lvl89 = false;
                        RankProgress.rank1lvl89 = false;
                        star3win.Hide(false);
                        score.CurrentScore = score.CurrentScore + 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl89 = true;
                        RankProgress.rank2lvl89 = false;
                        RankProgress.rank1lvl89 = false;
                        score.CurrentScore = score.CurrentScore + 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                   
                }
                // A saved three-star rank is kept, a saved one-star rank is raised to two, and
                // with neither one saved two stars are recorded; 2 points are added in each case.
                // For example, rank1lvl89 true with destroynum 8 ends with rank2 true, rank1 false
                // and the score up by 2.
                if (Destroythings89.destroynum < 9 && Destroythings89.destroynum > 7)
                {
                    if (RankProgress.rank3lvl89 == false && RankProgress.rank1lvl89 == false)
                    {
                        RankProgress.rank2lvl89 = true;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl89 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl89 == true)
                    {
                        RankProgress.rank2lvl89 = true;
                        RankProgress.rank1lvl89 = false;
                        score.CurrentScore = score.CurrentScore + 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // The rank becomes one star only when no higher rank is saved, so a worse result
                // never lowers a saved rank but still adds 1 point.
                if (Destroythings89.destroynum < 13 && Destroythings89.destroynum > 8)
                {
                    if (RankProgress.rank3lvl89 == false && RankProgress.rank2lvl89 == false)
                    {
                        
                        RankProgress.rank1lvl89 = true;
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl89 == true || RankProgress.rank2lvl89 == true)
                    {
                        score.CurrentScore = score.CurrentScore + 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }


                // All three rank flags and the shared score are written on every win, even when no
                // tier matched.
                EasySave.saveBool(RankProgress.rank3lvl89, "calnenor/rank/rank3.lvl89");
                EasySave.saveBool(RankProgress.rank2lvl89, "calnenor/rank/rank2.lvl89");
                EasySave.saveBool(RankProgress.rank1lvl89, "calnenor/rank/rank1.lvl89");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");

            }

            }

        }
             
    }
}
