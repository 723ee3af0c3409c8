/*
 * Battle preparation and training upgrades for menubutton. batobuttonSakusei fills fuuiti2 with
 * ButtonBatoAss rows for the area in SentakuKaisya, setting batoitirann.idH before each
 * Instantiate. batogamenn draws the three team slots of tab batotagu from bato[], totals their
 * cost into battle.EnaNow and shows through batoNosousa why a start is blocked. batokaisi spends
 * energy and sets battle.BatoNow and kikanntome. SentakuKaisya 999 marks the team screen reached
 * from the map. kunnrennupgure prices and greys the three upgrades, and kyouka2 buys one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class menubutton : MonoBehaviour
{
	/// <summary>
	/// Puts slot hakennNo back to 39 in hakennid and datakyara.HAKE and saves it, restarts that
	/// slot's timer, then sets the character's JYO to 1 and saves it through JSave.
	/// </summary>
	public void syugyou()	// 　派遣終業　
	{
		hakennid[hakennNo] = 39;		// 39-9＝30（派遣終わったよ）
		datakyara.HAKE[hakennNo] = 39;
		PlayerPrefs.SetInt("kyaraHAKE"+hakennNo, datakyara.HAKE[hakennNo]);
		
		// The length comes from the id in hakenn[hakennNo], in bands of six up to 60, with a
		// longer table at level 999 or more. For example, id 14 gets 21600 at that level and 300
		// below it. An id above 60 leaves time.nokorimoto unchanged.
		if (datakyara.LV[hakenn[hakennNo]] >= 999)	// ＬＶ９９９
		{
			if(hakenn[hakennNo] <=6)time.nokorimoto[hakennNo] = 14400;
			else if(hakenn[hakennNo] <=12)time.nokorimoto[hakennNo] = 18000;
			else if(hakenn[hakennNo] <=18)time.nokorimoto[hakennNo] = 21600;
			else if(hakenn[hakennNo] <=24)time.nokorimoto[hakennNo] = 25200;
			else if(hakenn[hakennNo] <=30)time.nokorimoto[hakennNo] = 28800;
			else if(hakenn[hakennNo] <=36)time.nokorimoto[hakennNo] = 36000;
			else if(hakenn[hakennNo] <=42)time.nokorimoto[hakennNo] = 50400;
			else if(hakenn[hakennNo] <=48)time.nokorimoto[hakennNo] = 72000;
			else if(hakenn[hakennNo] <=54)time.nokorimoto[hakennNo] = 86400;
			else if(hakenn[hakennNo] <=60)time.nokorimoto[hakennNo] = 108000;
		}
		else	// ＬＶ～９９９
		{
			if(hakenn[hakennNo] <=6)time.nokorimoto[hakennNo] = 60;
			else if(hakenn[hakennNo] <=12)time.nokorimoto[hakennNo] = 120;
			else if(hakenn[hakennNo] <=18)time.nokorimoto[hakennNo] = 300;
			else if(hakenn[hakennNo] <=24)time.nokorimoto[hakennNo] = 1200;
			else if(hakenn[hakennNo] <=30)time.nokorimoto[hakennNo] = 1800;
			else if(hakenn[hakennNo] <=36)time.nokorimoto[hakennNo] = 3600;
			else if(hakenn[hakennNo] <=42)time.nokorimoto[hakennNo] = 18000;
			else if(hakenn[hakennNo] <=48)time.nokorimoto[hakennNo] = 25200;
			else if(hakenn[hakennNo] <=54)time.nokorimoto[hakennNo] = 36000;
			else if(hakenn[hakennNo] <=60)time.nokorimoto[hakennNo] = 50400;
		}
		// The remaining count starts at the full length, and the start is stamped as Unix time
		// from the local clock.
		time.nokori[hakennNo] = time.nokorimoto[hakennNo];
		time.starttime[hakennNo] = (int)time.TimeUtil.GetUnixTime(System.DateTime.Now);
		time.hakennkaisi = 1;
		
		datakyara.JYO[hakenn[hakennNo]] = 1;
		datakyara.JSave(hakenn[hakennNo]);	// ＪＹＯ保存
	}
	
	
	/// <summary>
	/// Redraws the team screen for tab batotagu. It also writes each shown slot back to the save
	/// (bato1 to bato9) and recomputes battle.EnaNow, which batokaisi and enabu read, so it runs
	/// after every change to bato[], batotagu or the area.
	/// </summary>
	private void batogamenn()
	{
		 // Reached from the map, the title changes and the previous preview row is destroyed with
		 // no new one made.
		 if(SentakuKaisya==999)
		 {
			MenuTxt[7].text = "バトル編成";// てきイチランから
			Object.Destroy(prefabBATO);
			KouseiBato[6].SetActive(true);
			KouseiBato[8].SetActive(false);
		 }
		 else if(BatoHensei==1)
		 {
			MenuTxt[7].text = "バトル前確認";
			KouseiBato[8].SetActive(true);
			Object.Destroy(prefabBATO);	// 前回のを消して

			// In this branch, ids of 100 and above take kaihoutugi once and clear it. Either way
			// idH ends as BatoId minus 1, so BatoId 23 gives idH 22.
			if(battle.BatoId >=140)
			{
				battle.BatoId += kaihoutugi;
				kaihoutugi = 0;
				batoitirann.idH = battle.BatoId-1;
			}
			else if(battle.BatoId >=100 || battle.BatoId >=300)
			{
				battle.BatoId += kaihoutugi;
				kaihoutugi = 0;
				batoitirann.idH = battle.BatoId-1;
			}
			else batoitirann.idH = battle.BatoId-1;
			// The preview row goes under fuuiti4 with its Image hidden. BatoHensei 2 keeps the
			// next redraw from rebuilding it.
			bobj[battle.BatoId] = (GameObject) Resources.Load("Prefabs/ButtonBatoAss");
			prefabBATO = Object.Instantiate(bobj[battle.BatoId]);
			prefabBATO.transform.SetParent(fuuiti4.transform,false);	// 親と場所決め
			prefabBATO.GetComponent<Image>().enabled = false;
			BatoHensei=2;
		 }
		 // Only the current tab's background and marker stay on.
		 batoback[1].SetActive(false);
		 batoback[2].SetActive(false);
		 batoback[3].SetActive(false);
		 batoback[batotagu].SetActive(true);
		 batota[1].SetActive(false);
		 batota[2].SetActive(false);
		 batota[3].SetActive(false);
		 batota[batotagu].SetActive(true);
		 
		 MenuTxt[1].text = "最大ダメージ："+battle.MaxDame;
		 int i,j,k;
		 batoruOk = 0;
		 battle.EnaNow = 0;
		 int sentouryoku = 0;
		 Image sr;
		 int batoge;
		 // batoge is the tab's offset in bato[]. Tab 2 gives 3, so bato[4] to bato[6] show in UI
		 // positions 1 to 3.
		 batoge = (batotagu -1)* 3;
		 for (i = 1+batoge; i <= 3+batoge; i++)
		 {
			// A slot whose character has level 0 is emptied. JYO 1 shows batohake and sets
			// batoruOk to 1, and JYO 2 on a filled slot shows batokunn.
			if(datakyara.LV[bato[i]] == 0) bato[i] = 0;
			if(datakyara.JYO[bato[i]] == 1)
			{
				batohake[i-batoge].SetActive(true);
				batoruOk = 1;
			}
			else batohake[i-batoge].SetActive(false);
			if(datakyara.JYO[bato[i]] == 2 && bato[i] >0 )batokunn[i-batoge].SetActive(true);
			else  batokunn[i-batoge].SetActive(false);
			PlayerPrefs.SetInt("bato"+i, bato[i]);
			sr = batoIcon[i-batoge].GetComponent<Image>();
			 keisann.reakeisann(bato[i])	;
			sr.sprite = Resources.Load<Sprite>("IconK/"+keisann.rea);	// リソースからスプライト名でロード
			batosute[i-batoge].text = "";
			//------------レアメダル -----------------------
			keisann.reakeisannM(bato[i])	;
			sr = MenuObj[94+(i-batoge)].GetComponent<Image>();
			sr.sprite = Resources.Load<Sprite>("rea/"+keisann.reamaaku);	// リソースからスプライト名でロード
			//------------動き-----------
			if(datakyara.LV[bato[i]] > 0)
			{
	 			// Only filled slots add their SY to battle.EnaNow and their SE to the strength
	 			// total. An empty slot shows blank stats.
	 			batosute[i-batoge].text="ＬＶ:"+datakyara.LV[bato[i]].ToString()+"\n戦闘:"+datakyara.SE[bato[i]].ToString()+"\n器用:"+
				datakyara.KI[bato[i]].ToString()+"\n消費:"+datakyara.SY[bato[i]].ToString();
				battle.EnaNow += datakyara.SY[bato[i]];
				sentouryoku += datakyara.SE[bato[i]];
			}
		 }
		 batosute[4].text = "◆総消費:"+battle.EnaNow.ToString();
		 batosute[5].text = "◆総戦力:"+sentouryoku.ToString();
		 
		// 画像表示・押せない表示
		 itirantyuu = 0;		// 一覧解放
		 // BatoEnaMati starts at 1. Each later rule that shows batoNosousa[0] clears it, while an
		 // energy shortage found by batoenahanntei leaves it at 1.
		 BatoEnaMati = 1;
		 batoenahanntei();
		 //解放でお試し
		 if(TyuutoNow==999 && SentakuKaisya != 999) batoNosousa[4].SetActive(true);
		 else batoNosousa[4].SetActive(false);
		 // Any slot with JYO 1 shows batoNosousa[1] and [0] and hides [4].
		 if(batoruOk==0) batoNosousa[1].SetActive(false);
		 else 
		 {
			 batoNosousa[1].SetActive(true);
			 batoNosousa[0].SetActive(true);
			 BatoEnaMati = 0;
			  batoNosousa[4].SetActive(false);
		 }
		 batoNosousa[5].SetActive(false);
		 // For ids 101 to 139 and above 300, the team must come from one group of six. Id 107 lies
		 // in 101+3k..103+3k with k 2, so syugoH is 3 and ids 13 to 18 pass. Above 300 the bands
		 // are 301+5j..306+5j, and where two overlap the later j wins, so 306 gives syugoH 2.
		 int syugoH=0;
		 int syuvH  = batoitirann.idH+1;
		 if((syuvH > 100 && syuvH < 140) || syuvH > 300)
		 {
			if(syuvH > 300)
			{
				for(j=0;j<=12;j++)
				{
					if(syuvH >=301+j*5 && syuvH <= 301+(j*5+5))
					syugoH=j+1;
				}
			}
			else
			{
				for(k=0;k<=12;k++)
				{
					if(syuvH >=101+k*3 && syuvH <= 101+(k*3+2))
					syugoH=k+1;
				}
			 }
			 
			 // Any filled slot outside syugoH*6-5 to syugoH*6 shows batoNosousa[5] and [0].
			 for(i = 1+batoge; i <= 3+batoge; i++)
			 if( syugoH*6-5 > bato[i] || syugoH*6 < bato[i] )if(bato[i] >=1)
			 {
				 batoNosousa[0].SetActive(true);
				 BatoEnaMati = 0;
				 batoNosousa[5].SetActive(true);
				 batoNosousa[4].SetActive(false);
			 }
		}
		// An all-empty team shows batoNosousa[3] and [0].
		if(bato[1+batoge] == 0 && bato[2+batoge] == 0 && bato[3+batoge] == 0)
		{
			batoNosousa[0].SetActive(true);
			 BatoEnaMati = 0;
			 batoNosousa[3].SetActive(true);
			 batoNosousa[4].SetActive(false);			
		}
		else batoNosousa[3].SetActive(false);
		
		
		 // From the map, batoNosousa[0] is hidden whatever the rules above set.
		 if(SentakuKaisya == 999)
		 {
			batoNosousa[0].SetActive(false);
		 }
		 // MenuObj[8] needs slot 1 or 2 filled and MenuObj[9] needs slot 2 or 3, the same pairs
		 // koukann1 and koukann2 swap.
		 if(bato[batoge+1] > 0 || bato[batoge+2] > 0 )
			 MenuObj[8].SetActive(true);
		 else  MenuObj[8].SetActive(false);
		 if(bato[batoge+3] > 0 || bato[batoge+2] > 0 )
			 MenuObj[9].SetActive(true);
		 else  MenuObj[9].SetActive(false);
	}
	
	/// <summary>
	/// Clears batoNosousa[0] first, so here only an energy shortage turns it on. The later rules in
	/// batogamenn may turn it on again.
	/// </summary>
	private void batoenahanntei()
	{
		batoNosousa[0].SetActive(false);
		if(suuji.enaji<battle.EnaNow)
		{
			batoNosousa[2].SetActive(true);
			batoNosousa[0].SetActive(true);	// バツ表示
		}
		else batoNosousa[2].SetActive(false);
	}
	
	/// <summary>
	/// Each tab button saves its choice as batotaguPP before the redraw.
	/// </summary>
	public void batotaguButton1()
	{
		se.toto[1] = 1;
		batotagu = 1;
		PlayerPrefs.SetInt("batotaguPP", batotagu);
		batogamenn();
	}
	public void batotaguButton2()
	{
		se.toto[1] = 1;
		batotagu = 2;
		PlayerPrefs.SetInt("batotaguPP", batotagu);
		batogamenn();
	}
	public void batotaguButton3()
	{
		se.toto[1] = 1;
		batotagu = 3;
		PlayerPrefs.SetInt("batotaguPP", batotagu);
		batogamenn();
	}

	/// <summary>
	/// Swaps the tab's first and second slots, which on tab 1 are bato[1] and bato[2]. koukann2
	/// swaps the third and second.
	/// </summary>
	public void koukann1()
	{
		int batoge;
		batoge = (batotagu -1)* 3;
		int saveH  = bato[batoge+1];
		bato[batoge+1] = bato[batoge+2];
		bato[batoge+2] = saveH;
		koukannkyoutuu();
	}
	
		public void koukann2()
	{
		int batoge;
		batoge = (batotagu -1)* 3;
		int saveH  = bato[batoge+3];
		bato[batoge+3] = bato[batoge+2];
		bato[batoge+2] = saveH;
		koukannkyoutuu();
	}
	
	/// <summary>
	/// The redraw through batogamenn also saves the new order.
	/// </summary>
	public void koukannkyoutuu()
	{ 
		se.toto[1] = 1;
		batogamenn();
	}
	// バトルボタン押し時に、一覧ボタンを作る
	public void batobuttonMap()
	{
		// Shows the team screen as reached from the map, with SentakuKaisya 999 and idH 999. The
		// list panel KouseiBato[0] is hidden through a zero-delay Invoke of nomabatokesi rather
		// than at once.
		MenuObj[135].SetActive(true);
		
		SentakuKaisya = 999;
		MenuObj[30].SetActive(false);
		MenuObj[154].SetActive(false);
		MenuObj[155].SetActive(false);
		batoitirann.idH = 999;
		Invoke("nomabatokesi",0f);
		// MenuObj[18] needs rannku 7 or more, and MenuObj[19] needs Bkuria[161] of 1 or more.
		if(suuji.rannku>=7) MenuObj[18].SetActive(true);
		else MenuObj[18].SetActive(false);
		if(databatoru.Bkuria[161] >=1) MenuObj[19].SetActive(true);
		else MenuObj[19].SetActive(false);
        KouseiB1.SetActive(false);		//バトル一覧
        KouseiBato[6].SetActive(true);	//バトル編成
	}
	
	public void batoHennseiModori()
	{
			se.toto[2] = 1;
		 // BatoHensei 2 closes the team screen. Otherwise, from the map it runs batobuttonMap
		 // again, and in other cases batobuttonModori reopens the list for SentakuKaisya.
		 if(BatoHensei==2)
		 {
			BatoHensei=0;
		 	KouseiB1.SetActive(false);		// バトル選択しない
		 	KouseiBato[6].SetActive(false);
		 }
		 else if(SentakuKaisya==999)
		{
			batobuttonMap();
		}
		 else batobuttonModori();
	}

	// 編成画面→敵一覧から戻る
	public void TekiItirannkaraModori()
	{
		se.toto[2] = 1;
		batobuttonMap();
	}

	// 会社通常シーン一覧へ戻る
	public void batobuttonModori()
	{
		 // Each area code reopens its list through the matching batobuttonTuujyouN with 1, which
		 // skips the sound and scroll reset. A code not listed does nothing.
		 if(SentakuKaisya==0)batobuttonTuujyou(1);
		 if(SentakuKaisya==1)batobuttonTuujyou2(1);
		 if(SentakuKaisya==2)batobuttonTuujyou3(1);
		 if(SentakuKaisya==3)batobuttonTuujyou4(1);
		 if(SentakuKaisya==4)batobuttonTuujyou5(1);
		 if(SentakuKaisya==5)batobuttonTuujyou6(1);
		 if(SentakuKaisya==6)batobuttonTuujyou7(1);
		 if(SentakuKaisya==7)batobuttonTuujyou8(1);

		 if(SentakuKaisya==20)batobuttonTuujyou9(1);
		 if(SentakuKaisya==21)batobuttonTuujyou10(1);
		 if(SentakuKaisya==22)batobuttonTuujyou11(1);
		 if(SentakuKaisya==23)batobuttonTuujyou12(1);

		 if(SentakuKaisya==100)batobuttonTuujyouR(1);
		 if(SentakuKaisya==190)batobuttonTuujyouS(1);
	}
	
	// 会社共通化
	public void batobuttonkyoutuu(int i)
	{
        // The list is rebuilt on every call. Only a press with i below 1 plays the sound and, when
        // the area differs from maebatoru, scrolls back to the top.
        batobuttonSakusei();
        if(i<1)
		{
			se.toto[1] = 1;
			if(maebatoru != SentakuKaisya)myScrollRect.verticalNormalizedPosition = 1;	//スクロール位置を一番上にする
			maebatoru = SentakuKaisya;
		}
	}

	// 会社ボタン押しシーン一覧へ
	public void batobuttonTuujyou(int i)
	{
		  // Each area button sets its code and title and leaves the rest to batobuttonkyoutuu. The
		  // codes are 0 to 7, 20 to 23, 100 and 190.
		  SentakuKaisya = 0;
		MenuTxt[2].text = "センセーの家周辺";
		  batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou2(int i)
	{
		 SentakuKaisya = 1;
		MenuTxt[2].text = "ノンビリ街";
		batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou3(int i)
	{
		 SentakuKaisya = 2;
		MenuTxt[2].text = "サムイ村";
		batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou4(int i)
	{
		 SentakuKaisya = 3;
		MenuTxt[2].text = "忘却の森";
		batobuttonkyoutuu(i);
	}
		public void batobuttonTuujyou5(int i)
	{
		 SentakuKaisya = 4;
		MenuTxt[2].text = "ホットシティ";
		batobuttonkyoutuu(i);
	}
		public void batobuttonTuujyou6(int i)
	{
		 SentakuKaisya = 5;
		MenuTxt[2].text = "アイスフィールド";
		batobuttonkyoutuu(i);
	}
		public void batobuttonTuujyou7(int i)
	{
		 SentakuKaisya = 6;
		MenuTxt[2].text = "果ての村";
		batobuttonkyoutuu(i);
	}
		public void batobuttonTuujyou8(int i)
	{
		 SentakuKaisya = 7;
		MenuTxt[2].text = "消滅都市";
		batobuttonkyoutuu(i);
	}

	public void batobuttonTuujyou9(int i)
	{
		 SentakuKaisya = 20;
		MenuTxt[2].text = "暗黒大陸";
		batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou10(int i)
	{
		 SentakuKaisya = 21;
		MenuTxt[2].text = "生命製造閉鎖域";
		batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou11(int i)
	{
		 SentakuKaisya = 22;
		MenuTxt[2].text = "ロストワールド";
		batobuttonkyoutuu(i);
	}
	public void batobuttonTuujyou12(int i)
	{
		 SentakuKaisya = 23;
		MenuTxt[2].text = "夢の終わり";
		batobuttonkyoutuu(i);
	}
	
	public void batobuttonTuujyouS(int i)
	{
		 SentakuKaisya = 190;
		MenuTxt[2].text = "解放試験";
		batobuttonkyoutuu(i);
	}
	
			public void batobuttonTuujyouR(int i)
	{
		 SentakuKaisya = 100;
		MenuTxt[2].text = "レア限定";
		batobuttonkyoutuu(i);
	}

    // バトル候補生リスト作成
    public void batobuttonSakusei()
    {
		int saveI = 0;	//途中で終わった場合、バトルプレハブIDが突っ込まれてるから、仮のIDに戻す
		int nowI = 0;		
		
		// Codes 190 and 100 are held at 0 while their rows are made and restored before returning.
		// Both set their own panel size and return early.
		if(SentakuKaisya==190)	// 解放試験
		{
			 MenuObj[154].SetActive(true);
			 SentakuKaisya = 0;
		 	// Three rows with bases 140, 160 and 180. Each takes the highest w from base to
		 	// base+18 with Bkuria 1 or more, or the base when none has it, and a row whose pick
		 	// has Next 1 is skipped. With Bkuria[140] to [145] set, row 0 uses 145.
		 	for(int k=0;k < 3;k++)
		 	{
				saveI = 140+k*20;
				nowI = saveI;
					for(int w=saveI;w<saveI+19;w++)
					{
						if(databatoru.Bkuria[w] >=1) nowI = w;
					}
					saveI = nowI;
				int i = saveI;
				if(databatoru.Next[i]==1) continue;
				batoitirann.idH = i;
			 	bobj[k] = (GameObject) Resources.Load("Prefabs/ButtonBatoAss");
             	GameObject obj = Object.Instantiate(bobj[k]);
			 	obj.transform.SetParent(fuuiti2.transform,false);	// 親と場所決め
				Vector3 currentpos = obj.transform.position;
				// Row k rises by k*1.48 when iPX is 1, or k*1.8 otherwise, and shifts right by
				// 0.1.
				if(menubutton.iPX==1) currentpos.y += (float)(k*1.48);	// Y軸移動
				else currentpos.y += (float)(k*1.8);	// Y軸移動
				currentpos.x += 0.1f;
				obj.transform.position = currentpos;
		 	}
			SentakuKaisya = 190;
			 KouseiB1.SetActive(false);
			 KouseiBato[0].SetActive(true);
			 KouseiBato[6].SetActive(false);
			 KouseiBato[9].SetActive(false);
			 // Three rows fit, so scrolling is off and the panel is a fixed 960 by 956.
			 KouseiBato[0].GetComponent<ScrollRect>().enabled = false;
			 KouseiBato[7].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 956);
			return;
		}
		
		if(SentakuKaisya==100)	//　レア限定
		{
			// sulea is the row count: the highest k from 161 to 172 with Bkuria 1 or more, minus
			// 160. A highest of 163 gives three rows.
			int sulea = 0;
			for(int k=161;k < 173;k++)
			{
				if(databatoru.Bkuria[k] >=1)	sulea = k-160;
			}
			 MenuObj[155].SetActive(true);
			 SentakuKaisya = 0;
			int nuke =0;
		 	for(int k=0;k < sulea;k++)
		 	{
				// Row k draws on ids from 100+3k and on id 301+5k. With only Bkuria[100] set, row
				// 0 shows idH 100. When nowI reaches saveI+2, the row shows 300+5k. Once
				// Bkuria[301+5k] is above 0, the row is left out.
				saveI = 100+k*3;
				nowI = saveI;
					for(int w=saveI;w<saveI+2;w++)
					{
						if(databatoru.Bkuria[w] >=1) nowI = w;
					}
					saveI = nowI;
				
				int i = saveI;
				nowI = i;
				for(int w=i;w<=i+2;w++)
				{
					if(databatoru.Bkuria[w] >0) nowI = w;
				}
				int rea10 = 301+k*5;
				if(databatoru.Bkuria[rea10] >0) nowI = rea10;
				
				if(nowI==rea10)
				{
					// nuke counts left-out rows, so later rows move up into the gap and the panel
					// height shrinks with them.
					nuke++;
				}
				else if(nowI >=i+2)
				{
					batoitirann.idH = rea10-1;
				 bobj[k] = (GameObject) Resources.Load("Prefabs/ButtonBatoAss");
					GameObject obj = Object.Instantiate(bobj[k]);
				 	obj.transform.SetParent(fuuiti2.transform,false);	// 親と場所決め
					Vector3 currentpos = obj.transform.position;
					if(menubutton.iPX==1) currentpos.y += (float)((k-nuke)*1.4);	// Y軸移動
					else currentpos.y += (float)((k-nuke)*1.7);	// Y軸移動
					obj.transform.position = currentpos;
				}
				else
				{
					batoitirann.idH = nowI;
				 bobj[k] = (GameObject) Resources.Load("Prefabs/ButtonBatoAss");
					GameObject obj = Object.Instantiate(bobj[k]);
				 	obj.transform.SetParent(fuuiti2.transform,false);	// 親と場所決め
					Vector3 currentpos = obj.transform.position;
					if(menubutton.iPX==1) currentpos.y += (float)((k-nuke)*1.4);	// Y軸移動
					else currentpos.y += (float)((k-nuke)*1.7);	// Y軸移動
					obj.transform.position = currentpos;
				 }
		 	}
			SentakuKaisya = 100;
			 KouseiB1.SetActive(false);
			 KouseiBato[0].SetActive(true);
			 KouseiBato[6].SetActive(false);
			 KouseiBato[9].SetActive(false);
			 KouseiBato[0].GetComponent<ScrollRect>().enabled = true;
			 // The height is 272 per shown row plus 140.
			 KouseiBato[7].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 272*(sulea-nuke)+140);	// 背景のサイズ変更(X,Y)
			return;
		}
		// オプションバトルだけ背景をオプション仕様にする
        if(SentakuKaisya >= 20 && SentakuKaisya <30 )
		{
			// Areas 20 to 29 hide MenuObj[30]'s Image and use its SpriteRenderer for the
			// background.
			MenuObj[30].GetComponent<Image>().enabled = false;
			MenuObj[30].SetActive(true);	//　オプションバトル用背景
			SpriteRenderer sr = MenuObj[30].GetComponent<SpriteRenderer>();
			sr.sprite = Resources.Load<Sprite>("Bg/batoruGB3"); 	// リソースからスプライト名でロード
		}
		//------------------------//
		int hyouji = 1;
		// hyouji is 1 plus the cleared battles among 1 to 9 of the area, capped at 10. Area 2 with
		// Bkuria[21] and [22] set gives 3 rows with idH 20 to 22, and a panel 272*3+140 = 956
		// high.
		for(int k=1+SentakuKaisya*10;k <= 9+SentakuKaisya*10;k++)
		 {
			 if(databatoru.Bkuria[k] >0)
			 {
				 hyouji++;
			 }
		 }
		 if(hyouji > 10) hyouji = 10;	// オーバーランクで上限みたし
		
		 for(int k=0;k < hyouji;k++)
		 {
			 // idH is set before each Instantiate, so each row is created while idH holds that
			 // row's number.
			 batoitirann.idH = k+SentakuKaisya*10;
			 bobj[k] = (GameObject) Resources.Load("Prefabs/ButtonBatoAss");
             GameObject obj = Object.Instantiate(bobj[k]);
			 obj.transform.SetParent(fuuiti2.transform,false);	// 親と場所決め
			 Vector3 currentpos = obj.transform.position;
			if(menubutton.iPX==1) currentpos.y += (float)(k*1.4);	// Y軸移動
			else currentpos.y += (float)(k*1.7);	// Y軸移動
			obj.transform.position = currentpos;
		 }
		 KouseiB1.SetActive(false);
		 KouseiBato[0].SetActive(true);
                 KouseiBato[6].SetActive(false);
		 // KouseiBato[9] is shown for ordinary areas and hidden for the two special lists.
		 KouseiBato[9].SetActive(true);
		 KouseiBato[0].GetComponent<ScrollRect>().enabled = true;
		 KouseiBato[7].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 272*hyouji+140);	// 背景のサイズ変更(X,Y)
		}

		// 一覧から戻る
		public void batoMap()
		{
			// Goes back from the list to the map view, hiding the list panel through a zero-delay
			// Invoke.
			se.toto[2] = 1;
			batoitirann.idH = 999;
			Invoke("nomabatokesi",0f);
	 		KouseiB1.SetActive(true);
	 		KouseiBato[6].SetActive(true);
		}
		 
		 public void nomabatokesi()
		 {
			 KouseiBato[0].SetActive(false);
		 }
		 
		 /// <summary>
		 /// Adds the press sound to batotop, which redraws the team screen and shows KouseiB1.
		 /// </summary>
		 public void batotopsoto()
		 {
		 	se.toto[1] = 1;
			batotop();
		 }
		 
		 public void batotop()
		 {
		batogamenn();
		 KouseiB1.SetActive(true);
		 }

	private void doujiosikesi() 
	{
		doujiosi = 0;
	}
	// バトル開始2度押し防止
	public void batokaisiB()
	{
		// doujiosi blocks a second press for one second, until doujiosikesi clears it.
		// MenuObj[126] is shown and sutakesi is queued for 0.1 seconds before the battle starts.
		if(doujiosi==1) return;
		doujiosi = 1;
		Invoke("doujiosikesi",1);
		MenuObj[126].SetActive(true);
		Invoke("sutakesi",0.1f);
		batokaisi();		
	}
	
	// バトル開始
	public void batokaisi()
	{
		// Nothing happens while kikanntome is 1. batokaisi sets it to 1 itself, so a second start
		// is refused until other code clears it.
		if(kikanntome == 1) return;
		 // With too little energy only the error sound plays, unless ena10 is 99, which skips this
		 // check.
		 if(suuji.enaji<battle.EnaNow && battle.ena10 != 99f) // エナが足りない場合
		 {
			se.toto[2] = 1;	//リターンエラーおと
			return;
		 }
		 
		 // ena10 99 becomes 1.3 with no energy taken this time. 1.3 takes ten times the cost, for
		 // example 120 for an EnaNow of 12. Otherwise the cost itself is taken.
		 if(battle.ena10 == 99f)battle.ena10 = 1.3f;
		// エナジー12倍は10倍消費に変換
		else if(battle.ena10 == 1.3f)suuji.enaji-=battle.EnaNow*10;
		 else suuji.enaji-=battle.EnaNow;	// エナジー減らす
		 suuji.suujisinn = 1;
		 
		 se.toto[1] = 1;
		 bgm.Bgm[0] = 1;
		 // Below 140, idH is computed from BatoId and the area, so area 2 with BatoId 3 gives 23.
		 // From 140 up, BatoId follows idH instead, so idH 145 gives BatoId 146.
		 if(batoitirann.idH <140 )
		 {
			batoitirann.idH = battle.BatoId +SentakuKaisya*10;
		 }
		 else battle.BatoId = batoitirann.idH +1;
		 battle.BatoNow = 1;
		kikanntome = 1;	// バトルボタン押し防止
		// Unless save key baruopuPP6 is non-zero, the balloon countdown gains three seconds. A
		// showing balloon becomes 514, so Barunn hides it until battle.BatoNow is 0 again.
		if(PlayerPrefs.GetInt("baruopuPP"+6, 0)==0)Barunn.timeleft += 3;
		if( Barunn.barunn == 1)  Barunn.barunn = 514;
		 gatyaW = 0;
		 MenuObj[135].SetActive(false);
	}
	
	// バトル2倍ボタン
	public void enabu()
	{
		se.toto[1] = 1;
		// AllWait 1 also stops Story clicks and the balloon button while the popup is open.
		logowait.AllWait = 1;
		// SenntakuTaipu records which offer the shared popup Senntakusi[0] holds: 3 here, and 5
		// and 6 in expbu and expbu2.
		SenntakuTaipu = 3;
		SentakuText[0].text = "消費エナジーを10倍にして、味方の\n全ステータスを30%アップしてバトル!\n<size=46><color=#ddddddff>（消費エナジー："+battle.EnaNow*10+")</color></size>";
		Senntakusi[0].SetActive(true);
		MenuObj[40].SetActive(true);
		// MenuObj[43] is shown when energy is below the tenfold cost or the team screen came from
		// the map.
		if(suuji.enaji>= battle.EnaNow*10 & !(SentakuKaisya == 999))
		{
			MenuObj[43].SetActive(false);
		}
		else
		{
			MenuObj[43].SetActive(true);
		} 
	}
	// 経験値30倍ボタン
	public void expbu()
	{
		se.toto[1] = 1;
		logowait.AllWait = 1;
		SenntakuTaipu = 5;
		SentakuText[0].text = "１日１回限定！\n獲得経験値をドーンと３０倍！\n<size=46><color=#ddddddff>（敗北した場合は持ち越し)</color></size>";		
		Senntakusi[0].SetActive(true);
	}
		// 経験値30倍ボタン
	public void expbu2()
	{
		se.toto[1] = 1;
		logowait.AllWait = 1;
		SenntakuTaipu = 6;
		SentakuText[0].text = "動画視聴でもう１回！\n獲得経験値をドーンと３０倍！\n<size=46><color=#ddddddff>（敗北した場合は持ち越し)</color></size>";		
		Senntakusi[0].SetActive(true);
	}
	
	// 訓練生充実準備
	public void syainnjyunnbi()
	{
		// kyarasousuu runs first because the next two lines show its kyarakei and konpu.
		datakyara.kyarasousuu();
		
		syainn[0].text = "社員数："+datakyara.kyarakei.ToString();
		syainn[1].text = "(コンプ率"+datakyara.konpu.ToString()+"%)";
		 KouseiKM.SetActive(true);
		 // Prices are refreshed before the list is drawn. MenuObj[27] and [132] swap at rannku 9,
		 // and MenuObj[70] hides once shop.KAKINN[2] is 1 or more.
		 kunnrennupgure();
		 kunnrenngamenn();
		 itirantyuu = 0;	//　一覧解放
		 if(suuji.rannku>=9) MenuObj[27].SetActive(false);
		 else MenuObj[27].SetActive(true);
		 if(suuji.rannku>=9) MenuObj[132].SetActive(true);
		 else MenuObj[132].SetActive(false);
		 if(shop.KAKINN[2] >=1) MenuObj[70].SetActive(false);
		 else MenuObj[70].SetActive(true);
	}
	
	private void kunnrennupgure()
	{
		// For any level of 0 or more, these three lines are replaced below by whole-number rates
		// in a smaller size.
		kupgure[1].text = "訓練所Ａ:Lv"+kUpgure[1]+"<size=30><color=#eeeeeeff>（秒速:"+suuji.exp[1].ToString("0.00")+"）</color></size>";
		kupgure[2].text = "訓練所Ｂ:Lv"+kUpgure[2]+"<size=30><color=#eeeeeeff>（秒速:"+suuji.exp[2].ToString("0.00")+"）</color></size>";
		kupgure[3].text = "訓練所Ｃ:Lv"+kUpgure[3]+"<size=30><color=#eeeeeeff>（秒速:"+suuji.exp[3].ToString("0.00")+"）</color></size>";
			if(kUpgure[1] >=0) kupgure[1].text = "訓練所Ａ:Lv"+kUpgure[1]+"<size=26><color=#eeeeeeff>（秒速:"+suuji.exp[1].ToString("0")+"）</color></size>";
			if(kUpgure[2] >=0) kupgure[2].text = "訓練所Ｂ:Lv"+kUpgure[2]+"<size=26><color=#eeeeeeff>（秒速:"+suuji.exp[2].ToString("0")+"）</color></size>";
			if(kUpgure[3] >=0) kupgure[3].text = "訓練所Ｃ:Lv"+kUpgure[3]+"<size=26><color=#eeeeeeff>（秒速:"+suuji.exp[3].ToString("0")+"）</color></size>";
		kupgure2[1].text = "資金+"+suuji.sikinnak2;
		kupgure2[2].text = "チケ+"+suuji.tikeak2;
		kupgure2[3].text = "エナジー+"+suuji.enajiak2;
		
		// A level of 10 or less costs (level+1)*50, so 10 costs 550. Levels 11 to 19 cost the
		// level cubed times 3, so 11 costs 3993. From 20 the cost is the level to the fourth times
		// 0.5, 1, 2 or 4 at 20, 30, 40 and 50, so 20 costs 80000.
		for(int k=1;k <= 3;k++)
		{
				if( kUpgure[k] >= 50)kupgurekane[k] = (int)(kUpgure[k]*kUpgure[k]*kUpgure[k]*kUpgure[k] * 4f);
				else if( kUpgure[k] >= 40)kupgurekane[k] = (int)(kUpgure[k]*kUpgure[k]*kUpgure[k]*kUpgure[k] * 2f);
				else if( kUpgure[k] >= 30)kupgurekane[k] = (int)(kUpgure[k]*kUpgure[k]*kUpgure[k]*kUpgure[k] * 1f);
				else if( kUpgure[k] >= 20)kupgurekane[k] = (int)(kUpgure[k]*kUpgure[k]*kUpgure[k]*kUpgure[k] * 0.5f);
				else if( kUpgure[k] >10)kupgurekane[k] = (int)(kUpgure[k]*kUpgure[k]*kUpgure[k] * 3f);
				else kupgurekane[k] = (kUpgure[k]+1) * 50;
		}
		// From level 150 the price is set to 2000000000.
		for(int k=1;k <= 3;k++) if( kUpgure[k] >=150)kupgurekane[k] = 2000000000;		
		kupgure3[1].text = " (価格"+kupgurekane[1]+")";
		kupgure3[2].text = " (価格"+kupgurekane[2]+")";
		kupgure3[3].text = " (価格"+kupgurekane[3]+")";
		
            // Later tiers overwrite earlier ones. From 100000 the price shows with thousands
            // separators at size 26, from 100000000 at size 23, and from 1000000000 at size 20.
            if(kupgurekane[1] >= 100000) kupgure3[1].text =  "<size=26>(価格"+kupgurekane[1].ToString("N0")+")</size>";             
            if(kupgurekane[2] >= 100000) kupgure3[2].text =  "<size=26>(価格"+kupgurekane[2].ToString("N0")+")</size>";             
            if(kupgurekane[3] >= 100000) kupgure3[3].text =  "<size=26>(価格"+kupgurekane[3].ToString("N0")+")</size>";             
            
            if(kupgurekane[1] >= 100000000) kupgure3[1].text = "<size=23>(価格"+kupgurekane[1].ToString("N0")+")</size>"; 
            if(kupgurekane[2] >= 100000000) kupgure3[2].text = "<size=23>(価格"+kupgurekane[2].ToString("N0")+")</size>";
            if(kupgurekane[3] >= 100000000) kupgure3[3].text = "<size=23>(価格"+kupgurekane[3].ToString("N0")+")</size>";
 
            if(kupgurekane[1] >= 1000000000) kupgure3[1].text = "<size=20>(価格"+kupgurekane[1].ToString("N0")+")</size>"; 
            if(kupgurekane[2] >= 1000000000) kupgure3[2].text = "<size=20>(価格"+kupgurekane[2].ToString("N0")+")</size>";
            if(kupgurekane[3] >= 1000000000) kupgure3[3].text = "<size=20>(価格"+kupgurekane[3].ToString("N0")+")</size>";
            
				// ボタン灰色化
				for (int k= 1; k <=3; k++)
				{
					// The price is split into hundred-millions and remainder, so 250000000 becomes
					// 2 and 50000000. These parts are compared with suuji.sikinn2 and
					// suuji.sikinn.
					int sikin = kupgurekane[k];
					int sikinn2 = sikin;
					int sikinn3 = 0;
					if( sikin >= 100000000)	// 金額が1億以上か
					{
						sikinn3 = (int)(sikin*0.00000001);	// 金額の左側数値取り出し
						sikinn2 = sikin-(sikinn3*100000000);	//　金額の右側取り出し
					}
					// The grey cover starts on and is removed only when sikinn2 is larger than the
					// first part, or equal to it with sikinn at least the remainder.
					kupgurefuka[k].SetActive(true);
					if(sikinn3==0 || suuji.sikinn2 >= sikinn3)
					if( suuji.sikinn2 > sikinn3 || suuji.sikinn >= sikinn2)
					kupgurefuka[k].SetActive(false);	// あったら表示させない
				}
	}
	
	// いち訓練生発展Lv
	public void kunnrennButton()
	{
		// Buttons 1 to 3 raise kUpgure[1] to [3] through kyouka2.
		kyouka2(1);
	}
	public void kunnrennButton2()
	{
		kyouka2(2);
	}
	public void kunnrennButton3()
	{
		kyouka2(3);
	}
	
	// 訓練所強化ボタンを押したら
	private void kyouka2(int i)
	{
		 // Uses the same two-part check as the grey cover. When it passes, the whole price goes to
		 // suuji.SikinnHeri, the level rises by one and is saved as kUpgurePPi, and the redraw
		 // works out the next price. When it fails nothing happens, not even a sound.
		 int sikin = kupgurekane[i];
		 int sikinn2 = sikin;
		 int sikinn3 = 0;
		 if( sikin >= 100000000)	// 金額が1億以上か
		 {
			sikinn3 = (int)(sikin*0.00000001);	// 金額の左側数値取り出し
			sikinn2 = sikin-(sikinn3*100000000);	//　金額の右側取り出し
		 }
		 if(sikinn3==0 || suuji.sikinn2 >= sikinn3)
		 if( suuji.sikinn2 > sikinn3 || suuji.sikinn >= sikinn2)
		 {
			se.toto[13] = 1;
			suuji.SikinnHeri(kupgurekane[i]);	//金額を減らす
			kUpgure[i]++;	//　強くなった
			PlayerPrefs.SetInt("kUpgurePP"+i, kUpgure[i]);	// 削除対象に
			suuji.suujisinn=1;
			kunnrennupgure();
		 }
	}
}
