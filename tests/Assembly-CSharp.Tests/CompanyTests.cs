/*
 * Tests of the tutorial, company naming, codes, slot reset and home screen run a Game through
 * command strings and check Story, menubutton and PlayerPrefs state. The long tutorial test walks
 * the steps in order: each tutorial story starts on its screen, a tap ends it, and the saved step
 * TyuutoNowPP moves on until 999. A new Game starts from an empty save, so its first tap and wait
 * open story 901; Game.InMain tests go straight to the screens they check.
 */
using UnityEngine;
using Xunit;

// Jobs 6-8: the tutorial, the company's name, home.
public class CompanyTests
{
    [Fact]
    public void TutorialStoriesMoveTheStepsOn()
    {
        // From an empty save the first tap opens story 901 at step 1, with MenuObj[16], the name
        // panel, shown during it.
        using var g = new Game();
        g.Do("tap", "wait 1");
        Assert.Equal((1, 901, 1), (Story.Sstart, Story.no, menubutton.TyuutoNow));
        Assert.True(g.Menu.MenuObj[15].activeSelf);
        Assert.True(g.Menu.MenuObj[16].activeSelf);
        g.Do("tap", "wait 0.2");
        Assert.Equal(1, Story.Sstart);
        // Saving a name and tapping ends the story: Sstart drops to 0 and the step to 2.
        g.Do("type TextSaveScript.inputField 怪物商会", "press TextSaveScript.SaveText", "wait 0.1", "tap");
        Assert.Equal((0, 2), (Story.Sstart, menubutton.TyuutoNow));
        // The fade is captured before the waits, so it is seen partly clear after 0.1 s and gone
        // after 0.5 s, by which time step 2 is saved.
        var fade = g.Script<FadeScript>().fadeImage;
        g.Do("wait 0.1");
        Assert.True(fade.gameObject.activeSelf && fade.color.a < 1f);
        g.Do("wait 0.5");
        Assert.False(fade.gameObject.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("TyuutoNowPP"));
        Assert.False(g.Menu.MenuObj[15].activeSelf);
        Assert.Equal("怪物商会", g.Text("menubutton.MenuTxt[8]"));
        // step 2 sends the player to a draw; the tutorial then asks story 904
        g.Do("press menubutton.buttonMain5", "press menubutton.gatyaNbutton 0", "press menubutton.buttonGatya1", "wait 0.2", "tap", "wait 1", "press menubutton.buttonkyaraModoru", "wait 0.5");
        // Back from the draw, the step reads 4 and story 904 is already playing; a tap after
        // buttonMain2 saves step 5.
        Assert.Equal((1, 904, 4), (Story.Sstart, Story.no, menubutton.TyuutoNow));
        g.Do("press menubutton.buttonMain2");
        Assert.Equal(1, Story.Sstart);
        g.Do("tap", "wait 0.5");
        Assert.Equal(5, PlayerPrefs.GetInt("TyuutoNowPP"));
        // then as the pointers lead: training, dispatch, its result, home, battle
        string staff = "kyaraitirann#" + System.Array.FindIndex(datakyara.LV, 1, lv => lv > 0) + ".buttonkyara";
        // Runs the commands, expects story no to be playing, taps it away and expects the saved
        // step no - 899: story 908 leaves 9.
        void Plays(int no, params string[] commands)
        {
            g.Do(commands);
            Assert.Equal((1, no), (Story.Sstart, Story.no));
            g.Do("tap", "wait 0.5");
            Assert.Equal(no - 899, PlayerPrefs.GetInt("TyuutoNowPP"));
        }
        Plays(906, "press menubutton.buttonMain4", "press menubutton.kunnrennButton", "press menubutton.kunnrennbutton1", "wait 0.2");
        // staff, found by FindIndex from index 1, names the first character with a level above 0,
        // the one just drawn; for character 7 it reads kyaraitirann#7.buttonkyara.
        Plays(908, "press " + staff, "press menubutton.buttonMain2", "wait 0.2");
        Plays(910, "press menubutton.hakennbutton1", "press " + staff, "wait 0.2");
        Plays(912, "press menubutton.hakenntannki1", "press hakennitirann#1.hakennerabu", "wait 0.5");
        // Moves the dispatch start back 20 seconds, as DispatchTests.Pass does, so the job ends;
        // step 14 comes without a story.
        time.starttime[1] -= 20;
        g.Do("wait 1");
        Assert.Equal(14, menubutton.TyuutoNow);
        Plays(915, "press time.hakennowari", "wait 0.5");
        Plays(917, "press menubutton.buttonMain1", "wait 0.2");
        Plays(919, "press menubutton.buttonMain3", "wait 0.2");
        // The same battle walk as BattleTests.Team, without its seeded save, using the drawn
        // character.
        g.Do("press menubutton.batobuttonTuujyou 0", "press batoitirann#1.batoruerabu", "wait 0.2", "press menubutton.batobutton1", "press " + staff, "wait 0.5");
        BattleTests.Fight(g);
        Assert.Equal((1, 921), (Story.Sstart, Story.no));
        g.Do("tap", "wait 1");
        // 999 marks the finished tutorial, the value the skip test also expects, and home then
        // shows the first login day.
        Assert.Equal(999, PlayerPrefs.GetInt("TyuutoNowPP"));
        Assert.Equal("ログイン1日目！", g.Text("menubutton.MenuTxt[13]"));
    }

    [Fact]
    public void SkippingTheTutorialEndsIt()
    {
        using var g = new Game();
        g.Do("tap", "wait 1", "press menubutton.StorySkip");
        Assert.Equal("チュートリアルをスキップしますか？", g.Text("menubutton.SentakuText[0]"));
        // Declining keeps the story playing; only Yes ends it, saves 999 and sets menuiti to 0.
        g.Do("press menubutton.NoButton", "wait 1.1");
        Assert.Equal(1, Story.Sstart);
        g.Do("press menubutton.StorySkip", "press menubutton.YesButton", "wait 0.5");
        Assert.Equal(0, Story.Sstart);
        Assert.Equal(999, PlayerPrefs.GetInt("TyuutoNowPP"));
        Assert.Equal(0, menubutton.menuiti);
    }

    [Fact]
    public void RenamingSavesTheNameAndCodesGiveTheirGiftOnce()
    {
        using var g = Game.InMain();
        g.Do("tap", "wait 1", "press menubutton.syanameB 0");
        Assert.True(g.Menu.MenuObj[16].activeSelf);
        g.Do("type TextSaveScript.inputField 新会社", "press TextSaveScript.SaveText");
        Assert.Equal("新会社", g.Text("menubutton.MenuTxt[8]"));
        Assert.Equal("新会社", PlayerPrefs.GetString("syanamePP", ""));
        Assert.False(g.Menu.MenuObj[16].activeSelf);
        Assert.Equal(0, menubutton.kikanntome);
        int skips = suuji.sukiti;
        // The name field also takes codes: yyk102 pays 350 skip tickets, queues notice 1105 and
        // puts the company name back in the field, so the code is never saved as the name.
        g.Do("press menubutton.syanameB 0", "type TextSaveScript.inputField yyk102", "press TextSaveScript.SaveText");
        Assert.Equal(skips + 350, suuji.sukiti);
        Assert.Equal(1105, menubutton.ZennMesseOpne);
        Assert.Equal("新会社", g.Script<TextSaveScript>().inputField.text);
        // A second entry of the same code pays nothing and queues 1106.
        g.Do("type TextSaveScript.inputField yyk102", "press TextSaveScript.SaveText");
        Assert.Equal(skips + 350, suuji.sukiti);
        Assert.Equal(1106, menubutton.ZennMesseOpne);
        // An empty entry leaves the saved name as it was.
        g.Do("type TextSaveScript.inputField ", "press TextSaveScript.SaveText");
        Assert.Equal("新会社", PlayerPrefs.GetString("syanamePP", ""));
    }

    [Fact]
    public void ResetCodeEmptiesEverySlot()
    {
        // Fills a dispatch slot, a battle slot and the sign character in the save so the reset
        // code has values to clear.
        using var g = Game.InMain(before: _ => { PlayerPrefs.SetInt("hakenn1", 3); PlayerPrefs.SetInt("bato2", 4); PlayerPrefs.SetInt("kannbannPP", 5); });
        Assert.Equal(3, menubutton.hakenn[1]);
        g.Do("tap", "wait 1", "press menubutton.syanameB 0", "type TextSaveScript.inputField わくりせっと", "press TextSaveScript.SaveText");
        // The code clears both the live arrays and the saved keys.
        Assert.Equal((0, 0, 0), (menubutton.hakenn[1], menubutton.bato[2], menubutton.kannbann));
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("hakenn1"), PlayerPrefs.GetInt("bato2")));
    }

    [Fact]
    public void SignboardStaffTalksBouncesAndOfficeUpgrades()
    {
        // Character 2 at level 5 becomes the sign character; 100 money covers the first office
        // upgrade.
        using var g = Game.InMain(before: _ => { PlayerPrefs.SetInt("kyaraLv2", 5); PlayerPrefs.SetInt("sikinn", 100); });
        g.Do("tap", "wait 1", "press menubutton.buttonkannbann", "press kyaraitirann#2.buttonkyara", "wait 0.2");
        Assert.Equal(2, menubutton.kannbann);
        Assert.Equal(2, PlayerPrefs.GetInt("kannbannPP"));
        Assert.Equal(datakyara.NAME[2] + "\nLv 5", g.Text("menubutton.kannbannname"));
        Assert.False(string.IsNullOrEmpty(g.Text("menubutton.kannmesse[0]")));
        var bounce = g.Script<kyarae>().transform;
        g.Do("press menubutton.homemesseButton", "wait 0.1");
        // The message button sets off a scale change on the sign character, seen as localScale.y
        // away from 1 after 0.1 s.
        Assert.NotEqual(1f, bounce.localScale.y);
        g.Do("wait 0.1");
        float balloon = Barunn.timeleft;
        g.Do("press menubutton.homemesseButton");
        // Each press also takes 1 second off the balloon timer.
        Assert.Equal(balloon - 1f, Barunn.timeleft, 0.01f);
        int money = suuji.sikinn;
        g.Do("press menubutton.ofisu");
        Assert.Equal(1, menubutton.Upgure[1]);
        // The first office upgrade costs 30, leaving 70 of 100, and is saved as UpgurePP1; ofisu2
        // leaves Upgure[2] at 0 here.
        Assert.Equal(money - 30, suuji.sikinn);
        Assert.Equal("オフィス改築　ＬＶ1", g.Text("menubutton.upgure[1]"));
        Assert.Equal(1, PlayerPrefs.GetInt("UpgurePP1"));
        g.Do("press menubutton.ofisu2");
        Assert.Equal(0, menubutton.Upgure[2]);
    }
}
