/*
 * Decides the outcome of run 13 at its finish trigger by comparing the Crono13 time with
 * TiempoABatir13. A win shows an interstitial and the win panel, increments and saves Control13
 * and Passed13, and credits PrimaryCoins13 on the first win or SecundaryCoins13 afterwards. A
 * slower time shows the lose panel. Update saves the coin total and toggles TextPrimary13, and
 * ResetMeta13 re-arms the trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta13 : MonoBehaviour {

	public float TiempoABatir13;
	public GameObject PanelGanador13;
	public GameObject PanelPerdedor13;
	private GameObject Crn13;
	private Crono13 ElTiempo13;
	public float TiempoB13;
	public Text TiempoMeta13;
	public int MetaCruzada13;
	public int Passed13;
	public int coins;
	public int PrimaryCoins13;
	public int SecundaryCoins13;
	public Text TextCoins13;
	public float TiempoGuardar13;
	public int StartGuardar13;
	public int Control13;
	public GameObject TextPrimary13;

	private GameObject Admob;
	private AdmobManager1 AdmobB;

	void Start () {
		Crn13 = GameObject.Find ("Linea de Salida13");
		ElTiempo13 = Crn13.GetComponent<Crono13> ();
		TiempoB13 = ElTiempo13.Tiempo13;

		Passed13 = PlayerPrefs.GetInt ("Passed13");
		coins = PlayerPrefs.GetInt ("coins");
		Control13 = PlayerPrefs.GetInt ("Control13");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();
	}
	void Update () {

		TiempoB13 = ElTiempo13.Tiempo13;

		// Until a crossing the time label holds a single space, hiding the result while the run is
		// in progress.
		if (MetaCruzada13 == 0) {
			TiempoMeta13.text = " ";
		}

		if (StartGuardar13 == 1) {
			TiempoGuardar13 += Time.deltaTime;

		}
		if (TiempoGuardar13 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins13.text = coins.ToString ();
		}

		if(Control13 < 1) {
			TextPrimary13.SetActive (true);
		}
		if(Control13 >= 1) {
			TextPrimary13.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "Moto_Meta" && MetaCruzada13 == 0) {
			if (TiempoB13 <= TiempoABatir13) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador13.SetActive (true);
				Passed13 = 1;
				TextCoins13.text = coins.ToString ();
				StartGuardar13 = 1;

				Control13 += 1;
				PlayerPrefs.SetInt ("Control13", (Control13));
				PlayerPrefs.SetInt ("Passed13", (Passed13));
				if(Control13 == 1) {
					coins += PrimaryCoins13; 
				}
				if(Control13 > 1) {
					coins += SecundaryCoins13;
				}
			}

			if (TiempoB13 > TiempoABatir13) {
				PanelPerdedor13.SetActive (true);
			}
			TiempoMeta13.text = TiempoB13.ToString ("F");
			// Setting the latch means both the win and lose branches run at most once per crossing
			// until ResetMeta13 is called.
			MetaCruzada13 = 1;

		}
	}
	public void ResetMeta13(string RM13) {
		MetaCruzada13 = 0;
	}
}
