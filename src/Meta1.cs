/*
 * Ends a timed run when an object tagged "Moto_Meta" enters this trigger. It compares the time
 * read from the Crono on "Linea de Salida" with TiempoABatir and shows a win or lose panel. A win
 * counts in Control1, is saved with Passed1, and adds a reward to the shared "coins" PlayerPrefs
 * key, which Update saves 0.1 s later. MetaCruzada latches one result until ResetMeta.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta1 : MonoBehaviour {

	public float TiempoABatir;
	public GameObject PanelGanador;
	public GameObject PanelPerdedor;
	private GameObject Crn;
	private Crono ElTiempo;
	public float TiempoB;
	public Text TiempoMeta;
	public int MetaCruzada;
	public int Passed1;
	public int coins;
	public int PrimaryCoins;
	public int SecundaryCoins;
	public Text TextCoins;
	public float TiempoGuardar;
	public int StartGuardar;
	public int Control1;
	public GameObject TextPrimary;

	private GameObject Admob;
	private AdmobManager1 AdmobB;

	void Start () {
		Crn = GameObject.Find ("Linea de Salida");
		ElTiempo = Crn.GetComponent<Crono> ();
		TiempoB = ElTiempo.Tiempo;

		Passed1 = PlayerPrefs.GetInt ("Passed1");
		coins = PlayerPrefs.GetInt ("coins");
		Control1 = PlayerPrefs.GetInt ("Control1");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();
	}
	void Update () {

		TiempoB = ElTiempo.Tiempo;

		if (MetaCruzada == 0) {
			TiempoMeta.text = " ";
		}

		if (StartGuardar == 1) {
			TiempoGuardar += Time.deltaTime;

		}
		if (TiempoGuardar >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins.text = coins.ToString ();
		}

		if(Control1 < 1) {
			TextPrimary.SetActive (true);
		}
		if(Control1 >= 1) {
			TextPrimary.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other) {
		
		if (other.gameObject.tag == "Moto_Meta" && MetaCruzada == 0) {
			if (TiempoB <= TiempoABatir) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador.SetActive (true);
				Passed1 = 1;
				TextCoins.text = coins.ToString ();
				StartGuardar = 1;

				Control1 += 1;
				PlayerPrefs.SetInt ("Control1", (Control1));
				PlayerPrefs.SetInt ("Passed1", (Passed1));
				// Control1 has already been incremented, so the first ever win (0 to 1) pays
				// PrimaryCoins and every later win pays SecundaryCoins.
				if(Control1 == 1) {
					coins += PrimaryCoins; 
				}
				if(Control1 > 1) {
					coins += SecundaryCoins;
				}
			}

			if (TiempoB > TiempoABatir) {
				PanelPerdedor.SetActive (true);
			}
			TiempoMeta.text = TiempoB.ToString ("F");
			MetaCruzada = 1;

		}
	}
	/// <summary>
	/// The string argument is unused; clearing the latch lets the next crossing be judged.
	/// </summary>
	public void ResetMeta(string RM) {
		MetaCruzada = 0;
	}
}
