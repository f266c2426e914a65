using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class transitionmain : MonoBehaviour
{
	public UIPanelManager panel;

	public virtual IEnumerator Start()
	{
		// Start runs as a coroutine: the logo stays in front until WaitTenSeconds ends, then the
		// main menu comes in.
		panel.BringIn("logo");
		yield return StartCoroutine_Auto(WaitTenSeconds());
		panel.BringIn("Main menu");
	}

	/// <summary>
	/// Waits ten seconds (game time); Start waits for it before it brings in the main menu.
	/// </summary>
	public virtual IEnumerator WaitTenSeconds()
	{
		yield return new WaitForSeconds(10f);
	}

	public virtual void Main()
	{
	}
}
