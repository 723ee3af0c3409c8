/*
 * Sets up the menu screen of a Unity game when the scene starts. Start reads saved options and
 * progress from PlayerPrefs, loads and re-saves character data, works out how many characters are
 * unlocked, and turns UI objects on or off to match. Many fields are static, so other code reads
 * and writes the same values, such as TyuutoNow, kikanntome and logowait.AllWait. Start calls
 * MaxLvSettei and syanameH while loading and riarukakuninn last. riarukakuninn runs a once-per-day
 * path, fills the three training slot labels and shows a countdown during a timed event hour.
 */
using UnityEngine;
using TMPro;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class menubutton : MonoBehaviour
{
 GameObject[] bobj = new GameObject[410];
 int thresholdLong=20;
 public static int ataru;
 public TextMeshProUGUI heruputxt;
 public TextMeshProUGUI keytxt;
 public TextMeshProUGUI[] geritxt;
 public GameObject exGO;
 public Sprite[] kyaraIcon;    //キャラクター画像;
 public GameObject[] MenuObj;   //ゲームオブジェクト;
 public Text[] MenuTxt;        //テキスト;
 public GameObject[] tuikakyara;   //とりもりょう;

 /// <summary>
 /// Set in Start to 36, 48 or 60; 48 and above also enable entries of tuikakyara.
 /// </summary>
 public static int SaidaiKyara;

 public static int ver;
 /// <summary>
 /// Becomes 1 only on a non-Android device whose screen is 1101–1149 wide and 2421–2449 high;
 /// otherwise 0.
 /// </summary>
 public static int iPX;
 public static int TyuutoNow;
 public static int login;
 int now;
 int duration;
 int jikann;
 int funn;
 int byou;
 string labeljikann;

 public GameObject[] akawaku; //赤枠;

 public GameObject[] KouseiHome;//編成ホーム;
 public GameObject[] KouseiH;//配置;
 public GameObject KouseiB1;//2枚目銀背景;
 public GameObject[] KouseiBato; //バトル;
 public GameObject KouseiKM;//企業戦;
 public GameObject KouseiK1;//F銀背景;
 public GameObject KouseiK2;//F銅背景;
 public GameObject KouseiK3;//F銀2背景;
 public GameObject KouseiKS1;//S銀背景;
 public GameObject KouseiKS2;//S銅背景;
 public GameObject KouseiKS3;//S銀2背景;
 public GameObject KouseiKS4;//S名前背景;
 public GameObject zokubo1;//属性防御無属性;
 public GameObject zokubo2;//属性防御火;
 public GameObject zokubo3;//属性防御水;
 public GameObject zokubo4;//属性防御闇;
 public GameObject monniti1;//9背景;
 public GameObject monniti2;//10背景; 
 public GameObject monniti3;//11背景;
 public GameObject monniti4;//12背景; 
 public GameObject[] KouseiSonota;//その他;
 public GameObject[] Senntakusi;
 public static int Yes;
 public static int SenntakuTaipu;
 public Text[] SentakuText;

 public static int ZennMesseOpne;
 public int ZennMesseGo;
 public int ZennMesseGo2;
 int meisei;
 int sikinn;
 int tike;
 int ena;

 public static int kannbannOsi;
 public static int zokuseiiti;
 public GameObject kyarakettei;

 public static int itirantyuu;
 public Text baatext;
 public ScrollRect myScrollRect3;
 public Text[] upgure;  
 public Text[] upgure2;
 public Text[] upgure3;
 public GameObject[] upgurefuka;

 public static int kannbann;
 public Text hoseitext;
 public Text kannbannname;
 public Text[] kannmesse;
 public GameObject kannbannfukidasi;

 public static string syaname;
 public static int Guredo;         //★;

 public static int hakennNo;       //派遣開始用NoActive;
 public static int hakennNo2;       //派遣処理中;
 public static int hakennNoCM;       //CM処理中;
 public GameObject[] hakennIcon;   //派遣元のアイコン;
 SpriteRenderer MainSpriteRenderer1;
 SpriteRenderer MainSpriteRenderer2;
 SpriteRenderer MainSpriteRenderer3;
 public GameObject[] hakennumu;    //派遣中とCMのとこ;
 public Text[] sute;
 public Text[] hakennsute;   //派遣中用;
 public Text[] hakennsute2;
 public static int hakennkann;
 public Text[] hakennmesse;
 public ScrollRect myScrollRect2; 

 public static int batotagu;
 public GameObject[] batoIcon;     //BATOの素材アイコン;
 public static int batoNo;     //BATOの生産No;
 public Text[] batosute;         //BATOの素材の生産可能数;
 public GameObject[] batoback;   //無を咥えた黄色い素材表示なし画像;

 public GameObject[] batota;   //素材;
 public GameObject[] batohake;   //派遣中と;
 public GameObject[] batokunn;   //訓練とCM;
 public GameObject[] batoNosousa;   //生産中;

 public static int batoruOk;
 public static int SentakuKaisya;
 public ScrollRect myScrollRect;
 public static int BatoHensei;
 GameObject prefabBATO;
 public int kaihoutugi;

 public static int ExpNow;  
 public static int ExpUse;  

 public static int BatoEnaMati;

 public Text[] syainn;
 public Text[] kupgure;
 public Text[] kupgure2;
 public Text[] kupgure3;
 public GameObject[] kupgurefuka;

 public static int kunnrennNo;

 public GameObject[] kunnrennIcon;
 public Text[] ksuteA;
 public Text[] ksuteB;
 public Text[] ksuteC;

 public static int zukaid;
 public GameObject KouseiG1;//じょげぼ木桶;
 public GameObject KouseiGN;//へるぷ;

 public GameObject fuuiti;
 public GameObject fuuiti2;
 public GameObject fuuiti3;
 public GameObject fuuiti4;
 public GameObject fuuiti5;
 public GameObject fuuiti6;
 public GameObject fuuiti7;

 public Text tiket;

 public int renngatya;
 public int otoyoyaku;
 public static int atari;
 public static int reado;
 public static float destime;

 public GameObject SousaFuuji;

 public GameObject[] gatyasinnkyuu;   //新キャラだよ〜;
 public Text kaburiup; 

 public  int gatyarenntome; 
 public static int GSyurui; 
 public int syuusyuusuu;
 public int rennoto;
 public  int gatyaW; 
 public static int gatyaD; 
 public static int gatyaBotta; 

 public ScrollRect myScrollRect4;  

 public GameObject[] sutoObj;

 public ScrollRect myScrollRect5;
 public ScrollRect myScrollRect6;

 public GameObject[] SutoObj;     //レベルアップ対象;
 public static int menuiti;     //メニュー;
 int otokesi;

 public Text youbi;
 public GameObject rogubo;

 int clickwait;     //ダブルクリック防止;
 int clickwait2;     //ダブルクリック防止必殺;
 private float timeleft2;
 int maehakenn;     
 int maebatoru;

 int kannbannrennda;
 int presskeyFrames;     //連打防止。;
 int nagaosi;

 public static int kikanntome;
 int KyotennOkawari;
 public static int CMsyurui;
 public static int CMgouhi;

 public  static int nojya;
 public  static int nojya2;
 public  static int nnojya;   //いやん;
 public  static int nnojya2;

  int sutoiti;
  int keyiti;
  int heruiti;

  public static int doujiosi;

 /// <summary>
 /// 2999 when Guredo is 7 or more, otherwise 1999, as set by MaxLvSettei.
 /// </summary>
 public static int LvMax;

 /// <summary>
 /// Event hour for today, 0–23, chosen by day of the month in riarukakuninn; gerityuu is 1 only
 /// while the current hour equals it.
 /// </summary>
 public static int geriH;
 public static int gerityuu;

 void Start()
 {
  // This object stays shown for 0.3 seconds, until the Invoke near the end of Start calls sutakesi
  // to hide it.
  MenuObj[126].SetActive(true);

  if(SystemInfo.deviceModel.Contains("iPhoneX"))    // iPhoneX(type)を含むか;
  {
   Debug.Log("iPhoneXです！");
  }

  iPX=0;//1:12pro以下の画面ならズレ補正読み込みフラグたてる。;
  if(Application.platform!=RuntimePlatform.Android)//Android以外。;
  {
   if( Screen.width>1100 && Screen.width<1150 && Screen.height>2420 && Screen.height<2450)//12pro&両X系限定ズレ補正処理。;
   {
    iPX=1;
   }
  }

  // On screens under 1200 pixels high, outside the Windows editor, and when shop.KAKINN[3] is 0,
  // MenuObj[110] is swapped for MenuObj[111].
  if(Screen.height<1200)
  {
   if(shop.KAKINN[3]==0)
   {
    if(Application.platform!=RuntimePlatform.WindowsEditor)//エディタ以外。;
    {
     MenuObj[110].SetActive(false);
     MenuObj[111].SetActive(true);
    }
   }
  }

  // A missing key reads as 2. Version 1 clears the saved date so riarukakuninn treats today as a
  // new day. The key is then written as 2, so the reset happens only once.
  ver=PlayerPrefs.GetInt("verPP",2);
  if(ver==1)
  {
   PlayerPrefs.SetInt("year",0);
   PlayerPrefs.SetInt("month",0);
   PlayerPrefs.SetInt("day",0);
  }

  PlayerPrefs.SetInt("verPP",2);//ver In;
  VolumeSE.sevol=PlayerPrefs.GetFloat("volSE",1.0f);
  login=PlayerPrefs.GetInt("loginPP",0);
  nojya=PlayerPrefs.GetInt("nojyaPP",0);
  nnojya=PlayerPrefs.GetInt("nnojyaPP",0);
 
  // Each of these flags unlocks one character, 50 or 26, at level 1, only if its level is still 0,
  // and saves it under "kyaraLv"+index.
  if(nnojya>=3)
  {
   if(datakyara.LV[50]==0)
   {
    datakyara.LV[50]=1;
    PlayerPrefs.SetInt("kyaraLv"+50,datakyara.LV[50]);
   }
  }

  if(nojya>=1)
  {
   if(datakyara.LV[26]==0)
   {
    datakyara.LV[26]=1;
    PlayerPrefs.SetInt("kyaraLv"+26,datakyara.LV[26]);
   }
  }

  TyuutoNow=PlayerPrefs.GetInt("TyuutoNowPP",0);
  syaname=PlayerPrefs.GetString("syanamePP","モンスターカンパニー");
  // Writes the name into MenuTxt[8] and may advance the story counters, so it needs TyuutoNow
  // loaded first.
  syanameH();
  Guredo=PlayerPrefs.GetInt("GuredoPP",0);
  MenuTxt[5].text="★"+Guredo;

  // Must come after Guredo is read, because the level cap depends on it.
  MaxLvSettei();//MaxLv数の設定。;
  datahakenn.HakennData();
  databatoru.BatoruData();
  datatext.textData();

  if(PlayerPrefs.GetInt("baruopuPP"+7,0)==1)
  {
   bgm.Bgm[1]=1;
  }
  else
  {
   bgm.Bgm[19]=1;
  }
 
  //ここから新要素のキャラは先にセーブしてあげなきゃダメ;
  for(int i=1;i<=60;i++)
  {
   datakyara.JLoad(i);
  }

  for(int i=1;i<=60;i++)
  {
   datakyara.JSave(i);
  }
  //キャラ素材限界突破対応済み用;
  for(int i=1;i<=3;i++)
  {
   datakyara.HAKELoad(i);
  }

  for(int i=1;i<=3;i++)
  {
   datakyara.HAKESave(i);
  }
  //バトルで倒したキャラセーブ。;

  for(int i=1;i<=39;i++)
  {
   datakyara.HkennkuriasuuLoad(i);
  }
  for(int i=1;i<=39;i++)
  {
   datakyara.HkennkuriasuuSave(i);
  }

  // The first matching branch wins. Example: LV[50]=0, Bkuria[188]=0 and Bkuria[186]=1 give 48,
  // which enables tuikakyara[0..11] only. LV[50] may have just been set to 1 above from nnojya.
  if(datakyara.LV[50]>=1)//課金者1人が倒すとキャラ開放_バトル義鉤_バランス報酬救済措置;
  {
   SaidaiKyara=60;
  }
  else if(databatoru.Bkuria[188]>=1)
  {
   SaidaiKyara=60;
  }
  else if(databatoru.Bkuria[186]>=1)       //false:36まで true:バランス取りで60まで開放。;
  {
   SaidaiKyara=48;
  }
  else 
  {
   SaidaiKyara=36;
  }

  if(SaidaiKyara>=48)     
  {
   for(int i=0;i<12;i++)
   {      
    tuikakyara[i].SetActive(true);
   }
  }

  // The ranges add up: at 60 both blocks run and tuikakyara[0..23] are enabled.
  if(SaidaiKyara>=60)     
  {
   for(int i=12;i<24;i++)
   {      
    tuikakyara[i].SetActive(true);
   }
  }

  //編成セーブ;
  for(int i=1;i<=3;i++)
  {
   // The default is the slot's current value, so a slot with no saved key keeps its initial value.
   hakenn[i]=PlayerPrefs.GetInt("hakenn"+i,hakenn[i]);
  }
  for(int i=1;i<=9;i++)
  {
   bato[i]=PlayerPrefs.GetInt("bato"+i,bato[i]);
  }

  batotagu=PlayerPrefs.GetInt("batotaguPP",1);

  for(int i=1;i<=3;i++)
  {
   // Marks the three characters held in kunnrenn slots 1–3 with state 2.
   datakyara.JYO[kunnrenn[i]]=2;
  }
  kannbann=PlayerPrefs.GetInt("kannbannPP",0);

  suuji.jyousyousettei();

  for(int i=0;i<=6;i++)
  {
   gkai[i]=PlayerPrefs.GetInt("gkaiPP"+i,0);
  }
  for(int i=0;i<12;i++)
  {
   SutoNew[i]=PlayerPrefs.GetInt("SutoNewPP"+i,0);
  }
  for(int i=0;i<30;i++)
  {
   KeyNew[i]=PlayerPrefs.GetInt("KeyNewPP"+i,0);
  }
  for(int i=0;i<50;i++)
  {
   HeruNew[i]=PlayerPrefs.GetInt("HeruNewPP"+i,0);
  }

  // otokesi is 1 while saved options are read and buttonMain1 may run, and goes back to 0 below.
  otokesi=1;
  yoyaku[0]=PlayerPrefs.GetInt("yoyakuPP"+0,0);//ドット画パフォーマンスはカットする;
  yoyaku[1]=PlayerPrefs.GetInt("yoyakuPP"+1,0);//加速性能はプレイヤーの格差につながるので基本設定は全画面。;
  yoyaku[2]=PlayerPrefs.GetInt("yoyakuPP"+2,0);//ユーザーが気になる場合は変更可能;
  yoyaku[3]=PlayerPrefs.GetInt("yoyakuPP"+3,0);//インカメ設定も同じ;
  // Below 999 the menu index is set to 40 and yoyaku[2] is forced to 1 unless iPX is 1. At 999 or
  // above the menu starts at 0 through buttonMain1.
  if(TyuutoNow<999)
  {
   if(iPX==0)
   {
    yoyaku[2]=1;
    PlayerPrefs.SetInt("yoyakuPP"+2,1);//ドット感パフォーマンス問題を回避;
   }
   menuiti=40;
  }
  else
  {
   menuiti=0;
   buttonMain1();
  }
  for(int i=0;i<3;i++)
  {
   konngami[i]=PlayerPrefs.GetInt("konngamiPP"+i,0);
  }

  // If none of options 4, 5 and 6 is saved, option 4 is turned on. Options 8 and 11 are the
  // defaults of the next two groups in the same way.
  if(PlayerPrefs.GetInt("baruopuPP"+4,0)==0&&PlayerPrefs.GetInt("baruopuPP"+5,0)==0&&PlayerPrefs.GetInt("baruopuPP"+6,0)==0)
  {
   PlayerPrefs.SetInt("baruopuPP"+4,1);
  }
  if(PlayerPrefs.GetInt("baruopuPP"+7,0)==0&&PlayerPrefs.GetInt("baruopuPP"+8,0)==0)
  {
   PlayerPrefs.SetInt("baruopuPP"+8,1);
  }
  //えねまちミニチュア-安心パック-対応　;
  if(PlayerPrefs.GetInt("baruopuPP"+10,0)==0&&PlayerPrefs.GetInt("baruopuPP"+11,0)==0)
  {
   PlayerPrefs.SetInt("baruopuPP"+11,1);
  }
 
  otokesi=0;

  zokuseiiti=1;
  battle.ena10=1.0f;

  ExpNow=PlayerPrefs.GetInt("ExpNowPP",0);
  ExpUse=PlayerPrefs.GetInt("ExpUsePP",0);
  Exphyouji();

  Invoke("sutakesi",0.3f);//リストテキストをビルド時のみ超早く派遣が開始してしまうバグへの処置。;

  // Runs after kunnrenn and the character data are loaded, because it reads both to fill the
  // training slots.
  riarukakuninn();

  doujiosi=0;
 }

 void sutakesi()
 {
  MenuObj[126].SetActive(false);
 }

 void MaxLvSettei()
 {
  // Example: Guredo 7 gives LvMax 2999; Guredo 6 gives 1999.
  if(Guredo>=7)
  {
   LvMax=2999;
  }
  else
  {
   LvMax=1999;
  }
 }

 //会社名;
 public void syanameH()
 {
  MenuTxt[8].text=syaname;

  // Both checks can pass in one call, advancing me and tikuA by 2 in total.
  if(TyuutoNow==1)
  {
   StorySinario.me=StorySinario.me+1;//会社名;
   StorySinario.tikuA=StorySinario.tikuA+1;
  }
  if(Story.no==101)
  {
   StorySinario.me=StorySinario.me+1;//回想中は2回;
   StorySinario.tikuA=StorySinario.tikuA+1;
  }
 }
 public void syanameB(int i)
 {
  // Passing 1 skips the wait check. Any other value returns early while AllWait or kikanntome is
  // 1.
  if(i==1){i=1;}
  else{if(logowait.AllWait==1||kikanntome==1){return;}}

  if(TyuutoNow>1)
  {
   se.toto[1]=1;
  }
  MenuObj[16].SetActive(true);
  // Setting kikanntome to 1 blocks a repeat call with a value other than 1, and also blocks the
  // daily path in riarukakuninn.
  kikanntome=1;
 }

 void riarukakuninn()
 {
  // Unset keys read as 0, so the first run, or a run after the version reset, never matches and
  // takes the new-day path.
  if(DateTime.Now.Year==PlayerPrefs.GetInt("year")&&DateTime.Now.Month==PlayerPrefs.GetInt("month")&&DateTime.Now.Day==PlayerPrefs.GetInt("day"))
  {

  }
  else
  {
   // While any block applies, the date is not saved, so the next call checks it again.
   if(logowait.AllWait==1||kikanntome==1||TyuutoNow<998)
   {

   }
   else
   {
    if(!Application.isShowingSplashScreen)
    {
     if(logowait.AllWait==0)
     {

      // The date is saved before logubo runs and AllWait is set to 1, so this path runs at most
      // once per calendar day.
      PlayerPrefs.SetInt("year",DateTime.Now.Year);
      PlayerPrefs.SetInt("month",DateTime.Now.Month);
      PlayerPrefs.SetInt("day",DateTime.Now.Day);
      nojya2=1;
      nnojya2=1;
      logowait.AllWait=1;
      logubo();

     }
    }
   }
  }

  // Slot i uses MenuObj[79+i] for the name, [82+i] for the level and [85+i] for experience.
  // Example: i=2 uses 81, 84 and 87.
  for(int i=1;i<=3;i++)
  {
   ((TMP_Text)MenuObj[79+i].GetComponent<TextMeshProUGUI>()).SetText(datakyara.NAME[kunnrenn[i]]);
   // This full name is replaced by a shorter one, set over the text written just above.
   if(datakyara.NAME[kunnrenn[i]].ToString()=="猫耳魔女おじ・ねこま")
   {
    ((TMP_Text)MenuObj[79+i].GetComponent<TextMeshProUGUI>()).SetText("ねこま");
   }
   MenuObj[79+i].SetActive(true);
   ((TMP_Text)MenuObj[79+i+3].GetComponent<TextMeshProUGUI>()).SetText("Lv:"+datakyara.LV[kunnrenn[i]]);
   MenuObj[79+i+3].SetActive(true);
   
   // Must run before the next line, which reads datakyara.hituExp as the experience needed for
   // this character.
   datakyara.HituyouExp(kunnrenn[i]);
   ((TMP_Text)MenuObj[79+i+6].GetComponent<TextMeshProUGUI>()).SetText("Exp "+datakyara.EXP[kunnrenn[i]].ToString()+"/"+datakyara.hituExp);
   MenuObj[79+i+6].SetActive(true);
   
   // An empty slot hides all three labels that were just turned on.
   if(datakyara.NAME[kunnrenn[i]]=="No Data")
   {
    MenuObj[79+i].SetActive(false);
    MenuObj[79+i+3].SetActive(false);
    MenuObj[79+i+6].SetActive(false);
   }
  }
  //ゲリラround2発;
  int yobi=DateTime.Now.Day;
  int jikann=DateTime.Now.Hour;
  int funn=DateTime.Now.Minute;
 
  // Every day from 1 to 31 has a case, so this default is always replaced.
  geriH=19;
  switch(yobi)
  {
   case 1:geriH=12;break;
   case 2:geriH=17;break;
   case 3:geriH=09;break;
   case 4:geriH=15;break;
   case 5:geriH=21;break;
   case 6:geriH=10;break;
   case 7:geriH=19;break;
   case 8:geriH=13;break;
   case 9:geriH=18;break;
   case 10:geriH=22;break;
   case 11:geriH=20;break;
   case 12:geriH=08;break;
   case 13:geriH=16;break;
   case 14:geriH=11;break;
   case 15:geriH=14;break;
   case 16:geriH=23;break;
   case 17:geriH=09;break;
   case 18:geriH=13;break;
   case 19:geriH=08;break;
   case 20:geriH=18;break;
   case 21:geriH=15;break;
   case 22:geriH=19;break;
   case 23:geriH=10;break;
   case 24:geriH=14;break;
   case 25:geriH=20;break;
   case 26:geriH=11;break;
   case 27:geriH=16;break;
   case 28:geriH=22;break;
   case 29:geriH=17;break;
   case 30:geriH=12;break;
   case 31:geriH=21;break;
  }
  // The event lasts the whole matching hour. Example: at 19:45 with geriH 19, each text shows
  // 60-45 = 15 minutes left.
  if(jikann==geriH)
  {
   gerityuu=1;
   
   //Backボタンと破壊ブロック対策;
   MenuObj[136].SetActive(true);//破壊ブロック;
   MenuObj[137].SetActive(true);
   MenuObj[138].SetActive(true);
   MenuObj[139].SetActive(true);//ゲリラ告知テキスト;
   ((TMP_Text)geritxt[0]).text="ゲリラ発生!\n残り"+(60-funn).ToString()+"分";//タイトル1のゲリラ告知テキスト、も忘れずに変更。;
   ((TMP_Text)geritxt[1]).text="ゲリラ発生!\n残り"+(60-funn).ToString()+"分";//タイトル3;
   ((TMP_Text)geritxt[2]).text="ゲリラ発生! 残り"+(60-funn).ToString()+"分";//ゲリラDayタイトル;

   ((TMP_Text)geritxt[3]).text="のじゃおじカーニバル! 残り"+(60-funn).ToString()+"分";//のじゃ通知;
  }
  else
  {
   // Outside the event hour the blocking objects and the notice text are hidden again.
   gerityuu=0;
   
   //Backボタンと破壊ブロック対策;
   MenuObj[136].SetActive(false);
   MenuObj[137].SetActive(false);
   MenuObj[138].SetActive(false);
   MenuObj[139].SetActive(false);
  }
 
 }
 
 
}
