using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono4.IniciarCrono4 and Meta4.MetaCruzada4.
/// </summary>
public class Crono4 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime4;
    public float Tiempo4;
    public int StartCronoB4;
    private GameObject Mt4;
    private Meta4 CruzoMeta4;
    public int MetaCruzadaB4;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono4 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono4 StartCronoboolean4 = GetComponent<StartCrono4>();
        StartCronoB4 = StartCronoboolean4.IniciarCrono4;
        // Needs a scene object named "Meta4º" carrying Meta4.
        Mt4 = GameObject.Find("Meta4º");
        CruzoMeta4 = Mt4.GetComponent<Meta4>();
        MetaCruzadaB4 = CruzoMeta4.MetaCruzada4;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono4 StartCronoboolean4 = GetComponent<StartCrono4>();
        StartCronoB4 = StartCronoboolean4.IniciarCrono4; // es para cojer la variable IniciarCrono4 que se encuentra en el script StartCrono4.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB4 = CruzoMeta4.MetaCruzada4; // es para cojer la variable MetaCruzada4 (script Meta4) y cambiar el valor de la variable MetaCruzadaB4 

        if (StartCronoB4 == 1) // Cuando la variable IniciarCrono4 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo4 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime4.text = " " + Tiempo4.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB4 == 0) // Cuando la variable IniciarCrono4 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo4 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime4.text = Tiempo4.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB4 == 1) // espera a la variable MetaCruzadaB4 = 1 para lanzar el codigo que hay debajo
        {
            TextTime4.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
