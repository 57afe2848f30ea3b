using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono23.IniciarCrono23 and Meta23.MetaCruzada23.
/// </summary>
public class Crono23 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime23;
    public float Tiempo23;
    public int StartCronoB23;
    private GameObject Mt23;
    private Meta23 CruzoMeta23;
    public int MetaCruzadaB23;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono23 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono23 StartCronoboolean23 = GetComponent<StartCrono23>();
        StartCronoB23 = StartCronoboolean23.IniciarCrono23;
        // Needs a scene object named "Meta23º" carrying Meta23.
        Mt23 = GameObject.Find("Meta23º");
        CruzoMeta23 = Mt23.GetComponent<Meta23>();
        MetaCruzadaB23 = CruzoMeta23.MetaCruzada23;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono23 StartCronoboolean23 = GetComponent<StartCrono23>();
        StartCronoB23 = StartCronoboolean23.IniciarCrono23; // es para cojer la variable IniciarCrono23 que se encuentra en el script StartCrono23.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB23 = CruzoMeta23.MetaCruzada23; // es para cojer la variable MetaCruzada23 (script Meta23) y cambiar el valor de la variable MetaCruzadaB23 

        if (StartCronoB23 == 1) // Cuando la variable IniciarCrono23 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo23 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime23.text = " " + Tiempo23.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB23 == 0) // Cuando la variable IniciarCrono23 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo23 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime23.text = Tiempo23.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB23 == 1) // espera a la variable MetaCruzadaB23 = 1 para lanzar el codigo que hay debajo
        {
            TextTime23.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
