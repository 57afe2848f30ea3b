/*
 * Handles the finish line of a timed run. When an object tagged Moto_Meta enters, it compares the
 * time read each frame from Crono7 on "Linea de Salida7" against TiempoABatir7. A win shows an
 * interstitial and the winner panel, records the pass and the win count in PlayerPrefs and awards
 * coins; a loss shows the loser panel. MetaCruzada7 blocks further crossings until ResetMeta7
 * clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta7 : MonoBehaviour {

	
	public float TiempoABatir7;
	
	public GameObject PanelGanador7;
	public GameObject PanelPerdedor7;
	
	private GameObject Crn7;
	private Crono7 ElTiempo7;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB7=0;

	public Text TiempoMeta7;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada7;
	public int Passed7;
	public int coins;
	public int PrimaryCoins7;
	public int SecundaryCoins7;
	public Text TextCoins7;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar7=0;

	public int StartGuardar7;
	public int Control7;

	public GameObject TextPrimary7;

   private GameObject Admob;
    private AdmobManager1 AdmobB;


	// Use this for initialization
	void Start () {
		
		Crn7=GameObject.Find("Linea de Salida7");
		ElTiempo7=Crn7.GetComponent<Crono7>();
		
		TiempoB7=ElTiempo7.Tiempo7;

		Passed7=PlayerPrefs.GetInt("Passed7");
		coins = PlayerPrefs.GetInt("coins");
		Control7=PlayerPrefs.GetInt("Control7");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB7=ElTiempo7.Tiempo7;

	    if(MetaCruzada7==0)
		{
			TiempoMeta7.text=" ";
			
		}
		
		if(StartGuardar7 ==1){
			TiempoGuardar7 += Time.deltaTime; //TEMPORIZADOR 
			}

			// Once the save timer passes 0.1 s, coins are written to PlayerPrefs and the label is
			// refreshed each frame, so the reward added after OnTriggerEnter sets the label shows
			// up here.
			if(TiempoGuardar7>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins7.text = coins.ToString();
        }
		   if(Control7<1){
			TextPrimary7.SetActive(true);
			}
			if(Control7>=1){
			TextPrimary7.SetActive(false);
			}
	}

void OnTriggerEnter(Collider other) {
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada7==0){
	
	if (TiempoB7<=TiempoABatir7){
		AdmobB.ShowInterstitial();
 PanelGanador7.SetActive(true);
 
 Passed7=1;

TextCoins7.text = coins.ToString();

StartGuardar7=1;

Control7=Control7+1;

PlayerPrefs.SetInt("Control7",Control7);


			PlayerPrefs.SetInt("Passed7",Passed7);
			// Control7 counts wins across sessions: loaded as 0, the first win makes it 1 and pays
			// PrimaryCoins7, and later wins pay SecundaryCoins7.
			if(Control7==1){
						coins += PrimaryCoins7;
					}
			
					if(Control7>1){
		  coins += SecundaryCoins7;
		  
					}
			}
		
		if (TiempoB7>TiempoABatir7){
			PanelPerdedor7.SetActive(true);
			}
	
	TiempoMeta7.text=TiempoB7.ToString("F");
	MetaCruzada7=1;
	
	}
	
	                                          	}
	public void ResetMeta7(string RM7)
	
	{
	MetaCruzada7 = 0;
	}
										}
