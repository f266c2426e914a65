/*
 * Lets the player remove clicked objects tagged "1" and tallies the removals in static counters.
 * Update checks the mode flags on Controlingamemenu80 and gamesoundmanager.soundon, then runs
 * whichever of eight near-identical handlers match. The handlers differ only in whether a clip
 * plays and which counter rises. Start and the coroutines call Hide on the two count buttons and
 * later set destroyable, which every handler requires.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Destroythings80 : MonoBehaviour {
   public static bool ispressed;
   public UnityEngine.AudioClip destroyobject;
   /// <summary>
   /// Every handler requires this. Only enabledestroy and enable set it, each after a delay, and
   /// nothing in this class sets it back to false.
   /// </summary>
   public static bool destroyable;
   public static bool powering;
   /// <summary>
   /// Raised only by removals made while Controlingamemenu80.timing is true.
   /// </summary>
   public static int destroyenough;
   /// <summary>
   /// Raised only by removals made while cheating is off.
   /// </summary>
   public static int destroynum;
   public UIButton countdown1;
   public UIButton countdown2;
   public UIButton countdown3;
   public UIButton destroycount;
   public UIButton edestroycount;
   public static bool particle;
   /// <summary>
   /// Starts true and is never cleared here, so Update starts another enable coroutine on every
   /// frame while it holds.
   /// </summary>
   public static bool doit = true;

   public virtual void Update() {
   if ((!Controlingamemenu80.cheating) && (!Controlingamemenu80.timing) && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit = default(RaycastHit);
         // Casts a ray from the main camera through the cursor. A miss, or a hit on an object not
         // tagged "1", does nothing. Camera.main must exist or this throws.
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit)) {
         if (hit.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit.transform.gameObject);
                  destroynum += 1;
               }
            }
         }
   if ((!Controlingamemenu80.cheating) && (!Controlingamemenu80.timing) && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit2 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit2)) {
         if (hit2.transform.gameObject.tag == "1") {
                  GameObject.Destroy(hit2.transform.gameObject);
                  destroynum += 1;
               }
            }
         }
   // Timing without cheating: one removal adds 1 to both destroyenough and destroynum.
   if ((!Controlingamemenu80.cheating) && Controlingamemenu80.timing && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit3 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit3)) {
         if (hit3.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit3.transform.gameObject);
                  destroyenough += 1;
                  destroynum += 1;
               }
            }
         }
   if ((!Controlingamemenu80.cheating) && Controlingamemenu80.timing && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit4 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit4)) {
         if (hit4.transform.gameObject.tag == "1") {
                  GameObject.Destroy(hit4.transform.gameObject);
                  destroyenough += 1;
                  destroynum += 1;
               }
            }
         }
   // The cheating handlers ignore timing and touch no counter. When timing is also on, the
   // handlers below match the same click, because Destroy only takes effect after this frame's
   // updates.
   if (Controlingamemenu80.cheating && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit5 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit5)) {
         if (hit5.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit5.transform.gameObject);
               }
            }
         }
   if (Controlingamemenu80.cheating && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit6 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit6)) {
         if (hit6.transform.gameObject.tag == "1") GameObject.Destroy(hit6.transform.gameObject);
            }
         }
   // Example: with cheating, timing and sound all on, one click on a tagged object plays the clip
   // twice and raises destroyenough by 1.
   if (Controlingamemenu80.cheating && Controlingamemenu80.timing && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit7 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit7)) {
         if (hit7.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit7.transform.gameObject);
                  destroyenough += 1;
               }
            }
         }
   if (Controlingamemenu80.cheating && Controlingamemenu80.timing && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit8 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit8)) {
         if (hit8.transform.gameObject.tag == "1") {
                  GameObject.Destroy(hit8.transform.gameObject);
                  destroyenough += 1;
               }
            }
         }
      if (doit) {
      StartCoroutine("enable");
   }
   }
   /// <summary>
   /// rockon is read only after the first second. If it is true, destroyable opens three seconds
   /// later, four seconds after this coroutine began. If it is false, this copy ends without
   /// opening it.
   /// </summary>
   public virtual IEnumerator enable() {
   edestroycount.Hide(true);
      yield return 
      new UnityEngine.WaitForSeconds(1);
      destroycount.Hide(false);
   if (Controlingamemenu80.rockon) {
         yield return 
         new UnityEngine.WaitForSeconds(3);
         destroyable = true;
      }
   }
   /// <summary>
   /// enabledestroy runs only when displaythegoal is false. Otherwise clicking stays shut until a
   /// running enable sees rockon.
   /// </summary>
   public virtual void Start() {
      StartCoroutine("enables");
      if (!Controlingamemenu80.displaythegoal) {
      StartCoroutine("enabledestroy");
      }
   }
   public virtual IEnumerator enables() {
   edestroycount.Hide(true);
      yield return 
      new UnityEngine.WaitForSeconds(1);
      destroycount.Hide(false);
   }
   /// <summary>
   /// WaitForSeconds counts scaled time, so a timeScale of zero keeps clicking shut.
   /// </summary>
   public virtual IEnumerator enabledestroy() {
      yield return 
      new UnityEngine.WaitForSeconds(3);
      destroyable = true;
   }
   public virtual void Main() {}
}
