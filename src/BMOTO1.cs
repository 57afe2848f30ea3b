/*
 * Enables a motorbike purchase button only when the saved coin balance covers its price, and hides
 * its panel once the bike is bought. ComprarMoto1 saves the bought flag and starts a short timer,
 * after which Update writes coins back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BMOTO1 : MonoBehaviour {
	 public Button BMoto1;
		public int coins;
	public int Moto1Cuesta;
	public int Moto1Comprada;

	public GameObject PanelMoto1;

	public int intGuardar;
	public float floatGuardar;

	// Use this for initialization
	void Start () {
		coins = PlayerPrefs.GetInt("coins");
		Moto1Comprada = PlayerPrefs.GetInt("Moto1Comprada");

	}
	
	// Update is called once per frame
	void Update () {
	if(BMoto1)
	{
	// With Moto1Cuesta 500, a balance of 499 disables the button, while 500 or more enables it.
	if (coins<Moto1Cuesta){
		BMoto1.interactable = false;
		}
	if (coins>Moto1Cuesta){
		BMoto1.interactable = true;
		}
	if (coins==Moto1Cuesta){
		BMoto1.interactable = true;
		}
		}
		if(Moto1Comprada==1){
	 PanelMoto1.SetActive(false);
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
	public void ComprarMoto1(int ComprarMoto1)
	{
		Moto1Comprada =1;
		PlayerPrefs.SetInt("Moto1Comprada",Moto1Comprada);

		intGuardar =1;

	}
}
