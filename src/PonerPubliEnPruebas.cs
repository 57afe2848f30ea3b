/*
 * Stores a mode choice under the PlayerPrefs key "Pruebas": 1 from pruebas, 0 from FreeMode. Each
 * method saves the value at once, and Update saves it again once 0.1 s of frame time has built up
 * after the call.
 */
using UnityEngine;

public class PonerPubliEnPruebas : MonoBehaviour
{
    public int Pruebas;

    public float tiempoguardar;

    public int StartGuardar;

    // Start is called before the first frame update
    void Start()
    {
        // A key that was never stored reads as 0, the same as FreeMode.
        Pruebas = PlayerPrefs.GetInt("Pruebas");
    }

    // Update is called once per frame
    void Update()
    {
        if (StartGuardar == 1)
        {
            tiempoguardar = tiempoguardar + Time.deltaTime;
        }

        if (tiempoguardar >= 0.1f)
        {
            PlayerPrefs.SetInt("Pruebas", Pruebas);

            StartGuardar = 0;

            tiempoguardar = 0;
        }
    }

    public void pruebas()
    {
        Pruebas = 1;

        PlayerPrefs.SetInt("Pruebas", Pruebas);

        StartGuardar = 1;
    }

    public void FreeMode()
    {
        Pruebas = 0;

        PlayerPrefs.SetInt("Pruebas", Pruebas);

        StartGuardar = 1;
    }

}
