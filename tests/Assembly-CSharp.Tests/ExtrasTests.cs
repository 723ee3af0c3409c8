/*
 * Tests of the side systems: notices and letters, the login gift, the balloon, ad results, the
 * shop and restore, achievements, the story, key and help lists, options and the other screen.
 * Each test starts a Game through InMain, Ready or new Game, often seeding PlayerPrefs first, then
 * presses buttons by name and checks menu objects, texts, static fields and saved keys.
 * Game.Printed captures what a run of commands prints, which is how the link and restore output is
 * checked.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 15-21: notices and mail, balloon and ads, shop, achievements, stories and files, options, the other screen.
public class ExtrasTests
{
    [Fact]
    public void QueuedNoticeShowsAndClosesAndLettersPay()
    {
        using var g = Game.InMain();
        // The second tap and wait brings up a queued notice in MenuObj[1] giving 1000 money;
        // kikanntome reads 1 while it is open.
        g.Do("tap", "wait 1", "tap", "wait 1");
        Assert.True(g.Menu.MenuObj[1].activeSelf);
        Assert.Contains("資金1000を贈呈", g.Text("menubutton.MenuTxt[3]"));
        Assert.Equal(1, menubutton.kikanntome);
        g.Do("wait 0.6", "press menubutton.ZennMessbutton", "wait 0.1");
        Assert.False(g.Menu.MenuObj[1].activeSelf);
        Assert.Equal(0, menubutton.kikanntome);
        int tickets = suuji.tike;
        // A letter raises suuji.tike by one and shows an apology text.
        g.Do("press menubutton.tegami", "wait 0.1");
        Assert.Equal(tickets + 1, suuji.tike);
        Assert.Contains("お詫び", g.Text("menubutton.MenuTxt[3]"));
        g.Do("wait 0.6", "press menubutton.ZennMessbutton", "press menubutton.tegami");
        Assert.True(g.Menu.MenuObj[114].activeSelf);
        g.Do("press menubutton.tegami2", "press menubutton.tegami3");
        // With konpu at 100 the next letter is the completion letter: saved as konngamiPP1, it
        // opens the shop and sets menuiti to 5.
        datakyara.konpu = 100;
        g.Do("press menubutton.tegami", "wait 0.1");
        Assert.Equal(1, PlayerPrefs.GetInt("konngamiPP1"));
        Assert.StartsWith("図鑑コンプおめでとう", g.Text("menubutton.MenuTxt[3]"));
        Assert.True(g.Script<shop>().Obj[0].activeSelf);
        Assert.Equal(5, menubutton.menuiti);
    }

    [Fact]
    public void NoticeWithAdPaysSkipTicketsAndFreesTheScreenAfterTheAd()
    {
        using var g = Game.Ready();
        int skips = suuji.sukiti;
        // Setting the notice number directly queues notice 2002, which shows MenuObj[153] and pays
        // 20 skip tickets before it is closed.
        menubutton.ZennMesseOpne = 2002;
        g.Do("wait 0.6");
        Assert.True(g.Menu.MenuObj[153].activeSelf);
        Assert.Equal(skips + 20, suuji.sukiti);
        g.Do("press menubutton.ZennMessbutton");
        Assert.Equal(0, logowait.AllWait);
        Assert.False(g.Menu.MenuObj[153].activeSelf);
    }

    [Fact]
    public void CatGiftCountsLoginDays()
    {
        // A save at gift day 1 moves to day 2 on this login and is saved back.
        using var g = Game.InMain(before: _ => PlayerPrefs.SetInt("nnojyaPP", 1));
        g.Do("tap", "wait 1");
        Assert.Equal(2, menubutton.nnojya);
        Assert.Equal(2, PlayerPrefs.GetInt("nnojyaPP"));
        Assert.Equal("２日目！ いよいよ明日なのにゃ～♪", g.Text("menubutton.MenuTxt[41]"));
        Assert.True(g.Menu.MenuObj[147].activeSelf);
    }

    [Fact]
    public void BalloonAppearsAndPaysItsRewardAfterTheAd()
    {
        // limiPP 5 makes the balloon due after 5 seconds, so it is up after the 6-second wait.
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("limiPP", 5); });
        var balloon = g.Script<Barunn>();
        Assert.False(balloon.barunnObj.activeSelf);
        Assert.True(Barunn.sikinn > 0);
        g.Do("wait 6");
        Assert.Equal(1, Barunn.barunn);
        Assert.True(balloon.barunnObj.activeSelf);
        int money = suuji.sikinn, energy = suuji.enaji;
        g.Do("press Barunn.barunnbutton", "wait 0.1");
        // Popping pays Barunn.sikinn and Barunn.ena, hides the balloon and restarts its timer at
        // the 5-second limit.
        Assert.Equal(money + Barunn.sikinn, suuji.sikinn);
        Assert.Equal(energy + Barunn.ena, suuji.enaji);
        Assert.Equal(0, Barunn.barunn);
        Assert.Equal(5f, Barunn.timeleft, 0.1f);
        Assert.False(balloon.barunnObj.activeSelf);
        // With barunn at 0 a second press pays nothing.
        g.Do("press Barunn.barunnbutton");
        Assert.Equal(money + Barunn.sikinn, suuji.sikinn);
    }

    [Fact]
    public void UnwatchedAdShowsTheMissPanelsAndPaysNothing()
    {
        using var g = Game.Ready();
        int money = suuji.sikinn;
        // With CMgouhi at 0 the ad result shows the miss panel MenuObj[71] and pays nothing; the
        // boost does the same with MenuObj[65].
        menubutton.CMgouhi = 0;
        g.Do("press menubutton.CMadokara4");
        Assert.True(g.Menu.MenuObj[71].activeSelf);
        Assert.Equal(money, suuji.sikinn);
        g.Do("press menubutton.CMmisskuri");
        Assert.False(g.Menu.MenuObj[71].activeSelf);
        suuji.rannku = 15;
        g.Do("press menubutton.expbu2", "press menubutton.YesButton");
        Assert.True(g.Menu.MenuObj[65].activeSelf);
        g.Do("press menubutton.CMExp");
        Assert.False(g.Menu.MenuObj[65].activeSelf);
    }

    [Fact]
    public void ShopBuyEndsUnpaidAndOnlyACompletedPurchaseUnlocks()
    {
        using var g = Game.Ready();
        var store = g.Script<shop>();
        g.Do("press shop.shopbutton");
        Assert.True(store.Obj[0].activeSelf);
        // Buying through IAPButton#2 shows Obj[11] and sets AllWait to 1, but KAKINN[1] stays 0.
        g.Do("press IAPButton#2.PurchaseProduct");
        Assert.True(store.Obj[11].activeSelf);
        Assert.Equal(0, shop.KAKINN[1]);
        Assert.Equal(1, logowait.AllWait);
        // The reply to shop1 begins with only the store, and still nothing is unlocked.
        Assert.StartsWith("only the store", g.Do("press shop.shop1"));
        Assert.Equal(0, shop.KAKINN[1]);
        g.Do("press shop.misskuri");
        Assert.False(store.Obj[11].activeSelf);
        // the store stand-in never completes a purchase; the test completes one itself
        UnityEngine.GameObject.Find("buttonBuy3").GetComponent<UnityEngine.Purchasing.IAPButton>().onPurchaseComplete.Invoke();
        // A completed third item is saved as KAKINNPP3 and swaps shop object 10 for object 8.
        Assert.Equal(1, PlayerPrefs.GetInt("KAKINNPP3"));
        Assert.False(store.Obj[10].activeSelf);
        Assert.True(store.Obj[8].activeSelf);
        int skips = suuji.sukiti;
        store.shop6();
        store.shop7();
        // shop6 and shop7 together add 700 skip tickets.
        Assert.Equal(skips + 700, suuji.sukiti);
        g.Do("press shop.endbutton");
        Assert.False(store.Obj[0].activeSelf);
    }

    [Fact]
    public void RestoreAsksTheStoreOnlyOnApplePlatforms()
    {
        using var g = Game.InMain(RuntimePlatform.IPhonePlayer);
        // On an iPhone player the restore press prints its line and reports item3 as nothing to
        // restore; RisuButton stays 0.
        string printed = Game.Printed(() => g.Do("press RestoreButton.RestoreButtonClicked"));
        Assert.Contains("リストアきてる", printed);
        Assert.Contains("nothing to restore: item3", printed);
        Assert.Equal(0, shop.RisuButton);
        // Application.platform is set directly, so the same press on Android does not ask the
        // store.
        Application.platform = RuntimePlatform.Android;
        Assert.DoesNotContain("nothing to restore", Game.Printed(() => g.Do("press RestoreButton.RestoreButtonClicked")));
    }

    [Fact]
    public void PaidAdRemovalTakesTheTitleBannerDown()
    {
        using var g = new Game();
        Assert.True(g.Script<HelpScreen>().Obj[2].activeSelf);
        g.Do("tap", "wait 1");
        // The ad-removal key is set after start; back on the title scene op, HelpScreen.Obj[2] is
        // hidden.
        PlayerPrefs.SetInt("KAKINNPP3", 1);
        g.Do("press menubutton.taitoruhe", "wait 0.5");
        Assert.Equal("op", Engine.SceneName);
        Assert.False(g.Script<HelpScreen>().Obj[2].activeSelf);
    }

    [Fact]
    public void AchievementReachedPaysAndRaisesTheGoal()
    {
        // hakennzennPP 8 already meets the first goal of achievement 0 when the list opens.
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("hakennzennPP", 8); });
        var done = g.Script<jisseki>();
        g.Do("press jisseki.jissekibutton");
        Assert.True(done.DataObj[0].activeSelf);
        // While the reward waits DataBObj[0] is hidden; claiming pays 100 energy, saves rank0 as
        // 1, shows it again and moves the goal to 32.
        Assert.False(done.DataBObj[0].activeSelf);
        Assert.True(done.DataBObj[1].activeSelf);
        int energy = suuji.enaji;
        g.Do("press jisseki.housyuu0");
        Assert.Equal(energy + 100, suuji.enaji);
        Assert.Equal(1, PlayerPrefs.GetInt("rank0"));
        Assert.Equal("8 / 32", done.DataTxt[0].text);
        Assert.True(done.DataBObj[0].activeSelf);
        g.Do("press jisseki.endbutton");
        Assert.False(done.DataObj[0].activeSelf);
        // Money is raised until the shown total is 30000, achievement 5's goal; its claim pays 200
        // energy and moves the goal to 240000.
        suuji.HenndouSikinn(30000 - 20);
        g.Do("press jisseki.jissekibutton");
        Assert.Equal("30000 / 30000", done.DataTxt[5].text);
        Assert.False(done.DataBObj[5].activeSelf);
        energy = suuji.enaji;
        g.Do("press jisseki.housyuu5");
        Assert.Equal(energy + 200, suuji.enaji);
        Assert.Equal("30000 / 240000", done.DataTxt[5].text);
        Assert.True(done.DataBObj[5].activeSelf);
    }

    [Fact]
    public void StoryListKeyFilesAndHelpPagesOpen()
    {
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("rannku", 25); PlayerPrefs.SetInt("kyaraLv1", 1); });
        g.Do("press menubutton.sutoitirann");
        Assert.True(g.Menu.MenuObj[14].activeSelf);
        // Rank 25 with one character shows five new staff still to come.
        Assert.Equal("新規社員あと 5人", g.Text("menubutton.MenuTxt[26]"));
        // a row plays its story (101 asks the name again) and the list comes back, the row seen
        g.Do("press Story.sutoSaisei 1", "wait 0.2");
        Assert.Equal((1, 101), (Story.Sstart, Story.no));
        g.Do("type TextSaveScript.inputField 怪物商会", "press TextSaveScript.SaveText", "wait 0.1", "tap", "wait 0.5");
        // When the story ends the list is back, and row 1's new marker SutoObj[1] is off, saved as
        // SutoNewPP1.
        Assert.Equal(0, Story.Sstart);
        Assert.False(g.Menu.MenuObj[15].activeSelf);
        Assert.True(g.Menu.MenuObj[14].activeSelf);
        Assert.False(g.Menu.SutoObj[1].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("SutoNewPP1"));
        g.Do("press menubutton.sutoitirannend", "press menubutton.keyitirann", "wait 0.1");
        var rows = Rows();
        // Rows are numbered from 1 in commands but indexed from 0: Fileitirann#2 opens key[1], and
        // #5 opens help[4].
        Assert.Equal(2, rows.Count);
        Assert.Equal(datatext.key[1], rows[1].Txt.text);
        g.Do("press Fileitirann#2.buttonFile");
        Assert.Equal(datatext.key[1], g.Text("menubutton.MenuTxt[27]"));
        Assert.Equal(datatext.Bodies[1], g.Text("menubutton.keytxt"));
        Assert.Equal(1, PlayerPrefs.GetInt("KeyNewPP1"));
        g.Do("press menubutton.keykobetuend", "wait 0.1");
        // Closing an entry keeps the list's two rows; closing the help list leaves none.
        Assert.Equal(2, Rows().Count);
        g.Do("press menubutton.keyitirannend", "press menubutton.helpitirann", "wait 0.1");
        rows = Rows();
        Assert.Equal(45, rows.Count);
        Assert.Equal(datatext.help[0], rows[0].Txt.text);
        g.Do("press Fileitirann#5.buttonFile");
        Assert.Equal(datatext.help[4], g.Text("menubutton.MenuTxt[29]"));
        Assert.Equal(datatext.HelpBodies[4], g.Text("menubutton.heruputxt"));
        g.Do("press menubutton.helpitirannend", "wait 0.1");
        Assert.Empty(Rows());
    }

    /// <summary>
    /// Collects every Fileitirann component the engine holds, so rows count only while their list
    /// is open.
    /// </summary>
    static System.Collections.Generic.List<Fileitirann> Rows()
    {
        var rows = new System.Collections.Generic.List<Fileitirann>();
        foreach (var c in Engine.Components) if (c is Fileitirann f) rows.Add(f);
        return rows;
    }

    [Fact]
    public void OptionsSaveTogglesAndVolumes()
    {
        using var g = Game.Ready();
        // Toggle 4 saves 0; toggle 5 sets the balloon limit to 60 and keeps the timer within it;
        // toggle 4 again sets both to 240.
        g.Do("toggle ToggleScript#4");
        Assert.Equal(0, PlayerPrefs.GetInt("baruopuPP4"));
        g.Do("toggle ToggleScript#5");
        Assert.Equal(60, Barunn.limi);
        Assert.True(Barunn.timeleft <= 60);
        Assert.Equal(60, PlayerPrefs.GetInt("limiPP"));
        g.Do("toggle ToggleScript#4");
        Assert.Equal((240, 240f), (Barunn.limi, Barunn.timeleft));
        var music = g.Script<bgm>();
        // Toggle 7 saves 1 and leaves BgmObj[1] on and BgmObj[19] off.
        g.Do("toggle ToggleScript#7", "wait 0.1");
        Assert.Equal(1, PlayerPrefs.GetInt("baruopuPP7"));
        Assert.True(music.BgmObj[1].activeSelf);
        Assert.False(music.BgmObj[19].activeSelf);
        g.Do("toggle ToggleScript#1", "toggle ToggleScript#9", "toggle ToggleScript#12");
        Assert.Equal((1, 1, 1), (PlayerPrefs.GetInt("baruopuAPP"), PlayerPrefs.GetInt("baruopuPP9"), PlayerPrefs.GetInt("baruopuPP12")));
        // -10 reaches the mixer as -10 with the label 50; -19.9 sends -80 while vol keeps -19.9.
        g.Do("slide Slider -10");
        Assert.Equal("50", g.Text("Volume.Txt[0]"));
        Assert.Equal(-10f, g.Script<Volume>().mixer.values["master"]);
        g.Do("slide Slider -19.9");
        Assert.Equal(-80f, g.Script<Volume>().mixer.values["master"]);
        Assert.Equal(-19.9f, PlayerPrefs.GetFloat("vol", 0));
        // The effects slider at 0.5 shows 50 and sets the AudioSource volume; the button's last
        // clip is se1.
        g.Do("slide SliderSE 0.5");
        Assert.Equal("50", g.Text("VolumeSE.Txt[0]"));
        g.Do("press menubutton.button", "wait 0.1");
        var sound = g.Script<AudioSource>();
        Assert.Equal(0.5f, sound.volume);
        Assert.Equal("se1", sound.played[sound.played.Count - 1].name);
    }

    [Fact]
    public void OtherScreenShowsPlayTimeLinksAndGoesBackToTitle()
    {
        using var g = Game.Ready(() => { PlayerPrefs.SetInt("PlayTimePP", 3720); });
        g.Do("press menubutton.buttonMain6");
        // 3720 seconds is 62 minutes, shown as 1 hour 02 minutes.
        Assert.Equal("PlayTime:\n1時間02分", g.Text("menubutton.MenuTxt[19]"));
        // Both link buttons print an OpenURL line.
        string printed = Game.Printed(() => g.Do("press menubutton.saito", "press menubutton.rebyuu"));
        Assert.Contains("OpenURL: http://studio.example/monnkani.html", printed);
        Assert.Contains("OpenURL: https://play.google.com/", printed);
        g.Do("press menubutton.kurebo");
        // kurebo opens MenuObj[119]; the title button then loads scene op.
        Assert.True(g.Menu.MenuObj[119].activeSelf);
        g.Do("press menubutton.taitoruhe", "wait 0.5");
        Assert.Equal("op", Engine.SceneName);
    }
}
