/*
 * Handles a finish line that only counts a near stop. Entry by an object tagged Moto_Meta
 * registers when Speed, taken from rb, is under 10. The time from Crono4 on "Linea de Salida4" is
 * then compared with TiempoABatir4. A win shows an interstitial and the winner panel, saves the
 * pass and the win count, and awards coins; a loss shows the loser panel. Between crossings
 * MetaCol4 bobs between two heights, and a crossing freezes it until ResetMeta4.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta4 : MonoBehaviour {

	
	public float TiempoABatir4;
	
	public GameObject PanelGanador4;
	public GameObject PanelPerdedor4;
	
	private GameObject Crn4;
	private Crono4 ElTiempo4;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB4=0;

	public Text TiempoMeta4;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada4;
	public int Passed4;
	public int coins;
	public int PrimaryCoins4;
	public int SecundaryCoins4;
	public Text TextCoins4;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar4=0;

	public int StartGuardar4;
	public int Control4;

	public GameObject TextPrimary4;

	public GameObject MetaCol4;
	public float MoverMeta =0;
	public int MoverMetaInt;
	private Vector3 Alto4 = new Vector3(238.6407f,55f,-213.9855f);
	private Vector3 Bajo4 = new Vector3(238.6407f,48.3f,-213.9855f);

	public float Speed;
	public Rigidbody rb;

    private GameObject Admob;
    private AdmobManager1 AdmobB;



	// Use this for initialization
	void Start () {
		
		Crn4=GameObject.Find("Linea de Salida4");
		ElTiempo4=Crn4.GetComponent<Crono4>();
		
		TiempoB4=ElTiempo4.Tiempo4;

		Passed4=PlayerPrefs.GetInt("Passed4");
		coins = PlayerPrefs.GetInt("coins");
		Control4=PlayerPrefs.GetInt("Control4");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB4=ElTiempo4.Tiempo4;

	    if(MetaCruzada4==0)
		{
			TiempoMeta4.text=" ";
			
		}
		
		if(StartGuardar4 ==1){
			TiempoGuardar4 += Time.deltaTime; //TEMPORIZADOR 
			}

			if(TiempoGuardar4>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins4.text = coins.ToString();
        }
		   if(Control4<1){
			TextPrimary4.SetActive(true);
			}
			if(Control4>=1){
			TextPrimary4.SetActive(false);
			}

			// MetaCol4 holds at Alto4 for about 0.2 s, then drops to Bajo4 (same x and z, lower y)
			// from 0.2 s, and the counter wraps after 0.3 s.
			if(MoverMetaInt==0){
				MoverMeta += Time.deltaTime;
			}
			if(MoverMeta<0.1f){
				MetaCol4.transform.position = Alto4;
			}
			if(MoverMeta>0.2f){
				MetaCol4.transform.position = Bajo4;
			}
			if(MoverMeta>0.3f){
				MoverMeta =0;
			}

			// Speed is the body's velocity scaled by 100, so the gate of 10 accepts 0.05 units/s
			// (Speed 5) and rejects 0.2 units/s (Speed 20).
			Speed = rb.velocity.magnitude*100f;
	}

void OnTriggerEnter(Collider other) {
	if(Speed<10){
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada4==0){
	
	if (TiempoB4<=TiempoABatir4){
		AdmobB.ShowInterstitial();
 PanelGanador4.SetActive(true);
 
 Passed4=1;

TextCoins4.text = coins.ToString();

StartGuardar4=1;

Control4=Control4+1;

PlayerPrefs.SetInt("Control4",Control4);


			PlayerPrefs.SetInt("Passed4",Passed4);
			
					
					// The first saved win (Control4 becomes 1) pays PrimaryCoins4, and later wins
					// pay SecundaryCoins4.
					if(Control4==1){
						coins += PrimaryCoins4;
					}
					if(Control4>1){
		  coins += SecundaryCoins4;
		  
					}
			}
		
		if (TiempoB4>TiempoABatir4){
			PanelPerdedor4.SetActive(true);
			}
	
	TiempoMeta4.text=TiempoB4.ToString("F");
	MetaCruzada4=1;
	    // Zeroing MoverMeta while the timer is stopped leaves MetaCol4 parked at Alto4 from the
	    // next Update on.
	    MoverMetaInt=1;
		MoverMeta=0;
	
	}
}
	                                          	}
	public void ResetMeta4(string RM4)
	
	{
	MetaCruzada4 = 0;
	MoverMetaInt=0;

	}
										}
