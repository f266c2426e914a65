/*
 * Lets the player destroy objects tagged "1" by clicking them, and keeps static counts of what was
 * destroyed. Start runs two coroutines: one calls Hide on edestroycount and, a second later, on
 * destroycount; the other sets destroyable after three seconds unless
 * Controlingamemenu53.displaythegoal is set. Each frame Update chooses click branches from
 * Controlingamemenu53.cheating and timing and gamesoundmanager.soundon, raycasts from the mouse
 * and destroys the tagged object it hits. While doit is true, Update also starts the enable
 * coroutine again, which can set destroyable once Controlingamemenu53.rockon is true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings53 : MonoBehaviour {

	/// <summary>
	/// While true, click handling is blocked in every branch.
	/// </summary>
	public static bool ispressed;
	public AudioClip destroyobject;
	/// <summary>
	/// Gates every click branch; it is set to true by enabledestroy or enable and never set back to
	/// false in this class.
	/// </summary>
	public static bool destroyable;
	public static bool powering;
	public static int destroyenough;
	/// <summary>
	/// Counts destroys made while cheating is false, timed or not; one timed click without cheating
	/// raises both counters, e.g. 0 and 0 to 1 and 1.
	/// </summary>
	public static int destroynum;
	public UIButton countdown1;
	public UIButton countdown2;
	public UIButton countdown3;

	public UIButton destroycount;
	public UIButton edestroycount;

	public static bool particle= false;
	/// <summary>
	/// While true, Update starts a fresh enable coroutine every frame, so several can be waiting at
	/// once.
	/// </summary>
	public static bool doit= true;

void  Update (){
	// The eight branches split on cheating, timing and soundon; each pair differs only in soundon
	// and the PlayOneShot call, so at most one of a pair runs. This pair is untimed play without
	// cheating.
	if ((!Controlingamemenu53.cheating)&&(!Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthit = new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthit)&&(objecthit.transform.gameObject.tag=="1"))
         	{
			audio.PlayOneShot(destroyobject);
			// Unity carries out Destroy at the end of the frame, so the object can still be hit by
			// later raycasts in this Update.
			Destroy(objecthit.transform.gameObject);
			destroynum++;
         	}
	}
	
	if ((!Controlingamemenu53.cheating)&&(!Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(!gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthits= new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthits)&&(objecthits.transform.gameObject.tag=="1"))
         	{
			Destroy(objecthits.transform.gameObject);
			destroynum++;
         	}
	}

	if ((!Controlingamemenu53.cheating)&&(Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthitise = new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthitise)&&(objecthitise.transform.gameObject.tag=="1"))
         	{
			audio.PlayOneShot(destroyobject);
			Destroy(objecthitise.transform.gameObject);
			destroyenough++;
			destroynum++;
         	}
	}

	if ((!Controlingamemenu53.cheating)&&(Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(!gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthitisee= new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthitisee)&&(objecthitisee.transform.gameObject.tag=="1"))
         	{
			Destroy(objecthitisee.transform.gameObject);
			destroyenough++;
			destroynum++;
         	}
	}	
	
	// Cheating branches never touch destroynum. This condition does not test timing, so when
	// timing is also true it passes together with the cheating-and-timing branch below and the
	// same click is raycast twice.
	if ((Controlingamemenu53.cheating)&&(!powering)&&(destroyable)&&(gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthit1 = new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthit1)&&(objecthit1.transform.gameObject.tag=="1"))
         	{
			audio.PlayOneShot(destroyobject);
			Destroy(objecthit1.transform.gameObject);
         	}
	}

	if ((Controlingamemenu53.cheating)&&(!powering)&&(destroyable)&&(!gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthit2= new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthit2)&&(objecthit2.transform.gameObject.tag=="1"))
			Destroy(objecthit2.transform.gameObject);
         	
	}	

	if ((Controlingamemenu53.cheating)&&(Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthit3= new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthit3)&&(objecthit3.transform.gameObject.tag=="1"))
         	{
			audio.PlayOneShot(destroyobject);
			Destroy(objecthit3.transform.gameObject);
			destroyenough++;
         	}
	}

	if ((Controlingamemenu53.cheating)&&(Controlingamemenu53.timing)&&(!powering)&&(destroyable)&&(!gamesoundmanager.soundon)&&(!ispressed)&&(Input.GetButtonDown ("Fire1")))
	{
         	RaycastHit objecthit4= new RaycastHit();
         	//Did the ray hit an object?
         	if (Physics.Raycast (Camera.main.ScreenPointToRay(Input.mousePosition), out objecthit4)&&(objecthit4.transform.gameObject.tag=="1"))
         	{
			Destroy(objecthit4.transform.gameObject);
			destroyenough++;
         	}
	}	

	// Starting by name with no running check means each call adds another coroutine.
	if (doit)
	StartCoroutine("enable");
}

	/// <summary>
	/// Repeats the one-second swap of enables, then reads rockon after that wait; only if it is
	/// true does clicking turn on three seconds later.
	/// </summary>
	IEnumerator enable (){

	edestroycount.Hide(true);

	yield return new WaitForSeconds(1);

	destroycount.Hide(false);
	
	if (Controlingamemenu53.rockon)
	{
	yield return new WaitForSeconds(3);
	destroyable=true;}

}

/// <summary>
/// enables always runs; enabledestroy runs only when displaythegoal is false, otherwise destroyable
/// waits for enable.
/// </summary>
void Start (){

	StartCoroutine("enables");
if (!Controlingamemenu53.displaythegoal)
	StartCoroutine("enabledestroy");

}

IEnumerator enables (){

	edestroycount.Hide(true);

	yield return new WaitForSeconds(1);

	destroycount.Hide(false);
	
}

IEnumerator enabledestroy (){


	yield return new WaitForSeconds(3);

	destroyable=true;
}
}
