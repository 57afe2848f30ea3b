using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono2.IniciarCrono2 and Meta2.MetaCruzada2.
/// </summary>
public class Crono2 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime2;
    public float Tiempo2;
    public int StartCronoB2;
    private GameObject Mt2;
    private Meta2 CruzoMeta2;
    public int MetaCruzadaB2;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono2 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono2 StartCronoboolean2 = GetComponent<StartCrono2>();
        StartCronoB2 = StartCronoboolean2.IniciarCrono2;
        // Needs a scene object named "Meta2º" carrying Meta2.
        Mt2 = GameObject.Find("Meta2º");
        CruzoMeta2 = Mt2.GetComponent<Meta2>();
        MetaCruzadaB2 = CruzoMeta2.MetaCruzada2;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono2 StartCronoboolean2 = GetComponent<StartCrono2>();
        StartCronoB2 = StartCronoboolean2.IniciarCrono2; // es para cojer la variable IniciarCrono2 que se encuentra en el script StartCrono2.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB2 = CruzoMeta2.MetaCruzada2; // es para cojer la variable MetaCruzada2 (script Meta2) y cambiar el valor de la variable MetaCruzadaB2 

        if (StartCronoB2 == 1) // Cuando la variable IniciarCrono2 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo2 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime2.text = " " + Tiempo2.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB2 == 0) // Cuando la variable IniciarCrono2 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo2 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime2.text = Tiempo2.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB2 == 1) // espera a la variable MetaCruzadaB2 = 1 para lanzar el codigo que hay debajo
        {
            TextTime2.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
