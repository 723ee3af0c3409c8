/*
 * Holds two static text tables and one list-row component for the dispatch-job screen.
 * datatext.textData fills parallel arrays of lore entries and help pages, and other code reads
 * them by index, so it must run before anything reads them. Each hakennitirann row turns its local
 * SlotIndex into an absolute job index using the shared BaseIndexOffset. It then fills its labels
 * from the datahakenn job tables and computes a success rate from the stats of the staff member in
 * the selected dispatch slot. When the row is chosen it checks the staff member's type and level,
 * stores the job in memory and PlayerPrefs, and starts the shared time countdown.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only static state and one static method, so callers use datatext.textData() and the arrays
/// without an instance.
/// </summary>
public class datatext : MonoBehaviour {

    /// <summary>
    /// key, Bodies and keyg are parallel arrays: index K is one lore entry's title, body text and
    /// image path, and all three are always written together.
    /// </summary>
    public static string[] key = new string[50];
    public static string[] Bodies = new string[50];
    public static string[] keyg = new string[50];
    /// <summary>
    /// help and HelpBodies are parallel like the lore arrays, but the reset loop never touches
    /// them, so slots 45 to 48 stay null after textData.
    /// </summary>
    public static string[] help = new string[50];
    public static string[] HelpBodies = new string[50];

        /// <summary>
        /// Overwrites every lore slot with a placeholder, then sets lore entries 0 to 14, help
        /// pages 0 to 44 and help slot 49; running it again gives the same contents.
        /// </summary>
        public static void textData()//keytext!
        {
        int K;

        // Resets all 50 lore slots so any entry not set below shows "No Data" with the placeholder
        // image instead of keeping older text.
        for (K = 0; K < 50; K++)
        {
            key[K] = "No Data";
            Bodies[K] = "No Data";
            keyg[K] = "IconK/toumei";
        }


        ////////////////////////////////key

        K = 0;
        key[K] = "会社の起源";
        Bodies[K] = "営利を目的として何人かの人が共同して特定の経済目的を達成しようとして設立する組織が会社である。\n" +
            "共同により、資本・労力を結合し、危険の分散を図るために発達してきた。\n" +
            "世界で最初に生まれた株式会社はオランダの東インド会社であるが、会社に相当するものはすでに古代から存在したとされる。\n" +
            "血族内の財産を共同で管理したことに起源があると思われるが、やがてローマ時代におけるソキエタスのような血族外の特定の目的をもった団体が形成された。";
        // Image path in the same folder/name form as the placeholder "IconK/toumei" set in the
        // reset loop.
        keyg[K] = "BgKey/b019";
        
        K = 1;
        key[K] = "超大陸パンゲア";
        Bodies[K] = "地球誕生から45億年、今でこそ6つの大陸に分かれているが、約2億年前は1つの大陸だった。\n" +
            "地球の2/5に及ぶ広大な大陸であり、かつて存在したこの超大陸はパンゲアと呼ばれている。\n" +
            "アフリカ大陸と南アメリカ大陸の両端を合わせると形が一致するということからわかる通り、地球上の大陸はプレートの移動と共に常に変化しており、今も動き続けている。\n" +
            "パンゲアの崩壊時、世界各地の火山活動が活発になり、当時生きていた古生代の海洋生物種のうち、実に95%以上が絶滅した。";
        keyg[K] = "BgKey/b029";

        K = 2;
        key[K] = "スヴァールバル世界種子貯蔵庫";
        Bodies[K] = "将来訪れるかもしれない植物絶滅に備えて、世界各国の種子標本を保存し、有事の際に栽培再開の機会を提供することを目的とした種子銀行である。\n" +
            "北極点からおよそ1,300km南に位置する、ノルウェー領スヴァールバル諸島最大の島であるスピッツベルゲン島にその貯蔵庫は構えている。\n" +
            "「種子の箱舟計画」と称し、100ヵ国以上の国々の支援を受けて具体化した。\n" +
            "種子標本の他、歴史的価値のある情報をアナログメディアに変換し、保存する「Arctic World Archive」と呼ばれるデータ保管庫を備えている。";
        keyg[K] = "BgKey/b009";

        K = 3;
        key[K] = "5次元データストレージ";
        Bodies[K] = "ナノ構造のガラスにフェムト秒レーザーで5次元構造のデジタルデータを書き込む技術で、その保存可能期間は138億年にもわたる。\n" +
            "このガラスは非常に強力で、 摂氏1,000度まで耐えることができ、室温では事実上、永遠に壊れない。\n" +
            "人類より長く生き延びるデータ保存技術として注目されている。\n" +
            "2016年の時点ですでに「世界人権宣言」やニュートンが記した「光学」、「大憲章(マグナ・カルタ)」、「欽定訳聖書」といった書物が実際に記録されている。";
        keyg[K] = "BgKey/c30";

        K = 4;
        key[K] = "オリオン計画";
        Bodies[K] = "アメリカにて1950-60年代にかけて行われた宇宙船の研究計画で、原子力推進宇宙船の開発計画である。\n" +
            "核分裂または核融合による爆弾を宇宙船の後部で爆発させ、鋼鉄かアルミニウムの板で爆発の衝撃を受けて推力を得る。\n" +
            "核爆弾を3秒に1回爆発させることで、光速の30分の1もの速度に達する。\n" +
            "これを数百人搭乗可能な宇宙船に搭載し、恒星間宇宙船の推力システムとする案もあった。\n" +
            "しかし、1963年の部分的核実験禁止条約の影響を受け、計画は終わりを迎えた。";
        keyg[K] = "BgKey/b14";

        K = 5;
        key[K] = "バナナ型神話";
        Bodies[K] = "世界各地の神話に共通する重要アイテムとしてしばしばバナナが登場する。\n" +
            "神が人に対して石とバナナのどちらかを選ばせた結果、人は食べることのできるバナナを選ぶ。\n" +
            "硬く変質しない石は不老不死の象徴であり、人はバナナを選んでしまったために脆く、腐りやすい体になり、人間は死ぬように(または短命に)なったという説話である。\n" +
            "創世記におけるヘビにそそのかされて知恵の樹の実を食べてしまうという説話もこのバナナ型神話の類型と言える。";
        keyg[K] = "BgKey/b007";

        K = 6;
        key[K] = "生存戦略";
        Bodies[K] = "よくある勘違いだが、自然界は「弱肉強食」ではない。\n" +
            "例えば、トラはウサギより掛け値なしに強いが、ウサギは世界中で繁殖し、トラは絶滅の危機に瀕している。\n" +
            "適者生存。すなわち、生き残るのは「強い」ものではなく、「適応」したものである。\n" +
            "人間は社会性を武器に適者生存を成す種である。\n" +
            "アマゾンのジャングルに一人で放置されて生き延びられる現代人はいない。\n" +
            "人間は一人一人が弱者であり、弱者を生かすのが人間の生存戦略である。";
        keyg[K] = "BgKey/b006";

        K = 7;
        key[K] = "小惑星の地球衝突";
        Bodies[K] = "恐竜を絶滅させたと言われる小惑星の地球衝突は、今からおよそ6550万年前に起こった。\n" +
            "推定直径10kmの小惑星の衝突は地球全体に甚大な被害をもたらした。\n" +
            "太陽系は安定した惑星系であり、地球の外周に木星という巨大重力源があるため、小惑星や彗星が地球に到達する可能性は低いが、偶発的な衝突はいつ起きてもおかしくない。\n" +
            "仮に事前に小惑星の衝突を予測出来たとしても、直径1km以上あれば核での破壊は全く不可能であり、それほどの大きさであれば地球を滅亡させるに足りる。";
        keyg[K] = "BgKey/b003";

        K = 8;
        key[K] = "地球外生命の可能性";
        Bodies[K] = "天の川銀河内における地球の位置、太陽からの距離、地球の大きさ、自転速度、月の距離と大きさ、木星の存在。\n" +
            "これらが一つでも違っていれば、地球に生命は存在し得なかった。\n" +
            "この確率を数字にすると1000兆分の1と言われている。\n" +
            "2016年のNASAの発表では宇宙全体で2兆個の銀河があると推測されている。\n" +
            "1つの銀河には約1000億個の惑星があり、上の確率から計算すると宇宙には2000億の地球のような惑星があると言える。";
        keyg[K] = "BgKey/b005";

        K = 9;
        key[K] = "人間のデジタルデータ化";
        Bodies[K] = "脳はおおよそ850億個もの神経細胞でできている。\n" +
            "電気信号によって脳は記憶や感情、性格を保存したり、意識をつかさどっており、コンピュータの回路基盤と同じ仕組みで動いているといえる。\n" +
            "サンフランシスコの発明家ランダル・コーン氏によると、脳の内部を区分して、それぞれの活動を評価してそれをコードとし、再現することによって人間の脳はシリコン基板上にエミュレートすることができるという。\n" +
            "心の動きでさえ再現可能であり、これは単なる人口知能ではなく、コンピュータ上に存在する人間の頭脳(心)そのものだ。";
        keyg[K] = "BgKey/b09";

        K = 10;
        key[K] = "人間の精神寿命";
        Bodies[K] = "仮に不老不死が実現したら人間はどうなるのか？\n" +
            "死から解放され、肉体的に衰えることがなくなるが、精神面ではそうはいかない。\n" +
            "脳が記憶できる容量には限りがあり、人間本来の寿命以上の時間を生き続けることで、容量オーバーを起こし、古く不要な記憶が脳の動作を遅くしてしまうだろう。\n" +
            "また、年を取るごとに主観時間は早くなり、仮に1000年も生きれば、日々が一瞬で過ぎ去るように感じるほど、感覚は狂っていく。\n" +
            "肉体が不死身でも精神が異常を来してしまうのだ。";
        keyg[K] = "BgKey/b002";

        K = 11;
        key[K] = "量子コンピュータ";
        Bodies[K] = "量子コンピュータは、量子力学的な重ね合わせを用いて、並列性を実現するコンピュータである。\n" +
            "従来の一般的なコンピュータの素子は、情報について0か1の2値をあらわすいずれかの状態しか持ち得ない「ビット」で扱う。\n" +
            "一方、量子コンピュータは「量子ビット」により、重ね合わせた状態によって情報を扱う。\n" +
            "この量子ビットを複数利用して、量子コンピュータは古典コンピュータでは実現し得ない規模の並列コンピューティングが実現する。";
        keyg[K] = "BgKey/b010";

        K = 12;
        key[K] = "モンスター";
        Bodies[K] = "モンスターはラテン語の「monstrum」という単語が語源になっており、これは「忠告」「警告」を意味する。\n" +
            "主に「神の警告」の意味でも使われ、それが「神が人間に与えた警告」の意味に転じ、「（神が与えた）人間に驚異となる存在」に対してその単語を使うようになった。\n" +
            "現在英単語として「monster」というと「化物」「怪物」「残忍な生き物」「醜い生物」「恐怖を与える存在」などの意味で使われている。";
        keyg[K] = "BgKey/b027-2";

        K = 13;
        key[K] = "挨拶";
        Bodies[K] = "挨拶は、新たに顔を合わせた際や別れ際に礼儀として行われる定型的な言葉や動作のことを指す。\n" + 
            "挨拶には、社会的空間において互いの関係を位置づけまたは確認するという目的も含まれているため、性、年齢、地位、身分、宗教、親族関係の有無あるいは差違、生活集団の内にあるか外にあるかなどの諸条件に応じて挨拶の仕方も違ってくる。\n" +
            "多くの社会で、人間関係を円滑にする重要な習慣として挨拶は行われている。";
        keyg[K] = "BgKey/b011";

        K = 14;
        key[K] = "最後の手紙";
        Bodies[K] = "今日が最後の夜になるだろう。\n"
            + "悔いはない。あの子を送り出すことが出来たのだから。\n"
            + "この施設が無事だったのは本当に幸運だった。\n"
            + "ただ気がかりなのは、あの子に託した願いが大きすぎることだ。\n"
            + "途方もなく辛い思いをさせてしまう。\n"
            + "僕らの願いが叶うならそれは奇跡に他ならない。\n"
            + "だからどうか、これを見ている誰かがいるなら、あの子の力になってほしい。\n"
            + "今はもうあり得ない奇跡にすがるしかない。\n"
            + "どうか。よろしく──。";
        // This entry's image path uses a different name pattern from the others, but the same
        // folder.
        keyg[K] = "BgKey/tegami";


        ////////////////////////////////help

        K = 0;
        help[K] = "ゲームの進め方";
        HelpBodies[K] = "これはモンスター派遣会社を経営していくゲームだよ！\n遊び方は進めていくうちにわかっていくと思うから、わからなかったところだけ『その他』の『ヘルプ』で確認してね！";

        K = 1;
        help[K] = "ログインボーナス";
        HelpBodies[K] = "毎日ログインすると報酬がもらえてとってもお得！\n" +
            "ログインボーナスは毎日24時にリセットされるよ！！\n" +
            "（もらえる報酬はログインボーナスＬＶとログイン日数で変わります）";

        K = 2;
        help[K] = "会社名の変更";
        HelpBodies[K] = "画面上の会社名のところをタップすると会社名を変更できるよ！\n" +
            "１３文字以内で名前を決めてね！";

        K = 3;
        help[K] = "ランクと名声";
        HelpBodies[K] = "名声はランクアップに必要な経験値みたいなものだよ！\n" +
            "ランクが上がると報酬がもらえたり、出来ることが増えたりするよ！";

        K = 4;
        help[K] = "次回ランクアップの確認";
        HelpBodies[K] = "画面上のウィンドウを長押しすると、次回ランクアップに必要な名声が確認できるよ！\n" +
            "それから資金など自動で上昇する数値も見られるよ！";

        K = 5;
        help[K] = "グレードについて";
        HelpBodies[K] = "画面上のウィンドウの星の横の数字は現在の会社のグレードを表すよ！\n" +
            "このグレードが上がると派遣成功時に得られる報酬がアップ！\n"+
            "グレードは拠点のボスを倒すと上がるよ！";

        K = 6;
        help[K] = "ガチャチケとエナジー";
        HelpBodies[K] = "画面上のウィンドウ右側のチケットのアイコンは持ってるガチャチケ(ガチャを回すためのチケット)を表すよ！\n" +
            "その下のドリンクのアイコンはエナジーで、これはバトルで必要になるパラメータだよ！";

        K = 7;
        help[K] = "スキップチケット";
        HelpBodies[K] = "バトルで勝利した時に使えるもので、使用するとバトルの演出をスキップできるよ！\n" +
            "さらにエナジーの消費を1/4に抑えて連続でバトル報酬を受け取れるよ！\n" +
            "基本有料アイテムだからここぞという時に使ってね！";

        K = 8;
        help[K] = "スキップチケットの入手";
        HelpBodies[K] = "スキップチケットはショップで購入の他、無料で手に入れる方法もあるよ！\n" +
            "\n" +
            "　　バトルのボスなどに勝利\n　　長期派遣成功時にランダム入手\n　　ラッキーバルーンの報酬\n　　ログインボーナス";

        K = 9;
        help[K] = "ラッキーバルーン";
        HelpBodies[K] = "ゲームプレイ中に突然出現するよ！\n" +
            "これをタップで割ると動画視聴後に報酬が受け取れるよ！\n" +
            "バトルのログインボーナス試験をクリアすると報酬がアップ！\n" +
            "バルーンは邪魔だと思ったら右下のバツボタンを押せば消えるから試してね！\n" +
            "完全にいらないと思ったらオプションで出現をオフにすることもできるよ！";

        K = 10;
        help[K] = "アプリ終了後の自動上昇";
        HelpBodies[K] = "オフィス改築や看板社員などで資金などのパラメータが自動上昇するけど、アプリを閉じている間はその40%分だけ自動上昇しているよ！\n" +
            "上昇率はレア限定バトルをクリアすると増えていくからがんばってみてね！\n" +
            "訓練所の経験値上昇も同じように適用されるよ！";

        K = 11;
        help[K] = "【ホーム】看板社員の設定";
        HelpBodies[K] = "看板社員を設定すると、資金などが自動で上昇するようになるよ！\n" +
            "上昇する量は設定した看板社員のパラメータで変わるよ！\n" +
            "\n" +
            "　　　名声 ＝ 戦闘\n" +
            "　　　資金 ＝ 戦闘と器用\n" +
            "　　　ガチャチケ ＝ 器用\n" +
            "　　　エナジー ＝ 消費";

        K = 12;
        help[K] = "【ホーム】タップで派遣短縮";
        HelpBodies[K] = "看板社員を連続でタップすると派遣の残り時間が減っていくよ！\n" +
            "派遣がもう少しで終わる時なんかに利用してみてね！";

        K = 13;
        help[K] = "【ホーム】施設強化";
        HelpBodies[K] = "『オフィス改築』などで施設を強化していくと、自動で資金などが上昇するようになるよ！\n" +
            "お金がたまったら施設強化を試してみよう！\n" +
            "自動上昇はアプリ終了後も40%(初期値)上昇するよ！";
        
        K = 14;
        help[K] = "【派遣】基本的なこと";
        HelpBodies[K] = "派遣枠にモンスターを登録して、派遣を選ぶと自動的にお仕事をしてくれるよ！\n" +
            "成功すれば報酬をゲット！\n" +
            "やって損はないからどんどん派遣しよう！";

        K = 15;
        help[K] = "【派遣】アプリ終了後も継続";
        HelpBodies[K] = "派遣の残り時間はアプリ終了後も継続して減っていくよ！\n" +
            "アプリをやめる前に長期派遣などで長めのお仕事をさせておけばお得がいっぱい！";

        K = 16;
        help[K] = "【派遣】応募資格について";
        HelpBodies[K] = "派遣のお仕事では参加できる属性が決まってる場合があるよ！\n"+
            "お仕事名の右側に参加可能属性が書いてあるので確認してね！";

        K = 17;
        help[K] = "【派遣】成功率について";
        HelpBodies[K] = "派遣の成功率は派遣するモンスターのステータスで変わってくるよ！\n" +
            "お仕事一覧で『戦』又は『器』が青く表示されてるものが関わってくるステータスだよ！";

        K = 18;
        help[K] = "【派遣】派遣の中止";
        HelpBodies[K] = "派遣は中止ボタンを押せばいつでも中止できるよ！\n" +
            "派遣中はバトルや訓練に参加できないから、そういう時は中止を押してね！";

        K = 19;
        help[K] = "【バトル】基本ルール";
        HelpBodies[K] = "味方、敵ともに１人１回ずつ攻撃していって与えたダメージの多い方のチームが勝利だよ！\n" +
            "与えるダメージは『戦闘』のステータスが関わってくるよ！\n" +
            "バトルを行うと参加したモンスターの消費の分だけエナジーを消費するよ！";

        K = 20;
        help[K] = "【バトル】属性について";
        HelpBodies[K] = "モンスターには属性が３種類あるよ！\n" +
            "相手の属性を見て有利になる属性で戦おう！\n" +
            "\n" +
            "　火(赤)＞木(緑) 1.5倍ダメージ！\n" +
            "　水(青)＞火(赤) 1.5倍ダメージ！\n" +
            "　木(緑)＞水(青) 1.5倍ダメージ！\n" +
            "（逆は耐性でダメージ2/3になるよ！）";

        K = 21;
        help[K] = "【バトル】クリティカル";
        HelpBodies[K] = "クリティカルが発生するとダメージが1.5倍になるよ！\n" +
            "クリティカルの発生率は攻め側と受ける側の器用のステータスが関わってくるよ！\n"+
            "クリティカルの具体的な確率は攻撃アニメの時に右下に表示されるから確認してみてね！";

        K = 22;
        help[K] = "【バトル】攻撃のターゲット";
        HelpBodies[K] = "攻撃相手は完全にランダムで決定されるよ！\n"+
            "相手の属性がバラけたチームの場合、運が絡んでくるから何度も挑戦してみるといいかも！";

        K = 23;
        help[K] = "【バトル】エナジー×10ブースト";
        HelpBodies[K] = "エナジーを１０倍消費する代わりに味方の全ステータスを30％アップした状態で戦えるよ！\n" +
            "ボス戦やガチャ解放試験などで絶対勝ちたい相手に使うといいよ！\n" +
            "エナジーがもったいない時は動画視聴するとエナジー消費０で発動できるから試してみてね！";

        K = 24;
        help[K] = "【バトル】Exp30倍モード";
        HelpBodies[K] = "１日１回限定で次回バトル勝利時の経験値をどーんと３０倍に増やせるよ！\n" +
            "バトルに負けた場合は次回に持ちこしになるから強い相手に挑戦した方がお得かも！\n" +
            "Exp30倍ボタンは毎日２４時に復活するから活用してね！";

        K = 25;
        help[K] = "【バトル】解放試験";
        HelpBodies[K] = "クリアすると新しいシステムが解放されるよ！\n"+
            "新しいガチャを追加するバトルもあるから積極的に挑戦してみよう！";

        K = 26;
        help[K] = "【バトル】レア限定バトル";
        HelpBodies[K] = "指定されたレアリティのモンスターだけが参加できる限定バトルだよ！\n"+
            "クリアすると大量のガチャチケが手に入るから挑戦してみてね！";

        K = 27;
        help[K] = "【バトル】総戦力について";
        HelpBodies[K] = "総戦力はチームの『戦闘』の合計値だよ！\n"+
            "敵、味方の総戦力を比べると勝てる相手かどうかの目安になるよ！\n"+
            "相手の総戦力が２倍以下なら属性の組み合わせ次第で勝つチャンスはあるかも……！？";

        K = 28;
        help[K] = "【バトル】敵のステータス確認";
        HelpBodies[K] = "敵チームのモンスターのアイコンを長押しするとステータスを確認できるよ！\n" +
            "スキルも確認できるから、勝てるように編成を考えてみよう！";

        K = 29;
        help[K] = "【バトル】拠点のボス";
        HelpBodies[K] = "勝ち進んでいくと１０番目にその拠点のボスが出現するよ！\n" +
            "勝てば会社のグレードが上がって派遣の報酬が増えるから頑張って倒そう！";

        K = 30;
        help[K] = "【社員】社員一覧";
        HelpBodies[K] = "社員一覧で現在の所属モンスターのステータスが見られるよ！\n" +
            "ソート機能で、だれが一番ステータスが高いかも見れるから確認してみよ！";

        K = 31;
        help[K] = "【社員】レアリティ";
        HelpBodies[K] = "モンスターにはレアリティが設定されているよ！\n" +
            "Ｎ、Ｎ＋、Ｒ、Ｒ＋、ＳＲ……と１つレアリティが上がるごとにステータスが1.5倍くらい高くなるよ！\n" +
            "レアリティの高いモンスターが加入したら優先して育てていこう！";

        K = 32;
        help[K] = "【社員】図鑑";
        HelpBodies[K] = "現在所属しているモンスターがレアリティ別で確認できるよ！\n" +
            "アイコンが暗くなってるところは未加入なので頑張ってガチャで引き当てよう！";

        K = 33;
        help[K] = "【社員】訓練所";
        HelpBodies[K] = "訓練所を強化して、訓練枠にモンスターを配置すると自動的に経験値が入るようになるよ！\n" +
            "訓練所レベルを上げると経験値上昇も上がるので資金に余裕があればどんどん強化しよう！";

        K = 34;
        help[K] = "【社員】レベル上限解放";
        HelpBodies[K] = "レベルが９９になるとそれ以上あがらなくなるよ！\n" +
            "そんな時は【派遣】で『限界修行』を行うとレベル９９以上あげられるようになるから試してみてね！\n" +
            "最終的なレベル上限は今のところ２９９９までだけど、今後のアップデートで増えるかもしれないよ！";

        K = 35;
        help[K] = "【ガチャ】基本的なこと";
        HelpBodies[K] = "ガチャはガチャチケを消費することで引くことができて、モンスターの社員を仲間にできるよ！\n" +
            "頑張ってたくさんの社員を集めよう！\n" +
            "バトルのガチャ連投試験をクリアすると連投ボタンが出現して連続でガチャが引けるようになるよ！";

        K = 36;
        help[K] = "【ガチャ】被りでレベルアップ";
        HelpBodies[K] = "ガチャで被りを引いた時、そのモンスターのレベルが２つ上がるよ！\n" +
            "同じモンスターが仲間になることはないからね！";

        K = 37;
        help[K] = "【ガチャ】新しいガチャの追加";
        HelpBodies[K] = "【バトル】の解放試験のガチャ解放バトルをクリアすると新しいガチャが追加されるよ！\n" +
            "新しい仲間を増やすチャンスなので積極的に挑戦してみよう！";

        K = 38;
        help[K] = "【その他】ストーリー";
        HelpBodies[K] = "新規社員６人加入するごとに１話ずつ追加されていくよ！\n" +
            "ストーリーは見ても見なくてもゲーム上は関係ないから、興味なければ見なくても問題ないよ！\n" +
            "(２本指タッチで高速スキップできます)";

        K = 39;
        help[K] = "【その他】キーファイル";
        HelpBodies[K] = "ランク１０ごとに１つずつ追加されていくよ！\n" +
            "ストーリーに関係した情報が見られるもので、これも興味なければ見る必要はないよ！";

        K = 40;
        help[K] = "【その他】チャレンジ実績";
        HelpBodies[K] = "最大ダメージなどの記録が見られるよ！\n" +
            "一定のノルマをクリアすると報酬をゲットできるから、たまに見てみるといいよ！";

        K = 41;
        help[K] = "【その他】ショップ";
        HelpBodies[K] = "バナー広告消しや派遣枠の追加などを購入できるよ！\n" +
            "全部買い切り課金だから一度購入すればＯＫだよ！";

        K = 42;
        help[K] = "データ削除について";
        HelpBodies[K] = "ゲームのデータを削除して最初からやり直したい時はアプリを削除してね！\n"+
            "アプリを削除すると全てのデータが削除されるよ！";

        K = 43;
        help[K] = "機種変更について";
        HelpBodies[K] = "このゲームは機種変更のデータ引き継ぎには対応していないよ！\n" +
            "ごめんね！";

        K = 44;
        help[K] = "パラメータのカンストについて";
        HelpBodies[K] = "ランク……実質無制限\n" +
            "名声……実質無制限\n" +
            "資金……実質無制限\n" +
            "ガチャチケ……10憶-1まで\n" +
            "エナジー……10憶-1まで";

        // Slot 49 is set to empty strings, unlike the untouched slots 45 to 48, which stay null.
        K = 49;
        help[K] = "";
        HelpBodies[K] = "";


    }

}



/// <summary>
/// One row in the dispatch-job list: Awake fills its labels for one job, and hakennerabu sends the
/// staff member in the current dispatch slot on that job.
/// </summary>
public class hakennitirann : MonoBehaviour {

    /// <summary>
    /// Set per row as a local position; Awake adds BaseIndexOffset, so a row with 3 and an offset
    /// of 10 shows job 13.
    /// </summary>
    public int SlotIndex;
    /// <summary>
    /// Awake and seikoukeisann use elements 1 to 3 and 5 to 11, so the array needs at least 12
    /// entries.
    /// </summary>
    public Text[] InfoTexts;
    /// <summary>
    /// Elements 0, 1 and 2 are the fire, water and wood badges, matching Hhi, Hmizu and Hki; this
    /// code only ever hides them.
    /// </summary>
    public GameObject[] SkillBadges;
    /// <summary>
    /// Exactly one of these three indicators is shown, chosen by the job's Hhiritu value in Awake.
    /// </summary>
    public GameObject[] hiritu;

    /// <summary>
    /// Shared by every row, so it must hold the right page offset before the rows are created and
    /// their Awake runs.
    /// </summary>
    public static int BaseIndexOffset;
    public static int[] HDkousinn = new int[40];

    /// <summary>
    /// Value 1 marks a row that skips the label setup in Awake, is not destroyed when disabled, and
    /// takes its job from the saved slot when chosen.
    /// </summary>
    public int PreviewMode;

    void Awake()
    {
        // A preview row keeps SlotIndex as set, with no offset, and leaves its labels untouched.
        if (PreviewMode == 1)
        {
            return;
        }
        // The offset is added once, in Awake, so later changes to BaseIndexOffset do not affect
        // rows that already exist.
        SlotIndex = SlotIndex + BaseIndexOffset;

        InfoTexts[1].text = "●" + datahakenn.Hname[SlotIndex];
        InfoTexts[2].text = datahakenn.Hsetumei[SlotIndex];
        InfoTexts[3].text = "時間 / " + datahakenn.HtimeM[SlotIndex];
        InfoTexts[5].text = "難易度 / ★" + datahakenn.Hnanndo[SlotIndex];
        // A placeholder label; seikoukeisann writes the same text again.
        InfoTexts[6].text = "　　　　　　 必要技能：";

        InfoTexts[7].text = datahakenn.Hhiritu[SlotIndex].ToString();
        InfoTexts[8].text = datahakenn.Hsikinn[SlotIndex].ToString();
        InfoTexts[9].text = datahakenn.Htike[SlotIndex].ToString();
        InfoTexts[10].text = datahakenn.Hena[SlotIndex].ToString();

        // All three are turned off first so the branch below leaves exactly one shown.
        hiritu[0].SetActive(false);
        hiritu[1].SetActive(false);
        hiritu[2].SetActive(false);

        // Hhiritu 10 shows indicator 1, 0 shows indicator 2, and any other value, such as 5, shows
        // indicator 0; ComputeSuccessRate uses the same values to pick the stat.
        if (datahakenn.Hhiritu[SlotIndex] == 10)
            hiritu[1].SetActive(true);
        else if (datahakenn.Hhiritu[SlotIndex] ==0)
            hiritu[2].SetActive(true);
        else
            hiritu[0].SetActive(true);

        // A zero flag means the job does not accept that type, so its badge is hidden; nonzero
        // leaves the badge as it is.
        if (datahakenn.Hhi[SlotIndex] == 0)
            SkillBadges[0].SetActive(false);
        if (datahakenn.Hmizu[SlotIndex] == 0)
            SkillBadges[1].SetActive(false);
        if (datahakenn.Hki[SlotIndex] == 0)
            SkillBadges[2].SetActive(false);

        // Must run after SlotIndex is offset, or the rate would be computed for the wrong job.
        seikoukeisann();

        InfoTexts[11].text = datahakenn.Hkuria[SlotIndex] + "回";

    }


    /// <summary>
    /// Reads the staff id from the current dispatch slot (menubutton.hakenn at hakennNo) and
    /// rewrites the difficulty label with the computed success rate appended.
    /// </summary>
    private void seikoukeisann()
    {

        int KYA = menubutton.hakenn[menubutton.hakennNo];

        // The initial 0 has no effect on the result, because ComputeSuccessRate assigns x on every
        // path.
        double SE = 0;

        SE = ComputeSuccessRate(KYA, SlotIndex, SE);

        if (PreviewMode != 1)
        InfoTexts[5].text = "難易度 / ★" + datahakenn.Hnanndo[SlotIndex] + "[成功率" + SE + "%]";

        double SY = syoumouk(KYA);
        if (PreviewMode != 1)
        InfoTexts[6].text = "　　　　　　 必要技能：";
    }

    /// <summary>
    /// n is the staff id and m the job index. The divisor is difficulty squared plus 5. Hhiritu 10
    /// uses the SE stat, 5 uses the mean of SE and KI, and any other value uses KI. The result is
    /// scaled to a percent, floored and capped at 100. Example: difficulty 3 gives 14; SE 10 gives
    /// 10/14*100 = 71.4, floored to 71, and SE 21 gives 150, which is capped to 100.
    /// </summary>
    public static double ComputeSuccessRate(int n, int m ,double x)
    {
        // d is a float, so the division below is done in floating point and keeps fractions until
        // the floor.
        float d = (datahakenn.Hnanndo[m] * datahakenn.Hnanndo[m]) + 5;


        if (datahakenn.Hhiritu[m] == 10)
        {
            x = (datakyara.SE[n] / d) * 100;
        }
        else if (datahakenn.Hhiritu[m] == 5)
        {
            x = ((datakyara.SE[n] + datakyara.KI[n]) / 2 / d) * 100;
        }
        else
        {
            x = (datakyara.KI[n] / d) * 100;
        }

        // Floored through float so the displayed percent is a whole number.
        x = Mathf.Floor((float)x);

        // Only the upper bound is clamped; the lower bound is not.
        if (x > 100)
        {
            x = 100.0;
        }

        return x;
    }


    /// <summary>
    /// Takes the staff member's SY stat as a percentage given by the job's Hsyoumou, floored: SY 40
    /// with Hsyoumou 25 gives 10.
    /// </summary>
    private double syoumouk(int n)
    {

        // Multiplying by 1.0 forces floating-point division by 100 instead of integer division.
        double Y = datakyara.SY[n] * ((datahakenn.Hsyoumou[SlotIndex] * 1.0) / 100.0);

        Y = Mathf.Floor((float)Y);

        return Y;
    }


    /// <summary>
    /// Called when this row is chosen. It checks that the job accepts the staff member's type and
    /// that the staff member's level is above 0, then assigns the job and starts its timer. On any
    /// failure it only sets the sound flag toto[2] to 1.
    /// </summary>
    public void hakennerabu()
    {
        // A preview row switches the active slot to hakennNo2 and takes the job saved for that
        // slot, so the steps below act on that slot.
        if (PreviewMode == 1)
        {
            menubutton.hakennNo = menubutton.hakennNo2;
            SlotIndex = datakyara.HAKE[menubutton.hakennNo2];
            time.KikannEnd = 1;
        }

        // The staff id's type comes from (id - 1) % 6: 0 or 1 is fire, 2 or 3 is water, 4 or 5 is
        // wood. For example, id 9 gives 8 % 6 = 2, which is water, and is checked against Hmizu.
        if ((menubutton.hakenn[menubutton.hakennNo] - 1) % 6 <= 1)
        {//火
            if (datahakenn.Hhi[SlotIndex] == 0)
            {
                se.toto[2] = 1;
                return;
            }
        }
        else if ((menubutton.hakenn[menubutton.hakennNo] - 1) % 6 <= 3)
        {//水
            if (datahakenn.Hmizu[SlotIndex] == 0)
            {
                se.toto[2] = 1;
                return;
            }
        }
        else if ((menubutton.hakenn[menubutton.hakennNo] - 1) % 6 <= 5)
        {//木
            if (datahakenn.Hki[SlotIndex] == 0)
            {
                se.toto[2] = 1;
                return;
            }
        }

        // A level of 0 or less refuses the dispatch.
        if (datakyara.LV[menubutton.hakenn[menubutton.hakennNo]] > 0)
        {
            // Takes 10 seconds off Barunn.timeleft only when at least 15 remain and the
            // "baruopuAPP" preference is 0, so this step never brings it below 5.
            if (Barunn.timeleft >= 15.0f && PlayerPrefs.GetInt("baruopuAPP", 0) == 0)
                Barunn.timeleft = Barunn.timeleft - 10.0f;
            // The job id is stored in both menubutton.hakennid and datakyara.HAKE for the slot,
            // and saved under "kyaraHAKE" plus the slot number so it survives a restart.
            menubutton.hakennid[menubutton.hakennNo] = SlotIndex;
            datakyara.HAKE[menubutton.hakennNo] = SlotIndex;
            PlayerPrefs.SetInt("kyaraHAKE" + menubutton.hakennNo, datakyara.HAKE[menubutton.hakennNo]);


            // Recomputed because, in preview mode, SlotIndex and the slot may have changed above.
            seikoukeisann();

            // nokorimoto holds the job's full duration and nokori the remaining time, which starts
            // equal to it. starttime is the current time as Unix seconds cast to int.
            time.nokorimoto[menubutton.hakennNo] = datahakenn.Htime[SlotIndex];
            time.nokori[menubutton.hakennNo] = time.nokorimoto[menubutton.hakennNo];
            time.starttime[menubutton.hakennNo] = (int)time.TimeUtil.GetUnixTime(System.DateTime.Now);

            // A shared flag that marks a dispatch as started.
            time.hakennkaisi = 1;


            // Sets the staff member's JYO to 1 before JSave writes that staff member's data.
            datakyara.JYO[menubutton.hakenn[menubutton.hakennNo]] = 1;

            datakyara.JSave(menubutton.hakenn[menubutton.hakennNo]);
        }
        else
        {
            se.toto[2] = 1;
        }

    }

    /// <summary>
    /// Non-preview rows destroy themselves when hidden, so the list is rebuilt, and Awake runs
    /// again, each time it is shown.
    /// </summary>
    void OnDisable()
    {
        if (PreviewMode != 1)
        {
            Destroy(gameObject);//オフになったら消す
        }
    }


}
