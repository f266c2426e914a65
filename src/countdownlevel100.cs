/*
 * Each frame, copies Destroythings100's static destroynum into the text of both destroy box
 * buttons.
 */
using UnityEngine;

[System.Serializable]
public class countdownlevel100 : MonoBehaviour {

	

	public UIButton destroybox;






	public UIButton edestroybox;



	public virtual void Update () {
		destroybox.Text = (Destroythings100.destroynum).ToString();
		edestroybox.Text = (Destroythings100.destroynum).ToString();
	}



}
