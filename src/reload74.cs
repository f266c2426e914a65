/*
 * Drives the ending of one level from collisions of the player object. Touching anything while
 * below height 47 loses immediately. The first "base" contact plays "land" and counts down through
 * countup5 to countup1, then judges by height. Loss and win both stop time, show the menu
 * background and call BringIn with a panel name. A win saves completion, increments
 * Gameunlock.numstag5 once, turns Destroythings74.destroynum into a 1-to-3 star rank, adds it to
 * score.CurrentScore and saves every value through EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The buttons, panel, sprite and clips are all public fields that this class never assigns, so
/// they must be set before any collision.
/// </summary>
[Serializable]
public class Reload74 : MonoBehaviour
{
        /// <summary>
        /// Only the loss after the countdown sets this; the immediate loss leaves it false.
        /// </summary>
        public bool lost;

        /// <summary>
        /// Unhidden whenever the lost or win menu is brought in.
        /// </summary>
        public UIButton ingamemenubackground;

        /// <summary>
        /// Its panels must be named exactly "lost menu" and "win menu" for BringIn to find them.
        /// </summary>
        public UIPanelManager panel;

        /// <summary>
        /// Swapped one second after landing: edestroycount shown, odestroycount hidden.
        /// </summary>
        public UIButton edestroycount;

        public UIButton odestroycount;

        /// <summary>
        /// Shown one at a time from countup5 down to countup1, with every other one hidden at each
        /// step.
        /// </summary>
        public UIButton countup1;

        public UIButton countup2;

        public UIButton countup3;

        public UIButton countup4;

        public UIButton countup5;

        /// <summary>
        /// Static across all Reload74 instances; this class sets it and never clears it.
        /// </summary>
        public static bool land= false;

        /// <summary>
        /// A win shows exactly one star button with its score button, picked by
        /// Destroythings74.destroynum; 17 or more shows none.
        /// </summary>
        public UIButton star3win;

        public UIButton star2win;

        public UIButton star1win;

        /// <summary>
        /// Public, so presetting it to true means a base contact never starts the countdown.
        /// </summary>
        public bool again= false;

        /// <summary>
        /// score1 to score3 show whether the win added 1, 2 or 3 points.
        /// </summary>
        public UIButton score1;

        public UIButton score2;

        public UIButton score3;

        /// <summary>
        /// Animated "land" on base contact and "lost" on either loss.
        /// </summary>
        public PackedSprite sprite;

        /// <summary>
        /// Static; set on a win and not reset in this class.
        /// </summary>
        public static bool actives= false;

        /// <summary>
        /// sweep and childrencheer play together on a win, and crowdoh plays on a loss, all gated
        /// by gamesoundmanager.soundon.
        /// </summary>
        public AudioClip childrencheer;

        public AudioClip crowdoh;

        public AudioClip sweep;

        /// <summary>
        /// As an IEnumerator, this handler runs as a Unity coroutine, one run per collision.
        /// Non-base contacts go through only the first height check.
        /// </summary>
        public virtual IEnumerator OnCollisionEnter( Collision col )
        {
                // Runs for any collision: y = 40 loses at once, while 47.0 and above passes.
                if ( !(transform.position.y >= 47f) )
                {
                        sprite.DoAnim( "lost" );
                        Destroys74.pauseable = false;
                        Destroythings74.destroyable = false;
                        if ( gamesoundmanager.soundon )
                        {
                                audio.PlayOneShot( crowdoh );
                        }

                        // With the time scale at 0, physics and every scaled wait stop while the
                        // lost menu is up.
                        Time.timeScale = 0;
                        ingamemenubackground.Hide( false );
                        panel.BringIn( "lost menu" );
                }

                // again is set on the first "base" contact, so later contacts start no second
                // countdown.
                if ( (col.gameObject.tag == "base") && !again )
                {
                        again = true;
                        // Raised on contact, before the countdown, for code that reads the static
                        // land flag.
                        land = true;
                        sprite.DoAnim( "land" );
                        // WaitForSeconds counts scaled time; the full countdown is 1 + 4 × 4 + 1 =
                        // 18 game seconds and stalls while Time.timeScale is 0.
                        yield return new WaitForSeconds( 1f );


                                // Countdown start: the destroy-count buttons swap and countup5 is
                                // the only one shown.
                                edestroycount.Hide( false );
                                odestroycount.Hide( true );
                                countup5.Hide( false );
                                countup4.Hide( true );
                                countup3.Hide( true );
                                countup2.Hide( true );
                                countup1.Hide( true );
                                again = true;

                        // Steps come every 4 seconds: countup4 at 5 s, countup3 at 9 s, countup2
                        // at 13 s and countup1 at 17 s.
                        yield return new WaitForSeconds( 4f );


                                countup5.Hide( true );
                                countup4.Hide( false );
                                countup3.Hide( true );
                                countup2.Hide( true );
                                countup1.Hide( true );

                        yield return new WaitForSeconds( 4f );


                                countup5.Hide( true );
                                countup4.Hide( true );
                                countup3.Hide( false );
                                countup2.Hide( true );
                                countup1.Hide( true );

                        yield return new WaitForSeconds( 4f );


                                countup5.Hide( true );
                                countup4.Hide( true );
                                countup3.Hide( true );
                                countup2.Hide( false );
                                countup1.Hide( true );

                        yield return new WaitForSeconds( 4f );


                                countup5.Hide( true );
                                countup4.Hide( true );
                                countup3.Hide( true );
                                countup2.Hide( true );
                                countup1.Hide( false );

                        // A final one-second wait puts the verdict at 18 s after landing.
                        yield return new WaitForSeconds( 1f );


                                // Same below-47 rule as the first check, but this path also sets
                                // lost.
                                if ( !(transform.position.y >= 47f) )
                                {
                                        sprite.DoAnim( "lost" );
                                        Destroys74.pauseable = false;
                                        Destroythings74.destroyable = false;
                                        lost = true;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( crowdoh );
                                        }

                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "lost menu" );
                                }

                                // Wins only strictly above 47; at exactly 47.0 both branches are
                                // skipped and no menu appears.
                                if ( !(transform.position.y <= 47f) )
                                {
                                        Time.timeScale = 0.00001f;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( sweep );
                                                audio.PlayOneShot( childrencheer );
                                        }

                                        // On a win, actives and WinParticleSpawner74.stops are
                                        // raised for code that reads those static flags.
                                        actives = true;
                                        WinParticleSpawner74.stops = true;
                                        Destroys74.pauseable = false;
                                        Destroythings74.destroyable = false;
                                        AdMobAndroid.hideBanner( true );
                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "win menu" );
                                        // Completion is saved first, ahead of the counter and rank
                                        // steps.
                                        Gameunlock.done74 = true;
                                        EasySave.saveBool( Gameunlock.done74, "calnenor/done.74" );

                                        // Since done74 is set just above, plus74 alone controls
                                        // the increment: the first win adds 1 to numstag5 and
                                        // later wins add nothing. checked makes an overflow throw.
                                        if ( Gameunlock.done74 )
                                        {
                                                if ( !Gameunlock.plus74 )
                                                {
                                                        Gameunlock.numstag5 = checked( Gameunlock.numstag5 + 1 );
                                                        Gameunlock.plus74 = true;
                                                }
                                        }

                                        EasySave.saveBool( Gameunlock.plus74, "calnenor/plus.74" );
                                        // The same key is written by Reload72 and Reload73, so all
                                        // three add to one counter.
                                        EasySave.saveInt( Gameunlock.numstag5, "calnenor/numstag.5" );

                                        // Bands for this level: destroynum below 5 gives 3 stars,
                                        // exactly 5 gives 2, 6 to 16 gives 1, and 17 or more gives
                                        // none. This 1-star band is much wider than Reload73's, so
                                        // 12 still earns 1 point here.
                                        if ( Destroythings74.destroynum < 5 )
                                        {
                                                // Both branches match, so every 3-star win sets rank
                                                // 3, clears ranks 1 and 2 and adds 3.
                                                if ( !RankProgress.rank3lvl74 )
                                                {
                                                        RankProgress.rank3lvl74 = true;
                                                        RankProgress.rank2lvl74 = false;
                                                        RankProgress.rank1lvl74 = false;
                                                        star3win.Hide( false );
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        score3.Hide( false );
                                                }
                                                else
                                                {
                                                        RankProgress.rank3lvl74 = true;
                                                        RankProgress.rank2lvl74 = false;
                                                        RankProgress.rank1lvl74 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        star3win.Hide( false );
                                                        score3.Hide( false );
                                                }
                                        }

                                        // destroynum 5 only. With no stored rank it becomes rank
                                        // 2; stored rank 3 is kept and still earns 2 points;
                                        // stored rank 1 is promoted to rank 2.
                                        if ( (Destroythings74.destroynum < 6 && Destroythings74.destroynum > 4) )
                                        {
                                                if ( !(RankProgress.rank3lvl74 || RankProgress.rank1lvl74) )
                                                {
                                                        RankProgress.rank2lvl74 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                // Because rank3lvl74 stays set, a worse replay never
                                                // lowers the saved rank.
                                                if ( RankProgress.rank3lvl74 )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                if ( RankProgress.rank1lvl74 )
                                                {
                                                        RankProgress.rank2lvl74 = true;
                                                        RankProgress.rank1lvl74 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }
                                        }

                                        // 6 to 16. The two tests below are complements, so exactly
                                        // one runs and 1 point is always added. rank1lvl74 is set
                                        // only if no higher rank is stored.
                                        if ( (Destroythings74.destroynum < 17 && Destroythings74.destroynum > 5) )
                                        {
                                                if ( !(RankProgress.rank3lvl74 || RankProgress.rank2lvl74) )
                                                {
                                                        RankProgress.rank1lvl74 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }

                                                if ( (RankProgress.rank3lvl74 || RankProgress.rank2lvl74) )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }
                                        }

                                        // All three flags are written back, so flags cleared above
                                        // are cleared in storage too.
                                        EasySave.saveBool( RankProgress.rank3lvl74, "calnenor/rank/rank3.lvl74" );
                                        EasySave.saveBool( RankProgress.rank2lvl74, "calnenor/rank/rank2.lvl74" );
                                        EasySave.saveBool( RankProgress.rank1lvl74, "calnenor/rank/rank1.lvl74" );
                                        // One score shared with Reload72 and Reload73 under the
                                        // same key; each win, replays included, adds its points
                                        // again.
                                        EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
                                }
                }
        }

        /// <summary>
        /// Empty; the level logic runs only in OnCollisionEnter.
        /// </summary>
        public virtual void Main()
        {
        }
}
