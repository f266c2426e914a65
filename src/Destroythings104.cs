/*
 * Lets the player destroy scene objects tagged "1" by clicking them, with an optional sound, and
 * records those clicks in two static counters. Every frame, Update compares eight flag
 * combinations drawn from Controlingamemenu104, gamesoundmanager and this class. The matching
 * block raycasts from the main camera through the mouse, destroys the object hit and increments
 * whichever counters the combination allows. Clicking has no effect until destroyable is true,
 * which coroutines started from Start or Update set after a delay. As the flags and counters are
 * static, other scripts use them without a reference to this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Destroythings104 : MonoBehaviour
{
    public static bool ispressed;
    static public bool doit=true;
    public AudioClip destroyobject;
    /// <summary>
    /// Starts false and stays so until enabledestroy or enable sets it, so clicks in the opening
    /// seconds are ignored.
    /// </summary>
    public static bool destroyable;
	public static bool powering;
    public static int destroyenough;
    /// <summary>
    /// destroynum grows only on clicks made while cheating is false; destroyenough, above, grows
    /// only on clicks made while timing is true, cheating or not.
    /// </summary>
    public static int destroynum;
    public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;
    public UIButton destroycount;
	public UIButton edestroycount;
    public static bool particle;
 	void Update()
    {
        // Not cheating, no timing, sound on: plays the clip, destroys the hit object and adds one
        // to destroynum. The following block is the silent version of this one.
        if (Controlingamemenu104.cheating == false && Controlingamemenu104.timing == false && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == true&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if (hit1.transform.gameObject.tag == "1")
                {
                    audio.PlayOneShot(destroyobject);
                    Destroy(hit1.transform.gameObject);
                    destroynum ++;
                }
            }
        }
        if (Controlingamemenu104.cheating == false && Controlingamemenu104.timing == false && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == false&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if (hit1.transform.gameObject.tag == "1")
                {
                    Destroy(hit1.transform.gameObject);
                    destroynum ++;
                }
            }
        }
        // Not cheating with timing on: each tagged hit raises both counters, so destroynum 9 and
        // destroyenough 3 become 10 and 4.
        if (Controlingamemenu104.cheating == false && Controlingamemenu104.timing == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == true&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
				{
					audio.PlayOneShot(destroyobject);
					Destroy(hit1.transform.gameObject);
                    destroyenough ++;
					destroynum ++;
				}

            }
        }
        if (Controlingamemenu104.cheating == false && Controlingamemenu104.timing == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == false&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
				{
					Destroy(hit1.transform.gameObject);
                    destroyenough ++;
					destroynum ++;
				}

            }
        }
        // This block and the next skip the timing test, so when timing is also true the
        // cheating-and-timing block further down runs on the same click as well. No counter is
        // changed here.
        if (Controlingamemenu104.cheating == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == true&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
				{
					audio.PlayOneShot(destroyobject);
					Destroy(hit1.transform.gameObject);
				}

            }
        }
        if (Controlingamemenu104.cheating == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == false&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
                Destroy(hit1.transform.gameObject);
            }
        }
        if (Controlingamemenu104.cheating == true && Controlingamemenu104.timing == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == true&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
				{
					audio.PlayOneShot(destroyobject);
					Destroy(hit1.transform.gameObject);
                    destroyenough ++;
				}

            }
        }
        if (Controlingamemenu104.cheating == true && Controlingamemenu104.timing == true && Destroythings104.powering == false && Destroythings104.destroyable == true && gamesoundmanager.soundon == false&& Destroythings104.ispressed==false && Input.GetButtonDown("Fire1"))
        {
            RaycastHit hit1;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit1))
            {
                if ( hit1.transform.gameObject.tag == "1")
				{
					Destroy(hit1.transform.gameObject);
                    destroyenough ++;
				}

            }
        }

      // While doit holds true, a further enable coroutine starts on every frame; this class never
      // sets doit to false.
      if (doit)
        StartCoroutine("enable");


    }
	
	/// <summary>
	/// Passes true to Hide on edestroycount, waits one second, and passes false to Hide on
	/// destroycount. Controlingamemenu104.rockon is checked only after that wait; if it is true,
	/// destroyable is set three seconds later, four seconds after the start.
	/// </summary>
	IEnumerator enable()
	{
		edestroycount.Hide(true);
		yield return new WaitForSeconds(1);
		destroycount.Hide(false);
		if (Controlingamemenu104.rockon)
		{
		yield return new WaitForSeconds(3);
		Destroythings104.destroyable = true;
		
		}
	}
	/// <summary>
	/// enables runs unconditionally; enabledestroy runs only when
	/// Controlingamemenu104.displaythegoal is false here, otherwise destroyable waits on enable or
	/// on other code.
	/// </summary>
	void Start()
	{
	
		StartCoroutine("enables");
			if (Controlingamemenu104.displaythegoal==false)
		StartCoroutine("enabledestroy");
		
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
		
		Destroythings104.destroyable = true;
	}
}
