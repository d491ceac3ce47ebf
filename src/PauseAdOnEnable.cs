/*
 * Ties ads to this object's active state: enabling shows an AdMob interstitial and banner, and
 * disabling hides the AdMob ad.
 */
using UnityEngine;

public class PauseAdOnEnable : MonoBehaviour
{
    public PauseAdOnEnable()
    {
    }

    void OnEnable()
    {

        Debug.Log("Show Ad on enable");
        AdNetwork.showAdMobInterstitial();
        AdNetwork.showAdMob();
    }

    void OnDisable()
    {
        Debug.Log("Hide Ad on disable");
        AdNetwork.hideAdmob();
    }

}
