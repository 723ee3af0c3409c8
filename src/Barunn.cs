/*
 * Runs the reward balloon. A countdown from limi (save key limiPP, default 240) sets barunn to 1
 * and shows barunnObj. Tapping starts a reward ad through Moviepop with CMsyurui 4. CMgo pays
 * sikinn, tike and ena only when menubutton.CMgouhi is 1, then hides the balloon and restarts the
 * countdown. batokaisi turns a showing balloon into 514, which stays hidden until battle.BatoNow
 * is back at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Barunn : MonoBehaviour
{
	public static float timeleft;	//バルーンまでの残り秒;
	public static int limi;			//バルーンの間隔;
	public static int sikinn;		//報酬;
	public static int tike;
	public static int ena;
	public static int barunn;		//1:バルーン出現中 514:バトル中は隠す;

	public GameObject barunnObj;
	public Text houshuText;

	void Start()
	{
		limi = PlayerPrefs.GetInt("limiPP", 240);
		timeleft = limi;
		barunn = 0;
		barunnObj.SetActive(false);
		GetComponent<menubutton>().logubokeisann();
	}

	void Update()
	{
		if (barunn == 514 && battle.BatoNow == 0)
		{
			barunn = 1;
		}
		if (barunn == 0)
		{
			timeleft -= Time.deltaTime;
			if (timeleft <= 0)
			{
				timeleft = 0;
				barunn = 1;
			}
		}
		barunnObj.SetActive(barunn == 1);
	}

	//バルーンをタップ、広告を見れば報酬;
	public void barunnbutton()
	{
		if (barunn != 1 || logowait.AllWait == 1 || menubutton.kikanntome == 1)
		{
			return;
		}
		se.toto[1] = 1;
		menubutton.CMgouhi = 0;
		menubutton.CMsyurui = 4;
		Moviepop Moviepopscript = GetComponent<Moviepop>();
		Moviepopscript.PushAdsense();
	}

	public void CMgo()
	{
		if (menubutton.CMgouhi == 1)
		{
			suuji.HenndouSikinn(sikinn);
			suuji.HenndouTike(tike);
			suuji.HenndouEna(ena);
			suuji.suujisinn = 1;
			houshuText.text = "資金：" + sikinn + "\nガチャチケ：" + tike + "\nエナジー：" + ena;
		}
		barunn = 0;
		timeleft = limi;
		barunnObj.SetActive(false);
	}
}
