/*
 * Enables a motorbike purchase button only when the saved coin balance covers its price, and hides
 * its panel once the bike is bought. ComprarMoto3 saves the bought flag and starts a short timer,
 * after which Update writes coins back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BMOTO3 : MonoBehaviour {
	 public Button BMoto3;
		public int coins;
	public int Moto3Cuesta;
	public int Moto3Comprada;

	public GameObject PanelMoto3;

	public int intGuardar;
	public float floatGuardar;

	// Use this for initialization
	void Start () {
		coins = PlayerPrefs.GetInt("coins");
		Moto3Comprada=PlayerPrefs.GetInt("Moto3Comprada");

	}
	
	// Update is called once per frame
	void Update () {
	if(BMoto3)
	{
	// With Moto3Cuesta 500, a balance of 499 disables the button, while 500 or more enables it.
	if (coins<Moto3Cuesta){
		BMoto3.interactable = false;
		}
	if (coins>Moto3Cuesta){
		BMoto3.interactable = true;
		}
	if (coins==Moto3Cuesta){
		BMoto3.interactable = true;
		}
		}
		if(Moto3Comprada==1){
	 PanelMoto3.SetActive(false);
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
	public void ComprarMoto3(int ComprarMoto3)
	{
		Moto3Comprada=1;
		PlayerPrefs.SetInt("Moto3Comprada",Moto3Comprada);

		intGuardar=1;

	}
}
