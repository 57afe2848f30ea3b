using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono25.IniciarCrono25 and Meta25.MetaCruzada25.
/// </summary>
public class Crono25 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime25;
    public float Tiempo25;
    public int StartCronoB25;
    private GameObject Mt25;
    private Meta25 CruzoMeta25;
    public int MetaCruzadaB25;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono25 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono25 StartCronoboolean25 = GetComponent<StartCrono25>();
        StartCronoB25 = StartCronoboolean25.IniciarCrono25;
        // Needs a scene object named "Meta25º" carrying Meta25.
        Mt25 = GameObject.Find("Meta25º");
        CruzoMeta25 = Mt25.GetComponent<Meta25>();
        MetaCruzadaB25 = CruzoMeta25.MetaCruzada25;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono25 StartCronoboolean25 = GetComponent<StartCrono25>();
        StartCronoB25 = StartCronoboolean25.IniciarCrono25; // es para cojer la variable IniciarCrono25 que se encuentra en el script StartCrono25.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB25 = CruzoMeta25.MetaCruzada25; // es para cojer la variable MetaCruzada25 (script Meta25) y cambiar el valor de la variable MetaCruzadaB25 

        if (StartCronoB25 == 1) // Cuando la variable IniciarCrono25 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo25 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime25.text = " " + Tiempo25.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB25 == 0) // Cuando la variable IniciarCrono25 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo25 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime25.text = Tiempo25.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB25 == 1) // espera a la variable MetaCruzadaB25 = 1 para lanzar el codigo que hay debajo
        {
            TextTime25.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
