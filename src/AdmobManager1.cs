/*
 * Sets up the Mobile Ads SDK and the reward handler in Awake, then in Start loads a bottom banner,
 * five interstitials and the rewarded video. Each interstitial has its own unit id and a public
 * Show method, and ReiniciarMoto calls these methods based on its retry count and elapsed play
 * time. Every Show method checks IsLoaded first. OnDisable destroys the banner and the
 * interstitials, and OnDestroy detaches the reward handler.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdmobManager1 : MonoBehaviour // es el que controla los anuncios que aparecen cuando te estrellas
{
    private BannerView bannerView;
    private InterstitialAd interstitial;
    private RewardBasedVideoAd rewardBaseVideo;
    private InterstitialAd interstitial2;
    private InterstitialAd interstitial3;
    private InterstitialAd interstitial4;
    private InterstitialAd interstitial5;


    /// <summary>
    /// Awake runs before Start, so the SDK is set up and the handler attached before any ad request
    /// is made in Start.
    /// </summary>
    private void Awake()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.SetiOSAppPauseOnBackground(true);
        MobileAds.Initialize(appId);

        // AdmobManager2 subscribes to this same shared Instance, so one reward event reaches every
        // handler that is still attached.
        rewardBaseVideo = RewardBasedVideoAd.Instance;
        rewardBaseVideo.OnAdRewarded += HandleRewardBaseVideoRewarded;

    }

    private void Start()
    {
        RequestBanner();
        RequestIntertitial();
        RequestRewardedBasedVideo();
        RequestIntertitial2();
        RequestIntertitial3();
        RequestIntertitial4();
        RequestIntertitial5();
    }
    /// <summary>
    /// The banner is loaded once in Start and kept until OnDisable destroys it.
    /// </summary>
    private void RequestBanner() //es el de abajo de la pantalla
    {
        string adUnityId = "YOUR_BANNER_AD_UNIT_ID";

        bannerView = new BannerView(adUnityId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    private void RequestIntertitial()
    {
        string adUnityId = "YOUR_INTERSTITIAL_AD_UNIT_ID_1";

        // An earlier ad is destroyed before its field is replaced. On the first call from Start
        // the field is still null, so this step is skipped.
        if (interstitial != null) // id dispositivo
        {
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd(adUnityId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    private void RequestIntertitial2()
    {
        string adUnityId = "YOUR_INTERSTITIAL_AD_UNIT_ID_2";

        if (interstitial2 != null) // id dispositivo
        {
            interstitial2.Destroy();
        }

        interstitial2 = new InterstitialAd(adUnityId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial2.LoadAd(request);
    }

    private void RequestIntertitial3()
    {
        string adUnityId = "YOUR_INTERSTITIAL_AD_UNIT_ID_3";

        if (interstitial3 != null) // id dispositivo
        {
            interstitial3.Destroy();
        }

        interstitial3 = new InterstitialAd(adUnityId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial3.LoadAd(request);
    }

    private void RequestIntertitial4()
    {
        string adUnityId = "YOUR_INTERSTITIAL_AD_UNIT_ID_4";

        if (interstitial4 != null) // id dispositivo
        {
            interstitial4.Destroy();
        }

        interstitial4 = new InterstitialAd(adUnityId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial4.LoadAd(request);
    }

    private void RequestIntertitial5()
    {
        string adUnityId = "YOUR_INTERSTITIAL_AD_UNIT_ID_5";

        if (interstitial5 != null) // id dispositivo
        {
            interstitial5.Destroy();
        }

        interstitial5 = new InterstitialAd(adUnityId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial5.LoadAd(request);
    }

    private void RequestRewardedBasedVideo()
    {
        string adUnityId = "YOUR_REWARDED_AD_UNIT_ID";

        AdRequest request = new AdRequest.Builder().Build();
        // Unlike the interstitials, the rewarded ad is loaded through the shared instance, with
        // the unit id passed on each request.
        this.rewardBaseVideo.LoadAd(request, adUnityId);
    }

    public void ShowInterstitial() //cuando te estrellas una vez
    {
        // If the ad has not finished loading, nothing is shown. Nothing in this class reloads an
        // interstitial after it has been shown.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void ShowInterstitial2()
    {
        if (interstitial2.IsLoaded())
        {
            interstitial2.Show();
        }
    }

    public void ShowInterstitial3()
    {
        if (interstitial3.IsLoaded())
        {
            interstitial3.Show();
        }
    }

    public void ShowInterstitial4()
    {
        if (interstitial4.IsLoaded())
        {
            interstitial4.Show();
        }
    }

    public void ShowInterstitial5()
    {
        if (interstitial5.IsLoaded())
        {
            interstitial5.Show();
        }
    }


    public void ShowRewardBasedVideo()
    {
        if (rewardBaseVideo.IsLoaded())
        {
            rewardBaseVideo.Show();

        }
    }

    /// <summary>
    /// This handler only logs the reward type and amount. No in-game reward is granted here.
    /// </summary>
    public void HandleRewardBaseVideoRewarded(object sender, Reward args)
    {
        string type = args.Type;
        double amount = args.Amount;
        MonoBehaviour.print("HandleRewardBasedVideoRewarded event received for " + amount.ToString() + " " + type);
        Debug.Log("video acabado");
    }

    /// <summary>
    /// The ads are destroyed on disable, but the reward handler is removed only in OnDestroy.
    /// </summary>
    private void OnDisable()
    {
        bannerView.Destroy();
        interstitial.Destroy();
        interstitial2.Destroy();
        interstitial3.Destroy();
        interstitial4.Destroy();
        interstitial5.Destroy();

    }

    private void OnDestroy()
    {
        rewardBaseVideo.OnAdRewarded -= HandleRewardBaseVideoRewarded;
    }
}
