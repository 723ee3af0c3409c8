/*
 * Keeps the data for up to 62 characters in parallel static arrays, all indexed by the same
 * character number HI: base stats filled by DataBase, level and experience stored in PlayerPrefs,
 * and stats scaled from the base by level. Expkeisann adds experience and levels the character up
 * against the threshold that HituyouExp leaves in the static hituExp. It then saves level and
 * experience and rescales the stats through LvSet. Each Save method writes a value under a key
 * made of a prefix plus the index and reads it straight back; the matching Load method reads the
 * same key. kyarasousuu counts and sums the slots that have a level of at least 1.
 */
using UnityEngine;

public class datakyara : MonoBehaviour
{
	public static string[] NAME = new string[62];

	/// <summary>
	/// QSE, QKI and QSY are the unscaled stats set by DataBase; LvSet multiplies them into SE, KI
	/// and SY.
	/// </summary>
	public static int[] QSE = new int[62];

	public static int[] QKI = new int[62];

	public static int[] QSY = new int[62];

	/// <summary>
	/// A level of 0 marks a slot with no progress: LvLoad falls back to 0, and kyarasousuu counts
	/// only levels of 1 or more.
	/// </summary>
	public static int[] LV = new int[62];

	/// <summary>
	/// Experience carried toward the next level; it is reduced by each level-up's cost and held at
	/// no more than 2,000,000,000 by Expkeisann.
	/// </summary>
	public static int[] EXP = new int[62];

	/// <summary>
	/// SE, KI and SY are written only by LvSet, so they stay at their old values until LvSet runs
	/// after a level change.
	/// </summary>
	public static int[] SE = new int[62];

	public static int[] KI = new int[62];

	public static int[] SY = new int[62];

	public static int[] JYO = new int[62];

	/// <summary>
	/// Skil1 holds a skill name and Skil2 its description; DataBase gives every slot "No" and empty
	/// strings before filling the real entries, and leaves Skil3 empty for all of them.
	/// </summary>
	public static string[] Skil1 = new string[62];

	public static string[] Skil2 = new string[62];

	public static string[] Skil3 = new string[62];

	public static int[] HAKE = new int[62];

	/// <summary>
	/// Lvmae and Lvato hold the level before and after the most recent Expkeisann call; they are
	/// equal when no level was gained.
	/// </summary>
	public static int Lvmae;

	public static int Lvato;

	public static int LVhosei;

	/// <summary>
	/// kyarakei, kyarakeiLV and konpu are the outputs of kyarasousuu and are only current after it
	/// runs.
	/// </summary>
	public static int kyarakei;

	public static int kyarakeiLV;

	public static float konpu;

	/// <summary>
	/// Result of the last HituyouExp call; Expkeisann reads it right after each call, so it is
	/// shared state between the two methods.
	/// </summary>
	public static int hituExp;

	public static void LvLoad(int HI)
	{
		// A missing key gives level 0.
		LV[HI] = PlayerPrefs.GetInt("kyaraLv" + HI, 0);
	}

	public static void LvSave(int HI)
	{
		// Reading the value back right after writing keeps the array equal to what PlayerPrefs now
		// holds.
		PlayerPrefs.SetInt("kyaraLv" + HI, LV[HI]);
		LV[HI] = PlayerPrefs.GetInt("kyaraLv" + HI);
	}

	public static void ExpLoad(int HI)
	{
		// PlayerPrefs.GetInt without a default returns 0 for a missing key, so an unsaved slot
		// starts with no experience.
		EXP[HI] = PlayerPrefs.GetInt("kyaraExp" + HI);
	}

	public static void ExpSave(int HI)
	{
		PlayerPrefs.SetInt("kyaraExp" + HI, EXP[HI]);
		EXP[HI] = PlayerPrefs.GetInt("kyaraExp" + HI);
	}

	public static void LvSet(int HI)
	{
		// General curve: each level above 1 adds 10% of the base. For example, character 1 at
		// level 10 gets 1 + 9 × 0.1 = 1.9, so QSE 7 becomes SE 13 after truncation.
		float bairitu = 1f + (LV[HI] - 1) * 0.1f;
		// Character 26 has its own steeper multipliers from level 1000 up and gentler ones below
		// 200; levels 200 to 999 keep the general 0.1 curve.
		if (HI == 26 && LV[26] >= 2500)
		{
			bairitu = 1f + (LV[26] - 1) * 0.4f;
		}
		else if (HI == 26 && LV[26] >= 2000)
		{
			bairitu = 1f + (LV[26] - 1) * 0.3f;
		}
		else if (HI == 26 && LV[26] >= 1500)
		{
			bairitu = 1f + (LV[26] - 1) * 0.2f;
		}
		else if (HI == 26 && LV[26] >= 1000)
		{
			bairitu = 1f + (LV[26] - 1) * 0.15f;
		}
		else if (HI == 26 && LV[26] < 200)
		{
			if (HI == 26 && LV[26] >= 150)
			{
				bairitu = 1f + (LV[26] - 1) * 0.08f;
			}
			else if (HI == 26 && LV[26] >= 100)
			{
				bairitu = 1f + (LV[26] - 1) * 0.065f;
			}
			else
			{
				bairitu = 1f + (LV[26] - 1) * 0.05f;
			}
		}
		// Below level 800, character 50 uses lower per-level rates, and from level 1 to 399 also
		// lower starting offsets. At level 1 the multiplier is 0.1, so QSE 175 gives SE 17. From
		// level 800 up the general curve applies.
		if (HI == 50 && LV[50] < 800)
		{
			if (HI == 50 && LV[50] >= 600)
			{
				bairitu = 1f + (LV[50] - 1) * 0.08f;
			}
			else if (HI == 50 && LV[50] >= 400)
			{
				bairitu = 1f + (LV[50] - 1) * 0.065f;
			}
			else if (HI == 50 && LV[50] >= 200)
			{
				bairitu = 0.5f + (LV[50] - 1) * 0.05f;
			}
			else if (HI == 50 && LV[50] >= 100)
			{
				bairitu = 0.3f + (LV[50] - 1) * 0.03f;
			}
			else
			{
				bairitu = 0.1f + (LV[50] - 1) * 0.02f;
			}
		}
		// The cast truncates toward zero, so fractional stat points are dropped.
		SE[HI] = (int)(QSE[HI] * bairitu);
		KI[HI] = (int)(QKI[HI] * bairitu);
		SY[HI] = (int)(QSY[HI] * bairitu);
	}

	public static void JLoad(int HI)
	{
		// JYO is stored per index under the "kyaraJYO" prefix, and missing keys load as 0.
		JYO[HI] = PlayerPrefs.GetInt("kyaraJYO" + HI);
	}

	public static void JSave(int HI)
	{
		PlayerPrefs.SetInt("kyaraJYO" + HI, JYO[HI]);
		JYO[HI] = PlayerPrefs.GetInt("kyaraJYO" + HI);
	}

	public static void HAKELoad(int HI)
	{
		// HAKE uses the same load and save pattern under the "kyaraHAKE" prefix.
		HAKE[HI] = PlayerPrefs.GetInt("kyaraHAKE" + HI);
	}

	public static void HAKESave(int HI)
	{
		PlayerPrefs.SetInt("kyaraHAKE" + HI, HAKE[HI]);
		HAKE[HI] = PlayerPrefs.GetInt("kyaraHAKE" + HI);
	}

	public static void HkennkuriasuuLoad(int HI)
	{
		// Persists datahakenn.Hkuria per index under "HkuriaPP"; the Bkuria pair below does the
		// same for databatoru.Bkuria under "BkuriaPP".
		datahakenn.Hkuria[HI] = PlayerPrefs.GetInt("HkuriaPP" + HI);
	}

	public static void HkennkuriasuuSave(int HI)
	{
		PlayerPrefs.SetInt("HkuriaPP" + HI, datahakenn.Hkuria[HI]);
		datahakenn.Hkuria[HI] = PlayerPrefs.GetInt("HkuriaPP" + HI);
	}

	public static void BatorukuriasuuLoad(int HI)
	{
		databatoru.Bkuria[HI] = PlayerPrefs.GetInt("BkuriaPP" + HI);
	}

	public static void BatorukuriasuuSave(int HI)
	{
		PlayerPrefs.SetInt("BkuriaPP" + HI, databatoru.Bkuria[HI]);
		databatoru.Bkuria[HI] = PlayerPrefs.GetInt("BkuriaPP" + HI);
	}

	public static void HituyouExp(int HI)
	{
		// keisuu scales the cost by level band: 1 below 900, rising in steps to 220 from level
		// 2800 up.
		int keisuu;
		if (LV[HI] >= 3000)
		{
			keisuu = 220;
		}
		else if (LV[HI] >= 2800)
		{
			keisuu = 220;
		}
		else if (LV[HI] >= 2600)
		{
			keisuu = 200;
		}
		else if (LV[HI] >= 2500)
		{
			keisuu = 170;
		}
		else if (LV[HI] >= 2400)
		{
			keisuu = 120;
		}
		else if (LV[HI] >= 2300)
		{
			keisuu = 100;
		}
		else if (LV[HI] >= 2200)
		{
			keisuu = 80;
		}
		else if (LV[HI] >= 2100)
		{
			keisuu = 60;
		}
		else if (LV[HI] >= 2000)
		{
			keisuu = 50;
		}
		else if (LV[HI] >= 1900)
		{
			keisuu = 40;
		}
		else if (LV[HI] >= 1800)
		{
			keisuu = 30;
		}
		else if (LV[HI] >= 1700)
		{
			keisuu = 20;
		}
		else if (LV[HI] >= 1600)
		{
			keisuu = 15;
		}
		else if (LV[HI] >= 1500)
		{
			keisuu = 10;
		}
		else if (LV[HI] >= 1400)
		{
			keisuu = 7;
		}
		else if (LV[HI] >= 1200)
		{
			keisuu = 5;
		}
		else if (LV[HI] >= 1000)
		{
			keisuu = 3;
		}
		else if (LV[HI] >= 900)
		{
			keisuu = 2;
		}
		else
		{
			keisuu = 1;
		}
		// Character 26 replaces the general band with its own smaller table, so it needs far less
		// experience at high levels.
		if (HI == 26)
		{
			if (LV[HI] >= 3000)
			{
				keisuu = 50;
			}
			else if (LV[HI] >= 2800)
			{
				keisuu = 50;
			}
			else if (LV[HI] >= 2600)
			{
				keisuu = 30;
			}
			else if (LV[HI] >= 2400)
			{
				keisuu = 20;
			}
			else if (LV[HI] >= 2200)
			{
				keisuu = 10;
			}
			else if (LV[HI] >= 2000)
			{
				keisuu = 5;
			}
			else if (LV[HI] >= 1500)
			{
				keisuu = 3;
			}
			else if (LV[HI] >= 1000)
			{
				keisuu = 2;
			}
			else
			{
				keisuu = 1;
			}
		}
		// Cost of the next level is (LV² + 10) × keisuu. For example, level 10 gives (100 + 10) ×
		// 1 = 110, and level 1000 gives (1,000,000 + 10) × 3 = 3,000,030.
		hituExp = (LV[HI] * LV[HI] + 10) * keisuu;
	}

	public static void Expkeisann(int HI, int HI2)
	{
		// Both are set first so that they hold the current level even when the cap check below
		// skips all the work.
		Lvmae = LV[HI];
		Lvato = LV[HI];
		// Levels 99, 999, 1999 and 2999 are caps. At a cap, no experience is added, nothing is
		// saved and the stats are not recomputed.
		if (LV[HI] != 99 && LV[HI] != 999 && LV[HI] != 1999 && LV[HI] != 2999)
		{
			// A sum that comes out negative or above 2,000,000,000 sets EXP to 2,000,000,000;
			// otherwise HI2 is added normally.
			long goukei = EXP[HI] + HI2;
			if (goukei < 0)
			{
				EXP[HI] = 2000000000;
			}
			else if (goukei > 2000000000)
			{
				EXP[HI] = 2000000000;
			}
			else
			{
				EXP[HI] += HI2;
			}
			HituyouExp(HI);
			// Several levels can be gained from one call. For example, at level 10 with 100 EXP,
			// adding 50 gives 150. That is at least 110, so it drops to 40 at level 11, and the
			// next cost of 131 stops the loop.
			while (EXP[HI] >= hituExp)
			{
				EXP[HI] -= hituExp;
				LV[HI]++;
				Lvato = LV[HI];
				HituyouExp(HI);
				// Reaching a cap level discards any leftover experience and ends the loop.
				if (LV[HI] != 99 && LV[HI] != 999 && LV[HI] != 1999 && LV[HI] != 2999)
				{
					continue;
				}
				EXP[HI] = 0;
				break;
			}
			// Level and experience are saved before LvSet, so the stored values match the level
			// used for the new stats.
			LvSave(HI);
			ExpSave(HI);
			LvSet(HI);
		}
	}

	public static void DataBase()
	{
		// Defaults run only for indexes 0 to 60; index 61 is never touched here. Slots without a
		// hand-written entry keep the placeholder stats i, 2i and 3i.
		for (int i = 0; i <= 60; i++)
		{
			QSE[i] = i;
			QKI[i] = 2 * i;
			QSY[i] = 3 * i;
			Skil1[i] = "No";
			Skil2[i] = string.Empty;
			Skil3[i] = string.Empty;
			// An existing name is kept, so only unset slots get "No Data". The hand-written
			// entries below then overwrite the names of slots 1 to 60.
			if (NAME[i] == null)
			{
				NAME[i] = "No Data";
			}
		}
		// Each entry reuses number as the index, then sets the name, the three base stats and,
		// from slot 13 on, a skill name and description.
		int number = 1;
		NAME[number] = "クロちゃん";
		QSE[number] = 7;
		QKI[number] = 6;
		QSY[number] = 1;
		number = 2;
		NAME[number] = "火グマ";
		QSE[number] = 10;
		QKI[number] = 2;
		QSY[number] = 3;
		number = 3;
		NAME[number] = "シロちゃん";
		QSE[number] = 6;
		QKI[number] = 7;
		QSY[number] = 1;
		number = 4;
		NAME[number] = "イルカライダー";
		QSE[number] = 8;
		QKI[number] = 9;
		QSY[number] = 2;
		number = 5;
		NAME[number] = "ぱんだこぞう";
		QSE[number] = 6;
		QKI[number] = 10;
		QSY[number] = 1;
		number = 6;
		NAME[number] = "ウリのすけ";
		QSE[number] = 7;
		QKI[number] = 8;
		QSY[number] = 1;
		number = 7;
		NAME[number] = "ウサギガール";
		QSE[number] = 12;
		QKI[number] = 8;
		QSY[number] = 5;
		number = 8;
		NAME[number] = "オニジェット";
		QSE[number] = 15;
		QKI[number] = 3;
		QSY[number] = 8;
		number = 9;
		NAME[number] = "泣き虫エルフ";
		QSE[number] = 8;
		QKI[number] = 14;
		QSY[number] = 4;
		number = 10;
		NAME[number] = "ぷっつんプリン";
		QSE[number] = 14;
		QKI[number] = 10;
		QSY[number] = 7;
		number = 11;
		NAME[number] = "丸出しちゃん";
		QSE[number] = 10;
		QKI[number] = 10;
		QSY[number] = 3;
		number = 12;
		NAME[number] = "けものシーフ";
		QSE[number] = 7;
		QKI[number] = 16;
		QSY[number] = 4;
		number = 13;
		NAME[number] = "デスアーム";
		QSE[number] = 15;
		QKI[number] = 8;
		QSY[number] = 13;
		Skil1[number] = "狂戦士";
		Skil2[number] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		number = 14;
		NAME[number] = "ネコ将軍";
		QSE[number] = 20;
		QKI[number] = 14;
		QSY[number] = 7;
		Skil1[number] = "正面突貫";
		Skil2[number] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		number = 15;
		NAME[number] = "ウラメイシ";
		QSE[number] = 16;
		QKI[number] = 19;
		QSY[number] = 7;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 16;
		NAME[number] = "アラシャーク";
		QSE[number] = 12;
		QKI[number] = 15;
		QSY[number] = 22;
		Skil1[number] = "水属性強化";
		Skil2[number] = "チームの水属性モンスターの攻撃力を1.2倍にする";
		number = 17;
		NAME[number] = "ドワッフー";
		QSE[number] = 14;
		QKI[number] = 20;
		QSY[number] = 8;
		Skil1[number] = "正面引き付け";
		Skil2[number] = "正面の敵から必ず攻撃のターゲットにされる。";
		number = 18;
		NAME[number] = "まものマスター";
		QSE[number] = 15;
		QKI[number] = 15;
		QSY[number] = 9;
		Skil1[number] = "まものフレンズ";
		Skil2[number] = "戦闘後ランダムでＮ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		number = 19;
		NAME[number] = "ハピハーピー";
		QSE[number] = 20;
		QKI[number] = 25;
		QSY[number] = 17;
		Skil1[number] = "クリティカル支援";
		Skil2[number] = "右隣の味方のクリティカル率を100％にする。";
		number = 20;
		NAME[number] = "炎を燃やす炎";
		QSE[number] = 29;
		QKI[number] = 19;
		QSY[number] = 18;
		Skil1[number] = "同族キラー";
		Skil2[number] = "同属性相手でも弱点扱いでダメージを与える。";
		number = 21;
		NAME[number] = "ボンファイター";
		QSE[number] = 24;
		QKI[number] = 26;
		QSY[number] = 15;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 22;
		NAME[number] = "雪の子";
		QSE[number] = 27;
		QKI[number] = 24;
		QSY[number] = 17;
		Skil1[number] = "正面引き付け";
		Skil2[number] = "正面の敵から必ず攻撃のターゲットにされる。";
		number = 23;
		NAME[number] = "パンダムスメ";
		QSE[number] = 25;
		QKI[number] = 23;
		QSY[number] = 12;
		Skil1[number] = "正面突貫";
		Skil2[number] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		number = 24;
		NAME[number] = "モフパーリー";
		QSE[number] = 23;
		QKI[number] = 29;
		QSY[number] = 25;
		Skil1[number] = "木属性強化";
		Skil2[number] = "チームの木属性モンスターの攻撃力を1.2倍にする";
		number = 25;
		NAME[number] = "爆裂ハンド";
		QSE[number] = 32;
		QKI[number] = 32;
		QSY[number] = 51;
		Skil1[number] = "火属性強化";
		Skil2[number] = "チームの火属性モンスターの攻撃力を1.2倍にする";
		number = 26;
		NAME[number] = "のじゃおじ";
		QSE[number] = 30;
		QKI[number] = 39;
		QSY[number] = 135;
		Skil1[number] = "世知辛いのじゃー";
		Skil2[number] = "味方全員のクリティカル率を\n100％にする";
		number = 27;
		NAME[number] = "アゲポニー";
		QSE[number] = 30;
		QKI[number] = 34;
		QSY[number] = 38;
		Skil1[number] = "狂戦士";
		Skil2[number] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		number = 28;
		NAME[number] = "きゅうり狂";
		QSE[number] = 39;
		QKI[number] = 37;
		QSY[number] = 32;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 29;
		NAME[number] = "ハートブレイク";
		QSE[number] = 37;
		QKI[number] = 35;
		QSY[number] = 30;
		Skil1[number] = "同族キラー";
		Skil2[number] = "同属性相手でも弱点扱いでダメージを与える。";
		number = 30;
		NAME[number] = "カキガキ";
		QSE[number] = 32;
		QKI[number] = 41;
		QSY[number] = 34;
		Skil1[number] = "まものフレンズ改";
		Skil2[number] = "戦闘後ランダムでＲ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		number = 31;
		NAME[number] = "デスサンタ";
		QSE[number] = 58;
		QKI[number] = 32;
		QSY[number] = 83;
		Skil1[number] = "狂戦士";
		Skil2[number] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		number = 32;
		NAME[number] = "サっちゃん";
		QSE[number] = 52;
		QKI[number] = 59;
		QSY[number] = 62;
		Skil1[number] = "正面引き付け";
		Skil2[number] = "正面の敵から必ず攻撃のターゲットにされる。";
		number = 33;
		NAME[number] = "ワンダーギャル";
		QSE[number] = 32;
		QKI[number] = 56;
		QSY[number] = 158;
		Skil1[number] = "戦闘激化・水";
		Skil2[number] = "チームの水属性モンスターの攻撃力を1.5倍にする";
		number = 34;
		NAME[number] = "マエガニ";
		QSE[number] = 61;
		QKI[number] = 51;
		QSY[number] = 63;
		Skil1[number] = "正面突貫";
		Skil2[number] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		number = 35;
		NAME[number] = "コトネ・モク";
		QSE[number] = 49;
		QKI[number] = 62;
		QSY[number] = 59;
		Skil1[number] = "クリティカル支援";
		Skil2[number] = "右隣の味方のクリティカル率を100％にする。";
		number = 36;
		NAME[number] = "イニシエドール";
		QSE[number] = 56;
		QKI[number] = 54;
		QSY[number] = 65;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 37;
		NAME[number] = "ヘビーサー";
		QSE[number] = 78;
		QKI[number] = 83;
		QSY[number] = 135;
		Skil1[number] = "クリティカル支援";
		Skil2[number] = "右隣の味方のクリティカル率を100％にする。";
		number = 38;
		NAME[number] = "カメスレイヤー";
		QSE[number] = 96;
		QKI[number] = 68;
		QSY[number] = 148;
		Skil1[number] = "正面突貫";
		Skil2[number] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		number = 39;
		NAME[number] = "ハイカライカ";
		QSE[number] = 84;
		QKI[number] = 85;
		QSY[number] = 129;
		Skil1[number] = "正面引き付け";
		Skil2[number] = "正面の敵から必ず攻撃のターゲットにされる。";
		number = 40;
		NAME[number] = "シーキング";
		QSE[number] = 71;
		QKI[number] = 92;
		QSY[number] = 120;
		Skil1[number] = "真・まものフレンズ改";
		Skil2[number] = "戦闘後ランダムでＳＲ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		number = 41;
		NAME[number] = "テングガール";
		QSE[number] = 47;
		QKI[number] = 94;
		QSY[number] = 350;
		Skil1[number] = "戦闘激化・木";
		Skil2[number] = "チームの木属性モンスターの攻撃力を1.5倍にする";
		number = 42;
		NAME[number] = "ドラハーフ";
		QSE[number] = 91;
		QKI[number] = 79;
		QSY[number] = 115;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 43;
		NAME[number] = "ヒミコ";
		QSE[number] = 75;
		QKI[number] = 117;
		QSY[number] = 1021;
		Skil1[number] = "戦闘激化・火";
		Skil2[number] = "チームの火属性モンスターの攻撃力を1.5倍にする";
		number = 44;
		NAME[number] = "ドンドラゴン";
		QSE[number] = 145;
		QKI[number] = 87;
		QSY[number] = 568;
		Skil1[number] = "弱点克服";
		Skil2[number] = "弱点属性の攻撃を受けても通常ダメージになる";
		number = 45;
		NAME[number] = "スノークイーン";
		QSE[number] = 124;
		QKI[number] = 123;
		QSY[number] = 512;
		Skil1[number] = "同族キラー";
		Skil2[number] = "同属性相手でも弱点扱いでダメージを与える。";
		number = 46;
		NAME[number] = "ヘッドブレイク";
		QSE[number] = 118;
		QKI[number] = 148;
		QSY[number] = 404;
		Skil1[number] = "正面引き付け";
		Skil2[number] = "正面の敵から必ず攻撃のターゲットにされる。";
		number = 47;
		NAME[number] = "邪王クロコ";
		QSE[number] = 124;
		QKI[number] = 108;
		QSY[number] = 512;
		Skil1[number] = "狂戦士";
		Skil2[number] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		number = 48;
		NAME[number] = "天真シロナ";
		QSE[number] = 129;
		QKI[number] = 134;
		QSY[number] = 368;
		Skil1[number] = "正面突貫";
		Skil2[number] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		number = 49;
		NAME[number] = "ウルフサクライ";
		QSE[number] = 195;
		QKI[number] = 157;
		QSY[number] = 1176;
		Skil1[number] = "オールキラー";
		Skil2[number] = "相手の属性に関係なく、弱点扱いでダメージを与える。";
		number = 50;
		NAME[number] = "ねこま";
		QSE[number] = 175;
		QKI[number] = 167;
		QSY[number] = 1709;
		Skil1[number] = "強キャラだにゃ～♪";
		Skil2[number] = "敵全員のクリティカル率が０％になる。";
		number = 51;
		NAME[number] = "アオイアオコ";
		QSE[number] = 214;
		QKI[number] = 183;
		QSY[number] = 957;
		Skil1[number] = "正面強打";
		Skil2[number] = "必ず正面の敵を攻撃し、必ずクリティカルが発生する。";
		number = 52;
		NAME[number] = "ハジケバブリー";
		QSE[number] = 178;
		QKI[number] = 178;
		QSY[number] = 1905;
		Skil1[number] = "３色強化";
		Skil2[number] = "チーム内に火、水、木の３属性がそろった時に限り、全員の攻撃力を1.2倍にする。";
		number = 53;
		NAME[number] = "覇者のモリ";
		QSE[number] = 184;
		QKI[number] = 228;
		QSY[number] = 929;
		Skil1[number] = "正面誘導";
		Skil2[number] = "相手チーム全員の攻撃ターゲットを正面に固定する。";
		number = 54;
		NAME[number] = "ビックリBOX";
		QSE[number] = 245;
		QKI[number] = 124;
		QSY[number] = 1226;
		Skil1[number] = "全属性軽減";
		Skil2[number] = "相手からの攻撃を全て有利属性と見なして軽減する。";
		number = 55;
		NAME[number] = "ナイスナース";
		QSE[number] = 265;
		QKI[number] = 280;
		QSY[number] = 2250;
		Skil1[number] = "正面強打";
		Skil2[number] = "必ず正面の敵を攻撃し、必ずクリティカルが発生する。";
		number = 56;
		NAME[number] = "ウルトラサマー";
		QSE[number] = 295;
		QKI[number] = 255;
		QSY[number] = 1840;
		Skil1[number] = "正面誘導";
		Skil2[number] = "相手チーム全員の攻撃ターゲットを正面に固定する。";
		number = 57;
		NAME[number] = "キュウちゃん";
		QSE[number] = 260;
		QKI[number] = 300;
		QSY[number] = 1824;
		Skil1[number] = "全属性軽減";
		Skil2[number] = "相手からの攻撃を全て有利属性と見なして軽減する。";
		number = 58;
		NAME[number] = "創生のキラ";
		QSE[number] = 265;
		QKI[number] = 280;
		QSY[number] = 2830;
		Skil1[number] = "３色激化";
		Skil2[number] = "チーム内に火、水、木の３属性がそろった時に限り、全員の攻撃力を1.5倍にする。";
		number = 59;
		NAME[number] = "カボカーニバル";
		QSE[number] = 260;
		QKI[number] = 290;
		QSY[number] = 935;
		Skil1[number] = "激・まものフレンズ改二";
		Skil2[number] = "戦闘後ランダムでＳＳＲ＋以下の敵モンスターをドロップ。連戦時はガチャチケ+10%";
		number = 60;
		NAME[number] = "破滅のファラ";
		QSE[number] = 300;
		QKI[number] = 204;
		QSY[number] = 2108;
		Skil1[number] = "オールキラー";
		Skil2[number] = "相手の属性に関係なく、弱点扱いでダメージを与える。";
	}

	public static void kyarasute()
	{
	}

	private void Update()
	{
	}

	public static void kyarasousuu()
	{
		kyarakei = 0;
		kyarakeiLV = 0;
		// The loop is inclusive and starts at 0, so menubutton.SaidaiKyara must be at most 61 for
		// the arrays.
		for (int i = 0; i <= menubutton.SaidaiKyara; i++)
		{
			if (LV[i] >= 1)
			{
				kyarakei++;
				kyarakeiLV += LV[i];
			}
		}
		// The division is done in integers before the result is stored in the float, so the
		// percentage is truncated. For example, 31 slots out of 60 give 3100 / 60 = 51.
		// SaidaiKyara must not be 0, since integer division by zero throws.
		konpu = kyarakei * 100 / menubutton.SaidaiKyara;
	}
}
