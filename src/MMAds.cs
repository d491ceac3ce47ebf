/*
 * Loads the ad network once in Awake, then shows an AdMob ad and a Chartboost interstitial every
 * time this object is enabled.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using ChartboostSDK;

public class MMAds : MonoBehaviour
{
    public MMAds()
    {

    }

    void Awake()
    {
        AdNetwork.loadAdNetwork();
    }

    void OnEnable()
    {
        AdNetwork.showAdMob();
        Chartboost.showInterstitial(CBLocation.Default);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
