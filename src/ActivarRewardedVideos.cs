/*
 * Turns the Ads button on only once the saved ReintentosVideo count reaches 75. A press of that
 * button resets the count, and the zero is written back to PlayerPrefs about 0.1 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class ActivarRewardedVideos : MonoBehaviour
{
    public int ReintentosVideo;
    public Button Ads;
    public int StartInt;
    public float FSave;

    void Start()
    {
        
        ReintentosVideo = PlayerPrefs.GetInt("ReintentosVideo");

        if (ReintentosVideo >= 75)
        {
            Ads.interactable = true;
        }

        if (ReintentosVideo < 75)
        {
            Ads.interactable = false;
        }
    }

    void Update()
    {
        
        if (ReintentosVideo>=75)
        {
            Ads.interactable = true;
        }

        if (ReintentosVideo < 75)
        {
            Ads.interactable = false;
        }

        if (StartInt == 1)
        {
            FSave += Time.deltaTime;
        }

        // When 0.1 s has built up after ReiniciarReintentos, the zeroed count is saved and
        // StartInt and FSave are cleared, so each press causes a single save.
        if (FSave >= 0.1f)
        {
            PlayerPrefs.SetInt("ReintentosVideo", ReintentosVideo);
            StartInt = 0;
            FSave = 0f;
        }
        
    }

    public void ReiniciarReintentos() //cuando le des al boton de ver el anuncio
    {
        ReintentosVideo = 0;
        StartInt = 1;
    }

   
}
