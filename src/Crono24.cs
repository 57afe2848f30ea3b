using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono24.IniciarCrono24 and Meta24.MetaCruzada24.
/// </summary>
public class Crono24 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime24;
    public float Tiempo24;
    public int StartCronoB24;
    private GameObject Mt24;
    private Meta24 CruzoMeta24;
    public int MetaCruzadaB24;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono24 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono24 StartCronoboolean24 = GetComponent<StartCrono24>();
        StartCronoB24 = StartCronoboolean24.IniciarCrono24;
        // Needs a scene object named "Meta24º" carrying Meta24.
        Mt24 = GameObject.Find("Meta24º");
        CruzoMeta24 = Mt24.GetComponent<Meta24>();
        MetaCruzadaB24 = CruzoMeta24.MetaCruzada24;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono24 StartCronoboolean24 = GetComponent<StartCrono24>();
        StartCronoB24 = StartCronoboolean24.IniciarCrono24; // es para cojer la variable IniciarCrono24 que se encuentra en el script StartCrono24.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB24 = CruzoMeta24.MetaCruzada24; // es para cojer la variable MetaCruzada24 (script Meta24) y cambiar el valor de la variable MetaCruzadaB24 

        if (StartCronoB24 == 1) // Cuando la variable IniciarCrono24 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo24 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime24.text = " " + Tiempo24.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB24 == 0) // Cuando la variable IniciarCrono24 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo24 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime24.text = Tiempo24.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB24 == 1) // espera a la variable MetaCruzadaB24 = 1 para lanzar el codigo que hay debajo
        {
            TextTime24.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
