/*
 * Ends one level from the player object's collisions. A collision below height 47 loses at once.
 * The first touch of a "base"-tagged object starts a countdown of countup5 to countup1, after
 * which the height gives the result. Loss and win both freeze time, show the menu background and
 * bring in a named panel. A win saves completion, adds 1 to Gameunlock.numstag5 only the first
 * time, maps Destroythings73.destroynum to a 1-to-3 star rank, adds the stars to
 * score.CurrentScore and stores the lot with EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Every UI button, the panel, the sprite and the clips must be assigned before a collision, since
/// none is set in this class.
/// </summary>
[Serializable]
public class Reload73 : MonoBehaviour
{
        /// <summary>
        /// True only after the post-countdown loss; the immediate loss at the top of
        /// OnCollisionEnter does not set it.
        /// </summary>
        public bool lost;

        /// <summary>
        /// Shown on either outcome, behind the panel brought in by panel.
        /// </summary>
        public UIButton ingamemenubackground;

        /// <summary>
        /// Must hold panels named exactly "lost menu" and "win menu", the two names passed to
        /// BringIn.
        /// </summary>
        public UIPanelManager panel;

        /// <summary>
        /// One second after landing, edestroycount is shown and odestroycount hidden until the
        /// level ends.
        /// </summary>
        public UIButton edestroycount;

        public UIButton odestroycount;

        /// <summary>
        /// countup1 to countup5 are shown one at a time in the order 5, 4, 3, 2, 1.
        /// </summary>
        public UIButton countup1;

        public UIButton countup2;

        public UIButton countup3;

        public UIButton countup4;

        public UIButton countup5;

        /// <summary>
        /// Static and shared by all Reload73 instances; once true it is not reset in this class.
        /// </summary>
        public static bool land= false;

        /// <summary>
        /// A win unhides exactly one star button and its score button, chosen by
        /// Destroythings73.destroynum; with 7 or more, none.
        /// </summary>
        public UIButton star3win;

        public UIButton star2win;

        public UIButton star1win;

        /// <summary>
        /// Public, so a value of true set before the base contact stops the countdown from ever
        /// starting.
        /// </summary>
        public bool again= false;

        /// <summary>
        /// score1 to score3 show the 1, 2 or 3 points a win added.
        /// </summary>
        public UIButton score1;

        public UIButton score2;

        public UIButton score3;

        /// <summary>
        /// Runs "land" on base contact and "lost" on both loss paths.
        /// </summary>
        public PackedSprite sprite;

        /// <summary>
        /// Static, set true on a win and not cleared in this class.
        /// </summary>
        public static bool actives= false;

        /// <summary>
        /// Win sounds childrencheer and sweep play together, and crowdoh plays on a loss, each only
        /// when gamesoundmanager.soundon is true.
        /// </summary>
        public AudioClip childrencheer;

        public AudioClip crowdoh;

        public AudioClip sweep;

        /// <summary>
        /// Unity treats this IEnumerator as a coroutine, so each collision gets its own run that
        /// pauses at each yield. Non-base contacts only reach the height check below.
        /// </summary>
        public virtual IEnumerator OnCollisionEnter( Collision col )
        {
                // Applies to every collision: y = 46.5 loses at once, and y = 47.0 or more passes.
                if ( !(transform.position.y >= 47f) )
                {
                        sprite.DoAnim( "lost" );
                        Destroys73.pauseable = false;
                        Destroythings73.destroyable = false;
                        if ( gamesoundmanager.soundon )
                        {
                                audio.PlayOneShot( crowdoh );
                        }

                        // Setting the time scale to 0 halts physics and every scaled-time wait
                        // while the lost menu is up.
                        Time.timeScale = 0;
                        ingamemenubackground.Hide( false );
                        panel.BringIn( "lost menu" );
                }

                // The again latch is set on the first "base" contact, so repeated contacts start no
                // countdown of their own.
                if ( (col.gameObject.tag == "base") && !again )
                {
                        again = true;
                        // Raised at the moment of contact, before the countdown, for readers of
                        // the static land flag.
                        land = true;
                        sprite.DoAnim( "land" );
                        // These waits use scaled time: 1 + 4 × 4 + 1 = 18 game seconds in all, and
                        // they do not advance while Time.timeScale is 0.
                        yield return new WaitForSeconds( 1f );


                                // First step of the countdown: swap the two destroy-count buttons
                                // and show only countup5.
                                edestroycount.Hide( false );
                                odestroycount.Hide( true );
                                countup5.Hide( false );
                                countup4.Hide( true );
                                countup3.Hide( true );
                                countup2.Hide( true );
                                countup1.Hide( true );
                                again = true;

                        // Four seconds per step: countup4 at 5 s, countup3 at 9 s, countup2 at 13
                        // s and countup1 at 17 s after landing.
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

                        // One more second after countup1, at 18 s, and the height is checked.
                        yield return new WaitForSeconds( 1f );


                                // Same height rule as the first check, but this loss also sets
                                // lost.
                                if ( !(transform.position.y >= 47f) )
                                {
                                        sprite.DoAnim( "lost" );
                                        Destroys73.pauseable = false;
                                        Destroythings73.destroyable = false;
                                        lost = true;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( crowdoh );
                                        }

                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "lost menu" );
                                }

                                // Only strictly above 47 wins. At exactly 47.0 neither branch
                                // runs, so no menu appears.
                                if ( !(transform.position.y <= 47f) )
                                {
                                        Time.timeScale = 0.00001f;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( sweep );
                                                audio.PlayOneShot( childrencheer );
                                        }

                                        // actives and WinParticleSpawnerSeventyThree.stops are
                                        // static flags raised on a win for code that reads them.
                                        actives = true;
                                        WinParticleSpawnerSeventyThree.stops = true;
                                        Destroys73.pauseable = false;
                                        Destroythings73.destroyable = false;
                                        AdMobAndroid.hideBanner( true );
                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "win menu" );
                                        // Completion is stored before the counter and rank steps.
                                        Gameunlock.done73 = true;
                                        EasySave.saveBool( Gameunlock.done73, "calnenor/done.73" );

                                        // done73 was set just above, so only plus73 decides. A
                                        // first win raises numstag5 by 1 and sets plus73, and
                                        // later wins skip the increment. checked makes an overflow
                                        // throw.
                                        if ( Gameunlock.done73 )
                                        {
                                                if ( !Gameunlock.plus73 )
                                                {
                                                        Gameunlock.numstag5 = checked( Gameunlock.numstag5 + 1 );
                                                        Gameunlock.plus73 = true;
                                                }
                                        }

                                        EasySave.saveBool( Gameunlock.plus73, "calnenor/plus.73" );
                                        // Shares its key with Reload72 and Reload74, which add to
                                        // the same Gameunlock.numstag5.
                                        EasySave.saveInt( Gameunlock.numstag5, "calnenor/numstag.5" );

                                        // Bands here are tighter than in Reload72: destroynum
                                        // below 5 gives 3 stars, exactly 5 gives 2, exactly 6
                                        // gives 1, and 7 or more gives nothing. For example, 6
                                        // skips the first two tests and earns 1 point.
                                        if ( Destroythings73.destroynum < 5 )
                                        {
                                                // The two branches are identical, so any 3-star win
                                                // sets rank 3, clears ranks 1 and 2 and adds 3.
                                                if ( !RankProgress.rank3lvl73 )
                                                {
                                                        RankProgress.rank3lvl73 = true;
                                                        RankProgress.rank2lvl73 = false;
                                                        RankProgress.rank1lvl73 = false;
                                                        star3win.Hide( false );
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        score3.Hide( false );
                                                }
                                                else
                                                {
                                                        RankProgress.rank3lvl73 = true;
                                                        RankProgress.rank2lvl73 = false;
                                                        RankProgress.rank1lvl73 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        star3win.Hide( false );
                                                        score3.Hide( false );
                                                }
                                        }

                                        // destroynum 5 only. With no stored rank it becomes rank
                                        // 2; a stored rank 3 keeps its flags but still earns 2
                                        // points; a stored rank 1 moves up to rank 2.
                                        if ( (Destroythings73.destroynum < 6 && Destroythings73.destroynum > 4) )
                                        {
                                                if ( !(RankProgress.rank3lvl73 || RankProgress.rank1lvl73) )
                                                {
                                                        RankProgress.rank2lvl73 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                // Leaving rank3lvl73 set means a weaker replay
                                                // cannot lower the saved rank.
                                                if ( RankProgress.rank3lvl73 )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                if ( RankProgress.rank1lvl73 )
                                                {
                                                        RankProgress.rank2lvl73 = true;
                                                        RankProgress.rank1lvl73 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }
                                        }

                                        // destroynum 6 only. The two inner tests are opposites, so
                                        // exactly one runs and 1 point is always added. rank1lvl73
                                        // is set only when no higher rank is stored.
                                        if ( (Destroythings73.destroynum < 7 && Destroythings73.destroynum > 5) )
                                        {
                                                if ( !(RankProgress.rank3lvl73 || RankProgress.rank2lvl73) )
                                                {
                                                        RankProgress.rank1lvl73 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }

                                                if ( (RankProgress.rank3lvl73 || RankProgress.rank2lvl73) )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }
                                        }

                                        // All three flags are written, so flags cleared above are
                                        // also cleared in storage.
                                        EasySave.saveBool( RankProgress.rank3lvl73, "calnenor/rank/rank3.lvl73" );
                                        EasySave.saveBool( RankProgress.rank2lvl73, "calnenor/rank/rank2.lvl73" );
                                        EasySave.saveBool( RankProgress.rank1lvl73, "calnenor/rank/rank1.lvl73" );
                                        // One running score shared with Reload72 and Reload74;
                                        // every win adds its points again, including replays.
                                        EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
                                }
                }
        }

        /// <summary>
        /// Empty; nothing here runs outside OnCollisionEnter.
        /// </summary>
        public virtual void Main()
        {
        }
}
