/*
 * Runs the ending of one level from the player object's collisions. Any collision while the object
 * is below height 47 ends the level as lost at once. The first contact with an object tagged
 * "base" starts an 18-second countdown, and its end decides loss or win by height. Either outcome
 * sets Time.timeScale to 0, shows the menu background and brings in a panel. A win records
 * completion, adds 1 to Gameunlock.numstag5 once, turns Destroythings72.destroynum into a 1-to-3
 * star rank, adds those stars to score.CurrentScore and saves everything with EasySave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// None of the UI buttons, panel, sprite or clips are assigned in this class, so each must already
/// be set when a collision arrives or the calls on it fail.
/// </summary>
[Serializable]
public class Reload72 : MonoBehaviour
{
        /// <summary>
        /// Set only by the loss at the end of the countdown; the immediate loss at the top of
        /// OnCollisionEnter leaves it false.
        /// </summary>
        public bool lost;

        /// <summary>
        /// Unhidden on both loss and win, behind whichever panel is brought in.
        /// </summary>
        public UIButton ingamemenubackground;

        /// <summary>
        /// BringIn is called with "lost menu" or "win menu", so panels with exactly those names
        /// must exist in this manager.
        /// </summary>
        public UIPanelManager panel;

        /// <summary>
        /// One second after landing, edestroycount is shown and odestroycount hidden for the rest
        /// of the countdown.
        /// </summary>
        public UIButton edestroycount;

        public UIButton odestroycount;

        /// <summary>
        /// countup1 to countup5 are shown one at a time, countup5 first, so exactly one is visible
        /// at each step.
        /// </summary>
        public UIButton countup1;

        public UIButton countup2;

        public UIButton countup3;

        public UIButton countup4;

        public UIButton countup5;

        /// <summary>
        /// Static, so it is shared by every Reload72 instance and stays true once any of them
        /// lands; nothing in this class resets it.
        /// </summary>
        public static bool land= false;

        /// <summary>
        /// On a win, exactly one star button and its matching score button are unhidden, chosen by
        /// Destroythings72.destroynum; with 14 or more, none are.
        /// </summary>
        public UIButton star3win;

        public UIButton star2win;

        public UIButton star1win;

        /// <summary>
        /// Public, so it can be preset: if it is already true when the base contact happens, the
        /// countdown never starts.
        /// </summary>
        public bool again= false;

        /// <summary>
        /// score1 to score3 show how many points the win added, matching the 1-, 2- or 3-star
        /// button.
        /// </summary>
        public UIButton score1;

        public UIButton score2;

        public UIButton score3;

        /// <summary>
        /// Plays "land" on base contact and "lost" on either loss path.
        /// </summary>
        public PackedSprite sprite;

        /// <summary>
        /// Static, set true on a win and never cleared in this class.
        /// </summary>
        public static bool actives= false;

        /// <summary>
        /// childrencheer and sweep play together on a win, and crowdoh plays on a loss, each only
        /// while gamesoundmanager.soundon is true.
        /// </summary>
        public AudioClip childrencheer;

        public AudioClip crowdoh;

        public AudioClip sweep;

        /// <summary>
        /// Returning IEnumerator makes Unity run this as a coroutine, so each yield pauses only
        /// this run while the game goes on. Every collision starts its own run. A run from a
        /// non-base contact does only the height check below and ends.
        /// </summary>
        public virtual IEnumerator OnCollisionEnter( Collision col )
        {
                // Checked on every collision, base or not: y = 46.9 ends the level at once, while
                // 47.0 or higher passes.
                if ( !(transform.position.y >= 47f) )
                {
                        sprite.DoAnim( "lost" );
                        Destroys72.pauseable = false;
                        Destroythings72.destroyable = false;
                        if ( gamesoundmanager.soundon )
                        {
                                audio.PlayOneShot( crowdoh );
                        }

                        // A time scale of 0 stops physics and scaled-time waits, which freezes the
                        // level behind the lost menu.
                        Time.timeScale = 0;
                        ingamemenubackground.Hide( false );
                        panel.BringIn( "lost menu" );
                }

                // The tag compares as an exact string, so the ground object must be tagged "base"
                // with the same case.
                if ( (col.gameObject.tag == "base") && !again )
                {
                        again = true;
                        // Raised at contact time, before the countdown, for any class that reads
                        // the static land flag.
                        land = true;
                        sprite.DoAnim( "land" );
                        // WaitForSeconds counts scaled time, so the countdown takes 1 + 4 × 4 + 1
                        // = 18 seconds of game time and does not advance while Time.timeScale is
                        // 0.
                        yield return new WaitForSeconds( 1f );


                                // First countdown step: swap the two destroy-count buttons and
                                // show countup5 alone.
                                edestroycount.Hide( false );
                                odestroycount.Hide( true );
                                countup5.Hide( false );
                                countup4.Hide( true );
                                countup3.Hide( true );
                                countup2.Hide( true );
                                countup1.Hide( true );
                                // Already set at the first "base" contact, so a second contact
                                // within that first second fails the check and starts no
                                // parallel countdown.
                                again = true;

                        // Each 4-second wait moves the display down by one: countup4 appears at 5
                        // s, countup3 at 9 s, countup2 at 13 s and countup1 at 17 s after landing.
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

                        // The final step is only one second, so the outcome is decided 18 s after
                        // landing.
                        yield return new WaitForSeconds( 1f );


                                // Same rule as the first check, below 47 loses, but this path also
                                // sets lost.
                                if ( !(transform.position.y >= 47f) )
                                {
                                        sprite.DoAnim( "lost" );
                                        Destroys72.pauseable = false;
                                        Destroythings72.destroyable = false;
                                        lost = true;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( crowdoh );
                                        }

                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "lost menu" );
                                }

                                // Strictly above 47 wins. At exactly 47.0 neither this branch nor
                                // the loss branch runs, and the coroutine ends with no menu.
                                if ( !(transform.position.y <= 47f) )
                                {
                                        Time.timeScale = 0.00001f;
                                        if ( gamesoundmanager.soundon )
                                        {
                                                audio.PlayOneShot( sweep );
                                                audio.PlayOneShot( childrencheer );
                                        }

                                        // actives and WinParticleSpawnerSeventyTwo.stops are
                                        // static flags raised for code that reads them on a win.
                                        actives = true;
                                        WinParticleSpawnerSeventyTwo.stops = true;
                                        Destroys72.pauseable = false;
                                        Destroythings72.destroyable = false;
                                        AdMobAndroid.hideBanner( true );
                                        Time.timeScale = 0;
                                        ingamemenubackground.Hide( false );
                                        panel.BringIn( "win menu" );
                                        // Completion is saved before the unlock count and rank
                                        // work below.
                                        Gameunlock.done72 = true;
                                        EasySave.saveBool( Gameunlock.done72, "calnenor/done.72" );

                                        // done72 was just set, so this test always passes; plus72
                                        // alone keeps numstag5 from growing twice. For example, a
                                        // first win moves numstag5 from 4 to 5 and sets plus72,
                                        // and a replayed win leaves it at 5. checked makes a sum
                                        // past int.MaxValue throw instead of wrapping.
                                        if ( Gameunlock.done72 )
                                        {
                                                if ( !Gameunlock.plus72 )
                                                {
                                                        Gameunlock.numstag5 = checked( Gameunlock.numstag5 + 1 );
                                                        Gameunlock.plus72 = true;
                                                }
                                        }

                                        EasySave.saveBool( Gameunlock.plus72, "calnenor/plus.72" );
                                        // Reload73 and Reload74 write the same
                                        // "calnenor/numstag.5" key, so their wins add to the same
                                        // counter.
                                        EasySave.saveInt( Gameunlock.numstag5, "calnenor/numstag.5" );

                                        // Star bands for this level: destroynum below 8 gives 3
                                        // stars, exactly 8 gives 2, 9 to 13 gives 1, and 14 or
                                        // more gives none. For example, 10 fails the first two
                                        // tests and falls in the 9 to 13 band.
                                        if ( Destroythings72.destroynum < 8 )
                                        {
                                                // Both branches make the same changes, so a 3-star
                                                // win always clears the lower rank flags and adds 3,
                                                // whatever rank was stored before.
                                                if ( !RankProgress.rank3lvl72 )
                                                {
                                                        RankProgress.rank3lvl72 = true;
                                                        RankProgress.rank2lvl72 = false;
                                                        RankProgress.rank1lvl72 = false;
                                                        star3win.Hide( false );
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        score3.Hide( false );
                                                }
                                                else
                                                {
                                                        RankProgress.rank3lvl72 = true;
                                                        RankProgress.rank2lvl72 = false;
                                                        RankProgress.rank1lvl72 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 3 );
                                                        star3win.Hide( false );
                                                        score3.Hide( false );
                                                }
                                        }

                                        // The 2-star band is only destroynum 8. With no stored
                                        // rank it becomes rank 2; a stored rank 3 is kept but 2
                                        // points are still added; a stored rank 1 is raised to
                                        // rank 2.
                                        if ( (Destroythings72.destroynum < 9 && Destroythings72.destroynum > 7) )
                                        {
                                                if ( !(RankProgress.rank3lvl72 || RankProgress.rank1lvl72) )
                                                {
                                                        RankProgress.rank2lvl72 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                // rank3lvl72 stays set here, so a weaker replay
                                                // never lowers the saved rank.
                                                if ( RankProgress.rank3lvl72 )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }

                                                if ( RankProgress.rank1lvl72 )
                                                {
                                                        RankProgress.rank2lvl72 = true;
                                                        RankProgress.rank1lvl72 = false;
                                                        score.CurrentScore = checked( score.CurrentScore + 2 );
                                                        score2.Hide( false );
                                                        star2win.Hide( false );
                                                }
                                        }

                                        // The 1-star band is 9 to 13. The two tests below are
                                        // exact opposites, so one of them always runs and 1 point
                                        // is always added. rank1lvl72 is set only when no higher
                                        // rank is stored.
                                        if ( (Destroythings72.destroynum < 14 && Destroythings72.destroynum > 8) )
                                        {
                                                if ( !(RankProgress.rank3lvl72 || RankProgress.rank2lvl72) )
                                                {
                                                        RankProgress.rank1lvl72 = true;
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }

                                                if ( (RankProgress.rank3lvl72 || RankProgress.rank2lvl72) )
                                                {
                                                        score.CurrentScore = checked( score.CurrentScore + 1 );
                                                        star1win.Hide( false );
                                                        score1.Hide( false );
                                                }
                                        }

                                        // All three rank flags are saved, including any just
                                        // cleared, so the stored rank matches the flags set above.
                                        EasySave.saveBool( RankProgress.rank3lvl72, "calnenor/rank/rank3.lvl72" );
                                        EasySave.saveBool( RankProgress.rank2lvl72, "calnenor/rank/rank2.lvl72" );
                                        EasySave.saveBool( RankProgress.rank1lvl72, "calnenor/rank/rank1.lvl72" );
                                        // score.CurrentScore is never reset here and each win adds
                                        // its stars again, so replaying a 3-star win adds 3 more.
                                        // The same key is written by Reload73 and Reload74.
                                        EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
                                }
                }
        }

        /// <summary>
        /// Empty; all the behaviour shown runs through OnCollisionEnter.
        /// </summary>
        public virtual void Main()
        {
        }
}
