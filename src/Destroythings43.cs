/*
 * Destroys clicked objects tagged "1" and keeps totals in static fields that are shared by all
 * instances and by other scripts. Update raycasts from the main camera through the mouse on each
 * Fire1 press, provided destroyable is true and powering and ispressed are false.
 * Controlingamemenu43.cheating and timing pick which counters rise, and soundon picks whether
 * destroyobject plays. Start and the coroutines enable destroyable after a delay; before that,
 * clicks do nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings43 : MonoBehaviour {

	public static bool ispressed;
	
	public AudioClip destroyobject;

	public static bool destroyable;

	public static bool powering;

	public static int destroyenough;

	public static int destroynum;

	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
	public UIButton destroycount;
	public UIButton edestroycount;

	public static bool particle;

	public static bool doit = true;
	
	void Update () {
		// Blocks are paired by soundon, which only decides whether the sound plays. With no
		// cheating and no timing, a hit raises destroynum alone, so five hits give destroynum 5
		// and leave destroyenough as it was.
		if (!Controlingamemenu43.cheating && !Controlingamemenu43.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			// Only the first collider hit by the ray counts, so an untagged object in front of a
			// tagged one absorbs the click.
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GetComponent<AudioSource>().PlayOneShot(destroyobject);
					GameObject.Destroy(hit.transform.gameObject); 
					destroynum = destroynum + 1;
				}
		}
		if (!Controlingamemenu43.cheating && !Controlingamemenu43.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GameObject.Destroy(hit.transform.gameObject); 
					destroynum = destroynum + 1;
				}
		}
		// While timing, a non-cheating hit raises both destroyenough and destroynum by one.
		if (!Controlingamemenu43.cheating && Controlingamemenu43.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GetComponent<AudioSource>().PlayOneShot(destroyobject);
					GameObject.Destroy(hit.transform.gameObject); 
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;
				}
		}
		if (!Controlingamemenu43.cheating && Controlingamemenu43.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GameObject.Destroy(hit.transform.gameObject); 
					destroyenough = destroyenough + 1;
					destroynum = destroynum + 1;
				}
		}
		// This block skips the timing check, so it also passes when timing is on; cheating hits
		// never change destroynum.
		if (Controlingamemenu43.cheating && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GetComponent<AudioSource>().PlayOneShot(destroyobject);
					GameObject.Destroy(hit.transform.gameObject); 
				}
		}
		if (Controlingamemenu43.cheating && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
					GameObject.Destroy(hit.transform.gameObject); 
		}
		// With cheating and timing together, this block runs on the same click as the cheating
		// block above and is the only path where a cheating hit raises destroyenough.
		if (Controlingamemenu43.cheating && Controlingamemenu43.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GetComponent<AudioSource>().PlayOneShot(destroyobject);
					GameObject.Destroy(hit.transform.gameObject); 
					destroyenough = destroyenough + 1;
				}
		}
		if (Controlingamemenu43.cheating && Controlingamemenu43.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1")) 
		{ 
			RaycastHit hit; 
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
				if (hit.transform.gameObject.tag =="1")
				{ 
					GameObject.Destroy(hit.transform.gameObject); 
					destroyenough = destroyenough + 1;
				}
		}
		// The coroutine is started by its string name, so renaming enable breaks it without a
		// compiler error; each frame with doit true starts another one.
		if (doit) 
		StartCoroutine("enable");
	}
	
	/// <summary>
	/// Hides edestroycount right away and shows destroycount after one second. Destroying unlocks
	/// three seconds after that only when rockon is set.
	/// </summary>
	IEnumerator enable()
	{
		edestroycount.Hide(true);
		
		yield return new WaitForSeconds(1);
		destroycount.Hide(false); 
		
		if (Controlingamemenu43.rockon)
		{
			yield return new WaitForSeconds(3);
			destroyable = true;
		}
	}
	
	void Start()
	{
		StartCoroutine("enables");
		// With displaythegoal false, destroying unlocks three seconds after start regardless of
		// rockon.
		if (!Controlingamemenu43.displaythegoal) StartCoroutine("enabledestroy");
	}
	
	IEnumerator enables()
	{
		edestroycount.Hide(true);
		
		yield return new WaitForSeconds(1);
		destroycount.Hide(false); 
	}
	
	IEnumerator enabledestroy()
	{
		yield return new WaitForSeconds(3);
		// Destroyable is never set back to false anywhere in this class.
		destroyable = true;
	}

}
