using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono6.IniciarCrono6 and Meta6.MetaCruzada6.
/// </summary>
public class Crono6 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime6;
    public float Tiempo6;
    public int StartCronoB6;
    private GameObject Mt6;
    private Meta6 CruzoMeta6;
    public int MetaCruzadaB6;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono6 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono6 StartCronoboolean6 = GetComponent<StartCrono6>();
        StartCronoB6 = StartCronoboolean6.IniciarCrono6;
        // Needs a scene object named "Meta6º" carrying Meta6.
        Mt6 = GameObject.Find("Meta6º");
        CruzoMeta6 = Mt6.GetComponent<Meta6>();
        MetaCruzadaB6 = CruzoMeta6.MetaCruzada6;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono6 StartCronoboolean6 = GetComponent<StartCrono6>();
        StartCronoB6 = StartCronoboolean6.IniciarCrono6; // es para cojer la variable IniciarCrono6 que se encuentra en el script StartCrono6.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB6 = CruzoMeta6.MetaCruzada6; // es para cojer la variable MetaCruzada6 (script Meta6) y cambiar el valor de la variable MetaCruzadaB6 

        if (StartCronoB6 == 1) // Cuando la variable IniciarCrono6 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo6 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime6.text = " " + Tiempo6.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB6 == 0) // Cuando la variable IniciarCrono6 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo6 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime6.text = Tiempo6.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB6 == 1) // espera a la variable MetaCruzadaB6 = 1 para lanzar el codigo que hay debajo
        {
            TextTime6.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
