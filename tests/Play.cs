using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a new game at scene 0 with empty PlayerPrefs, then plays commands as a player
/// would through the example's host.
/// </summary>
public abstract class Play : IDisposable
{
    readonly string prefs = Path.GetTempFileName();

    protected Play()
    {
        File.Delete(prefs);
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        PlayerPrefs.Load();
        UnityEngine.Advertisements.Advertisement.result = UnityEngine.Advertisements.ShowResult.Finished;
        GoogleMobileAd.interstitialLoaded = false;
        Host.Start();
    }

    public void Dispose() => File.Delete(prefs);

    /// <summary>Runs the commands, one a line, and returns the last screen shown.</summary>
    protected static string Do(string commands) => commands.Split('\n').Select(Host.Run).LastOrDefault(s => s != "") ?? "";

    protected static int Int(string key) => PlayerPrefs.GetInt(key);
    protected static float Float(string key) => PlayerPrefs.GetFloat(key);

    /// <summary>A date as the daily challenge saves it in "Today": days since year 1.</summary>
    protected static int Day(DateTime date) => (int)(date.Date.Ticks / TimeSpan.TicksPerDay);
}
