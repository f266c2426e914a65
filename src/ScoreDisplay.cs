/*
 * Copies the static score counter into a button's text on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreDisplay : MonoBehaviour
{
	public UIButton boxs;

	public virtual void Update()
	{
		boxs.Text = score.CurrentScore.ToString();
	}

	public virtual void Main()
	{
	}
}
