/*
 * Fills one battle list row from the databatoru tables for BattleId: name, two reward values, up
 * to three enemy levels colored by element, total strength, position out of 10, win count and
 * enemy icons. All of this runs once in Awake after the static idH is added, so idH must
 * be set before the row is created. Setting idH to 999 later makes every row destroy itself
 * in Update. Texts needs at least ten entries and tekiIcon at least six.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class batoitirann : MonoBehaviour {
    public GameObject[] tekiIcon;
	//バトルID
	public int BattleId;

	//表示するテキスト
	public Text[] Texts;

	public static int idH;
    
	// Use this for initialization
	void Awake () 
	{
        BattleId += idH;
        string kuuhaku = string.Empty;
        // The position within the selected company's group is BattleId minus SentakuKaisya times
        // 10. With SentakuKaisya 2, battle 25 gives 5 and shows tekiIcon[4], and battle 30 gives
        // 10 and shows tekiIcon[5]; either one also puts three full-width spaces before the name.
        if (BattleId - menubutton.SentakuKaisya * 10 == 5)
        {
            tekiIcon[4].SetActive(true);
            kuuhaku = "\u3000\u3000\u3000";
        }
        else
        {
            tekiIcon[4].SetActive(false);
        }
        if (BattleId - menubutton.SentakuKaisya * 10 == 10)
        {
            tekiIcon[5].SetActive(true);
            kuuhaku = "\u3000\u3000\u3000";
        }
        else
        {
            tekiIcon[5].SetActive(false);
        }
		Texts[1].text=kuuhaku+"●"+databatoru.Bname[BattleId];
		Texts[2].text= databatoru.Bsikinn[BattleId].ToString();
		Texts[3].text= databatoru.Btike[BattleId].ToString();

        for (int i = 4; i <= 6; i++)
        {
            Texts[i].text = string.Empty;
        }

        // A level is filled in only when the slot's enemy id is above 0, so an empty slot stays
        // blank.
        if (databatoru.Bteki1[BattleId] > 0)
        {
            Texts[4].text = "Lv" + databatoru.Blv1[BattleId].ToString();
        }
        if (databatoru.Bteki2[BattleId] > 0)
        {
            Texts[5].text = "Lv" + databatoru.Blv2[BattleId].ToString();
        }
        if (databatoru.Bteki3[BattleId] > 0)
        {
            Texts[6].text = "Lv" + databatoru.Blv3[BattleId].ToString();
        }
        //属性変更
        keisann.zokuseikeisann(databatoru.Bteki1[BattleId]);

			// zokuseikeisann answers through the shared keisann.zokusei, so each slot's color must
			// be read right after its own call. An element other than hi, mizu or ki leaves the
			// text color unchanged.
			int i1 = 4;
			if (keisann.zokusei=="hi") {
				Texts[i1].color = new Color (1, 0, 0);
			}  else if (keisann.zokusei=="mizu") {
				Texts[i1].color = new Color (0f/255f,230f/255f,255f/255f);
			}else if (keisann.zokusei=="ki") {
			Texts[i1].color = new Color (0, 1, 0);
		}

		keisann.zokuseikeisann(databatoru.Bteki2[BattleId]);
		int i2 = 5;
		if (keisann.zokusei=="hi") {
			Texts[i2].color = new Color (1, 0, 0);
		} else if (keisann.zokusei=="mizu") {
			Texts[i2].color = new Color (0f/255f,230f/255f,255f/255f);
		}else if (keisann.zokusei=="ki") {
			Texts[i2].color = new Color (0, 1, 0);
		}
		keisann.zokuseikeisann(databatoru.Bteki3[BattleId]);
		int i3 = 6;
		if (keisann.zokusei=="hi") {
			Texts[i3].color = new Color (1, 0, 0);
		} else if (keisann.zokusei=="mizu") {
			Texts[i3].color = new Color (0f/255f,230f/255f,255f/255f);
		}else if (keisann.zokusei=="ki") {
			Texts[i3].color = new Color (0, 1, 0);
		}

		int sogo=0;
		float hoseisogo=0;
		// Each enemy's QSE is scaled by 1 plus 0.1 for each level above 1 and truncated before it
		// is added. For example, level 5 gives 1.4, so a QSE of 100 adds 140.
		hoseisogo = 1+(databatoru.Blv1[BattleId]-1)*0.1f;
		sogo =(int)( datakyara.QSE[databatoru.Bteki1[BattleId]]*hoseisogo);
		hoseisogo = 1+(databatoru.Blv2[BattleId]-1)*0.1f;
		sogo += (int)(datakyara.QSE[databatoru.Bteki2[BattleId]]*hoseisogo);
		hoseisogo = 1+(databatoru.Blv3[BattleId]-1)*0.1f;
		sogo += (int)(datakyara.QSE[databatoru.Bteki3[BattleId]]*hoseisogo);
		Texts [8].text ="総戦力："+ sogo.ToString ();
        // IDs 201 to 299 and IDs below 100 show the position and the Bkuria win count; for
        // example, battle 23 with SentakuKaisya 2 shows 3/10. IDs 100 to 200 and 300 and up leave
        // both texts blank.
        if (BattleId > 200 && BattleId < 300)
        {
            Texts[9].text = (BattleId - menubutton.SentakuKaisya*10).ToString()+ "/10";
            Texts[0].text = "勝利数：" + databatoru.Bkuria[BattleId].ToString()+"回";
        }
        else if (BattleId >= 100)
        {
            Texts[9].text = string.Empty;
            Texts[0].text = string.Empty;
        }
        else
        {
            Texts[9].text = (BattleId - menubutton.SentakuKaisya * 10).ToString() + "/10";
            Texts[0].text = "勝利数：" + databatoru.Bkuria[BattleId].ToString() + "回";
        }

        //敵アイコンの表示
        Image teki;
        for (int i = 1; i <= 3; i++)
        {
            teki = tekiIcon[i].GetComponent<Image>();
            if (i == 1)
            {
                keisann.reakeisann(databatoru.Bteki1[BattleId]);
            }
            else if (i == 2)
            {
                keisann.reakeisann(databatoru.Bteki2[BattleId]);
            }
            else if (i == 3)
            {
                keisann.reakeisann(databatoru.Bteki3[BattleId]);
            }
            // reakeisann answers through keisann.rea, which names a sprite under Resources/IconK;
            // the value kara is replaced by the toumei sprite.
            teki.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
            if (keisann.rea == "kara")
            {
                teki.sprite = Resources.Load<Sprite>("IconK/toumei");
            }
        }
    }
    /// <summary>
    /// バトル一覧からバトル決定ボタンが押されたらバトルシーンへ
    /// </summary>
    public void batoruerabu()
    {
        // While BatoHensei is 2 the press is ignored. Otherwise this row's BattleId goes to
        // battle.BatoId and BatoHensei becomes 1.
        if (menubutton.BatoHensei==2)
        {
            return;
        }
        se.toto[1] = 1;
        battle.BatoId = BattleId;
        menubutton.BatoHensei = 1;
    }
    /// <summary>
    /// バトル選択メニューでバトルを開始するとき
    /// </summary>
	public void batoruerabu0()
	{
        // When energy is short, only se.toto[2] is raised and nothing is spent.
        // Otherwise battle.EnaNow is deducted before BatoNow is set, so 30 energy and a cost of 10
        // leaves 20.
        if(suuji.enaji<battle.EnaNow)
        {
            se.toto[2] = 1;
            return;
        }
        suuji.enaji -= battle.EnaNow;
        suuji.suujisinn = 1;
		se.toto[1]=1;
        bgm.Bgm[0] = 1;
        battle.BatoId =BattleId;
		battle.BatoNow =1;
        menubutton.kikanntome = 1;
    }

	// Update is called once per frame
	void Update ()
	{
		if (idH == 999)
		{
			Destroy(gameObject);
		}
	}

    //敵詳細ボタンにイベント貼り付け
    public void tekisyousai1()
    {
        // An id of 0 marks an empty slot, so nothing is passed on. Otherwise the enemy id, its
        // level and the same level factor go to the kyaraitirann and kyarasyousai statics.
        if(databatoru.Bteki1[BattleId]==0)
        {
            return;
        }
        kyarasyousai.SentoumaeMikata = 0;
        kyaraitirann.sentakuID = databatoru.Bteki1[BattleId];
        kyarasyousai.tekisuteLV = databatoru.Blv1[BattleId];
        kyarasyousai.tekilvhosei = 1f + ((databatoru.Blv1[BattleId] - 1) * 0.1f);
        kyaraitirann.yomiID = 2;

    }
    public void tekisyousai2()
    {
        if (databatoru.Bteki2[BattleId] == 0)
        {
            return;
        }
        kyarasyousai.SentoumaeMikata = 0;
        kyaraitirann.sentakuID = databatoru.Bteki2[BattleId];
        kyarasyousai.tekisuteLV = databatoru.Blv2[BattleId];
        kyarasyousai.tekilvhosei = 1f + ((databatoru.Blv2[BattleId] - 1) * 0.1f);
        kyaraitirann.yomiID = 2;
    }
    public void tekisyousai3()
    {
        if (databatoru.Bteki3[BattleId] == 0)
        {
            return;
        }
        kyarasyousai.SentoumaeMikata = 0;
        kyaraitirann.sentakuID = databatoru.Bteki3[BattleId];
        kyarasyousai.tekisuteLV = databatoru.Blv3[BattleId];
        kyarasyousai.tekilvhosei = 1f + ((databatoru.Blv3[BattleId] - 1) * 0.1f);
        kyaraitirann.yomiID = 2;

    }
}
