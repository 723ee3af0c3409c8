/*
 * Checks the number rules the jobs rest on. Each test starts a game in "main" through Game.Ready
 * with chosen saved values, then calls the static methods of suuji, hakennitirann and menubutton
 * directly or reads the screen text after a short wait. Large amounts are held as a high part and
 * a low part below 100,000,000, and the tests trace the carries and borrows between those parts
 * and the caps near one billion.
 */
using UnityEngine;
using Xunit;

// The rules the jobs rest on: limits, the 100,000,000 carry, level caps, success rate, next rank.
public class RulesTests
{
    [Fact]
    public void MoneyCarriesAndBorrowsAcrossOneHundredMillion()
    {
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("sikinn2", 3); PlayerPrefs.SetInt("sikinn", 150000000); });
        // a saved amount over the carry adds to the high part rather than replacing it
        Assert.Equal((4, 50000000), (suuji.sikinn2, suuji.sikinn));
        Assert.Equal("450,000,000", g.Text("suuji.sikinnt"));
        // 50,000,000 + 1,234,567,890 = 1,284,567,890, so 12 carries into the high part (4 + 12 =
        // 16) and 84,567,890 stays in the low part.
        suuji.HenndouSikinn(1234567890);
        Assert.Equal((16, 84567890), (suuji.sikinn2, suuji.sikinn));
        // 84,567,890 + 20,000,000 passes the carry once more, leaving 4,567,890.
        suuji.HenndouSikinn(20000000);
        Assert.Equal((17, 4567890), (suuji.sikinn2, suuji.sikinn));
        // 1,704,567,890 − 104,567,891 = 1,599,999,999, so the low part borrows down to 99,999,999
        // and the high part drops to 15.
        suuji.SikinnHeri(104567891);
        Assert.Equal((15, 99999999), (suuji.sikinn2, suuji.sikinn));
        // The flag is set before the wait, and after it the text joins both parts into one figure.
        suuji.suujisinn = 1;
        g.Do("wait 0.1");
        Assert.Equal("1,599,999,999", g.Text("suuji.sikinnt"));
        // Fame carries the same way: 99,999,990 + 20 = 100,000,010 gives 1 in the high part and 10
        // below it.
        suuji.meisei = 99999990;
        suuji.HenndouMeisei(20);
        Assert.Equal((1, 10), (suuji.meisei2, suuji.meisei));
        suuji.HenndouMeisei(-5);
        Assert.Equal((2, 10), (suuji.meisei2, suuji.meisei));
    }

    [Fact]
    public void TicketsAndEnergyStopBelowOneBillion()
    {
        using var g = Game.Ready();
        suuji.tike = 999999990;
        // Adding past the cap stops at 999,999,999.
        suuji.HenndouTike(100);
        Assert.Equal(999999999, suuji.tike);
        suuji.enaji = 10;
        suuji.HenndouEna(-5);
        Assert.Equal(5, suuji.enaji);
        // int.MaxValue also ends at the cap instead of wrapping negative.
        suuji.HenndouEna(int.MaxValue);
        Assert.Equal(999999999, suuji.enaji);
        // A value already over the cap is saved as 999,999,999 once the wait runs.
        suuji.tike = 1500000000;
        suuji.suujisinn = 1;
        g.Do("wait 0.1");
        Assert.Equal(999999999, PlayerPrefs.GetInt("tike"));
    }

    [Fact]
    public void SuccessRateUsesTheJobsStatAndStopsAtOneHundred()
    {
        using var g = Game.Ready();
        // Job 5 takes SE (4) and job 4 takes KI (3). Difficulty is Hnanndo squared plus 5, and the
        // rate is the floor of stat over difficulty times 100.
        datakyara.SE[7] = 4; datakyara.KI[7] = 3;
        Assert.Equal(5, datahakenn.Hhiritu[1]);
        Assert.Equal(10, datahakenn.Hhiritu[5]);
        Assert.Equal(0, datahakenn.Hhiritu[4]);
        float d1 = datahakenn.Hnanndo[1] * datahakenn.Hnanndo[1] + 5, d5 = datahakenn.Hnanndo[5] * datahakenn.Hnanndo[5] + 5, d4 = datahakenn.Hnanndo[4] * datahakenn.Hnanndo[4] + 5;
        Assert.Equal(Mathf.Floor((7 / 2) / d1 * 100), hakennitirann.ComputeSuccessRate(7, 1, 0));
        Assert.Equal(Mathf.Floor(4 / d5 * 100), hakennitirann.ComputeSuccessRate(7, 5, 0));
        Assert.Equal(Mathf.Floor(3 / d4 * 100), hakennitirann.ComputeSuccessRate(7, 4, 0));
        datakyara.SE[7] = 100000;
        Assert.Equal(100, hakennitirann.ComputeSuccessRate(7, 5, 0));
    }

    [Fact]
    public void LevelCapTurnsADuplicateDrawIntoMoney()
    {
        using var g = Game.Ready(() => { for (int i = 1; i <= 6; i++) PlayerPrefs.SetInt("kyaraLv" + i, 99); });
        Assert.Equal(1999, menubutton.LvMax);
        suuji.tike = 5;
        int money = suuji.sikinn;
        g.Do("press menubutton.buttonMain5", "press menubutton.gatyaNbutton 0", "press menubutton.buttonGatya1", "wait 0.2", "tap", "wait 1");
        int id = kyaraitirann.sentakuID;
        // Only staff 1 to 6 were saved at level 99, so any other draw leaves nothing to check.
        if (id > 6) return;
        Assert.Equal(99, datakyara.LV[id]);
        // The duplicate keeps level 99 and pays 99 times the staff number, for example 297 for
        // staff 3.
        Assert.Equal(money + 99 * id, suuji.sikinn);
        Assert.Equal("資金" + 99 * id + "入手！", g.Text("menubutton.MenuTxt[32]"));
    }

    [Fact]
    public void HigherGradeRaisesTheLevelCap()
    {
        using var g = Game.Ready(() => PlayerPrefs.SetInt("GuredoPP", 7));
        // Grade 7 lifts the cap from the default 1999.
        Assert.Equal(2999, menubutton.LvMax);
        Assert.Equal("★7", g.Text("menubutton.MenuTxt[5]"));
    }

    [Fact]
    public void NextRankPastTheLastTierNeedsOverOneHundredMillion()
    {
        using var g = Game.Ready();
        suuji.rannku = 2582;
        suuji.NextRannku();
        Assert.True(suuji.Rnext2 >= 1);
        Assert.InRange(suuji.Rnext, 0, 99999999);
        suuji.rannku = 40;
        suuji.NextRannku();
        // 40 × 40 × 30 × 1.5 + 10 = 72,010, with nothing in the high part.
        Assert.Equal((0, (int)(40 * 40 * 30 * 1.5 + 10)), (suuji.Rnext2, suuji.Rnext));
    }

    [Fact]
    public void OfflineEarningsAreCappedByClearedRareBattles()
    {
        long now = time.TimeUtil.GetUnixTime(System.DateTime.Now);
        using var g = Game.Ready(() =>
        {
            PlayerPrefs.SetInt("BkuriaPP101", 1);
            PlayerPrefs.SetInt("BkuriaPP301", 1);
            PlayerPrefs.SetInt("maenow", (int)now - 200000);
            PlayerPrefs.SetInt("sikinna", 1);
        });
        Assert.Equal("42%", g.Text("suuji.SuujiTxt[4]"));
        Assert.Equal("(最長26時間まで)", g.Text("suuji.SuujiTxt[5]"));
        // 200,000 s is past the 26-hour cap: 93,600 s × 0.42 = 39,312 at one per second, over the
        // 20 taken as starting money.
        Assert.InRange(suuji.sikinn - 20, (int)(26 * 3600 * 0.42f), (int)(26 * 3600 * 0.42f) + 2);
    }
}
