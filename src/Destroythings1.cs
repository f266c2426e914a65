/*
 * Lets the player destroy objects tagged "1" by clicking them, adding hits to static counters and
 * swapping one set of hint widgets for another. Update has eight branches keyed on
 * Controlingamemenu1.cheating and timing, powering, destroyable and gamesoundmanager.soundon. Each
 * raycasts from the cursor on the frame Fire1 goes down. The sound-on branches also play a clip,
 * the non-cheating ones add to destroynum, and the timing ones add to destroyenough. Start and the
 * coroutines show destroycount after one second and later set destroyable, which opens the click
 * path.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings1 : MonoBehaviour
{
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public static bool doit = true;
	/// <summary>
	/// Static, so shared by every instance; while true, clicks are ignored.
	/// </summary>
	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Gate for all click handling; enable and enabledestroy set it true after their delays.
	/// </summary>
	public static bool destroyable;
	public UIButton arrow1;
	public UIButton arrow2;
	public SpriteText destroy1;
	public UIButton arrow3;
	public UIButton thecounter;
	public UIButton arrow4;
	public SpriteText landourstar;
	public static bool powering;

	public void  Update (){
        if(!Controlingamemenu1.cheating && !Controlingamemenu1.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
            // GetButtonDown is true only on the frame the button is pressed, so holding it
            // destroys at most one object.
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
			
                RaycastHit hit = new RaycastHit();
				
                // Casts a ray from the main camera through the cursor; only the closest collider
                // hit counts, and only if its object has the tag "1".
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit) && hit.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					// Destroy takes effect at the end of the frame, so the object is still there
					// for any later raycast in this same Update.
					UnityEngine.Object.Destroy(hit.transform.gameObject);
					// Non-cheating clicks count toward destroynum; three hits here take it from 0
					// to 3.
					destroynum = destroynum + 1;
                								
					// Each hit hides arrow1, arrow2 and destroy1 and shows the second set; later
					// hits repeat the same calls with no visible change.
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }
        // This is the silent copy of the branch above. It has no clip.
        if(!Controlingamemenu1.cheating && !Controlingamemenu1.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
                RaycastHit hit3 = new RaycastHit();
				
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit3) && hit3.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit3.transform.gameObject);
					destroynum = destroynum + 1;
                								
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
            }
        }
        // Timing branch: one hit raises both counters, so starting from 0 and 0 a click leaves
        // destroyenough at 1 and destroynum at 1.
        if(!Controlingamemenu1.cheating && Controlingamemenu1.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
                RaycastHit hit5 = new RaycastHit();

                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit5) && hit5.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit5.transform.gameObject);
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }
        if(!Controlingamemenu1.cheating && Controlingamemenu1.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
                RaycastHit hit7 = new RaycastHit();

                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit7) && hit7.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit7.transform.gameObject);
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }

        // This cheating branch runs whatever timing is, and leaves destroynum unchanged.
        if(Controlingamemenu1.cheating && !powering && destroyable && gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
                RaycastHit hit9 = new RaycastHit();

                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit9) && hit9.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit9.transform.gameObject);
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
            }
        }
        if(Controlingamemenu1.cheating && !powering && destroyable && !gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
				RaycastHit hit11 = new RaycastHit();
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit11) && hit11.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit11.transform.gameObject);
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }
        // With cheating and timing both set, a hit here raises only destroyenough.
        if(Controlingamemenu1.cheating && Controlingamemenu1.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
				RaycastHit hit13 = new RaycastHit();
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit13) && hit13.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit13.transform.gameObject);
					destroyenough = destroyenough + 1;
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }
        if(Controlingamemenu1.cheating && Controlingamemenu1.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {
            if(!ispressed && Input.GetButtonDown("Fire1"))
            {
                RaycastHit hit15 = new RaycastHit();
                if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit15) && hit15.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit15.transform.gameObject);
					destroyenough = destroyenough + 1;
					arrow1.Hide(true);
					arrow2.Hide(true);
					destroy1.Hide(true);
							
					arrow3.Hide(false);
					thecounter.Hide(false);
					arrow4.Hide(false);
					landourstar.Hide(false);
				}
			}
        }
        // While doit is true, every frame starts another enable coroutine, so several can be
        // running at once.
        if(doit)
            StartCoroutine("enable");
    }
	/// <summary>
	/// Hides edestroycount, shows destroycount one second later, and when Controlingamemenu1.rockon
	/// is true sets destroyable three seconds after that. WaitForSeconds uses scaled time, so while
	/// Time.timeScale is 0 these waits do not finish.
	/// </summary>
	public IEnumerator enable ()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);

        if(Controlingamemenu1.rockon)
        {
            yield return new WaitForSeconds(3f);
            destroyable = true;
        }
	}
	
	/// <summary>
	/// Static counters, shared by all instances and kept until other code resets them.
	/// </summary>
	public static int destroyenough;
	public static int destroynum;
	
	/// <summary>
	/// Coroutines are started by name, so renaming enables or enabledestroy fails only at run time.
	/// enabledestroy starts only when displaythegoal is false; otherwise destroyable depends on
	/// enable with rockon set.
	/// </summary>
	public void  Start (){
		StartCoroutine("enables");
		if(!Controlingamemenu1.displaythegoal)
			StartCoroutine("enabledestroy");
	}
	/// <summary>
	/// Performs the same one-second swap of edestroycount for destroycount as enable, without the
	/// destroyable step.
	/// </summary>
	public IEnumerator enables ()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
	}
	/// <summary>
	/// Opens clicking three seconds after Start.
	/// </summary>
	public IEnumerator enabledestroy ()
	{
		yield return new WaitForSeconds(3f);
		destroyable = true;
	}
}
