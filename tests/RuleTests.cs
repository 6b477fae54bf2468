/*
 * Exercises single game rules through the shared Play base. Each test seeds PlayerPrefs keys
 * directly, drives the host with command scripts through Do, then reads saved values with Int and
 * Float or checks the text of the last screen shown. Seeding has to happen before the command that
 * reads those keys. Several tests reseed between Do calls to steer the game into one branch at a
 * time.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests : Play
{
    /// <summary>
    /// After a pause and a resume with sysString set 25 seconds back, the test expects BarHunger at
    /// 0.05 and Launched at 1. A second resume must leave hunger at 0.05, and 300 more frames bring
    /// it to 0.03.
    /// </summary>
    [Fact]
    public void TimeAwayIsAppliedOnceAResume()
    {
        Do("frames 1\npause");
        Assert.Equal(0, Int("Launched"));
        PlayerPrefs.SetFloat("MinHunger", 1);
        // The time the game was left is written as ToBinary then ToString. AddSeconds(-25) makes
        // the time away 25 seconds.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-25).ToBinary().ToString());
        Do("resume");
        Assert.Equal(0.05f, Float("BarHunger"), 3);
        Assert.Equal(1, Int("Launched"));
        Do("resume");
        Assert.Equal(0.05f, Float("BarHunger"), 3);
        Do("frames 300");
        Assert.Equal(0.03f, Float("BarHunger"), 3);
    }

    /// <summary>
    /// Coins go from 250 to 155: 100 for the meal and 5 for the perfect bonus, and the level rises
    /// to 2. A second meal released after 100 frames gets no bonus and costs another 100, leaving
    /// 55, and the level stays at 2.
    /// </summary>
    [Fact]
    public void ReleaseInsideThePerfectWindowPaysABonus()
    {
        var screen = Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.Food\nframes 270\ntap FoodManager.FoodRelease\nshow");
        Assert.Equal(250 - 100 + 5, Int("Coins"));
        Assert.Equal(2, Int("Level"));
        Assert.Contains("Perfect: animating, Perfect=1, playing sound", screen);
        Assert.Contains("CarsFBX: animating, Rot=1", screen);
        Do("tap FoodManager.Food\nframes 100\ntap FoodManager.FoodRelease");
        Assert.Equal(55, Int("Coins"));
        Assert.Equal(2, Int("Level"));
    }

    /// <summary>
    /// With BarHunger at 0.95 the tap only plays the full animation and sound. With BarSleep at 0.3
    /// a meal is still not charged, so coins stay at 250. With only 50 coins the money panel opens,
    /// the coins stay at 50 and the gas slider shows 0.
    /// </summary>
    [Fact]
    public void FullOrTiredCarAndTooFewCoinsAreNotCharged()
    {
        PlayerPrefs.SetFloat("BarHunger", 0.95f);
        var screen = Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.Food\nshow");
        Assert.Contains("CarsFBX: animating, FoodFull=1", screen);
        Assert.Contains("Kitchen: playing foodFull", screen);
        PlayerPrefs.SetFloat("BarHunger", 0.5f);
        PlayerPrefs.SetFloat("BarSleep", 0.3f);
        Do("tap FoodManager.FoodRelease\ntap FoodManager.Food\nframes 10\ntap FoodManager.FoodRelease");
        Assert.Equal(250, Int("Coins"));
        PlayerPrefs.SetInt("Coins", 50);
        screen = Do("tap FoodManager.Food\nframes 10\ntap FoodManager.FoodRelease\nshow");
        Assert.Contains("Menu - Money/Panel", screen);
        Assert.Equal(50, Int("Coins"));
        Assert.Contains("Control - Gas: slider 0", screen);
    }

    /// <summary>
    /// With Food at 12 and 5000 coins, the meal costs 3000, leaving 2000. It fills all five bars to
    /// 1 even though hunger already stood at 0.95.
    /// </summary>
    [Fact]
    public void BoostsApplyWhateverTheBars()
    {
        PlayerPrefs.SetInt("Coins", 5000);
        PlayerPrefs.SetFloat("BarHunger", 0.95f);
        PlayerPrefs.SetInt("Food", 12);
        Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.Food\ntap FoodManager.FoodRelease");
        Assert.Equal(2000, Int("Coins"));
        foreach (var bar in new[] { "BarJoy", "BarHunger", "BarToilet", "BarTire", "BarSleep" }) Assert.Equal(1f, Float(bar));
    }

    /// <summary>
    /// The sponge's exits over LavoCheck and the stage objects decide which stage shows. Lavo02
    /// stays hidden after the first 51 passes, while the level stays 1. After a quit, a return and
    /// 10 more passes it shows. After 41 more it hides again, paying level 2 and 255 coins, and
    /// quitting leaves LavoCheck at 1.
    /// </summary>
    [Fact]
    public void BathStagesShowInOrderAndPayOnlyAfterTheSixth()
    {
        Do("tap Loader.Bathroom\nframes 1\ntap Loader.Bath\nexit Sponge Lavo02");
        var lavo02 = GameObject.Find("Lavo02").GetComponent<UI2DSprite>();
        Assert.False(lavo02.enabled);
        for (int i = 0; i < 51; i++) Do("exit Sponge LavoCheck");
        Do("exit Sponge Lavo06\nexit Sponge Lavo01");
        Assert.Equal(1, Int("Level"));
        Do("tap Loader.BathQuit\ntap Loader.Bath");
        for (int i = 0; i < 10; i++) Do("exit Sponge LavoCheck");
        Do("exit Sponge Lavo06\nexit Sponge Lavo02");
        Assert.True(lavo02.enabled);
        for (int i = 0; i < 41; i++) Do("exit Sponge LavoCheck");
        Do("exit Sponge Lavo02\nexit Sponge Lavo01\nexit Sponge Lavo01");
        Assert.False(lavo02.enabled);
        Assert.Equal(2, Int("Level"));
        Assert.Equal(255, Int("Coins"));
        Do("tap Loader.BathQuit");
        Assert.Equal(1f, Float("LavoCheck"));
    }

    /// <summary>
    /// With BarTire at 0.5, pushes released after 10 and after 80 frames both pay nothing, so the
    /// level stays 1 and coins stay 250.
    /// </summary>
    [Fact]
    public void TireReleasedOutsideTheWindowPaysNothing()
    {
        PlayerPrefs.SetFloat("BarTire", 0.5f);
        Do("tap Loader.Bathroom\nframes 1\ntap Loader.Tire\nframes 1\ntap TireManager.Push\nframes 10\ntap TireManager.PushRelease");
        Do("tap TireManager.Push\nframes 80\ntap TireManager.PushRelease");
        Assert.Equal(1, Int("Level"));
        Assert.Equal(250, Int("Coins"));
    }

    /// <summary>
    /// One challenge name for each day of the month, read at Day - 1, so index 0 is the 1st; the 31
    /// entries cover the longest month.
    /// </summary>
    static readonly string[] challengeOfDay =
    {
        "Bath", "Food", "Coins", "Flappy", "Bubble", "Bubble", "Flappy", "Bath", "Food", "Coins", "CarRacing",
        "CarRacing", "Bubble", "Flappy", "Bath", "Food", "Coins", "CarRacing", "FallDown", "Infinite", "Memo",
        "Bath", "Food", "Coins", "FallDown", "FallDown", "Infinite", "Memo", "Bath", "Food", "Coins",
    };

    /// <summary>
    /// A tap on Accueil before any frame has run leaves that day's Daily key at 0. After one frame,
    /// a second tap sets it to 1 and that challenge's daily panel shows.
    /// </summary>
    [Fact]
    public void EachDayOffersItsChallengeUnlessAsleep()
    {
        string challenge = challengeOfDay[DateTime.Now.Day - 1];
        PlayerPrefs.SetInt("FirstLaunch", 1);
        PlayerPrefs.SetFloat("PlusSleep", 1);
        Do("tap Loader.Accueil");
        Assert.Equal(0, Int("Daily" + challenge));
        Do("frames 1\ntap Loader.Accueil");
        Assert.Equal(1, Int("Daily" + challenge));
        Assert.Contains("Daily - " + challenge + "/Panel", Do("show"));
    }

    /// <summary>
    /// With Today set to the current day, DailySuccess is cleared without paying, coins stay at 250
    /// and no UI Root shows. Setting Today a month back makes the next check pay 1000, reaching
    /// 1250, and quitting then clears DailyFood.
    /// </summary>
    [Fact]
    public void RewardIsGivenOnceADay()
    {
        Do("frames 1");
        PlayerPrefs.SetInt("Today", Day(DateTime.Now));
        PlayerPrefs.SetInt("DailySuccess", 1);
        PlayerPrefs.SetInt("DailyFood", 1);
        PlayerPrefs.SetInt("DailyBath", 1);
        Assert.DoesNotContain("UI Root", Do("frames 2\nshow"));
        Assert.Equal(250, Int("Coins"));
        Assert.Equal(0, Int("DailySuccess"));
        PlayerPrefs.SetInt("Today", Day(DateTime.Now.AddMonths(-1)));
        PlayerPrefs.SetInt("DailySuccess", 1);
        Do("frames 2");
        Assert.Equal(1250, Int("Coins"));
        Do("quit");
        Assert.Equal(0, Int("DailyFood"));
    }

    /// <summary>
    /// The test expects FallDown at 80 and Memo at 500 to earn no bronze. Bubble at 301 earns
    /// bronze, and CarRacing at 3000.5 earns gold.
    /// </summary>
    [Fact]
    public void TrophiesNeedMoreThanTheirThreshold()
    {
        PlayerPrefs.SetInt("HighScoreFallDown", 80);
        PlayerPrefs.SetInt("HighScoreBubble", 301);
        PlayerPrefs.SetFloat("HighScoreCarRacing", 3000.5f);
        PlayerPrefs.SetFloat("HighScoreMemory", 500);
        var screen = Do("tap Loader.Trophy\nframes 1\nshow");
        Assert.DoesNotContain("FallDown - Bronze", screen);
        Assert.Contains("Bubble - Bronze", screen);
        Assert.Contains("CarRacing - Gold", screen);
        Assert.DoesNotContain("Memo - Bronze", screen);
    }

    /// <summary>
    /// With joy and sleep at 1, three frames raise the level only once, to 2. Entering the Room and
    /// running three more frames raises it again, to 3.
    /// </summary>
    [Fact]
    public void LevelRisesOnceUntilTheRoom()
    {
        PlayerPrefs.SetFloat("BarJoy", 1);
        PlayerPrefs.SetFloat("BarSleep", 1);
        Do("frames 3");
        Assert.Equal(2, Int("Level"));
        Do("tap Loader.Room\nframes 3");
        Assert.Equal(3, Int("Level"));
    }

    /// <summary>
    /// Wheel02 at 1 shows price 0 and a valid sprite with no valid button. Unlocking it sets it to
    /// 2 at no cost and moves the button to -2000. Wheel03 costs 2000, more than the 250 coins, so
    /// the money panel opens and the wheel stays 0.
    /// </summary>
    [Fact]
    public void OwnedItemsAreFreeEquippedHideTheButtonAndLockedNeedCoins()
    {
        PlayerPrefs.SetInt("Wheel02", 1);
        var screen = Do("tap Loader.Clothes\nframes 1\ntap PersonalisationButton.ClothesWheel\ntap PersonalisationButton.ClothesWheel\ntap PersonalisationButton.ClothesWheelShow\nshow");
        Assert.Contains("Price: \"0\"", screen);
        Assert.Contains("Sprite - Valid: sprite valid", screen);
        Assert.DoesNotContain("Button - Valid: at", screen);
        screen = Do("tap PersonalisationButton.ClothesUnlock\ntap PersonalisationButton.ClothesWheelShow\nshow");
        Assert.Equal(2, Int("Wheel02"));
        Assert.Equal(250, Int("Coins"));
        Assert.Contains("Button - Valid: at (-2000, 0, 0)", screen);
        screen = Do("tap PersonalisationButton.ClothesWheel\ntap PersonalisationButton.ClothesWheelShow\ntap PersonalisationButton.ClothesUnlock\nshow");
        Assert.Contains("Price: \"2000\"", screen);
        Assert.Contains("Menu - Money/Panel", screen);
        Assert.Equal(0, Int("Wheel03"));
    }

    /// <summary>
    /// Carpet 5 shows no colour button. The first RoomWindow tap after RoomLight leaves Window
    /// unchanged; a second tap then raises it by 1.
    /// </summary>
    [Fact]
    public void SixthCarpetOffersNoColourAndWindowIsItsOwnCategory()
    {
        PlayerPrefs.SetInt("Carpet", 5);
        Assert.DoesNotContain("ColorButton=1", Do("tap Loader.DecoRoom\nframes 1\ntap PersonalisationButton.RoomCarpet\nshow"));
        int window = Int("Window");
        Do("tap PersonalisationButton.RoomLight\ntap PersonalisationButton.RoomWindow");
        Assert.Equal(window, Int("Window"));
        Do("tap PersonalisationButton.RoomWindow");
        Assert.Equal(window + 1, Int("Window"));
    }

    /// <summary>
    /// TutoFood at 3 makes Find return Menu - Tuto but not Tuto. Tapping TutoKitchen resets
    /// TutoFood to 0. After going back to Accueil, Find still returns the same Instance object.
    /// </summary>
    [Fact]
    public void FindSeesOnlyActiveObjectsAndLoadsWaitForTheFrameEnd()
    {
        PlayerPrefs.SetInt("TutoFood", 3);
        Do("tap Loader.Kitchen\nframes 1");
        var instance = GameObject.Find("Instance");
        Assert.NotNull(GameObject.Find("Menu - Tuto"));
        Assert.Null(GameObject.Find("Tuto"));
        var screen = Do("tap Loader.TutoKitchen\nframes 1\nshow");
        Assert.Equal(0, Int("TutoFood"));
        Assert.Contains("Menu - Tuto/Tuto: animating", screen);
        Do("tap Loader.Accueil\nframes 1");
        Assert.Same(instance, GameObject.Find("Instance"));
    }
}
