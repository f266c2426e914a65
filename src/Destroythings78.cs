/*
 * Lets the player click objects tagged "1" to destroy them, gated by static flags and tallied in
 * static counters. Each frame Update tests Fire1, casts a ray from the main camera through the
 * cursor, and picks among eight branches by Controlingamemenu78.cheating,
 * Controlingamemenu78.timing and gamesoundmanager.soundon, which decide whether the clip plays and
 * which counters rise. Start and the enable coroutines hide edestroycount, show destroycount a
 * second later, and then set destroyable, which every branch requires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Destroythings78 : MonoBehaviour
{
    public static bool ispressed;

    public AudioClip destroyobject;

    /// <summary>
    /// Starts false, and every destroy branch in Update requires it. It is set true by the delayed
    /// coroutines below.
    /// </summary>
    public static bool destroyable;

    public static bool powering;

    /// <summary>
    /// Rises only on destroys made while Controlingamemenu78.timing is set, with or without
    /// cheating. The checked add throws OverflowException past int.MaxValue instead of wrapping.
    /// </summary>
    public static int destroyenough;

    /// <summary>
    /// Rises only in branches where cheating is clear. Clicks made while cheating still remove
    /// objects but leave it unchanged.
    /// </summary>
    public static int destroynum;

    public UIButton countdown1;

    public UIButton countdown2;

    public UIButton countdown3;

    public UIButton destroycount;

    public UIButton edestroycount;

    public static bool particle;

    public Destroythings78()
    {
    }

    public static bool doit = true;

    //Public Methods
    public virtual void Update()
    {
        // The eight branches form pairs that differ only in soundon, so at most one of a pair
        // runs, and only the sound-on half plays the clip. GetButtonDown is true only in the frame
        // Fire1 goes down, so holding it does not repeat.
        if (!Controlingamemenu78.cheating && !Controlingamemenu78.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit = default(RaycastHit);
            // Camera.main is the camera tagged MainCamera and is null if none exists. The
            // unlimited ray reports the nearest collider, and only a tag of exactly "1" qualifies.
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit) && raycastHit.transform.gameObject.tag == "1")
            {

                // The clip plays from this object's AudioSource rather than the target's, so the
                // Destroy that follows does not stop it.
                audio.PlayOneShot(destroyobject);
                UnityEngine.Object.Destroy(raycastHit.transform.gameObject);
                destroynum = checked(destroynum + 1);
            }
        }
        if (!Controlingamemenu78.cheating && !Controlingamemenu78.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit2 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit2) && raycastHit2.transform.gameObject.tag == "1")
            {
                UnityEngine.Object.Destroy(raycastHit2.transform.gameObject);
                destroynum = checked(destroynum + 1);
            }
        }
        // With timing set and cheating clear, both counters rise. From destroyenough 0 and
        // destroynum 4, one hit gives 1 and 5.
        if (!Controlingamemenu78.cheating && Controlingamemenu78.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit3 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit3) && raycastHit3.transform.gameObject.tag == "1")
            {
                audio.PlayOneShot(destroyobject);
                UnityEngine.Object.Destroy(raycastHit3.transform.gameObject);
                destroyenough = checked(destroyenough + 1);
                destroynum = checked(destroynum + 1);
            }
        }
        if (!Controlingamemenu78.cheating && Controlingamemenu78.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit4 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit4) && raycastHit4.transform.gameObject.tag == "1")
            {
                UnityEngine.Object.Destroy(raycastHit4.transform.gameObject);
                destroyenough = checked(destroyenough + 1);
                destroynum = checked(destroynum + 1);
            }
        }
        // Timing is not tested here, so this matches whenever cheating is set, and no counter
        // changes.
        if (Controlingamemenu78.cheating && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit5 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit5) && raycastHit5.transform.gameObject.tag == "1")
            {
                audio.PlayOneShot(destroyobject);
                UnityEngine.Object.Destroy(raycastHit5.transform.gameObject);
            }
        }
        if (Controlingamemenu78.cheating && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit6 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit6) && raycastHit6.transform.gameObject.tag == "1")
            {
                UnityEngine.Object.Destroy(raycastHit6.transform.gameObject);
            }
        }
        if (Controlingamemenu78.cheating && Controlingamemenu78.timing && !powering && destroyable && gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit7 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit7) && raycastHit7.transform.gameObject.tag == "1")
            {
                audio.PlayOneShot(destroyobject);
                UnityEngine.Object.Destroy(raycastHit7.transform.gameObject);
                destroyenough = checked(destroyenough + 1);
            }
        }
        if (Controlingamemenu78.cheating && Controlingamemenu78.timing && !powering && destroyable && !gamesoundmanager.soundon && !ispressed && Input.GetButtonDown("Fire1"))
        {
            RaycastHit raycastHit8 = default(RaycastHit);
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out raycastHit8) && raycastHit8.transform.gameObject.tag == "1")
            {
                UnityEngine.Object.Destroy(raycastHit8.transform.gameObject);
                destroyenough = checked(destroyenough + 1);
            }
        }
        // The coroutine is found by its string name, so renaming enable means editing this string
        // too. Each call starts a new instance, one per frame while doit is true.
        if (doit)
        {
            StartCoroutine("enable");
        }
    }

    //Public Methods
    public virtual IEnumerator enable()
    {
        // Hides edestroycount, then shows destroycount after one second. rockon is checked after
        // that wait; if it is set, destroyable becomes true three seconds later, four seconds
        // after the start.
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
        if (Controlingamemenu78.rockon)
        {
            yield return new WaitForSeconds(3);
            destroyable = true;
        }
    }

    //Public Methods
    public virtual void Start()
    {
        // enables does the same button swap without the rockon check. When displaythegoal is
        // false, enabledestroy turns clicking on three seconds after Start; otherwise Start does
        // not touch destroyable.
        StartCoroutine("enables");
        if (!Controlingamemenu78.displaythegoal)
        {
            StartCoroutine("enabledestroy");
        }
    }

    //Public Methods
    public virtual IEnumerator enables()
    {
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
    }

    //Public Methods
    public virtual IEnumerator enabledestroy()
    {
        // The wait uses scaled time, so a Time.timeScale of zero keeps destroyable false.
        yield return new WaitForSeconds(3);
        destroyable = true;
    }

    public virtual void Main()
    {
    }
}
