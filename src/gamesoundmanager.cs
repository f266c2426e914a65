/*
 * Saves the shared, default-on sound flag through EasySave when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class gamesoundmanager : MonoBehaviour
{
	public static bool soundon = true;

	public virtual void Start()
	{
		EasySave.saveBool(soundon, "calnenor/other/sou.nd");
	}

	public virtual void Main()
	{
	}
}
