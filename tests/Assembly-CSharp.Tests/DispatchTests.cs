/*
 * Tests of sending staff on jobs, run through a Game's command strings. Sent seeds character 1's
 * level, opens the dispatch screen, puts character 1 in slot 1 and starts a job from the short
 * list. Pass then ages time.starttime so the countdown runs out without real waiting. One test
 * quits and reloads the same save file to see what is kept.
 */
using UnityEngine;
using Xunit;

// Job 11: dispatch.
public class DispatchTests
{
    /// <summary>
    /// At level 30 job 1 shows a 100% rate; the failure test starts at level 1.
    /// </summary>
    static Game Sent(int level, int job = 1)
    {
        var g = Game.InMain(before: _ => PlayerPrefs.SetInt("kyaraLv1", level));
        g.Do("tap", "wait 1", "press menubutton.buttonMain2", "press menubutton.hakennbutton1", "press kyaraitirann#1.buttonkyara", "wait 0.2",
            "press menubutton.hakenntannki1", "press hakennitirann#" + job + ".hakennerabu", "wait 0.5");
        return g;
    }

    // The countdown runs on the clock: the start is moved back as if that much time had passed.
    static void Pass(Game g, int seconds)
    {
        time.starttime[1] -= seconds;
        g.Do("wait 0.5");
    }

    [Fact]
    public void FinishedDispatchPaysItsRewardAndShowsTheLine()
    {
        using var g = Sent(30);
        // While out, JYO[1] is 1 and HAKE[1] holds the job number, also saved as kyaraHAKE1.
        Assert.Equal(1, datakyara.JYO[1]);
        Assert.Equal(1, datakyara.HAKE[1]);
        Assert.Equal(1, PlayerPrefs.GetInt("kyaraHAKE1"));
        Assert.Equal("●たんぽぽ摘み\n　\n時間　　10秒\n成功率　100%", g.Text("menubutton.hakennsute[1]"));
        int money = suuji.sikinn, energy = suuji.enaji;
        Pass(g, 5);
        // After 5 of job 1's 10 seconds the remaining time is checked as a range, since waits add
        // fractions; the label pads one digit, which holds while nokori is under 10.
        Assert.InRange(time.nokori[1], 1, 5);
        Assert.Equal("00:00:0" + time.nokori[1], g.Text("time.label1"));
        Pass(g, 5);
        // At 10 seconds the job succeeds (hakennkahi 1): its Hsikinn and Hena are added, it counts
        // one clear and the character is free again.
        Assert.Equal(1, time.hakennkahi);
        Assert.Equal(money + datahakenn.Hsikinn[1], suuji.sikinn);
        Assert.Equal(energy + datahakenn.Hena[1], suuji.enaji);
        Assert.Equal(1, datahakenn.Hkuria[1]);
        Assert.True(g.Script<time>().kikannhyouji2.activeSelf);
        Assert.Equal("■ たんぽぽ摘み ■", g.Text("menubutton.hakennmesse[3]"));
        Assert.False(string.IsNullOrEmpty(g.Text("menubutton.hakennmesse[0]")));
        Assert.Equal(0, datakyara.JYO[1]);
        Assert.Equal(1, SocialC.iinn);
        g.Do("wait 0.2", "press time.hakennowari");
        Assert.False(g.Script<time>().kikannhyouji.activeSelf);
        Assert.Equal(0, logowait.AllWait);
    }

    [Fact]
    public void LowSuccessRateFailsWithoutReward()
    {
        using var g = Sent(1);
        // With KI and SE zeroed the rate is 0, so waiting out the job's own Htime gives the
        // failure panel kikannhyouji3 and no money.
        datakyara.KI[1] = datakyara.SE[1] = 0;
        Assert.Equal(0, hakennitirann.ComputeSuccessRate(1, 1, 50));
        int money = suuji.sikinn;
        Pass(g, datahakenn.Htime[datakyara.HAKE[1]]);
        Assert.Equal(0, time.hakennkahi);
        Assert.True(g.Script<time>().kikannhyouji3.activeSelf);
        Assert.Equal(money, suuji.sikinn);
    }

    [Fact]
    public void StoppingADispatchEndsItWithoutReward()
    {
        using var g = Sent(30);
        int money = suuji.sikinn;
        g.Do("press menubutton.hakenntyuusi1");
        // Yes ends the job at once: the character is free, nokori is 0 and nothing is paid.
        Assert.Equal("派遣を中止しますか？\n(報酬は得られません)", g.Text("menubutton.SentakuText[0]"));
        g.Do("press menubutton.YesButton", "wait 0.5");
        Assert.Equal(0, datakyara.JYO[1]);
        Assert.Equal(0, time.nokori[1]);
        Assert.Equal(money, suuji.sikinn);
        Assert.Equal(0, menubutton.kikanntome);
        // quit ends this session and a new Game opens the same save file; the reopened list shows
        // hakennNo 1 and itirantyuu 1.
        g.Do("quit");
        using var again = new Game(saveFile: g.SaveFile);
        again.Do("tap", "wait 1", "press menubutton.buttonMain2", "press menubutton.hakennbutton1");
        Assert.Equal(1, menubutton.hakennNo);
        Assert.Equal(1, menubutton.itirantyuu);
    }

    [Fact]
    public void AdSpeedsTheDispatchUp()
    {
        using var g = Sent(30, 3);
        int whole = time.nokorimoto[1];
        g.Do("press menubutton.hakennCM1");
        Assert.Equal(1, menubutton.CMgouhi);
        // The ad cuts the whole time by 0.666 of itself cut to an int, give or take 1: 300 seconds
        // becomes 300 - 199 = 101, and 100 to 102 pass.
        Assert.InRange(time.nokorimoto[1], whole - (int)(whole * 0.666f) - 1, whole - (int)(whole * 0.666f) + 1);
        Assert.True(g.Menu.MenuObj[47].activeSelf);
        g.Do("press menubutton.YesButtonCM3");
        Assert.False(g.Menu.MenuObj[47].activeSelf);
    }

    [Fact]
    public void LimitBreakJobRaisesTheLevelCap()
    {
        using var g = Game.InMain(before: _ => PlayerPrefs.SetInt("kyaraLv2", 99));
        g.Do("tap", "wait 1", "press menubutton.buttonMain2", "press menubutton.hakennbutton1", "press kyaraitirann#2.buttonkyara", "wait 0.2");
        // A level 99 character opens MenuObj[11] instead; syugyou1 sends it on job 39, 60 seconds
        // long, after which it reaches level 100.
        Assert.True(g.Menu.MenuObj[11].activeSelf);
        g.Do("press menubutton.syugyou1", "wait 0.5");
        Assert.Equal(39, datakyara.HAKE[1]);
        Assert.Equal(60, time.nokorimoto[1]);
        Pass(g, 60);
        Assert.Equal(100, datakyara.LV[2]);
        Assert.Equal("最大レべルの上限アップ！", g.Text("menubutton.hakennmesse[3]"));
    }

    [Fact]
    public void WrongElementOrEmptySlotIsRefused()
    {
        using var g = Game.InMain(before: _ => PlayerPrefs.SetInt("kyaraLv1", 30));
        // The job row is pressed with no row number and no character chosen, so no dispatch
        // starts.
        g.Do("tap", "wait 1", "press menubutton.buttonMain2", "press menubutton.hakenntannki1", "press hakennitirann.hakennerabu", "wait 0.2");
        Assert.Equal(0, time.hakennkaisi);
        Assert.Equal(0, datakyara.HAKE[1]);
    }
}
