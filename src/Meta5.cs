/*
 * Handles a finish line that only counts a near stop. Entry by an object tagged Moto_Meta
 * registers when Speed, taken from rb, is under 10. The time from Crono5 on "Linea de Salida5" is
 * then compared with TiempoABatir5. A win shows an interstitial and the winner panel, saves the
 * pass and the win count, and awards coins; a loss shows the loser panel. Between crossings
 * MetaCol5 bobs between two heights, and a crossing freezes it until ResetMeta5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta5 : MonoBehaviour {

	
	public float TiempoABatir5;
	
	public GameObject PanelGanador5;
	public GameObject PanelPerdedor5;
	
	private GameObject Crn5;
	private Crono5 ElTiempo5;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB5=0;

	public Text TiempoMeta5;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada5;
	public int Passed5;
	public int coins;
	public int PrimaryCoins5;
	public int SecundaryCoins5;
	public Text TextCoins5;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar5=0;

	public int StartGuardar5;
	public int Control5;

	public GameObject TextPrimary5;

	public GameObject MetaCol5;
	public float MoverMeta5 =0;
	public int MoverMetaInt5;
	private Vector3 Alto5 = new Vector3(303.65f,45f,-900.9637f);
	private Vector3 Bajo5 = new Vector3(303.65f,38.23f,-900.9637f);

	public float Speed;
	public Rigidbody rb;

    private GameObject Admob;
    private AdmobManager1 AdmobB;


	// Use this for initialization
	void Start () {
		
		Crn5=GameObject.Find("Linea de Salida5");
		ElTiempo5=Crn5.GetComponent<Crono5>();
		
		TiempoB5=ElTiempo5.Tiempo5;

		Passed5=PlayerPrefs.GetInt("Passed5");
		coins = PlayerPrefs.GetInt("coins");
		Control5=PlayerPrefs.GetInt("Control5");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB5=ElTiempo5.Tiempo5;

	    if(MetaCruzada5==0)
		{
			TiempoMeta5.text=" ";
			
		}
		
		if(StartGuardar5 ==1){
			TiempoGuardar5 += Time.deltaTime; //TEMPORIZADOR 
			}

			if(TiempoGuardar5>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins5.text = coins.ToString();
        }
		   if(Control5<1){
			TextPrimary5.SetActive(true);
			}
			if(Control5>=1){
			TextPrimary5.SetActive(false);
			}

			// MetaCol5 holds at Alto5 for about 0.2 s, then drops to Bajo5 (same x and z, lower y)
			// from 0.2 s, and the counter wraps after 0.3 s.
			if(MoverMetaInt5==0){
				MoverMeta5 += Time.deltaTime;
			}
			if(MoverMeta5<0.1f){
				MetaCol5.transform.position = Alto5;
			}
			if(MoverMeta5>0.2f){
				MetaCol5.transform.position = Bajo5;
			}
			if(MoverMeta5>0.3f){
				MoverMeta5 =0;
			}
			// Speed is the body's velocity scaled by 100, so the gate of 10 accepts 0.05 units/s
			// (Speed 5) and rejects 0.2 units/s (Speed 20).
			Speed = rb.velocity.magnitude*100f;
	}

void OnTriggerEnter(Collider other) {
	if(Speed<10){
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada5==0){
	
	if (TiempoB5<=TiempoABatir5){
		AdmobB.ShowInterstitial();
 PanelGanador5.SetActive(true);
 
 Passed5=1;

TextCoins5.text = coins.ToString();

StartGuardar5=1;

Control5=Control5+1;

PlayerPrefs.SetInt("Control5",Control5);


			PlayerPrefs.SetInt("Passed5",Passed5);
			
					
					// The first saved win (Control5 becomes 1) pays PrimaryCoins5, and later wins
					// pay SecundaryCoins5.
					if(Control5==1){
						coins += PrimaryCoins5;
					}
					if(Control5>1){
		  coins += SecundaryCoins5;
		  
					}
			}
		
		if (TiempoB5>TiempoABatir5){
			PanelPerdedor5.SetActive(true);
			}
	
	TiempoMeta5.text=TiempoB5.ToString("F");
	MetaCruzada5=1;
	    // Zeroing MoverMeta5 while the timer is stopped leaves MetaCol5 parked at Alto5 from the
	    // next Update on.
	    MoverMetaInt5=1;
		MoverMeta5=0;
	
	}
}
	                                          	}
	public void ResetMeta5(string RM5)
	
	{
	MetaCruzada5 = 0;
	MoverMetaInt5=0;
	}
										}
