/*
 * Pauses the game. While Destroythings86.destroyable is set, Escape pressed this frame or a held
 * Menu key latches ispressed, which stops time and brings in the "pause menu" panel.
 */
using UnityEngine;

[System.Serializable]
public class Destroys86 : MonoBehaviour
{
	public UIPanelManager panel;
	public UIButton ingamemenubackground;
	public UIButton powerup;
	public UIButton trans;
	public static bool pauseable = true;

	public void  Update (){
        if(Destroythings86.destroyable)
        {
            if(pauseable && 
				(Input.GetKeyDown("escape") || 
				 Input.GetKey(KeyCode.Menu)) && !Destroythings86.ispressed)
            	Destroythings86.ispressed = true;
            if(pauseable && Destroythings86.ispressed){
            	// Clearing this fails the outer check next frame, so pausing runs only once.
            	Destroythings86.destroyable = false;
                Time.timeScale = 0f;
			
				ingamemenubackground.Hide(false);
            	panel.BringIn("pause menu");
			
				// When used is above 2, the power-up button keeps whatever state it had.
				if (Controlingamemenu86.used == 2)
					powerup.controlIsEnabled = false;
                else if (Controlingamemenu86.used < 2)
                    powerup.controlIsEnabled = true;
			}
        }
    }
}
