/*
 * Declares the shared static arrays for upgrades, slot assignments and "new" flags, and handles
 * the story, novel-file and help lists, the option panels, full save deletion and test buttons.
 * The list builders instantiate FileButton prefabs under a parent, add a New marker where the
 * matching flag is 0, and size the scroll content from the last index. Opening an entry sets its
 * flag to 1 and saves it under a PP key; closing turns the list panel off and on and rebuilds it.
 * Deletion keeps purchase flags, clears all prefs, writes starting values and loads scene op.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public partial class menubutton : MonoBehaviour
{
    //ショップ
    public static int[] Upgure = new int[4];
    /// <summary>
    /// Prices for the three upgrades, filled by homuupgure at indices 1 to 3.
    /// </summary>
    public static int[] upgurekane = new int[4];
    /// <summary>
    /// Character ID in each dispatch slot 1-3; 0 means empty.
    /// </summary>
    public static int[] hakenn = new int[4];
    public static int[] hakennid = new int[4];
    /// <summary>
    /// Three battle tabs of three slots, indexed (tab - 1) × 3 + slot, so 1 to 9.
    /// </summary>
    public static int[] bato = new int[10];

    public static int[] kUpgure = new int[4];
    public static int[] kupgurekane = new int[4];
    public static int[] kunnrenn = new int[4];

    public static int[] gkai = new int[7];
    public static int[] gkatayori = new int[13];
    public static int[] gkonnpu = new int[13];

    /// <summary>
    /// 0 marks an entry as new; 1 marks it seen.
    /// </summary>
    public static int[] SutoNew = new int[13];
    public static int[] KeyNew = new int[30];
    public static int[] HeruNew = new int[50];

    //前データ削除
    public static bool push = false;
    /// <summary>
    /// Holds the purchase flags across PlayerPrefs.DeleteAll.
    /// </summary>
    public static int[] kakikoko = new int[4];

    //会社前ログボ
    public static int[] yoyaku = new int[4];
    public static int[] konngami = new int[3];

    //ここから
    public void sutoitirannjyunnbi()//処理が重いよ
    {
        //アチーブメント
        datakyara.kyarasousuu();
        int kazu2;

        // Characters still needed to finish the current group of six: 14 owned gives 6 - 2 = 4, 12
        // owned gives 6.
        kazu2 = datakyara.kyarakei % 6;
        kazu2 = 6 - kazu2;
        if (kazu2 == 0)
        {
            kazu2 = 6;
        }

        MenuTxt[26].text = "新規社員あと " + kazu2 + "人";

        // At 60 characters the countdown is replaced by the completion label.
        if (datakyara.kyarakei == 60)
        {
            MenuTxt[26].text = "[コンプリート！]";
        }

        //新規NEW
        //サンプルチラ見せ
        for (int i = 0; i < 10; i++)
        {
            if (SutoNew[i] == 1)
            {
                SutoObj[i].SetActive(false);
            }
            else
            {
                SutoObj[i].SetActive(true);
            }
        }

        //アップデート
        if (SutoNew[8] == 1)
        {
            MenuObj[73].SetActive(false);//アップデート
            MenuObj[74].SetActive(true); //デフォルト
        }
        else
        {
            MenuObj[73].SetActive(true); //アップデート
            MenuObj[74].SetActive(false);//デフォルト
        }

        //行ごとに区切る。壊像度上がると見えないことがある。重い
        int kazu = datakyara.kyarakei / 6;
        for (int i = 1; i < 10; i++)
        {
            if (kazu > i)
            {
                sutoObj[i].SetActive(true);
            }
            else
            {
                sutoObj[i].SetActive(false);
            }
        }

        //上の20がデフォ Size引く28
        MenuObj[48].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 140 + 178 * kazu);

        // Height is 140 + 178 per full row with a floor of 1080: 4 rows give 852, raised to 1080.
        if (140 + 178 * kazu < 1080)
        {
            MenuObj[48].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 1080);
        }

        // sutoiti stays 1 once set, so the scroll resets to the top only on the first opening.
        if (sutoiti == 0)
        {
            myScrollRect4.verticalNormalizedPosition = 1;
        }

        sutoiti = 1;

    }

    //新規NEW//highlight
    public void sutoitirannend()
    {
        // Closing is ignored while a story is running (Story.Sstart above 0).
        if (Story.Sstart > 0)
        {
            return;
        }
        se.toto[2] = 1;
        MenuObj[14].SetActive(false);

        KouseiSonota[0].SetActive(true);//販売中b
    }

    //ノベル//highlight(restart待ち)
    public void keyitirann()
    {
        se.toto[1] = 1;
        akahazusi();
        MenuObj[49].SetActive(true);

        keyitirannjyunnbi();
    }

    public void keyitirannjyunnbi()
    {
        // One file unlocks per 10 ranks and the loop stops at the first locked one: rank 35 builds
        // files 0 to 2. Fileitirann.id is set before each Instantiate and ends on the last built
        // index.
        Fileitirann.id = 0;
        for (int i = 0; i < 15; i++)
        {
            if (suuji.rannku < (i * 10) + 10)
            {
                break;
            }

            Fileitirann.id = i;

            bobj[i] = (GameObject)Resources.Load("Prefabs/FileButton");
            GameObject fileButton = Instantiate(bobj[i]);
            fileButton.transform.SetParent(fuuiti6.transform, false);
            Vector3 temp2 = fileButton.transform.position;
            if (iPX == 1)
            {
                temp2.y += (float)(i * -0.74);
            }
            else
            {
                temp2.y += (float)(i * -0.9);
            }
            fileButton.transform.position = temp2;

            //keyNEW
            if (KeyNew[i] == 0)
            {
                bobj[i] = (GameObject)Resources.Load("Prefabs/New");//Newの赤い丸
                GameObject newMark = Instantiate(bobj[i]);
                newMark.transform.SetParent(fileButton.transform, false);
                Vector3 temp4 = newMark.transform.position;
                temp4.x += 0.15f;
                if (iPX == 1)
                {
                    temp4.y += 1.15f;
                }
                else
                {
                    temp4.y += 1.4f;
                }
                newMark.transform.position = temp4;
            }

        }

        // With fewer than six files scrolling is turned off and the content is not resized; rank
        // below 10 builds no button and leaves id at 0.
        if (Fileitirann.id < 6)
        {
            MenuObj[57].GetComponent<ScrollRect>().enabled = false;
            MenuObj[58].SetActive(false);
            return;
        }
        else
        {
            MenuObj[57].GetComponent<ScrollRect>().enabled = true;
            MenuObj[58].SetActive(true);
        }

        //上の20がデフォ Size引く28
        MenuObj[51].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 290 + 144 * Fileitirann.id);

        // Height 290 + 144 per index with a 960 floor: id 6 gives 1154.
        if (290 + 144 * Fileitirann.id < 960)
        {
            MenuObj[51].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 960);
        }

        if (keyiti == 0)
        {
            myScrollRect5.verticalNormalizedPosition = 1;
        }
        keyiti = 1;
    }

    //ノベル//highlight
    public void keyitirannend()
    {
        se.toto[2] = 1;
        MenuObj[49].SetActive(false);

        KouseiSonota[0].SetActive(true);//販売中b
    }

    //ノベル個別
    public void keykobetu()
    {
        se.toto[1] = 1;
        // Marks the current file as read in memory and in prefs, so its New marker is gone on the
        // next rebuild.
        KeyNew[Fileitirann.id] = 1; PlayerPrefs.SetInt("KeyNewPP" + Fileitirann.id, 1);
        MenuTxt[27].text = datatext.key[Fileitirann.id];
        keytxt.text = datatext.Bodies[Fileitirann.id];

            Image keygazou = MenuObj[90].GetComponent<Image>();
            keygazou.sprite = Resources.Load<Sprite>(datatext.keyg[Fileitirann.id]) as Sprite;


        MenuObj[50].SetActive(true);
    }

    /// <summary>
    /// Turning MenuObj[49] off then on before rebuilding restarts the list panel.
    /// </summary>
    public void keykobetuend()
    {
        se.toto[2] = 1;
        MenuObj[50].SetActive(false);
        MenuObj[49].SetActive(false);
        MenuObj[49].SetActive(true);

        keyitirannjyunnbi();
    }

    //メニューhelp
    public void helpitirann()
    {
        se.toto[1] = 1;
        akahazusi();
        MenuObj[54].SetActive(true);

        helpitirannjyunnbi();
    }

    public void helpitirannjyunnbi()
    {
        // Builds help entries 0 to 44, hiding some below a rank threshold; kyokua counts hidden
        // entries so far and pulls later buttons up.
        int rkyoku = suuji.rannku;
        int kyokua = 0;

        for (int i = 0; i <= 44; i++)
        {
            Fileitirann.id = i;

            // Example: at rank 5, entries 11 and 12 are hidden, so entry 13 is placed in position
            // 11.
            if (i == 11 && rkyoku < 3)
            {
                kyokua++;
            }
            else if (i == 12 && rkyoku < 3)
            {
                kyokua++;
            }
            else if (i == 25 && rkyoku < 7)
            {
                kyokua++;
            }
            else if (i == 26 && rkyoku < 7)
            {
                kyokua++;
            }
            else if (i == 33 && rkyoku < 9)
            {
                kyokua++;
            }
            else if (i == 24 && rkyoku < 15)
            {
                kyokua++;
            }
            else
            {
                bobj[i] = (GameObject)Resources.Load("Prefabs/FileButton");
                GameObject fileButton = Instantiate(bobj[i]);
                fileButton.transform.SetParent(fuuiti7.transform, false);
                Vector3 temp2 = fileButton.transform.position;
                if (iPX == 1)
                {
                    temp2.y += (float)((i - kyokua) * -0.7);
                }
                else
                {
                    temp2.y += (float)((i - kyokua) * -0.85);
                }
                fileButton.transform.position = temp2;

                //HelpNEW
                if (HeruNew[i] == 0)
                {
                    bobj[i] = (GameObject)Resources.Load("Prefabs/New");//Newの赤い丸
                    GameObject newMark = Instantiate(bobj[i]);
                    newMark.transform.SetParent(fileButton.transform, false);
                    Vector3 temp4 = newMark.transform.position;
                    temp4.x += 0.15f;
                    if (iPX == 1)
                    {
                        temp4.y += 1.15f;
                    }
                    else
                    {
                        temp4.y += 1.4f;
                    }
                    newMark.transform.position = temp4;
                }
            }
        }

        //上の20がデフォ Size引く28
        MenuObj[56].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 290 + 136 * (Fileitirann.id - kyokua));

        if (heruiti == 0)
        {
            myScrollRect6.verticalNormalizedPosition = 1;
        }
        heruiti = 1;
    }

    //メニューhelpend
    public void helpitirannend()
    {
        se.toto[2] = 1;
        MenuObj[54].SetActive(false);

        KouseiSonota[0].SetActive(true);//販売中b
    }

    //ヘルプ個別
    public void helpkobetu()
    {
        se.toto[1] = 1;
        // Marks the help entry read and saves the flag before filling title and body.
        HeruNew[Fileitirann.id] = 1; PlayerPrefs.SetInt("HeruNewPP" + Fileitirann.id, 1);
        MenuTxt[29].text = datatext.help[Fileitirann.id];
        heruputxt.text = datatext.HelpBodies[Fileitirann.id];
        MenuObj[55].SetActive(true);
    }

    /// <summary>
    /// Restarts the list panel and rebuilds it so the removed New marker shows.
    /// </summary>
    public void helpkobetuend()
    {
        se.toto[2] = 1;
        MenuObj[55].SetActive(false);
        MenuObj[54].SetActive(false);
        MenuObj[54].SetActive(true);

        helpitirannjyunnbi();
    }

    //規約など
    public void optionbutton()
    {
        se.toto[1] = 1;
        MenuObj[118].SetActive(true);
    }

    public void optionmodorubutton()
    {
        se.toto[2] = 1;

        MenuObj[118].SetActive(false);
    }

    //規約など
    public void kurebo()
    {
        se.toto[1] = 1;
        MenuObj[119].SetActive(true);
    }

    public void kuremodo()
    {
        se.toto[2] = 1;

        MenuObj[119].SetActive(false);
    }

    public void saito()
    {
        // Opens an external web page in the system browser.
        UnityEngine.Application.OpenURL("http://studio.example/monnkani.html");
    }

    public void rebyuu()
    {
        // Opens the store review page for Android or iPhone; on any other platform nothing
        // happens.
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
        {
            UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
        }
        else if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
        {
            UnityEngine.Application.OpenURL("https://itunes.apple.com/us/app/%E3%83%A2%E3%83%B3%E3%82%B9%E3%82%BF%E3%83%BC%E3%82%AB%E3%83%B3%E3%83%91%E3%83%8B%E3%83%BC/idYOUR_APP_ID?l=ja&ls=1&mt=8");
        }
    }


    /// <summary>
    /// Only asks for confirmation, as dialog type 4; the deletion itself is in buttonDataSakujyo2.
    /// </summary>
    public void buttonDataSakujyo()
    {
        se.toto[1] = 1;
        logowait.AllWait = 1;
        SenntakuTaipu = 4;
        SentakuText[0].text = "<color=#ff0000ff>※全てのセーブデータを削除します。\n※本当に削除しますか？</color>";
        Senntakusi[0].SetActive(true);
    }

    public void buttonDataSakujyo2()
    {
        // Purchase flags 0-3 are read before DeleteAll and written back after it, only where the
        // saved value was 1 or more.
        for (int i = 0; i <= 3; i++)
        {
            kakikoko[i] = PlayerPrefs.GetInt("KAKINNPP" + i, 0);
        }

        PlayerPrefs.DeleteAll();

        for (int i = 0; i <= 3; i++)
        {
            if (kakikoko[i] >= 1)
            {
                shop.KAKINN[i] = 1;
                PlayerPrefs.SetInt("KAKINNPP" + i, shop.KAKINN[i]);
            }
        }

        login = 0; PlayerPrefs.SetInt("loginPP", 0);
        PlayerPrefs.SetInt("nokoriH[0]", 0);

        PlayerPrefs.DeleteKey("rannku");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("meisei");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("sikinn2");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("meisei2");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("sikinn");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("tike");//PlayerPrefsに保存しているデータ削除。
        PlayerPrefs.DeleteKey("enaji");//PlayerPrefsに保存しているデータ削除。
        
        // Starting values after deletion: rank 1, funds 20, tickets 3, energy 5.
        PlayerPrefs.SetInt("rannku", 1);
        PlayerPrefs.SetInt("meisei", 0);
        PlayerPrefs.SetInt("sikinn", 20);
        PlayerPrefs.SetInt("meisei2", 0);
        PlayerPrefs.SetInt("sikinn2", 0);
        PlayerPrefs.SetInt("tike", 3);
        PlayerPrefs.SetInt("enaji", 5);

        //電話
        PlayerPrefs.SetInt("TyuutoNowPP", 0);
        PlayerPrefs.SetInt("GuredoPP", 0);

        //生産
        PlayerPrefs.DeleteKey("syanamePP");//PlayerPrefsに保存しているデータ削除。
        nojya = 0;
        nnojya = 0;
        PlayerPrefs.SetInt("nojyaPP", 0);
        PlayerPrefs.SetInt("nnojyaPP", 0);
        //部屋
        for (int i = 1; i <= 3; i++)
        {
            PlayerPrefs.SetInt("hakenn" + i, 0);
        }
        for (int i = 1; i <= 9; i++)
        {
            PlayerPrefs.SetInt("bato" + i, 0);
        }
        PlayerPrefs.SetInt("batotaguPP", 1);
        for (int i = 1; i <= 3; i++)
        {
            PlayerPrefs.SetInt("kunnrenn" + i, 0);
        }
        PlayerPrefs.SetInt("kannbannPP", 0);

        //アップグレ
        for (int i = 1; i <= 3; i++)
        {
            PlayerPrefs.SetInt("UpgurePP" + i, 0);
        }
        for (int i = 1; i <= 3; i++)
        {
            PlayerPrefs.SetInt("kUpgurePP" + i, 0);
        }

        //成果物
        PlayerPrefs.SetInt("year", 0);
        PlayerPrefs.SetInt("month", 0);
        PlayerPrefs.SetInt("day", 0);

        // The static slot arrays are cleared too, since they keep their values until the scene
        // change.
        hakenn[1] = 0;
        hakenn[2] = 0;
        hakenn[3] = 0;
        for (int i = 1; i <= 3; i++)
        {
            hakenn[i] = 0;
        }
        for (int i = 1; i <= 9; i++)
        {
            bato[i] = 0;
        }
        for (int i = 1; i <= 3; i++)
        {
            kunnrenn[i] = 0;
        }

        //襲撃NEW
        for (int i = 1; i < 7; i++)
        {
            gkai[i] = 0; PlayerPrefs.SetInt("gkaiPP" + i, 0);
        }

        for (int i = 1; i < 13; i++)
        {
            SutoNew[i] = 0; PlayerPrefs.SetInt("SutoNewPP" + i, 0);
        }

        for (int i = 1; i < 30; i++)
        {
            KeyNew[i] = 0; PlayerPrefs.SetInt("KeyNewPP" + i, 0);
        }

        for (int i = 1; i < 50; i++)
        {
            HeruNew[i] = 0; PlayerPrefs.SetInt("HeruNewPP" + i, 0);
        }

        // Reloading scene op restarts from the opening with the cleared save.
        SceneManager.LoadScene("op");

    }

    //第２話開放テスト
    public void tesubo2()
    {
        se.toto[1] = 1;
        // Sets the ad result to passed before calling Barunn.CMgo.
        CMgouhi = 1;

        //CM1回目終了位置
        Barunn Barunn = GetComponent<Barunn>();
        Barunn.CMgo();
    }

    //テス譜更新時間なしに
    public void tesubo3()
    {
        se.toto[1] = 1;

        // Zeroing the saved date makes the next daily check treat the day as new.
        PlayerPrefs.SetInt("year", 0);
        PlayerPrefs.SetInt("month", 0);
        PlayerPrefs.SetInt("day", 0);
    }

    //全員レベル50アップ
    public void tesubo4()
    {
        se.toto[1] = 1;

        // Adds 50 to all 60 character levels, saving each and applying LvSet; tesubo5 reverses it
        // with -50.
        for (int i = 1; i <= 60; i++)
        {
            datakyara.LV[i] += 50;
            int j = i;
            PlayerPrefs.SetInt("kyaraLv" + j, datakyara.LV[j]);//社員のレベル情報更新
            datakyara.LvSet(j);
        }
    }

    //全員レベル50アップ戻す
    public void tesubo5()
    {
        se.toto[1] = 1;

        for (int i = 1; i <= 60; i++)
        {
            datakyara.LV[i] -= 50;
            int j = i;
            PlayerPrefs.SetInt("kyaraLv" + j, datakyara.LV[j]);//社員のレベル情報更新
            datakyara.LvSet(j);
        }
    }

    //猫戻す
    public void tesubo6()
    {
        se.toto[1] = 1;
        // Resets gkai[5], sets characters 49-60 back to level 0, and clears and saves battle
        // clears 201-230.
        int j = 5;
        gkai[j] = 0;
        PlayerPrefs.SetInt("gkaiPP" + j, gkai[j]);

        for (int i = 49; i <= 60; i++)
        {
            datakyara.LV[i] = 0;
            int j2 = i;
            PlayerPrefs.SetInt("kyaraLv" + j2, datakyara.LV[j2]);//社員のレベル情報更新
        }

        for (int i = 201; i <= 230; i++)
        {
            databatoru.Bkuria[i] = 0;
            datakyara.BatorukuriasuuSave(i);//各社員の買収した回数　保存
        }
    }

    //動画見る確定
    public void tesubo7()
    {
        se.toto[1] = 1;

        Moviepop2 Moviepop2 = GetComponent<Moviepop2>();
        Moviepop2.PushAdsense2();

        // Marks battle 184 as cleared after starting the second ad component.
        databatoru.Bkuria[184] = 1;
    }

    //テスト用データ削除
    public void tesusakujyo()
    {
        se.toto[1] = 1;
        // Marks missions 1-20 as cleared and saves grade 5.
        for (int i = 1; i <= 20; i++)
        {
            datahakenn.Hkuria[i] = 1;
        }
        Guredo = 5;
        PlayerPrefs.SetInt("GuredoPP", Guredo);
    }

    //保留終了演出 テス
    public void tesu2()
    {
        se.toto[1] = 1;
        // Sets each running dispatch timer (1 or more) to 1 and saves it, using the same short
        // flags as a signboard tap.
        for (int i = 1; i <= 3; i++)
        {
            if (time.nokorimoto[i] >= 1)
            {
                time.nokorimoto[i] = 1;
                PlayerPrefs.SetInt("nokorimotoH[" + i + "]", time.nokorimoto[i]);

                kannbannOsi = 1;
                CancelInvoke("kannbannOsiEnd");
                Invoke("kannbannOsiEnd", 0.3f);
            }
            kannbannrennda = 1;
            Invoke("kannrenn", 0.05f);
        }
    }
}
