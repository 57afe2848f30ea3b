using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Finish line for a single-target track: a run at or under TiempoABatir2 wins, anything slower
/// shows the losing panel.
/// </summary>
public class Meta2 : MonoBehaviour {
	
	
	
	
	public float TiempoABatir2;
	public GameObject PanelGanador2;
	public GameObject PanelPerdedor2;
	private GameObject Crn2;
	private Crono2 ElTiempo2; 
	public float TiempoB2 ;
	public Text TiempoMeta2;
	public int MetaCruzada2;
	public int Passed2;
	public int coins;
	public int PrimaryCoins2;
	public int SecundaryCoins2;
	public Text TextCoins2;
	public float TiempoGuardar2;
	public int StartGuardar2;
	public int Control2;
	public GameObject TextPrimary2;
    private GameObject Admob;
    private AdmobManager1 AdmobB;

	
	// Use this for initialization
	void Start () 
	{
		Crn2 = GameObject.Find("Linea de Salida2");
		ElTiempo2 = Crn2.GetComponent<Crono2>();
		TiempoB2 = ElTiempo2.Tiempo2;
		Passed2 =  PlayerPrefs.GetInt("Passed2");
		coins =  PlayerPrefs.GetInt("coins");
		Control2 = PlayerPrefs.GetInt("Control2");
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	


	
	
	
	// Update is called once per frame
	void Update () {
		TiempoB2 = ElTiempo2.Tiempo2;
		
		// Until the line is crossed the finish text stays blank, so the running time is not shown
		// early.
		if(MetaCruzada2 == 0)
		{
			TiempoMeta2.text = " ";
		}
		
		
		// StartGuardar2 is set only on a win; TiempoGuardar2 then counts up and is never reset
		// here.
		if(StartGuardar2 == 1)
		{
			TiempoGuardar2 += Time.deltaTime;
		}
		
		
		// Once 0.1 s has passed after a win, coins are written to PlayerPrefs every frame, so the
		// award added after the trigger is saved and shown.
		if(TiempoGuardar2 >= 0.1)
		{
			
			
		PlayerPrefs.SetInt("coins", coins);
		TextCoins2.text = coins.ToString();
		}
		
		
		
		
	
		// Control2 counts winning finishes across sessions; the primary-reward label shows only
		// before the first one.
		if(Control2 < 1)
		{
			TextPrimary2.SetActive(true);
		}
		
		if(Control2 >= 1)
		{
			TextPrimary2.SetActive(false);
		}
		
		
	}
	
	
	
	
	
	
	//OnTriggerEnter -> Sensor activado porque algo toco el collider 
	//other -> Guarda el objeto del Trigger
	//tag -> Donde tenemos que buscar ( Moto_Meta -> Grupo que tiene la moto para que se detenga el cronometro)
	
	void OnTriggerEnter(Collider other) 
	{
		if(other.gameObject.tag == "Moto_Meta" && MetaCruzada2 == 0) 
		{
			// Equal time counts as a win, since the test is less than or equal.
			if(TiempoB2 <= TiempoABatir2)
			{
                AdmobB.ShowInterstitial();
				PanelGanador2.SetActive(true);
				Passed2 = 1;
				TextCoins2.text = coins.ToString();
				StartGuardar2 = 1;
				// Control2 is raised and saved before the coin check, so the first win ever sees 1
				// and pays PrimaryCoins2, and later wins pay SecundaryCoins2.
				Control2 = Control2 + 1;
				PlayerPrefs.SetInt("Control2" , Control2);
				PlayerPrefs.SetInt("Passed2", Passed2);
				
				if(Control2 == 1)
				{
					coins = coins + PrimaryCoins2;
				}
				
				if(Control2 > 1)
				{
					coins = coins + SecundaryCoins2;
				}
				
				
				
				
			}
			
			if(TiempoB2 > TiempoABatir2)
			{
				
				
				PanelPerdedor2.SetActive(true);
			}
			
			// "F" formats with the culture's default decimals, usually two.
			TiempoMeta2.text = TiempoB2.ToString("F");
			MetaCruzada2 = 1;
		} 
	} 
	
	
	
	//Esta función nos sirve para tener un control del Trigger y decir si el contador se debe de ocultar o no
	
	public void ResetMeta2(string RM2)
	{
		MetaCruzada2 = 0;
	}
	
}
