/*
 * Each instance is a list entry for one character id. itirannkousinn draws that id's datakyara
 * stats, state badges and party markers, and buttonkyara records the selection in statics. Update
 * lays out and refreshes entries against the shared counters idm and idm2, which this class only
 * ever increments.
 */
using UnityEngine;
using UnityEngine.UI;

public class kyaraitirann : MonoBehaviour
{
  public Text sutetext;
  public GameObject jyoutai;
  public GameObject jyoutai2;
  public GameObject jyoutai3;
  public GameObject jyoutai3aka;
  public GameObject siru;
  public int id;

   public static int idm;
   public static int idm2;
   public static int sentakuID;
   public static int yomiID;
   public GameObject KouseiK1;
   public GameObject KouseiK2;
   public GameObject KouseiK3;
   public GameObject KouseiKS1;
   public GameObject KouseiKS2;

  const string tigau = "<color=#662222ff>ＬＶ:</color>";
  const string bigau = "<color=#222266ff>戦闘:</color>";
  const string eigau = "<color=#222266ff>器用:</color>";
  const string figau = "<color=#222266ff>消費:</color>";

   public static int KyaraItirannKousinn;
  
  // Start is called before the first frame update
  void Start()
  {
    itirannkousinn();

  }

  void itirannkousinn(){
    if(datakyara.LV[id] > 0){
      // Entries at LV 0 show the id with "No Data" and also enable siru below.
      sutetext.text = tigau+datakyara.LV[id] +"\n"+bigau+ datakyara.SE[id] +"\n"+eigau+ datakyara.KI[id] +"\n"+figau+ datakyara.SY[id];
    }else{
      sutetext.text = id + "\n　No Data";
    }

    if(datakyara.JYO[id] == 1){
      jyoutai.SetActive(true);
    }else{
      jyoutai.SetActive(false);
    }
    if(datakyara.JYO[id] == 2){
      jyoutai2.SetActive(true);
    }else{
      jyoutai2.SetActive(false);
    }  

    jyoutai3.SetActive(false);
    jyoutai3aka.SetActive(false);

    if(menubutton.menuiti == 2){
     // hairetub offsets into bato by three slots per team; e.g. batotagu 2 checks bato[4..6]. The
     // red marker shows when batoNo equals the slot position 1..3.
     int hairetub = (menubutton.batotagu-1)*3;
      for(int i = 1+hairetub;i <= 3+hairetub;i++){
        if(menubutton.bato[i] == id){
     
          jyoutai3.SetActive(true);
          if(menubutton.batoNo == i-hairetub){ 
            jyoutai3aka.SetActive(true);
          } 
        }
      }
    }

    if(datakyara.LV[id] == 0){
      siru.SetActive(true);
    }else{
      siru.SetActive(false);
    }

  }

  public void buttonkyara(){
    sentakuID = id;
    if(datakyara.LV[sentakuID] == 0){
      se.toto[2] = 1;
      // yomiID is 0 for characters at LV 0 and 2 otherwise.
      yomiID = 0;
    }else{
      if(menubutton.itirantyuu == 1){
        kyarasyousai.SentoumaeMikata = 1;
      }
      yomiID = 2;
    }
  }





  // Update is called once per frame
  void Update()
  {
    // idm2 is shared, so layout runs across all entries until idm2 passes SaidaiKyara, each pass
    // moving the calling entry.
    if(idm2 <= menubutton.SaidaiKyara){
      if(souto.syurui == 1000 && souto.soutoZokusei == 0){
   
        // Two columns: an odd rank sits at y = rank*96-2380, and the next even rank uses rank-1 to
        // share that row, e.g. ranks 1 and 2 both at -2284. The columns swap sides when syurui is
        // 1000 and soutoZokusei is 0.
        if(souto.ranks[id] % 2 == 1){
          transform.localPosition = new Vector3(-212f, souto.ranks[id]*96f-2380f, 0);
        }else{
          transform.localPosition = new Vector3(208f, (souto.ranks[id]-1)*96f-2380f, 0);
        }
      }else{   



        if(souto.ranks[id] % 2 == 1){
          transform.localPosition = new Vector3(208f, souto.ranks[id]*96f-2380f, 0);
        }else{
          transform.localPosition = new Vector3(-212f, (souto.ranks[id]-1)*96f-2380f, 0);
        }

      }
      idm2++;
    }

    // While KyaraItirannKousinn is 1, each entry's Update increments idm and redraws itself. Once
    // idm reaches SaidaiKyara the flag is cleared, which ends the pass for all entries.
    if(idm >= menubutton.SaidaiKyara && KyaraItirannKousinn == 1){
      KyaraItirannKousinn = 0;
    }else if(KyaraItirannKousinn == 1){
      idm++;
      itirannkousinn();
    }
  }
}
