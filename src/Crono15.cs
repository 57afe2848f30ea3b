using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono15.IniciarCrono15 and Meta15.MetaCruzada15.
/// </summary>
public class Crono15 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime15;
    public float Tiempo15;
    public int StartCronoB15;
    private GameObject Mt15;
    private Meta15 CruzoMeta15;
    public int MetaCruzadaB15;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono15 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono15 StartCronoboolean15 = GetComponent<StartCrono15>();
        StartCronoB15 = StartCronoboolean15.IniciarCrono15;
        // Needs a scene object named "Meta15º" carrying Meta15.
        Mt15 = GameObject.Find("Meta15º");
        CruzoMeta15 = Mt15.GetComponent<Meta15>();
        MetaCruzadaB15 = CruzoMeta15.MetaCruzada15;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono15 StartCronoboolean15 = GetComponent<StartCrono15>();
        StartCronoB15 = StartCronoboolean15.IniciarCrono15; // es para cojer la variable IniciarCrono15 que se encuentra en el script StartCrono15.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB15 = CruzoMeta15.MetaCruzada15; // es para cojer la variable MetaCruzada15 (script Meta15) y cambiar el valor de la variable MetaCruzadaB15 

        if (StartCronoB15 == 1) // Cuando la variable IniciarCrono15 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo15 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime15.text = " " + Tiempo15.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB15 == 0) // Cuando la variable IniciarCrono15 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo15 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime15.text = Tiempo15.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB15 == 1) // espera a la variable MetaCruzadaB15 = 1 para lanzar el codigo que hay debajo
        {
            TextTime15.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
