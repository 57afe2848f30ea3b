/*
 * Enables a motorbike purchase button only when the saved coin balance covers its price, and hides
 * its panel once the bike is bought. ComprarMoto2 saves the bought flag and starts a short timer,
 * after which Update writes coins back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BMOTO2 : MonoBehaviour {
	 public Button BMoto2;
		public int coins;
	public int Moto2Cuesta;
	public int Moto2Comprada;

	public GameObject PanelMoto2;

	public int intGuardar;
	public float floatGuardar;

	// Use this for initialization
	void Start () {
		coins = PlayerPrefs.GetInt("coins");
		Moto2Comprada = PlayerPrefs.GetInt("Moto2Comprada");

	}
	
	// Update is called once per frame
	void Update () {
	if(BMoto2)
	{
	// With Moto2Cuesta 500, a balance of 499 disables the button, while 500 or more enables it.
	if (coins<Moto2Cuesta){
		BMoto2.interactable = false;
		}
	if (coins>Moto2Cuesta){
		BMoto2.interactable = true;
		}
	if (coins==Moto2Cuesta){
		BMoto2.interactable = true;
		}
		}
		if(Moto2Comprada==1){
	 PanelMoto2.SetActive(false);
		}

if (intGuardar==1){
	floatGuardar += Time.deltaTime;
}
// Coins are saved from 0.1 s after the purchase; at 0.2 s intGuardar drops to 0, which stops the
// timer.
if(floatGuardar>=0.1f){
PlayerPrefs.SetInt("coins",coins);
}
if(floatGuardar>=0.2f){
	 intGuardar =0;
}
	}
	public void ComprarMoto2(int ComprarMoto2)
	{
		Moto2Comprada =1;
		PlayerPrefs.SetInt("Moto2Comprada",Moto2Comprada);

		intGuardar =1;

	}
}
