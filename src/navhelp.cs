/*
 * Escape handling for help screens: loads scene 0 while helpmenu is true, else shows the "Main
 * menu" panel.
 */
using System;
using UnityEngine;

[Serializable]
public class navhelp : MonoBehaviour
{
	public UIPanelManager panel;
	/// <summary>
	/// Static flag shared with MenuButtonHandler, whose first-page methods set it to false.
	/// </summary>
	public static bool helpmenu = true;

	public virtual void Update()
	{
		if (Input.GetKeyDown("escape") || Input.GetKey(KeyCode.Escape))
		{
			if (helpmenu)
			{
				Application.LoadLevel(0);
			}
			else
			{
				panel.BringIn("Main menu");
			}
		}
	}

	public virtual void Main()
	{
	}
}
