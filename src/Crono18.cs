using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono18.IniciarCrono18 and Meta18.MetaCruzada18.
/// </summary>
public class Crono18 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime18;
    public float Tiempo18;
    public int StartCronoB18;
    private GameObject Mt18;
    private Meta18 CruzoMeta18;
    public int MetaCruzadaB18;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono18 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono18 StartCronoboolean18 = GetComponent<StartCrono18>();
        StartCronoB18 = StartCronoboolean18.IniciarCrono18;
        // Needs a scene object named "Meta18º" carrying Meta18.
        Mt18 = GameObject.Find("Meta18º");
        CruzoMeta18 = Mt18.GetComponent<Meta18>();
        MetaCruzadaB18 = CruzoMeta18.MetaCruzada18;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono18 StartCronoboolean18 = GetComponent<StartCrono18>();
        StartCronoB18 = StartCronoboolean18.IniciarCrono18; // es para cojer la variable IniciarCrono18 que se encuentra en el script StartCrono18.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB18 = CruzoMeta18.MetaCruzada18; // es para cojer la variable MetaCruzada18 (script Meta18) y cambiar el valor de la variable MetaCruzadaB18 

        if (StartCronoB18 == 1) // Cuando la variable IniciarCrono18 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo18 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime18.text = " " + Tiempo18.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB18 == 0) // Cuando la variable IniciarCrono18 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo18 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime18.text = Tiempo18.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB18 == 1) // espera a la variable MetaCruzadaB18 = 1 para lanzar el codigo que hay debajo
        {
            TextTime18.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
