/*
 * Holds three static power-up counters, each starting at 10, and hands all three to EasySave when
 * the component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class numbers : MonoBehaviour
{
	public static int slownum = 10;

	public static int timenum = 10;

	public static int cheatnum = 10;

	public numbers()
	{
	}

	public virtual void Start()
	{
		EasySave.saveInt(numbers.slownum, "calnenor/other/slowmo.tion");
		EasySave.saveInt(numbers.timenum, "calnenor/other/free.ze");
		EasySave.saveInt(numbers.cheatnum, "calnenor/other/cheat.er");
	}

	public virtual void Main()
	{
	}
}
