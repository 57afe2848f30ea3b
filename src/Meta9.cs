/*
 * Handles the finish line of a timed run. When an object tagged Moto_Meta enters, it compares the
 * time read each frame from Crono9 on "Linea de Salida9" against TiempoABatir9. A win shows an
 * interstitial and the winner panel, records the pass and the win count in PlayerPrefs and awards
 * coins; a loss shows the loser panel. MetaCruzada9 blocks further crossings until ResetMeta9
 * clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta9 : MonoBehaviour {

	
	public float TiempoABatir9;
	
	public GameObject PanelGanador9;
	public GameObject PanelPerdedor9;
	
	private GameObject Crn9;
	private Crono9 ElTiempo9;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB9=0;

	public Text TiempoMeta9;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada9;
	public int Passed9;
	public int coins;
	public int PrimaryCoins9;
	public int SecundaryCoins9;
	public Text TextCoins9;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar9=0;

	public int StartGuardar9;
	public int Control9;

	public GameObject TextPrimary9;

   private GameObject Admob;
    private AdmobManager1 AdmobB;

	// Use this for initialization
	void Start () {
		
		Crn9=GameObject.Find("Linea de Salida9");
		ElTiempo9=Crn9.GetComponent<Crono9>();
		
		TiempoB9=ElTiempo9.Tiempo9;

		Passed9=PlayerPrefs.GetInt("Passed9");
		coins = PlayerPrefs.GetInt("coins");
		Control9=PlayerPrefs.GetInt("Control9");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB9=ElTiempo9.Tiempo9;

	    if(MetaCruzada9==0)
		{
			TiempoMeta9.text=" ";
			
		}
		
		if(StartGuardar9 ==1){
			TiempoGuardar9 += Time.deltaTime; //TEMPORIZADOR 
			}

			// Once the save timer passes 0.1 s, coins are written to PlayerPrefs and the label is
			// refreshed each frame, so the reward added after OnTriggerEnter sets the label shows
			// up here.
			if(TiempoGuardar9>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins9.text = coins.ToString();
        }
		   if(Control9<1){
			TextPrimary9.SetActive(true);
			}
			if(Control9>=1){
			TextPrimary9.SetActive(false);
			}
	}

void OnTriggerEnter(Collider other) {
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada9==0){
	
	if (TiempoB9<=TiempoABatir9){
		AdmobB.ShowInterstitial();
 PanelGanador9.SetActive(true);
 
 Passed9=1;

TextCoins9.text = coins.ToString();

StartGuardar9=1;

Control9=Control9+1;

PlayerPrefs.SetInt("Control9",Control9);


			PlayerPrefs.SetInt("Passed9",Passed9);
			// Control9 counts wins across sessions: loaded as 0, the first win makes it 1 and pays
			// PrimaryCoins9, and later wins pay SecundaryCoins9.
			if(Control9==1){
						coins += PrimaryCoins9;
					}
			
					if(Control9>1){
		  coins += SecundaryCoins9;
		  
					}
			
			}
		
		if (TiempoB9>TiempoABatir9){
			PanelPerdedor9.SetActive(true);
			}
	
	TiempoMeta9.text=TiempoB9.ToString("F");
	MetaCruzada9=1;
	
	}
	
	                                          	}
	public void ResetMeta9(string RM9)
	
	{
	MetaCruzada9 = 0;
	
	}
										}
