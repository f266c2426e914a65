/*
 * Ends a round for the level driven by Destroys5 and Destroythings5, using this object's
 * collisions and final height. Any collision below height 47 loses on the spot; the first "base"
 * contact runs an 18-second 5-to-1 label countdown and then loses below 47 or wins above it. A win
 * unlocks level 6, and the grading then depends on Gameunlock.level5f: the first win pays 3, 2 or
 * 1 points by star band, while every later win pays 1 point whatever the band. Star labels and
 * stored ranks follow the same bands (0-4, 5, 6 destroyed) in both cases.
 */
using UnityEngine;


[System.Serializable]
public class Reload5 : MonoBehaviour
{
  /// <summary>
  /// Raised only by the loss after the countdown, not by the immediate loss at the top of
  /// OnCollisionEnter.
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
  /// Static, so one value for all Reload5 instances; set on the accepted base contact.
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
  /// Runs as a Unity coroutine per collision. Its waits use scaled time, so they halt while
  /// Time.timeScale is 0.
  /// </summary>
  public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
  {
    // Fires for any collision, not only the base, and does not set lost. Because it pauses the
    // game, a countdown begun by the same contact does not get past its first wait.
    if (!(transform.position.y >= 47))
    {
      sprite.DoAnim("lost");
      Destroys5.pauseable = false;
      Destroythings5.destroyable = false;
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
      // Total wait before the verdict: 1 + 4 × 4 + 1 = 18 seconds of game time.
      yield return new WaitForSeconds(1f);
      edestroycount.Hide(false);
      odestroycount.Hide(true);
      countup5.Hide(false);
      countup4.Hide(true);
      countup3.Hide(true);
      countup2.Hide(true);
      countup1.Hide(true);
      // Already set at the first base hit, so a second base hit starts no other countdown.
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
      // A height of exactly 47 fails both this test and the next, so the round then shows neither
      // menu.
      if (!(transform.position.y >= 47))
      {
        sprite.DoAnim("lost");
        Destroys5.pauseable = false;
        Destroythings5.destroyable = false;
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
        WinParticleSpawnerFive.stops = true;
        Destroys5.pauseable = false;
        Destroythings5.destroyable = false;
        AdMobAndroid.hideBanner(true);
        Time.timeScale = 0f;
        ingamemenubackground.Hide(false);
        panel.BringIn("win menu");
        // The unlock is granted and saved on every win, first or not.
        Gameunlock.level6unlock = true;
        EasySave.saveBool(Gameunlock.level6unlock, "calnenor/level6.unlock");
        // level5f is false only before the first win is graded. Setting it here routes every later
        // win to the replay branch, and it is saved with the ranks at the end.
        if (!Gameunlock.level5f)
        {
          Gameunlock.level5f = true;
          // First-win points: 0-4 destroyed earns +3, exactly 5 earns +2, exactly 6 earns +1, and
          // 7 or more earns nothing and shows no star.
          if (Destroythings5.destroynum < 5)
          {
            // Both arms do the same thing: rank 3 set, ranks 2 and 1 cleared, +3.
            if (!RankProgress.rank3lvl5)
            {
              RankProgress.rank3lvl5 = true;
              RankProgress.rank2lvl5 = false;
              RankProgress.rank1lvl5 = false;
              star3win.Hide(false);
              score.CurrentScore = score.CurrentScore + 3;
              score3.Hide(false);
            }
            else
            {
              RankProgress.rank3lvl5 = true;
              RankProgress.rank2lvl5 = false;
              RankProgress.rank1lvl5 = false;
              score.CurrentScore = score.CurrentScore + 3;
              star3win.Hide(false);
              score3.Hide(false);
            }
          }

          if (Destroythings5.destroynum < 6 && Destroythings5.destroynum > 4)
          {
            // Keeps the better rank: a held rank 3 stays, a held rank 1 rises to rank 2, no rank
            // becomes rank 2.
            if (!RankProgress.rank3lvl5 && !RankProgress.rank1lvl5)
            {
              RankProgress.rank2lvl5 = true;
              score.CurrentScore = score.CurrentScore + 2;
              score2.Hide(false);
              star2win.Hide(false);
            }

            if (RankProgress.rank3lvl5)
            {
              score.CurrentScore = score.CurrentScore + 2;
              score2.Hide(false);
              star2win.Hide(false);
            }

            if (RankProgress.rank1lvl5)
            {
              RankProgress.rank2lvl5 = true;
              RankProgress.rank1lvl5 = false;
              score.CurrentScore = score.CurrentScore + 2;
              score2.Hide(false);
              star2win.Hide(false);
            }
          }

          if (Destroythings5.destroynum < 7 && Destroythings5.destroynum > 5)
          {
            // This and the following condition are complements, so exactly one adds the point.
            if (!RankProgress.rank3lvl5 && !RankProgress.rank2lvl5)
            {
              RankProgress.rank1lvl5 = true;
              score.CurrentScore = score.CurrentScore + 1;
              star1win.Hide(false);
              score1.Hide(false);
            }

            if (RankProgress.rank3lvl5 || RankProgress.rank2lvl5)
            {
              score.CurrentScore = score.CurrentScore + 1;
              star1win.Hide(false);
              score1.Hide(false);
            }
          }
        }
        else
        {
          // Replay scoring.
          if (Destroythings5.destroynum < 5)
          {
            // Replays still show the star for the band but always the score1 label and +1.
            // Example: a first win with 4 destroyed gives +3; a replay with 5 destroyed gives +1
            // and keeps rank 3.
            if (!RankProgress.rank3lvl5)
            {
              RankProgress.rank3lvl5 = true;
              RankProgress.rank2lvl5 = false;
              RankProgress.rank1lvl5 = false;
              star3win.Hide(false);
              score.CurrentScore = score.CurrentScore + 1;
              score1.Hide(false);
            }
            else
            {
              RankProgress.rank3lvl5 = true;
              RankProgress.rank2lvl5 = false;
              RankProgress.rank1lvl5 = false;
              score.CurrentScore = score.CurrentScore + 1;
              star3win.Hide(false);
              score1.Hide(false);
            }
          }

          if (Destroythings5.destroynum < 6 && Destroythings5.destroynum > 4)
          {
            // Rank handling here matches the first-win two-star case; only the points and label
            // differ.
            if (!RankProgress.rank3lvl5 && !RankProgress.rank1lvl5)
            {
              RankProgress.rank2lvl5 = true;
              score.CurrentScore = score.CurrentScore + 1;
              score1.Hide(false);
              star2win.Hide(false);
            }

            if (RankProgress.rank3lvl5)
            {
              score.CurrentScore = score.CurrentScore + 1;
              score1.Hide(false);
              star2win.Hide(false);
            }

            if (RankProgress.rank1lvl5)
            {
              RankProgress.rank2lvl5 = true;
              RankProgress.rank1lvl5 = false;
              score.CurrentScore = score.CurrentScore + 1;
              score1.Hide(false);
              star2win.Hide(false);
            }
          }

          if (Destroythings5.destroynum < 7 && Destroythings5.destroynum > 5)
          {
            if (!RankProgress.rank3lvl5 && !RankProgress.rank2lvl5)
            {
              RankProgress.rank1lvl5 = true;
              score.CurrentScore = score.CurrentScore + 1;
              star1win.Hide(false);
              score1.Hide(false);
            }

            if (RankProgress.rank3lvl5 || RankProgress.rank2lvl5)
            {
              score.CurrentScore = score.CurrentScore + 1;
              star1win.Hide(false);
              score1.Hide(false);
            }
          }
        }

        // level5f is saved here, after grading, together with the rank flags and the shared
        // running score.
        EasySave.saveBool(Gameunlock.level5f, "calnenor/level5.f");
        EasySave.saveBool(RankProgress.rank3lvl5, "calnenor/rank/rank3.lvl5");
        EasySave.saveBool(RankProgress.rank2lvl5, "calnenor/rank/rank2.lvl5");
        EasySave.saveBool(RankProgress.rank1lvl5, "calnenor/rank/rank1.lvl5");
        EasySave.saveInt(score.CurrentScore, "calnenor/other/sco.re");
      }
    }
  }

  public Reload5()
  {
  }

  public virtual void Main()
  {
  }

  static Reload5()
  {
  }
}
