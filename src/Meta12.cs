/*
 * Finish-line logic for run 12: it reads the running time from Crono12 and decides win or loss on
 * the first qualifying trigger entry. Progress goes to PlayerPrefs under "Passed12", "Control12"
 * and the shared "coins" key. Coins are added in OnTriggerEnter, but Update writes them to
 * PlayerPrefs and the label once StartGuardar12 has run the save timer to 0.1 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta12 : MonoBehaviour {

	public float TiempoABatir12;
	public GameObject PanelGanador12;
	public GameObject PanelPerdedor12;
	private GameObject Crn12;
	private Crono12 ElTiempo12;
	public float TiempoB12;
	public Text TiempoMeta12;
	public int MetaCruzada12;
	public int Passed12;
	public int coins;
	public int PrimaryCoins12;
	public int SecundaryCoins12;
	public Text TextCoins12;
	public float TiempoGuardar12;
	public int StartGuardar12;
	public int Control12;
	public GameObject TextPrimary12;

	private GameObject Admob;
	private AdmobManager1 AdmobB;

	void Start () {
		Crn12 = GameObject.Find ("Linea de Salida12");
		ElTiempo12 = Crn12.GetComponent<Crono12> ();
		TiempoB12 = ElTiempo12.Tiempo12;

		Passed12 = PlayerPrefs.GetInt ("Passed12");
		coins = PlayerPrefs.GetInt ("coins");
		Control12 = PlayerPrefs.GetInt ("Control12");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();
	}
	void Update () {

		TiempoB12 = ElTiempo12.Tiempo12;

		if (MetaCruzada12 == 0) {
			TiempoMeta12.text = " ";
		}

		if (StartGuardar12 == 1) {
			TiempoGuardar12 += Time.deltaTime;

		}
		// The reward is added after TextCoins12 is set in OnTriggerEnter, so only this later
		// refresh shows the new total.
		if (TiempoGuardar12 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins12.text = coins.ToString ();
		}

		if(Control12 < 1) {
			TextPrimary12.SetActive (true);
		}
		if(Control12 >= 1) {
			TextPrimary12.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "Moto_Meta" && MetaCruzada12 == 0) {
			if (TiempoB12 <= TiempoABatir12) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador12.SetActive (true);
				Passed12 = 1;
				TextCoins12.text = coins.ToString ();
				StartGuardar12 = 1;

				// Example: with no prior wins Control12 goes from 0 to 1 and PrimaryCoins12 is
				// added; on a replay it goes from 1 to 2 and SecundaryCoins12 is added.
				Control12 += 1;
				PlayerPrefs.SetInt ("Control12", (Control12));
				PlayerPrefs.SetInt ("Passed12", (Passed12));
				if(Control12 == 1) {
					coins += PrimaryCoins12; 
				}
				if(Control12 > 1) {
					coins += SecundaryCoins12;
				}
			}

			if (TiempoB12 > TiempoABatir12) {
				PanelPerdedor12.SetActive (true);
			}
			TiempoMeta12.text = TiempoB12.ToString ("F");
			MetaCruzada12 = 1;

		}
	}
	public void ResetMeta12(string RM12) {
		MetaCruzada12 = 0;
	}
}
