/*
 * Scores a finish-line crossing on one track against three target times, granting coins and tick
 * marks per target met, and stores the best time in PlayerPrefs. Start locates the ad manager and
 * the timer by object name, then loads passes, coin total, per-target counters and the best-time
 * flag. Update mirrors the timer value every frame, saves coins after a short delay once a reward
 * is given, and for about 0.1 seconds after ResetMeta21 puts C0 back on and C1 to C10 off.
 * OnTriggerEnter handles one crossing per run, gated by MetaCruzada21, and records the time
 * through SetHighscore5 and Guardar.
 */
using UnityEngine;
using UnityEngine.UI;



public class Meta21 : MonoBehaviour {
	
	private GameObject Admob;
    private AdmobManager1 AdmobB;
	/// <summary>
	/// Target times compared with the timer value; meeting a target means finishing at or under it.
	/// </summary>
	public float TiempoABatir5o1;
	public float TiempoABatir5o2;
	public float TiempoABatir5o3;
	
	public GameObject PanelMeta21;
	private GameObject Crn21;
	private Crono21 ElTiempo21; 
	public float TiempoB21;
	public Text TiempoMeta21;
	/// <summary>
	/// Per-run lock: 1 after a crossing is scored, reset to 0 only by ResetMeta21.
	/// </summary>
	public int MetaCruzada21;
	public int PassedT5o1;
	public int PassedT5o2;
	public int PassedT5o3;
	public int coins;
	public int PrimaryCoins21;
	public int SecundaryCoins21;
	public int ThirdyCoins21;
	/// <summary>
	/// Paid instead of the tier coins on every success after the first for that target.
	/// </summary>
	public int ZeroCoins;
	public Text TextCoins21;
	public float TiempoGuardar21;
	public int StartGuardar21;
	/// <summary>
	/// Persisted success counts per target; the first success raises a counter from 0 to 1, which
	/// selects the tier reward.
	/// </summary>
	public int Control5o1;
	public int Control5o2;
	public int Control5o3;
	public GameObject Tick5o1;
	public GameObject Tick5o2;
	public GameObject Tick5o3;
	public GameObject Tick5o1B;
	public GameObject Tick5o2B;
	public GameObject Tick5o3B;
	public Text Highscore5;
	public Text HighscoreB5;
	public int ResetTrack;
	public int  StartReset;
	public float TimeReset;
	public GameObject C0;
	public GameObject C1;
	public GameObject C2;
	public GameObject C3;
	public GameObject C4;
	public GameObject C5;
	public GameObject C6;
	public GameObject C7;
	public GameObject C8;
	public GameObject C9;
	public GameObject C10;
	public int ON5;
	/// <summary>
	/// Persisted flag; 0 until the first scored finish, when Guardar sets it to 1.
	/// </summary>
	public int PrimerGuardadoHighscore5;
	public GameObject NoHighscore;
	// Use this for initialization
	void Start () 
	{
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
		// Requires an active scene object with this name that carries a Crono21; otherwise the
		// next line throws.
		Crn21 = GameObject.Find("Linea de Salida21");
		ElTiempo21 = Crn21.GetComponent<Crono21>();
		TiempoB21 = ElTiempo21.Tiempo21;
		// Missing keys read as 0, so on first launch no ticks show and all counters start at zero.
		PassedT5o1 =  PlayerPrefs.GetInt("PassedT5o1");
		PassedT5o2 =  PlayerPrefs.GetInt("PassedT5o2");
		PassedT5o3 =  PlayerPrefs.GetInt("PassedT5o3");
		coins =  PlayerPrefs.GetInt("coins");
		Control5o1 =  PlayerPrefs.GetInt("Control5o1");
		Control5o2 =  PlayerPrefs.GetInt("Control5o2");
		Control5o3 =  PlayerPrefs.GetInt("Control5o3");
		PrimerGuardadoHighscore5 =  PlayerPrefs.GetInt("PrimerGuardadoHighscore5");
		Highscore5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
		HighscoreB5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
		
		
		
		if(PassedT5o1 == 1)
		{
			Tick5o1.SetActive(true);
			Tick5o1B.SetActive(true);
		}
		
		if(PassedT5o2 == 1)
		{
			Tick5o2.SetActive(true);
			Tick5o2B.SetActive(true);
		}
		
		if(PassedT5o3 == 1)
		{
			Tick5o3.SetActive(true);
			Tick5o3B.SetActive(true);
		}
		
		if(PlayerPrefs.HasKey("Highscore5"))
		{
			
			Highscore5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
			HighscoreB5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
		}
		
		else
		{
			Highscore5.text = " ";
		}
		 
		
		
		
		// With no saved record, 999999 is stored so any real finishing time is lower and replaces
		// it on the first crossing.
		if(PrimerGuardadoHighscore5 == 0)
		{ 
			PlayerPrefs.SetFloat("Highscore5",999999);
			NoHighscore.SetActive(true);
			Highscore5.text = " ";
			HighscoreB5.text = " ";
		}
		
		if(PrimerGuardadoHighscore5 == 1)
		{
			Highscore5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
			HighscoreB5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
			
			NoHighscore.SetActive(false);
			
		}
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The trigger handler uses the value read here in the most recent Update.
		TiempoB21 = ElTiempo21.Tiempo21;
		
		if(MetaCruzada21 == 0)
		{
			TiempoMeta21.text = " ";
		}
		
		
		if(StartGuardar21 == 1)
		{
			TiempoGuardar21 += Time.deltaTime;
		}
		
		
		// Once the reward delay passes 0.1 seconds the accumulator is never reset, so coins are
		// saved and shown on every later frame.
		if(TiempoGuardar21 >= 0.1)
		{
			
			PlayerPrefs.SetInt("coins", coins); 
			TextCoins21.text = coins.ToString();
		}
		
		
		if(ResetTrack == 1)
		{
			TimeReset += Time.deltaTime;
		}
		
		
		// TimeReset is zeroed only in ResetMeta21; e.g. at 30 frames per second three frames add
		// about 0.1, so the C objects are forced for about two frames.
		if(TimeReset >= 0.1)
		{
			ResetTrack = 0;
		}
		
		
		if(ResetTrack == 1)
		{
			
			C0.SetActive(true);
			C1.SetActive(false);
			C2.SetActive(false);
			C3.SetActive(false);
			C4.SetActive(false);
			C5.SetActive(false);
			C6.SetActive(false);
			C7.SetActive(false);
			C8.SetActive(false);
			C9.SetActive(false);
			C10.SetActive(false);
			// Picks up the 0 that ResetMeta21 saved under ON5.
			ON5 = PlayerPrefs.GetInt("ON5");
			
		}
		
		
		
	}
	
	
	
	
	//OnTriggerEnter -> Sensor activado porque algo toco el collider 
	//other -> Guarda el objeto del Trigger
	//tag -> Donde tenemos que buscar ( Moto_Meta -> Grupo que tiene la moto para que se detenga el cronometro)
	void OnTriggerEnter(Collider other)
	
	{ 
		if(other.gameObject.tag == "Moto_Meta" && MetaCruzada21 == 0) 
		{
			PanelMeta21.SetActive(true);
			
			// Each target has its own if: with targets 20, 25 and 30 and a time of 22, only the
			// second and third are met; the ad plays only when the first is.
			if(TiempoB21 <= TiempoABatir5o1)
			{
                AdmobB.ShowInterstitial();
				PassedT5o1 = 1;
				// The label is written before the reward is added, so it lags the total until the
				// save delay in Update rewrites it.
				TextCoins21.text = coins.ToString();
				StartGuardar21 = 1;
				Control5o1 = Control5o1 + 1;
				
				PlayerPrefs.SetInt("Control5o1" , Control5o1);
				PlayerPrefs.SetInt("PassedT5o1", PassedT5o1);
				if(Control5o1 == 1)
				{
					
					coins = coins + PrimaryCoins21;
					
				}
				
				if(Control5o1 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			if(TiempoB21 <= TiempoABatir5o2)
			{
				
				PassedT5o2 = 1;
				TextCoins21.text = coins.ToString();
				StartGuardar21 = 1;
				
				Control5o2 = Control5o2 + 1;
				
				PlayerPrefs.SetInt("Control5o2" , Control5o2);
				PlayerPrefs.SetInt("PassedT5o2", PassedT5o2);
				
				
				if(Control5o2 == 1)
				{
					
					coins = coins + SecundaryCoins21;
					
				}
				
				if(Control5o2 > 1)
				{
					
					coins = coins + ZeroCoins;
					
				}
				
			}
			
			if(TiempoB21 <= TiempoABatir5o3)
			{
				PassedT5o3 = 1;
				TextCoins21.text = coins.ToString();
				StartGuardar21 = 1;
				
				Control5o3 = Control5o3 + 1;
				
				PlayerPrefs.SetInt("Control5o3" , Control5o3);
				PlayerPrefs.SetInt("PassedT5o3", PassedT5o3);
				
				if(Control5o3 == 1)
				{
					
					coins = coins + ThirdyCoins21;
					
				}
				
				if(Control5o3 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			
			TiempoMeta21.text = TiempoB21.ToString("F");
			MetaCruzada21 = 1;
			
			
			if(PassedT5o1 == 1)
			{
				Tick5o1.SetActive(true);
				Tick5o1B.SetActive(true);
			}
			
			if(PassedT5o2 == 1)
			{
				Tick5o2.SetActive(true);
				Tick5o2B.SetActive(true);
			}
			
			if(PassedT5o3 == 1)
			{
				Tick5o3.SetActive(true);
				Tick5o3B.SetActive(true);
			}
			
			
			// A smaller time wins: 999999 against 31.2 stores 31.2, while 30.0 against 31.2 keeps
			// 30.0; no target needs to be met.
			if(PlayerPrefs.GetFloat("Highscore5") > TiempoB21)
			{
				SetHighscore5();
			}
			
			Highscore5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
			HighscoreB5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
			
			// First scored finish sets the flag, so later Start calls no longer write the
			// placeholder.
			if(PrimerGuardadoHighscore5 == 0)
			{
				Guardar ();
			}
			
			
		} 
	} 
	
	
	public void SetHighscore5()
	{
		// Writes unconditionally; OnTriggerEnter compares before calling it.
		PlayerPrefs.SetFloat("Highscore5",TiempoB21);
		Highscore5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
		HighscoreB5.text = PlayerPrefs.GetFloat("Highscore5").ToString("F");
	}
	
	//Esta función nos sirve para tener un control del Trigger y decir si el contador se debe de ocultar o no
	
	
	
	public void ResetMeta21(string RM21)
	{
		// Unlocks scoring and starts the short window in which Update restores the C objects; ON5
		// is saved as 0 for Update to reload.
		MetaCruzada21 = 0;
		ResetTrack = 1;
		TimeReset = 0;
		
		ON5 = 0;
		PlayerPrefs.SetInt("ON5", ON5);
	}
	
	public void Guardar()
	{
		PrimerGuardadoHighscore5 = 1;
		PlayerPrefs.SetInt("PrimerGuardadoHighscore5", PrimerGuardadoHighscore5);
	}
	
	
	
}
