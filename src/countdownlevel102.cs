/*
 * Each frame, copies Destroythings102's static destroynum into the text of both destroy box
 * buttons.
 */
using UnityEngine;

[System.Serializable]
public class countdownlevel102 : MonoBehaviour {

	

	public UIButton destroybox;






	public UIButton edestroybox;



	public virtual void Update () {
		destroybox.Text = (Destroythings102.destroynum).ToString();
		edestroybox.Text = (Destroythings102.destroynum).ToString();
	}



}
