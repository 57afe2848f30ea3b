/*
 * Finish logic for run 14 with a moving goal: while the run is open, MetaCol14 is snapped between
 * two fixed positions that differ only in height. A crossing counts only when the speed derived
 * from rb is low. Timing, panels, the interstitial, PlayerPrefs progress and coin rewards follow
 * the other finish scripts. After a crossing the goal stops moving until ResetMeta14, and
 * ActivarBlock makes Update enable Block.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta14 : MonoBehaviour {

	public float TiempoABatir14;
	public GameObject PanelGanador14;
	public GameObject PanelPerdedor14;
	private GameObject Crn14;
	private Crono14 ElTiempo14;
	public float TiempoB14;
	public Text TiempoMeta14;
	public int MetaCruzada14;
	public int Passed14;
	public int coins;
	public int PrimaryCoins14;
	public int SecundaryCoins14;
	public Text TextCoins14;
	public float TiempoGuardar14;
	public int StartGuardar14;
	public int Control14;
	public GameObject TextPrimary14;

	public GameObject MetaCol14;
	public float MoverMeta;
	public int MoverMetaInt;
	public float Speed;
	public Rigidbody rb;
	public GameObject Block;
	public int intbolck;
	private Vector3 Alto14 = new Vector3(238.6407f, 55, -213.9855f);
	private Vector3 Bajo14 = new Vector3(238.6407f, 48.3f, -213.9855f);

	private GameObject Admob;
	private AdmobManager1 AdmobB;
	// Use this for initialization
	void Start () {

		Crn14 = GameObject.Find ("Linea de Salida14");
		ElTiempo14 = Crn14.GetComponent<Crono14> ();
		TiempoB14 = ElTiempo14.Tiempo14;

		Passed14 = PlayerPrefs.GetInt ("Passed14");
		coins = PlayerPrefs.GetInt ("coins");
		Control14 = PlayerPrefs.GetInt ("Control14");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();


	}
	
	// Update is called once per frame
	void Update () {

		TiempoB14 = ElTiempo14.Tiempo14;

		if (MetaCruzada14 == 0) {
			TiempoMeta14.text = " ";
		}

		if (StartGuardar14 == 1) {
			TiempoGuardar14 += Time.deltaTime;
		}
		if (TiempoGuardar14 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins14.text = coins.ToString ();
		}

		if(Control14 < 1) {
			TextPrimary14.SetActive (true);
		}
		if(Control14 >= 1) {
			TextPrimary14.SetActive (false);
		}
		//MOTION META
		if(MoverMetaInt == 0) {
			MoverMeta += Time.deltaTime;
		}
		// MoverMeta cycles about every 0.3 s. Below 0.1 the goal is at Alto14, above 0.2 it is at
		// Bajo14, and between them it keeps its last position. Above 0.3 the timer restarts from
		// 0.
		if (MoverMeta < 0.1) {
			MetaCol14.transform.position = Alto14;
		}
		if (MoverMeta > 0.2) {
			MetaCol14.transform.position = Bajo14;
		}	
		if (MoverMeta > 0.3) {
			MoverMeta = 0;
		}

		// Scaled by 100, so the Speed < 10 check in OnTriggerEnter accepts a crossing only while
		// rb moves slower than 0.1 units per second.
		Speed = rb.velocity.magnitude * 100;
		if (intbolck == 1) {
			Block.SetActive (true);
		}
	}

	void OnTriggerEnter(Collider other) {

		if(Speed < 10) {
			if (other.gameObject.tag == "Moto_Meta" && MetaCruzada14 == 0) {
				if (TiempoB14 <= TiempoABatir14) {
					AdmobB.ShowInterstitial (); // Admob fucntion
					PanelGanador14.SetActive (true);
					Passed14 = 1;
					TextCoins14.text = coins.ToString ();
					StartGuardar14 = 1;

					Control14 += 1;
					PlayerPrefs.SetInt ("Control14", (Control14));
					PlayerPrefs.SetInt ("Passed14", (Passed14));
					if(Control14 == 1) {
						coins += PrimaryCoins14; 
					}
					if(Control14 > 1) {
						coins += SecundaryCoins14;
					}
				}

				if (TiempoB14 > TiempoABatir14) {
					PanelPerdedor14.SetActive (true);
				}
				TiempoMeta14.text = TiempoB14.ToString ("F");
				MetaCruzada14 = 1;
				// Freezing the timer at 0 keeps the goal at Alto14 until ResetMeta14 restarts its
				// motion.
				MoverMetaInt = 1;
				MoverMeta = 0;
			}
		}
	}
	public void ResetMeta14(string RM14) {
		MetaCruzada14 = 0;
		MoverMetaInt = 0;
	}
	public void ActivarBlock(string activarBlock14) {
		intbolck = 1;
	}
}
