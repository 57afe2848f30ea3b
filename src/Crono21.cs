using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono21.IniciarCrono21 and Meta21.MetaCruzada21.
/// </summary>
public class Crono21 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime21;
    public float Tiempo21;
    public int StartCronoB21;
    private GameObject Mt21;
    private Meta21 CruzoMeta21;
    public int MetaCruzadaB21;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono21 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono21 StartCronoboolean21 = GetComponent<StartCrono21>();
        StartCronoB21 = StartCronoboolean21.IniciarCrono21;
        // Needs a scene object named "Meta21º" carrying Meta21.
        Mt21 = GameObject.Find("Meta21º");
        CruzoMeta21 = Mt21.GetComponent<Meta21>();
        MetaCruzadaB21 = CruzoMeta21.MetaCruzada21;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono21 StartCronoboolean21 = GetComponent<StartCrono21>();
        StartCronoB21 = StartCronoboolean21.IniciarCrono21; // es para cojer la variable IniciarCrono21 que se encuentra en el script StartCrono21.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB21 = CruzoMeta21.MetaCruzada21; // es para cojer la variable MetaCruzada21 (script Meta21) y cambiar el valor de la variable MetaCruzadaB21 

        if (StartCronoB21 == 1) // Cuando la variable IniciarCrono21 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo21 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime21.text = " " + Tiempo21.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB21 == 0) // Cuando la variable IniciarCrono21 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo21 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime21.text = Tiempo21.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB21 == 1) // espera a la variable MetaCruzadaB21 = 1 para lanzar el codigo que hay debajo
        {
            TextTime21.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
