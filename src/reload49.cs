/*
 * Ends a round from this object's collisions and height, with its own Destroys49 and
 * Destroythings49 state, done49 and plus49 flags and lvl49 rank keys. Any collision below height
 * 47 loses immediately; the first "base" contact starts an 18-second countdown shown through
 * countup5 to countup1, after which the object loses below 47 and wins above it. A win grades
 * stars from Destroythings49.destroynum with wider bands than Reload48: 0-5 destroyed for three, 6
 * for two, 7-10 for one.
 */
using UnityEngine;


[System.Serializable]
public class Reload49 : MonoBehaviour
{
  /// <summary>
  /// True only after the post-countdown check finds the object too low.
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
  /// Static flag shared across instances, raised as soon as a base contact is accepted.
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
  /// Unity runs this as a coroutine per collision; its WaitForSeconds steps use scaled time and
  /// stand still while Time.timeScale is 0.
  /// </summary>
  public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
  {
    // Applies to any collision, base or not; a first base contact that loses here leaves its
    // countdown stuck at the first wait while the game is paused.
    if (!(transform.position.y >= 47))
    {
      sprite.DoAnim("lost");
      Destroys49.pauseable = false;
      Destroythings49.destroyable = false;
      if (gamesoundmanager.soundon) GetComponent<AudioSource>().PlayOneShot(crowdoh);
      Time.timeScale = 0f;
      ingamemenubackground.Hide(false);
      panel.BringIn("lost menu");
    }

    if (col.gameObject.tag == "base" && !again)
    {
      again = true;
      land = true;
      sprite.DoAnim("land");
      yield return new WaitForSeconds(1f);
      // Each following block shows one countup label and hides the other four, moving from 5 down
      // to 1 every 4 seconds.
      edestroycount.Hide(false);
      odestroycount.Hide(true);
      countup5.Hide(false);
      countup4.Hide(true);
      countup3.Hide(true);
      countup2.Hide(true);
      countup1.Hide(true);
      // again was set at the first base contact, so it blocks every later one.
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
      // Neither this nor the win test covers y exactly 47; that height ends the countdown with no
      // menu.
      if (!(transform.position.y >= 47))
      {
        sprite.DoAnim("lost");
        Destroys49.pauseable = false;
        Destroythings49.destroyable = false;
        lost = true;
        if (gamesoundmanager.soundon) GetComponent<AudioSource>().PlayOneShot(crowdoh);
        Time.timeScale = 0f;
        ingamemenubackground.Hide(false);
        panel.BringIn("lost menu");
      }

      if (!(transform.position.y <= 47))
      {
        Time.timeScale = 1.0E-05f;
        if (gamesoundmanager.soundon)
        {
          GetComponent<AudioSource>().PlayOneShot(sweep);
          GetComponent<AudioSource>().PlayOneShot(childrencheer);
        }

        actives = true;
        WinParticleSpawnerFortyNine.stops = true;
        Destroys49.pauseable = false;
        Destroythings49.destroyable = false;
        AdMobAndroid.hideBanner(true);
        Time.timeScale = 0f;
        ingamemenubackground.Hide(false);
        panel.BringIn("win menu");
        Gameunlock.done49 = true;
        EasySave.saveBool(Gameunlock.done49, "calnenor/done.49");
        // Always true after the assignment above; plus49 ensures numstag4 rises once for this
        // level even across replays.
        if (Gameunlock.done49)
        {
          if (!Gameunlock.plus49)
          {
            // Shared with Reload48: both add to numstag4 and save it under "calnenor/numstag.4".
            Gameunlock.numstag4 = Gameunlock.numstag4 + 1;
            Gameunlock.plus49 = true;
          }
        }
        EasySave.saveBool(Gameunlock.plus49, "calnenor/plus.49");
        EasySave.saveInt(Gameunlock.numstag4, "calnenor/numstag.4");
        // Example: 5 destroyed gives +3 and rank 3, 6 gives +2, 8 gives +1, and 11 or more gives
        // no points and no star.
        if (Destroythings49.destroynum < 6)
        {
          // Either arm sets rank 3 and clears the lower two, adding 3.
          if (!RankProgress.rank3lvl49)
          {
            RankProgress.rank3lvl49 = true;
            RankProgress.rank2lvl49 = false;
            RankProgress.rank1lvl49 = false;
            star3win.Hide(false);
            score.CurrentScore = score.CurrentScore + 3;
            score3.Hide(false);
          }
          else
          {
            RankProgress.rank3lvl49 = true;
            RankProgress.rank2lvl49 = false;
            RankProgress.rank1lvl49 = false;
            score.CurrentScore = score.CurrentScore + 3;
            star3win.Hide(false);
            score3.Hide(false);
          }
        }

        if (Destroythings49.destroynum < 7 && Destroythings49.destroynum > 5)
        {
          // A held rank 3 is kept, a held rank 1 becomes rank 2, otherwise rank 2 is set; the
          // two-star labels and +2 follow in each case.
          if (!RankProgress.rank3lvl49 && !RankProgress.rank1lvl49)
          {
            RankProgress.rank2lvl49 = true;
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }

          if (RankProgress.rank3lvl49)
          {
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }

          if (RankProgress.rank1lvl49)
          {
            RankProgress.rank2lvl49 = true;
            RankProgress.rank1lvl49 = false;
            score.CurrentScore = score.CurrentScore + 2;
            score2.Hide(false);
            star2win.Hide(false);
          }
        }

        if (Destroythings49.destroynum < 11 && Destroythings49.destroynum > 6)
        {
          // Complementary to the next condition, so every 7-10 win adds exactly 1 and records rank
          // 1 only if nothing higher is stored.
          if (!RankProgress.rank3lvl49 && !RankProgress.rank2lvl49)
          {
            RankProgress.rank1lvl49 = true;
            score.CurrentScore = score.CurrentScore + 1;
            star1win.Hide(false);
            score1.Hide(false);
          }

          if (RankProgress.rank3lvl49 || RankProgress.rank2lvl49)
          {
            score.CurrentScore = score.CurrentScore + 1;
            star1win.Hide(false);
            score1.Hide(false);
          }
        }

        // The score key is the same for every level, so score.CurrentScore is one running total.
        EasySave.saveBool(RankProgress.rank3lvl49, "calnenor/rank/rank3.lvl49");
        EasySave.saveBool(RankProgress.rank2lvl49, "calnenor/rank/rank2.lvl49");
        EasySave.saveBool(RankProgress.rank1lvl49, "calnenor/rank/rank1.lvl49");
        EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
      }
    }
  }

  public Reload49()
  {
  }

  public virtual void Main()
  {
  }

  static Reload49()
  {
  }
}
