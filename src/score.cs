/*
 * Passes the static score to EasySave.saveInt under a fixed key on Start.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class score : MonoBehaviour
{
	public static int CurrentScore;

	public virtual void Start()
	{
		EasySave.saveInt(CurrentScore, "calnenor/other/sco.re");
	}

	public virtual void Main()
	{
	}
}
