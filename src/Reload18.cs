using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Same flow as Reload17, but uses level 18's Destroys, Destroythings and RankProgress fields, and
/// its own save keys.
/// </summary>
public class Reload18 : MonoBehaviour
{
    //sound fx
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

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

    //ingame star images for level
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;

    public bool again;

    //score text
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;

    //character sprite
    public PackedSprite sprite;

    /// <summary>
    /// Set to true only on a win. This class never sets it back to false.
    /// </summary>
    public static bool actives;

    //crash at the bottom of the ui and base lands 
    public IEnumerator OnCollisionEnter(Collision col)
    {
        //if character drops from bottom is shows lost panel
        if (transform.position.y < 47)
        {
            // This branch does not stop the method. A collider that is also tagged "base" still
            // starts the count.
            sprite.DoAnim("lost");

            //stops balloon destroying and objects moving
            Destroys18.pauseable = false;
            Destroythings18.destroyable = false;

            if (gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);

            //stops game
            Time.timeScale = 0;

            //tweeens menu background
            ingamemenubackground.Hide(false);

            //tweens lost panel
            panel.BringIn("lost menu");
        }

        //if character lands on base
        if (col.gameObject.tag == "base" && !again)
        {
            again = true;
            land = true;

            sprite.DoAnim("land");

            //shows how boom destroyed
            yield return new WaitForSeconds(1);

            //shows amount of balloons destroyed
            edestroycount.Hide(false);
            odestroycount.Hide(true);

            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            // Already set when the landing starts, so a later base contact starts no second
            // count.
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
            // This is the only height check after the count. At exactly y 47 neither branch runs.
            yield return new WaitForSeconds(1);


            //if character lands outside o fbase before boom reaches base
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");

                //stops balloon destroy and obejcts moving
                Destroys18.pauseable = false;
                Destroythings18.destroyable = false;

                lost = true;

                if (gamesoundmanager.soundon)
                    audio.PlayOneShot(crowdoh);

                //stops game
                Time.timeScale = 0;

                //show lost menu bg
                ingamemenubackground.Hide(false);

                //tweens lost menu
                panel.BringIn("lost menu");
            }
            //if character is on base
            if (transform.position.y > 47)
            {
                //stops time
                Time.timeScale = 0.00001f;

                if (gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    //won sfx
                    audio.PlayOneShot(childrencheer);
                }

                //stops balloon destroy and objects moving
                actives = true;
                WinParticleLevel18.stops = true;
                Destroys18.pauseable = false;
                Destroythings18.destroyable = false;

                //hide ads
                AdMobAndroid.hideBanner(true);

                //stops game
                Time.timeScale = 0;

                //show ingame menu bg
                ingamemenubackground.Hide(false);
                //tween won panel
                panel.BringIn("win menu");

                //declare level done
                Gameunlock.done18 = true;
                EasySave.saveBool(Gameunlock.done18, "calnenor/done.18");

                //start complete
                if (Gameunlock.done18)
                    if (!Gameunlock.plus18)
                    {
                        //adds to stars total
                        Gameunlock.numstag2++;
                        Gameunlock.plus18 = true;
                    }
                EasySave.saveBool(Gameunlock.plus18, "calnenor/plus.18");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");

                #region ingame scores
                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings18.destroynum < 5)
                    if (!RankProgress.rank3lvl18)
                    {
                        RankProgress.rank3lvl18 = true;

                        RankProgress.rank2lvl18 = false;
                        RankProgress.rank1lvl18 = false;

                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl18 = true;

                        RankProgress.rank2lvl18 = false;
                        RankProgress.rank1lvl18 = false;

                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings18.destroynum < 6 && Destroythings18.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl18 && !RankProgress.rank1lvl18)
                    {
                        RankProgress.rank2lvl18 = true;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl18)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //if stars are already shown to be be replaced for a higher rank
                    if (RankProgress.rank1lvl18)
                    {
                        RankProgress.rank2lvl18 = true;
                        RankProgress.rank1lvl18 = false;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                ///chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings18.destroynum < 9 && Destroythings18.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl18 && !RankProgress.rank2lvl18)
                    {
                        RankProgress.rank1lvl18 = true;

                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl18 || RankProgress.rank2lvl18)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                //save ranks
                EasySave.saveBool(RankProgress.rank3lvl18, "calnenor/rank/rank3.lvl18");
                EasySave.saveBool(RankProgress.rank2lvl18, "calnenor/rank/rank2.lvl18");
                EasySave.saveBool(RankProgress.rank1lvl18, "calnenor/rank/rank1.lvl18");

                //save score
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
                #endregion
            }

        }
    }
}
