/*
 * Lets the player remove objects tagged "1" by clicking them with Fire1, and keeps static kill
 * counters that other scripts can read. Each frame Update tests combinations of the
 * Controlingamemenu109 cheating and timing flags and gamesoundmanager.soundon. A click acts only
 * while destroyable is true and powering and ispressed are false. Start, and Update while doit
 * stays true, run coroutines that call Hide(true) on edestroycount and, a second later,
 * Hide(false) on destroycount. destroyable turns on three seconds later, through enabledestroy
 * when no goal is displayed, or through enable when rockon is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings109 : MonoBehaviour {

/// <summary>
/// Static, so one value is shared by every instance and by other scripts; while it is true, every
/// block in Update ignores clicks.
/// </summary>
public static bool ispressed;

public AudioClip destroyobject;
public static bool destroyable;
public static bool powering;
/// <summary>
/// Incremented only in timing mode, while destroynum moves only when cheating is off; with cheating
/// and timing both on, only this counter grows.
/// </summary>
public static int destroyenough;
public static int destroynum;
public UIButton countdown1;
public UIButton countdown2;
public UIButton countdown3;
public UIButton destroycount;
public UIButton edestroycount;
public static bool particle;

public static bool doit=true;

public void Update () {

 // The four non-cheating blocks differ only in the timing and soundon values they test, so at most
 // one of them runs per frame; each soundon pair differs only in playing the clip.
 if(Controlingamemenu109.cheating==false && Controlingamemenu109.timing==false && powering ==false 
           && destroyable
           && gamesoundmanager.soundon==true){

   if(!ispressed &&Input.GetButtonDown("Fire1")){

   RaycastHit hit;
 if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit))
{
   

  if(hit.transform.gameObject.tag=="1"){

  audio.PlayOneShot (destroyobject);

   // Destroy takes effect at the end of the frame, so later blocks in this same Update can still
   // hit this object.
   Destroy(hit.transform.gameObject);
   destroynum++;         
   
   
    
   } 
  }
 }
}

 if(Controlingamemenu109.cheating==false && Controlingamemenu109.timing==false && powering ==false
           && destroyable
           && gamesoundmanager.soundon==false){

   // This block also checks ispressed.
   if(!ispressed && Input.GetButtonDown("Fire1")){

   RaycastHit hit2;
 if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit2))
{
   

  if(hit2.transform.gameObject.tag=="1"){


   Destroy(hit2.transform.gameObject);
   destroynum++; 
   
 
 
   
   } 
  }
 }
}




 if(Controlingamemenu109.cheating==false && Controlingamemenu109.timing==true && powering ==false
           && destroyable
           && gamesoundmanager.soundon==true){

   if(!ispressed && Input.GetButtonDown("Fire1")){

   RaycastHit hit3;
 if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit3))
{
   

  if(hit3.transform.gameObject.tag=="1"){

  audio.PlayOneShot (destroyobject);

   Destroy(hit3.transform.gameObject);
   destroyenough++;  
   destroynum++;      
 
   
   } 
  }
 }
}



 if(Controlingamemenu109.cheating==false && Controlingamemenu109.timing==true && powering ==false
           && destroyable
           && gamesoundmanager.soundon==false){

   if(!ispressed && Input.GetButtonDown("Fire1")){

   RaycastHit hit4;
 if (Physics.Raycast (Camera.main.ScreenPointToRay (Input.mousePosition), out hit4))
{
   

  if(hit4.transform.gameObject.tag=="1"){


 
  
   Destroy(hit4.transform.gameObject);
   destroyenough++;
   destroynum++;  
   
   } 
  }
 }
}



//cheating mode

if(Controlingamemenu109.cheating && powering==false && destroyable==true && gamesoundmanager.soundon==true){

   RaycastHit hit5;

   if(!ispressed && Input.GetButtonDown("Fire1")){
    
    if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit5)){

       if(hit5.transform.gameObject.tag=="1"){

        audio.PlayOneShot(destroyobject);
        Destroy(hit5.transform.gameObject);

      }
    }
   }
  }


if(Controlingamemenu109.cheating && powering==false && destroyable==true && gamesoundmanager.soundon==false){


   RaycastHit hit6;

   if(!ispressed && Input.GetButtonDown("Fire1")){
    
    if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit6)){

       if(hit6.transform.gameObject.tag=="1"){

      
        Destroy(hit6.transform.gameObject);

      }
    }
   }
  }

// With cheating and timing both on, the cheating block above has already handled this click; its
// object still exists this frame, so this raycast hits it again, plays the clip a second time when
// sound is on, and adds 1 to destroyenough.
if(Controlingamemenu109.cheating==true && Controlingamemenu109.timing==true && powering==false && destroyable==true && gamesoundmanager.soundon==true){

   RaycastHit hit7;

   if(!ispressed && Input.GetButtonDown("Fire1")){
    
    if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit7)){

       if(hit7.transform.gameObject.tag=="1"){

        audio.PlayOneShot(destroyobject);
        Destroy(hit7.transform.gameObject);
        destroyenough++;
      }
    }
   }
  }


if(Controlingamemenu109.cheating==true && Controlingamemenu109.timing==true && powering==false && destroyable==true && gamesoundmanager.soundon==false){


   RaycastHit hit8;

   if(!ispressed && Input.GetButtonDown("Fire1")){
    
    if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition),out hit8)){

       if(hit8.transform.gameObject.tag=="1"){

      
        Destroy(hit8.transform.gameObject);
      destroyenough++;  
     
       }
    }
   }
  }

 
  // Runs every frame while doit is true, starting another copy of enable each time, so several
  // copies run side by side.
  if(doit) StartCoroutine("enable");
}

public IEnumerator enable(){
edestroycount.Hide(true);
yield return new WaitForSeconds(1);


destroycount.Hide(false);
// Without rockon, this copy ends after its one-second wait and leaves destroyable unchanged.
if(Controlingamemenu109.rockon==true){
yield return new WaitForSeconds(3);
destroyable=true;
}
}

public void Start(){

 StartCoroutine("enables");
 // When the goal is displayed, Start leaves destroyable false, and enable sets it once rockon is
 // true.
 if(Controlingamemenu109.displaythegoal==false) StartCoroutine("enabledestroy");

}

public IEnumerator enables(){

edestroycount.Hide(true);
yield return new WaitForSeconds(1);


destroycount.Hide(false);

}

public IEnumerator enabledestroy(){

yield return new WaitForSeconds(3);
destroyable=true;

}

public void Main () {

}
}
