/*
 * Checks, through stub FunkinMenu events, the offsets and camera bounce speed the plugin sets, and
 * that its mod-init wrapper loads once and survives a failing load.
 */
#:package xunit.v3@3.2.2
#:project ../src/faznews_mewmix.csproj
using RWF;
using Xunit;

public class Staging
{
    static Staging() { new faznews_mewmix.Plugin().OnEnable(); }

    /// <summary>
    /// Rounds to three places so float offsets compare exactly with decimal literals such as
    /// -5.025.
    /// </summary>
    static (double, double, int) Figures(FunkinMenu menu) =>
        (Math.Round(menu.boyfriend.spriteOffset.y, 3), Math.Round(menu.dad.spriteOffset.y, 3), menu.camBounceSpeed);

    [Fact]
    public void FaznewsIsStaged()
    {
        var menu = new FunkinMenu { SONG = { Name = "Faznews (MEWMIX)" } };
        FunkinMenu.OnBeatHit(menu, 79);
        FunkinMenu.OnUpdate(menu);
        Assert.Equal((-5.025, -18.425, 4), Figures(menu));
        menu.boyfriend.curAnim = "singUP";
        FunkinMenu.OnBeatHit(menu, 80);
        FunkinMenu.OnEnemyHit(menu, null);
        Assert.Equal((-5.025, 27.5, 1), Figures(menu));
    }

    [Fact]
    public void OtherSongIsLeftAlone()
    {
        var menu = new FunkinMenu { SONG = { Name = "Bopeebo" } };
        FunkinMenu.OnBeatHit(menu, 80);
        Assert.Equal((0.0, 0.0, 4), Figures(menu));
    }

    [Fact]
    public void ModsInitLoadsOnceAndLogsFailure()
    {
        int origs = 0, loads = 0;
        // orig runs on both calls, but the throwing loader runs only once, and its exception does
        // not escape the hook.
        var hook = Extras.WrapInit(rainWorld => { loads++; throw new Exception("load failed"); });
        hook(self => origs++, new RainWorld());
        hook(self => origs++, new RainWorld());
        Assert.Equal((2, 1), (origs, loads));
    }
}
