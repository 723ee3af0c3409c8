/*
 * Handles the home screen and the back and confirm buttons that return from the character list to
 * the home, dispatch, battle, training or gacha screens, picking the screen by the shared field
 * menuiti. Home setup works out upgrade bonuses and prices from Upgure and hides each buy-blocking
 * overlay only if the price can be paid from suuji.sikinn2 and suuji.sikinn, with the price split
 * into hundred-million units and a remainder. The dispatch screens build their lists from prefabs
 * loaded from Resources, spaced by one of two layouts chosen by iPX. Many handlers first store a
 * slot number (hakennNo, hakennNoCM, hakennNo2) and then call a shared method that reads it, so
 * the number must be set before the shared call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class menubutton : MonoBehaviour
{
	/// <summary>
	/// Builds the encyclopedia grid: SaidaiKyara / 6 rows of six icons, each row followed by a
	/// rarity header, so SaidaiKyara 60 gives 10 rows and 60 icons. Icons of characters whose level
	/// is 0 are darkened.
	/// </summary>
	public void buttonZukann()
	{
		se.toto[1] = 1;
		KouseiKM.SetActive(false);
		MenuObj[31].SetActive(true);
		datakyara.kyarasousuu();
		MenuTxt[16].text = "社員数：" + datakyara.kyarakei;
		MenuTxt[17].text = "(コンプ率" + datakyara.konpu + "%)";
		// The content height is matched to totals of 60, 48 or 36 characters; any other total
		// leaves the previous height in place.
		if (SaidaiKyara == 60)
		{
			MenuObj[33].GetComponent<RectTransform>().sizeDelta = new Vector2(960f, 2578f);
		}
		else if (SaidaiKyara == 48)
		{
			MenuObj[33].GetComponent<RectTransform>().sizeDelta = new Vector2(960f, 2078f);
		}
		else if (SaidaiKyara == 36)
		{
			MenuObj[33].GetComponent<RectTransform>().sizeDelta = new Vector2(960f, 1578f);
		}
		Image ZIcon;
		for (int i = 1; i <= SaidaiKyara / 6; i++)
		{
			for (int j = 1; j <= 6; j++)
			{
				// Row-major ID: row i = 2, column j = 3 gives 3 + 6 = 9.
				zukaid = j + (i - 1) * 6;
				MenuTxt[18].text = "No." + zukaid;
				bobj[j] = (GameObject)Resources.Load("Prefabs/Zukakyara");
				GameObject obj = Object.Instantiate(bobj[j]);
				obj.transform.SetParent(fuuiti5.transform, false);
				Vector3 position = obj.transform.position;
				if (iPX == 1)
				{
					// With iPX 1, the first icon (j = 1, i = 1) moves by x -1.099 and y +3.195;
					// each later column adds 0.741 and each later row subtracts 1.235.
					position.x += (float)(j * 0.741 - 1.84);
					position.y += (float)(-i * 1.235 + 4.43);
				}
				else
				{
					position.x += (float)(j * 0.9 - 2.3);
					position.y += (float)(-i * 1.5 + 5.5);
				}
				obj.transform.position = position;
				ZIcon = obj.GetComponent<Image>();
				// reakeisann fills keisann.rea, which names the icon sprite under IconK.
				keisann.reakeisann(zukaid);
				ZIcon.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
				if (datakyara.LV[zukaid] == 0)
				{
					ZIcon.color = new Color(0.2f, 0.2f, 0.2f);
				}
			}
			// Builds the row's count text from syuusyuusuu after calling kyarasyuusyuu with the
			// row's first ID (1, 7, 13, …) and a width of 6.
			kyarasyuusyuu((i - 1) * 6 + 1, 6);
			MenuTxt[15].text = syuusyuusuu + " / 6";
			ZIcon = MenuObj[32].GetComponent<Image>();
			string reamei;
			switch (i)
			{
			// The default case covers row 1 and any row above 10.
			default:
				reamei = "reaN";
				break;
			case 2:
				reamei = "reaN+";
				break;
			case 3:
				reamei = "reaR";
				break;
			case 4:
				reamei = "reaR+";
				break;
			case 5:
				reamei = "reaSR";
				break;
			case 6:
				reamei = "reaSR+";
				break;
			case 7:
				reamei = "reaSSR";
				break;
			case 8:
				reamei = "reaSSR+";
				break;
			case 9:
				reamei = "reaUR";
				break;
			case 10:
				reamei = "reaUR+";
				break;
			}
			ZIcon.sprite = Resources.Load<Sprite>("rea/" + reamei);
			bobj[i] = (GameObject)Resources.Load("Prefabs/ZukannMidasi");
			GameObject midasi = Object.Instantiate(bobj[i]);
			midasi.transform.SetParent(fuuiti5.transform, false);
			Vector3 position2 = midasi.transform.position;
			if (iPX == 1)
			{
				// The header sits above its row: with iPX 1, row 1 gets y -0.685 against the row's
				// icons at +3.195.
				position2.y += (float)(-i * 1.235 + 0.55);
			}
			else
			{
				position2.y += (float)(-i * 1.5 + 0.8);
			}
			midasi.transform.position = position2;
		}
	}

	/// <summary>
	/// Clears the slot the list was opened for: menuiti 0 is the home signboard (also saved), 1 the
	/// dispatch slot hakennNo, 2 a battle slot in the current tab, 3 a training slot.
	/// </summary>
	public void buttonitirannHazusu()
	{
		if (menuiti == 0)
		{
			kannbann = 0;
			PlayerPrefs.SetInt("kannbannPP", kannbann);
		}
		else if (menuiti == 1)
		{
			hakenn[hakennNo] = 0;
		}
		else if (menuiti == 2)
		{
			// Battle slots are stored three per tab: tab 2, slot 1 gives index 3 + 1 = 4.
			int batoge = (batotagu - 1) * 3;
			bato[batoNo + batoge] = 0;
		}
		else if (menuiti == 3)
		{
			// The JYO reset reads the character ID still held in the slot, so it must run before
			// the slot is zeroed.
			datakyara.JYO[kunnrenn[kunnrennNo]] = 0;
			kunnrenn[kunnrennNo] = 0;
		}
		datakyara.LV[0] = 0;
		buttonitirannModoru();
	}

	/// <summary>
	/// Plays sound 1 and resets yomiID to 0 when yomiID is 2 and the list came from home, dispatch,
	/// battle, or training with kunnrennNo set; otherwise plays sound 2. Then rebuilds the screen
	/// for menuiti and hides the list panels.
	/// </summary>
	public void buttonitirannModoru()
	{
		if (kyaraitirann.yomiID == 2 && menuiti <= 1)
		{
			se.toto[1] = 1;
			kyaraitirann.yomiID = 0;
		}
		else if (kyaraitirann.yomiID == 2 && menuiti == 2)
		{
			se.toto[1] = 1;
			kyaraitirann.yomiID = 0;
		}
		else if (kyaraitirann.yomiID == 2 && kunnrennNo >= 1)
		{
			se.toto[1] = 1;
			kyaraitirann.yomiID = 0;
		}
		else
		{
			se.toto[2] = 1;
		}
		if (menuiti == 0)
		{
			homejynnbi();
		}
		else if (menuiti == 1)
		{
			KouseiH[0].SetActive(true);
			itirantyuu = 0;
			hakenngamenn();
		}
		else if (menuiti == 2)
		{
			KouseiB1.SetActive(true);
			batogamenn();
			itirantyuu = 0;
			batoNo = 0;
			// BatoHensei becomes 1 only while a company is selected (SentakuKaisya below 999).
			if (SentakuKaisya < 999)
			{
				BatoHensei = 1;
			}
			batobuttonModori();
		}
		else if (menuiti == 3)
		{
			KouseiKM.SetActive(true);
			kunnrenngamenn();
			itirantyuu = 0;
			kunnrennNo = 0;
		}
		KouseiK1.SetActive(false);
		KouseiK2.SetActive(false);
		KouseiK3.SetActive(false);
		gamennidou();
	}

	/// <summary>
	/// Back button from the character detail view; when osikko.osiko is 1 it only clears that flag.
	/// The branches are tested in order and the first match wins, so menuiti 2 with BatoNow 14
	/// takes the battle path before any SentakuKaisya check.
	/// </summary>
	public void buttonkyaraModoru()
	{
		if (osikko.osiko == 1)
		{
			se.toto[1] = 1;
			osikko.osiko = 0;
			return;
		}
		if (ZennMesseOpne == 0)
		{
			se.toto[2] = 1;
		}
		if (menuiti == 1 && itirantyuu == 0)
		{
			KouseiH[0].SetActive(true);
			hakenngamenn();
		}
		else if (menuiti == 2 && battle.BatoNow == 14)
		{
			KouseiBato[4].SetActive(true);
			KouseiBato[5].SetActive(true);
			battle.BatoNow = 15;
			logowait.AllWait = 0;
		}
		else if (menuiti == 2 && SentakuKaisya < 999 && itirantyuu == 1)
		{
			KouseiK1.SetActive(true);
			KouseiK2.SetActive(true);
		}
		else if (menuiti == 2 && SentakuKaisya < 999 && BatoHensei == 2)
		{
			KouseiB1.SetActive(true);
			batogamenn();
			BatoHensei = 1;
			batobuttonModori();
		}
		else if (menuiti == 2 && SentakuKaisya < 999)
		{
			batobuttonModori();
		}
		else if (menuiti == 2 && itirantyuu == 0)
		{
			KouseiB1.SetActive(true);
			batogamenn();
		}
		else if (menuiti == 3 && itirantyuu == 0)
		{
			// A value of 99 in nojya or nnojya is turned into 3 here, and the enemy draw flag is
			// cleared.
			if (nojya == 99)
			{
				nojya = 3;
				Debug.Log("のじゃかくにん２");
				battle.TekiDoro = 0;
			}
			if (nnojya == 99)
			{
				nnojya = 3;
				Debug.Log("ねこかくにん２");
				battle.TekiDoro = 0;
			}
			logowait.AllWait = 0;
			syainnjyunnbi();
		}
		else if (menuiti <= 2 && itirantyuu == 1)
		{
			KouseiK1.SetActive(true);
			KouseiK2.SetActive(true);
		}
		else if (menuiti == 3)
		{
			KouseiK1.SetActive(true);
			KouseiK2.SetActive(true);
		}
		else if (menuiti == 4)
		{
			// GSyurui picks which gacha button to repeat with argument 1; any value other than the
			// five listed calls none.
			if (GSyurui == 1)
			{
				gatyaNbutton(1);
			}
			else if (GSyurui == 20)
			{
				gatyaRbutton(1);
			}
			else if (GSyurui == 700)
			{
				gatyaSRbutton(1);
			}
			else if (GSyurui == 8000)
			{
				gatyaSSRbutton(1);
			}
			else if (GSyurui == 400000)
			{
				gatyaURbutton(1);
			}
			logowait.AllWait = 0;
			MenuObj[146].SetActive(false);
		}
		// The home screen is rebuilt only for menuiti 0 outside the list; otherwise the KS1 and
		// KS3 panels are hidden.
		if (menuiti == 0 && itirantyuu == 0)
		{
			homejynnbi();
		}
		else
		{
			KouseiKS1.SetActive(false);
			KouseiKS3.SetActive(false);
		}
		KouseiKS2.SetActive(false);
		KouseiKS4.SetActive(false);
		gamennidou();
	}

	/// <summary>
	/// Puts the character chosen in the list (kyaraitirann.sentakuID) into slot hakennNo, then
	/// returns to the dispatch top and hides every list and detail panel.
	/// </summary>
	public void hakennkettei()
	{
		se.toto[1] = 1;
		hakenn[hakennNo] = kyaraitirann.sentakuID;
		KouseiH[0].SetActive(true);
		itirantyuu = 0;
		hakenngamenn();
		KouseiK1.SetActive(false);
		KouseiK2.SetActive(false);
		KouseiK3.SetActive(false);
		KouseiKS1.SetActive(false);
		KouseiKS2.SetActive(false);
		KouseiKS3.SetActive(false);
		KouseiKS4.SetActive(false);
		gamennidou();
	}

	public void buttonzokuseiAll()
	{
		// Each of the four attribute buttons calls zokuseihannei first to reset all four markers,
		// then marks only its own, and asks the list to refresh from its first entry.
		zokuseiiti = 1;
		zokuseihannei();
		monniti1.SetActive(true);
		zokubo1.SetActive(false);
		kyaraitirann.idm = 0;
		kyaraitirann.KyaraItirannKousinn = 1;
	}

	public void buttonzokuseiHi()
	{
		zokuseiiti = 2;
		zokuseihannei();
		monniti2.SetActive(true);
		zokubo2.SetActive(false);
		kyaraitirann.idm = 0;
		kyaraitirann.KyaraItirannKousinn = 1;
	}

	public void buttonzokuseiMizu()
	{
		zokuseiiti = 3;
		zokuseihannei();
		monniti3.SetActive(true);
		zokubo3.SetActive(false);
		kyaraitirann.idm = 0;
		kyaraitirann.KyaraItirannKousinn = 1;
	}

	public void buttonzokuseiKi()
	{
		zokuseiiti = 4;
		zokuseihannei();
		monniti4.SetActive(true);
		zokubo4.SetActive(false);
		kyaraitirann.idm = 0;
		kyaraitirann.KyaraItirannKousinn = 1;
	}

	/// <summary>
	/// Shows all four filter buttons and hides all four selection markers; callers then switch one
	/// pair back.
	/// </summary>
	private void zokuseihannei()
	{
		se.toto[1] = 1;
		monniti1.SetActive(false);
		monniti2.SetActive(false);
		monniti3.SetActive(false);
		monniti4.SetActive(false);
		zokubo1.SetActive(true);
		zokubo2.SetActive(true);
		zokubo3.SetActive(true);
		zokubo4.SetActive(true);
	}

	private void homejynnbi()
	{
		KouseiHome[0].SetActive(true);
		KouseiHome[1].SetActive(true);
		KouseiKS1.SetActive(true);
		// MenuObj[78] appears while nojya is 1 or 2 and character 26 has level 0; MenuObj[152]
		// uses nnojya and character 50 the same way.
		if (nojya >= 1 && nojya < 3 && datakyara.LV[26] == 0)
		{
			MenuObj[78].SetActive(true);
		}
		else
		{
			MenuObj[78].SetActive(false);
		}
		if (nnojya >= 1 && nnojya < 3 && datakyara.LV[50] == 0)
		{
			MenuObj[152].SetActive(true);
		}
		else
		{
			MenuObj[152].SetActive(false);
		}
		// All four are hidden first so that at most one per pair is shown below.
		MenuObj[79].SetActive(false);
		MenuObj[89].SetActive(false);
		MenuObj[150].SetActive(false);
		MenuObj[151].SetActive(false);
		if (nojya == 1)
		{
			MenuObj[79].SetActive(true);
		}
		else if (nojya == 2)
		{
			MenuObj[89].SetActive(true);
		}
		if (nnojya == 1)
		{
			MenuObj[150].SetActive(true);
		}
		else if (nnojya == 2)
		{
			MenuObj[151].SetActive(true);
		}
		// MenuObj[115] is shown if any one of the three conditions holds, checked in order.
		if (databatoru.Bkuria[184] == 1 && shop.KAKINN[4] == 0)
		{
			MenuObj[115].SetActive(true);
		}
		else if (yoyaku[2] == 0)
		{
			MenuObj[115].SetActive(true);
		}
		else if (SaidaiKyara >= 60 && datakyara.konpu == 100f && konngami[1] == 0)
		{
			MenuObj[115].SetActive(true);
		}
		else
		{
			MenuObj[115].SetActive(false);
		}
		if (suuji.rannku >= 3)
		{
			MenuObj[26].SetActive(false);
		}
		else
		{
			MenuObj[26].SetActive(true);
		}
		// With a signboard character, it is placed at y -8.3 at scale 1.3 and its bonuses are read
		// after suuji.jyousyousettei; with none, the four bonus values are zeroed.
		if (kannbann > 0)
		{
			KouseiKS3.SetActive(true);
			kannbannfukidasi.SetActive(true);
			kyaraitirann.yomiID = 1;
			Vector3 position = KouseiKS3.transform.position;
			position.y = -8.3f;
			KouseiKS3.transform.position = position;
			KouseiKS3.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
			itirantyuu = 0;
			kannbannname.text = datakyara.NAME[kannbann] + "\nLv " + datakyara.LV[kannbann];
			suuji.jyousyousettei();
			hoseitext.text = "  <看板社員補正>\n名声：" + suuji.meiseiak + "\n資金：" + suuji.sikinnak + "\nチケ：" + suuji.tikeak + "\nエナジー：" + suuji.enajiak;
			homemesse();
		}
		else
		{
			hoseitext.text = "  <看板社員補正>\n　";
			kannbannname.text = "(不在)";
			suuji.meiseiak = 0;
			suuji.sikinnak = 0;
			suuji.tikeak = 0;
			suuji.enajiak = 0;
			kannbannfukidasi.SetActive(false);
		}
		homuupgure();
	}

	/// <summary>
	/// Writes upgrade labels, bonuses and prices, then each overlay. Bonus for level L below 511 is
	/// L plus the sum of (L - i) for i = 1..L-1, so L = 4 gives 4 + 3 + 2 + 1 = 10.
	/// </summary>
	private void homuupgure()
	{
		upgure[1].text = "オフィス改築　ＬＶ" + Upgure[1];
		upgure[2].text = "広報活動　　　ＬＶ" + Upgure[2];
		upgure[3].text = "魔方陣増強　　ＬＶ" + Upgure[3];
		suuji.sikinnak2 = Upgure[1];
		for (int i = 1; i < 550; i++)
		{
			if (Upgure[1] >= i)
			{
				suuji.sikinnak2 += Upgure[1] - i;
			}
		}
		// From level 511 the sum is frozen at the level-510 terms (129,795) and each level past
		// 510 adds 500, so level 511 gives 511 + 129,795 + 500 = 130,806.
		if (Upgure[1] >= 511)
		{
			suuji.sikinnak2 = Upgure[1];
			for (int j = 1; j < 550; j++)
			{
				if (510 >= j)
				{
					suuji.sikinnak2 += 510 - j;
				}
			}
			suuji.sikinnak2 += (Upgure[1] - 510) * 500;
		}
		upgure2[1].text = "資金+" + suuji.sikinnak2;
		suuji.tikeak2 = Upgure[2];
		// Terms are added at every 5th level: L = 12 gives 12 + 7 + 2 = 21.
		for (int k = 5; k < 50; k += 5)
		{
			if (Upgure[2] >= k)
			{
				suuji.tikeak2 += Upgure[2] - k;
			}
		}
		// From level 35 the terms are frozen at 34 (sum 99) and each level past 34 adds 10: level
		// 35 gives 35 + 99 + 10 = 144.
		if (Upgure[2] >= 35)
		{
			suuji.tikeak2 = Upgure[2];
			for (int l = 5; l < 50; l += 5)
			{
				if (34 >= l)
				{
					suuji.tikeak2 += 34 - l;
				}
			}
			suuji.tikeak2 += (Upgure[2] - 34) * 10;
		}
		upgure2[2].text = "チケ+" + suuji.tikeak2;
		suuji.enajiak2 = Upgure[3];
		// Terms are added every 8 levels: L = 20 gives 20 + 12 + 4 = 36; from 238 the terms freeze
		// at 237 and each further level adds 50.
		for (int m = 8; m < 300; m += 8)
		{
			if (Upgure[3] >= m)
			{
				suuji.enajiak2 += Upgure[3] - m;
			}
		}
		if (Upgure[3] >= 238)
		{
			suuji.enajiak2 = Upgure[3];
			for (int n = 8; n < 300; n += 8)
			{
				if (237 >= n)
				{
					suuji.enajiak2 += 237 - n;
				}
			}
			suuji.enajiak2 += (Upgure[3] - 237) * 50;
		}
		upgure2[3].text = "エナジー+" + suuji.enajiak2;
		// Cubic prices: office level 10 costs 1000 × 15 + 30 = 15,030; levels 1 and 2 of the other
		// two use the fixed values below.
		upgurekane[1] = Upgure[1] * Upgure[1] * Upgure[1] * 15 + 30;
		upgurekane[2] = Upgure[2] * Upgure[2] * Upgure[2] * 50000 + 1200000;
		if (Upgure[2] == 1)
		{
			upgurekane[2] = 2000000;
		}
		else if (Upgure[2] == 2)
		{
			upgurekane[2] = 2400000;
		}
		upgurekane[3] = Upgure[3] * Upgure[3] * Upgure[3] * 150 + 10000;
		if (Upgure[3] == 1)
		{
			upgurekane[3] = 12600;
		}
		else if (Upgure[3] == 2)
		{
			upgurekane[3] = 13500;
		}
		// At these levels the price is fixed at 2,000,000,000.
		if (Upgure[1] >= 511)
		{
			upgurekane[1] = 2000000000;
		}
		if (Upgure[2] >= 35)
		{
			upgurekane[2] = 2000000000;
		}
		if (Upgure[3] >= 238)
		{
			upgurekane[3] = 2000000000;
		}
		for (int i = 1; i <= 3; i++)
		{
			// Prices above 99,999,999 use a smaller font to fit.
			if (upgurekane[i] > 99999999)
			{
				upgure3[i].text = "<size=27> (価格" + upgurekane[i].ToString("N0") + ")</size>";
			}
			else
			{
				upgure3[i].text = " (価格" + upgurekane[i].ToString("N0") + ")";
			}
		}
		suuji.jyousyousettei();
		// The price is split into units of 100,000,000 and a remainder: 2,000,000,000 becomes 20
		// and 0. The overlay is hidden when sikinn2 exceeds the units, or matches them (or the
		// units are 0) and sikinn covers the remainder.
		for (int i = 1; i <= 3; i++)
		{
			int kane = upgurekane[i];
			int kakaku = kane;
			int kakaku2 = 0;
			if (kane >= 100000000)
			{
				kakaku2 = (int)(kane * 1E-08);
				kakaku = kane - kakaku2 * 100000000;
			}
			upgurefuka[i].SetActive(true);
			if (kakaku2 == 0 || suuji.sikinn2 >= kakaku2)
			{
				if (suuji.sikinn2 > kakaku2 || suuji.sikinn >= kakaku)
				{
					upgurefuka[i].SetActive(false);
				}
			}
		}
	}

	public void buttonkannbann()
	{
		KouseiKM.SetActive(false);
		kyaraitirannSakusei();
	}

	public void ofisu()
	{
		kyouka(1);
	}

	public void ofisu2()
	{
		kyouka(2);
	}

	public void ofisu3()
	{
		kyouka(3);
	}

	/// <summary>
	/// Uses the same affordability test as homuupgure, then deducts the full price, raises and
	/// saves the level, and redraws the home upgrade panel.
	/// </summary>
	private void kyouka(int i)
	{
		int kakaku = upgurekane[i];
		int kakaku2 = 0;
		if (kakaku >= 100000000)
		{
			kakaku2 = (int)(kakaku * 1E-08);
			kakaku = kakaku - kakaku2 * 100000000;
		}
		if (kakaku2 == 0 || suuji.sikinn2 >= kakaku2)
		{
			if (suuji.sikinn2 > kakaku2 || suuji.sikinn >= kakaku)
			{
				se.toto[13] = 1;
				suuji.SikinnHeri(upgurekane[i]);
				Upgure[i]++;
				PlayerPrefs.SetInt("UpgurePP" + i, Upgure[i]);
				suuji.suujisinn = 1;
				homuupgure();
			}
		}
	}

	public void homemesse()
	{
		messe.kannbannmesse(kannbann);
		kannmesse[0].text = kyarasyousai.me;
		kannmesse[1].text = kyarasyousai.me2;
		kyarae.ugoku = 1;
	}

	/// <summary>
	/// With no signboard character the tap opens the character list instead.
	/// </summary>
	public void homemesseButton()
	{
		if (kannbann == 0)
		{
			buttonsyainnitirann();
			return;
		}
		se.toto[14] = 1;
		homemesse();
		// Each tap takes 1 second off the balloon timer while it is above 60 and the pref
		// baruopuPP6 is 0.
		if (Barunn.timeleft > 60f && PlayerPrefs.GetInt("baruopuPP" + 6, 0) == 0)
		{
			Barunn.timeleft -= 1f;
		}
		// kannbannrennda stays 1 for 0.05 seconds after a tap, so taps inside that window skip the
		// timer reduction.
		if (kannbannrennda == 1)
		{
			return;
		}
		// Each dispatch timer at 5 or more loses 1 per accepted tap and is saved; kannbannOsi
		// stays 1 for 0.3 seconds after the last such cut.
		for (int i = 1; i <= 3; i++)
		{
			if (time.nokorimoto[i] >= 5)
			{
				time.nokorimoto[i]--;
				PlayerPrefs.SetInt("nokorimotoH[" + i + "]", time.nokorimoto[i]);
				kannbannOsi = 1;
				CancelInvoke("kannbannOsiEnd");
				Invoke("kannbannOsiEnd", 0.3f);
			}
			kannbannrennda = 1;
			Invoke("kannrenn", 0.05f);
		}
	}

	private void kannbannOsiEnd()
	{
		kannbannOsi = 0;
	}

	private void kannrenn()
	{
		kannbannrennda = 0;
	}

	public void kannbannannnaikesi()
	{
		se.toto[2] = 1;
		MenuObj[156].SetActive(false);
	}

	/// <summary>
	/// Redraws the three dispatch slots: each saves its character ID, sets its icon and rarity
	/// mark, and picks a view from JYO (1 with mission info, 2 with a character for the third view,
	/// else empty).
	/// </summary>
	public void hakenngamenn()
	{
		if (shop.KAKINN[1] >= 1)
		{
			MenuObj[69].SetActive(false);
		}
		else
		{
			MenuObj[69].SetActive(true);
		}
		if (TyuutoNow < 998)
		{
			MenuObj[117].SetActive(false);
		}
		else
		{
			MenuObj[117].SetActive(true);
		}
		Image HIcon;
		for (int i = 1; i <= 3; i++)
		{
			MenuObj[10 + i].SetActive(false);
			MenuObj[19 + i].SetActive(false);
			MenuObj[22 + i].SetActive(false);
			PlayerPrefs.SetInt("hakenn" + i, hakenn[i]);
			HIcon = hakennIcon[i].GetComponent<Image>();
			keisann.reakeisann(hakenn[i]);
			HIcon.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
			keisann.reakeisannM(hakenn[i]);
			HIcon = MenuObj[91 + i].GetComponent<Image>();
			HIcon.sprite = Resources.Load<Sprite>("rea/" + keisann.reamaaku);
			if (datakyara.JYO[hakenn[i]] == 1)
			{
				hakennumu[i * 2 - 2].SetActive(false);
				hakennumu[i * 2 - 1].SetActive(true);
				hakenntopjyouhou(datakyara.HAKE[i], i, hakenn[i]);
			}
			else if (datakyara.JYO[hakenn[i]] == 2 && hakenn[i] > 0)
			{
				hakennumu[i * 2 - 2].SetActive(false);
				hakennumu[i * 2 - 1].SetActive(false);
				hakennumu[i + 5].SetActive(true);
			}
			else
			{
				hakennumu[i * 2 - 2].SetActive(true);
				hakennumu[i + 5].SetActive(false);
			}
			sute[i].text = string.Empty;
			MenuObj[126 + i].SetActive(true);
			// Slots whose character level is 0 or below keep the placeholder and skip the stats.
			if (datakyara.LV[hakenn[i]] <= 0)
			{
				continue;
			}
			MenuObj[126 + i].SetActive(false);
			sute[i].text = "ＬＶ:" + datakyara.LV[hakenn[i]] + "\n戦闘:" + datakyara.SE[hakenn[i]] + "\n器用:" + datakyara.KI[hakenn[i]] + "\n消費:" + datakyara.SY[hakenn[i]];
			// MenuObj[10 + i] appears when the level is 99 or its last three digits are 999 (e.g.
			// 1999), and the level is under LvMax; single-digit levels never match.
			int keta = 0;
			if (datakyara.LV[hakenn[i]] > 0)
			{
				keta = datakyara.LV[hakenn[i]].ToString().Length;
				if (keta != 1)
				{
					if (datakyara.LV[hakenn[i]] == 99 && datakyara.LV[hakenn[i]] < LvMax)
					{
						MenuObj[10 + i].SetActive(true);
					}
					else if (keta >= 3 && datakyara.LV[hakenn[i]].ToString().Substring(keta - 3, 3) == "999" && datakyara.LV[hakenn[i]] < LvMax)
					{
						MenuObj[10 + i].SetActive(true);
					}
				}
			}
			if (suuji.rannku >= 5)
			{
				MenuObj[19 + i].SetActive(true);
			}
			if (suuji.rannku >= 1000000)
			{
				MenuObj[22 + i].SetActive(true);
			}
		}
	}

	/// <summary>
	/// j is the mission, k the slot, i the character ID. For mission 39 the time text depends on
	/// the character's band of six IDs and on whether its level is 999 or more; IDs above 60 leave
	/// it empty.
	/// </summary>
	public void hakenntopjyouhou(int j, int k, int i)
	{
		double seikouritu = hakennitirann.ComputeSuccessRate(i, j, 0.0);
		string jikann = string.Empty;
		if (j == 39)
		{
			if (datakyara.LV[i] >= 999)
			{
				if (i <= 6)
				{
					jikann = "4時間";
				}
				else if (i <= 12)
				{
					jikann = "5時間";
				}
				else if (i <= 18)
				{
					jikann = "6時間";
				}
				else if (i <= 24)
				{
					jikann = "7時間";
				}
				else if (i <= 30)
				{
					jikann = "8時間";
				}
				else if (i <= 36)
				{
					jikann = "10時間";
				}
				else if (i <= 42)
				{
					jikann = "14時間";
				}
				else if (i <= 48)
				{
					jikann = "20時間";
				}
				else if (i <= 54)
				{
					jikann = "24時間";
				}
				else if (i <= 60)
				{
					jikann = "30時間";
				}
			}
			else if (i <= 6)
			{
				jikann = "1分";
			}
			else if (i <= 12)
			{
				jikann = "2分";
			}
			else if (i <= 18)
			{
				jikann = "5分";
			}
			else if (i <= 24)
			{
				jikann = "20分";
			}
			else if (i <= 30)
			{
				jikann = "30分";
			}
			else if (i <= 36)
			{
				jikann = "1時間";
			}
			else if (i <= 42)
			{
				jikann = "5時間";
			}
			else if (i <= 48)
			{
				jikann = "7時間";
			}
			else if (i <= 54)
			{
				jikann = "10時間";
			}
			else if (i <= 60)
			{
				jikann = "14時間";
			}
		}
		else
		{
			jikann = datahakenn.HtimeM[j];
		}
		// The mission name is split after its sixth character, so every Hname entry shown needs at
		// least six characters.
		hakennsute[k].text = "●" + datahakenn.Hname[j].Substring(0, 6) + "\n　" + datahakenn.Hname[j].Substring(6) + "\n時間　　" + jikann + "\n成功率　" + seikouritu + "%";
		if (j == 39)
		{
			hakennumu[8 + k].SetActive(false);
			MenuObj[43 + k].SetActive(true);
		}
		else
		{
			hakennumu[8 + k].SetActive(true);
			MenuObj[43 + k].SetActive(false);
			hakennsute2[k].text = "  ＜成功報酬＞\n 　　" + datahakenn.Hsikinn[j] + "\n 　　" + datahakenn.Htike[j] + "\n 　　" + datahakenn.Hena[j];
		}
	}

	public void hakenntannki1()
	{
		hakennNo = 1;
		TannkiHakennButton();
	}

	public void hakenntannki2()
	{
		hakennNo = 2;
		TannkiHakennButton();
	}

	public void hakenntannki3()
	{
		hakennNo = 3;
		TannkiHakennButton();
	}

	public void hakenntyouki1()
	{
		hakennNo = 1;
		tyoukiHakennButton();
	}

	public void hakenntyouki2()
	{
		hakennNo = 2;
		tyoukiHakennButton();
	}

	public void hakenntyouki3()
	{
		hakennNo = 3;
		tyoukiHakennButton();
	}

	public void hakennCM1()
	{
		hakennNoCM = 1;
		hakennCMkyoutuu();
	}

	public void hakennCM2()
	{
		hakennNoCM = 2;
		hakennCMkyoutuu();
	}

	public void hakennCM3()
	{
		hakennNoCM = 3;
		hakennCMkyoutuu();
	}

	/// <summary>
	/// Records nothing but the ad type (3) and a cleared result flag before the ad runs; CMadokara3
	/// later reads CMgouhi to decide the outcome.
	/// </summary>
	public void hakennCMkyoutuu()
	{
		se.toto[1] = 1;
		CMgouhi = 0;
		CMsyurui = 3;
		Moviepop Moviepopscript = GetComponent<Moviepop>();
		Moviepopscript.PushAdsense();
	}

	public void CMadokara3()
	{
		if (CMgouhi == 1)
		{
			CMgo2();
			return;
		}
		MenuObj[42].SetActive(true);
		MenuObj[29].SetActive(true);
		MenuObj[71].SetActive(true);
	}

	private void CMgo2()
	{
		// Cuts the remaining time by two thirds of nokori: nokorimoto 1000 with nokori 600 gives
		// 1000 - 399.6 = 600.4, stored as 600.
		time.nokorimoto[hakennNoCM] = (int)(time.nokorimoto[hakennNoCM] - time.nokori[hakennNoCM] * 0.666f);
		PlayerPrefs.SetInt("nokorimotoH[" + hakennNoCM + "]", time.nokorimoto[hakennNoCM]);
		MenuObj[42].SetActive(true);
		MenuObj[29].SetActive(true);
		MenuObj[47].SetActive(true);
	}

	public void YesButtonCM3()
	{
		logowait.AllWait = 0;
		se.toto[1] = 1;
		MenuObj[42].SetActive(false);
		MenuObj[29].SetActive(false);
		MenuObj[47].SetActive(false);
	}

	public void hakenntop()
	{
		se.toto[2] = 1;
		KouseiH[0].SetActive(true);
		KouseiH[1].SetActive(false);
	}

	public void hakenntyuusi1()
	{
		hakennNo2 = 1;
		hakenntyuusikyoutuu();
	}

	public void hakenntyuusi2()
	{
		hakennNo2 = 2;
		hakenntyuusikyoutuu();
	}

	public void hakenntyuusi3()
	{
		hakennNo2 = 3;
		hakenntyuusikyoutuu();
	}

	/// <summary>
	/// Opens the confirm dialog as type 1 and blocks other input via AllWait; the answer is handled
	/// by whatever reads SenntakuTaipu.
	/// </summary>
	private void hakenntyuusikyoutuu()
	{
		se.toto[1] = 1;
		logowait.AllWait = 1;
		SenntakuTaipu = 1;
		SentakuText[0].text = "派遣を中止しますか？\n(報酬は得られません)";
		Senntakusi[0].SetActive(true);
	}

	public void sabamisskuri()
	{
		se.toto[1] = 1;
		logowait.AllWait = 0;
		MenuObj[108].SetActive(false);
	}

	public void taimemisskuri()
	{
		se.toto[1] = 1;
		logowait.AllWait = 0;
		MenuObj[109].SetActive(false);
	}

	/// <summary>
	/// The list scrolls to the top only when switching from the other dispatch type.
	/// </summary>
	public void TannkiHakennButton()
	{
		se.toto[1] = 1;
		SentakuKaisya = 0;
		MenuTxt[4].text = "短期派遣";
		hakennbuttonSakusei();
		if (maehakenn != 1)
		{
			myScrollRect2.verticalNormalizedPosition = 1f;
		}
		maehakenn = 1;
	}

	public void tyoukiHakennButton()
	{
		se.toto[1] = 1;
		SentakuKaisya = 1;
		MenuTxt[4].text = "長期派遣";
		hakennbuttonSakusei();
		if (maehakenn != 2)
		{
			myScrollRect2.verticalNormalizedPosition = 1f;
		}
		maehakenn = 2;
	}

	/// <summary>
	/// Shows one button per cleared mission in the type's block (IDs 1-9 or 11-19) plus one, capped
	/// at 10.
	/// </summary>
	public void hakennbuttonSakusei()
	{
		KouseiH[0].SetActive(false);
		KouseiH[1].SetActive(true);
		int kosuu = 1;
		for (int i = 1 + SentakuKaisya * 10; i <= 9 + SentakuKaisya * 10; i++)
		{
			if (datahakenn.Hkuria[i] > 0)
			{
				kosuu++;
			}
		}
		if (kosuu > 10)
		{
			kosuu = 10;
		}
		for (int j = 0; j < kosuu; j++)
		{
			// BaseIndexOffset is set before each Instantiate so every new button gets its own
			// index: long dispatch, j = 2 gives 12.
			hakennitirann.BaseIndexOffset = j + SentakuKaisya * 10;
			bobj[j] = (GameObject)Resources.Load("Prefabs/ButtonHakennAss");
			GameObject obj = Object.Instantiate(bobj[j]);
			obj.transform.SetParent(fuuiti3.transform, false);
			Vector3 position = obj.transform.position;
			if (iPX == 1)
			{
				position.y += (float)(j * 1.4);
			}
			else
			{
				position.y += (float)(j * 1.7);
			}
			obj.transform.position = position;
		}
		// Content height 272 per button plus 140: three buttons give 956.
		KouseiH[3].GetComponent<RectTransform>().sizeDelta = new Vector2(960f, 272 * kosuu + 140);
	}

	public void syugyou1()
	{
		hakennNo = 1;
		syugyou();
	}

	public void syugyou2()
	{
		hakennNo = 2;
		syugyou();
	}

	public void syugyou3()
	{
		hakennNo = 3;
		syugyou();
	}
}
