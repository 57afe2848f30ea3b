using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono9.IniciarCrono9 and Meta9.MetaCruzada9.
/// </summary>
public class Crono9 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime9;
    public float Tiempo9;
    public int StartCronoB9;
    private GameObject Mt9;
    private Meta9 CruzoMeta9;
    public int MetaCruzadaB9;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono9 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono9 StartCronoboolean9 = GetComponent<StartCrono9>();
        StartCronoB9 = StartCronoboolean9.IniciarCrono9;
        // Needs a scene object named "Meta9º" carrying Meta9.
        Mt9 = GameObject.Find("Meta9º");
        CruzoMeta9 = Mt9.GetComponent<Meta9>();
        MetaCruzadaB9 = CruzoMeta9.MetaCruzada9;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono9 StartCronoboolean9 = GetComponent<StartCrono9>();
        StartCronoB9 = StartCronoboolean9.IniciarCrono9; // es para cojer la variable IniciarCrono9 que se encuentra en el script StartCrono9.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB9 = CruzoMeta9.MetaCruzada9; // es para cojer la variable MetaCruzada9 (script Meta9) y cambiar el valor de la variable MetaCruzadaB9 

        if (StartCronoB9 == 1) // Cuando la variable IniciarCrono9 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo9 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime9.text = " " + Tiempo9.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB9 == 0) // Cuando la variable IniciarCrono9 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo9 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime9.text = Tiempo9.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB9 == 1) // espera a la variable MetaCruzadaB9 = 1 para lanzar el codigo que hay debajo
        {
            TextTime9.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
