/*
 * Refreshes four SpriteText labels every frame from the static counters in numbers and from
 * score.CurrentScore.
 */
using System;
using UnityEngine;

[Serializable]
public class powerupcount : MonoBehaviour
{
	public SpriteText slowmotion;
	public SpriteText freeze;
	public SpriteText cheater;
	public SpriteText points;

	public powerupcount()
	{
	}

	public virtual void Update()
	{
		slowmotion.Text = numbers.slownum.ToString();
		freeze.Text = numbers.timenum.ToString();
		cheater.Text = numbers.cheatnum.ToString();
		points.Text = score.CurrentScore.ToString();
		// Values above 999, that is four digits or more, drop the character size from 1.3 to 1.
		// For example, 1000 gets size 1 and 999 keeps 1.3; each label is checked on its own.
		if (numbers.slownum > 999)
		{
			slowmotion.characterSize = 1;
		}
		else
		{
			slowmotion.characterSize = 1.3f;
		}
		if (numbers.timenum > 999)
		{
			freeze.characterSize = 1;
		}
		else
		{
			freeze.characterSize = 1.3f;
		}
		if (numbers.cheatnum > 999)
		{
			cheater.characterSize = 1;
		}
		else
		{
			cheater.characterSize = 1.3f;
		}
		if (score.CurrentScore > 999)
		{
			points.characterSize = 1;
		}
		else
		{
			points.characterSize = 1.3f;
		}
	}

	public virtual void Main()
	{
	}
}
