/*
 * Shows, for each of levels 61 through 75, which one of four star buttons is left un-hidden, based
 * on three static rank flags per level held in RankProgress. When Unity calls Start, the method
 * walks the levels in order and runs four checks for each: no flag set, then rank3, then rank2,
 * then rank1. The rank checks clear lower flags as they go, so the highest set flag wins and
 * exactly one of the four checks acts per level. RankProgress is left with at most one true flag
 * per level. The buttons are wired in the Inspector and are only touched through Hide.
 */
using System;
using UnityEngine;
[Serializable]
public class rankmanager5 : MonoBehaviour
{
    /// <summary>
    /// Sixty buttons, four per level for levels 61 to 75. star0 is the one given Hide(false) when
    /// none of the level's rank flags is set, and star1, star2 and star3 match the rank1, rank2 and
    /// rank3 flags. Start calls Hide on every one of them, so each must be assigned in the
    /// Inspector before the scene runs.
    /// </summary>
    public UIButton star0lvl61;

    public UIButton star1lvl61;

    public UIButton star2lvl61;

    public UIButton star3lvl61;

    public UIButton star0lvl62;

    public UIButton star1lvl62;

    public UIButton star2lvl62;

    public UIButton star3lvl62;

    public UIButton star0lvl63;

    public UIButton star1lvl63;

    public UIButton star2lvl63;

    public UIButton star3lvl63;

    public UIButton star0lvl64;

    public UIButton star1lvl64;

    public UIButton star2lvl64;

    public UIButton star3lvl64;

    public UIButton star0lvl65;

    public UIButton star1lvl65;

    public UIButton star2lvl65;

    public UIButton star3lvl65;

    public UIButton star0lvl66;

    public UIButton star1lvl66;

    public UIButton star2lvl66;

    public UIButton star3lvl66;

    public UIButton star0lvl67;

    public UIButton star1lvl67;

    public UIButton star2lvl67;

    public UIButton star3lvl67;

    public UIButton star0lvl68;

    public UIButton star1lvl68;

    public UIButton star2lvl68;

    public UIButton star3lvl68;

    public UIButton star0lvl69;

    public UIButton star1lvl69;

    public UIButton star2lvl69;

    public UIButton star3lvl69;

    public UIButton star0lvl70;

    public UIButton star1lvl70;

    public UIButton star2lvl70;

    public UIButton star3lvl70;

    public UIButton star0lvl71;

    public UIButton star1lvl71;

    public UIButton star2lvl71;

    public UIButton star3lvl71;

    public UIButton star0lvl72;

    public UIButton star1lvl72;

    public UIButton star2lvl72;

    public UIButton star3lvl72;

    public UIButton star0lvl73;

    public UIButton star1lvl73;

    public UIButton star2lvl73;

    public UIButton star3lvl73;

    public UIButton star0lvl74;

    public UIButton star1lvl74;

    public UIButton star2lvl74;

    public UIButton star3lvl74;

    /// <summary>
    /// Level 75's group is handled by the final sequence of Start. Adding a level means a new group
    /// of four fields here plus a new four-check sequence in Start.
    /// </summary>
    public UIButton star0lvl75;

    public UIButton star1lvl75;

    public UIButton star2lvl75;

    public UIButton star3lvl75;

    /// <summary>
    /// Does nothing. Unity creates the component itself, and all the work happens later in Start,
    /// once the serialized button references are in place.
    /// </summary>
    public rankmanager5()
    {
    }

    /// <summary>
    /// Unity calls Start once for an enabled component, before its first frame update, and being
    /// virtual it can be replaced in a subclass. The body is fifteen copies of the same four-check
    /// sequence, one per level, differing only in field names. Within a copy the checks must stay
    /// in this order, because each later check depends on flags that earlier ones may have cleared.
    /// </summary>
    public virtual void Start()
    {
        // Runs only when the level has no rank at all. The flags are already false here, so the
        // visible change is star0 getting Hide(false) and the three rank buttons getting
        // Hide(true). When this block runs none of the three below can run, since all their
        // conditions are false.
        if (!RankProgress.rank3lvl61 && !RankProgress.rank2lvl61 && !RankProgress.rank1lvl61)
        {
            RankProgress.rank3lvl61 = false;
            RankProgress.rank2lvl61 = false;
            RankProgress.rank1lvl61 = false;
            star3lvl61.Hide(true);
            star2lvl61.Hide(true);
            star1lvl61.Hide(true);
            star0lvl61.Hide(false);
        }
        // Checked before rank2 and rank1 so that rank3 takes precedence. Example: with rank3,
        // rank2 and rank1 all true for level 61, the first check fails. This block then gives
        // star3lvl61 Hide(false) and clears the other two flags, and the next two checks are
        // skipped, so star3 stays the chosen button.
        if (RankProgress.rank3lvl61)
        {
            star3lvl61.Hide(false);
            star2lvl61.Hide(true);
            star1lvl61.Hide(true);
            star0lvl61.Hide(true);
            // Clearing the lower flags here is what stops the following blocks from running.
            // Without it, a true rank2 would run its block next and replace star3 with star2.
            RankProgress.rank2lvl61 = false;
            RankProgress.rank1lvl61 = false;
        }
        // Reached with a true flag only when rank3 is false. Example: rank2 and rank1 true, rank3
        // false. This block gives star2lvl61 Hide(false) and sets rank1 false, so the rank1 check
        // below fails and star2 stays the chosen button.
        if (RankProgress.rank2lvl61)
        {
            star3lvl61.Hide(true);
            star2lvl61.Hide(false);
            star1lvl61.Hide(true);
            star0lvl61.Hide(true);
            RankProgress.rank1lvl61 = false;
            // Whenever this block runs, rank3 is already false, because a true rank3 would have
            // cleared rank2 above; the write leaves it false.
            RankProgress.rank3lvl61 = false;
        }
        // Lowest priority. This runs only when rank3 and rank2 were both false on entry, since
        // either one being true would have cleared rank1 first. The two flags it clears are
        // therefore already false.
        if (RankProgress.rank1lvl61)
        {
            star3lvl61.Hide(true);
            star2lvl61.Hide(true);
            star1lvl61.Hide(false);
            star0lvl61.Hide(true);
            RankProgress.rank2lvl61 = false;
            RankProgress.rank3lvl61 = false;
        }
        // Level 62 repeats the level 61 sequence with its own three flags and four buttons. Levels
        // never read each other's flags, so each level can end in a different state.
        if (!RankProgress.rank3lvl62 && !RankProgress.rank2lvl62 && !RankProgress.rank1lvl62)
        {
            RankProgress.rank3lvl62 = false;
            RankProgress.rank2lvl62 = false;
            RankProgress.rank1lvl62 = false;
            star3lvl62.Hide(true);
            star2lvl62.Hide(true);
            star1lvl62.Hide(true);
            star0lvl62.Hide(false);
        }
        if (RankProgress.rank3lvl62)
        {
            star3lvl62.Hide(false);
            star2lvl62.Hide(true);
            star1lvl62.Hide(true);
            star0lvl62.Hide(true);
            RankProgress.rank2lvl62 = false;
            RankProgress.rank1lvl62 = false;
        }
        if (RankProgress.rank2lvl62)
        {
            star3lvl62.Hide(true);
            star2lvl62.Hide(false);
            star1lvl62.Hide(true);
            star0lvl62.Hide(true);
            RankProgress.rank1lvl62 = false;
            RankProgress.rank3lvl62 = false;
        }
        if (RankProgress.rank1lvl62)
        {
            star3lvl62.Hide(true);
            star2lvl62.Hide(true);
            star1lvl62.Hide(false);
            star0lvl62.Hide(true);
            RankProgress.rank2lvl62 = false;
            RankProgress.rank3lvl62 = false;
        }
        // Level 63. Example: only rank1lvl63 is true. The first check fails, the rank3 and rank2
        // checks fail, and the last block gives star1lvl63 Hide(false) and the other three
        // Hide(true).
        if (!RankProgress.rank3lvl63 && !RankProgress.rank2lvl63 && !RankProgress.rank1lvl63)
        {
            RankProgress.rank3lvl63 = false;
            RankProgress.rank2lvl63 = false;
            RankProgress.rank1lvl63 = false;
            star3lvl63.Hide(true);
            star2lvl63.Hide(true);
            star1lvl63.Hide(true);
            star0lvl63.Hide(false);
        }
        if (RankProgress.rank3lvl63)
        {
            star3lvl63.Hide(false);
            star2lvl63.Hide(true);
            star1lvl63.Hide(true);
            star0lvl63.Hide(true);
            RankProgress.rank2lvl63 = false;
            RankProgress.rank1lvl63 = false;
        }
        if (RankProgress.rank2lvl63)
        {
            star3lvl63.Hide(true);
            star2lvl63.Hide(false);
            star1lvl63.Hide(true);
            star0lvl63.Hide(true);
            RankProgress.rank1lvl63 = false;
            RankProgress.rank3lvl63 = false;
        }
        if (RankProgress.rank1lvl63)
        {
            star3lvl63.Hide(true);
            star2lvl63.Hide(true);
            star1lvl63.Hide(false);
            star0lvl63.Hide(true);
            RankProgress.rank2lvl63 = false;
            RankProgress.rank3lvl63 = false;
        }
        // Level 64. After this sequence, RankProgress holds at most one true flag among
        // rank1lvl64, rank2lvl64 and rank3lvl64. That trimmed state is what later readers of
        // RankProgress see.
        if (!RankProgress.rank3lvl64 && !RankProgress.rank2lvl64 && !RankProgress.rank1lvl64)
        {
            RankProgress.rank3lvl64 = false;
            RankProgress.rank2lvl64 = false;
            RankProgress.rank1lvl64 = false;
            star3lvl64.Hide(true);
            star2lvl64.Hide(true);
            star1lvl64.Hide(true);
            star0lvl64.Hide(false);
        }
        if (RankProgress.rank3lvl64)
        {
            star3lvl64.Hide(false);
            star2lvl64.Hide(true);
            star1lvl64.Hide(true);
            star0lvl64.Hide(true);
            RankProgress.rank2lvl64 = false;
            RankProgress.rank1lvl64 = false;
        }
        if (RankProgress.rank2lvl64)
        {
            star3lvl64.Hide(true);
            star2lvl64.Hide(false);
            star1lvl64.Hide(true);
            star0lvl64.Hide(true);
            RankProgress.rank1lvl64 = false;
            RankProgress.rank3lvl64 = false;
        }
        if (RankProgress.rank1lvl64)
        {
            star3lvl64.Hide(true);
            star2lvl64.Hide(true);
            star1lvl64.Hide(false);
            star0lvl64.Hide(true);
            RankProgress.rank2lvl64 = false;
            RankProgress.rank3lvl64 = false;
        }
        // Level 65. A change to one level's copy, such as a new star button or a different
        // priority, has to be repeated in all fifteen copies, since no shared code runs them.
        if (!RankProgress.rank3lvl65 && !RankProgress.rank2lvl65 && !RankProgress.rank1lvl65)
        {
            RankProgress.rank3lvl65 = false;
            RankProgress.rank2lvl65 = false;
            RankProgress.rank1lvl65 = false;
            star3lvl65.Hide(true);
            star2lvl65.Hide(true);
            star1lvl65.Hide(true);
            star0lvl65.Hide(false);
        }
        if (RankProgress.rank3lvl65)
        {
            star3lvl65.Hide(false);
            star2lvl65.Hide(true);
            star1lvl65.Hide(true);
            star0lvl65.Hide(true);
            RankProgress.rank2lvl65 = false;
            RankProgress.rank1lvl65 = false;
        }
        if (RankProgress.rank2lvl65)
        {
            star3lvl65.Hide(true);
            star2lvl65.Hide(false);
            star1lvl65.Hide(true);
            star0lvl65.Hide(true);
            RankProgress.rank1lvl65 = false;
            RankProgress.rank3lvl65 = false;
        }
        if (RankProgress.rank1lvl65)
        {
            star3lvl65.Hide(true);
            star2lvl65.Hide(true);
            star1lvl65.Hide(false);
            star0lvl65.Hide(true);
            RankProgress.rank2lvl65 = false;
            RankProgress.rank3lvl65 = false;
        }
        // Level 66. With all three flags false, star0lvl66 is the only one of its four buttons
        // that gets Hide(false).
        if (!RankProgress.rank3lvl66 && !RankProgress.rank2lvl66 && !RankProgress.rank1lvl66)
        {
            RankProgress.rank3lvl66 = false;
            RankProgress.rank2lvl66 = false;
            RankProgress.rank1lvl66 = false;
            star3lvl66.Hide(true);
            star2lvl66.Hide(true);
            star1lvl66.Hide(true);
            star0lvl66.Hide(false);
        }
        if (RankProgress.rank3lvl66)
        {
            star3lvl66.Hide(false);
            star2lvl66.Hide(true);
            star1lvl66.Hide(true);
            star0lvl66.Hide(true);
            RankProgress.rank2lvl66 = false;
            RankProgress.rank1lvl66 = false;
        }
        if (RankProgress.rank2lvl66)
        {
            star3lvl66.Hide(true);
            star2lvl66.Hide(false);
            star1lvl66.Hide(true);
            star0lvl66.Hide(true);
            RankProgress.rank1lvl66 = false;
            RankProgress.rank3lvl66 = false;
        }
        if (RankProgress.rank1lvl66)
        {
            star3lvl66.Hide(true);
            star2lvl66.Hide(true);
            star1lvl66.Hide(false);
            star0lvl66.Hide(true);
            RankProgress.rank2lvl66 = false;
            RankProgress.rank3lvl66 = false;
        }
        // Level 67. If rank2lvl67 and rank3lvl67 are both true, rank3 wins: its block clears
        // rank2lvl67, so the rank2 check below sees false.
        if (!RankProgress.rank3lvl67 && !RankProgress.rank2lvl67 && !RankProgress.rank1lvl67)
        {
            RankProgress.rank3lvl67 = false;
            RankProgress.rank2lvl67 = false;
            RankProgress.rank1lvl67 = false;
            star3lvl67.Hide(true);
            star2lvl67.Hide(true);
            star1lvl67.Hide(true);
            star0lvl67.Hide(false);
        }
        if (RankProgress.rank3lvl67)
        {
            star3lvl67.Hide(false);
            star2lvl67.Hide(true);
            star1lvl67.Hide(true);
            star0lvl67.Hide(true);
            RankProgress.rank2lvl67 = false;
            RankProgress.rank1lvl67 = false;
        }
        if (RankProgress.rank2lvl67)
        {
            star3lvl67.Hide(true);
            star2lvl67.Hide(false);
            star1lvl67.Hide(true);
            star0lvl67.Hide(true);
            RankProgress.rank1lvl67 = false;
            RankProgress.rank3lvl67 = false;
        }
        if (RankProgress.rank1lvl67)
        {
            star3lvl67.Hide(true);
            star2lvl67.Hide(true);
            star1lvl67.Hide(false);
            star0lvl67.Hide(true);
            RankProgress.rank2lvl67 = false;
            RankProgress.rank3lvl67 = false;
        }
        // Level 68. Moving the rank1 check above the rank3 check would change the outcome when
        // several flags are set, because the first rank block to run clears the others. With all
        // three true, star1 would then be chosen instead of star3.
        if (!RankProgress.rank3lvl68 && !RankProgress.rank2lvl68 && !RankProgress.rank1lvl68)
        {
            RankProgress.rank3lvl68 = false;
            RankProgress.rank2lvl68 = false;
            RankProgress.rank1lvl68 = false;
            star3lvl68.Hide(true);
            star2lvl68.Hide(true);
            star1lvl68.Hide(true);
            star0lvl68.Hide(false);
        }
        if (RankProgress.rank3lvl68)
        {
            star3lvl68.Hide(false);
            star2lvl68.Hide(true);
            star1lvl68.Hide(true);
            star0lvl68.Hide(true);
            RankProgress.rank2lvl68 = false;
            RankProgress.rank1lvl68 = false;
        }
        if (RankProgress.rank2lvl68)
        {
            star3lvl68.Hide(true);
            star2lvl68.Hide(false);
            star1lvl68.Hide(true);
            star0lvl68.Hide(true);
            RankProgress.rank1lvl68 = false;
            RankProgress.rank3lvl68 = false;
        }
        if (RankProgress.rank1lvl68)
        {
            star3lvl68.Hide(true);
            star2lvl68.Hide(true);
            star1lvl68.Hide(false);
            star0lvl68.Hide(true);
            RankProgress.rank2lvl68 = false;
            RankProgress.rank3lvl68 = false;
        }
        // Level 69. Example: only rank3lvl69 is true. Its block gives star3lvl69 Hide(false) and
        // writes false to the two flags that were already false, and the remaining checks fail.
        if (!RankProgress.rank3lvl69 && !RankProgress.rank2lvl69 && !RankProgress.rank1lvl69)
        {
            RankProgress.rank3lvl69 = false;
            RankProgress.rank2lvl69 = false;
            RankProgress.rank1lvl69 = false;
            star3lvl69.Hide(true);
            star2lvl69.Hide(true);
            star1lvl69.Hide(true);
            star0lvl69.Hide(false);
        }
        if (RankProgress.rank3lvl69)
        {
            star3lvl69.Hide(false);
            star2lvl69.Hide(true);
            star1lvl69.Hide(true);
            star0lvl69.Hide(true);
            RankProgress.rank2lvl69 = false;
            RankProgress.rank1lvl69 = false;
        }
        if (RankProgress.rank2lvl69)
        {
            star3lvl69.Hide(true);
            star2lvl69.Hide(false);
            star1lvl69.Hide(true);
            star0lvl69.Hide(true);
            RankProgress.rank1lvl69 = false;
            RankProgress.rank3lvl69 = false;
        }
        if (RankProgress.rank1lvl69)
        {
            star3lvl69.Hide(true);
            star2lvl69.Hide(true);
            star1lvl69.Hide(false);
            star0lvl69.Hide(true);
            RankProgress.rank2lvl69 = false;
            RankProgress.rank3lvl69 = false;
        }
        // Level 70. Each of its four buttons receives exactly one Hide call per Start, from
        // whichever single block acts.
        if (!RankProgress.rank3lvl70 && !RankProgress.rank2lvl70 && !RankProgress.rank1lvl70)
        {
            RankProgress.rank3lvl70 = false;
            RankProgress.rank2lvl70 = false;
            RankProgress.rank1lvl70 = false;
            star3lvl70.Hide(true);
            star2lvl70.Hide(true);
            star1lvl70.Hide(true);
            star0lvl70.Hide(false);
        }
        if (RankProgress.rank3lvl70)
        {
            star3lvl70.Hide(false);
            star2lvl70.Hide(true);
            star1lvl70.Hide(true);
            star0lvl70.Hide(true);
            RankProgress.rank2lvl70 = false;
            RankProgress.rank1lvl70 = false;
        }
        if (RankProgress.rank2lvl70)
        {
            star3lvl70.Hide(true);
            star2lvl70.Hide(false);
            star1lvl70.Hide(true);
            star0lvl70.Hide(true);
            RankProgress.rank1lvl70 = false;
            RankProgress.rank3lvl70 = false;
        }
        if (RankProgress.rank1lvl70)
        {
            star3lvl70.Hide(true);
            star2lvl70.Hide(true);
            star1lvl70.Hide(false);
            star0lvl70.Hide(true);
            RankProgress.rank2lvl70 = false;
            RankProgress.rank3lvl70 = false;
        }
        if (!RankProgress.rank3lvl71 && !RankProgress.rank2lvl71 && !RankProgress.rank1lvl71)
        {
            RankProgress.rank3lvl71 = false;
            RankProgress.rank2lvl71 = false;
            RankProgress.rank1lvl71 = false;
            star3lvl71.Hide(true);
            star2lvl71.Hide(true);
            star1lvl71.Hide(true);
            star0lvl71.Hide(false);
        }
        if (RankProgress.rank3lvl71)
        {
            star3lvl71.Hide(false);
            star2lvl71.Hide(true);
            star1lvl71.Hide(true);
            star0lvl71.Hide(true);
            RankProgress.rank2lvl71 = false;
            RankProgress.rank1lvl71 = false;
        }
        if (RankProgress.rank2lvl71)
        {
            star3lvl71.Hide(true);
            star2lvl71.Hide(false);
            star1lvl71.Hide(true);
            star0lvl71.Hide(true);
            RankProgress.rank1lvl71 = false;
            RankProgress.rank3lvl71 = false;
        }
        if (RankProgress.rank1lvl71)
        {
            star3lvl71.Hide(true);
            star2lvl71.Hide(true);
            star1lvl71.Hide(false);
            star0lvl71.Hide(true);
            RankProgress.rank2lvl71 = false;
            RankProgress.rank3lvl71 = false;
        }
        // Level 72. Start only ever writes false to RankProgress, so it can clear a level's stored
        // rank flags but never set one.
        if (!RankProgress.rank3lvl72 && !RankProgress.rank2lvl72 && !RankProgress.rank1lvl72)
        {
            RankProgress.rank3lvl72 = false;
            RankProgress.rank2lvl72 = false;
            RankProgress.rank1lvl72 = false;
            star3lvl72.Hide(true);
            star2lvl72.Hide(true);
            star1lvl72.Hide(true);
            star0lvl72.Hide(false);
        }
        if (RankProgress.rank3lvl72)
        {
            star3lvl72.Hide(false);
            star2lvl72.Hide(true);
            star1lvl72.Hide(true);
            star0lvl72.Hide(true);
            RankProgress.rank2lvl72 = false;
            RankProgress.rank1lvl72 = false;
        }
        if (RankProgress.rank2lvl72)
        {
            star3lvl72.Hide(true);
            star2lvl72.Hide(false);
            star1lvl72.Hide(true);
            star0lvl72.Hide(true);
            RankProgress.rank1lvl72 = false;
            RankProgress.rank3lvl72 = false;
        }
        if (RankProgress.rank1lvl72)
        {
            star3lvl72.Hide(true);
            star2lvl72.Hide(true);
            star1lvl72.Hide(false);
            star0lvl72.Hide(true);
            RankProgress.rank2lvl72 = false;
            RankProgress.rank3lvl72 = false;
        }
        if (!RankProgress.rank3lvl73 && !RankProgress.rank2lvl73 && !RankProgress.rank1lvl73)
        {
            RankProgress.rank3lvl73 = false;
            RankProgress.rank2lvl73 = false;
            RankProgress.rank1lvl73 = false;
            star3lvl73.Hide(true);
            star2lvl73.Hide(true);
            star1lvl73.Hide(true);
            star0lvl73.Hide(false);
        }
        if (RankProgress.rank3lvl73)
        {
            star3lvl73.Hide(false);
            star2lvl73.Hide(true);
            star1lvl73.Hide(true);
            star0lvl73.Hide(true);
            RankProgress.rank2lvl73 = false;
            RankProgress.rank1lvl73 = false;
        }
        if (RankProgress.rank2lvl73)
        {
            star3lvl73.Hide(true);
            star2lvl73.Hide(false);
            star1lvl73.Hide(true);
            star0lvl73.Hide(true);
            RankProgress.rank1lvl73 = false;
            RankProgress.rank3lvl73 = false;
        }
        if (RankProgress.rank1lvl73)
        {
            star3lvl73.Hide(true);
            star2lvl73.Hide(true);
            star1lvl73.Hide(false);
            star0lvl73.Hide(true);
            RankProgress.rank2lvl73 = false;
            RankProgress.rank3lvl73 = false;
        }
        if (!RankProgress.rank3lvl74 && !RankProgress.rank2lvl74 && !RankProgress.rank1lvl74)
        {
            RankProgress.rank3lvl74 = false;
            RankProgress.rank2lvl74 = false;
            RankProgress.rank1lvl74 = false;
            star3lvl74.Hide(true);
            star2lvl74.Hide(true);
            star1lvl74.Hide(true);
            star0lvl74.Hide(false);
        }
        if (RankProgress.rank3lvl74)
        {
            star3lvl74.Hide(false);
            star2lvl74.Hide(true);
            star1lvl74.Hide(true);
            star0lvl74.Hide(true);
            RankProgress.rank2lvl74 = false;
            RankProgress.rank1lvl74 = false;
        }
        if (RankProgress.rank2lvl74)
        {
            star3lvl74.Hide(true);
            star2lvl74.Hide(false);
            star1lvl74.Hide(true);
            star0lvl74.Hide(true);
            RankProgress.rank1lvl74 = false;
            RankProgress.rank3lvl74 = false;
        }
        if (RankProgress.rank1lvl74)
        {
            star3lvl74.Hide(true);
            star2lvl74.Hide(true);
            star1lvl74.Hide(false);
            star0lvl74.Hide(true);
            RankProgress.rank2lvl74 = false;
            RankProgress.rank3lvl74 = false;
        }
        // Level 75, the last. After its blocks Start returns. This class has no per-frame method,
        // so flags changed after Start are not reflected in these buttons by this component.
        if (!RankProgress.rank3lvl75 && !RankProgress.rank2lvl75 && !RankProgress.rank1lvl75)
        {
            RankProgress.rank3lvl75 = false;
            RankProgress.rank2lvl75 = false;
            RankProgress.rank1lvl75 = false;
            star3lvl75.Hide(true);
            star2lvl75.Hide(true);
            star1lvl75.Hide(true);
            star0lvl75.Hide(false);
        }
        if (RankProgress.rank3lvl75)
        {
            star3lvl75.Hide(false);
            star2lvl75.Hide(true);
            star1lvl75.Hide(true);
            star0lvl75.Hide(true);
            RankProgress.rank2lvl75 = false;
            RankProgress.rank1lvl75 = false;
        }
        if (RankProgress.rank2lvl75)
        {
            star3lvl75.Hide(true);
            star2lvl75.Hide(false);
            star1lvl75.Hide(true);
            star0lvl75.Hide(true);
            RankProgress.rank1lvl75 = false;
            RankProgress.rank3lvl75 = false;
        }
        if (RankProgress.rank1lvl75)
        {
            star3lvl75.Hide(true);
            star2lvl75.Hide(true);
            star1lvl75.Hide(false);
            star0lvl75.Hide(true);
            RankProgress.rank2lvl75 = false;
            RankProgress.rank3lvl75 = false;
        }
    }
}
