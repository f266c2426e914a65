/*
 * Decides the outcome of a level from collisions, running as a coroutine. Contact below y = 47
 * loses at once, and the first "base" contact runs an 18-second countdown through countup5 to
 * countup1 before the height is checked again. Above 47 wins: the level is marked done, numstag7
 * is increased once, stars and score follow Destroythings102.destroynum, and the results are saved
 * through EasySave.
 */
using System;
using System.Collections;

[System.Serializable]
public class Reload102 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Becomes true only in the loss after the countdown, not in the immediate loss.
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
	public static bool land;
	public UIButton star3win;
	public UIButton star2win;
	public UIButton star1win;
	/// <summary>
	/// Makes the countdown start only once per instance; no code here clears it.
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

	public virtual IEnumerator OnCollisionEnter( UnityEngine.Collision col )
	{
		// Evaluated for every contact, tag or not. The zero timeScale set here also freezes
		// WaitForSeconds, which counts scaled time, so an ongoing countdown halts.
		if ( !(transform.position.y >= 47) )
		{
			sprite.DoAnim( "lost" );
			Destroys102.pauseable = false;
			Destroythings102.destroyable = false;
			if ( gamesoundmanager.soundon )
				audio.PlayOneShot( crowdoh );
			if ( !gamesoundmanager.soundon )
			{
			}
			UnityEngine.Time.timeScale = 0;
			ingamemenubackground.Hide( false );
			panel.BringIn( "lost menu" );
		}
		if ( col.gameObject.tag == "base" && !again )
		{
			again = true;
			// Static and never cleared in this class, so it stays true for all instances after a
			// landing.
			land = true;
			sprite.DoAnim( "land" );
			// The waits add up to 18 seconds of scaled time: 1, four of 4, then 1.
			yield return new UnityEngine.WaitForSeconds( 1 );
			// Replaces odestroycount with edestroycount and shows countup5 first; each later step
			// leaves one image visible.
			edestroycount.Hide( false );
			odestroycount.Hide( true );
			countup5.Hide( false );
			countup4.Hide( true );
			countup3.Hide( true );
			countup2.Hide( true );
			countup1.Hide( true );
			// Already set at the first touch, so a base touch within that first second fails the
			// check above.
			again = true;
			yield return new UnityEngine.WaitForSeconds( 4 );
			countup5.Hide( true );
			countup4.Hide( false );
			countup3.Hide( true );
			countup2.Hide( true );
			countup1.Hide( true );
			yield return new UnityEngine.WaitForSeconds( 4 );
			countup5.Hide( true );
			countup4.Hide( true );
			countup3.Hide( false );
			countup2.Hide( true );
			countup1.Hide( true );
			yield return new UnityEngine.WaitForSeconds( 4 );
			countup5.Hide( true );
			countup4.Hide( true );
			countup3.Hide( true );
			countup2.Hide( false );
			countup1.Hide( true );
			yield return new UnityEngine.WaitForSeconds( 4 );
			countup5.Hide( true );
			countup4.Hide( true );
			countup3.Hide( true );
			countup2.Hide( true );
			countup1.Hide( false );
			yield return new UnityEngine.WaitForSeconds( 1 );
			// Re-checks the height after the countdown. At y = 47 exactly, neither outcome runs.
			if ( !(transform.position.y >= 47) )
			{
				sprite.DoAnim( "lost" );
				Destroys102.pauseable = false;
				Destroythings102.destroyable = false;
				lost = true;
				if ( gamesoundmanager.soundon )
					audio.PlayOneShot( crowdoh );
				if ( !gamesoundmanager.soundon )
				{
				}
				UnityEngine.Time.timeScale = 0;
				ingamemenubackground.Hide( false );
				panel.BringIn( "lost menu" );
			}
			if ( !(transform.position.y <= 47) )
			{
				UnityEngine.Time.timeScale = 0.00001f;
				if ( gamesoundmanager.soundon )
				{
					audio.PlayOneShot( sweep );
					audio.PlayOneShot( childrencheer );
				}
				if ( !gamesoundmanager.soundon )
				{
				}
				actives = true;
				WinParticleLevel102.stops = true;
				Destroys102.pauseable = false;
				Destroythings102.destroyable = false;
				AdMobAndroid.hideBanner( true );
				UnityEngine.Time.timeScale = 0;
				ingamemenubackground.Hide( false );
				panel.BringIn( "win menu" );
				// done102 is saved on each win. plus102 restricts the numstag7 increase to the
				// first win and is saved with it.
				Gameunlock.done102 = true;
				EasySave.saveBool( Gameunlock.done102, "calnenor/done.102" );
				if ( Gameunlock.done102 )
					if ( !Gameunlock.plus102 )
					{
						Gameunlock.numstag7 = checked( Gameunlock.numstag7 + 1 );
						Gameunlock.plus102 = true;
					}
					else if ( Gameunlock.plus102 )
					{
					}
				EasySave.saveBool( Gameunlock.plus102, "calnenor/plus.102" );
				// The key "calnenor/numstag.7" is shared with the other levels that add to
				// numstag7.
				EasySave.saveInt( Gameunlock.numstag7, "calnenor/numstag.7" );
				// destroynum below 8 gives three stars, 8 gives two, 9–14 gives one, and 15 or
				// more changes no rank or score. Both branches set rank3, clear the others and add
				// 3.
				if ( Destroythings102.destroynum < 8 )
					if ( !RankProgress.rank3lvl102 )
					{
						RankProgress.rank3lvl102 = true;
						RankProgress.rank2lvl102 = false;
						RankProgress.rank1lvl102 = false;
						star3win.Hide( false );
						// checked turns an overflow into an OverflowException.
						score.CurrentScore = checked( score.CurrentScore + 3 );
						score3.Hide( false );
					}
					else
					{
						RankProgress.rank3lvl102 = true;
						RankProgress.rank2lvl102 = false;
						RankProgress.rank1lvl102 = false;
						score.CurrentScore = checked( score.CurrentScore + 3 );
						star3win.Hide( false );
						score3.Hide( false );
					}
				// Runs only for destroynum 8. It upgrades rank1 to rank2, keeps rank3, and always
				// adds 2.
				if ( Destroythings102.destroynum < 9 && Destroythings102.destroynum > 7 )
				{
					if ( !RankProgress.rank3lvl102 && !RankProgress.rank1lvl102 )
					{
						RankProgress.rank2lvl102 = true;
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
					if ( RankProgress.rank3lvl102 )
					{
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
					if ( RankProgress.rank1lvl102 )
					{
						RankProgress.rank2lvl102 = true;
						RankProgress.rank1lvl102 = false;
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
				}
				// For 9–14, a stored higher rank is kept. Example: destroynum 13 with no rank
				// stored sets rank1 and adds 1.
				if ( Destroythings102.destroynum < 15 && Destroythings102.destroynum > 8 )
				{
					if ( !RankProgress.rank3lvl102 && !RankProgress.rank2lvl102 )
					{
						RankProgress.rank1lvl102 = true;
						score.CurrentScore = checked( score.CurrentScore + 1 );
						star1win.Hide( false );
						score1.Hide( false );
					}
					if ( RankProgress.rank3lvl102 || RankProgress.rank2lvl102 )
					{
						score.CurrentScore = checked( score.CurrentScore + 1 );
						star1win.Hide( false );
						score1.Hide( false );
					}
				}
				EasySave.saveBool( RankProgress.rank3lvl102, "calnenor/rank/rank3.lvl102" );
				EasySave.saveBool( RankProgress.rank2lvl102, "calnenor/rank/rank2.lvl102" );
				EasySave.saveBool( RankProgress.rank1lvl102, "calnenor/rank/rank1.lvl102" );
				// Every win adds to the score, and it is saved under the key shared with Reload100
				// and Reload101.
				EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
			}
		}
	}

	public virtual void Main()
	{
	}

	public Reload102()
	{
	}

	static Reload102()
	{
	}
}
