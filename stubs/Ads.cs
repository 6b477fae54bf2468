// Stand-ins for the two ad services the game calls: the Google Mobile Ad plugin (global namespace)
// and Unity Ads (UnityEngine.Advertisements). Not rebuilt: they show no ad and write one line per
// call saying what would have been shown or loaded.
using System;
using UnityEngine;

public enum GADBannerSize { SMART_BANNER }

public class GoogleMobileAdBanner { }

public static class GoogleMobileAd
{
    public static void Init() => Console.WriteLine("[ad] Google Mobile Ad: initialised");

    public static GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
    {
        Console.WriteLine("[ad] banner " + size + " at " + anchor);
        return new GoogleMobileAdBanner();
    }

    /// <summary>Whether an interstitial is loaded: only a loaded one is shown, once. A new game has none.</summary>
    public static bool interstitialLoaded;

    public static void ShowInterstitialAd()
    {
        Console.WriteLine(interstitialLoaded ? "[ad] interstitial shown" : "[ad] no interstitial loaded");
        interstitialLoaded = false;
    }

    public static void LoadInterstitialAd()
    {
        interstitialLoaded = true;
        Console.WriteLine("[ad] interstitial loaded");
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public bool pause;
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>What the next ad answers: Finished, as there is nothing to skip; a test may set another.</summary>
        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string appId, bool testMode) => Console.WriteLine("[ad] Unity Ads: initialised " + appId + (testMode ? " in test mode" : ""));

        public static void Show(string zoneId, ShowOptions options)
        {
            Console.WriteLine("[ad] video " + zoneId + ": " + result);
            options.resultCallback?.Invoke(result);
        }
    }
}
