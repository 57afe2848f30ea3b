using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Loads a smart banner at the top of the screen when the object starts, and destroys it with the
/// object.
/// </summary>
public class AdBanner : MonoBehaviour
{
    private BannerView bannerView;
    // Start is called before the first frame update
    private void Start()
    {
        showBannerAd();
    }

    private void showBannerAd()
    {
        string adUnityId = "YOUR_BANNER_AD_UNIT_ID";
        // Marks the simulator and one listed device as test devices.
        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("YOUR_TEST_DEVICE_ID").Build();

        bannerView = new BannerView(adUnityId, AdSize.SmartBanner, AdPosition.Top);
        bannerView.LoadAd(request);
    }

    private void OnDestroy()
    {
        bannerView.Destroy();
    }

   

    // Update is called once per frame
    private void Update()
    {
        
    }
}
