/*
 * Restores saved progress when this component starts. Its Start method makes 615 reads through
 * EasySave and writes each value straight into a static field on Gameunlock, RankProgress, score,
 * numbers, gamemusicmanager or gamesoundmanager. Those static fields are the shared state the rest
 * of the game reads; nothing is kept on the component instance itself. Every key is a path string
 * under "calnenor/", and each key feeds one field. The static flag doness becomes true only after
 * the last read, so other code can check it before using the data.
 */
using UnityEngine;

/// <summary>
/// Because the class derives from MonoBehaviour, Start runs only when the script is attached to an
/// enabled component on an active GameObject in a loaded scene. The class has one field of its own,
/// and that field is static. Several copies of this component would therefore all reload the same
/// keys into the same fields and set the same flag.
/// </summary>
[System.Serializable]
public class loadgame : MonoBehaviour {

	//新的载入存档
	public static  bool doness=false;
	/// <summary>
	/// Unity calls Start once per component instance, before that instance's first Update. Start
	/// methods on other components may run before or after this one, so they should check doness
	/// before relying on loaded values. The method is public, so it can also be called again by
	/// hand; a repeat call rereads every key and overwrites all the fields. Nothing is validated:
	/// each field takes whatever EasySave returns. If any call throws, the method stops there, the
	/// fields below that point keep their previous values, and doness is not set.
	/// </summary>
	public void Start () {
		//过关关卡解锁
		Gameunlock.level2unlock=EasySave.loadBool("calnenor/level2.unlock");
		// Unlock flags start at level 2 and end at level 15, one key per level, fourteen reads in
		// all; no unlock flag for level 1 is read in this method. Example: level 7 reads
		// "calnenor/level7.unlock" into Gameunlock.level7unlock. To add a level, a maintainer
		// needs both a new static field on Gameunlock and a matching line here, with the same
		// number in the key text and in the field name.
		Gameunlock.level3unlock=EasySave.loadBool("calnenor/level3.unlock");
		Gameunlock.level4unlock=EasySave.loadBool("calnenor/level4.unlock");
		Gameunlock.level5unlock=EasySave.loadBool("calnenor/level5.unlock");
		Gameunlock.level6unlock=EasySave.loadBool("calnenor/level6.unlock");
		Gameunlock.level7unlock=EasySave.loadBool("calnenor/level7.unlock");
		Gameunlock.level8unlock=EasySave.loadBool("calnenor/level8.unlock");
		Gameunlock.level9unlock=EasySave.loadBool("calnenor/level9.unlock");
		// Keys use no zero padding, so level 10 is "calnenor/level10.unlock" and the digits in the
		// key always match the digits in the field name.
		Gameunlock.level10unlock=EasySave.loadBool("calnenor/level10.unlock");
		Gameunlock.level11unlock=EasySave.loadBool("calnenor/level11.unlock");
		Gameunlock.level12unlock=EasySave.loadBool("calnenor/level12.unlock");
		Gameunlock.level13unlock=EasySave.loadBool("calnenor/level13.unlock");
		Gameunlock.level14unlock=EasySave.loadBool("calnenor/level14.unlock");
		// Level 15 is the highest unlock key read. The rank block further down covers levels 1 to
		// 120, so most levels that have rank flags have no unlock flag loaded here.
		Gameunlock.level15unlock=EasySave.loadBool("calnenor/level15.unlock");
		// This is the only key in the block with the ".finish" suffix. It loads level15finish,
		// which is separate from level15unlock, so level 15 has two independent saved flags.
		Gameunlock.level15finish=EasySave.loadBool("calnenor/level15.finish");

		//好友帮助
		Gameunlock.level1f=EasySave.loadBool("calnenor/level1.f");
		// Friend-help flags cover levels 1 through 15, fifteen reads. Unlike the unlock block,
		// this one includes level 1, whose read sits just above. The keys share the
		// "calnenor/levelN" prefix with the unlock keys and differ only by the ".f" suffix. If
		// either suffix is renamed, the two must stay distinct, or two fields would load from the
		// same entry.
		Gameunlock.level2f=EasySave.loadBool("calnenor/level2.f");
		Gameunlock.level3f=EasySave.loadBool("calnenor/level3.f");
		Gameunlock.level4f=EasySave.loadBool("calnenor/level4.f");
		Gameunlock.level5f=EasySave.loadBool("calnenor/level5.f");
		Gameunlock.level6f=EasySave.loadBool("calnenor/level6.f");
		Gameunlock.level7f=EasySave.loadBool("calnenor/level7.f");
		Gameunlock.level8f=EasySave.loadBool("calnenor/level8.f");
		Gameunlock.level9f=EasySave.loadBool("calnenor/level9.f");
		Gameunlock.level10f=EasySave.loadBool("calnenor/level10.f");
		Gameunlock.level11f=EasySave.loadBool("calnenor/level11.f");
		Gameunlock.level12f=EasySave.loadBool("calnenor/level12.f");
		Gameunlock.level13f=EasySave.loadBool("calnenor/level13.f");
		Gameunlock.level14f=EasySave.loadBool("calnenor/level14.f");
		// The friend-help block stops at level 15, the same upper bound as the unlock block, so
		// the two per-level groups end on the same number.
		Gameunlock.level15f=EasySave.loadBool("calnenor/level15.f");

		//成就
		Gameunlock.done16=EasySave.loadBool("calnenor/done.16");
		// Achievement flags run from 16 through 120 inclusive, 105 reads, with keys
		// "calnenor/done.N" feeding Gameunlock.doneN; done16 is read just above. The reward block
		// below uses the same numbers, so every N here has exactly one partner, plusN, there.
		Gameunlock.done17=EasySave.loadBool("calnenor/done.17");
		Gameunlock.done18=EasySave.loadBool("calnenor/done.18");
		Gameunlock.done19=EasySave.loadBool("calnenor/done.19");
		Gameunlock.done20=EasySave.loadBool("calnenor/done.20");
		Gameunlock.done21=EasySave.loadBool("calnenor/done.21");
		Gameunlock.done22=EasySave.loadBool("calnenor/done.22");
		Gameunlock.done23=EasySave.loadBool("calnenor/done.23");
		Gameunlock.done24=EasySave.loadBool("calnenor/done.24");
		Gameunlock.done25=EasySave.loadBool("calnenor/done.25");
		Gameunlock.done26=EasySave.loadBool("calnenor/done.26");
		Gameunlock.done27=EasySave.loadBool("calnenor/done.27");
		Gameunlock.done28=EasySave.loadBool("calnenor/done.28");
		Gameunlock.done29=EasySave.loadBool("calnenor/done.29");
		Gameunlock.done30=EasySave.loadBool("calnenor/done.30");
		// Each line is an independent read with no branching on its result. A key that has never
		// been saved does not stop the lines after it from running.
		Gameunlock.done31=EasySave.loadBool("calnenor/done.31");
		Gameunlock.done32=EasySave.loadBool("calnenor/done.32");
		Gameunlock.done33=EasySave.loadBool("calnenor/done.33");
		Gameunlock.done34=EasySave.loadBool("calnenor/done.34");
		Gameunlock.done35=EasySave.loadBool("calnenor/done.35");
		Gameunlock.done36=EasySave.loadBool("calnenor/done.36");
		Gameunlock.done37=EasySave.loadBool("calnenor/done.37");
		Gameunlock.done38=EasySave.loadBool("calnenor/done.38");
		Gameunlock.done39=EasySave.loadBool("calnenor/done.39");
		Gameunlock.done40=EasySave.loadBool("calnenor/done.40");
		Gameunlock.done41=EasySave.loadBool("calnenor/done.41");
		Gameunlock.done42=EasySave.loadBool("calnenor/done.42");
		Gameunlock.done43=EasySave.loadBool("calnenor/done.43");
		Gameunlock.done44=EasySave.loadBool("calnenor/done.44");
		Gameunlock.done45=EasySave.loadBool("calnenor/done.45");
		Gameunlock.done46=EasySave.loadBool("calnenor/done.46");
		Gameunlock.done47=EasySave.loadBool("calnenor/done.47");
		Gameunlock.done48=EasySave.loadBool("calnenor/done.48");
		Gameunlock.done49=EasySave.loadBool("calnenor/done.49");
		Gameunlock.done50=EasySave.loadBool("calnenor/done.50");
		Gameunlock.done51=EasySave.loadBool("calnenor/done.51");
		Gameunlock.done52=EasySave.loadBool("calnenor/done.52");
		Gameunlock.done53=EasySave.loadBool("calnenor/done.53");
		Gameunlock.done54=EasySave.loadBool("calnenor/done.54");
		Gameunlock.done55=EasySave.loadBool("calnenor/done.55");
		Gameunlock.done56=EasySave.loadBool("calnenor/done.56");
		Gameunlock.done57=EasySave.loadBool("calnenor/done.57");
		Gameunlock.done58=EasySave.loadBool("calnenor/done.58");
		Gameunlock.done59=EasySave.loadBool("calnenor/done.59");
		Gameunlock.done60=EasySave.loadBool("calnenor/done.60");
		Gameunlock.done61=EasySave.loadBool("calnenor/done.61");
		Gameunlock.done62=EasySave.loadBool("calnenor/done.62");
		Gameunlock.done63=EasySave.loadBool("calnenor/done.63");
		Gameunlock.done64=EasySave.loadBool("calnenor/done.64");
		Gameunlock.done65=EasySave.loadBool("calnenor/done.65");
		Gameunlock.done66=EasySave.loadBool("calnenor/done.66");
		Gameunlock.done67=EasySave.loadBool("calnenor/done.67");
		Gameunlock.done68=EasySave.loadBool("calnenor/done.68");
		Gameunlock.done69=EasySave.loadBool("calnenor/done.69");
		Gameunlock.done70=EasySave.loadBool("calnenor/done.70");
		// Every integer from 16 to 120 appears exactly once in this sequence. A gap or a duplicate
		// number introduced while editing would leave one doneN field unloaded, or load two fields
		// from the same entry.
		Gameunlock.done71=EasySave.loadBool("calnenor/done.71");
		Gameunlock.done72=EasySave.loadBool("calnenor/done.72");
		Gameunlock.done73=EasySave.loadBool("calnenor/done.73");
		Gameunlock.done74=EasySave.loadBool("calnenor/done.74");
		Gameunlock.done75=EasySave.loadBool("calnenor/done.75");
		Gameunlock.done76=EasySave.loadBool("calnenor/done.76");
		Gameunlock.done77=EasySave.loadBool("calnenor/done.77");
		Gameunlock.done78=EasySave.loadBool("calnenor/done.78");
		Gameunlock.done79=EasySave.loadBool("calnenor/done.79");
		Gameunlock.done80=EasySave.loadBool("calnenor/done.80");
		Gameunlock.done81=EasySave.loadBool("calnenor/done.81");
		Gameunlock.done82=EasySave.loadBool("calnenor/done.82");
		Gameunlock.done83=EasySave.loadBool("calnenor/done.83");
		Gameunlock.done84=EasySave.loadBool("calnenor/done.84");
		Gameunlock.done85=EasySave.loadBool("calnenor/done.85");
		Gameunlock.done86=EasySave.loadBool("calnenor/done.86");
		Gameunlock.done87=EasySave.loadBool("calnenor/done.87");
		Gameunlock.done88=EasySave.loadBool("calnenor/done.88");
		Gameunlock.done89=EasySave.loadBool("calnenor/done.89");
		Gameunlock.done90=EasySave.loadBool("calnenor/done.90");
		// Worked example of the pairing: achievement 91 reads "calnenor/done.91" into done91, and
		// its reward counterpart reads "calnenor/plus.91" into plus91. The shared number is the
		// only link between the two inside this method.
		Gameunlock.done91=EasySave.loadBool("calnenor/done.91");
		Gameunlock.done92=EasySave.loadBool("calnenor/done.92");
		Gameunlock.done93=EasySave.loadBool("calnenor/done.93");
		Gameunlock.done94=EasySave.loadBool("calnenor/done.94");
		Gameunlock.done95=EasySave.loadBool("calnenor/done.95");
		Gameunlock.done96=EasySave.loadBool("calnenor/done.96");
		Gameunlock.done97=EasySave.loadBool("calnenor/done.97");
		Gameunlock.done98=EasySave.loadBool("calnenor/done.98");
		Gameunlock.done99=EasySave.loadBool("calnenor/done.99");
		Gameunlock.done100=EasySave.loadBool("calnenor/done.100");
		Gameunlock.done101=EasySave.loadBool("calnenor/done.101");
		Gameunlock.done102=EasySave.loadBool("calnenor/done.102");
		Gameunlock.done103=EasySave.loadBool("calnenor/done.103");
		Gameunlock.done104=EasySave.loadBool("calnenor/done.104");
		Gameunlock.done105=EasySave.loadBool("calnenor/done.105");
		Gameunlock.done106=EasySave.loadBool("calnenor/done.106");
		Gameunlock.done107=EasySave.loadBool("calnenor/done.107");
		Gameunlock.done108=EasySave.loadBool("calnenor/done.108");
		Gameunlock.done109=EasySave.loadBool("calnenor/done.109");
		Gameunlock.done110=EasySave.loadBool("calnenor/done.110");
		Gameunlock.done111=EasySave.loadBool("calnenor/done.111");
		Gameunlock.done112=EasySave.loadBool("calnenor/done.112");
		Gameunlock.done113=EasySave.loadBool("calnenor/done.113");
		Gameunlock.done114=EasySave.loadBool("calnenor/done.114");
		Gameunlock.done115=EasySave.loadBool("calnenor/done.115");
		Gameunlock.done116=EasySave.loadBool("calnenor/done.116");
		Gameunlock.done117=EasySave.loadBool("calnenor/done.117");
		Gameunlock.done118=EasySave.loadBool("calnenor/done.118");
		Gameunlock.done119=EasySave.loadBool("calnenor/done.119");
		// done120 closes the block. 120 is also the top level in the rank block, so achievement
		// numbers and level numbers share the same upper bound.
		Gameunlock.done120=EasySave.loadBool("calnenor/done.120");


		//成就奖励
		Gameunlock.plus16=EasySave.loadBool("calnenor/plus.16");
		// Reward flags mirror the achievement block number for number, 16 to 120, with keys
		// "calnenor/plus.N" loading Gameunlock.plusN. Because doneN and plusN are stored under
		// separate keys, they are independent: one can be true while the other is false. Nothing
		// here ties them together or checks one against the other.
		Gameunlock.plus17=EasySave.loadBool("calnenor/plus.17");
		Gameunlock.plus18=EasySave.loadBool("calnenor/plus.18");
		Gameunlock.plus19=EasySave.loadBool("calnenor/plus.19");
		Gameunlock.plus20=EasySave.loadBool("calnenor/plus.20");
		Gameunlock.plus21=EasySave.loadBool("calnenor/plus.21");
		Gameunlock.plus22=EasySave.loadBool("calnenor/plus.22");
		Gameunlock.plus23=EasySave.loadBool("calnenor/plus.23");
		Gameunlock.plus24=EasySave.loadBool("calnenor/plus.24");
		Gameunlock.plus25=EasySave.loadBool("calnenor/plus.25");
		Gameunlock.plus26=EasySave.loadBool("calnenor/plus.26");
		Gameunlock.plus27=EasySave.loadBool("calnenor/plus.27");
		Gameunlock.plus28=EasySave.loadBool("calnenor/plus.28");
		Gameunlock.plus29=EasySave.loadBool("calnenor/plus.29");
		Gameunlock.plus30=EasySave.loadBool("calnenor/plus.30");
		Gameunlock.plus31=EasySave.loadBool("calnenor/plus.31");
		Gameunlock.plus32=EasySave.loadBool("calnenor/plus.32");
		// The ordering ascends from 16 exactly as in the achievement block, so the Nth line of
		// this block and the Nth line of that block always refer to the same number.
		Gameunlock.plus33=EasySave.loadBool("calnenor/plus.33");
		Gameunlock.plus34=EasySave.loadBool("calnenor/plus.34");
		Gameunlock.plus35=EasySave.loadBool("calnenor/plus.35");
		Gameunlock.plus36=EasySave.loadBool("calnenor/plus.36");
		Gameunlock.plus37=EasySave.loadBool("calnenor/plus.37");
		Gameunlock.plus38=EasySave.loadBool("calnenor/plus.38");
		Gameunlock.plus39=EasySave.loadBool("calnenor/plus.39");
		Gameunlock.plus40=EasySave.loadBool("calnenor/plus.40");
		Gameunlock.plus41=EasySave.loadBool("calnenor/plus.41");
		Gameunlock.plus42=EasySave.loadBool("calnenor/plus.42");
		Gameunlock.plus43=EasySave.loadBool("calnenor/plus.43");
		Gameunlock.plus44=EasySave.loadBool("calnenor/plus.44");
		Gameunlock.plus45=EasySave.loadBool("calnenor/plus.45");
		Gameunlock.plus46=EasySave.loadBool("calnenor/plus.46");
		Gameunlock.plus47=EasySave.loadBool("calnenor/plus.47");
		Gameunlock.plus48=EasySave.loadBool("calnenor/plus.48");
		Gameunlock.plus49=EasySave.loadBool("calnenor/plus.49");
		Gameunlock.plus50=EasySave.loadBool("calnenor/plus.50");
		Gameunlock.plus51=EasySave.loadBool("calnenor/plus.51");
		Gameunlock.plus52=EasySave.loadBool("calnenor/plus.52");
		Gameunlock.plus53=EasySave.loadBool("calnenor/plus.53");
		Gameunlock.plus54=EasySave.loadBool("calnenor/plus.54");
		Gameunlock.plus55=EasySave.loadBool("calnenor/plus.55");
		Gameunlock.plus56=EasySave.loadBool("calnenor/plus.56");
		Gameunlock.plus57=EasySave.loadBool("calnenor/plus.57");
		Gameunlock.plus58=EasySave.loadBool("calnenor/plus.58");
		Gameunlock.plus59=EasySave.loadBool("calnenor/plus.59");
		Gameunlock.plus60=EasySave.loadBool("calnenor/plus.60");
		Gameunlock.plus61=EasySave.loadBool("calnenor/plus.61");
		Gameunlock.plus62=EasySave.loadBool("calnenor/plus.62");
		// Like the achievement block, this sequence has no gaps: 105 reads, each key's number
		// equal to its field's number. For example, "calnenor/plus.63" feeds plus63.
		Gameunlock.plus63=EasySave.loadBool("calnenor/plus.63");
		Gameunlock.plus64=EasySave.loadBool("calnenor/plus.64");
		Gameunlock.plus65=EasySave.loadBool("calnenor/plus.65");
		Gameunlock.plus66=EasySave.loadBool("calnenor/plus.66");
		Gameunlock.plus67=EasySave.loadBool("calnenor/plus.67");
		Gameunlock.plus68=EasySave.loadBool("calnenor/plus.68");
		Gameunlock.plus69=EasySave.loadBool("calnenor/plus.69");
		Gameunlock.plus70=EasySave.loadBool("calnenor/plus.70");
		Gameunlock.plus71=EasySave.loadBool("calnenor/plus.71");
		Gameunlock.plus72=EasySave.loadBool("calnenor/plus.72");
		Gameunlock.plus73=EasySave.loadBool("calnenor/plus.73");
		Gameunlock.plus74=EasySave.loadBool("calnenor/plus.74");
		Gameunlock.plus75=EasySave.loadBool("calnenor/plus.75");
		Gameunlock.plus76=EasySave.loadBool("calnenor/plus.76");
		Gameunlock.plus77=EasySave.loadBool("calnenor/plus.77");
		Gameunlock.plus78=EasySave.loadBool("calnenor/plus.78");
		Gameunlock.plus79=EasySave.loadBool("calnenor/plus.79");
		Gameunlock.plus80=EasySave.loadBool("calnenor/plus.80");
		Gameunlock.plus81=EasySave.loadBool("calnenor/plus.81");
		Gameunlock.plus82=EasySave.loadBool("calnenor/plus.82");
		Gameunlock.plus83=EasySave.loadBool("calnenor/plus.83");
		Gameunlock.plus84=EasySave.loadBool("calnenor/plus.84");
		Gameunlock.plus85=EasySave.loadBool("calnenor/plus.85");
		Gameunlock.plus86=EasySave.loadBool("calnenor/plus.86");
		Gameunlock.plus87=EasySave.loadBool("calnenor/plus.87");
		Gameunlock.plus88=EasySave.loadBool("calnenor/plus.88");
		Gameunlock.plus89=EasySave.loadBool("calnenor/plus.89");
		Gameunlock.plus90=EasySave.loadBool("calnenor/plus.90");
		Gameunlock.plus91=EasySave.loadBool("calnenor/plus.91");
		Gameunlock.plus92=EasySave.loadBool("calnenor/plus.92");
		Gameunlock.plus93=EasySave.loadBool("calnenor/plus.93");
		Gameunlock.plus94=EasySave.loadBool("calnenor/plus.94");
		Gameunlock.plus95=EasySave.loadBool("calnenor/plus.95");
		Gameunlock.plus96=EasySave.loadBool("calnenor/plus.96");
		Gameunlock.plus97=EasySave.loadBool("calnenor/plus.97");
		Gameunlock.plus98=EasySave.loadBool("calnenor/plus.98");
		Gameunlock.plus99=EasySave.loadBool("calnenor/plus.99");
		Gameunlock.plus100=EasySave.loadBool("calnenor/plus.100");
		Gameunlock.plus101=EasySave.loadBool("calnenor/plus.101");
		Gameunlock.plus102=EasySave.loadBool("calnenor/plus.102");
		Gameunlock.plus103=EasySave.loadBool("calnenor/plus.103");
		Gameunlock.plus104=EasySave.loadBool("calnenor/plus.104");
		Gameunlock.plus105=EasySave.loadBool("calnenor/plus.105");
		Gameunlock.plus106=EasySave.loadBool("calnenor/plus.106");
		Gameunlock.plus107=EasySave.loadBool("calnenor/plus.107");
		Gameunlock.plus108=EasySave.loadBool("calnenor/plus.108");
		Gameunlock.plus109=EasySave.loadBool("calnenor/plus.109");
		Gameunlock.plus110=EasySave.loadBool("calnenor/plus.110");
		Gameunlock.plus111=EasySave.loadBool("calnenor/plus.111");
		Gameunlock.plus112=EasySave.loadBool("calnenor/plus.112");
		Gameunlock.plus113=EasySave.loadBool("calnenor/plus.113");
		Gameunlock.plus114=EasySave.loadBool("calnenor/plus.114");
		Gameunlock.plus115=EasySave.loadBool("calnenor/plus.115");
		Gameunlock.plus116=EasySave.loadBool("calnenor/plus.116");
		Gameunlock.plus117=EasySave.loadBool("calnenor/plus.117");
		Gameunlock.plus118=EasySave.loadBool("calnenor/plus.118");
		Gameunlock.plus119=EasySave.loadBool("calnenor/plus.119");
		// plus120 is the last reward read. Together with the achievement block, that makes 210
		// flags keyed by the numbers 16 to 120.
		Gameunlock.plus120=EasySave.loadBool("calnenor/plus.120");

		//排行星星
		//各关登记情况
		RankProgress.rank3lvl1=EasySave.loadBool("calnenor/rank/rank3.lvl1");
		// Rank flags use the deeper path "calnenor/rank/rankR.lvlL", with R read as 3, then 2,
		// then 1, and L from 1 to 120. That gives three booleans per level and 360 reads in all;
		// level 1's rank3 flag is read just above. The three flags are separate entries rather
		// than one stored number, so nothing in the data forces a pattern on them. A level can
		// load with rank3 set and rank1 clear.
		RankProgress.rank2lvl1=EasySave.loadBool("calnenor/rank/rank2.lvl1");
		RankProgress.rank1lvl1=EasySave.loadBool("calnenor/rank/rank1.lvl1");
	
		// Worked example of the naming: level 2 reads "calnenor/rank/rank3.lvl2",
		// "calnenor/rank/rank2.lvl2" and "calnenor/rank/rank1.lvl2" into rank3lvl2, rank2lvl2 and
		// rank1lvl2 on RankProgress. The same three-line pattern repeats for every level through
		// 120.
		RankProgress.rank3lvl2=EasySave.loadBool("calnenor/rank/rank3.lvl2");
		RankProgress.rank2lvl2=EasySave.loadBool("calnenor/rank/rank2.lvl2");
		RankProgress.rank1lvl2=EasySave.loadBool("calnenor/rank/rank1.lvl2");
	
		RankProgress.rank3lvl3=EasySave.loadBool("calnenor/rank/rank3.lvl3");
		RankProgress.rank2lvl3=EasySave.loadBool("calnenor/rank/rank2.lvl3");
		RankProgress.rank1lvl3=EasySave.loadBool("calnenor/rank/rank1.lvl3");
	
		RankProgress.rank3lvl4=EasySave.loadBool("calnenor/rank/rank3.lvl4");
		RankProgress.rank2lvl4=EasySave.loadBool("calnenor/rank/rank2.lvl4");
		RankProgress.rank1lvl4=EasySave.loadBool("calnenor/rank/rank1.lvl4");
	
		RankProgress.rank3lvl5=EasySave.loadBool("calnenor/rank/rank3.lvl5");
		RankProgress.rank2lvl5=EasySave.loadBool("calnenor/rank/rank2.lvl5");
		RankProgress.rank1lvl5=EasySave.loadBool("calnenor/rank/rank1.lvl5");
	
		RankProgress.rank3lvl6=EasySave.loadBool("calnenor/rank/rank3.lvl6");
		RankProgress.rank2lvl6=EasySave.loadBool("calnenor/rank/rank2.lvl6");
		RankProgress.rank1lvl6=EasySave.loadBool("calnenor/rank/rank1.lvl6");
	
		RankProgress.rank3lvl7=EasySave.loadBool("calnenor/rank/rank3.lvl7");
		RankProgress.rank2lvl7=EasySave.loadBool("calnenor/rank/rank2.lvl7");
		RankProgress.rank1lvl7=EasySave.loadBool("calnenor/rank/rank1.lvl7");
	
		RankProgress.rank3lvl8=EasySave.loadBool("calnenor/rank/rank3.lvl8");
		RankProgress.rank2lvl8=EasySave.loadBool("calnenor/rank/rank2.lvl8");
		RankProgress.rank1lvl8=EasySave.loadBool("calnenor/rank/rank1.lvl8");
	
		RankProgress.rank3lvl9=EasySave.loadBool("calnenor/rank/rank3.lvl9");
		RankProgress.rank2lvl9=EasySave.loadBool("calnenor/rank/rank2.lvl9");
		RankProgress.rank1lvl9=EasySave.loadBool("calnenor/rank/rank1.lvl9");
	
		RankProgress.rank3lvl10=EasySave.loadBool("calnenor/rank/rank3.lvl10");
		RankProgress.rank2lvl10=EasySave.loadBool("calnenor/rank/rank2.lvl10");
		RankProgress.rank1lvl10=EasySave.loadBool("calnenor/rank/rank1.lvl10");
		
		RankProgress.rank3lvl11=EasySave.loadBool("calnenor/rank/rank3.lvl11");
		RankProgress.rank2lvl11=EasySave.loadBool("calnenor/rank/rank2.lvl11");
		RankProgress.rank1lvl11=EasySave.loadBool("calnenor/rank/rank1.lvl11");
	
		RankProgress.rank3lvl12=EasySave.loadBool("calnenor/rank/rank3.lvl12");
		RankProgress.rank2lvl12=EasySave.loadBool("calnenor/rank/rank2.lvl12");
		RankProgress.rank1lvl12=EasySave.loadBool("calnenor/rank/rank1.lvl12");
	
		RankProgress.rank3lvl13=EasySave.loadBool("calnenor/rank/rank3.lvl13");
		RankProgress.rank2lvl13=EasySave.loadBool("calnenor/rank/rank2.lvl13");
		RankProgress.rank1lvl13=EasySave.loadBool("calnenor/rank/rank1.lvl13");
	
		RankProgress.rank3lvl14=EasySave.loadBool("calnenor/rank/rank3.lvl14");
		RankProgress.rank2lvl14=EasySave.loadBool("calnenor/rank/rank2.lvl14");
		RankProgress.rank1lvl14=EasySave.loadBool("calnenor/rank/rank1.lvl14");
	
		RankProgress.rank3lvl15=EasySave.loadBool("calnenor/rank/rank3.lvl15");
		RankProgress.rank2lvl15=EasySave.loadBool("calnenor/rank/rank2.lvl15");
		RankProgress.rank1lvl15=EasySave.loadBool("calnenor/rank/rank1.lvl15");
	
		RankProgress.rank3lvl16=EasySave.loadBool("calnenor/rank/rank3.lvl16");
		RankProgress.rank2lvl16=EasySave.loadBool("calnenor/rank/rank2.lvl16");
		RankProgress.rank1lvl16=EasySave.loadBool("calnenor/rank/rank1.lvl16");
	
		RankProgress.rank3lvl17=EasySave.loadBool("calnenor/rank/rank3.lvl17");
		RankProgress.rank2lvl17=EasySave.loadBool("calnenor/rank/rank2.lvl17");
		RankProgress.rank1lvl17=EasySave.loadBool("calnenor/rank/rank1.lvl17");
	
		RankProgress.rank3lvl18=EasySave.loadBool("calnenor/rank/rank3.lvl18");
		RankProgress.rank2lvl18=EasySave.loadBool("calnenor/rank/rank2.lvl18");
		RankProgress.rank1lvl18=EasySave.loadBool("calnenor/rank/rank1.lvl18");
	
		RankProgress.rank3lvl19=EasySave.loadBool("calnenor/rank/rank3.lvl19");
		RankProgress.rank2lvl19=EasySave.loadBool("calnenor/rank/rank2.lvl19");
		RankProgress.rank1lvl19=EasySave.loadBool("calnenor/rank/rank1.lvl19");
	
		RankProgress.rank3lvl20=EasySave.loadBool("calnenor/rank/rank3.lvl20");
		RankProgress.rank2lvl20=EasySave.loadBool("calnenor/rank/rank2.lvl20");
		RankProgress.rank1lvl20=EasySave.loadBool("calnenor/rank/rank1.lvl20");
	
		RankProgress.rank3lvl21=EasySave.loadBool("calnenor/rank/rank3.lvl21");
		RankProgress.rank2lvl21=EasySave.loadBool("calnenor/rank/rank2.lvl21");
		RankProgress.rank1lvl21=EasySave.loadBool("calnenor/rank/rank1.lvl21");
	
		RankProgress.rank3lvl22=EasySave.loadBool("calnenor/rank/rank3.lvl22");
		RankProgress.rank2lvl22=EasySave.loadBool("calnenor/rank/rank2.lvl22");
		RankProgress.rank1lvl22=EasySave.loadBool("calnenor/rank/rank1.lvl22");
	
		RankProgress.rank3lvl23=EasySave.loadBool("calnenor/rank/rank3.lvl23");
		RankProgress.rank2lvl23=EasySave.loadBool("calnenor/rank/rank2.lvl23");
		RankProgress.rank1lvl23=EasySave.loadBool("calnenor/rank/rank1.lvl23");
	
		RankProgress.rank3lvl24=EasySave.loadBool("calnenor/rank/rank3.lvl24");
		RankProgress.rank2lvl24=EasySave.loadBool("calnenor/rank/rank2.lvl24");
		RankProgress.rank1lvl24=EasySave.loadBool("calnenor/rank/rank1.lvl24");
	
		RankProgress.rank3lvl25=EasySave.loadBool("calnenor/rank/rank3.lvl25");
		RankProgress.rank2lvl25=EasySave.loadBool("calnenor/rank/rank2.lvl25");
		RankProgress.rank1lvl25=EasySave.loadBool("calnenor/rank/rank1.lvl25");
	
		RankProgress.rank3lvl26=EasySave.loadBool("calnenor/rank/rank3.lvl26");
		RankProgress.rank2lvl26=EasySave.loadBool("calnenor/rank/rank2.lvl26");
		RankProgress.rank1lvl26=EasySave.loadBool("calnenor/rank/rank1.lvl26");
	
		RankProgress.rank3lvl27=EasySave.loadBool("calnenor/rank/rank3.lvl27");
		RankProgress.rank2lvl27=EasySave.loadBool("calnenor/rank/rank2.lvl27");
		RankProgress.rank1lvl27=EasySave.loadBool("calnenor/rank/rank1.lvl27");
	
		RankProgress.rank3lvl28=EasySave.loadBool("calnenor/rank/rank3.lvl28");
		RankProgress.rank2lvl28=EasySave.loadBool("calnenor/rank/rank2.lvl28");
		RankProgress.rank1lvl28=EasySave.loadBool("calnenor/rank/rank1.lvl28");
	
		RankProgress.rank3lvl29=EasySave.loadBool("calnenor/rank/rank3.lvl29");
		RankProgress.rank2lvl29=EasySave.loadBool("calnenor/rank/rank2.lvl29");
		RankProgress.rank1lvl29=EasySave.loadBool("calnenor/rank/rank1.lvl29");
	
		RankProgress.rank3lvl30=EasySave.loadBool("calnenor/rank/rank3.lvl30");
		RankProgress.rank2lvl30=EasySave.loadBool("calnenor/rank/rank2.lvl30");
		RankProgress.rank1lvl30=EasySave.loadBool("calnenor/rank/rank1.lvl30");
		
		RankProgress.rank3lvl31=EasySave.loadBool("calnenor/rank/rank3.lvl31");
		RankProgress.rank2lvl31=EasySave.loadBool("calnenor/rank/rank2.lvl31");
		RankProgress.rank1lvl31=EasySave.loadBool("calnenor/rank/rank1.lvl31");
	
		RankProgress.rank3lvl32=EasySave.loadBool("calnenor/rank/rank3.lvl32");
		RankProgress.rank2lvl32=EasySave.loadBool("calnenor/rank/rank2.lvl32");
		RankProgress.rank1lvl32=EasySave.loadBool("calnenor/rank/rank1.lvl32");
	
		RankProgress.rank3lvl33=EasySave.loadBool("calnenor/rank/rank3.lvl33");
		RankProgress.rank2lvl33=EasySave.loadBool("calnenor/rank/rank2.lvl33");
		RankProgress.rank1lvl33=EasySave.loadBool("calnenor/rank/rank1.lvl33");
	
		RankProgress.rank3lvl34=EasySave.loadBool("calnenor/rank/rank3.lvl34");
		RankProgress.rank2lvl34=EasySave.loadBool("calnenor/rank/rank2.lvl34");
		RankProgress.rank1lvl34=EasySave.loadBool("calnenor/rank/rank1.lvl34");
	
		RankProgress.rank3lvl35=EasySave.loadBool("calnenor/rank/rank3.lvl35");
		RankProgress.rank2lvl35=EasySave.loadBool("calnenor/rank/rank2.lvl35");
		RankProgress.rank1lvl35=EasySave.loadBool("calnenor/rank/rank1.lvl35");
	
		// Every rank flag is its own static field on RankProgress, so 360 fields must stay in step
		// with these keys. The key text and the field name must carry the same rank digit and the
		// same level number, or a flag loads onto the wrong level.
		RankProgress.rank3lvl36=EasySave.loadBool("calnenor/rank/rank3.lvl36");
		RankProgress.rank2lvl36=EasySave.loadBool("calnenor/rank/rank2.lvl36");
		RankProgress.rank1lvl36=EasySave.loadBool("calnenor/rank/rank1.lvl36");
	
		RankProgress.rank3lvl37=EasySave.loadBool("calnenor/rank/rank3.lvl37");
		RankProgress.rank2lvl37=EasySave.loadBool("calnenor/rank/rank2.lvl37");
		RankProgress.rank1lvl37=EasySave.loadBool("calnenor/rank/rank1.lvl37");
	
		RankProgress.rank3lvl38=EasySave.loadBool("calnenor/rank/rank3.lvl38");
		RankProgress.rank2lvl38=EasySave.loadBool("calnenor/rank/rank2.lvl38");
		RankProgress.rank1lvl38=EasySave.loadBool("calnenor/rank/rank1.lvl38");
	
		RankProgress.rank3lvl39=EasySave.loadBool("calnenor/rank/rank3.lvl39");
		RankProgress.rank2lvl39=EasySave.loadBool("calnenor/rank/rank2.lvl39");
		RankProgress.rank1lvl39=EasySave.loadBool("calnenor/rank/rank1.lvl39");
	
		RankProgress.rank3lvl40=EasySave.loadBool("calnenor/rank/rank3.lvl40");
		RankProgress.rank2lvl40=EasySave.loadBool("calnenor/rank/rank2.lvl40");
		RankProgress.rank1lvl40=EasySave.loadBool("calnenor/rank/rank1.lvl40");
	
		RankProgress.rank3lvl41=EasySave.loadBool("calnenor/rank/rank3.lvl41");
		RankProgress.rank2lvl41=EasySave.loadBool("calnenor/rank/rank2.lvl41");
		RankProgress.rank1lvl41=EasySave.loadBool("calnenor/rank/rank1.lvl41");
	
		RankProgress.rank3lvl42=EasySave.loadBool("calnenor/rank/rank3.lvl42");
		RankProgress.rank2lvl42=EasySave.loadBool("calnenor/rank/rank2.lvl42");
		RankProgress.rank1lvl42=EasySave.loadBool("calnenor/rank/rank1.lvl42");
	
		RankProgress.rank3lvl43=EasySave.loadBool("calnenor/rank/rank3.lvl43");
		RankProgress.rank2lvl43=EasySave.loadBool("calnenor/rank/rank2.lvl43");
		RankProgress.rank1lvl43=EasySave.loadBool("calnenor/rank/rank1.lvl43");
	
		RankProgress.rank3lvl44=EasySave.loadBool("calnenor/rank/rank3.lvl44");
		RankProgress.rank2lvl44=EasySave.loadBool("calnenor/rank/rank2.lvl44");
		RankProgress.rank1lvl44=EasySave.loadBool("calnenor/rank/rank1.lvl44");
	
		RankProgress.rank3lvl45=EasySave.loadBool("calnenor/rank/rank3.lvl45");
		RankProgress.rank2lvl45=EasySave.loadBool("calnenor/rank/rank2.lvl45");
		RankProgress.rank1lvl45=EasySave.loadBool("calnenor/rank/rank1.lvl45");
	
		RankProgress.rank3lvl46=EasySave.loadBool("calnenor/rank/rank3.lvl46");
		RankProgress.rank2lvl46=EasySave.loadBool("calnenor/rank/rank2.lvl46");
		RankProgress.rank1lvl46=EasySave.loadBool("calnenor/rank/rank1.lvl46");
	
		RankProgress.rank3lvl47=EasySave.loadBool("calnenor/rank/rank3.lvl47");
		RankProgress.rank2lvl47=EasySave.loadBool("calnenor/rank/rank2.lvl47");
		RankProgress.rank1lvl47=EasySave.loadBool("calnenor/rank/rank1.lvl47");
	
		RankProgress.rank3lvl48=EasySave.loadBool("calnenor/rank/rank3.lvl48");
		// Reads run strictly in sequence. At this point levels 1 to 47 are fully loaded and level
		// 48's rank3 is already set, so an exception here would leave level 48 half-loaded and
		// doness false.
		RankProgress.rank2lvl48=EasySave.loadBool("calnenor/rank/rank2.lvl48");
		RankProgress.rank1lvl48=EasySave.loadBool("calnenor/rank/rank1.lvl48");
	
		RankProgress.rank3lvl49=EasySave.loadBool("calnenor/rank/rank3.lvl49");
		RankProgress.rank2lvl49=EasySave.loadBool("calnenor/rank/rank2.lvl49");
		RankProgress.rank1lvl49=EasySave.loadBool("calnenor/rank/rank1.lvl49");
	
		RankProgress.rank3lvl50=EasySave.loadBool("calnenor/rank/rank3.lvl50");
		RankProgress.rank2lvl50=EasySave.loadBool("calnenor/rank/rank2.lvl50");
		RankProgress.rank1lvl50=EasySave.loadBool("calnenor/rank/rank1.lvl50");
	
		RankProgress.rank3lvl51=EasySave.loadBool("calnenor/rank/rank3.lvl51");
		RankProgress.rank2lvl51=EasySave.loadBool("calnenor/rank/rank2.lvl51");
		RankProgress.rank1lvl51=EasySave.loadBool("calnenor/rank/rank1.lvl51");
	
		RankProgress.rank3lvl52=EasySave.loadBool("calnenor/rank/rank3.lvl52");
		RankProgress.rank2lvl52=EasySave.loadBool("calnenor/rank/rank2.lvl52");
		RankProgress.rank1lvl52=EasySave.loadBool("calnenor/rank/rank1.lvl52");
		
		RankProgress.rank3lvl53=EasySave.loadBool("calnenor/rank/rank3.lvl53");
		RankProgress.rank2lvl53=EasySave.loadBool("calnenor/rank/rank2.lvl53");
		RankProgress.rank1lvl53=EasySave.loadBool("calnenor/rank/rank1.lvl53");
	
		RankProgress.rank3lvl54=EasySave.loadBool("calnenor/rank/rank3.lvl54");
		RankProgress.rank2lvl54=EasySave.loadBool("calnenor/rank/rank2.lvl54");
		RankProgress.rank1lvl54=EasySave.loadBool("calnenor/rank/rank1.lvl54");
	
		RankProgress.rank3lvl55=EasySave.loadBool("calnenor/rank/rank3.lvl55");
		RankProgress.rank2lvl55=EasySave.loadBool("calnenor/rank/rank2.lvl55");
		RankProgress.rank1lvl55=EasySave.loadBool("calnenor/rank/rank1.lvl55");
	
		RankProgress.rank3lvl56=EasySave.loadBool("calnenor/rank/rank3.lvl56");
		RankProgress.rank2lvl56=EasySave.loadBool("calnenor/rank/rank2.lvl56");
		RankProgress.rank1lvl56=EasySave.loadBool("calnenor/rank/rank1.lvl56");
	
		RankProgress.rank3lvl57=EasySave.loadBool("calnenor/rank/rank3.lvl57");
		RankProgress.rank2lvl57=EasySave.loadBool("calnenor/rank/rank2.lvl57");
		RankProgress.rank1lvl57=EasySave.loadBool("calnenor/rank/rank1.lvl57");
	
		RankProgress.rank3lvl58=EasySave.loadBool("calnenor/rank/rank3.lvl58");
		RankProgress.rank2lvl58=EasySave.loadBool("calnenor/rank/rank2.lvl58");
		RankProgress.rank1lvl58=EasySave.loadBool("calnenor/rank/rank1.lvl58");
	
		RankProgress.rank3lvl59=EasySave.loadBool("calnenor/rank/rank3.lvl59");
		RankProgress.rank2lvl59=EasySave.loadBool("calnenor/rank/rank2.lvl59");
		RankProgress.rank1lvl59=EasySave.loadBool("calnenor/rank/rank1.lvl59");
	
		RankProgress.rank3lvl60=EasySave.loadBool("calnenor/rank/rank3.lvl60");
		RankProgress.rank2lvl60=EasySave.loadBool("calnenor/rank/rank2.lvl60");
		RankProgress.rank1lvl60=EasySave.loadBool("calnenor/rank/rank1.lvl60");
	
		RankProgress.rank3lvl61=EasySave.loadBool("calnenor/rank/rank3.lvl61");
		RankProgress.rank2lvl61=EasySave.loadBool("calnenor/rank/rank2.lvl61");
		RankProgress.rank1lvl61=EasySave.loadBool("calnenor/rank/rank1.lvl61");
		
		RankProgress.rank3lvl62=EasySave.loadBool("calnenor/rank/rank3.lvl62");
		RankProgress.rank2lvl62=EasySave.loadBool("calnenor/rank/rank2.lvl62");
		RankProgress.rank1lvl62=EasySave.loadBool("calnenor/rank/rank1.lvl62");
	
		RankProgress.rank3lvl63=EasySave.loadBool("calnenor/rank/rank3.lvl63");
		RankProgress.rank2lvl63=EasySave.loadBool("calnenor/rank/rank2.lvl63");
		RankProgress.rank1lvl63=EasySave.loadBool("calnenor/rank/rank1.lvl63");
	
		RankProgress.rank3lvl64=EasySave.loadBool("calnenor/rank/rank3.lvl64");
		RankProgress.rank2lvl64=EasySave.loadBool("calnenor/rank/rank2.lvl64");
		RankProgress.rank1lvl64=EasySave.loadBool("calnenor/rank/rank1.lvl64");
	
		RankProgress.rank3lvl65=EasySave.loadBool("calnenor/rank/rank3.lvl65");
		RankProgress.rank2lvl65=EasySave.loadBool("calnenor/rank/rank2.lvl65");
		RankProgress.rank1lvl65=EasySave.loadBool("calnenor/rank/rank1.lvl65");
	
		RankProgress.rank3lvl66=EasySave.loadBool("calnenor/rank/rank3.lvl66");
		RankProgress.rank2lvl66=EasySave.loadBool("calnenor/rank/rank2.lvl66");
		RankProgress.rank1lvl66=EasySave.loadBool("calnenor/rank/rank1.lvl66");
	
		RankProgress.rank3lvl67=EasySave.loadBool("calnenor/rank/rank3.lvl67");
		RankProgress.rank2lvl67=EasySave.loadBool("calnenor/rank/rank2.lvl67");
		RankProgress.rank1lvl67=EasySave.loadBool("calnenor/rank/rank1.lvl67");
	
		RankProgress.rank3lvl68=EasySave.loadBool("calnenor/rank/rank3.lvl68");
		RankProgress.rank2lvl68=EasySave.loadBool("calnenor/rank/rank2.lvl68");
		RankProgress.rank1lvl68=EasySave.loadBool("calnenor/rank/rank1.lvl68");
	
		RankProgress.rank3lvl69=EasySave.loadBool("calnenor/rank/rank3.lvl69");
		RankProgress.rank2lvl69=EasySave.loadBool("calnenor/rank/rank2.lvl69");
		RankProgress.rank1lvl69=EasySave.loadBool("calnenor/rank/rank1.lvl69");
	
		RankProgress.rank3lvl70=EasySave.loadBool("calnenor/rank/rank3.lvl70");
		RankProgress.rank2lvl70=EasySave.loadBool("calnenor/rank/rank2.lvl70");
		RankProgress.rank1lvl70=EasySave.loadBool("calnenor/rank/rank1.lvl70");
	
		RankProgress.rank3lvl71=EasySave.loadBool("calnenor/rank/rank3.lvl71");
		RankProgress.rank2lvl71=EasySave.loadBool("calnenor/rank/rank2.lvl71");
		RankProgress.rank1lvl71=EasySave.loadBool("calnenor/rank/rank1.lvl71");
	
		RankProgress.rank3lvl72=EasySave.loadBool("calnenor/rank/rank3.lvl72");
		RankProgress.rank2lvl72=EasySave.loadBool("calnenor/rank/rank2.lvl72");
		RankProgress.rank1lvl72=EasySave.loadBool("calnenor/rank/rank1.lvl72");
	
		RankProgress.rank3lvl73=EasySave.loadBool("calnenor/rank/rank3.lvl73");
		RankProgress.rank2lvl73=EasySave.loadBool("calnenor/rank/rank2.lvl73");
		RankProgress.rank1lvl73=EasySave.loadBool("calnenor/rank/rank1.lvl73");
	
		RankProgress.rank3lvl74=EasySave.loadBool("calnenor/rank/rank3.lvl74");
		RankProgress.rank2lvl74=EasySave.loadBool("calnenor/rank/rank2.lvl74");
		RankProgress.rank1lvl74=EasySave.loadBool("calnenor/rank/rank1.lvl74");
	
		RankProgress.rank3lvl75=EasySave.loadBool("calnenor/rank/rank3.lvl75");
		RankProgress.rank2lvl75=EasySave.loadBool("calnenor/rank/rank2.lvl75");
		RankProgress.rank1lvl75=EasySave.loadBool("calnenor/rank/rank1.lvl75");
	
		RankProgress.rank3lvl76=EasySave.loadBool("calnenor/rank/rank3.lvl76");
		RankProgress.rank2lvl76=EasySave.loadBool("calnenor/rank/rank2.lvl76");
		RankProgress.rank1lvl76=EasySave.loadBool("calnenor/rank/rank1.lvl76");
	
		RankProgress.rank3lvl77=EasySave.loadBool("calnenor/rank/rank3.lvl77");
		RankProgress.rank2lvl77=EasySave.loadBool("calnenor/rank/rank2.lvl77");
		RankProgress.rank1lvl77=EasySave.loadBool("calnenor/rank/rank1.lvl77");
	
		RankProgress.rank3lvl78=EasySave.loadBool("calnenor/rank/rank3.lvl78");
		RankProgress.rank2lvl78=EasySave.loadBool("calnenor/rank/rank2.lvl78");
		RankProgress.rank1lvl78=EasySave.loadBool("calnenor/rank/rank1.lvl78");
		// From here on, two levels share each blank-line group. Each level still has its own three
		// reads, in the same rank3, rank2, rank1 order, and the numbering continues without gaps.
		RankProgress.rank3lvl79=EasySave.loadBool("calnenor/rank/rank3.lvl79");
		RankProgress.rank2lvl79=EasySave.loadBool("calnenor/rank/rank2.lvl79");
		RankProgress.rank1lvl79=EasySave.loadBool("calnenor/rank/rank1.lvl79");
	
		RankProgress.rank3lvl80=EasySave.loadBool("calnenor/rank/rank3.lvl80");
		RankProgress.rank2lvl80=EasySave.loadBool("calnenor/rank/rank2.lvl80");
		RankProgress.rank1lvl80=EasySave.loadBool("calnenor/rank/rank1.lvl80");
		RankProgress.rank3lvl81=EasySave.loadBool("calnenor/rank/rank3.lvl81");
		RankProgress.rank2lvl81=EasySave.loadBool("calnenor/rank/rank2.lvl81");
		RankProgress.rank1lvl81=EasySave.loadBool("calnenor/rank/rank1.lvl81");
	
		RankProgress.rank3lvl82=EasySave.loadBool("calnenor/rank/rank3.lvl82");
		RankProgress.rank2lvl82=EasySave.loadBool("calnenor/rank/rank2.lvl82");
		RankProgress.rank1lvl82=EasySave.loadBool("calnenor/rank/rank1.lvl82");
		RankProgress.rank3lvl83=EasySave.loadBool("calnenor/rank/rank3.lvl83");
		RankProgress.rank2lvl83=EasySave.loadBool("calnenor/rank/rank2.lvl83");
		RankProgress.rank1lvl83=EasySave.loadBool("calnenor/rank/rank1.lvl83");
	
		RankProgress.rank3lvl84=EasySave.loadBool("calnenor/rank/rank3.lvl84");
		RankProgress.rank2lvl84=EasySave.loadBool("calnenor/rank/rank2.lvl84");
		RankProgress.rank1lvl84=EasySave.loadBool("calnenor/rank/rank1.lvl84");
		RankProgress.rank3lvl85=EasySave.loadBool("calnenor/rank/rank3.lvl85");
		RankProgress.rank2lvl85=EasySave.loadBool("calnenor/rank/rank2.lvl85");
		RankProgress.rank1lvl85=EasySave.loadBool("calnenor/rank/rank1.lvl85");
	
		RankProgress.rank3lvl86=EasySave.loadBool("calnenor/rank/rank3.lvl86");
		RankProgress.rank2lvl86=EasySave.loadBool("calnenor/rank/rank2.lvl86");
		RankProgress.rank1lvl86=EasySave.loadBool("calnenor/rank/rank1.lvl86");
		RankProgress.rank3lvl87=EasySave.loadBool("calnenor/rank/rank3.lvl87");
		RankProgress.rank2lvl87=EasySave.loadBool("calnenor/rank/rank2.lvl87");
		RankProgress.rank1lvl87=EasySave.loadBool("calnenor/rank/rank1.lvl87");
	
		RankProgress.rank3lvl88=EasySave.loadBool("calnenor/rank/rank3.lvl88");
		RankProgress.rank2lvl88=EasySave.loadBool("calnenor/rank/rank2.lvl88");
		RankProgress.rank1lvl88=EasySave.loadBool("calnenor/rank/rank1.lvl88");
		RankProgress.rank3lvl89=EasySave.loadBool("calnenor/rank/rank3.lvl89");
		RankProgress.rank2lvl89=EasySave.loadBool("calnenor/rank/rank2.lvl89");
		RankProgress.rank1lvl89=EasySave.loadBool("calnenor/rank/rank1.lvl89");
	
		RankProgress.rank3lvl90=EasySave.loadBool("calnenor/rank/rank3.lvl90");
		RankProgress.rank2lvl90=EasySave.loadBool("calnenor/rank/rank2.lvl90");
		RankProgress.rank1lvl90=EasySave.loadBool("calnenor/rank/rank1.lvl90");
		RankProgress.rank3lvl91=EasySave.loadBool("calnenor/rank/rank3.lvl91");
		RankProgress.rank2lvl91=EasySave.loadBool("calnenor/rank/rank2.lvl91");
		RankProgress.rank1lvl91=EasySave.loadBool("calnenor/rank/rank1.lvl91");
	
		RankProgress.rank3lvl92=EasySave.loadBool("calnenor/rank/rank3.lvl92");
		RankProgress.rank2lvl92=EasySave.loadBool("calnenor/rank/rank2.lvl92");
		RankProgress.rank1lvl92=EasySave.loadBool("calnenor/rank/rank1.lvl92");
		RankProgress.rank3lvl93=EasySave.loadBool("calnenor/rank/rank3.lvl93");
		RankProgress.rank2lvl93=EasySave.loadBool("calnenor/rank/rank2.lvl93");
		RankProgress.rank1lvl93=EasySave.loadBool("calnenor/rank/rank1.lvl93");
	
		RankProgress.rank3lvl94=EasySave.loadBool("calnenor/rank/rank3.lvl94");
		RankProgress.rank2lvl94=EasySave.loadBool("calnenor/rank/rank2.lvl94");
		RankProgress.rank1lvl94=EasySave.loadBool("calnenor/rank/rank1.lvl94");
		RankProgress.rank3lvl95=EasySave.loadBool("calnenor/rank/rank3.lvl95");
		RankProgress.rank2lvl95=EasySave.loadBool("calnenor/rank/rank2.lvl95");
		RankProgress.rank1lvl95=EasySave.loadBool("calnenor/rank/rank1.lvl95");
	
		RankProgress.rank3lvl96=EasySave.loadBool("calnenor/rank/rank3.lvl96");
		RankProgress.rank2lvl96=EasySave.loadBool("calnenor/rank/rank2.lvl96");
		RankProgress.rank1lvl96=EasySave.loadBool("calnenor/rank/rank1.lvl96");
		RankProgress.rank3lvl97=EasySave.loadBool("calnenor/rank/rank3.lvl97");
		RankProgress.rank2lvl97=EasySave.loadBool("calnenor/rank/rank2.lvl97");
		RankProgress.rank1lvl97=EasySave.loadBool("calnenor/rank/rank1.lvl97");
	
		RankProgress.rank3lvl98=EasySave.loadBool("calnenor/rank/rank3.lvl98");
		RankProgress.rank2lvl98=EasySave.loadBool("calnenor/rank/rank2.lvl98");
		RankProgress.rank1lvl98=EasySave.loadBool("calnenor/rank/rank1.lvl98");
		RankProgress.rank3lvl99=EasySave.loadBool("calnenor/rank/rank3.lvl99");
		RankProgress.rank2lvl99=EasySave.loadBool("calnenor/rank/rank2.lvl99");
		RankProgress.rank1lvl99=EasySave.loadBool("calnenor/rank/rank1.lvl99");
	
		RankProgress.rank3lvl100=EasySave.loadBool("calnenor/rank/rank3.lvl100");
		RankProgress.rank2lvl100=EasySave.loadBool("calnenor/rank/rank2.lvl100");
		RankProgress.rank1lvl100=EasySave.loadBool("calnenor/rank/rank1.lvl100");
		RankProgress.rank3lvl101=EasySave.loadBool("calnenor/rank/rank3.lvl101");
		// Worked count: by the time level 101's reads run, 100 levels × 3 = 300 rank flags are
		// loaded, leaving 60 more for levels 101 to 120.
		RankProgress.rank2lvl101=EasySave.loadBool("calnenor/rank/rank2.lvl101");
		RankProgress.rank1lvl101=EasySave.loadBool("calnenor/rank/rank1.lvl101");
	
		RankProgress.rank3lvl102=EasySave.loadBool("calnenor/rank/rank3.lvl102");
		RankProgress.rank2lvl102=EasySave.loadBool("calnenor/rank/rank2.lvl102");
		RankProgress.rank1lvl102=EasySave.loadBool("calnenor/rank/rank1.lvl102");
		RankProgress.rank3lvl103=EasySave.loadBool("calnenor/rank/rank3.lvl103");
		RankProgress.rank2lvl103=EasySave.loadBool("calnenor/rank/rank2.lvl103");
		RankProgress.rank1lvl103=EasySave.loadBool("calnenor/rank/rank1.lvl103");
	
		RankProgress.rank3lvl104=EasySave.loadBool("calnenor/rank/rank3.lvl104");
		RankProgress.rank2lvl104=EasySave.loadBool("calnenor/rank/rank2.lvl104");
		RankProgress.rank1lvl104=EasySave.loadBool("calnenor/rank/rank1.lvl104");
		RankProgress.rank3lvl105=EasySave.loadBool("calnenor/rank/rank3.lvl105");
		RankProgress.rank2lvl105=EasySave.loadBool("calnenor/rank/rank2.lvl105");
		RankProgress.rank1lvl105=EasySave.loadBool("calnenor/rank/rank1.lvl105");
	
		RankProgress.rank3lvl106=EasySave.loadBool("calnenor/rank/rank3.lvl106");
		RankProgress.rank2lvl106=EasySave.loadBool("calnenor/rank/rank2.lvl106");
		RankProgress.rank1lvl106=EasySave.loadBool("calnenor/rank/rank1.lvl106");
		RankProgress.rank3lvl107=EasySave.loadBool("calnenor/rank/rank3.lvl107");
		RankProgress.rank2lvl107=EasySave.loadBool("calnenor/rank/rank2.lvl107");
		RankProgress.rank1lvl107=EasySave.loadBool("calnenor/rank/rank1.lvl107");
	
		RankProgress.rank3lvl108=EasySave.loadBool("calnenor/rank/rank3.lvl108");
		RankProgress.rank2lvl108=EasySave.loadBool("calnenor/rank/rank2.lvl108");
		RankProgress.rank1lvl108=EasySave.loadBool("calnenor/rank/rank1.lvl108");
		RankProgress.rank3lvl109=EasySave.loadBool("calnenor/rank/rank3.lvl109");
		RankProgress.rank2lvl109=EasySave.loadBool("calnenor/rank/rank2.lvl109");
		RankProgress.rank1lvl109=EasySave.loadBool("calnenor/rank/rank1.lvl109");
	
		RankProgress.rank3lvl110=EasySave.loadBool("calnenor/rank/rank3.lvl110");
		RankProgress.rank2lvl110=EasySave.loadBool("calnenor/rank/rank2.lvl110");
		RankProgress.rank1lvl110=EasySave.loadBool("calnenor/rank/rank1.lvl110");
		
		RankProgress.rank3lvl111=EasySave.loadBool("calnenor/rank/rank3.lvl111");
		RankProgress.rank2lvl111=EasySave.loadBool("calnenor/rank/rank2.lvl111");
		RankProgress.rank1lvl111=EasySave.loadBool("calnenor/rank/rank1.lvl111");
	
		RankProgress.rank3lvl112=EasySave.loadBool("calnenor/rank/rank3.lvl112");
		RankProgress.rank2lvl112=EasySave.loadBool("calnenor/rank/rank2.lvl112");
		RankProgress.rank1lvl112=EasySave.loadBool("calnenor/rank/rank1.lvl112");
	
		RankProgress.rank3lvl113=EasySave.loadBool("calnenor/rank/rank3.lvl113");
		RankProgress.rank2lvl113=EasySave.loadBool("calnenor/rank/rank2.lvl113");
		RankProgress.rank1lvl113=EasySave.loadBool("calnenor/rank/rank1.lvl113");
	
		RankProgress.rank3lvl114=EasySave.loadBool("calnenor/rank/rank3.lvl114");
		RankProgress.rank2lvl114=EasySave.loadBool("calnenor/rank/rank2.lvl114");
		RankProgress.rank1lvl114=EasySave.loadBool("calnenor/rank/rank1.lvl114");
	
		RankProgress.rank3lvl115=EasySave.loadBool("calnenor/rank/rank3.lvl115");
		RankProgress.rank2lvl115=EasySave.loadBool("calnenor/rank/rank2.lvl115");
		RankProgress.rank1lvl115=EasySave.loadBool("calnenor/rank/rank1.lvl115");
	
		RankProgress.rank3lvl116=EasySave.loadBool("calnenor/rank/rank3.lvl116");
		RankProgress.rank2lvl116=EasySave.loadBool("calnenor/rank/rank2.lvl116");
		RankProgress.rank1lvl116=EasySave.loadBool("calnenor/rank/rank1.lvl116");
	
		RankProgress.rank3lvl117=EasySave.loadBool("calnenor/rank/rank3.lvl117");
		RankProgress.rank2lvl117=EasySave.loadBool("calnenor/rank/rank2.lvl117");
		RankProgress.rank1lvl117=EasySave.loadBool("calnenor/rank/rank1.lvl117");
	
		RankProgress.rank3lvl118=EasySave.loadBool("calnenor/rank/rank3.lvl118");
		RankProgress.rank2lvl118=EasySave.loadBool("calnenor/rank/rank2.lvl118");
		RankProgress.rank1lvl118=EasySave.loadBool("calnenor/rank/rank1.lvl118");
	
		RankProgress.rank3lvl119=EasySave.loadBool("calnenor/rank/rank3.lvl119");
		RankProgress.rank2lvl119=EasySave.loadBool("calnenor/rank/rank2.lvl119");
		RankProgress.rank1lvl119=EasySave.loadBool("calnenor/rank/rank1.lvl119");
	
		// Level 120 is the last level read. A RankProgress field for any higher level number would
		// not be set by this method.
		RankProgress.rank3lvl120=EasySave.loadBool("calnenor/rank/rank3.lvl120");
		RankProgress.rank2lvl120=EasySave.loadBool("calnenor/rank/rank2.lvl120");
		RankProgress.rank1lvl120=EasySave.loadBool("calnenor/rank/rank1.lvl120");
		//各关登记情况结束

		//详细信息录入
		score.CurrentScore=EasySave.loadInt("calnenor/other/sco.re");
		// Three integer counters follow the score read just above, all under "calnenor/other/":
		// slownum, timenum and cheatnum on numbers. These use loadInt rather than loadBool. No
		// range check is applied, so whatever integer loadInt returns, including zero or a
		// negative number, goes into the field as is.
		numbers.slownum=EasySave.loadInt("calnenor/other/slowmo.tion");
		// The key text here differs from the field name. Keys are not derived from field names
		// anywhere in this method, so renaming either side has to be matched by hand.
		numbers.timenum=EasySave.loadInt("calnenor/other/free.ze");
		numbers.cheatnum=EasySave.loadInt("calnenor/other/cheat.er");

		//声效信息
		gamemusicmanager.musicon=EasySave.loadBool("calnenor/other/mus.ic");
		// The music flag is loaded just above, then checked here. If EasySave reports no entry for
		// the same key "calnenor/other/mus.ic", musicon is forced to true, whatever loadBool
		// returned. A saved false still wins, because the override fires only when the entry does
		// not exist. The load must stay before this check; if the two were swapped, the loaded
		// value would overwrite the default.
		if(!EasySave.fileExists("calnenor/other/mus.ic")) gamemusicmanager.musicon=true;
		// Sound uses the same read-then-default pattern with its own key.
		gamesoundmanager.soundon=EasySave.loadBool("calnenor/other/sou.nd");
		// Because music and sound each check their own entry, they fall back to on independently.
		// If only the sound entry is gone, soundon becomes true while the saved music choice is
		// kept.
		if(!EasySave.fileExists("calnenor/other/sou.nd")) gamesoundmanager.soundon=true;
		// storefirst and stage2warning have no existence check. When their entries are absent,
		// they keep whatever loadBool yields, unlike the two audio flags above.
		Gameunlock.storefirst=EasySave.loadBool("calnenor/other/storefir.st");
		// stage2warning is stored under "calnenor/other/" like storefirst. It is a plain boolean,
		// and nothing here sets a default for it.
		Gameunlock.stage2warning=EasySave.loadBool("calnenor/other/stage2.warn"); 
		//各关数量

		 Gameunlock.numstag2=EasySave.loadInt("calnenor/numstag.2");
		 // Stage counts are integers for stages 2 through 8, seven reads with keys
		 // "calnenor/numstag.N"; the stage 2 read is just above. These keys sit directly under
		 // "calnenor/", not under "other/". No count for stage 1 is read here.
		 Gameunlock.numstag3=EasySave.loadInt("calnenor/numstag.3");
		 Gameunlock.numstag4=EasySave.loadInt("calnenor/numstag.4");
		 Gameunlock.numstag5=EasySave.loadInt("calnenor/numstag.5");
		 Gameunlock.numstag6=EasySave.loadInt("calnenor/numstag.6");
		 Gameunlock.numstag7=EasySave.loadInt("calnenor/numstag.7");
		 // numstag8 is the last data read, so every value this method loads has been assigned
		 // before the completion flag below is set.
		 Gameunlock.numstag8=EasySave.loadInt("calnenor/numstag.8");



		// Setting the flag as the last statement means a true doness shows every read above
		// finished in this call. The field is static and nothing in this class clears it, so it
		// stays true for the rest of the session, even if this component is destroyed or its scene
		// unloaded. A later call to Start rereads the data, but the flag cannot signal that reload
		// because it is already true.
		doness=true;
	
	}

}
