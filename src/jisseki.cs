/*
 * Loads six achievement ranks and their progress counters from PlayerPrefs. When the panel opens,
 * it works out for each category a target (rankup) and a reward (rankupH) from the current rank,
 * then shows them as progress text. A category whose counter has reached its target hides its
 * DataBObj cover and turns on DataObj[1] and DataObj[2]. Claiming through a housyuu method grants
 * rankupH, increments and saves that rank, and re-renders the whole panel, so targets always
 * follow the rank just saved. The static arrays are shared by every instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class jisseki : MonoBehaviour
{
  public GameObject[] DataObj;
  public GameObject[] DataBObj;
  public Text[] DataTxt;
  public Text[] DataRTxt;
  public Text[] DataHTxt;
  /// <summary>
  /// Indexed 0..5 in the order of the six category blocks in jissekikakuninn; rankup and rankupH at
  /// the same index hold the target and the reward for that rank.
  /// </summary>
  public static int[] rank = new int[6];
  public static int[] rankup = new int[6];
  public static int[] rankupH = new int[6];


  public static int hakennzenn;
  public static int battlezenn;
  public static int sikinnzenn;
  public GameObject[] coin;

  void Awake()
  {
    battle.MaxDame = PlayerPrefs.GetInt ("MaxDamePP", 0);  
    hakennzenn = PlayerPrefs.GetInt("hakennzennPP", 0);  
    battlezenn = PlayerPrefs.GetInt("battlezennPP", 0);  
    // Unlike the other counters, sikinnzenn defaults to 20 when nothing is saved.
    sikinnzenn = PlayerPrefs.GetInt("sikinnzennPP", 20);

    // The keys "rank0" to "rank5" match the ones housyuukyoutuu writes, so claimed ranks persist
    // between sessions.
    for(int i = 0;i <= 5;i++){
      rank[i] = PlayerPrefs.GetInt ("rank"+i,0);  
    }


  }

  public void jissekibutton(){
    se.toto[1] = 1;
    jissekigamenn();
  }

  public void jissekigamenn(){
    DataObj[0].SetActive(true);
    // Needs a menubutton component on the same GameObject; playtimekeisann runs before the ranks
    // are re-evaluated.
    menubutton s = GetComponent<menubutton>();
    s.playtimekeisann();
    jissekikakuninn();
  }

  public void jissekikakuninn(){
    // Called first, before datakyara.kyarakei and kyarakeiLV are read further down.
    datakyara.kyarasousuu();

    int n = 0;



    //派遣回数
    if(rank[n] > 2000000000){
      rankup[n] = 10000;
      rankupH[n] = 30000;
    }else if(rank[n] <= 2){
      // For ranks 0..2 the reward multiplier is only 100; e.g. rank 2 gives a target of 8*9=72 and
      // a reward of 100*9=900.
      rankup[n] = 8*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 100*((rank[n]+1)*(rank[n]+1));
    }else{
      // E.g. rank 6 gives a target of 8*49=392 and a reward of 900*49=44100, which the next line
      // doubles to 88200.
      rankup[n] = 8*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 900*((rank[n]+1)*(rank[n]+1));
      if(rank[n] >= 6){rankupH[n] = rankupH[n]*2;}
      if(rankupH[n] >= 100000000){rankupH[n] = 100000000;}
    }
    
    n = 1;
    //戦闘回数
    if(rank[n] >= 100){
      // From rank 100 the target multiplier rises from 15 to 25.
      rankup[n] = 25*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 800*((rank[n]+1)*(rank[n]+1));
      if(rankupH[n] >= 100000000){rankupH[n] = 100000000;}
    }else if(rank[n] <= 2){
      rankup[n] = 15*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 100*((rank[n]+1)*(rank[n]+1));
    }else{
      rankup[n] = 15*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 800*((rank[n]+1)*(rank[n]+1));
      if(rankupH[n] >= 100000000){rankupH[n] = 100000000;}
    }

    n = 2;
    //最高ダメージ
    if(rank[n] > 10000000){
      rankup[n] = 10000;
      rankupH[n] = 30000; 
    }else if(rank[n] == 1){
      rankup[n] = 200*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 20*((rank[n]+1)*(rank[n]+1));
    }else if(rank[n] == 2){
      rankup[n] = 300*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 30*((rank[n]+1)*(rank[n]+1));
    }else{
      rankup[n] = 400*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 90*((rank[n]+1)*(rank[n]+1)); 
      if(rankupH[n] >= 100000000){rankupH[n] = 100000000;}
    }

    n = 3;
    //契約数
    if(rank[n] >= 12){
      rankup[n] = 60000; //却下
      rankupH[n] = 0; 
    }else if(rank[n] <= 2){
      // The target grows linearly here, 5 per rank; e.g. rank 3 needs 20.
      rankup[n] = 5*(rank[n]+1);
      rankupH[n] = 1000*((rank[n]+1)*(rank[n]+1));
    }else{
      rankup[n] = 5*(rank[n]+1);
      rankupH[n] = 10000*((rank[n]+1)*(rank[n]+1));
    }


    n = 4;
    //Lv1
    if(rank[n] > 1000000){
      rankup[n] = 10000;
      rankupH[n] = 300; 
    }else if(rank[n] <= 2){
      rankup[n] = 200*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 30*((rank[n]+1)*(rank[n]+1));
    }else{
      rankup[n] = 200*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = 90*((rank[n]+1)*(rank[n]+1)); 
      if(rankupH[n] >= 100000000){rankupH[n] = 100000000;}
    }     

    n = 5;
    //資金
    if(rank[n] >= 15){ //却下
      rankup[n] = 2009999999;
      rankup[n] = 0;       
      rankupH[n] = 0; 
    }else if(rank[n] >= 14){
      rankup[n] = 2000000000;  
      rankupH[n] = 900*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = rankupH[n]*4;
    }else if(rank[n] >= 10){
      // The extra factor rank-8 steepens the cube. Rank 10 gives 100000*1331*2 = 266,200,000 and
      // rank 13 gives 100000*2744*5 = 1,372,000,000, both still inside int range.
      rankup[n] = 100000*((rank[n]+1)*(rank[n]+1)*(rank[n]+1))*(rank[n]-8);  
      rankupH[n] = 900*((rank[n]+1)*(rank[n]+1));
      rankupH[n] = rankupH[n]*4;    
    }else if(rank[n] <= 2){
      rankup[n] = 30000*((rank[n]+1)*(rank[n]+1)*(rank[n]+1)); 
      rankupH[n] = 200*((rank[n]+1)*(rank[n]+1));
    }else if(rank[n] <= 4){
      rankup[n] = 60000*((rank[n]+1)*(rank[n]+1)*(rank[n]+1)); 
      rankupH[n] = 800*((rank[n]+1)*(rank[n]+1));    
    }else{
      rankup[n] = 100000*((rank[n]+1)*(rank[n]+1)*(rank[n]+1)); 
      rankupH[n] = 900*((rank[n]+1)*(rank[n]+1));
      if(rank[n] >= 6){rankupH[n] = rankupH[n]*2;} 
    }






    // From rank 7 every reward is multiplied by rank-5; e.g. funds at rank 10 give 900*121*4 =
    // 435600, times 5 = 2,178,000.
    for(int i = 0;i < 6;i++){
      if(rank[i] >= 7){rankupH[i] = rankupH[i]*(rank[i]-5);} 
    }
    for(int i = 0;i <= 5;i++){
      // Products too large for int wrap to negative, so negative values are folded into the same
      // 100,000,000 cap as large ones.
      if(rankupH[i] >= 100000000 || rankupH[i] < 0){rankupH[i] = 100000000;}
    }

    DataTxt[0].text = hakennzenn.ToString () + " / " + rankup[0].ToString ();
    DataTxt[1].text = battlezenn.ToString () + " / " + rankup[1].ToString ();
    DataTxt[2].text = battle.MaxDame.ToString () + " / " + rankup[2].ToString ();
    DataTxt[3].text = datakyara.kyarakei.ToString () + " / " + rankup[3].ToString ();
    DataTxt[4].text = datakyara.kyarakeiLV.ToString () + " / " + rankup[4].ToString ();

    // Targets of nine digits or more are drawn with a smaller rich-text size.
    if(rankup[5] >= 100000000){
      DataTxt[5].text = "<size=26>" + sikinnzenn.ToString () + " / " + rankup[5].ToString () + "</size>";
    }else{
      DataTxt[5].text = sikinnzenn.ToString () + " / " + rankup[5].ToString ();
    }

    for(int i = 0;i <= 5;i++){
      DataRTxt[i].text = "Rank:" + rank[i].ToString ();
    }

    DataHTxt[0].text = "報酬:エナジー " + rankupH[0];
    DataHTxt[1].text = "報酬:名声 " + rankupH[1];  
    // Rewards above 999999 switch to the shorter label; index 4 uses the same rule.
    if(rankupH[2] > 999999){    
        DataHTxt[2].text = "報酬:ガチャ " + rankupH[2];   
    }else{
        DataHTxt[2].text = "報酬:ガチャチケ " + rankupH[2];
    }
    DataHTxt[3].text = "報酬:資金 " + rankupH[3];   
    if(rankupH[4] > 999999){    
        DataHTxt[4].text = "報酬:ガチャ " + rankupH[4];   
    }else{
        DataHTxt[4].text = "報酬:ガチャチケ " + rankupH[4];
    }

    DataHTxt[5].text = "報酬:エナジー " + rankupH[5]; 

    // Every cover is first made visible and both indicators hidden. Each category that meets its
    // target then uncovers its button and turns the indicators back on, so they show when at least
    // one category is claimable.
    for(int i = 0;i <= 5;i++){
      DataBObj[i].SetActive(true);
    }
    DataObj[1].SetActive(false);
    DataObj[2].SetActive(false);

  n = 0;
  if(hakennzenn >= rankup[n]){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }

  n = 1;
  if(battlezenn >= rankup[n]){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }

  n = 2;
  if(battle.MaxDame >= rankup[n]){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }

  n = 3;
  if(datakyara.kyarakei >= rankup[n] && rank[n] < 15){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }
  // DataBObj[7] is a separate object from the six covers, so DataBObj needs at least eight
  // entries.
  if(rank[n] >= 12){
    DataBObj[7].SetActive(true);
    DataTxt[3].text = "" + 60 + " / " + 60;
  }else{
    DataBObj[7].SetActive(false);
  }

  n = 4;
  if(datakyara.kyarakeiLV >= rankup[n]){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }

  n = 5;
  if(sikinnzenn >= rankup[n] && rank[n] < 15){
    DataBObj[n].SetActive(false);
    DataObj[1].SetActive(true);
    DataObj[2].SetActive(true);
  }
 
        for(int i = 0;i <= 5;i++){
         Image kiji =  coin[i].GetComponent<Image>();
          // The sprite name is co followed by rank+1, capped at co13; e.g. rank 0 loads coin/co1
          // and rank 15 loads coin/co13.
          if(rank[i]+1 > 13){
            kiji.sprite = Resources.Load<Sprite>("coin/co13");
          }else{
            kiji.sprite = Resources.Load<Sprite>("coin/co"+(rank[i]+1));
          }
            // Scale is reset on every render because the same coin objects are reused; ranks 0..2
            // are drawn at 0.9.
            coin[i].transform.localScale = new Vector3(1f,1f,1f);            
          if(rank[i] < 3){
            coin[i].transform.localScale = new Vector3(0.9f,0.9f,0.9f);    
          }
        }


  }

  public void endbutton(){
    se.toto[2] = 1;
    end();
  }
  public void end(){
    DataObj[0].SetActive(false);
  }

  public void housyuukyoutuu(int i){
    se.toto[13] = 1;
    // The caller grants the reward from rankupH before this increment; jissekigamenn then
    // recomputes targets for the new rank.
    rank[i]++;
    PlayerPrefs.SetInt("rank"+i,rank[i]);
    jissekigamenn();
  }






  /// <summary>
  /// Relies on rankupH still holding the values from the last jissekikakuninn; housyuu2 and
  /// housyuu4 both pay out through HenndouTike.
  /// </summary>
  public void housyuu0(){
    suuji.HenndouEna(rankupH[0]);
    housyuukyoutuu(0);
  }

  public void housyuu1(){
    suuji.HenndouMeisei(rankupH[1]);
    housyuukyoutuu(1);
  }

  public void housyuu2(){
    suuji.HenndouTike(rankupH[2]);
    housyuukyoutuu(2);
  }

  public void housyuu3(){
    suuji.HenndouSikinn(rankupH[3]);
    housyuukyoutuu(3);
  }

  public void housyuu4(){
    suuji.HenndouTike(rankupH[4]);
    housyuukyoutuu(4);
  }
  public void housyuu5(){
    suuji.HenndouEna(rankupH[5]);
    housyuukyoutuu(5);
  }

}
