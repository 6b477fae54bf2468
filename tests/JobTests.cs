/*
 * Each test drives the game through a script passed to Do and checks the screen text Do returns
 * together with saved values read back through Int and Float. A script is a newline-separated list
 * of steps: taps on named handlers, frame counts, key presses, trigger exits and entries, field
 * sets, quit, and show for a screen dump. Tests seed PlayerPrefs before the tap that loads a
 * scene, so that scene reads the seeded values. A new launch is made with Host.Start, sometimes
 * after a quit step or after rewriting and reloading the saved file.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>One short test a job of the design's list, through the scenes as the example joins them.</summary>
public class JobTests : Play
{
    [Fact]
    public void FirstLaunchOffersTheGift()
    {
        // The first-launch button must be on screen before any tap; one frame after the gift tap
        // it must be gone, and FirstLaunch must be saved as 1.
        Assert.Contains("Menu - First/Button - First", Do("show"));
        var screen = Do("tap Loader.Cadeau\nframes 1\nshow");
        Assert.DoesNotContain("Button - First", screen);
        Assert.Contains("Menu - First/Cadeau: animating, playing sound", screen);
        Assert.Contains("Coin Display: \"250\"", screen);
        Assert.Equal(1, Int("FirstLaunch"));
    }

    [Fact]
    public void NeedsMoveByModeWithTheDirtOverlay()
    {
        // Three hundred frames in the bubble game move each need its own way: joy must reach 1
        // while hunger, sleep and tire fall to the values below. The third argument compares the
        // floats to three decimals.
        Do("tap Loader.GameBubble\nframes 300");
        Assert.Equal(1f, Float("BarJoy"), 3);
        Assert.Equal(0.08f, Float("BarHunger"), 3);
        Assert.Equal(0.9f, Float("BarSleep"), 3);
        Assert.Equal(0.85f, Float("BarTire"), 3);
        // The home screen must carry those saved values onto its bars, and the dirt material's
        // alpha must read 0.15.
        var screen = Do("tap Loader.Accueil\nframes 16\nshow");
        Assert.Contains("Control - Toilet Progress Bar: slider 0.85", screen);
        Assert.Contains("Control - Sleep Progress Bar: slider 0.9", screen);
        Assert.Contains("material Materials/Dirt: texture none, color RGBA(1, 1, 1, 0.15)", screen);
    }

    [Fact]
    public void TimeAwayIsAppliedAtLaunchAndNightIsRestored()
    {
        PlayerPrefs.SetFloat("BarSleep", 0.5f);
        // The quit step ends the run after the light was switched in the room. sysString is then
        // set to one hour ago in DateTime.ToBinary form. Save followed by Load puts that value in
        // memory exactly as the next launch reads it from the file.
        Do("tap Loader.Room\nframes 1\ntap LightManager.Light\nframes 1\nquit");
        PlayerPrefs.SetString("sysString", DateTime.Now.AddHours(-1).ToBinary().ToString());
        PlayerPrefs.Save();
        PlayerPrefs.Load();
        // The new launch must apply the hour away: sleep goes from 0.5 to full and joy to 0, and
        // the room must open dark again.
        Host.Start();
        Assert.Equal(1f, Float("BarSleep"));
        Assert.Equal(0f, Float("BarJoy"));
        Assert.Contains("Nuit: sprite Nuit", Do("tap Loader.Room\nframes 1\nshow"));
    }

    [Fact]
    public void CoinsAreShown()
    {
        PlayerPrefs.SetInt("Coins", 4321);
        // No scene tap comes before the check, so the seeded balance must reach the coin display
        // within the opening frame.
        Assert.Contains("Coin Display: \"4321\"", Do("frames 1\nshow"));
    }

    [Fact]
    public void MovingBetweenScreensResetsModesAndCountsInterstitials()
    {
        PlayerPrefs.SetFloat("BarSleep", 0.5f);
        // Ad starts at 8 so that the three room and home loads of this test reach the point where
        // the counter starts again.
        PlayerPrefs.SetInt("Ad", 8);
        Do("tap Loader.Room\nframes 1\ntap LightManager.Light\nframes 1");
        // The light sets PlusSleep to 1; the round trip home and back must clear it, which is
        // checked after the reload.
        Assert.Equal(1f, Float("PlusSleep"));
        // Two carpets are owned, and only carpet04 is saved as 2; the room is expected to draw
        // that one.
        PlayerPrefs.SetInt("Carpet01", 1);
        PlayerPrefs.SetInt("Carpet04", 2);
        var screen = Do("tap Loader.Accueil\nframes 1\ntap Loader.Room\nframes 1\nshow");
        Assert.Equal(0f, Float("PlusSleep"));
        Assert.Equal(1, Int("Ad")); // 8, 9, 10 reset to 0, then 1
        Assert.Contains("Carpet: sprite carpet04", screen);
        Assert.Contains("Nuit: sprite Nuit", Do("tap LightManager.Light\nshow"));
    }

    [Fact]
    public void FeedingChargesThePriceAndFillsHunger()
    {
        // Choosing food shows a banana priced 125. Holding Food for 30 frames must bring the gas
        // gauge to 0.15 and set Feed, and releasing completes the purchase.
        var screen = Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.FoodChoice\nshow");
        Assert.Contains("Food: sprite banana", screen);
        Assert.Contains("Price Display: \"125\"", screen);
        screen = Do("tap FoodManager.Food\nframes 30\nshow");
        Assert.Contains("Control - Gas: slider 0.15", screen);
        Assert.Contains("CarsFBX: animating, Feed=1", screen);
        Do("tap FoodManager.FoodRelease\nframes 1");
        Assert.Equal(125, Int("Coins"));
        // The expected hunger is written as a sum of three parts, 0.1 + 0.02 + 0.075 = 0.195,
        // checked to three decimals.
        Assert.Equal(0.1f + 0.02f + 0.075f, Float("BarHunger"), 3);
        Assert.Equal(1, Int("Level"));
    }

    [Fact]
    public void BabyResetAsksBeforeCharging()
    {
        // Age 3, level 9 and Food 15 with 20000 coins set up the case where releasing food asks
        // about going back to a baby car.
        PlayerPrefs.SetInt("Coins", 20000);
        PlayerPrefs.SetInt("Level", 9);
        PlayerPrefs.SetInt("Age", 3);
        PlayerPrefs.SetInt("Food", 15);
        // The trailing newline makes the match exact, so a gauge value that only begins with 1
        // would fail.
        Assert.Contains("Control - Gas: slider 1\n", Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.Food\nframes 1\nshow"));
        Assert.Equal(0.1f, Float("BarHunger"), 3);
        var screen = Do("tap FoodManager.FoodRelease\nshow");
        Assert.Contains("Price Description: \"Back to a baby car\"", screen);
        Assert.Contains("Menu - Baby/Panel", screen);
        // Nothing is charged while the question is open. Declining closes the menu. Only the
        // accept path takes 12000, from 20000 down to 8000, and puts age and level back to 1.
        Assert.Equal(20000, Int("Coins"));
        Assert.DoesNotContain("Menu - Baby/Panel", Do("tap FoodManager.BabyDecline\nshow"));
        Do("tap FoodManager.Food\ntap FoodManager.FoodRelease\ntap FoodManager.BabyAccept");
        Assert.Equal(8000, Int("Coins"));
        Assert.Equal(1, Int("Age"));
        Assert.Equal(1, Int("Level"));
    }

    [Fact]
    public void BathPaysOnceWashed()
    {
        Do("tap Loader.Bathroom\nframes 1\ntap Loader.Bath");
        // Ten exits over LavoCheck, then the Lavo06 and Lavo02 zones, must reveal those two
        // sprites.
        for (int i = 0; i < 10; i++) Do("exit Sponge LavoCheck");
        var screen = Do("exit Sponge Lavo06\nexit Sponge Lavo02\nshow");
        Assert.Contains("Menu - Bath/Lavo06: sprite Lavo06", screen);
        Assert.Contains("Menu - Bath/Lavo02: sprite Lavo02", screen);
        // Another 41 LavoCheck exits, 51 in all, then Lavo01 finish the wash. The wash must show
        // Perfect, raise the level to 2 and leave 255 coins.
        for (int i = 0; i < 41; i++) Do("exit Sponge LavoCheck");
        screen = Do("exit Sponge Lavo01\nshow");
        Assert.Contains("Perfect: animating, Perfect=1, playing sound", screen);
        Assert.Equal(2, Int("Level"));
        Assert.Equal(255, Int("Coins"));
    }

    [Fact]
    public void TirePumpedInTheWindowPays()
    {
        // Tire starts at 0.5. Forty-five frames of Push must fill it to 1 within two decimals, so
        // the release right after falls inside the paying window. That release gives the same
        // level and coins as the bath.
        PlayerPrefs.SetFloat("BarTire", 0.5f);
        Do("tap Loader.Bathroom\nframes 1\ntap Loader.Tire\nframes 1\ntap TireManager.Push\nframes 45");
        Assert.Equal(1f, Float("BarTire"), 2);
        var screen = Do("tap TireManager.PushRelease\nshow");
        Assert.Contains("Perfect: animating, Perfect=1, playing sound", screen);
        Assert.Contains("Control - TireBar: fill 1", screen);
        Assert.Equal(2, Int("Level"));
        Assert.Equal(255, Int("Coins"));
    }

    [Fact]
    public void LightPutsTheCarToSleepAndWakesIt()
    {
        PlayerPrefs.SetFloat("BarSleep", 0.5f);
        // Thirty frames in the dark must raise sleep only from 0.5 to 0.505 and set MinJoy to 1.
        var screen = Do("tap Loader.Room\nframes 1\ntap LightManager.Light\nframes 30\nshow");
        Assert.Contains("Nuit: sprite Nuit", screen);
        Assert.Equal(0.505f, Float("BarSleep"), 3);
        Assert.Equal(1f, Float("MinJoy"));
        // After the light comes back on, 30 more frames leave sleep at 0.505, so the gain stops
        // with the light, and PlusSleep must be cleared.
        screen = Do("tap LightManager.Light\nframes 30\nshow");
        Assert.DoesNotContain("Nuit", screen);
        Assert.Equal(0.505f, Float("BarSleep"), 3);
        Assert.Equal(0f, Float("PlusSleep"));
    }

    [Fact]
    public void CustomizerBuysAndEquipsAWheel()
    {
        PlayerPrefs.SetInt("Coins", 2000);
        // The wheel button is tapped twice before its Show button. Red then previews wheel 02 at
        // 1500, and only wheel 02 may be drawn.
        var screen = Do("tap Loader.Clothes\nframes 1\ntap PersonalisationButton.ClothesWheel\ntap PersonalisationButton.ClothesWheel\n" +
                        "tap PersonalisationButton.ClothesWheelShow\ntap PersonalisationButton.ClothesRed\nshow");
        Assert.Contains("Price: \"1500\"", screen);
        Assert.Contains("C_roue02_PLY: shown", screen);
        Assert.DoesNotContain("C_roue01_PLY", screen);
        Assert.Contains("material Materials/Wheel: texture wheelRed", screen);
        screen = Do("tap PersonalisationButton.ClothesUnlock\nframes 1\nshow");
        Assert.Contains("Coin Display: \"500\"", screen);
        // Buying saves the new wheel as 2 and the old one as 1, and resets WheelColor to 0. 2000 −
        // 1500 leaves 500.
        Assert.Equal(2, Int("Wheel02"));
        Assert.Equal(1, Int("Wheel01"));
        Assert.Equal(0, Int("WheelColor"));
        // With only 500 coins left, the retro unlock that follows must leave Wheel03 at 0 and
        // Wheel02 still at 2.
        Do("tap PersonalisationButton.ClothesWheel\ntap PersonalisationButton.ClothesWheelShow\n" +
           "tap PersonalisationButton.ClothesRetro\ntap PersonalisationButton.ClothesRetroShow\ntap PersonalisationButton.ClothesUnlock");
        Assert.Equal(0, Int("Wheel03"));
        Assert.Equal(2, Int("Wheel02"));
    }

    [Fact]
    public void HouseDecorationIsBoughtAndKept()
    {
        PlayerPrefs.SetInt("Coins", 2000);
        // As with the wheel, the house button is tapped twice, then its Show button, then blue,
        // which previews house02Blue at 1500.
        var screen = Do("tap Loader.DecoAccueil\nframes 1\ntap PersonalisationButton.AccueilHouse\ntap PersonalisationButton.AccueilHouse\n" +
                        "tap PersonalisationButton.AccueilHouseShow\ntap PersonalisationButton.AccueilBlue\nshow");
        Assert.Contains("House: sprite house02Blue", screen);
        Assert.Contains("Price: \"1500\"", screen);
        Do("tap PersonalisationButton.AccueilUnlock");
        Assert.Equal(500, Int("Coins"));
        Assert.Equal(2, Int("House02"));
        Assert.Equal(1, Int("House01"));
        // Afterwards the podium unlock must leave House03 at 0, and the home screen must still
        // draw the blue house bought here.
        Do("tap PersonalisationButton.AccueilHouse\ntap PersonalisationButton.AccueilHouseShow\n" +
           "tap PersonalisationButton.AccueilPodium\ntap PersonalisationButton.AccueilPodiumShow\ntap PersonalisationButton.AccueilUnlock");
        Assert.Equal(0, Int("House03"));
        Assert.Contains("House: sprite house02Blue", Do("tap Loader.Accueil\nframes 1\nshow"));
    }

    [Fact]
    public void RoomDecorationIsBoughtAndKept()
    {
        PlayerPrefs.SetInt("Coins", 5000);
        // Green must both animate the ColorButton state and preview carpet02Green. The unlock must
        // then save CarpetColor as 3.
        var screen = Do("tap Loader.DecoRoom\nframes 1\ntap PersonalisationButton.RoomCarpet\ntap PersonalisationButton.RoomCarpet\n" +
                        "tap PersonalisationButton.RoomCarpetShow\ntap PersonalisationButton.RoomGreen\nshow");
        Assert.Contains("StuffColor: animating, ColorButton=1", screen);
        Assert.Contains("Carpet: sprite carpet02Green", screen);
        Do("tap PersonalisationButton.RoomUnlock");
        Assert.Equal(2, Int("Carpet02"));
        Assert.Equal(3, Int("CarpetColor"));
        Do("tap PersonalisationButton.RoomCarpet\ntap PersonalisationButton.RoomCarpetShow\n" +
           "tap PersonalisationButton.RoomWall\ntap PersonalisationButton.RoomWallShow\ntap PersonalisationButton.RoomUnlock");
        Assert.Equal(0, Int("Carpet03"));
        // The ceiling light is bought in the clothes scene. The room reloaded after it must show
        // both purchases. The final 3500 means 1500 was charged in all from the seeded 5000.
        Do("tap Loader.Clothes\nframes 1\ntap PersonalisationButton.ClothesLight\ntap PersonalisationButton.ClothesLight\n" +
           "tap PersonalisationButton.ClothesLightShow\ntap PersonalisationButton.ClothesUnlock");
        screen = Do("tap Loader.Room\nframes 1\nshow");
        Assert.Contains("Carpet: sprite carpet02Green", screen);
        // The newline keeps light01 from matching a longer sprite name.
        Assert.Contains("Light: sprite light01\n", screen);
        Assert.Equal(3500, Int("Coins"));
    }

    [Fact]
    public void DailyChallengeIsOfferedAndTheStickerHuntRewards()
    {
        Do("frames 1\ntap Loader.Accueil\nframes 1");
        // The nine Daily flags must add up to 1, so one challenge is drawn for the day.
        Assert.Equal(1, Int("DailyCoins") + Int("DailyFood") + Int("DailyBath") + Int("DailyFlappy") + Int("DailyBubble")
                        + Int("DailyCarRacing") + Int("DailyMemo") + Int("DailyInfinite") + Int("DailyFallDown"));
        Assert.Contains("Daily/Panel", Do("show"));
        // With DailyCoins set, home must offer the sticker. Tapping it must hide the sticker, open
        // the coin reward, save today's day number, and set one of Collection1 to Collection12.
        PlayerPrefs.SetInt("DailyCoins", 1);
        Assert.Contains("Collection/Sticker", Do("tap Loader.Accueil\nframes 1\nshow"));
        var screen = Do("tap DailyChallenge.StickerChallenge\nframes 1\nshow");
        Assert.DoesNotContain("Collection/Sticker", screen);
        Assert.Contains("Daily RewardCoins/Panel", screen);
        Assert.Equal(Day(DateTime.Now), Int("Today"));
        int stickers = 0;
        for (int i = 1; i <= 12; i++) stickers += Int("Collection" + i);
        Assert.Equal(1, stickers);
    }

    [Fact]
    public void CompletedChallengePaysAndShowsTheReward()
    {
        // After one frame, a food challenge seeded with a full hunger bar must count as done on
        // entering the kitchen. Two frames later the coins must be 1250 and the reward panel open.
        // RewardQuit must leave no UI Root on screen.
        Do("frames 1");
        PlayerPrefs.SetInt("DailyFood", 1);
        PlayerPrefs.SetFloat("BarHunger", 1);
        var screen = Do("tap Loader.Kitchen\nframes 2\nshow");
        Assert.Equal(1250, Int("Coins"));
        Assert.Contains("Daily Reward/Panel", screen);
        Assert.DoesNotContain("UI Root", Do("tap Loader.RewardQuit\nshow"));
    }

    [Fact]
    public void AlbumPlaysNewStickersOnceAndHidesCollectedOnes()
    {
        // Sticker 3 saved as 1 must animate once and be moved to 2. Sticker 5 saved as 2 must not
        // be drawn at all.
        PlayerPrefs.SetInt("Collection3", 1);
        PlayerPrefs.SetInt("Collection5", 2);
        var screen = Do("tap Loader.Stickers\nframes 1\nshow");
        Assert.Contains("Stickers/Sticker3: animating", screen);
        // The newline after Sticker4 means its line carries no status.
        Assert.Contains("Stickers/Sticker4\n", screen);
        Assert.DoesNotContain("Sticker5", screen);
        Assert.Equal(2, Int("Collection3"));
    }

    [Fact]
    public void TrophyRoomShowsTheBadgesEarned()
    {
        // A Flappy high score of 120 must earn bronze and silver but not gold. Bubble, with no
        // score seeded, gets no badge.
        PlayerPrefs.SetInt("HighScoreFlappy", 120);
        var screen = Do("tap Loader.Trophy\nframes 1\nshow");
        Assert.Contains("Flappy - Bronze: sprite Flappy - Bronze", screen);
        Assert.Contains("Flappy - Silver: sprite Flappy - Silver", screen);
        Assert.DoesNotContain("Flappy - Gold", screen);
        Assert.DoesNotContain("Bubble - Bronze", screen);
    }

    [Fact]
    public void MinigameScoreIsSavedAndGivesATrophy()
    {
        // The set step writes 70 straight into Generate.score. One frame later the display and
        // ScoreFlappy must hold it, and the game-over screen must give bronze for 70.
        var screen = Do("tap Loader.GameFlappy\nframes 1\nset Generate.score 70\nframes 1\nshow");
        Assert.Contains("Score Display: \"70\"", screen);
        Assert.Equal(70, Int("ScoreFlappy"));
        Assert.Contains("Menu - GameOver/Trophy: sprite bronze", Do("tap GameOver.Start\nshow"));
    }

    [Fact]
    public void FullJoyRaisesTheLevelAndTheStatsScreenRenames()
    {
        // Joy at 1 must raise the level from its start to 2 within two frames.
        PlayerPrefs.SetFloat("BarJoy", 1);
        var screen = Do("frames 2\nshow");
        Assert.Equal(2, Int("Level"));
        Assert.Contains("Character - Level: \"2\"", screen);
        // The name typed into the input is saved by OnChange and must reappear in the input after
        // a reload.
        Do("set UIInput.value Bolide\ntap StatsManager.OnChange");
        Assert.Equal("Bolide", PlayerPrefs.GetString("Name"));
        PlayerPrefs.SetInt("Level", 3);
        screen = Do("tap Loader.Accueil\nframes 1\nshow");
        Assert.Contains("input \"Bolide\"", screen);
        // Level 3 must put the stats bar at exactly 0.176. At level 17 the age becomes 2 and the
        // bar starts again from 0.
        Assert.Contains("Menu - StatsProgress: slider 0.176\n", screen);
        PlayerPrefs.SetInt("Level", 17);
        screen = Do("frames 1\ntap Loader.Accueil\nframes 1\nshow");
        Assert.Contains("Character - Age: \"2\"", screen);
        Assert.Contains("Menu - StatsProgress: slider 0\n", screen);
    }

    [Fact]
    public void KitchenTutorialFollowsTheSteps()
    {
        // The kitchen tutorial must advance one step per action: choosing food gives step 01, and
        // the tack touching Car in 2D gives step 02. TutoFood must end at 2.
        var screen = Do("tap Loader.Kitchen\nframes 1\nshow");
        Assert.Contains("Menu - Tuto/Tuto: animating", screen);
        Assert.Contains("KitchenTuto 01=1", Do("tap FoodManager.FoodChoice\nframes 1\nshow"));
        Assert.Contains("KitchenTuto 02=1", Do("enter2d tack Car\nframes 1\nshow"));
        Assert.Equal(2, Int("TutoFood"));
    }

    [Fact]
    public void MinigamePausesResumesAndRetries()
    {
        // Pause must stop time and audio and Resume restore both. After 61 frames, Retry must
        // bring back the tutorial panel.
        var screen = Do("tap Loader.GameFlappy\nframes 1\ntap Loader.Pause\nshow");
        Assert.Contains("Menu - Pause/Panel", screen);
        Assert.Contains("time scale 0, audio paused", screen);
        screen = Do("tap Loader.Resume\nshow");
        Assert.DoesNotContain("Menu - Pause/Panel", screen);
        Assert.Contains("time scale 1, audio on", screen);
        Assert.Contains("Menu - Tuto/Panel", Do("frames 61\ntap Loader.Retry\nshow"));
    }

    [Fact]
    public void EscapeOpensTheQuitMenu()
    {
        // Escape opens the quit menu and freezes time; MenuQuit undoes both.
        var screen = Do("frames 1\nkey Escape\nshow");
        Assert.Contains("Menu - Quit/Panel", screen);
        Assert.Contains("time scale 0", screen);
        screen = Do("tap Loader.MenuQuit\nshow");
        Assert.DoesNotContain("Menu - Quit/Panel", screen);
        Assert.Contains("time scale 1", screen);
        Do("tap Loader.Quit");
        Assert.True(Player.HasQuit);
        // Quitting must write the saved file, which stores each value as key, type and value
        // separated by tabs.
        Assert.Contains("FirstLaunch\tint\t1", File.ReadAllText(PlayerPrefs.FilePath));
    }

    [Fact]
    public void MuteIsKeptAcrossLaunches()
    {
        // Muting through the toggle must pause audio and save Mute as 0. After a quit and a new
        // launch, that value must bring back the toggle state and the paused audio.
        Assert.Contains("audio on", Do("frames 1\nshow"));
        Assert.Contains("audio paused", Do("set UIToggle.value true\ntap Loader.Mute\nshow"));
        Assert.Equal(0, Int("Mute"));
        Do("quit");
        Host.Start();
        var screen = Do("show");
        Assert.Contains("Button - Mute: toggle True", screen);
        Assert.Contains("audio paused", screen);
    }

    [Fact]
    public void AdsShowBannerInterstitialsAndPayTheVideo()
    {
        // The ad checks read the [ad] lines written to Console.Out. The previous writer is put
        // back in finally, even when an assertion fails inside the block.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Host.Start();
            var screen = Do("frames 1\ntap AdsUnity.Video\nframes 1\nshow");
            Assert.Contains("Menu - Video/Panel - Rewarded", screen);
            Assert.DoesNotContain("NotRewarded", screen);
            Assert.Equal(750, Int("Coins"));
            // Ad at 9 means the kitchen load and the home load that follow reach the interstitial,
            // logged as a miss, a load, then a show.
            PlayerPrefs.SetInt("Ad", 9);
            Do("tap Loader.Kitchen\nframes 1\ntap Loader.Accueil");
        }
        finally { Console.SetOut(console); }
        Assert.Contains("[ad] banner SMART_BANNER at LowerCenter", output.ToString());
        Assert.Contains("[ad] video rewardedVideoZone: Finished", output.ToString());
        // The newlines in the expected text require these three lines in this order, with nothing
        // between them.
        Assert.Contains("[ad] no interstitial loaded\n[ad] interstitial loaded\n[ad] interstitial shown", output.ToString());
    }

    [Fact]
    public void MoneyDailyAndAgeBonusMenusClose()
    {
        // Seven thousand coins and Food at 14 make the release pay the age bonus and bring age to
        // 2.
        PlayerPrefs.SetInt("Coins", 7000);
        PlayerPrefs.SetInt("Food", 14);
        var screen = Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.Food\ntap FoodManager.FoodRelease\nshow");
        Assert.Contains("Menu - AgeBonus/Panel", screen);
        Assert.Contains("BonusAge=1", screen);
        Assert.Equal(2, Int("Age"));
        // After BonusQuit, tapping Food again must open the money menu instead of the bonus. Each
        // menu's own quit handler must close it.
        screen = Do("tap Loader.BonusQuit\ntap FoodManager.Food\nshow");
        Assert.DoesNotContain("AgeBonus/Panel", screen);
        Assert.DoesNotContain("BonusAge=1", screen);
        Assert.Contains("Menu - Money/Panel", screen);
        Assert.DoesNotContain("Menu - Money/Panel", Do("tap Loader.MoneyQuit\nshow"));
        Do("tap Loader.Accueil\nframes 1");
        Assert.DoesNotContain("Daily/Panel", Do("tap Loader.DailyQuit\nshow"));
    }

    [Fact]
    public void LanguageComesFromTheSystem()
    {
        // LANG is restored in finally so the French setting cannot reach other tests. It is set
        // before Host.Start so the launch reads it.
        var lang = Environment.GetEnvironmentVariable("LANG");
        try
        {
            Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
            Host.Start();
            PlayerPrefs.SetInt("Food", 10);
            Assert.Contains("Price Description: \"Remplit la barre de sommeil\"", Do("tap Loader.Kitchen\nframes 1\ntap FoodManager.FoodChoice\nshow"));
        }
        finally { Environment.SetEnvironmentVariable("LANG", lang); }
    }

    [Fact]
    public void CameraViewFitsEachScene()
    {
        // Each scene must fit its own view size, width by height, on the main camera.
        Assert.Contains("Main Camera: view 1.496x2.2", Do("show"));
        Assert.Contains("Main Camera: view 12x16", Do("tap Loader.GameFlappy\nframes 1\nshow"));
        Assert.Contains("Main Camera: view 735x980", Do("tap Loader.GameBubble\nframes 1\nshow"));
    }

    [Fact]
    public void RewardPopUpGrowsAndShrinksAway()
    {
        Do("frames 1");
        PlayerPrefs.SetInt("DailySuccess", 1);
        PlayerPrefs.SetInt("DailyBath", 1);
        // The reward pop-up must read 0.09 two frames after the seeded challenge and be gone 13
        // frames later.
        Assert.Contains("Menu - Pop Up: scale 0.09", Do("frames 1\nframes 1\nshow"));
        Assert.DoesNotContain("Pop Up: scale", Do("frames 13\nshow"));
        // Setting PopUp.Exit makes it shrink to 0.6 in four frames; six more must remove the whole
        // UI Root.
        Assert.Contains("Menu - Pop Up: scale 0.6", Do("set PopUp.Exit 1\nframes 4\nshow"));
        Assert.DoesNotContain("UI Root", Do("frames 6\nshow"));
    }
}
