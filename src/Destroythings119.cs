/*
 * Lets the player click objects tagged "1" to destroy them, and counts those removals according to
 * the game mode. Each frame, Update checks Controlingamemenu119.cheating and timing,
 * gamesoundmanager.soundon and this class's static gates. On a Fire1 press it casts a ray from the
 * main camera through the mouse, destroys a tagged hit, plays the clip when sound is on, and adds
 * to destroynum, destroyenough or neither. Start and the coroutines show destroycount after one
 * second and set destroyable after further delays.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Destroythings119 : UnityEngine.MonoBehaviour    {
    
    /// <summary>
    /// While true, clicks destroy nothing in any branch.
    /// </summary>
    public static bool ispressed;
    public UnityEngine.AudioClip destroyobject;
    /// <summary>
    /// Starts false, so clicks do nothing until enable or enabledestroy sets it after its delay.
    /// </summary>
    public static bool destroyable;
    public static bool powering;
    /// <summary>
    /// Raised in every timed branch, with or without cheating.
    /// </summary>
    public static int destroyenough;
    /// <summary>
    /// Raised only while not cheating, so cheating removals are left out of this total.
    /// </summary>
    public static int destroynum;
    public UIButton countdown1;
    public UIButton countdown2;
    public UIButton countdown3;
    public UIButton destroycount;
    public UIButton edestroycount;
    public static bool particle;
    public void Update () {
        // Untimed normal play with sound: play the clip, destroy, and add 1 to destroynum.
        if(!Controlingamemenu119.cheating&&!Controlingamemenu119.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit hit;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit)){
                if(hit.transform.gameObject.tag == "1"){
                    audio.PlayOneShot(destroyobject);
                    Destroy (hit.transform.gameObject);
                    destroynum+=1;}}}
        if(!Controlingamemenu119.cheating&&!Controlingamemenu119.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit go;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out go)){
                if(go.transform.gameObject.tag == "1"){
                    Destroy(go.transform.gameObject);
                    destroynum+=1;}}}
        // Timed normal play: each tagged hit adds 1 to destroyenough and 1 to destroynum.
        if(!Controlingamemenu119.cheating&&Controlingamemenu119.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit other;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out other)){
                if(other.transform.gameObject.tag == "1"){
                    audio.PlayOneShot(destroyobject);
                    Destroy (other.transform.gameObject);
                    destroyenough+=1;
                    destroynum+=1;
                    }
            }
        }        
        if(!Controlingamemenu119.cheating&&Controlingamemenu119.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit gone;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out gone)){
                if(gone.transform.gameObject.tag == "1"){
                    Destroy (gone.transform.gameObject);
                    destroyenough+=1;
                    destroynum+=1;}}}
        // With cheating and sound on, the object is removed and no counter changes, whatever the
        // value of timing.
        if(Controlingamemenu119.cheating&&!powering&&destroyable&&gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit last;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out last)){
                if(last.transform.gameObject.tag == "1"){
                    audio.PlayOneShot(destroyobject);
                    Destroy (last.transform.gameObject);
                }
            }
        }        
        if(Controlingamemenu119.cheating&&!powering&&destroyable&&!gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit lastgone;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out lastgone)){
                if(lastgone.transform.gameObject.tag == "1") 
                    Destroy (lastgone.transform.gameObject);
            }
        }
        // Cheating and timed, sound on: play, destroy, and add to destroyenough only.
        if(Controlingamemenu119.cheating&&Controlingamemenu119.timing&&!powering&&destroyable&&gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit hitting;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hitting)){
                if(hitting.transform.gameObject.tag == "1"){
                    audio.PlayOneShot(destroyobject);
                    Destroy (hitting.transform.gameObject);
                    destroyenough+=1;}}}        
        if(Controlingamemenu119.cheating&&Controlingamemenu119.timing&&!powering&&destroyable&&!gamesoundmanager.soundon&&!ispressed&&Input.GetButtonDown("Fire1")){
            RaycastHit gotten;
            if(Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out gotten)){
                if(gotten.transform.gameObject.tag == "1"){
                    Destroy (gotten.transform.gameObject);
                    destroyenough+=1;}}}
        // While Destroythings119.doit is true, a new enable coroutine is launched each frame.
        if(Destroythings119.doit)StartCoroutine("enable");}
    public static bool doit = true;
    public IEnumerator enable () {
        edestroycount.Hide(true);
        yield return new WaitForSeconds (1);
        destroycount.Hide(false);
        // rockon is read after the one-second wait, so its value at that moment decides whether
        // destroyable is set three seconds later.
        if(Controlingamemenu119.rockon){
            yield return new WaitForSeconds (3);
            destroyable=true;}}
    public void Start () {
        StartCoroutine("enables");
        // If Controlingamemenu119.displaythegoal is false, a three-second unlock starts alongside
        // the button swap.
        if(!Controlingamemenu119.displaythegoal)StartCoroutine("enabledestroy");}
    public IEnumerator enables () {
        edestroycount.Hide(true);
        yield return new WaitForSeconds (1);
        destroycount.Hide(false);}
    /// <summary>
    /// After three seconds, sets the static destroyable flag, which every instance shares.
    /// </summary>
    public IEnumerator enabledestroy () {
        yield return new WaitForSeconds (3);
        destroyable=true;}
}
