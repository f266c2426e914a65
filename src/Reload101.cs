/*
 * Runs a level's landing check from collisions as a coroutine. Any contact below y = 47 loses
 * immediately. The first contact with an object tagged "base" starts an 18-second countdown that
 * shows countup5 through countup1 in turn, and then the height decides loss or win. A win marks
 * the level done, counts it once toward numstag7, gives stars and score from
 * Destroythings101.destroynum, and saves everything with EasySave.
 */
using System;
using System.Collections;

[System.Serializable]
public class Reload101 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Only the end-of-countdown loss sets this; the immediate loss above does not.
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
	/// Stops a second "base" contact from starting another countdown; it is never reset here.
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
		// Checked on every collision before the tag test. Setting Time.timeScale to 0 also halts
		// WaitForSeconds, which counts scaled time, so a running countdown stops advancing.
		if ( !(transform.position.y >= 47) )
		{
			sprite.DoAnim( "lost" );
			Destroys101.pauseable = false;
			Destroythings101.destroyable = false;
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
			// Static, so the value is shared by all Reload101 instances and stays true once set.
			land = true;
			sprite.DoAnim( "land" );
			// The delays total 1 + 4 + 4 + 4 + 4 + 1 = 18 seconds of scaled time.
			yield return new UnityEngine.WaitForSeconds( 1 );
			// Shows the edestroycount counter in place of odestroycount and starts the display at
			// countup5.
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
			// The height is checked again after the countdown. A y of exactly 47 fails both this
			// test and the win test, so neither menu is brought in.
			if ( !(transform.position.y >= 47) )
			{
				sprite.DoAnim( "lost" );
				Destroys101.pauseable = false;
				Destroythings101.destroyable = false;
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
				WinParticleLevel101.stops = true;
				Destroys101.pauseable = false;
				Destroythings101.destroyable = false;
				AdMobAndroid.hideBanner( true );
				UnityEngine.Time.timeScale = 0;
				ingamemenubackground.Hide( false );
				panel.BringIn( "win menu" );
				// Every win saves done101. plus101 ensures only the first win adds to numstag7,
				// and it is saved beside the counter.
				Gameunlock.done101 = true;
				EasySave.saveBool( Gameunlock.done101, "calnenor/done.101" );
				if ( Gameunlock.done101 )
					if ( !Gameunlock.plus101 )
					{
						Gameunlock.numstag7 = checked( Gameunlock.numstag7 + 1 );
						Gameunlock.plus101 = true;
					}
					else if ( Gameunlock.plus101 )
					{
					}
				EasySave.saveBool( Gameunlock.plus101, "calnenor/plus.101" );
				// The key "calnenor/numstag.7" is shared with the other levels that add to
				// numstag7.
				EasySave.saveInt( Gameunlock.numstag7, "calnenor/numstag.7" );
				// Ranks by destroynum: 0–6 gives three stars, 7 gives two, 8–10 gives one, and 11
				// or more awards nothing. Both branches here do the same thing: set rank3, clear
				// rank2 and rank1, and add 3.
				if ( Destroythings101.destroynum < 7 )
					if ( !RankProgress.rank3lvl101 )
					{
						RankProgress.rank3lvl101 = true;
						RankProgress.rank2lvl101 = false;
						RankProgress.rank1lvl101 = false;
						star3win.Hide( false );
						// checked throws OverflowException if the int sum overflows.
						score.CurrentScore = checked( score.CurrentScore + 3 );
						score3.Hide( false );
					}
					else
					{
						RankProgress.rank3lvl101 = true;
						RankProgress.rank2lvl101 = false;
						RankProgress.rank1lvl101 = false;
						score.CurrentScore = checked( score.CurrentScore + 3 );
						star3win.Hide( false );
						score3.Hide( false );
					}
				// Reached only when destroynum is 7. rank2 replaces rank1, rank3 stays if already
				// earned, and each case adds 2.
				if ( Destroythings101.destroynum < 8 && Destroythings101.destroynum > 6 )
				{
					if ( !RankProgress.rank3lvl101 && !RankProgress.rank1lvl101 )
					{
						RankProgress.rank2lvl101 = true;
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
					if ( RankProgress.rank3lvl101 )
					{
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
					if ( RankProgress.rank1lvl101 )
					{
						RankProgress.rank2lvl101 = true;
						RankProgress.rank1lvl101 = false;
						score.CurrentScore = checked( score.CurrentScore + 2 );
						score2.Hide( false );
						star2win.Hide( false );
					}
				}
				// For destroynum 8–10, rank1 is set only when neither higher rank is stored.
				// Example: destroynum 9 with rank2 true keeps rank2 and adds 1.
				if ( Destroythings101.destroynum < 11 && Destroythings101.destroynum > 7 )
				{
					if ( !RankProgress.rank3lvl101 && !RankProgress.rank2lvl101 )
					{
						RankProgress.rank1lvl101 = true;
						score.CurrentScore = checked( score.CurrentScore + 1 );
						star1win.Hide( false );
						score1.Hide( false );
					}
					if ( RankProgress.rank3lvl101 || RankProgress.rank2lvl101 )
					{
						score.CurrentScore = checked( score.CurrentScore + 1 );
						star1win.Hide( false );
						score1.Hide( false );
					}
				}
				EasySave.saveBool( RankProgress.rank3lvl101, "calnenor/rank/rank3.lvl101" );
				EasySave.saveBool( RankProgress.rank2lvl101, "calnenor/rank/rank2.lvl101" );
				EasySave.saveBool( RankProgress.rank1lvl101, "calnenor/rank/rank1.lvl101" );
				// The score rises on each win, repeats included, and goes to the same key the
				// other Reload classes use.
				EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
			}
		}
	}

	public virtual void Main()
	{
	}

	public Reload101()
	{
	}

	static Reload101()
	{
	}
}
