/*
 * Maps a character index 1..60 to three string keys stored in static fields. reakeisann sets rea,
 * reakeisannM sets reamaaku by blocks of six, and zokuseikeisann sets zokusei from the index's
 * position inside each block. Callers run a method and then read its static, which keeps the
 * result until that method runs again.
 */
using UnityEngine;
using UnityEngine.UI;

public class keisann : MonoBehaviour
{
  public static string rea;
  public static string reamaaku;
  public static string zokusei;

  /// <summary>
  /// Indices come in blocks of six per rarity mark. Inside each block the leading letter follows
  /// the same pairs zokuseikeisann uses (positions 1-2, 3-4, 5-6), and the odd or even member of a
  /// pair picks suffix 1 or 2. Any index outside 1..60, including 0 and negatives, gives "kara".
  /// </summary>
  public static void reakeisann(int i){
    if(i == 1){
      rea = "hn1";
    }else if(i == 2){
      rea = "hn2";
    }else if(i == 3){
      rea = "mn1";
    }else if(i == 4){
      rea = "mn2";
    }else if(i == 5){
      rea = "kn1";
    }else if(i == 6){
      rea = "kn2";
    }else if(i == 7){
      rea = "hn+1";
    }else if(i == 8){
      rea = "hn+2";
    }else if(i == 9){
      rea = "mn+1";
    }else if(i == 10){
      rea = "mn+2";
    }else if(i == 11){
      rea = "kn+1";
    }else if(i == 12){
      rea = "kn+2";
    }else if(i == 13){
      rea = "hr1";
    }else if(i == 14){
      rea = "hr2";
    }else if(i == 15){
      rea = "mr1";
    }else if(i == 16){
      rea = "mr2";
    }else if(i == 17){
      rea = "kr1";
    }else if(i == 18){
      rea = "kr2";
    }else if(i == 19){
      rea = "hr+1";
    }else if(i == 20){
      rea = "hr+2";
    }else if(i == 21){
      rea = "mr+1";
    }else if(i == 22){
      rea = "mr+2";
    }else if(i == 23){
      rea = "kr+1";
    }else if(i == 24){
      rea = "kr+2";
    }else if(i == 25){
      rea = "hsr1";
    }else if(i == 26){
      rea = "hsr2";
    }else if(i == 27){
      rea = "msr1";
    }else if(i == 28){
      rea = "msr2";
    }else if(i == 29){
      rea = "ksr1";
    }else if(i == 30){
      rea = "ksr2";
    }else if(i == 31){
      rea = "hsr+1";
    }else if(i == 32){
      rea = "hsr+2";
    }else if(i == 33){
      rea = "msr+1";
    }else if(i == 34){
      rea = "msr+2";
    }else if(i == 35){
      rea = "ksr+1";
    }else if(i == 36){
      rea = "ksr+2";
    }else if(i == 37){
      rea = "hssr1";
    }else if(i == 38){
      rea = "hssr2";
    }else if(i == 39){
      rea = "mssr1";
    }else if(i == 40){
      rea = "mssr2";
    }else if(i == 41){
      rea = "kssr1";
    }else if(i == 42){
      rea = "kssr2";
    }else if(i == 43){
      rea = "hssr+1";
    }else if(i == 44){
      rea = "hssr+2";
    }else if(i == 45){
      rea = "mssr+1";
    }else if(i == 46){
      rea = "mssr+2";
    }else if(i == 47){
      rea = "kssr+1";
    }else if(i == 48){
      rea = "kssr+2";
    }else if(i == 49){
      rea = "hur1";
    }else if(i == 50){
      rea = "hur2";
    }else if(i == 51){
      rea = "mur1";
    }else if(i == 52){
      rea = "mur2";
    }else if(i == 53){
      rea = "kur1";
    }else if(i == 54){
      rea = "kur2";
    }else if(i == 55){
      rea = "hur+1";
    }else if(i == 56){
      rea = "hur+2";
    }else if(i == 57){
      rea = "mur+1";
    }else if(i == 58){
      rea = "mur+2";
    }else if(i == 59){
      rea = "kur+1";
    }else if(i == 60){
      rea = "kur+2";
    }else{
      rea = "kara";
    }

  }
  //reamaaku
  public static void reakeisannM(int i){
    // Uses the same blocks of six as reakeisann: e.g. 7..12 give "reaN+" and 55..60 give "reaUR+".
    // Both zero-or-less and above 60 give "toumei2".
    if(i <= 0){
      reamaaku = "toumei2";
    }else if(i <= 6){
      reamaaku = "reaN";
    }else if(i <= 12){
      reamaaku = "reaN+";
    }else if(i <= 18){
      reamaaku = "reaR";
    }else if(i <= 24){
      reamaaku = "reaR+";
    }else if(i <= 30){
      reamaaku = "reaSR";
    }else if(i <= 36){
      reamaaku = "reaSR+";
    }else if(i <= 42){
      reamaaku = "reaSSR";
    }else if(i <= 48){
      reamaaku = "reaSSR+";
    }else if(i <= 54){
      reamaaku = "reaUR";
    }else if(i <= 60){
      reamaaku = "reaUR+";
    }else{
      reamaaku = "toumei2";
    }
  }


  //属性の作り
  public static void zokuseikeisann(int i){
    // (i-1)%6 is the position inside a block of six; e.g. i=9 gives 8%6=2, so "mizu". C# keeps the
    // sign of the remainder, so i=0 gives -1, no branch matches, and zokusei keeps its previous
    // value.
    if((i-1)%6 == 0 || (i-1)%6 == 1){
      zokusei = "hi";
    }else if((i-1)%6 == 2 || (i-1)%6 == 3){
      zokusei = "mizu";
    }else if((i-1)%6 == 4 || (i-1)%6 == 5){
      zokusei = "ki";
    }
  }





}
