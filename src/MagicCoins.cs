using UnityEngine;
using UnityEngine.UI;


public class MagicCoins : MonoBehaviour {

    public int coins;

    public Text coinsText;

	private GameObject Admob;
	private AdmobManager2 AM2;

    public void inicio()
    {
        coins = PlayerPrefs.GetInt("coins");
        coinsText.text = coins.ToString();
    }

	// Update is called once per frame
	void Update () {
       
    }

    /// <summary>
    /// Changes only the balance in memory; it is stored only when SaveCoins runs.
    /// </summary>
    public void addCoins(int coinsToAdd)
    {
        coins = coins + coinsToAdd;
        coinsText.text = coins.ToString();
    }

    public void subtractCoins(int coinsToSubtract)
    {
        // A spend that would go below zero changes nothing. Example: with 100 coins, subtracting
        // 150 keeps 100.
        if (coins-coinsToSubtract < 0)
        {
            Debug.Log("Ya no tengo coins ptabida");
        }
        else {
            coins = coins - coinsToSubtract;
            coinsText.text = coins.ToString();

        }
    }

    void Start()
    {
        coins = PlayerPrefs.GetInt("coins");
        coinsText.text = coins.ToString();

		// Needs an object named "ADS" holding an AdmobManager2 in the scene when Start runs.
		Admob = GameObject.Find("ADS");
		AM2 = Admob.GetComponent<AdmobManager2>();
    }

    public void SaveCoins(string SaveCoins)
    {
        PlayerPrefs.SetInt("coins", coins);
    }

	/// <summary>
	/// Asks for the video; AdmobManager2 adds and stores the 250 coins once it has been watched.
	/// </summary>
	public void ganarcoins(){
		AM2.ShowRewardBasedVideo();
	}
}
