using UnityEngine;

public class datakyara : MonoBehaviour
{
	public static string[] NAME = new string[62];

	public static int[] QSE = new int[62];

	public static int[] QKI = new int[62];

	public static int[] QSY = new int[62];

	public static int[] LV = new int[62];

	public static int[] EXP = new int[62];

	public static int[] SE = new int[62];

	public static int[] KI = new int[62];

	public static int[] SY = new int[62];

	public static int[] JYO = new int[62];

	public static string[] Skil1 = new string[62];

	public static string[] Skil2 = new string[62];

	public static string[] Skil3 = new string[62];

	public static int[] HAKE = new int[62];

	public static int Lvmae;

	public static int Lvato;

	public static int LVhosei;

	public static int kyarakei;

	public static int kyarakeiLV;

	public static float konpu;

	public static int hituExp;

	public static void LvLoad(int HI)
	{
		LV[HI] = PlayerPrefs.GetInt("kyaraLv" + HI, 0);
	}

	public static void LvSave(int HI)
	{
		PlayerPrefs.SetInt("kyaraLv" + HI, LV[HI]);
		LV[HI] = PlayerPrefs.GetInt("kyaraLv" + HI);
	}

	public static void ExpLoad(int HI)
	{
		EXP[HI] = PlayerPrefs.GetInt("kyaraExp" + HI);
	}

	public static void ExpSave(int HI)
	{
		PlayerPrefs.SetInt("kyaraExp" + HI, EXP[HI]);
		EXP[HI] = PlayerPrefs.GetInt("kyaraExp" + HI);
	}

	public static void LvSet(int HI)
	{
		float num = 1f + (float)(LV[HI] - 1) * 0.1f;
		if (HI == 26 && LV[26] >= 2500)
		{
			num = 1f + (float)(LV[26] - 1) * 0.4f;
		}
		else if (HI == 26 && LV[26] >= 2000)
		{
			num = 1f + (float)(LV[26] - 1) * 0.3f;
		}
		else if (HI == 26 && LV[26] >= 1500)
		{
			num = 1f + (float)(LV[26] - 1) * 0.2f;
		}
		else if (HI == 26 && LV[26] >= 1000)
		{
			num = 1f + (float)(LV[26] - 1) * 0.15f;
		}
		else if (HI == 26 && LV[26] < 200)
		{
			if (HI == 26 && LV[26] >= 150)
			{
				num = 1f + (float)(LV[26] - 1) * 0.08f;
			}
			else if (HI == 26 && LV[26] >= 100)
			{
				num = 1f + (float)(LV[26] - 1) * 0.065f;
			}
			else
			{
				num = 1f + (float)(LV[26] - 1) * 0.05f;
			}
		}
		if (HI == 50 && LV[50] < 800)
		{
			if (HI == 50 && LV[50] >= 600)
			{
				num = 1f + (float)(LV[50] - 1) * 0.08f;
			}
			else if (HI == 50 && LV[50] >= 400)
			{
				num = 1f + (float)(LV[50] - 1) * 0.065f;
			}
			else if (HI == 50 && LV[50] >= 200)
			{
				num = 0.5f + (float)(LV[50] - 1) * 0.05f;
			}
			else if (HI == 50 && LV[50] >= 100)
			{
				num = 0.3f + (float)(LV[50] - 1) * 0.03f;
			}
			else
			{
				num = 0.1f + (float)(LV[50] - 1) * 0.02f;
			}
		}
		SE[HI] = (int)((float)QSE[HI] * num);
		KI[HI] = (int)((float)QKI[HI] * num);
		SY[HI] = (int)((float)QSY[HI] * num);
	}

	public static void JLoad(int HI)
	{
		JYO[HI] = PlayerPrefs.GetInt("kyaraJYO" + HI);
	}

	public static void JSave(int HI)
	{
		PlayerPrefs.SetInt("kyaraJYO" + HI, JYO[HI]);
		JYO[HI] = PlayerPrefs.GetInt("kyaraJYO" + HI);
	}

	public static void HAKELoad(int HI)
	{
		HAKE[HI] = PlayerPrefs.GetInt("kyaraHAKE" + HI);
	}

	public static void HAKESave(int HI)
	{
		PlayerPrefs.SetInt("kyaraHAKE" + HI, HAKE[HI]);
		HAKE[HI] = PlayerPrefs.GetInt("kyaraHAKE" + HI);
	}

	public static void HkennkuriasuuLoad(int HI)
	{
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
		int num;
		if (LV[HI] >= 3000)
		{
			num = 220;
		}
		else if (LV[HI] >= 2800)
		{
			num = 220;
		}
		else if (LV[HI] >= 2600)
		{
			num = 200;
		}
		else if (LV[HI] >= 2500)
		{
			num = 170;
		}
		else if (LV[HI] >= 2400)
		{
			num = 120;
		}
		else if (LV[HI] >= 2300)
		{
			num = 100;
		}
		else if (LV[HI] >= 2200)
		{
			num = 80;
		}
		else if (LV[HI] >= 2100)
		{
			num = 60;
		}
		else if (LV[HI] >= 2000)
		{
			num = 50;
		}
		else if (LV[HI] >= 1900)
		{
			num = 40;
		}
		else if (LV[HI] >= 1800)
		{
			num = 30;
		}
		else if (LV[HI] >= 1700)
		{
			num = 20;
		}
		else if (LV[HI] >= 1600)
		{
			num = 15;
		}
		else if (LV[HI] >= 1500)
		{
			num = 10;
		}
		else if (LV[HI] >= 1400)
		{
			num = 7;
		}
		else if (LV[HI] >= 1200)
		{
			num = 5;
		}
		else if (LV[HI] >= 1000)
		{
			num = 3;
		}
		else if (LV[HI] >= 900)
		{
			num = 2;
		}
		else
		{
			num = 1;
		}
		if (HI == 26)
		{
			if (LV[HI] >= 3000)
			{
				num = 50;
			}
			else if (LV[HI] >= 2800)
			{
				num = 50;
			}
			else if (LV[HI] >= 2600)
			{
				num = 30;
			}
			else if (LV[HI] >= 2400)
			{
				num = 20;
			}
			else if (LV[HI] >= 2200)
			{
				num = 10;
			}
			else if (LV[HI] >= 2000)
			{
				num = 5;
			}
			else if (LV[HI] >= 1500)
			{
				num = 3;
			}
			else if (LV[HI] >= 1000)
			{
				num = 2;
			}
			else
			{
				num = 1;
			}
		}
		hituExp = (LV[HI] * LV[HI] + 10) * num;
	}

	public static void Expkeisann(int HI, int HI2)
	{
		Lvmae = LV[HI];
		Lvato = LV[HI];
		if (LV[HI] != 99 && LV[HI] != 999 && LV[HI] != 1999 && LV[HI] != 2999)
		{
			long num = EXP[HI] + HI2;
			if (num < 0)
			{
				EXP[HI] = 2000000000;
			}
			else if (num > 2000000000)
			{
				EXP[HI] = 2000000000;
			}
			else
			{
				EXP[HI] += HI2;
			}
			HituyouExp(HI);
			while (EXP[HI] >= hituExp)
			{
				EXP[HI] -= hituExp;
				LV[HI]++;
				Lvato = LV[HI];
				HituyouExp(HI);
				if (LV[HI] != 99 && LV[HI] != 999 && LV[HI] != 1999 && LV[HI] != 2999)
				{
					continue;
				}
				EXP[HI] = 0;
				break;
			}
			LvSave(HI);
			ExpSave(HI);
			LvSet(HI);
		}
	}

	public static void DataBase()
	{
		for (int i = 0; i <= 60; i++)
		{
			QSE[i] = i;
			QKI[i] = 2 * i;
			QSY[i] = 3 * i;
			Skil1[i] = "No";
			Skil2[i] = string.Empty;
			Skil3[i] = string.Empty;
			if (NAME[i] == null)
			{
				NAME[i] = "No Data";
			}
		}
		int num = 1;
		NAME[num] = "クロちゃん";
		QSE[num] = 7;
		QKI[num] = 6;
		QSY[num] = 1;
		num = 2;
		NAME[num] = "火グマ";
		QSE[num] = 10;
		QKI[num] = 2;
		QSY[num] = 3;
		num = 3;
		NAME[num] = "シロちゃん";
		QSE[num] = 6;
		QKI[num] = 7;
		QSY[num] = 1;
		num = 4;
		NAME[num] = "イルカライダー";
		QSE[num] = 8;
		QKI[num] = 9;
		QSY[num] = 2;
		num = 5;
		NAME[num] = "ぱんだこぞう";
		QSE[num] = 6;
		QKI[num] = 10;
		QSY[num] = 1;
		num = 6;
		NAME[num] = "ウリのすけ";
		QSE[num] = 7;
		QKI[num] = 8;
		QSY[num] = 1;
		num = 7;
		NAME[num] = "ウサギガール";
		QSE[num] = 12;
		QKI[num] = 8;
		QSY[num] = 5;
		num = 8;
		NAME[num] = "オニジェット";
		QSE[num] = 15;
		QKI[num] = 3;
		QSY[num] = 8;
		num = 9;
		NAME[num] = "泣き虫エルフ";
		QSE[num] = 8;
		QKI[num] = 14;
		QSY[num] = 4;
		num = 10;
		NAME[num] = "ぷっつんプリン";
		QSE[num] = 14;
		QKI[num] = 10;
		QSY[num] = 7;
		num = 11;
		NAME[num] = "丸出しちゃん";
		QSE[num] = 10;
		QKI[num] = 10;
		QSY[num] = 3;
		num = 12;
		NAME[num] = "けものシーフ";
		QSE[num] = 7;
		QKI[num] = 16;
		QSY[num] = 4;
		num = 13;
		NAME[num] = "デスアーム";
		QSE[num] = 15;
		QKI[num] = 8;
		QSY[num] = 13;
		Skil1[num] = "狂戦士";
		Skil2[num] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		num = 14;
		NAME[num] = "ネコ将軍";
		QSE[num] = 20;
		QKI[num] = 14;
		QSY[num] = 7;
		Skil1[num] = "正面突貫";
		Skil2[num] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		num = 15;
		NAME[num] = "ウラメイシ";
		QSE[num] = 16;
		QKI[num] = 19;
		QSY[num] = 7;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 16;
		NAME[num] = "アラシャーク";
		QSE[num] = 12;
		QKI[num] = 15;
		QSY[num] = 22;
		Skil1[num] = "水属性強化";
		Skil2[num] = "チームの水属性モンスターの攻撃力を1.2倍にする";
		num = 17;
		NAME[num] = "ドワッフー";
		QSE[num] = 14;
		QKI[num] = 20;
		QSY[num] = 8;
		Skil1[num] = "正面引き付け";
		Skil2[num] = "正面の敵から必ず攻撃のターゲットにされる。";
		num = 18;
		NAME[num] = "まものマスター";
		QSE[num] = 15;
		QKI[num] = 15;
		QSY[num] = 9;
		Skil1[num] = "まものフレンズ";
		Skil2[num] = "戦闘後ランダムでＮ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		num = 19;
		NAME[num] = "ハピハーピー";
		QSE[num] = 20;
		QKI[num] = 25;
		QSY[num] = 17;
		Skil1[num] = "クリティカル支援";
		Skil2[num] = "右隣の味方のクリティカル率を100％にする。";
		num = 20;
		NAME[num] = "炎を燃やす炎";
		QSE[num] = 29;
		QKI[num] = 19;
		QSY[num] = 18;
		Skil1[num] = "同族キラー";
		Skil2[num] = "同属性相手でも弱点扱いでダメージを与える。";
		num = 21;
		NAME[num] = "ボンファイター";
		QSE[num] = 24;
		QKI[num] = 26;
		QSY[num] = 15;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 22;
		NAME[num] = "雪の子";
		QSE[num] = 27;
		QKI[num] = 24;
		QSY[num] = 17;
		Skil1[num] = "正面引き付け";
		Skil2[num] = "正面の敵から必ず攻撃のターゲットにされる。";
		num = 23;
		NAME[num] = "パンダムスメ";
		QSE[num] = 25;
		QKI[num] = 23;
		QSY[num] = 12;
		Skil1[num] = "正面突貫";
		Skil2[num] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		num = 24;
		NAME[num] = "モフパーリー";
		QSE[num] = 23;
		QKI[num] = 29;
		QSY[num] = 25;
		Skil1[num] = "木属性強化";
		Skil2[num] = "チームの木属性モンスターの攻撃力を1.2倍にする";
		num = 25;
		NAME[num] = "爆裂ハンド";
		QSE[num] = 32;
		QKI[num] = 32;
		QSY[num] = 51;
		Skil1[num] = "火属性強化";
		Skil2[num] = "チームの火属性モンスターの攻撃力を1.2倍にする";
		num = 26;
		NAME[num] = "のじゃおじ";
		QSE[num] = 30;
		QKI[num] = 39;
		QSY[num] = 135;
		Skil1[num] = "世知辛いのじゃー";
		Skil2[num] = "味方全員のクリティカル率を\n100％にする";
		num = 27;
		NAME[num] = "アゲポニー";
		QSE[num] = 30;
		QKI[num] = 34;
		QSY[num] = 38;
		Skil1[num] = "狂戦士";
		Skil2[num] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		num = 28;
		NAME[num] = "きゅうり狂";
		QSE[num] = 39;
		QKI[num] = 37;
		QSY[num] = 32;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 29;
		NAME[num] = "ハートブレイク";
		QSE[num] = 37;
		QKI[num] = 35;
		QSY[num] = 30;
		Skil1[num] = "同族キラー";
		Skil2[num] = "同属性相手でも弱点扱いでダメージを与える。";
		num = 30;
		NAME[num] = "カキガキ";
		QSE[num] = 32;
		QKI[num] = 41;
		QSY[num] = 34;
		Skil1[num] = "まものフレンズ改";
		Skil2[num] = "戦闘後ランダムでＲ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		num = 31;
		NAME[num] = "デスサンタ";
		QSE[num] = 58;
		QKI[num] = 32;
		QSY[num] = 83;
		Skil1[num] = "狂戦士";
		Skil2[num] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		num = 32;
		NAME[num] = "サっちゃん";
		QSE[num] = 52;
		QKI[num] = 59;
		QSY[num] = 62;
		Skil1[num] = "正面引き付け";
		Skil2[num] = "正面の敵から必ず攻撃のターゲットにされる。";
		num = 33;
		NAME[num] = "ワンダーギャル";
		QSE[num] = 32;
		QKI[num] = 56;
		QSY[num] = 158;
		Skil1[num] = "戦闘激化・水";
		Skil2[num] = "チームの水属性モンスターの攻撃力を1.5倍にする";
		num = 34;
		NAME[num] = "マエガニ";
		QSE[num] = 61;
		QKI[num] = 51;
		QSY[num] = 63;
		Skil1[num] = "正面突貫";
		Skil2[num] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		num = 35;
		NAME[num] = "コトネ・モク";
		QSE[num] = 49;
		QKI[num] = 62;
		QSY[num] = 59;
		Skil1[num] = "クリティカル支援";
		Skil2[num] = "右隣の味方のクリティカル率を100％にする。";
		num = 36;
		NAME[num] = "イニシエドール";
		QSE[num] = 56;
		QKI[num] = 54;
		QSY[num] = 65;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 37;
		NAME[num] = "ヘビーサー";
		QSE[num] = 78;
		QKI[num] = 83;
		QSY[num] = 135;
		Skil1[num] = "クリティカル支援";
		Skil2[num] = "右隣の味方のクリティカル率を100％にする。";
		num = 38;
		NAME[num] = "カメスレイヤー";
		QSE[num] = 96;
		QKI[num] = 68;
		QSY[num] = 148;
		Skil1[num] = "正面突貫";
		Skil2[num] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		num = 39;
		NAME[num] = "ハイカライカ";
		QSE[num] = 84;
		QKI[num] = 85;
		QSY[num] = 129;
		Skil1[num] = "正面引き付け";
		Skil2[num] = "正面の敵から必ず攻撃のターゲットにされる。";
		num = 40;
		NAME[num] = "シーキング";
		QSE[num] = 71;
		QKI[num] = 92;
		QSY[num] = 120;
		Skil1[num] = "真・まものフレンズ改";
		Skil2[num] = "戦闘後ランダムでＳＲ＋以下の敵モンスターをドロップする。連戦時はガチャチケ+10%";
		num = 41;
		NAME[num] = "テングガール";
		QSE[num] = 47;
		QKI[num] = 94;
		QSY[num] = 350;
		Skil1[num] = "戦闘激化・木";
		Skil2[num] = "チームの木属性モンスターの攻撃力を1.5倍にする";
		num = 42;
		NAME[num] = "ドラハーフ";
		QSE[num] = 91;
		QKI[num] = 79;
		QSY[num] = 115;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 43;
		NAME[num] = "ヒミコ";
		QSE[num] = 75;
		QKI[num] = 117;
		QSY[num] = 1021;
		Skil1[num] = "戦闘激化・火";
		Skil2[num] = "チームの火属性モンスターの攻撃力を1.5倍にする";
		num = 44;
		NAME[num] = "ドンドラゴン";
		QSE[num] = 145;
		QKI[num] = 87;
		QSY[num] = 568;
		Skil1[num] = "弱点克服";
		Skil2[num] = "弱点属性の攻撃を受けても通常ダメージになる";
		num = 45;
		NAME[num] = "スノークイーン";
		QSE[num] = 124;
		QKI[num] = 123;
		QSY[num] = 512;
		Skil1[num] = "同族キラー";
		Skil2[num] = "同属性相手でも弱点扱いでダメージを与える。";
		num = 46;
		NAME[num] = "ヘッドブレイク";
		QSE[num] = 118;
		QKI[num] = 148;
		QSY[num] = 404;
		Skil1[num] = "正面引き付け";
		Skil2[num] = "正面の敵から必ず攻撃のターゲットにされる。";
		num = 47;
		NAME[num] = "邪王クロコ";
		QSE[num] = 124;
		QKI[num] = 108;
		QSY[num] = 512;
		Skil1[num] = "狂戦士";
		Skil2[num] = "攻撃が必ずクリティカルになるが、敵からの攻撃も必ずクリティカルになる。";
		num = 48;
		NAME[num] = "天真シロナ";
		QSE[num] = 129;
		QKI[num] = 134;
		QSY[num] = 368;
		Skil1[num] = "正面突貫";
		Skil2[num] = "必ず正面の敵を攻撃する。正面に敵がいない場合は右隣りを攻撃する。";
		num = 49;
		NAME[num] = "ウルフサクライ";
		QSE[num] = 195;
		QKI[num] = 157;
		QSY[num] = 1176;
		Skil1[num] = "オールキラー";
		Skil2[num] = "相手の属性に関係なく、弱点扱いでダメージを与える。";
		num = 50;
		NAME[num] = "ねこま";
		QSE[num] = 175;
		QKI[num] = 167;
		QSY[num] = 1709;
		Skil1[num] = "強キャラだにゃ～♪";
		Skil2[num] = "敵全員のクリティカル率が０％になる。";
		num = 51;
		NAME[num] = "アオイアオコ";
		QSE[num] = 214;
		QKI[num] = 183;
		QSY[num] = 957;
		Skil1[num] = "正面強打";
		Skil2[num] = "必ず正面の敵を攻撃し、必ずクリティカルが発生する。";
		num = 52;
		NAME[num] = "ハジケバブリー";
		QSE[num] = 178;
		QKI[num] = 178;
		QSY[num] = 1905;
		Skil1[num] = "３色強化";
		Skil2[num] = "チーム内に火、水、木の３属性がそろった時に限り、全員の攻撃力を1.2倍にする。";
		num = 53;
		NAME[num] = "覇者のモリ";
		QSE[num] = 184;
		QKI[num] = 228;
		QSY[num] = 929;
		Skil1[num] = "正面誘導";
		Skil2[num] = "相手チーム全員の攻撃ターゲットを正面に固定する。";
		num = 54;
		NAME[num] = "ビックリBOX";
		QSE[num] = 245;
		QKI[num] = 124;
		QSY[num] = 1226;
		Skil1[num] = "全属性軽減";
		Skil2[num] = "相手からの攻撃を全て有利属性と見なして軽減する。";
		num = 55;
		NAME[num] = "ナイスナース";
		QSE[num] = 265;
		QKI[num] = 280;
		QSY[num] = 2250;
		Skil1[num] = "正面強打";
		Skil2[num] = "必ず正面の敵を攻撃し、必ずクリティカルが発生する。";
		num = 56;
		NAME[num] = "ウルトラサマー";
		QSE[num] = 295;
		QKI[num] = 255;
		QSY[num] = 1840;
		Skil1[num] = "正面誘導";
		Skil2[num] = "相手チーム全員の攻撃ターゲットを正面に固定する。";
		num = 57;
		NAME[num] = "キュウちゃん";
		QSE[num] = 260;
		QKI[num] = 300;
		QSY[num] = 1824;
		Skil1[num] = "全属性軽減";
		Skil2[num] = "相手からの攻撃を全て有利属性と見なして軽減する。";
		num = 58;
		NAME[num] = "創生のキラ";
		QSE[num] = 265;
		QKI[num] = 280;
		QSY[num] = 2830;
		Skil1[num] = "３色激化";
		Skil2[num] = "チーム内に火、水、木の３属性がそろった時に限り、全員の攻撃力を1.5倍にする。";
		num = 59;
		NAME[num] = "カボカーニバル";
		QSE[num] = 260;
		QKI[num] = 290;
		QSY[num] = 935;
		Skil1[num] = "激・まものフレンズ改二";
		Skil2[num] = "戦闘後ランダムでＳＳＲ＋以下の敵モンスターをドロップ。連戦時はガチャチケ+10%";
		num = 60;
		NAME[num] = "破滅のファラ";
		QSE[num] = 300;
		QKI[num] = 204;
		QSY[num] = 2108;
		Skil1[num] = "オールキラー";
		Skil2[num] = "相手の属性に関係なく、弱点扱いでダメージを与える。";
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
		for (int i = 0; i <= menubutton.SaidaiKyara; i++)
		{
			if (LV[i] >= 1)
			{
				kyarakei++;
				kyarakeiLV += LV[i];
			}
		}
		konpu = kyarakei * 100 / menubutton.SaidaiKyara;
	}
}
