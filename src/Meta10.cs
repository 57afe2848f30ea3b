/*
 * Judges the finish of run 10 on the first entry of a "Moto_Meta" collider after a reset, checking
 * the time from Crono10 on "Linea de Salida10" against TiempoABatir10. An equal or lower time
 * wins: it shows an interstitial, persists Passed10 and an incremented Control10, and rewards
 * coins. A higher time shows the lose panel. The final time is shown in either case, and Update
 * saves the coin total.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta10 : MonoBehaviour {

	public float TiempoABatir10;
	public GameObject PanelGanador10;
	public GameObject PanelPerdedor10;
	private GameObject Crn10;
	private Crono10 ElTiempo10;
	public float TiempoB10;
	public Text TiempoMeta10;
	public int MetaCruzada10;
	public int Passed10;
	public int coins;
	public int PrimaryCoins10;
	public int SecundaryCoins10;
	public Text TextCoins10;
	public float TiempoGuardar10;
	public int StartGuardar10;
	public int Control10;
	public GameObject TextPrimary10;

	private GameObject Admob;
	private AdmobManager1 AdmobB;

	void Start () {
		Crn10 = GameObject.Find ("Linea de Salida10");
		ElTiempo10 = Crn10.GetComponent<Crono10> ();
		TiempoB10 = ElTiempo10.Tiempo10;

		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts with no wins,
		// no pass and no coins.
		Passed10 = PlayerPrefs.GetInt ("Passed10");
		coins = PlayerPrefs.GetInt ("coins");
		Control10 = PlayerPrefs.GetInt ("Control10");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();
	}
	void Update () {

		TiempoB10 = ElTiempo10.Tiempo10;

		if (MetaCruzada10 == 0) {
			TiempoMeta10.text = " ";
		}

		if (StartGuardar10 == 1) {
			TiempoGuardar10 += Time.deltaTime;

		}
		// After a win this timer passes 0.1 s and stays there, so from then on coins is written
		// and displayed on every frame.
		if (TiempoGuardar10 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins10.text = coins.ToString ();
		}

		if(Control10 < 1) {
			TextPrimary10.SetActive (true);
		}
		if(Control10 >= 1) {
			TextPrimary10.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "Moto_Meta" && MetaCruzada10 == 0) {
			if (TiempoB10 <= TiempoABatir10) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador10.SetActive (true);
				Passed10 = 1;
				TextCoins10.text = coins.ToString ();
				StartGuardar10 = 1;

				Control10 += 1;
				PlayerPrefs.SetInt ("Control10", (Control10));
				PlayerPrefs.SetInt ("Passed10", (Passed10));
				if(Control10 == 1) {
					coins += PrimaryCoins10; 
				}
				if(Control10 > 1) {
					coins += SecundaryCoins10;
				}
			}

			if (TiempoB10 > TiempoABatir10) {
				PanelPerdedor10.SetActive (true);
			}
			TiempoMeta10.text = TiempoB10.ToString ("F");
			MetaCruzada10 = 1;

		}
	}
	public void ResetMeta10(string RM10) {
		MetaCruzada10 = 0;
	}
}
