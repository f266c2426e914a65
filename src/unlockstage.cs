/*
 * Decides which of seven stage buttons can be pressed, using counters and flags held as statics on
 * Gameunlock. Start first enables each button from the counters as they are on entry. It then
 * walks the completion flags for levels 16 through 120, adding one to the matching stage's counter
 * for each level that is done and not yet counted. Each level has a paired plus flag that is set
 * when it is counted, so later Starts do not count it again. Last, it sets the seven buttons again
 * from the updated counters, so a stage unlocked by this tally can be pressed at once.
 */
using System;
using UnityEngine;

[Serializable]
public class unlockstage : MonoBehaviour
{
	/// <summary>
	/// Buttons for stages 2 to 8; stage 1 has no field, so this class never locks it. All seven
	/// must be assigned, as Start writes to each one with no null check.
	/// </summary>
	public UIButton stage2;
	public UIButton stage3;
	public UIButton stage4;
	public UIButton stage5;
	public UIButton stage6;
	public UIButton stage7;
	public UIButton stage8;

	/// <summary>
	/// Runs once when the component starts, so the buttons reflect progress only as of that moment;
	/// a level finished while this object stays active is not counted until Start runs again, e.g.
	/// when the scene is loaded anew.
	/// </summary>
	public virtual void Start()
	{
		// Stage 2 is gated by one flag rather than a count: it opens once level15finish is true,
		// whatever the counters hold.
		if (Gameunlock.level15finish) { stage2.controlIsEnabled = true; } else { stage2.controlIsEnabled = false; }
		// Each later stage opens when the previous stage's counter is above 11, that is at least
		// 12; this method adds at most 15 to a counter, one per level line in its block, so a
		// counter starting at 0 opens the next stage with 12 of those 15 levels, while 11 leaves
		// it disabled.
		if (Gameunlock.numstag2 > 11) { stage3.controlIsEnabled = true; } else { stage3.controlIsEnabled = false; }
		if (Gameunlock.numstag3 > 11) { stage4.controlIsEnabled = true; } else { stage4.controlIsEnabled = false; }
		if (Gameunlock.numstag4 > 11) { stage5.controlIsEnabled = true; } else { stage5.controlIsEnabled = false; }
		if (Gameunlock.numstag5 > 11) { stage6.controlIsEnabled = true; } else { stage6.controlIsEnabled = false; }
		if (Gameunlock.numstag6 > 11) { stage7.controlIsEnabled = true; } else { stage7.controlIsEnabled = false; }
		// The else branches set false, so each button is both opened and closed here; a counter at
		// or below 11 disables the button whatever state it had before.
		if (Gameunlock.numstag7 > 11) { stage8.controlIsEnabled = true; } else { stage8.controlIsEnabled = false; }

		// Stage2
		if (Gameunlock.done16) if (!Gameunlock.plus16) { Gameunlock.numstag2 += 1; Gameunlock.plus16 = true; }
		// Each line counts one level: done marks the level finished, plus marks it already added
		// to numstag2. Both tests are needed; without the plus test every Start would add one
		// again, so entering this scene three times would add 3 for the same level.
		if (Gameunlock.done17) if (!Gameunlock.plus17) { Gameunlock.numstag2 += 1; Gameunlock.plus17 = true; }
		// The increment and the flag set sit in one block, so a done level adds exactly one as
		// long as nothing clears its plus flag.
		if (Gameunlock.done18) if (!Gameunlock.plus18) { Gameunlock.numstag2 += 1; Gameunlock.plus18 = true; }
		if (Gameunlock.done19) if (!Gameunlock.plus19) { Gameunlock.numstag2 += 1; Gameunlock.plus19 = true; }
		if (Gameunlock.done20) if (!Gameunlock.plus20) { Gameunlock.numstag2 += 1; Gameunlock.plus20 = true; }
		if (Gameunlock.done21) if (!Gameunlock.plus21) { Gameunlock.numstag2 += 1; Gameunlock.plus21 = true; }
		if (Gameunlock.done22) if (!Gameunlock.plus22) { Gameunlock.numstag2 += 1; Gameunlock.plus22 = true; }
		if (Gameunlock.done23) if (!Gameunlock.plus23) { Gameunlock.numstag2 += 1; Gameunlock.plus23 = true; }
		if (Gameunlock.done24) if (!Gameunlock.plus24) { Gameunlock.numstag2 += 1; Gameunlock.plus24 = true; }
		if (Gameunlock.done25) if (!Gameunlock.plus25) { Gameunlock.numstag2 += 1; Gameunlock.plus25 = true; }
		if (Gameunlock.done26) if (!Gameunlock.plus26) { Gameunlock.numstag2 += 1; Gameunlock.plus26 = true; }
		if (Gameunlock.done27) if (!Gameunlock.plus27) { Gameunlock.numstag2 += 1; Gameunlock.plus27 = true; }
		if (Gameunlock.done28) if (!Gameunlock.plus28) { Gameunlock.numstag2 += 1; Gameunlock.plus28 = true; }
		if (Gameunlock.done29) if (!Gameunlock.plus29) { Gameunlock.numstag2 += 1; Gameunlock.plus29 = true; }
		// Example: with numstag2 at 11 on entry, done30 true and plus30 false, this line makes
		// numstag2 12 and sets plus30; the pass before the tally left stage3 disabled, and the
		// pass after it enables stage3.
		if (Gameunlock.done30) if (!Gameunlock.plus30) { Gameunlock.numstag2 += 1; Gameunlock.plus30 = true; }

		// Stage3
		if (Gameunlock.done31) if (!Gameunlock.plus31) { Gameunlock.numstag3 += 1; Gameunlock.plus31 = true; }
		// Levels 31 to 45 feed numstag3, which gates stage4; which stage a level belongs to is set
		// only by the counter its line increments.
		if (Gameunlock.done32) if (!Gameunlock.plus32) { Gameunlock.numstag3 += 1; Gameunlock.plus32 = true; }
		if (Gameunlock.done33) if (!Gameunlock.plus33) { Gameunlock.numstag3 += 1; Gameunlock.plus33 = true; }
		if (Gameunlock.done34) if (!Gameunlock.plus34) { Gameunlock.numstag3 += 1; Gameunlock.plus34 = true; }
		if (Gameunlock.done35) if (!Gameunlock.plus35) { Gameunlock.numstag3 += 1; Gameunlock.plus35 = true; }
		if (Gameunlock.done36) if (!Gameunlock.plus36) { Gameunlock.numstag3 += 1; Gameunlock.plus36 = true; }
		if (Gameunlock.done37) if (!Gameunlock.plus37) { Gameunlock.numstag3 += 1; Gameunlock.plus37 = true; }
		if (Gameunlock.done38) if (!Gameunlock.plus38) { Gameunlock.numstag3 += 1; Gameunlock.plus38 = true; }
		if (Gameunlock.done39) if (!Gameunlock.plus39) { Gameunlock.numstag3 += 1; Gameunlock.plus39 = true; }
		if (Gameunlock.done40) if (!Gameunlock.plus40) { Gameunlock.numstag3 += 1; Gameunlock.plus40 = true; }
		if (Gameunlock.done41) if (!Gameunlock.plus41) { Gameunlock.numstag3 += 1; Gameunlock.plus41 = true; }
		if (Gameunlock.done42) if (!Gameunlock.plus42) { Gameunlock.numstag3 += 1; Gameunlock.plus42 = true; }
		if (Gameunlock.done43) if (!Gameunlock.plus43) { Gameunlock.numstag3 += 1; Gameunlock.plus43 = true; }
		if (Gameunlock.done44) if (!Gameunlock.plus44) { Gameunlock.numstag3 += 1; Gameunlock.plus44 = true; }
		// Counters only rise in this method, by at most 15 each per call, one per line of their
		// block.
		if (Gameunlock.done45) if (!Gameunlock.plus45) { Gameunlock.numstag3 += 1; Gameunlock.plus45 = true; }

		// Stage4
		if (Gameunlock.done46) if (!Gameunlock.plus46) { Gameunlock.numstag4 += 1; Gameunlock.plus46 = true; }
		// Levels 46 to 60 feed numstag4, which gates stage5.
		if (Gameunlock.done47) if (!Gameunlock.plus47) { Gameunlock.numstag4 += 1; Gameunlock.plus47 = true; }
		if (Gameunlock.done48) if (!Gameunlock.plus48) { Gameunlock.numstag4 += 1; Gameunlock.plus48 = true; }
		if (Gameunlock.done49) if (!Gameunlock.plus49) { Gameunlock.numstag4 += 1; Gameunlock.plus49 = true; }
		if (Gameunlock.done50) if (!Gameunlock.plus50) { Gameunlock.numstag4 += 1; Gameunlock.plus50 = true; }
		if (Gameunlock.done51) if (!Gameunlock.plus51) { Gameunlock.numstag4 += 1; Gameunlock.plus51 = true; }
		if (Gameunlock.done52) if (!Gameunlock.plus52) { Gameunlock.numstag4 += 1; Gameunlock.plus52 = true; }
		if (Gameunlock.done53) if (!Gameunlock.plus53) { Gameunlock.numstag4 += 1; Gameunlock.plus53 = true; }
		if (Gameunlock.done54) if (!Gameunlock.plus54) { Gameunlock.numstag4 += 1; Gameunlock.plus54 = true; }
		if (Gameunlock.done55) if (!Gameunlock.plus55) { Gameunlock.numstag4 += 1; Gameunlock.plus55 = true; }
		if (Gameunlock.done56) if (!Gameunlock.plus56) { Gameunlock.numstag4 += 1; Gameunlock.plus56 = true; }
		if (Gameunlock.done57) if (!Gameunlock.plus57) { Gameunlock.numstag4 += 1; Gameunlock.plus57 = true; }
		if (Gameunlock.done58) if (!Gameunlock.plus58) { Gameunlock.numstag4 += 1; Gameunlock.plus58 = true; }
		if (Gameunlock.done59) if (!Gameunlock.plus59) { Gameunlock.numstag4 += 1; Gameunlock.plus59 = true; }
		if (Gameunlock.done60) if (!Gameunlock.plus60) { Gameunlock.numstag4 += 1; Gameunlock.plus60 = true; }

		// Stage5
		if (Gameunlock.done61) if (!Gameunlock.plus61) { Gameunlock.numstag5 += 1; Gameunlock.plus61 = true; }
		// Levels 61 to 75 feed numstag5, which gates stage6.
		if (Gameunlock.done62) if (!Gameunlock.plus62) { Gameunlock.numstag5 += 1; Gameunlock.plus62 = true; }
		if (Gameunlock.done63) if (!Gameunlock.plus63) { Gameunlock.numstag5 += 1; Gameunlock.plus63 = true; }
		if (Gameunlock.done64) if (!Gameunlock.plus64) { Gameunlock.numstag5 += 1; Gameunlock.plus64 = true; }
		if (Gameunlock.done65) if (!Gameunlock.plus65) { Gameunlock.numstag5 += 1; Gameunlock.plus65 = true; }
		if (Gameunlock.done66) if (!Gameunlock.plus66) { Gameunlock.numstag5 += 1; Gameunlock.plus66 = true; }
		if (Gameunlock.done67) if (!Gameunlock.plus67) { Gameunlock.numstag5 += 1; Gameunlock.plus67 = true; }
		if (Gameunlock.done68) if (!Gameunlock.plus68) { Gameunlock.numstag5 += 1; Gameunlock.plus68 = true; }
		if (Gameunlock.done69) if (!Gameunlock.plus69) { Gameunlock.numstag5 += 1; Gameunlock.plus69 = true; }
		if (Gameunlock.done70) if (!Gameunlock.plus70) { Gameunlock.numstag5 += 1; Gameunlock.plus70 = true; }
		if (Gameunlock.done71) if (!Gameunlock.plus71) { Gameunlock.numstag5 += 1; Gameunlock.plus71 = true; }
		if (Gameunlock.done72) if (!Gameunlock.plus72) { Gameunlock.numstag5 += 1; Gameunlock.plus72 = true; }
		if (Gameunlock.done73) if (!Gameunlock.plus73) { Gameunlock.numstag5 += 1; Gameunlock.plus73 = true; }
		if (Gameunlock.done74) if (!Gameunlock.plus74) { Gameunlock.numstag5 += 1; Gameunlock.plus74 = true; }
		if (Gameunlock.done75) if (!Gameunlock.plus75) { Gameunlock.numstag5 += 1; Gameunlock.plus75 = true; }

		// Stage6
		if (Gameunlock.done76) if (!Gameunlock.plus76) { Gameunlock.numstag6 += 1; Gameunlock.plus76 = true; }
		// Levels 76 to 90 feed numstag6, which gates stage7.
		if (Gameunlock.done77) if (!Gameunlock.plus77) { Gameunlock.numstag6 += 1; Gameunlock.plus77 = true; }
		if (Gameunlock.done78) if (!Gameunlock.plus78) { Gameunlock.numstag6 += 1; Gameunlock.plus78 = true; }
		if (Gameunlock.done79) if (!Gameunlock.plus79) { Gameunlock.numstag6 += 1; Gameunlock.plus79 = true; }
		if (Gameunlock.done80) if (!Gameunlock.plus80) { Gameunlock.numstag6 += 1; Gameunlock.plus80 = true; }
		if (Gameunlock.done81) if (!Gameunlock.plus81) { Gameunlock.numstag6 += 1; Gameunlock.plus81 = true; }
		if (Gameunlock.done82) if (!Gameunlock.plus82) { Gameunlock.numstag6 += 1; Gameunlock.plus82 = true; }
		if (Gameunlock.done83) if (!Gameunlock.plus83) { Gameunlock.numstag6 += 1; Gameunlock.plus83 = true; }
		if (Gameunlock.done84) if (!Gameunlock.plus84) { Gameunlock.numstag6 += 1; Gameunlock.plus84 = true; }
		if (Gameunlock.done85) if (!Gameunlock.plus85) { Gameunlock.numstag6 += 1; Gameunlock.plus85 = true; }
		if (Gameunlock.done86) if (!Gameunlock.plus86) { Gameunlock.numstag6 += 1; Gameunlock.plus86 = true; }
		if (Gameunlock.done87) if (!Gameunlock.plus87) { Gameunlock.numstag6 += 1; Gameunlock.plus87 = true; }
		if (Gameunlock.done88) if (!Gameunlock.plus88) { Gameunlock.numstag6 += 1; Gameunlock.plus88 = true; }
		if (Gameunlock.done89) if (!Gameunlock.plus89) { Gameunlock.numstag6 += 1; Gameunlock.plus89 = true; }
		if (Gameunlock.done90) if (!Gameunlock.plus90) { Gameunlock.numstag6 += 1; Gameunlock.plus90 = true; }

		// Stage7
		if (Gameunlock.done91) if (!Gameunlock.plus91) { Gameunlock.numstag7 += 1; Gameunlock.plus91 = true; }
		// Levels 91 to 105 feed numstag7, which gates stage8.
		if (Gameunlock.done92) if (!Gameunlock.plus92) { Gameunlock.numstag7 += 1; Gameunlock.plus92 = true; }
		if (Gameunlock.done93) if (!Gameunlock.plus93) { Gameunlock.numstag7 += 1; Gameunlock.plus93 = true; }
		if (Gameunlock.done94) if (!Gameunlock.plus94) { Gameunlock.numstag7 += 1; Gameunlock.plus94 = true; }
		if (Gameunlock.done95) if (!Gameunlock.plus95) { Gameunlock.numstag7 += 1; Gameunlock.plus95 = true; }
		if (Gameunlock.done96) if (!Gameunlock.plus96) { Gameunlock.numstag7 += 1; Gameunlock.plus96 = true; }
		if (Gameunlock.done97) if (!Gameunlock.plus97) { Gameunlock.numstag7 += 1; Gameunlock.plus97 = true; }
		if (Gameunlock.done98) if (!Gameunlock.plus98) { Gameunlock.numstag7 += 1; Gameunlock.plus98 = true; }
		if (Gameunlock.done99) if (!Gameunlock.plus99) { Gameunlock.numstag7 += 1; Gameunlock.plus99 = true; }
		if (Gameunlock.done100) if (!Gameunlock.plus100) { Gameunlock.numstag7 += 1; Gameunlock.plus100 = true; }
		if (Gameunlock.done101) if (!Gameunlock.plus101) { Gameunlock.numstag7 += 1; Gameunlock.plus101 = true; }
		if (Gameunlock.done102) if (!Gameunlock.plus102) { Gameunlock.numstag7 += 1; Gameunlock.plus102 = true; }
		if (Gameunlock.done103) if (!Gameunlock.plus103) { Gameunlock.numstag7 += 1; Gameunlock.plus103 = true; }
		if (Gameunlock.done104) if (!Gameunlock.plus104) { Gameunlock.numstag7 += 1; Gameunlock.plus104 = true; }
		if (Gameunlock.done105) if (!Gameunlock.plus105) { Gameunlock.numstag7 += 1; Gameunlock.plus105 = true; }

		// Stage8
		if (Gameunlock.done106) if (!Gameunlock.plus106) { Gameunlock.numstag8 += 1; Gameunlock.plus106 = true; }
		// Levels 106 to 120 raise numstag8; the button checks below stop at numstag7, which gates
		// stage8.
		if (Gameunlock.done107) if (!Gameunlock.plus107) { Gameunlock.numstag8 += 1; Gameunlock.plus107 = true; }
		if (Gameunlock.done108) if (!Gameunlock.plus108) { Gameunlock.numstag8 += 1; Gameunlock.plus108 = true; }
		if (Gameunlock.done109) if (!Gameunlock.plus109) { Gameunlock.numstag8 += 1; Gameunlock.plus109 = true; }
		if (Gameunlock.done110) if (!Gameunlock.plus110) { Gameunlock.numstag8 += 1; Gameunlock.plus110 = true; }
		if (Gameunlock.done111) if (!Gameunlock.plus111) { Gameunlock.numstag8 += 1; Gameunlock.plus111 = true; }
		if (Gameunlock.done112) if (!Gameunlock.plus112) { Gameunlock.numstag8 += 1; Gameunlock.plus112 = true; }
		if (Gameunlock.done113) if (!Gameunlock.plus113) { Gameunlock.numstag8 += 1; Gameunlock.plus113 = true; }
		if (Gameunlock.done114) if (!Gameunlock.plus114) { Gameunlock.numstag8 += 1; Gameunlock.plus114 = true; }
		if (Gameunlock.done115) if (!Gameunlock.plus115) { Gameunlock.numstag8 += 1; Gameunlock.plus115 = true; }
		if (Gameunlock.done116) if (!Gameunlock.plus116) { Gameunlock.numstag8 += 1; Gameunlock.plus116 = true; }
		if (Gameunlock.done117) if (!Gameunlock.plus117) { Gameunlock.numstag8 += 1; Gameunlock.plus117 = true; }
		if (Gameunlock.done118) if (!Gameunlock.plus118) { Gameunlock.numstag8 += 1; Gameunlock.plus118 = true; }
		if (Gameunlock.done119) if (!Gameunlock.plus119) { Gameunlock.numstag8 += 1; Gameunlock.plus119 = true; }
		if (Gameunlock.done120) if (!Gameunlock.plus120) { Gameunlock.numstag8 += 1; Gameunlock.plus120 = true; }

		// This second pass lets the tally take effect in the same Start: it repeats the checks
		// above with the updated counters and assigns all seven fields again, so its results
		// replace those of the first pass. It must stay after the tally, or newly counted levels
		// would only show on the next Start.
		if (Gameunlock.level15finish) { stage2.controlIsEnabled = true; } else { stage2.controlIsEnabled = false; }
		if (Gameunlock.numstag2 > 11) { stage3.controlIsEnabled = true; } else { stage3.controlIsEnabled = false; }
		if (Gameunlock.numstag3 > 11) { stage4.controlIsEnabled = true; } else { stage4.controlIsEnabled = false; }
		if (Gameunlock.numstag4 > 11) { stage5.controlIsEnabled = true; } else { stage5.controlIsEnabled = false; }
		if (Gameunlock.numstag5 > 11) { stage6.controlIsEnabled = true; } else { stage6.controlIsEnabled = false; }
		if (Gameunlock.numstag6 > 11) { stage7.controlIsEnabled = true; } else { stage7.controlIsEnabled = false; }
		// stage8 opens from numstag7 like the other counter-gated buttons, needing the count from
		// levels 91 to 105 to reach 12.
		if (Gameunlock.numstag7 > 11) { stage8.controlIsEnabled = true; } else { stage8.controlIsEnabled = false; }
	}

	public virtual void Main()
	{
	}
}
