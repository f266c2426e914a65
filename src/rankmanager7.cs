/*
 * Sets which of four star buttons is visible for each of fifteen levels, numbered 91 to 105 in the
 * field names, from rank flags read off the RankProgress type. Start walks the levels in order and
 * checks each level's three flags with a fixed priority: rank 3 first, then 2, then 1, falling
 * back to the star-0 button when none is set. Each branch unhides one button and hides the other
 * three. It also clears that level's other flags in RankProgress, so the shared flags end up with
 * at most one true value per level. Code that reads those flags after Start sees the reduced
 * values.
 */
using System;

[Serializable]
public class rankmanager7 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sixty button references, four per level for levels 91 through 105, where the digit after
	/// star gives the rank shown (0 for no rank). For each level, Start calls Hide on all four
	/// buttons of that level with no null check, so every field must be assigned before Start runs.
	/// </summary>
	public UIButton star0lvl91;
	public UIButton star1lvl91;
	public UIButton star2lvl91;
	public UIButton star3lvl91;
	public UIButton star0lvl92;
	public UIButton star1lvl92;
	public UIButton star2lvl92;
	public UIButton star3lvl92;
	public UIButton star0lvl93;
	public UIButton star1lvl93;
	public UIButton star2lvl93;
	public UIButton star3lvl93;
	public UIButton star0lvl94;
	public UIButton star1lvl94;
	public UIButton star2lvl94;
	public UIButton star3lvl94;
	public UIButton star0lvl95;
	public UIButton star1lvl95;
	public UIButton star2lvl95;
	public UIButton star3lvl95;
	public UIButton star0lvl96;
	public UIButton star1lvl96;
	public UIButton star2lvl96;
	public UIButton star3lvl96;
	public UIButton star0lvl97;
	public UIButton star1lvl97;
	public UIButton star2lvl97;
	public UIButton star3lvl97;
	public UIButton star0lvl98;
	public UIButton star1lvl98;
	public UIButton star2lvl98;
	public UIButton star3lvl98;
	public UIButton star0lvl99;
	public UIButton star1lvl99;
	public UIButton star2lvl99;
	public UIButton star3lvl99;
	public UIButton star0lvl100;
	public UIButton star1lvl100;
	public UIButton star2lvl100;
	public UIButton star3lvl100;
	public UIButton star0lvl101;
	public UIButton star1lvl101;
	public UIButton star2lvl101;
	public UIButton star3lvl101;
	public UIButton star0lvl102;
	public UIButton star1lvl102;
	public UIButton star2lvl102;
	public UIButton star3lvl102;
	public UIButton star0lvl103;
	public UIButton star1lvl103;
	public UIButton star2lvl103;
	public UIButton star3lvl103;
	public UIButton star0lvl104;
	public UIButton star1lvl104;
	public UIButton star2lvl104;
	public UIButton star3lvl104;
	public UIButton star0lvl105;
	public UIButton star1lvl105;
	public UIButton star2lvl105;
	public UIButton star3lvl105;
	/// <summary>
	/// Runs one group of four ifs per level, and the groups don't depend on each other. Within a
	/// group the ifs are plain ifs, not else-ifs, so their order and the flag clears inside them
	/// are what enforce the priority.
	/// </summary>
	public virtual  void  Start()
	{
		// No rank recorded for level 91, so only star0 stays visible. The three assignments store
		// false into flags already known to be false, so they leave state unchanged.
		if (!RankProgress.rank3lvl91 && !RankProgress.rank2lvl91 && !RankProgress.rank1lvl91)
		{
			RankProgress.rank3lvl91 = false;
			RankProgress.rank2lvl91 = false;
			RankProgress.rank1lvl91 = false;
			star3lvl91.Hide(true);
			star2lvl91.Hide(true);
			star1lvl91.Hide(true);
			star0lvl91.Hide(false);
		}
		// Highest priority. Clearing rank2 and rank1 here is what keeps the two blocks below from
		// also running and overwriting the display. For example, rank3=true, rank2=true,
		// rank1=false ends with star3 shown and only rank3 left true.
		if (RankProgress.rank3lvl91)
		{
			star3lvl91.Hide(false);
			star2lvl91.Hide(true);
			star1lvl91.Hide(true);
			star0lvl91.Hide(true);
			RankProgress.rank2lvl91 = false;
			RankProgress.rank1lvl91 = false;
		}
		// Reached with rank2 true only when rank3 is false, since a true rank3 has just cleared
		// rank2. Clearing rank1 stops the next block from replacing star2 with star1, so
		// rank2=true with rank1=true ends with star2 shown and rank1 reset to false.
		if (RankProgress.rank2lvl91)
		{
			star3lvl91.Hide(true);
			star2lvl91.Hide(false);
			star1lvl91.Hide(true);
			star0lvl91.Hide(true);
			RankProgress.rank1lvl91 = false;
			RankProgress.rank3lvl91 = false;
		}
		// Runs only when rank3 and rank2 are both false by this point, so rank1 alone decides the
		// display. The two clears here assign values that are already false.
		if (RankProgress.rank1lvl91)
		{
			star3lvl91.Hide(true);
			star2lvl91.Hide(true);
			star1lvl91.Hide(false);
			star0lvl91.Hide(true);
			RankProgress.rank2lvl91 = false;
			RankProgress.rank3lvl91 = false;
		}
		// Level 92 repeats the same four-step pattern with its own flags and buttons. A change to
		// the priority has to be made in all fifteen groups alike, or levels will disagree.
		if (!RankProgress.rank3lvl92 && !RankProgress.rank2lvl92 && !RankProgress.rank1lvl92)
		{
			RankProgress.rank3lvl92 = false;
			RankProgress.rank2lvl92 = false;
			RankProgress.rank1lvl92 = false;
			star3lvl92.Hide(true);
			star2lvl92.Hide(true);
			star1lvl92.Hide(true);
			star0lvl92.Hide(false);
		}
		if (RankProgress.rank3lvl92)
		{
			star3lvl92.Hide(false);
			star2lvl92.Hide(true);
			star1lvl92.Hide(true);
			star0lvl92.Hide(true);
			RankProgress.rank2lvl92 = false;
			RankProgress.rank1lvl92 = false;
		}
		if (RankProgress.rank2lvl92)
		{
			star3lvl92.Hide(true);
			star2lvl92.Hide(false);
			star1lvl92.Hide(true);
			star0lvl92.Hide(true);
			RankProgress.rank1lvl92 = false;
			RankProgress.rank3lvl92 = false;
		}
		if (RankProgress.rank1lvl92)
		{
			star3lvl92.Hide(true);
			star2lvl92.Hide(true);
			star1lvl92.Hide(false);
			star0lvl92.Hide(true);
			RankProgress.rank2lvl92 = false;
			RankProgress.rank3lvl92 = false;
		}
		// With all three of level 93's flags false on entry, only this first block runs and the
		// other three ifs all test false, so star0lvl93 is the one button left visible.
		if (!RankProgress.rank3lvl93 && !RankProgress.rank2lvl93 && !RankProgress.rank1lvl93)
		{
			RankProgress.rank3lvl93 = false;
			RankProgress.rank2lvl93 = false;
			RankProgress.rank1lvl93 = false;
			star3lvl93.Hide(true);
			star2lvl93.Hide(true);
			star1lvl93.Hide(true);
			star0lvl93.Hide(false);
		}
		if (RankProgress.rank3lvl93)
		{
			star3lvl93.Hide(false);
			star2lvl93.Hide(true);
			star1lvl93.Hide(true);
			star0lvl93.Hide(true);
			RankProgress.rank2lvl93 = false;
			RankProgress.rank1lvl93 = false;
		}
		if (RankProgress.rank2lvl93)
		{
			star3lvl93.Hide(true);
			star2lvl93.Hide(false);
			star1lvl93.Hide(true);
			star0lvl93.Hide(true);
			RankProgress.rank1lvl93 = false;
			RankProgress.rank3lvl93 = false;
		}
		if (RankProgress.rank1lvl93)
		{
			star3lvl93.Hide(true);
			star2lvl93.Hide(true);
			star1lvl93.Hide(false);
			star0lvl93.Hide(true);
			RankProgress.rank2lvl93 = false;
			RankProgress.rank3lvl93 = false;
		}
		// In each group exactly one of the four blocks runs: the first when no flag is set,
		// otherwise the block for the highest true flag. The clears in the earlier blocks
		// guarantee that no later block also fires.
		if (!RankProgress.rank3lvl94 && !RankProgress.rank2lvl94 && !RankProgress.rank1lvl94)
		{
			RankProgress.rank3lvl94 = false;
			RankProgress.rank2lvl94 = false;
			RankProgress.rank1lvl94 = false;
			star3lvl94.Hide(true);
			star2lvl94.Hide(true);
			star1lvl94.Hide(true);
			star0lvl94.Hide(false);
		}
		if (RankProgress.rank3lvl94)
		{
			star3lvl94.Hide(false);
			star2lvl94.Hide(true);
			star1lvl94.Hide(true);
			star0lvl94.Hide(true);
			RankProgress.rank2lvl94 = false;
			RankProgress.rank1lvl94 = false;
		}
		if (RankProgress.rank2lvl94)
		{
			star3lvl94.Hide(true);
			star2lvl94.Hide(false);
			star1lvl94.Hide(true);
			star0lvl94.Hide(true);
			RankProgress.rank1lvl94 = false;
			RankProgress.rank3lvl94 = false;
		}
		if (RankProgress.rank1lvl94)
		{
			star3lvl94.Hide(true);
			star2lvl94.Hide(true);
			star1lvl94.Hide(false);
			star0lvl94.Hide(true);
			RankProgress.rank2lvl94 = false;
			RankProgress.rank3lvl94 = false;
		}
		// Level 95's flags are written back to RankProgress, so this method both reads and changes
		// shared progress state. Code that reads these flags after Start finds at most one of them
		// true.
		if (!RankProgress.rank3lvl95 && !RankProgress.rank2lvl95 && !RankProgress.rank1lvl95)
		{
			RankProgress.rank3lvl95 = false;
			RankProgress.rank2lvl95 = false;
			RankProgress.rank1lvl95 = false;
			star3lvl95.Hide(true);
			star2lvl95.Hide(true);
			star1lvl95.Hide(true);
			star0lvl95.Hide(false);
		}
		if (RankProgress.rank3lvl95)
		{
			star3lvl95.Hide(false);
			star2lvl95.Hide(true);
			star1lvl95.Hide(true);
			star0lvl95.Hide(true);
			RankProgress.rank2lvl95 = false;
			RankProgress.rank1lvl95 = false;
		}
		if (RankProgress.rank2lvl95)
		{
			star3lvl95.Hide(true);
			star2lvl95.Hide(false);
			star1lvl95.Hide(true);
			star0lvl95.Hide(true);
			RankProgress.rank1lvl95 = false;
			RankProgress.rank3lvl95 = false;
		}
		if (RankProgress.rank1lvl95)
		{
			star3lvl95.Hide(true);
			star2lvl95.Hide(true);
			star1lvl95.Hide(false);
			star0lvl95.Hide(true);
			RankProgress.rank2lvl95 = false;
			RankProgress.rank3lvl95 = false;
		}
		// For level 96, rank1=true alone makes this check false and skips the rank3 and rank2
		// blocks. The group ends with star1lvl96 shown and all three flags unchanged.
		if (!RankProgress.rank3lvl96 && !RankProgress.rank2lvl96 && !RankProgress.rank1lvl96)
		{
			RankProgress.rank3lvl96 = false;
			RankProgress.rank2lvl96 = false;
			RankProgress.rank1lvl96 = false;
			star3lvl96.Hide(true);
			star2lvl96.Hide(true);
			star1lvl96.Hide(true);
			star0lvl96.Hide(false);
		}
		if (RankProgress.rank3lvl96)
		{
			star3lvl96.Hide(false);
			star2lvl96.Hide(true);
			star1lvl96.Hide(true);
			star0lvl96.Hide(true);
			RankProgress.rank2lvl96 = false;
			RankProgress.rank1lvl96 = false;
		}
		if (RankProgress.rank2lvl96)
		{
			star3lvl96.Hide(true);
			star2lvl96.Hide(false);
			star1lvl96.Hide(true);
			star0lvl96.Hide(true);
			RankProgress.rank1lvl96 = false;
			RankProgress.rank3lvl96 = false;
		}
		if (RankProgress.rank1lvl96)
		{
			star3lvl96.Hide(true);
			star2lvl96.Hide(true);
			star1lvl96.Hide(false);
			star0lvl96.Hide(true);
			RankProgress.rank2lvl96 = false;
			RankProgress.rank3lvl96 = false;
		}
		// Level 97 with only rank2 true skips the first block and the rank3 block, then shows
		// star2lvl97. Clearing rank1 and rank3 there writes false over values already false.
		if (!RankProgress.rank3lvl97 && !RankProgress.rank2lvl97 && !RankProgress.rank1lvl97)
		{
			RankProgress.rank3lvl97 = false;
			RankProgress.rank2lvl97 = false;
			RankProgress.rank1lvl97 = false;
			star3lvl97.Hide(true);
			star2lvl97.Hide(true);
			star1lvl97.Hide(true);
			star0lvl97.Hide(false);
		}
		if (RankProgress.rank3lvl97)
		{
			star3lvl97.Hide(false);
			star2lvl97.Hide(true);
			star1lvl97.Hide(true);
			star0lvl97.Hide(true);
			RankProgress.rank2lvl97 = false;
			RankProgress.rank1lvl97 = false;
		}
		if (RankProgress.rank2lvl97)
		{
			star3lvl97.Hide(true);
			star2lvl97.Hide(false);
			star1lvl97.Hide(true);
			star0lvl97.Hide(true);
			RankProgress.rank1lvl97 = false;
			RankProgress.rank3lvl97 = false;
		}
		if (RankProgress.rank1lvl97)
		{
			star3lvl97.Hide(true);
			star2lvl97.Hide(true);
			star1lvl97.Hide(false);
			star0lvl97.Hide(true);
			RankProgress.rank2lvl97 = false;
			RankProgress.rank3lvl97 = false;
		}
		if (!RankProgress.rank3lvl98 && !RankProgress.rank2lvl98 && !RankProgress.rank1lvl98)
		{
			RankProgress.rank3lvl98 = false;
			RankProgress.rank2lvl98 = false;
			RankProgress.rank1lvl98 = false;
			star3lvl98.Hide(true);
			star2lvl98.Hide(true);
			star1lvl98.Hide(true);
			star0lvl98.Hide(false);
		}
		if (RankProgress.rank3lvl98)
		{
			star3lvl98.Hide(false);
			star2lvl98.Hide(true);
			star1lvl98.Hide(true);
			star0lvl98.Hide(true);
			RankProgress.rank2lvl98 = false;
			RankProgress.rank1lvl98 = false;
		}
		if (RankProgress.rank2lvl98)
		{
			star3lvl98.Hide(true);
			star2lvl98.Hide(false);
			star1lvl98.Hide(true);
			star0lvl98.Hide(true);
			RankProgress.rank1lvl98 = false;
			RankProgress.rank3lvl98 = false;
		}
		if (RankProgress.rank1lvl98)
		{
			star3lvl98.Hide(true);
			star2lvl98.Hide(true);
			star1lvl98.Hide(false);
			star0lvl98.Hide(true);
			RankProgress.rank2lvl98 = false;
			RankProgress.rank3lvl98 = false;
		}
		// For level 99 with rank3 and rank1 true, the rank3 block shows star3lvl99 and clears
		// rank1. The rank1 block below is therefore skipped instead of switching the display to
		// star1.
		if (!RankProgress.rank3lvl99 && !RankProgress.rank2lvl99 && !RankProgress.rank1lvl99)
		{
			RankProgress.rank3lvl99 = false;
			RankProgress.rank2lvl99 = false;
			RankProgress.rank1lvl99 = false;
			star3lvl99.Hide(true);
			star2lvl99.Hide(true);
			star1lvl99.Hide(true);
			star0lvl99.Hide(false);
		}
		if (RankProgress.rank3lvl99)
		{
			star3lvl99.Hide(false);
			star2lvl99.Hide(true);
			star1lvl99.Hide(true);
			star0lvl99.Hide(true);
			RankProgress.rank2lvl99 = false;
			RankProgress.rank1lvl99 = false;
		}
		if (RankProgress.rank2lvl99)
		{
			star3lvl99.Hide(true);
			star2lvl99.Hide(false);
			star1lvl99.Hide(true);
			star0lvl99.Hide(true);
			RankProgress.rank1lvl99 = false;
			RankProgress.rank3lvl99 = false;
		}
		if (RankProgress.rank1lvl99)
		{
			star3lvl99.Hide(true);
			star2lvl99.Hide(true);
			star1lvl99.Hide(false);
			star0lvl99.Hide(true);
			RankProgress.rank2lvl99 = false;
			RankProgress.rank3lvl99 = false;
		}
		// Level 100 uses the same priority. Whichever block runs calls Hide on all four buttons,
		// so the visibility these buttons had before Start has no effect on the result.
		if (!RankProgress.rank3lvl100 && !RankProgress.rank2lvl100 && !RankProgress.rank1lvl100)
		{
			RankProgress.rank3lvl100 = false;
			RankProgress.rank2lvl100 = false;
			RankProgress.rank1lvl100 = false;
			star3lvl100.Hide(true);
			star2lvl100.Hide(true);
			star1lvl100.Hide(true);
			star0lvl100.Hide(false);
		}
		if (RankProgress.rank3lvl100)
		{
			star3lvl100.Hide(false);
			star2lvl100.Hide(true);
			star1lvl100.Hide(true);
			star0lvl100.Hide(true);
			RankProgress.rank2lvl100 = false;
			RankProgress.rank1lvl100 = false;
		}
		if (RankProgress.rank2lvl100)
		{
			star3lvl100.Hide(true);
			star2lvl100.Hide(false);
			star1lvl100.Hide(true);
			star0lvl100.Hide(true);
			RankProgress.rank1lvl100 = false;
			RankProgress.rank3lvl100 = false;
		}
		if (RankProgress.rank1lvl100)
		{
			star3lvl100.Hide(true);
			star2lvl100.Hide(true);
			star1lvl100.Hide(false);
			star0lvl100.Hide(true);
			RankProgress.rank2lvl100 = false;
			RankProgress.rank3lvl100 = false;
		}
		// Level 101's buttons and flags never appear in another level's group. Reordering the
		// groups would not change any result.
		if (!RankProgress.rank3lvl101 && !RankProgress.rank2lvl101 && !RankProgress.rank1lvl101)
		{
			RankProgress.rank3lvl101 = false;
			RankProgress.rank2lvl101 = false;
			RankProgress.rank1lvl101 = false;
			star3lvl101.Hide(true);
			star2lvl101.Hide(true);
			star1lvl101.Hide(true);
			star0lvl101.Hide(false);
		}
		if (RankProgress.rank3lvl101)
		{
			star3lvl101.Hide(false);
			star2lvl101.Hide(true);
			star1lvl101.Hide(true);
			star0lvl101.Hide(true);
			RankProgress.rank2lvl101 = false;
			RankProgress.rank1lvl101 = false;
		}
		if (RankProgress.rank2lvl101)
		{
			star3lvl101.Hide(true);
			star2lvl101.Hide(false);
			star1lvl101.Hide(true);
			star0lvl101.Hide(true);
			RankProgress.rank1lvl101 = false;
			RankProgress.rank3lvl101 = false;
		}
		if (RankProgress.rank1lvl101)
		{
			star3lvl101.Hide(true);
			star2lvl101.Hide(true);
			star1lvl101.Hide(false);
			star0lvl101.Hide(true);
			RankProgress.rank2lvl101 = false;
			RankProgress.rank3lvl101 = false;
		}
		// The display for level 102 depends only on these three flags at the moment Start runs.
		// Later changes to the flags are not reflected by this instance, because Unity calls Start
		// once per component.
		if (!RankProgress.rank3lvl102 && !RankProgress.rank2lvl102 && !RankProgress.rank1lvl102)
		{
			RankProgress.rank3lvl102 = false;
			RankProgress.rank2lvl102 = false;
			RankProgress.rank1lvl102 = false;
			star3lvl102.Hide(true);
			star2lvl102.Hide(true);
			star1lvl102.Hide(true);
			star0lvl102.Hide(false);
		}
		if (RankProgress.rank3lvl102)
		{
			star3lvl102.Hide(false);
			star2lvl102.Hide(true);
			star1lvl102.Hide(true);
			star0lvl102.Hide(true);
			RankProgress.rank2lvl102 = false;
			RankProgress.rank1lvl102 = false;
		}
		if (RankProgress.rank2lvl102)
		{
			star3lvl102.Hide(true);
			star2lvl102.Hide(false);
			star1lvl102.Hide(true);
			star0lvl102.Hide(true);
			RankProgress.rank1lvl102 = false;
			RankProgress.rank3lvl102 = false;
		}
		if (RankProgress.rank1lvl102)
		{
			star3lvl102.Hide(true);
			star2lvl102.Hide(true);
			star1lvl102.Hide(false);
			star0lvl102.Hide(true);
			RankProgress.rank2lvl102 = false;
			RankProgress.rank3lvl102 = false;
		}
		if (!RankProgress.rank3lvl103 && !RankProgress.rank2lvl103 && !RankProgress.rank1lvl103)
		{
			RankProgress.rank3lvl103 = false;
			RankProgress.rank2lvl103 = false;
			RankProgress.rank1lvl103 = false;
			star3lvl103.Hide(true);
			star2lvl103.Hide(true);
			star1lvl103.Hide(true);
			star0lvl103.Hide(false);
		}
		if (RankProgress.rank3lvl103)
		{
			star3lvl103.Hide(false);
			star2lvl103.Hide(true);
			star1lvl103.Hide(true);
			star0lvl103.Hide(true);
			RankProgress.rank2lvl103 = false;
			RankProgress.rank1lvl103 = false;
		}
		if (RankProgress.rank2lvl103)
		{
			star3lvl103.Hide(true);
			star2lvl103.Hide(false);
			star1lvl103.Hide(true);
			star0lvl103.Hide(true);
			RankProgress.rank1lvl103 = false;
			RankProgress.rank3lvl103 = false;
		}
		if (RankProgress.rank1lvl103)
		{
			star3lvl103.Hide(true);
			star2lvl103.Hide(true);
			star1lvl103.Hide(false);
			star0lvl103.Hide(true);
			RankProgress.rank2lvl103 = false;
			RankProgress.rank3lvl103 = false;
		}
		// Nothing here loops over levels. Adding a level means adding four button fields and
		// another group of four blocks in this same order.
		if (!RankProgress.rank3lvl104 && !RankProgress.rank2lvl104 && !RankProgress.rank1lvl104)
		{
			RankProgress.rank3lvl104 = false;
			RankProgress.rank2lvl104 = false;
			RankProgress.rank1lvl104 = false;
			star3lvl104.Hide(true);
			star2lvl104.Hide(true);
			star1lvl104.Hide(true);
			star0lvl104.Hide(false);
		}
		if (RankProgress.rank3lvl104)
		{
			star3lvl104.Hide(false);
			star2lvl104.Hide(true);
			star1lvl104.Hide(true);
			star0lvl104.Hide(true);
			RankProgress.rank2lvl104 = false;
			RankProgress.rank1lvl104 = false;
		}
		if (RankProgress.rank2lvl104)
		{
			star3lvl104.Hide(true);
			star2lvl104.Hide(false);
			star1lvl104.Hide(true);
			star0lvl104.Hide(true);
			RankProgress.rank1lvl104 = false;
			RankProgress.rank3lvl104 = false;
		}
		if (RankProgress.rank1lvl104)
		{
			star3lvl104.Hide(true);
			star2lvl104.Hide(true);
			star1lvl104.Hide(false);
			star0lvl104.Hide(true);
			RankProgress.rank2lvl104 = false;
			RankProgress.rank3lvl104 = false;
		}
		// Level 105 is the last group. After it, Start returns with every level's buttons set and
		// its flags reduced to at most one true value.
		if (!RankProgress.rank3lvl105 && !RankProgress.rank2lvl105 && !RankProgress.rank1lvl105)
		{
			RankProgress.rank3lvl105 = false;
			RankProgress.rank2lvl105 = false;
			RankProgress.rank1lvl105 = false;
			star3lvl105.Hide(true);
			star2lvl105.Hide(true);
			star1lvl105.Hide(true);
			star0lvl105.Hide(false);
		}
		if (RankProgress.rank3lvl105)
		{
			star3lvl105.Hide(false);
			star2lvl105.Hide(true);
			star1lvl105.Hide(true);
			star0lvl105.Hide(true);
			RankProgress.rank2lvl105 = false;
			RankProgress.rank1lvl105 = false;
		}
		if (RankProgress.rank2lvl105)
		{
			star3lvl105.Hide(true);
			star2lvl105.Hide(false);
			star1lvl105.Hide(true);
			star0lvl105.Hide(true);
			RankProgress.rank1lvl105 = false;
			RankProgress.rank3lvl105 = false;
		}
		// The final branch for level 105 is reached with rank1 still true only when neither higher
		// flag was set for this level.
		if (RankProgress.rank1lvl105)
		{
			star3lvl105.Hide(true);
			star2lvl105.Hide(true);
			star1lvl105.Hide(false);
			star0lvl105.Hide(true);
			RankProgress.rank2lvl105 = false;
			RankProgress.rank3lvl105 = false;
		}
	}
	/// <summary>
	/// Has an empty body, so calling it has no effect. All display and flag work is done in Start.
	/// </summary>
	public virtual  void  Main()
	{
	}
}
