/*
 * Runs the end-of-round sequence when this object collides. A contact while below height 47
 * immediately freezes time and shows the lost menu. The first contact with a base-tagged object
 * instead plays a landing animation and a five-step countdown display. After that, the height
 * chooses between the lost menu and the win menu. A win also grades stars from
 * Destroythings88.destroynum, adds points to score.CurrentScore and saves the progress flags
 * through EasySave.
 */
using System.Collections;
[System.Serializable]
public class Reload88 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set only by the height check that follows the countdown; the immediate loss check does not
    /// touch it.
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
    /// A single static flag shared by every instance. It is set at the first base contact and never
    /// cleared in this class.
    /// </summary>
    public static bool land;
    public UIButton star3win;
    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Once set, no later base collision can run the timed sequence on this instance.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
    public static bool actives;
    public UnityEngine.AudioClip childrencheer;
    public UnityEngine.AudioClip crowdoh;
    public UnityEngine.AudioClip sweep;
    public Reload88()
    {
    }
    static Reload88()
    {
    }
    /// <summary>
    /// Because it returns IEnumerator, Unity treats this as a coroutine. Every collision starts its
    /// own run, and the yields suspend only that run.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionEnter(UnityEngine.Collision col)
    {
        // This check runs for contacts of any tag. Below height 47 the round ends immediately in a
        // loss.
        if (!(this.transform.position.y >= 47))
        {
            this.sprite.DoAnim("lost");
            Destroys88.pauseable = false;
            Destroythings88.destroyable = false;
            if (gamesoundmanager.soundon) this.audio.PlayOneShot(this.crowdoh);
            UnityEngine.Time.timeScale = 0f;
            this.ingamemenubackground.Hide(false);
            this.panel.BringIn("lost menu");
        }
        // again is set before the first yield, so no overlapping run can get past this test.
        if (col.gameObject.tag == "base" && !this.again)
        {
            this.again = true;
            Reload88.land = true;
            this.sprite.DoAnim("land");
            // The waits use scaled time and total 1 + 4 × 4 + 1 = 18 seconds from landing to the
            // verdict at a time scale of 1.
            yield return new UnityEngine.WaitForSeconds(1f);
            this.edestroycount.Hide(false);
            this.odestroycount.Hide(true);
            // Each step leaves one countup button visible, counting down from countup5 to
            // countup1.
            this.countup5.Hide(false);
            this.countup4.Hide(true);
            this.countup3.Hide(true);
            this.countup2.Hide(true);
            this.countup1.Hide(true);
            // This is already set at the first base contact, so it blocks every repeat run.
            this.again = true;
            yield return new UnityEngine.WaitForSeconds(4f);
            this.countup5.Hide(true);
            this.countup4.Hide(false);
            this.countup3.Hide(true);
            this.countup2.Hide(true);
            this.countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            this.countup5.Hide(true);
            this.countup4.Hide(true);
            this.countup3.Hide(false);
            this.countup2.Hide(true);
            this.countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            this.countup5.Hide(true);
            this.countup4.Hide(true);
            this.countup3.Hide(true);
            this.countup2.Hide(false);
            this.countup1.Hide(true);
            yield return new UnityEngine.WaitForSeconds(4f);
            this.countup5.Hide(true);
            this.countup4.Hide(true);
            this.countup3.Hide(true);
            this.countup2.Hide(true);
            this.countup1.Hide(false);
            yield return new UnityEngine.WaitForSeconds(1f);
            // Below 47 after the countdown is a loss. At exactly 47 neither this branch nor the
            // win branch runs, so no menu appears.
            if (!(this.transform.position.y >= 47))
            {
                this.sprite.DoAnim("lost");
                Destroys88.pauseable = false;
                Destroythings88.destroyable = false;
                this.lost = true;
                if (gamesoundmanager.soundon) this.audio.PlayOneShot(this.crowdoh);
                UnityEngine.Time.timeScale = 0f;
                this.ingamemenubackground.Hide(false);
                this.panel.BringIn("lost menu");
            }
            if (!(this.transform.position.y <= 47))
            {
                UnityEngine.Time.timeScale = 0.00001f;
                if (gamesoundmanager.soundon)
                {
                    this.audio.PlayOneShot(this.sweep);
                    this.audio.PlayOneShot(this.childrencheer);
                }
                Reload88.actives = true;
                WinParticleSpawner88.stops = true;
                Destroys88.pauseable = false;
                Destroythings88.destroyable = false;
                AdMobAndroid.hideBanner(true);
                UnityEngine.Time.timeScale = 0f;
                this.ingamemenubackground.Hide(false);
                this.panel.BringIn("win menu");
                Gameunlock.done88 = true;
                EasySave.saveBool(Gameunlock.done88, "calnenor/done.88");
                // Since done88 was just set, plus88 alone gates the increment. numstag6 therefore
                // rises at most once, on the first win.
                if (Gameunlock.done88)
                    if (!Gameunlock.plus88)
                    {
                        Gameunlock.numstag6 += 1;
                        Gameunlock.plus88 = true;
                    }
                EasySave.saveBool(Gameunlock.plus88, "calnenor/plus.88");
                EasySave.saveInt(Gameunlock.numstag6, "calnenor/numstag.6");
                // Grading by destroynum: 0–4 gives three stars, 5 gives two, 6–11 gives one, and
                // 12 or more gives none. Both branches store rank 3, clear the lower ranks and add
                // 3 points.
                if (Destroythings88.destroynum < 5)
                    if (!RankProgress.rank3lvl88)
                    {
                        RankProgress.rank3lvl88 = true;
                        RankProgress.rank2lvl88 = false;
                        RankProgress.rank1lvl88 = false;
                        this.star3win.Hide(false);
                        score.CurrentScore += 3;
                        this.score3.Hide(false);
                    }
                    else
                    {
                        RankProgress.rank3lvl88 = true;
                        RankProgress.rank2lvl88 = false;
                        RankProgress.rank1lvl88 = false;
                        score.CurrentScore += 3;
                        this.star3win.Hide(false);
                        this.score3.Hide(false);
                    }
                // This block only runs when destroynum is 5, so it never overlaps the three-star
                // range.
                if (Destroythings88.destroynum < 6 && Destroythings88.destroynum > 4)
                {
                    // If nothing is stored, rank 2 is set. A stored rank 3 stays but still earns 2
                    // points, and a stored rank 1 is raised to rank 2.
                    if (!RankProgress.rank3lvl88 && !RankProgress.rank1lvl88)
                    {
                        RankProgress.rank2lvl88 = true;
                        score.CurrentScore += 2;
                        this.score2.Hide(false);
                        this.star2win.Hide(false);
                    }
                    if (RankProgress.rank3lvl88)
                    {
                        score.CurrentScore += 2;
                        this.score2.Hide(false);
                        this.star2win.Hide(false);
                    }
                    if (RankProgress.rank1lvl88)
                    {
                        RankProgress.rank2lvl88 = true;
                        RankProgress.rank1lvl88 = false;
                        score.CurrentScore += 2;
                        this.score2.Hide(false);
                        this.star2win.Hide(false);
                    }
                }
                // For destroynum 6–11 exactly one of the tests below is true, so 1 point is always
                // added. Rank 1 is recorded only when no better rank is held.
                if (Destroythings88.destroynum < 12 && Destroythings88.destroynum > 5)
                {
                    if (!RankProgress.rank3lvl88 && !RankProgress.rank2lvl88)
                    {
                        RankProgress.rank1lvl88 = true;
                        score.CurrentScore += 1;
                        this.star1win.Hide(false);
                        this.score1.Hide(false);
                    }
                    if (RankProgress.rank3lvl88 || RankProgress.rank2lvl88)
                    {
                        score.CurrentScore += 1;
                        this.star1win.Hide(false);
                        this.score1.Hide(false);
                    }
                }
                // All rank flags are saved whether or not they changed. The score is saved
                // including this win's points, so repeated wins keep adding to it.
                EasySave.saveBool(RankProgress.rank3lvl88, "calnenor/rank/rank3.lvl88");
                EasySave.saveBool(RankProgress.rank2lvl88, "calnenor/rank/rank2.lvl88");
                EasySave.saveBool(RankProgress.rank1lvl88, "calnenor/rank/rank1.lvl88");
                EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
