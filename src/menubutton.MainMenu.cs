/*
 * Button handlers for a Unity menu. Each main-tab button calls akahazusi to hide every panel and
 * reset shared flags, then opens its own screen. Yes/No prompts, ad results and message pop-ups
 * are passed through fields such as SenntakuTaipu, Yes, CMgouhi and ZennMesseOpne, so the field
 * must be set before the button that reads it is pressed. Static flags on other classes
 * (logowait.AllWait, se.toto, Story.Sstart, souto) are shared with code outside this class.
 * doujiosi blocks repeat presses until a delayed Invoke("doujiosikesi") clears it.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public partial class menubutton : MonoBehaviour
{
	/// <summary>
	/// Acts only while ZennMesseGo is 1 and ZennMesseGo2 is 0. With KAKINN[0] set and fewer than
	/// three of slots 1..3 set (sum below 3, assuming 0/1 values), it unlocks the lowest unset
	/// slot, opens the shop and leaves ZennMesseOpne at 1001..1003. Otherwise it closes the message
	/// panels, clears ZennMesseGo and may queue the pending KyotennOkawari message.
	/// </summary>
	public void ZennMessbutton()
	{
		if (ZennMesseGo == 1 && ZennMesseGo2 == 0)
		{
			if (shop.KAKINN[0] == 1 && shop.KAKINN[1] + shop.KAKINN[2] + shop.KAKINN[3] < 3)
			{
				for (int i = 1; i <= 3; i++)
				{
					shop shopscript = GetComponent<shop>();
					if (shop.KAKINN[i] == 0)
					{
						shopscript.MarkUnlocked(i);
						ZennMesseOpne = 1000 + i;
						shopscript.shopgamenn();
						// break limits each press to one unlocked slot, even if several are still
						// zero.
						break;
					}
				}
				logowait.AllWait = 0;
			}
			else
			{
				se.toto[1] = 1;
				// While MenuObj[153] is open, the ad call runs and logowait.AllWait is left
				// unchanged. Otherwise input is released at once.
				if (MenuObj[153].gameObject.activeSelf)//CM確認画面開始
				{
					MenuObj[153].SetActive(false);
					Moviepop2 Moviepop2script = GetComponent<Moviepop2>();
					Moviepop2script.PushAdsense2();
				}
				else
				{
					logowait.AllWait = 0;
				}
				ZennMesseGo = 0;
				MenuObj[1].SetActive(false);
				MenuObj[17].SetActive(false);
				MenuObj[68].SetActive(false);
				MenuObj[125].SetActive(false);
				MenuObj[130].SetActive(false);
				MenuObj[134].SetActive(false);


				kikanntome = 0;
				if (KyotennOkawari >= 1)
				{
					// Moves the pending KyotennOkawari count into ZennMesseOpne, for example 2
					// becomes 8, and then clears it so it is not shown twice.
					ZennMesseOpne = 6 + KyotennOkawari;
					KyotennOkawari = 0;
				}
			}

		}
	}
	/// <summary>
	/// Clearing ZennMesseGo2 lets ZennMessbutton act again; it ignores presses while this flag is
	/// nonzero.
	/// </summary>
	void Zennkurimati()
	{
		ZennMesseGo2 = 0;
	}
	/// <summary>
	/// Plays a cue based on ZennMesseOpne: the 1001..1004 unlock range uses toto[6] and anything
	/// else uses toto[24]. It then spawns the skillAttack prefab at MenuObj[1]'s position. When
	/// shop.RisuButton is 1 it only clears the value.
	/// </summary>
	void hikari()
	{
		if (shop.RisuButton == 1)
		{
			ZennMesseOpne = 0;
		}
		else
		{
			if (ZennMesseOpne >= 1001 && ZennMesseOpne <= 1004)
			{
				se.toto[6] = 1;
			}
			else
			{
				se.toto[24] = 1;
			}
			ZennMesseOpne = 0;
			// The position is written to the loaded prefab before Instantiate copies it, so the
			// clone appears at MenuObj[1].
			GameObject hoshi = Resources.Load("Prefabs/skillAttack", typeof(GameObject)) as GameObject;
			hoshi.transform.position = MenuObj[1].transform.position;
			Instantiate(hoshi, hoshi.transform.position, Quaternion.identity);
		}
	}

	public void PushDown()
	{
		push = true;
	}
	public void PushDownH()
	{
		hakennNo = 1;
		push = true;
		syori();
	}
	public void PushDown1()
	{
		hakennNo = 1;
		push = true;
		syori();
	}

	public void PushDown2()
	{
		hakennNo = 2;
		push = true;
		syori();
	}

	public void PushDown3()
	{
		hakennNo = 3;
		push = true;
		syori();
	}

	public void PushUp()
	{
		presskeyFrames = 0;
		push = false;
	}
	/// <summary>
	/// Opens the character detail view for the held slot. menuiti selects which array is read:
	/// kannbann for home, hakenn for dispatch, bato for battle, kunnrenn for training. An empty
	/// (zero) slot does nothing. nagaosi is set to 1 before akahazusi so that the reset skips its
	/// click cue and its AllWait release.
	/// </summary>
	public void syori()
	{
		push = false;
		presskeyFrames = 0;
		// Each batotagu page holds three bato slots, so batotagu 2 with hakennNo 1 reads bato[4].
		int batoge = (batotagu - 1) * 3;

		if (menuiti == 0 && kannbann > 0)
		{
			nagaosi = 1;
			akahazusi();

			kyaraitirann.sentakuID = kannbann;
			kyaraitirann.yomiID = 2;
		}
		else if (menuiti == 1 && hakenn[hakennNo] > 0)
		{
			nagaosi = 1;
			akahazusi();

			kyaraitirann.sentakuID = hakenn[hakennNo];
			kyaraitirann.yomiID = 2;
		}
		else if (menuiti == 2 && bato[hakennNo + batoge] > 0 && SentakuKaisya < 999)
		{
			nagaosi = 1;
			kyarasyousai.SentoumaeMikata = 1;

			kyaraitirann.sentakuID = bato[hakennNo + batoge];
			kyaraitirann.yomiID = 2;
		}
		else if (menuiti == 2 && bato[hakennNo + batoge] > 0)
		{
			nagaosi = 1;
			akahazusi();

			kyaraitirann.sentakuID = bato[hakennNo + batoge];
			kyaraitirann.yomiID = 2;
		}
		else if (menuiti == 3 && kunnrenn[hakennNo] > 0)
		{
			nagaosi = 1;
			akahazusi();

			kyaraitirann.sentakuID = kunnrenn[hakennNo];
			kyaraitirann.yomiID = 2;
		}
	}

	/// <summary>
	/// Login-bonus pop-up. It increments and saves the login count, then clears the saved ExpUse
	/// after using it to choose whether MenuObj[64] is shown. logubokeisann must run before the
	/// Henndou calls, because they read the amounts it computes. Input is held through AllWait, and
	/// clickwait2 is released 0.5 s later by kurimati.
	/// </summary>
	void logubo()
	{
		se.toto[6] = 1;
		login++;
		PlayerPrefs.SetInt("loginPP", login);
		if (ExpUse >= 1)
		{
			MenuObj[64].SetActive(true);
		}
		else
		{
			MenuObj[64].SetActive(false);
		}
		ExpUse = 0;
		PlayerPrefs.SetInt("ExpUsePP", ExpUse);

		Exphyouji();

		logubokeisann();

		suuji.HenndouMeisei(meisei);
		suuji.HenndouSikinn(sikinn);
		suuji.HenndouTike(tike);
		suuji.HenndouEna(ena);
		suuji.HenndouSukiti(50);

		MenuTxt[13].text = ("ログイン" + login + "日目！").ToString();
		MenuTxt[14].text = ("名声：" + meisei + "\n資金：" + sikinn + "\nガチャチケ：" + tike + "\nエナジー：" + ena).ToString();

		rogubo.SetActive(true);
		clickwait = 1;
		clickwait2 = 1;
		logowait.AllWait = 1;
		Invoke("kurimati", 0.5f);

		jisseki jissekiscript = GetComponent<jisseki>();
		jissekiscript.jissekikakuninn();
	}

	void kurimati()
	{
		clickwait2 = 0;
	}

	/// <summary>
	/// Computes the reward from bonnsuu, which is the highest index from 141 to 159 whose Bkuria is
	/// at least 1, minus 140 (so 0..19; gaps below it are ignored). It also uses the login count.
	/// Trace with bonnsuu 0 and login 1: the base is 10/30/1/10, and bonnsuu becomes 1 with no
	/// per-login bonus. sikinn goes 30→45→90, meisei 15, tike 2, ena 15. Barunn then gets 135/3/15.
	/// </summary>
	public void logubokeisann()
	{
		meisei = 10;
		sikinn = 30;
		tike = 1;
		ena = 10;
		int bonnsuu = 0;
		for (int i = 141; i < 160; i++)
		{
			if (databatoru.Bkuria[i] >= 1)
			{
				bonnsuu = i - 140;
			}
		}
		// The level shown is bonnsuu+1, which equals the value bonnsuu holds after the increment
		// below.
		MenuTxt[23].text = ("ログインボーナスＬｖ" + (bonnsuu + 1)).ToString();

		// Levels 1 and 2 use the lower coefficients. Level 0 takes the else branch, but every term
		// there is multiplied by zero.
		if (bonnsuu == 1 || bonnsuu == 2)
		{
			meisei = meisei + bonnsuu * bonnsuu * 100;
			sikinn = sikinn + bonnsuu * bonnsuu * 600;
			tike = tike + bonnsuu * bonnsuu * 40;
			ena = ena + bonnsuu * bonnsuu * 100;
		}
		else
		{
			meisei = meisei + bonnsuu * bonnsuu * 200;
			sikinn = sikinn + bonnsuu * bonnsuu * 1200;
			tike = tike + bonnsuu * bonnsuu * 75;
			ena = ena + bonnsuu * bonnsuu * 200;
		}
		bonnsuu++;

		// Grows with each login after the first. With bonnsuu 3 (after the increment) and login 3,
		// meisei gains 3*3*10*2 = 180.
		meisei = meisei + bonnsuu * bonnsuu * 10 * (login - 1);
		sikinn = sikinn + bonnsuu * bonnsuu * 20 * (login - 1);
		tike = tike + bonnsuu * bonnsuu * (login - 1);
		ena = ena + bonnsuu * bonnsuu * 5 * (login - 1);


		// bonnsuu is already at least 1 here, so sikinn is always scaled by either 1.5 or 3,
		// before the general doubling below.
		if (bonnsuu >= 4)
		{
			sikinn = (int)(sikinn * 3);
			tike = (int)(tike * 2);
		}
		else if (bonnsuu >= 1)
		{
			sikinn = (int)(sikinn * 1.5f);
		}
		meisei = (int)(meisei * 1.5f);
		sikinn = (int)(sikinn * 2);
		tike = (int)(tike * 2);
		ena = (int)(ena * 1.5f);
		if (bonnsuu >= 10)
		{
			// Applies an extra 0.2 per level above 9, for example 1.2 at bonnsuu 10 and 2.0 at 14.
			float key = 1 + (bonnsuu - 9) * 0.2f;
			sikinn = (int)(sikinn * key);
			tike = (int)(tike * key);
			ena = (int)(ena * key);
		}
		Barunn.sikinn = (int)(sikinn * 1.5f);
		Barunn.tike = (int)(tike * 1.5f);
		Barunn.ena = (int)(ena * 1f);
	}
	/// <summary>
	/// Counter pop-up, skipped once datakyara.LV[26] is at least 1. i==0 advances and saves nojya
	/// and schedules hikari and kurimati. i==1 only plays the click. Any i reaches the panel update
	/// below. MenuObj[76] and [77] are hidden from counts 2 and 3 on; akahazusi turns a value of 99
	/// back into 3.
	/// </summary>
	public void nojyade(int i)
	{
		if (datakyara.LV[26] >= 1)
		{
			return;

		}
		if (i == 1)
		{
			se.toto[1] = 1;
		}
		if (i == 0)
		{

			nojya++;
			PlayerPrefs.SetInt("nojyaPP", nojya);
			if (menuiti == 0)
			{
				homejynnbi();
			}
			Invoke("hikari", 0.1f);
			clickwait2 = 1;
			logowait.AllWait = 1;
			Invoke("kurimati", 0.5f);
		}
		clickwait = 1;
		MenuObj[75].SetActive(true);
		if (nojya >= 2)
		{
			MenuObj[76].SetActive(false);
		}
		if (nojya >= 3)
		{
			MenuObj[77].SetActive(false);
		}
		if (nojya == 2)
		{
			MenuTxt[31].text = "２日目！ いよいよ明日なのじゃー！";
		}
		else if (nojya == 3)
		{
			MenuTxt[31].text = "よく３日間待ったのじゃ！";
		}
	}

	/// <summary>
	/// Same flow as nojyade, but gated on datakyara.LV[50] and using nnojya, its own save key,
	/// MenuObj[147..149] and MenuTxt[41].
	/// </summary>
	public void nnojyade(int i)
	{
		if (datakyara.LV[50] >= 1)
		{
			return;

		}
		if (i == 1)
		{
			se.toto[1] = 1;
		}
		if (i == 0)
		{

			nnojya++;
			PlayerPrefs.SetInt("nnojyaPP", nnojya);
			if (menuiti == 0)
			{
				homejynnbi();
			}
			Invoke("hikari", 0.1f);
			clickwait2 = 1;
			logowait.AllWait = 1;
			Invoke("kurimati", 0.5f);
		}
		clickwait = 1;
		MenuObj[147].SetActive(true);
		if (nnojya >= 2)
		{
			MenuObj[148].SetActive(false);
		}
		if (nnojya >= 3)
		{
			MenuObj[149].SetActive(false);
		}
		if (nnojya == 2)
		{
			MenuTxt[41].text = "２日目！ いよいよ明日なのにゃ～♪";
		}
		else if (nnojya == 3)
		{
			MenuTxt[41].text = "にゃ～っす！　ついに３日目にゃ！";
		}
	}

	/// <summary>
	/// Order matters. The one-time grant from wabitike comes first, then the konpu letter once
	/// konpu is 100. Only after both is the MenuObj[114] letter shown, which also moves Bkuria[184]
	/// from 1 to 2 and saves it.
	/// </summary>
	public void tegami()
	{
		Debug.Log("yoyaku[2]:" + yoyaku[2]);
		if (yoyaku[2] == 0)
		{
			wabitike();
		}
		else if (datakyara.konpu == 100 && konngami[1] == 0)
		{
			konnputegami();
		}

		else
		{
			se.toto[1] = 1;
			logowait.AllWait = 1;
			MenuObj[114].SetActive(true);
			if (databatoru.Bkuria[184] == 1)
			{
				databatoru.Bkuria[184] = 2;
			}
			datakyara.BatorukuriasuuSave(184);
		}
	}
	public void tegami2()
	{
		se.toto[1] = 1;
		MenuObj[114].SetActive(false);
		MenuObj[116].SetActive(true);
	}

	/// <summary>
	/// Final step of the letter chain (114 → 116 → closed). It returns input, switches to the
	/// menuiti 5 tab and then opens the shop on top of it.
	/// </summary>
	public void tegami3()
	{
		se.toto[1] = 1;
		logowait.AllWait = 0;
		MenuObj[116].SetActive(false);
		akahazusi();
		buttonMain6();
		shop shopscript = GetComponent<shop>();
		shopscript.shopgamenn();
	}

	/// <summary>
	/// Adds rannku squared tickets, for example 25 at rank 5. yoyaku[2] is saved as 1, so tegami
	/// never calls this again for that save. ZennMesseOpne 1103 queues its message.
	/// </summary>
	public void wabitike()
	{
		se.toto[1] = 1;
		suuji.tike = suuji.tike + suuji.rannku * suuji.rannku;

		yoyaku[2] = 1;
		PlayerPrefs.SetInt("yoyakuPP" + 2, 1);
		ZennMesseOpne = 1103;
	}
	public void konnputegami()
	{
		se.toto[1] = 1;
		konngami[1] = 1;
		PlayerPrefs.SetInt("konngamiPP" + 1, 1);
		ZennMesseOpne = 1104;
	}





	/// <summary>
	/// Yes is locked for 1 s and No for 0.2 s through doujiosi. Both set Yes and pass to
	/// yesunokyoutuu, which acts on the SenntakuTaipu chosen when the prompt was opened.
	/// </summary>
	public void YesButton()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 1.0f);
		Yes = 1;
		yesunokyoutuu();
	}
	public void NoButton()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 0.2f);
		Yes = 0;
		yesunokyoutuu();
	}
	/// <summary>
	/// CMgouhi is reset to 0 before the ad starts, so the CMadokara handlers read the ad's result.
	/// CMsyurui 1 marks this ad as the one for the yesunokyoutuu type-3 path.
	/// </summary>
	public void YesButtonCM()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 1.0f);

		se.toto[1] = 1;
		CMgouhi = 0;
		CMsyurui = 1;
		Moviepop Moviepopscript = GetComponent<Moviepop>();
		Moviepopscript.PushAdsense();
	}
	public void CMmisskuri()
	{
		se.toto[1] = 1;
		logowait.AllWait = 0;
		MenuObj[42].SetActive(false);
		MenuObj[29].SetActive(false);
		MenuObj[71].SetActive(false);
	}
	/// <summary>
	/// CMgouhi 1 opens the confirm panel MenuObj[41], whose button is YesButtonCM2. Any other value
	/// opens MenuObj[71], which CMmisskuri closes.
	/// </summary>
	public void CMadokara1()//ガチャ
	{
		if (CMgouhi == 1)
		{
			CMgo();
		}
		else
		{
			Senntakusi[0].SetActive(false);
			MenuObj[40].SetActive(false);
			MenuObj[42].SetActive(true);
			MenuObj[29].SetActive(true);
			MenuObj[71].SetActive(true);

		}
	}
	void CMgo()
	{
		Senntakusi[0].SetActive(false);
		MenuObj[42].SetActive(true);
		MenuObj[29].SetActive(true);
		MenuObj[41].SetActive(true);
	}

	/// <summary>
	/// ena10 is set to 99 so that the type-3 branch keeps it instead of overwriting it with 1.3.
	/// </summary>
	public void YesButtonCM2()
	{
		logowait.AllWait = 0;
		MenuObj[42].SetActive(false);
		MenuObj[29].SetActive(false);
		MenuObj[41].SetActive(false);
		battle.ena10 = 99;
		SenntakuTaipu = 3;
		Yes = 1;
		yesunokyoutuu();
	}

	/// <summary>
	/// Closes the prompt, releases input and runs the branch for SenntakuTaipu. Every branch needs
	/// Yes == 1, so No only closes the prompt.
	/// </summary>
	void yesunokyoutuu()
	{
		se.toto[1] = 1;
		Senntakusi[0].SetActive(false);
		MenuObj[43].SetActive(false);
		MenuObj[40].SetActive(false);
		logowait.AllWait = 0;
		if (SenntakuTaipu == 1 && Yes == 1)//派遣
		{
			hakennkann = hakennNo2;
			time.nokori[hakennNo2] = 0;
			PlayerPrefs.SetInt("nokoriH[" + hakennNo2 + "]", 0);
			time.nokorimoto[hakennNo2] = 1;
			time.hakennkaisi = 3;
			kikanntome = 1;
		}
		if (SenntakuTaipu == 2 && Yes == 1)//ストーリースキップ
		{
			Story.Sstart = 0;
			kikanntome = 0;
			sutoitirannjyunnbi();
			FadeScript.rise = 1;
			if (PlayerPrefs.GetInt("baruopuPP" + 7, 0) == 1)
			{
				bgm.Bgm[1] = 1;
			}
			else
			{
				bgm.Bgm[19] = 1;
			}
			MenuObj[15].SetActive(false);
			if (TyuutoNow < 999)//チュートリアルなら
			{
				// YesButton has just set doujiosi, so it is cleared here; otherwise buttonMain1
				// would return before switching to home.
				TyuutoNow = 194;
				doujiosi = 0;
				menuiti = 0;
				buttonMain1();
			}
			else//ストーリーなら
			{
				MenuObj[14].SetActive(true);
			}
		}
		if (SenntakuTaipu == 3 && Yes == 1)//CMスキップ
		{
			if (battle.ena10 != 99)
			{
				battle.ena10 = 1.3f;
			}
			// AllWait was reset at the top of this method, so kikanntome alone decides whether
			// batokaisi runs.
			if (kikanntome == 0 && logowait.AllWait == 0)
			{
				batokaisi();
			}


		}
		if (SenntakuTaipu == 5 && Yes == 1)//Exp使用
		{
			ExpNow = 1;
			PlayerPrefs.SetInt("ExpNowPP", ExpNow);
			ExpUse = 1;
			PlayerPrefs.SetInt("ExpUsePP", ExpUse);

			Exphyouji();
		}
		if (SenntakuTaipu == 6 && Yes == 1)//Exp広告
		{
			CMgouhi = 0;
			CMsyurui = 2;
			Moviepop Moviepopscript = GetComponent<Moviepop>();
			Moviepopscript.PushAdsense();
		}
		if (SenntakuTaipu == 4 && Yes == 1)//破棄
		{
			Invoke("buttonDataSakujyo2", 0.1f);
		}
	}

	/// <summary>
	/// CMgouhi 1 turns Exp on as ExpUse 2 and shows MenuObj[65]. Any other value shows the failure
	/// panel MenuObj[71].
	/// </summary>
	public void CMadokara2()
	{
		if (CMgouhi == 1)
		{
			CMgoExp();
		}
		else
		{
			Senntakusi[0].SetActive(false);
			MenuObj[42].SetActive(true);
			MenuObj[29].SetActive(true);
			MenuObj[71].SetActive(true);

		}
	}

	void CMgoExp()
	{
		ExpNow = 1;
		PlayerPrefs.SetInt("ExpNowPP", ExpNow);
		ExpUse = 2;
		PlayerPrefs.SetInt("ExpUsePP", ExpUse);
		Senntakusi[0].SetActive(false);
		MenuObj[42].SetActive(true);
		MenuObj[29].SetActive(true);
		MenuObj[65].SetActive(true);
		Exphyouji();
	}
	public void CMExp()
	{
		logowait.AllWait = 0;
		MenuObj[42].SetActive(false);
		MenuObj[29].SetActive(false);
		MenuObj[65].SetActive(false);
		se.toto[1] = 1;
	}
	/// <summary>
	/// Hides all six Exp indicators, then shows at most one group. Nothing is shown below rank 15.
	/// ExpNow 1 shows 60..63. Otherwise ExpUse 0 shows 59 and ExpUse 1 shows 66. ExpUse 2 with
	/// ExpNow 0 shows nothing.
	/// </summary>
	void Exphyouji()
	{
		MenuObj[59].SetActive(false);
		MenuObj[66].SetActive(false);
		MenuObj[60].SetActive(false);
		MenuObj[61].SetActive(false);
		MenuObj[62].SetActive(false);
		MenuObj[63].SetActive(false);
		if (suuji.rannku < 15)
		{
			return;
		}
		if (ExpNow == 1)
		{
			MenuObj[60].SetActive(true);
			MenuObj[61].SetActive(true);
			MenuObj[62].SetActive(true);
			MenuObj[63].SetActive(true);
		}
		else if (ExpUse == 0)
		{
			MenuObj[59].SetActive(true);
		}
		else if (ExpUse == 1)
		{
			MenuObj[66].SetActive(true);
		}

	}

	/// <summary>
	/// Barunnscript.CMgo runs whatever the ad result; a failure only adds the failure panels.
	/// </summary>
	public void CMadokara4()//Barunn
	{
		if (CMgouhi == 1)
		{
			Barunn Barunnscript = GetComponent<Barunn>();
			Barunnscript.CMgo();
		}
		else
		{
			MenuObj[42].SetActive(true);
			MenuObj[29].SetActive(true);
			MenuObj[71].SetActive(true);



			Barunn Barunnscript = GetComponent<Barunn>();
			Barunnscript.CMgo();
		}
	}
	/// <summary>
	/// Same return-to-list steps as the non-tutorial story skip in yesunokyoutuu. The saved
	/// "baruopuPP7" flag chooses Bgm[1] or Bgm[19].
	/// </summary>
	public void sutoEnd()//ストーリーエンド
	{
		Story.Sstart = 0;
		kikanntome = 0;
		sutoitirannjyunnbi();
		FadeScript.rise = 1;
		if (PlayerPrefs.GetInt("baruopuPP" + 7, 0) == 1)
		{
			bgm.Bgm[1] = 1;
		}
		else
		{
			bgm.Bgm[19] = 1;
		}
		MenuObj[15].SetActive(false);
		MenuObj[14].SetActive(true);
	}

	/// <summary>
	/// Sets SenntakuTaipu 2 and holds input with AllWait until yesunokyoutuu releases it. The two
	/// branches differ only in the prompt text.
	/// </summary>
	public void StorySkip()
	{
		se.toto[1] = 1;
		logowait.AllWait = 1;
		if (TyuutoNow < 999)//チュートリアルなら
		{
			SenntakuTaipu = 2;
			SentakuText[0].text = ("チュートリアルをスキップしますか？").ToString();
			Senntakusi[0].SetActive(true);
		}
		else//ストーリーなら
		{
			SenntakuTaipu = 2;
			SentakuText[0].text = ("ストーリーをスキップしますか？").ToString();
			Senntakusi[0].SetActive(true);
		}
	}
	void gamennidou()
	{
		for (int i = 0; i <= 2; i++)
		{
			gatyasinnkyuu[i].SetActive(false);
		}
		MenuObj[133].SetActive(false);
		kyarakettei.SetActive(false);
		Dest.efedesu = 1;
	}
	public void button()
	{
		se.toto[1] = 1;
	}
	/// <summary>
	/// Shared reset that runs before every tab and list change. It hides every screen panel, clears
	/// the list, edit and selection flags, and then highlights akawaku[menuiti]. Because of that
	/// highlight, menuiti must be set and stay within 0..5 before this is called. The click cue and
	/// AllWait release are skipped during long presses (nagaosi) and when otokesi is set.
	/// MenuObj[31] open gives cue 2 instead.
	/// </summary>
	public void akahazusi()
	{
		if (otokesi == 0 && nagaosi == 0 && !MenuObj[31].gameObject.activeSelf)
		{
			se.toto[1] = 1;
			logowait.AllWait = 0;
		}
		if (MenuObj[31].gameObject.activeSelf)
		{
			se.toto[2] = 1;
		}
		KouseiKS3.SetActive(true);
		// KouseiKS3 is moved to y -8.93 and its scale reset. It is deactivated below, so these
		// values take effect the next time it is shown.
		Vector3 temp = KouseiKS3.transform.position;
		temp.y = -8.93f;
		KouseiKS3.transform.position = temp;
		KouseiKS3.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		KouseiHome[0].SetActive(false);
		KouseiHome[1].SetActive(false);
		KouseiH[0].SetActive(false);
		KouseiH[1].SetActive(false);
		KouseiB1.SetActive(false);
		KouseiK1.SetActive(false);
		KouseiK2.SetActive(false);
		KouseiK3.SetActive(false);

		KouseiKS1.SetActive(false);
		KouseiKS2.SetActive(false);
		KouseiKS3.SetActive(false);
		KouseiKS4.SetActive(false);
		KouseiG1.SetActive(false);
		KouseiGN.SetActive(false);
		MenuObj[7].SetActive(false);


		KouseiSonota[0].SetActive(false);

		KouseiKM.SetActive(false);
		batoitirann.idH = 999;
		Invoke("nomabatokesi", 0);
		KouseiBato[6].SetActive(false);

		jisseki jissekiscript = GetComponent<jisseki>();
		jissekiscript.end();

		shop shopscript = GetComponent<shop>();
		shopscript.HideShop();
		MenuObj[3].SetActive(false);
		MenuObj[4].SetActive(false);
		MenuObj[14].SetActive(false);
		MenuObj[15].SetActive(false);
		Story.Sstart = 0;
		MenuObj[30].SetActive(false);
		MenuObj[154].SetActive(false);
		MenuObj[155].SetActive(false);
		MenuObj[31].SetActive(false);
		MenuObj[35].SetActive(false);
		MenuObj[39].SetActive(false);
		MenuObj[49].SetActive(false);
		MenuObj[50].SetActive(false);
		MenuObj[54].SetActive(false);
		MenuObj[55].SetActive(false);
		MenuObj[118].SetActive(false);
		MenuObj[119].SetActive(false);
		MenuObj[135].SetActive(false);
		MenuObj[141].SetActive(false);
		MenuObj[146].SetActive(false);

		BatoHensei = 0;

		for (int i = 0; i <= 5; i++)
		{
			akawaku[i].SetActive(false);
		}
		akawaku[menuiti].SetActive(true);

		gamennidou();
		kyarae.ugoku = 0;
		itirantyuu = 0;
		osikko.osiko = 0;
		osikko.push = false;
		kyarasyousai.SentoumaeMikata = 0;

		kannbannOsi = 0;
		MenuObj[67].SetActive(false);
		// 99 is turned back into 3 for both counters, and battle.TekiDoro is cleared.
		if (nojya == 99)
		{
			nojya = 3;
			Debug.Log("のじゃかくにん１");
			battle.TekiDoro = 0;
		}
		if (nnojya == 99)
		{
			nnojya = 3;
			Debug.Log("ねこまかくにん１");
			battle.TekiDoro = 0;
		}
		gatyaBotta = 0;
		MenuObj[112].SetActive(false);
		MenuObj[113].SetActive(false);
		CMsyurui = 0;

		kannbannrennda = 0;
	}
	/// <summary>
	/// Each tab button returns on a pending double-press lock or while a story is running
	/// (Story.Sstart 1). menuiti is set before akahazusi so that the reset highlights the new tab.
	/// </summary>
	public void buttonMain1()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 0;
		akahazusi();
		homejynnbi();

	}
	public void buttonMain2()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 1;
		akahazusi();
		KouseiH[0].SetActive(true);
		itirantyuu = 0;
		hakenngamenn();
	}

	public void buttonMain3()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 2;
		akahazusi();		
		batobuttonMap();
	}
	public void buttonMain4()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 3;
		akahazusi();
		syainnjyunnbi();
	}
	/// <summary>
	/// Shows the gkai counts for indices 1..5 with thousands separators. Extra entries appear, and
	/// the scroll size grows, according to the Bkuria flags 181..189.
	/// </summary>
	public void buttonMain5()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 4;
		akahazusi();
		for (int i = 1; i <= 5; i++)
		{
			MenuTxt[32 + i].text = ("回数:" + gkai[i].ToString("N0")).ToString();
		}
		KouseiG1.SetActive(true);
		if (databatoru.Bkuria[182] >= 1)
		{
			MenuObj[28].SetActive(true);//600ck1
		}
		if (databatoru.Bkuria[184] >= 1)
		{
			MenuObj[36].SetActive(true);//手紙
		}
		if (databatoru.Bkuria[186] >= 1)
		{
			MenuObj[37].SetActive(true);//猫姫
			MenuObj[38].GetComponent<ScrollRect>().enabled = true;
		}
		else
		{
			MenuObj[38].GetComponent<ScrollRect>().enabled = false;
		}
		if (databatoru.Bkuria[188] >= 1)
		{
			MenuObj[142].SetActive(true);
			MenuObj[144].GetComponent<RectTransform>().sizeDelta = new Vector2(900, 1600);
		}

		MenuObj[120].SetActive(false);//ガチャ無料おすすめ
		MenuObj[121].SetActive(false);//ガチャ耒恋おすすめ
		MenuObj[122].SetActive(false);//ガチャ無料バトル習得激強
		MenuObj[123].SetActive(false);//ガチャ耒恋バトル習得激強
		MenuObj[143].SetActive(false);//ガチャにゃー
		if (databatoru.Bkuria[181] >= 1)
		{
			MenuObj[120].SetActive(true);
		}
		if (databatoru.Bkuria[183] >= 1)
		{
			MenuObj[121].SetActive(true);
		}
		if (databatoru.Bkuria[185] >= 1)
		{
			MenuObj[122].SetActive(true);
		}
		if (databatoru.Bkuria[187] >= 1)
		{
			MenuObj[123].SetActive(true);
		}
		if (databatoru.Bkuria[189] >= 1)
		{
			MenuObj[143].SetActive(true);
		}
	}
	/// <summary>
	/// kyarasousuu runs before kyarakei is read, so the count is up to date. MenuObj[52] stays
	/// visible below 6 characters and MenuObj[53] below rank 10.
	/// </summary>
	public void buttonMain6()
	{
		if (doujiosi == 1)
			return;
		if (Story.Sstart == 1)
			return;
		menuiti = 5;
		datakyara.kyarasousuu();
		if (datakyara.kyarakei >= 6)
		{
			MenuObj[52].SetActive(false);
		}
		else
		{
			MenuObj[52].SetActive(true);
		}
		if (suuji.rannku >= 10)
		{
			MenuObj[53].SetActive(false);
		}
		else
		{
			MenuObj[53].SetActive(true);
		}
		akahazusi();
		KouseiSonota[0].SetActive(true);
		playtimekeisann();
	}

	/// <summary>
	/// tokei uses up duration, so it is reloaded from suuji.PlayTime before each call.
	/// </summary>
	public void playtimekeisann()
	{
		duration = suuji.PlayTime;
		tokei(0);
		MenuTxt[19].text = ("PlayTime:\n" + labeljikann).ToString();
	}
	/// <summary>
	/// Splits the integer duration into hours, minutes and seconds by integer division, leaving the
	/// remainder in duration. With 3725: jikann 1, duration 125, funn 2, byou 5. i==0 gives hours
	/// plus two-digit minutes ("1時間02分"), and only minutes when under an hour. Any other i gives
	/// "01:02:05".
	/// </summary>
	public void tokei(int i)
	{
		jikann = 0;
		funn = 0;
		byou = 0;

		if (duration >= 3600)
		{
			jikann = duration / 3600;
			duration = duration - jikann * 3600;
		}
		else
		{
			jikann = 0;
		}
		if (duration >= 60)
		{
			funn = duration / 60;
			byou = duration - funn * 60;	
		}
		else
		{
			byou = duration;
		}

		if (i == 0)
		{
			if(jikann>0)
			{
				labeljikann = jikann.ToString() + "時間" + funn.ToString("00") + "分";
			}
			else
			{
				labeljikann = funn.ToString("00") + "分";
			}
		}
		else
		{
			labeljikann = jikann.ToString("00") + ":" + funn.ToString("00") + ":" + byou.ToString("00");
		}
	}

	/// <summary>
	/// An occupied slot (hakenn nonzero) with time left cannot be picked. A slot that is empty or
	/// has finished opens the character list for that slot.
	/// </summary>
	public void hakennbutton1()
	{
		if (hakenn[1] != 0 && time.nokori[1] > 0)
			return;
		hakennNo = 1;
		kyaraitirannSakusei();
	}
	public void hakennbutton2()
	{
		if (hakenn[2] != 0 && time.nokori[2] > 0)
			return;
		hakennNo = 2;
		kyaraitirannSakusei();
	}
	public void hakennbutton3()
	{
		if (hakenn[3] != 0 && time.nokori[3] > 0)
			return;
		hakennNo = 3;
		kyaraitirannSakusei();
	}
	/// <summary>
	/// The battle slot buttons lock for 0.3 s. The training buttons below have no such lock.
	/// </summary>
	public void batobutton1()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 0.3f);
		batoNo = 1;
		kyaraitirannSakusei();
	}

	public void batobutton2()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 0.3f);
		batoNo = 2;
		kyaraitirannSakusei();
	}

	public void batobutton3()
	{
		if (doujiosi == 1)
			return;
		doujiosi = 1;
		Invoke("doujiosikesi", 0.3f);
		batoNo = 3;
		kyaraitirannSakusei();
	}

	public void kunnrennbutton1()
	{
		kunnrennNo = 1;
		kyaraitirannSakusei();
	}

	public void kunnrennbutton2()
	{
		kunnrennNo = 2;
		kyaraitirannSakusei();
	}

	public void kunnrennbutton3()
	{
		kunnrennNo = 3;
		kyaraitirannSakusei();
	}
	/// <summary>
	/// Builds the character list for the current menuiti. The scroll height is fixed for
	/// SaidaiKyara 36, 48 or 60; any other value keeps the current size. menuiti 3 with no
	/// kunnrennNo gives a view-only list, and MenuObj[0] is hidden.
	/// </summary>
	public void kyaraitirannSakusei()
	{
		akahazusi();
		KouseiK1.SetActive(true);
		KouseiK2.SetActive(true);
		KouseiK3.SetActive(true);
		kyaraitirann.idm = 0;

		kyaraitirann.KyaraItirannKousinn = 1;

		itirantyuu = 1;
		MenuObj[0].SetActive(true);
		MenuObj[30].SetActive(false);
		MenuObj[154].SetActive(false);
		MenuObj[155].SetActive(false);

		if (SaidaiKyara == 60)
		{
			MenuObj[2].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 4850);
		}
		else if (SaidaiKyara == 48)
		{
			MenuObj[2].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 3678);
		}
		else if (SaidaiKyara == 36)
		{
			MenuObj[2].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 2526);
		}
		if (menuiti == 0)
		{
			baatext.text = "社員を選択".ToString();
		}
		else if (menuiti == 1)
		{
			baatext.text = "社員を選択".ToString();
		}
		else if (menuiti == 2)
		{
			baatext.text = "社員を選択".ToString();
		}
		else if (menuiti == 3 && kunnrennNo >= 1)
		{
			baatext.text = "社員を選択".ToString();
		}

		else if (menuiti == 3)
		{
			baatext.text = "社員一覧".ToString();
			MenuObj[0].SetActive(false);
		}
		// Decrementing here and incrementing in buttonSouto keeps the current sort key (a 1 goes
		// 0→1) while still refreshing the sort.
		souto.syurui--;
		buttonSouto();
	}
	/// <summary>
	/// Cycles souto.syurui through 1..5; 6 or more wraps to 1.
	/// </summary>
	public void buttonSouto()
	{

		souto.syurui++;
		if (souto.syurui >= 6)
		{
			souto.syurui = 1;
		}
		soutokyoutuu();
	}

	/// <summary>
	/// Toggles the sort direction between 0 and 1. Any other value is left as it is.
	/// </summary>
	public void buttonSoutoZokusei()
	{
		if (souto.soutoZokusei == 0)
		{
			souto.soutoZokusei = 1;
		}
		else if (souto.soutoZokusei == 1)
		{
			souto.soutoZokusei = 0;
		}
		soutokyoutuu();
	}

	/// <summary>
	/// Requests a re-sort through souto.soutoGo and resets kyaraitirann.idm2. It then labels the
	/// key (1..5) and shows MenuObj[5] or [6] for the direction.
	/// </summary>
	void soutokyoutuu()
	{
		se.toto[1] = 1;
		kyaraitirann.idm2 = 0;
		souto.soutoGo = 1;

		if (souto.syurui == 1)
		{
			MenuTxt[0].text = "レア".ToString();
		}
		else if (souto.syurui == 2)
		{
			MenuTxt[0].text = "ＬＶ".ToString();
		}
		else if (souto.syurui == 3)
		{
			MenuTxt[0].text = "戦闘".ToString();
		}
		else if (souto.syurui == 4)
		{
			MenuTxt[0].text = "器用".ToString();
		}
		else if (souto.syurui == 5)
		{
			MenuTxt[0].text = "消費".ToString();
		}

		if (souto.soutoZokusei == 1)
		{
			MenuObj[5].SetActive(true);
			MenuObj[6].SetActive(false);
		}
		else if (souto.soutoZokusei == 0)
		{
			MenuObj[5].SetActive(false);
			MenuObj[6].SetActive(true);
		}
	}

	void soutotesu0()
	{
		int[] saikyou = new int[5] { 5, 2, 3, 1, 4 };
		Array.Sort(saikyou);
		foreach (int x in saikyou)
		{
		}
	}

	void soutotesu()
	{
		Array.Sort(datakyara.SE);
		foreach (int x in datakyara.SE)
		{
		}
	}



	public void buttonsyainnitirann()
	{
		KouseiKM.SetActive(false);
		kyaraitirannSakusei();
	}




}
