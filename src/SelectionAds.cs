/*
 * On each enable, shows an AdMob ad, and plays a Unity Ads video only while the shared
 * GameConstants flag is still unset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using ChartboostSDK;
using UnityEngine.Advertisements;

public class SelectionAds : MonoBehaviour
{
    public SelectionAds()
    {
    }

    void OnEnable()
    {


        // The flag is set only after a video actually plays, so an enable with no ready video
        // tries again next time.
        if (!GameConstants.videoAdShown)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                GameConstants.videoAdShown = true;
            }
        }

        AdNetwork.showAdMob();


    }

    // Update is called once per frame
    void Update()
    {

    }
}
