/*
 * Records the result of run 11 when the "Moto_Meta" collider reaches this finish trigger. Start
 * caches the Crono11 timer and the "ADS" AdmobManager1 and loads saved progress. Update mirrors
 * the timer into TiempoB11, keeps the result text blank until a crossing, and shows TextPrimary11
 * only while no win is stored. OnTriggerEnter picks win or lose, pays coins on a win, and latches
 * MetaCruzada11 until ResetMeta11.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta11 : MonoBehaviour {

	public float TiempoABatir11;
	public GameObject PanelGanador11;
	public GameObject PanelPerdedor11;
	private GameObject Crn11;
	private Crono11 ElTiempo11;
	public float TiempoB11;
	public Text TiempoMeta11;
	public int MetaCruzada11;
	public int Passed11;
	public int coins;
	public int PrimaryCoins11;
	public int SecundaryCoins11;
	public Text TextCoins11;
	public float TiempoGuardar11;
	public int StartGuardar11;
	public int Control11;
	public GameObject TextPrimary11;

	private GameObject Admob;
	private AdmobManager1 AdmobB;

	void Start () {
		Crn11 = GameObject.Find ("Linea de Salida11");
		ElTiempo11 = Crn11.GetComponent<Crono11> ();
		TiempoB11 = ElTiempo11.Tiempo11;

		Passed11 = PlayerPrefs.GetInt ("Passed11");
		coins = PlayerPrefs.GetInt ("coins");
		Control11 = PlayerPrefs.GetInt ("Control11");
		Admob = GameObject.Find ("ADS");
		AdmobB = Admob.GetComponent<AdmobManager1> ();
	}
	void Update () {

		TiempoB11 = ElTiempo11.Tiempo11;

		if (MetaCruzada11 == 0) {
			TiempoMeta11.text = " ";
		}

		if (StartGuardar11 == 1) {
			TiempoGuardar11 += Time.deltaTime;

		}
		if (TiempoGuardar11 >= 0.1) {
			PlayerPrefs.SetInt ("coins", coins);
			TextCoins11.text = coins.ToString ();
		}

		if(Control11 < 1) {
			TextPrimary11.SetActive (true);
		}
		if(Control11 >= 1) {
			TextPrimary11.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "Moto_Meta" && MetaCruzada11 == 0) {
			// A tie with TiempoABatir11 counts as a win; for example 30.00 against a target of 30
			// wins, while 30.01 loses.
			if (TiempoB11 <= TiempoABatir11) {
				AdmobB.ShowInterstitial (); // Admob fucntion
				PanelGanador11.SetActive (true);
				Passed11 = 1;
				TextCoins11.text = coins.ToString ();
				StartGuardar11 = 1;

				Control11 += 1;
				PlayerPrefs.SetInt ("Control11", (Control11));
				PlayerPrefs.SetInt ("Passed11", (Passed11));
				if(Control11 == 1) {
					coins += PrimaryCoins11; 
				}
				if(Control11 > 1) {
					coins += SecundaryCoins11;
				}
			}

			if (TiempoB11 > TiempoABatir11) {
				PanelPerdedor11.SetActive (true);
			}
			// The fixed-point "F" specifier gives the shown time the culture's default number of
			// decimals.
			TiempoMeta11.text = TiempoB11.ToString ("F");
			MetaCruzada11 = 1;

		}
	}
	public void ResetMeta11(string RM11) {
		MetaCruzada11 = 0;
	}
}
