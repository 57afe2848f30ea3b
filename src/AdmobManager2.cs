using UnityEngine;
using GoogleMobileAds.Api;
using System;

//el AdmobManager2 y MagicCoins-> gestiona las monedas del juego y que aparece el anuncio para ver un video (el de ganar 250 monedas)

public class AdmobManager2 : MonoBehaviour // gestiona los coins
{
    /// <summary>
    /// This is the same singleton AdmobManager1 uses, so both classes' OnAdRewarded handlers run on
    /// a reward.
    /// </summary>
    private RewardBasedVideoAd rewardBaseVideo;
    public int coins;
    public int Save;
    public float FSave;
    private GameObject MCoins;
    private MagicCoins MagicCB;


    private void Awake()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.SetiOSAppPauseOnBackground(true);
        MobileAds.Initialize(appId);

        rewardBaseVideo = RewardBasedVideoAd.Instance;
        rewardBaseVideo.OnAdRewarded += HandleRewardBaseVideoRewarded;

    }

    private void Start()
    {
        RequestRewardedBasedVideo();

        //Monedas
        coins = PlayerPrefs.GetInt("coins");
        // Needs a scene object named "MagicCoins" carrying a MagicCoins component.
        MCoins = GameObject.Find("MagicCoins");
        MagicCB = MCoins.GetComponent<MagicCoins>();
    }

    private void RequestRewardedBasedVideo()
    {
        string adUnityId = "YOUR_REWARDED_AD_UNIT_ID";

        AdRequest request = new AdRequest.Builder().Build();
        this.rewardBaseVideo.LoadAd(request, adUnityId);
    }


    public void ShowRewardBasedVideo() // cuando le das a ver el anuncio del boton de ganar 250 monedas
    {
        if (rewardBaseVideo.IsLoaded())
        {
            rewardBaseVideo.Show();
            
        }
    }

    public void HandleRewardBaseVideoRewarded(object sender, Reward args) // lo que calculas al final del anuncio
    {
        // The 250 coins are added only when the video has been watched to its end.
        Save = 1;
        coins = coins + 250; //cantidad de monedas ganadas al final del video
        string type = args.Type;
        double amount = args.Amount;
        MonoBehaviour.print("HandleRewardBasedVideoRewarded event received for " + amount.ToString() + " " + type);
        Debug.Log("video acabado");
    }

    
    private void Update()
    {
        if(Save==1)
        {
            FSave += Time.deltaTime;
           
        }

        // Once Save is set, coins are written after FSave reaches 0.1 s, about six frames at 60
        // fps.
        if (FSave >= 0.1f)
        {
            Save = 0;
            FSave = 0f;
            PlayerPrefs.SetInt("coins", coins); //guardas las monedas
            MagicCB.inicio();


        }

        // inicio runs every frame, whether or not a save happened.
        MagicCB.inicio();
    }

    private void OnDestroy()
    {
        rewardBaseVideo.OnAdRewarded -= HandleRewardBaseVideoRewarded;
    }

    
}
