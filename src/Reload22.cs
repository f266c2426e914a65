/*
 * Resolves level 22 as lost or won when this object collides, running as a Unity coroutine because
 * OnCollisionEnter returns IEnumerator. A collision below height 47 shows the lost menu
 * immediately. The first hit on a base-tagged object starts a countdown through the countup
 * buttons, after which the height decides: below 47 is a loss, above 47 a win. A win freezes time,
 * sets and saves done22, adds level 22 to numstag2 a single time, then awards one to three stars
 * and score from Destroythings22.destroynum and saves the rank flags and score.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload22 : MonoBehaviour
{
    /// <summary>
    /// Set only by the loss that happens after the countdown, not by the immediate one.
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
    /// Static, readable by other code, and raised on the first base touch. Nothing in this class
    /// clears it.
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
    /// Static flag that is set only in the win branch.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    
    public IEnumerator OnCollisionEnter (Collision col)
    {
        // This runs on every collision ahead of the base check, so any contact below 47 loses at
        // once. With timeScale at 0, scaled WaitForSeconds no longer advances, so a running
        // countdown halts at its next wait.
        if(!(this.transform.position.y >= 47)){
            sprite.DoAnim("lost");
            Destroys22.pauseable = false;
            Destroythings22.destroyable = false;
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
            // Swaps the destroy counters and begins the countdown at countup5. At each step
            // exactly one of the five countup buttons is visible.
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
            // This final one-second wait completes 1 + 4 × 4 + 1 = 18 seconds of scaled time after
            // landing.
            yield return new WaitForSeconds(1);
            // The height is checked once more. Exactly 47 satisfies neither this test nor the win
            // test, so no menu is brought in.
            if(!(this.transform.position.y >= 47)){
                sprite.DoAnim("lost");
                Destroys22.pauseable = false;
                Destroythings22.destroyable = false;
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
                WinParticleLevel22.stops = true;
                Destroys22.pauseable = false;
                Destroythings22.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // done22 is rewritten on every win, while plus22 lets numstag2 grow by one only
                // the first time, since plus22 is then saved as true.
                Gameunlock.done22 = true;
                EasySave.saveBool(Gameunlock.done22, "calnenor/done.22");
                if(Gameunlock.done22){
                    if(!Gameunlock.plus22){
                        Gameunlock.numstag2 += 1;
                        Gameunlock.plus22 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus22, "calnenor/plus.22");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // Star bands by destroynum are: 0–4 gives three stars, 5 gives two, 6–8 gives one,
                // and 9 or more gives none. Both branches here keep rank3 alone and add 3, so the
                // score grows on each three-star win.
                if(Destroythings22.destroynum < 5){
                    if(!RankProgress.rank3lvl22){
                        RankProgress.rank3lvl22 = true;
                        RankProgress.rank2lvl22 = false;
                        RankProgress.rank1lvl22 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }else{
                        RankProgress.rank3lvl22 = true;
                        RankProgress.rank2lvl22 = false;
                        RankProgress.rank1lvl22 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                // Only destroynum 5 enters this block. rank3 and rank1 are never both true under
                // this handler, so exactly one block runs and adds 2. A stored rank1 is lifted to
                // rank2, and a stored rank3 stays.
                if(Destroythings22.destroynum < 6 && Destroythings22.destroynum > 4){
                    if(!RankProgress.rank3lvl22 && !RankProgress.rank1lvl22){
                        RankProgress.rank2lvl22 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank3lvl22){
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank1lvl22){
                        RankProgress.rank2lvl22 = true;
                        RankProgress.rank1lvl22 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // The two tests below are complements, so each one-star win adds exactly 1.
                // Example: destroynum 7 with rank2 stored runs the second block, keeps rank2 and
                // adds 1.
                if(Destroythings22.destroynum < 9 && Destroythings22.destroynum > 5){
                    if(!RankProgress.rank3lvl22 && !RankProgress.rank2lvl22){
                        RankProgress.rank1lvl22 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if(RankProgress.rank3lvl22 || RankProgress.rank2lvl22){
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // These saves run after every win. With 9 or more destroyed, the flags and score
                // are saved even though no star was awarded.
                EasySave.saveBool(RankProgress.rank3lvl22, "calnenor/rank/rank3.lvl22");
                EasySave.saveBool(RankProgress.rank2lvl22, "calnenor/rank/rank2.lvl22");
                EasySave.saveBool(RankProgress.rank1lvl22, "calnenor/rank/rank1.lvl22");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
