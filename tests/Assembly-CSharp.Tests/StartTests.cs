/*
 * Covers the opening of a game through title and tips, entry to "main", the login bonus,
 * per-second income, offline earnings and rank up. Most tests set saved values in the before step,
 * so the start code reads them during Game.InMain or Game.Ready. One test replays the same save
 * file in a second Game to show a bonus is paid only once per day.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 1-5: title, start of main, idle income, offline earnings, rank up.
public class StartTests
{
    [Fact]
    public void TitleWelcomesOnceThenShowsTipsAndLoadsMain()
    {
        using var g = new Game();
        g.Do("tap");
        // The welcome shows on the first tap only, and OpVer is saved as 2 to mark it seen.
        Assert.Equal("Ver.2へようこそ！", g.Text("HelpScreen.Txt[0]"));
        Assert.Equal(2, PlayerPrefs.GetInt("OpVer", 1));
        g.Do("wait 1");
        Assert.Equal("main", Engine.SceneName);
        // The rank text has a leading space.
        Assert.Equal(" 1", g.Text("suuji.rannkut"));
        Assert.Equal("モンスターカンパニー", g.Text("menubutton.MenuTxt[8]"));
        g.Do("press menubutton.taitoruhe", "wait 0.1", "tap");
        // Back at the title, the tap shows a tip from datatext.help instead of the welcome.
        Assert.Contains(g.Text("HelpScreen.Txt[0]"), datatext.help);
        Assert.NotEqual("Ver.2へようこそ！", g.Text("HelpScreen.Txt[0]"));
    }

    [Fact]
    public void NewDayPaysTheLoginBonusOnce()
    {
        using var g = Game.InMain();
        Assert.Equal("ログイン1日目！", g.Text("menubutton.MenuTxt[13]"));
        Assert.Equal("名声：15\n資金：90\nガチャチケ：2\nエナジー：15", g.Text("menubutton.MenuTxt[14]"));
        // The 20 starting money plus the bonus of 90.
        Assert.Equal(20 + 90, suuji.sikinn);
        Assert.Equal(1, PlayerPrefs.GetInt("loginPP"));
        Assert.Equal(50, suuji.sukiti);
        // gerityuu is 1 only when the current hour equals geriH.
        Assert.Equal(menubutton.gerityuu, DateTime.Now.Hour == menubutton.geriH ? 1 : 0);
        g.Do("quit");
        // The second game loads the same save on the same day, so neither the login day nor the
        // money changes.
        using var again = new Game(saveFile: g.SaveFile);
        again.Do("tap", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("loginPP"));
        Assert.Equal(20 + 90, suuji.sikinn);
    }

    [Fact]
    public void LoginBonusGrowsWithDaysAndCleared()
    {
        // Day 4 saved makes today day 5. The cleared battle sets the bonus level to 2.
        using var g = Game.InMain(before: _ => { PlayerPrefs.SetInt("loginPP", 4); PlayerPrefs.SetInt("BkuriaPP141", 1); });
        Assert.Equal("ログイン5日目！", g.Text("menubutton.MenuTxt[13]"));
        Assert.Equal("ログインボーナスＬｖ2", g.Text("menubutton.MenuTxt[23]"));
                Assert.Equal("名声：405\n資金：2850\nガチャチケ：114\nエナジー：285", g.Text("menubutton.MenuTxt[14]"));
        // from level 11 on, each reward grows by its own value times the level's factor
        using var high = Game.InMain(before: _ => PlayerPrefs.SetInt("BkuriaPP150", 1));
        Assert.Equal("ログインボーナスＬｖ11", high.Text("menubutton.MenuTxt[23]"));
        Assert.Equal("名声：30015\n資金：1008252\nガチャチケ：42005\nエナジー：42021", high.Text("menubutton.MenuTxt[14]"));
    }

    [Fact]
    public void IncomeRisesEachSecondAndHoldShowsRates()
    {
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("UpgurePP1", 3); PlayerPrefs.SetInt("UpgurePP2", 2); });
        int money = suuji.sikinn, tickets = suuji.tike;
        // Upgrade levels 3 and 2 give rates of 6 money and 2 tickets per second.
        Assert.Equal(6, suuji.sikinna);
        Assert.Equal(2, suuji.tikea);
        g.Do("wait 3");
        // Three seconds at 6 adds 18 money and 6 tickets.
        Assert.Equal(money + 3 * suuji.sikinna, suuji.sikinn);
        Assert.Equal(tickets + 6, suuji.tike);
        Assert.Equal(suuji.sikinn.ToString("N0"), g.Text("suuji.sikinnt"));
        g.Do("press osippa.PushDown", "wait 0.1");
        Assert.Equal("毎秒 +6", g.Text("osippa.byousokuText[1]"));
        Assert.Equal("Next:40", g.Text("osippa.byousokuText[4]"));
        g.Do("press osippa.PushUp", "wait 0.1");
        Assert.False(g.Script<osippa>().incomePanel.activeSelf);
    }

    [Fact]
    public void OfflineTimePaysAtStartAndOnResume()
    {
        long now = time.TimeUtil.GetUnixTime(DateTime.Now);
        using var g = Game.Ready(() =>
        {
            PlayerPrefs.SetInt("maenow", (int)now - 1000);
            PlayerPrefs.SetInt("sikinna", 10);
        });
        // 40% of 1000 s, plus one
        Assert.InRange(suuji.sikinn - 20, 10 * 400, 10 * 402);
        Assert.Equal("40%", g.Text("suuji.SuujiTxt[4]"));
        // 1000 s shows as 16 minutes and 40 seconds.
        Assert.StartsWith("16分", g.Text("suuji.SuujiTxt[2]"));
        suuji.sikinna = 5;
        int before = suuji.sikinn;
        PlayerPrefs.SetInt("maenow", (int)now - 100000);
        // A pause and resume read maenow again and pay for the gap. 100,000 s is over the cap, so
        // at most 86,400 × 0.4 = 34,560 s count, times 5.
        Engine.Pause(true);
        Engine.Pause(false);
        // capped at 24 hours
        Assert.InRange(suuji.sikinn - before, 5 * (int)(86400 * 0.4f), 5 * ((int)(86400 * 0.4f) + 2));
    }

    [Fact]
    public void FameReachingTheNextRankRanksUpWithRewards()
    {
        // Fame 45 reaches rank 2 at start and opens the rank-up panel.
        using var g = Game.Ready(() => PlayerPrefs.SetInt("meisei", 45));
        Assert.Equal(2, suuji.rannku);
        Assert.Equal("1 → 2", g.Text("suuji.SuujiTxt[0]"));
        // 2*2*0.5+50 money, 2 tickets, 0+30 energy
        Assert.Equal("資金：52\nガチャチケ：2\nエナジー：30", g.Text("suuji.SuujiTxt[1]"));
        // Closing the panel clears AllWait and saves the new rank.
        g.Do("wait 0.5", "press suuji.button", "wait 0.1");
        Assert.False(g.Script<suuji>().SuujiObj[0].activeSelf);
        Assert.Equal(0, logowait.AllWait);
        Assert.Equal(2, PlayerPrefs.GetInt("rannku"));
    }
}
