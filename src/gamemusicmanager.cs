/*
 * Saves the shared, default-on music flag through EasySave when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class gamemusicmanager : MonoBehaviour
{
	public static bool musicon = true;

	public virtual void Start()
	{
		EasySave.saveBool(musicon, "calnenor/other/mus.ic");
	}

	public virtual void Main()
	{
	}
}
