/*
 * Ends level 117 for the object it sits on, and Unity runs OnCollisionEnter as a coroutine. Any
 * collision below a height of 47 brings in the lost menu at once. The first contact with an object
 * tagged base plays the landing and a five-to-one countdown, then judges the height again. A win
 * freezes time, opens the win menu, counts the level once toward numstag8, awards stars from
 * Destroythings117.destroynum and saves progress through EasySave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload117 : MonoBehaviour
{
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
	/// Latches at the first base contact so later collisions skip the countdown block.
	/// </summary>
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
// Checked on every collision, base or not; setting timeScale to 0 also stalls any WaitForSeconds,
// which counts scaled time.
if ( !( gameObject.transform.position.y >= 47 ) )
{
this.sprite.DoAnim( "lost" );
Destroys117.pauseable = false;
Destroythings117.destroyable = false;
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
// Countdown timeline: countup5 at 1 s, countup4 at 5 s, countup3 at 9 s, countup2 at 13 s,
// countup1 at 17 s, height judged at 18 s.
yield return new WaitForSeconds( 1f );
this.edestroycount.Hide( false );
this.odestroycount.Hide( true );
this.countup5.Hide( false );
this.countup4.Hide( true );
this.countup3.Hide( true );
this.countup2.Hide( true );
this.countup1.Hide( true );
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
// At exactly 47 neither this branch nor the win branch below runs.
if ( !( gameObject.transform.position.y >= 47 ) )
{
this.sprite.DoAnim( "lost" );
Destroys117.pauseable = false;
Destroythings117.destroyable = false;
// Only this delayed check sets lost; the immediate one above does not.
this.lost = true;
if ( gamesoundmanager.soundon )
{
this.GetComponent<AudioSource>().PlayOneShot( crowdoh );
}
Time.timeScale = 0;
this.ingamemenubackground.Hide( false );
this.panel.BringIn( "lost menu" );
}
if ( !( gameObject.transform.position.y <= 47 ) )
{
Time.timeScale = 0.00001f;
if ( gamesoundmanager.soundon )
{
this.GetComponent<AudioSource>().PlayOneShot( sweep );
this.GetComponent<AudioSource>().PlayOneShot( childrencheer );
}
Reload117.actives = true;
WinParticleLevel117.stops = true;
Destroys117.pauseable = false;
Destroythings117.destroyable = false;
AdMobAndroid.hideBanner( true );
Time.timeScale = 0;
this.ingamemenubackground.Hide( false );
this.panel.BringIn( "win menu" );
Gameunlock.done117 = true;
EasySave.saveBool( Gameunlock.done117, "calnenor/done.117" );
// done117 was just set, so this rests on plus117 alone: numstag8 grows only while plus117 is
// false, and plus117 is then set and saved so the increment happens once.
if ( Gameunlock.done117 )
{
if ( !Gameunlock.plus117 )
{
Gameunlock.numstag8 = Gameunlock.numstag8 + 1;
Gameunlock.plus117 = true;
}
}
EasySave.saveBool( Gameunlock.plus117, "calnenor/plus.117" );
EasySave.saveInt( Gameunlock.numstag8, "calnenor/numstag.8" );
// Stars from destroynum: below 7 gives three, exactly 7 two, 8 to 12 one, 13 or more none; for
// example, 10 shows star1win and adds 1 to CurrentScore.
if ( Destroythings117.destroynum < 7 )
{
if ( !RankProgress.rank3lvl117 )
{
RankProgress.rank3lvl117 = true;
RankProgress.rank2lvl117 = false;
RankProgress.rank1lvl117 = false;
star3win.Hide( false );
score.CurrentScore = score.CurrentScore + 3;
this.score3.Hide( false );
}
else
{
RankProgress.rank3lvl117 = true;
RankProgress.rank2lvl117 = false;
RankProgress.rank1lvl117 = false;
score.CurrentScore = score.CurrentScore + 3;
star3win.Hide( false );
this.score3.Hide( false );
}
}
// A stored rank3 is never cleared here and a stored rank1 is raised to rank2, so the saved rank
// does not drop after a weaker run.
if ( Destroythings117.destroynum < 8 && Destroythings117.destroynum > 6 )
{
if ( !RankProgress.rank3lvl117 && !RankProgress.rank1lvl117 )
{
RankProgress.rank2lvl117 = true;
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
if ( RankProgress.rank3lvl117 )
{
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
if ( RankProgress.rank1lvl117 )
{
RankProgress.rank2lvl117 = true;
RankProgress.rank1lvl117 = false;
score.CurrentScore = score.CurrentScore + 2;
this.score2.Hide( false );
star2win.Hide( false );
}
}
if ( Destroythings117.destroynum < 13 && Destroythings117.destroynum > 7 )
{
// rank1lvl117 is set only when no higher rank is stored.
if ( !RankProgress.rank3lvl117 && !RankProgress.rank2lvl117 )
{
RankProgress.rank1lvl117 = true;
score.CurrentScore = score.CurrentScore + 1;
star1win.Hide( false );
this.score1.Hide( false );
}
if ( RankProgress.rank3lvl117 || RankProgress.rank2lvl117 )
{
score.CurrentScore = score.CurrentScore + 1;
star1win.Hide( false );
this.score1.Hide( false );
}
}
EasySave.saveBool( RankProgress.rank3lvl117, "calnenor/rank/rank3.lvl117" );
EasySave.saveBool( RankProgress.rank2lvl117, "calnenor/rank/rank2.lvl117" );
EasySave.saveBool( RankProgress.rank1lvl117, "calnenor/rank/rank1.lvl117" );
EasySave.saveInt( score.CurrentScore, "calnenor/other/sco.re" );
}
}
}
}
