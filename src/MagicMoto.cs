/*
 * Shows the motorbike choice stored under the PlayerPrefs key "SelectMoto" as a pair of UI Images.
 * The four public methods write 0 to 3 to that key. Update reads the key back every frame and
 * enables only the pair for that index, so a button press shows on the next frame. SelectMotoScr
 * reads the same key to activate the matching bike.
 */
using UnityEngine;
using UnityEngine.UI; 

public class MagicMoto : MonoBehaviour {
	/// <summary>
	/// Mirrors the stored choice. Update overwrites it from PlayerPrefs every frame, so setting it
	/// any other way has no lasting effect.
	/// </summary>
	public int SelectMoto;
	/// <summary>
	/// Pairs by index: M/m for 0, M1/m1 for 1, M2/m2 for 2, M3/m3 for 3. Each object needs an Image
	/// component.
	/// </summary>
	public GameObject M, m, M1, m1, M2, m2, M3, m3;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		SelectMoto = PlayerPrefs.GetInt("SelectMoto");
		PlayerPrefs.SetInt("SelectMoto",SelectMoto);
	
		// A missing key reads as 0 and selects the first pair. Any value outside 0 to 3 matches no
		// branch and leaves the images as they were.
		if(SelectMoto == 0){
			M.gameObject.GetComponent<Image>().enabled = true;
			m.gameObject.GetComponent<Image>().enabled = true;
			M1.gameObject.GetComponent<Image> ().enabled = false;
			m1.gameObject.GetComponent<Image>().enabled = false;
			M2.gameObject.GetComponent<Image> ().enabled = false;
			m2.gameObject.GetComponent<Image>().enabled = false;
			M3.gameObject.GetComponent<Image> ().enabled = false;
			m3.gameObject.GetComponent<Image>().enabled = false;

		}	
		if(SelectMoto == 1){
			M.gameObject.GetComponent<Image>().enabled = false;
			m.gameObject.GetComponent<Image>().enabled = false;
			M1.gameObject.GetComponent<Image> ().enabled = true;
			m1.gameObject.GetComponent<Image>().enabled = true;
			M2.gameObject.GetComponent<Image> ().enabled = false;
			m2.gameObject.GetComponent<Image>().enabled = false;
			M3.gameObject.GetComponent<Image> ().enabled = false;
			m3.gameObject.GetComponent<Image>().enabled = false;
		}
		if(SelectMoto == 2){
			M.gameObject.GetComponent<Image>().enabled = false;
			m.gameObject.GetComponent<Image>().enabled = false;
			M1.gameObject.GetComponent<Image> ().enabled = false;
			m1.gameObject.GetComponent<Image>().enabled = false;
			M2.gameObject.GetComponent<Image> ().enabled = true;
			m2.gameObject.GetComponent<Image>().enabled = true;
			M3.gameObject.GetComponent<Image> ().enabled = false;
			m3.gameObject.GetComponent<Image>().enabled = false;
			}
		if(SelectMoto == 3){
			M.gameObject.GetComponent<Image>().enabled = false;
			m.gameObject.GetComponent<Image>().enabled = false;
			M1.gameObject.GetComponent<Image> ().enabled = false;
			m1.gameObject.GetComponent<Image>().enabled = false;
			M2.gameObject.GetComponent<Image> ().enabled = false;
			m2.gameObject.GetComponent<Image>().enabled = false;
			M3.gameObject.GetComponent<Image> ().enabled = true;
			m3.gameObject.GetComponent<Image>().enabled = true;
		}
	}

	public void Moto(string Moto0){
		SelectMoto = 0;
		PlayerPrefs.SetInt("SelectMoto",SelectMoto);
	}
	public void Moto1(string Moto1){
		SelectMoto = 1;
		PlayerPrefs.SetInt("SelectMoto",SelectMoto);
	}
	public void Moto2(string Moto2){
		SelectMoto = 2;
		PlayerPrefs.SetInt("SelectMoto",SelectMoto);
	}
	public void Moto3(string Moto3){
		SelectMoto = 3;
		PlayerPrefs.SetInt("SelectMoto",SelectMoto);
	}

}
