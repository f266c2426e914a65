/*
 * Decides whether level 119 is lost or won when its object collides, running OnCollisionEnter as a
 * Unity coroutine. A collision below height 47 opens the lost menu right away. The first contact
 * with a base-tagged object plays the land animation and cycles the countup buttons from 5 to 1
 * over 18 seconds, then checks the height once more. On a win, time stops, the win menu appears,
 * completion and a one-off numstag8 increment are saved, and stars are awarded from
 * Destroythings119.destroynum.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload119 : MonoBehaviour
{
	/// <summary>
	/// Becomes true only when the height check after the countdown fails.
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
	public bool again;
	public UIButton score1;
	public UIButton score2;
	public UIButton score3;
	public PackedSprite sprite;
	public static bool actives;
	public AudioClip childrencheer;
	public AudioClip crowdoh;
	public AudioClip sweep;
	
	public virtual IEnumerator OnCollisionEnter( Collision col  )
{
// Evaluated before the base tag, so even a non-base contact below 47 ends the level; with
// timeScale at 0 the scaled WaitForSeconds below stop counting.
if ( !( gameObject.transform.position.y >= 47 ) )
{
this.sprite.DoAnim( "lost" );
Destroys119.pauseable = false;
Destroythings119.destroyable = false;
if ( gamesoundmanager.soundon )
{
this.GetComponent<AudioSource>().PlayOneShot( crowdoh );
}
Time.timeScale = 0;
this.ingamemenubackground.Hide( false );
this.panel.BringIn( "lost menu" );
}
if ( col.gameObject.tag == "base" && !again )
{
again = true;
land = true;
this.sprite.DoAnim( "land" );
// Each countup button is shown alone: 5 at 1 s, then 4, 3, 2 and 1 at 4 s intervals, with the
// final height check 1 s after countup1.
yield return new WaitForSeconds( 1f );
this.edestroycount.Hide( false );
this.odestroycount.Hide( true );
this.countup5.Hide( false );
this.countup4.Hide( true );
this.countup3.Hide( true );
this.countup2.Hide( true );
this.countup1.Hide( true );
// Already set at the first base contact, so further base collisions cannot restart the
// countdown.
again = true;
yield return new WaitForSeconds( 4f );
this.countup5.Hide( true );
this.countup4.Hide( false );
this.countup3.Hide( true );
this.countup2.Hide( true );
this.countup1.Hide( true );
yield return new WaitForSeconds( 4f );
this.countup5.Hide( true );
this.countup4.Hide( true );
this.countup3.Hide( false );
this.countup2.Hide( true );
this.countup1.Hide( true );
yield return new WaitForSeconds( 4f );
this.countup5.Hide( true );
this.countup4.Hide( true );
this.countup3.Hide( true );
this.countup2.Hide( false );
this.countup1.Hide( true );
yield return new WaitForSeconds( 4f );
this.countup5.Hide( true );
this.countup4.Hide( true );
this.countup3.Hide( true );
this.countup2.Hide( true );
this.countup1.Hide( false );
yield return new WaitForSeconds( 1f );
if ( !( gameObject.transform.position.y >= 47 ) )
{
this.sprite.DoAnim( "lost" );
Destroys119.pauseable = false;
Destroythings119.destroyable = false;
this.lost = true;
if ( gamesoundmanager.soundon )
{
this.GetComponent<AudioSource>().PlayOneShot( crowdoh );
}
Time.timeScale = 0;
this.ingamemenubackground.Hide( false );
this.panel.BringIn( "lost menu" );
}
// Wins need y strictly above 47; y of exactly 47 triggers no menu.
if ( !( gameObject.transform.position.y <= 47 ) )
{
Time.timeScale = 0.00001f;
if ( gamesoundmanager.soundon )
{
this.GetComponent<AudioSource>().PlayOneShot( sweep );
this.GetComponent<AudioSource>().PlayOneShot( childrencheer );
}
Reload119.actives = true;
WinParticleLevel119.stops = true;
Destroys119.pauseable = false;
Destroythings119.destroyable = false;
AdMobAndroid.hideBanner( true );
Time.timeScale = 0;
this.ingamemenubackground.Hide( false );
this.panel.BringIn( "win menu" );
Gameunlock.done119 = true;
EasySave.saveBool( Gameunlock.done119, "calnenor/done.119" );
// The condition holds since done119 was just set; plus119 alone limits numstag8 to one increment,
// though the count is saved again on every win.
if ( Gameunlock.done119 )
{
if ( !Gameunlock.plus119 )
{
Gameunlock.numstag8 = Gameunlock.numstag8 + 1;
Gameunlock.plus119 = true;
}
}
EasySave.saveBool( Gameunlock.plus119, "calnenor/plus.119" );
EasySave.saveInt( Gameunlock.numstag8, "calnenor/numstag.8" );
// Thresholds for this level: below 9 destroyed gives three stars, 9 gives two, 10 to 20 gives one,
// 21 or more gives none; for example, 15 shows star1win and adds 1.
if ( Destroythings119.destroynum < 9 )
{
if ( !RankProgress.rank3lvl119 )
{
RankProgress.rank3lvl119 = true;
RankProgress.rank2lvl119 = false;
RankProgress.rank1lvl119 = false;
star3win.Hide( false );
score.CurrentScore = score.CurrentScore + 3;
this.score3.Hide( false );
}
else
{
RankProgress.rank3lvl119 = true;
RankProgress.rank2lvl119 = false;
RankProgress.rank1lvl119 = false;
score.CurrentScore = score.CurrentScore + 3;
star3win.Hide( false );
this.score3.Hide( false );
}
}
// Only destroynum 9 lands here; a stored rank1 is raised to rank2 and a stored rank3 is left in
// place.
if ( Destroythings119.destroynum < 10 && Destroythings119.destroynum > 8 )
{
if ( !RankProgress.rank3lvl119 && !RankProgress.rank1lvl119 )
{
RankProgress.rank2lvl119 = true;
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
if ( RankProgress.rank3lvl119 )
{
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
if ( RankProgress.rank1lvl119 )
{
RankProgress.rank2lvl119 = true;
RankProgress.rank1lvl119 = false;
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
}
if ( Destroythings119.destroynum < 21 && Destroythings119.destroynum > 9 )
{
// rank1lvl119 is written only when neither higher rank is stored.
if ( !RankProgress.rank3lvl119 && !RankProgress.rank2lvl119 )
{
RankProgress.rank1lvl119 = true;
score.CurrentScore = score.CurrentScore + 1;
star1win.Hide( false );
this.score1.Hide( false );
}
if ( RankProgress.rank3lvl119 || RankProgress.rank2lvl119 )
{
score.CurrentScore = score.CurrentScore + 1;
star1win.Hide( false );
this.score1.Hide( false );
}
}
// Flags are saved after all three grading blocks, together with the score key that every level
// here shares.
EasySave.saveBool( RankProgress.rank3lvl119, "calnenor/rank/rank3.lvl119" );
EasySave.saveBool( RankProgress.rank2lvl119, "calnenor/rank/rank2.lvl119" );
EasySave.saveBool( RankProgress.rank1lvl119, "calnenor/rank/rank1.lvl119" );
EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
}
}
}
}
