/*
 * Each frame, writes Destroythings10's static destroynum as text into both destroy box buttons.
 */
using UnityEngine;

[System.Serializable]
public class countdownlevel10 : MonoBehaviour {

	

	public UIButton destroybox;






	public UIButton edestroybox;



	public virtual void Update () {
		destroybox.Text = (Destroythings10.destroynum).ToString();
		edestroybox.Text = (Destroythings10.destroynum).ToString();
	}



}
