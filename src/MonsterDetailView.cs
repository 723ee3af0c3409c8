/*
 * Shows one catalogue entry in a detail panel. Other code requests an entry by storing its id in
 * the static PendingDetailId. Update picks that id up on the next frame and calls syousai. syousai
 * activates the panel root Obj[0], fills the title, description and stats texts, and sets the icon
 * image on Obj[1]. The description comes from a fixed chain keyed by id, while the name and stats
 * are read from datakyara arrays at the same id. kyann and OnDisable both hide Obj[0] again.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MonsterDetailView : MonoBehaviour
{
    // 変数定義
    public GameObject[] Obj;
    public TextMeshProUGUI TitleText;
    public TextMeshProUGUI DescriptionText;
    public TextMeshProUGUI StatsText;

    /// <summary>
    /// Static, so it is shared by every instance of this class rather than held per panel; 0 means
    /// no request, and any value of 1 or more is treated as an id to show.
    /// </summary>
    public static int PendingDetailId = 0;



    // Update is called once per frame
    void Update()
    {
        // Only positive ids open the panel, and zero or negative values are ignored; with several
        // instances in the scene, the first whose Update runs consumes the request, because it
        // resets the shared field before the others read it.
        if (PendingDetailId >= 1)
        {
            syousai(PendingDetailId);

            // Resetting after showing means the panel is filled once per request instead of being
            // rebuilt every frame.
            PendingDetailId = 0;
        }

    }
    /// <summary>
    /// Precondition: id must be a valid index into datakyara.NAME, QSE, QKI and QSY, since all four
    /// are read whatever the description branch does; the description chain itself falls back to
    /// "No Data" for ids outside 1 to 60.
    /// </summary>
    public void syousai(int id)
    {

        // 表示
        Obj[0].SetActive(true);
        // Example: id 3 yields "No.3", a full-width space, then datakyara.NAME[3].
        TitleText.text = "No." + id + "　" + datakyara.NAME[id];


        // Each branch tests equality, so the branch order (13 after 14, 23 after 24) has no effect
        // on which text is chosen.
        if (id==1)
        {
            DescriptionText.text = "魔法使いのような格好をしているが別に魔法が使えるわけではないし、興味もないらしい。持っているのは花火だとか。";
        }
        else if (id==2)
        {
            DescriptionText.text = "熱く燃えるクマ。頭の上が実際に燃えているが、本人は気付いていない。";
        }
        else if (id == 3)
        {
            DescriptionText.text = "魚が大好き。最近は生で頭から丸かじりするのがお気に入りの食べ方。";
        }
        else if (id == 4)
        {
            DescriptionText.text = "イルカをバイクのように扱うヤンキーモンスター。イキっているが普通に弱い。";
        }
        else if (id == 5)
        {
            DescriptionText.text = "～っす。が口癖のパンダ。笹よりビーフジャーキーが好み。";
        }
        else if (id == 6)
        {
            DescriptionText.text = "右腕に闇をかかえているモンスター。時々うずく";
        }
        else if (id == 7)
        {
            DescriptionText.text = "自称アイドルモンスター。オンオフの切り替えが激しい。腰が弱い。";
        }
        else if (id == 8)
        {
            DescriptionText.text = "カタカナでしゃべることをかっこいいと思っているモンスター。やたら破壊したがる。";
        }
        else if (id == 9)
        {
            DescriptionText.text = "1日の大半を泣いて過ごすエルフ。最近は泣きすぎて脱水症状になることに悩まされている。";
        }
        else if (id == 10)
        {
            DescriptionText.text = "常にぷっつんしているヤンキー。でも実は面倒見の良い優しい好モンスターである。";
        }
        else if (id == 11)
        {
            DescriptionText.text = "丸出しモンスター。いやらしい目で見られがち。丸出しなので仕方ない。";
        }
        else if (id == 12)
        {
            DescriptionText.text = "クールな盗賊モンスター。しっかりとした盗みの美学を持っており、それに反した盗みは行わない。";
        }
        else if (id == 14)
        {
            DescriptionText.text = "真っ直ぐ前方だけを見つめる前向きモンスター。前しか見てないので横から話かけられるとびっくりする。";
        }
        else if (id == 13)
        {
            DescriptionText.text = "バトル大好きモンスター。好戦的な性格だが姉御肌で面倒見の良い一面も。";
        }
        else if (id == 15)
        {
            DescriptionText.text = "自分のことをお化けではないと思い込んでいるお化けモンスター。お化けの存在を否定している。";
        }
        else if (id == 16)
        {
            DescriptionText.text = "平和を愛するサメ。モンスターにとっての娯楽であるバトルを楽しめないことに少し寂しさを覚えている。";
        }
        else if (id == 17)
        {
            DescriptionText.text = "創作家のドワーフ。日々創作活動に打ち込む。創作は全てを解決すると思っている。";
        }
        else if (id == 18)
        {
            DescriptionText.text = "お昼寝するのが得意なモンスター。1日の大半を寝て過ごす。";
        }
        else if (id == 19)
        {
            DescriptionText.text = "歌が好きだが、恥ずかしくてモンスター前ではなかなか歌うことができないハーピー。歌は普通に上手い。";
        }
        else if (id == 20)
        {
            DescriptionText.text = "自分の名前について、よくよく考えると意味不明だということに気付き、悩み始めるお年頃。";
        }
        else if (id == 21)
        {
            DescriptionText.text = "ウラメイシと違い、お化けだということを自覚しているお化けモンスター。茄子に乗っているが飛びはしない。";
        }
        else if (id == 22)
        {
            DescriptionText.text = "名前に反して実はとても寒がり。いつも誰かに温めて欲しいとという願望を持っている。";
        }
        else if (id == 24)
        {
            DescriptionText.text = "みんな集まればパーリー！ みんなで楽しく騒いで遊ぶのが大好きなお祭りモンスター。";
        }
        else if (id == 23)
        {
            DescriptionText.text = "なぜかやたらと殺しを求めてくるヤバイモンスター。でも実のところ殺しがなんなのかよくわかっていない。";
        }
        else if (id == 25)
        {
            DescriptionText.text = "イケメンの炎属性モンスター。イケメン的な性質を持つ。";
        }
        else if (id == 26)
        {
            DescriptionText.text = "バーチャルのじゃロリ狐娘Youtuberおじさん。ケモミミの王国を作るためにモンスターカンパニーの世界にやって来た。";
        }
        else if (id == 27)
        {
            DescriptionText.text = "アゲ志向の高いポジティブモンスター。いっしょにいるとテンションアゲアゲになる。";
        }
        else if (id == 28)
        {
            DescriptionText.text = "きゅうりを愛し、きゅうりに愛されしカッパ。彼(？)のきゅうりに対する情熱は尋常じゃないぞ。";
        }
        else if (id == 29)
        {
            DescriptionText.text = "独占欲の激しいヤンデレ系モンスター。「いつもあなたのことを見ています……」";
        }
        else if (id == 30)
        {
            DescriptionText.text = "いろいろな方言を使う謎の方言モンスター。カキは好きでも嫌いでもなく普通。";
        }
        else if (id == 31)
        {
            DescriptionText.text = "血の匂いのするヤバめなサンタ。下手をするとプレゼントにされる。";
        }
        else if (id == 32)
        {
            DescriptionText.text = "妖艶なお姉さんモンスター。いいことしようという誘いに乗るといいことをしてもらえる。";
        }
        else if (id == 33)
        {
            DescriptionText.text = "重大な秘密を抱えているモンスター。いったいどんな秘密を抱えているのかは誰も知らない。";
        }
        else if (id == 34)
        {
            DescriptionText.text = "横ではなく前にしか進むことのできないカニ。カニの常識を覆すことに人生を賭けている。";
        }
        else if (id == 35)
        {
            DescriptionText.text = "食べ物のことばかり考えてるハラペコモンスター。歌いながら食べ物を言うことで空腹を増大させている。";
        }
        else if (id == 36)
        {
            DescriptionText.text = "凄い力を秘めたドールモンスター。その力はあまりにも凄い。(凄い";
        }
        else if (id == 37)
        {
            DescriptionText.text = "お金大好きモンスター。夜な夜な貯金を数えてはニヤリとするのが日課。";
        }
        else if (id == 38)
        {
            DescriptionText.text = "日々の当たり前のことを反芻し、つぶやくことを趣味とする素朴なカメ。カメは殺さない。";
        }
        else if (id == 39)
        {
            DescriptionText.text = "今時のイカ。ガチでイカした社員を目指す。";
        }
        else if (id == 40)
        {
            DescriptionText.text = "1日の大半をぼーっとして過ごすキング。人の話を聞いてないようで聞いてるようでやっぱり聞いてない。";
        }
        else if (id == 41)
        {
            DescriptionText.text = "ドラハーフの妹でとても仲が良い。仕事はスピーディーにこなしていくのがモットー。";
        }
        else if (id == 42)
        {
            DescriptionText.text = "テングガールの姉でとても仲が良い。姉ではあるが妹のテングガールを一人のモンスターとして尊敬している。";
        }
        else if (id == 43)
        {
            DescriptionText.text = "火の巫女。高飛車で傲慢な性格だが、よく食べすぎでお腹を壊す。";
        }
        else if (id == 44)
        {
            DescriptionText.text = "ドラゴン達のドン。自分のことをドンちゃんと言ったり気さくな性格なため、他のドラゴン達から微妙に舐められている。";
        }
        else if (id == 45)
        {
            DescriptionText.text = "寒いギャグによって場の空気を凍り付かせることを得意とするクイーン。相手は死ぬ。";
        }
        else if (id == 46)
        {
            DescriptionText.text = "明らかに頭がやばそうなダメージを負っているモンスター。本人は大丈夫だと言い張っているが、本当に大丈夫なのかはわからない。";
        }
        else if (id == 47)
        {
            DescriptionText.text = "シロナをライバル視しているモンスター。いがみ合ってるように見えるが実は仲が良い。";
        }
        else if (id == 48)
        {
            DescriptionText.text = "クロコをライバル視しているモンスター。いがみ合ってるように見えるが実は仲が良い。";
        }
        else if (id == 49)
        {
            DescriptionText.text = "爽やか好青年モンスター。夜は激しいらしい。";
        }
        else if (id == 50)
        {
            DescriptionText.text = "バーチャル猫耳魔女っ娘Youtuberおじさん。のじゃおじと比べたらマイナーだけど、こっちも可愛いのでよろしくにゃん♪";
        }
        else if (id == 51)
        {
            DescriptionText.text = "超元気モンスター。声も大きくうるさいので目覚まし役として人気がある。";
        }
        else if (id == 52)
        {
            DescriptionText.text = "チャラい系スライム。自分のことをオレっちと呼ぶのがマイブーム。体の7割が水で出来ている。";
        }
        else if (id == 53)
        {
            DescriptionText.text = "可愛い子好きのBBAモンスター。可愛い子のためならなんでもしたいし、されたい。";
        }
        else if (id == 54)
        {
            DescriptionText.text = "びっくりさせるのではなく、びっくりしてしまうタイプのびっくり箱モンスター。些細なことでびっくりしてしまう。";
        }
        else if (id == 55)
        {
            DescriptionText.text = "殴ることの快感に目覚めてしまったナース。誰でもいいから殴りたいという衝動を常に抱えている。";
        }
        else if (id == 56)
        {
            DescriptionText.text = "ウルトラなモンスター。高圧的な態度のいけ好かない奴だが、実は重度のマザコンという一面を持つ。";
        }
        else if (id == 57)
        {
            DescriptionText.text = "面倒見の良い世話焼きモンスター。みんなのお母さん的存在。";
        }
        else if (id == 58)
        {
            DescriptionText.text = "モンスターでありながらこの世界の秘密の一部を知るトライエポックの一人。物静かで多くは語らない。";
        }
        else if (id == 59)
        {
            DescriptionText.text = "かぼちゃ布教に全力を賭けるモンスター。かぼちゃ意識の高いかぼちゃ仲間を探している。";
        }
        else if (id == 60)
        {
            DescriptionText.text = "モンスターでありながらこの世界の秘密の一部を知るトライエポックの一人。世界の行く末を楽しそうに眺めている。";
        }
        else
        {
            // Reached for 0, negatives and anything above 60; the stats and icon below are still
            // looked up with the same id.
            DescriptionText.text = "No Data";
        }

        //能力値表示
        if(id == 50)
        {
            // Entry 50 gets the base-stats heading and every other id gets the Lv1 heading; both
            // show the same three values in the same order, and the color tags are TextMesh Pro
            // rich text that render as coloured labels.
            StatsText.text = 
                " <color=#ffff99ff>基礎能力</color>" +
                "\n<color=#ffff99ff>戦闘:</color>" + datakyara.QSE[id] + 
                "\n<color=#ffff99ff>器用:</color>" + datakyara.QKI[id] + 
                "\n<color=#ffff99ff>消費:</color>" + datakyara.QSY[id];
        }
        else
        {
            StatsText.text =
                " <color=#ffff99ff>Lv1能力</color>" +
                "\n<color=#ffff99ff>戦闘:</color>" + datakyara.QSE[id] +
                "\n<color=#ffff99ff>器用:</color>" + datakyara.QKI[id] +
                "\n<color=#ffff99ff>消費:</color>" + datakyara.QSY[id];
        }
        
        // If Obj[1] has no Image, GetComponent returns null and assigning the sprite below throws.
        Image image = Obj[1].GetComponent<Image>();
        // Called before keisann.rea is read, so the icon path on the next line is built from
        // whatever rea holds after this call for id.
        keisann.reakeisann(id);
        // Resources.Load searches the Resources folders for a sprite at IconK/ plus that value and
        // returns null when none matches, which leaves the image without a sprite.
        image.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);

    }



    /// <summary>
    /// Close handler for the panel; unlike OnDisable, it also sets the se.toto entry
    /// before hiding Obj[0].
    /// </summary>
    public void kyann()
    {
        se.toto[2] = 1;
        Obj[0].SetActive(false);
    }

    /// <summary>
    /// Hiding the panel whenever this component is disabled means that when it is enabled again,
    /// the panel stays closed until the next request is shown.
    /// </summary>
    private void OnDisable()
    {
        Obj[0].SetActive(false);
    }
}
