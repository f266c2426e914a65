/*
 * Decides how a round ends from this object's collisions and height, then shows a menu and records
 * progress. A collision while transform.position.y is below 47 loses at once. The first contact
 * with a "base"-tagged object runs a 5-to-1 label countdown and then rechecks the height: below 47
 * loses, above 47 wins. A win pauses play, marks the level done, grades one to three stars from
 * Destroythings48.destroynum, adds their points to score.CurrentScore and saves through EasySave.
 */
using UnityEngine;


[System.Serializable]
public class Reload48 : MonoBehaviour
{
  /// <summary>
  /// Set only by the loss found after the countdown; the immediate loss at the top of
  /// OnCollisionEnter leaves it false.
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
  /// Static, so shared by all Reload48 instances; set when a base contact is accepted and not
  /// cleared here.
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

  public static bool actives;

  public UnityEngine.AudioClip childrencheer;

  public UnityEngine.AudioClip crowdoh;

  public UnityEngine.AudioClip sweep;

  /// <summary>
  /// Returning IEnumerator makes Unity run each collision as its own coroutine. WaitForSeconds
  /// counts scaled time, so its waits stop advancing while Time.timeScale is 0.
  /// </summary>
  public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
  {
    // Checked on every collision. If this loss fires on the first base contact, Time.timeScale is
    // already 0 at the countdown's first wait, which then does not finish while the game stays
    // paused.
    if (!(transform.position.y >= 47))
    {
      sprite.DoAnim("lost");
      Destroys48.pauseable = false;
      Destroythings48.destroyable = false;
      if (gamesoundmanager.soundon) GetComponent<AudioSource>().PlayOneShot(crowdoh);
      Time.timeScale = 0f;
      ingamemenubackground.Hide(false);
      panel.BringIn("lost menu");
    }

    // The again flag, set at the first base contact, keeps later base contacts from starting a
    // second countdown.
    if (col.gameObject.tag == "base" && !again)
    {
      again = true;
      land = true;
      sprite.DoAnim("land");
      // 1 + 4 + 4 + 4 + 4 + 1 = 18 seconds of game time pass before the height is judged.
      yield return new WaitForSeconds(1f);
      edestroycount.Hide(false);
      odestroycount.Hide(true);
      countup5.Hide(false);
      countup4.Hide(true);
      countup3.Hide(true);
      countup2.Hide(true);
      countup1.Hide(true);
      // Already set at the first base contact, so a repeat base contact is blocked.
      again = true;
      yield return new WaitForSeconds(4f);
      countup5.Hide(true);
      countup4.Hide(false);
      countup3.Hide(true);
      countup2.Hide(true);
      countup1.Hide(true);
      yield return new WaitForSeconds(4f);
      countup5.Hide(true);
      countup4.Hide(true);
      countup3.Hide(false);
      countup2.Hide(true);
      countup1.Hide(true);
      yield return new WaitForSeconds(4f);
      countup5.Hide(true);
      countup4.Hide(true);
      countup3.Hide(true);
      countup2.Hide(false);
      countup1.Hide(true);
      yield return new WaitForSeconds(4f);
      countup5.Hide(true);
      countup4.Hide(true);
      countup3.Hide(true);
      countup2.Hide(true);
      countup1.Hide(false);
      yield return new WaitForSeconds(1f);
      // At exactly 47 neither this branch nor the win branch runs, so no menu appears.
      if (!(transform.position.y >= 47))
      {
        sprite.DoAnim("lost");
        Destroys48.pauseable = false;
        Destroythings48.destroyable = false;
        lost = true;
        if (gamesoundmanager.soundon) GetComponent<AudioSource>().PlayOneShot(crowdoh);
        Time.timeScale = 0f;
        ingamemenubackground.Hide(false);
        panel.BringIn("lost menu");
      }

      if (!(transform.position.y <= 47))
      {
        // Overwritten with 0 further down with no yield in between, so 0 is the value left after
        // this frame.
        Time.timeScale = 1.0E-05f;
        if (gamesoundmanager.soundon)
        {
          GetComponent<AudioSource>().PlayOneShot(sweep);
          GetComponent<AudioSource>().PlayOneShot(childrencheer);
        }

        actives = true;
        WinParticleSpawnerFortyEight.stops = true;
        Destroys48.pauseable = false;
        Destroythings48.destroyable = false;
        AdMobAndroid.hideBanner(true);
        Time.timeScale = 0f;
        ingamemenubackground.Hide(false);
        panel.BringIn("win menu");
        Gameunlock.done48 = true;
        EasySave.saveBool(Gameunlock.done48, "calnenor/done.48");
        // done48 was just set, so this test always passes; plus48 alone keeps numstag4, which
        // Reload49 shares under the same key, from rising on later wins.
        if (Gameunlock.done48)
        {
          if (!Gameunlock.plus48)
          {
            Gameunlock.numstag4 = Gameunlock.numstag4 + 1;
            Gameunlock.plus48 = true;
          }
        }
        EasySave.saveBool(Gameunlock.plus48, "calnenor/plus.48");
        EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
        // Bands: 0-4 destroyed gives three stars and +3, exactly 5 gives two and +2, exactly 6
        // gives one and +1, and 7 or more adds nothing and shows no star. Points are added on
        // every win, replays included.
        if (Destroythings48.destroynum < 5)
        {
          // Both arms set the same flags and add 3, so any three-star win leaves rank 3 as the
          // only stored rank.
          if (!RankProgress.rank3lvl48)
          {
            RankProgress.rank3lvl48 = true;
            RankProgress.rank2lvl48 = false;
            RankProgress.rank1lvl48 = false;
            star3win.Hide(false);
            score.CurrentScore = score.CurrentScore + 3;
            score3.Hide(false);
          }
          else
          {
            RankProgress.rank3lvl48 = true;
            RankProgress.rank2lvl48 = false;
            RankProgress.rank1lvl48 = false;
            score.CurrentScore = score.CurrentScore + 3;
            star3win.Hide(false);
            score3.Hide(false);
          }
        }

        if (Destroythings48.destroynum < 6 && Destroythings48.destroynum > 4)
        {
          // The three checks keep the best rank: none held becomes rank 2, a held rank 3 stays, a
          // held rank 1 is raised to rank 2; each adds 2 and shows the two-star labels.
          if (!RankProgress.rank3lvl48 && !RankProgress.rank1lvl48)
          {
            RankProgress.rank2lvl48 = true;
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }

          if (RankProgress.rank3lvl48)
          {
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }

          if (RankProgress.rank1lvl48)
          {
            RankProgress.rank2lvl48 = true;
            RankProgress.rank1lvl48 = false;
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }
        }

        if (Destroythings48.destroynum < 7 && Destroythings48.destroynum > 5)
        {
          // This condition and the next are complements, so exactly one runs and adds 1; rank 1 is
          // stored only when no higher rank is held.
          if (!RankProgress.rank3lvl48 && !RankProgress.rank2lvl48)
          {
            RankProgress.rank1lvl48 = true;
            score.CurrentScore = score.CurrentScore + 1;
            star1win.Hide(false);
            score1.Hide(false);
          }

          if (RankProgress.rank3lvl48 || RankProgress.rank2lvl48)
          {
            score.CurrentScore = score.CurrentScore + 1;
            star1win.Hide(false);
            score1.Hide(false);
          }
        }

        EasySave.saveBool(RankProgress.rank3lvl48, "calnenor/rank/rank3.lvl48");
        EasySave.saveBool(RankProgress.rank2lvl48, "calnenor/rank/rank2.lvl48");
        EasySave.saveBool(RankProgress.rank1lvl48, "calnenor/rank/rank1.lvl48");
        EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
      }
    }
  }

  public Reload48()
  {
  }

  public virtual void Main()
  {
  }

  static Reload48()
  {
  }
}
