using GoogleMobileAds.Api;

public static class AdNetwork
{
    public static BannerView banner;
    public static InterstitialAd interstitial;

    public static void loadAdNetwork()
    {
        banner = new BannerView();
        loadInterstitial();
    }

    public static void showAdMob()
    {
        banner.Show();
    }

    public static void hideAdmob()
    {
        banner.Hide();
    }

    // Shows the loaded interstitial, then loads the next.
    public static void showAdMobInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            loadInterstitial();
        }
    }

    static void loadInterstitial()
    {
        interstitial = new InterstitialAd();
        interstitial.LoadAd();
    }
}
