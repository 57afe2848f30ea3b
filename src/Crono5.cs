using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono5.IniciarCrono5 and Meta5.MetaCruzada5.
/// </summary>
public class Crono5 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime5;
    public float Tiempo5;
    public int StartCronoB5;
    private GameObject Mt5;
    private Meta5 CruzoMeta5;
    public int MetaCruzadaB5;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono5 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono5 StartCronoboolean5 = GetComponent<StartCrono5>();
        StartCronoB5 = StartCronoboolean5.IniciarCrono5;
        // Needs a scene object named "Meta5º" carrying Meta5.
        Mt5 = GameObject.Find("Meta5º");
        CruzoMeta5 = Mt5.GetComponent<Meta5>();
        MetaCruzadaB5 = CruzoMeta5.MetaCruzada5;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono5 StartCronoboolean5 = GetComponent<StartCrono5>();
        StartCronoB5 = StartCronoboolean5.IniciarCrono5; // es para cojer la variable IniciarCrono5 que se encuentra en el script StartCrono5.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB5 = CruzoMeta5.MetaCruzada5; // es para cojer la variable MetaCruzada5 (script Meta5) y cambiar el valor de la variable MetaCruzadaB5 

        if (StartCronoB5 == 1) // Cuando la variable IniciarCrono5 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo5 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime5.text = " " + Tiempo5.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB5 == 0) // Cuando la variable IniciarCrono5 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo5 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime5.text = Tiempo5.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB5 == 1) // espera a la variable MetaCruzadaB5 = 1 para lanzar el codigo que hay debajo
        {
            TextTime5.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
