using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Initializes the Mobile Ads SDK, then creates and loads a bottom banner view kept in a field.
/// </summary>
public class AdBanner2 : MonoBehaviour
{
    private BannerView bannerView;
    // Start is called before the first frame update
    public void Start()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnityId = "YOUR_BANNER_AD_UNIT_ID";

        bannerView = new BannerView(adUnityId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }

    private void OnDestroy()
    {
        bannerView.Destroy();
    }

   

}
