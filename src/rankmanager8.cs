/*
 * Shows one of four star buttons for each of levels 106 through 120, choosing it from three
 * boolean rank flags per level that are read through the type RankProgress. All the work happens
 * once in Start, which Unity calls before the component's first frame. It reads each level's
 * flags, sets the visibility of that level's four buttons, and writes back to RankProgress so that
 * at most one of the level's flags stays true. Levels are handled in ascending order and share
 * nothing but RankProgress.
 */
using System;
using UnityEngine;

[Serializable]
public class rankmanager8 : MonoBehaviour
{
	/// <summary>
	/// Buttons come four per level: the digit after "star" runs from 0 to 3, and 1 to 3 match the
	/// rankN flag of the same level, while 0 is used when no flag is set. Start uses every one of
	/// these fields, so each must be assigned in the Inspector; a null one makes Start throw at its
	/// first Hide call, leaving that level half set and all later levels untouched.
	/// </summary>
	public UIButton star0lvl106;

	public UIButton star1lvl106;

	public UIButton star2lvl106;

	public UIButton star3lvl106;

	/// <summary>
	/// Level 107 group, handled by the level 107 statements in Start right after level 106 is
	/// settled.
	/// </summary>
	public UIButton star0lvl107;

	public UIButton star1lvl107;

	public UIButton star2lvl107;

	public UIButton star3lvl107;

	public UIButton star0lvl108;

	public UIButton star1lvl108;

	public UIButton star2lvl108;

	public UIButton star3lvl108;

	public UIButton star0lvl109;

	public UIButton star1lvl109;

	public UIButton star2lvl109;

	public UIButton star3lvl109;

	/// <summary>
	/// Level 110 group; if a button of an earlier level is unassigned, Start throws before reaching
	/// these, and they keep the visibility they had in the scene.
	/// </summary>
	public UIButton star0lvl110;

	public UIButton star1lvl110;

	public UIButton star2lvl110;

	public UIButton star3lvl110;

	public UIButton star0lvl111;

	public UIButton star1lvl111;

	public UIButton star2lvl111;

	public UIButton star3lvl111;

	public UIButton star0lvl112;

	public UIButton star1lvl112;

	public UIButton star2lvl112;

	public UIButton star3lvl112;

	public UIButton star0lvl113;

	public UIButton star1lvl113;

	public UIButton star2lvl113;

	public UIButton star3lvl113;

	public UIButton star0lvl114;

	public UIButton star1lvl114;

	public UIButton star2lvl114;

	public UIButton star3lvl114;

	public UIButton star0lvl115;

	public UIButton star1lvl115;

	public UIButton star2lvl115;

	public UIButton star3lvl115;

	public UIButton star0lvl116;

	public UIButton star1lvl116;

	public UIButton star2lvl116;

	public UIButton star3lvl116;

	public UIButton star0lvl117;

	public UIButton star1lvl117;

	public UIButton star2lvl117;

	public UIButton star3lvl117;

	public UIButton star0lvl118;

	public UIButton star1lvl118;

	public UIButton star2lvl118;

	public UIButton star3lvl118;

	public UIButton star0lvl119;

	public UIButton star1lvl119;

	public UIButton star2lvl119;

	public UIButton star3lvl119;

	/// <summary>
	/// Level 120 group, the last one Start handles.
	/// </summary>
	public UIButton star0lvl120;

	public UIButton star1lvl120;

	public UIButton star2lvl120;

	public UIButton star3lvl120;

	/// <summary>
	/// Each level gets four statements in a fixed order: an all-clear check that shows button 0,
	/// then checks for rank3, rank2 and rank1. Each rank branch clears the level's other two flags,
	/// so no later branch can also fire, which makes rank3 win over rank2 and rank2 over rank1.
	/// Reordering the statements changes which flag wins and which flags get cleared in
	/// RankProgress. Because the flags are written back, code that reads RankProgress after this
	/// runs sees the settled values.
	/// </summary>
	public virtual void Start()
	{
		// With all three flags false, button 0 gets Hide(false) and buttons 1 to 3 get Hide(true).
		// None of the three rank branches below can then run, since each tests a flag that is
		// false.
		if (RankProgress.rank3lvl106 == false && RankProgress.rank2lvl106 == false && RankProgress.rank1lvl106 == false) { RankProgress.rank3lvl106 = false; RankProgress.rank2lvl106 = false; RankProgress.rank1lvl106 = false; star3lvl106.Hide(true); star2lvl106.Hide(true); star1lvl106.Hide(true); star0lvl106.Hide(false); }
		// Highest precedence: when rank3 is true, rank2 and rank1 are forced false whatever they
		// held. For example, with rank1 and rank3 both true, button 3 gets Hide(false), rank1
		// becomes false, and the two branches below are skipped.
		if (RankProgress.rank3lvl106) { star3lvl106.Hide(false); star2lvl106.Hide(true); star1lvl106.Hide(true); star0lvl106.Hide(true); RankProgress.rank2lvl106 = false; RankProgress.rank1lvl106 = false; }
		// This branch is reached with rank2 true only when rank3 was false, because the line above
		// clears rank2 otherwise; clearing rank1 here is what matters. For example, rank1 and
		// rank2 true with rank3 false leaves only rank2 true and shows button 2.
		if (RankProgress.rank2lvl106) { star3lvl106.Hide(true); star2lvl106.Hide(false); star1lvl106.Hide(true); star0lvl106.Hide(true); RankProgress.rank1lvl106 = false; RankProgress.rank3lvl106 = false; }
		// Runs only when rank1 is the sole flag still true, since either higher branch above would
		// already have cleared it; button 1 is then the one given Hide(false).
		if (RankProgress.rank1lvl106) { star3lvl106.Hide(true); star2lvl106.Hide(true); star1lvl106.Hide(false); star0lvl106.Hide(true); RankProgress.rank2lvl106 = false; RankProgress.rank3lvl106 = false; }
		// Level 107 repeats the level 106 pattern with its own flags and buttons; the levels are
		// independent, so a rank set on 106 has no effect here.
		if (RankProgress.rank3lvl107 == false && RankProgress.rank2lvl107 == false && RankProgress.rank1lvl107 == false) { RankProgress.rank3lvl107 = false; RankProgress.rank2lvl107 = false; RankProgress.rank1lvl107 = false; star3lvl107.Hide(true); star2lvl107.Hide(true); star1lvl107.Hide(true); star0lvl107.Hide(false); }
		if (RankProgress.rank3lvl107) { star3lvl107.Hide(false); star2lvl107.Hide(true); star1lvl107.Hide(true); star0lvl107.Hide(true); RankProgress.rank2lvl107 = false; RankProgress.rank1lvl107 = false; }
		if (RankProgress.rank2lvl107) { star3lvl107.Hide(true); star2lvl107.Hide(false); star1lvl107.Hide(true); star0lvl107.Hide(true); RankProgress.rank1lvl107 = false; RankProgress.rank3lvl107 = false; }
		if (RankProgress.rank1lvl107) { star3lvl107.Hide(true); star2lvl107.Hide(true); star1lvl107.Hide(false); star0lvl107.Hide(true); RankProgress.rank2lvl107 = false; RankProgress.rank3lvl107 = false; }
		if (RankProgress.rank3lvl108 == false && RankProgress.rank2lvl108 == false && RankProgress.rank1lvl108 == false) { RankProgress.rank3lvl108 = false; RankProgress.rank2lvl108 = false; RankProgress.rank1lvl108 = false; star3lvl108.Hide(true); star2lvl108.Hide(true); star1lvl108.Hide(true); star0lvl108.Hide(false); }
		// For level 108 with all three flags true, this branch shows button 3 and clears rank2 and
		// rank1, so after Start only rank3lvl108 stays true.
		if (RankProgress.rank3lvl108) { star3lvl108.Hide(false); star2lvl108.Hide(true); star1lvl108.Hide(true); star0lvl108.Hide(true); RankProgress.rank2lvl108 = false; RankProgress.rank1lvl108 = false; }
		if (RankProgress.rank2lvl108) { star3lvl108.Hide(true); star2lvl108.Hide(false); star1lvl108.Hide(true); star0lvl108.Hide(true); RankProgress.rank1lvl108 = false; RankProgress.rank3lvl108 = false; }
		if (RankProgress.rank1lvl108) { star3lvl108.Hide(true); star2lvl108.Hide(true); star1lvl108.Hide(false); star0lvl108.Hide(true); RankProgress.rank2lvl108 = false; RankProgress.rank3lvl108 = false; }
		// Level 109 begins; an exception at any Hide call from here stops Start, and levels 110 to
		// 120 are then never processed.
		if (RankProgress.rank3lvl109 == false && RankProgress.rank2lvl109 == false && RankProgress.rank1lvl109 == false) { RankProgress.rank3lvl109 = false; RankProgress.rank2lvl109 = false; RankProgress.rank1lvl109 = false; star3lvl109.Hide(true); star2lvl109.Hide(true); star1lvl109.Hide(true); star0lvl109.Hide(false); }
		if (RankProgress.rank3lvl109) { star3lvl109.Hide(false); star2lvl109.Hide(true); star1lvl109.Hide(true); star0lvl109.Hide(true); RankProgress.rank2lvl109 = false; RankProgress.rank1lvl109 = false; }
		// For level 109 with only rank2 true, the all-clear and rank3 checks fail, this branch
		// shows button 2, and the rank1 branch below is skipped.
		if (RankProgress.rank2lvl109) { star3lvl109.Hide(true); star2lvl109.Hide(false); star1lvl109.Hide(true); star0lvl109.Hide(true); RankProgress.rank1lvl109 = false; RankProgress.rank3lvl109 = false; }
		if (RankProgress.rank1lvl109) { star3lvl109.Hide(true); star2lvl109.Hide(true); star1lvl109.Hide(false); star0lvl109.Hide(true); RankProgress.rank2lvl109 = false; RankProgress.rank3lvl109 = false; }
		// Level 110: every combination of its three flags runs exactly one of these four bodies,
		// and each body sets all four buttons.
		if (RankProgress.rank3lvl110 == false && RankProgress.rank2lvl110 == false && RankProgress.rank1lvl110 == false) { RankProgress.rank3lvl110 = false; RankProgress.rank2lvl110 = false; RankProgress.rank1lvl110 = false; star3lvl110.Hide(true); star2lvl110.Hide(true); star1lvl110.Hide(true); star0lvl110.Hide(false); }
		if (RankProgress.rank3lvl110) { star3lvl110.Hide(false); star2lvl110.Hide(true); star1lvl110.Hide(true); star0lvl110.Hide(true); RankProgress.rank2lvl110 = false; RankProgress.rank1lvl110 = false; }
		if (RankProgress.rank2lvl110) { star3lvl110.Hide(true); star2lvl110.Hide(false); star1lvl110.Hide(true); star0lvl110.Hide(true); RankProgress.rank1lvl110 = false; RankProgress.rank3lvl110 = false; }
		// The rank1 branch passes true to Hide on button 0 as well, so a level with any flag set
		// never shows its no-rank button.
		if (RankProgress.rank1lvl110) { star3lvl110.Hide(true); star2lvl110.Hide(true); star1lvl110.Hide(false); star0lvl110.Hide(true); RankProgress.rank2lvl110 = false; RankProgress.rank3lvl110 = false; }
		// Level 111; the flags written false here are the ones left in RankProgress, so later
		// readers see only the winning rank.
		if (RankProgress.rank3lvl111 == false && RankProgress.rank2lvl111 == false && RankProgress.rank1lvl111 == false) { RankProgress.rank3lvl111 = false; RankProgress.rank2lvl111 = false; RankProgress.rank1lvl111 = false; star3lvl111.Hide(true); star2lvl111.Hide(true); star1lvl111.Hide(true); star0lvl111.Hide(false); }
		if (RankProgress.rank3lvl111) { star3lvl111.Hide(false); star2lvl111.Hide(true); star1lvl111.Hide(true); star0lvl111.Hide(true); RankProgress.rank2lvl111 = false; RankProgress.rank1lvl111 = false; }
		if (RankProgress.rank2lvl111) { star3lvl111.Hide(true); star2lvl111.Hide(false); star1lvl111.Hide(true); star0lvl111.Hide(true); RankProgress.rank1lvl111 = false; RankProgress.rank3lvl111 = false; }
		if (RankProgress.rank1lvl111) { star3lvl111.Hide(true); star2lvl111.Hide(true); star1lvl111.Hide(false); star0lvl111.Hide(true); RankProgress.rank2lvl111 = false; RankProgress.rank3lvl111 = false; }
		if (RankProgress.rank3lvl112 == false && RankProgress.rank2lvl112 == false && RankProgress.rank1lvl112 == false) { RankProgress.rank3lvl112 = false; RankProgress.rank2lvl112 = false; RankProgress.rank1lvl112 = false; star3lvl112.Hide(true); star2lvl112.Hide(true); star1lvl112.Hide(true); star0lvl112.Hide(false); }
		if (RankProgress.rank3lvl112) { star3lvl112.Hide(false); star2lvl112.Hide(true); star1lvl112.Hide(true); star0lvl112.Hide(true); RankProgress.rank2lvl112 = false; RankProgress.rank1lvl112 = false; }
		if (RankProgress.rank2lvl112) { star3lvl112.Hide(true); star2lvl112.Hide(false); star1lvl112.Hide(true); star0lvl112.Hide(true); RankProgress.rank1lvl112 = false; RankProgress.rank3lvl112 = false; }
		if (RankProgress.rank1lvl112) { star3lvl112.Hide(true); star2lvl112.Hide(true); star1lvl112.Hide(false); star0lvl112.Hide(true); RankProgress.rank2lvl112 = false; RankProgress.rank3lvl112 = false; }
		// Level 113 uses the same four-step order; each check reads the flag afresh, so the
		// clearing done by an earlier branch is seen by the later ones within this level.
		if (RankProgress.rank3lvl113 == false && RankProgress.rank2lvl113 == false && RankProgress.rank1lvl113 == false) { RankProgress.rank3lvl113 = false; RankProgress.rank2lvl113 = false; RankProgress.rank1lvl113 = false; star3lvl113.Hide(true); star2lvl113.Hide(true); star1lvl113.Hide(true); star0lvl113.Hide(false); }
		if (RankProgress.rank3lvl113) { star3lvl113.Hide(false); star2lvl113.Hide(true); star1lvl113.Hide(true); star0lvl113.Hide(true); RankProgress.rank2lvl113 = false; RankProgress.rank1lvl113 = false; }
		if (RankProgress.rank2lvl113) { star3lvl113.Hide(true); star2lvl113.Hide(false); star1lvl113.Hide(true); star0lvl113.Hide(true); RankProgress.rank1lvl113 = false; RankProgress.rank3lvl113 = false; }
		if (RankProgress.rank1lvl113) { star3lvl113.Hide(true); star2lvl113.Hide(true); star1lvl113.Hide(false); star0lvl113.Hide(true); RankProgress.rank2lvl113 = false; RankProgress.rank3lvl113 = false; }
		// Level 114 starts here; when several flags are true, the highest numbered one wins, as
		// traced for level 106.
		if (RankProgress.rank3lvl114 == false && RankProgress.rank2lvl114 == false && RankProgress.rank1lvl114 == false) { RankProgress.rank3lvl114 = false; RankProgress.rank2lvl114 = false; RankProgress.rank1lvl114 = false; star3lvl114.Hide(true); star2lvl114.Hide(true); star1lvl114.Hide(true); star0lvl114.Hide(false); }
		if (RankProgress.rank3lvl114) { star3lvl114.Hide(false); star2lvl114.Hide(true); star1lvl114.Hide(true); star0lvl114.Hide(true); RankProgress.rank2lvl114 = false; RankProgress.rank1lvl114 = false; }
		if (RankProgress.rank2lvl114) { star3lvl114.Hide(true); star2lvl114.Hide(false); star1lvl114.Hide(true); star0lvl114.Hide(true); RankProgress.rank1lvl114 = false; RankProgress.rank3lvl114 = false; }
		if (RankProgress.rank1lvl114) { star3lvl114.Hide(true); star2lvl114.Hide(true); star1lvl114.Hide(false); star0lvl114.Hide(true); RankProgress.rank2lvl114 = false; RankProgress.rank3lvl114 = false; }
		if (RankProgress.rank3lvl115 == false && RankProgress.rank2lvl115 == false && RankProgress.rank1lvl115 == false) { RankProgress.rank3lvl115 = false; RankProgress.rank2lvl115 = false; RankProgress.rank1lvl115 = false; star3lvl115.Hide(true); star2lvl115.Hide(true); star1lvl115.Hide(true); star0lvl115.Hide(false); }
		// For level 115 with rank3 and rank2 true, button 3 is shown, rank2 becomes false, and the
		// rank2 branch that follows is skipped.
		if (RankProgress.rank3lvl115) { star3lvl115.Hide(false); star2lvl115.Hide(true); star1lvl115.Hide(true); star0lvl115.Hide(true); RankProgress.rank2lvl115 = false; RankProgress.rank1lvl115 = false; }
		if (RankProgress.rank2lvl115) { star3lvl115.Hide(true); star2lvl115.Hide(false); star1lvl115.Hide(true); star0lvl115.Hide(true); RankProgress.rank1lvl115 = false; RankProgress.rank3lvl115 = false; }
		if (RankProgress.rank1lvl115) { star3lvl115.Hide(true); star2lvl115.Hide(true); star1lvl115.Hide(false); star0lvl115.Hide(true); RankProgress.rank2lvl115 = false; RankProgress.rank3lvl115 = false; }
		if (RankProgress.rank3lvl116 == false && RankProgress.rank2lvl116 == false && RankProgress.rank1lvl116 == false) { RankProgress.rank3lvl116 = false; RankProgress.rank2lvl116 = false; RankProgress.rank1lvl116 = false; star3lvl116.Hide(true); star2lvl116.Hide(true); star1lvl116.Hide(true); star0lvl116.Hide(false); }
		if (RankProgress.rank3lvl116) { star3lvl116.Hide(false); star2lvl116.Hide(true); star1lvl116.Hide(true); star0lvl116.Hide(true); RankProgress.rank2lvl116 = false; RankProgress.rank1lvl116 = false; }
		if (RankProgress.rank2lvl116) { star3lvl116.Hide(true); star2lvl116.Hide(false); star1lvl116.Hide(true); star0lvl116.Hide(true); RankProgress.rank1lvl116 = false; RankProgress.rank3lvl116 = false; }
		if (RankProgress.rank1lvl116) { star3lvl116.Hide(true); star2lvl116.Hide(true); star1lvl116.Hide(false); star0lvl116.Hide(true); RankProgress.rank2lvl116 = false; RankProgress.rank3lvl116 = false; }
		// Level 117: since exactly one body runs and it sets all four buttons, whatever visibility
		// the scene gave these buttons is replaced.
		if (RankProgress.rank3lvl117 == false && RankProgress.rank2lvl117 == false && RankProgress.rank1lvl117 == false) { RankProgress.rank3lvl117 = false; RankProgress.rank2lvl117 = false; RankProgress.rank1lvl117 = false; star3lvl117.Hide(true); star2lvl117.Hide(true); star1lvl117.Hide(true); star0lvl117.Hide(false); }
		if (RankProgress.rank3lvl117) { star3lvl117.Hide(false); star2lvl117.Hide(true); star1lvl117.Hide(true); star0lvl117.Hide(true); RankProgress.rank2lvl117 = false; RankProgress.rank1lvl117 = false; }
		if (RankProgress.rank2lvl117) { star3lvl117.Hide(true); star2lvl117.Hide(false); star1lvl117.Hide(true); star0lvl117.Hide(true); RankProgress.rank1lvl117 = false; RankProgress.rank3lvl117 = false; }
		if (RankProgress.rank1lvl117) { star3lvl117.Hide(true); star2lvl117.Hide(true); star1lvl117.Hide(false); star0lvl117.Hide(true); RankProgress.rank2lvl117 = false; RankProgress.rank3lvl117 = false; }
		if (RankProgress.rank3lvl118 == false && RankProgress.rank2lvl118 == false && RankProgress.rank1lvl118 == false) { RankProgress.rank3lvl118 = false; RankProgress.rank2lvl118 = false; RankProgress.rank1lvl118 = false; star3lvl118.Hide(true); star2lvl118.Hide(true); star1lvl118.Hide(true); star0lvl118.Hide(false); }
		if (RankProgress.rank3lvl118) { star3lvl118.Hide(false); star2lvl118.Hide(true); star1lvl118.Hide(true); star0lvl118.Hide(true); RankProgress.rank2lvl118 = false; RankProgress.rank1lvl118 = false; }
		if (RankProgress.rank2lvl118) { star3lvl118.Hide(true); star2lvl118.Hide(false); star1lvl118.Hide(true); star0lvl118.Hide(true); RankProgress.rank1lvl118 = false; RankProgress.rank3lvl118 = false; }
		if (RankProgress.rank1lvl118) { star3lvl118.Hide(true); star2lvl118.Hide(true); star1lvl118.Hide(false); star0lvl118.Hide(true); RankProgress.rank2lvl118 = false; RankProgress.rank3lvl118 = false; }
		if (RankProgress.rank3lvl119 == false && RankProgress.rank2lvl119 == false && RankProgress.rank1lvl119 == false) { RankProgress.rank3lvl119 = false; RankProgress.rank2lvl119 = false; RankProgress.rank1lvl119 = false; star3lvl119.Hide(true); star2lvl119.Hide(true); star1lvl119.Hide(true); star0lvl119.Hide(false); }
		if (RankProgress.rank3lvl119) { star3lvl119.Hide(false); star2lvl119.Hide(true); star1lvl119.Hide(true); star0lvl119.Hide(true); RankProgress.rank2lvl119 = false; RankProgress.rank1lvl119 = false; }
		if (RankProgress.rank2lvl119) { star3lvl119.Hide(true); star2lvl119.Hide(false); star1lvl119.Hide(true); star0lvl119.Hide(true); RankProgress.rank1lvl119 = false; RankProgress.rank3lvl119 = false; }
		if (RankProgress.rank1lvl119) { star3lvl119.Hide(true); star2lvl119.Hide(true); star1lvl119.Hide(false); star0lvl119.Hide(true); RankProgress.rank2lvl119 = false; RankProgress.rank3lvl119 = false; }
		// Level 120, the last group; after its rank1 check Start returns, leaving every level from
		// 106 to 120 with at most one true flag.
		if (RankProgress.rank3lvl120 == false && RankProgress.rank2lvl120 == false && RankProgress.rank1lvl120 == false) { RankProgress.rank3lvl120 = false; RankProgress.rank2lvl120 = false; RankProgress.rank1lvl120 = false; star3lvl120.Hide(true); star2lvl120.Hide(true); star1lvl120.Hide(true); star0lvl120.Hide(false); }
		if (RankProgress.rank3lvl120) { star3lvl120.Hide(false); star2lvl120.Hide(true); star1lvl120.Hide(true); star0lvl120.Hide(true); RankProgress.rank2lvl120 = false; RankProgress.rank1lvl120 = false; }
		if (RankProgress.rank2lvl120) { star3lvl120.Hide(true); star2lvl120.Hide(false); star1lvl120.Hide(true); star0lvl120.Hide(true); RankProgress.rank1lvl120 = false; RankProgress.rank3lvl120 = false; }
		// Last statement of Start: rank1lvl120 is still true here only if it was the sole flag set
		// for level 120.
		if (RankProgress.rank1lvl120) { star3lvl120.Hide(true); star2lvl120.Hide(true); star1lvl120.Hide(false); star0lvl120.Hide(true); RankProgress.rank2lvl120 = false; RankProgress.rank3lvl120 = false; }
	}

	public virtual void Main()
	{
	}
}
