using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Handles the landing for level 2. A win here unlocks level 3, and only 0 to 3 balloons earn any
/// rank or points.
/// </summary>
public class Reload2 : MonoBehaviour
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
            // This branch does not stop the method. A collider tagged "base" still starts the
            // count.
            sprite.DoAnim("lost");

            //stops balloon destroying and objects moving
            Destroys2.pauseable = false;
            Destroythings2.destroyable = false;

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
            // At exactly y 47 neither branch runs.
            yield return new WaitForSeconds(1);


            //if character lands outside o fbase before boom reaches base
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");

                //stops balloon destroy and obejcts moving
                Destroys2.pauseable = false;
                Destroythings2.destroyable = false;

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
                WinParticleLevel2.stops = true;
                Destroys2.pauseable = false;
                Destroythings2.destroyable = false;

                //hide ads
                AdMobAndroid.hideBanner(true);

                //stops game
                Time.timeScale = 0;

                //show ingame menu bg
                ingamemenubackground.Hide(false);
                //tween won panel
                panel.BringIn("win menu");

                //unlocks level 3
                Gameunlock.level3unlock = true;
                EasySave.saveBool(Gameunlock.level3unlock, "calnenor/level3.unlock");

                #region ingame scores
                //level 2 first completion, certain amount of balloons are needed to destroy to recieve score
                if (!Gameunlock.level2f)
                {
                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (Destroythings2.destroynum < 4)
                        if (!RankProgress.rank3lvl2)
                        {
                            RankProgress.rank3lvl2 = true;

                            RankProgress.rank2lvl2 = false;
                            RankProgress.rank1lvl2 = false;

                            star3win.Hide(false);
                            score.CurrentScore += 3;
                            score3.Hide(false);
                            // Set inside the scoring branch, so this first-win path runs only
                            // once.
                            Gameunlock.level2f = true;
                        }
                        else
                        {
                            RankProgress.rank3lvl2 = true;

                            RankProgress.rank2lvl2 = false;
                            RankProgress.rank1lvl2 = false;

                            Gameunlock.level2f = true;
                            score.CurrentScore += 3;
                            star3win.Hide(false);
                            score3.Hide(false);
                        }
                }
                //replace ranks that are already shown
                else if (Gameunlock.level2f)
                {
                    //on a later completion the highest rank is earned and a single point is added
                    if (Destroythings2.destroynum < 4)
                        if (!RankProgress.rank3lvl2)
                        {
                            RankProgress.rank3lvl2 = true;

                            RankProgress.rank2lvl2 = false;
                            RankProgress.rank1lvl2 = false;

                            star3win.Hide(false);
                            score.CurrentScore += 1;
                            score1.Hide(false);

                        }
                        else
                        {
                            RankProgress.rank3lvl2 = true;

                            RankProgress.rank2lvl2 = false;
                            RankProgress.rank1lvl2 = false;

                            score.CurrentScore += 1;
                            star3win.Hide(false);
                            score1.Hide(false);

                        }
                }
                // Saved on every win, after the rank blocks, so the saved value matches the flag
                // in memory.
                EasySave.saveBool(Gameunlock.level2f, "calnenor/level2.f");

                //save ranks
                EasySave.saveBool(RankProgress.rank3lvl2, "calnenor/rank/rank3.lvl2");
                EasySave.saveBool(RankProgress.rank2lvl2, "calnenor/rank/rank2.lvl2");
                EasySave.saveBool(RankProgress.rank1lvl2, "calnenor/rank/rank1.lvl2");

                //save score
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
                #endregion

            }

        }
    }
}
