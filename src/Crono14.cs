using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono14.IniciarCrono14 and Meta14.MetaCruzada14.
/// </summary>
public class Crono14 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime14;
    public float Tiempo14;
    public int StartCronoB14;
    private GameObject Mt14;
    private Meta14 CruzoMeta14;
    public int MetaCruzadaB14;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono14 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono14 StartCronoboolean14 = GetComponent<StartCrono14>();
        StartCronoB14 = StartCronoboolean14.IniciarCrono14;
        // Needs a scene object named "Meta14º" carrying Meta14.
        Mt14 = GameObject.Find("Meta14º");
        CruzoMeta14 = Mt14.GetComponent<Meta14>();
        MetaCruzadaB14 = CruzoMeta14.MetaCruzada14;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono14 StartCronoboolean14 = GetComponent<StartCrono14>();
        StartCronoB14 = StartCronoboolean14.IniciarCrono14; // es para cojer la variable IniciarCrono14 que se encuentra en el script StartCrono14.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB14 = CruzoMeta14.MetaCruzada14; // es para cojer la variable MetaCruzada14 (script Meta14) y cambiar el valor de la variable MetaCruzadaB14 

        if (StartCronoB14 == 1) // Cuando la variable IniciarCrono14 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo14 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime14.text = " " + Tiempo14.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB14 == 0) // Cuando la variable IniciarCrono14 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo14 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime14.text = Tiempo14.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB14 == 1) // espera a la variable MetaCruzadaB14 = 1 para lanzar el codigo que hay debajo
        {
            TextTime14.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
