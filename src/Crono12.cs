using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono12.IniciarCrono12 and Meta12.MetaCruzada12.
/// </summary>
public class Crono12 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime12;
    public float Tiempo12;
    public int StartCronoB12;
    private GameObject Mt12;
    private Meta12 CruzoMeta12;
    public int MetaCruzadaB12;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono12 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono12 StartCronoboolean12 = GetComponent<StartCrono12>();
        StartCronoB12 = StartCronoboolean12.IniciarCrono12;
        // Needs a scene object named "Meta12º" carrying Meta12.
        Mt12 = GameObject.Find("Meta12º");
        CruzoMeta12 = Mt12.GetComponent<Meta12>();
        MetaCruzadaB12 = CruzoMeta12.MetaCruzada12;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono12 StartCronoboolean12 = GetComponent<StartCrono12>();
        StartCronoB12 = StartCronoboolean12.IniciarCrono12; // es para cojer la variable IniciarCrono12 que se encuentra en el script StartCrono12.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB12 = CruzoMeta12.MetaCruzada12; // es para cojer la variable MetaCruzada12 (script Meta12) y cambiar el valor de la variable MetaCruzadaB12 

        if (StartCronoB12 == 1) // Cuando la variable IniciarCrono12 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo12 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime12.text = " " + Tiempo12.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB12 == 0) // Cuando la variable IniciarCrono12 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo12 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime12.text = Tiempo12.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB12 == 1) // espera a la variable MetaCruzadaB12 = 1 para lanzar el codigo que hay debajo
        {
            TextTime12.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
