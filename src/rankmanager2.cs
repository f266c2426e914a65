/*
 * Shows one of four star buttons for each of levels 16 to 30, chosen from three static rank flags
 * on RankProgress when the component starts. Start runs one group of four checks per level. Within
 * a group the checks go from the top rank down, so the highest set flag wins and clears the lower
 * flags. As a side effect, at most one flag per level is left true on RankProgress. All sixty
 * button fields must be assigned before Start runs, because each is used without a null check.
 */
using UnityEngine;

[System.Serializable]
public class rankmanager2 : MonoBehaviour
{
	/// <summary>
	/// Buttons for level 16, one per rank state. star0 stands for no flag set, and star1 to star3
	/// match rank1lvl16 to rank3lvl16. Start passes false to Hide on exactly one of the four and
	/// true on the other three.
	/// </summary>
	public UIButton star0lvl16;
	public UIButton star1lvl16;
	public UIButton star2lvl16;
	public UIButton star3lvl16;

	/// <summary>
	/// Levels 17 to 30 use the same four-button pattern. Every field must be assigned, for example
	/// in the Inspector. An unassigned one throws NullReferenceException inside Start, which stops
	/// every later level from being updated.
	/// </summary>
	public UIButton star0lvl17;
	public UIButton star1lvl17;
	public UIButton star2lvl17;
	public UIButton star3lvl17;

	public UIButton star0lvl18;
	public UIButton star1lvl18;
	public UIButton star2lvl18;
	public UIButton star3lvl18;

	public UIButton star0lvl19;
	public UIButton star1lvl19;
	public UIButton star2lvl19;
	public UIButton star3lvl19;

	public UIButton star0lvl20;
	public UIButton star1lvl20;
	public UIButton star2lvl20;
	public UIButton star3lvl20;

	public UIButton star0lvl21;
	public UIButton star1lvl21;
	public UIButton star2lvl21;
	public UIButton star3lvl21;

	public UIButton star0lvl22;
	public UIButton star1lvl22;
	public UIButton star2lvl22;
	public UIButton star3lvl22;

	/// <summary>
	/// Level 23 buttons. The star number matches the rank flag that selects it, so star2lvl23 is
	/// shown only through rank2lvl23.
	/// </summary>
	public UIButton star0lvl23;
	public UIButton star1lvl23;
	public UIButton star2lvl23;
	public UIButton star3lvl23;

	public UIButton star0lvl24;
	public UIButton star1lvl24;
	public UIButton star2lvl24;
	public UIButton star3lvl24;

	public UIButton star0lvl25;
	public UIButton star1lvl25;
	public UIButton star2lvl25;
	public UIButton star3lvl25;

	public UIButton star0lvl26;
	public UIButton star1lvl26;
	public UIButton star2lvl26;
	public UIButton star3lvl26;

	public UIButton star0lvl27;
	public UIButton star1lvl27;
	public UIButton star2lvl27;
	public UIButton star3lvl27;

	public UIButton star0lvl28;
	public UIButton star1lvl28;
	public UIButton star2lvl28;
	public UIButton star3lvl28;

	public UIButton star0lvl29;
	public UIButton star1lvl29;
	public UIButton star2lvl29;
	public UIButton star3lvl29;

	/// <summary>
	/// Level 30 is the last group. A new level needs four more fields here and a matching
	/// four-check group at the end of Start, in the same top-down order.
	/// </summary>
	public UIButton star0lvl30;
	public UIButton star1lvl30;
	public UIButton star2lvl30;
	public UIButton star3lvl30;

	/// <summary>
	/// Unity calls Start once on an enabled component before its first frame update. The buttons
	/// are not refreshed if RankProgress changes later, unless Start runs again; being virtual, it
	/// can be overridden by a subclass.
	/// </summary>
	public virtual void Start ()
	{
		// Runs only when none of the three level-16 flags is set. It is the only check that shows
		// star0, so a level with no rank flag shows the empty-rank button.
		if (!RankProgress.rank3lvl16 && !RankProgress.rank2lvl16 && !RankProgress.rank1lvl16) {
			RankProgress.rank3lvl16 = false;
			RankProgress.rank2lvl16 = false;
			RankProgress.rank1lvl16 = false;

			star3lvl16.Hide (true);
			star2lvl16.Hide (true);
			star1lvl16.Hide (true);
			star0lvl16.Hide (false);
		}

		// The top rank is checked first. Clearing rank2lvl16 and rank1lvl16 here makes both checks
		// below false. For example, if rank3 and rank1 were both true, only star3 shows and
		// rank1lvl16 ends false. Moving a lower check above this one would let a lower rank decide
		// the shown button instead.
		if (RankProgress.rank3lvl16) {
			star3lvl16.Hide (false);
			star2lvl16.Hide (true);
			star1lvl16.Hide (true);
			star0lvl16.Hide (true);

			RankProgress.rank2lvl16 = false;
			RankProgress.rank1lvl16 = false;
		} 

		// rank2lvl16 can still be true here only if rank3lvl16 was false. Clearing rank1lvl16
		// keeps the last check from replacing star2 with star1.
		if (RankProgress.rank2lvl16) {
			star3lvl16.Hide (true);
			star2lvl16.Hide (false);
			star1lvl16.Hide (true);
			star0lvl16.Hide (true);

			RankProgress.rank1lvl16 = false;
			RankProgress.rank3lvl16 = false;
		} 

		// Reached with rank1lvl16 true only when it is the sole flag left. It shows star1 and
		// leaves rank1lvl16 as the level's single true flag.
		if (RankProgress.rank1lvl16) {
			star3lvl16.Hide (true);
			star2lvl16.Hide (true);
			star1lvl16.Hide (false);
			star0lvl16.Hide (true);

			RankProgress.rank2lvl16 = false;
			RankProgress.rank3lvl16 = false;
		} 

		// Level 17 repeats the level-16 sequence with its own flags and buttons. No group reads
		// another level's flags, so the levels are independent of one another.
		if (!RankProgress.rank3lvl17 && !RankProgress.rank2lvl17 && !RankProgress.rank1lvl17) {
			RankProgress.rank3lvl17 = false;
			RankProgress.rank2lvl17 = false;
			RankProgress.rank1lvl17 = false;

			star3lvl17.Hide (true);
			star2lvl17.Hide (true);
			star1lvl17.Hide (true);
			star0lvl17.Hide (false);
		}

		// Worked case: with rank3lvl17 and rank2lvl17 both true, star3 is shown and rank2lvl17 is
		// cleared, so the rank2 check below is skipped.
		if (RankProgress.rank3lvl17) {
			star3lvl17.Hide (false);
			star2lvl17.Hide (true);
			star1lvl17.Hide (true);
			star0lvl17.Hide (true);

			RankProgress.rank2lvl17 = false;
			RankProgress.rank1lvl17 = false;
		} 

		if (RankProgress.rank2lvl17) {
			star3lvl17.Hide (true);
			star2lvl17.Hide (false);
			star1lvl17.Hide (true);
			star0lvl17.Hide (true);

			RankProgress.rank1lvl17 = false;
			RankProgress.rank3lvl17 = false;
		} 

		if (RankProgress.rank1lvl17) {
			star3lvl17.Hide (true);
			star2lvl17.Hide (true);
			star1lvl17.Hide (false);
			star0lvl17.Hide (true);

			RankProgress.rank2lvl17 = false;
			RankProgress.rank3lvl17 = false;
		} 

		// Level 18. With no flag set, star0lvl18 is shown. Any set flag skips this check, and
		// exactly one of the three below runs instead.
		if (!RankProgress.rank3lvl18 && !RankProgress.rank2lvl18 && !RankProgress.rank1lvl18) {
			RankProgress.rank3lvl18 = false;
			RankProgress.rank2lvl18 = false;
			RankProgress.rank1lvl18 = false;

			star3lvl18.Hide (true);
			star2lvl18.Hide (true);
			star1lvl18.Hide (true);
			star0lvl18.Hide (false);
		}

		if (RankProgress.rank3lvl18) {
			star3lvl18.Hide (false);
			star2lvl18.Hide (true);
			star1lvl18.Hide (true);
			star0lvl18.Hide (true);

			RankProgress.rank2lvl18 = false;
			RankProgress.rank1lvl18 = false;
		} 

		// If rank2lvl18 and rank1lvl18 are true and rank3lvl18 is false, this check shows star2
		// and clears rank1lvl18, so level 18 ends with one flag.
		if (RankProgress.rank2lvl18) {
			star3lvl18.Hide (true);
			star2lvl18.Hide (false);
			star1lvl18.Hide (true);
			star0lvl18.Hide (true);

			RankProgress.rank1lvl18 = false;
			RankProgress.rank3lvl18 = false;
		} 

		if (RankProgress.rank1lvl18) {
			star3lvl18.Hide (true);
			star2lvl18.Hide (true);
			star1lvl18.Hide (false);
			star0lvl18.Hide (true);

			RankProgress.rank2lvl18 = false;
			RankProgress.rank3lvl18 = false;
		} 

		// Level 19 follows the same order. Of the four checks, only the one matching the highest
		// set flag, or the no-flag check, changes what is shown.
		if (!RankProgress.rank3lvl19 && !RankProgress.rank2lvl19 && !RankProgress.rank1lvl19) {
			RankProgress.rank3lvl19 = false;
			RankProgress.rank2lvl19 = false;
			RankProgress.rank1lvl19 = false;

			star3lvl19.Hide (true);
			star2lvl19.Hide (true);
			star1lvl19.Hide (true);
			star0lvl19.Hide (false);
		}

		if (RankProgress.rank3lvl19) {
			star3lvl19.Hide (false);
			star2lvl19.Hide (true);
			star1lvl19.Hide (true);
			star0lvl19.Hide (true);

			RankProgress.rank2lvl19 = false;
			RankProgress.rank1lvl19 = false;
		} 

		if (RankProgress.rank2lvl19) {
			star3lvl19.Hide (true);
			star2lvl19.Hide (false);
			star1lvl19.Hide (true);
			star0lvl19.Hide (true);

			RankProgress.rank1lvl19 = false;
			RankProgress.rank3lvl19 = false;
		} 

		if (RankProgress.rank1lvl19) {
			star3lvl19.Hide (true);
			star2lvl19.Hide (true);
			star1lvl19.Hide (false);
			star0lvl19.Hide (true);

			RankProgress.rank2lvl19 = false;
			RankProgress.rank3lvl19 = false;
		} 

		// Level 20. The cleared lower flags stay cleared for any code that reads RankProgress
		// after this Start.
		if (!RankProgress.rank3lvl20 && !RankProgress.rank2lvl20 && !RankProgress.rank1lvl20) {
			RankProgress.rank3lvl20 = false;
			RankProgress.rank2lvl20 = false;
			RankProgress.rank1lvl20 = false;

			star3lvl20.Hide (true);
			star2lvl20.Hide (true);
			star1lvl20.Hide (true);
			star0lvl20.Hide (false);
		}

		if (RankProgress.rank3lvl20) {
			star3lvl20.Hide (false);
			star2lvl20.Hide (true);
			star1lvl20.Hide (true);
			star0lvl20.Hide (true);

			RankProgress.rank2lvl20 = false;
			RankProgress.rank1lvl20 = false;
		} 

		if (RankProgress.rank2lvl20) {
			star3lvl20.Hide (true);
			star2lvl20.Hide (false);
			star1lvl20.Hide (true);
			star0lvl20.Hide (true);

			RankProgress.rank1lvl20 = false;
			RankProgress.rank3lvl20 = false;
		} 

		if (RankProgress.rank1lvl20) {
			star3lvl20.Hide (true);
			star2lvl20.Hide (true);
			star1lvl20.Hide (false);
			star0lvl20.Hide (true);

			RankProgress.rank2lvl20 = false;
			RankProgress.rank3lvl20 = false;
		} 

		// Level 21. If rank1lvl21 is the only flag set, the first three checks do nothing and the
		// last one shows star1lvl21.
		if (!RankProgress.rank3lvl21 && !RankProgress.rank2lvl21 && !RankProgress.rank1lvl21) {
			RankProgress.rank3lvl21 = false;
			RankProgress.rank2lvl21 = false;
			RankProgress.rank1lvl21 = false;

			star3lvl21.Hide (true);
			star2lvl21.Hide (true);
			star1lvl21.Hide (true);
			star0lvl21.Hide (false);
		}

		if (RankProgress.rank3lvl21) {
			star3lvl21.Hide (false);
			star2lvl21.Hide (true);
			star1lvl21.Hide (true);
			star0lvl21.Hide (true);

			RankProgress.rank2lvl21 = false;
			RankProgress.rank1lvl21 = false;
		} 

		if (RankProgress.rank2lvl21) {
			star3lvl21.Hide (true);
			star2lvl21.Hide (false);
			star1lvl21.Hide (true);
			star0lvl21.Hide (true);

			RankProgress.rank1lvl21 = false;
			RankProgress.rank3lvl21 = false;
		} 

		if (RankProgress.rank1lvl21) {
			star3lvl21.Hide (true);
			star2lvl21.Hide (true);
			star1lvl21.Hide (false);
			star0lvl21.Hide (true);

			RankProgress.rank2lvl21 = false;
			RankProgress.rank3lvl21 = false;
		} 

		// Level 22. The top-down order matters here as in every group: the rank3 check must run
		// before the rank2 and rank1 checks for the highest rank to be shown.
		if (!RankProgress.rank3lvl22 && !RankProgress.rank2lvl22 && !RankProgress.rank1lvl22) {
			RankProgress.rank3lvl22 = false;
			RankProgress.rank2lvl22 = false;
			RankProgress.rank1lvl22 = false;

			star3lvl22.Hide (true);
			star2lvl22.Hide (true);
			star1lvl22.Hide (true);
			star0lvl22.Hide (false);
		}

		if (RankProgress.rank3lvl22) {
			star3lvl22.Hide (false);
			star2lvl22.Hide (true);
			star1lvl22.Hide (true);
			star0lvl22.Hide (true);

			RankProgress.rank2lvl22 = false;
			RankProgress.rank1lvl22 = false;
		} 

		if (RankProgress.rank2lvl22) {
			star3lvl22.Hide (true);
			star2lvl22.Hide (false);
			star1lvl22.Hide (true);
			star0lvl22.Hide (true);

			RankProgress.rank1lvl22 = false;
			RankProgress.rank3lvl22 = false;
		} 

		if (RankProgress.rank1lvl22) {
			star3lvl22.Hide (true);
			star2lvl22.Hide (true);
			star1lvl22.Hide (false);
			star0lvl22.Hide (true);

			RankProgress.rank2lvl22 = false;
			RankProgress.rank3lvl22 = false;
		} 

		// Level 23. With all flags false, star0lvl23 is shown, and the three flags are still false
		// afterwards.
		if (!RankProgress.rank3lvl23 && !RankProgress.rank2lvl23 && !RankProgress.rank1lvl23) {
			RankProgress.rank3lvl23 = false;
			RankProgress.rank2lvl23 = false;
			RankProgress.rank1lvl23 = false;

			star3lvl23.Hide (true);
			star2lvl23.Hide (true);
			star1lvl23.Hide (true);
			star0lvl23.Hide (false);
		}

		if (RankProgress.rank3lvl23) {
			star3lvl23.Hide (false);
			star2lvl23.Hide (true);
			star1lvl23.Hide (true);
			star0lvl23.Hide (true);

			RankProgress.rank2lvl23 = false;
			RankProgress.rank1lvl23 = false;
		} 

		if (RankProgress.rank2lvl23) {
			star3lvl23.Hide (true);
			star2lvl23.Hide (false);
			star1lvl23.Hide (true);
			star0lvl23.Hide (true);

			RankProgress.rank1lvl23 = false;
			RankProgress.rank3lvl23 = false;
		} 

		if (RankProgress.rank1lvl23) {
			star3lvl23.Hide (true);
			star2lvl23.Hide (true);
			star1lvl23.Hide (false);
			star0lvl23.Hide (true);

			RankProgress.rank2lvl23 = false;
			RankProgress.rank3lvl23 = false;
		} 

		// Level 24. Each check hides all three non-chosen buttons, so the result does not depend
		// on which buttons were visible before Start.
		if (!RankProgress.rank3lvl24 && !RankProgress.rank2lvl24 && !RankProgress.rank1lvl24) {
			RankProgress.rank3lvl24 = false;
			RankProgress.rank2lvl24 = false;
			RankProgress.rank1lvl24 = false;

			star3lvl24.Hide (true);
			star2lvl24.Hide (true);
			star1lvl24.Hide (true);
			star0lvl24.Hide (false);
		}

		if (RankProgress.rank3lvl24) {
			star3lvl24.Hide (false);
			star2lvl24.Hide (true);
			star1lvl24.Hide (true);
			star0lvl24.Hide (true);

			RankProgress.rank2lvl24 = false;
			RankProgress.rank1lvl24 = false;
		} 

		if (RankProgress.rank2lvl24) {
			star3lvl24.Hide (true);
			star2lvl24.Hide (false);
			star1lvl24.Hide (true);
			star0lvl24.Hide (true);

			RankProgress.rank1lvl24 = false;
			RankProgress.rank3lvl24 = false;
		} 

		if (RankProgress.rank1lvl24) {
			star3lvl24.Hide (true);
			star2lvl24.Hide (true);
			star1lvl24.Hide (false);
			star0lvl24.Hide (true);

			RankProgress.rank2lvl24 = false;
			RankProgress.rank3lvl24 = false;
		} 

		// Level 25. Worked case: rank3 false, rank2 true, rank1 true gives star2 shown, with
		// rank1lvl25 cleared before its own check runs.
		if (!RankProgress.rank3lvl25 && !RankProgress.rank2lvl25 && !RankProgress.rank1lvl25) {
			RankProgress.rank3lvl25 = false;
			RankProgress.rank2lvl25 = false;
			RankProgress.rank1lvl25 = false;

			star3lvl25.Hide (true);
			star2lvl25.Hide (true);
			star1lvl25.Hide (true);
			star0lvl25.Hide (false);
		}

		if (RankProgress.rank3lvl25) {
			star3lvl25.Hide (false);
			star2lvl25.Hide (true);
			star1lvl25.Hide (true);
			star0lvl25.Hide (true);

			RankProgress.rank2lvl25 = false;
			RankProgress.rank1lvl25 = false;
		} 

		if (RankProgress.rank2lvl25) {
			star3lvl25.Hide (true);
			star2lvl25.Hide (false);
			star1lvl25.Hide (true);
			star0lvl25.Hide (true);

			RankProgress.rank1lvl25 = false;
			RankProgress.rank3lvl25 = false;
		} 

		if (RankProgress.rank1lvl25) {
			star3lvl25.Hide (true);
			star2lvl25.Hide (true);
			star1lvl25.Hide (false);
			star0lvl25.Hide (true);

			RankProgress.rank2lvl25 = false;
			RankProgress.rank3lvl25 = false;
		} 

		// Level 26 uses the same four checks. A missing star button for this level throws only
		// once that level's group is reached, so levels 16 to 25 are already set by then.
		if (!RankProgress.rank3lvl26 && !RankProgress.rank2lvl26 && !RankProgress.rank1lvl26) {
			RankProgress.rank3lvl26 = false;
			RankProgress.rank2lvl26 = false;
			RankProgress.rank1lvl26 = false;

			star3lvl26.Hide (true);
			star2lvl26.Hide (true);
			star1lvl26.Hide (true);
			star0lvl26.Hide (false);
		}

		if (RankProgress.rank3lvl26) {
			star3lvl26.Hide (false);
			star2lvl26.Hide (true);
			star1lvl26.Hide (true);
			star0lvl26.Hide (true);

			RankProgress.rank2lvl26 = false;
			RankProgress.rank1lvl26 = false;
		} 

		if (RankProgress.rank2lvl26) {
			star3lvl26.Hide (true);
			star2lvl26.Hide (false);
			star1lvl26.Hide (true);
			star0lvl26.Hide (true);

			RankProgress.rank1lvl26 = false;
			RankProgress.rank3lvl26 = false;
		} 

		if (RankProgress.rank1lvl26) {
			star3lvl26.Hide (true);
			star2lvl26.Hide (true);
			star1lvl26.Hide (false);
			star0lvl26.Hide (true);

			RankProgress.rank2lvl26 = false;
			RankProgress.rank3lvl26 = false;
		} 

		// Level 27. With all three flags set, the rank3 check wins and clears both others, leaving
		// star3lvl27 alone visible.
		if (!RankProgress.rank3lvl27 && !RankProgress.rank2lvl27 && !RankProgress.rank1lvl27) {
			RankProgress.rank3lvl27 = false;
			RankProgress.rank2lvl27 = false;
			RankProgress.rank1lvl27 = false;

			star3lvl27.Hide (true);
			star2lvl27.Hide (true);
			star1lvl27.Hide (true);
			star0lvl27.Hide (false);
		}

		if (RankProgress.rank3lvl27) {
			star3lvl27.Hide (false);
			star2lvl27.Hide (true);
			star1lvl27.Hide (true);
			star0lvl27.Hide (true);

			RankProgress.rank2lvl27 = false;
			RankProgress.rank1lvl27 = false;
		} 

		if (RankProgress.rank2lvl27) {
			star3lvl27.Hide (true);
			star2lvl27.Hide (false);
			star1lvl27.Hide (true);
			star0lvl27.Hide (true);

			RankProgress.rank1lvl27 = false;
			RankProgress.rank3lvl27 = false;
		} 

		if (RankProgress.rank1lvl27) {
			star3lvl27.Hide (true);
			star2lvl27.Hide (true);
			star1lvl27.Hide (false);
			star0lvl27.Hide (true);

			RankProgress.rank2lvl27 = false;
			RankProgress.rank3lvl27 = false;
		} 

		// Level 28. The no-flag check and the three rank checks exclude each other, so exactly one
		// of the four runs per level.
		if (!RankProgress.rank3lvl28 && !RankProgress.rank2lvl28 && !RankProgress.rank1lvl28) {
			RankProgress.rank3lvl28 = false;
			RankProgress.rank2lvl28 = false;
			RankProgress.rank1lvl28 = false;

			star3lvl28.Hide (true);
			star2lvl28.Hide (true);
			star1lvl28.Hide (true);
			star0lvl28.Hide (false);
		}

		if (RankProgress.rank3lvl28) {
			star3lvl28.Hide (false);
			star2lvl28.Hide (true);
			star1lvl28.Hide (true);
			star0lvl28.Hide (true);

			RankProgress.rank2lvl28 = false;
			RankProgress.rank1lvl28 = false;
		} 

		if (RankProgress.rank2lvl28) {
			star3lvl28.Hide (true);
			star2lvl28.Hide (false);
			star1lvl28.Hide (true);
			star0lvl28.Hide (true);

			RankProgress.rank1lvl28 = false;
			RankProgress.rank3lvl28 = false;
		} 

		if (RankProgress.rank1lvl28) {
			star3lvl28.Hide (true);
			star2lvl28.Hide (true);
			star1lvl28.Hide (false);
			star0lvl28.Hide (true);

			RankProgress.rank2lvl28 = false;
			RankProgress.rank3lvl28 = false;
		} 

		// Level 29 follows the same pattern. Only rank3lvl29 true gives star3lvl29, with
		// rank2lvl29 and rank1lvl29 forced false.
		if (!RankProgress.rank3lvl29 && !RankProgress.rank2lvl29 && !RankProgress.rank1lvl29) {
			RankProgress.rank3lvl29 = false;
			RankProgress.rank2lvl29 = false;
			RankProgress.rank1lvl29 = false;

			star3lvl29.Hide (true);
			star2lvl29.Hide (true);
			star1lvl29.Hide (true);
			star0lvl29.Hide (false);
		}

		if (RankProgress.rank3lvl29) {
			star3lvl29.Hide (false);
			star2lvl29.Hide (true);
			star1lvl29.Hide (true);
			star0lvl29.Hide (true);

			RankProgress.rank2lvl29 = false;
			RankProgress.rank1lvl29 = false;
		} 

		if (RankProgress.rank2lvl29) {
			star3lvl29.Hide (true);
			star2lvl29.Hide (false);
			star1lvl29.Hide (true);
			star0lvl29.Hide (true);

			RankProgress.rank1lvl29 = false;
			RankProgress.rank3lvl29 = false;
		} 

		if (RankProgress.rank1lvl29) {
			star3lvl29.Hide (true);
			star2lvl29.Hide (true);
			star1lvl29.Hide (false);
			star0lvl29.Hide (true);

			RankProgress.rank2lvl29 = false;
			RankProgress.rank3lvl29 = false;
		} 

		// Level 30 is the final group. The no-flag check shows star0lvl30 when none of its flags
		// is set.
		if (!RankProgress.rank3lvl30 && !RankProgress.rank2lvl30 && !RankProgress.rank1lvl30) {
			RankProgress.rank3lvl30 = false;
			RankProgress.rank2lvl30 = false;
			RankProgress.rank1lvl30 = false;

			star3lvl30.Hide (true);
			star2lvl30.Hide (true);
			star1lvl30.Hide (true);
			star0lvl30.Hide (false);
		}

		// Highest rank for level 30: it clears the two lower flags, so the rank2 and rank1 checks
		// below are skipped.
		if (RankProgress.rank3lvl30) {
			star3lvl30.Hide (false);
			star2lvl30.Hide (true);
			star1lvl30.Hide (true);
			star0lvl30.Hide (true);

			RankProgress.rank2lvl30 = false;
			RankProgress.rank1lvl30 = false;
		} 

		if (RankProgress.rank2lvl30) {
			star3lvl30.Hide (true);
			star2lvl30.Hide (false);
			star1lvl30.Hide (true);
			star0lvl30.Hide (true);

			RankProgress.rank1lvl30 = false;
			RankProgress.rank3lvl30 = false;
		} 

		// The last check in Start. It runs only when rank1lvl30 is the sole flag left, and it
		// leaves that flag as level 30's only true rank flag.
		if (RankProgress.rank1lvl30) {
			star3lvl30.Hide (true);
			star2lvl30.Hide (true);
			star1lvl30.Hide (false);
			star0lvl30.Hide (true);

			RankProgress.rank2lvl30 = false;
			RankProgress.rank3lvl30 = false;
		} 

	}
}
