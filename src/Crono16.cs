using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono16.IniciarCrono16 and Meta16.MetaCruzada16.
/// </summary>
public class Crono16 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime16;
    public float Tiempo16;
    public int StartCronoB16;
    private GameObject Mt16;
    private Meta16 CruzoMeta16;
    public int MetaCruzadaB16;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono16 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono16 StartCronoboolean16 = GetComponent<StartCrono16>();
        StartCronoB16 = StartCronoboolean16.IniciarCrono16;
        // Needs a scene object named "Meta16º" carrying Meta16.
        Mt16 = GameObject.Find("Meta16º");
        CruzoMeta16 = Mt16.GetComponent<Meta16>();
        MetaCruzadaB16 = CruzoMeta16.MetaCruzada16;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono16 StartCronoboolean16 = GetComponent<StartCrono16>();
        StartCronoB16 = StartCronoboolean16.IniciarCrono16; // es para cojer la variable IniciarCrono16 que se encuentra en el script StartCrono16.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB16 = CruzoMeta16.MetaCruzada16; // es para cojer la variable MetaCruzada16 (script Meta16) y cambiar el valor de la variable MetaCruzadaB16 

        if (StartCronoB16 == 1) // Cuando la variable IniciarCrono16 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo16 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime16.text = " " + Tiempo16.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB16 == 0) // Cuando la variable IniciarCrono16 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo16 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime16.text = Tiempo16.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB16 == 1) // espera a la variable MetaCruzadaB16 = 1 para lanzar el codigo que hay debajo
        {
            TextTime16.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
