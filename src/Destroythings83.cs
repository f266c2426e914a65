/*
 * Destroys clicked objects tagged "1" and keeps static counts of what was destroyed. Update looks
 * at the cheating and timing flags of Controlingamemenu83 and at gamesoundmanager.soundon. It then
 * lets any of its eight near-identical handlers act whose flags match; they differ only in playing
 * a clip and in which counter rises. Start and the coroutines call Hide on the two count buttons
 * and later enable destroyable, which each handler checks first.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Destroythings83 : MonoBehaviour {
   public static bool ispressed;
   public UnityEngine.AudioClip destroyobject;
   /// <summary>
   /// Checked by every handler. It is only set true by enabledestroy or enable after a delay, and
   /// never set false in this class.
   /// </summary>
   public static bool destroyable;
   public static bool powering;
   /// <summary>
   /// Incremented only for removals made while Controlingamemenu83.timing is true.
   /// </summary>
   public static int destroyenough;
   /// <summary>
   /// Incremented only for removals made while cheating is off.
   /// </summary>
   public static int destroynum;
   public UIButton countdown1;
   public UIButton countdown2;
   public UIButton countdown3;
   public UIButton destroycount;
   public UIButton edestroycount;
   public static bool particle;
   /// <summary>
   /// Not cleared by this class, so each frame adds another running enable coroutine while it stays
   /// true.
   /// </summary>
   public static bool doit = true;

   public virtual void Update() {
   if ((!Controlingamemenu83.cheating) && (!Controlingamemenu83.timing) && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit = default(RaycastHit);
         // The ray runs from Camera.main through the mouse position. Misses and hits on objects
         // not tagged "1" are ignored; with no main camera this throws.
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit)) {
         if (hit.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit.transform.gameObject);
                  destroynum += 1;
               }
            }
         }
   if ((!Controlingamemenu83.cheating) && (!Controlingamemenu83.timing) && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit2 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit2)) {
         if (hit2.transform.gameObject.tag == "1") {
                  GameObject.Destroy(hit2.transform.gameObject);
                  destroynum += 1;
               }
            }
         }
   // Timing on, cheating off: a removal adds 1 to destroyenough and 1 to destroynum.
   if ((!Controlingamemenu83.cheating) && Controlingamemenu83.timing && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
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
   if ((!Controlingamemenu83.cheating) && Controlingamemenu83.timing && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit4 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit4)) {
         if (hit4.transform.gameObject.tag == "1") {
                  GameObject.Destroy(hit4.transform.gameObject);
                  destroyenough += 1;
                  destroynum += 1;
               }
            }
         }
   // While cheating, removals here change neither counter and timing is ignored. With timing on
   // too, the handlers after this one also match the click, because Destroy is deferred until the
   // frame finishes.
   if (Controlingamemenu83.cheating && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit5 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit5)) {
         if (hit5.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit5.transform.gameObject);
               }
            }
         }
   if (Controlingamemenu83.cheating && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit6 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit6)) {
         if (hit6.transform.gameObject.tag == "1") GameObject.Destroy(hit6.transform.gameObject);
            }
         }
   // Example: cheating, timing and sound all on, a single tagged hit runs this handler and the
   // first cheating handler, so the clip sounds twice and destroyenough rises by 1.
   if (Controlingamemenu83.cheating && Controlingamemenu83.timing && (!powering) && destroyable && gamesoundmanager.soundon && (!ispressed) && Input.GetButtonDown("Fire1")) {
         RaycastHit hit7 = default(RaycastHit);
         if (Physics.Raycast(Camera.main.ScreenPointToRay((Vector3)Input.mousePosition), out hit7)) {
         if (hit7.transform.gameObject.tag == "1") {
         audio.PlayOneShot(destroyobject);
                  GameObject.Destroy(hit7.transform.gameObject);
                  destroyenough += 1;
               }
            }
         }
   if (Controlingamemenu83.cheating && Controlingamemenu83.timing && (!powering) && destroyable && (!gamesoundmanager.soundon) && (!ispressed) && Input.GetButtonDown("Fire1")) {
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
   /// rockon is read after the first second only. If it is true, destroyable turns on after three
   /// more seconds, four in total. If it is false, this copy exits and leaves destroyable
   /// unchanged.
   /// </summary>
   public virtual IEnumerator enable() {
   edestroycount.Hide(true);
      yield return 
      new UnityEngine.WaitForSeconds(1);
      destroycount.Hide(false);
   if (Controlingamemenu83.rockon) {
         yield return 
         new UnityEngine.WaitForSeconds(3);
         destroyable = true;
      }
   }
   /// <summary>
   /// enabledestroy runs only when displaythegoal is false. Otherwise destroyable depends on an
   /// enable coroutine seeing rockon true.
   /// </summary>
   public virtual void Start() {
      StartCoroutine("enables");
      if (!Controlingamemenu83.displaythegoal) {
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
   /// WaitForSeconds follows scaled time, so a timeScale of zero postpones destroyable
   /// indefinitely.
   /// </summary>
   public virtual IEnumerator enabledestroy() {
      yield return 
      new UnityEngine.WaitForSeconds(3);
      destroyable = true;
   }
   public virtual void Main() {}
}
