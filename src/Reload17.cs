using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Handles the character's landing for level 17: a fall below y 47 shows the lost panel, and
/// touching the "base" tag runs a five-step count, then shows the win or lost panel and saves the
/// level's progress.
/// </summary>
public class Reload17 : MonoBehaviour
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
            // This branch does not stop the method. If the collider that was hit is also tagged
            // "base", the landing count can still start after the lost panel is shown.
            sprite.DoAnim("lost");

            //stops balloon destroying and objects moving
            Destroys17.pauseable = false;
            Destroythings17.destroyable = false;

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
            // Already set when the landing starts, so a second base contact fails the !again check
            // and starts no count alongside this one.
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
            // This is the only height check after the count. A character still exactly at y 47
            // matches neither branch, and no panel is shown.
            yield return new WaitForSeconds(1);


            //if character lands outside o fbase before boom reaches base
            if (transform.position.y < 47)
            {
                sprite.DoAnim("lost");

                //stops balloon destroy and obejcts moving
                Destroys17.pauseable = false;
                Destroythings17.destroyable = false;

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
                WinParticleLevel17.stops = true;
                Destroys17.pauseable = false;
                Destroythings17.destroyable = false;

                //hide ads
                AdMobAndroid.hideBanner(true);

                //stops game
                Time.timeScale = 0;

                //show ingame menu bg
                ingamemenubackground.Hide(false);
                //tween won panel
                panel.BringIn("win menu");

                //declare level done
                Gameunlock.done17 = true;
                EasySave.saveBool(Gameunlock.done17, "calnenor/done.17");

                //start complete
                if (Gameunlock.done17)
                    if (!Gameunlock.plus17)
                    {
                        //adds to stars total
                        Gameunlock.numstag2++;
                        Gameunlock.plus17 = true;
                    }
                EasySave.saveBool(Gameunlock.plus17, "calnenor/plus.17");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");

                #region ingame scores
                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings17.destroynum < 4)
                    if (!RankProgress.rank3lvl17)
                    {
                        RankProgress.rank3lvl17 = true;

                        RankProgress.rank2lvl17 = false;
                        RankProgress.rank1lvl17 = false;

                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl17 = true;

                        RankProgress.rank2lvl17 = false;
                        RankProgress.rank1lvl17 = false;

                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }

                //chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings17.destroynum < 5 && Destroythings17.destroynum > 3)
                {
                    if (!RankProgress.rank3lvl17 && !RankProgress.rank1lvl17)
                    {
                        RankProgress.rank2lvl17 = true;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl17)
                    {
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }

                    //if stars are already shown to be be replaced for a higher rank
                    if (RankProgress.rank1lvl17)
                    {
                        RankProgress.rank2lvl17 = true;
                        RankProgress.rank1lvl17 = false;

                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }

                ///chr destroys certain amount of balloons, score is increased and stars show
                if (Destroythings17.destroynum < 9 && Destroythings17.destroynum > 4)
                {
                    if (!RankProgress.rank3lvl17 && !RankProgress.rank2lvl17)
                    {
                        RankProgress.rank1lvl17 = true;

                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }

                    //chr destroys certain amount of balloons, score is increased and stars show
                    if (RankProgress.rank3lvl17 || RankProgress.rank2lvl17)
                    {
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }

                //save ranks
                EasySave.saveBool(RankProgress.rank3lvl17, "calnenor/rank/rank3.lvl17");
                EasySave.saveBool(RankProgress.rank2lvl17, "calnenor/rank/rank2.lvl17");
                EasySave.saveBool(RankProgress.rank1lvl17, "calnenor/rank/rank1.lvl17");

                //save score
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
                #endregion
            }

        }
    }
}
