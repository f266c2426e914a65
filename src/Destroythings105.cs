/*
 * Removes objects tagged "1" when they are tapped, and keeps static flags and counters that other
 * classes can read and set. On a Fire1 press, Update casts a ray from the main camera through the
 * mouse position. This happens only while destroyable is set and powering and ispressed are clear.
 * Eight branches, split by Controlingamemenu105.cheating, Controlingamemenu105.timing and
 * gamesoundmanager.soundon, decide whether the sound plays and which counters rise. Start and the
 * coroutines hide edestroycount, show destroycount after a second and later turn destroyable on.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Destroythings105 : MonoBehaviour
{
	/// <summary>
	/// Static and shared; while true, every tap branch in Update is skipped.
	/// </summary>
	public static bool ispressed;
    
    public AudioClip destroyobject;
    /// <summary>
    /// While true, Update starts a fresh enable coroutine on every frame.
    /// </summary>
    public static bool doit = true;
    /// <summary>
    /// Defaults to false, so taps do nothing until enabledestroy or enable turns it on.
    /// </summary>
    public static bool destroyable;
    
    /// <summary>
    /// While true, every tap branch in Update is skipped.
    /// </summary>
    public static bool powering;
    
    /// <summary>
    /// Counts removals made only while Controlingamemenu105.timing is set, in both the normal and
    /// the cheating branches.
    /// </summary>
    public static int destroyenough;
    /// <summary>
    /// Counts removals made only while cheating is clear, whether or not timing is set.
    /// </summary>
    public static int destroynum;
    
    public UIButton countdown1;
    public UIButton countdown2;
    public UIButton countdown3;
    
    public UIButton destroycount;
    public UIButton edestroycount;
    
    public static bool particle;



void Update () {

// With sound on, taps are also blocked while ispressed is set; the sound-off branch just below
// checks ispressed the same way.
if (!Controlingamemenu105.cheating && !Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == true 
&& ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hitt99922;
		// Physics.Raycast reports only the nearest collider, so a tagged object behind an untagged
		// one is not removed.
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hitt99922)) {
			if(hitt99922.transform.gameObject.tag == "1"){
				audio.PlayOneShot(destroyobject);
				Destroy(hitt99922.transform.gameObject);
				destroynum++;
					}

		}
}

// Same as above without the sound, so taps are also blocked while ispressed is
// set if sound is off.
if (!Controlingamemenu105.cheating && !Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hittt99922;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hittt99922)) {
			if(hittt99922.transform.gameObject.tag == "1"){
				Destroy(hittt99922.transform.gameObject);
				destroynum++;
					}

		}
}



// With timing on and cheating off, both counters rise together; three removals take each one up by
// 3.
if (!Controlingamemenu105.cheating && Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == true 
&& ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hittt4499922;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hittt4499922)) {
			if(hittt4499922.transform.gameObject.tag == "1"){
				audio.PlayOneShot(destroyobject);
				Destroy(hittt4499922.transform.gameObject);
				destroyenough++;
				destroynum++;
					}

		}
}



if (!Controlingamemenu105.cheating && Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == false 
&& ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hittt4444999492;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hittt4444999492)) {
			if(hittt4444999492.transform.gameObject.tag == "1"){
				Destroy(hittt4444999492.transform.gameObject);
				
				destroyenough++;
				destroynum++;
					}

		}
}


// Cheating branches never touch destroynum. This one ignores timing, so with timing set the
// cheating-and-timing branch below handles the same tap too. Because Destroy waits for the end of
// the frame, that branch's raycast still finds the object.
if (Controlingamemenu105.cheating && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hitt2;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hitt2)) {
			if(hitt2.transform.gameObject.tag == "1"){
				audio.PlayOneShot(destroyobject);
				Destroy(hitt2.transform.gameObject);
					}

		}
}

if (Controlingamemenu105.cheating && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hittt2;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hittt2)) {
			if(hittt2.transform.gameObject.tag == "1"){
				Destroy(hittt2.transform.gameObject);
					}

		}
}



if (Controlingamemenu105.cheating && Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == true && ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hitt44;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hitt44)) {
			if(hitt44.transform.gameObject.tag == "1"){
				audio.PlayOneShot(destroyobject);
				Destroy(hitt44.transform.gameObject);
				destroyenough++;
					}

		}
}


if (Controlingamemenu105.cheating && Controlingamemenu105.timing && powering == false && destroyable == true && gamesoundmanager.soundon == false && ispressed == false && Input.GetButtonDown ("Fire1")) {
		RaycastHit hittt44;
		if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hittt44)) {
			if(hittt44.transform.gameObject.tag == "1"){
				Destroy(hittt44.transform.gameObject);
				destroyenough++;
					}

		}
}


// Nothing here clears doit, so while it stays true a new enable coroutine starts every frame, each
// one waiting on its own.
if (doit)

StartCoroutine("enable");

}


/// <summary>
/// Hides edestroycount and shows destroycount a second later. It then reads rockon, and if rockon
/// is set, turns destroyable on after 3 more seconds, 4 in all.
/// </summary>
IEnumerator enable() {

edestroycount.Hide(true);
// WaitForSeconds counts scaled time, so while Time.timeScale is 0 this wait does not finish.
yield return new WaitForSeconds (1);
		destroycount.Hide(false);

if (Controlingamemenu105.rockon == true) {
yield return new WaitForSeconds (3);

		destroyable = true;
		}

}


/// <summary>
/// enables always runs. enabledestroy runs only if displaythegoal is false at start; otherwise, of
/// the code here, only enable can turn destroyable on.
/// </summary>
void Start () {

StartCoroutine("enables");
if (Controlingamemenu105.displaythegoal == false) StartCoroutine("enabledestroy");
}

IEnumerator enables(){
edestroycount.Hide(true);
yield return new WaitForSeconds (1);
destroycount.Hide(false);
}

IEnumerator enabledestroy(){
// Three seconds of scaled time after Start, destroyable turns on and taps begin to work.
yield return new WaitForSeconds (3);
destroyable = true;
}
}
