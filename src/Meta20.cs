/*
 * Judges a finish-line crossing on one track against three target times, paying coins and showing
 * tick marks for each target met, and keeps a best time in PlayerPrefs. Start finds the ad manager
 * and the timer by object name and loads saved progress. Update copies the timer value each frame
 * and runs two short delays: one that saves coins after a reward, one that restores the C objects
 * after ResetMeta20. OnTriggerEnter scores a run once, locked by MetaCruzada20 until ResetMeta20
 * clears it, then calls SetHighscore4 and Guardar to record the time.
 */
using UnityEngine;
using UnityEngine.UI;



public class Meta20 : MonoBehaviour {
	
	private GameObject Admob;
    private AdmobManager1 AdmobB;
	/// <summary>
	/// A finish at or below a target meets it; each target is checked on its own, so one run can
	/// meet several.
	/// </summary>
	public float TiempoABatir4o1;
	public float TiempoABatir4o2;
	public float TiempoABatir4o3;
	public GameObject PanelMeta20;
	private GameObject Crn20;
	private Crono20 ElTiempo20; 
	public float TiempoB20;
	public Text TiempoMeta20;
	/// <summary>
	/// Zero while the current run is unscored; OnTriggerEnter sets it to 1 so later trigger entries
	/// are ignored until ResetMeta20.
	/// </summary>
	public int MetaCruzada20;
	public int PassedT4o1;
	public int PassedT4o2;
	public int PassedT4o3;
	public int coins;
	public int PrimaryCoins20;
	public int SecundaryCoins20;
	public int ThirdyCoins20;
	public int ZeroCoins;
	public Text TextCoins20;
	public float TiempoGuardar20;
	public int StartGuardar20;
	/// <summary>
	/// Saved count of runs that met each target; a value of 1 right after the increment marks the
	/// first success, the only one paid with the tier coins.
	/// </summary>
	public int Control4o1;
	public int Control4o2;
	public int Control4o3;
	public GameObject Tick4o1;
	public GameObject Tick4o2;
	public GameObject Tick4o3;
	public GameObject Tick4o1B;
	public GameObject Tick4o2B;
	public GameObject Tick4o3B;
	public Text Highscore4;
	public Text HighscoreB4;
	/// <summary>
	/// Set to 1 by ResetMeta20 and cleared by Update once TimeReset reaches 0.1 seconds.
	/// </summary>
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
	public int ON4;
	/// <summary>
	/// Saved flag: 0 means no best time exists yet, so Start writes the 999999 placeholder; Guardar
	/// sets it to 1.
	/// </summary>
	public int PrimerGuardadoHighscore4;
	public GameObject NoHighscore;
	// Use this for initialization
	void Start () 
	{
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
		// The scene must hold an active object with this name carrying a Crono20, or the
		// GetComponent call below throws.
		Crn20 = GameObject.Find("Linea de Salida20");
		ElTiempo20 = Crn20.GetComponent<Crono20>();
		TiempoB20 = ElTiempo20.Tiempo20;
		// PlayerPrefs.GetInt returns 0 for a key never saved, so a fresh install starts with
		// nothing passed, zero coins and zero counters.
		PassedT4o1 =  PlayerPrefs.GetInt("PassedT4o1");
		PassedT4o2 =  PlayerPrefs.GetInt("PassedT4o2");
		PassedT4o3 =  PlayerPrefs.GetInt("PassedT4o3");
		coins =  PlayerPrefs.GetInt("coins");
		Control4o1 =  PlayerPrefs.GetInt("Control4o1");
		Control4o2 =  PlayerPrefs.GetInt("Control4o2");
		Control4o3 =  PlayerPrefs.GetInt("Control4o3");
		PrimerGuardadoHighscore4 =  PlayerPrefs.GetInt("PrimerGuardadoHighscore4");
		// GetFloat returns 0 for a missing key; the branches below overwrite these labels anyway.
		Highscore4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
		
		HighscoreB4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
		
		if(PassedT4o1 == 1)
		{
			Tick4o1.SetActive(true);
			Tick4o1B.SetActive(true);
		}
		
		if(PassedT4o2 == 1)
		{
			Tick4o2.SetActive(true);
			Tick4o2B.SetActive(true);
		}
		
		if(PassedT4o3 == 1)
		{
			Tick4o3.SetActive(true);
			Tick4o3B.SetActive(true);
		}
		
		
		if(PlayerPrefs.HasKey("Highscore4"))
		{
			Highscore4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
			HighscoreB4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
		}
		
		else
		{
			Highscore4.text = " ";
		}
		
		
		// Before any best time is saved, store 999999 so the first finishing time compares lower
		// and becomes the record; both labels stay blank and NoHighscore shows.
		if(PrimerGuardadoHighscore4 == 0)
		{ 
			PlayerPrefs.SetFloat("Highscore4",999999);
			NoHighscore.SetActive(true);
			Highscore4.text = " ";
			HighscoreB4.text = " ";
		}
		
	
		if(PrimerGuardadoHighscore4 == 1)
		{
			Highscore4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
			HighscoreB4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
			
			NoHighscore.SetActive(false);
			
		}
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// OnTriggerEnter compares the value read here in the most recent Update.
		TiempoB20 = ElTiempo20.Tiempo20;
		
		if(MetaCruzada20 == 0)
		{
			TiempoMeta20.text = " ";
		}
		
		
		if(StartGuardar20 == 1)
		{
			TiempoGuardar20 += Time.deltaTime;
		}
		
		
		// TiempoGuardar20 keeps growing after a reward, so once past 0.1 seconds the coin total is
		// written and shown on every frame from then on.
		if(TiempoGuardar20 >= 0.1)
		{
			
			PlayerPrefs.SetInt("coins", coins); 
			TextCoins20.text = coins.ToString();
		}
		
		
		if(ResetTrack == 1)
		{
			TimeReset += Time.deltaTime;
		}
		
		
		// At 60 frames per second each frame adds about 0.0167, so TimeReset passes 0.1 on about
		// the sixth frame and the block below runs for about five frames.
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
			// Reloads ON4, which ResetMeta20 saved as 0.
			ON4 = PlayerPrefs.GetInt("ON4");
			
		}
		
		
		
	}
	
	
	
	
	//OnTriggerEnter -> Sensor activado porque algo toco el collider 
	//other -> Guarda el objeto del Trigger
	//tag -> Donde tenemos que buscar ( Moto_Meta -> Grupo que tiene la moto para que se detenga el cronometro)
	void OnTriggerEnter(Collider other)
	
	{ 
		if(other.gameObject.tag == "Moto_Meta" && MetaCruzada20 == 0) 
		{
			PanelMeta20.SetActive(true);
			
			// Independent ifs: with targets of 30, 40 and 50, a time of 35 fails the first and
			// meets the other two, paying SecundaryCoins20 and ThirdyCoins20 on their first
			// successes.
			if(TiempoB20 <= TiempoABatir4o1)
			{
				AdmobB.ShowInterstitial();
				PassedT4o1 = 1;
				// Set before coins are added, so the label shows the old total until Update
				// rewrites it after the 0.1-second delay.
				TextCoins20.text = coins.ToString();
				StartGuardar20 = 1;
				Control4o1 = Control4o1 + 1;
				
				PlayerPrefs.SetInt("Control4o1" , Control4o1);
				PlayerPrefs.SetInt("PassedT4o1", PassedT4o1);
				if(Control4o1 == 1)
				{
					
					coins = coins + PrimaryCoins20;
					
				}
				
				if(Control4o1 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			if(TiempoB20 <= TiempoABatir4o2)
			{
				
				PassedT4o2 = 1;
				TextCoins20.text = coins.ToString();
				StartGuardar20 = 1;
				
				Control4o2 = Control4o2 + 1;
				
				PlayerPrefs.SetInt("Control4o2" , Control4o2);
				PlayerPrefs.SetInt("PassedT4o2", PassedT4o2);
				
				
				if(Control4o2 == 1)
				{
					
					coins = coins + SecundaryCoins20;
					
				}
				
				if(Control4o2 > 1)
				{
					
					coins = coins + ZeroCoins;
					
				}
				
			}
			
			if(TiempoB20 <= TiempoABatir4o3)
			{
				PassedT4o3 = 1;
				TextCoins20.text = coins.ToString();
				StartGuardar20 = 1;
				
				Control4o3 = Control4o3 + 1;
				
				PlayerPrefs.SetInt("Control4o3" , Control4o3);
				PlayerPrefs.SetInt("PassedT4o3", PassedT4o3);
				
				if(Control4o3 == 1)
				{
					
					coins = coins + ThirdyCoins20;
					
				}
				
				if(Control4o3 > 1)
				{
					coins = coins + ZeroCoins;
				}
				
				
			}
			
			
			TiempoMeta20.text = TiempoB20.ToString("F");
			MetaCruzada20 = 1;
			
			
			if(PassedT4o1 == 1)
			{
				Tick4o1.SetActive(true);
				Tick4o1B.SetActive(true);
			}
			
			if(PassedT4o2 == 1)
			{
				Tick4o2.SetActive(true);
				Tick4o2B.SetActive(true);
			}
			
			if(PassedT4o3 == 1)
			{
				Tick4o3.SetActive(true);
				Tick4o3B.SetActive(true);
			}
			
			
			// Lower is better: the saved time is replaced only when greater, e.g. 999999 against
			// 42.5 stores 42.5; this runs even when no target is met.
			if(PlayerPrefs.GetFloat("Highscore4") > TiempoB20)
			{
				SetHighscore4();
			}
			
			Highscore4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
			HighscoreB4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
			
			// Marks a real time as saved so the next Start keeps it instead of writing the
			// placeholder.
			if(PrimerGuardadoHighscore4 == 0)
			{
				Guardar ();
			}
			
			
		} 
	} 
	
	
	public void SetHighscore4()
	{
		// Stores without comparing, so callers must check that this time beats the saved one.
		PlayerPrefs.SetFloat("Highscore4",TiempoB20);
		Highscore4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
		HighscoreB4.text = PlayerPrefs.GetFloat("Highscore4").ToString("F");
	}
	
	//Esta función nos sirve para tener un control del Trigger y decir si el contador se debe de ocultar o no
	
	
	
	public void ResetMeta20(string RM20)
	{
		// Reopens scoring and starts the 0.1-second window in which Update restores the C objects;
		// ON4 is saved as 0 before Update reloads it.
		MetaCruzada20 = 0;
		ResetTrack = 1;
		TimeReset = 0;
		
		ON4 = 0;
		PlayerPrefs.SetInt("ON4", ON4);
	}
	
	public void Guardar()
	{
		PrimerGuardadoHighscore4 = 1;
		PlayerPrefs.SetInt("PrimerGuardadoHighscore4", PrimerGuardadoHighscore4);
	}
	
	
	
}
