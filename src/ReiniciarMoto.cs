using UnityEngine;
using GoogleMobileAds.Api;

// todo lo que tenga que ver con el botón de reiniciar el juego

public class ReiniciarMoto : MonoBehaviour //Se encarga de reiniciar el juego(la ruta o la escena) cuando le das al botón reintenar
{
    private GameObject ctrlHub;
    private controlHub outsideControls;
	public bool restartBike; // esta variable la cogen varios scripts (Rider, bikeController, controlHub..)
	public int RB; // RB = restart bike,es para que reinicie el juego, ya que en el Update restarBike ya pone a no en cuanto a recibido una vez el "si"
	public float TiempoM; // es solo variable para cronometrar el tiempo
    /// <summary>
    /// Pruebas is read once from PlayerPrefs. 1 counts retries for interstitials, 0 runs the
    /// play-time clock.
    /// </summary>
    public int Pruebas;
    public int reintentos;
    private GameObject Admob;
    private AdmobManager1 AdmobB;
    public float Tiempo;
    public int ReintentosVideo;


   


    void Start()
    {
        ctrlHub = GameObject.Find("gameScenario");
        outsideControls = ctrlHub.GetComponent<controlHub>();
        Pruebas = PlayerPrefs.GetInt("Pruebas");
        this.Admob = GameObject.Find("ADS");
        this.AdmobB = Admob.GetComponent<AdmobManager1>();

        ReintentosVideo = PlayerPrefs.GetInt("ReintentosVideo");
    }

    void Update()
    {

        // While RB is 1, ReintentosVideo is written every frame, which ActivarRewardedVideos reads
        // on its next Start.
        if (RB == 1)
        {
            PlayerPrefs.SetInt("ReintentosVideo", ReintentosVideo);
        }


        if (RB==1) // para que solo lo cuente la primera vez que le das a "reiniciarBike(string restart)"
		{
            TiempoM += Time.deltaTime;
		}

		// restartBike stays true for just over 0.1 s, about seven frames at 60 fps, then returns
		// to false.
		if(TiempoM > 0)
		{
			outsideControls.restartBike = true; //el que afecta realmente , cambiando el valor de controlHub.restartBike de false a true
		}


		// This check comes after the true assignment, so the final frame ends with restartBike
		// false and RB and TiempoM back at 0.
		if(TiempoM > 0.1)
		{
			outsideControls.restartBike = false; // su valor se quedara en falso en la proxima iteración
			TiempoM = 0;
			RB = 0; // ahora el valor de RB = 0 (originalmente serà de 1)
		}


        // reintentos only grows when Pruebas is 1. Values other than 5, 10, 15 and 20 show
        // nothing.
        if(reintentos == 5)
        {
            AdmobB.ShowInterstitial2();
        }
        if (reintentos == 10)
        {
            AdmobB.ShowInterstitial3();
        }
        if (reintentos == 15)
        {
            AdmobB.ShowInterstitial4();
        }
        if (reintentos == 20)
        {
            AdmobB.ShowInterstitial5();
        }

        if (Pruebas == 0)
        {
            Tiempo += Time.deltaTime;
        }

        // The thresholds add up. At 400 s both the 180 and 360 checks pass, so ShowInterstitial
        // and ShowInterstitial2 are both called in that frame.
        if (Tiempo >= 180f) //3min
        {
            AdmobB.ShowInterstitial();
        }
        if (Tiempo >= 360f) //6min
        {
            AdmobB.ShowInterstitial2();
        }
        if (Tiempo >= 540f) //9min
        {
            AdmobB.ShowInterstitial3();
        }
        if (Tiempo >= 720f) //12min
        {
            AdmobB.ShowInterstitial4();
        }
        if (Tiempo >= 900f) //15min
        {
            AdmobB.ShowInterstitial5();
        }






    }

    /// <summary>
    /// Each call adds one to ReintentosVideo. Starting from 0, the 75th restart reaches the
    /// threshold that enables the video button.
    /// </summary>
    public void ReiniciarBike(string restart) // lo tienen que ejecutar en el nombre del botón (Button) "objectName.SendMessage("ReiniciarBike","restart" );"
	{
		RB = 1;
        ReintentosVideo++;


        if (Pruebas == 1)
        {
            reintentos++;
        }

    }


}
