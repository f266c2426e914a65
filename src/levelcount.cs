/*
 * Tallies how many levels of each stage have been completed, using static flags and counters on
 * Gameunlock. Start walks levels 16 to 120 in blocks of fifteen. For each level it passes the done
 * flag, the plus flag and the running total of that level's stage to CountLevel. CountLevel adds
 * one to the total only the first time it sees a level done, then sets the plus flag, so starting
 * this component again never counts a level twice. The totals and flags are static fields, so they
 * outlive this object and are shared with any other code that reads them.
 */
using System;
using UnityEngine;

[Serializable]
public class levelcount : MonoBehaviour {
	public levelcount() {
	}
	/// <summary>
	/// Unity calls Start once per instance, before its first frame. Levels finished after that
	/// point are only counted when a new instance starts, for example when the scene holding it is
	/// loaded again.
	/// </summary>
	public virtual void Start() {
		// Levels 16 to 30 feed numstag2. In general, stage n covers levels 15(n-1)+1 through 15n;
		// stage 5, for example, is 61 to 75. Levels 1 to 15 are not tallied here. Example: if
		// done16 and done18 are true and their plus flags are false, numstag2 goes from 0 to 2.
		CountLevel(Gameunlock.done16, ref Gameunlock.plus16, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done17, ref Gameunlock.plus17, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done18, ref Gameunlock.plus18, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done19, ref Gameunlock.plus19, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done20, ref Gameunlock.plus20, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done21, ref Gameunlock.plus21, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done22, ref Gameunlock.plus22, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done23, ref Gameunlock.plus23, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done24, ref Gameunlock.plus24, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done25, ref Gameunlock.plus25, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done26, ref Gameunlock.plus26, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done27, ref Gameunlock.plus27, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done28, ref Gameunlock.plus28, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done29, ref Gameunlock.plus29, ref Gameunlock.numstag2);
		CountLevel(Gameunlock.done30, ref Gameunlock.plus30, ref Gameunlock.numstag2);

		// This is the stage 3 block, levels 31 to 45. Every call in a block must pass that block's
		// own counter, because a wrong ref would add the level to another stage's total.
		CountLevel(Gameunlock.done31, ref Gameunlock.plus31, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done32, ref Gameunlock.plus32, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done33, ref Gameunlock.plus33, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done34, ref Gameunlock.plus34, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done35, ref Gameunlock.plus35, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done36, ref Gameunlock.plus36, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done37, ref Gameunlock.plus37, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done38, ref Gameunlock.plus38, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done39, ref Gameunlock.plus39, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done40, ref Gameunlock.plus40, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done41, ref Gameunlock.plus41, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done42, ref Gameunlock.plus42, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done43, ref Gameunlock.plus43, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done44, ref Gameunlock.plus44, ref Gameunlock.numstag3);
		CountLevel(Gameunlock.done45, ref Gameunlock.plus45, ref Gameunlock.numstag3);

		// Stage 4 block, levels 46 to 60, counted into numstag4.
		CountLevel(Gameunlock.done46, ref Gameunlock.plus46, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done47, ref Gameunlock.plus47, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done48, ref Gameunlock.plus48, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done49, ref Gameunlock.plus49, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done50, ref Gameunlock.plus50, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done51, ref Gameunlock.plus51, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done52, ref Gameunlock.plus52, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done53, ref Gameunlock.plus53, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done54, ref Gameunlock.plus54, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done55, ref Gameunlock.plus55, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done56, ref Gameunlock.plus56, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done57, ref Gameunlock.plus57, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done58, ref Gameunlock.plus58, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done59, ref Gameunlock.plus59, ref Gameunlock.numstag4);
		CountLevel(Gameunlock.done60, ref Gameunlock.plus60, ref Gameunlock.numstag4);

		// Stage 5 block, levels 61 to 75, counted into numstag5.
		CountLevel(Gameunlock.done61, ref Gameunlock.plus61, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done62, ref Gameunlock.plus62, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done63, ref Gameunlock.plus63, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done64, ref Gameunlock.plus64, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done65, ref Gameunlock.plus65, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done66, ref Gameunlock.plus66, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done67, ref Gameunlock.plus67, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done68, ref Gameunlock.plus68, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done69, ref Gameunlock.plus69, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done70, ref Gameunlock.plus70, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done71, ref Gameunlock.plus71, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done72, ref Gameunlock.plus72, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done73, ref Gameunlock.plus73, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done74, ref Gameunlock.plus74, ref Gameunlock.numstag5);
		CountLevel(Gameunlock.done75, ref Gameunlock.plus75, ref Gameunlock.numstag5);

		// Stage 6 block, levels 76 to 90, counted into numstag6.
		CountLevel(Gameunlock.done76, ref Gameunlock.plus76, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done77, ref Gameunlock.plus77, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done78, ref Gameunlock.plus78, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done79, ref Gameunlock.plus79, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done80, ref Gameunlock.plus80, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done81, ref Gameunlock.plus81, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done82, ref Gameunlock.plus82, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done83, ref Gameunlock.plus83, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done84, ref Gameunlock.plus84, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done85, ref Gameunlock.plus85, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done86, ref Gameunlock.plus86, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done87, ref Gameunlock.plus87, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done88, ref Gameunlock.plus88, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done89, ref Gameunlock.plus89, ref Gameunlock.numstag6);
		CountLevel(Gameunlock.done90, ref Gameunlock.plus90, ref Gameunlock.numstag6);

		// Stage 7 block, levels 91 to 105, counted into numstag7.
		CountLevel(Gameunlock.done91, ref Gameunlock.plus91, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done92, ref Gameunlock.plus92, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done93, ref Gameunlock.plus93, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done94, ref Gameunlock.plus94, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done95, ref Gameunlock.plus95, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done96, ref Gameunlock.plus96, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done97, ref Gameunlock.plus97, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done98, ref Gameunlock.plus98, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done99, ref Gameunlock.plus99, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done100, ref Gameunlock.plus100, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done101, ref Gameunlock.plus101, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done102, ref Gameunlock.plus102, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done103, ref Gameunlock.plus103, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done104, ref Gameunlock.plus104, ref Gameunlock.numstag7);
		CountLevel(Gameunlock.done105, ref Gameunlock.plus105, ref Gameunlock.numstag7);

		// Stage 8 block, levels 106 to 120, counted into numstag8. A new stage would need its own
		// done, plus and total fields and another block like this.
		CountLevel(Gameunlock.done106, ref Gameunlock.plus106, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done107, ref Gameunlock.plus107, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done108, ref Gameunlock.plus108, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done109, ref Gameunlock.plus109, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done110, ref Gameunlock.plus110, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done111, ref Gameunlock.plus111, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done112, ref Gameunlock.plus112, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done113, ref Gameunlock.plus113, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done114, ref Gameunlock.plus114, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done115, ref Gameunlock.plus115, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done116, ref Gameunlock.plus116, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done117, ref Gameunlock.plus117, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done118, ref Gameunlock.plus118, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done119, ref Gameunlock.plus119, ref Gameunlock.numstag8);
		CountLevel(Gameunlock.done120, ref Gameunlock.plus120, ref Gameunlock.numstag8);
	}
	/// <summary>
	/// done is passed by value because it is only read. counted and stageTotal are passed by ref,
	/// so the writes land in the Gameunlock fields themselves rather than in local copies.
	/// </summary>
	private static void CountLevel(bool done, ref bool counted, ref int stageTotal) {
		// Both conditions are needed: a level that is not done adds nothing, and a level already
		// marked as counted adds nothing. Example: done true, counted false and total 3 give total
		// 4 and counted true. A second call with the same fields sees counted true and leaves the
		// total at 4.
		if (done && !counted) {
			// checked makes int overflow throw OverflowException instead of wrapping. Each block
			// adds at most 15 to its stage total per Start. The increment comes before counted is
			// set, so if it throws, the level stays uncounted.
			stageTotal = checked(stageTotal + 1);
			// Marks the level so later calls skip it. Nothing here clears the flag or lowers the
			// total, so a level whose done flag later turns false stays counted.
			counted = true;
		}
	}
	/// <summary>
	/// Empty, so calling it has no effect.
	/// </summary>
	public virtual void Main() {
	}
}
