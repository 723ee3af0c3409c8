/*
 * Fills a fixed table of 40 job entries kept in parallel static arrays, with one array per
 * attribute and all of them indexed by job number. HakennData first resets every slot to one
 * default job. It then overwrites entries 0 to 20 with their own base values and rescales their
 * Hnanndo, Hsikinn, Htike and Hena from menubutton.Guredo. Last, it writes entry 39, which gets no
 * scaling. Because each call starts again from the defaults, calling it twice recomputes the
 * scaled values instead of compounding them, but menubutton.Guredo must already hold its value
 * when it runs.
 */
using UnityEngine;
using UnityEngine.UI;




/// <summary>
/// All state is static, so every caller shares the one table, and reading it needs no instance.
/// </summary>
public class datahakenn : MonoBehaviour
{
    //0状態　1結果
    public static int[] Hkuria = new int[40];

    /// <summary>
    /// These arrays all have length 40 and are read in parallel, so valid job numbers are 0 to 39,
    /// and an entry's attributes must stay at the same index in every array.
    /// </summary>
    public static string[] Hname = new string[40];
    public static string[] Hsetumei = new string[40];
    public static string[] HtimeM = new string[40];
    /// <summary>
    /// Values are in seconds and must agree with the HtimeM text for the same entry, e.g. 600 for
    /// "10分" and 3600 for "1時間", so edit the two together.
    /// </summary>
    public static int[] Htime = new int[40];
    public static int[] Hnanndo = new int[40];
    public static int[] Hsyoumou = new int[40];
    public static int[] Hhiritu = new int[40];
    public static int[] Hsikinn = new int[40];
    public static int[] Htike = new int[40];
    public static int[] Hena = new int[40];
    /// <summary>
    /// These three default to 1, and element entries clear the other two, which leaves exactly one
    /// set: entries 6 and 16 keep Hhi, 7 and 17 keep Hmizu, and 9 and 18 keep Hki; every other
    /// entry keeps all three at 1.
    /// </summary>
    public static int[] Hhi = new int[40];//火 制限
    public static int[] Hmizu = new int[40];//水　制限
    public static int[] Hki = new int[40];//木　制限



    /// <summary>
    /// The steps must stay in this order (defaults, base values for 0 to 20, Guredo scaling, then
    /// entry 39), since scaling multiplies whatever the earlier steps wrote.
    /// </summary>
    public static void HakennData() {///アルバイトデータ
        // Covers all 40 slots, so no string is left null, and entries 21 to 38, which nothing
        // below touches, end up as copies of this default job.
        for (int i = 0; i <= 39; i++) {
            Hname[i] = "お仕事";
            Hsetumei[i] = "超イカした仕事です！";
            HtimeM[i] = "10分";
            Htime[i] = 600;
            Hnanndo[i] = 1;
            Hsyoumou[i] = 20;
            Hhiritu[i] = 6;
            Hsikinn[i] = 100;
            Htike[i] = 1;
            Hena[i] = 50;
            Hhi[i] = 1;
            Hmizu[i] = 1;
            Hki[i] = 1;

        }
        // Entry 0 repeats the default values exactly, so changing the default loop alone does not
        // change entry 0.
        int number = 0;//0 お仕事
        Hname[number] = "お仕事";//名前
        Hsetumei[number] = "超イカした仕事です！";//説明文
        HtimeM[number] = "10分";//作業時間(文字)
        Htime[number] = 600;//作業時間
        Hnanndo[number] = 1;//最初に経験積んでいる年数　1-0　2-5　3-10　4-15　5-20　6-25　7-30 ・・・
        Hsyoumou[number] = 20;//必要体力
        Hhiritu[number] = 6;//仕事成功確率
        Hsikinn[number] = 100;//仕事報酬金
        Htike[number] = 1;//努力ポイント。EXPだと考えてもいい
        Hena[number] = 50;//報酬エナジー

        number = 1;  //1 たんぽぽ摘み
        Hname[number] = "たんぽぽ摘み";//名前
        Hsetumei[number] = "たんぽぽを摘むだけの簡単なお仕事です";//説明文
        HtimeM[number] = "10秒";//作業時間(文字)
        Htime[number] = 10;
        Hnanndo[number] = 1;
        Hsyoumou[number] = 10;
        Hhiritu[number] = 5;
        Hsikinn[number] = 10;
        Htike[number] = 0;
        Hena[number] = 10;


        number = 2;  //2 庭の草むしり
        Hname[number] = "庭の草むしり";//名前
        Hsetumei[number] = "草むしりをしてお庭をすっきりさせてください。";//説明文
        HtimeM[number] = "20秒";//作業時間(文字)
        Htime[number] = 20;
        Hnanndo[number] = 2;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 5;
        Hsikinn[number] = 50;
        Htike[number] = 0;
        Hena[number] = 20;

        number = 3;  //3 配達のお仕事
        Hname[number] = "配達のお仕事";//名前
        Hsetumei[number] = "軽い荷物をお運びしていただきます。";//説明文
        HtimeM[number] = "1分";//作業時間(文字)
        Htime[number] = 60;
        Hnanndo[number] = 3;
        Hsyoumou[number] = 50;
        Hhiritu[number] = 5;
        Hsikinn[number] = 150;
        Htike[number] = 1;
        Hena[number] = 30;

        number = 4;  //4 お人形の修復
        Hname[number] = "お人形の修復";//名前
        Hsetumei[number] = "求む！　手先の器用な方！";//説明文
        HtimeM[number] = "30秒";//作業時間(文字)
        Htime[number] = 30;
        Hnanndo[number] = 5;
        Hsyoumou[number] = 50;
        Hhiritu[number] = 0;
        Hsikinn[number] = 200;
        Htike[number] = 0;
        Hena[number] = 40;

        number = 5;  //5 バトルアドバイザー
        Hname[number] = "バトルアドバイザー";//名前
        Hsetumei[number] = "バトル初心者に向けてみっちりアドバイス！";//説明文
        HtimeM[number] = "5分";//作業時間(文字)
        Htime[number] = 300;
        Hnanndo[number] = 8;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 10;
        Hsikinn[number] = 300;
        Htike[number] = 2;
        Hena[number] = 450;

        number = 6;  //6 たき火手伝い
        Hname[number] = "たき火手伝い";//名前
        Hsetumei[number] = "火属性さんにたき火をおこす手伝いのお願いです。";//説明文
        HtimeM[number] = "1分";//作業時間(文字)
        Htime[number] = 60;
        Hnanndo[number] = 12;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 5;
        Hsikinn[number] = 450;
        Htike[number] = 1;
        Hena[number] = 140;
        // Clearing Hmizu and Hki leaves Hhi as the only one of the three still at 1 for this
        // entry.
        Hmizu[number] = 0;
        Hki[number] = 0;

        number = 7;  //7 ひんやり癒し
        Hname[number] = "ひんやり癒し";//名前
        Hsetumei[number] = "水属性さんに冷やしてもらうお仕事です。";//説明文
        HtimeM[number] = "1分";//作業時間(文字)
        Htime[number] = 60;
        Hnanndo[number] = 14;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 5;
        Hsikinn[number] = 500;
        Htike[number] = 2;
        Hena[number] = 120;
        Hhi[number] = 0;
        Hki[number] = 0;

        number = 8;  //8 簡単お料理教室
        Hname[number] = "簡単お料理教室";//名前
        Hsetumei[number] = "おいしい料理を振る舞っていただきます。";//説明文
        HtimeM[number] = "3分";//作業時間(文字)
        Htime[number] = 180;
        Hnanndo[number] = 17;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 0;
        Hsikinn[number] = 1000;
        Htike[number] = 6;
        Hena[number] = 260;

        number = 9;  //9 ガーデニング手伝い
        Hname[number] = "ガーデニング手伝い";//名前
        Hsetumei[number] = "木の扱いの得意な方！　ぜひ庭仕事のお手伝いを！";//説明文
        HtimeM[number] = "1分";//作業時間(文字)
        Htime[number] = 60;
        Hnanndo[number] = 21;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 0;
        Hsikinn[number] = 800;
        Htike[number] = 4;
        Hena[number] = 140;
        Hhi[number] = 0;
        Hmizu[number] = 0;

        number = 10;  //10 特急エナジー配達
        Hname[number] = "特急エナジー配達";//名前
        Hsetumei[number] = "激務！　エナジーを特急で配達するお仕事です。";//説明文
        HtimeM[number] = "5分";//作業時間(文字)
        Htime[number] = 300;
        Hnanndo[number] = 25;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 5;
        Hsikinn[number] = 1400;
        Htike[number] = 10;
        Hena[number] = 400;

        // Entries 11 to 20 form a second group that the scaling treats differently: percentage
        // Htike growth, a ×4 instead of ×2 reward boost, and no extra Hena doubling.
        number = 11;  //11 本格お料理教室
        Hname[number] = "本格お料理教室";//名前
        Hsetumei[number] = "本格的にお料理の指導をしていただきます！";//説明文
        HtimeM[number] = "10分";//作業時間(文字)
        Htime[number] = 600;
        Hnanndo[number] = 3;
        Hsyoumou[number] = 10;
        Hhiritu[number] = 0;
        Hsikinn[number] = 400;
        Htike[number] = 5;
        Hena[number] = 100;

        number = 12;  //12 一軒家の大掃除
        Hname[number] = "一軒家の大掃除";//名前
        Hsetumei[number] = "掃除好き求む！家をぴかぴかにするお仕事です";//説明文
        HtimeM[number] = "30分";//作業時間(文字)
        Htime[number] = 1800;
        Hnanndo[number] = 5;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 5;
        Hsikinn[number] = 1000;
        Htike[number] = 10;
        Hena[number] = 250;

        number = 13;  //13 社員研修トレーナー
        Hname[number] = "社員研修トレーナー";//名前
        Hsetumei[number] = "会社についての研修を行っていただきます";//説明文
        HtimeM[number] = "1時間";//作業時間(文字)
        Htime[number] = 3600;
        Hnanndo[number] = 7;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 0;
        Hsikinn[number] = 1500;
        Htike[number] = 13;
        Hena[number] = 400;

        number = 14;  //14 トレーニングコーチ
        Hname[number] = "トレーニングコーチ";//名前
        Hsetumei[number] = "マッスル！ 君の手でバトル勝者を育成せよ！";//説明文
        HtimeM[number] = "2時間";//作業時間(文字)
        Htime[number] = 7200;
        Hnanndo[number] = 9;
        Hsyoumou[number] = 30;
        Hhiritu[number] = 10;
        Hsikinn[number] = 3200;
        Htike[number] = 25;
        Hena[number] = 800;

        number = 15;  //15 読み書きの家庭教師
        Hname[number] = "読み書きの家庭教師";//名前
        Hsetumei[number] = "文字の読み書きをみっちり教えていただきます";//説明文
        HtimeM[number] = "4時間";//作業時間(文字)
        Htime[number] = 14400;
        Hnanndo[number] = 12;
        Hsyoumou[number] = 20;
        Hhiritu[number] = 0;
        Hsikinn[number] = 6500;
        Htike[number] = 50;
        Hena[number] = 1500;

        number = 16;  //16 BBQサポート
        Hname[number] = "ＢＢＱサポート";//名前
        Hsetumei[number] = "ＢＢＱの火をおこしていただく係です";//説明文
        HtimeM[number] = "6時間";
        Htime[number] = 21600;
        Hnanndo[number] = 14;
        Hsyoumou[number] = 30;
        Hhiritu[number] = 5;
        Hsikinn[number] = 10000;
        Htike[number] = 80;
        Hena[number] = 2200;
        Hki[number] = 0;
        Hmizu[number] = 0;



        number = 17;  //17 上下水道の整備
        Hname[number] = "上下水道の整備";//名前
        Hsetumei[number] = "ご家庭に新鮮な水をお届けするためのお仕事です";//説明文
        HtimeM[number] = "8時間";//作業時間(文字)
        Htime[number] = 28800;
        Hnanndo[number] = 16;
        Hsyoumou[number] = 30;
        Hhiritu[number] = 5;
        Hsikinn[number] = 13000;
        Htike[number] = 100;
        Hena[number] = 3000;
        Hhi[number] = 0;
        Hki[number] = 0;

        number = 18;  //18 森のレンジャー
        Hname[number] = "森のレンジャー";//名前
        Hsetumei[number] = "山に木を植えて森を育てましょうぞ";//説明文
        HtimeM[number] = "10時間";//作業時間(文字)
        Htime[number] = 36000;
        Hnanndo[number] = 18;
        Hsyoumou[number] = 30;
        Hhiritu[number] = 5;
        Hsikinn[number] = 16000;
        Htike[number] = 130;
        Hena[number] = 1600;
        Hhi[number] = 0;
        Hmizu[number] = 0;

        number = 19;  //19 人類文明の研究発表
        Hname[number] = "人類文明の研究発表";//名前
        Hsetumei[number] = "人類文明を研究し、その成果を発表するお仕事です";//説明文
        HtimeM[number] = "12時間";
        Htime[number] = 43200;
        Hnanndo[number] = 22;
        Hsyoumou[number] = 40;
        Hhiritu[number] = 0;
        Hsikinn[number] = 20000;
        Htike[number] = 150;
        Hena[number] = 4000;

        number = 20;  //20 暗黒領域単独強行調査
        Hname[number] = "暗黒領域単独強行調査";//名前
        Hsetumei[number] = "超危険！ 暗黒領域最深部へ踏み入っていただきます";//説明文
        HtimeM[number] = "24時間";
        Htime[number] = 86400;
        Hnanndo[number] = 26;
        Hsyoumou[number] = 100;
        Hhiritu[number] = 5;
        Hsikinn[number] = 42000;
        Htike[number] = 330;
        Hena[number] = 7000;

        //---お仕事難易度---
        if (menubutton.Guredo >= 1) {
            // Runs only when menubutton.Guredo is 1 or more; at 0 or below, entries 0 to 20 keep
            // their base values apart from the Hsikinn doubling further down, so entry 1 ends at
            // Hsikinn 20.
            for (int i = 0; i <= 20; i++) {//guredo>=1
                // Worked trace for entry 0 at Guredo 1: Hnanndo 1+3=4, Hsikinn 100×4=400, Htike
                // 1×3=3 then +1=4, Hena 50×5=250, then ×2 gives 800/8/500, and the later ×2 leaves
                // Hsikinn 1600.
                Hnanndo[i] += menubutton.Guredo * 3;
                Hsikinn[i] *= menubutton.Guredo * 4;
                if (menubutton.Guredo == 1) {
                    // Htike multiplier by grade: 1 gives ×3, 2 gives ×8, 3 to 5 give ×6·Guredo
                    // (18, 24, 30), and 6 or more give ×10·Guredo.
                    Htike[i] *= menubutton.Guredo * 3;
                } else if (menubutton.Guredo == 2) {
                    Htike[i] *= menubutton.Guredo * 4;
                } else if (menubutton.Guredo >= 6) {
                    Htike[i] *= menubutton.Guredo * 10;
                } else {
                    Htike[i] *= menubutton.Guredo * 6;
                }

                // Entries 0 to 10 gain a flat +Guredo, while the others grow by 20% per grade,
                // truncated toward zero; at Guredo 5 the factor is 2, so 5 becomes 10.
                if (i <= 10) {
                    Htike[i] += menubutton.Guredo;
                } else {
                    Htike[i] = (int)(Htike[i] * (1f + menubutton.Guredo * 0.2f));
                }

                // Hena is multiplied by 5·Guredo, and entries 0 to 10 are doubled once more from
                // grade 5 up.
                Hena[i] *= menubutton.Guredo * 5;
                if (menubutton.Guredo >= 5 && i <= 10) {
                    Hena[i] *= 2;

                }


                // Only entry 11 gets this extra 1.5× on all three rewards, truncated; at Guredo 1
                // its Hsikinn goes 400×4=1600, then 2400.
                if (i == 11) {
                    Hsikinn[i] = (int)(Hsikinn[i] * 1.5f);
                    Htike[i] = (int)(Htike[i] * 1.5f);
                    Hena[i] = (int)(Hena[i] * 1.5f);
                }


                //-----仕事全体の報酬増やす
                if (i < 11) {

                    // Entries 0 to 10 double their rewards here, and Hena doubles again from grade
                    // 8; entries 11 to 20 get ×4 instead.
                    Hsikinn[i] = (int)(Hsikinn[i] * 2f);
                    Htike[i] = (int)(Htike[i] * 2f);
                    Hena[i] = (int)(Hena[i] * 2f);
                    if (menubutton.Guredo >= 8) {
                        Hena[i] = (int)(Hena[i] * 2f);
                    }


                } else if (i >= 11) {
                    Hsikinn[i] = (int)(Hsikinn[i] * 4f);
                    Htike[i] = (int)(Htike[i] * 4f);
                    Hena[i] = (int)(Hena[i] * 4f);

                }



                //---7以上
                if (menubutton.Guredo >= 7) {
                    // kg is 2 at grade 7, 4 at grade 8 and 6 at grade 9, so it rises by 2 per
                    // grade past 6; grade 6 does not reach this block.
                    int kg = ((menubutton.Guredo - 6) * 2);
                    Hsikinn[i] *= kg;
                    Htike[i] *= kg;
                    Hena[i] *= kg;
                }



            }

        }

        //>=1



        //---6以上

        if (menubutton.Guredo >= 6) {

            // This pair of loops runs at every grade, including 0 and below, so Hsikinn for
            // entries 0 to 20 is always multiplied by at least 2 after all other scaling.
            for (int i = 0; i <= 20; i++) {
                Hsikinn[i] *= 3;
            }
        } else {
            for (int i = 0; i <= 20; i++) {
                Hsikinn[i] *= 2;
            }
        }

        //----努力量---
        if (menubutton.Guredo >= 6) {//とても難しい
            // A last Htike step: grade 6 and up doubles, grades 4 and 5 multiply by 1.5 with
            // truncation (e.g. 5 becomes 7), and lower grades leave it unchanged.
            for (int i = 0; i <= 20; i++) {
                Htike[i] *= 2;
            }
        } else if (menubutton.Guredo >= 4) { //難しい
            for (int i = 0; i <= 20; i++) {
                Htike[i] = (int)(Htike[i] * 1.5);
            }
        }




        // Written after all scaling, so this entry keeps the same values at every grade: three
        // seconds, no required stamina, and all three rewards at zero.
        number = 39;
        Hname[number] = "限界突破の旅";//名前
        Hsetumei[number] = "超イカした仕事です！";//説明文
        HtimeM[number] = "3秒";//作業時間(文字)
        Htime[number] = 3;//作業時間
        Hnanndo[number] = 1;//最初に経験積んでいる年数　1-0　2-5　3-10　4-15　5-20　6-25　7-30 ・・・
        Hsyoumou[number] = 0;//必要体力
        Hhiritu[number] = 0;//仕事成功確率
        Hsikinn[number] = 0;//仕事報酬金
        Htike[number] = 0;//努力ポイント。EXPだと考えてもいい
        Hena[number] = 0;//報酬エナジー

    }
}
