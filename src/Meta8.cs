/*
 * Handles the finish line of a timed run. When an object tagged Moto_Meta enters, it compares the
 * time read each frame from Crono8 on "Linea de Salida8" against TiempoABatir8. A win shows an
 * interstitial and the winner panel, records the pass and the win count in PlayerPrefs and awards
 * coins; a loss shows the loser panel. MetaCruzada8 blocks further crossings until ResetMeta8
 * clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta8 : MonoBehaviour {

	
	public float TiempoABatir8;
	
	public GameObject PanelGanador8;
	public GameObject PanelPerdedor8;
	
	private GameObject Crn8;
	private Crono8 ElTiempo8;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB8=0;

	public Text TiempoMeta8;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada8;
	public int Passed8;
	public int coins;
	public int PrimaryCoins8;
	public int SecundaryCoins8;
	public Text TextCoins8;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar8=0;

	public int StartGuardar8;
	public int Control8;

	public GameObject TextPrimary8;

   private GameObject Admob;
    private AdmobManager1 AdmobB;



	// Use this for initialization
	void Start () {
		
		Crn8=GameObject.Find("Linea de Salida8");
		ElTiempo8=Crn8.GetComponent<Crono8>();
		
		TiempoB8=ElTiempo8.Tiempo8;

		Passed8=PlayerPrefs.GetInt("Passed8");
		coins = PlayerPrefs.GetInt("coins");
		Control8 =PlayerPrefs.GetInt("Control8");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB8=ElTiempo8.Tiempo8;

	    if(MetaCruzada8==0)
		{
			TiempoMeta8.text=" ";
			
		}
		
		if(StartGuardar8 ==1){
			TiempoGuardar8 += Time.deltaTime; //TEMPORIZADOR 
			}

			// Once the save timer passes 0.1 s, coins are written to PlayerPrefs and the label is
			// refreshed each frame, so the reward added after OnTriggerEnter sets the label shows
			// up here.
			if(TiempoGuardar8>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins8.text = coins.ToString();
        }
		   if(Control8<1){
			TextPrimary8.SetActive(true);
			}
			if(Control8>=1){
			TextPrimary8.SetActive(false);
			}
	}

void OnTriggerEnter(Collider other) {
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada8==0){
	
	if (TiempoB8<=TiempoABatir8){
		AdmobB.ShowInterstitial();
 PanelGanador8.SetActive(true);
 
 Passed8=1;

TextCoins8.text = coins.ToString();

StartGuardar8=1;

Control8=Control8+1;

PlayerPrefs.SetInt("Control8",Control8);


			PlayerPrefs.SetInt("Passed8",Passed8);
			
			// Control8 counts wins across sessions: loaded as 0, the first win makes it 1 and pays
			// PrimaryCoins8, and later wins pay SecundaryCoins8.
			if(Control8==1){
						coins += PrimaryCoins8;
					}
					if(Control8>1){
		  coins += SecundaryCoins8;
		  
					}
			}
		
		if (TiempoB8>TiempoABatir8){
			PanelPerdedor8.SetActive(true);
			}
	
	TiempoMeta8.text=TiempoB8.ToString("F");
	MetaCruzada8=1;
	
	}
	
	                                          	}
	public void ResetMeta8(string RM8)
	
	{
	MetaCruzada8 = 0;
	}
										}
