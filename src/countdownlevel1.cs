/*
 * Each frame, copies Destroythings1's static destroynum into the text of both destroy box buttons.
 */
using UnityEngine;

[System.Serializable]
public class countdownlevel1 : MonoBehaviour {

	

	public UIButton destroybox;






	public UIButton edestroybox;



	public virtual void Update () {
		destroybox.Text = (Destroythings1.destroynum).ToString();
		edestroybox.Text = (Destroythings1.destroynum).ToString();
	}



}
