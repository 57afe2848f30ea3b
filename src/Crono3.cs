using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono3.IniciarCrono3 and Meta3.MetaCruzada3.
/// </summary>
public class Crono3 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime3;
    public float Tiempo3;
    public int StartCronoB3;
    private GameObject Mt3;
    private Meta3 CruzoMeta3;
    public int MetaCruzadaB3;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono3 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono3 StartCronoboolean3 = GetComponent<StartCrono3>();
        StartCronoB3 = StartCronoboolean3.IniciarCrono3;
        // Needs a scene object named "Meta3º" carrying Meta3.
        Mt3 = GameObject.Find("Meta3º");
        CruzoMeta3 = Mt3.GetComponent<Meta3>();
        MetaCruzadaB3 = CruzoMeta3.MetaCruzada3;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono3 StartCronoboolean3 = GetComponent<StartCrono3>();
        StartCronoB3 = StartCronoboolean3.IniciarCrono3; // es para cojer la variable IniciarCrono3 que se encuentra en el script StartCrono3.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB3 = CruzoMeta3.MetaCruzada3; // es para cojer la variable MetaCruzada3 (script Meta3) y cambiar el valor de la variable MetaCruzadaB3 

        if (StartCronoB3 == 1) // Cuando la variable IniciarCrono3 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo3 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime3.text = " " + Tiempo3.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB3 == 0) // Cuando la variable IniciarCrono3 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo3 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime3.text = Tiempo3.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB3 == 1) // espera a la variable MetaCruzadaB3 = 1 para lanzar el codigo que hay debajo
        {
            TextTime3.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
