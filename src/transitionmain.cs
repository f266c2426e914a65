using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class transitionmain : MonoBehaviour
{
	public UIPanelManager panel;

	public virtual void Start()
	{
		// Both panels are brought in during this Start call. The coroutine runs on its own, so the
		// main menu does not wait for it.
		panel.BringIn("logo");
		StartCoroutine_Auto(WaitTenSeconds());
		panel.BringIn("Main menu");
	}

	/// <summary>
	/// Only waits ten seconds. Nothing after the wait and nothing outside depends on it finishing.
	/// </summary>
	public virtual IEnumerator WaitTenSeconds()
	{
		yield return new WaitForSeconds(10f);
	}

	public virtual void Main()
	{
	}
}
