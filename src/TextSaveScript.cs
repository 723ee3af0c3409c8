/*
 * Lets the player rename the company. Start fills the input field from menubutton.syaname, or uses
 * a fixed default name when menubutton.TyuutoNow is 1. SaveText stores the entry in
 * menubutton.syaname and in PlayerPrefs, then hides Obj[0]. Some exact entries act as codes
 * instead of names: each one first puts the current name back, so the code text is never saved as
 * the name, and then applies its effect. Obj needs at least two entries.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TextSaveScript : MonoBehaviour
{
    public GameObject[] Obj;	//オブジェクト
    GameObject refObj;        //スクリプトのあるオブジェクト代入用
    string str;
   public InputField inputField;
    public Text text;

    /// <summary>
    /// 初期処理
    /// </summary>
    private void Start()
    {
        // Found by name here and used by SaveText to reach its menubutton component, so an object
        // with that name must exist when this screen starts.
        refObj = GameObject.Find("ButtonController");
        //インプットフィールド名前を代入
        inputField.text = menubutton.syaname;
        if(menubutton.TyuutoNow==1)
        {
            inputField.text = "モンスターカンパニー";
        }

        if (menubutton.TyuutoNow < 5)
        {
            Obj[1].SetActive(true);
        }
    }

    //セーブテキストボタンを押したときのメソッド
    public void SaveText()
    {
        Obj[1].SetActive(false);
        //文字が無入力ならもとの名前に戻す
        if (inputField.text== string.Empty)
        {
            inputField.text = menubutton.syaname;
        }
        // This code returns early, so the name is not saved again and Obj[0] stays open. yoyaku[3]
        // makes it one-time: only the first use adds 350 through HenndouSukiti and sets
        // ZennMesseOpne to 1105, and later uses set 1106.
        if (inputField.text == "yyk102")
        {
            Debug.Log("よやくとくてん！");
            inputField.text = menubutton.syaname;
            if(menubutton.yoyaku[3]==1)
            {
                menubutton.ZennMesseOpne = 1106;
            }
            else
            {
                suuji.HenndouSukiti(350);
                menubutton.ZennMesseOpne = 1105;
                menubutton.yoyaku[3] = 1;
                PlayerPrefs.SetInt("yoyakuPP" + 3, 1);
            }
            return;
        }
        if (inputField.text == "カンパ解放")
        {
            inputField.text = menubutton.syaname;
            databatoru.Bkuria[184] = 1;
        }
        if (inputField.text == "わびのじゃおじ")
        {
            inputField.text = menubutton.syaname;
            datakyara.LV[26] = 1;
            PlayerPrefs.SetInt("kyaraLv" + 26, datakyara.LV[26]);
        }
        if (inputField.text == "わびねこま")
        {
            inputField.text = menubutton.syaname;
            datakyara.LV[50] = 1;
            PlayerPrefs.SetInt("kyaraLv" + 50, datakyara.LV[50]);
        }

        // Zeroes indices 1 to 3 of hakenn and kunnrenn and 1 to 9 of bato, both in PlayerPrefs
        // (bato plus 4 is the key bato4) and in the static arrays, so the saved and in-memory
        // values match. Index 0 is left as it was.
        if (inputField.text == "わくりせっと")
        {
            inputField.text = menubutton.syaname;
            for(int a=1; a<=3; a++)
            {
                PlayerPrefs.SetInt("hakenn" + a, 0);
            }
            for (int b = 1; b <= 9; b++)
            {
                PlayerPrefs.SetInt("bato" + b, 0);
            }
            for (int c = 1; c <= 3; c++)
            {
                PlayerPrefs.SetInt("kunnrenn" + c, 0);
            }
            PlayerPrefs.SetInt("kannbannPP", 0);
            menubutton.kannbann = 0;

            for (int f = 1; f <= 3; f++)
            {
                menubutton.hakenn[f] = 0;
            }
            for (int g = 1; g <= 9; g++)
            {
                menubutton.bato[g] = 0;
            }
            for (int i = 1; i <= 3; i++)
            {
                menubutton.kunnrenn[i] = 0;
            }

        }
        se.toto[1] = 1;
        menubutton.syaname = inputField.text;
        PlayerPrefs.SetString("syanamePP", inputField.text);
        var menu = refObj.GetComponent<menubutton>();
        menu.syanameH();
        inputField.text = menubutton.syaname;
        menubutton.kikanntome = 0;
        Obj[0].SetActive(false);
    }
}
