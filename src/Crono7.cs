using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono7.IniciarCrono7 and Meta7.MetaCruzada7.
/// </summary>
public class Crono7 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime7;
    public float Tiempo7;
    public int StartCronoB7;
    private GameObject Mt7;
    private Meta7 CruzoMeta7;
    public int MetaCruzadaB7;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono7 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono7 StartCronoboolean7 = GetComponent<StartCrono7>();
        StartCronoB7 = StartCronoboolean7.IniciarCrono7;
        // Needs a scene object named "Meta7º" carrying Meta7.
        Mt7 = GameObject.Find("Meta7º");
        CruzoMeta7 = Mt7.GetComponent<Meta7>();
        MetaCruzadaB7 = CruzoMeta7.MetaCruzada7;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono7 StartCronoboolean7 = GetComponent<StartCrono7>();
        StartCronoB7 = StartCronoboolean7.IniciarCrono7; // es para cojer la variable IniciarCrono7 que se encuentra en el script StartCrono7.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB7 = CruzoMeta7.MetaCruzada7; // es para cojer la variable MetaCruzada7 (script Meta7) y cambiar el valor de la variable MetaCruzadaB7 

        if (StartCronoB7 == 1) // Cuando la variable IniciarCrono7 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo7 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime7.text = " " + Tiempo7.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB7 == 0) // Cuando la variable IniciarCrono7 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo7 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime7.text = Tiempo7.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB7 == 1) // espera a la variable MetaCruzadaB7 = 1 para lanzar el codigo que hay debajo
        {
            TextTime7.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
