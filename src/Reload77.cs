/*
 * Ends the level from a collision: any hit below height 47 is an immediate loss, and the first
 * touch of an object tagged base starts a timed countdown whose final height test decides loss or
 * win. Both paths clear Destroys77.pauseable and Destroythings77.destroyable, set Time.timeScale
 * to 0 and bring in a menu. A win stores completion, raises Gameunlock.numstag6 once under the
 * plus77 flag, and converts Destroythings77.destroynum into a star rank and a score saved with
 * EasySave.
 */
using UnityEngine;
using System;
using System.Collections;
[Serializable] 
public class Reload77 : UnityEngine.MonoBehaviour
{
    public  bool lost;
    public  UIButton ingamemenubackground;
    public  UIPanelManager panel;
    public  UIButton edestroycount;
    public  UIButton odestroycount;
    public  UIButton countup1;
    public  UIButton countup2;
    public  UIButton countup3;
    public  UIButton countup4;
    public  UIButton countup5;
    public static bool land;
    public  UIButton star3win;
    public  UIButton star2win;
    public  UIButton star1win;
    public  bool again;
    public  UIButton score1;
    public  UIButton score2;
    public  UIButton score3;
    public  PackedSprite sprite;
    public static bool actives;
    /// <summary>
    /// Unity treats this IEnumerator handler as a coroutine, so each collision runs separately and
    /// each yield pauses only its own run.
    /// </summary>
    public  IEnumerator OnCollisionEnter(  Collision col ) 
    {
        // The tag is not checked here, so a hit below 47 against any object shows the lost menu at
        // once, possibly in the same call that starts the countdown.
        if(transform.position.y<47)
        {
            sprite.DoAnim("lost");
            Destroys77.pauseable=false;
            Destroythings77.destroyable=false;
            if(gamesoundmanager.soundon)
            audio.PlayOneShot(crowdoh);
            // WaitForSeconds uses scaled time, so the countdown waits below make no progress while
            // the time scale is 0.
            Time.timeScale=0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // Setting again makes the countdown run once. It is set before the first one-second
        // wait.
        if(col.gameObject.tag=="base"&&!again)
        {
            again=true;
            land=true;
            sprite.DoAnim("land");
            // Sequence after landing: wait 1 s, show countup5 for 4 s, countup4 for 4 s, countup3
            // for 4 s, countup2 for 4 s, then countup1 for 1 s, so the height test comes 18 s of
            // scaled time after touching the base.
            yield return new WaitForSeconds(1);
            edestroycount.Hide(false);//count the amounts destroyed
            odestroycount.Hide(true);//and change the number
            countup5.Hide(false);
            countup4.Hide(true);
            countup3.Hide(true);
            countup2.Hide(true);
            countup1.Hide(true);
            again=true;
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
            // Of the two loss paths, only this one sets lost to true.
            if(transform.position.y<47)
            {
                sprite.DoAnim("lost");
                Destroys77.pauseable=false;
                Destroythings77.destroyable=false;
                lost=true;
                if(gamesoundmanager.soundon)
                audio.PlayOneShot(crowdoh);
                Time.timeScale=0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if(transform.position.y>47)
            {
                Time.timeScale=0.00001f;//slow everything down a lot
                if(gamesoundmanager.soundon)
                {
                    audio.PlayOneShot(sweep);
                    audio.PlayOneShot(childrencheer);
                }
                actives=true;
                WinParticleSpawner77.stops=true;
                Destroys77.pauseable=false;
                Destroythings77.destroyable=false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale=0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                Gameunlock.done77=true;
                EasySave.saveBool(Gameunlock.done77,"calnenor/done.77");
                if(Gameunlock.done77)
                {
                    // plus77 gates numstag6, so while plus77 stays true a repeated win here does
                    // not raise the counter again; both values are saved after the check.
                    if (!Gameunlock.plus77)
                    {
                        Gameunlock.numstag6++;
                        Gameunlock.plus77=true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus77, "calnenor/plus.77");
                EasySave.saveInt(Gameunlock.numstag6,"calnenor/numstag.6");
                // Star bands by destroynum: below 5 gives three stars and 3 points, exactly 5
                // gives two stars and 2 points, 6 to 12 gives one star and 1 point, and 13 or more
                // gives none. For example, 6 fails the first two tests and enters the one-star
                // band.
                if(Destroythings77.destroynum<5)
                {
                    // Both branches store rank three, clear the other two ranks and add 3 points,
                    // so every three-star win adds to the score.
                    if(!RankProgress.rank3lvl77)
                    {
                        RankProgress.rank3lvl77=true;
                        RankProgress.rank2lvl77=false;
                        RankProgress.rank1lvl77=false;
                        star3win.Hide(false);
                        score.CurrentScore+=3;
                        score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl77=true;//if you have recieved the 3 star rank on the destroy trivia
                        RankProgress.rank2lvl77=false;
                        RankProgress.rank1lvl77=false;
                        score.CurrentScore+=3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                if(Destroythings77.destroynum<6 && Destroythings77.destroynum>4)
                {
                    // No stored rank, or rank two, stores rank two; stored rank three is left
                    // alone; stored rank one is raised to two. Each path adds 2 points.
                    if(!RankProgress.rank3lvl77 && !RankProgress.rank1lvl77)
                    {
                        RankProgress.rank2lvl77=true;
                        score.CurrentScore+=2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank3lvl77)//if you have 3 star rank
                    {
                        score.CurrentScore+=2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank1lvl77)
                    {
                        RankProgress.rank2lvl77=true;
                        RankProgress.rank1lvl77=false;
                        score.CurrentScore+=2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                if(Destroythings77.destroynum<13 && Destroythings77.destroynum>5)
                {
                    // Rank one is stored only when no higher rank is stored; otherwise only the
                    // point is added and the higher saved rank stays.
                    if(!RankProgress.rank3lvl77 && !RankProgress.rank2lvl77)
                    {
                        RankProgress.rank1lvl77=true;
                        score.CurrentScore+=1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if(RankProgress.rank3lvl77||RankProgress.rank2lvl77)//if you have a higher rank
                    {
                        score.CurrentScore+=1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // The rank flags and the score are saved on every win, even when no band matched.
                EasySave.saveBool(RankProgress.rank3lvl77,"calnenor/rank/rank3.lvl77");
                EasySave.saveBool(RankProgress.rank2lvl77,"calnenor/rank/rank2.lvl77");
                EasySave.saveBool(RankProgress.rank1lvl77,"calnenor/rank/rank1.lvl77");
                EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
            }
        }
    }
    public AudioClip crowdoh;
    public AudioClip childrencheer;
    public AudioClip sweep;
    public virtual void Main()
    {
    }
}
