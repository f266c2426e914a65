/*
 * Shows a star rating for each of levels 31 to 45 by choosing one of four UIButton fields per
 * level, and tidies the shared static flags in RankProgress. Unity calls Start once for this
 * component. For each level, Start reads the rank1, rank2 and rank3 flags, calls Hide(false) on
 * the one matching button and Hide(true) on the other three. When no flag is set, the star0 button
 * is the one chosen; otherwise rank3 outranks rank2, which outranks rank1. The matching branch
 * writes false into the other two flags of its level, so after Start at most one flag per level is
 * still true for any other code that reads RankProgress.
 */
using System;
[Serializable]

public class rankmanager3 : UnityEngine.MonoBehaviour {

/// <summary>
/// Each level has four buttons, star0 through star3, assigned in the Unity inspector. Whichever
/// branch runs, Start calls Hide on all four buttons of every level it reaches. An unassigned field
/// therefore throws a NullReferenceException there, and that level and every later level in the
/// method go unprocessed.
/// </summary>
public UIButton star0lvl31;
public UIButton star1lvl31;
public UIButton star2lvl31;
public UIButton star3lvl31;


/// <summary>
/// Level 32 group, with the same layout as level 31. Only the Start block that reads the lvl32
/// flags uses it.
/// </summary>
public UIButton star0lvl32;
public UIButton star1lvl32;
public UIButton star2lvl32;
public UIButton star3lvl32;


public UIButton star0lvl33;
public UIButton star1lvl33;
public UIButton star2lvl33;
public UIButton star3lvl33;


public UIButton star0lvl34;
public UIButton star1lvl34;
public UIButton star2lvl34;
public UIButton star3lvl34;


public UIButton star0lvl35;
public UIButton star1lvl35;
public UIButton star2lvl35;
public UIButton star3lvl35;


public UIButton star0lvl36;
public UIButton star1lvl36;
public UIButton star2lvl36;
public UIButton star3lvl36;



public UIButton star0lvl37;
public UIButton star1lvl37;
public UIButton star2lvl37;
public UIButton star3lvl37;


public UIButton star0lvl38;
public UIButton star1lvl38;
public UIButton star2lvl38;
public UIButton star3lvl38;


public UIButton star0lvl39;
public UIButton star1lvl39;
public UIButton star2lvl39;
public UIButton star3lvl39;


/// <summary>
/// Groups continue one per level up to 45 with the same four-button layout. Each group is used only
/// by the Start block whose RankProgress flags carry the same level number.
/// </summary>
public UIButton star0lvl40;
public UIButton star1lvl40;
public UIButton star2lvl40;
public UIButton star3lvl40;


public UIButton star0lvl41;
public UIButton star1lvl41;
public UIButton star2lvl41;
public UIButton star3lvl41;


public UIButton star0lvl42;
public UIButton star1lvl42;
public UIButton star2lvl42;
public UIButton star3lvl42;


public UIButton star0lvl43;
public UIButton star1lvl43;
public UIButton star2lvl43;
public UIButton star3lvl43;


public UIButton star0lvl44;
public UIButton star1lvl44;
public UIButton star2lvl44;
public UIButton star3lvl44;


public UIButton star0lvl45;
public UIButton star1lvl45;
public UIButton star2lvl45;
public UIButton star3lvl45;


/// <summary>
/// Runs once, when Unity first enables this component. Blocks run in ascending level order. Within
/// a level, the order of the four ifs decides which flag wins, because each matching rank branch
/// clears the flags that the following branches test. Nothing here runs again when RankProgress
/// changes later, so the buttons reflect the flags as they were at Start.
/// </summary>
public virtual void Start () {
	// Empty case: with no rank flag set for the level, only star0 gets Hide(false). The ifs below
	// are not else-branches of this one, but each of them needs a true flag, and in that case this
	// block was skipped.
	if(!RankProgress.rank3lvl31 && !RankProgress.rank2lvl31 && !RankProgress.rank1lvl31)
	{
	RankProgress.rank3lvl31 = (false);
	 RankProgress.rank2lvl31 = (false);
	 RankProgress.rank1lvl31 = (false);
	star3lvl31.Hide(true);
	star2lvl31.Hide(true);
	star1lvl31.Hide(true);
	star0lvl31.Hide(false);
	}

	// Highest rank, checked first. Clearing rank2 and rank1 here stops the next two ifs from
	// running and passing Hide(true) to star3. Example: rank3=true, rank1=true gives star3
	// Hide(false) and sets rank1 to false, so the rank1 block is skipped and star3 stays the
	// chosen button.
	if(RankProgress.rank3lvl31)
	{
	star3lvl31.Hide(false);
	star2lvl31.Hide(true);
	star1lvl31.Hide(true);
	star0lvl31.Hide(true);

// Writes into the shared static state, so once this branch has run, level 31 no longer reports
// rank3 together with a lower rank.
RankProgress.rank2lvl31 = (false);
RankProgress.rank1lvl31 = (false);
	}
	// Tests true only when rank3 was false on entry, because the rank3 block above clears rank2.
	// Example: rank2=true, rank1=true shows star2 and clears rank1, so the block below is skipped.
	if(RankProgress.rank2lvl31)
	{
	star3lvl31.Hide(true);
	star2lvl31.Hide(false);
	star1lvl31.Hide(true);
	star0lvl31.Hide(true);

// Clearing rank1 keeps the following block from overriding the star2 choice.
RankProgress.rank1lvl31 = (false);
RankProgress.rank3lvl31 = (false);
	}
	// Lowest rank. It tests true only when neither higher flag was set on entry, so at this point
	// rank1 is the only flag set for level 31.
	if(RankProgress.rank1lvl31)
	{
	star3lvl31.Hide(true);
	star2lvl31.Hide(true);
	 star1lvl31.Hide(false);
	star0lvl31.Hide(true);

 RankProgress.rank2lvl31 = (false);
RankProgress.rank3lvl31 = (false);
	}


	// Level 32 repeats the level 31 logic against its own flags and buttons. Blocks for different
	// levels share no state, so one level's flags never affect another level's buttons.
	if(!RankProgress.rank3lvl32 && !RankProgress.rank2lvl32 && !RankProgress.rank1lvl32)
	{
	RankProgress.rank3lvl32 = (false);
	 RankProgress.rank2lvl32 = (false);
	 RankProgress.rank1lvl32 = (false);
	star3lvl32.Hide(true);
	star2lvl32.Hide(true);
	star1lvl32.Hide(true);
	star0lvl32.Hide(false);
	}

	// Same priority as level 31: rank3 wins here and clears the two lower level 32 flags before
	// they are tested.
	if(RankProgress.rank3lvl32)
	{
	star3lvl32.Hide(false);
	star2lvl32.Hide(true);
	star1lvl32.Hide(true);
	star0lvl32.Hide(true);

RankProgress.rank2lvl32 = (false);
RankProgress.rank1lvl32 = (false);
	}
	if(RankProgress.rank2lvl32)
	{
	star3lvl32.Hide(true);
	star2lvl32.Hide(false);
	star1lvl32.Hide(true);
	star0lvl32.Hide(true);

RankProgress.rank1lvl32 = (false);
RankProgress.rank3lvl32 = (false);
	}
	if(RankProgress.rank1lvl32)
	{
	star3lvl32.Hide(true);
	star2lvl32.Hide(true);
	 star1lvl32.Hide(false);
	star0lvl32.Hide(true);

 RankProgress.rank2lvl32 = (false);
RankProgress.rank3lvl32 = (false);
	}




	// Level 33 block, with the same four cases. The star0 button is the fallback whenever none of
	// the lvl33 flags is set.
	if(!RankProgress.rank3lvl33 && !RankProgress.rank2lvl33 && !RankProgress.rank1lvl33)
	{
	RankProgress.rank3lvl33 = (false);
	 RankProgress.rank2lvl33 = (false);
	 RankProgress.rank1lvl33 = (false);
	star3lvl33.Hide(true);
	star2lvl33.Hide(true);
	star1lvl33.Hide(true);
	star0lvl33.Hide(false);
	}

	if(RankProgress.rank3lvl33)
	{
	star3lvl33.Hide(false);
	star2lvl33.Hide(true);
	star1lvl33.Hide(true);
	star0lvl33.Hide(true);

RankProgress.rank2lvl33 = (false);
RankProgress.rank1lvl33 = (false);
	}
	if(RankProgress.rank2lvl33)
	{
	star3lvl33.Hide(true);
	star2lvl33.Hide(false);
	star1lvl33.Hide(true);
	star0lvl33.Hide(true);

RankProgress.rank1lvl33 = (false);
RankProgress.rank3lvl33 = (false);
	}
	if(RankProgress.rank1lvl33)
	{
	star3lvl33.Hide(true);
	star2lvl33.Hide(true);
	 star1lvl33.Hide(false);
	star0lvl33.Hide(true);

 RankProgress.rank2lvl33 = (false);
RankProgress.rank3lvl33 = (false);
	}




	// Level 34: a saved state with all three flags true ends with only rank3 true and star3
	// chosen, since the rank3 block clears the other two before they are tested.
	if(!RankProgress.rank3lvl34 && !RankProgress.rank2lvl34 && !RankProgress.rank1lvl34)
	{
	RankProgress.rank3lvl34 = (false);
	 RankProgress.rank2lvl34 = (false);
	 RankProgress.rank1lvl34 = (false);
	star3lvl34.Hide(true);
	star2lvl34.Hide(true);
	star1lvl34.Hide(true);
	star0lvl34.Hide(false);
	}

	if(RankProgress.rank3lvl34)
	{
	star3lvl34.Hide(false);
	star2lvl34.Hide(true);
	star1lvl34.Hide(true);
	star0lvl34.Hide(true);

RankProgress.rank2lvl34 = (false);
RankProgress.rank1lvl34 = (false);
	}
	if(RankProgress.rank2lvl34)
	{
	star3lvl34.Hide(true);
	star2lvl34.Hide(false);
	star1lvl34.Hide(true);
	star0lvl34.Hide(true);

RankProgress.rank1lvl34 = (false);
RankProgress.rank3lvl34 = (false);
	}
	if(RankProgress.rank1lvl34)
	{
	star3lvl34.Hide(true);
	star2lvl34.Hide(true);
	 star1lvl34.Hide(false);
	star0lvl34.Hide(true);

 RankProgress.rank2lvl34 = (false);
RankProgress.rank3lvl34 = (false);
	}




	// Level 35 uses the same mapping from flag to button: rank3 to star3, rank2 to star2, rank1 to
	// star1, and none to star0.
	if(!RankProgress.rank3lvl35 && !RankProgress.rank2lvl35 && !RankProgress.rank1lvl35)
	{
	RankProgress.rank3lvl35 = (false);
	 RankProgress.rank2lvl35 = (false);
	 RankProgress.rank1lvl35 = (false);
	star3lvl35.Hide(true);
	star2lvl35.Hide(true);
	star1lvl35.Hide(true);
	star0lvl35.Hide(false);
	}

	if(RankProgress.rank3lvl35)
	{
	star3lvl35.Hide(false);
	star2lvl35.Hide(true);
	star1lvl35.Hide(true);
	star0lvl35.Hide(true);

RankProgress.rank2lvl35 = (false);
RankProgress.rank1lvl35 = (false);
	}
	if(RankProgress.rank2lvl35)
	{
	star3lvl35.Hide(true);
	star2lvl35.Hide(false);
	star1lvl35.Hide(true);
	star0lvl35.Hide(true);

RankProgress.rank1lvl35 = (false);
RankProgress.rank3lvl35 = (false);
	}
	if(RankProgress.rank1lvl35)
	{
	star3lvl35.Hide(true);
	star2lvl35.Hide(true);
	 star1lvl35.Hide(false);
	star0lvl35.Hide(true);

 RankProgress.rank2lvl35 = (false);
RankProgress.rank3lvl35 = (false);
	}




	// Level 36 block. If one of its star buttons is unassigned, the exception thrown here also
	// leaves levels 37 to 45 unprocessed.
	if(!RankProgress.rank3lvl36 && !RankProgress.rank2lvl36 && !RankProgress.rank1lvl36)
	{
	RankProgress.rank3lvl36 = (false);
	 RankProgress.rank2lvl36 = (false);
	 RankProgress.rank1lvl36 = (false);
	star3lvl36.Hide(true);
	star2lvl36.Hide(true);
	star1lvl36.Hide(true);
	star0lvl36.Hide(false);
	}

	if(RankProgress.rank3lvl36)
	{
	star3lvl36.Hide(false);
	star2lvl36.Hide(true);
	star1lvl36.Hide(true);
	star0lvl36.Hide(true);

RankProgress.rank2lvl36 = (false);
RankProgress.rank1lvl36 = (false);
	}
	if(RankProgress.rank2lvl36)
	{
	star3lvl36.Hide(true);
	star2lvl36.Hide(false);
	star1lvl36.Hide(true);
	star0lvl36.Hide(true);

RankProgress.rank1lvl36 = (false);
RankProgress.rank3lvl36 = (false);
	}
	if(RankProgress.rank1lvl36)
	{
	star3lvl36.Hide(true);
	star2lvl36.Hide(true);
	 star1lvl36.Hide(false);
	star0lvl36.Hide(true);

 RankProgress.rank2lvl36 = (false);
RankProgress.rank3lvl36 = (false);
	}




	// Level 37: with rank2 and rank1 both true, star2 is chosen and rank1 is written back to
	// RankProgress as false.
	if(!RankProgress.rank3lvl37 && !RankProgress.rank2lvl37 && !RankProgress.rank1lvl37)
	{
	RankProgress.rank3lvl37 = (false);
	 RankProgress.rank2lvl37 = (false);
	 RankProgress.rank1lvl37 = (false);
	star3lvl37.Hide(true);
	star2lvl37.Hide(true);
	star1lvl37.Hide(true);
	star0lvl37.Hide(false);
	}

	if(RankProgress.rank3lvl37)
	{
	star3lvl37.Hide(false);
	star2lvl37.Hide(true);
	star1lvl37.Hide(true);
	star0lvl37.Hide(true);

RankProgress.rank2lvl37 = (false);
RankProgress.rank1lvl37 = (false);
	}
	if(RankProgress.rank2lvl37)
	{
	star3lvl37.Hide(true);
	star2lvl37.Hide(false);
	star1lvl37.Hide(true);
	star0lvl37.Hide(true);

RankProgress.rank1lvl37 = (false);
RankProgress.rank3lvl37 = (false);
	}
	if(RankProgress.rank1lvl37)
	{
	star3lvl37.Hide(true);
	star2lvl37.Hide(true);
	 star1lvl37.Hide(false);
	star0lvl37.Hide(true);

 RankProgress.rank2lvl37 = (false);
RankProgress.rank3lvl37 = (false);
	}




	// Level 38 uses the same priority order: rank3, then rank2, then rank1, then star0 when none
	// is set.
	if(!RankProgress.rank3lvl38 && !RankProgress.rank2lvl38 && !RankProgress.rank1lvl38)
	{
	RankProgress.rank3lvl38 = (false);
	 RankProgress.rank2lvl38 = (false);
	 RankProgress.rank1lvl38 = (false);
	star3lvl38.Hide(true);
	star2lvl38.Hide(true);
	star1lvl38.Hide(true);
	star0lvl38.Hide(false);
	}

	if(RankProgress.rank3lvl38)
	{
	star3lvl38.Hide(false);
	star2lvl38.Hide(true);
	star1lvl38.Hide(true);
	star0lvl38.Hide(true);

RankProgress.rank2lvl38 = (false);
RankProgress.rank1lvl38 = (false);
	}
	if(RankProgress.rank2lvl38)
	{
	star3lvl38.Hide(true);
	star2lvl38.Hide(false);
	star1lvl38.Hide(true);
	star0lvl38.Hide(true);

RankProgress.rank1lvl38 = (false);
RankProgress.rank3lvl38 = (false);
	}
	if(RankProgress.rank1lvl38)
	{
	star3lvl38.Hide(true);
	star2lvl38.Hide(true);
	 star1lvl38.Hide(false);
	star0lvl38.Hide(true);

 RankProgress.rank2lvl38 = (false);
RankProgress.rank3lvl38 = (false);
	}




	// Level 39: with only rank1 true, the first three ifs are skipped and star1 is the only button
	// given Hide(false).
	if(!RankProgress.rank3lvl39 && !RankProgress.rank2lvl39 && !RankProgress.rank1lvl39)
	{
	RankProgress.rank3lvl39 = (false);
	 RankProgress.rank2lvl39 = (false);
	 RankProgress.rank1lvl39 = (false);
	star3lvl39.Hide(true);
	star2lvl39.Hide(true);
	star1lvl39.Hide(true);
	star0lvl39.Hide(false);
	}

	if(RankProgress.rank3lvl39)
	{
	star3lvl39.Hide(false);
	star2lvl39.Hide(true);
	star1lvl39.Hide(true);
	star0lvl39.Hide(true);

RankProgress.rank2lvl39 = (false);
RankProgress.rank1lvl39 = (false);
	}
	if(RankProgress.rank2lvl39)
	{
	star3lvl39.Hide(true);
	star2lvl39.Hide(false);
	star1lvl39.Hide(true);
	star0lvl39.Hide(true);

RankProgress.rank1lvl39 = (false);
RankProgress.rank3lvl39 = (false);
	}
	if(RankProgress.rank1lvl39)
	{
	star3lvl39.Hide(true);
	star2lvl39.Hide(true);
	 star1lvl39.Hide(false);
	star0lvl39.Hide(true);

 RankProgress.rank2lvl39 = (false);
RankProgress.rank3lvl39 = (false);
	}




	// Level 40 block, following the same pattern against the lvl40 flags and buttons.
	if(!RankProgress.rank3lvl40 && !RankProgress.rank2lvl40 && !RankProgress.rank1lvl40)
	{
	RankProgress.rank3lvl40 = (false);
	 RankProgress.rank2lvl40 = (false);
	 RankProgress.rank1lvl40 = (false);
	star3lvl40.Hide(true);
	star2lvl40.Hide(true);
	star1lvl40.Hide(true);
	star0lvl40.Hide(false);
	}

	if(RankProgress.rank3lvl40)
	{
	star3lvl40.Hide(false);
	star2lvl40.Hide(true);
	star1lvl40.Hide(true);
	star0lvl40.Hide(true);

RankProgress.rank2lvl40 = (false);
RankProgress.rank1lvl40 = (false);
	}
	if(RankProgress.rank2lvl40)
	{
	star3lvl40.Hide(true);
	star2lvl40.Hide(false);
	star1lvl40.Hide(true);
	star0lvl40.Hide(true);

RankProgress.rank1lvl40 = (false);
RankProgress.rank3lvl40 = (false);
	}
	if(RankProgress.rank1lvl40)
	{
	star3lvl40.Hide(true);
	star2lvl40.Hide(true);
	 star1lvl40.Hide(false);
	star0lvl40.Hide(true);

 RankProgress.rank2lvl40 = (false);
RankProgress.rank3lvl40 = (false);
	}




	// Level 41. Reordering the three rank checks in any block would change which star wins when
	// several flags are set. For example, running the rank1 block first would clear rank2 and
	// rank3, so rank1 would win.
	if(!RankProgress.rank3lvl41 && !RankProgress.rank2lvl41 && !RankProgress.rank1lvl41)
	{
	RankProgress.rank3lvl41 = (false);
	 RankProgress.rank2lvl41 = (false);
	 RankProgress.rank1lvl41 = (false);
	star3lvl41.Hide(true);
	star2lvl41.Hide(true);
	star1lvl41.Hide(true);
	star0lvl41.Hide(false);
	}

	if(RankProgress.rank3lvl41)
	{
	star3lvl41.Hide(false);
	star2lvl41.Hide(true);
	star1lvl41.Hide(true);
	star0lvl41.Hide(true);

RankProgress.rank2lvl41 = (false);
RankProgress.rank1lvl41 = (false);
	}
	if(RankProgress.rank2lvl41)
	{
	star3lvl41.Hide(true);
	star2lvl41.Hide(false);
	star1lvl41.Hide(true);
	star0lvl41.Hide(true);

RankProgress.rank1lvl41 = (false);
RankProgress.rank3lvl41 = (false);
	}
	if(RankProgress.rank1lvl41)
	{
	star3lvl41.Hide(true);
	star2lvl41.Hide(true);
	 star1lvl41.Hide(false);
	star0lvl41.Hide(true);

 RankProgress.rank2lvl41 = (false);
RankProgress.rank3lvl41 = (false);
	}




	// Level 42: with all flags false, star0 is chosen and the three assignments leave the flags
	// false.
	if(!RankProgress.rank3lvl42 && !RankProgress.rank2lvl42 && !RankProgress.rank1lvl42)
	{
	RankProgress.rank3lvl42 = (false);
	 RankProgress.rank2lvl42 = (false);
	 RankProgress.rank1lvl42 = (false);
	star3lvl42.Hide(true);
	star2lvl42.Hide(true);
	star1lvl42.Hide(true);
	star0lvl42.Hide(false);
	}

	if(RankProgress.rank3lvl42)
	{
	star3lvl42.Hide(false);
	star2lvl42.Hide(true);
	star1lvl42.Hide(true);
	star0lvl42.Hide(true);

RankProgress.rank2lvl42 = (false);
RankProgress.rank1lvl42 = (false);
	}
	if(RankProgress.rank2lvl42)
	{
	star3lvl42.Hide(true);
	star2lvl42.Hide(false);
	star1lvl42.Hide(true);
	star0lvl42.Hide(true);

RankProgress.rank1lvl42 = (false);
RankProgress.rank3lvl42 = (false);
	}
	if(RankProgress.rank1lvl42)
	{
	star3lvl42.Hide(true);
	star2lvl42.Hide(true);
	 star1lvl42.Hide(false);
	star0lvl42.Hide(true);

 RankProgress.rank2lvl42 = (false);
RankProgress.rank3lvl42 = (false);
	}




	// Level 43 block. The star3 button appears only when rank3lvl43 was true on entry, whatever
	// the lower flags held.
	if(!RankProgress.rank3lvl43 && !RankProgress.rank2lvl43 && !RankProgress.rank1lvl43)
	{
	RankProgress.rank3lvl43 = (false);
	 RankProgress.rank2lvl43 = (false);
	 RankProgress.rank1lvl43 = (false);
	star3lvl43.Hide(true);
	star2lvl43.Hide(true);
	star1lvl43.Hide(true);
	star0lvl43.Hide(false);
	}

	if(RankProgress.rank3lvl43)
	{
	star3lvl43.Hide(false);
	star2lvl43.Hide(true);
	star1lvl43.Hide(true);
	star0lvl43.Hide(true);

RankProgress.rank2lvl43 = (false);
RankProgress.rank1lvl43 = (false);
	}
	if(RankProgress.rank2lvl43)
	{
	star3lvl43.Hide(true);
	star2lvl43.Hide(false);
	star1lvl43.Hide(true);
	star0lvl43.Hide(true);

RankProgress.rank1lvl43 = (false);
RankProgress.rank3lvl43 = (false);
	}
	if(RankProgress.rank1lvl43)
	{
	star3lvl43.Hide(true);
	star2lvl43.Hide(true);
	 star1lvl43.Hide(false);
	star0lvl43.Hide(true);

 RankProgress.rank2lvl43 = (false);
RankProgress.rank3lvl43 = (false);
	}




	// Level 44 block. Each level is written out separately, so a change to the flag or button
	// pattern has to be repeated in every block.
	if(!RankProgress.rank3lvl44 && !RankProgress.rank2lvl44 && !RankProgress.rank1lvl44)
	{
	RankProgress.rank3lvl44 = (false);
	 RankProgress.rank2lvl44 = (false);
	 RankProgress.rank1lvl44 = (false);
	star3lvl44.Hide(true);
	star2lvl44.Hide(true);
	star1lvl44.Hide(true);
	star0lvl44.Hide(false);
	}

	if(RankProgress.rank3lvl44)
	{
	star3lvl44.Hide(false);
	star2lvl44.Hide(true);
	star1lvl44.Hide(true);
	star0lvl44.Hide(true);

RankProgress.rank2lvl44 = (false);
RankProgress.rank1lvl44 = (false);
	}
	if(RankProgress.rank2lvl44)
	{
	star3lvl44.Hide(true);
	star2lvl44.Hide(false);
	star1lvl44.Hide(true);
	star0lvl44.Hide(true);

RankProgress.rank1lvl44 = (false);
RankProgress.rank3lvl44 = (false);
	}
	if(RankProgress.rank1lvl44)
	{
	star3lvl44.Hide(true);
	star2lvl44.Hide(true);
	 star1lvl44.Hide(false);
	star0lvl44.Hide(true);

 RankProgress.rank2lvl44 = (false);
RankProgress.rank3lvl44 = (false);
	}




	// Last level handled. After this block Start returns, with each level from 31 to 45 showing
	// the one button given Hide(false) and at most one rank flag true per level.
	if(!RankProgress.rank3lvl45 && !RankProgress.rank2lvl45 && !RankProgress.rank1lvl45)
	{
	RankProgress.rank3lvl45 = (false);
	 RankProgress.rank2lvl45 = (false);
	 RankProgress.rank1lvl45 = (false);
	star3lvl45.Hide(true);
	star2lvl45.Hide(true);
	star1lvl45.Hide(true);
	star0lvl45.Hide(false);
	}

	if(RankProgress.rank3lvl45)
	{
	star3lvl45.Hide(false);
	star2lvl45.Hide(true);
	star1lvl45.Hide(true);
	star0lvl45.Hide(true);

RankProgress.rank2lvl45 = (false);
RankProgress.rank1lvl45 = (false);
	}
	if(RankProgress.rank2lvl45)
	{
	star3lvl45.Hide(true);
	star2lvl45.Hide(false);
	star1lvl45.Hide(true);
	star0lvl45.Hide(true);

RankProgress.rank1lvl45 = (false);
RankProgress.rank3lvl45 = (false);
	}
	if(RankProgress.rank1lvl45)
	{
	star3lvl45.Hide(true);
	star2lvl45.Hide(true);
	 star1lvl45.Hide(false);
	star0lvl45.Hide(true);

 RankProgress.rank2lvl45 = (false);
RankProgress.rank3lvl45 = (false);
	}
}

}
