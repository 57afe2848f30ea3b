using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono19.IniciarCrono19 and Meta19.MetaCruzada19.
/// </summary>
public class Crono19 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime19;
    public float Tiempo19;
    public int StartCronoB19;
    private GameObject Mt19;
    private Meta19 CruzoMeta19;
    public int MetaCruzadaB19;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono19 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono19 StartCronoboolean19 = GetComponent<StartCrono19>();
        StartCronoB19 = StartCronoboolean19.IniciarCrono19;
        // Needs a scene object named "Meta19º" carrying Meta19.
        Mt19 = GameObject.Find("Meta19º");
        CruzoMeta19 = Mt19.GetComponent<Meta19>();
        MetaCruzadaB19 = CruzoMeta19.MetaCruzada19;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono19 StartCronoboolean19 = GetComponent<StartCrono19>();
        StartCronoB19 = StartCronoboolean19.IniciarCrono19; // es para cojer la variable IniciarCrono19 que se encuentra en el script StartCrono19.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB19 = CruzoMeta19.MetaCruzada19; // es para cojer la variable MetaCruzada19 (script Meta19) y cambiar el valor de la variable MetaCruzadaB19 

        if (StartCronoB19 == 1) // Cuando la variable IniciarCrono19 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo19 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime19.text = " " + Tiempo19.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB19 == 0) // Cuando la variable IniciarCrono19 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo19 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime19.text = Tiempo19.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB19 == 1) // espera a la variable MetaCruzadaB19 = 1 para lanzar el codigo que hay debajo
        {
            TextTime19.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
