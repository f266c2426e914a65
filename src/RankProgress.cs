/*
 * Holds star results for levels 1 to 120 as 360 public static bools, three per level, and has no
 * methods, so all reading, writing and saving happens in other scripts. Static bools start false,
 * so every level has no flags set until some code assigns them. The values belong to the class
 * rather than to any placed component, and they last across scene loads for as long as the program
 * runs. Unity does not serialize static fields, so neither the Serializable attribute nor the
 * MonoBehaviour base puts these in the Inspector or in saved scene data.
 */
using System;
using UnityEngine;

/// <summary>
/// Static star ranks of every level (rank3 is three stars): loadgame reads them from storage, the
/// levels set and save them on a win, and the rankmanager scripts show and rewrite them.
/// </summary>
[Serializable]
public class RankProgress : MonoBehaviour
{
	/// <summary>
	/// Each level is a block of three independent flags named rank1, rank2 and rank3 plus lvl and
	/// the level number. Nothing in the type links them, so any of the 2 × 2 × 2 = 8 combinations
	/// can be stored, including rank3 set while rank1 is clear.
	/// </summary>
	public static bool rank1lvl1;
	public static bool rank2lvl1;
	public static bool rank3lvl1;

	/// <summary>
	/// Levels are separate fields rather than an array, so code that wants level n must name its
	/// field, such as rank2lvl2. There is no index, and so no bounds check.
	/// </summary>
	public static bool rank1lvl2;
	public static bool rank2lvl2;
	public static bool rank3lvl2;

	public static bool rank1lvl3;
	public static bool rank2lvl3;
	public static bool rank3lvl3;

	public static bool rank1lvl4;
	public static bool rank2lvl4;
	public static bool rank3lvl4;

	public static bool rank1lvl5;
	public static bool rank2lvl5;
	public static bool rank3lvl5;

	public static bool rank1lvl6;
	public static bool rank2lvl6;
	public static bool rank3lvl6;

	public static bool rank1lvl7;
	public static bool rank2lvl7;
	public static bool rank3lvl7;

	public static bool rank1lvl8;
	public static bool rank2lvl8;
	public static bool rank3lvl8;

	public static bool rank1lvl9;
	public static bool rank2lvl9;
	public static bool rank3lvl9;

	/// <summary>
	/// Level numbers have no zero padding, so rank1lvl1 and rank1lvl10 differ by one trailing
	/// digit. Naming the wrong but existing level still compiles.
	/// </summary>
	public static bool rank1lvl10;
	public static bool rank2lvl10;
	public static bool rank3lvl10;

	public static bool rank1lvl11;
	public static bool rank2lvl11;
	public static bool rank3lvl11;

	public static bool rank1lvl12;
	public static bool rank2lvl12;
	public static bool rank3lvl12;

	public static bool rank1lvl13;
	public static bool rank2lvl13;
	public static bool rank3lvl13;

	public static bool rank1lvl14;
	public static bool rank2lvl14;
	public static bool rank3lvl14;

	public static bool rank1lvl15;
	public static bool rank2lvl15;
	public static bool rank3lvl15;

	public static bool rank1lvl16;
	public static bool rank2lvl16;
	public static bool rank3lvl16;

	public static bool rank1lvl17;
	public static bool rank2lvl17;
	public static bool rank3lvl17;

	public static bool rank1lvl18;
	public static bool rank2lvl18;
	public static bool rank3lvl18;

	public static bool rank1lvl19;
	public static bool rank2lvl19;
	public static bool rank3lvl19;

	/// <summary>
	/// The field count is always three times the highest level: 60 flags by the end of level 20,
	/// and 360 at level 120.
	/// </summary>
	public static bool rank1lvl20;
	public static bool rank2lvl20;
	public static bool rank3lvl20;

	public static bool rank1lvl21;
	public static bool rank2lvl21;
	public static bool rank3lvl21;

	public static bool rank1lvl22;
	public static bool rank2lvl22;
	public static bool rank3lvl22;

	public static bool rank1lvl23;
	public static bool rank2lvl23;
	public static bool rank3lvl23;

	public static bool rank1lvl24;
	public static bool rank2lvl24;
	public static bool rank3lvl24;

	public static bool rank1lvl25;
	public static bool rank2lvl25;
	public static bool rank3lvl25;

	public static bool rank1lvl26;
	public static bool rank2lvl26;
	public static bool rank3lvl26;

	public static bool rank1lvl27;
	public static bool rank2lvl27;
	public static bool rank3lvl27;

	public static bool rank1lvl28;
	public static bool rank2lvl28;
	public static bool rank3lvl28;

	public static bool rank1lvl29;
	public static bool rank2lvl29;
	public static bool rank3lvl29;

	/// <summary>
	/// There is no reset here. Clearing progress means assigning false to all three flags of every
	/// level, one field at a time.
	/// </summary>
	public static bool rank1lvl30;
	public static bool rank2lvl30;
	public static bool rank3lvl30;

	public static bool rank1lvl31;
	public static bool rank2lvl31;
	public static bool rank3lvl31;

	public static bool rank1lvl32;
	public static bool rank2lvl32;
	public static bool rank3lvl32;

	public static bool rank1lvl33;
	public static bool rank2lvl33;
	public static bool rank3lvl33;

	public static bool rank1lvl34;
	public static bool rank2lvl34;
	public static bool rank3lvl34;

	public static bool rank1lvl35;
	public static bool rank2lvl35;
	public static bool rank3lvl35;

	public static bool rank1lvl36;
	public static bool rank2lvl36;
	public static bool rank3lvl36;

	public static bool rank1lvl37;
	public static bool rank2lvl37;
	public static bool rank3lvl37;

	public static bool rank1lvl38;
	public static bool rank2lvl38;
	public static bool rank3lvl38;

	public static bool rank1lvl39;
	public static bool rank2lvl39;
	public static bool rank3lvl39;

	/// <summary>
	/// Static fields are shared by every caller at once, so when two scripts write the same flag in
	/// one frame, the last write wins.
	/// </summary>
	public static bool rank1lvl40;
	public static bool rank2lvl40;
	public static bool rank3lvl40;

	public static bool rank1lvl41;
	public static bool rank2lvl41;
	public static bool rank3lvl41;

	public static bool rank1lvl42;
	public static bool rank2lvl42;
	public static bool rank3lvl42;

	public static bool rank1lvl43;
	public static bool rank2lvl43;
	public static bool rank3lvl43;

	public static bool rank1lvl44;
	public static bool rank2lvl44;
	public static bool rank3lvl44;

	public static bool rank1lvl45;
	public static bool rank2lvl45;
	public static bool rank3lvl45;

	public static bool rank1lvl46;
	public static bool rank2lvl46;
	public static bool rank3lvl46;

	public static bool rank1lvl47;
	public static bool rank2lvl47;
	public static bool rank3lvl47;

	public static bool rank1lvl48;
	public static bool rank2lvl48;
	public static bool rank3lvl48;

	public static bool rank1lvl49;
	public static bool rank2lvl49;
	public static bool rank3lvl49;

	/// <summary>
	/// A text search for lvl5 also matches lvl50 to lvl59, which is eleven levels and 33 fields.
	/// Searching for rank1lvl5; with the semicolon finds only level 5.
	/// </summary>
	public static bool rank1lvl50;
	public static bool rank2lvl50;
	public static bool rank3lvl50;

	public static bool rank1lvl51;
	public static bool rank2lvl51;
	public static bool rank3lvl51;

	public static bool rank1lvl52;
	public static bool rank2lvl52;
	public static bool rank3lvl52;

	public static bool rank1lvl53;
	public static bool rank2lvl53;
	public static bool rank3lvl53;

	public static bool rank1lvl54;
	public static bool rank2lvl54;
	public static bool rank3lvl54;

	public static bool rank1lvl55;
	public static bool rank2lvl55;
	public static bool rank3lvl55;

	public static bool rank1lvl56;
	public static bool rank2lvl56;
	public static bool rank3lvl56;

	public static bool rank1lvl57;
	public static bool rank2lvl57;
	public static bool rank3lvl57;

	public static bool rank1lvl58;
	public static bool rank2lvl58;
	public static bool rank3lvl58;

	public static bool rank1lvl59;
	public static bool rank2lvl59;
	public static bool rank3lvl59;

	/// <summary>
	/// The block for level 60 ends the first half: 180 flags up to here and 180 after.
	/// </summary>
	public static bool rank1lvl60;
	public static bool rank2lvl60;
	public static bool rank3lvl60;

	public static bool rank1lvl61;
	public static bool rank2lvl61;
	public static bool rank3lvl61;

	public static bool rank1lvl62;
	public static bool rank2lvl62;
	public static bool rank3lvl62;

	public static bool rank1lvl63;
	public static bool rank2lvl63;
	public static bool rank3lvl63;

	public static bool rank1lvl64;
	public static bool rank2lvl64;
	public static bool rank3lvl64;

	public static bool rank1lvl65;
	public static bool rank2lvl65;
	public static bool rank3lvl65;

	public static bool rank1lvl66;
	public static bool rank2lvl66;
	public static bool rank3lvl66;

	public static bool rank1lvl67;
	public static bool rank2lvl67;
	public static bool rank3lvl67;

	public static bool rank1lvl68;
	public static bool rank2lvl68;
	public static bool rank3lvl68;

	public static bool rank1lvl69;
	public static bool rank2lvl69;
	public static bool rank3lvl69;

	/// <summary>
	/// In the Unity editor these values return to false whenever scripts reload, because static
	/// state does not outlive the loaded code.
	/// </summary>
	public static bool rank1lvl70;
	public static bool rank2lvl70;
	public static bool rank3lvl70;

	public static bool rank1lvl71;
	public static bool rank2lvl71;
	public static bool rank3lvl71;

	public static bool rank1lvl72;
	public static bool rank2lvl72;
	public static bool rank3lvl72;

	public static bool rank1lvl73;
	public static bool rank2lvl73;
	public static bool rank3lvl73;

	public static bool rank1lvl74;
	public static bool rank2lvl74;
	public static bool rank3lvl74;

	public static bool rank1lvl75;
	public static bool rank2lvl75;
	public static bool rank3lvl75;

	public static bool rank1lvl76;
	public static bool rank2lvl76;
	public static bool rank3lvl76;

	public static bool rank1lvl77;
	public static bool rank2lvl77;
	public static bool rank3lvl77;

	public static bool rank1lvl78;
	public static bool rank2lvl78;
	public static bool rank3lvl78;

	public static bool rank1lvl79;
	public static bool rank2lvl79;
	public static bool rank3lvl79;

	/// <summary>
	/// Reading or writing a flag is a plain field access that raises no event, so a script that
	/// displays ranks has to read them again to see a change.
	/// </summary>
	public static bool rank1lvl80;
	public static bool rank2lvl80;
	public static bool rank3lvl80;

	public static bool rank1lvl81;
	public static bool rank2lvl81;
	public static bool rank3lvl81;

	public static bool rank1lvl82;
	public static bool rank2lvl82;
	public static bool rank3lvl82;

	public static bool rank1lvl83;
	public static bool rank2lvl83;
	public static bool rank3lvl83;

	public static bool rank1lvl84;
	public static bool rank2lvl84;
	public static bool rank3lvl84;

	public static bool rank1lvl85;
	public static bool rank2lvl85;
	public static bool rank3lvl85;

	public static bool rank1lvl86;
	public static bool rank2lvl86;
	public static bool rank3lvl86;

	public static bool rank1lvl87;
	public static bool rank2lvl87;
	public static bool rank3lvl87;

	public static bool rank1lvl88;
	public static bool rank2lvl88;
	public static bool rank3lvl88;

	public static bool rank1lvl89;
	public static bool rank2lvl89;
	public static bool rank3lvl89;

	/// <summary>
	/// The fields are declared in level order, but that order means nothing at run time, because
	/// static fields are reached by name and not by position.
	/// </summary>
	public static bool rank1lvl90;
	public static bool rank2lvl90;
	public static bool rank3lvl90;

	public static bool rank1lvl91;
	public static bool rank2lvl91;
	public static bool rank3lvl91;

	public static bool rank1lvl92;
	public static bool rank2lvl92;
	public static bool rank3lvl92;

	public static bool rank1lvl93;
	public static bool rank2lvl93;
	public static bool rank3lvl93;

	public static bool rank1lvl94;
	public static bool rank2lvl94;
	public static bool rank3lvl94;

	public static bool rank1lvl95;
	public static bool rank2lvl95;
	public static bool rank3lvl95;

	public static bool rank1lvl96;
	public static bool rank2lvl96;
	public static bool rank3lvl96;

	public static bool rank1lvl97;
	public static bool rank2lvl97;
	public static bool rank3lvl97;

	public static bool rank1lvl98;
	public static bool rank2lvl98;
	public static bool rank3lvl98;

	public static bool rank1lvl99;
	public static bool rank2lvl99;
	public static bool rank3lvl99;

	/// <summary>
	/// From level 100 on, the same pattern continues with three digits, as in rank3lvl100.
	/// </summary>
	public static bool rank1lvl100;
	public static bool rank2lvl100;
	public static bool rank3lvl100;

	public static bool rank1lvl101;
	public static bool rank2lvl101;
	public static bool rank3lvl101;

	public static bool rank1lvl102;
	public static bool rank2lvl102;
	public static bool rank3lvl102;

	public static bool rank1lvl103;
	public static bool rank2lvl103;
	public static bool rank3lvl103;

	public static bool rank1lvl104;
	public static bool rank2lvl104;
	public static bool rank3lvl104;

	public static bool rank1lvl105;
	public static bool rank2lvl105;
	public static bool rank3lvl105;

	public static bool rank1lvl106;
	public static bool rank2lvl106;
	public static bool rank3lvl106;

	public static bool rank1lvl107;
	public static bool rank2lvl107;
	public static bool rank3lvl107;

	public static bool rank1lvl108;
	public static bool rank2lvl108;
	public static bool rank3lvl108;

	public static bool rank1lvl109;
	public static bool rank2lvl109;
	public static bool rank3lvl109;

	/// <summary>
	/// Any script can assign these public fields, so a wrong value may come from any writer;
	/// searching for a field name lists every reader and writer.
	/// </summary>
	public static bool rank1lvl110;
	public static bool rank2lvl110;
	public static bool rank3lvl110;

	public static bool rank1lvl111;
	public static bool rank2lvl111;
	public static bool rank3lvl111;

	public static bool rank1lvl112;
	public static bool rank2lvl112;
	public static bool rank3lvl112;

	public static bool rank1lvl113;
	public static bool rank2lvl113;
	public static bool rank3lvl113;

	public static bool rank1lvl114;
	public static bool rank2lvl114;
	public static bool rank3lvl114;

	public static bool rank1lvl115;
	public static bool rank2lvl115;
	public static bool rank3lvl115;

	public static bool rank1lvl116;
	public static bool rank2lvl116;
	public static bool rank3lvl116;

	public static bool rank1lvl117;
	public static bool rank2lvl117;
	public static bool rank3lvl117;

	public static bool rank1lvl118;
	public static bool rank2lvl118;
	public static bool rank3lvl118;

	public static bool rank1lvl119;
	public static bool rank2lvl119;
	public static bool rank3lvl119;

	/// <summary>
	/// Level 120 is the last block, so code that names a flag for level 121 does not compile until
	/// three more fields are declared here.
	/// </summary>
	public static bool rank1lvl120;
	public static bool rank2lvl120;
	public static bool rank3lvl120;
}
