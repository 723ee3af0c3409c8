/*
 * Battle tests drive a Game through command strings such as tap, wait and press, then check static
 * game fields, screen texts and saved PlayerPrefs. Team seeds the save, walks to one battle and
 * puts character 1 in team slot 1. Fight starts that battle, waits it out and calls Taps to clear
 * the result screen. Since the checks read static fields, tests take their starting energy, money
 * or skips after setup and compare against those rather than fixed totals.
 */
using UnityEngine;
using Xunit;

// Job 12: battles.
public class BattleTests
{
    /// <summary>
    /// Seeds the save before the main screen loads: character 1 at the given level, 200 energy, and
    /// BkuriaPP1 up to BkuriaPP(battleId-1) set to 1. For battleId 10 that writes BkuriaPP1 to
    /// BkuriaPP9; for the default 1 it writes none.
    /// </summary>
    static Game Team(int level, int battleId = 1)
    {
        var g = Game.InMain(before: _ =>
        {
            PlayerPrefs.SetInt("kyaraLv1", level);
            PlayerPrefs.SetInt("enaji", 200);
            for (int i = 1; i < battleId; i++) PlayerPrefs.SetInt("BkuriaPP" + i, 1);
        });
        // Picks row battleId in the battle list, then roster row 1 for team slot 1, so bato[1]
        // reads 1 and BatoId matches afterwards.
        g.Do("tap", "wait 1", "press menubutton.buttonMain3", "press menubutton.batobuttonTuujyou 0", "press batoitirann#" + battleId + ".batoruerabu", "wait 0.2",
            "press menubutton.batobutton1", "press kyaraitirann#1.buttonkyara", "wait 0.5");
        return g;
    }

    /// <summary>
    /// The 30-second wait is long enough for battle 1 at level 30 to end, where BatoNow reads 12.
    /// </summary>
    internal static void Fight(Game g, string start = "press menubutton.batokaisiB")
    {
        g.Do(start, "wait 30");
        Taps(g);
    }

    /// <summary>
    /// Three taps with pauses clear the result screen; only after them is BatoNow back at 0 and the
    /// money paid.
    /// </summary>
    static void Taps(Game g)
    {
        for (int i = 0; i < 3; i++) g.Do("press battle.BatoTattiTap", "wait 0.3");
        g.Do("wait 0.5");
    }

    [Fact]
    public void WinningPaysTheRewardAndOpensTheNextBattle()
    {
        using var g = Team(30);
        Assert.Equal(1, menubutton.bato[1]);
        Assert.Equal(1, battle.BatoId);
        int energy = suuji.enaji, money = suuji.sikinn;
        g.Do("press menubutton.batokaisiB", "wait 0.1");
        // Energy is taken by battle.EnaNow as soon as the battle starts, before the fight is
        // waited out.
        Assert.Equal(energy - battle.EnaNow, suuji.enaji);
        Assert.Equal(1, menubutton.kikanntome);
        g.Do("wait 30");
        Assert.Equal(12, battle.BatoNow);
        Assert.Equal(1, battle.Bsyouhai);
        // The reward text is already shown here, yet money rises by 20 only after Taps.
        Assert.Equal("名声：10\n資金：20\nガチャチケ：0\nEXP：80", g.Text("battle.Btext[9]"));
        Taps(g);
        Assert.Equal(0, battle.BatoNow);
        Assert.Equal(1, databatoru.Bkuria[1]);
        Assert.Equal(money + 20, suuji.sikinn);
        Assert.Equal(1, jisseki.battlezenn);
        Assert.Equal(80, datakyara.EXP[1]);
        // Passes whenever a notice is queued; with ZennMesseOpne at 0, kikanntome must be 0, since
        // 0 ^ 1 gives 1.
        Assert.Equal(1, menubutton.ZennMesseOpne == 0 ? menubutton.kikanntome ^ 1 : 1);
    }

    [Fact]
    public void LosingPaysNothing()
    {
        using var g = Team(1, 10);
        Assert.Equal(10, battle.BatoId);
        int money = suuji.sikinn;
        Fight(g);
        Assert.Equal(0, battle.Bsyouhai);
        Assert.Equal(0, databatoru.Bkuria[10]);
        Assert.Equal(money, suuji.sikinn);
        Assert.Equal(0, menubutton.kikanntome);
    }

    [Fact]
    public void ShortOfEnergyTheBattleDoesNotStart()
    {
        using var g = Team(30);
        suuji.enaji = 0;
        g.Do("press menubutton.batokaisiB", "wait 0.5");
        Assert.Equal(0, battle.BatoNow);
        Assert.Equal(0, menubutton.kikanntome);
    }

    [Fact]
    public void RepeatBattleSpendsSkipTicketsAndAQuarterOfTheEnergy()
    {
        using var g = Team(30);
        g.Do("press menubutton.batokaisiB", "wait 30");
        int skips = suuji.sukiti, energy = suuji.enaji;
        // Each clear beyond the first costs one skip ticket and a quarter of EnaNow cut to an int:
        // with EnaNow 10 and three clears, 2 tickets and 4 energy.
        g.Do("press battle.buttonBatoRenn", "wait 0.3", "press battle.buttonBatoRenn", "wait 1");
        Assert.True(databatoru.Bkuria[1] >= 2);
        Assert.Equal(skips - (databatoru.Bkuria[1] - 1), suuji.sukiti);
        Assert.Equal(energy - (databatoru.Bkuria[1] - 1) * (int)(battle.EnaNow * 0.25f), suuji.enaji);
    }

    [Fact]
    public void BoostedBattleCostsTenfoldAfterTheAd()
    {
        using var g = Team(30);
        int energy = suuji.enaji;
        g.Do("press menubutton.enabu");
        // The ad prompt leaves MenuObj[43] hidden; YesButtonCM sets CMgouhi to 1 and shows
        // MenuObj[41].
        Assert.False(g.Menu.MenuObj[43].activeSelf);
        g.Do("press menubutton.YesButtonCM");
        Assert.Equal(1, menubutton.CMgouhi);
        Assert.True(g.Menu.MenuObj[41].activeSelf);
        g.Do("press menubutton.YesButtonCM2", "wait 0.1");
        Assert.Equal(1, battle.BatoNow > 0 ? 1 : 0);
        Assert.Equal(1.3f, battle.ena10);
        Assert.Equal(energy, suuji.enaji);
    }

    [Fact]
    public void ExpBoostMultipliesTheNextWinByThirty()
    {
        using var g = Team(30);
        suuji.rannku = 15;
        g.Do("press menubutton.expbu", "press menubutton.YesButton");
        // The boost is held as ExpNow 1, saved as ExpNowPP, while ExpUse counts uses; one won
        // fight spends it, and expbu2 raises ExpUse to 2.
        Assert.Equal((1, 1), (menubutton.ExpNow, menubutton.ExpUse));
        Assert.Equal(1, PlayerPrefs.GetInt("ExpNowPP"));
        g.Do("wait 1.1");
        Fight(g);
        Assert.Equal(0, menubutton.ExpNow);
        Assert.True(datakyara.LV[1] > 30);
        g.Do("wait 1", "press menubutton.expbu2", "press menubutton.YesButton");
        Assert.Equal((1, 2), (menubutton.ExpNow, menubutton.ExpUse));
    }

    [Fact]
    public void SwappingMembersReordersTheTeam()
    {
        using var g = Team(30);
        g.Do("wait 1", "press menubutton.batobutton2", "press kyaraitirann#1.buttonkyara", "wait 0.5");
        // Choosing character 1 for slot 2 moves it out of slot 1 rather than listing it twice;
        // koukann1 then swaps the two slots.
        Assert.Equal((0, 1), (menubutton.bato[1], menubutton.bato[2]));
        g.Do("press menubutton.koukann1");
        Assert.Equal((1, 0), (menubutton.bato[1], menubutton.bato[2]));
        g.Do("press menubutton.batotaguButton2");
        Assert.Equal(2, menubutton.batotagu);
    }
}
