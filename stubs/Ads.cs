// Stand-ins for the ad SDKs (Unity Ads, Chartboost, Google Mobile Ads); each prints what it shows.
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready = true;
        public static int shown;
        public static bool IsReady() => ready;
        public static void Show() { shown++; Debug.Log("Unity Ads: video shown"); }
    }
}

namespace ChartboostSDK
{
    public enum CBLocation { Default }

    public static class Chartboost
    {
        public static void showInterstitial(CBLocation location) => Debug.Log("Chartboost: interstitial shown");
    }
}

namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        public bool visible;
        public void Show() { visible = true; Debug.Log("AdMob: banner shown"); }
        public void Hide() { visible = false; Debug.Log("AdMob: banner hidden"); }
    }

    public class InterstitialAd
    {
        bool loaded;
        public void LoadAd() => loaded = true;
        public bool IsLoaded() => loaded;
        public void Show() { loaded = false; Debug.Log("AdMob: interstitial shown"); }
    }
}
