/*
 * Runs the ticket draws for five tiers and shows the three training slots. A tier button counts
 * owned characters in three blocks of six consecutive IDs. It marks full blocks in gkatayori,
 * stores the counts in gkonnpu and sets GSyurui, which is both the ticket cost and the tier key
 * compared against 1, 20, 700, 8000 and 400000. buttonGatya1 checks tickets and calls Gatya1(0);
 * continuous pulls call Gatya1(1). Gatya1 rolls the result into kyaraitirann.sentakuID plus atari,
 * reado, otoyoyaku and destime. gatyakekka2 reads those fields, spawns effects, grants or levels
 * the character, saves it and clears the gatyaBotta guard that blocks repeat taps.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class menubutton : MonoBehaviour {

	/// <summary>
	/// Refreshes training slots 1 to 3 from kunnrenn; this loop never touches index 0. Each slot's
	/// ID is saved to PlayerPrefs as "kunnrenn1" to "kunnrenn3" on every refresh.
	/// </summary>
	void kunnrenngamenn () { //訓練場
		for (int Kei = 1; Kei <= 3; Kei++) {
			PlayerPrefs.SetInt ("kunnrenn" + Kei, kunnrenn [Kei]);
			Image KIcon = kunnrennIcon [Kei].GetComponent<Image> ();
			//Spriteを動的に読み込み
			keisann.reakeisann (kunnrenn [Kei]);
			KIcon.sprite = Resources.Load<Sprite> ("IconK/" + keisann.rea); 
			//訓練場パネル
			keisann.reakeisannM (kunnrenn [Kei]);
			// Panel images sit at MenuObj 98, 99 and 100 for slots 1, 2 and 3.
			KIcon = MenuObj [97 + Kei].GetComponent<Image> ();
			KIcon.sprite = Resources.Load<Sprite> ("rea/" + keisann.reamaaku); 
			// A level of 0 means the character is not owned, so the else branch blanks all three
			// texts.
			if (datakyara.LV [kunnrenn [Kei]] > 0) { //Lv0ならダメ
				ksuteA [Kei].text = datakyara.NAME [kunnrenn [Kei]].ToString ();
				// This one full name is shown as a shorter label.
				if (datakyara.NAME [kunnrenn [Kei]].ToString () == "猫耳魔女おじ・ねこま") {
					ksuteA [Kei].text = "ねこま";
				}
				ksuteB [Kei].text = "Lv " + datakyara.LV [kunnrenn [Kei]].ToString ();
				// HituyouExp is called before datakyara.hituExp is read, so the value below
				// belongs to this slot's character.
				datakyara.HituyouExp (kunnrenn [Kei]);
				// Large required-Exp values get a smaller font. For example, a hituExp of
				// 2,500,000 fails the first test and passes the second, so size 33 is used;
				// 10,000,000 and above get size 30.
				if (datakyara.hituExp >= 10000000) {
					ksuteC [Kei].text = "<size=30>Exp " + datakyara.EXP [kunnrenn [Kei]] + "/" + datakyara.hituExp + "</size>";
				} else if (datakyara.hituExp >= 1000000) {
					ksuteC [Kei].text = "<size=33>Exp " + datakyara.EXP [kunnrenn [Kei]] + "/" + datakyara.hituExp + "</size>";
				} else {
					ksuteC [Kei].text = "Exp " + datakyara.EXP [kunnrenn [Kei]] + "/" + datakyara.hituExp + "";
				}
			} else {
				ksuteA [Kei].text = "";
				ksuteB [Kei].text = "";
				ksuteC [Kei].text = "";
			}
		}
	}

	/// <summary>
	/// Any i other than 1 sets se.toto[1]. Block k covers IDs 6k-5 to 6k and uses index k of
	/// gkatayori and gkonnpu, so the N tier checks blocks 1 to 3 (IDs 1 to 18).
	/// </summary>
	public void gatyaNbutton (int i) { //ガチャN
		if (i != 1) {
			se.toto [1] = 1;
		}
		kyarasyuusyuu (1, 6);
		int kazu1 = syuusyuusuu;
		kyarasyuusyuu (7, (6));
		int kazu2 = syuusyuusuu;
		kyarasyuusyuu (13, (6));
		int kazu3 = syuusyuusuu;
		// gkatayori is only ever set to 1 here. Once a block is full, Gatya1 stops shifting even
		// IDs in that block down to odd ones.
		if (kazu1 == 6) {
			gkatayori [1] = 1;
		}
		if (kazu2 == 6) {
			gkatayori [2] = 1;
		}
		if (kazu3 == 6) {
			gkatayori [3] = 1;
		}
		gkonnpu [1] = kazu1;
		gkonnpu [2] = kazu2;
		gkonnpu [3] = kazu3;
		// Lines are listed from the highest block to the lowest.
		MenuTxt [11].text = "収集\n(" + kazu3 + "/6)\n(" + kazu2 + "/6)\n(" + kazu1 + "/6)";
		KouseiG1.SetActive (false);
		KouseiGN.SetActive (true);
		// nokoritike(0) shows the current ticket count and resets gatyaW to 0, so a fresh pull can
		// pass Gatya1's guard.
		nokoritike (0);
		GSyurui = 1;
	}

	/// <summary>
	/// R tier checks blocks 2 to 4 (IDs 7 to 24).
	/// </summary>
	public void gatyaRbutton (int i) { //ガチャR
		if (i != 1) {
			se.toto [1] = 1;
		}
		kyarasyuusyuu (7, (6));
		int kazu1 = syuusyuusuu;
		kyarasyuusyuu (13, (6));
		int kazu2 = syuusyuusuu;
		kyarasyuusyuu (19, (6));
		int kazu3 = syuusyuusuu;
		if (kazu1 == 6) {
			gkatayori [2] = 1;
		}
		if (kazu2 == 6) {
			gkatayori [3] = 1;
		}
		if (kazu3 == 6) {
			gkatayori [4] = 1;
		}
		gkonnpu [2] = kazu1;
		gkonnpu [3] = kazu2;
		gkonnpu [4] = kazu3;
		MenuTxt [12].text = "収集\n(" + kazu3 + "/6)\n(" + kazu2 + "/6)\n(" + kazu1 + "/6)";
		KouseiG1.SetActive (false);
		MenuObj [7].SetActive (true);
		nokoritike (0);
		GSyurui = 20;
	}

	/// <summary>
	/// SR tier checks blocks 4 to 6 (IDs 19 to 36). The count stored in gkonnpu[6] feeds the SR
	/// catch-up roll in Gatya1.
	/// </summary>
	public void gatyaSRbutton (int i) { //SrGacha
		if (i != 1) {
			se.toto [1] = 1;
		}
		kyarasyuusyuu (19, (6));
		int kazu1 = syuusyuusuu;
		kyarasyuusyuu (25, (6));
		int kazu2 = syuusyuusuu;
		kyarasyuusyuu (31, (6));
		int kazu3 = syuusyuusuu;
		if (kazu1 == 6) {
			gkatayori [4] = 1;
		}
		if (kazu2 == 6) {
			gkatayori [5] = 1;
		}
		if (kazu3 == 6) {
			gkatayori [6] = 1;
		}
		gkonnpu [4] = kazu1;
		gkonnpu [5] = kazu2;
		gkonnpu [6] = kazu3;
		MenuTxt [20].text = "収集\n(" + kazu3 + "/6)\n(" + kazu2 + "/6)\n(" + kazu1 + "/6)";
		KouseiG1.SetActive (false);
		MenuObj [35].SetActive (true);
		nokoritike (0);
		GSyurui = 700;
	}

	/// <summary>
	/// SSR tier checks blocks 6 to 8 (IDs 31 to 48). gkonnpu[8] feeds the SSR catch-up roll.
	/// </summary>
	public void gatyaSSRbutton (int i) { //ガチャSSR
		if (i != 1) {
			se.toto [1] = 1;
		}
		kyarasyuusyuu (31, (6));
		int kazu1 = syuusyuusuu;
		kyarasyuusyuu (37, (6));
		int kazu2 = syuusyuusuu;
		kyarasyuusyuu (43, (6));
		int kazu3 = syuusyuusuu;
		if (kazu1 == 6) {
			gkatayori [6] = 1;
		}
		if (kazu2 == 6) {
			gkatayori [7] = 1;
		}
		if (kazu3 == 6) {
			gkatayori [8] = 1;
		}
		gkonnpu [6] = kazu1;
		gkonnpu [7] = kazu2;
		gkonnpu [8] = kazu3;
		MenuTxt [24].text = "収集\n(" + kazu3 + "/6)\n(" + kazu2 + "/6)\n(" + kazu1 + "/6)";
		KouseiG1.SetActive (false);
		MenuObj [39].SetActive (true);
		nokoritike (0);
		GSyurui = 8000;
	}

	/// <summary>
	/// UR tier checks blocks 8 to 10 (IDs 43 to 60). gkonnpu[10] feeds the UR catch-up roll.
	/// </summary>
	public void gatyaURbutton (int i) { //UrGacha
		if (i != 1) {
			se.toto [1] = 1;
		}
		kyarasyuusyuu (43, (6));
		int kazu1 = syuusyuusuu;
		kyarasyuusyuu (49, (6));
		int kazu2 = syuusyuusuu;
		kyarasyuusyuu (55, (6));
		int kazu3 = syuusyuusuu;
		if (kazu1 == 6) {
			gkatayori [8] = 1;
		}
		if (kazu2 == 6) {
			gkatayori [9] = 1;
		}
		if (kazu3 == 6) {
			gkatayori [10] = 1;
		}
		gkonnpu [8] = kazu1;
		gkonnpu [9] = kazu2;
		gkonnpu [10] = kazu3;
		MenuTxt [40].text = "収集\n(" + kazu3 + "/6)\n(" + kazu2 + "/6)\n(" + kazu1 + "/6)";
		KouseiG1.SetActive (false);
		MenuObj [141].SetActive (true);
		nokoritike (0);
		GSyurui = 400000;
	}
	
	/// <summary>
	/// Counts IDs h to h+j-1 whose level is at least 1 and leaves the count in the field
	/// syuusyuusuu, which callers read immediately. For example, h=13 and j=6 checks IDs 13 to 18
	/// and yields 0 to 6.
	/// </summary>
	void kyarasyuusyuu (int h,int j) { //キャラ収集数
		syuusyuusuu = 0;
		for (int i = h; i < h + j; i++) {
			if (datakyara.LV [i] >= 1) {
				syuusyuusuu++;
			}
		}
	}

	/// <summary>
	/// Shows the saved PlayerPrefs "tike" value minus i, not suuji.tike, in five labels.
	/// buttonGatya1 passes GSyurui so the post-pull count appears before Gatya1 deducts: a saved
	/// 1,500 with GSyurui 700 shows 800. "N0" adds group separators.
	/// </summary>
	public void nokoritike(int i) {
		gatyaW = 0; //続行の為
		tiket.text = "残りガチャチケ："+(PlayerPrefs.GetInt("tike")-i).ToString("N0")+"枚";
		MenuTxt [6].text = "残りガチャチケ：" + (PlayerPrefs.GetInt ("tike") - i).ToString ("N0") + "枚";
		MenuTxt [21].text = "残りガチャチケ：" + (PlayerPrefs.GetInt ("tike") - i).ToString ("N0") + "枚";
		MenuTxt [25].text = "残りガチャチケ：" + (PlayerPrefs.GetInt ("tike") - i).ToString ("N0") + "枚";
		MenuTxt [39].text = "残りガチャチケ：" + (PlayerPrefs.GetInt ("tike") - i).ToString ("N0") + "枚";
	}

	/// <summary>
	/// Returns to the tier selection view and hides every tier panel.
	/// </summary>
	public void buttonGatyaModoru () {
		se.toto [2] = 1;
		KouseiG1.SetActive (true);
		KouseiGN.SetActive (false);
		MenuObj [7].SetActive (false);
		MenuObj [35].SetActive (false);
		MenuObj [39].SetActive (false);
		MenuObj [141].SetActive (false);
	}
		
	/// <summary>
	/// Toggles osikko.osiko between 0 and 1. gatyakekka2 sets it back to 0 when a new character is
	/// obtained.
	/// </summary>
	public void buttonGatya1Renn () {
		se.toto [1] = 1;
		if (osikko.osiko == 1) {
			osikko.osiko = 0;
		} else {
			osikko.osiko = 1;
		}
	}

	public void buttonGatya1 () { //1回ガチャ
		// gatyaBotta stays 1 until gatyakekka2 clears it, so taps during the draw return here
		// without any effect.
		if (gatyaBotta == 1) {
			return;
		}
		gatyaD = 0;
		// TyuutoNow values 5 to 19 block the draw.
		if (TyuutoNow >= 5 && TyuutoNow < 20) { 
			return;
		}
		// With too few tickets, only se.toto[2] is set and no state changes.
		if (suuji.tike < GSyurui) {
			se.toto [2] = 1;
			return;
		}
		gatyaBotta = 1; //ガチャボタン連打対策
		gatyarenntome = 0;
		nokoritike (GSyurui);
		Gatya1 (0);
	}

	/// <summary>
	/// hi 0 is a single pull with the envelope object and a delayed result; hi 1 applies the result
	/// immediately. When battle.TekiDoro is nonzero, the ticket check and deduction are skipped and
	/// the rolled ID is later replaced by that value.
	/// </summary>
	public void Gatya1 (int hi) { //ガチャ開始ボタン
		if (TyuutoNow == 2) {
			TyuutoNow = 3;
		}
		if (hi == 1) {
			gatyaW = 0; //続行の為
		}
		// gatyaW is 1 while a single pull is pending and 2 once its result is shown; only 0 lets a
		// new pull through.
		if (gatyaW >= 1) {
			return;
		}
		if (suuji.tike < GSyurui && battle.TekiDoro == 0) {
			se.toto [2] = 1;
			return;
		}
		logowait.AllWait = 1;
		renngatya = hi;
		if (hi == 0) {
			se.toto [1] = 1;
			// The clone is instantiated 8 units above fuuiti's position.
			GameObject fuutou = (GameObject)Resources.Load("Prefabs/fuutou");
			fuutou.transform.position = fuuiti.transform.position;
			Vector3 prefabPosition = fuutou.transform.position;
			prefabPosition.y += 8;
			fuutou.transform.position = prefabPosition;
			Instantiate(fuutou, fuutou.transform.position, Quaternion.identity);
			SousaFuuji.SetActive (true);
			// The tier-specific object is chosen by comparing GSyurui to the five costs.
			if (battle.TekiDoro == 0) {
				if (GSyurui == 1) {
					MenuObj [101].SetActive (true);
				} else if (GSyurui == 20) {
					MenuObj [102].SetActive (true);
				} else if (GSyurui == 700) {
					MenuObj [103].SetActive (true);
				} else if (GSyurui == 8000) {
					MenuObj [104].SetActive (true);
				} else if (GSyurui == 400000) {
					MenuObj [145].SetActive (true);
				}
				MenuObj [105].SetActive (true);
				MenuObj [106].SetActive (true);
			}
		}
		// The integer Range excludes its upper bound, so gatyaK runs from 1 to 100 and a test of
		// gatyaK <= n is an n% chance.
		int gatyaK = UnityEngine.Random.Range (1, 101);
		if (battle.TekiDoro == 0) {
			suuji.tike -= GSyurui;
			suuji.suujisinn = 1;
		}
		// rennoto defaults to 1, and each tier's lowest outcome sets it to 0. Continuous pulls
		// with that outcome then skip the result sound in gatyakekka2.
		rennoto = 1;
		if (GSyurui == 1) { //N er
			int i = 1;
			// gkai counts pulls per tier and is saved as "gkaiPP" plus the tier number. The
			// catch-up rolls compare it after this increment.
			gkai [i]++;
			PlayerPrefs.SetInt ("gkaiPP" + i, gkai [i]);
			if (gatyaK <= -1) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (19, 25); //SR,UR loade
				if (gkatayori [4] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 4) <= 2) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.3f;
			} else if (gatyaK <= 2 || ataru == 1) {
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (13, 19); //SR loade
				// While a block is incomplete, an even ID is moved to the odd ID below it with
				// some chance. Range(1,3)<=1 is 1 in 2, so a drawn 14 becomes 13 half the time.
				if (gkatayori [3] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 2;
				reado = 3;
				otoyoyaku = 6;
				destime = 1f;
			} else if (gatyaK <= 20) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (7, 13); //SR loade
				if (gkatayori [2] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 3;
				reado = 2;
				otoyoyaku = 4;
				destime = 0.8f;
			} else if (gatyaK <= 27 && gerityuu == 1) {
				kyaraitirann.sentakuID = 26; //ガチ勇者ガチャへ
				atari = 1;
				reado = 4;
				otoyoyaku = 6;
				destime = 1.3f;
			} else {
				datakyara.kyarasousuu ();
				// With no characters counted by kyarasousuu, only IDs 1 to 4 can come out.
				if (datakyara.kyarakei == 0) { //未所持だったら最初の勇者から
					kyaraitirann.sentakuID = UnityEngine.Random.Range (1, 5); //N loade
				} else {
					kyaraitirann.sentakuID = UnityEngine.Random.Range (1, 7); //N loade
				}
				// Range(1,6)<=1 gives a 1 in 5 chance of shifting.
				if (gkatayori [1] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 6) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 4;
				reado = 1;
				otoyoyaku = 3;
				destime = 0.7f;
				rennoto = 0;
			}
		} else if (GSyurui == 20) { //Rer
			int i = 2;
			gkai [i]++;
			PlayerPrefs.SetInt ("gkaiPP" + i, gkai [i]);
			// R tier: 4 or less, or ataru, gives IDs 19 to 24; 5 to 55 gives 13 to 18; 56 to 100
			// gives 7 to 12.
			if (gatyaK <= 4 || ataru == 1) {
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (19, 25); //SR loade
				if (gkatayori [4] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.3f;
			} else if (gatyaK <= 55) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (13, 19); //SR loade
				if (gkatayori [3] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 2;
				reado = 3;
				otoyoyaku = 6;
				destime = 1f;
			} else {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (7, 13); //SR loade
				// Range(1,4)<=2 is a 2 in 3 chance of shifting.
				if (gkatayori [2] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 4) <= 2) {
					kyaraitirann.sentakuID--;
				}
				atari = 3;
				reado = 2;
				otoyoyaku = 4;
				destime = 0.8f;
				rennoto = 0;
			}
		} else if (GSyurui == 700) { //SRer
			int i = 3;
			gkai [i]++;
			PlayerPrefs.SetInt ("gkaiPP" + i, gkai [i]);
			UnityEngine.Debug.Log ("gkonnpu[6]:" + gkonnpu[6]);
			// SR catch-up roll: from the 31st SR pull, while gkonnpu[6] shows no owned character
			// in block 6, a roll of 10 or less gives IDs 31 to 36. Incrementing gkonnpu[6] stops
			// it repeating until a tier button recounts the block.
			if (gatyaK <= 10 && gkai[i] > 30 && gkonnpu[6] == 0) {
				UnityEngine.Debug.Log ("救済！");
				gkonnpu [6]++;
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (31, 37);
				if (gkatayori [6] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.5f;
			} else if (gatyaK <= 4 || ataru == 1) {
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (31, 37);
				if (gkatayori [6] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.5f;
			} else if (gatyaK <= 45) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (25, 31);
				if (gkatayori [5] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				// ID 26 never comes from this roll; it ends as 25.
				if (kyaraitirann.sentakuID == 26) {
					kyaraitirann.sentakuID = 25;
				}
				atari = 2;
				reado = 3;
				otoyoyaku = 6;
				destime = 1f;
			} else {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (19, 25);
				if (gkatayori [4] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 3;
				reado = 2;
				otoyoyaku = 4;
				destime = 0.8f;
				rennoto = 0;
			}
		} else if (GSyurui == 8000) { //SSRer
			int i = 4;
			gkai [i]++;
			PlayerPrefs.SetInt ("gkaiPP" + i, gkai [i]);
			// SSR catch-up roll: from the 51st SSR pull, with no owned character counted in block
			// 8, a roll of 7 or less gives IDs 43 to 48. Otherwise 2 or less gives 43 to 48, 3 to
			// 35 gives 37 to 42, and the rest gives 31 to 36.
			if (gatyaK <= 7 && gkai[i] > 50 && gkonnpu[8] == 0) {
				gkonnpu [8]++;
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (43, 49);
				if (gkatayori [8] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.8f;
			} else if (gatyaK <= 2 || ataru == 1) {
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (43, 49);
				if (gkatayori [8] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.8f;
			} else if (gatyaK <= 35) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (37, 43);
				if (gkatayori [7] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 2;
				reado = 3;
				otoyoyaku = 6;
				destime = 1f;
			} else {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (31, 37);
				if (gkatayori [6] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 3;
				reado = 2;
				otoyoyaku = 4;
				destime = 0.8f;
				rennoto = 0;
			}
		} else if (GSyurui == 400000) { //URer
			int i = 5;
			gkai [i]++;
			PlayerPrefs.SetInt ("gkaiPP" + i, gkai [i]);
			// nanka is a second 1 to 100 roll, used only by the top-outcome test below.
			int nanka = UnityEngine.Random.Range (1, 101);
			// UR catch-up roll: from the 101st UR pull, with block 10 empty per gkonnpu[10], a
			// roll of 5 or less gives IDs 55 to 60.
			if (gatyaK <= 5 && gkai[i] > 100 && gkonnpu[10] == 0) {
				gkonnpu [10]++;
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (55, 61);
				if (gkatayori [10] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.8f;
			} else if (gatyaK == 1 && nanka < 70 || ataru == 1) {
				ataru = 0;
				kyaraitirann.sentakuID = UnityEngine.Random.Range (55, 61);
				if (gkatayori [10] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 1;
				reado = 4;
				otoyoyaku = 7;
				destime = 1.8f;
			} else if (gatyaK <= 17) {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (49, 55);
				if (gkatayori [9] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				// ID 50 never comes from this roll; it ends as 49.
				if (kyaraitirann.sentakuID == 50) {
					kyaraitirann.sentakuID = 49;
				}
				atari = 2;
				reado = 3;
				otoyoyaku = 6;
				destime = 1f;
			} else {
				kyaraitirann.sentakuID = UnityEngine.Random.Range (43, 49);
				if (gkatayori [8] == 0 && kyaraitirann.sentakuID % 2 == 0 && UnityEngine.Random.Range (1, 3) <= 1) {
					kyaraitirann.sentakuID--;
				}
				atari = 3;
				reado = 2;
				otoyoyaku = 4;
				destime = 0.8f;
				rennoto = 0;
			}
		}
		// Only single pulls set a sound flag here: se.toto[40] for atari 1, otherwise se.toto[8].
		if (hi == 0) {
			if (atari == 1) {
				se.toto [40] = 1;
			} else {
				se.toto [8] = 1;
			}
		}
		// A nonzero TekiDoro replaces the rolled ID, and atari, otoyoyaku and destime are set from
		// its range. IDs 26 and 50 get the top outcome only while unowned; once owned, 26 falls
		// into the above-24 case and 50 into the above-48 case.
		if (battle.TekiDoro >= 1) {
			kyaraitirann.sentakuID = battle.TekiDoro;
			if (kyaraitirann.sentakuID == 26 && datakyara.LV [26] == 0) {
				//ガチ勇者ガチャ
				atari = 1;
				otoyoyaku = 7;
				destime = 1.3f;
			} else if (kyaraitirann.sentakuID == 50 && datakyara.LV [50] == 0) {
				//ガチ勇者ガチャ
				atari = 1;
				otoyoyaku = 7;
				destime = 1.3f;
			} else if (kyaraitirann.sentakuID > 48) { //URとか確定
				atari = 1;
				otoyoyaku = 7;
				destime = 1.3f;
			} else if (kyaraitirann.sentakuID > 24) { //SSRとか確定
				atari = 2;
				otoyoyaku = 6;
				destime = 1f;
			} else if (kyaraitirann.sentakuID > 6) { //SRとか確定
				atari = 3;
				otoyoyaku = 4;
				destime = 0.8f;
			} else if (kyaraitirann.sentakuID <= 6) { //RとNとか確定
				atari = 4;
				otoyoyaku = 3;
				destime = 0.7f;
			} else {
				atari = 4;
				otoyoyaku = 3;
				destime = 0.7f;
			}
		}
		// reado is recomputed from the final ID, whatever the branches set. IDs 1 to 60 map to
		// their block number, so 37 gives 7; IDs above 60 give 1.
		if (kyaraitirann.sentakuID <= 6) {
			reado = 1;
		} else if (kyaraitirann.sentakuID <= 12) {
			reado = 2;
		} else if (kyaraitirann.sentakuID <= 18) {
			reado = 3;
		} else if (kyaraitirann.sentakuID <= 24) {
			reado = 4;
		} else if (kyaraitirann.sentakuID <= 30) {
			reado = 5;
		} else if (kyaraitirann.sentakuID <= 36) {
			reado = 6;
		} else if (kyaraitirann.sentakuID <= 42) {
			reado = 7;
		} else if (kyaraitirann.sentakuID <= 48) {
			reado = 8;
		} else if (kyaraitirann.sentakuID <= 54) {
			reado = 9;
		} else if (kyaraitirann.sentakuID <= 60) {
			reado = 10;
		} else {
			reado = 1;
		}
		// Ticket pulls overwrite destime with 9999. Below, destime is used as a delay only on the
		// TekiDoro path.
		if (battle.TekiDoro == 0) {
			destime = 9999f;
		}
		// A single pull sets gatyaW to 1, which holds off further Gatya1 calls. With TekiDoro the
		// result comes after destime; otherwise gatyakekka is scheduled 99999 seconds out.
		if (hi == 0) {
			gatyaW = 1;
			if (battle.TekiDoro >= 1) {
				Invoke ("gatyakekka2", destime);
			} else {
				Invoke ("gatyakekka", 99999f);
			}
		} else {
			// Continuous pulls clear gatyarenntome after 0.05 seconds and apply the result in this
			// same call.
			Invoke ("rentoutuduku", 0.05f); //10回/s
			gamennidou ();
			gatyakekka2 ();
		}
	}

	void rentoutuduku (){
		gatyarenntome = 0;
	}

	/// <summary>
	/// Hides MenuObj[106], sets gatyaD to 1 and applies the result 0.3 seconds later.
	/// </summary>
	void gatyakekka () {
		MenuObj [106].SetActive (false);
		gatyaD = 1;
		Invoke ("gatyakekka2", 0.3f);
	}
	/// <summary>
	/// Applies the pending result. gatyaBotta is cleared before the early return, so even a skipped
	/// call frees the button. In single mode a call after gatyaW has reached 2 does nothing, so the
	/// result is applied only once. Continuous mode never sets gatyaW to 2.
	/// </summary>
	void gatyakekka2 () {
		gatyaBotta = 0; //ガチャボタン連打対策
		if (gatyaW == 2 && renngatya == 0) {
			return;
		}
		if (renngatya == 0) {
			gatyaW = 2;
		}
		MenuObj [75].SetActive (false);
		MenuObj [147].SetActive (false);
		KouseiBato [4].SetActive (false);
		KouseiBato [5].SetActive (false);
		// atari 1 and 2 each spawn two effect prefabs at fuuiti; atari 3 and 4 spawn one.
		if (atari == 1) {
			GameObject GEfecyu2 = (GameObject)Resources.Load ("Prefabs/GatyaEfe4b");
			GEfecyu2.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu2, GEfecyu2.transform.position, Quaternion.identity);
			GameObject GEfecyu3 = (GameObject)Resources.Load ("Prefabs/GatyaEfe4");
			GEfecyu3.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu3, GEfecyu3.transform.position, Quaternion.identity);
		} else if (atari == 2) {
			GameObject GEfecyu2 = (GameObject)Resources.Load ("Prefabs/GatyaEfe3b");
			GEfecyu2.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu2, GEfecyu2.transform.position, Quaternion.identity);
			GameObject GEfecyu3 = (GameObject)Resources.Load ("Prefabs/GatyaEfe3");
			GEfecyu3.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu3, GEfecyu3.transform.position, Quaternion.identity);
		} else if (atari == 3) {
			GameObject GEfecyu1 = (GameObject)Resources.Load ("Prefabs/GatyaEfe"); //GatyaEfe
			GEfecyu1.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu1, GEfecyu1.transform.position, Quaternion.identity);
		} else {
			GameObject GEfecyu1 = (GameObject)Resources.Load ("Prefabs/GatyaEfe2"); //GatyaEfe
			GEfecyu1.transform.position = fuuiti.transform.position;
			Instantiate (GEfecyu1, GEfecyu1.transform.position, Quaternion.identity);
		}

		kyaraitirann.yomiID = 1;
		// otoyoyaku, set by the roll, is the se.toto index flagged here.
		if (renngatya == 0 || rennoto == 1) {
			se.toto [otoyoyaku] = 1;
		}
		SousaFuuji.SetActive (false);
		MenuObj [101].SetActive (false);
		MenuObj [102].SetActive (false);
		MenuObj [103].SetActive (false);
		MenuObj [104].SetActive (false);
		MenuObj [145].SetActive (false);
		MenuObj [105].SetActive (false);
		KouseiGN.SetActive (false); //チュートリアル盛り込むため
		MenuObj [7].SetActive (false);
		MenuObj [35].SetActive (false);
		MenuObj [39].SetActive (false);
		MenuObj [141].SetActive (false);
		KouseiKS1.SetActive (true);
		KouseiKS2.SetActive (true);
		KouseiKS3.SetActive (true);
		KouseiKS4.SetActive (true);
		// New character: the level is set to 1 before kyarasousuu runs, so kyarakei already counts
		// this character.
		if (datakyara.LV [kyaraitirann.sentakuID] == 0) {
			gatyasinnkyuu [0].SetActive (true);
			datakyara.LV [kyaraitirann.sentakuID] = 1;
			datakyara.kyarasousuu ();
			// kyarakei % 6 with 0 mapped to 6 gives the story progress. At 13 characters it shows
			// 1. At 12 it shows 6 and sets ZennMesseOpne to 100 + 12/6 = 102 by integer division.
			int StoraM = datakyara.kyarakei % 6;
			if (StoraM == 0) {
				StoraM = 6;
			}
			MenuTxt [9].text = "( Next Story " + StoraM + " / 6 )";
			if (StoraM == 6) {
				ZennMesseOpne = 100 + (datakyara.kyarakei / 6);
			}
			osikko.osiko = 0;
			osikko.push = false; 
		} else if (datakyara.LV [kyaraitirann.sentakuID] >= 0) {
			gatyasinnkyuu [1].SetActive (true);
			// hitoketa is the number of decimal digits in the level; above 100, its last three
			// digits pick the case.
			int hitoketa = datakyara.LV [kyaraitirann.sentakuID].ToString ().Length;
			int LKabu = 0;
			// Duplicates: level 99, or above 100 ending in 999, gives no level gain but resets EXP
			// and grants money. Level 98, or above 100 ending in 998, gains 1. Anything else gains
			// 2. So 97 becomes 99, 1998 becomes 1999, and 100 becomes 102.
			if (hitoketa == 1) { //パターン判定
				LKabu = 0;
			} else if (datakyara.LV [kyaraitirann.sentakuID] < 10) {
				LKabu = 0;
			} else if (datakyara.LV [kyaraitirann.sentakuID] == 99) {
				LKabu = 1;
			} else if (datakyara.LV [kyaraitirann.sentakuID] == 98) {
				LKabu = 2;
			} else if (datakyara.LV [kyaraitirann.sentakuID] > 100) {
				if (datakyara.LV [kyaraitirann.sentakuID].ToString ().Substring (hitoketa - 3, 3) == "999") {
					LKabu = 1;
				} else if (datakyara.LV [kyaraitirann.sentakuID].ToString ().Substring (hitoketa - 3, 3) == "998") {
					LKabu = 2;
				} //3桁とり
			}
			//LvUpとExp取得
			if (LKabu == 1) {
				//LV99の者は資金
				datakyara.EXP [kyaraitirann.sentakuID] = 0;
				MenuObj [10].SetActive (true);
				kaburiup.text = datakyara.LV [kyaraitirann.sentakuID] + " → " + datakyara.LV [kyaraitirann.sentakuID];
				// Money is level times ID in int arithmetic; for example, level 99 with ID 40
				// gives 3960.
				int hankan = (datakyara.LV [kyaraitirann.sentakuID] * kyaraitirann.sentakuID);
				MenuTxt [32].text = "資金" + hankan + "入手！";
				suuji.HenndouSikinn (hankan);
			} else if (LKabu == 2) {
				MenuObj [10].SetActive (false);
				datakyara.LV [kyaraitirann.sentakuID] += 1;
				kaburiup.text = (datakyara.LV [kyaraitirann.sentakuID] - 1) + " → " + datakyara.LV [kyaraitirann.sentakuID]; //キャラ登場時はレベルアップ	
			} else {
				MenuObj [10].SetActive (false);
				datakyara.LV [kyaraitirann.sentakuID] += 2;
				kaburiup.text = (datakyara.LV [kyaraitirann.sentakuID] - 2) + " → " + datakyara.LV [kyaraitirann.sentakuID]; //キャラ登場時はレベルアップ	
			}
		}
		if (battle.BatoNow == 0) {
			MenuObj [67].SetActive (true);
		}
		// ID 50 skips the extra prompts below and, after this block, always shows MenuObj[67].
		if (battle.BatoNow == 0 && kyaraitirann.sentakuID != 50) {
			if (GSyurui == 400000) {
				// Every UR-tier result outside battle also calls suuji.HenndouSukiti(3).
				MenuObj [146].SetActive (true);
				suuji.HenndouSukiti (3);
			}
			gatyasinnkyuu [2].SetActive (false);
			MenuObj [133].SetActive (false);
			int hutyo = 0;
			// The follow-up prompt needs the tier's Bkuria entry (181, 183, 185, 187 or 189, from
			// N to UR) to be at least 1. The N tier also needs enough tickets left for another
			// pull.
			if (GSyurui == 1 && databatoru.Bkuria [181] >= 1 && suuji.tike >= GSyurui) {
				hutyo = 1;
			} else if (GSyurui == 20 && databatoru.Bkuria [183] >= 1) {
				hutyo = 1;
			} else if (GSyurui == 700 && databatoru.Bkuria [185] >= 1) {
				hutyo = 1;
			} else if (GSyurui == 8000 && databatoru.Bkuria [187] >= 1) {
				hutyo = 1;
			} else if (GSyurui == 400000 && databatoru.Bkuria [189] >= 1) {
				hutyo = 1;
			}
			if (hutyo == 1) {
				// A saved "baruopuCPP" of 0 picks gatyasinnkyuu[2]; any other value picks
				// MenuObj[133].
				if (PlayerPrefs.GetInt ("baruopuCPP", 0) == 0) {
					gatyasinnkyuu [2].SetActive (true);
				} else {
					MenuObj [133].SetActive (true);
				}
			}
		} else {
			MenuObj [67].SetActive (false);
		}
		if (kyaraitirann.sentakuID == 50) {
			MenuObj [67].SetActive (true);
		}
		// LvSave and LvSet run on the final ID after any level change above.
		datakyara.LvSave (kyaraitirann.sentakuID);
		datakyara.LvSet (kyaraitirann.sentakuID);
		//石高計算
		jisseki Kakuninn = GetComponent<jisseki> ();
		Kakuninn.jissekikakuninn ();
		MenuObj [30].SetActive (false);
		MenuObj [154].SetActive (false);
		MenuObj [155].SetActive (false);
		// Labels MenuTxt[33] to MenuTxt[37] show the pull counts gkai[1] to gkai[5].
		for (int i = 1; i <= 5; i++) {
			MenuTxt [32+i].text = "回数:" + gkai [i].ToString ("N0");
		}
	}

	/// <summary>
	/// Sets se.toto[1], then loads the "op" scene 0.15 seconds later.
	/// </summary>
	public void taitoruhe() {
		se.toto [1] = 1;
		Invoke ("title", 0.15f);
	}
	void title() {
		SceneManager.LoadScene ("op");
	}

	/// <summary>
	/// akahazusi and sutoitirannjyunnbi run before MenuObj[14] is shown.
	/// </summary>
	public void sutoitirann() {
		se.toto [1] = 1;
		akahazusi ();
		sutoitirannjyunnbi ();
		MenuObj [14].SetActive (true);
	}

}
