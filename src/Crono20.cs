using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono20.IniciarCrono20 and Meta20.MetaCruzada20.
/// </summary>
public class Crono20 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime20;
    public float Tiempo20;
    public int StartCronoB20;
    private GameObject Mt20;
    private Meta20 CruzoMeta20;
    public int MetaCruzadaB20;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono20 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono20 StartCronoboolean20 = GetComponent<StartCrono20>();
        StartCronoB20 = StartCronoboolean20.IniciarCrono20;
        // Needs a scene object named "Meta20º" carrying Meta20.
        Mt20 = GameObject.Find("Meta20º");
        CruzoMeta20 = Mt20.GetComponent<Meta20>();
        MetaCruzadaB20 = CruzoMeta20.MetaCruzada20;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono20 StartCronoboolean20 = GetComponent<StartCrono20>();
        StartCronoB20 = StartCronoboolean20.IniciarCrono20; // es para cojer la variable IniciarCrono20 que se encuentra en el script StartCrono20.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB20 = CruzoMeta20.MetaCruzada20; // es para cojer la variable MetaCruzada20 (script Meta20) y cambiar el valor de la variable MetaCruzadaB20 

        if (StartCronoB20 == 1) // Cuando la variable IniciarCrono20 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo20 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime20.text = " " + Tiempo20.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB20 == 0) // Cuando la variable IniciarCrono20 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo20 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime20.text = Tiempo20.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB20 == 1) // espera a la variable MetaCruzadaB20 = 1 para lanzar el codigo que hay debajo
        {
            TextTime20.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
