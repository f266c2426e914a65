/*
 * Decides how a level ends when the body carrying this script collides with something, going by
 * its height. Below y 47 any contact loses the level at once. The first contact with an object
 * tagged base starts a countdown on the countup widgets and then checks the height again. A win
 * freezes play, shows the win menu, counts the level once toward numstag8, grades it from
 * Destroythings107.destroynum into one to three stars, and saves the rank flags and running score
 * with EasySave. Both outcomes set Time.timeScale to 0 and clear Destroys107.pauseable and
 * Destroythings107.destroyable.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reload107 : MonoBehaviour
{
    /// <summary>
    /// Set only by the loss after the countdown; the immediate loss on contact leaves it false.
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
    /// <summary>
    /// land is static, so every instance shares it; it becomes true on the first base contact and
    /// nothing here resets it.
    /// </summary>
    public UIButton countup5;	static public  bool land;
    public UIButton star3win;

    public UIButton star2win;
    public UIButton star1win;
    /// <summary>
    /// Nothing here clears this, so an instance runs the base countdown at most once.
    /// </summary>
    public bool again;
    public UIButton score1;
    public UIButton score2;
    public UIButton score3;
    public PackedSprite sprite;
	/// <summary>
	/// Static, shared by every instance, and set true only when the level is won.
	/// </summary>
	static public  bool actives;	

    public AudioClip childrencheer;
    public AudioClip crowdoh;
    public AudioClip sweep;

	/// <summary>
	/// Unity runs an IEnumerator collision callback as a coroutine, so the waits below spread over
	/// frames while each later collision starts a fresh call.
	/// </summary>
	public System.Collections.IEnumerator OnCollisionEnter(Collision col)
	{	 
 		// With timeScale at 0 the scaled WaitForSeconds steps below stop advancing, so a countdown
 		// started by this same contact stays paused.
 		if(!(transform.position.y>=47))
 		{  

			sprite.DoAnim("lost");
			Destroys107.pauseable=false;			
			Destroythings107.destroyable=false;								
    	    if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);		
			Time.timeScale=0;
			ingamemenubackground.Hide(false);
            panel.BringIn("lost menu");				
 		}
		// The again flag is set as soon as the base is touched, so a second base contact starts no
		// other countdown.
		if((col.gameObject.tag=="base")&&!again)
		{
		    again=true;
		    land=true;
			sprite.DoAnim("land");
			// These waits count scaled game time: 1 + 4 × 4 + 1 = 18 seconds pass from landing to
			// the final height check.
			yield return new WaitForSeconds(1);
			 // Swaps the two destroy-count widgets and shows countup5 first; each later step shows
			 // one countup widget and hides the other four, down to countup1.
			 edestroycount.Hide(false);
			 odestroycount.Hide(true);
			 countup5.Hide(false);
			 countup4.Hide(true);
			 countup3.Hide(true);
			 countup2.Hide(true);
			 countup1.Hide(true);
		     again=true;
			yield return new WaitForSeconds(4);
			 countup5.Hide(true);
			 countup4.Hide(false);
			 countup3.Hide(true);
			 countup2.Hide(true);
			 countup1.Hide(true);
			yield return new WaitForSeconds(4);
			 countup5.Hide(true);
			 countup4.Hide(true);
			 countup3.Hide(false);
			 countup2.Hide(true);
			 countup1.Hide(true);
			yield return new WaitForSeconds(4);
			 countup5.Hide(true);
			 countup4.Hide(true);
			 countup3.Hide(true);
			 countup2.Hide(false);
			 countup1.Hide(true);
			yield return new WaitForSeconds(4);
			 countup5.Hide(true);
			 countup4.Hide(true);
			 countup3.Hide(true);
			 countup2.Hide(true);
			 countup1.Hide(false);
			yield return new WaitForSeconds(1);
 			// The two height tests are strict in opposite directions, so at exactly y 47 neither
 			// the loss nor the win runs and no menu appears.
 			if(!(transform.position.y>=47))
 			{  
				sprite.DoAnim("lost");	    				
				Destroys107.pauseable=false;			
				Destroythings107.destroyable=false;								
				lost=true;
    	        if(gamesoundmanager.soundon)audio.PlayOneShot(crowdoh);		
				Time.timeScale=0;
				ingamemenubackground.Hide(false);
				panel.BringIn("lost menu");				
 			}		    
			if(!(transform.position.y<=47))
			{  
			    Time.timeScale=0.00001f;
			    if(gamesoundmanager.soundon)audio.PlayOneShot(sweep);
			    if(gamesoundmanager.soundon)audio.PlayOneShot(childrencheer);
				actives=true;
				WinParticleLevel107.stops=true;
				Destroys107.pauseable=false;			
				Destroythings107.destroyable=false;								
                AdMobAndroid.hideBanner(true);
				Time.timeScale=0;
				ingamemenubackground.Hide(false);
				panel.BringIn("win menu");							
                // done107 is set just before the check below, so that check always passes; plus107
                // lets numstag8 rise only on the first win of this level.
                Gameunlock.done107=true;
		    	EasySave.saveBool(Gameunlock.done107,"calnenor/done.107");
				if (Gameunlock.done107)
				if(!Gameunlock.plus107){Gameunlock.numstag8++;Gameunlock.plus107=true;}
				EasySave.saveBool(Gameunlock.plus107,"calnenor/plus.107");
		    	EasySave.saveInt(Gameunlock.numstag8,"calnenor/numstag.8");
			
			    // The else pairs with the nearer if, so both branches run only when destroynum is
			    // below 7, and both do the same: rank 3, other ranks cleared, 3 points, three-star
			    // widgets.
			    if(Destroythings107.destroynum<7)if(!RankProgress.rank3lvl107)
				{RankProgress.rank3lvl107=true;RankProgress.rank2lvl107=false;RankProgress.rank1lvl107=false;
				star3win.Hide(false);
				score.CurrentScore+=3; 
				score3.Hide(false);
				}
				else {RankProgress.rank3lvl107=true;RankProgress.rank2lvl107=false;RankProgress.rank1lvl107=false;score.CurrentScore+=3;   star3win.Hide(false);score3.Hide(false);}
				
				// Each branch adds 2 points and shows the two-star widgets. With no rank the level
				// gets rank 2, a saved rank 3 is kept, and rank 1 is raised to rank 2.
				if((Destroythings107.destroynum<8)&&(Destroythings107.destroynum>6))
				{
				if(!RankProgress.rank3lvl107 && !RankProgress.rank1lvl107){RankProgress.rank2lvl107=true;score.CurrentScore+=2; 
				score2.Hide(false);
				star2win.Hide(false);}
				if(RankProgress.rank3lvl107){score.CurrentScore+=2; 
				score2.Hide(false);
				star2win.Hide(false);}
				if(RankProgress.rank1lvl107)
				{RankProgress.rank2lvl107=true;RankProgress.rank1lvl107=false;score.CurrentScore+=2;
				score2.Hide(false);
				star2win.Hide(false);}
				}
				
				// Above 7 and below 12 earns 1 point; rank 1 is set only if no better rank is
				// saved. At 12 or more no grade block runs, so the win adds no points.
				if((Destroythings107.destroynum<12)&&(Destroythings107.destroynum>7))
				{
				if(!RankProgress.rank3lvl107 && !RankProgress.rank2lvl107){RankProgress.rank1lvl107=true;score.CurrentScore+=1; 
				star1win.Hide(false);
				score1.Hide(false);}
				if(RankProgress.rank3lvl107 || RankProgress.rank2lvl107){score.CurrentScore+=1; 
				star1win.Hide(false);
				score1.Hide(false);}
				}	
		    	// These saves run on every win, so replaying a won level adds its points to the
		    	// running score again.
		    	EasySave.saveBool(RankProgress.rank3lvl107,"calnenor/rank/rank3.lvl107");
		    	EasySave.saveBool(RankProgress.rank2lvl107,"calnenor/rank/rank2.lvl107");
		    	EasySave.saveBool(RankProgress.rank1lvl107,"calnenor/rank/rank1.lvl107");	
		    	EasySave.saveInt(score.CurrentScore,"calnenor/other/sco.re");
            
			}
			
		}
 		
		
	}
}
