/*
 * Loads scene 121 by build index whenever escape is pressed or held, checked once per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class navigation : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown("escape") || Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel(121);
		}
	}

	public virtual void Main()
	{
	}
}
