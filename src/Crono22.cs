using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono22.IniciarCrono22 and Meta22.MetaCruzada22.
/// </summary>
public class Crono22 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime22;
    public float Tiempo22;
    public int StartCronoB22;
    private GameObject Mt22;
    private Meta22 CruzoMeta22;
    public int MetaCruzadaB22;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono22 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono22 StartCronoboolean22 = GetComponent<StartCrono22>();
        StartCronoB22 = StartCronoboolean22.IniciarCrono22;
        // Needs a scene object named "Meta22º" carrying Meta22.
        Mt22 = GameObject.Find("Meta22º");
        CruzoMeta22 = Mt22.GetComponent<Meta22>();
        MetaCruzadaB22 = CruzoMeta22.MetaCruzada22;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono22 StartCronoboolean22 = GetComponent<StartCrono22>();
        StartCronoB22 = StartCronoboolean22.IniciarCrono22; // es para cojer la variable IniciarCrono22 que se encuentra en el script StartCrono22.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB22 = CruzoMeta22.MetaCruzada22; // es para cojer la variable MetaCruzada22 (script Meta22) y cambiar el valor de la variable MetaCruzadaB22 

        if (StartCronoB22 == 1) // Cuando la variable IniciarCrono22 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo22 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime22.text = " " + Tiempo22.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB22 == 0) // Cuando la variable IniciarCrono22 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo22 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime22.text = Tiempo22.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB22 == 1) // espera a la variable MetaCruzadaB22 = 1 para lanzar el codigo que hay debajo
        {
            TextTime22.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
