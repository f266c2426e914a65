/*
 * Destroys objects tagged "1" when the player clicks them and keeps two static hit counters.
 * Update holds eight branches selected by Controlingamemenu10.cheating and timing, powering,
 * destroyable and gamesoundmanager.soundon; sound-on branches also play destroyobject.
 * Non-cheating branches add to destroynum and timing branches add to destroyenough. Start and the
 * coroutines swap edestroycount for destroycount after one second and set destroyable after a
 * longer delay, which the click branches need.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings10 : MonoBehaviour
{
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;
	public static bool particle;
	public static bool doit = true;
	/// <summary>
	/// While true, every click branch skips its input check.
	/// </summary>
	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// No click is handled until this is true; enable or enabledestroy set it after a delay.
	/// </summary>
	public static bool destroyable;
	public static bool powering;
	public void  Update (){
        if(!Controlingamemenu10.cheating && !Controlingamemenu10.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
        	// Fires once per press, on the frame the button goes down.
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
			
            RaycastHit hit = new RaycastHit();
				
            // Ray from the main camera through the cursor; only the nearest hit is tested, and it
            // must carry the tag "1".
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit) && hit.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit.transform.gameObject);
					// Counts every non-cheating hit; two clicks on tagged objects take destroynum
					// from 0 to 2.
					destroynum = destroynum + 1;
                								
			}
			}
        }
        // This is the silent copy of the branch above.
        if(!Controlingamemenu10.cheating && !Controlingamemenu10.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
            RaycastHit hit3 = new RaycastHit();
				
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit3) && hit3.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit3.transform.gameObject);
					destroynum = destroynum + 1;
			}
            }
        }
        // In timing mode without cheating, one hit raises both destroyenough and destroynum by 1.
        if(!Controlingamemenu10.cheating && Controlingamemenu10.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
            RaycastHit hit5 = new RaycastHit();

            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit5) && hit5.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit5.transform.gameObject);
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;

			}
            }
        }
        if(!Controlingamemenu10.cheating && Controlingamemenu10.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {

        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
            RaycastHit hit7 = new RaycastHit();

            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit7) && hit7.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit7.transform.gameObject);
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;
								
			}
            }
        }

        // Cheating branches destroy the object but never touch destroynum; this one runs whether
        // timing is set or not.
        if(Controlingamemenu10.cheating && !powering && destroyable && gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
            RaycastHit hit9 = new RaycastHit();

            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit9) && hit9.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit9.transform.gameObject);
			}
            }
        }
        if(Controlingamemenu10.cheating && !powering && destroyable && !gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
			RaycastHit hit11 = new RaycastHit();
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit11) && hit11.transform.gameObject.tag == "1")
				UnityEngine.Object.Destroy(hit11.transform.gameObject);
            }
        }
        // Cheating with timing adds only to destroyenough, e.g. from 4 to 5 per hit.
        if(Controlingamemenu10.cheating && Controlingamemenu10.timing && !powering && destroyable && gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
			RaycastHit hit13 = new RaycastHit();
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit13) && hit13.transform.gameObject.tag == "1"){
					audio.PlayOneShot(destroyobject);
					UnityEngine.Object.Destroy(hit13.transform.gameObject);
					destroyenough = destroyenough + 1;
			}
            }
        }
        if(Controlingamemenu10.cheating && Controlingamemenu10.timing && !powering && destroyable && !gamesoundmanager.soundon)
        {
        	if(!ispressed && Input.GetButtonDown("Fire1"))
        	{
            RaycastHit hit15 = new RaycastHit();
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit15) && hit15.transform.gameObject.tag == "1"){
					UnityEngine.Object.Destroy(hit15.transform.gameObject);
					destroyenough = destroyenough + 1;
			}
            }
        }
        // With doit true, a new enable coroutine is started on each frame, so many overlap.
        if(doit)
            StartCoroutine("enable");
    }
	/// <summary>
	/// Hides edestroycount, waits one second and shows destroycount; only when
	/// Controlingamemenu10.rockon is true does it wait three more seconds and set destroyable. The
	/// waits use scaled time and stall while Time.timeScale is 0.
	/// </summary>
	public IEnumerator enable (){
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);


        if(Controlingamemenu10.rockon)
        {
            yield return new WaitForSeconds(3f);
            destroyable = true;
        }
	}
	
	/// <summary>
	/// Static, so every instance and later code see the same totals until something resets them.
	/// </summary>
	public static int destroyenough;
	public static int destroynum;
	
	/// <summary>
	/// Coroutine names are strings, so they must match the method names exactly. enabledestroy runs
	/// only when displaythegoal is false.
	/// </summary>
	public void  Start (){
		StartCoroutine("enables");
		if(!Controlingamemenu10.displaythegoal)
			StartCoroutine("enabledestroy");
	}
	/// <summary>
	/// One-second swap of edestroycount for destroycount, with no change to destroyable.
	/// </summary>
	public IEnumerator enables (){
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1f);
		destroycount.Hide(false);
	}
	/// <summary>
	/// Sets destroyable three seconds after Start, opening the click branches.
	/// </summary>
	public IEnumerator enabledestroy (){
		yield return new WaitForSeconds(3f);
		destroyable = true;
	}}
