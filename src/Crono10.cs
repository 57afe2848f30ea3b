using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono10.IniciarCrono10 and Meta10.MetaCruzada10.
/// </summary>
public class Crono10 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime10;
    public float Tiempo10;
    public int StartCronoB10;
    private GameObject Mt10;
    private Meta10 CruzoMeta10;
    public int MetaCruzadaB10;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono10 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono10 StartCronoboolean10 = GetComponent<StartCrono10>();
        StartCronoB10 = StartCronoboolean10.IniciarCrono10;
        // Needs a scene object named "Meta10º" carrying Meta10.
        Mt10 = GameObject.Find("Meta10º");
        CruzoMeta10 = Mt10.GetComponent<Meta10>();
        MetaCruzadaB10 = CruzoMeta10.MetaCruzada10;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono10 StartCronoboolean10 = GetComponent<StartCrono10>();
        StartCronoB10 = StartCronoboolean10.IniciarCrono10; // es para cojer la variable IniciarCrono10 que se encuentra en el script StartCrono10.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB10 = CruzoMeta10.MetaCruzada10; // es para cojer la variable MetaCruzada10 (script Meta10) y cambiar el valor de la variable MetaCruzadaB10 

        if (StartCronoB10 == 1) // Cuando la variable IniciarCrono10 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo10 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime10.text = " " + Tiempo10.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB10 == 0) // Cuando la variable IniciarCrono10 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo10 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime10.text = Tiempo10.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB10 == 1) // espera a la variable MetaCruzadaB10 = 1 para lanzar el codigo que hay debajo
        {
            TextTime10.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
