/*
 * Plays a script from StorySinario. Sstart 2 resets the counters, sets kikanntome to 1 and opens
 * MenuObj[15]. At 1, each click while logowait.AllWait is 0 moves one line on. A naming line calls
 * syanameB(1) and holds playback until namae is false for the current me. Past the last line,
 * numbers 900 and up end here with a fade and a saved TyuutoNow, and others go to menu.sutoEnd.
 */
using UnityEngine;
using UnityEngine.UI;

public class Story : MonoBehaviour
{
	public static int Sstart;	//2:開始の依頼 1:再生中 0:なし;
	public static int no;		//900+:チュートリアル 100+i:ストーリー一覧の行i(101は回想);
	public Text serifuText;
	GameObject refObj;
	int namaemati;

	void Start()
	{
		refObj = GameObject.Find("ButtonController");
	}

	void Update()
	{
		menubutton menu = refObj.GetComponent<menubutton>();
		if (Sstart == 2)
		{
			Sstart = 1;
			menubutton.kikanntome = 1;
			StorySinario.me = 0;
			StorySinario.tikuA = 0;
			namaemati = 0;
			menu.MenuObj[15].SetActive(true);
			hyouji(menu);
			return;
		}
		if (Sstart != 1)
		{
			return;
		}
		if (namaemati == 1)
		{
			if (!StorySinario.namae(no, StorySinario.me))
			{
				namaemati = 0;
				hyouji(menu);
			}
			return;
		}
		if (Input.GetMouseButtonDown(0) && logowait.AllWait == 0)
		{
			StorySinario.me++;
			StorySinario.tikuA++;
			hyouji(menu);
		}
	}

	void hyouji(menubutton menu)
	{
		if (StorySinario.me >= StorySinario.gyousuu(no))
		{
			owari(menu);
			return;
		}
		serifuText.text = StorySinario.serifu(no, StorySinario.me);
		if (StorySinario.namae(no, StorySinario.me))
		{
			namaemati = 1;
			menu.syanameB(1);
		}
	}

	//ストーリー一覧の行iからストーリー100+iを再生;
	public void sutoSaisei(int i)
	{
		se.toto[1] = 1;
		// For example, row 1 plays script 101, whose first line (me 0) is the naming step.
		no = 100 + i;
		Sstart = 2;
		menubutton.SutoNew[i] = 1;
		PlayerPrefs.SetInt("SutoNewPP" + i, 1);
	}

	void owari(menubutton menu)
	{
		if (no >= 900)
		{
			Sstart = 0;
			menubutton.kikanntome = 0;
			FadeScript.rise = 1;
			menu.MenuObj[15].SetActive(false);
			menubutton.TyuutoNow = no == 921 ? 998 : menubutton.TyuutoNow + 1;	//921が最後のチュートリアル;
			PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
		}
		else
		{
			menu.sutoEnd();
		}
	}
}
