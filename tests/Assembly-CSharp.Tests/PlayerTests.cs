using UnityEngine;
using Xunit;

public class PlayerTests
{
    [Fact]
    public void TapOnTitleReachesMainWithTheHeader()
    {
        using var g = new Game();
        g.Do("tap", "wait 1");
        Assert.Equal("main", Engine.SceneName);
        Assert.Equal(" 1", g.Text("suuji.rannkut"));
        Assert.Equal("20", g.Text("suuji.sikinnt"));
        Assert.Equal("モンスターカンパニー", g.Text("menubutton.MenuTxt[8]"));
    }
}
