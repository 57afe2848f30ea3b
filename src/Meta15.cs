/*
 * Finish trigger for run 15, whose goal collider MetaCol15 bobs between a high and a low fixed
 * position while the run is live. A "Moto_Meta" crossing is judged only when Speed, taken from rb
 * each frame, is under 10. The Crono15 time is then compared with TiempoABatir15 to choose the win
 * or lose panel, and wins are saved and rewarded as in the other finish scripts. ResetMeta15
 * re-arms both the latch and the motion, and ActivarBlock15 leads to Block15 being enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta15 : MonoBehaviour {

	public float TiempoABatir15;
	public GameObject PanelGanador15;
	public GameObject PanelPerdedor15;
	private GameObject Crn15;
	private Crono15 ElTiempo15;
	public float TiempoB15;
	public Text TiempoMeta15;
	public int MetaCruzada15;
	public int Passed15;
	public int coins;
	public int PrimaryCoins15;
	public int SecundaryCoins15;
	public Text TextCoins15;
	public float TiempoGuardar15;
	public int StartGuardar15;
	public int Control15;
	public GameObject TextPrimary15;

	public GameObject MetaCol15;
	public float MoverMeta;
	public int MoverMetaInt;
	public float Speed;
	public Rigidbody rb;
	public GameObject Block15;
	public int intbolck15;
	private Vector3 Alto15 = new Vector3(540.6524f, 15, 606.7799f);
	private Vector3 Bajo15 = new Vector3(540.6524f, 5.210014f, 606.7799f);

	private GameObject Admob;
	private AdmobManager1 AdmobB;
	// Use this for initialization
	void Start () {

		Crn15 = GameObject.Find ("Linea de Salida15");
		ElTiempo15 = Crn15.GetComponent<Crono15> ();
		TiempoB15 = ElTiempo15.Tiempo15;

		Passed15 = PlayerPrefs.GetInt ("Passed15");
		coins = PlayerPrefs.GetInt ("coins");
		Control15 = PlayerPrefs.GetInt ("Control15");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();


	}

	// Update is called once per frame
	void Update () {

		TiempoB15 = ElTiempo15.Tiempo15;

		if (MetaCruzada15 == 0) {
			TiempoMeta15.text = " ";
		}

		if (StartGuardar15 == 1) {
			TiempoGuardar15 += Time.deltaTime;
		}
		if (TiempoGuardar15 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins15.text = coins.ToString ();
		}

		if(Control15 < 1) {
			TextPrimary15.SetActive (true);
		}
		if(Control15 >= 1) {
			TextPrimary15.SetActive (false);
		}
		//MOTION META
		if(MoverMetaInt == 0) {
			// The cycle timer advances only while MoverMetaInt is 0, so the goal moves until a
			// crossing and freezes after it.
			MoverMeta += Time.deltaTime;
		}
		if (MoverMeta < 0.1) {
			MetaCol15.transform.position = Alto15;
		}
		// Between 0.1 and 0.2 s neither branch fires, so the goal holds Alto15 for about two
		// thirds of each 0.3 s cycle before dropping to Bajo15.
		if (MoverMeta > 0.2) {
			MetaCol15.transform.position = Bajo15;
		}	
		if (MoverMeta > 0.3) {
			MoverMeta = 0;
		}

		Speed = rb.velocity.magnitude * 100;
		if (intbolck15 == 1) {
			Block15.SetActive (true);
		}
	}

	void OnTriggerEnter(Collider other) {

		// Speed is velocity magnitude times 100, so 10 corresponds to 0.1 units per second; faster
		// entries are ignored and do not set the latch.
		if(Speed < 10) {
			if (other.gameObject.tag == "Moto_Meta" && MetaCruzada15 == 0) {
				if (TiempoB15 <= TiempoABatir15) {
					AdmobB.ShowInterstitial (); // Admob fucntion
					PanelGanador15.SetActive (true);
					Passed15 = 1;
					TextCoins15.text = coins.ToString ();
					StartGuardar15 = 1;

					Control15 += 1;
					PlayerPrefs.SetInt ("Control15", (Control15));
					PlayerPrefs.SetInt ("Passed15", (Passed15));
					if(Control15 == 1) {
						coins += PrimaryCoins15; 
					}
					if(Control15 > 1) {
						coins += SecundaryCoins15;
					}
				}

				if (TiempoB15 > TiempoABatir15) {
					PanelPerdedor15.SetActive (true);
				}
				TiempoMeta15.text = TiempoB15.ToString ("F");
				MetaCruzada15 = 1;
				MoverMetaInt = 1;
				MoverMeta = 0;
			}
		}
	}
	public void ResetMeta15(string RM15) {
		MetaCruzada15 = 0;
		MoverMetaInt = 0;
	}
	public void ActivarBlock15(string activarBlock15) {
		intbolck15 = 1;
	}
}
