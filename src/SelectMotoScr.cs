/*
 * Activates the motorbike and camera pair for the index saved under PlayerPrefs "SelectMoto" and
 * deactivates the other three pairs.
 */
using UnityEngine;

public class SelectMotoScr : MonoBehaviour {

	public int SelectMoto;
	public GameObject Moto, Cam, Moto1, Cam1, Moto2, Cam2, Moto3, Cam3;

	// Use this for initialization
	void Start () {
	
		// Read only here, so a later change to the saved value takes effect only when this object
		// starts again or the public field is changed.
		SelectMoto = PlayerPrefs.GetInt("SelectMoto");

	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame. A value outside 0 to 3 leaves all eight objects as they were.
		if(SelectMoto == 0){
			Moto.SetActive (true);
			Cam.SetActive (true);
			Moto1.SetActive (false);
			Cam1.SetActive (false);
			Moto2.SetActive (false);
			Cam2.SetActive (false);
			Moto3.SetActive(false);
			Cam3.SetActive(false);
			
		}
		if(SelectMoto == 1){
			Moto.SetActive (false);
			Cam.SetActive (false);
			Moto1.SetActive (true);
			Cam1.SetActive (true);
			Moto2.SetActive (false);
			Cam2.SetActive (false);
			Moto3.SetActive(false);
			Cam3.SetActive(false);
			
		}
		if(SelectMoto == 2){
			Moto.SetActive (false);
			Cam.SetActive (false);
			Moto1.SetActive (false);
			Cam1.SetActive (false);
			Moto2.SetActive (true);
			Cam2.SetActive (true);
			Moto3.SetActive(false);
			Cam3.SetActive(false);
			
		}



		if(SelectMoto == 3){
			Moto.SetActive (false);
			Cam.SetActive (false);
			Moto1.SetActive (false);
			Cam1.SetActive (false);
			Moto2.SetActive (false);
			Cam2.SetActive (false);		
			Moto3.SetActive(true);
			Cam3.SetActive(true);
		}
	}
}
