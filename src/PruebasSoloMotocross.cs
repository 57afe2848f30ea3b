/*
 * Locks or unlocks three buttons, BT5, BT7 and BT9, and their cover objects based on the saved
 * PlayerPrefs int Moto3Comprada. A value of 1 hides the covers and makes the buttons clickable. A
 * value of 0 shows the covers and blocks clicks.
 */
using UnityEngine;
using UnityEngine.UI;

public class PruebasSoloMotocross : MonoBehaviour
{
    public int Moto3Comprada;
    public GameObject block;
    public Button BT5;
    public GameObject block2;
    public Button BT7;
    public GameObject block3;
    public Button BT9;

    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, so the buttons start locked; any value other than 0 or 1
        // leaves their Inspector state unchanged.
        Moto3Comprada = PlayerPrefs.GetInt("Moto3Comprada");

        if (Moto3Comprada == 1)
        {
            block.SetActive(false);
            BT5.interactable = true;
            block2.SetActive(false);
            BT7.interactable = true;
            block3.SetActive(false);
            BT9.interactable = true;
        }

        if (Moto3Comprada == 0)
        {
            block.SetActive(true);
            BT5.interactable = false;
            block2.SetActive(true);
            BT7.interactable = false;
            block3.SetActive(true);
            BT9.interactable = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Read again every frame, so a value saved elsewhere while this scene runs takes effect
        // immediately, without reloading.
        Moto3Comprada = PlayerPrefs.GetInt("Moto3Comprada");

        if (Moto3Comprada == 1)
        {
            block.SetActive(false);
            BT5.interactable = true;
            block2.SetActive(false);
            BT7.interactable = true;
            block3.SetActive(false);
            BT9.interactable = true;
        }

        if (Moto3Comprada == 0)
        {
            block.SetActive(true);
            BT5.interactable = false;
            block2.SetActive(true);
            BT7.interactable = false;
            block3.SetActive(true);
            BT9.interactable = false;
        }
    }
}
