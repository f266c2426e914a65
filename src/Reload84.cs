/*
 * Ends a level as lost or won from Unity's collision message, which here runs as a coroutine. Any
 * contact below height 47 ends the level as lost at once. The first contact with an object tagged
 * "base" starts a timed count from 5 to 1, and the height is then judged again. Finishing above 47
 * is a win: the game pauses, the win menu opens, the level is marked done, and
 * Destroythings84.destroynum is graded into one to three stars. Earlier progress is read from
 * static flags on Gameunlock and RankProgress, and the result is saved through EasySave under
 * fixed keys.
 */
using System;

[System.Serializable]
public class Reload84:UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set only by the lost check that runs after the count; the lost check at the top of the
    /// handler leaves it false.
    /// </summary>
    public bool lost=false;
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
    /// Static and shared by every instance; set true on the first base contact and never reset
    /// here.
    /// </summary>
    public static bool land=false;

    public UIButton star3win;

    public UIButton star2win;

    public UIButton star1win;

    /// <summary>
    /// Per instance and never cleared here, so each component runs the count at most once.
    /// </summary>
    public bool again=false;

    public UIButton score1;

    public UIButton score2;

    public UIButton score3;

    public PackedSprite sprite;

    /// <summary>
    /// Static; only the win branch sets it true.
    /// </summary>
    public static bool actives=false;

    public UnityEngine.AudioClip childrencheer ;

    public UnityEngine.AudioClip crowdoh ;


    public UnityEngine.AudioClip sweep;
   
	
/// <summary>
/// Each collision starts a new run of this coroutine, so runs can overlap; the height check below
/// runs on every contact.
/// </summary>
public virtual System.Collections.IEnumerator OnCollisionEnter(UnityEngine.Collision col)
	{
		// No return follows this lost check. A base contact at this height still starts the count,
		// but WaitForSeconds uses scaled time and stays stuck while timeScale is 0.
		if(!(transform.position.y>=47))
		{
			sprite.DoAnim("lost");
			Destroys84.pauseable=false;
			Destroythings84.destroyable=false;
			if(gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			UnityEngine.Time.timeScale=0;
			ingamemenubackground.Hide(false);
			
			panel.BringIn("lost menu");
		}
	    // Only collisions with an object tagged "base" start the countdown, and "again" blocks a
	    // second one. "again" is set as soon as the base is touched.
	    if(col.gameObject.tag=="base"&&!again )
		{
			again=true;
			

			land=true;

			sprite.DoAnim("land");

			
			yield return new UnityEngine.WaitForSeconds(1);

			edestroycount.Hide(false);

			odestroycount.Hide(true);



			// Only one count image is visible at a time. The verdict comes 18 seconds of game time
			// after landing: 1 + 4×4 + 1.
			countup5.Hide(false);

			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);

			again=true;
			yield return new UnityEngine.WaitForSeconds(4);

			countup5.Hide(true);
			countup4.Hide(false);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(true);


			yield return new UnityEngine.WaitForSeconds(4);

			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(false);
			countup2.Hide(true);
			countup1.Hide(true);



			yield return new UnityEngine.WaitForSeconds(4);

			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(false);
			countup1.Hide(true);




			yield return new UnityEngine.WaitForSeconds(4);

			countup5.Hide(true);
			countup4.Hide(true);
			countup3.Hide(true);
			countup2.Hide(true);
			countup1.Hide(false);

			yield return new UnityEngine.WaitForSeconds(1);
		// The height is checked again once the count ends, so the object must still be at 47 or
		// above at that moment. At exactly 47 neither this branch nor the win branch runs, and no
		// menu opens.
		if(!(transform.position.y>=47))
		{
			sprite.DoAnim("lost");
			Destroys84.pauseable=false;
			Destroythings84.destroyable=false;
			lost=true;
			if(gamesoundmanager.soundon)
			{
				audio.PlayOneShot(crowdoh);
			}
			UnityEngine.Time.timeScale=0;
			ingamemenubackground.Hide(false);
			
			panel.BringIn("lost menu");
		}
		if (!(transform.position.y<=47))
		{
			UnityEngine.Time.timeScale=0.00001f;		
			
			if(gamesoundmanager.soundon)
			{
				
				audio.PlayOneShot(sweep);

				audio.PlayOneShot(childrencheer);

				
			}
			
			actives=true;

			
			WinParticleSpawner84.stops=true;

			Destroys84.pauseable=false;
			Destroythings84.destroyable=false;
			AdMobAndroid.hideBanner(true);

			UnityEngine.Time.timeScale=0;
			ingamemenubackground.Hide(false);
			

			panel.BringIn("win menu");
		

			
			Gameunlock.done84=true;

			EasySave.saveBool(Gameunlock.done84,"calnenor/done.84");


			if(Gameunlock.done84)

			{
			// plus84 marks that this level has already added to numstag6. The count grows by one
			// only on the first win, e.g. 2 becomes 3 once and stays 3 on replays.
			if(!Gameunlock.plus84)
			
			{

			Gameunlock.numstag6++;

			
				Gameunlock.plus84=true;
			
			
			}

			}	
			EasySave.saveBool(Gameunlock.plus84,"calnenor/plus.84");
			EasySave.saveInt(Gameunlock.numstag6,"calnenor/numstag.6");
			
			
			// Grades on destroynum: below 6 gives three stars, exactly 6 gives two, 7 or 8 gives
			// one, and 9 or more gives no stars and no points while still counting as a win.
			// Points are added on every win, so replays keep raising score.CurrentScore.
			if(Destroythings84.destroynum<6)
	
			{		
			// Both arms set identical flags and add 3, so three stars override any earlier rank.
			if(!RankProgress.rank3lvl84)	
				
			{				
				RankProgress.rank3lvl84=true;
				
				RankProgress.rank2lvl84=false;
				
				RankProgress.rank1lvl84=false;
				
				star3win.Hide(false);

				score.CurrentScore=score.CurrentScore+3;

				score3.Hide(false);
				
			}
			else 
				
				{

				RankProgress.rank3lvl84=true;
				
				RankProgress.rank2lvl84=false;
				
				RankProgress.rank1lvl84=false;


				score.CurrentScore=score.CurrentScore+3;					
				star3win.Hide(false);
				score3.Hide(false);

				}
			}
		if(Destroythings84.destroynum<7 && Destroythings84.destroynum>5)		
		{	
				// With the flags as the other grade branches leave them, exactly one of these
				// three blocks runs and 2 is added once. Example: rank1 true and destroynum 6
				// gives rank2 true, rank1 false and score plus 2; a held three-star rank is kept.
				if(!RankProgress.rank3lvl84 && !RankProgress.rank1lvl84)	
				{
					RankProgress.rank2lvl84=true;

				score.CurrentScore=score.CurrentScore+2;				
				score2.Hide(false);
				star2win.Hide(false);    
				}
				if(RankProgress.rank3lvl84)	
				{

				score.CurrentScore=score.CurrentScore+2;
				
				score2.Hide(false);
				
				star2win.Hide(false);
				}
				if(RankProgress.rank1lvl84)	
				{
				RankProgress.rank2lvl84=true;		
				RankProgress.rank1lvl84=false;

				score.CurrentScore=score.CurrentScore+2;				
				score2.Hide(false);
				star2win.Hide(false);    
			}
			}			
		if(Destroythings84.destroynum<9 && Destroythings84.destroynum>6)			
		{

				// rank1 is set only when no better rank exists. Otherwise the point is still added
				// and the better rank stays, so a rank never drops.
				if(!RankProgress.rank3lvl84 && !RankProgress.rank2lvl84)	
				{
				
				RankProgress.rank1lvl84=true;
				
				score.CurrentScore=score.CurrentScore+1;
				
				star1win.Hide(false);
				
				score1.Hide(false);
				
				}
				if(RankProgress.rank3lvl84 || RankProgress.rank2lvl84)	
				{
				
				score.CurrentScore=score.CurrentScore+1;
				
				star1win.Hide(false);
				
				score1.Hide(false);
				
			}
		}
			// Rank flags and the running score are saved only on this win path.
			EasySave.saveBool(RankProgress.rank3lvl84,"calnenor/rank/rank3.lvl84");

			EasySave.saveBool(RankProgress.rank2lvl84,"calnenor/rank/rank2.lvl84");

			EasySave.saveBool(RankProgress.rank1lvl84,"calnenor/rank/rank1.lvl84");
			EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
			
		}
		}
	}
}
