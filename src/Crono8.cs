using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono8.IniciarCrono8 and Meta8.MetaCruzada8.
/// </summary>
public class Crono8 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime8;
    public float Tiempo8;
    public int StartCronoB8;
    private GameObject Mt8;
    private Meta8 CruzoMeta8;
    public int MetaCruzadaB8;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono8 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono8 StartCronoboolean8 = GetComponent<StartCrono8>();
        StartCronoB8 = StartCronoboolean8.IniciarCrono8;
        // Needs a scene object named "Meta8º" carrying Meta8.
        Mt8 = GameObject.Find("Meta8º");
        CruzoMeta8 = Mt8.GetComponent<Meta8>();
        MetaCruzadaB8 = CruzoMeta8.MetaCruzada8;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono8 StartCronoboolean8 = GetComponent<StartCrono8>();
        StartCronoB8 = StartCronoboolean8.IniciarCrono8; // es para cojer la variable IniciarCrono8 que se encuentra en el script StartCrono8.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB8 = CruzoMeta8.MetaCruzada8; // es para cojer la variable MetaCruzada8 (script Meta8) y cambiar el valor de la variable MetaCruzadaB8 

        if (StartCronoB8 == 1) // Cuando la variable IniciarCrono8 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo8 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime8.text = " " + Tiempo8.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB8 == 0) // Cuando la variable IniciarCrono8 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo8 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime8.text = Tiempo8.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB8 == 1) // espera a la variable MetaCruzadaB8 = 1 para lanzar el codigo que hay debajo
        {
            TextTime8.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
