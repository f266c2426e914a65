/*
 * Decides whether level 20 is lost or won when this object collides. Because OnCollisionEnter
 * returns IEnumerator, Unity runs it as a coroutine. Any collision while the object is below
 * height 47 ends the level at once with the lost menu. The first touch of an object tagged base
 * also starts a countdown that cycles the countup buttons and then checks the height again: below
 * 47 loses, above 47 wins. A win freezes time, marks level 20 done and counts it once into
 * numstag2. It then awards stars and score from Destroythings20.destroynum and saves the changed
 * values through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload20 : MonoBehaviour
{
    /// <summary>
    /// Only the loss after the countdown sets this to true. The immediate loss at the top of the
    /// handler leaves it untouched.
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
    /// Static, so other code can see the landing without a reference to this component. It is set
    /// on the first base touch and never cleared in this class.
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
    /// Static flag that is raised only on a win, alongside the win menu.
    /// </summary>
    public static bool actives;
    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;
    
    public IEnumerator OnCollisionEnter (Collision col)
    {
        // This test runs on every collision, including base hits and hits after landing, so any
        // drop below 47 loses at once. Setting Time.timeScale to 0 also halts scaled
        // WaitForSeconds, so a countdown that is already running stops at its next wait.
        if(!(this.transform.position.y >= 47)){
            sprite.DoAnim("lost");
            Destroys20.pauseable = false;
            Destroythings20.destroyable = false;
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
            // Swaps the two destroy counters and starts the countdown display at countup5. At each
            // step exactly one countup button is shown and the other four are hidden.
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
            // After this final second, the sequence has spent 1 + 4 × 4 + 1 = 18 seconds of scaled
            // time since the landing.
            yield return new WaitForSeconds(1);
            // The height is read again after the countdown. A height of exactly 47 fails both this
            // test and the win test, so neither menu appears.
            if(!(this.transform.position.y >= 47)){
                sprite.DoAnim("lost");
                Destroys20.pauseable = false;
                Destroythings20.destroyable = false;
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
                WinParticleLevel20.stops = true;
                Destroys20.pauseable = false;
                Destroythings20.destroyable = false;
                AdMobAndroid.hideBanner(true);
                Time.timeScale = 0;
                ingamemenubackground.Hide(false);
                panel.BringIn("win menu");
                // plus20 guards numstag2, which goes up by one only on the first win of level 20,
                // because plus20 is saved and stays true. done20 is rewritten on every win.
                Gameunlock.done20 = true;
                EasySave.saveBool(Gameunlock.done20, "calnenor/done.20");
                if(Gameunlock.done20){
                    if(!Gameunlock.plus20){
                        Gameunlock.numstag2 += 1;
                        Gameunlock.plus20 = true;
                    }
                }
                EasySave.saveBool(Gameunlock.plus20, "calnenor/plus.20");
                EasySave.saveInt(Gameunlock.numstag2, "calnenor/numstag.2");
                // Star bands by destroynum are: 0–3 gives three stars, 4–5 gives two, 6–7 gives
                // one, and 8 or more gives none. Both branches here set rank3 alone and add 3, so
                // the score rises on every three-star win, not only the first.
                if(Destroythings20.destroynum < 4){
                    if(!RankProgress.rank3lvl20){
                        RankProgress.rank3lvl20 = true;
                        RankProgress.rank2lvl20 = false;
                        RankProgress.rank1lvl20 = false;
                        star3win.Hide(false);
                        score.CurrentScore += 3;
                        score3.Hide(false);
                    }else{
                        RankProgress.rank3lvl20 = true;
                        RankProgress.rank2lvl20 = false;
                        RankProgress.rank1lvl20 = false;
                        score.CurrentScore += 3;
                        star3win.Hide(false);
                        score3.Hide(false);
                    }
                }
                // The flags this handler writes never leave rank3 and rank1 both true, so exactly
                // one of these three blocks runs and adds 2. A stored rank3 is kept and a stored
                // rank1 is raised to rank2. Example: destroynum 5 with rank1 stored runs the last
                // block, leaving rank2 true, rank1 false and the score up by 2.
                if(Destroythings20.destroynum < 6 && Destroythings20.destroynum > 3){
                    if(!RankProgress.rank3lvl20 && !RankProgress.rank1lvl20){
                        RankProgress.rank2lvl20 = true;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank3lvl20){
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                    if(RankProgress.rank1lvl20){
                        RankProgress.rank2lvl20 = true;
                        RankProgress.rank1lvl20 = false;
                        score.CurrentScore += 2;
                        score2.Hide(false);
                        star2win.Hide(false);
                    }
                }
                // The two conditions below are complements, so exactly one runs and the score
                // rises by 1. rank1 is set only when no better rank is stored; otherwise the
                // better rank stays.
                if(Destroythings20.destroynum < 8 && Destroythings20.destroynum > 5){
                    if(!RankProgress.rank3lvl20 && !RankProgress.rank2lvl20){
                        RankProgress.rank1lvl20 = true;
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                    if(RankProgress.rank3lvl20 || RankProgress.rank2lvl20){
                        score.CurrentScore += 1;
                        star1win.Hide(false);
                        score1.Hide(false);
                    }
                }
                // These saves run after every win, whatever band matched. With 8 or more
                // destroyed, the current flags and score are still written even though no star is
                // awarded.
                EasySave.saveBool(RankProgress.rank3lvl20, "calnenor/rank/rank3.lvl20");
                EasySave.saveBool(RankProgress.rank2lvl20, "calnenor/rank/rank2.lvl20");
                EasySave.saveBool(RankProgress.rank1lvl20, "calnenor/rank/rank1.lvl20");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
}
