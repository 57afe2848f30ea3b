using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono13.IniciarCrono13 and Meta13.MetaCruzada13.
/// </summary>
public class Crono13 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime13;
    public float Tiempo13;
    public int StartCronoB13;
    private GameObject Mt13;
    private Meta13 CruzoMeta13;
    public int MetaCruzadaB13;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono13 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono13 StartCronoboolean13 = GetComponent<StartCrono13>();
        StartCronoB13 = StartCronoboolean13.IniciarCrono13;
        // Needs a scene object named "Meta13º" carrying Meta13.
        Mt13 = GameObject.Find("Meta13º");
        CruzoMeta13 = Mt13.GetComponent<Meta13>();
        MetaCruzadaB13 = CruzoMeta13.MetaCruzada13;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono13 StartCronoboolean13 = GetComponent<StartCrono13>();
        StartCronoB13 = StartCronoboolean13.IniciarCrono13; // es para cojer la variable IniciarCrono13 que se encuentra en el script StartCrono13.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB13 = CruzoMeta13.MetaCruzada13; // es para cojer la variable MetaCruzada13 (script Meta13) y cambiar el valor de la variable MetaCruzadaB13 

        if (StartCronoB13 == 1) // Cuando la variable IniciarCrono13 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo13 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime13.text = " " + Tiempo13.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB13 == 0) // Cuando la variable IniciarCrono13 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo13 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime13.text = Tiempo13.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB13 == 1) // espera a la variable MetaCruzadaB13 = 1 para lanzar el codigo que hay debajo
        {
            TextTime13.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
