/*
 * Each frame, writes Destroythings101's static destroynum as text into both destroy box buttons.
 */
using UnityEngine;

[System.Serializable]
public class countdownlevel101 : MonoBehaviour {

	

	public UIButton destroybox;






	public UIButton edestroybox;



	public virtual void Update () {
		destroybox.Text = (Destroythings101.destroynum).ToString();
		edestroybox.Text = (Destroythings101.destroynum).ToString();
	}



}
