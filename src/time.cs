/*
 * Keeps four clocks in static arrays, each rebuilt every frame from wall-clock Unix seconds as a
 * saved base plus or minus the seconds since a start stamp, so time also passes while the app is
 * closed. Slot 0 counts play time up and slots 1 to 3 count down. Start reloads the saved values,
 * and Update recomputes, saves and shows each active slot. A slot reaching zero calls kikann,
 * which rolls success or failure and applies rewards. Two click gates, cleared by hakennowari and
 * kurimati, stop repeat triggers, and every 60 frames Update also checks that the clock has not
 * gone backwards.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class time : MonoBehaviour
{
	public Text text;
	public Text text2;
	public Text text3;
	public GameObject[] Obj;
	public GameObject kikannhyouji;
	public GameObject kikannhyouji2;
	public GameObject kikannhyouji3;
	public GameObject kikannhyouji4;
	public Text label1;
	public Text label2;
	public Text label3;
	public Text label0;
	public Text label0b;
	public Text labelfusei;
	public Text labelfusei2;
	private int now;
	private int duration;
	private int jikann;
	private int funn;
	private int byou;
	private string labeljikann;
	/// <summary>
	/// Indexed by slot 0 to 3: nokori is the shown value, nokorimoto its base and starttime the
	/// Unix second the base was set.
	/// </summary>
	public static int[] nokori = new int[4];
	public static int[] nokorimoto = new int[4];
	public static int[] nokorimotoH = new int[4];
	public static int[] starttime = new int[4];
	private int ii;
	/// <summary>
	/// clickwait holds back the zero trigger until hakennowari; clickwait2 holds back dismissal
	/// until kurimati runs.
	/// </summary>
	private int clickwait;
	private int clickwait2;
	public static int hakennkahi;
	public static int hakennkaisi;
	public static int LvupDayo;
	public static int KikannEnd;
	public static int nowPP;
	public static int fusei;
	public static int hakennsukitike;

	public static class TimeUtil
	{
		/// <summary>
		/// Converts to UTC first, so the count does not depend on the local time zone; the cast
		/// drops fractions.
		/// </summary>
		public static long GetUnixTime(DateTime dateTime)
		{
			return (long)(dateTime.ToUniversalTime() - UnixEpoch).TotalSeconds;
		}

		public static DateTime GetDateTime(long unixTime)
		{
			return UnixEpoch.AddSeconds(unixTime);
		}

		static DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
	}

	/// <summary>
	/// Saves base and start stamp for slot ii only when it is 1 to 3; with the wall clock, these
	/// let Start resume a countdown after a restart.
	/// </summary>
	private void buttonkyoutuu()
	{
		se.toto[10] = 1;
		if (ii == 1)
		{
			PlayerPrefs.SetInt("nokorimotoH[1]", time.nokorimoto[ii]);
			PlayerPrefs.SetInt("starttime[1]", time.starttime[ii]);
		}
		else if (ii == 2)
		{
			PlayerPrefs.SetInt("nokorimotoH[2]", time.nokorimoto[ii]);
			PlayerPrefs.SetInt("starttime[2]", time.starttime[ii]);
		}
		else if (ii == 3)
		{
			PlayerPrefs.SetInt("nokorimotoH[3]", time.nokorimoto[ii]);
			PlayerPrefs.SetInt("starttime[3]", time.starttime[ii]);
		}
	}

	/// <summary>
	/// Splits the duration field, consuming its hour part. Example: 3725 gives 1 h with 125 left,
	/// then 2 min 5 s; i 0 yields 1時間02分05秒, any other i 01:02:05. A negative value lands in byou
	/// unchanged.
	/// </summary>
	public void tokei(int i)
	{
		jikann = 0;
		funn = 0;
		byou = 0;
		if (duration >= 3600)
		{
			jikann = duration / 3600;
			duration -= jikann * 3600;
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
			if (jikann > 0)
			{
				labeljikann = jikann.ToString() + "時間" + funn.ToString("00") + "分" + byou.ToString("00") + "秒";
			}
			else
			{
				labeljikann = funn.ToString("00") + "分" + byou.ToString("00") + "秒";
			}
		}
		else
		{
			labeljikann = jikann.ToString("00") + ":" + funn.ToString("00") + ":" + byou.ToString("00");
		}
	}

	private void Start()
	{
		ii = 1;
		time.nokori[ii] = PlayerPrefs.GetInt("nokoriH[1]", 0);
		time.nokorimoto[ii] = PlayerPrefs.GetInt("nokorimotoH[1]", 0);
		time.starttime[ii] = PlayerPrefs.GetInt("starttime[1]", 0);
		ii = 2;
		time.nokori[ii] = PlayerPrefs.GetInt("nokoriH[2]", 0);
		time.nokorimoto[ii] = PlayerPrefs.GetInt("nokorimotoH[2]", 0);
		time.starttime[ii] = PlayerPrefs.GetInt("starttime[2]", 0);
		ii = 3;
		time.nokori[ii] = PlayerPrefs.GetInt("nokoriH[3]", 0);
		time.nokorimoto[ii] = PlayerPrefs.GetInt("nokorimotoH[3]", 0);
		time.starttime[ii] = PlayerPrefs.GetInt("starttime[3]", 0);
		// Slot 0 restarts each launch: stamp now, base saved total plus one, so Update shows the
		// old play time plus one second and counts up.
		ii = 0;
		time.nokori[ii] = PlayerPrefs.GetInt("nokoriH[0]", 0);
		this.now = (int)time.TimeUtil.GetUnixTime(DateTime.Now);
		time.starttime[ii] = this.now;
		time.nokorimoto[ii] = time.nokori[ii] + 1;
		this.duration = time.nokori[0];
		this.tokei(0);
		string str = this.labeljikann;
		this.label0b.text = "前回までのプレイ時間\u3000" + str;
	}

	private void Update()
	{
		this.now = (int)time.TimeUtil.GetUnixTime(DateTime.Now);
		PlayerPrefs.SetInt("maenow", this.now);
		for (int i = 0; i <= 3; i++)
		{
			// Slots whose assigned entry has JYO other than 1 keep their last values and labels.
			if (datakyara.JYO[menubutton.hakenn[i]] == 1)
			{
				if (i == 0)
				{
					// Slot 0 counts up, slots 1 to 3 count down: base 600 set 610 s ago gives -10.
					time.nokori[i] = time.nokorimoto[i] + (this.now - time.starttime[i]);
				}
				else
				{
					time.nokori[i] = time.nokorimoto[i] - (this.now - time.starttime[i]);
				}
				this.duration = time.nokori[i];
				this.tokei(i);
				string str = this.labeljikann;
				if (i == 1)
				{
					PlayerPrefs.SetInt("nokoriH[1]", time.nokori[i]);
				}
				if (i == 1)
				{
					this.label1.text = str.ToString();
				}
				if (i == 2)
				{
					PlayerPrefs.SetInt("nokoriH[2]", time.nokori[i]);
				}
				if (i == 2)
				{
					this.label2.text = str.ToString();
				}
				if (i == 3)
				{
					PlayerPrefs.SetInt("nokoriH[3]", time.nokori[i]);
				}
				if (i == 3)
				{
					this.label3.text = str.ToString();
				}
				if (i == 0)
				{
					PlayerPrefs.SetInt("nokoriH[0]", time.nokori[i]);
				}
				// Red under 10 s, green above, and at zero or below grey 00:00:00, replacing
				// tokei's possibly negative text.
				if (i == 1)
				{
					if (time.nokori[i] < 10 && time.nokori[i] > 0)
					{
						this.label1.color = new Color(1f, 0.29411766f, 0.29411766f);
					}
					else if (time.nokori[i] > 0)
					{
						this.label1.color = new Color(0.33333334f, 1f, 0.33333334f);
					}
					else
					{
						this.label1.text = "00:00:00";
						this.label1.color = new Color(0.5882353f, 0.5882353f, 0.5882353f);
					}
				}
				if (i == 2)
				{
					if (time.nokori[i] < 10 && time.nokori[i] > 0)
					{
						this.label2.color = new Color(1f, 0.29411766f, 0.29411766f);
					}
					else if (time.nokori[i] > 0)
					{
						this.label2.color = new Color(0.33333334f, 1f, 0.33333334f);
					}
					else
					{
						this.label2.text = "00:00:00";
						this.label2.color = new Color(0.5882353f, 0.5882353f, 0.5882353f);
					}
				}
				if (i == 3)
				{
					if (time.nokori[i] < 10 && time.nokori[i] > 0)
					{
						this.label3.color = new Color(1f, 0.29411766f, 0.29411766f);
					}
					else if (time.nokori[i] > 0)
					{
						this.label3.color = new Color(0.33333334f, 1f, 0.33333334f);
					}
					else
					{
						this.label3.text = "00:00:00";
						this.label3.color = new Color(0.5882353f, 0.5882353f, 0.5882353f);
					}
				}
				// kikann sets clickwait to 1, so following frames, where the zeroed base keeps the
				// value negative, skip this until hakennowari clears it.
				if (time.nokori[i] <= 0 && this.clickwait == 0 && menubutton.kikanntome == 0 && logowait.AllWait == 0 && osikko.osiko == 0 && !Application.isShowingSplashScreen && menubutton.kannbannOsi == 0)
				{
					time.nokorimoto[i] = 0;
					time.nokori[i] = 0;
					if (i == 1)
					{
						PlayerPrefs.SetInt("nokorimotoH[1]", time.nokorimoto[i]);
					}
					if (i == 1)
					{
						PlayerPrefs.SetInt("nokoriH[1]", time.nokori[i]);
					}
					if (i == 2)
					{
						PlayerPrefs.SetInt("nokorimotoH[2]", time.nokorimoto[i]);
					}
					if (i == 2)
					{
						PlayerPrefs.SetInt("nokoriH[2]", time.nokori[i]);
					}
					if (i == 3)
					{
						PlayerPrefs.SetInt("nokorimotoH[3]", time.nokorimoto[i]);
					}
					if (i == 3)
					{
						PlayerPrefs.SetInt("nokoriH[3]", time.nokori[i]);
					}
					this.kikann(i);
				}
			}
		}
		// clickwait2 is cleared first because hakennowari returns early while it is 1.
		if (time.KikannEnd == 1)
		{
			time.KikannEnd = 0;
			this.clickwait2 = 0;
			this.hakennowari();
		}
		// Moving to 2 makes the save run once; the slot comes from menubutton.hakennNo.
		if (time.hakennkaisi == 1)
		{
			time.hakennkaisi = 2;
			this.ii = menubutton.hakennNo;
			this.buttonkyoutuu();
		}
		// Works only after kurimati clears clickwait2, 1.5 s after the panel opens; fusei 99 stops
		// the check below, which needs 0, from reopening it.
		if (time.fusei == 1 && this.clickwait2 == 0 && Input.GetMouseButton(0))
		{
			logowait.AllWait = 0;
			se.toto[1] = 1;
			this.clickwait = 0;
			this.Obj[1].SetActive(false);
			this.Obj[2].SetActive(false);
			time.fusei = 99;
		}
		// Compares now with the stamp saved 60 frames earlier, defaulting to now so a first run
		// never triggers; a smaller now means the clock went back.
		if (Time.frameCount % 60 == 0)
		{
			if (this.now < PlayerPrefs.GetInt("nowPP", this.now) && time.fusei == 0)
			{
				Time.timeScale = 0.3f;
				bgm.Bgm[0] = 1;
				PlayerPrefs.SetInt("fuseiPP", PlayerPrefs.GetInt("fuseiPP", 0) + 1);
				se.toto[30] = 1;
				logowait.AllWait = 0;
				this.Obj[1].SetActive(true);
				this.Obj[2].SetActive(true);
				this.labelfusei.text = "コード：" + (2731 * PlayerPrefs.GetInt("fuseiPP", 0)).ToString();
				string text = string.Empty;
				for (int j = 1; j < 108; j++)
				{
					text = string.Concat(new string[]
					{
						text,
						(suuji.sikinn * j).ToString(),
						";",
						(suuji.meisei * j).ToString(),
						";",
						(suuji.sikinn * j).ToString(),
						";",
						(suuji.tike * j).ToString(),
						";",
						(suuji.enaji * j).ToString(),
						";",
						(suuji.sikinna * j).ToString(),
						";",
						(suuji.meiseia * j).ToString(),
						";",
						(suuji.sikinna * j).ToString(),
						";",
						(suuji.tikea * j).ToString(),
						";",
						(suuji.enajia * j).ToString(),
						";"
					});
				}
				this.labelfusei2.text = text;
				time.fusei = 1;
				this.clickwait = 1;
				this.clickwait2 = 1;
				Invoke("kurimati", 1.5f);
			}
			// The new stamp is saved after display for the next comparison.
			this.label0.text = this.now.ToString() + "\n" + PlayerPrefs.GetInt("nowPP", this.now).ToString();
			PlayerPrefs.SetInt("nowPP", this.now);
		}
	}

	/// <summary>
	/// Returns early while clickwait2 is 1; otherwise closes the result panel and releases
	/// clickwait.
	/// </summary>
	public void hakennowari()
	{
		if (this.clickwait2 == 1)
		{
			return;
		}
		logowait.AllWait = 0;
		se.toto[1] = 1;
		this.clickwait = 0;
		this.kikannhyouji.SetActive(false);
	}

	/// <summary>
	/// If menubutton.hakennkann names this slot, it is cleared and no result is rolled.
	/// </summary>
	private void kikann(int i)
	{
		if (menubutton.hakennkann == i)
		{
			menubutton.hakennkann = 0;
			return;
		}
		if (menubutton.TyuutoNow == 13) menubutton.TyuutoNow = 14;
		this.kikannhyouji4.SetActive(false);
		this.Obj[5].SetActive(false);
		double hrt = hakennitirann.ComputeSuccessRate(menubutton.hakenn[i], datakyara.HAKE[i], 0.0);
		menubutton.hakennNo2 = i;
		this.kikannhyouji.SetActive(true);
		this.kikannhyouji2.SetActive(false);
		this.kikannhyouji3.SetActive(false);
		this.Obj[0].SetActive(false);
		// Int Range excludes the max, so rann is 1 to 99. HAKE of 39 always succeeds with a
		// level-up; otherwise hrt 75 succeeds for rann 1 to 74, 74 of 99 cases.
		int rann = UnityEngine.Random.Range(1, 100);
		if (datakyara.HAKE[i] == 39)
		{
			time.hakennkahi = 1;
			se.toto[11] = 1;
			this.Obj[0].SetActive(true);
			jisseki.hakennzenn++;
			PlayerPrefs.SetInt("hakennzennPP", jisseki.hakennzenn);
			datakyara.Lvmae = datakyara.LV[menubutton.hakenn[i]];
			datakyara.LV[menubutton.hakenn[i]]++;
			datakyara.LvSave(menubutton.hakenn[i]);
			datakyara.LvSet(menubutton.hakenn[i]);
			datakyara.Lvato = datakyara.LV[menubutton.hakenn[i]];
		}
		else if (hrt > rann)
		{
			time.hakennkahi = 1;
			se.toto[11] = 1;
			this.kikannhyouji2.SetActive(true);
			if (menubutton.itirantyuu == 1)
			{
				this.Obj[5].SetActive(true);
			}
			else
			{
				this.kikannhyouji4.SetActive(true);
			}
			jisseki.hakennzenn++;
			PlayerPrefs.SetInt("hakennzennPP", jisseki.hakennzenn);
			suuji.HenndouSikinn(datahakenn.Hsikinn[datakyara.HAKE[i]]);
			// Half the sikinn amount, truncated: 25 gives 12.
			suuji.HenndouMeisei((int)(datahakenn.Hsikinn[datakyara.HAKE[i]] * 0.5f));
			suuji.HenndouTike(datahakenn.Htike[datakyara.HAKE[i]]);
			suuji.HenndouEna(datahakenn.Hena[datakyara.HAKE[i]]);
			suuji.suujisinn = 1;
			datahakenn.Hkuria[datakyara.HAKE[i]]++;
			datakyara.HkennkuriasuuSave(datakyara.HAKE[i]);
			if (time.hakennsukitike == 0)
			{
				// Integer division floors the hours: Htime 7200 gives 16, so rann2 hits for 1 to
				// 15, 15%; under 3600 gives 0 and never hits.
				int kakuritu = datahakenn.Htime[datakyara.HAKE[i]] / 60 / 60 * 8;
				int rann2 = UnityEngine.Random.Range(1, 101);
				if (rann2 < kakuritu)
				{
					menubutton.ZennMesseOpne = 2002;
					time.hakennsukitike = 1;
				}
			}
		}
		else
		{
			time.hakennkahi = 0;
			se.toto[12] = 1;
			this.kikannhyouji3.SetActive(true);
			if (menubutton.itirantyuu == 1)
			{
				this.Obj[5].SetActive(true);
			}
			else
			{
				this.kikannhyouji4.SetActive(true);
			}
		}
		// kurimati reopens clickwait2 after 0.5 s; clickwait stays 1 until hakennowari.
		time.hakennkaisi = 4;
		logowait.AllWait = 1;
		this.clickwait = 1;
		this.clickwait2 = 1;
		Invoke("kurimati", 0.5f);
	}

	private void kurimati()
	{
		this.clickwait2 = 0;
	}

	/// <summary>
	/// Base 1 with stamp now, as Start does, so the next Update shows 1 second.
	/// </summary>
	public void playtimerise()
	{
		se.toto[1] = 1;
		time.nokori[0] = 0;
		time.nokorimoto[0] = time.nokori[0] + 1;
		time.starttime[0] = this.now;
		PlayerPrefs.SetInt("nokoriH[0]", time.nokori[0]);
	}
}
