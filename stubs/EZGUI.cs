// Stand-in for the EZ GUI controls (not rebuilt): the members src/ calls, keeping their state
// (hidden, text, enabled, animation, the panel in front) so that it can be read back.
using UnityEngine;

public class AutoSpriteBase : MonoBehaviour
{
	public string Animation;

	private bool hidden;

	public bool IsHidden()
	{
		return hidden;
	}

	public virtual void Hide(bool tf)
	{
		hidden = tf;
	}

	public void DoAnim(string name)
	{
		Animation = name;
	}
}

public class AutoSpriteControlBase : AutoSpriteBase
{
	public bool controlIsEnabled = true;

	public string Text { get; set; }
}

public class UIButton : AutoSpriteControlBase
{
}

public class PackedSprite : AutoSpriteBase
{
}

public class SpriteText : MonoBehaviour
{
	public string Text;
	public float characterSize;

	private bool hidden;

	public bool IsHidden()
	{
		return hidden;
	}

	public void Hide(bool tf)
	{
		hidden = tf;
	}
}

public class UIPanelManager : MonoBehaviour
{
	public enum MENU_DIRECTION
	{
		Forwards,
		Backwards,
		Auto,
		None
	}

	public string CurrentPanel;

	public void BringIn(string panelName)
	{
		CurrentPanel = panelName;
		Player.Log?.Invoke("panel " + panelName);
	}

	public void Dismiss()
	{
		CurrentPanel = null;
		Player.Log?.Invoke("dismiss");
	}

	public void Dismiss(MENU_DIRECTION dir)
	{
		Dismiss();
	}
}
