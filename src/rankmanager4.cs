using System;
using UnityEngine;

/// <summary>
/// Shows one of four star buttons for each of levels 46 to 60, according to the static flags in
/// RankProgress. It also rewrites those flags so that at most one of rank1, rank2 and rank3 stays
/// true per level. As a MonoBehaviour its Start runs once when Unity first enables the component.
/// Nothing here reads the buttons back, and nothing here sets a rank flag to true.
/// </summary>
[Serializable]
public class rankmanager4 : MonoBehaviour
{
    /// <summary>
    /// Four public buttons per level, indexed 0 to 3, which Unity fills from the Inspector. Start
    /// calls Hide on every one of them. Any field left unassigned is null, so Start throws a
    /// NullReferenceException at that call and stops there. The levels handled after that point
    /// then keep whatever display state they had before.
    /// </summary>
    public UIButton star0lvl46;
    public UIButton star1lvl46;
    public UIButton star2lvl46;
    public UIButton star3lvl46;
    /// <summary>
    /// Each group of four follows the same naming pattern, and Start pairs the group for a level
    /// with the RankProgress flags that carry the same level suffix.
    /// </summary>
    public UIButton star0lvl47;
    public UIButton star1lvl47;
    public UIButton star2lvl47;
    public UIButton star3lvl47;
    public UIButton star0lvl48;
    public UIButton star1lvl48;
    public UIButton star2lvl48;
    public UIButton star3lvl48;
    public UIButton star0lvl49;
    public UIButton star1lvl49;
    public UIButton star2lvl49;
    public UIButton star3lvl49;
    public UIButton star0lvl50;
    public UIButton star1lvl50;
    public UIButton star2lvl50;
    public UIButton star3lvl50;
    public UIButton star0lvl51;
    public UIButton star1lvl51;
    public UIButton star2lvl51;
    public UIButton star3lvl51;
    public UIButton star0lvl52;
    public UIButton star1lvl52;
    public UIButton star2lvl52;
    public UIButton star3lvl52;
    public UIButton star0lvl53;
    public UIButton star1lvl53;
    public UIButton star2lvl53;
    public UIButton star3lvl53;
    public UIButton star0lvl54;
    public UIButton star1lvl54;
    public UIButton star2lvl54;
    public UIButton star3lvl54;
    public UIButton star0lvl55;
    public UIButton star1lvl55;
    public UIButton star2lvl55;
    public UIButton star3lvl55;
    public UIButton star0lvl56;
    public UIButton star1lvl56;
    public UIButton star2lvl56;
    public UIButton star3lvl56;
    public UIButton star0lvl57;
    public UIButton star1lvl57;
    public UIButton star2lvl57;
    public UIButton star3lvl57;
    public UIButton star0lvl58;
    public UIButton star1lvl58;
    public UIButton star2lvl58;
    public UIButton star3lvl58;
    public UIButton star0lvl59;
    public UIButton star1lvl59;
    public UIButton star2lvl59;
    public UIButton star3lvl59;
    /// <summary>
    /// Level 60 is the last group; Start has a matching block for every level from 46 up to here.
    /// </summary>
    public UIButton star0lvl60;
    public UIButton star1lvl60;
    public UIButton star2lvl60;
    public UIButton star3lvl60;

    /// <summary>
    /// Runs four checks per level in a fixed order: none set, then rank3, then rank2, then rank1.
    /// Every branch that runs makes a Hide call on all four buttons, passing false to exactly one.
    /// Whatever the buttons showed before therefore does not matter. The levels do not touch each
    /// other's flags or buttons, so their order among themselves has no effect.
    /// </summary>
    public virtual void Start()
    {
        // Covers the case where no rank flag is set for the level. Here the star0 button is the
        // one given Hide(false). Because all three flags are false, none of the three blocks below
        // can run afterwards, so this choice is final.
        if (!RankProgress.rank3lvl46 && !RankProgress.rank2lvl46 && !RankProgress.rank1lvl46)
        {
            RankProgress.rank3lvl46 = false;
            RankProgress.rank2lvl46 = false;
            RankProgress.rank1lvl46 = false;
            // All four Hide calls are made even though only one argument differs, so the result
            // holds however the buttons started.
            star3lvl46.Hide(true);
            star2lvl46.Hide(true);
            star1lvl46.Hide(true);
            star0lvl46.Hide(false);
        }

        // Checked before rank2 and rank1, so the highest set flag wins. For example, if rank3lvl46
        // and rank1lvl46 are both true, this block runs and gives star3 Hide(false).
        if (RankProgress.rank3lvl46)
        {
            star3lvl46.Hide(false);
            star2lvl46.Hide(true);
            star1lvl46.Hide(true);
            star0lvl46.Hide(true);
            // Clearing the lower flags is what makes the rank2 and rank1 checks below fail.
            // Without it, a later block would run and pass Hide(false) to a lower star instead.
            // These assignments also persist in the shared static flags, so other code reading
            // them later sees only rank3 set.
            RankProgress.rank2lvl46 = false;
            RankProgress.rank1lvl46 = false;
        }

        // Reached with rank2 still true only when rank3 was false on entry. A true rank3 would
        // have cleared rank2 in the previous block.
        if (RankProgress.rank2lvl46)
        {
            star3lvl46.Hide(true);
            star2lvl46.Hide(false);
            star1lvl46.Hide(true);
            star0lvl46.Hide(true);
            // Clearing rank1 stops the last block from overriding this one. Setting rank3 to false
            // leaves it as it already was on this path.
            RankProgress.rank1lvl46 = false;
            RankProgress.rank3lvl46 = false;
        }

        // Runs only when rank1 is the sole flag still set. Example: rank2lvl46 and rank1lvl46 are
        // true and rank3lvl46 is false. The rank2 block shows star2 and clears rank1, so this
        // block is skipped. In the end only rank2lvl46 remains true.
        if (RankProgress.rank1lvl46)
        {
            star3lvl46.Hide(true);
            star2lvl46.Hide(true);
            star1lvl46.Hide(false);
            star0lvl46.Hide(true);
            RankProgress.rank2lvl46 = false;
            RankProgress.rank3lvl46 = false;
        }

        // Level 47 repeats the same four checks in the same order, using its own flags and
        // buttons.
        if (!RankProgress.rank3lvl47 && !RankProgress.rank2lvl47 && !RankProgress.rank1lvl47)
        {
            RankProgress.rank3lvl47 = false;
            RankProgress.rank2lvl47 = false;
            RankProgress.rank1lvl47 = false;
            star3lvl47.Hide(true);
            star2lvl47.Hide(true);
            star1lvl47.Hide(true);
            star0lvl47.Hide(false);
        }

        if (RankProgress.rank3lvl47)
        {
            star3lvl47.Hide(false);
            star2lvl47.Hide(true);
            star1lvl47.Hide(true);
            star0lvl47.Hide(true);
            RankProgress.rank2lvl47 = false;
            RankProgress.rank1lvl47 = false;
        }

        if (RankProgress.rank2lvl47)
        {
            star3lvl47.Hide(true);
            star2lvl47.Hide(false);
            star1lvl47.Hide(true);
            star0lvl47.Hide(true);
            RankProgress.rank1lvl47 = false;
            RankProgress.rank3lvl47 = false;
        }

        if (RankProgress.rank1lvl47)
        {
            star3lvl47.Hide(true);
            star2lvl47.Hide(true);
            star1lvl47.Hide(false);
            star0lvl47.Hide(true);
            RankProgress.rank2lvl47 = false;
            RankProgress.rank3lvl47 = false;
        }

        // Level 48. If all three flags are true, the rank3 block clears rank2 and rank1. Only
        // star3lvl48 gets Hide(false), and only rank3lvl48 stays true.
        if (!RankProgress.rank3lvl48 && !RankProgress.rank2lvl48 && !RankProgress.rank1lvl48)
        {
            RankProgress.rank3lvl48 = false;
            RankProgress.rank2lvl48 = false;
            RankProgress.rank1lvl48 = false;
            star3lvl48.Hide(true);
            star2lvl48.Hide(true);
            star1lvl48.Hide(true);
            star0lvl48.Hide(false);
        }

        if (RankProgress.rank3lvl48)
        {
            star3lvl48.Hide(false);
            star2lvl48.Hide(true);
            star1lvl48.Hide(true);
            star0lvl48.Hide(true);
            RankProgress.rank2lvl48 = false;
            RankProgress.rank1lvl48 = false;
        }

        if (RankProgress.rank2lvl48)
        {
            star3lvl48.Hide(true);
            star2lvl48.Hide(false);
            star1lvl48.Hide(true);
            star0lvl48.Hide(true);
            RankProgress.rank1lvl48 = false;
            RankProgress.rank3lvl48 = false;
        }

        if (RankProgress.rank1lvl48)
        {
            star3lvl48.Hide(true);
            star2lvl48.Hide(true);
            star1lvl48.Hide(false);
            star0lvl48.Hide(true);
            RankProgress.rank2lvl48 = false;
            RankProgress.rank3lvl48 = false;
        }

        // Level 49 follows the same sequence. The none-set check must stay first: if it moved
        // after the other checks, it could not tell apart flags that were never set from flags the
        // other blocks had just cleared.
        if (!RankProgress.rank3lvl49 && !RankProgress.rank2lvl49 && !RankProgress.rank1lvl49)
        {
            RankProgress.rank3lvl49 = false;
            RankProgress.rank2lvl49 = false;
            RankProgress.rank1lvl49 = false;
            star3lvl49.Hide(true);
            star2lvl49.Hide(true);
            star1lvl49.Hide(true);
            star0lvl49.Hide(false);
        }

        if (RankProgress.rank3lvl49)
        {
            star3lvl49.Hide(false);
            star2lvl49.Hide(true);
            star1lvl49.Hide(true);
            star0lvl49.Hide(true);
            RankProgress.rank2lvl49 = false;
            RankProgress.rank1lvl49 = false;
        }

        if (RankProgress.rank2lvl49)
        {
            star3lvl49.Hide(true);
            star2lvl49.Hide(false);
            star1lvl49.Hide(true);
            star0lvl49.Hide(true);
            RankProgress.rank1lvl49 = false;
            RankProgress.rank3lvl49 = false;
        }

        if (RankProgress.rank1lvl49)
        {
            star3lvl49.Hide(true);
            star2lvl49.Hide(true);
            star1lvl49.Hide(false);
            star0lvl49.Hide(true);
            RankProgress.rank2lvl49 = false;
            RankProgress.rank3lvl49 = false;
        }

        // Level 50. With only rank1lvl50 true, the first three checks fail and the rank1 block
        // passes Hide(false) to star1lvl50.
        if (!RankProgress.rank3lvl50 && !RankProgress.rank2lvl50 && !RankProgress.rank1lvl50)
        {
            RankProgress.rank3lvl50 = false;
            RankProgress.rank2lvl50 = false;
            RankProgress.rank1lvl50 = false;
            star3lvl50.Hide(true);
            star2lvl50.Hide(true);
            star1lvl50.Hide(true);
            star0lvl50.Hide(false);
        }

        if (RankProgress.rank3lvl50)
        {
            star3lvl50.Hide(false);
            star2lvl50.Hide(true);
            star1lvl50.Hide(true);
            star0lvl50.Hide(true);
            RankProgress.rank2lvl50 = false;
            RankProgress.rank1lvl50 = false;
        }

        if (RankProgress.rank2lvl50)
        {
            star3lvl50.Hide(true);
            star2lvl50.Hide(false);
            star1lvl50.Hide(true);
            star0lvl50.Hide(true);
            RankProgress.rank1lvl50 = false;
            RankProgress.rank3lvl50 = false;
        }

        if (RankProgress.rank1lvl50)
        {
            star3lvl50.Hide(true);
            star2lvl50.Hide(true);
            star1lvl50.Hide(false);
            star0lvl50.Hide(true);
            RankProgress.rank2lvl50 = false;
            RankProgress.rank3lvl50 = false;
        }

        // Level 51 follows the same order. The highest flag that is true on entry decides the
        // visible star, and it is the only flag left true afterwards.
        if (!RankProgress.rank3lvl51 && !RankProgress.rank2lvl51 && !RankProgress.rank1lvl51)
        {
            RankProgress.rank3lvl51 = false;
            RankProgress.rank2lvl51 = false;
            RankProgress.rank1lvl51 = false;
            star3lvl51.Hide(true);
            star2lvl51.Hide(true);
            star1lvl51.Hide(true);
            star0lvl51.Hide(false);
        }

        if (RankProgress.rank3lvl51)
        {
            star3lvl51.Hide(false);
            star2lvl51.Hide(true);
            star1lvl51.Hide(true);
            star0lvl51.Hide(true);
            RankProgress.rank2lvl51 = false;
            RankProgress.rank1lvl51 = false;
        }

        if (RankProgress.rank2lvl51)
        {
            star3lvl51.Hide(true);
            star2lvl51.Hide(false);
            star1lvl51.Hide(true);
            star0lvl51.Hide(true);
            RankProgress.rank1lvl51 = false;
            RankProgress.rank3lvl51 = false;
        }

        if (RankProgress.rank1lvl51)
        {
            star3lvl51.Hide(true);
            star2lvl51.Hide(true);
            star1lvl51.Hide(false);
            star0lvl51.Hide(true);
            RankProgress.rank2lvl51 = false;
            RankProgress.rank3lvl51 = false;
        }

        // Level 52. If no flag is set, star0lvl52 is the button given Hide(false), and the three
        // flags stay false.
        if (!RankProgress.rank3lvl52 && !RankProgress.rank2lvl52 && !RankProgress.rank1lvl52)
        {
            RankProgress.rank3lvl52 = false;
            RankProgress.rank2lvl52 = false;
            RankProgress.rank1lvl52 = false;
            star3lvl52.Hide(true);
            star2lvl52.Hide(true);
            star1lvl52.Hide(true);
            star0lvl52.Hide(false);
        }

        if (RankProgress.rank3lvl52)
        {
            star3lvl52.Hide(false);
            star2lvl52.Hide(true);
            star1lvl52.Hide(true);
            star0lvl52.Hide(true);
            RankProgress.rank2lvl52 = false;
            RankProgress.rank1lvl52 = false;
        }

        if (RankProgress.rank2lvl52)
        {
            star3lvl52.Hide(true);
            star2lvl52.Hide(false);
            star1lvl52.Hide(true);
            star0lvl52.Hide(true);
            RankProgress.rank1lvl52 = false;
            RankProgress.rank3lvl52 = false;
        }

        if (RankProgress.rank1lvl52)
        {
            star3lvl52.Hide(true);
            star2lvl52.Hide(true);
            star1lvl52.Hide(false);
            star0lvl52.Hide(true);
            RankProgress.rank2lvl52 = false;
            RankProgress.rank3lvl52 = false;
        }

        // Level 53. If rank3 and rank2 are both true, the rank3 block runs first and clears rank2,
        // so the rank2 block is skipped.
        if (!RankProgress.rank3lvl53 && !RankProgress.rank2lvl53 && !RankProgress.rank1lvl53)
        {
            RankProgress.rank3lvl53 = false;
            RankProgress.rank2lvl53 = false;
            RankProgress.rank1lvl53 = false;
            star3lvl53.Hide(true);
            star2lvl53.Hide(true);
            star1lvl53.Hide(true);
            star0lvl53.Hide(false);
        }

        if (RankProgress.rank3lvl53)
        {
            star3lvl53.Hide(false);
            star2lvl53.Hide(true);
            star1lvl53.Hide(true);
            star0lvl53.Hide(true);
            RankProgress.rank2lvl53 = false;
            RankProgress.rank1lvl53 = false;
        }

        if (RankProgress.rank2lvl53)
        {
            star3lvl53.Hide(true);
            star2lvl53.Hide(false);
            star1lvl53.Hide(true);
            star0lvl53.Hide(true);
            RankProgress.rank1lvl53 = false;
            RankProgress.rank3lvl53 = false;
        }

        if (RankProgress.rank1lvl53)
        {
            star3lvl53.Hide(true);
            star2lvl53.Hide(true);
            star1lvl53.Hide(false);
            star0lvl53.Hide(true);
            RankProgress.rank2lvl53 = false;
            RankProgress.rank3lvl53 = false;
        }

        // Level 54 repeats the sequence. Each flag cleared here also stays false in RankProgress
        // after this method returns.
        if (!RankProgress.rank3lvl54 && !RankProgress.rank2lvl54 && !RankProgress.rank1lvl54)
        {
            RankProgress.rank3lvl54 = false;
            RankProgress.rank2lvl54 = false;
            RankProgress.rank1lvl54 = false;
            star3lvl54.Hide(true);
            star2lvl54.Hide(true);
            star1lvl54.Hide(true);
            star0lvl54.Hide(false);
        }

        if (RankProgress.rank3lvl54)
        {
            star3lvl54.Hide(false);
            star2lvl54.Hide(true);
            star1lvl54.Hide(true);
            star0lvl54.Hide(true);
            RankProgress.rank2lvl54 = false;
            RankProgress.rank1lvl54 = false;
        }

        if (RankProgress.rank2lvl54)
        {
            star3lvl54.Hide(true);
            star2lvl54.Hide(false);
            star1lvl54.Hide(true);
            star0lvl54.Hide(true);
            RankProgress.rank1lvl54 = false;
            RankProgress.rank3lvl54 = false;
        }

        if (RankProgress.rank1lvl54)
        {
            star3lvl54.Hide(true);
            star2lvl54.Hide(true);
            star1lvl54.Hide(false);
            star0lvl54.Hide(true);
            RankProgress.rank2lvl54 = false;
            RankProgress.rank3lvl54 = false;
        }

        // Level 55 applies the same four checks to its own four buttons.
        if (!RankProgress.rank3lvl55 && !RankProgress.rank2lvl55 && !RankProgress.rank1lvl55)
        {
            RankProgress.rank3lvl55 = false;
            RankProgress.rank2lvl55 = false;
            RankProgress.rank1lvl55 = false;
            star3lvl55.Hide(true);
            star2lvl55.Hide(true);
            star1lvl55.Hide(true);
            star0lvl55.Hide(false);
        }

        if (RankProgress.rank3lvl55)
        {
            star3lvl55.Hide(false);
            star2lvl55.Hide(true);
            star1lvl55.Hide(true);
            star0lvl55.Hide(true);
            RankProgress.rank2lvl55 = false;
            RankProgress.rank1lvl55 = false;
        }

        if (RankProgress.rank2lvl55)
        {
            star3lvl55.Hide(true);
            star2lvl55.Hide(false);
            star1lvl55.Hide(true);
            star0lvl55.Hide(true);
            RankProgress.rank1lvl55 = false;
            RankProgress.rank3lvl55 = false;
        }

        if (RankProgress.rank1lvl55)
        {
            star3lvl55.Hide(true);
            star2lvl55.Hide(true);
            star1lvl55.Hide(false);
            star0lvl55.Hide(true);
            RankProgress.rank2lvl55 = false;
            RankProgress.rank3lvl55 = false;
        }

        // Level 56. With rank2lvl56 set and rank3lvl56 clear, star2lvl56 is the button given
        // Hide(false), and rank1lvl56 ends false.
        if (!RankProgress.rank3lvl56 && !RankProgress.rank2lvl56 && !RankProgress.rank1lvl56)
        {
            RankProgress.rank3lvl56 = false;
            RankProgress.rank2lvl56 = false;
            RankProgress.rank1lvl56 = false;
            star3lvl56.Hide(true);
            star2lvl56.Hide(true);
            star1lvl56.Hide(true);
            star0lvl56.Hide(false);
        }

        if (RankProgress.rank3lvl56)
        {
            star3lvl56.Hide(false);
            star2lvl56.Hide(true);
            star1lvl56.Hide(true);
            star0lvl56.Hide(true);
            RankProgress.rank2lvl56 = false;
            RankProgress.rank1lvl56 = false;
        }

        if (RankProgress.rank2lvl56)
        {
            star3lvl56.Hide(true);
            star2lvl56.Hide(false);
            star1lvl56.Hide(true);
            star0lvl56.Hide(true);
            RankProgress.rank1lvl56 = false;
            RankProgress.rank3lvl56 = false;
        }

        if (RankProgress.rank1lvl56)
        {
            star3lvl56.Hide(true);
            star2lvl56.Hide(true);
            star1lvl56.Hide(false);
            star0lvl56.Hide(true);
            RankProgress.rank2lvl56 = false;
            RankProgress.rank3lvl56 = false;
        }

        // Level 57 uses the same rules: no flags shows star0, and otherwise the highest true rank
        // wins.
        if (!RankProgress.rank3lvl57 && !RankProgress.rank2lvl57 && !RankProgress.rank1lvl57)
        {
            RankProgress.rank3lvl57 = false;
            RankProgress.rank2lvl57 = false;
            RankProgress.rank1lvl57 = false;
            star3lvl57.Hide(true);
            star2lvl57.Hide(true);
            star1lvl57.Hide(true);
            star0lvl57.Hide(false);
        }

        if (RankProgress.rank3lvl57)
        {
            star3lvl57.Hide(false);
            star2lvl57.Hide(true);
            star1lvl57.Hide(true);
            star0lvl57.Hide(true);
            RankProgress.rank2lvl57 = false;
            RankProgress.rank1lvl57 = false;
        }

        if (RankProgress.rank2lvl57)
        {
            star3lvl57.Hide(true);
            star2lvl57.Hide(false);
            star1lvl57.Hide(true);
            star0lvl57.Hide(true);
            RankProgress.rank1lvl57 = false;
            RankProgress.rank3lvl57 = false;
        }

        if (RankProgress.rank1lvl57)
        {
            star3lvl57.Hide(true);
            star2lvl57.Hide(true);
            star1lvl57.Hide(false);
            star0lvl57.Hide(true);
            RankProgress.rank2lvl57 = false;
            RankProgress.rank3lvl57 = false;
        }

        // Level 58. The block for each rank clears the two other flags, so the later checks see a
        // state where at most one flag is true.
        if (!RankProgress.rank3lvl58 && !RankProgress.rank2lvl58 && !RankProgress.rank1lvl58)
        {
            RankProgress.rank3lvl58 = false;
            RankProgress.rank2lvl58 = false;
            RankProgress.rank1lvl58 = false;
            star3lvl58.Hide(true);
            star2lvl58.Hide(true);
            star1lvl58.Hide(true);
            star0lvl58.Hide(false);
        }

        if (RankProgress.rank3lvl58)
        {
            star3lvl58.Hide(false);
            star2lvl58.Hide(true);
            star1lvl58.Hide(true);
            star0lvl58.Hide(true);
            RankProgress.rank2lvl58 = false;
            RankProgress.rank1lvl58 = false;
        }

        if (RankProgress.rank2lvl58)
        {
            star3lvl58.Hide(true);
            star2lvl58.Hide(false);
            star1lvl58.Hide(true);
            star0lvl58.Hide(true);
            RankProgress.rank1lvl58 = false;
            RankProgress.rank3lvl58 = false;
        }

        if (RankProgress.rank1lvl58)
        {
            star3lvl58.Hide(true);
            star2lvl58.Hide(true);
            star1lvl58.Hide(false);
            star0lvl58.Hide(true);
            RankProgress.rank2lvl58 = false;
            RankProgress.rank3lvl58 = false;
        }

        // Level 59 follows the same sequence, independently of the other levels.
        if (!RankProgress.rank3lvl59 && !RankProgress.rank2lvl59 && !RankProgress.rank1lvl59)
        {
            RankProgress.rank3lvl59 = false;
            RankProgress.rank2lvl59 = false;
            RankProgress.rank1lvl59 = false;
            star3lvl59.Hide(true);
            star2lvl59.Hide(true);
            star1lvl59.Hide(true);
            star0lvl59.Hide(false);
        }

        if (RankProgress.rank3lvl59)
        {
            star3lvl59.Hide(false);
            star2lvl59.Hide(true);
            star1lvl59.Hide(true);
            star0lvl59.Hide(true);
            RankProgress.rank2lvl59 = false;
            RankProgress.rank1lvl59 = false;
        }

        if (RankProgress.rank2lvl59)
        {
            star3lvl59.Hide(true);
            star2lvl59.Hide(false);
            star1lvl59.Hide(true);
            star0lvl59.Hide(true);
            RankProgress.rank1lvl59 = false;
            RankProgress.rank3lvl59 = false;
        }

        if (RankProgress.rank1lvl59)
        {
            star3lvl59.Hide(true);
            star2lvl59.Hide(true);
            star1lvl59.Hide(false);
            star0lvl59.Hide(true);
            RankProgress.rank2lvl59 = false;
            RankProgress.rank3lvl59 = false;
        }

        // Level 60 is the final block. After it, every level from 46 to 60 has exactly one button
        // given Hide(false), and at most one rank flag set.
        if (!RankProgress.rank3lvl60 && !RankProgress.rank2lvl60 && !RankProgress.rank1lvl60)
        {
            RankProgress.rank3lvl60 = false;
            RankProgress.rank2lvl60 = false;
            RankProgress.rank1lvl60 = false;
            star3lvl60.Hide(true);
            star2lvl60.Hide(true);
            star1lvl60.Hide(true);
            star0lvl60.Hide(false);
        }

        if (RankProgress.rank3lvl60)
        {
            star3lvl60.Hide(false);
            star2lvl60.Hide(true);
            star1lvl60.Hide(true);
            star0lvl60.Hide(true);
            RankProgress.rank2lvl60 = false;
            RankProgress.rank1lvl60 = false;
        }

        if (RankProgress.rank2lvl60)
        {
            star3lvl60.Hide(true);
            star2lvl60.Hide(false);
            star1lvl60.Hide(true);
            star0lvl60.Hide(true);
            RankProgress.rank1lvl60 = false;
            RankProgress.rank3lvl60 = false;
        }

        if (RankProgress.rank1lvl60)
        {
            star3lvl60.Hide(true);
            star2lvl60.Hide(true);
            star1lvl60.Hide(false);
            star0lvl60.Hide(true);
            RankProgress.rank2lvl60 = false;
            RankProgress.rank3lvl60 = false;
        }
    }

    /// <summary>
    /// Has an empty body, so calling it changes no flags and no buttons.
    /// </summary>
    public virtual void Main()
    {
    }
}
