/*
 * Handles a finish line that only counts a near stop. Entry by an object tagged Moto_Meta
 * registers when Speed, taken from rb, is under 10. The time from Crono6 on "Linea de Salida6" is
 * then compared with TiempoABatir6. A win shows an interstitial and the winner panel, saves the
 * pass and the win count, and awards coins; a loss shows the loser panel. Between crossings
 * MetaCol6 bobs between two heights, and a crossing freezes it until ResetMeta6.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta6 : MonoBehaviour {

	
	public float TiempoABatir6;
	
	public GameObject PanelGanador6;
	public GameObject PanelPerdedor6;
	
	private GameObject Crn6;
	private Crono6 ElTiempo6;
	
	//TIEMPO QUE SE TARDA EN BATIR UNA META
	public float TiempoB6=0;

	public Text TiempoMeta6;


	//PARAR EL CONTRELOR DE TIEMPO
	public int MetaCruzada6;
	public int Passed6;
	public int coins;
	public int PrimaryCoins6;
	public int SecundaryCoins6;
	public Text TextCoins6;

	
	// TEMPORIZADOR PARA GUARDAR MONEDAS EN PLAYER PRESS
	public float TiempoGuardar6=0;

	public int StartGuardar6;
	public int Control6;

	public GameObject TextPrimary6;

	public GameObject MetaCol6;
	public float MoverMeta =0;
	public int MoverMetaInt;
	private Vector3 Alto6 = new Vector3(607.8639f,15f,582.5411f);
	private Vector3 Bajo6 = new Vector3(607.8639f,5.390015f,582.5411f);

	public float Speed;
	public Rigidbody rb;
    private GameObject Admob;
    private AdmobManager1 AdmobB;


	// Use this for initialization
	void Start () {
		
		Crn6=GameObject.Find("Linea de Salida6");
		ElTiempo6=Crn6.GetComponent<Crono6>();
		
		TiempoB6=ElTiempo6.Tiempo6;

		Passed6=PlayerPrefs.GetInt("Passed6");
		coins = PlayerPrefs.GetInt("coins");
		Control6=PlayerPrefs.GetInt("Control6");

		 Admob = GameObject.Find("ADS");

        AdmobB = Admob.GetComponent<AdmobManager1>();
	}
	
	// Update is called once per frame
	void Update () {
		TiempoB6=ElTiempo6.Tiempo6;

	    if(MetaCruzada6==0)
		{
			TiempoMeta6.text=" ";
			
		}
		
		if(StartGuardar6 ==1){
			TiempoGuardar6 += Time.deltaTime; //TEMPORIZADOR 
			}

			if(TiempoGuardar6>=0.1f){
        PlayerPrefs.SetInt("coins",coins);
        TextCoins6.text = coins.ToString();
        }
		   if(Control6<1){
			TextPrimary6.SetActive(true);
			}
			if(Control6>=1){
			TextPrimary6.SetActive(false);
			}
			// MetaCol6 holds at Alto6 for about 0.2 s, then drops to Bajo6 (same x and z, lower y)
			// from 0.2 s, and the counter wraps after 0.3 s.
			if(MoverMetaInt==0){
				MoverMeta += Time.deltaTime;
			}
			if(MoverMeta<0.1f){
				MetaCol6.transform.position = Alto6;
			}
			if(MoverMeta>0.2f){
				MetaCol6.transform.position = Bajo6;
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
	
if(other.gameObject.tag =="Moto_Meta" && MetaCruzada6==0){
	
	if (TiempoB6<=TiempoABatir6){
		AdmobB.ShowInterstitial();
 PanelGanador6.SetActive(true);
 
 Passed6=1;

TextCoins6.text = coins.ToString();

StartGuardar6=1;

Control6=Control6+1;

PlayerPrefs.SetInt("Control6",Control6);


			PlayerPrefs.SetInt("Passed6",Passed6);
			
					
					// The first saved win (Control6 becomes 1) pays PrimaryCoins6, and later wins
					// pay SecundaryCoins6.
					if(Control6==1){
						coins += PrimaryCoins6;
					}
					if(Control6>1){
		  coins += SecundaryCoins6;
		  
					}
			}
		
		if (TiempoB6>TiempoABatir6){
			PanelPerdedor6.SetActive(true);
			}
	
	TiempoMeta6.text=TiempoB6.ToString("F");
	MetaCruzada6=1;
	        // Zeroing MoverMeta while the timer is stopped leaves MetaCol6 parked at Alto6 from
	        // the next Update on.
	        MoverMetaInt=1;
		MoverMeta=0;
	
	}
}
	                                          	}
	public void ResetMeta6(string RM6)
	
	{
	MetaCruzada6 = 0;
	MoverMetaInt=0;
	}
										}
