/*
 * Lets the player destroy objects tagged "1" by clicking them, keeping flags and counters in
 * static fields shared with other scripts. Update tests eight gates built from
 * Controlingamemenu96.cheating and timing plus gamesoundmanager.soundon. A matching Fire1 press
 * raycasts from the main camera through the cursor, destroys the hit object, and may play a clip
 * and raise counters. Start and the coroutines swap two UIButton counters and set destroyable
 * after a delay; until then clicks do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Destroythings96 : MonoBehaviour
{
    /// <summary>
    /// While true, every click branch in Update is skipped, as it is when powering is true.
    /// </summary>
    public static bool ispressed;
    public AudioClip destroyobject;
    /// <summary>
    /// Required by every click branch; only the enable and enabledestroy coroutines set it, after
    /// their waits, and nothing here clears it.
    /// </summary>
    public static bool destroyable;
    public static bool powering;
    /// <summary>
    /// Raised only while timing is on, whether or not cheating is on.
    /// </summary>
    public static int destroyenough;
    /// <summary>
    /// Raised only while cheating is off, in both timing modes.
    /// </summary>
    public static int destroynum;
    public UIButton countdown1;
    public UIButton countdown2;
    public UIButton countdown3;
    public UIButton destroycount;
    public UIButton edestroycount;
    public static bool particle;
    /// <summary>
    /// While this stays true, Update starts another enable coroutine every frame, alongside earlier
    /// ones still waiting.
    /// </summary>
    public static bool doit = true;

    public virtual void Update()
    {
        // Branches come in pairs that differ only in soundon: the sound-on one plays
        // destroyobject, and its partner does the same work silently.
        if ((!Controlingamemenu96.cheating && (!Controlingamemenu96.timing && (!powering && (destroyable && (gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                audio.PlayOneShot(destroyobject);
                Destroy(hit.transform.gameObject);
                destroynum++;
            }
        }
        if ((!Controlingamemenu96.cheating && (!Controlingamemenu96.timing && (!powering && (destroyable && (!gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                Destroy(hit.transform.gameObject);
                destroynum++;
            }
        }
        // With timing on and no cheating, one click raises both destroyenough and destroynum by
        // one.
        if ((!Controlingamemenu96.cheating && (Controlingamemenu96.timing && (!powering && (destroyable && (gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                audio.PlayOneShot(destroyobject);
                Destroy(hit.transform.gameObject);
                destroyenough++;
                destroynum++;
            }
        }
        if ((!Controlingamemenu96.cheating && (Controlingamemenu96.timing && (!powering && (destroyable && (!gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                Destroy(hit.transform.gameObject);
                destroyenough++;
                destroynum++;
            }
        }
        // This branch does not test timing, so with cheating and timing both on, it and the
        // cheating-and-timing branch below match the same click. Destroy takes effect at frame
        // end, so the second raycast still finds the object.
        if ((Controlingamemenu96.cheating && (!powering && (destroyable && (gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))   {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                audio.PlayOneShot(destroyobject);
                Destroy(hit.transform.gameObject);
            }
        }
        if ((Controlingamemenu96.cheating && (!powering && (destroyable && (!gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))   {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            Destroy(hit.transform.gameObject);
        }
        if ((Controlingamemenu96.cheating && (Controlingamemenu96.timing && (!powering && (destroyable && (gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                audio.PlayOneShot(destroyobject);
                Destroy(hit.transform.gameObject);
                destroyenough++;
            }
        }
        if ((Controlingamemenu96.cheating && (Controlingamemenu96.timing && (!powering && (destroyable && (!gamesoundmanager.soundon && (!ispressed && Input.GetButtonDown("Fire1")))))))) {
            var hit = default(RaycastHit);
            if ((Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.transform.gameObject.tag == "1")) 
            {
                Destroy(hit.transform.gameObject);
                destroyenough++;
            }
        }
        if (doit)
        StartCoroutine("enable");
    }

    /// <summary>
    /// Calls Hide(true) on edestroycount, waits one second, then calls Hide(false) on destroycount.
    /// If rockon is true at that point, it waits three more seconds and sets destroyable.
    /// </summary>
    public virtual IEnumerator enable()
    {
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
        if (Controlingamemenu96.rockon) {
            yield return new WaitForSeconds(3);
            destroyable = true;
        }
    }

    /// <summary>
    /// enabledestroy starts only when displaythegoal is false; otherwise destroyable depends on
    /// enable's rockon path.
    /// </summary>
    public virtual void Start()
    {
        StartCoroutine("enables");
        if (!Controlingamemenu96.displaythegoal)
        StartCoroutine("enabledestroy");
    }

    public virtual IEnumerator enables()
    {
        edestroycount.Hide(true);
        yield return new WaitForSeconds(1);
        destroycount.Hide(false);
    }

    /// <summary>
    /// Sets destroyable three seconds after Start, so that is the earliest time a click can count.
    /// </summary>
    public virtual IEnumerator enabledestroy()
    {
        yield return new WaitForSeconds(3);
        destroyable = true;
    }
}
