/*
 * Keeps the player's counters as static fields: rannku, meisei with meisei2, sikinn with sikinn2,
 * tike, enaji and sukiti, plus the per-second increments ending in "a". Start loads them from
 * PlayerPrefs, calls into datakyara and menubutton, then runs jidoujyousyou to add a lump for the
 * seconds since the stored "maenow" time. Update counts PlayTime, adds the increments once per
 * second, runs the three training slots and animates their level badges. suujikousinn redraws the
 * texts, saves everything and starts a rank-up once meisei reaches the threshold from NextRannku.
 * Other classes read and write the statics directly.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public class suuji : MonoBehaviour {
	/// <summary>
	/// Converts between a DateTime and whole seconds since 1970-01-01.
	/// </summary>
	public static class TimeUtil
	{
		private static DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
		public static long GetUnixTime(DateTime dateTime)
		{
			// ToUniversalTime runs before the subtraction so local time is measured against the
			// epoch in UTC; the cast to long drops the fraction, so 12.9 seconds becomes 12.
			return (long)(dateTime.ToUniversalTime() - UnixEpoch).TotalSeconds;
		}
		public static DateTime GetDateTime(long unixTime)
		{
			return UnixEpoch.AddSeconds(unixTime);
		}
	}
    /// <summary>
    /// Index roles set by this class: [0] is the rank-up panel, [1] is scaled by iTween, [2] gives
    /// the spawn position, [3] is tested before se.toto[4], and [4] and [5] are turned off once
    /// meisei2 or sikinn2 reaches 1000.
    /// </summary>
    public GameObject[] SuujiObj;
    /// <summary>
    /// [0] shows the rank change, [1] the rank-up rewards, [2] the elapsed time, [3] the enaji
    /// gain, [4] to [7] the rate and maximum hours, and [8] and [9] sukiti.
    /// </summary>
    public Text[] SuujiTxt;

    /// <summary>
    /// Counted up once per second of Update and stored under PlayTimePP.
    /// </summary>
    public static int PlayTime = 0;

public Text rannkut;
public Text meiseit;
public Text sikinnt;
public Text tiket;
public Text enajit;

public static int rannku;
public static int meisei;
/// <summary>
/// meisei2 counts whole units of 100000000 and meisei holds the remainder, so meisei 5 with meisei2
/// 3 stands for 300000005.
/// </summary>
public static int meisei2;
public static int sikinn;
/// <summary>
/// Same split as meisei2: sikinn2 counts the hundreds of millions above sikinn.
/// </summary>
public static int sikinn2;
public static int tike;
public static int enaji;
public static int sukiti;
/// <summary>
/// The increments ending in "a" are added each second in Update and multiplied by the catch-up
/// count in jidoujyousyou; rannkua is only written to PlayerPrefs.
/// </summary>
public static int rannkua;
public static int meiseia;
public static int sikinna;
public static int tikea;
public static int enajia;

/// <summary>
/// One-second countdown for the gain tick; timeleftP runs the PlayTime countdown.
/// </summary>
private float timeleft;
private float timeleft2;
private float timeleft3;
private float timeleftP;

/// <summary>
/// These arrays are indexed by training slot 1 to 3, since every loop over them runs from 1 to 3.
/// </summary>
private float[] timeleftk = new float[4];
private int[] maeLv = new int[4];
/// <summary>
/// Exp per tick for each slot, set by kunnrennjyousyou and reused by jidoujyousyou.
/// </summary>
public static float[] exp = new float[4];

public GameObject[] kLv;
/// <summary>
/// Stage of the level badge animation per slot: 0 idle, then 1 to 5 as worked out in Update.
/// </summary>
private int[] Lvgo = new int[4];

/// <summary>
/// Delay passed to Invoke for kurimati after a rank-up: 0.05 while two touches or the right mouse
/// button hold, otherwise 0.2.
/// </summary>
private float kurimatiW = 0;

/// <summary>
/// When set to 1, the next Update redraws the counters once and clears it.
/// </summary>
public static int suujisinn = 0;

private float limi;
private int limi2;
private int limi3;
private int limi4;

        /// <summary>
        /// jyousyousettei derives the "ak" values; the "ak2" values are added to them there but are
        /// not assigned in this class.
        /// </summary>
        public static int meiseiak;
        public static int sikinnak;
        public static int tikeak;
        public static int enajiak;

        public static int meiseiak2;
        public static int sikinnak2;
        public static int tikeak2;
        public static int enajiak2;
        /// <summary>
        /// Rank-up threshold in the same split as meisei: Rnext2 counts units of 100000000 and
        /// Rnext holds the rest.
        /// </summary>
        public static int Rnext;
        public static int Rnext2;
        public static int RunkBato = 0;

public Text sokudo;

        /// <summary>
        /// RankUpGo is 1 while the rank-up panel waits for input; RankUpGo2 is 1 until kurimati
        /// runs, which holds back the next dismiss.
        /// </summary>
        public static int RankUpGo = 0;
        public static int RankUpGo2 = 0;
        /// <summary>
        /// houtiritu is 40 plus reakuria, the percentage of elapsed seconds paid out as ticks in
        /// jidoujyousyou.
        /// </summary>
        public static int houtiritu;
        public static int reakuria;

/// <summary>
/// Set to 1 once jidoujyousyou has run from Start, so a resume repeats the catch-up only after that
/// first run.
/// </summary>
public static int syokai = 0;

        /// <summary>
        /// Working fields for tokei, which splits duration into niti, jikann, funn and byou and
        /// builds labeljikann.
        /// </summary>
        private int now;
        private int duration;
        private int niti;
        private int jikann;
        private int funn;
        private int byou;
        private string labeljikann;

	/// <summary>
	/// The order matters: the counters and rates are loaded, and kunnrenn and kUpgure are read from
	/// PlayerPrefs, before jidoujyousyou uses them.
	/// </summary>
	void Start () {

        PlayTime = PlayerPrefs.GetInt("PlayTimePP", 0);


        rannku = PlayerPrefs.GetInt("rannku", 1);
        meisei = PlayerPrefs.GetInt("meisei", 0);
        meisei2 = PlayerPrefs.GetInt("meisei2", 0);
        sikinn = PlayerPrefs.GetInt("sikinn", 20);
        sikinn2 = PlayerPrefs.GetInt("sikinn2", 0);
        tike = PlayerPrefs.GetInt("tike", 3);
        enaji = PlayerPrefs.GetInt("enaji", 5);
        sukiti = PlayerPrefs.GetInt("sukiti", 0);

        suujikousinn();

        suujiagesettei();

        // Moves whole hundreds of millions into meisei2; for meisei 250000000, meiseizouka is 2,
        // meisei2 rises by 2 and meisei becomes 50000000.
        if (meisei >= 100000000)
        {
            int meiseizouka = (int)(meisei * 0.00000001);
            meisei2 += meiseizouka;
            meisei -= meiseizouka * 100000000;
            PlayerPrefs.SetInt("meisei", meisei);
            PlayerPrefs.SetInt("meisei2", meisei2);
        }

        if (sikinn >= 100000000)
        {
            int sikinnzouka = (int)(sikinn * 0.00000001);
            sikinn2 += sikinnzouka;
            sikinn -= sikinnzouka * 100000000;
            PlayerPrefs.SetInt("sikinn", sikinn);
            PlayerPrefs.SetInt("sikinn2", sikinn2);
        }

        // Every load for indices 1 to 399 finishes before the first save begins.
        for (int s = 1; s <= 399; s++)
        {
            datakyara.BatorukuriasuuLoad(s);
        }
        for (int a = 1; a <= 399; a++)
        {
            datakyara.BatorukuriasuuSave(a);
        }
        datakyara.DataBase();
        // For each index from 1 to 60 the calls run in load, save, set order for the level and
        // then load, save for exp.
        for (int n = 1; n <= 60; n++)
        {
            datakyara.LvLoad(n);
            datakyara.LvSave(n);
            datakyara.LvSet(n);
            datakyara.ExpLoad(n);
            datakyara.ExpSave(n);
        }
        for (int i = 1; i <= 3; i++)
        {
            // When the key is missing, the value already in kunnrenn[i] is kept.
            menubutton.kunnrenn[i] = PlayerPrefs.GetInt("kunnrenn" + i, menubutton.kunnrenn[i]);
        }

        for (int k = 1; k <= 3; k++)
        {
            menubutton.Upgure[k] = PlayerPrefs.GetInt("UpgurePP" + k, 0);
        }

        for (int j = 1; j <= 3; j++)
        {
            menubutton.kUpgure[j] = PlayerPrefs.GetInt("kUpgurePP" + j, 0);
        }

        jidoujyousyou();
    }

    /// <summary>
    /// Pays out time spent away: each elapsed second counts as houtiritu percent of a tick, capped
    /// at 24 plus reakuria hours.
    /// </summary>
    private void jidoujyousyou()
    {

        // Runs first so that reakuria and houtiritu are current before the cap and the count use
        // them.
        houtijyousyou();

        time.hakennsukitike = 0;

        now = (int)TimeUtil.GetUnixTime(System.DateTime.Now);
        // With no stored "maenow", the default is now, so kankaku is 0.
        int before = PlayerPrefs.GetInt("maenow", now);
        int kankaku = now - before;
        duration = kankaku;
        // tokei consumes duration while building labeljikann for SuujiTxt[2]; the uncapped kankaku
        // is what gets shown.
        tokei(0);
        string setsumei = labeljikann;
        SuujiTxt[2].text = setsumei.ToString();

        // With reakuria 3, the cap is 27 hours, which is 97200 seconds.
        if ((24 + reakuria) * 60 * 60 < kankaku)
        {
            kankaku = (24 + reakuria) * 60 * 60;
        }

        int count = 0;
        // Truncates and then adds 1, so even zero seconds gives one tick; 1000 seconds at 40
        // percent gives 400 plus 1, which is 401.
        count = (int)(kankaku * (houtiritu * 0.01f)) + 1;
        // A negative kankaku, from a clock set back, drops count to 0; for example -10 seconds
        // gives -4 plus 1, which is -3, so count becomes 0.
        if(count < 0)
        {
            count = 0;
        }

            HenndouMeisei(meiseia * count);
            HenndouSikinn(sikinna * count);
            HenndouTike(tikea * count);
            HenndouEna(enajia * count);
            SuujiTxt[3].text = "エナ上昇:" + (enajia * count).ToString();
            suujikousinn();

            // kunnrennjyousyou refreshes exp[i] for active slots first; Expkeisann then runs for
            // all three slots with exp[i] times count.
            for (int i = 1; i <= 3; i++)
            {
                if (menubutton.kunnrenn[i] > 0 && menubutton.kUpgure[i] > 0)
                {
                    kunnrennjyousyou(i);
                }
                datakyara.Expkeisann(menubutton.kunnrenn[i], (int)exp[i] * count);
            }

        syokai = 1;

    }

    /// <summary>
    /// On resume, the catch-up is repeated only if syokai shows that Start has already run it once.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            Debug.Log("applicationWillResignActive or onPause");
        }
        else
        {
            if (syokai == 1)
            {
                jidoujyousyou();
            }
            Debug.Log("applicationDidBecomeActive or onResume");
        }
    }

    /// <summary>
    /// reakuria counts the Bkuria entries at 1 or more in 101 to 139 and 301 to 398, since both
    /// upper bounds are exclusive; five such entries give 45 percent and up to 29 hours.
    /// </summary>
    public void houtijyousyou()
    {
        reakuria = 0;

        for (int  i= 101; i < 140; i++)
        {
            if (databatoru.Bkuria[i] >= 1)
            {
                reakuria++;
            }
        }

        for (int i = 301; i < 399; i++)
        {
            if (databatoru.Bkuria[i] >= 1)
            {
                reakuria++;
            }
        }

        houtiritu = 40 + reakuria;
        SuujiTxt[4].text = houtiritu.ToString() + "%";
        SuujiTxt[5].text = "(最長" + (24 + reakuria) + "時間まで)";

        SuujiTxt[6].text = houtiritu.ToString() + "%";
        SuujiTxt[7].text = "(最長" + (24 + reakuria) + "時間まで)";

        
    }

    /// <summary>
    /// Splits duration into days, hours, minutes and seconds, lowering duration as it goes; 90061
    /// gives 1日01時間01分01秒, and the leading units that are zero are left out of the label.
    /// </summary>
    public void tokei(int i)
    {
        niti = 0;
        jikann = 0;
        funn = 0;
        byou = 0;

        if (duration >= 60 * 60 * 24) //1日=86400秒
        {
            niti = duration / (60 * 60 * 24);
            duration = duration - (niti * 60 * 60 * 24);
        }
        else
        {
            niti = 0;
        }

        if (duration >= 60 * 60)　//1時間＝3600秒
        {
            jikann = duration / (60 * 60);
            duration = duration - (jikann * 60 * 60);
        }
        else
        {
            jikann = 0;
        }

        if (duration >= 60)　//1分＝60秒
        {
            funn = duration / (60);
            byou = duration - (funn * 60);
        }
        else
        {
            byou = duration;
        }

        if (niti > 0)
        {
            labeljikann = niti.ToString() + "日" + jikann.ToString("00") + "時間" + funn.ToString("00") + "分" + byou.ToString("00") + "秒";
        }
        else if (jikann > 0)
        {
            labeljikann = jikann.ToString() + "時間" + funn.ToString("00") + "分" + byou.ToString("00") + "秒";
        }
        else if (funn > 0)
        {
            labeljikann = funn.ToString("0") + "分" + byou.ToString("00") + "秒";
        }
        else
        {
            labeljikann = byou.ToString("00") + "秒";
        }

    }

    /// <summary>
    /// PlayTime counts up before the early returns, so it keeps running while gains pause when
    /// TyuutoNow is 0 or fusei is 1.
    /// </summary>
    void Update () {

        timeleftP -= Time.deltaTime;
        if (timeleftP <= 0)
        {
            timeleftP = 1.0f;
            PlayTime++;
            PlayerPrefs.SetInt("PlayTimePP", PlayTime);
        }

        if (menubutton.TyuutoNow == 0)
        {
            return;
        }

        if (time.fusei == 1)
        {
            return;
        }

        timeleft -= Time.deltaTime;
		// Reset to 1.0 instead of adding 1.0, so any time left over in a long frame is dropped.
		if (timeleft <= 0) {
                timeleft = 1.0f;
                        HenndouMeisei(meiseia);
                        HenndouSikinn(sikinna);
                        HenndouTike(tikea);
                        HenndouEna(enajia);
                        suujikousinn();
		}

        if (suujisinn == 1)
        {
            suujikousinn();
            suujisinn = 0;
        }

            // Runs every frame; kunnrennjyousyou handles its own one-second timer per slot.
            for (int i = 1; i <= 3; i++)
        {
            if (menubutton.kunnrenn[i] > 0 && menubutton.kUpgure[i] > 0)
            {
                kunnrennjyousyou(i);
            }
        }

        // Badge pop, starting from the 0.46 scale restored at stage 5: stage 1 grows y at 2 per
        // second until it passes 0.56, stage 2 shrinks at 2 until under 0.36, stage 3 grows at 1
        // until over 0.5, stage 4 shrinks at 0.3 until under 0.42, and stage 5 resets and hides
        // the badge.
        for (int i = 1; i <= 3; i++)
        {
            if (Lvgo[i] >= 1)
            {
                if (Lvgo[i] == 5)
                {
                    Lvgo[i] = 0;
                    kLv[i].transform.localScale = new Vector3(0.46f, 0.46f, 0.46f);
                    kLv[i].SetActive(false);
                }
                else if (kLv[i].transform.localScale.y < 0.42 && Lvgo[i] == 4)
                {
                    Lvgo[i] = 5;
                }
                else if (Lvgo[i] == 4)
                {
                    kLv[i].transform.localScale = new Vector3(kLv[i].transform.localScale.x, kLv[i].transform.localScale.y - Time.deltaTime * 0.3f, kLv[i].transform.localScale.z);
                }
                else if (kLv[i].transform.localScale.y > 0.5 && Lvgo[i] == 3)
                {
                    Lvgo[i] = 4;
                }
                else if (kLv[i].transform.localScale.y < 0.36 || Lvgo[i] == 3)
                {
                    Lvgo[i] = 3;
                    kLv[i].transform.localScale = new Vector3(kLv[i].transform.localScale.x, kLv[i].transform.localScale.y + Time.deltaTime * 1.0f, kLv[i].transform.localScale.z);
                }
                else if (kLv[i].transform.localScale.y > 0.56 || Lvgo[i] == 2)
                {
                    Lvgo[i] = 2;
                    kLv[i].transform.localScale = new Vector3(kLv[i].transform.localScale.x, kLv[i].transform.localScale.y - Time.deltaTime * 2.0f, kLv[i].transform.localScale.z);
                }
                else if (Lvgo[i] == 1)
                {
                    kLv[i].transform.localScale = new Vector3(kLv[i].transform.localScale.x, kLv[i].transform.localScale.y + Time.deltaTime * 2.0f, kLv[i].transform.localScale.z);
                }

            }
        }

        // Holding two or more touches or the right mouse button dismisses the rank-up each frame
        // with the short 0.05 delay, so several ranks can follow quickly; a single touch only sets
        // the delay to 0.2.
        if(RankUpGo == 1 && RankUpGo2 == 0)
        {
           if(Input.touchCount > 0 || Input.GetMouseButton(1))
            {
                Touch[] touch = Input.touches;
                if(touch.Length >= 2 || Input.GetMouseButton(1))
                {
                    kurimatiW = 0.05f;
                    button();
                }
                else
                {
                    kurimatiW = 0.2f;
                }
            }
        }
    }

    /// <summary>
    /// Dismisses the rank-up panel; if meisei still meets the next threshold, the next rank-up
    /// starts at once instead of the panel closing.
    /// </summary>
    public void button()
    {
        if (RankUpGo == 1 && RankUpGo2 == 0)
        {
            if(menubutton.ZennMesseOpne == 0)
            {
                se.toto[1] = 1;
            }
            RankUpGo = 0;

            NextRannku();

if (rannku % 10 == 0 && rannku < 160)
        {
            menubutton.ZennMesseOpne = 114514;
        }


            // Compares the split values: Rnext2 0 with Rnext 5000 is met by meisei 6000 or by any
            // meisei2 above 0, while Rnext2 2 with meisei2 2 needs meisei at least Rnext.
            if (Rnext2 == 0 || meisei2 >= Rnext2)
            {
                if (Rnext <= meisei || meisei2 > Rnext2)
                {
                    RankUpJikkou();
                }
                else
                {
                    SuujiObj[0].SetActive(false);
                    // Clears the AllWait that RankUpJikkou set, so RankUpHanntei can act again.
                    logowait.AllWait = 0;
                    kurimatiW = 0.2f;
                }
            }
            else
            {
                SuujiObj[0].SetActive(false);
                logowait.AllWait = 0;
                kurimatiW = 0.2f;
            }
        }
    }

    /// <summary>
    /// Sets exp[i] from the slot's kUpgure level and, once per second, adds it through Expkeisann,
    /// then starts the badge animation if the level changed.
    /// </summary>
    void kunnrennjyousyou(int i)
    {
        double onn = 10;
        if(menubutton.kUpgure[i] >= 30)
        {
            onn = 0.1d;
        }
        else if (menubutton.kUpgure[i] >= 20)
        {
            onn = 0.5d - ((menubutton.kUpgure[i] - 20) * 0.04d);
        }
        else if (menubutton.kUpgure[i] >= 10)
        {
            onn = 1 - ((menubutton.kUpgure[i] - 10) * 0.05d);
        }
        else if (menubutton.kUpgure[i] < 10)
        {
            onn = 2 - (menubutton.kUpgure[i] * 0.1d);
        }

        // This value of onn is the one used below: 0.1 from level 10 up, otherwise 1 minus a tenth
        // per level.
        if (menubutton.kUpgure[i] >= 10)
        {
            onn = 0.1d;
        }
        else
        {
            onn = 1 - (menubutton.kUpgure[i] * 0.1d);
        }

        // From level 10, exptokusei is 1 plus the levels past 10, plus level past c times c/10 for
        // each step c of 20 to 190 reached; level 25 gives 1 plus 15 plus 5 times 2, which is 26,
        // and exp is 260.
        int exptokusei = 1;
        if (menubutton.kUpgure[i] >= 10)
        {
            exptokusei = 1 + (int)((menubutton.kUpgure[i] - 10) * 1.0f);
        }
        // From level 150, the step sum is fixed at level 150 and each level above 149 adds 50.
        if (menubutton.kUpgure[i] >= 150)
        {

                for (int c = 20; c < 200; c = c + 10)
                {
                    if (150 >= c)
                    {
                        exptokusei = exptokusei + (150 - c) * (int)(c * 0.1f);
                    }
                }
                exptokusei = exptokusei + (menubutton.kUpgure[i] - 149) * 50;

        }
        else
        {
        
                for (int c = 20; c < 200; c = c + 10)
                {
                    if (menubutton.kUpgure[i] >= c)
                    {
                        exptokusei = exptokusei + (menubutton.kUpgure[i] - c) * (int)(c * 0.1f);
                    }
                }
        }

        float expkari = 1f;
        // Below level 10, exp comes out near the level itself: at level 5 onn is 0.5, expkari is
        // 2.5 and exp[i] is 2.5 times 2, which is 5.
        if (menubutton.kUpgure[i] < 10)
        {
            expkari = (float)(menubutton.kUpgure[i] / (1.0d / onn));
            exptokusei = (int)expkari;
            if (exptokusei <= 0)
            {
                exptokusei = 1;
            }
        }

        exp[i] = (float)(exptokusei * (1.0d / onn));
        if (menubutton.kUpgure[i] >= 8)
        {
            exp[i] = (int)(exptokusei * (1.0d / onn));
        }
        if (menubutton.kUpgure[i] < 10)
        {
            exp[i] = (float)(expkari * (1.0d / onn));
        }

        // Sets the timer period to one second; exptokusei is the whole-number part of exp[i].
        onn = 1d;
        exptokusei = (int)exp[i];
        
            timeleftk[i] -= Time.deltaTime;
            if (timeleftk[i] <= 0)
            {
                timeleftk[i] = (float)onn;
                // The level before the gain is kept so that a level-up can be detected after
                // Expkeisann.
                maeLv[i] = datakyara.LV[menubutton.kunnrenn[i]];
                datakyara.Expkeisann(menubutton.kunnrenn[i], exptokusei);
                if (maeLv[i] != datakyara.LV[menubutton.kunnrenn[i]])
                {
                    if (SuujiObj[3].activeSelf == true)
                    {
                        se.toto[4] = 1;
                    }
                    Lvgo[i] = 1;
                    kLv[i].SetActive(true);
                }
            }

       
    }

    /// <summary>
    /// Clamps the capped counters, redraws every text, saves all values to PlayerPrefs and finally
    /// checks whether the rank threshold has been reached.
    /// </summary>
    void suujikousinn()
    {

        {

            if (rannku >= 1000)
            {
                rannkut.text = rannku.ToString();
            }
            else
            {
                rannkut.text = " " + rannku.ToString();
            }

            if (jisseki.sikinnzenn > 2000000000)
            {
                jisseki.sikinnzenn = 2000000000;
            }
            if (tike > 999999999)
            {
                tike = 999999999;
            }
            if (enaji > 999999999)
            {
                enaji = 999999999;
            }

            // SuujiObj[4] is only turned off here, while SuujiObj[5] below is turned back on under
            // 1000.
            if (meisei2 >= 1000)
            {
                SuujiObj[4].SetActive(false);
            }

            if (meisei2 >= 10)
            {
                // Joins the high part to the zero-padded low part: meisei2 12 with meisei 3456789
                // shows 1,203,456,789, and meisei2 3 shows 303,456,789.
                meiseit.text = meisei2.ToString().Substring(0, meisei2.ToString().Length - 1) + "," + meisei2.ToString().Substring(meisei2.ToString().Length - 1, 1) + meisei.ToString("00,000,000");
            }
            else if (meisei2 >= 1)
            {
                meiseit.text = (meisei2.ToString()) + meisei.ToString("00,000,000");
            }
            else
            {
                meiseit.text = meisei.ToString("N0");
            }

            if (sikinn2 >= 1000)
            {
                SuujiObj[5].SetActive(false);
            }
            else
            {
                SuujiObj[5].SetActive(true);
            }

            if (sikinn2 >= 10)
            {
                sikinnt.text = sikinn2.ToString().Substring(0, sikinn2.ToString().Length - 1) + "," + sikinn2.ToString().Substring(sikinn2.ToString().Length - 1, 1) + sikinn.ToString("00,000,000");
            }
            else if (sikinn2 >= 1)
            {
                sikinnt.text = (sikinn2.ToString()) + sikinn.ToString("00,000,000");
            }
            else
            {
                sikinnt.text = sikinn.ToString("N0");
            }

            tiket.text = tike.ToString("N0");
            enajit.text = enaji.ToString("N0");

            SuujiTxt[8].text = sukiti.ToString();
            SuujiTxt[9].text = sukiti.ToString();
                

            PlayerPrefs.SetInt("rannku", rannku);
            PlayerPrefs.SetInt("meisei", meisei);
            PlayerPrefs.SetInt("meisei2", meisei2);
            PlayerPrefs.SetInt("sikinn", sikinn);
            PlayerPrefs.SetInt("sikinn2", sikinn2);
            PlayerPrefs.SetInt("tike", tike);
            PlayerPrefs.SetInt("enaji", enaji);
            PlayerPrefs.SetInt("sukiti", sukiti);
            PlayerPrefs.SetInt("sikinnzennPP", jisseki.sikinnzenn);
            // Same two-part comparison as in button; RankUpHanntei then decides whether a rank-up
            // may start now.
            NextRannku();
            if (Rnext2 == 0 || meisei2 >= Rnext2)
            {
                if(Rnext <= meisei || meisei2 > Rnext2)
                {
                    RankUpHanntei();
                }
            }
        }
    }

    /// <summary>
    /// Sets the meisei needed for the next rank; below 34 it is rank squared times 30 plus 10, so
    /// rank 10 needs 3010, and higher bands raise the multiplier.
    /// </summary>
    public static void NextRannku()
    {
        if(rannku >= 2582)
        {
            // From rank 2582 the value is computed in millions: rank 2582 gives 2000, split into
            // Rnext2 20 and Rnext 0, that is 2000000000, just above the 1998468310 of rank 2581.
            Rnext = (int)(rannku * rannku * (3+ ((rannku - 2581)*(rannku - 2581) * 0.0001f)) * 0.0001);
            Rnext2 = (int)(Rnext * 0.01f);
            Rnext = ((Rnext * 10000) - (Rnext2 * (1000000))) * 100;
            return;
        }
        else if (rannku >= 999)
        {
            Rnext = rannku * rannku * 30 * 10 + 10;
        }
        else if (rannku >= 899)
        {
            Rnext = rannku * rannku * 30 * 9 + 10;
        }
        else if (rannku >= 799)
        {
            Rnext = rannku * rannku * 30 * 8 + 10;
        }
        else if (rannku >= 699)
        {
            Rnext = rannku * rannku * 30 * 7 + 10;
        }
        else if (rannku >= 599)
        {
            Rnext = rannku * rannku * 30 * 6 + 10;
        }
        else if (rannku >= 499)
        {
            Rnext = rannku * rannku * 30 * 5 + 10;
        }
        else if (rannku >= 399)
        {
            Rnext = rannku * rannku * 30 * 4 + 10;
        }
        else if (rannku >= 299)
        {
            Rnext = rannku * rannku * 30 * 3 + 10;
        }
        else if (rannku >= 149)
        {
            Rnext = (int)(rannku * rannku * 30 * 2.5 + 10);
        }
        else if (rannku >= 49)
        {
            Rnext = rannku * rannku * 30 * 2 + 10;
        }
        else if (rannku >= 39)
        {
            Rnext = (int)(rannku * rannku * 30 * 1.5 + 10);
        }
        else if (rannku >= 34)
        {
            Rnext = (int)(rannku * rannku * 30 * 1.2 + 10);
        }
        else
        {
            Rnext = rannku * rannku * 30 + 10;
        }

        Rnext2 = 0;
        // Splits at 100000000 as for meisei; rank 999 needs 299400310, which becomes Rnext2 2 and
        // Rnext 99400310.
        if (Rnext >= 100000000)
        {
            Rnext2 = (int)(Rnext * 0.00000001f);
            Rnext -= Rnext2 * 100000000;
        }
    }

    void RankUpHanntei()
    {
        // A rank-up starts only when none is pending, no other wait flag is set and the splash
        // screen is gone.
        if (RankUpGo == 0 && menubutton.kikanntome == 0 && logowait.AllWait == 0 && osikko.osiko == 0 && Application.isShowingSplashScreen == false)
        {
            RankUpJikkou();
        }
    }

    /// <summary>
    /// Raises the rank by one, shows the panel with a pop, pays sikinn, tike and enaji rewards and
    /// spawns the skillAttack prefab.
    /// </summary>
    void RankUpJikkou()
    {
        // The 0.05 delay marks quick chaining, and se.toto[25] is skipped then.
        if (kurimatiW != 0.05f)
        {
            se.toto[25] = 1;
        }
        rannku++;
        RunkBato = 1;
        RankUpGo = 1;
        logowait.AllWait = 1;
        SuujiObj[0].SetActive(true);
        SuujiTxt[0].text = (rannku - 1).ToString() + " → " + rannku.ToString();
        iTween.ScaleTo(SuujiObj[1].gameObject, iTween.Hash("x", 3.0f, "y", 3.0f, "time", 0.1f));
        iTween.ScaleTo(SuujiObj[1].gameObject, iTween.Hash("x", 1.0f, "y", 1.0f, "delay", 0.1, "time", 0.2f));

        // Rank 20 gives 200 plus 600, which is 800, for houshu, 20 for tiketoku and 50 plus 300,
        // which is 350, for energytoku.
        int houshu = (int)(rannku * rannku * 0.50f);
        if (rannku < 5)
        {
            houshu = houshu + 50;
        }
        else if (rannku < 10)
        {
            houshu = houshu + 200;
        }
        else if (rannku < 15)
        {
            houshu = houshu + 400;
        }
        else
        {
            houshu = houshu + 600;
        }

        int tiketoku;
        if (rannku >= 100)
        {
            tiketoku = rannku * 3;
        }
        else if (rannku >= 50)
        {
            tiketoku = rannku * 2;
        }
        else
        {
            tiketoku = rannku;
        }

        int energytoku = (int)(rannku * rannku * 0.125f);
        if (rannku < 5)
        {
            energytoku = energytoku + 30;
        }
        else if (rannku < 10)
        {
            energytoku = energytoku + 100;
        }
        else if (rannku < 15)
        {
            energytoku = energytoku + 200;
        }
        else
        {
            energytoku = energytoku + 300;
        }

        // From rank 2582, houshu and energytoku are tripled and tiketoku is multiplied by six.
        if(rannku >= 2582)
        {
            houshu *= 3;
            tiketoku *= 6;
            energytoku *= 3;
        }

        SuujiTxt[1].text = "資金：" + houshu.ToString() + "\nガチャチケ：" + tiketoku.ToString() + "\nエナジー：" + energytoku.ToString();

        HenndouSikinn(houshu);
        HenndouTike(tiketoku);
        HenndouEna(energytoku);

        GameObject Attack = (GameObject)Resources.Load("Prefabs/skillAttack");
        Attack.transform.position = SuujiObj[2].transform.position;
        GameObject.Instantiate(Attack, Attack.transform.position, Quaternion.identity);

        // Blocks button until kurimati clears it after kurimatiW seconds.
        RankUpGo2 = 1;

        Invoke("kurimati", kurimatiW);
        // RankUpGo is already 1 here, so the rank-up check inside suujikousinn cannot start a
        // second rank-up.
        suujikousinn();

        if (rannku == 3)
        {
            menubutton.ZennMesseOpne = 203;
        }
        else if (rannku == 5)
        {
            menubutton.ZennMesseOpne = 202;
        }
        else if (rannku == 7)
        {
            menubutton.ZennMesseOpne = 201;
        }
        else if (rannku == 9)
        {
            menubutton.ZennMesseOpne = 204;
        }
        else if (rannku == 15)
        {
            menubutton.ZennMesseOpne = 206;
        }
    }
    /// <summary>
    /// Ends the dismiss lock set by RankUpJikkou.
    /// </summary>
    void kurimati()
    {
        RankUpGo2 = 0;
    }

    /// <summary>
    /// Reads the stored increments and writes them straight back together with the current rannkua.
    /// </summary>
    void suujiagesettei()
    {
        meiseia = PlayerPrefs.GetInt("meiseia", 0);
        sikinna = PlayerPrefs.GetInt("sikinna", 0);
        tikea = PlayerPrefs.GetInt("tikea", 0);
        enajia = PlayerPrefs.GetInt("enajia", 0);

        PlayerPrefs.SetInt("rannkua", rannkua);
        PlayerPrefs.SetInt("meiseia", meiseia);
        PlayerPrefs.SetInt("sikinna", sikinna);
        PlayerPrefs.SetInt("tikea", tikea);
        PlayerPrefs.SetInt("enajia", enajia);
    }

    /// <summary>
    /// Derives the per-second increments from the SE, KI and SY values of datakyara entry
    /// menubutton.kannbann, with integer division and a slower rate past each breakpoint.
    /// </summary>
    public static void jyousyousettei()
    {
        
            tikeak = datakyara.KI[menubutton.kannbann] / 500;

        
        // The two pieces meet at 30000, where both give 1000; SE plus KI of 36500 gives 1000 plus
        // 130, which is 1130.
        if (datakyara.SE[menubutton.kannbann] + datakyara.KI[menubutton.kannbann] >= 30000)
        {
            sikinnak = 1000 + ((datakyara.SE[menubutton.kannbann] + datakyara.KI[menubutton.kannbann] - 30000) / 50);
        }
        else
        {
            sikinnak = (datakyara.SE[menubutton.kannbann] + datakyara.KI[menubutton.kannbann]) / 30;
        }

        // Both pieces give 500 at 15000; SE 16500 gives 500 plus 5, which is 505.
        if (datakyara.SE[menubutton.kannbann] >= 15000)
        {
            meiseiak = 500 + ((datakyara.SE[menubutton.kannbann] - 15000) / 300);
        }
        else
        {
            meiseiak = datakyara.SE[menubutton.kannbann] / 30;
        }

        // The pieces meet at 120000, where 10 plus 119000/200 is 605.
        if (datakyara.SY[menubutton.kannbann] >= 120000)
        {
            enajiak = 605 + ((datakyara.SY[menubutton.kannbann] - 120000) / 3000);
        }
        else if(datakyara.SY[menubutton.kannbann] >= 1000)
        {
            enajiak = 10 + ((datakyara.SY[menubutton.kannbann] - 1000) / 200);
        }
        else
        {
            enajiak = datakyara.SY[menubutton.kannbann] / 100;
        }

            meiseia = meiseiak + meiseiak2;
            sikinna = sikinnak + sikinnak2;
            tikea = tikeak + tikeak2;
            enajia = enajiak + enajiak2;

        PlayerPrefs.SetInt("meiseia", meiseia);
        PlayerPrefs.SetInt("sikinna", sikinna);
        PlayerPrefs.SetInt("tikea", tikea);
        PlayerPrefs.SetInt("enajia", enajia);
    }

    /// <summary>
    /// Input of 100000000 or more, or below 0, is added as exactly 100000000, so one carry keeps
    /// meisei under 100000000; 99999990 plus 20 gives meisei 10 with meisei2 up by 1.
    /// </summary>
    public static void HenndouMeisei(int i)
    {
        int syou = i;
        if (i >= 100000000 || i < 0)
        {
            syou = 100000000;
        }
        meisei += syou;
        if (meisei >= 100000000)
        {
            meisei -= 100000000;
            meisei2 += 1;
        }
    }
    /// <summary>
    /// Large amounts go to both parts: 250000005 adds 2 to sikinn2 and 50000005 to sikinn; negative
    /// input is counted as 2000000000.
    /// </summary>
    public static void HenndouSikinn(int i)
    {
        int syou = i;
        if (syou < 0)
        {
            syou = 2000000000;
        }
        if (syou >= 100000000)
        {
            Debug.Log("sikinn:" + sikinn);
            Debug.Log("sikinn2:" + sikinn2);
            int ske = (int)(syou * 0.00000001);
            sikinn2 += ske;
            sikinn += syou - (ske * 100000000);
            Debug.Log("sikinn:" + sikinn);
            Debug.Log("sikinn2:" + sikinn2);
            Debug.Log("zou2:" + ske);
            Debug.Log("(zou2 * 100000000):" + (ske * 100000000));
            Debug.Log("(zouka - (zou2 * 100000000)):" + (syou - (ske * 100000000)));
        }
        else
        {
            sikinn += syou;
        }
        // Running total of sikinn received, worked out in long and capped at 2000000000.
        jisseki.sikinnzenn = (int)Math.Min(2000000000L, (long)jisseki.sikinnzenn + syou);

        if (sikinn >= 100000000)
        {
            sikinn -= 100000000;
            sikinn2 += 1;
        }
    }

    /// <summary>
    /// Subtracts with a borrow: sikinn 30 with sikinn2 1 minus 50 gives sikinn 99999980 and sikinn2
    /// 0.
    /// </summary>
    public static void SikinnHeri(int i)
    {
        int syou = i;
        if (i >= 100000000)
        {
            int ske = (int)(i * 0.00000001);
            sikinn2 -= ske;
            syou = i - (ske * 100000000);
        }
        sikinn -= syou;
        if (sikinn < 0)
        {
            sikinn2 -= 1;
            sikinn += 100000000;
        }
    }

    public static void HenndouTike(int i)
    {

        long a = tike + i;

        if (a < 0)
        {
            tike = 999999999;
        }
        else if (a > 999999999)
        {
            tike = 999999999;
        }
        else
        {
            tike += i;
        }
    }

    public static void HenndouEna(int i)
    {

        long a = enaji + i;

        if (a < 0)
        {
            enaji = 999999999;
        }
        else if (a > 999999999)
        {
            enaji = 999999999;
        }
        else
        {
            enaji += i;
        }
    }

    /// <summary>
    /// Unlike the other counters, sukiti gets no cap here.
    /// </summary>
    public static void HenndouSukiti(int i)
    {
        sukiti += i;
    }
}
