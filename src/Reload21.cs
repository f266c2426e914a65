/*
 * Decides whether level 21 is lost or won on collision, running as a Unity coroutine because
 * OnCollisionEnter returns IEnumerator. Any hit while the object is under height 47 shows the lost
 * menu immediately. The first contact with a base-tagged object runs an 18-second countdown over
 * the countup buttons and then reads the height: under 47 loses, over 47 wins. A win stops time,
 * records level 21 as done, adds it to numstag2 once, and grades it by Destroythings21.destroynum
 * into three or two stars before saving through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload21 : MonoBehaviour
{
    /// <summary>
    /// Becomes true only on the loss that follows the countdown, not on the immediate loss.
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
    /// Static landing flag that is set on the first base contact and not reset in this class.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    /// <summary>
    /// Static flag that is set only when the win branch runs.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    
    public IEnumerator OnCollisionEnter (Collision col)
    {
        // This is checked for every collision, before the base test, so falling under 47 loses
        // immediately. A timeScale of 0 freezes scaled WaitForSeconds, so a countdown already in
        // progress halts.
        if(!(this.transform.position.y >= 47)){
            sprite.DoAnim("lost");
            Destroys21.pauseable = false;
            Destroythings21.destroyable = false;
            if (gamesoundmanager.soundon) {
                this.audio.PlayOneShot(crowdoh);
            }
            Time.timeScale = 0;
            ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");
        }
        // again becomes true as soon as the base is touched, so it blocks every later base
        // landing.
        if(col.gameObject.tag=="base" && !again){
            again = true;
            land = true;
            sprite.DoAnim("land");
            yield return new WaitForSeconds(1);
            // Each countdown step shows one countup button and hides the rest, going from 5 down
            // to 1 at 4-second intervals.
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
            // After the 18 seconds, the height decides the result. At exactly 47, neither this
            // branch nor the win branch runs.
            if(!(this.transform.position.y >= 47)){
                sprite.DoAnim("lost");
                Destroys21.pauseable = false;
                Destroythings21.destroyable = false;
                lost = true;
                if (gamesoundmanager.soundon) {
                    this.audio.PlayOneShot(crowdoh);
                }
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("lost menu");
            }
            if(!(this.transform.position.y <= 47)){
                Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon) {
                    this.audio.PlayOneShot(sweep);
                    this.audio.PlayOneShot(childrencheer);
                }
                actives = true;
                WinParticleLevel21.stops = true;
                Destroys21.pauseable = false;
                Destroythings21.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // done21 is saved on every win. plus21 makes the numstag2 increment happen once,
                // because after the first win it is true and saved.
                Gameunlock.done21 = true;
                EasySave.saveBool(Gameunlock.done21, "calnenor/done.21");
                if(Gameunlock.done21){
                    if(!Gameunlock.plus21){
                        Gameunlock.numstag2 += 1;
                        Gameunlock.plus21 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus21, "calnenor/plus.21");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // Level 21 has only two star bands: 0–5 destroyed gives three stars and exactly 6
                // gives two. With 7 or more, no star block runs. Both branches here leave only
                // rank3 set and add 3 on every such win.
                if(Destroythings21.destroynum < 6){
                    if(!RankProgress.rank3lvl21){
                        RankProgress.rank3lvl21 = true;
                        RankProgress.rank2lvl21 = false;
                        RankProgress.rank1lvl21 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }else{
                        RankProgress.rank3lvl21 = true;
                        RankProgress.rank2lvl21 = false;
                        RankProgress.rank1lvl21 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                // Only destroynum 6 reaches this block. Because rank3 and rank1 are never both
                // true under this handler, one block runs: rank3 is kept, rank1 is upgraded to
                // rank2, otherwise rank2 is set. Each case adds 2.
                if(Destroythings21.destroynum < 7 && Destroythings21.destroynum > 5){
                    if(!RankProgress.rank3lvl21 && !RankProgress.rank1lvl21){
                        RankProgress.rank2lvl21 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank3lvl21){
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank1lvl21){
                        RankProgress.rank2lvl21 = true;
                        RankProgress.rank1lvl21 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // rank1lvl21 is only ever cleared here, never set, because level 21 has no
                // one-star band. All three flags and the score are saved on every win.
                EasySave.saveBool(RankProgress.rank3lvl21, "calnenor/rank/rank3.lvl21");
                EasySave.saveBool(RankProgress.rank2lvl21, "calnenor/rank/rank2.lvl21");
                EasySave.saveBool(RankProgress.rank1lvl21, "calnenor/rank/rank1.lvl21");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
