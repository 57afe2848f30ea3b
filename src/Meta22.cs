/*
 * Handles the finish line of one track: on the first qualifying crossing of a run it compares the
 * timer value with three target times, grants coins and ticks per target met, and keeps the lowest
 * time in PlayerPrefs. Start finds the ad manager and timer by object name and loads saved passes,
 * coins, per-target counters and the best-time flag. Update mirrors the timer, saves coins once a
 * reward delay passes, and for about 0.1 seconds after ResetMeta22 turns C0 on and C1 to C17 off.
 * MetaCruzada22 keeps OnTriggerEnter to one scoring per run, and SetHighscore6 and Guardar record
 * the time.
 */
using UnityEngine;
using UnityEngine.UI;



public class Meta22 : MonoBehaviour {
	
	private GameObject Admob;
    private AdmobManager1 AdmobB;
    /// <summary>
    /// Target times; meeting one means finishing at or below it, and the three are tested
    /// separately.
    /// </summary>
    public float TiempoABatir6o1;
	public float TiempoABatir6o2;
	public float TiempoABatir6o3;
	public GameObject PanelMeta22;
	private GameObject Crn22;
	private Crono22 ElTiempo22; 
	public float TiempoB22;
	public Text TiempoMeta22;
	/// <summary>
	/// Set to 1 when a crossing is scored; only ResetMeta22 returns it to 0, so repeated trigger
	/// entries in one run do nothing.
	/// </summary>
	public int MetaCruzada22;
	public int PassedT6o1;
	public int PassedT6o2;
	public int PassedT6o3;
	public int coins;
	public int PrimaryCoins22;
	public int SecundaryCoins22;
	public int ThirdyCoins22;
	/// <summary>
	/// Reward used for every success after the first on a given target.
	/// </summary>
	public int ZeroCoins;
	public Text TextCoins22;
	public float TiempoGuardar22;
	/// <summary>
	/// Becomes 1 on any reward and starts TiempoGuardar22 counting in Update.
	/// </summary>
	public int StartGuardar22;
	/// <summary>
	/// Saved success count per target; equal to 1 right after the increment only on the first
	/// success, which pays the tier reward.
	/// </summary>
	public int Control6o1;
	public int Control6o2;
	public int Control6o3;
	public GameObject Tick6o1;
	public GameObject Tick6o2;
	public GameObject Tick6o3;
	public GameObject Tick6o1B;
	public GameObject Tick6o2B;
	public GameObject Tick6o3B;
	public Text Highscore6;
	public Text HighscoreB6;
	public int ResetTrack;
	public int  StartReset;
	public float TimeReset;
	/// <summary>
	/// Objects reset by Update after ResetMeta22: C0 is turned on, C1 to C17 off.
	/// </summary>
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
	public GameObject C11;
	public GameObject C12;
	public GameObject C13;
	public GameObject C14;
	public GameObject C15;
	public GameObject C16;
	public GameObject C17;
	public int ON6;
    /// <summary>
    /// Saved flag: 0 makes Start write the 999999 placeholder record; Guardar sets it to 1 on the
    /// first scored finish.
    /// </summary>
    public int PrimerGuardadoHighscore6;
	public GameObject NoHighscore;
	// Use this for initialization
	void Start () 
	{
		Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
        // The scene needs an active object of this name with a Crono22 component, or the next line
        // throws.
        Crn22 = GameObject.Find("Linea de Salida22");
		ElTiempo22 = Crn22.GetComponent<Crono22>();
		TiempoB22 = ElTiempo22.Tiempo22;
		// PlayerPrefs.GetInt yields 0 for keys never saved, so a new player has no ticks, coins or
		// counts.
		PassedT6o1 =  PlayerPrefs.GetInt("PassedT6o1");
		PassedT6o2 =  PlayerPrefs.GetInt("PassedT6o2");
		PassedT6o3 =  PlayerPrefs.GetInt("PassedT6o3");
		coins =  PlayerPrefs.GetInt("coins");
		Control6o1 =  PlayerPrefs.GetInt("Control6o1");
		Control6o2 =  PlayerPrefs.GetInt("Control6o2");
		Control6o3 =  PlayerPrefs.GetInt("Control6o3");
		PrimerGuardadoHighscore6 =  PlayerPrefs.GetInt("PrimerGuardadoHighscore6");
		Highscore6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
		HighscoreB6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
		
		
		
		if(PassedT6o1 == 1)
		{
			Tick6o1.SetActive(true);
			Tick6o1B.SetActive(true);
		}
		
		if(PassedT6o2 == 1)
		{
			Tick6o2.SetActive(true);
			Tick6o2B.SetActive(true);
		}
		
		if(PassedT6o3 == 1)
		{
			Tick6o3.SetActive(true);
			Tick6o3B.SetActive(true);
		}
		
		if(PlayerPrefs.HasKey("Highscore6"))
		{
			
			Highscore6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
			HighscoreB6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
		}
		
		else
		{
			Highscore6.text = " ";
		}
		
		
		
		// Without a saved record, 999999 is stored so the first real time is lower and takes its
		// place; labels stay blank and NoHighscore appears.
		if(PrimerGuardadoHighscore6 == 0)
		{ 
			PlayerPrefs.SetFloat("Highscore6",999999);
			NoHighscore.SetActive(true);
			Highscore6.text = " ";
			HighscoreB6.text = " ";
		}
		
		if(PrimerGuardadoHighscore6 == 1)
		{
			Highscore6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
			HighscoreB6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
			
			NoHighscore.SetActive(false);
			
		}
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// OnTriggerEnter compares the value read here in the most recent Update.
		TiempoB22 = ElTiempo22.Tiempo22;
		
		if(MetaCruzada22 == 0)
		{
			TiempoMeta22.text = " ";
		}
		
		
		if(StartGuardar22 == 1)
		{
			TiempoGuardar22 += Time.deltaTime;
		}
		
		
		// After the first reward the accumulator only grows, so from 0.1 seconds on the coin total
		// is saved and redrawn every frame.
		if(TiempoGuardar22 >= 0.1)
		{
			
			PlayerPrefs.SetInt("coins", coins); 
			TextCoins22.text = coins.ToString();
		}
		
		
		if(ResetTrack == 1)
		{
			TimeReset += Time.deltaTime;
		}
		
		
		// Example at 50 frames per second: each frame adds 0.02, so about five frames reach 0.1
		// and the block below runs for about four of them.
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
            C11.SetActive(false);
            C12.SetActive(false);
            C13.SetActive(false);
            C14.SetActive(false);
            C15.SetActive(false);
            C16.SetActive(false);
            C17.SetActive(false);
            // Reads back the 0 that ResetMeta22 saved under ON6.
            ON6 = PlayerPrefs.GetInt("ON6");
			
		}
		
		
		
	}
	
	
	
	
	//OnTriggerEnter -> Sensor activado porque algo toco el collider 
	//other -> Guarda el objeto del Trigger
	//tag -> Donde tenemos que buscar ( Moto_Meta -> Grupo que tiene la moto para que se detenga el cronometro)
	void OnTriggerEnter(Collider other)
	
	{ 
		if(other.gameObject.tag == "Moto_Meta" && MetaCruzada22 == 0) 
		{
			PanelMeta22.SetActive(true);
			
			// Separate ifs per target: with targets 60, 70 and 80 a time of 65 meets the second
			// and third, adding SecundaryCoins22 and ThirdyCoins22 if both are first successes;
			// the ad shows only for the first target.
			if(TiempoB22 <= TiempoABatir6o1)
			{
                AdmobB.ShowInterstitial();
                PassedT6o1 = 1;
				// Shows the total before this reward is added; Update brings the label up to date
				// after the 0.1-second delay.
				TextCoins22.text = coins.ToString();
				StartGuardar22 = 1;
				Control6o1 = Control6o1 + 1;
				
				PlayerPrefs.SetInt("Control6o1" , Control6o1);
				PlayerPrefs.SetInt("PassedT6o1", PassedT6o1);
				if(Control6o1 == 1)
				{
					
					coins = coins + PrimaryCoins22;
					
				}
				
				if(Control6o1 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			if(TiempoB22 <= TiempoABatir6o2)
			{
				
				PassedT6o2 = 1;
				TextCoins22.text = coins.ToString();
				StartGuardar22 = 1;
				
				Control6o2 = Control6o2 + 1;
				
				PlayerPrefs.SetInt("Control6o2" , Control6o2);
				PlayerPrefs.SetInt("PassedT6o2", PassedT6o2);
				
				
				if(Control6o2 == 1)
				{
					
					coins = coins + SecundaryCoins22;
					
				}
				
				if(Control6o2 > 1)
				{
					
					coins = coins + ZeroCoins;
					
				}
				
			}
			
			if(TiempoB22 <= TiempoABatir6o3)
			{
				PassedT6o3 = 1;
				TextCoins22.text = coins.ToString();
				StartGuardar22 = 1;
				
				Control6o3 = Control6o3 + 1;
				
				PlayerPrefs.SetInt("Control6o3" , Control6o3);
				PlayerPrefs.SetInt("PassedT6o3", PassedT6o3);
				
				if(Control6o3 == 1)
				{
					
					coins = coins + ThirdyCoins22;
					
				}
				
				if(Control6o3 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			
			TiempoMeta22.text = TiempoB22.ToString("F");
			MetaCruzada22 = 1;
			
			
			if(PassedT6o1 == 1)
			{
				Tick6o1.SetActive(true);
				Tick6o1B.SetActive(true);
			}
			
			if(PassedT6o2 == 1)
			{
				Tick6o2.SetActive(true);
				Tick6o2B.SetActive(true);
			}
			
			if(PassedT6o3 == 1)
			{
				Tick6o3.SetActive(true);
				Tick6o3B.SetActive(true);
			}
			
			
			// Lower is better: 999999 against 58.4 stores 58.4, while 55.0 against 58.4 is kept;
			// this runs even if no target is met.
			if(PlayerPrefs.GetFloat("Highscore6") > TiempoB22)
			{
				SetHighscore6();
			}
			
			Highscore6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
			HighscoreB6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
			
			// After the first scored finish the flag is saved, so Start stops overwriting the
			// record with the placeholder.
			if(PrimerGuardadoHighscore6 == 0)
			{
				Guardar ();
			}
			
			
		} 
	} 
	
	
	public void SetHighscore6()
	{
		// No comparison here; OnTriggerEnter checks that the time beats the saved one before
		// calling.
		PlayerPrefs.SetFloat("Highscore6",TiempoB22);
		Highscore6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
		HighscoreB6.text = PlayerPrefs.GetFloat("Highscore6").ToString("F");
	}
	
	//Esta función nos sirve para tener un control del Trigger y decir si el contador se debe de ocultar o no
	
	
	
	public void ResetMeta22(string RM22)
	{
		// Unlocks scoring for the next run and opens the 0.1-second window in which Update
		// restores the C objects.
		MetaCruzada22 = 0;
		ResetTrack = 1;
		TimeReset = 0;
		
		ON6 = 0;
		// Saved as 0 so the reload in Update reads 0.
		PlayerPrefs.SetInt("ON6", ON6);
	}
	
	public void Guardar()
	{
		PrimerGuardadoHighscore6 = 1;
		PlayerPrefs.SetInt("PrimerGuardadoHighscore6", PrimerGuardadoHighscore6);
	}
	
	
	
}
