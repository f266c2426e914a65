/*
 * Lets the player destroy objects tagged "1" by clicking them, using flags from
 * Controlingamemenu20 and gamesoundmanager. Start and the enable coroutine call Hide(true) on
 * edestroycount and, a second later, Hide(false) on destroycount. After a further delay they set
 * destroyable, which every click branch in Update requires. Update then picks among eight branches
 * by cheating, timing and soundon, which decide whether a sound plays and which counters rise.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroythings20 : MonoBehaviour {
/// <summary>
/// Static, so one value is shared by every instance; while it is true, every click branch in Update
/// is skipped.
/// </summary>
public static bool ispressed;
public AudioClip destroyobject;
/// <summary>
/// Starts false, so clicks do nothing until enabledestroy or enable sets it after its delay.
/// </summary>
public static bool destroyable = false;
public static bool powering = false;
public static int destroyenough=0;
/// <summary>
/// Raised only in branches where cheating is false, so clicks made while cheating never add to it.
/// </summary>
public static int destroynum=0;
public UIButton countdown1;
public UIButton countdown2;
public UIButton countdown3;
public UIButton destroycount;
public UIButton edestroycount;
public static bool particle=false;
public static bool doit=true;
public void Update () 
{
// Each branch needs powering false, destroyable true, ispressed false and a Fire1 press this
// frame, then casts a ray from the main camera through the mouse position and destroys the hit
// object only if its tag is "1". With soundon true the destroyobject clip also plays. For example,
// with cheating false and timing true, one hit moves destroyenough from 0 to 1 and destroynum from
// 0 to 1.
if(Controlingamemenu20.cheating == false && Controlingamemenu20.timing == false && powering==false && destroyable==true && gamesoundmanager.soundon==true && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit y;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out y))
	{
		if(y.transform.gameObject.tag=="1")
	{
	audio.PlayOneShot(destroyobject);
	Destroy(y.transform.gameObject);
destroynum++;
}
}
}

if(Controlingamemenu20.cheating == false && Controlingamemenu20.timing == false && powering==false && destroyable==true && gamesoundmanager.soundon==false && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit z;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out z))
	{
		if(z.transform.gameObject.tag=="1")
	{
	Destroy(z.transform.gameObject);
destroynum++;
}
}
}
if(Controlingamemenu20.cheating == false && Controlingamemenu20.timing == true && powering==false && destroyable==true && gamesoundmanager.soundon==true && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit a;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out a))
	{
		if(a.transform.gameObject.tag=="1")
	{
	audio.PlayOneShot(destroyobject);
	Destroy(a.transform.gameObject);
destroyenough++;
destroynum++;
}
}
}

if(Controlingamemenu20.cheating == false && Controlingamemenu20.timing == true && powering==false && destroyable==true && gamesoundmanager.soundon==false && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit b;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out b))
	{
		if(b.transform.gameObject.tag=="1")
	{
	Destroy(b.transform.gameObject);
destroyenough++;
destroynum++;
}
}
}
// Ignores timing, so when timing is also true, the cheating-and-timing branch below matches the
// same click as well.
if(Controlingamemenu20.cheating == true && powering==false && destroyable==true && gamesoundmanager.soundon==true && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit c;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out c))
	{
		if(c.transform.gameObject.tag=="1")
	{
	audio.PlayOneShot(destroyobject);
	Destroy(c.transform.gameObject);
}
}
}

if(Controlingamemenu20.cheating == true && powering==false && destroyable==true && gamesoundmanager.soundon==false && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit d;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out d))
	{
		if(d.transform.gameObject.tag=="1")
	Destroy(d.transform.gameObject);
}
}

if(Controlingamemenu20.cheating == true && Controlingamemenu20.timing == true && powering==false && destroyable==true && gamesoundmanager.soundon==true && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit e;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out e))
	{
		if(e.transform.gameObject.tag=="1")
	{
	audio.PlayOneShot(destroyobject);
	Destroy(e.transform.gameObject);
destroyenough++;
}
}
}

if(Controlingamemenu20.cheating == true && Controlingamemenu20.timing == true && powering==false && destroyable==true && gamesoundmanager.soundon==false && !ispressed && Input.GetButtonDown("Fire1"))
{
RaycastHit f;
if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out f))
	{
		if(f.transform.gameObject.tag=="1")
	{
	Destroy(f.transform.gameObject);
destroyenough++;
}
}
}

// Runs every frame while doit is true, so each frame starts another enable coroutine.
if(doit==true) StartCoroutine("enable");
}

public IEnumerator enable()

{
edestroycount.Hide(true);
yield return new WaitForSeconds (1);
destroycount.Hide(false);

// Only when rockon is true does this coroutine wait three more seconds, four in total, before
// setting destroyable.
if(Controlingamemenu20.rockon)
{
yield return new WaitForSeconds(3);
destroyable=true;
}
}

public void Start() {
StartCoroutine("enables");
if(Controlingamemenu20.displaythegoal==false) StartCoroutine("enabledestroy");
}

public IEnumerator enables() {
edestroycount.Hide(true);
yield return new WaitForSeconds (1);
destroycount.Hide(false);
}

public IEnumerator enabledestroy() {
	yield return new WaitForSeconds (3);
	destroyable=true;
}
}
