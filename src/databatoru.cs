/*
 * Builds a set of static parallel lookup tables that describe numbered battles, each indexed by a
 * battle id, and fills them with hard-coded data when BatoruData is called. For each id,
 * BatoruData writes a name, two cost-like values (Bsikinn and Btike), up to three enemy ids and a
 * Next flag. From id 6 onward it then calls haibunn, which splits a score across the enemy slots
 * and turns it into the three Blv level values using datakyara.QSE. A final pass doubles Bsikinn
 * and Btike for ids 11 through 299. The tables are static, so other code reads them through the
 * class name, and only after BatoruData has run.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, but every member shown is static, so the data lives at class level
/// and is shared by every component instance, and also by code that never creates one.
/// </summary>
public class databatoru : MonoBehaviour {

	/// <summary>
	/// Sized 410, unlike the 400-slot arrays below; nothing in this class assigns to it, so its
	/// contents come from elsewhere or stay at the default zeros.
	/// </summary>
	public static int[] Bkuria = new int[410];

	/// <summary>
	/// Bname and the int arrays after it form one record per battle id, so one index addresses the
	/// same battle in every array. The ids filled here fall within 1–346, which stays inside the
	/// 400 slots; ids never assigned keep null names and zero values.
	/// </summary>
	public static string[] Bname = new string[400];
	/// <summary>
	/// Set from a literal for each id, then doubled by the closing loop for ids 11–299; ids 1–10
	/// and 301–346 keep the literal as written.
	/// </summary>
	public static int[] Bsikinn = new int[400];
	/// <summary>
	/// Handled like Bsikinn: a literal per id, doubled for ids 11–299. The largest value written
	/// here is 26000000 (id 346), which is outside the doubling range, so every value stays well
	/// inside int range.
	/// </summary>
	public static int[] Btike = new int[400];
	/// <summary>
	/// Bteki1 through Bteki3 hold enemy ids for three slots. haibunn treats any value of 1 or more
	/// as a filled slot and 0 as empty, and uses each value as an index into datakyara.QSE, so a
	/// value must be a valid index there.
	/// </summary>
	public static int[] Bteki1 = new int[400];
	public static int[] Bteki2 = new int[400];
	public static int[] Bteki3 = new int[400];
	/// <summary>
	/// Blv1 through Blv3 pair with the three Bteki slots. Literal values persist only for ids that
	/// never pass through haibunn (ids 1–5); for every other id, haibunn overwrites whatever was
	/// written just before the call.
	/// </summary>
	public static int[] Blv1 = new int[400];
	public static int[] Blv2 = new int[400];
	public static int[] Blv3 = new int[400];
	/// <summary>
	/// Flag per battle id: BatoruData resets ids 0–199 to 0 and sets it to 1 on selected ids,
	/// usually the last battle of a series; no other value is written here.
	/// </summary>
	public static int[] Next = new int[400];


	/// <summary>
	/// Fills every table for all hard-coded ids, and must run before anything reads them. Each id
	/// is written field by field and then passed to haibunn. That call has to come after the Bteki
	/// values for the same id, because it reads them. Calling BatoruData again gives the same
	/// result for every id it assigns: each literal is rewritten before the doubling loop, so the
	/// doubling never compounds.
	/// </summary>
	public static void BatoruData(){

		// Clears only ids 0–199; ids 200 and above are not reset here and only change where an
		// entry below sets them.
		for (int zz = 0; zz < 200; zz++) { Next[zz] = 0;}

		// Id 1 is written twice in a row; this first block is replaced entirely by the one that
		// follows.
		int i = 1;
		Bname [i] = "ぼっちのクロちゃん";
		Bsikinn[i] = 10;
		Btike[i] = 0;
		Bteki1[i] = 1;
		Bteki2[i] = 0;
		Bteki3[i] = 0;
		Blv1[i] = 1;
		Blv2[i] = 0;
		Blv3[i] = 0;

		//--------------------------

		i = 1;
		// Second write to id 1: this block wins, so id 1 ends with Bsikinn 20 and the same enemy
		// and level values as the first block.
		Bname [i] = "ぼっちのクロちゃん";
		Bsikinn[i] = 20;
		Btike[i] = 0;
		Bteki1[i] = 1;
		Bteki2[i] = 0;
		Bteki3[i] = 0;
		Blv1[i] = 1;
		Blv2[i] = 0;
		Blv3[i] = 0;

		//--------------

		i = 2;
		// Ids 1 through 5 do not call haibunn, so their Blv values are exactly these literals.
		// Because they are below 11, the doubling loop leaves their Bsikinn and Btike untouched
		// too; for example, id 2 stays at 100.
		Bname [i] = "モノクローズ";
		Bsikinn[i] = 100;
		Btike[i] = 0;
		Bteki1[i] = 1;
		Bteki2[i] = 3;
		Bteki3[i] = 0;
		Blv1[i] = 3;
		Blv2[i] = 4;
		Blv3[i] = 0;

		//-------------
		i = 3;
		Bname [i] = "火の仲間たち";
		Bsikinn[i] = 320;
		Btike[i] = 0;
		Bteki1[i] = 2;
		Bteki2[i] = 8;
		Bteki3[i] = 0;
		Blv1[i] = 5;
		Blv2[i] = 6;
		Blv3[i] = 0;

		//--------------

		i = 4;
		Bname [i] = "お魚同盟";
		Bsikinn[i] = 480;
		Btike[i] = 0;
		Bteki1[i] = 3;
		Bteki2[i] = 4;
		Bteki3[i] = 9;
		// Id 4 fills all three enemy slots with literal levels 21, 25 and 22; no score split
		// happens for it.
		Blv1[i] = 21;
		Blv2[i] = 25;
		Blv3[i] = 22;

		//-----------


		//--森少女
		i = 5;
		Bname [i] = "森ガールズ";
		Bsikinn[i] = 600;
		// Id 5 is the first entry with a nonzero Btike (1), and still below the doubled range.
		Btike[i] = 1;
		Bteki1[i] = 11;
		Bteki2[i] = 12;
		Bteki3[i] = 5;
		Blv1[i] = 52;
		Blv2[i] = 54;
		Blv3[i] = 49;
		//----燃えるアイドル

		i = 6;
		Bname [i] = "燃えるアイドル";
		Bsikinn[i] = 700;
		Btike[i] = 2;
		Bteki1[i] = 8;
		Bteki2[i] = 7;
		Bteki3[i] = 2;
		// These Blv literals are dead on arrival: haibunn(6, 180) below recomputes all three. The
		// same holds for every entry that ends with a haibunn call.
		Blv1[i] = 12;
		Blv2[i] = 16;
		Blv3[i] = 15;
		// Worked split: enemies 8, 7 and 2 are all nonzero, so haibunn counts 3 slots and gives
		// each 180 / 3 = 60 points before converting through datakyara.QSE.
		haibunn (i, 180);
		//---ハカイダーズ

		i = 7;
		Bname [i] = "ハカイダーズ";
		Bsikinn[i] = 800;
		Btike[i] = 3;
		Bteki1[i] = 2;
		Bteki2[i] = 8;
		Bteki3[i] = 13;
		Blv1[i] = 12;
		Blv2[i] = 14;
		Blv3[i] = 17;
		// Score 230 across three filled slots gives each slot about 76.67; the fractional share
		// carries into the level formula because the split is done in float.
		haibunn (i, 230);
		//---氷は２つまで

		i = 8;
		Bname [i] = "氷は２つまで";
		Bsikinn[i] = 1000;
		Btike[i] = 4;
		Bteki1[i] = 9;
		Bteki2[i] = 10;
		Bteki3[i] = 4;
		Blv1[i] = 12;
		Blv2[i] = 18;
		Blv3[i] = 16;
		haibunn (i, 280);
		//---創作ネタ探し隊

		i = 9;
		Bname [i] = "創作ネタ探し隊";
		Bsikinn[i] = 1300;
		Btike[i] = 5;
		Bteki1[i] = 12;
		Bteki2[i] = 17;
		Bteki3[i] = 11;
		Blv1[i] = 12;
		Blv2[i] = 18;
		Blv3[i] = 16;
		haibunn (i, 330);



		//--やっつけ連合
		i = 10;
		Bname [i] = "やっつけ連合";
		// Id 10 is the last id outside the doubling loop, so its Bsikinn stays 1600 and its Btike
		// stays 6.
		Bsikinn[i] = 1600;
		Btike[i] = 6;
		Bteki1[i] = 17;
		Bteki2[i] = 18;
		Bteki3[i] = 12;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 460);

		/////
		i = 11;
		Bname [i] = "秘密の女子会";
		// Id 11 is the first id the closing loop doubles, so this 320 ends as 640 and the Btike of
		// 1 ends as 2. The haibunn score of 170 is not doubled.
		Bsikinn[i] = 320;
		Btike[i] = 1;
		Bteki1[i] = 4;
		Bteki2[i] = 9;
		Bteki3[i] = 11;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 170);
		/////

		i = 12;
		Bname [i] = "森うさぎ";
		Bsikinn[i] = 450;
		Btike[i] = 2;
		Bteki1[i] = 5;
		Bteki2[i] = 11;
		Bteki3[i] = 7;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 260);
		/////

		i = 13;
		Bname [i] = "焼きプリンちゃん";
		Bsikinn[i] = 600;
		Btike[i] = 2;
		Bteki1[i] = 2;
		Bteki2[i] = 7;
		Bteki3[i] = 10;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 360);
		/////

		i = 14;
		Bname [i] = "サメの目覚め";
		Bsikinn[i] = 800;
		Btike[i] = 3;
		Bteki1[i] = 9;
		Bteki2[i] = 16;
		Bteki3[i] = 10;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 420);
		/////

		i = 15;
		Bname [i] = "チームぼっち";
		Bsikinn[i] = 1000;
		Btike[i] = 4;
		// Only slot 2 is filled here, so haibunn counts one slot and the whole score of 600 goes
		// to enemy 13. Slots 1 and 3 still get a Blv computed from datakyara.QSE[0].
		Bteki1[i] = 0;
		Bteki2[i] = 13;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 600);
		//////
		i = 16;
		Bname [i] = "あふれる森の鼓動";
		Bsikinn[i] = 1400;
		Btike[i] = 4;
		Bteki1[i] = 11;
		Bteki2[i] = 12;
		Bteki3[i] = 18;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 680);
		//////

		i = 17;
		Bname [i] = "正面小僧";
		Bsikinn[i] = 1800;
		Btike[i] = 5;
		Bteki1[i] = 14;
		Bteki2[i] = 17;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 720);
		//////

		i = 18;
		Bname [i] = "アイドル物語";
		Bsikinn[i] = 2400;
		Btike[i] = 6;
		Bteki1[i] = 7;
		Bteki2[i] = 19;
		Bteki3[i] = 17;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 820);
		//////

		i = 19;
		Bname[i] = "お化けなんてないさ～";
		Bsikinn[i] = 2600;
		Btike[i] = 7;
		// Another single-enemy entry: score 560 with a divisor of 1, so the share used for enemy
		// 15 is 560.
		Bteki1[i] = 0;
		Bteki2[i] = 15;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 560);
		//////

		i = 20;
		Bname[i] = "焼き尽くすアームズ";
		Bsikinn[i] = 3000;
		Btike[i] = 8;
		Bteki1[i] = 13;
		Bteki2[i] = 14;
		Bteki3[i] = 10;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 990);
		//////

		i = 21;
		Bname[i] = "水パワーズ";
		Bsikinn[i] = 2200;
		Btike[i] = 5;
		Bteki1[i] = 9;
		Bteki2[i] = 16;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 600);
		//////

		i = 22;
		Bname[i] = "クール系女子チーム";
		Bsikinn[i] = 2400;
		Btike[i] = 7;
		Bteki1[i] = 12;
		Bteki2[i] = 18;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 850);
		//////

		i = 23;
		Bname[i] = "破壊コンビ";
		Bsikinn[i] = 2600;
		Btike[i] = 8;
		Bteki1[i] = 8;
		Bteki2[i] = 13;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 980);
		//////

		i = 24;
		Bname[i] = "正面小僧inノットお化け";
		Bsikinn[i] = 2800;
		Btike[i] = 9;
		Bteki1[i] = 14;
		Bteki2[i] = 15;
		Bteki3[i] = 17;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1000);
		//////

		i = 25;
		Bname[i] = "タコス大好き軍団";
		Bsikinn[i] = 3000;
		Btike[i] = 10;
		Bteki1[i] = 10;
		Bteki2[i] = 16;
		Bteki3[i] = 22;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1200);
		/////////

		i = 26;
		Bname[i] = "正面夫婦";
		Bsikinn[i] = 3200;
		Btike[i] = 11;
		Bteki1[i] = 14;
		Bteki2[i] = 22;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1500);
		/////////

		i = 27;
		Bname[i] = "歌とパンダと私";
		Bsikinn[i] = 3400;
		Btike[i] = 12;
		Bteki1[i] = 19;
		Bteki2[i] = 23;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1550);
		//////////

		i = 28;
		Bname[i] = "ドエムーズ";
		Bsikinn[i] = 3600;
		Btike[i] = 13;
		Bteki1[i] = 22;
		Bteki2[i] = 17;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1700);
		//////////

		i = 29;
		Bname[i] = "めいどちゃんファン会員No.18";
		Bsikinn[i] = 3800;
		Btike[i] = 14;
		Bteki1[i] = 18;
		Bteki2[i] = 24;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1950);
		//////////

		i = 30;
		Bname[i] = "お化け連合軍";
		Bsikinn[i] = 4000;
		Btike[i] = 16;
		Bteki1[i] = 15;
		Bteki2[i] = 21;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1950);
		/////

		i = 31;
		Bname[i] = "真夜中の密会";
		Bsikinn[i] = 3500;
		Btike[i] = 10;
		Bteki1[i] = 24;
		Bteki2[i] = 29;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1700);
		/////

		i = 32;
		Bname[i] = "炎の宴チーム";
		Bsikinn[i] = 3700;
		Btike[i] = 13;
		Bteki1[i] = 19;
		Bteki2[i] = 20;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 1900);
		/////

		i = 33;
		Bname[i] = "暴かれた密会";
		Bsikinn[i] = 3900;
		Btike[i] = 14;
		Bteki1[i] = 24;
		Bteki2[i] = 29;
		Bteki3[i] = 20;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 2400);
		/////

		i = 34;
		Bname[i] = "一人アゲ祭り";
		Bsikinn[i] = 4200;
		Btike[i] = 18;
		// Single filled slot again; enemy 27 receives the full 2900 points.
		Bteki1[i] = 0;
		Bteki2[i] = 27;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 2900);
		//////////

		i = 35;
		Bname[i] = "森の女子会";
		Bsikinn[i] = 4500;
		Btike[i] = 20;
		Bteki1[i] = 23;
		Bteki2[i] = 29;
		Bteki3[i] = 24;
		Blv1[i] = 23;
		Blv2[i] = 27;
		Blv3[i] = 24;
		haibunn (i, 3100);
		/////

		i = 36;
		Bname[i] = "山火事強行軍";
		Bsikinn[i] = 4800;
		Btike[i] = 23;
		Bteki1[i] = 25;
		Bteki2[i] = 19;
		Bteki3[i] = 20;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 3100);
		/////

		i = 37;
		Bname[i] = "山火事防衛軍";
		Bsikinn[i] = 5100;
		Btike[i] = 25;
		Bteki1[i] = 21;
		Bteki2[i] = 27;
		Bteki3[i] = 28;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 3400);
		/////

		i = 38;
		Bname[i] = "第二回森の女子会";
		Bsikinn[i] = 5400;
		Btike[i] = 27;
		Bteki1[i] = 23;
		Bteki2[i] = 24;
		Bteki3[i] = 30;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 3950);
		/////

		i = 39;
		Bname[i] = "クリティカルハンダーズ";
		Bsikinn[i] = 5700;
		Btike[i] = 30;
		Bteki1[i] = 19;
		Bteki2[i] = 25;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 4000);
		/////

		i = 40;
		Bname[i] = "森の女子会ファイナル";
		Bsikinn[i] = 6000;
		Btike[i] = 40;
		Bteki1[i] = 29;
		Bteki2[i] = 30;
		Bteki3[i] = 27;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 4800);
		/////

		i = 41;
		Bname[i] = "ホットプレゼンター";
		Bsikinn[i] = 5200;
		Btike[i] = 24;
		Bteki1[i] = 25;
		Bteki2[i] = 31;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 3300);
		/////

		i = 42;
		Bname[i] = "機械的カニ同盟";
		Bsikinn[i] = 6000;
		Btike[i] = 34;
		Bteki1[i] = 34;
		Bteki2[i] = 36;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 4000);
		/////

		i = 43;
		Bname[i] = "悪魔的カニ同盟";
		Bsikinn[i] = 6500;
		Btike[i] = 42;
		Bteki1[i] = 34;
		Bteki2[i] = 32;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 4900);
		/////

		i = 44;
		Bname[i] = "詠う女子チーム";
		Bsikinn[i] = 6700;
		Btike[i] = 45;
		Bteki1[i] = 35;
		Bteki2[i] = 29;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 6400);
		/////

		i = 45;
		Bname[i] = "ホットホットブラッディ";
		Bsikinn[i] = 7500;
		Btike[i] = 50;
		Bteki1[i] = 25;
		Bteki2[i] = 31;
		Bteki3[i] = 20;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 7100);
		/////

		i = 46;
		Bname[i] = "イニシエキュウリ";
		Bsikinn[i] = 7900;
		Btike[i] = 52;
		Bteki1[i] = 28;
		Bteki2[i] = 36;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 5000);
		/////

		i = 47;
		Bname[i] = "森からの使者たち";
		Bsikinn[i] = 8200;
		Btike[i] = 54;
		Bteki1[i] = 35;
		Bteki2[i] = 36;
		Bteki3[i] = 29;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 8000);
		//////

		i = 48;
		Bname[i] = "ホットブラスターズ";
		Bsikinn[i] = 8400;
		Btike[i] = 56;
		Bteki1[i] = 19;
		Bteki2[i] = 32;
		Bteki3[i] = 25;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 8500);
		/////

		i = 49;
		Bname[i] = "脅威の水激化軍";
		Bsikinn[i] = 8600;
		Btike[i] = 58;
		Bteki1[i] = 28;
		Bteki2[i] = 33;
		Bteki3[i] = 34;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 6800);
		/////

		i = 50;
		Bname[i] = "ホットテクニカラー";
		Bsikinn[i] = 9000;
		Btike[i] = 60;
		Bteki1[i] = 31;
		Bteki2[i] = 32;
		Bteki3[i] = 36;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 8500);
		/////

		i = 51;
		Bname[i] = "水辺のケモノ達";
		Bsikinn[i] = 8300;
		Btike[i] = 55;
		Bteki1[i] = 27;
		Bteki2[i] = 28;
		Bteki3[i] = 34;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 7500);
		/////

		i = 52;
		Bname[i] = "樹氷の乙女チーム";
		Bsikinn[i] = 9000;
		Btike[i] = 60;
		Bteki1[i] = 29;
		Bteki2[i] = 35;
		Bteki3[i] = 36;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 9200);
		/////

		i = 53;
		Bname[i] = "女王様と二人の下僕";
		Bsikinn[i] = 10000;
		Btike[i] = 65;
		Bteki1[i] = 20;
		Bteki2[i] = 32;
		Bteki3[i] = 25;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 10200);
		//////

		i = 54;
		Bname[i] = "ごちゃまぜ軍";
		Bsikinn[i] = 10200;
		Btike[i] = 75;
		Bteki1[i] = 31;
		Bteki2[i] = 34;
		Bteki3[i] = 36;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 9200);
		/////

		i = 55;
		Bname[i] = "超絶・激化アイス軍";
		Bsikinn[i] = 10500;
		Btike[i] = 85;
		Bteki1[i] = 33;
		Bteki2[i] = 40;
		Bteki3[i] = 34;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 9300);
		/////

		i = 56;
		Bname[i] = "弱点克服隊";
		Bsikinn[i] = 10700;
		Btike[i] = 90;
		Bteki1[i] = 36;
		Bteki2[i] = 35;
		Bteki3[i] = 42;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 12000);
		/////

		i = 57;
		Bname[i] = "ヘルアタッカーズ";
		Bsikinn[i] = 11000;
		Btike[i] = 95;
		Bteki1[i] = 31;
		Bteki2[i] = 37;
		Bteki3[i] = 38;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 14000);
		/////

		i = 58;
		Bname[i] = "海の幸チーム";
		Bsikinn[i] = 11500;
		Btike[i] = 100;
		Bteki1[i] = 27;
		Bteki2[i] = 34;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 14500);
		/////

		i = 59;
		Bname[i] = "うねとりお";
		Bsikinn[i] = 12000;
		Btike[i] = 110;
		Bteki1[i] = 37;
		Bteki2[i] = 39;
		Bteki3[i] = 42;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 14000);
		/////

		i = 60;
		Bname[i] = "アイスパワーズ";
		Bsikinn[i] = 13000;
		Btike[i] = 120;
		Bteki1[i] = 34;
		Bteki2[i] = 40;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 18000);
		/////

		i = 61;
		Bname[i] = "果ての門番";
		Bsikinn[i] = 12000;
		Btike[i] = 110;
		Bteki1[i] = 38;
		Bteki2[i] = 40;
		Bteki3[i] = 41;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 14000);
		/////

		i = 62;
		Bname[i] = "激化の森";
		Bsikinn[i] = 13500;
		Btike[i] = 250;
		Bteki1[i] = 36;
		Bteki2[i] = 41;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 16000);
		/////

		i = 63;
		Bname[i] = "業火の試練";
		Bsikinn[i] = 20000;
		Btike[i] = 300;
		Bteki1[i] = 31;
		Bteki2[i] = 37;
		Bteki3[i] = 38;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 20000);
		/////

		i = 64;
		Bname[i] = "果ての渦";
		Bsikinn[i] = 25000;
		Btike[i] = 400;
		Bteki1[i] = 34;
		Bteki2[i] = 39;
		Bteki3[i] = 40;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 22500);
		/////

		i = 65;
		Bname[i] = "荒ぶる番人";
		Bsikinn[i] = 52000;
		Btike[i] = 720;
		Bteki1[i] = 38;
		Bteki2[i] = 48;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 24100);
		/////

		i = 66;
		Bname[i] = "神速の神判";
		Bsikinn[i] = 47500;
		Btike[i] = 650;
		Bteki1[i] = 42;
		Bteki2[i] = 48;
		Bteki3[i] = 37;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 26000);
		/////

		i = 67;
		Bname[i] = "激流の火";
		Bsikinn[i] = 50000;
		Btike[i] = 700;
		Bteki1[i] = 37;
		Bteki2[i] = 44;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 28000);
		/////

		i = 68;
		Bname[i] = "水は涸れ、木は枯れ";
		Bsikinn[i] = 52500;
		Btike[i] = 750;
		Bteki1[i] = 39;
		Bteki2[i] = 45;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 30000);
		/////

		i = 69;
		Bname[i] = "試練の三女神";
		Bsikinn[i] = 80000;
		Btike[i] = 1800;
		Bteki1[i] = 43;
		Bteki2[i] = 46;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 31000);
		/////

		i = 70;
		Bname[i] = "果ての果て";
		Bsikinn[i] = 100000;
		Btike[i] = 4000;
		Bteki1[i] = 44;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 39000);
		/////

		i = 71;
		Bname[i] = "『生誕』";
		Bsikinn[i] = 120000;
		Btike[i] = 2110;
		Bteki1[i] = 38;
		Bteki2[i] = 40;
		Bteki3[i] = 41;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 40000);
		/////

		i = 72;
		Bname[i] = "『道』";
		Bsikinn[i] = 135000;
		Btike[i] = 2250;
		Bteki1[i] = 36;
		Bteki2[i] = 41;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 51000);
		/////

		i = 73;
		Bname[i] = "『裏切り』";
		Bsikinn[i] = 140000;
		Btike[i] = 2270;
		Bteki1[i] = 31;
		Bteki2[i] = 37;
		Bteki3[i] = 38;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 55000);
		/////

		i = 74;
		Bname[i] = "『孤独』";
		Bsikinn[i] = 145000;
		Btike[i] = 2300;
		Bteki1[i] = 34;
		Bteki2[i] = 39;
		Bteki3[i] = 40;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 57500);
		/////

		i = 75;
		Bname[i] = "『逃避』";
		Bsikinn[i] = 150000;
		Btike[i] = 3500;
		Bteki1[i] = 38;
		Bteki2[i] = 48;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 59100);
		/////

		i = 76;
		Bname[i] = "『探究』";
		Bsikinn[i] = 155000;
		Btike[i] = 3600;
		Bteki1[i] = 42;
		Bteki2[i] = 48;
		Bteki3[i] = 37;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 61000);
		/////

		i = 77;
		Bname[i] = "『生存本能』";
		Bsikinn[i] = 160000;
		Btike[i] = 3700;
		Bteki1[i] = 37;
		Bteki2[i] = 44;
		Bteki3[i] = 39;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 63000);
		/////

		i = 78;
		Bname[i] = "『死』";
		Bsikinn[i] = 165000;
		Btike[i] = 3800;
		Bteki1[i] = 39;
		Bteki2[i] = 45;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 65000);
		/////

		i = 79;
		Bname[i] = "『祈り』";
		Bsikinn[i] = 170000;
		Btike[i] = 5500;
		Bteki1[i] = 43;
		Bteki2[i] = 46;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 68000);
		/////

		i = 80;
		Bname[i] = "『最後の奇跡』";
		Bsikinn[i] = 180000;
		Btike[i] = 7000;
		Bteki1[i] = 44;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 75000);
		/////

		i = 201;
		Bname[i] = "業火のケモノ";
		Bsikinn[i] = 228000;
		Btike[i] = 6500;
		Bteki1[i] = 44;
		Bteki2[i] = 49;
		Bteki3[i] = 38;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 75000);
		/////

		i = 202;
		Bname[i] = "青の刺客";
		Bsikinn[i] = 245000;
		Btike[i] = 7200;
		Bteki1[i] = 45;
		Bteki2[i] = 51;
		Bteki3[i] = 46;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 93000);
		/////

		i = 203;
		Bname[i] = "モクインパクト";
		Bsikinn[i] = 258000;
		Btike[i] = 7800;
		Bteki1[i] = 47;
		Bteki2[i] = 54;
		Bteki3[i] = 48;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 105000);
		/////

		i = 204;
		Bname[i] = "闇の胎動";
		Bsikinn[i] = 280000;
		Btike[i] = 8500;
		Bteki1[i] = 37;
		Bteki2[i] = 49;
		Bteki3[i] = 54;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 101000);
		/////

		i = 205;
		Bname[i] = "暗黒の力";
		Bsikinn[i] = 350000;
		Btike[i] = 9000;
		Bteki1[i] = 49;
		Bteki2[i] = 51;
		Bteki3[i] = 54;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 121000);
		/////

		i = 206;
		Bname[i] = "黒い水";
		Bsikinn[i] = 380000;
		Btike[i] = 8800;
		Bteki1[i] = 51;
		Bteki2[i] = 52;
		Bteki3[i] = 45;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 145000);
		/////

		i = 207;
		Bname[i] = "暗闇の道";
		Bsikinn[i] = 400000;
		Btike[i] = 9400;
		Bteki1[i] = 43;
		Bteki2[i] = 49;
		Bteki3[i] = 52;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 138000);
		/////

		i = 208;
		Bname[i] = "薄れ行く感情";
		Bsikinn[i] = 427000;
		Btike[i] = 9600;
		Bteki1[i] = 48;
		Bteki2[i] = 54;
		Bteki3[i] = 41;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 160000);
		/////

		i = 209;
		Bname[i] = "闇の誘い";
		Bsikinn[i] = 510000;
		Btike[i] = 11000;
		Bteki1[i] = 49;
		Bteki2[i] = 52;
		Bteki3[i] = 54;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 135000);
		/////

		i = 210;
		Bname[i] = "暗く黒く";
		Bsikinn[i] = 560000;
		Btike[i] = 12000;
		Bteki1[i] = 49;
		Bteki2[i] = 55;
		Bteki3[i] = 44;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 155000);
		/////

		i = 211;
		Bname[i] = "１．製造マニュアル概要";
		Bsikinn[i] = 520000;
		Btike[i] = 12500;
		Bteki1[i] = 51;
		Bteki2[i] = 57;
		Bteki3[i] = 52;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 195000);
		/////

		i = 212;
		Bname[i] = "２．警告、諸注意";
		Bsikinn[i] = 540000;
		Btike[i] = 13000;
		Bteki1[i] = 54;
		Bteki2[i] = 53;
		Bteki3[i] = 47;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 205000);
		/////

		i = 213;
		Bname[i] = "３．データ照合";
		Bsikinn[i] = 560000;
		Btike[i] = 13500;
		Bteki1[i] = 49;
		Bteki2[i] = 55;
		Bteki3[i] = 38;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 195000);
		/////

		i = 214;
		Bname[i] = "４．魂の解析";
		Bsikinn[i] = 580000;
		Btike[i] = 14000;
		Bteki1[i] = 51;
		Bteki2[i] = 57;
		Bteki3[i] = 55;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 206000);
		/////

		i = 215;
		Bname[i] = "５．製造、構築";
		Bsikinn[i] = 630000;
		Btike[i] = 15000;
		Bteki1[i] = 49;
		Bteki2[i] = 57;
		Bteki3[i] = 53;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 195000);
		/////

		i = 216;
		Bname[i] = "６．基礎データの反映";
		Bsikinn[i] = 620000;
		Btike[i] = 16000;
		Bteki1[i] = 54;
		Bteki2[i] = 48;
		Bteki3[i] = 59;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 245000);
		/////

		i = 217;
		Bname[i] = "７．初期記憶の設定";
		Bsikinn[i] = 650000;
		Btike[i] = 17000;
		Bteki1[i] = 52;
		Bteki2[i] = 57;
		Bteki3[i] = 53;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 242000);
		/////

		i = 218;
		Bname[i] = "８．配置の確認";
		Bsikinn[i] = 680000;
		Btike[i] = 18000;
		Bteki1[i] = 49;
		Bteki2[i] = 55;
		Bteki3[i] = 43;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 200000);
		/////

		i = 219;
		Bname[i] = "９．魂の定着";
		Bsikinn[i] = 730000;
		Btike[i] = 19000;
		Bteki1[i] = 55;
		Bteki2[i] = 52;
		Bteki3[i] = 59;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 275000);
		/////

		i = 220;
		// Id 220 fills only the middle slot, so the full 352000 goes to enemy 58.
		Bname[i] = "１０．創生";
		Bsikinn[i] = 750000;
		Btike[i] = 20000;
		Bteki1[i] = 0;
		Bteki2[i] = 58;
		Bteki3[i] = 0;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 352000);
		/////

		i = 221;
		// From id 221 on, no Blv literals are written; haibunn supplies all three levels,
		// including for slots whose enemy id is 0.
		Bname[i] = "死の宣告";
		Bsikinn[i] = 730000;
		Btike[i] = 21000;
		Bteki1[i] = 54;
		Bteki2[i] = 59;
		Bteki3[i] = 56;
		haibunn (i, 325000);
		/////

		i = 222;
		Bname[i] = "怒りの日";
		Bsikinn[i] = 760000;
		Btike[i] = 22000;
		Bteki1[i] = 55;
		Bteki2[i] = 52;
		Bteki3[i] = 59;
		haibunn (i, 335000);
		/////

		i = 223;
		Bname[i] = "忍び寄る黒";
		Bsikinn[i] = 800000;
		Btike[i] = 23000;
		Bteki1[i] = 49;
		Bteki2[i] = 57;
		Bteki3[i] = 0;
		haibunn (i, 330000);
		/////

		i = 224;
		Bname[i] = "悪意の形";
		Bsikinn[i] = 820000;
		Btike[i] = 24000;
		Bteki1[i] = 51;
		Bteki2[i] = 57;
		Bteki3[i] = 53;
		haibunn (i, 356000);
		/////

		i = 225;
		Bname[i] = "終わりの日";
		Bsikinn[i] = 840000;
		Btike[i] = 25000;
		Bteki1[i] = 0;
		Bteki2[i] = 60;
		Bteki3[i] = 0;
		// Only the middle slot is filled, so the score of 419000 is divided by 1.
		haibunn (i, 419000);
		/////

		i = 226;
		Bname[i] = "朝はもう来ない";
		Bsikinn[i] = 850000;
		Btike[i] = 27000;
		Bteki1[i] = 56;
		Bteki2[i] = 52;
		Bteki3[i] = 59;
		haibunn (i, 385000);
		/////

		i = 227;
		Bname[i] = "暗い日曜日";
		Bsikinn[i] = 870000;
		Btike[i] = 28000;
		Bteki1[i] = 54;
		Bteki2[i] = 57;
		Bteki3[i] = 0;
		haibunn (i, 340000);
		/////

		i = 228;
		Bname[i] = "死の拡散";
		Bsikinn[i] = 850000;
		Btike[i] = 30000;
		Bteki1[i] = 55;
		Bteki2[i] = 51;
		Bteki3[i] = 0;
		haibunn (i, 420000);
		/////

		i = 229;
		Bname[i] = "静かな終わり";
		Bsikinn[i] = 860000;
		Btike[i] = 32000;
		Bteki1[i] = 0;
		Bteki2[i] = 60;
		Bteki3[i] = 0;
		haibunn (i, 450000);
		/////

		i = 230;
		Bname[i] = "希望の種";
		Bsikinn[i] = 900000;
		Btike[i] = 35000;
		Bteki1[i] = 56;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		haibunn (i, 470000);
		/////

		i = 231;
		Bname[i] = "遺書「あなたを愛し、憎む者より」";
		Bsikinn[i] = 920000;
		Btike[i] = 36000;
		Bteki1[i] = 55;
		Bteki2[i] = 51;
		Bteki3[i] = 60;
		haibunn (i, 501000);
		/////

		i = 232;
		Bname[i] = "80憶の悲鳴が脳裏から離れない";
		Bsikinn[i] = 940000;
		Btike[i] = 37000;
		Bteki1[i] = 59;
		Bteki2[i] = 53;
		Bteki3[i] = 0;
		haibunn (i, 522000);
		/////

		i = 233;
		Bname[i] = "私は人の、あなたの夢を叶える者";
		Bsikinn[i] = 960000;
		Btike[i] = 38000;
		Bteki1[i] = 55;
		Bteki2[i] = 56;
		Bteki3[i] = 0;
		haibunn (i, 530000);
		/////

		i = 234;
		Bname[i] = "でも叶わない。奇跡なんて起きない";
		Bsikinn[i] = 980000;
		Btike[i] = 39000;
		Bteki1[i] = 51;
		Bteki2[i] = 57;
		Bteki3[i] = 0;
		haibunn (i, 536000);
		/////

		i = 235;
		Bname[i] = "幾億もの変わらぬ日々。気が狂う";
		Bsikinn[i] = 1000000;
		Btike[i] = 40000;
		Bteki1[i] = 56;
		Bteki2[i] = 52;
		Bteki3[i] = 53;
		haibunn (i, 589000);
		/////

		i = 236;
		Bname[i] = "私に人の感情を与えたことを憎みます";
		Bsikinn[i] = 1020000;
		Btike[i] = 42000;
		Bteki1[i] = 59;
		Bteki2[i] = 60;
		Bteki3[i] = 54;
		haibunn (i, 541000);
		/////

		i = 237;
		Bname[i] = "これは私に与えられた罰なのでしょう";
		Bsikinn[i] = 1040000;
		Btike[i] = 43000;
		Bteki1[i] = 55;
		Bteki2[i] = 56;
		Bteki3[i] = 49;
		haibunn (i, 555000);
		/////

		i = 238;
		Bname[i] = "思い出される、あなたと過ごした日々";
		Bsikinn[i] = 1060000;
		Btike[i] = 45000;
		Bteki1[i] = 52;
		Bteki2[i] = 58;
		Bteki3[i] = 57;
		haibunn (i, 600000);
		/////

		i = 239;
		Bname[i] = "ああ、本当は私はあなたを";
		Bsikinn[i] = 1080000;
		Btike[i] = 47000;
		Bteki1[i] = 55;
		Bteki2[i] = 57;
		Bteki3[i] = 54;
		haibunn (i, 645000);
		/////

		i = 240;
		Bname[i] = "愛していたかった……";
		// The largest Bsikinn in the doubled range; after the closing loop it becomes 22000000,
		// still far below int's maximum of 2147483647.
		Bsikinn[i] = 11000000;
		Btike[i] = 50000;
		Bteki1[i] = 49;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		haibunn (i, 650000);
		/////







		//----Ｎ限定バトル！
		i = 101;
		// Ids 101–130 come in groups of three with rising Btike and score. Bsikinn is 0 for all of
		// them, so doubling keeps it 0, while Btike is doubled (200 becomes 400 here).
		Bname[i] = "Ｎ限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 200;
		Bteki1[i] = 1;
		Bteki2[i] = 3;
		Bteki3[i] = 5;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 200);
		/////
		//----Ｎ限定バトル！
		i = 102;
		Bname[i] = "Ｎ限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 1600;
		Bteki1[i] = 2;
		Bteki2[i] = 4;
		Bteki3[i] = 6;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 1000);
		/////
		//----Ｎ限定バトル！
		i = 103;
		Bname[i] = "Ｎ限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 30000;
		Bteki1[i] = 1;
		Bteki2[i] = 3;
		Bteki3[i] = 5;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 2800);
		// Within ids 101–130, only the third entry of each group of three gets Next set to 1: 103,
		// 106, 109 and so on up to 130.
		Next [i] = 1;
		/////

		//----Ｎ＋限定バトル！
		i = 104;
		Bname[i] = "Ｎ＋限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 400;
		Bteki1[i] = 7;
		Bteki2[i] = 9;
		Bteki3[i] = 11;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 500);
		/////
		//----Ｎ＋限定バトル！
		i = 105;
		Bname[i] = "Ｎ＋限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 3000;
		Bteki1[i] = 8;
		Bteki2[i] = 10;
		Bteki3[i] = 12;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 1600);
		/////
		//----Ｎ＋限定バトル！
		i = 106;
		Bname[i] = "Ｎ＋限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 70000;
		Bteki1[i] = 7;
		Bteki2[i] = 9;
		Bteki3[i] = 11;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 4500);
		Next [i] = 1;
		/////

		//----Ｒ限定バトル！
		i = 107;
		Bname[i] = "Ｒ限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 1200;
		Bteki1[i] = 13;
		Bteki2[i] = 16;
		Bteki3[i] = 18;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 1200);
		/////
		//----Ｒ限定バトル！
		i = 108;
		Bname[i] = "Ｒ限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 13000;
		Bteki1[i] = 14;
		Bteki2[i] = 15;
		Bteki3[i] = 17;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 3000);
		/////
		//----Ｒ限定バトル！
		i = 109;
		Bname[i] = "Ｒ限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 70000;
		Bteki1[i] = 13;
		Bteki2[i] = 16;
		Bteki3[i] = 18;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 4800);
		Next [i] = 1;
		/////

		//----Ｒ＋限定バトル！
		i = 110;
		Bname[i] = "Ｒ+限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 1500;
		Bteki1[i] = 19;
		Bteki2[i] = 21;
		Bteki3[i] = 24;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 2800);
		/////
		//----Ｒ＋限定バトル！
		i = 111;
		Bname[i] = "Ｒ+限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 65000;
		Bteki1[i] = 20;
		Bteki2[i] = 22;
		Bteki3[i] = 23;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 4000);
		/////
		//----Ｒ＋限定バトル！
		i = 112;
		Bname[i] = "Ｒ+限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 120000;
		Bteki1[i] = 19;
		Bteki2[i] = 21;
		Bteki3[i] = 24;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 7200);
		Next [i] = 1;
		/////

		//----ＳＲ限定バトル！
		i = 113;
		Bname[i] = "ＳＲ限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 2000;
		Bteki1[i] = 25;
		Bteki2[i] = 28;
		Bteki3[i] = 29;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 5000);
		/////
		//----ＳＲ限定バトル！
		i = 114;
		Bname[i] = "ＳＲ限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 80000;
		Bteki1[i] = 25;
		Bteki2[i] = 27;
		Bteki3[i] = 30;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 6200);
		/////
		//----ＳＲ限定バトル！
		i = 115;
		Bname[i] = "ＳＲ限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 150000;
		Bteki1[i] = 25;
		Bteki2[i] = 28;
		Bteki3[i] = 29;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 10500);
		Next [i] = 1;
		/////

		//----ＳＲ＋限定バトル！
		i = 116;
		Bname[i] = "ＳＲ+限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 16000;
		Bteki1[i] = 32;
		Bteki2[i] = 33;
		Bteki3[i] = 35;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 7500);
		/////
		//----ＳＲ＋限定バトル！
		i = 117;
		Bname[i] = "ＳＲ+限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 100000;
		Bteki1[i] = 31;
		Bteki2[i] = 34;
		Bteki3[i] = 36;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 11600);
		/////
		//----ＳＲ＋限定バトル！
		i = 118;
		Bname[i] = "ＳＲ+限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 300000;
		Bteki1[i] = 32;
		Bteki2[i] = 33;
		Bteki3[i] = 35;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 15500);
		Next [i] = 1;
		/////

		//-----ＳＳＲ限定バトル！
		i = 119;
		Bname[i] = "ＳＳＲ限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 46000;
		Bteki1[i] = 37;
		Bteki2[i] = 39;
		Bteki3[i] = 41;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 14800);
		/////
		//-----ＳＳＲ限定バトル！
		i = 120;
		Bname[i] = "ＳＳＲ限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 200000;
		Bteki1[i] = 38;
		Bteki2[i] = 40;
		Bteki3[i] = 42;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 21600);
		/////
		//-----ＳＳＲ限定バトル！
		i = 121;
		Bname[i] = "ＳＳＲ限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 400000;
		Bteki1[i] = 37;
		Bteki2[i] = 39;
		Bteki3[i] = 41;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 28800);
		Next [i] = 1;
		///////

		//-----ＳＳＲ+限定バトル！
		i = 122;
		Bname[i] = "ＳＳＲ+限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 60000;
		Bteki1[i] = 43;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 25000);
		/////
		//-----ＳＳＲ+限定バトル！
		i = 123;
		Bname[i] = "ＳＳＲ+限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 300000;
		Bteki1[i] = 44;
		Bteki2[i] = 46;
		Bteki3[i] = 48;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 36000);
		/////
		//-----ＳＳＲ+限定バトル！
		i = 124;
		Bname[i] = "ＳＳＲ+限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 600000;
		Bteki1[i] = 43;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 43200);
		Next [i] = 1;
		/////

		//-----ＵＲ限定バトル！
		i = 125;
		// Ids 125–130 write no Blv literals; haibunn alone sets their levels.
		Bname[i] = "ＵＲ限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 200000;
		Bteki1[i] = 49;
		Bteki2[i] = 51;
		Bteki3[i] = 53;
		haibunn (i, 80000);
		/////
		//-----ＵＲ限定バトル！
		i = 126;
		Bname[i] = "ＵＲ限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 500000;
		Bteki1[i] = 49;
		Bteki2[i] = 52;
		Bteki3[i] = 54;
		haibunn (i, 130000);
		/////
		//-----ＵＲ限定バトル！
		i = 127;
		Bname[i] = "ＵＲ限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 1200000;
		Bteki1[i] = 49;
		Bteki2[i] = 51;
		Bteki3[i] = 53;
		haibunn (i, 250000);
		// Id 127 closes its group of three, so its Next flag is 1; its Btike of 1200000 is doubled
		// to 2400000 later.
		Next [i] = 1;
		///////

		//-----ＵＲ＋限定バトル！
		i = 128;
		Bname[i] = "ＵＲ+限定バトル！";
		Bsikinn[i] = 0;
		Btike[i] = 300000;
		Bteki1[i] = 56;
		Bteki2[i] = 57;
		Bteki3[i] = 59;
		haibunn (i, 120000);
		/////
		//-----ＵＲ＋限定バトル！
		i = 129;
		Bname[i] = "ＵＲ+限定バトル！【地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 700000;
		Bteki1[i] = 55;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		haibunn (i, 170000);
		/////
		//-----ＵＲ＋限定バトル！
		i = 130;
		Bname[i] = "ＵＲ+限定バトル！【超地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 1800000;
		Bteki1[i] = 56;
		Bteki2[i] = 57;
		Bteki3[i] = 59;
		haibunn (i, 300000);
		Next [i] = 1;
		///////// #301 - #346

		//----Ｎ限定バトル！
		i = 301;
		// Ids 301–346, in steps of 5, lie beyond the doubling loop's last index of 299. Their
		// Btike values, such as 8000000 here, are final as written, and each of them sets Next to
		// 1. Next for these ids is never cleared by the reset loop.
		Bname[i] = "Ｎ限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 8000000;
		Bteki1[i] = 2;
		Bteki2[i] = 4;
		Bteki3[i] = 6;
		haibunn (i, 14000);
		Next [i] = 1;
		/////

		//----Ｎ＋限定バトル！
		i = 306;
		Bname[i] = "Ｎ+限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 10000000;
		Bteki1[i] = 8;
		Bteki2[i] = 10;
		Bteki3[i] = 12;
		haibunn (i, 17000);
		Next [i] = 1;
		/////

		//----Ｒ限定バトル！
		i = 311;
		Bname[i] = "Ｒ限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 12000000;
		Bteki1[i] = 14;
		Bteki2[i] = 15;
		Bteki3[i] = 17;
		haibunn (i, 26000);
		Next [i] = 1;
		/////

		//----Ｒ＋限定バトル！
		i = 316;
		Bname[i] = "Ｒ+限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 14000000;
		Bteki1[i] = 20;
		Bteki2[i] = 22;
		Bteki3[i] = 23;
		haibunn (i, 38000);
		Next [i] = 1;
		/////

		//----ＳＲ限定バトル！
		i = 321;
		Bname[i] = "ＳＲ限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 16000000;
		Bteki1[i] = 25;
		Bteki2[i] = 27;
		Bteki3[i] = 30;
		haibunn (i, 64000);
		Next [i] = 1;
		/////

		//----ＳＲ＋限定バトル！
		i = 326;
		Bname[i] = "ＳＲ+限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 18000000;
		Bteki1[i] = 31;
		Bteki2[i] = 34;
		Bteki3[i] = 36;
		haibunn (i, 81000);
		Next [i] = 1;
		/////

		//-----ＳＳＲ限定バトル！
		i = 331;
		Bname[i] = "ＳＳＲ限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 20000000;
		Bteki1[i] = 38;
		Bteki2[i] = 40;
		Bteki3[i] = 42;
		haibunn (i, 130000);
		Next [i] = 1;
		///////

		//-----ＳＳＲ+限定バトル！
		i = 336;
		Bname[i] = "ＳＳＲ+限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 22000000;
		Bteki1[i] = 44;
		Bteki2[i] = 46;
		Bteki3[i] = 48;
		haibunn (i, 242000);
		Next [i] = 1;
		/////

		//-----ＵＲ限定バトル！
		i = 341;
		Bname[i] = "ＵＲ限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 24000000;
		Bteki1[i] = 49;
		Bteki2[i] = 52;
		Bteki3[i] = 54;
		haibunn (i, 350000);
		Next [i] = 1;
		///////

		//-----ＵＲ＋限定バトル！
		i = 346;
		// Id 346 holds the highest Btike in the table (26000000), and it is not doubled.
		Bname[i] = "ＵＲ+限定バトル！【超絶地獄級】";
		Bsikinn[i] = 0;
		Btike[i] = 26000000;
		Bteki1[i] = 55;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		haibunn (i, 500000);
		Next [i] = 1;
		/////////




		//----ログインボーナス強化試験Ｌｖ１
		i = 141;
		Bname[i] = "ログインボーナス強化試験Ｌｖ１";
		// Ids 141–157 form a numbered series with rising costs. All of them fall in the doubled
		// range, so this entry ends with Bsikinn 2000 and Btike 10.
		Bsikinn[i] = 1000;
		Btike[i] = 5;
		Bteki1[i] = 3;
		Bteki2[i] = 4;
		Bteki3[i] = 9;
		Blv1[i] = 11;
		Blv2[i] = 12;
		Blv3[i] = 17;
		haibunn (i, 150);
		/////
		//----ログインボーナス強化試験Ｌｖ２
		i = 142;
		Bname[i] = "ログインボーナス強化試験Ｌｖ２";
		Bsikinn[i] = 1500;
		Btike[i] = 10;
		Bteki1[i] = 7;
		Bteki2[i] = 8;
		Bteki3[i] = 13;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 440);
		/////
		//----ログインボーナス強化試験Ｌｖ３
		i = 143;
		Bname[i] = "ログインボーナス強化試験Ｌｖ３";
		Bsikinn[i] = 5000;
		Btike[i] = 30;
		Bteki1[i] = 18;
		Bteki2[i] = 11;
		Bteki3[i] = 12;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 1150);
		/////
		//----ログインボーナス強化試験Ｌｖ４
		i = 144;
		Bname[i] = "ログインボーナス強化試験Ｌｖ４";
		Bsikinn[i] = 8500;
		Btike[i] = 50;
		Bteki1[i] = 16;
		Bteki2[i] = 21;
		Bteki3[i] = 22;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 2100);
		/////
		//----ログインボーナス強化試験Ｌｖ５
		i = 145;
		Bname[i] = "ログインボーナス強化試験Ｌｖ５";
		Bsikinn[i] = 15000;
		Btike[i] = 100;
		Bteki1[i] = 19;
		Bteki2[i] = 32;
		Bteki3[i] = 25;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 5000);
		/////
		//----ログインボーナス強化試験Ｌｖ６
		i = 146;
		Bname[i] = "ログインボーナス強化試験Ｌｖ６";
		Bsikinn[i] = 25000;
		Btike[i] = 150;
		Bteki1[i] = 35;
		Bteki2[i] = 41;
		Bteki3[i] = 42;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 9000);
		/////
		//----ログインボーナス強化試験Ｌｖ７
		i = 147;
		Bname[i] = "ログインボーナス強化試験Ｌｖ７";
		Bsikinn[i] = 45000;
		Btike[i] = 250;
		Bteki1[i] = 34;
		Bteki2[i] = 39;
		Bteki3[i] = 40;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 14000);
		/////
		//----ログインボーナス強化試験Ｌｖ８
		i = 148;
		Bname[i] = "ログインボーナス強化試験Ｌｖ８";
		Bsikinn[i] = 65000;
		Btike[i] = 300;
		Bteki1[i] = 31;
		Bteki2[i] = 32;
		Bteki3[i] = 38;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 20000);
		/////
		//----ログインボーナス強化試験Ｌｖ９
		i = 149;
		Bname[i] = "ログインボーナス強化試験Ｌｖ９";
		Bsikinn[i] = 85000;
		Btike[i] = 1000;
		Bteki1[i] = 35;
		Bteki2[i] = 42;
		Bteki3[i] = 47;
		Blv1[i] = 25;
		Blv2[i] = 27;
		Blv3[i] = 22;
		haibunn (i, 26000);
		/////
		//----ログインボーナス強化試験Ｌｖ１０
		i = 150;
		Bname[i] = "ログインボーナス強化試験Ｌｖ１０";
		Bsikinn[i] = 100000;
		Btike[i] = 2500;
		Bteki1[i] = 33;
		Bteki2[i] = 41;
		Bteki3[i] = 43;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 22000);
		/////
		//----ログインボーナス強化試験Ｌｖ１１
		i = 151;
		Bname[i] = "ログインボーナス強化試験Ｌｖ１１";
		Bsikinn[i] = 120000;
		Btike[i] = 6000;
		Bteki1[i] = 38;
		Bteki2[i] = 46;
		Bteki3[i] = 48;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 33000);
		/////
		//----ログインボーナス強化試験Ｌｖ１２
		i = 152;
		Bname[i] = "ログインボーナス強化試験Ｌｖ１２";
		Bsikinn[i] = 160000;
		Btike[i] = 8000;
		Bteki1[i] = 44;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 43000);
		/////
		//----ログインボーナス強化試験Ｌｖ13
		i = 153;
		Bname[i] = "ログインボーナス強化試験Ｌｖ13";
		Bsikinn[i] = 200000;
		// Btike jumps to 100000 at id 153; after doubling it is 200000.
		Btike[i] = 100000;
		Bteki1[i] = 43;
		Bteki2[i] = 51;
		Bteki3[i] = 53;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 98000);
		/////
		//----ログインボーナス強化試験Ｌｖ14
		i = 154;
		Bname[i] = "ログインボーナス強化試験Ｌｖ14";
		Bsikinn[i] = 300000;
		Btike[i] = 300000;
		Bteki1[i] = 44;
		Bteki2[i] = 52;
		Bteki3[i] = 54;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 175000);
		/////
		//----ログインボーナス強化試験Ｌｖ15
		i = 155;
		Bname[i] = "ログインボーナス強化試験Ｌｖ15";
		Bsikinn[i] = 400000;
		Btike[i] = 500000;
		Bteki1[i] = 49;
		Bteki2[i] = 57;
		Bteki3[i] = 59;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 258000);
		/////
		//----ログインボーナス強化試験Ｌｖ16
		i = 156;
		Bname[i] = "ログインボーナス強化試験Ｌｖ16";
		Bsikinn[i] = 600000;
		Btike[i] = 800000;
		Bteki1[i] = 56;
		Bteki2[i] = 58;
		Bteki3[i] = 59;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 345000);
		/////
		//----ログインボーナス強化試験Ｌｖ17
		i = 157;
		Bname[i] = "ログインボーナス強化試験Ｌｖ17";
		Bsikinn[i] = 700000;
		Btike[i] = 1200000;
		Bteki1[i] = 55;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		Blv1[i] = 12;
		Blv2[i] = 12;
		Blv3[i] = 12;
		haibunn (i, 465000);
		// In the 141–157 series, only the last entry sets Next to 1.
		Next [i] = 1;
		/////

		//----レア限定バトル参加権【Ｎ】
		i = 161;
		Bname[i] = "レア限定バトル参加権【Ｎ】";
		// Ids 161–170 form another series of ten; each is doubled like the others in range, and
		// only id 170 sets Next.
		Bsikinn[i] = 500;
		Btike[i] = 10;
		Bteki1[i] = 1;
		Bteki2[i] = 2;
		Bteki3[i] = 3;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 220);
		/////
		//----レア限定バトル参加権【Ｎ＋】
		i = 162;
		Bname[i] = "レア限定バトル参加権【Ｎ+】";
		Bsikinn[i] = 2000;
		Btike[i] = 20;
		Bteki1[i] = 9;
		Bteki2[i] = 10;
		Bteki3[i] = 11;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 550);
		/////
		//----レア限定バトル参加権【Ｒ】
		i = 163;
		Bname[i] = "レア限定バトル参加権【Ｒ】";
		Bsikinn[i] = 4000;
		Btike[i] = 40;
		Bteki1[i] = 17;
		Bteki2[i] = 18;
		Bteki3[i] = 14;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 1700);
		/////
		//----レア限定バトル参加権【Ｒ＋】
		i = 164;
		Bname[i] = "レア限定バトル参加権【Ｒ+】";
		Bsikinn[i] = 13000;
		Btike[i] = 80;
		Bteki1[i] = 19;
		Bteki2[i] = 20;
		Bteki3[i] = 22;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 2900);
		/////
		//----レア限定バトル参加権【ＳＲ】
		i = 165;
		Bname[i] = "レア限定バトル参加権【ＳＲ】";
		Bsikinn[i] = 18000;
		Btike[i] = 150;
		Bteki1[i] = 27;
		Bteki2[i] = 28;
		Bteki3[i] = 29;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 6500);
		/////
		//----レア限定バトル参加権【ＳＲ＋】
		i = 166;
		Bname[i] = "レア限定バトル参加権【ＳＲ+】";
		Bsikinn[i] = 30000;
		Btike[i] = 250;
		Bteki1[i] = 35;
		Bteki2[i] = 36;
		Bteki3[i] = 31;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 13000);
		/////
		//----レア限定バトル参加権【ＳＳＲ】
		i = 167;
		Bname[i] = "レア限定バトル参加権【ＳＳＲ】";
		Bsikinn[i] = 40000;
		Btike[i] = 600;
		Bteki1[i] = 37;
		Bteki2[i] = 38;
		Bteki3[i] = 39;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 17000);
		/////
		//----レア限定バトル参加権【ＳＳＲ＋】
		i = 168;
		Bname[i] = "レア限定バトル参加権【ＳＳＲ+】";
		Bsikinn[i] = 50000;
		Btike[i] = 900;
		Bteki1[i] = 45;
		Bteki2[i] = 46;
		Bteki3[i] = 47;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 23000);
		/////
		//----レア限定バトル参加権【ＵＲ】
		i = 169;
		Bname[i] = "レア限定バトル参加権【ＵＲ】";
		Bsikinn[i] = 150000;
		Btike[i] = 120000;
		Bteki1[i] = 53;
		Bteki2[i] = 54;
		Bteki3[i] = 49;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 103000);
		/////
		//----レア限定バトル参加権【ＵＲ＋】
		i = 170;
		Bname[i] = "レア限定バトル参加権【ＵＲ+】";
		Bsikinn[i] = 250000;
		Btike[i] = 450000;
		Bteki1[i] = 55;
		Bteki2[i] = 56;
		Bteki3[i] = 57;
		Blv1[i] = 14;
		Blv2[i] = 14;
		Blv3[i] = 14;
		haibunn (i, 130000);
		// Last entry of the 161–170 series; it sets Next to 1 and ends with Btike 900000 after
		// doubling.
		Next [i] = 1;
		/////




		//----ノーマルガチャ連続解放
		i = 181;
		// Ids 181–189 form a further series. Their literal Blv of 24 on all three slots is
		// overwritten by haibunn, as in the other series.
		Bname[i] = "ノーマルガチャ連投解放";
		Bsikinn[i] = 400;
		Btike[i] = 40;
		Bteki1[i] = 1;
		Bteki2[i] = 3;
		Bteki3[i] = 5;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 100);
		/////
		//----レアガチャ解放
		i = 182;
		Bname[i] = "レアガチャ解放";
		Bsikinn[i] = 300;
		Btike[i] = 20;
		Bteki1[i] = 13;
		Bteki2[i] = 15;
		Bteki3[i] = 17;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 190);
		/////
		//----レアガチャ連続解放
		i = 183;
		Bname[i] = "レアガチャ連投解放";
		Bsikinn[i] = 12000;
		Btike[i] = 400;
		Bteki1[i] = 14;
		Bteki2[i] = 16;
		Bteki3[i] = 18;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 700);
		/////
		//----Ｓレアガチャ解放
		i = 184;
		Bname[i] = "Ｓレアガチャ解放";
		Bsikinn[i] = 6000;
		Btike[i] = 200;
		Bteki1[i] = 25;
		Bteki2[i] = 27;
		Bteki3[i] = 29;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 1200);
		/////
		//----Ｓレアガチャ連続解放
		i = 185;
		Bname[i] = "Ｓレアガチャ連投解放";
		Bsikinn[i] = 25000;
		Btike[i] = 700;
		Bteki1[i] = 32;
		Bteki2[i] = 34;
		Bteki3[i] = 35;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 5000);
		/////
		//----ＳＳレアガチャ解放
		i = 186;
		Bname[i] = "ＳＳレアガチャ解放";
		Bsikinn[i] = 20000;
		Btike[i] = 500;
		Bteki1[i] = 38;
		Bteki2[i] = 39;
		Bteki3[i] = 41;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 7200);
		/////
		//----ＳＳレアガチャ連続解放
		i = 187;
		Bname[i] = "ＳＳレアガチャ連投解放";
		Bsikinn[i] = 30000;
		Btike[i] = 1000;
		Bteki1[i] = 44;
		Bteki2[i] = 45;
		Bteki3[i] = 47;
		Blv1[i] = 24;
		Blv2[i] = 24;
		Blv3[i] = 24;
		haibunn (i, 32000);
		/////
		//----Ｕレアガチャ解放
		i = 188;
		Bname[i] = "Ｕレアガチャ解放";
		Bsikinn[i] = 100000;
		Btike[i] = 200000;
		Bteki1[i] = 49;
		Bteki2[i] = 51;
		Bteki3[i] = 54;
		// Ids 188 and 189 write no Blv literals before haibunn.
		haibunn (i, 48000);
		/////
		//----Ｕレアガチャ連続解放
		i = 189;
		Bname[i] = "Ｕレアガチャ連投解放";
		Bsikinn[i] = 300000;
		Btike[i] = 800000;
		Bteki1[i] = 55;
		Bteki2[i] = 58;
		Bteki3[i] = 60;
		haibunn (i, 202000);
		// Last write in the method before the doubling pass. Only id 189 in this series sets Next.
		Next [i] = 1;





		// Runs after every entry is written and after every haibunn call, so Blv levels come from
		// the undoubled scores, while Bsikinn and Btike are doubled. The range 11–299 leaves ids
		// 1–10 and 301–346 untouched. Slots that no entry assigns hold 0 and stay 0.
		for (int i2 = 11; i2 < 300; i2++)
		{
			// Example: id 240's 11000000 becomes 22000000 and id 11's 320 becomes 640.
			Bsikinn[i2] = Bsikinn[i2] * 2;
			// Example: id 130's 1800000 becomes 3600000; id 101's 200 becomes 400.
			Btike[i2] = Btike[i2] * 2;
		}


	}






	/// <summary>
	/// Converts a total score a for battle id i into three levels: the score is split evenly over
	/// the filled enemy slots, then each share is compared with that enemy's datakyara.QSE value.
	/// It reads Bteki1–3 for i, so those must already be set, and it overwrites Blv1–3 for i,
	/// including any values written earlier.
	/// </summary>
	public static void haibunn(int i, int a){ //----a=得点
		// suu counts filled slots (enemy id of 1 or more). Every call in this file has at least
		// one filled slot, so suu is always 1, 2 or 3 here.
		int suu = 0;
		if (Bteki1[i] >= 1) {suu = suu + 1;}
		if (Bteki2[i] >= 1){suu = suu + 1;}
		if (Bteki3[i] >= 1){suu = suu + 1;}
		// Float division keeps the fraction: for a = 230 and suu = 3, a2 is about 76.67, not 76.
		// With suu of 0, the float division would yield infinity instead of throwing.
		float a2 = (float)a / suu;
		int q;
		// q is the QSE value looked up by enemy id. An empty slot still reads QSE[0], so the level
		// written for an empty slot depends on that entry.
		q = datakyara.QSE[Bteki1[i]];
		// Level = (share / q − 1) × 10 + 1, computed in float and then truncated toward zero. A
		// share equal to q gives level 1, and double q gives 11. For example, share 60 and q 20
		// give (3 − 1) × 10 + 1 = 21. A share below q gives 1 or less; a ratio of 0.55 gives −3.5,
		// which truncates to −3.
		Blv1[i] = (int)(((a2/q) - 1) * 10 +1);
		q = datakyara.QSE[Bteki2[i]];
		// Same formula for the second slot; the share a2 is the same for every slot, so only q
		// differs between the three levels.
		Blv2[i] = (int)(((a2/q) - 1) * 10 +1);
		q = datakyara.QSE[Bteki3[i]];
		// Third slot, same formula. For a single-enemy entry whose third slot is 0, this still
		// writes a level from QSE[0].
		Blv3[i] = (int)(((a2/q) - 1) * 10 +1);
    }
}
