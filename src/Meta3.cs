/*
 * Handles the finish line of a timed run. When an object tagged Moto_Meta enters, it compares the
 * time read each frame from Crono3 on "Linea de Salida3" against TiempoABatir3. A win shows an
 * interstitial and the winner panel, records the pass and the win count in PlayerPrefs and awards
 * coins; a loss shows the loser panel. MetaCruzada3 blocks further crossings until ResetMeta3
 * clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta3 : MonoBehaviour {

	
	public float TiempoABatir3;
	
	public GameObject PanelGanador3;
	public GameObject PanelPerdedor3;
	
	private GameObject Crn3;
	private Crono3 ElTiempo3;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB3=0;

	public Text TiempoMeta3;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada3;
	public int Passed3;
	public int coins;
	public int PrimaryCoins3;
	public int SecundaryCoins3;
	public Text TextCoins3;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar3=0;

	public int StartGuardar3;
	public int Control3;

	public GameObject TextPrimary3;

   private GameObject Admob;
    private AdmobManager1 AdmobB;

	// Use this for initialization
	void Start () {
		
		Crn3=GameObject.Find("Linea de Salida3");
		ElTiempo3=Crn3.GetComponent<Crono3>();
		
		TiempoB3=ElTiempo3.Tiempo3;

		Passed3=PlayerPrefs.GetInt("Passed3");
		coins = PlayerPrefs.GetInt("coins");
		Control3=PlayerPrefs.GetInt("Control3");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB3=ElTiempo3.Tiempo3;

	    if(MetaCruzada3==0)
		{
			TiempoMeta3.text=" ";
			
		}
		
		if(StartGuardar3 ==1){
			TiempoGuardar3 += Time.deltaTime; //TEMPORIZADOR 
			}

			// Once the save timer passes 0.1 s, coins are written to PlayerPrefs and the label is
			// refreshed each frame, so the reward added after OnTriggerEnter sets the label shows
			// up here.
			if(TiempoGuardar3>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins3.text = coins.ToString();
        }
		   if(Control3<1){
			TextPrimary3.SetActive(true);
			}
			if(Control3>=1){
			TextPrimary3.SetActive(false);
			}
	}

void OnTriggerEnter(Collider other) {
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada3==0){
	
	if (TiempoB3<=TiempoABatir3){
		AdmobB.ShowInterstitial();
 PanelGanador3.SetActive(true);
 
 Passed3=1;

TextCoins3.text = coins.ToString();

StartGuardar3=1;

Control3=Control3+1;

PlayerPrefs.SetInt("Control3",Control3);


			PlayerPrefs.SetInt("Passed3",Passed3);
			
					
					// Control3 counts wins across sessions: loaded as 0, the first win makes it 1
					// and pays PrimaryCoins3, and later wins pay SecundaryCoins3.
					if(Control3==1){
						coins += PrimaryCoins3;
					}
					if(Control3>1){
		  coins += SecundaryCoins3;
		  
					}
			}
		
		if (TiempoB3>TiempoABatir3){
			PanelPerdedor3.SetActive(true);
			}
	
	TiempoMeta3.text=TiempoB3.ToString("F");
	MetaCruzada3=1;
	
	}
	
	                                          	}
	public void ResetMeta3(string RM3)
	
	{
	MetaCruzada3 = 0;
	}
										}
