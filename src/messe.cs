/*
 * Fills the two static text fields kyarasyousai.me and kyarasyousai.me2 with a line of dialogue
 * chosen by a character id and a pick from 1 to 3. Each public method first blanks both fields,
 * then draws the pick and walks an if/else chain on id, so an id with no branch ends with both
 * fields empty. The draw goes through kaburanndamu, which stores the accepted pick in the static
 * maerann and rejects a repeat of it. Because of that, calls to toujyoumesse, itirannmesse,
 * seikoumesse and kannbannmesse share one no-repeat history, while sippaimesse draws its own
 * number and never touches it. The methods return nothing: the result lives only in the two fields
 * until the next call overwrites them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All behaviour is in static members, so the methods are called through the class name and need no
/// component instance. The two static ints are the only state. They are shared by every caller and
/// keep their values between calls for as long as the program runs.
/// </summary>
public class messe : MonoBehaviour
{
	/// <summary>
	/// Latest pick from kaburanndamu, in the range 1 to taku, which is always 1 to 3 for the calls
	/// in this class. It is overwritten on every draw and read by the switches right after it, so
	/// its value only means something between a kaburanndamu call and the switch that follows it.
	/// </summary>
	public static int kaburann;

	/// <summary>
	/// Last pick that kaburanndamu accepted; a new draw equal to it is thrown away and drawn again.
	/// It starts at 0, which no draw can produce, so the very first call accepts whatever comes up.
	/// Example: with maerann 2, draws of 2 then 1 give kaburann 1, and maerann becomes 1.
	/// </summary>
	public static int maerann;

	/// <summary>
	/// Empty: no per-instance setup is needed, because message selection lives entirely in static
	/// members and does not depend on the component lifecycle.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Also empty. Nothing here runs per frame, so the two text fields change only when one of the
	/// static methods is called.
	/// </summary>
	private void Update()
	{
	}

	/// <summary>
	/// Joining line for character id. It blanks both fields, draws a pick that differs from the
	/// previous accepted one, then selects the matching case in the branch for id. Ids 1 to 60
	/// carry lines. Ids 0 and 9999 write empty strings in every case, and any other id falls
	/// through the chain with the fields still blank.
	/// </summary>
	public static void toujyoumesse(int id)
	{
		// Clearing first keeps a second line from an earlier call out of the result. Several cases
		// below set only me, and unknown ids set nothing, so they rely on both fields already
		// being empty here.
		kyarasyousai.me = string.Empty;
		kyarasyousai.me2 = string.Empty;
		// This must run before the switches, which read kaburann. With 3 choices the result is 1,
		// 2 or 3, and never the number accepted by the previous call of any method that uses
		// kaburanndamu. Example: if the last success line used pick 2, this call draws only from 1
		// and 3, even for a different character.
		kaburanndamu(3);
		// Every case of this branch writes string.Empty to both fields, so the outcome matches the
		// blanked state from the top of the method. The pick has still been consumed and recorded
		// in maerann.
		if (id == 9999)
		{
			// kaburann is always 1, 2 or 3 at this point, so exactly one of the three cases runs
			// every time.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 1)
		{
			// Pattern for ids 1 to 60: one branch per id, each with a switch on kaburann. In most
			// cases the first part of the message goes into me and its continuation into me2, so
			// the two fields are read in that order.
			switch (kaburann)
			{
			// Case labels map directly to kaburann values: the first line of a branch appears only
			// on pick 1, the second on pick 2 and the third on pick 3. Reordering the case blocks
			// changes nothing, but changing a label to a value outside 1 to 3 would make that line
			// unreachable.
			case 1:
				kyarasyousai.me = "え？　魔法？";
				kyarasyousai.me2 = "違う違う、これ花火だよ！";
				break;
			case 2:
				kyarasyousai.me = "魔法使えるようになりたい……";
				kyarasyousai.me2 = "とは思わないんだよね";
				break;
			case 3:
				// Case 3 for id 1 writes only me. me2 keeps the empty string set at the top, so
				// this pick gives a one-line message.
				kyarasyousai.me = "この服ね。案外暑いんだ";
				break;
			}
		}
		else if (id == 2)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "なんか、頭の上がすごく熱い気が";
				kyarasyousai.me2 = "するんだけど……？";
				break;
			case 2:
				kyarasyousai.me = "燃えてる？　うん、";
				kyarasyousai.me2 = "ボクの心はいつも燃えてるよ！";
				break;
			case 3:
				kyarasyousai.me = "採用ありがとう！";
				kyarasyousai.me2 = "燃えて来たよ！";
				break;
			}
		}
		else if (id == 3)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お魚あげるから、仲間に入れて";
				kyarasyousai.me2 = "ほしいのね";
				break;
			case 2:
				kyarasyousai.me = "おいしいお魚いっぱい食べたい";
				kyarasyousai.me2 = "から、がんばるのね";
				break;
			case 3:
				kyarasyousai.me = "お魚の世界から～～～";
				kyarasyousai.me2 = "ぎょぎょぎょ～～～～！！";
				break;
			}
		}
		else if (id == 4)
		{
			switch (kaburann)
			{
			case 1:
				// The sentence breaks mid-word between me and me2 and resumes in me2. The split
				// point is part of the text, so moving words between the two fields changes where
				// the line break falls.
				kyarasyousai.me = "おらぁ！！　がんばってはた";
				kyarasyousai.me2 = "らいていくぞおらぁ！！";
				break;
			case 2:
				kyarasyousai.me = "ぶんぶんぶん！！";
				kyarasyousai.me2 = "じゃまだー、どけどけーー！！";
				break;
			case 3:
				kyarasyousai.me = "おらおらぁー！";
				kyarasyousai.me2 = "おらおらなんだよ、おらぁ！！";
				break;
			}
		}
		else if (id == 5)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おいーっす！";
				kyarasyousai.me2 = "よろしくーっす！";
				break;
			case 2:
				kyarasyousai.me = "ぱんだこぞうっす！";
				kyarasyousai.me2 = "好物はビーフジャーキーっす！";
				break;
			case 3:
				kyarasyousai.me = "出番っすか！？";
				kyarasyousai.me2 = "いつでもいけるっす！";
				break;
			}
		}
		else if (id == 6)
		{
			// None of id 6's cases set me2 in this method. All three picks give a one-line message
			// and depend on the clear at the start.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "……いいだろう。共にゆこう";
				break;
			case 2:
				kyarasyousai.me = "……風が呼んでるぜ";
				break;
			case 3:
				kyarasyousai.me = "……おれに触れるな";
				break;
			}
		}
		else if (id == 7)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うっさうっさ、ぴょーん！";
				kyarasyousai.me2 = "ウサギガールだよ！　ぴょん♪";
				break;
			case 2:
				kyarasyousai.me = "はぁ、だる……。";
				kyarasyousai.me2 = "あっ！？　わ、私の出番ぴょん♪";
				break;
			case 3:
				kyarasyousai.me = "うっさ、うっさ……ううっ！？";
				kyarasyousai.me2 = "こ、腰が……";
				break;
			}
		}
		else if (id == 8)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ニンム リョウカイ";
				kyarasyousai.me2 = "ハカイ シマス";
				break;
			case 2:
				kyarasyousai.me = "ドウゾ ヨロシク";
				kyarasyousai.me2 = "ヨロシク ドウゾ";
				break;
			case 3:
				kyarasyousai.me = "ハカイ シテ イキマショウ";
				// Writing string.Empty here has the same effect as leaving me2 untouched, because
				// it was already cleared at the start of the method.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 9)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うわ～ん！　私を雇ってくれて";
				kyarasyousai.me2 = "うれしいです～！";
				break;
			case 2:
				kyarasyousai.me = "うわ～ん！　タマネギ切ったら";
				kyarasyousai.me2 = "目にしみました～！";
				break;
			case 3:
				kyarasyousai.me = "うわ～ん！　虫に刺されました～！";
				kyarasyousai.me2 = "悲しいです～！";
				break;
			}
		}
		else if (id == 10)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "コラ！　なに見てんだコラ！";
				kyarasyousai.me2 = "もっと見ていいぞコラ！";
				break;
			case 2:
				kyarasyousai.me = "あー、もうキレたわー！";
				kyarasyousai.me2 = "リモコンの電池が切れたわー！";
				break;
			case 3:
				kyarasyousai.me = "ああん？　俺を雇いたいだ～？";
				kyarasyousai.me2 = "上等だ、よろしくお願いすんぞ！";
				break;
			}
		}
		else if (id == 11)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私の身体目当てだったのね！";
				kyarasyousai.me2 = "す、好きにしたらいいじゃない！";
				break;
			case 2:
				kyarasyousai.me = "私に酷いことするつもりでしょ！";
				kyarasyousai.me2 = "目つきがやらしいわ！";
				break;
			case 3:
				kyarasyousai.me = "どこ見てんのよ～～～！！";
				// Pick 3 for id 11 is another one-line message, made explicit by the empty me2.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 12)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "そう。私を雇いたいのね";
				kyarasyousai.me2 = "いいわ。共に行きましょう";
				break;
			case 2:
				kyarasyousai.me = "私を必要とするなんて物好きな";
				// me2 carries only the last word of the sentence, so nearly all of the text for
				// this pick sits in me.
				kyarasyousai.me2 = "人ね";
				break;
			case 3:
				kyarasyousai.me = "盗んだものは返す";
				kyarasyousai.me2 = "キャッチ&リリースが私の信条よ";
				break;
			}
		}
		else if (id == 13)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "アタイはデスアーム！";
				kyarasyousai.me2 = "全部アタイに任せておきな！";
				break;
			case 2:
				kyarasyousai.me = "アンタがシャチョーさんかい？";
				kyarasyousai.me2 = "ま、よろしく頼むよ！";
				break;
			case 3:
				kyarasyousai.me = "アタイを呼んだかい？";
				kyarasyousai.me2 = "いいぜ、力になってやるよ！";
				break;
			}
		}
		else if (id == 14)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺は前しか見ない。";
				kyarasyousai.me2 = "だから、背中は任せるぜ";
				break;
			case 2:
				kyarasyousai.me = "いい目をしている。";
				kyarasyousai.me2 = "真っ直ぐ前を見据えた目だ";
				break;
			case 3:
				kyarasyousai.me = "前へ！　前へ！　前へ！";
				// For id 14, pick 3 is a single line; picks 1 and 2 use both fields.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 15)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お化け？　そんなの";
				kyarasyousai.me2 = "いませんよ～！";
				break;
			case 2:
				kyarasyousai.me = "お化けは信じてません";
				kyarasyousai.me2 = "よろしくお願いします！";
				break;
			case 3:
				kyarasyousai.me = "少し影が薄いですけど、";
				kyarasyousai.me2 = "ちゃんと見つけてくださいね";
				break;
			}
		}
		else if (id == 16)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うん？　僕が社員に？";
				kyarasyousai.me2 = "いいよ、仲良くしてね";
				break;
			case 2:
				kyarasyousai.me = "戦いとかはちょっと嫌かな";
				kyarasyousai.me2 = "ほら、痛いのとか怖いし";
				break;
			case 3:
				kyarasyousai.me = "わかった。一緒に頑張ろう！";
				kyarasyousai.me2 = "平和にね！";
				break;
			}
		}
		else if (id == 17)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "何事も経験じゃからな";
				kyarasyousai.me2 = "創作活動に活かせそうじゃ";
				break;
			case 2:
				kyarasyousai.me = "ワシの創作が必要か？";
				kyarasyousai.me2 = "良かろう。手を貸そう";
				break;
			case 3:
				kyarasyousai.me = "創作活動こそワシの生きがい";
				kyarasyousai.me2 = "そこは譲れんよ？";
				break;
			}
		}
		else if (id == 18)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "え、ああ、うん";
				kyarasyousai.me2 = "話はお昼寝のあと聞くね";
				break;
			case 2:
				kyarasyousai.me = "…………………………";
				kyarasyousai.me2 = "……あ、ごめん。寝てた";
				break;
			case 3:
				kyarasyousai.me = "お昼寝、自由？";
				kyarasyousai.me2 = "うん、それならついてくー";
				break;
			}
		}
		else if (id == 19)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "は、恥ずかしいけど、";
				kyarasyousai.me2 = "精いっぱい歌います！";
				break;
			case 2:
				kyarasyousai.me = "わ、私、歌でみなさんに";
				kyarasyousai.me2 = "元気を届けられたらって……";
				break;
			case 3:
				kyarasyousai.me = "私の歌がお役に立てるなら";
				kyarasyousai.me2 = "がんばります！";
				break;
			}
		}
		else if (id == 20)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺か？　俺は炎";
				kyarasyousai.me2 = "炎を燃やす炎だ";
				break;
			case 2:
				kyarasyousai.me = "俺があんたの会社に？";
				kyarasyousai.me2 = "わかったよ。協力しよう";
				break;
			case 3:
				kyarasyousai.me = "俺を雇いたいとはもの好きも";
				kyarasyousai.me2 = "いたもんだ。まあ、よろしくな";
				break;
			}
		}
		else if (id == 21)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お化けは『いる』よ。ふふ";
				// Id 21 has two one-line picks, 1 and 3, and a two-part line on pick 2. The empty
				// writes to me2 repeat the cleared value.
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "ふふ。ボクを仲間に？";
				kyarasyousai.me2 = "いいよ、ふふ";
				break;
			case 3:
				kyarasyousai.me = "ふふ。ふふ……";
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 22)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私、こう見えて寒さに弱いんです";
				kyarasyousai.me2 = "暖かくしてくださいね";
				break;
			case 2:
				kyarasyousai.me = "ありがとう";
				kyarasyousai.me2 = "私、あなたに温めてほしい";
				break;
			case 3:
				kyarasyousai.me = "寒いのは苦手";
				kyarasyousai.me2 = "会社は暖かいかしら？";
				break;
			}
		}
		else if (id == 23)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "はい、よろしくお願いします";
				kyarasyousai.me2 = "それで誰を殺せばいいんですか？";
				break;
			case 2:
				kyarasyousai.me = "特技は殺しです";
				kyarasyousai.me2 = "え？　殺しはなし？";
				break;
			case 3:
				kyarasyousai.me = "必要になったらいつでも呼んで";
				kyarasyousai.me2 = "ください。すぐ殺します";
				break;
			}
		}
		else if (id == 24)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "イェーイ！　盛り上がってる～～？";
				kyarasyousai.me2 = "パーリーの始まりだよ～～！！";
				break;
			case 2:
				kyarasyousai.me = "オーケーオーケー！";
				kyarasyousai.me2 = "パーリーならこの私にお任せ！";
				break;
			case 3:
				kyarasyousai.me = "みんな～！　集まれ～！！";
				kyarasyousai.me2 = "レッツパーリーだよ～！！";
				break;
			}
		}
		else if (id == 25)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "やっとオレの出番か？";
				kyarasyousai.me2 = "待ってたぜ、この時をよ！";
				break;
			case 2:
				kyarasyousai.me = "よっしゃ、行くか！";
				kyarasyousai.me2 = "全部オレに任せておけ！";
				break;
			case 3:
				kyarasyousai.me = "このオレが来たからには、";
				kyarasyousai.me2 = "この会社は安泰だぜ！";
				break;
			}
		}
		else if (id == 26)
		{
			// kaburann is 1 to 3 here, so this test always passes. Id 26 therefore gets the same
			// line whatever the pick, while the draw still moved maerann on for the next call.
			if (kaburann >= 1)
			{
				kyarasyousai.me = "バーチャルのじゃロリ狐娘You";
				kyarasyousai.me2 = "tuberおじさんです。のじゃ";
			}
		}
		else if (id == 27)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "さぁて、アゲていくよ！！";
				kyarasyousai.me2 = "私に付いてこれるかな？";
				break;
			case 2:
				kyarasyousai.me = "シュッ！　シュッ！";
				kyarasyousai.me2 = "もっと高く！　もっと高く！";
				break;
			case 3:
				kyarasyousai.me = "私を雇いたいって？";
				kyarasyousai.me2 = "いいよ！　アゲアゲで行こう！";
				break;
			}
		}
		else if (id == 28)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "きゅうりを……きゅうりをよこせ";
				kyarasyousai.me2 = "うがああああ……！！";
				break;
			case 2:
				kyarasyousai.me = "今ちょっとダイエット中でね";
				kyarasyousai.me2 = "きゅうりは１日３０００本まで！";
				break;
			case 3:
				kyarasyousai.me = "そうだ。きゅうりで会社を作ろう！";
				kyarasyousai.me2 = "壁とか床とか全部きゅうりの！";
				break;
			}
		}
		else if (id == 29)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ずっとあなたを見ていました";
				kyarasyousai.me2 = "やっと私を見てくれましたね";
				break;
			case 2:
				kyarasyousai.me = "よろしくお願いしますね";
				kyarasyousai.me2 = "これから、ずっと、永遠に";
				break;
			case 3:
				kyarasyousai.me = "また会えましたね";
				kyarasyousai.me2 = "もう見失ってはだめですよ";
				break;
			}
		}
		else if (id == 30)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オラはカキガキっていうっぺ";
				kyarasyousai.me2 = "よろしく頼むっぺ";
				break;
			case 2:
				kyarasyousai.me = "はー、かいしゃ？　だか？";
				kyarasyousai.me2 = "ようわからんが、付いてくばい";
				break;
			case 3:
				kyarasyousai.me = "おおきに。ほな";
				kyarasyousai.me2 = "これからよろしゅう頼んます";
				break;
			}
		}
		else if (id == 31)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おまえがプレゼントに";
				kyarasyousai.me2 = "なるんだよお゛お゛お゛！！";
				break;
			case 2:
				kyarasyousai.me = "ああん？　私を雇いたいだ？";
				kyarasyousai.me2 = "なら相応の覚悟はしてもらうぜ";
				break;
			case 3:
				kyarasyousai.me = "いいぜ。殺戮(プレゼント)を";
				kyarasyousai.me2 = "配りまくってやる";
				break;
			}
		}
		else if (id == 32)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うん？　お姉さんに";
				kyarasyousai.me2 = "仲間になってほしいの～？";
				break;
			case 2:
				kyarasyousai.me = "あなた、私の好みかも……";
				kyarasyousai.me2 = "ヨロシクね♪";
				break;
			case 3:
				kyarasyousai.me = "ああ、このムチでお姉さんを";
				kyarasyousai.me2 = "なぶって。ああん～！";
				break;
			}
		}
		else if (id == 33)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あ、はじめまして。ワンダー";
				kyarasyousai.me2 = "ギャルです。よろしく！";
				break;
			case 2:
				kyarasyousai.me = "私には誰にも言えない恐ろしい";
				kyarasyousai.me2 = "秘密があるんです……";
				break;
			case 3:
				kyarasyousai.me = "私はですね……あ、これ言っちゃ";
				kyarasyousai.me2 = "だめでした……";
				break;
			}
		}
		else if (id == 34)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "カニが横にしか動けないと";
				kyarasyousai.me2 = "誰が決めた？";
				break;
			case 2:
				kyarasyousai.me = "俺はカニを超えた存在に";
				kyarasyousai.me2 = "なりたいと思っている";
				break;
			case 3:
				kyarasyousai.me = "カニとはなんなのか。俺は";
				kyarasyousai.me2 = "その答えを求めている";
				break;
			}
		}
		else if (id == 35)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ら～、らら～、らら～ら～";
				kyarasyousai.me2 = "ら～、ラーメン食べたい～♪";
				break;
			case 2:
				kyarasyousai.me = "ふん～、ふふ～、ふふ、ふ～";
				kyarasyousai.me2 = "ふ～、フカヒレ食べたい～♪";
				break;
			case 3:
				kyarasyousai.me = "さ～、ささ～、ささ～";
				kyarasyousai.me2 = "さ～、サバの味噌煮食べたい～♪";
				break;
			}
		}
		else if (id == 36)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私はすごいモンスター";
				kyarasyousai.me2 = "すごいことができるぞ";
				break;
			case 2:
				kyarasyousai.me = "この私を社員にしたいと？";
				kyarasyousai.me2 = "いいのか、私はすごいぞ";
				break;
			case 3:
				kyarasyousai.me = "よかろう";
				kyarasyousai.me2 = "私のすごさを見せてやる";
				break;
			}
		}
		else if (id == 37)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私を雇いたいんですか？";
				kyarasyousai.me2 = "じゃお給料弾んでくださいね♪";
				break;
			case 2:
				kyarasyousai.me = "よろしくお願いします！";
				kyarasyousai.me2 = "私、いっぱいお金を稼ぎたいです！";
				break;
			case 3:
				kyarasyousai.me = "お金大好き！　お金のためなら";
				kyarasyousai.me2 = "なんでもします！";
				break;
			}
		}
		else if (id == 38)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺の後ろに立つな……！";
				kyarasyousai.me2 = "おんぶしたくなっちまうだろ";
				break;
			case 2:
				kyarasyousai.me = "殺しは続けてするもんじゃ";
				kyarasyousai.me2 = "ない。疲れちまうからな";
				break;
			case 3:
				kyarasyousai.me = "気を付けろ。辛口のカレーは";
				kyarasyousai.me2 = "とても辛い";
				break;
			}
		}
		else if (id == 39)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "なになに、会社？";
				kyarasyousai.me2 = "それ、超イカすじゃん！";
				break;
			case 2:
				kyarasyousai.me = "おっまたー！　んじゃ、";
				kyarasyousai.me2 = "イカした仕事しちゃうよ！";
				break;
			case 3:
				kyarasyousai.me = "あたしを社員にしようなんて";
				kyarasyousai.me2 = "超イカしてる～！";
				break;
			}
		}
		else if (id == 40)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "………………ん？";
				// Pick 1 for id 40 is one line with an empty me2; picks 2 and 3 fill both fields.
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "………あ、ごめん聞いてなかった";
				kyarasyousai.me2 = "社員？　んー、いいよ！";
				break;
			case 3:
				kyarasyousai.me = "………ん、あーー……";
				kyarasyousai.me2 = "……うん、じゃあ行こうか";
				break;
			}
		}
		else if (id == 41)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "キミ、うちの姉さん見なかった？";
				kyarasyousai.me2 = "赤と緑の羽が生えた子なんだけど";
				break;
			case 2:
				kyarasyousai.me = "姉さん、どこ行っちゃったの？";
				kyarasyousai.me2 = "一緒に飛ぼうって約束したのに";
				break;
			case 3:
				kyarasyousai.me = "お仕事？　ＯＫだよ！";
				kyarasyousai.me2 = "最速で片付けてくるね！";
				break;
			}
		}
		else if (id == 42)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ちょいとおまえさん、うちの";
				kyarasyousai.me2 = "妹知らないかね？";
				break;
			case 2:
				kyarasyousai.me = "テンちゃん、どこ行っちゃっ";
				kyarasyousai.me2 = "たんだよ。もう";
				break;
			case 3:
				kyarasyousai.me = "仕事かい？　いいよ、";
				kyarasyousai.me2 = "私に任せてもらおう";
				break;
			}
		}
		else if (id == 43)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "頭が高い。逆じゃ、";
				kyarasyousai.me2 = "わらわがおまえ達を雇うのだ";
				break;
			case 2:
				kyarasyousai.me = "良かろう。わらわの力で";
				kyarasyousai.me2 = "会社とやらを勝利に導こう";
				break;
			case 3:
				kyarasyousai.me = "ひれ伏すがいい。わらわの";
				kyarasyousai.me2 = "力を授けて進ぜよう";
				break;
			}
		}
		else if (id == 44)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ドラゴンのボス、ドンドラゴンだ";
				kyarasyousai.me2 = "気軽にドンちゃんと呼ぶといい";
				break;
			case 2:
				kyarasyousai.me = "俺の力が必要か？　いいぞ";
				kyarasyousai.me2 = "このドンちゃんが手を貸そう";
				break;
			case 3:
				kyarasyousai.me = "待っていたぞ";
				kyarasyousai.me2 = "俺も会社に入りたかったのだ";
				break;
			}
		}
		else if (id == 45)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "身も心も凍らせてあげる";
				kyarasyousai.me2 = "『布団がふっとんだー！』";
				break;
			case 2:
				kyarasyousai.me = "私の力は相手を凍てつかせる";
				kyarasyousai.me2 = "寒いギャグでね";
				break;
			case 3:
				kyarasyousai.me = "空気を凍らせるのが得意よ";
				kyarasyousai.me2 = "精神的な意味でね";
				break;
			}
		}
		else if (id == 46)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "いえ、気にしないでください";
				kyarasyousai.me2 = "これは致命傷です";
				break;
			case 2:
				kyarasyousai.me = "だ、大丈夫ですから";
				kyarasyousai.me2 = "お仕事がんばります！";
				break;
			case 3:
				kyarasyousai.me = "頭すごいことになってますが、";
				kyarasyousai.me2 = "働けます！";
				break;
			}
		}
		else if (id == 47)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "シロナはいない？";
				kyarasyousai.me2 = "……そう、それなら、手を貸すわ";
				break;
			case 2:
				kyarasyousai.me = "……私は強い";
				kyarasyousai.me2 = "シロナとかいうザコと違って";
				break;
			case 3:
				kyarasyousai.me = "私は邪王クロコ";
				kyarasyousai.me2 = "わりと強いわ";
				break;
			}
		}
		else if (id == 48)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "クロコはいないわね？";
				kyarasyousai.me2 = "ＯＫ、それなら手を貸しましょう";
				break;
			case 2:
				kyarasyousai.me = "私を仲間にするのは大正解！";
				kyarasyousai.me2 = "クロコなんかと違ってね";
				break;
			case 3:
				kyarasyousai.me = "私は天真シロナ";
				kyarasyousai.me2 = "待っていたわよ";
				break;
			}
		}
		else if (id == 49)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "僕を呼んだのは君かい？";
				kyarasyousai.me2 = "いいよ。共に行こう";
				break;
			case 2:
				kyarasyousai.me = "わかった。君が僕を必要と";
				kyarasyousai.me2 = "するなら力になろう";
				break;
			case 3:
				kyarasyousai.me = "会社？　面白そうだね";
				kyarasyousai.me2 = "僕も協力しよう";
				break;
			}
		}
		else if (id == 50)
		{
			// This is the same always-true test as for id 26. With kaburann in 1 to 3, the pick
			// has no effect on the text for id 50 in this method.
			if (kaburann >= 1)
			{
				kyarasyousai.me = "魔法を使えるから強キャラだにゃ";
				kyarasyousai.me2 = "よろしくにゃ～ん♪";
			}
		}
		else if (id == 51)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おはよおおおおおお！！！";
				kyarasyousai.me2 = "よろしくううううう！！！";
				break;
			case 2:
				kyarasyousai.me = "会社！？！？　いいね！！！";
				kyarasyousai.me2 = "私もやるやるーー！！！";
				break;
			case 3:
				kyarasyousai.me = "元気があれば会社もできる！！！";
				kyarasyousai.me2 = "よろしくううううう！！！";
				break;
			}
		}
		else if (id == 52)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オレっちの力が必要って";
				kyarasyousai.me2 = "わけかい！？";
				break;
			case 2:
				kyarasyousai.me = "会社？　いいじゃない、";
				kyarasyousai.me2 = "オレっち力を貸すよ？";
				break;
			case 3:
				kyarasyousai.me = "よっしゃ、行こうか！";
				kyarasyousai.me2 = "オレっち楽しくなって来たよ！";
				break;
			}
		}
		else if (id == 53)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "え？　かわいい子がいっぱい？";
				kyarasyousai.me2 = "いくいく～！";
				break;
			case 2:
				kyarasyousai.me = "かわいい子のためなら";
				kyarasyousai.me2 = "なんでもやるよ～！";
				break;
			case 3:
				kyarasyousai.me = "会社ね。わかったよ";
				kyarasyousai.me2 = "かわいい子の紹介よろしく！";
				break;
			}
		}
		else if (id == 54)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "わひゃあ！？　びっくりした～！";
				kyarasyousai.me2 = "急に話しかけないでよ～！";
				break;
			case 2:
				kyarasyousai.me = "わ、私が社員に！？　ひゃあ！！";
				kyarasyousai.me2 = "びっくり～！！";
				break;
			case 3:
				kyarasyousai.me = "びっくりしたけどわかったよ！";
				kyarasyousai.me2 = "私、社員やる！";
				break;
			}
		}
		else if (id == 55)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ありがとうございます！";
				kyarasyousai.me2 = "いっぱい殴りますね！";
				break;
			case 2:
				kyarasyousai.me = "会社ですか？　誰かを殴る";
				kyarasyousai.me2 = "お仕事があれば喜んで！";
				break;
			case 3:
				kyarasyousai.me = "殴られる前に殴れが";
				kyarasyousai.me2 = "私のポリシーです！";
				break;
			}
		}
		else if (id == 56)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オレを呼んだか？　いいだろう、";
				kyarasyousai.me2 = "力を貸してやる";
				break;
			case 2:
				kyarasyousai.me = "会社？　くだらんな";
				kyarasyousai.me2 = "だが、たまにはよかろう";
				break;
			case 3:
				kyarasyousai.me = "うん、ママ、行ってきまちゅ";
				kyarasyousai.me2 = "き、貴様、聞いていたのか！？";
				break;
			}
		}
		else if (id == 57)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あらまあ、皆さんで会社を？";
				kyarasyousai.me2 = "わかったわ。協力してあげる";
				break;
			case 2:
				kyarasyousai.me = "皆さんお困りでしょう。";
				kyarasyousai.me2 = "おきゅうさんが手伝います";
				break;
			case 3:
				kyarasyousai.me = "危なっかしいわね";
				kyarasyousai.me2 = "ここはおきゅうさんに任せて";
				break;
			}
		}
		else if (id == 58)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "やあ、待ってたよ";
				kyarasyousai.me2 = "いいよ。行こうか";
				break;
			case 2:
				kyarasyousai.me = "はじめまして、ではないのだけど";
				kyarasyousai.me2 = "まあいいか";
				break;
			case 3:
				kyarasyousai.me = "よくここまで辿り付いたね";
				kyarasyousai.me2 = "優秀な君";
				break;
			}
		}
		else if (id == 59)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お近づきの印にカボチャ";
				kyarasyousai.me2 = "６万個！　あ、少ない？";
				break;
			case 2:
				kyarasyousai.me = "カボチャ仲間が増えるのは";
				kyarasyousai.me2 = "嬉しいよ！";
				break;
			case 3:
				kyarasyousai.me = "みんなにカボチャと元気を";
				kyarasyousai.me2 = "届けるよ！　よろしくね！";
				break;
			}
		}
		else if (id == 60)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あらら、見つかっちゃったか";
				kyarasyousai.me2 = "もう少しサボっていたかったわ";
				break;
			case 2:
				kyarasyousai.me = "会社なんてまた面倒なことを";
				kyarasyousai.me2 = "するわね";
				break;
			case 3:
				kyarasyousai.me = "私を引き入れたならおしまい";
				kyarasyousai.me2 = "全部おしまい";
				break;
			}
		}
		else if (id == 0)
		{
			// The switch still runs on kaburann, but its outcome is identical for every value.
			// Only the side effect of the earlier draw on maerann remains.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
	}

	/// <summary>
	/// It blanks both fields and draws a pick, but its only branch is id 9999, whose cases write
	/// empty strings, so every id ends with both fields empty. The draw still updates maerann,
	/// which changes what the next pick-based call may use. Example: if this call accepts 3, the
	/// next toujyoumesse, seikoumesse or kannbannmesse call chooses between 1 and 2.
	/// </summary>
	public static void itirannmesse(int id)
	{
		kyarasyousai.me = string.Empty;
		kyarasyousai.me2 = string.Empty;
		// This runs before the id check, so maerann advances even though no id produces text in
		// this method.
		kaburanndamu(3);
		if (id == 9999)
		{
			// Like the other 9999 branches, every case is empty, so the pick drawn above never
			// shows in the fields.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
	}

	/// <summary>
	/// Success line for id, built in the same order as toujyoumesse: blank both fields, draw a
	/// non-repeating pick with kaburanndamu(3), then select the case in the branch for id. Ids 1 to
	/// 60 have lines. There is no id 0 branch here, so 0, like any unlisted id other than 9999,
	/// passes through with both fields blank.
	/// </summary>
	public static void seikoumesse(int id)
	{
		// Many success cases below either write string.Empty to me2 or skip it, and they depend on
		// this clear for a clean one-line result.
		kyarasyousai.me = string.Empty;
		kyarasyousai.me2 = string.Empty;
		// The draw shares maerann with the joining, list and featured methods. For example, if the
		// last joining line used pick 1, this draw is limited to 2 or 3.
		kaburanndamu(3);
		if (id == 9999)
		{
			// All cases are empty, so id 9999 yields a blank success message whatever the pick.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 1)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "楽勝だね";
				kyarasyousai.me2 = "めっちゃ楽勝だったよ！";
				break;
			case 2:
				kyarasyousai.me = "花火してるうちに片付いたよ";
				// Picks 2 and 3 for id 1 are one-line success messages; the explicit empty me2
				// equals the cleared value.
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "ただいま～。ちょっと疲れたよ";
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 2)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "燃えながらクリア！";
				// For id 2 the first two picks are one line, and only pick 3 splits the message
				// across both fields.
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "お仕事成功！　やったね！";
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "今日の仕事は";
				kyarasyousai.me2 = "燃えたよ！";
				break;
			}
		}
		else if (id == 3)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "決め手はお魚！";
				kyarasyousai.me2 = "間違いない！";
				break;
			case 2:
				kyarasyousai.me = "お仕事がんばったよ！";
				kyarasyousai.me2 = "お魚いっぱいちょうだい！";
				break;
			case 3:
				kyarasyousai.me = "お魚ぱわーで大勝利！！";
				kyarasyousai.me2 = "ぎょぎょぎょ～～～！！";
				break;
			}
		}
		else if (id == 4)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おらぁ！！　楽勝だったぞ";
				kyarasyousai.me2 = "おらぁ！！";
				break;
			case 2:
				kyarasyousai.me = "ぶんぶんぶん！！";
				kyarasyousai.me2 = "私様のお帰りだーー！！";
				break;
			case 3:
				kyarasyousai.me = "おらおらぁー！";
				kyarasyousai.me2 = "お仕事帰りだおらおらー！！";
				break;
			}
		}
		else if (id == 5)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ただいまーっす！";
				kyarasyousai.me2 = "ひと仕事終えて来たっす！";
				break;
			case 2:
				kyarasyousai.me = "いい仕事したっす！";
				kyarasyousai.me2 = "褒めてほしいっす！";
				break;
			case 3:
				kyarasyousai.me = "おいーっす！";
				kyarasyousai.me2 = "お仕事成功したっす！";
				break;
			}
		}
		else if (id == 6)
		{
			switch (kaburann)
			{
			// As in the joining lines, id 6 never writes me2, so each of its three success
			// messages is a single line.
			case 1:
				kyarasyousai.me = "……ふ。他愛もない仕事だ";
				break;
			case 2:
				kyarasyousai.me = "……礼には及ばんよ";
				break;
			case 3:
				kyarasyousai.me = "……またつまらぬ仕事をした";
				break;
			}
		}
		else if (id == 7)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うっさうっさ、ぴょーん！";
				kyarasyousai.me2 = "お仕事成功だよ！　やったね♪";
				break;
			case 2:
				kyarasyousai.me = "はぁ、仕事だるすぎ……";
				kyarasyousai.me2 = "あっ！？　うさぴょーん♪";
				break;
			case 3:
				kyarasyousai.me = "……ううっ！？";
				kyarasyousai.me2 = "働きすぎて、こ、腰が……";
				break;
			}
		}
		else if (id == 8)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オシゴト ハカイ シマシタ";
				// All three picks for id 8 are one line, each with an explicit empty me2.
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "ハカイニンム カンリョウ デス";
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "ワタシ オシゴト タノシイ";
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 9)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うわ～ん！　お仕事成功です";
				kyarasyousai.me2 = "うれしいです～！";
				break;
			case 2:
				kyarasyousai.me = "うわ～ん！　やりました～！";
				kyarasyousai.me2 = "褒めてください～！";
				break;
			case 3:
				kyarasyousai.me = "うわ～ん！　ただいまです～！";
				kyarasyousai.me2 = "疲れました～！";
				break;
			}
		}
		else if (id == 10)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おいコラ！　仕事成功したぞ！";
				kyarasyousai.me2 = "もっと働いて来てやんよ！";
				break;
			case 2:
				kyarasyousai.me = "もうブチ切れたわー！";
				kyarasyousai.me2 = "仕事楽しすぎて、逆に切れたわ！";
				break;
			case 3:
				kyarasyousai.me = "社員に甘い社長だなコラ！";
				kyarasyousai.me2 = "もっとコキ使ってくれやコラ！";
				break;
			}
		}
		else if (id == 11)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私の身体、もうぼろぼろよ……";
				kyarasyousai.me2 = "慰めてくれるかしら……？";
				break;
			case 2:
				kyarasyousai.me = "お仕事成功したわよ";
				kyarasyousai.me2 = "みんな私の身体目当てなのよね";
				break;
			case 3:
				kyarasyousai.me = "派遣先でひどい目にあったわ！";
				kyarasyousai.me2 = "やらしい目で見られたの！";
				break;
			}
		}
		else if (id == 12)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "仕事、終わったわ";
				kyarasyousai.me2 = "報酬、受け取って";
				break;
			case 2:
				kyarasyousai.me = "私は私の仕事をしているだけ";
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "盗みはしないわ";
				kyarasyousai.me2 = "全部、あなたに返す";
				break;
			}
		}
		else if (id == 13)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "楽な仕事だったぜ";
				kyarasyousai.me2 = "いくらでもやってやるよ";
				break;
			case 2:
				kyarasyousai.me = "報酬は酒で頼む";
				kyarasyousai.me2 = "アタイはそれだけで満足さ";
				break;
			case 3:
				kyarasyousai.me = "足りないねえ";
				kyarasyousai.me2 = "アタイはもっと働けるぜ";
				break;
			}
		}
		else if (id == 14)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "前だけを見て仕事をした";
				kyarasyousai.me2 = "当然の結果だ";
				break;
			case 2:
				kyarasyousai.me = "仕事は正面から受ける";
				kyarasyousai.me2 = "それで全て上手く行く";
				break;
			case 3:
				kyarasyousai.me = "前からの仕事を全てこなす";
				kyarasyousai.me2 = "後ろは他の奴に任せてな";
				break;
			}
		}
		else if (id == 15)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "無事ただいまです～！";
				kyarasyousai.me2 = "かんたんでした！";
				break;
			case 2:
				kyarasyousai.me = "あ、ちょっと～、お化けじゃ";
				kyarasyousai.me2 = "ないです、私ですよ～！";
				break;
			case 3:
				kyarasyousai.me = "みんなしてお化けって、";
				kyarasyousai.me2 = "失礼しちゃいます！";
				break;
			}
		}
		else if (id == 16)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "問題なく仕事できたよ";
				kyarasyousai.me2 = "平和っていいね";
				break;
			case 2:
				kyarasyousai.me = "うん、戦いとかより";
				kyarasyousai.me2 = "僕はこっちの方が向いてるよ";
				break;
			case 3:
				kyarasyousai.me = "ただいまー！";
				kyarasyousai.me2 = "今日も平和でよかった！";
				break;
			}
		}
		else if (id == 17)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ふむ、創作活動のヒントを";
				kyarasyousai.me2 = "掴めそうじゃな";
				break;
			case 2:
				kyarasyousai.me = "ワシの創作のお陰じゃな";
				kyarasyousai.me2 = "大したことなかったのう";
				break;
			case 3:
				kyarasyousai.me = "これでよい";
				kyarasyousai.me2 = "これでしばらく創作できる";
				break;
			}
		}
		else if (id == 18)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "…………………………";
				kyarasyousai.me2 = "……………………およ？";
				break;
			case 2:
				kyarasyousai.me = "…………………………";
				kyarasyousai.me2 = "……あれ、お仕事終わった？";
				break;
			case 3:
				kyarasyousai.me = "ただいまー";
				kyarasyousai.me2 = "おやすみなさいー";
				break;
			}
		}
		else if (id == 19)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "き、緊張しました～";
				kyarasyousai.me2 = "成功して良かったです";
				break;
			case 2:
				kyarasyousai.me = "私の歌がちゃんと届いた";
				kyarasyousai.me2 = "それがすごく嬉しいです";
				break;
			case 3:
				kyarasyousai.me = "皆さんの前で歌えること";
				kyarasyousai.me2 = "すごく楽しく思えます！";
				break;
			}
		}
		else if (id == 20)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "なんてこともない";
				kyarasyousai.me2 = "仕事だったな";
				break;
			case 2:
				kyarasyousai.me = "休憩？　いいよ、";
				kyarasyousai.me2 = "また俺が行ってやるよ";
				break;
			case 3:
				kyarasyousai.me = "気にするな";
				kyarasyousai.me2 = "また俺を頼ればいい";
				break;
			}
		}
		else if (id == 21)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ね？　お化けは『いる』ん";
				kyarasyousai.me2 = "だよ";
				break;
			case 2:
				kyarasyousai.me = "ふふ。簡単なお仕事";
				// Id 21 has a two-part line on pick 1 and single lines on picks 2 and 3.
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "お化け、楽しいね";
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 22)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ただいま";
				kyarasyousai.me2 = "暖かい職場でよかった";
				break;
			case 2:
				kyarasyousai.me = "ただいま";
				kyarasyousai.me2 = "私、あなたに温めてほしい";
				break;
			case 3:
				kyarasyousai.me = "ちょっと冷えたけど、";
				kyarasyousai.me2 = "仕事は上手く行ったわ";
				break;
			}
		}
		else if (id == 23)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "誰も殺してないんですが、";
				kyarasyousai.me2 = "これでいいんでしょうか？";
				break;
			case 2:
				kyarasyousai.me = "殺しが必要ないなんて、";
				kyarasyousai.me2 = "変わった職場ですね";
				break;
			case 3:
				kyarasyousai.me = "次はちゃんと殺したいです！";
				// Only pick 3 of id 23 is a one-line message.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 24)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "イェーイ！　盛り上がる";
				kyarasyousai.me2 = "お仕事だったね！";
				break;
			case 2:
				kyarasyousai.me = "オーケー！　この私にかかれば";
				kyarasyousai.me2 = "アサメシ前よ！！";
				break;
			case 3:
				kyarasyousai.me = "ただいまー！　それじゃ早速、";
				kyarasyousai.me2 = "レッツパーリ～！！";
				break;
			}
		}
		else if (id == 25)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ま、オレにかかれば余裕だな";
				kyarasyousai.me2 = "続けてやってもいいぜ？";
				break;
			case 2:
				kyarasyousai.me = "つまらん仕事だったぜ";
				kyarasyousai.me2 = "もっと難易度上げるか？";
				break;
			case 3:
				kyarasyousai.me = "受けた仕事はきっちりこなす！";
				kyarasyousai.me2 = "それがオレの信条だ！";
				break;
			}
		}
		else if (id == 26)
		{
			// The joining branch for id 26 ignores the pick, but this branch switches on kaburann,
			// so all three success lines can appear.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "思ったより世知辛くない！";
				kyarasyousai.me2 = "世知辛くない！　……のじゃ！";
				break;
			case 2:
				kyarasyousai.me = "ケモミミを広めるための";
				kyarasyousai.me2 = "仕事をしたいのじゃ！";
				break;
			case 3:
				kyarasyousai.me = "本職のコンビニバイトで";
				kyarasyousai.me2 = "慣れた仕事だったのじゃ";
				break;
			}
		}
		else if (id == 27)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "アゲアゲでクリアー！";
				kyarasyousai.me2 = "次のお仕事待ってるにょ！";
				break;
			case 2:
				kyarasyousai.me = "アゲて！　アゲて！";
				kyarasyousai.me2 = "私はもっと高く飛べるんだ！";
				break;
			case 3:
				kyarasyousai.me = "ただいま！　お待ちかね";
				kyarasyousai.me2 = "アゲアゲタイムだよ！";
				break;
			}
		}
		else if (id == 28)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "きゅうりでお仕事勝利！";
				kyarasyousai.me2 = "きゅうりがあれば全部解決！";
				break;
			case 2:
				kyarasyousai.me = "仕事なんて、ちょっと";
				kyarasyousai.me2 = "きゅうりで叩けば楽勝！";
				break;
			case 3:
				kyarasyousai.me = "仕事中にきゅうり５００本";
				kyarasyousai.me2 = "しか食べられなかったよ～";
				break;
			}
		}
		else if (id == 29)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "寂しかったです。私、";
				kyarasyousai.me2 = "ずっとあなたを見ていたい";
				break;
			case 2:
				kyarasyousai.me = "仕事中もあなたのことを";
				kyarasyousai.me2 = "ずっと考えていました……";
				break;
			case 3:
				kyarasyousai.me = "私が留守の間、あなたになにも";
				kyarasyousai.me2 = "なかったわよね……？";
				break;
			}
		}
		else if (id == 30)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ひゃー！　なんとか、仕事";
				kyarasyousai.me2 = "クリアできて安心したばい！";
				break;
			case 2:
				kyarasyousai.me = "おおきに。お迎え";
				kyarasyousai.me2 = "ありがとさん！";
				break;
			case 3:
				kyarasyousai.me = "大変な仕事だったっぺ";
				kyarasyousai.me2 = "少し休憩するっぺ";
				break;
			}
		}
		else if (id == 31)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ハッハー！　プレゼントを";
				kyarasyousai.me2 = "ぶん取って来てやったぜ！";
				break;
			case 2:
				kyarasyousai.me = "ハン！　楽な仕事だ";
				kyarasyousai.me2 = "物足りないね！";
				break;
			case 3:
				kyarasyousai.me = "私の前に立つ奴は全員";
				kyarasyousai.me2 = "プレゼントにしたぜ！";
				break;
			}
		}
		else if (id == 32)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ただいま～♪　お姉さんと";
				kyarasyousai.me2 = "楽しいことしよっか♪";
				break;
			case 2:
				kyarasyousai.me = "あ～ん、もっとお姉さんを";
				kyarasyousai.me2 = "いたぶってほしい♪";
				break;
			case 3:
				kyarasyousai.me = "お姉さんの帰りを待ってて";
				kyarasyousai.me2 = "くれたんだ。えらいえらい♪";
				break;
			}
		}
		else if (id == 33)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "良かった。私の秘密";
				kyarasyousai.me2 = "誰にもバレませんでした";
				break;
			case 2:
				kyarasyousai.me = "危なかった。私の秘密";
				kyarasyousai.me2 = "知られたらお終いだもの";
				break;
			case 3:
				kyarasyousai.me = "今日も無事に秘密を";
				kyarasyousai.me2 = "守り抜きました！";
				break;
			}
		}
		else if (id == 34)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "カニの常識を超えた";
				kyarasyousai.me2 = "働きをしてしまったぜ";
				break;
			case 2:
				kyarasyousai.me = "俺がカニであることが";
				kyarasyousai.me2 = "幸いだった";
				break;
			case 3:
				kyarasyousai.me = "馬鹿正直にカニを貫いて";
				kyarasyousai.me2 = "しまったぜ";
				break;
			}
		}
		else if (id == 35)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あ～、あ～、ああ～";
				kyarasyousai.me2 = "あ～、あんまん食べたい～♪";
				break;
			case 2:
				kyarasyousai.me = "フ～、フフ～、フ～";
				kyarasyousai.me2 = "フ～、フォアグラ食べたい～♪";
				break;
			case 3:
				kyarasyousai.me = "お～、お～、おお～";
				kyarasyousai.me2 = "お～、おならが出そう～♪";
				break;
			}
		}
		else if (id == 36)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私はすごいからな";
				kyarasyousai.me2 = "当然の結果だ";
				break;
			case 2:
				kyarasyousai.me = "みんな私のすごさにビビって";
				kyarasyousai.me2 = "いたな。ふふ";
				break;
			case 3:
				kyarasyousai.me = "すごい私のすごい活躍で";
				kyarasyousai.me2 = "全て解決だ";
				break;
			}
		}
		else if (id == 37)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "やったー！　これで";
				kyarasyousai.me2 = "いっぱいお給料出ますね！";
				break;
			case 2:
				kyarasyousai.me = "お金！　お金！";
				kyarasyousai.me2 = "うれしいな！";
				break;
			case 3:
				kyarasyousai.me = "お金がたくさん！";
				kyarasyousai.me2 = "私、お金大好き－！";
				break;
			}
		}
		else if (id == 38)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "仕事し過ぎには気を付けろ";
				kyarasyousai.me2 = "疲れるからな";
				break;
			case 2:
				kyarasyousai.me = "知っているか？　仕事を";
				kyarasyousai.me2 = "すると報酬がもらえる";
				break;
			case 3:
				kyarasyousai.me = "気を付けろ。時間は有限だ";
				// Pick 3 for id 38 leaves me2 empty; the other picks fill both fields.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 39)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あたし、超イカしてた";
				kyarasyousai.me2 = "っしょ！";
				break;
			case 2:
				kyarasyousai.me = "楽勝じゃん！　次も";
				kyarasyousai.me2 = "イカした働きするよ！";
				break;
			case 3:
				kyarasyousai.me = "ま、あたしにかかれば";
				kyarasyousai.me2 = "こうなるよねー";
				break;
			}
		}
		else if (id == 40)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "……ん？　ああ、仕事";
				kyarasyousai.me2 = "終わってた";
				break;
			case 2:
				kyarasyousai.me = "……ただいま";
				kyarasyousai.me2 = "あ、忘れ物した……";
				break;
			case 3:
				kyarasyousai.me = "おお、仕事、上手く行った";
				kyarasyousai.me2 = "多分";
				break;
			}
		}
		else if (id == 41)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "最速で片付けて来たよ";
				kyarasyousai.me2 = "姉さんにも見せたかったな";
				break;
			case 2:
				kyarasyousai.me = "職場で姉さんに会えるかと";
				kyarasyousai.me2 = "思ったけどいなかったね";
				break;
			case 3:
				kyarasyousai.me = "どうする、また行こうか？";
				kyarasyousai.me2 = "最速で片付けて来るよ";
				break;
			}
		}
		else if (id == 42)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ふう。なんとかなったね";
				kyarasyousai.me2 = "妹ならもっと楽だったよ";
				break;
			case 2:
				kyarasyousai.me = "テンちゃんなら、パパっと";
				kyarasyousai.me2 = "片付けちゃうんだけどね";
				break;
			case 3:
				kyarasyousai.me = "今回は楽だったよ";
				kyarasyousai.me2 = "良ければ続けるぞ？";
				break;
			}
		}
		else if (id == 43)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "当然の結果じゃ";
				kyarasyousai.me2 = "わらわの力があればな";
				break;
			case 2:
				kyarasyousai.me = "約束された勝利じゃ";
				kyarasyousai.me2 = "わらわを崇めよ";
				break;
			case 3:
				kyarasyousai.me = "痛て。いや、転んではない";
				kyarasyousai.me2 = "地面に接吻しただけじゃ";
				break;
			}
		}
		else if (id == 44)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ドンちゃん大勝利！";
				kyarasyousai.me2 = "さすがだ俺！";
				break;
			case 2:
				kyarasyousai.me = "こちとらドラゴンのボスだ";
				kyarasyousai.me2 = "この程度造作もない";
				break;
			case 3:
				kyarasyousai.me = "仕事というのも慣れれば";
				kyarasyousai.me2 = "案外楽しいものだな";
				break;
			}
		}
		else if (id == 45)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "職場が凍り付いてしまったわ";
				kyarasyousai.me2 = "私のギャグで";
				break;
			case 2:
				kyarasyousai.me = "ギャグで滑った時の";
				kyarasyousai.me2 = "空気がとても好き";
				break;
			case 3:
				kyarasyousai.me = "もっと寒いギャグを";
				kyarasyousai.me2 = "考えていかないとね";
				break;
			}
		}
		else if (id == 46)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "だ、大丈夫ですから、";
				kyarasyousai.me2 = "お仕事続けましょう";
				break;
			case 2:
				kyarasyousai.me = "あ、私の頭は気にしないで";
				kyarasyousai.me2 = "ください。続けましょう";
				break;
			case 3:
				kyarasyousai.me = "治療とかいいですから、";
				kyarasyousai.me2 = "お仕事続けます！";
				break;
			}
		}
		else if (id == 47)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "……楽勝ね。シロナなら";
				kyarasyousai.me2 = "こうはいかないわ";
				break;
			case 2:
				kyarasyousai.me = "私だから出来た仕事よ";
				kyarasyousai.me2 = "シロナじゃなくて良かったわね";
				break;
			case 3:
				kyarasyousai.me = "……少し疲れたわ";
				kyarasyousai.me2 = "甘いものを頂けるかしら？";
				break;
			}
		}
		else if (id == 48)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "はい、おしまい。クロコと";
				kyarasyousai.me2 = "違って手際いいでしょ？";
				break;
			case 2:
				kyarasyousai.me = "楽勝、楽勝～♪";
				kyarasyousai.me2 = "クロコじゃ失敗してたわ";
				break;
			case 3:
				kyarasyousai.me = "ただいまっと";
				kyarasyousai.me2 = "どう、続けていく？";
				break;
			}
		}
		else if (id == 49)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "悪くない仕事ができたよ";
				kyarasyousai.me2 = "お疲れ様";
				break;
			case 2:
				kyarasyousai.me = "危ないところだったけど、";
				kyarasyousai.me2 = "なんとかなったよ";
				break;
			case 3:
				kyarasyousai.me = "僕で役に立てたのなら";
				kyarasyousai.me2 = "嬉しいよ";
				break;
			}
		}
		else if (id == 50)
		{
			// In this method id 50 has a full three-way switch, so its success text varies with
			// the pick even though its joining text does not.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "魔法の力を見せつけて";
				kyarasyousai.me2 = "やったにゃ～♪";
				break;
			case 2:
				kyarasyousai.me = "ドフゥウ！(ＳＥ";
				kyarasyousai.me2 = "ドフゥウドフゥウ！(ＳＥ";
				break;
			case 3:
				kyarasyousai.me = "さすが強キャラだにゃ～";
				// Pick 3 for id 50 is a one-line message.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 51)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おはよおおおお！！！";
				kyarasyousai.me2 = "おつかれええええ！！！";
				break;
			case 2:
				kyarasyousai.me = "元気があれば派遣もできる！";
				kyarasyousai.me2 = "楽勝～楽勝～！！！";
				break;
			case 3:
				kyarasyousai.me = "いやー、もう余裕でしたわ！";
				// Ids 51 and 52 mix two-part lines with one-line picks; the empty writes to me2
				// give the one-line form.
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 52)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オレっちの実力なら";
				kyarasyousai.me2 = "こんなもんよ！";
				break;
			case 2:
				kyarasyousai.me = "まあ、オレっちだからね";
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = "ふう、いい仕事ができたぜ";
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 53)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "かわいい子いっぱいで";
				kyarasyousai.me2 = "いい仕事ができたよ";
				break;
			case 2:
				kyarasyousai.me = "お疲れ様～！";
				kyarasyousai.me2 = "かわいい子に癒されたい！";
				break;
			case 3:
				kyarasyousai.me = "お仕事完了！　待っててね";
				kyarasyousai.me2 = "私のかわいい子達～♪";
				break;
			}
		}
		else if (id == 54)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "びっくりした～！";
				kyarasyousai.me2 = "成功したの？";
				break;
			case 2:
				kyarasyousai.me = "良い仕事ができて";
				kyarasyousai.me2 = "びっくりです！";
				break;
			case 3:
				kyarasyousai.me = "びっくりするほど";
				kyarasyousai.me2 = "成功です！";
				break;
			}
		}
		else if (id == 55)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "いっぱい殴れました！";
				// Ids 55 to 58 each have a one-line message on pick 1, marked by the empty me2.
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "沢山殴れて";
				kyarasyousai.me2 = "気持ち良かったです！";
				break;
			case 3:
				kyarasyousai.me = "少し殴りたりないので";
				kyarasyousai.me2 = "相手してもらえますか？";
				break;
			}
		}
		else if (id == 56)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "くだらん仕事だったな";
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "オレの力があればこんな";
				kyarasyousai.me2 = "ものだ";
				break;
			case 3:
				kyarasyousai.me = "ママ！ 褒めて褒めて！";
				kyarasyousai.me2 = "な、貴様、聞いていたか！？";
				break;
			}
		}
		else if (id == 57)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "大丈夫？　疲れてない？";
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "おきゅうさん、";
				kyarasyousai.me2 = "がんばっちゃいました";
				break;
			case 3:
				kyarasyousai.me = "ただいま。すぐにご飯の";
				kyarasyousai.me2 = "用意するわね";
				break;
			}
		}
		else if (id == 58)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "望むのなら叶えよう";
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = "何度目かな。こうして";
				kyarasyousai.me2 = "語らうのは";
				break;
			case 3:
				kyarasyousai.me = "会社……私も良い仕組みだと";
				kyarasyousai.me2 = "思うよ";
				break;
			}
		}
		else if (id == 59)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "カボチャは全てを";
				kyarasyousai.me2 = "解決するのだ！";
				break;
			case 2:
				kyarasyousai.me = "カボチャの力があれば";
				kyarasyousai.me2 = "ちょちょいのちょい！";
				break;
			case 3:
				kyarasyousai.me = "はー、疲れたー！";
				kyarasyousai.me2 = "カボチャ食べよう！";
				break;
			}
		}
		else if (id == 60)
		{
			switch (kaburann)
			{
			// This is the last branch of the chain. Ids above 60, except 9999, match nothing and
			// return with both fields blank.
			case 1:
				kyarasyousai.me = "つまらないわね";
				kyarasyousai.me2 = "同じことの繰り返し";
				break;
			case 2:
				kyarasyousai.me = "キラならもっと上手く";
				kyarasyousai.me2 = "やるんだろうね";
				break;
			case 3:
				kyarasyousai.me = "なにも救われないわ";
				kyarasyousai.me2 = "なにも";
				break;
			}
		}
	}

	/// <summary>
	/// Failure line for id. Unlike the other methods it does not call kaburanndamu: it draws a
	/// local number and leaves kaburann and maerann untouched. A failure message therefore neither
	/// avoids the previous pick nor changes what the next pick-based call may draw. Only the 9999
	/// branch reads that number, and every case there is empty. Ids 1 to 60 each have one fixed
	/// line, so a character shows the same failure text every time.
	/// </summary>
	public static void sippaimesse(int id)
	{
		kyarasyousai.me = string.Empty;
		kyarasyousai.me2 = string.Empty;
		// The int overload of Random.Range excludes its upper bound, so rann is 1, 2 or 3. It is a
		// local, so the next call keeps no memory of it.
		int rann = Random.Range(1, 4);
		// There is no id 0 branch in this chain, so 0 ends with blank fields like any unlisted id.
		if (id == 9999)
		{
			// This is the only place rann is read. All three cases are empty, so the drawn number
			// has no visible effect.
			switch (rann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 1)
		{
			// From here on each id assigns its lines directly, with no switch. The number drawn
			// above plays no part in the result for ids 1 to 60.
			kyarasyousai.me = "何の成果も";
			kyarasyousai.me2 = "得られませんでしたああ！！";
		}
		else if (id == 2)
		{
			kyarasyousai.me = "ごめんね。";
			kyarasyousai.me2 = "燃え足りなかったみたい";
		}
		else if (id == 3)
		{
			kyarasyousai.me = "ぎょひーん……";
			kyarasyousai.me2 = "あたしのお魚が～～～";
		}
		else if (id == 4)
		{
			kyarasyousai.me = "おらおらぁ！！";
			kyarasyousai.me2 = "仕事失敗しちまったぞおら！";
		}
		else if (id == 5)
		{
			kyarasyousai.me = "すまねーっす！";
			kyarasyousai.me2 = "仕事失敗してしまったっす！";
		}
		else if (id == 6)
		{
			// Only me is set for id 6, so me2 stays empty from the clear at the top, matching this
			// id's one-line joining and success messages.
			kyarasyousai.me = "……不覚を取った。すまぬ主殿";
		}
		else if (id == 7)
		{
			kyarasyousai.me = "ああ、こ、腰がああああ！？";
			kyarasyousai.me2 = "あぎゃぎゃがあっぎゃあがが……";
		}
		else if (id == 8)
		{
			kyarasyousai.me = "オシゴト ハカイ デキマセン";
			kyarasyousai.me2 = "デシタ";
		}
		else if (id == 9)
		{
			kyarasyousai.me = "うわ～～～～～ん！！";
			kyarasyousai.me2 = "お仕事失敗しちゃいました～！";
		}
		else if (id == 10)
		{
			kyarasyousai.me = "おいコラ！　仕事失敗たコラ！";
			kyarasyousai.me2 = "挽回のチャンスをお願いしますよ！";
		}
		else if (id == 11)
		{
			kyarasyousai.me = "いらなくなったらすぐにポイ";
			kyarasyousai.me2 = "私の身体だけが目当てだったのよ";
		}
		else if (id == 12)
		{
			kyarasyousai.me = "ごめんなさい。最低ね、";
			kyarasyousai.me2 = "こんな仕事もできないなんて";
		}
		else if (id == 13)
		{
			kyarasyousai.me = "あちゃあ、すまない";
			kyarasyousai.me2 = "次こそ成功させるよ！";
		}
		else if (id == 14)
		{
			kyarasyousai.me = "馬鹿な……。前だけを見過ぎ";
			kyarasyousai.me2 = "たのが敗因だと……";
		}
		else if (id == 15)
		{
			kyarasyousai.me = "お化けじゃないのに";
			kyarasyousai.me2 = "お化けじゃないのにぃ……！";
		}
		else if (id == 16)
		{
			kyarasyousai.me = "ごめんね。僕のミスだ";
			kyarasyousai.me2 = "次はがんばるよ！";
		}
		else if (id == 17)
		{
			kyarasyousai.me = "ワシの創作力が及ばな";
			kyarasyousai.me2 = "かったか。無念";
		}
		else if (id == 18)
		{
			kyarasyousai.me = "なんで？";
			kyarasyousai.me2 = "寝てただけなのに";
		}
		else if (id == 19)
		{
			kyarasyousai.me = "ごめんなさい";
			kyarasyousai.me2 = "ちゃんと歌えなかった";
		}
		else if (id == 20)
		{
			kyarasyousai.me = "すまない";
			kyarasyousai.me2 = "俺の責任だ";
		}
		else if (id == 21)
		{
			kyarasyousai.me = "お化けは『いる』んだ";
			kyarasyousai.me2 = "けどなあ";
		}
		else if (id == 22)
		{
			kyarasyousai.me = "あひぃぃ、寒いよ～～！";
			kyarasyousai.me2 = "寒くて仕事になりません！";
		}
		else if (id == 23)
		{
			kyarasyousai.me = "やっぱり殺しは必要でした";
			kyarasyousai.me2 = "次はちゃんと殺しますね";
		}
		else if (id == 24)
		{
			kyarasyousai.me = "うーん、悔しい！";
			kyarasyousai.me2 = "こうなりゃパーリーだよ！";
		}
		else if (id == 25)
		{
			kyarasyousai.me = "バカな。このオレが……";
			kyarasyousai.me2 = "すまねえ……";
		}
		else if (id == 26)
		{
			kyarasyousai.me = "世知辛いのじゃーーーー";
			kyarasyousai.me2 = "ーーーーーーーーー！！";
		}
		else if (id == 27)
		{
			kyarasyousai.me = "うう、ごめんなさいぃ！";
			kyarasyousai.me2 = "これじゃ、サゲサゲだよぉ！";
		}
		else if (id == 28)
		{
			kyarasyousai.me = "きゅうりが足りなかったね";
			kyarasyousai.me2 = "明日から１万本だ！";
		}
		else if (id == 29)
		{
			kyarasyousai.me = "ごめんなさい。あなたのことを";
			kyarasyousai.me2 = "考えすぎてたわ……";
		}
		else if (id == 30)
		{
			kyarasyousai.me = "すまんっぺ";
			kyarasyousai.me2 = "オラの力及ばす失敗したっぺ";
		}
		else if (id == 31)
		{
			kyarasyousai.me = "おいおい。私のプレゼント";
			kyarasyousai.me2 = "受け取れないってのかよ";
		}
		else if (id == 32)
		{
			kyarasyousai.me = "ああん、そうよ、イイ！";
			kyarasyousai.me2 = "イイわ～～～";
		}
		else if (id == 33)
		{
			kyarasyousai.me = "ぎゃあああああ！！";
			kyarasyousai.me2 = "私の秘密があああ！！";
		}
		else if (id == 34)
		{
			kyarasyousai.me = "そうか。俺は所詮、ただの";
			kyarasyousai.me2 = "カニだったってことか";
		}
		else if (id == 35)
		{
			kyarasyousai.me = "お～、お～、おお～";
			kyarasyousai.me2 = "お～、お腹が痛い～……";
		}
		else if (id == 36)
		{
			kyarasyousai.me = "どうやら私がすごすぎて";
			kyarasyousai.me2 = "すごさが伝わらなかったか";
		}
		else if (id == 37)
		{
			kyarasyousai.me = "ああ～";
			kyarasyousai.me2 = "私のお金が～～……";
		}
		else if (id == 38)
		{
			kyarasyousai.me = "気を付けろ。仕事に失敗すると";
			kyarasyousai.me2 = "悲しい";
		}
		else if (id == 39)
		{
			kyarasyousai.me = "マジでー！？";
			kyarasyousai.me2 = "こりゃどいひーだね！";
		}
		else if (id == 40)
		{
			kyarasyousai.me = "……ん？";
			kyarasyousai.me2 = "あ、なんかごめん";
		}
		else if (id == 41)
		{
			kyarasyousai.me = "ああ、私、姉さんが";
			kyarasyousai.me2 = "いないとダメね";
		}
		else if (id == 42)
		{
			kyarasyousai.me = "無念。やっぱりテンちゃん";
			kyarasyousai.me2 = "みたいにはいかないか";
		}
		else if (id == 43)
		{
			kyarasyousai.me = "ち、違うぞ。わらわが伝票";
			kyarasyousai.me2 = "間違えたわけでは……";
		}
		else if (id == 44)
		{
			kyarasyousai.me = "がはは。ドラゴンのボスも";
			kyarasyousai.me2 = "不可能はあったんだな！";
		}
		else if (id == 45)
		{
			kyarasyousai.me = "もっと寒いギャグを";
			kyarasyousai.me2 = "磨いて来るわ……";
		}
		else if (id == 46)
		{
			kyarasyousai.me = "ああ、やっぱり";
			kyarasyousai.me2 = "頭のこれのせいで……！";
		}
		else if (id == 47)
		{
			kyarasyousai.me = "ぐぬぬ。シロナなら";
			kyarasyousai.me2 = "上手く出来てたかな";
		}
		else if (id == 48)
		{
			kyarasyousai.me = "悔しい。クロコなら";
			kyarasyousai.me2 = "成功してたかしら";
		}
		else if (id == 49)
		{
			kyarasyousai.me = "すまない。僕の力が";
			kyarasyousai.me2 = "及ばなかったよ";
		}
		else if (id == 50)
		{
			kyarasyousai.me = "世知辛いのにゃーーーー";
			kyarasyousai.me2 = "ーーーーーーーーー！！";
		}
		else if (id == 51)
		{
			kyarasyousai.me = "んがあああああ！！！";
			kyarasyousai.me2 = "おやすみいいいい！！！";
		}
		else if (id == 52)
		{
			kyarasyousai.me = "おうのう！";
			kyarasyousai.me2 = "オレっちとしたことが！";
		}
		else if (id == 53)
		{
			kyarasyousai.me = "ダメね。かわいい子の";
			kyarasyousai.me2 = "いない職場は……";
		}
		else if (id == 54)
		{
			kyarasyousai.me = "びっくりしすぎて";
			kyarasyousai.me2 = "失敗してしまいました～";
		}
		else if (id == 55)
		{
			kyarasyousai.me = "殴ると怒られる仕事も";
			kyarasyousai.me2 = "あるんですね";
		}
		else if (id == 56)
		{
			kyarasyousai.me = "ママぁーーー！！";
			// Ids 56, 57, 58 and 60 write string.Empty to me2 explicitly, which gives the same
			// one-line result as not writing it.
			kyarasyousai.me2 = string.Empty;
		}
		else if (id == 57)
		{
			kyarasyousai.me = "あらまあ、ごめんなさいね";
			kyarasyousai.me2 = string.Empty;
		}
		else if (id == 58)
		{
			kyarasyousai.me = "なるほど。驚いたよ";
			kyarasyousai.me2 = string.Empty;
		}
		else if (id == 59)
		{
			kyarasyousai.me = "私としたことが、";
			kyarasyousai.me2 = "カボチャ不足だったよ";
		}
		else if (id == 60)
		{
			kyarasyousai.me = "ごめんねえ。サボりすぎたわ";
			kyarasyousai.me2 = string.Empty;
		}
		else if (id == 999)
		{
			// Id 999 has a branch only in this method and writes empty strings, so its result
			// equals the blanked state. It is a separate id from 9999, which is handled at the top
			// of the chain.
			kyarasyousai.me = string.Empty;
			kyarasyousai.me2 = string.Empty;
		}
	}

	/// <summary>
	/// Featured-character line for id, built in the same clear, draw, select order as toujyoumesse.
	/// Every case for ids 1 to 60 writes only me, so me2 always stays empty from the clear and each
	/// message is a single, longer line. Ids 0 and 9999 set empty text, and any other unlisted id
	/// leaves both fields blank.
	/// </summary>
	public static void kannbannmesse(int id)
	{
		kyarasyousai.me = string.Empty;
		kyarasyousai.me2 = string.Empty;
		// This draw uses the same no-repeat history, so switching from the other pick-based
		// messages to this one still never repeats the previous pick number.
		kaburanndamu(3);
		if (id == 9999)
		{
			// Only the 9999 branch in this method writes me2 at all, and it writes the
			// already-cleared empty value.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				kyarasyousai.me2 = string.Empty;
				break;
			}
		}
		else if (id == 1)
		{
			// Each case here assigns one full sentence to me and leaves me2 alone. A text added to
			// me2 in these branches would be the only second line this method ever produces.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "花火たのしー！！　魔法じゃないからね";
				break;
			case 2:
				kyarasyousai.me = "この席けっこう退屈だねー！";
				break;
			case 3:
				kyarasyousai.me = "ねえ、みんなで花火しようよ！";
				break;
			}
		}
		else if (id == 2)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "頭が熱い！　熱い……気がするんだけど！！";
				break;
			case 2:
				kyarasyousai.me = "燃えてるよー！！　ぼぼっぼぼぼぼぼ！！";
				break;
			case 3:
				kyarasyousai.me = "ハチミツ食べたいなー！";
				break;
			}
		}
		else if (id == 3)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お魚をどうぞーー！！";
				break;
			case 2:
				kyarasyousai.me = "ぎょぎょぎょぎょぎょぎょーーー！！";
				break;
			case 3:
				kyarasyousai.me = "お魚占い…………………大魚魚！！";
				break;
			}
		}
		else if (id == 4)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おらおら、どけどけ～～～～！！";
				break;
			case 2:
				kyarasyousai.me = "かんばんしゃいんさまのお通りだ～！";
				break;
			case 3:
				kyarasyousai.me = "ぶんぶん、ぶぶぶん、ハロー！";
				break;
			}
		}
		else if (id == 5)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "笹食ってる場合じゃないっすね！";
				break;
			case 2:
				kyarasyousai.me = "おいーっす！　看板社員がんばるっす！";
				break;
			case 3:
				kyarasyousai.me = "肉が食いてぇっす！";
				break;
			}
		}
		else if (id == 6)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "……フ。風が呼んでるぜ";
				break;
			case 2:
				kyarasyousai.me = "……俺に触れるな。こら、もふもふするな";
				break;
			case 3:
				kyarasyousai.me = "……行こうか。この風が止む前に";
				break;
			}
		}
		else if (id == 7)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私が看板社員？　まあ、当然よね！";
				break;
			case 2:
				kyarasyousai.me = "うう、腰が……踊り過ぎたかしら";
				break;
			case 3:
				kyarasyousai.me = "うっさ、うっさ、ぴょん♪";
				break;
			}
		}
		else if (id == 8)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ワタシガリーダー……リョウカイシマシタ";
				break;
			case 2:
				kyarasyousai.me = "ハカイシテ　イキマショウ";
				break;
			case 3:
				kyarasyousai.me = "リーダーニンム　リョウカイ";
				break;
			}
		}
		else if (id == 9)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うわ～ん！　看板社員うれしいです～！";
				break;
			case 2:
				kyarasyousai.me = "うわ～ん！　うわ～ん！　うわ～ん！";
				break;
			case 3:
				kyarasyousai.me = "ずっと泣いてるの疲れます。うわ～ん！";
				break;
			}
		}
		else if (id == 10)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺がヘッドだコラ！　面倒見てやんよ！";
				break;
			case 2:
				kyarasyousai.me = "困りごとは俺に相談しろよなコラ！";
				break;
			case 3:
				kyarasyousai.me = "会社盛り上げていくんでヨロシクゥ！";
				break;
			}
		}
		else if (id == 11)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私の身体が目当てなんでしょう！";
				break;
			case 2:
				kyarasyousai.me = "わかってるわ。好きにしなさいよ！";
				break;
			case 3:
				kyarasyousai.me = "どこ見てんのよ～～～～～！！";
				break;
			}
		}
		else if (id == 12)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私が看板？　務まらないと思うけど？";
				break;
			case 2:
				kyarasyousai.me = "そう。あなたが決めたのなら従うわ";
				break;
			case 3:
				kyarasyousai.me = "この席、少し落ち着かないわね";
				break;
			}
		}
		else if (id == 13)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "アタイがリーダー？　おう、やってやるよ！";
				break;
			case 2:
				kyarasyousai.me = "野郎ども！　ガンガン行くぜ～！";
				break;
			case 3:
				kyarasyousai.me = "任せな！　アタイが引っ張ってやるさ！";
				break;
			}
		}
		else if (id == 14)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "前だけを見ろ。前だけを見ればいい";
				break;
			case 2:
				kyarasyousai.me = "男は黙って正面突貫！！";
				break;
			case 3:
				kyarasyousai.me = "振り返るな。前だけに答えがある";
				break;
			}
		}
		else if (id == 15)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "よ～し、頑張っちゃいますよ～！";
				break;
			case 2:
				kyarasyousai.me = "だから、私はお化けじゃないです～！";
				break;
			case 3:
				kyarasyousai.me = "お化けとか迷信ですから。ほんとほんと";
				break;
			}
		}
		else if (id == 16)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "僕が看板？　ちょっと照れるなあ";
				break;
			case 2:
				kyarasyousai.me = "今日も１日、平和でありますように";
				break;
			case 3:
				kyarasyousai.me = "こんな穏やかな日がずっと続くといいね";
				break;
			}
		}
		else if (id == 17)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ふむ、ワシがリーダーとな。まあよかろう";
				break;
			case 2:
				kyarasyousai.me = "この席はなかなか創作活動が捗るわい";
				break;
			case 3:
				kyarasyousai.me = "人生これ日々創作なり。お主も精進せい";
				break;
			}
		}
		else if (id == 18)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "…………………………………………うん？";
				break;
			case 2:
				kyarasyousai.me = "お昼寝、席。むにゃむにゃ……";
				break;
			case 3:
				kyarasyousai.me = "……え、お仕事あるの？";
				break;
			}
		}
		else if (id == 19)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "わ、私が看板ですか？　き、緊張します";
				break;
			case 2:
				kyarasyousai.me = "ここで１曲？　え～！　ここでですか！？";
				break;
			case 3:
				kyarasyousai.me = "歌の練習しなくちゃ。もっとがんばります！";
				break;
			}
		}
		else if (id == 20)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺が看板？　おまえが決めたのなら従うさ";
				break;
			case 2:
				kyarasyousai.me = "おまえも少し休め。あとは俺がやっておく";
				break;
			case 3:
				kyarasyousai.me = "仕方ないやつだな。無理だけはするなよ？";
				break;
			}
		}
		else if (id == 21)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お化けは『いる』んだよ。ふふ";
				break;
			case 2:
				kyarasyousai.me = "ふふ、私を看板社員にしていいのかな？";
				break;
			case 3:
				kyarasyousai.me = "あ、後ろ……。いや、ふふ、なんでもない";
				break;
			}
		}
		else if (id == 22)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あ、この席意外と暖かいですね。良かった";
				break;
			case 2:
				kyarasyousai.me = "あの、私を、温めてくれませんか……？";
				break;
			case 3:
				kyarasyousai.me = "寒いのは苦手なんです。なんででしょうね";
				break;
			}
		}
		else if (id == 23)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "前線で殺しに行く方が合ってるかと";
				break;
			case 2:
				kyarasyousai.me = "この職場はなぜ殺しを止めるんでしょう？";
				break;
			case 3:
				kyarasyousai.me = "殺られる前に殺れ。私のポリシーです";
				break;
			}
		}
		else if (id == 24)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "おお！　これこそパーリーの主役席！！";
				break;
			case 2:
				kyarasyousai.me = "イェーイ、みんな～、盛り上がってる～？";
				break;
			case 3:
				kyarasyousai.me = "楽しくパーリー！　みんなでハッピー！";
				break;
			}
		}
		else if (id == 25)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "よっしゃ！　ここはオレに任せてくれ！";
				break;
			case 2:
				kyarasyousai.me = "みんなノってるか？　オレはノってるぜ！";
				break;
			case 3:
				kyarasyousai.me = "さぁて、次はどうする？　なんでも来い！";
				break;
			}
		}
		else if (id == 26)
		{
			// Unlike its joining branch, id 26 here switches on kaburann, so all three featured
			// lines can appear.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "はい、どーも！　のじゃおじ(略)なのじゃー";
				break;
			case 2:
				kyarasyousai.me = "世の中、世知辛い！　世知辛いのじゃー！";
				break;
			case 3:
				kyarasyousai.me = "ポッキーーッゲェェェエエエエエーーム！！";
				break;
			}
		}
		else if (id == 27)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "いいねえ！　アゲアゲでいっくよ～！！";
				break;
			case 2:
				kyarasyousai.me = "元気ないね？　もっとアゲて行こうよ！";
				break;
			case 3:
				kyarasyousai.me = "アゲてアゲて！　もっともっと高く！";
				break;
			}
		}
		else if (id == 28)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "きゅうりに祈りを捧げています";
				break;
			case 2:
				kyarasyousai.me = "そうだ、きゅうりでイスを作ろう";
				break;
			case 3:
				kyarasyousai.me = "直接体内にきゅうりを取り込みたい";
				break;
			}
		}
		else if (id == 29)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ここであなたを見守っています。永遠に……";
				break;
			case 2:
				kyarasyousai.me = "私以外の子を見ちゃダメですよ。うふふ……";
				break;
			case 3:
				kyarasyousai.me = "私だけを見て。私だけを愛して……";
				break;
			}
		}
		else if (id == 30)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うひゃー、オラが看板社員になったっぺ！";
				break;
			case 2:
				kyarasyousai.me = "みなはん、よろしゅう頼んます！";
				break;
			case 3:
				kyarasyousai.me = "ここは任せるばい！";
				break;
			}
		}
		else if (id == 31)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "プレゼント(殺戮)を配りまくってやるぜ！";
				break;
			case 2:
				kyarasyousai.me = "ああん？　プレゼントになりてぇのか？";
				break;
			case 3:
				kyarasyousai.me = "夜道は背後に気を付けるんだな";
				break;
			}
		}
		else if (id == 32)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私、見られてる。ああ、ゾクゾクしちゃう";
				break;
			case 2:
				kyarasyousai.me = "いいわ、もっとお姉さんをよく見て……";
				break;
			case 3:
				kyarasyousai.me = "ふふ、お姉さんと良いことしよっか？";
				break;
			}
		}
		else if (id == 33)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "だめですよ、私の秘密を暴こうだなんて";
				break;
			case 2:
				kyarasyousai.me = "私の秘密を知りたい？　ダ～メで～す♪";
				break;
			case 3:
				kyarasyousai.me = "私って実は……。ふふ、内緒～♪";
				break;
			}
		}
		else if (id == 34)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "俺にカニを超えた存在になれと？";
				break;
			case 2:
				kyarasyousai.me = "カニの限界はどこにあるのか……";
				break;
			case 3:
				kyarasyousai.me = "むしろ横に歩けない。そんなカニだ";
				break;
			}
		}
		else if (id == 35)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "お～、おお～、おしっこ漏れそう～♪";
				break;
			case 2:
				kyarasyousai.me = "うう～、う～、うどんが食べたい～♪";
				break;
			case 3:
				kyarasyousai.me = "た～、たたた～、た～のし～♪";
				break;
			}
		}
		else if (id == 36)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私はすごいからな。当然看板社員にもなる";
				break;
			case 2:
				kyarasyousai.me = "よかろう。私のすごさを教えてやろう";
				break;
			case 3:
				kyarasyousai.me = "すごいか？　すごいだろう。そうだろう";
				break;
			}
		}
		else if (id == 37)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "看板社員って、特別手当とか出ます？";
				break;
			case 2:
				kyarasyousai.me = "私のお給料のために頑張ってくださいね♪";
				break;
			case 3:
				kyarasyousai.me = "お金を稼ぐって楽しいですね！";
				break;
			}
		}
		else if (id == 38)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "知っているか？　看板社員は目立つ";
				break;
			case 2:
				kyarasyousai.me = "気を付けろ。夜になると太陽が沈む";
				break;
			case 3:
				kyarasyousai.me = "そうか、呼吸を止めると苦しいのだ！";
				break;
			}
		}
		else if (id == 39)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "あたしが看板なんて、超イカすじゃん！";
				break;
			case 2:
				kyarasyousai.me = "さぁて、いっちょ行きますかー！";
				break;
			case 3:
				kyarasyousai.me = "イカした仕事、キメて行こうやん！";
				break;
			}
		}
		else if (id == 40)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "……ん？　俺、看板社員になってる？";
				break;
			case 2:
				kyarasyousai.me = "んー？　とりあえず、のんびりやろうか";
				break;
			case 3:
				kyarasyousai.me = "あー、んー。えーっと、なんだっけ？";
				break;
			}
		}
		else if (id == 41)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "姉さん、どこかで見ててくれてるかな？";
				break;
			case 2:
				kyarasyousai.me = "私、姉さんがいなくても頑張るよ！";
				break;
			case 3:
				kyarasyousai.me = "みんな、最速で片付けましょう！";
				break;
			}
		}
		else if (id == 42)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ここからならうちの妹見つかるかな？";
				break;
			case 2:
				kyarasyousai.me = "テンちゃん見てて、姉さん頑張るよ！";
				break;
			case 3:
				kyarasyousai.me = "よし、みんな、私に付いてこい！";
				break;
			}
		}
		else if (id == 43)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "頭が高いぞ。わらわこそこの会社の長";
				break;
			case 2:
				kyarasyousai.me = "全てわらわの指示に従えばよい";
				break;
			case 3:
				kyarasyousai.me = "うう。いや、ちょっと食べ過ぎた……";
				break;
			}
		}
		else if (id == 44)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ドラゴンのボスだ。看板も務めよう";
				break;
			case 2:
				kyarasyousai.me = "あとはこのドンちゃんに任せるがよい";
				break;
			case 3:
				kyarasyousai.me = "ボスとは常に孤独。慣れておる";
				break;
			}
		}
		else if (id == 45)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "凍えるがいいわ。私の寒いギャグで";
				break;
			case 2:
				kyarasyousai.me = "ストーブがすっとぶ……寒いでしょ？";
				break;
			case 3:
				kyarasyousai.me = "凍り付いた空気がたまらないわ！";
				break;
			}
		}
		else if (id == 46)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "だ、大丈夫ですから。頭は気にしないで";
				break;
			case 2:
				kyarasyousai.me = "い、いえ、治療とかは。寝れば治ります";
				break;
			case 3:
				kyarasyousai.me = "泣いてないです。痛くなんかないです";
				break;
			}
		}
		else if (id == 47)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私が看板で正解ね。シロナじゃ務まらない";
				break;
			case 2:
				kyarasyousai.me = "シロナ、見てるかしら？　私はここよ";
				break;
			case 3:
				kyarasyousai.me = "とりあえず甘いものを頂こうかしら";
				break;
			}
		}
		else if (id == 48)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "やっぱり看板はクロコよりこの私よね！";
				break;
			case 2:
				kyarasyousai.me = "クロコ、悔しがってるかしら？　ふふ";
				break;
			case 3:
				kyarasyousai.me = "お仕事はスマートに片付けましょう";
				break;
			}
		}
		else if (id == 49)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "たまにはこの場所もいいね";
				break;
			case 2:
				kyarasyousai.me = "看板社員？　いいよ、任せて";
				break;
			case 3:
				kyarasyousai.me = "みんなよくやってくれて助かるよ";
				break;
			}
		}
		else if (id == 50)
		{
			// Id 50 also uses all three picks here; only its joining branch ignores the pick.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "魔法使いという設定なので強キャラ！";
				break;
			case 2:
				kyarasyousai.me = "ドフゥウ！ ドフゥウドフゥウ！(ＳＥ";
				break;
			case 3:
				kyarasyousai.me = "にゃーっす！ よろしくにゃ～♪";
				break;
			}
		}
		else if (id == 51)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "うおおおお！！！　いいね、この席！！！";
				break;
			case 2:
				kyarasyousai.me = "おらぁ！！　みんなしっかり働けよ！！";
				break;
			case 3:
				kyarasyousai.me = "おはよおお！！　元気出していこう！！";
				break;
			}
		}
		else if (id == 52)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オレっちが看板？　いいよ、やろう！";
				break;
			case 2:
				kyarasyousai.me = "なっはっは！　オレっちが会社のボスよ！";
				break;
			case 3:
				kyarasyousai.me = "ここはオレっちに任せな！";
				break;
			}
		}
		else if (id == 53)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "ここにいるとかわいい子寄ってくるの？";
				break;
			case 2:
				kyarasyousai.me = "私よりかわいい子をここに置きたい";
				break;
			case 3:
				kyarasyousai.me = "かわいい子のためならなんのその！";
				break;
			}
		}
		else if (id == 54)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私、驚かされたりするの苦手なんです";
				break;
			case 2:
				kyarasyousai.me = "私が看板ですか、びっくりです～！";
				break;
			case 3:
				kyarasyousai.me = "わひゃあ！？ 急に話さないで～！";
				break;
			}
		}
		else if (id == 55)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "いらっしゃい！ 順番に殴りますね♪";
				break;
			case 2:
				kyarasyousai.me = "すみません、殴らせていただいても？";
				break;
			case 3:
				kyarasyousai.me = "ああ、殴って気持ちよくなりたい";
				break;
			}
		}
		else if (id == 56)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "オレを選ぶとはわかってるじゃないか";
				break;
			case 2:
				kyarasyousai.me = "フン、精々オレのために働くがいい";
				break;
			case 3:
				kyarasyousai.me = "ママ、見てる？　ぼくがんばってるよ！";
				break;
			}
		}
		else if (id == 57)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "こんな大役、おきゅうさんで大丈夫？";
				break;
			case 2:
				kyarasyousai.me = "おきゅうさん、みんなのこと応援してるわね";
				break;
			case 3:
				kyarasyousai.me = "気を付けていってらっしゃいね";
				break;
			}
		}
		else if (id == 58)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "私達は死なない。残酷なことにね";
				break;
			case 2:
				kyarasyousai.me = "そう、望むのなら叶えよう";
				break;
			case 3:
				kyarasyousai.me = "ファラは気付いてるのかしら。この状況";
				break;
			}
		}
		else if (id == 59)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "元気ないの？　それならカボチャだね！";
				break;
			case 2:
				kyarasyousai.me = "直接体内にカボチャを取り込みたい";
				break;
			case 3:
				kyarasyousai.me = "カボチャのチャチャチャ♪　チャチャチャ♪";
				break;
			}
		}
		else if (id == 60)
		{
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = "終わりの時まで精々楽しめばいいわ";
				break;
			case 2:
				kyarasyousai.me = "やっぱりなにも覚えてないのね";
				break;
			case 3:
				kyarasyousai.me = "ただただ繰り返す。それが会社、社会";
				break;
			}
		}
		else if (id == 0)
		{
			// Id 0 writes only me, and only the empty value the clear already set. It yields a
			// blank message after consuming a pick, so maerann still advances.
			switch (kaburann)
			{
			case 1:
				kyarasyousai.me = string.Empty;
				break;
			case 2:
				kyarasyousai.me = string.Empty;
				break;
			case 3:
				kyarasyousai.me = string.Empty;
				break;
			}
		}
	}

	/// <summary>
	/// Draws a number from 1 to taku that differs from maerann, leaves it in kaburann and records
	/// it in maerann. It retries while the draw repeats, with a cap so a run of repeats cannot loop
	/// forever. Example with taku 3 and maerann 3: draws of 3, 3 and 1 leave kaburann 1 and maerann
	/// 1 after three draws.
	/// </summary>
	public static void kaburanndamu(int taku)
	{
		// Counts draws plus one: it becomes 2 after the first draw and reaches 101 on the
		// hundredth, which ends the loop.
		int kaisuu = 1;
		while (true)
		{
			// Int Random.Range excludes its upper bound, so adding 1 makes taku itself reachable;
			// taku 3 gives 1, 2 or 3. kaburann is overwritten on every pass, so after the loop it
			// holds the last draw.
			kaburann = Random.Range(1, taku + 1);
			kaisuu++;
			// This is checked before the comparison. On the hundredth draw the method returns at
			// once with that draw in kaburann, whether or not it repeats, and skips the update of
			// maerann. Reaching it takes ninety-nine repeats in a row, each with a one-in-three
			// chance when taku is 3. With taku 1 and maerann 1, every draw is 1, so this is the
			// only way out and kaburann ends as 1.
			if (kaisuu > 100)
			{
				return;
			}
			// A draw equal to the previous accepted pick goes back to the top of the loop for
			// another draw; any other value leaves the loop.
			if (maerann != kaburann)
			{
				break;
			}
		}
		// This is reached only through the break, so only a draw that passed the comparison
		// becomes the previous pick that the next call must avoid.
		maerann = kaburann;
	}
}
