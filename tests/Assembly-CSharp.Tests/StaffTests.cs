/*
 * Drives the staff list, encyclopedia, training hall and gacha screens through pressed buttons, as
 * a player would. Each test builds its game with WithStaff, which saves the given staff levels and
 * 5000 money before start, then taps once more and waits. After each press the tests read the
 * static state that the screen scripts share, such as souto.ranks, menubutton counters and
 * datakyara levels. They also check the labels those scripts fill in.
 */
using UnityEngine;
using Xunit;

// Jobs 9, 10, 13, 14: the staff list, the encyclopedia, the training hall, the gacha.
public class StaffTests
{
    static Game WithStaff(params (int id, int lv)[] staff)
    {
        var g = Game.InMain(before: _ =>
        {
            foreach (var (id, lv) in staff) PlayerPrefs.SetInt("kyaraLv" + id, lv);
            PlayerPrefs.SetInt("sikinn", 5000);
        });
        // The extra tap and wait run after Game.InMain has already reached "main", before any
        // screen is opened.
        g.Do("tap", "wait 1");
        return g;
    }

    [Fact]
    public void StaffListSortsByLevelAndByElement()
    {
        using var g = WithStaff((1, 5), (2, 50), (3, 10), (5, 7));
        g.Do("press menubutton.buttonMain4", "press menubutton.buttonsyainnitirann", "wait 0.1");
        // Four staff were saved, so the count shows 4.
        Assert.Equal("社員数：4", g.Text("menubutton.syainn[0]"));
        Assert.Equal("レア", g.Text("menubutton.MenuTxt[0]"));
        // The default order follows the staff number. Staff 4 is not owned and gets rank 0.
        Assert.True(souto.ranks[1] < souto.ranks[2] && souto.ranks[2] < souto.ranks[3] && souto.ranks[3] < souto.ranks[5]);
        Assert.Equal(0, souto.ranks[4]);
        g.Do("press menubutton.buttonSouto", "wait 3");
        Assert.Equal("ＬＶ", g.Text("menubutton.MenuTxt[0]"));
        // After one press, the order follows level: 1 (5), 5 (7), 3 (10), 2 (50). That sort mode
        // is saved as 2.
        Assert.True(souto.ranks[1] < souto.ranks[5] && souto.ranks[5] < souto.ranks[3] && souto.ranks[3] < souto.ranks[2]);
        Assert.Equal(2, PlayerPrefs.GetInt("syuruiPP"));
        float Y(int id) { foreach (var c in Engine.Components) if (c is kyaraitirann r && r.id == id) return r.transform.localPosition.y; return 0; }
        // Staff 2 has the higher level, so its entry sits above staff 1.
        Assert.True(Y(2) > Y(1));
        g.Do("press menubutton.buttonSoutoZokusei", "wait 0.1");
        // wood (5) first, then water (3), then fire (1, 2)
        Assert.True(souto.ranks[5] < souto.ranks[3] && souto.ranks[3] < souto.ranks[1]);
        // Four more presses bring the sort mode round to 1.
        g.Do("press menubutton.buttonSouto", "press menubutton.buttonSouto", "press menubutton.buttonSouto", "press menubutton.buttonSouto", "wait 0.1");
        Assert.Equal(1, souto.syurui);
        g.Do("press menubutton.buttonzokuseiMizu");
        Assert.True(g.Menu.monniti3.activeSelf && !g.Menu.monniti1.activeSelf && !g.Menu.zokubo3.activeSelf);
        // The element filter also flags the list for a rebuild.
        Assert.Equal(1, kyaraitirann.KyaraItirannKousinn);
    }

    [Fact]
    public void PickShowsDetailAndLongPressIsNotAPick()
    {
        using var g = WithStaff((3, 12));
        g.Do("press menubutton.buttonMain4", "press menubutton.buttonsyainnitirann", "wait 0.1", "press kyaraitirann#3.buttonkyara", "wait 0.1");
        Assert.Equal(datakyara.NAME[3], g.Text("kyarasyousai.nametext"));
        Assert.Equal("No.3", g.Text("kyarasyousai.Notext"));
        // The stats text opens with the level, 12.
        Assert.StartsWith("12\n", g.Text("kyarasyousai.sutetext"));
        g.Do("press menubutton.buttonkyaraModoru", "press menubutton.buttonMain1", "press menubutton.buttonkannbann", "wait 0.1");
        // A hold of 0.7 s counts as a long press and sets NagaKara.
        g.Do("press UGuiLongPress#3.OnPointerDown", "wait 0.7");
        Assert.Equal(1, UGuiLongPress.NagaKara);
        g.Do("press UGuiLongPress#3.OnPointerUp", "press kyaraitirann#3.buttonkyara", "wait 0.1");
        // The press after a long press opens the detail instead of picking the board character, so
        // kannbann stays 0.
        Assert.Equal(0, menubutton.kannbann);
        Assert.True(g.Menu.KouseiKS4.activeSelf);
        g.Do("wait 0.2");
        // 0.2 s after release NagaKara is back to 0, so the next short press picks normally.
        Assert.Equal(0, UGuiLongPress.NagaKara);
        g.Do("press menubutton.buttonkyaraModoru", "press menubutton.buttonkannbann", "press UGuiLongPress#3.OnPointerDown", "wait 0.1", "press UGuiLongPress#3.OnPointerUp", "press kyaraitirann#3.buttonkyara", "wait 0.1");
        Assert.Equal(3, menubutton.kannbann);
        // Staff 4 is not owned, so pressing it leaves the pick at 3.
        g.Do("press menubutton.buttonkannbann", "press kyaraitirann#4.buttonkyara", "wait 0.1");
        Assert.Equal(3, menubutton.kannbann);
    }

    [Fact]
    public void EncyclopediaCountsStaffAndShowsDetail()
    {
        using var g = WithStaff((1, 1), (2, 1), (7, 1));
        g.Do("press menubutton.buttonMain4", "press menubutton.buttonZukann", "wait 0.1");
        Assert.Equal("社員数：3", g.Text("menubutton.MenuTxt[16]"));
        Assert.Equal("(コンプ率8%)", g.Text("menubutton.MenuTxt[17]"));
        g.Do("press zukann#7.zukasyousai", "wait 0.1");
        Assert.Equal("No.7　" + datakyara.NAME[7], g.Text("MonsterDetailView.TitleText"));
        // The detail of owned staff 7 fills both title and description. Closing it hides Obj[0].
        Assert.False(string.IsNullOrEmpty(g.Text("MonsterDetailView.DescriptionText")));
        g.Do("press MonsterDetailView.kyann");
        Assert.False(g.Script<MonsterDetailView>().Obj[0].activeSelf);
        // Unowned staff 4 does not open the detail.
        g.Do("press zukann#4.zukasyousai", "wait 0.1");
        Assert.False(g.Script<MonsterDetailView>().Obj[0].activeSelf);
    }

    [Fact]
    public void TrainingHallGivesExpEachSecondAndUpgrades()
    {
        using var g = WithStaff((4, 1));
        int money = suuji.sikinn;
        // The first training upgrade costs 50 and shows the next price, 100.
        g.Do("press menubutton.buttonMain4", "press menubutton.kunnrennButton");
        Assert.Equal(1, menubutton.kUpgure[1]);
        Assert.Equal(money - 50, suuji.sikinn);
        Assert.Equal(" (価格100)", g.Text("menubutton.kupgure3[1]"));
        // Placing staff 4 in slot 1 records it there and sets its JYO to 2.
        g.Do("press menubutton.kunnrennbutton1", "press kyaraitirann#4.buttonkyara", "wait 0.1");
        Assert.Equal(4, menubutton.kunnrenn[1]);
        Assert.Equal(2, datakyara.JYO[4]);
        // Thirty seconds of exp raise the level. The slot is saved under "kunnrenn1".
        g.Do("wait 30");
        Assert.True(datakyara.LV[4] > 1);
        Assert.Equal(4, PlayerPrefs.GetInt("kunnrenn1"));
        Assert.Equal("Lv " + datakyara.LV[4], g.Text("menubutton.ksuteB[1]"));
    }

    [Fact]
    public void DrawingSpendsTicketsAndAddsOrLevelsStaff()
    {
        using var g = WithStaff();
        PlayerPrefs.SetInt("tike", 10);
        suuji.tike = 10;
        // The first banner costs one ticket, so 10 becomes 9 and its draw count becomes 1.
        g.Do("press menubutton.buttonMain5", "press menubutton.gatyaNbutton 0", "press menubutton.buttonGatya1", "wait 0.2", "tap", "wait 1");
        int drawn = kyaraitirann.sentakuID;
        Assert.Equal(1, datakyara.LV[drawn]);
        Assert.Equal(9, suuji.tike);
        Assert.Equal(1, menubutton.gkai[1]);
        Assert.Equal(datakyara.NAME[drawn], g.Text("kyarasyousai.nametext"));
        Assert.True(g.Menu.gatyasinnkyuu[0].activeSelf);
        // Dest objects live only while the drawn staff's detail is open. Going back removes them.
        Assert.NotEmpty(Dests());
        g.Do("press menubutton.buttonkyaraModoru", "wait 0.1");
        Assert.Empty(Dests());
        // With every staff at level 5, any draw is a duplicate and lifts the level by 2.
        for (int i = 1; i <= 60; i++) datakyara.LV[i] = 5;
        g.Do("press menubutton.buttonGatya1", "wait 0.2", "tap", "wait 1");
        Assert.Equal(7, datakyara.LV[kyaraitirann.sentakuID]);
        Assert.Equal("5 → 7", g.Text("menubutton.kaburiup"));
        // With no tickets, the press draws nothing and the count stays at 2.
        suuji.tike = 0;
        g.Do("press menubutton.buttonkyaraModoru", "press menubutton.buttonGatya1");
        Assert.Equal(2, menubutton.gkai[1]);
    }

    [Fact]
    public void EachBannerShowsItsCostAndCollection()
    {
        using var g = WithStaff((25, 1), (26, 1));
        // Each banner is paired with its cost as read back from GSyurui and with the label that
        // shows its collection.
        var banners = new (string press, int cost, string text)[]
        {
            ("gatyaNbutton", 1, "menubutton.MenuTxt[11]"), ("gatyaRbutton", 20, "menubutton.MenuTxt[12]"), ("gatyaSRbutton", 700, "menubutton.MenuTxt[20]"),
            ("gatyaSSRbutton", 8000, "menubutton.MenuTxt[24]"), ("gatyaURbutton", 400000, "menubutton.MenuTxt[40]"),
        };
        g.Do("press menubutton.buttonMain5");
        foreach (var (press, cost, text) in banners)
        {
            g.Do("press menubutton." + press + " 0");
            Assert.Equal(cost, menubutton.GSyurui);
            Assert.StartsWith("収集\n", g.Text(text));
            g.Do("press menubutton.buttonGatyaModoru");
        }
        // Staff 25 and 26 show up as 2 of 6 in the middle line of this banner's collection.
        Assert.Equal("収集\n(0/6)\n(2/6)\n(0/6)", g.Text("menubutton.MenuTxt[20]"));
        suuji.tike = 100;
        // 100 tickets are below this banner's cost of 700, so nothing is spent.
        g.Do("press menubutton.gatyaSRbutton 0", "press menubutton.buttonGatya1");
        Assert.Equal(100, suuji.tike);
    }

    [Fact]
    public void RepeatDrawsRunUntilStopped()
    {
        using var g = WithStaff();
        suuji.tike = 20;
        // The repeat draw at 20 tickets each makes exactly one draw, then stops at 0 tickets with
        // osiko cleared.
        g.Do("press menubutton.buttonMain5", "press menubutton.gatyaRbutton 0", "press menubutton.buttonGatya1Renn", "wait 0.5");
        Assert.Equal(0, suuji.tike);
        Assert.Equal(1, menubutton.gkai[2]);
        Assert.Equal(0, osikko.osiko);
    }

    /// <summary>
    /// Gathers every live Dest component at the moment of the call.
    /// </summary>
    static System.Collections.Generic.List<Dest> Dests()
    {
        var found = new System.Collections.Generic.List<Dest>();
        foreach (var c in Engine.Components) if (c is Dest d) found.Add(d);
        return found;
    }
}
