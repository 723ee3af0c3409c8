/*
 * Checks save deletion, the clock-tamper guard, the splash-screen hold, the moving decoration, tap
 * logging, the text spawn example and the test buttons. Tests that change process-wide state, such
 * as the TZ variable or Application.isShowingSplashScreen, restore it in finally. This matters
 * because the game statics are reset between games but those settings are not.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 22-28: delete the save, clock set back, splash wait, decorations, touch log, text spawn, test buttons.
public class SystemTests
{
    [Fact]
    public void DeletingTheSaveKeepsPurchasesAndRestartsAtTitle()
    {
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("KAKINNPP2", 1); PlayerPrefs.SetInt("rannku", 9); PlayerPrefs.SetString("syanamePP", "古い会社"); });
        // Deletion asks first. Only YesButton carries it out.
        g.Do("press menubutton.buttonDataSakujyo");
        Assert.Contains("全てのセーブデータを削除します", g.Text("menubutton.SentakuText[0]"));
        g.Do("press menubutton.YesButton", "wait 0.5");
        Assert.Equal("op", Engine.SceneName);
        // The purchase flag survives. Rank goes back to 1, the tutorial progress to 0, and the
        // company name is removed, so the default "none" is read.
        Assert.Equal(1, PlayerPrefs.GetInt("KAKINNPP2"));
        Assert.Equal(1, PlayerPrefs.GetInt("rannku"));
        Assert.Equal(0, PlayerPrefs.GetInt("TyuutoNowPP"));
        Assert.Equal("none", PlayerPrefs.GetString("syanamePP", "none"));
        g.Do("tap", "wait 1");
        // Playing again from the title restarts the tutorial at 1.
        Assert.Equal(1, menubutton.TyuutoNow);
    }

    [Fact]
    public void ClockSetBackWarnsAndStopsIncome()
    {
        using var g = Game.Ready(() => PlayerPrefs.SetInt("UpgurePP1", 3));
        // a change of time zone after a clock check moves the local clock back, but not the time
        g.Do("wait 2.1");
        string zone = Environment.GetEnvironmentVariable("TZ");
        try
        {
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            // The cached zone must be cleared, or TimeZoneInfo keeps answering with the old zone.
            TimeZoneInfo.ClearCachedData();
            g.Do("wait 2.1");
            // Only the local clock moved, not the actual time, so no tampering is flagged.
            Assert.Equal(0, time.fusei);
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            // Restoring and clearing again keeps the changed zone out of later tests.
            TimeZoneInfo.ClearCachedData();
        }
        // A saved time 100,000 s ahead of now looks like the clock was set back.
        PlayerPrefs.SetInt("nowPP", (int)time.TimeUtil.GetUnixTime(DateTime.Now) + 100000);
        g.Do("wait 2.1");
        Assert.Equal(1, time.fusei);
        // While flagged, the game slows to 0.3 and its panel shows, and five seconds bring no
        // income.
        Assert.Equal(0.3f, Time.timeScale);
        Assert.Equal("コード：2731", g.Text("time.labelfusei"));
        Assert.True(g.Script<time>().Obj[1].activeSelf);
        int money = suuji.sikinn;
        g.Do("wait 5");
        Assert.Equal(money, suuji.sikinn);
        g.Do("tap", "wait 3");
        // The tap clears the flag to 99, hides the panel and lets income resume.
        Assert.Equal(99, time.fusei);
        Assert.False(g.Script<time>().Obj[1].activeSelf);
        Assert.True(suuji.sikinn > money);
    }

    [Fact]
    public void SplashHoldsTheScreenUntilItEnds()
    {
        Application.isShowingSplashScreen = true;
        try
        {
            using var g = new Game();
            g.Do("wait 0.5");
            // While the splash shows, AllWait stays 1 and tomepaneru blocks the screen.
            Assert.Equal(1, logowait.AllWait);
            Assert.True(g.Script<logowait>().tomepaneru.activeSelf);
            Application.isShowingSplashScreen = false;
            g.Do("wait 0.1");
            // Once the splash ends, a single wait releases the hold and sets kidou to 1.
            Assert.Equal(0, logowait.AllWait);
            Assert.False(g.Script<logowait>().tomepaneru.activeSelf);
            Assert.Equal(1, logowait.kidou);
        }
        finally { Application.isShowingSplashScreen = false; }
    }

    [Fact]
    public void DecorationMovesUpAndBack()
    {
        using var g = Game.Ready();
        var deco = g.Script<ugo>().transform;
        float low = deco.position.y, high = low;
        bool up = false, down = false;
        // Forty steps of 0.1 s give 4 s to see the decoration both rise and fall.
        for (int i = 0; i < 40; i++)
        {
            float y = deco.position.y;
            g.Do("wait 0.1");
            up |= deco.position.y > y;
            down |= deco.position.y < y;
            low = Math.Min(low, deco.position.y);
            high = Math.Max(high, deco.position.y);
        }
        Assert.True(up && down);
        // It swings 0.5 up from a low point of 0.
        Assert.Equal(0.5f, high - low, 0.02f);
        Assert.Equal(0f, low, 0.02f);
    }

    [Fact]
    public void TapLogsTheColliderUnderIt()
    {
        using var g = Game.Ready();
        Assert.Contains("kannbannkyara", Game.Printed(() => g.Do("tap")));
        // A tap at the corner of the screen hits no collider, so nothing named kannbannkyara is
        // logged.
        Input.mousePosition = new Vector3(0, 0, 0);
        Assert.DoesNotContain("kannbannkyara", Game.Printed(() => { Input.Tap(new Vector3(0, 0, 0)); Engine.Frame(); }));
    }

    [Fact]
    public void TextSpawnExampleMakesTheLabels()
    {
        using var g = Game.Ready();
        g.Do("add TMPro.Examples.Benchmark03", "wait 0.1");
        int pro = 0, legacy = 0;
        foreach (var c in Engine.Components)
        {
            if (c is TMPro.TextMeshPro t && t.text == "@" && t.fontSize == 96) pro++;
            if (c is TextMesh m && m.text == "@") legacy++;
        }
        // By default the example makes 12 TextMeshPro labels of "@" at size 96, and no TextMesh.
        Assert.Equal((12, 0), (pro, legacy));
        var bench = new GameObject("bench").AddComponent<TMPro.Examples.Benchmark03>();
        // SpawnType 1 switches it to TextMesh labels using TheFont. NumberOfNPC sets how many.
        bench.SpawnType = 1;
        bench.NumberOfNPC = 3;
        g.Do("wait 0.1");
        foreach (var c in Engine.Components) if (c is TextMesh m && m.text == "@" && m.font == bench.TheFont) legacy++;
        Assert.Equal(3, legacy);
    }

    [Fact]
    public void TestButtonsDoWhatTheySay()
    {
        using var g = Game.Ready(() => PlayerPrefs.SetInt("kyaraLv1", 10));
        int money = suuji.sikinn;
        g.Do("press menubutton.tesubo2");
        // tesubo2 adds Barunn.sikinn to the money.
        Assert.Equal(money + Barunn.sikinn, suuji.sikinn);
        g.Do("press menubutton.tesubo3");
        // tesubo3 clears the saved year.
        Assert.Equal(0, PlayerPrefs.GetInt("year"));
        g.Do("press menubutton.tesubo4");
        // tesubo4 sets staff 1 to level 60, and tesubo5 puts it back to the saved 10.
        Assert.Equal(60, datakyara.LV[1]);
        g.Do("press menubutton.tesubo5");
        Assert.Equal(10, datakyara.LV[1]);
        datakyara.LV[50] = 3;
        g.Do("press menubutton.tesubo6");
        // tesubo6 clears the level of staff 50.
        Assert.Equal(0, datakyara.LV[50]);
        g.Do("press menubutton.tesubo7");
        // tesubo7 marks battle 184 cleared and clears AllWait.
        Assert.Equal(1, databatoru.Bkuria[184]);
        Assert.Equal(0, logowait.AllWait);
        g.Do("press menubutton.tesusakujyo");
        Assert.Equal((1, 5), (datahakenn.Hkuria[20], menubutton.Guredo));
        time.nokorimoto[2] = 100;
        g.Do("press menubutton.tesu2");
        // tesu2 sets nokorimoto[2] to 1.
        Assert.Equal(1, time.nokorimoto[2]);
    }
}
