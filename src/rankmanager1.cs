/*
 * Sets the star buttons for fifteen levels from the static rank flags in RankProgress when the
 * component starts, and rewrites those flags as it goes. Each level has four UIButton fields,
 * numbered 0 to 3, and three flags, rank1, rank2 and rank3. Start walks levels 1 to 15 in order
 * and runs the same four-step block for each. In every level exactly one button gets Hide(false)
 * and the other three get Hide(true): the button for the highest flag that is set, or button 0
 * when no flag is set. After Start, at most one of the three flags per level is still true, so
 * RankProgress is changed, not only read.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity serializes the public UIButton fields below so they can be assigned on the component in
/// the editor; nothing in this class assigns them in code.
/// </summary>
[Serializable]
public class rankmanager1 : MonoBehaviour
{
	/// <summary>
	/// The four buttons of level 1. The digit after "star" is the flag that picks the button: star3
	/// for rank3, star2 for rank2, star1 for rank1, and star0 when none is set. The same naming
	/// repeats for levels 2 to 15.
	/// </summary>
	public UIButton star0lvl1;

	public UIButton star1lvl1;

	public UIButton star2lvl1;

	public UIButton star3lvl1;

	/// <summary>
	/// Start calls Hide on all four buttons of every level, whatever the flags hold, so all sixty
	/// fields must be assigned. A null field throws a NullReferenceException, and the levels after
	/// it are never set.
	/// </summary>
	public UIButton star0lvl2;

	public UIButton star1lvl2;

	public UIButton star2lvl2;

	public UIButton star3lvl2;

	public UIButton star0lvl3;

	public UIButton star1lvl3;

	public UIButton star2lvl3;

	public UIButton star3lvl3;

	public UIButton star0lvl4;

	public UIButton star1lvl4;

	public UIButton star2lvl4;

	public UIButton star3lvl4;

	public UIButton star0lvl5;

	public UIButton star1lvl5;

	public UIButton star2lvl5;

	public UIButton star3lvl5;

	public UIButton star0lvl6;

	public UIButton star1lvl6;

	public UIButton star2lvl6;

	public UIButton star3lvl6;

	public UIButton star0lvl7;

	public UIButton star1lvl7;

	public UIButton star2lvl7;

	public UIButton star3lvl7;

	/// <summary>
	/// Each group keeps the order star0 to star3, and Start pairs a button with a flag only through
	/// these names, so renaming a field needs the matching edit in its level's block.
	/// </summary>
	public UIButton star0lvl8;

	public UIButton star1lvl8;

	public UIButton star2lvl8;

	public UIButton star3lvl8;

	public UIButton star0lvl9;

	public UIButton star1lvl9;

	public UIButton star2lvl9;

	public UIButton star3lvl9;

	public UIButton star0lvl10;

	public UIButton star1lvl10;

	public UIButton star2lvl10;

	public UIButton star3lvl10;

	public UIButton star0lvl11;

	public UIButton star1lvl11;

	public UIButton star2lvl11;

	public UIButton star3lvl11;

	public UIButton star0lvl12;

	public UIButton star1lvl12;

	public UIButton star2lvl12;

	public UIButton star3lvl12;

	public UIButton star0lvl13;

	public UIButton star1lvl13;

	public UIButton star2lvl13;

	public UIButton star3lvl13;

	public UIButton star0lvl14;

	public UIButton star1lvl14;

	public UIButton star2lvl14;

	public UIButton star3lvl14;

	/// <summary>
	/// Level 15 is the last group. A new level needs four more fields, a matching block at the end
	/// of Start and the three flags it reads in RankProgress.
	/// </summary>
	public UIButton star0lvl15;

	public UIButton star1lvl15;

	public UIButton star2lvl15;

	public UIButton star3lvl15;

	public rankmanager1()
	{
	}

	/// <summary>
	/// Unity calls Start once, before the component's first frame update. It picks each level's
	/// button by testing the flags in the order rank3, rank2, rank1, and each branch that runs
	/// clears the other two flags. That clearing makes the later tests fail, so the highest flag
	/// that is set wins. Levels are independent: no block reads another level's flags or buttons.
	/// </summary>
	public virtual void Start()
	{
		// Case where level 1 has no rank: only star0lvl1 gets Hide(false). When this branch runs,
		// none of the three tests below can pass, because all three flags are false.
		if (!RankProgress.rank3lvl1 && !RankProgress.rank2lvl1 && !RankProgress.rank1lvl1)
		{
			RankProgress.rank3lvl1 = false;
			RankProgress.rank2lvl1 = false;
			RankProgress.rank1lvl1 = false;
			this.star3lvl1.Hide(true);
			this.star2lvl1.Hide(true);
			this.star1lvl1.Hide(true);
			this.star0lvl1.Hide(false);
		}
		// rank3 is tested first and clears rank2 and rank1. With rank3lvl1 and rank1lvl1 both
		// true, star3lvl1 is the button left with Hide(false), and rank1lvl1 ends as false.
		bool ranked = RankProgress.rank3lvl1;
		if (ranked)
		{
			this.star3lvl1.Hide(false);
			this.star2lvl1.Hide(true);
			this.star1lvl1.Hide(true);
			this.star0lvl1.Hide(true);
			RankProgress.rank2lvl1 = false;
			RankProgress.rank1lvl1 = false;
		}
		// This can only be true if rank3lvl1 was false, because the rank3 branch just cleared it.
		// Clearing rank1 here stops the next test from overriding star2. For example, rank2 and
		// rank1 both true gives star2lvl1 and leaves rank1lvl1 false.
		ranked = RankProgress.rank2lvl1;
		if (ranked)
		{
			this.star3lvl1.Hide(true);
			this.star2lvl1.Hide(false);
			this.star1lvl1.Hide(true);
			this.star0lvl1.Hide(true);
			RankProgress.rank1lvl1 = false;
			RankProgress.rank3lvl1 = false;
		}
		// This passes only when rank1lvl1 is the only flag set for level 1, because either higher
		// branch would have cleared it. Its own clearing of rank2 and rank3 then changes nothing.
		ranked = RankProgress.rank1lvl1;
		if (ranked)
		{
			this.star3lvl1.Hide(true);
			this.star2lvl1.Hide(true);
			this.star1lvl1.Hide(false);
			this.star0lvl1.Hide(true);
			RankProgress.rank2lvl1 = false;
			RankProgress.rank3lvl1 = false;
		}
		// Level 2 repeats the level 1 block with the lvl2 flags and buttons. The three tests after
		// it must stay in the order rank3, rank2, rank1, or a lower flag would override a higher
		// one.
		if (!RankProgress.rank3lvl2 && !RankProgress.rank2lvl2 && !RankProgress.rank1lvl2)
		{
			RankProgress.rank3lvl2 = false;
			RankProgress.rank2lvl2 = false;
			RankProgress.rank1lvl2 = false;
			this.star3lvl2.Hide(true);
			this.star2lvl2.Hide(true);
			this.star1lvl2.Hide(true);
			this.star0lvl2.Hide(false);
		}
		ranked = RankProgress.rank3lvl2;
		if (ranked)
		{
			this.star3lvl2.Hide(false);
			this.star2lvl2.Hide(true);
			this.star1lvl2.Hide(true);
			this.star0lvl2.Hide(true);
			RankProgress.rank2lvl2 = false;
			RankProgress.rank1lvl2 = false;
		}
		ranked = RankProgress.rank2lvl2;
		if (ranked)
		{
			this.star3lvl2.Hide(true);
			this.star2lvl2.Hide(false);
			this.star1lvl2.Hide(true);
			this.star0lvl2.Hide(true);
			RankProgress.rank1lvl2 = false;
			RankProgress.rank3lvl2 = false;
		}
		ranked = RankProgress.rank1lvl2;
		if (ranked)
		{
			this.star3lvl2.Hide(true);
			this.star2lvl2.Hide(true);
			this.star1lvl2.Hide(false);
			this.star0lvl2.Hide(true);
			RankProgress.rank2lvl2 = false;
			RankProgress.rank3lvl2 = false;
		}
		// Level 3 block. The flags are written back reduced to a single one, so a later run of
		// this code on the same RankProgress state picks the same button again.
		if (!RankProgress.rank3lvl3 && !RankProgress.rank2lvl3 && !RankProgress.rank1lvl3)
		{
			RankProgress.rank3lvl3 = false;
			RankProgress.rank2lvl3 = false;
			RankProgress.rank1lvl3 = false;
			this.star3lvl3.Hide(true);
			this.star2lvl3.Hide(true);
			this.star1lvl3.Hide(true);
			this.star0lvl3.Hide(false);
		}
		ranked = RankProgress.rank3lvl3;
		if (ranked)
		{
			this.star3lvl3.Hide(false);
			this.star2lvl3.Hide(true);
			this.star1lvl3.Hide(true);
			this.star0lvl3.Hide(true);
			RankProgress.rank2lvl3 = false;
			RankProgress.rank1lvl3 = false;
		}
		ranked = RankProgress.rank2lvl3;
		if (ranked)
		{
			this.star3lvl3.Hide(true);
			this.star2lvl3.Hide(false);
			this.star1lvl3.Hide(true);
			this.star0lvl3.Hide(true);
			RankProgress.rank1lvl3 = false;
			RankProgress.rank3lvl3 = false;
		}
		ranked = RankProgress.rank1lvl3;
		if (ranked)
		{
			this.star3lvl3.Hide(true);
			this.star2lvl3.Hide(true);
			this.star1lvl3.Hide(false);
			this.star0lvl3.Hide(true);
			RankProgress.rank2lvl3 = false;
			RankProgress.rank3lvl3 = false;
		}
		// Level 4 block. If rank2lvl4 and rank1lvl4 are both true, only rank2lvl4 is left true,
		// and star2lvl4 is the button given Hide(false).
		if (!RankProgress.rank3lvl4 && !RankProgress.rank2lvl4 && !RankProgress.rank1lvl4)
		{
			RankProgress.rank3lvl4 = false;
			RankProgress.rank2lvl4 = false;
			RankProgress.rank1lvl4 = false;
			this.star3lvl4.Hide(true);
			this.star2lvl4.Hide(true);
			this.star1lvl4.Hide(true);
			this.star0lvl4.Hide(false);
		}
		ranked = RankProgress.rank3lvl4;
		if (ranked)
		{
			this.star3lvl4.Hide(false);
			this.star2lvl4.Hide(true);
			this.star1lvl4.Hide(true);
			this.star0lvl4.Hide(true);
			RankProgress.rank2lvl4 = false;
			RankProgress.rank1lvl4 = false;
		}
		ranked = RankProgress.rank2lvl4;
		if (ranked)
		{
			this.star3lvl4.Hide(true);
			this.star2lvl4.Hide(false);
			this.star1lvl4.Hide(true);
			this.star0lvl4.Hide(true);
			RankProgress.rank1lvl4 = false;
			RankProgress.rank3lvl4 = false;
		}
		ranked = RankProgress.rank1lvl4;
		if (ranked)
		{
			this.star3lvl4.Hide(true);
			this.star2lvl4.Hide(true);
			this.star1lvl4.Hide(false);
			this.star0lvl4.Hide(true);
			RankProgress.rank2lvl4 = false;
			RankProgress.rank3lvl4 = false;
		}
		if (!RankProgress.rank3lvl5 && !RankProgress.rank2lvl5 && !RankProgress.rank1lvl5)
		{
			RankProgress.rank3lvl5 = false;
			RankProgress.rank2lvl5 = false;
			RankProgress.rank1lvl5 = false;
			this.star3lvl5.Hide(true);
			this.star2lvl5.Hide(true);
			this.star1lvl5.Hide(true);
			this.star0lvl5.Hide(false);
		}
		// With all three level 5 flags true, this branch leaves only rank3lvl5 set, and both tests
		// below it are skipped.
		ranked = RankProgress.rank3lvl5;
		if (ranked)
		{
			this.star3lvl5.Hide(false);
			this.star2lvl5.Hide(true);
			this.star1lvl5.Hide(true);
			this.star0lvl5.Hide(true);
			RankProgress.rank2lvl5 = false;
			RankProgress.rank1lvl5 = false;
		}
		ranked = RankProgress.rank2lvl5;
		if (ranked)
		{
			this.star3lvl5.Hide(true);
			this.star2lvl5.Hide(false);
			this.star1lvl5.Hide(true);
			this.star0lvl5.Hide(true);
			RankProgress.rank1lvl5 = false;
			RankProgress.rank3lvl5 = false;
		}
		ranked = RankProgress.rank1lvl5;
		if (ranked)
		{
			this.star3lvl5.Hide(true);
			this.star2lvl5.Hide(true);
			this.star1lvl5.Hide(false);
			this.star0lvl5.Hide(true);
			RankProgress.rank2lvl5 = false;
			RankProgress.rank3lvl5 = false;
		}
		// Level 6 block. The button chosen depends only on the three lvl6 flags and never on the
		// result for any other level.
		if (!RankProgress.rank3lvl6 && !RankProgress.rank2lvl6 && !RankProgress.rank1lvl6)
		{
			RankProgress.rank3lvl6 = false;
			RankProgress.rank2lvl6 = false;
			RankProgress.rank1lvl6 = false;
			this.star3lvl6.Hide(true);
			this.star2lvl6.Hide(true);
			this.star1lvl6.Hide(true);
			this.star0lvl6.Hide(false);
		}
		ranked = RankProgress.rank3lvl6;
		if (ranked)
		{
			this.star3lvl6.Hide(false);
			this.star2lvl6.Hide(true);
			this.star1lvl6.Hide(true);
			this.star0lvl6.Hide(true);
			RankProgress.rank2lvl6 = false;
			RankProgress.rank1lvl6 = false;
		}
		ranked = RankProgress.rank2lvl6;
		if (ranked)
		{
			this.star3lvl6.Hide(true);
			this.star2lvl6.Hide(false);
			this.star1lvl6.Hide(true);
			this.star0lvl6.Hide(true);
			RankProgress.rank1lvl6 = false;
			RankProgress.rank3lvl6 = false;
		}
		ranked = RankProgress.rank1lvl6;
		if (ranked)
		{
			this.star3lvl6.Hide(true);
			this.star2lvl6.Hide(true);
			this.star1lvl6.Hide(false);
			this.star0lvl6.Hide(true);
			RankProgress.rank2lvl6 = false;
			RankProgress.rank3lvl6 = false;
		}
		// Level 7 block. Each branch sets all four buttons, not just the one it shows, so the
		// result does not depend on the state the buttons were in before Start.
		if (!RankProgress.rank3lvl7 && !RankProgress.rank2lvl7 && !RankProgress.rank1lvl7)
		{
			RankProgress.rank3lvl7 = false;
			RankProgress.rank2lvl7 = false;
			RankProgress.rank1lvl7 = false;
			this.star3lvl7.Hide(true);
			this.star2lvl7.Hide(true);
			this.star1lvl7.Hide(true);
			this.star0lvl7.Hide(false);
		}
		ranked = RankProgress.rank3lvl7;
		if (ranked)
		{
			this.star3lvl7.Hide(false);
			this.star2lvl7.Hide(true);
			this.star1lvl7.Hide(true);
			this.star0lvl7.Hide(true);
			RankProgress.rank2lvl7 = false;
			RankProgress.rank1lvl7 = false;
		}
		ranked = RankProgress.rank2lvl7;
		if (ranked)
		{
			this.star3lvl7.Hide(true);
			this.star2lvl7.Hide(false);
			this.star1lvl7.Hide(true);
			this.star0lvl7.Hide(true);
			RankProgress.rank1lvl7 = false;
			RankProgress.rank3lvl7 = false;
		}
		ranked = RankProgress.rank1lvl7;
		if (ranked)
		{
			this.star3lvl7.Hide(true);
			this.star2lvl7.Hide(true);
			this.star1lvl7.Hide(false);
			this.star0lvl7.Hide(true);
			RankProgress.rank2lvl7 = false;
			RankProgress.rank3lvl7 = false;
		}
		// Level 8 block. When no flag is set, the three flags are assigned false, which leaves
		// their values as they were, and star0lvl8 is the only button given Hide(false).
		if (!RankProgress.rank3lvl8 && !RankProgress.rank2lvl8 && !RankProgress.rank1lvl8)
		{
			RankProgress.rank3lvl8 = false;
			RankProgress.rank2lvl8 = false;
			RankProgress.rank1lvl8 = false;
			this.star3lvl8.Hide(true);
			this.star2lvl8.Hide(true);
			this.star1lvl8.Hide(true);
			this.star0lvl8.Hide(false);
		}
		ranked = RankProgress.rank3lvl8;
		if (ranked)
		{
			this.star3lvl8.Hide(false);
			this.star2lvl8.Hide(true);
			this.star1lvl8.Hide(true);
			this.star0lvl8.Hide(true);
			RankProgress.rank2lvl8 = false;
			RankProgress.rank1lvl8 = false;
		}
		ranked = RankProgress.rank2lvl8;
		if (ranked)
		{
			this.star3lvl8.Hide(true);
			this.star2lvl8.Hide(false);
			this.star1lvl8.Hide(true);
			this.star0lvl8.Hide(true);
			RankProgress.rank1lvl8 = false;
			RankProgress.rank3lvl8 = false;
		}
		ranked = RankProgress.rank1lvl8;
		if (ranked)
		{
			this.star3lvl8.Hide(true);
			this.star2lvl8.Hide(true);
			this.star1lvl8.Hide(false);
			this.star0lvl8.Hide(true);
			RankProgress.rank2lvl8 = false;
			RankProgress.rank3lvl8 = false;
		}
		// Level 9 block. Exactly one of the four branches below sets the buttons for this level:
		// this one when no flag is set, otherwise the first true test among rank3, rank2 and
		// rank1.
		if (!RankProgress.rank3lvl9 && !RankProgress.rank2lvl9 && !RankProgress.rank1lvl9)
		{
			RankProgress.rank3lvl9 = false;
			RankProgress.rank2lvl9 = false;
			RankProgress.rank1lvl9 = false;
			this.star3lvl9.Hide(true);
			this.star2lvl9.Hide(true);
			this.star1lvl9.Hide(true);
			this.star0lvl9.Hide(false);
		}
		ranked = RankProgress.rank3lvl9;
		if (ranked)
		{
			this.star3lvl9.Hide(false);
			this.star2lvl9.Hide(true);
			this.star1lvl9.Hide(true);
			this.star0lvl9.Hide(true);
			RankProgress.rank2lvl9 = false;
			RankProgress.rank1lvl9 = false;
		}
		ranked = RankProgress.rank2lvl9;
		if (ranked)
		{
			this.star3lvl9.Hide(true);
			this.star2lvl9.Hide(false);
			this.star1lvl9.Hide(true);
			this.star0lvl9.Hide(true);
			RankProgress.rank1lvl9 = false;
			RankProgress.rank3lvl9 = false;
		}
		ranked = RankProgress.rank1lvl9;
		if (ranked)
		{
			this.star3lvl9.Hide(true);
			this.star2lvl9.Hide(true);
			this.star1lvl9.Hide(false);
			this.star0lvl9.Hide(true);
			RankProgress.rank2lvl9 = false;
			RankProgress.rank3lvl9 = false;
		}
		// Level 10 block. Here, as in every level, the flags are read and written directly on the
		// static RankProgress fields, so any other code reading them after Start sees the reduced
		// values.
		if (!RankProgress.rank3lvl10 && !RankProgress.rank2lvl10 && !RankProgress.rank1lvl10)
		{
			RankProgress.rank3lvl10 = false;
			RankProgress.rank2lvl10 = false;
			RankProgress.rank1lvl10 = false;
			this.star3lvl10.Hide(true);
			this.star2lvl10.Hide(true);
			this.star1lvl10.Hide(true);
			this.star0lvl10.Hide(false);
		}
		ranked = RankProgress.rank3lvl10;
		if (ranked)
		{
			this.star3lvl10.Hide(false);
			this.star2lvl10.Hide(true);
			this.star1lvl10.Hide(true);
			this.star0lvl10.Hide(true);
			RankProgress.rank2lvl10 = false;
			RankProgress.rank1lvl10 = false;
		}
		ranked = RankProgress.rank2lvl10;
		if (ranked)
		{
			this.star3lvl10.Hide(true);
			this.star2lvl10.Hide(false);
			this.star1lvl10.Hide(true);
			this.star0lvl10.Hide(true);
			RankProgress.rank1lvl10 = false;
			RankProgress.rank3lvl10 = false;
		}
		ranked = RankProgress.rank1lvl10;
		if (ranked)
		{
			this.star3lvl10.Hide(true);
			this.star2lvl10.Hide(true);
			this.star1lvl10.Hide(false);
			this.star0lvl10.Hide(true);
			RankProgress.rank2lvl10 = false;
			RankProgress.rank3lvl10 = false;
		}
		// Level 11 block. Swapping the order of its tests would change which star is shown when
		// more than one flag is true.
		if (!RankProgress.rank3lvl11 && !RankProgress.rank2lvl11 && !RankProgress.rank1lvl11)
		{
			RankProgress.rank3lvl11 = false;
			RankProgress.rank2lvl11 = false;
			RankProgress.rank1lvl11 = false;
			this.star3lvl11.Hide(true);
			this.star2lvl11.Hide(true);
			this.star1lvl11.Hide(true);
			this.star0lvl11.Hide(false);
		}
		ranked = RankProgress.rank3lvl11;
		if (ranked)
		{
			this.star3lvl11.Hide(false);
			this.star2lvl11.Hide(true);
			this.star1lvl11.Hide(true);
			this.star0lvl11.Hide(true);
			RankProgress.rank2lvl11 = false;
			RankProgress.rank1lvl11 = false;
		}
		ranked = RankProgress.rank2lvl11;
		if (ranked)
		{
			this.star3lvl11.Hide(true);
			this.star2lvl11.Hide(false);
			this.star1lvl11.Hide(true);
			this.star0lvl11.Hide(true);
			RankProgress.rank1lvl11 = false;
			RankProgress.rank3lvl11 = false;
		}
		ranked = RankProgress.rank1lvl11;
		if (ranked)
		{
			this.star3lvl11.Hide(true);
			this.star2lvl11.Hide(true);
			this.star1lvl11.Hide(false);
			this.star0lvl11.Hide(true);
			RankProgress.rank2lvl11 = false;
			RankProgress.rank3lvl11 = false;
		}
		// Level 12 block. If star2lvl12 is null but only rank3lvl12 is set, the exception comes
		// from the rank3 branch, because every branch calls Hide on all four buttons.
		if (!RankProgress.rank3lvl12 && !RankProgress.rank2lvl12 && !RankProgress.rank1lvl12)
		{
			RankProgress.rank3lvl12 = false;
			RankProgress.rank2lvl12 = false;
			RankProgress.rank1lvl12 = false;
			this.star3lvl12.Hide(true);
			this.star2lvl12.Hide(true);
			this.star1lvl12.Hide(true);
			this.star0lvl12.Hide(false);
		}
		ranked = RankProgress.rank3lvl12;
		if (ranked)
		{
			this.star3lvl12.Hide(false);
			this.star2lvl12.Hide(true);
			this.star1lvl12.Hide(true);
			this.star0lvl12.Hide(true);
			RankProgress.rank2lvl12 = false;
			RankProgress.rank1lvl12 = false;
		}
		ranked = RankProgress.rank2lvl12;
		if (ranked)
		{
			this.star3lvl12.Hide(true);
			this.star2lvl12.Hide(false);
			this.star1lvl12.Hide(true);
			this.star0lvl12.Hide(true);
			RankProgress.rank1lvl12 = false;
			RankProgress.rank3lvl12 = false;
		}
		ranked = RankProgress.rank1lvl12;
		if (ranked)
		{
			this.star3lvl12.Hide(true);
			this.star2lvl12.Hide(true);
			this.star1lvl12.Hide(false);
			this.star0lvl12.Hide(true);
			RankProgress.rank2lvl12 = false;
			RankProgress.rank3lvl12 = false;
		}
		// Level 13 block. The zero-rank branch is the only one that gives Hide(false) to
		// star0lvl13. Every ranked branch gives star0 Hide(true).
		if (!RankProgress.rank3lvl13 && !RankProgress.rank2lvl13 && !RankProgress.rank1lvl13)
		{
			RankProgress.rank3lvl13 = false;
			RankProgress.rank2lvl13 = false;
			RankProgress.rank1lvl13 = false;
			this.star3lvl13.Hide(true);
			this.star2lvl13.Hide(true);
			this.star1lvl13.Hide(true);
			this.star0lvl13.Hide(false);
		}
		ranked = RankProgress.rank3lvl13;
		if (ranked)
		{
			this.star3lvl13.Hide(false);
			this.star2lvl13.Hide(true);
			this.star1lvl13.Hide(true);
			this.star0lvl13.Hide(true);
			RankProgress.rank2lvl13 = false;
			RankProgress.rank1lvl13 = false;
		}
		ranked = RankProgress.rank2lvl13;
		if (ranked)
		{
			this.star3lvl13.Hide(true);
			this.star2lvl13.Hide(false);
			this.star1lvl13.Hide(true);
			this.star0lvl13.Hide(true);
			RankProgress.rank1lvl13 = false;
			RankProgress.rank3lvl13 = false;
		}
		ranked = RankProgress.rank1lvl13;
		if (ranked)
		{
			this.star3lvl13.Hide(true);
			this.star2lvl13.Hide(true);
			this.star1lvl13.Hide(false);
			this.star0lvl13.Hide(true);
			RankProgress.rank2lvl13 = false;
			RankProgress.rank3lvl13 = false;
		}
		// Level 14 block. If rank1lvl14 alone is true, the first test fails because a flag is set,
		// the rank3 and rank2 tests fail, and only the last branch runs.
		if (!RankProgress.rank3lvl14 && !RankProgress.rank2lvl14 && !RankProgress.rank1lvl14)
		{
			RankProgress.rank3lvl14 = false;
			RankProgress.rank2lvl14 = false;
			RankProgress.rank1lvl14 = false;
			this.star3lvl14.Hide(true);
			this.star2lvl14.Hide(true);
			this.star1lvl14.Hide(true);
			this.star0lvl14.Hide(false);
		}
		ranked = RankProgress.rank3lvl14;
		if (ranked)
		{
			this.star3lvl14.Hide(false);
			this.star2lvl14.Hide(true);
			this.star1lvl14.Hide(true);
			this.star0lvl14.Hide(true);
			RankProgress.rank2lvl14 = false;
			RankProgress.rank1lvl14 = false;
		}
		ranked = RankProgress.rank2lvl14;
		if (ranked)
		{
			this.star3lvl14.Hide(true);
			this.star2lvl14.Hide(false);
			this.star1lvl14.Hide(true);
			this.star0lvl14.Hide(true);
			RankProgress.rank1lvl14 = false;
			RankProgress.rank3lvl14 = false;
		}
		ranked = RankProgress.rank1lvl14;
		if (ranked)
		{
			this.star3lvl14.Hide(true);
			this.star2lvl14.Hide(true);
			this.star1lvl14.Hide(false);
			this.star0lvl14.Hide(true);
			RankProgress.rank2lvl14 = false;
			RankProgress.rank3lvl14 = false;
		}
		// Level 15 is the last block. Once it finishes, every level has had all four buttons set
		// and has at most one rank flag left true.
		if (!RankProgress.rank3lvl15 && !RankProgress.rank2lvl15 && !RankProgress.rank1lvl15)
		{
			RankProgress.rank3lvl15 = false;
			RankProgress.rank2lvl15 = false;
			RankProgress.rank1lvl15 = false;
			this.star3lvl15.Hide(true);
			this.star2lvl15.Hide(true);
			this.star1lvl15.Hide(true);
			this.star0lvl15.Hide(false);
		}
		ranked = RankProgress.rank3lvl15;
		if (ranked)
		{
			this.star3lvl15.Hide(false);
			this.star2lvl15.Hide(true);
			this.star1lvl15.Hide(true);
			this.star0lvl15.Hide(true);
			RankProgress.rank2lvl15 = false;
			RankProgress.rank1lvl15 = false;
		}
		ranked = RankProgress.rank2lvl15;
		if (ranked)
		{
			this.star3lvl15.Hide(true);
			this.star2lvl15.Hide(false);
			this.star1lvl15.Hide(true);
			this.star0lvl15.Hide(true);
			RankProgress.rank1lvl15 = false;
			RankProgress.rank3lvl15 = false;
		}
		// This is the last test in Start, and it passes only when rank1lvl15 is the only level 15
		// flag that is set.
		ranked = RankProgress.rank1lvl15;
		if (ranked)
		{
			this.star3lvl15.Hide(true);
			this.star2lvl15.Hide(true);
			this.star1lvl15.Hide(false);
			this.star0lvl15.Hide(true);
			RankProgress.rank2lvl15 = false;
			RankProgress.rank3lvl15 = false;
		}
	}

	public virtual void Main()
	{
	}
}
