using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Same flow as Reload18, with the same thresholds, but for level 19's fields and save keys.
/// </summary>
public class Reload19 : MonoBehaviour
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
            // This branch does not stop the method. A collider tagged "base" still goes on to the
            // count.
            sprite.DoAnim("lost");

            //stops balloon destroying and objects moving
            Destroys19.pauseable = false;
            Destroythings19.destroyable = false;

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
            // A character still exactly at y 47 gets no panel at all.
            yield return new WaitForSeconds(1);


            //if character lands outside o fbase before boom reaches base
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");

                //stops balloon destroy and obejcts moving
                Destroys19.pauseable = false;
                Destroythings19.destroyable = false;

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
                WinParticleLevel19.stops = true;
                Destroys19.pauseable = false;
                Destroythings19.destroyable = false;

                //hide ads
                AdMobAndroid.hideBanner(true);

                //stops game
                Time.timeScale = 0;

                //show ingame menu bg
                ingamemenubackground.Hide(false);
                //tween won panel
                panel.BringIn("win menu");

                //declare level done
                Gameunlock.done19 = true;
                EasySave.saveBool(Gameunlock.done19, "calnenor/done.19");

                //start complete
                if (Gameunlock.done19)
                    if (!Gameunlock.plus19)
                    {
                        //adds to stars total
                        Gameunlock.numstag2++;
                        Gameunlock.plus19 = true;
                    }
                EasySave.saveBool(Gameunlock.plus19, "calnenor/plus.19");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");

                #region ingame scores
                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings19.destroynum < 5)
                    if (!RankProgress.rank3lvl19)
                    {
                        RankProgress.rank3lvl19 = true;

                        RankProgress.rank2lvl19 = false;
                        RankProgress.rank1lvl19 = false;

                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl19 = true;

                        RankProgress.rank2lvl19 = false;
                        RankProgress.rank1lvl19 = false;

                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings19.destroynum < 6 && Destroythings19.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl19 && !RankProgress.rank1lvl19)
                    {
                        RankProgress.rank2lvl19 = true;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl19)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //if stars are already shown to be be replaced for a higher rank
                    if (RankProgress.rank1lvl19)
                    {
                        RankProgress.rank2lvl19 = true;
                        RankProgress.rank1lvl19 = false;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                ///chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings19.destroynum < 9 && Destroythings19.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl19 && !RankProgress.rank2lvl19)
                    {
                        RankProgress.rank1lvl19 = true;

                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl19 || RankProgress.rank2lvl19)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                //save ranks
                EasySave.saveBool(RankProgress.rank3lvl19, "calnenor/rank/rank3.lvl19");
                EasySave.saveBool(RankProgress.rank2lvl19, "calnenor/rank/rank2.lvl19");
                EasySave.saveBool(RankProgress.rank1lvl19, "calnenor/rank/rank1.lvl19");

                //save score
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
                #endregion
            }

        }
    }
}
