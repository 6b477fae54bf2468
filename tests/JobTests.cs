using Xunit;

/// <summary>One short test a job of the design's list, through the scenes as the example joins them.</summary>
public class JobTests : Play
{
    [Fact]
    public void FirstLaunchOffersTheGift()
    {
        var screen = Do("show");
        Assert.Contains("Menu - First/Button - First", screen);
        screen = Do("tap Loader.Cadeau\nframes 1\nshow");
        Assert.DoesNotContain("Button - First", screen);
        Assert.Contains("Menu - First/Cadeau: playing sound", screen);
        Assert.Contains("Coin Display: \"250\"", screen);
        Assert.Equal(1, Int("FirstLaunch"));
    }
}
