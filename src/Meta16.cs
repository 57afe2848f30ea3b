/*
 * Finish-line script for run 16. It has no moving goal or speed check, unlike runs 14 and 15, but
 * has a Block16 object that ActivarBlock16 enables. When "Moto_Meta" first enters, the Crono16
 * time found under "Linea de Salida16" is compared with TiempoABatir16. Wins show an interstitial,
 * save Passed16 and Control16 and add coins; losses show PanelPerdedor16. Update writes the shared
 * coin total to PlayerPrefs once the save timer passes 0.1 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta16 : MonoBehaviour {

	public float TiempoABatir16;
	public GameObject PanelGanador16;
	public GameObject PanelPerdedor16;
	private GameObject Crn16;
	private Crono16 ElTiempo16;
	public float TiempoB16;
	public Text TiempoMeta16;
	public int MetaCruzada16;
	public int Passed16;
	public int coins;
	public int PrimaryCoins16;
	public int SecundaryCoins16;
	public Text TextCoins16;
	public float TiempoGuardar16;
	public int StartGuardar16;
	public int Control16;
	public GameObject TextPrimary16;

	public GameObject Block16;
	public int intbolck16;

	private GameObject Admob;
	private AdmobManager1 AdmobB;
	// Use this for initialization
	void Start () {

		Crn16 = GameObject.Find ("Linea de Salida16");
		ElTiempo16 = Crn16.GetComponent<Crono16> ();
		TiempoB16 = ElTiempo16.Tiempo16;

		Passed16 = PlayerPrefs.GetInt ("Passed16");
		coins = PlayerPrefs.GetInt ("coins");
		Control16 = PlayerPrefs.GetInt ("Control16");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();


	}

	// Update is called once per frame
	void Update () {

		TiempoB16 = ElTiempo16.Tiempo16;

		if (MetaCruzada16 == 0) {
			TiempoMeta16.text = " ";
		}

		if (StartGuardar16 == 1) {
			TiempoGuardar16 += Time.deltaTime;
		}
		if (TiempoGuardar16 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins16.text = coins.ToString ();
		}

		if(Control16 < 1) {
			TextPrimary16.SetActive (true);
		}
		if(Control16 >= 1) {
			TextPrimary16.SetActive (false);
		}
		// Nothing in this script clears intbolck16 once set, so Block16 is enabled again on every
		// frame after that.
		if (intbolck16 == 1) {
			Block16.SetActive (true);
		}
	}

	void OnTriggerEnter(Collider other) {

		if(other.gameObject.tag == "Moto_Meta" && MetaCruzada16 == 0) {
			if (TiempoB16 <= TiempoABatir16) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador16.SetActive (true);
				Passed16 = 1;
				TextCoins16.text = coins.ToString ();
				StartGuardar16 = 1;

				Control16 += 1;
				PlayerPrefs.SetInt ("Control16", (Control16));
				PlayerPrefs.SetInt ("Passed16", (Passed16));
				if(Control16 == 1) {
					coins += PrimaryCoins16; 
				}
				if(Control16 > 1) {
					coins += SecundaryCoins16;
				}
			}

			if (TiempoB16 > TiempoABatir16) {
				PanelPerdedor16.SetActive (true);
			}
			TiempoMeta16.text = TiempoB16.ToString ("F");
			MetaCruzada16 = 1;
		}
	}
	public void ResetMeta16(string RM16) {
		MetaCruzada16 = 0;
	}
	/// <summary>
	/// The string argument is unused; only the flag is set here, and Update performs the
	/// activation.
	/// </summary>
	public void ActivarBlock16(string activarBlock16) {
		intbolck16 = 1;
	}
}
