/*
 * Shows a rank badge for each of levels 76 through 90 when the component starts. Each level has
 * four inspector-assigned buttons, star0 to star3, and three static flags in RankProgress, rank1
 * to rank3. Start reads the flags level by level, passes false to Hide on just one of the four
 * buttons and true on the rest. It also writes back to RankProgress, clearing the other flags so
 * that at most one flag per level stays true, with rank3 winning over rank2 and rank2 over rank1.
 * Code that reads those flags after this Start sees the normalized values.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity calls Start once on this component before its first frame update, so the badges reflect
/// RankProgress only as it stood then; nothing in this class redraws them when the flags change
/// later.
/// </summary>
[Serializable]
public class rankmanager6 : MonoBehaviour
{
	/// <summary>
	/// Level 76 buttons. The digit after star matches the rank flag it displays, and star0 is the
	/// state with no flag set. All sixty fields must be assigned in the inspector, because Start
	/// calls Hide on each without a null check; a missing one throws and leaves that level and
	/// every later level untouched.
	/// </summary>
	public UIButton star0lvl76;

	public UIButton star1lvl76;

	public UIButton star2lvl76;

	public UIButton star3lvl76;

	/// <summary>
	/// Level 77 set, driven by rank1lvl77 to rank3lvl77.
	/// </summary>
	public UIButton star0lvl77;

	public UIButton star1lvl77;

	public UIButton star2lvl77;

	public UIButton star3lvl77;

	/// <summary>
	/// Level 78 set, same four-button pattern.
	/// </summary>
	public UIButton star0lvl78;

	public UIButton star1lvl78;

	public UIButton star2lvl78;

	public UIButton star3lvl78;

	/// <summary>
	/// Level 79 set.
	/// </summary>
	public UIButton star0lvl79;

	public UIButton star1lvl79;

	public UIButton star2lvl79;

	public UIButton star3lvl79;

	/// <summary>
	/// Level 80 set.
	/// </summary>
	public UIButton star0lvl80;

	public UIButton star1lvl80;

	public UIButton star2lvl80;

	public UIButton star3lvl80;

	/// <summary>
	/// Level 81 set.
	/// </summary>
	public UIButton star0lvl81;

	public UIButton star1lvl81;

	public UIButton star2lvl81;

	public UIButton star3lvl81;

	/// <summary>
	/// Level 82 set.
	/// </summary>
	public UIButton star0lvl82;

	public UIButton star1lvl82;

	public UIButton star2lvl82;

	public UIButton star3lvl82;

	/// <summary>
	/// Level 83 set.
	/// </summary>
	public UIButton star0lvl83;

	public UIButton star1lvl83;

	public UIButton star2lvl83;

	public UIButton star3lvl83;

	/// <summary>
	/// Level 84 set.
	/// </summary>
	public UIButton star0lvl84;

	public UIButton star1lvl84;

	public UIButton star2lvl84;

	public UIButton star3lvl84;

	/// <summary>
	/// Level 85 set.
	/// </summary>
	public UIButton star0lvl85;

	public UIButton star1lvl85;

	public UIButton star2lvl85;

	public UIButton star3lvl85;

	/// <summary>
	/// Level 86 set.
	/// </summary>
	public UIButton star0lvl86;

	public UIButton star1lvl86;

	public UIButton star2lvl86;

	public UIButton star3lvl86;

	/// <summary>
	/// Level 87 set.
	/// </summary>
	public UIButton star0lvl87;

	public UIButton star1lvl87;

	public UIButton star2lvl87;

	public UIButton star3lvl87;

	/// <summary>
	/// Level 88 set.
	/// </summary>
	public UIButton star0lvl88;

	public UIButton star1lvl88;

	public UIButton star2lvl88;

	public UIButton star3lvl88;

	/// <summary>
	/// Level 89 set.
	/// </summary>
	public UIButton star0lvl89;

	public UIButton star1lvl89;

	public UIButton star2lvl89;

	public UIButton star3lvl89;

	/// <summary>
	/// Level 90 set, the last one Start handles.
	/// </summary>
	public UIButton star0lvl90;

	public UIButton star1lvl90;

	public UIButton star2lvl90;

	public UIButton star3lvl90;

	/// <summary>
	/// Handles each level in a fixed four-step order: the no-flag case, then rank3, rank2 and
	/// rank1. Each step both redraws the buttons and clears other flags, so this order is what
	/// gives rank3 priority. For example, with rank3lvl76 and rank1lvl76 both true, the rank3 step
	/// shows star3 and clears rank1lvl76, so the rank1 test fails and star3 stays. Reversing the
	/// steps would let rank1 clear the higher flags and win.
	/// </summary>
	public virtual void Start()
	{
		// Empty case: none of the three flags is set, so star0 is left unhidden and the rank
		// buttons hidden. Because this test runs first, a level with any flag set falls through to
		// the steps below instead.
		if (!RankProgress.rank3lvl76 && !RankProgress.rank2lvl76 && !RankProgress.rank1lvl76)
		{
			// These store back the same false values the condition has just tested.
			RankProgress.rank3lvl76 = false;
			RankProgress.rank2lvl76 = false;
			RankProgress.rank1lvl76 = false;
			star3lvl76.Hide(true);
			star2lvl76.Hide(true);
			star1lvl76.Hide(true);
			star0lvl76.Hide(false);
		}
		// Highest rank is checked first; clearing rank2 and rank1 here is what makes the next two
		// tests fail when rank3 is set.
		if (RankProgress.rank3lvl76)
		{
			star3lvl76.Hide(false);
			star2lvl76.Hide(true);
			star1lvl76.Hide(true);
			star0lvl76.Hide(true);
			RankProgress.rank2lvl76 = false;
			RankProgress.rank1lvl76 = false;
		}
		// True here only when rank3lvl76 was false, since the step above clears rank2lvl76
		// otherwise. Clearing rank1lvl76 stops the next step from replacing star2 with star1;
		// rank3lvl76 is already false at this point.
		if (RankProgress.rank2lvl76)
		{
			star3lvl76.Hide(true);
			star2lvl76.Hide(false);
			star1lvl76.Hide(true);
			star0lvl76.Hide(true);
			RankProgress.rank1lvl76 = false;
			RankProgress.rank3lvl76 = false;
		}
		// True here only if neither higher flag was set at the start, so star1 is shown only for a
		// lone rank1 flag.
		if (RankProgress.rank1lvl76)
		{
			star3lvl76.Hide(true);
			star2lvl76.Hide(true);
			star1lvl76.Hide(false);
			star0lvl76.Hide(true);
			RankProgress.rank2lvl76 = false;
			RankProgress.rank3lvl76 = false;
		}
		// Level 77 repeats the sequence with its own flags: with only rank2lvl77 set, the empty
		// and rank3 tests fail, star2lvl77 is shown and the other two flags end false.
		if (!RankProgress.rank3lvl77 && !RankProgress.rank2lvl77 && !RankProgress.rank1lvl77)
		{
			RankProgress.rank3lvl77 = false;
			RankProgress.rank2lvl77 = false;
			RankProgress.rank1lvl77 = false;
			star3lvl77.Hide(true);
			star2lvl77.Hide(true);
			star1lvl77.Hide(true);
			star0lvl77.Hide(false);
		}
		if (RankProgress.rank3lvl77)
		{
			star3lvl77.Hide(false);
			star2lvl77.Hide(true);
			star1lvl77.Hide(true);
			star0lvl77.Hide(true);
			RankProgress.rank2lvl77 = false;
			RankProgress.rank1lvl77 = false;
		}
		if (RankProgress.rank2lvl77)
		{
			star3lvl77.Hide(true);
			star2lvl77.Hide(false);
			star1lvl77.Hide(true);
			star0lvl77.Hide(true);
			RankProgress.rank1lvl77 = false;
			RankProgress.rank3lvl77 = false;
		}
		if (RankProgress.rank1lvl77)
		{
			star3lvl77.Hide(true);
			star2lvl77.Hide(true);
			star1lvl77.Hide(false);
			star0lvl77.Hide(true);
			RankProgress.rank2lvl77 = false;
			RankProgress.rank3lvl77 = false;
		}
		// Level 78: when all three flags are false, star0lvl78 stays unhidden and no flag changes
		// value.
		if (!RankProgress.rank3lvl78 && !RankProgress.rank2lvl78 && !RankProgress.rank1lvl78)
		{
			RankProgress.rank3lvl78 = false;
			RankProgress.rank2lvl78 = false;
			RankProgress.rank1lvl78 = false;
			star3lvl78.Hide(true);
			star2lvl78.Hide(true);
			star1lvl78.Hide(true);
			star0lvl78.Hide(false);
		}
		if (RankProgress.rank3lvl78)
		{
			star3lvl78.Hide(false);
			star2lvl78.Hide(true);
			star1lvl78.Hide(true);
			star0lvl78.Hide(true);
			RankProgress.rank2lvl78 = false;
			RankProgress.rank1lvl78 = false;
		}
		if (RankProgress.rank2lvl78)
		{
			star3lvl78.Hide(true);
			star2lvl78.Hide(false);
			star1lvl78.Hide(true);
			star0lvl78.Hide(true);
			RankProgress.rank1lvl78 = false;
			RankProgress.rank3lvl78 = false;
		}
		if (RankProgress.rank1lvl78)
		{
			star3lvl78.Hide(true);
			star2lvl78.Hide(true);
			star1lvl78.Hide(false);
			star0lvl78.Hide(true);
			RankProgress.rank2lvl78 = false;
			RankProgress.rank3lvl78 = false;
		}
		// Level 79: with rank2lvl79 and rank1lvl79 both true, the rank2 step shows star2lvl79 and
		// clears rank1lvl79, so the rank1 step is skipped.
		if (!RankProgress.rank3lvl79 && !RankProgress.rank2lvl79 && !RankProgress.rank1lvl79)
		{
			RankProgress.rank3lvl79 = false;
			RankProgress.rank2lvl79 = false;
			RankProgress.rank1lvl79 = false;
			star3lvl79.Hide(true);
			star2lvl79.Hide(true);
			star1lvl79.Hide(true);
			star0lvl79.Hide(false);
		}
		if (RankProgress.rank3lvl79)
		{
			star3lvl79.Hide(false);
			star2lvl79.Hide(true);
			star1lvl79.Hide(true);
			star0lvl79.Hide(true);
			RankProgress.rank2lvl79 = false;
			RankProgress.rank1lvl79 = false;
		}
		if (RankProgress.rank2lvl79)
		{
			star3lvl79.Hide(true);
			star2lvl79.Hide(false);
			star1lvl79.Hide(true);
			star0lvl79.Hide(true);
			RankProgress.rank1lvl79 = false;
			RankProgress.rank3lvl79 = false;
		}
		if (RankProgress.rank1lvl79)
		{
			star3lvl79.Hide(true);
			star2lvl79.Hide(true);
			star1lvl79.Hide(false);
			star0lvl79.Hide(true);
			RankProgress.rank2lvl79 = false;
			RankProgress.rank3lvl79 = false;
		}
		// Level 80: all three flags true ends with only rank3lvl80 set and star3lvl80 unhidden.
		if (!RankProgress.rank3lvl80 && !RankProgress.rank2lvl80 && !RankProgress.rank1lvl80)
		{
			RankProgress.rank3lvl80 = false;
			RankProgress.rank2lvl80 = false;
			RankProgress.rank1lvl80 = false;
			star3lvl80.Hide(true);
			star2lvl80.Hide(true);
			star1lvl80.Hide(true);
			star0lvl80.Hide(false);
		}
		if (RankProgress.rank3lvl80)
		{
			star3lvl80.Hide(false);
			star2lvl80.Hide(true);
			star1lvl80.Hide(true);
			star0lvl80.Hide(true);
			RankProgress.rank2lvl80 = false;
			RankProgress.rank1lvl80 = false;
		}
		if (RankProgress.rank2lvl80)
		{
			star3lvl80.Hide(true);
			star2lvl80.Hide(false);
			star1lvl80.Hide(true);
			star0lvl80.Hide(true);
			RankProgress.rank1lvl80 = false;
			RankProgress.rank3lvl80 = false;
		}
		if (RankProgress.rank1lvl80)
		{
			star3lvl80.Hide(true);
			star2lvl80.Hide(true);
			star1lvl80.Hide(false);
			star0lvl80.Hide(true);
			RankProgress.rank2lvl80 = false;
			RankProgress.rank3lvl80 = false;
		}
		// Level 81: no level's steps touch another level's flags or buttons, so level groups can
		// be reordered freely as long as the four steps inside each keep their order.
		if (!RankProgress.rank3lvl81 && !RankProgress.rank2lvl81 && !RankProgress.rank1lvl81)
		{
			RankProgress.rank3lvl81 = false;
			RankProgress.rank2lvl81 = false;
			RankProgress.rank1lvl81 = false;
			star3lvl81.Hide(true);
			star2lvl81.Hide(true);
			star1lvl81.Hide(true);
			star0lvl81.Hide(false);
		}
		if (RankProgress.rank3lvl81)
		{
			star3lvl81.Hide(false);
			star2lvl81.Hide(true);
			star1lvl81.Hide(true);
			star0lvl81.Hide(true);
			RankProgress.rank2lvl81 = false;
			RankProgress.rank1lvl81 = false;
		}
		if (RankProgress.rank2lvl81)
		{
			star3lvl81.Hide(true);
			star2lvl81.Hide(false);
			star1lvl81.Hide(true);
			star0lvl81.Hide(true);
			RankProgress.rank1lvl81 = false;
			RankProgress.rank3lvl81 = false;
		}
		if (RankProgress.rank1lvl81)
		{
			star3lvl81.Hide(true);
			star2lvl81.Hide(true);
			star1lvl81.Hide(false);
			star0lvl81.Hide(true);
			RankProgress.rank2lvl81 = false;
			RankProgress.rank3lvl81 = false;
		}
		// Level 82, same four steps and precedence.
		if (!RankProgress.rank3lvl82 && !RankProgress.rank2lvl82 && !RankProgress.rank1lvl82)
		{
			RankProgress.rank3lvl82 = false;
			RankProgress.rank2lvl82 = false;
			RankProgress.rank1lvl82 = false;
			star3lvl82.Hide(true);
			star2lvl82.Hide(true);
			star1lvl82.Hide(true);
			star0lvl82.Hide(false);
		}
		if (RankProgress.rank3lvl82)
		{
			star3lvl82.Hide(false);
			star2lvl82.Hide(true);
			star1lvl82.Hide(true);
			star0lvl82.Hide(true);
			RankProgress.rank2lvl82 = false;
			RankProgress.rank1lvl82 = false;
		}
		if (RankProgress.rank2lvl82)
		{
			star3lvl82.Hide(true);
			star2lvl82.Hide(false);
			star1lvl82.Hide(true);
			star0lvl82.Hide(true);
			RankProgress.rank1lvl82 = false;
			RankProgress.rank3lvl82 = false;
		}
		if (RankProgress.rank1lvl82)
		{
			star3lvl82.Hide(true);
			star2lvl82.Hide(true);
			star1lvl82.Hide(false);
			star0lvl82.Hide(true);
			RankProgress.rank2lvl82 = false;
			RankProgress.rank3lvl82 = false;
		}
		// Level 83: a lone rank1lvl83 passes only the last test, showing star1lvl83.
		if (!RankProgress.rank3lvl83 && !RankProgress.rank2lvl83 && !RankProgress.rank1lvl83)
		{
			RankProgress.rank3lvl83 = false;
			RankProgress.rank2lvl83 = false;
			RankProgress.rank1lvl83 = false;
			star3lvl83.Hide(true);
			star2lvl83.Hide(true);
			star1lvl83.Hide(true);
			star0lvl83.Hide(false);
		}
		if (RankProgress.rank3lvl83)
		{
			star3lvl83.Hide(false);
			star2lvl83.Hide(true);
			star1lvl83.Hide(true);
			star0lvl83.Hide(true);
			RankProgress.rank2lvl83 = false;
			RankProgress.rank1lvl83 = false;
		}
		if (RankProgress.rank2lvl83)
		{
			star3lvl83.Hide(true);
			star2lvl83.Hide(false);
			star1lvl83.Hide(true);
			star0lvl83.Hide(true);
			RankProgress.rank1lvl83 = false;
			RankProgress.rank3lvl83 = false;
		}
		if (RankProgress.rank1lvl83)
		{
			star3lvl83.Hide(true);
			star2lvl83.Hide(true);
			star1lvl83.Hide(false);
			star0lvl83.Hide(true);
			RankProgress.rank2lvl83 = false;
			RankProgress.rank3lvl83 = false;
		}
		// Level 84, same sequence.
		if (!RankProgress.rank3lvl84 && !RankProgress.rank2lvl84 && !RankProgress.rank1lvl84)
		{
			RankProgress.rank3lvl84 = false;
			RankProgress.rank2lvl84 = false;
			RankProgress.rank1lvl84 = false;
			star3lvl84.Hide(true);
			star2lvl84.Hide(true);
			star1lvl84.Hide(true);
			star0lvl84.Hide(false);
		}
		if (RankProgress.rank3lvl84)
		{
			star3lvl84.Hide(false);
			star2lvl84.Hide(true);
			star1lvl84.Hide(true);
			star0lvl84.Hide(true);
			RankProgress.rank2lvl84 = false;
			RankProgress.rank1lvl84 = false;
		}
		if (RankProgress.rank2lvl84)
		{
			star3lvl84.Hide(true);
			star2lvl84.Hide(false);
			star1lvl84.Hide(true);
			star0lvl84.Hide(true);
			RankProgress.rank1lvl84 = false;
			RankProgress.rank3lvl84 = false;
		}
		if (RankProgress.rank1lvl84)
		{
			star3lvl84.Hide(true);
			star2lvl84.Hide(true);
			star1lvl84.Hide(false);
			star0lvl84.Hide(true);
			RankProgress.rank2lvl84 = false;
			RankProgress.rank3lvl84 = false;
		}
		// Level 85: rank3lvl85 with rank2lvl85 leaves only rank3lvl85 true.
		if (!RankProgress.rank3lvl85 && !RankProgress.rank2lvl85 && !RankProgress.rank1lvl85)
		{
			RankProgress.rank3lvl85 = false;
			RankProgress.rank2lvl85 = false;
			RankProgress.rank1lvl85 = false;
			star3lvl85.Hide(true);
			star2lvl85.Hide(true);
			star1lvl85.Hide(true);
			star0lvl85.Hide(false);
		}
		if (RankProgress.rank3lvl85)
		{
			star3lvl85.Hide(false);
			star2lvl85.Hide(true);
			star1lvl85.Hide(true);
			star0lvl85.Hide(true);
			RankProgress.rank2lvl85 = false;
			RankProgress.rank1lvl85 = false;
		}
		if (RankProgress.rank2lvl85)
		{
			star3lvl85.Hide(true);
			star2lvl85.Hide(false);
			star1lvl85.Hide(true);
			star0lvl85.Hide(true);
			RankProgress.rank1lvl85 = false;
			RankProgress.rank3lvl85 = false;
		}
		if (RankProgress.rank1lvl85)
		{
			star3lvl85.Hide(true);
			star2lvl85.Hide(true);
			star1lvl85.Hide(false);
			star0lvl85.Hide(true);
			RankProgress.rank2lvl85 = false;
			RankProgress.rank3lvl85 = false;
		}
		// Level 86, same sequence.
		if (!RankProgress.rank3lvl86 && !RankProgress.rank2lvl86 && !RankProgress.rank1lvl86)
		{
			RankProgress.rank3lvl86 = false;
			RankProgress.rank2lvl86 = false;
			RankProgress.rank1lvl86 = false;
			star3lvl86.Hide(true);
			star2lvl86.Hide(true);
			star1lvl86.Hide(true);
			star0lvl86.Hide(false);
		}
		if (RankProgress.rank3lvl86)
		{
			star3lvl86.Hide(false);
			star2lvl86.Hide(true);
			star1lvl86.Hide(true);
			star0lvl86.Hide(true);
			RankProgress.rank2lvl86 = false;
			RankProgress.rank1lvl86 = false;
		}
		if (RankProgress.rank2lvl86)
		{
			star3lvl86.Hide(true);
			star2lvl86.Hide(false);
			star1lvl86.Hide(true);
			star0lvl86.Hide(true);
			RankProgress.rank1lvl86 = false;
			RankProgress.rank3lvl86 = false;
		}
		if (RankProgress.rank1lvl86)
		{
			star3lvl86.Hide(true);
			star2lvl86.Hide(true);
			star1lvl86.Hide(false);
			star0lvl86.Hide(true);
			RankProgress.rank2lvl86 = false;
			RankProgress.rank3lvl86 = false;
		}
		// Level 87, same sequence.
		if (!RankProgress.rank3lvl87 && !RankProgress.rank2lvl87 && !RankProgress.rank1lvl87)
		{
			RankProgress.rank3lvl87 = false;
			RankProgress.rank2lvl87 = false;
			RankProgress.rank1lvl87 = false;
			star3lvl87.Hide(true);
			star2lvl87.Hide(true);
			star1lvl87.Hide(true);
			star0lvl87.Hide(false);
		}
		if (RankProgress.rank3lvl87)
		{
			star3lvl87.Hide(false);
			star2lvl87.Hide(true);
			star1lvl87.Hide(true);
			star0lvl87.Hide(true);
			RankProgress.rank2lvl87 = false;
			RankProgress.rank1lvl87 = false;
		}
		if (RankProgress.rank2lvl87)
		{
			star3lvl87.Hide(true);
			star2lvl87.Hide(false);
			star1lvl87.Hide(true);
			star0lvl87.Hide(true);
			RankProgress.rank1lvl87 = false;
			RankProgress.rank3lvl87 = false;
		}
		if (RankProgress.rank1lvl87)
		{
			star3lvl87.Hide(true);
			star2lvl87.Hide(true);
			star1lvl87.Hide(false);
			star0lvl87.Hide(true);
			RankProgress.rank2lvl87 = false;
			RankProgress.rank3lvl87 = false;
		}
		// Level 88, same sequence.
		if (!RankProgress.rank3lvl88 && !RankProgress.rank2lvl88 && !RankProgress.rank1lvl88)
		{
			RankProgress.rank3lvl88 = false;
			RankProgress.rank2lvl88 = false;
			RankProgress.rank1lvl88 = false;
			star3lvl88.Hide(true);
			star2lvl88.Hide(true);
			star1lvl88.Hide(true);
			star0lvl88.Hide(false);
		}
		if (RankProgress.rank3lvl88)
		{
			star3lvl88.Hide(false);
			star2lvl88.Hide(true);
			star1lvl88.Hide(true);
			star0lvl88.Hide(true);
			RankProgress.rank2lvl88 = false;
			RankProgress.rank1lvl88 = false;
		}
		if (RankProgress.rank2lvl88)
		{
			star3lvl88.Hide(true);
			star2lvl88.Hide(false);
			star1lvl88.Hide(true);
			star0lvl88.Hide(true);
			RankProgress.rank1lvl88 = false;
			RankProgress.rank3lvl88 = false;
		}
		if (RankProgress.rank1lvl88)
		{
			star3lvl88.Hide(true);
			star2lvl88.Hide(true);
			star1lvl88.Hide(false);
			star0lvl88.Hide(true);
			RankProgress.rank2lvl88 = false;
			RankProgress.rank3lvl88 = false;
		}
		// Level 89, same sequence.
		if (!RankProgress.rank3lvl89 && !RankProgress.rank2lvl89 && !RankProgress.rank1lvl89)
		{
			RankProgress.rank3lvl89 = false;
			RankProgress.rank2lvl89 = false;
			RankProgress.rank1lvl89 = false;
			star3lvl89.Hide(true);
			star2lvl89.Hide(true);
			star1lvl89.Hide(true);
			star0lvl89.Hide(false);
		}
		if (RankProgress.rank3lvl89)
		{
			star3lvl89.Hide(false);
			star2lvl89.Hide(true);
			star1lvl89.Hide(true);
			star0lvl89.Hide(true);
			RankProgress.rank2lvl89 = false;
			RankProgress.rank1lvl89 = false;
		}
		if (RankProgress.rank2lvl89)
		{
			star3lvl89.Hide(true);
			star2lvl89.Hide(false);
			star1lvl89.Hide(true);
			star0lvl89.Hide(true);
			RankProgress.rank1lvl89 = false;
			RankProgress.rank3lvl89 = false;
		}
		if (RankProgress.rank1lvl89)
		{
			star3lvl89.Hide(true);
			star2lvl89.Hide(true);
			star1lvl89.Hide(false);
			star0lvl89.Hide(true);
			RankProgress.rank2lvl89 = false;
			RankProgress.rank3lvl89 = false;
		}
		// Level 90 is handled last; once its rank1 step finishes, and provided no button field was
		// null, each level from 76 to 90 has one of its four buttons unhidden.
		if (!RankProgress.rank3lvl90 && !RankProgress.rank2lvl90 && !RankProgress.rank1lvl90)
		{
			RankProgress.rank3lvl90 = false;
			RankProgress.rank2lvl90 = false;
			RankProgress.rank1lvl90 = false;
			star3lvl90.Hide(true);
			star2lvl90.Hide(true);
			star1lvl90.Hide(true);
			star0lvl90.Hide(false);
		}
		if (RankProgress.rank3lvl90)
		{
			star3lvl90.Hide(false);
			star2lvl90.Hide(true);
			star1lvl90.Hide(true);
			star0lvl90.Hide(true);
			RankProgress.rank2lvl90 = false;
			RankProgress.rank1lvl90 = false;
		}
		if (RankProgress.rank2lvl90)
		{
			star3lvl90.Hide(true);
			star2lvl90.Hide(false);
			star1lvl90.Hide(true);
			star0lvl90.Hide(true);
			RankProgress.rank1lvl90 = false;
			RankProgress.rank3lvl90 = false;
		}
		if (RankProgress.rank1lvl90)
		{
			star3lvl90.Hide(true);
			star2lvl90.Hide(true);
			star1lvl90.Hide(false);
			star0lvl90.Hide(true);
			RankProgress.rank2lvl90 = false;
			RankProgress.rank3lvl90 = false;
		}
	}
}
