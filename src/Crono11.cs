using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono11.IniciarCrono11 and Meta11.MetaCruzada11.
/// </summary>
public class Crono11 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime11;
    public float Tiempo11;
    public int StartCronoB11;
    private GameObject Mt11;
    private Meta11 CruzoMeta11;
    public int MetaCruzadaB11;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono11 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono11 StartCronoboolean11 = GetComponent<StartCrono11>();
        StartCronoB11 = StartCronoboolean11.IniciarCrono11;
        // Needs a scene object named "Meta11º" carrying Meta11.
        Mt11 = GameObject.Find("Meta11º");
        CruzoMeta11 = Mt11.GetComponent<Meta11>();
        MetaCruzadaB11 = CruzoMeta11.MetaCruzada11;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono11 StartCronoboolean11 = GetComponent<StartCrono11>();
        StartCronoB11 = StartCronoboolean11.IniciarCrono11; // es para cojer la variable IniciarCrono11 que se encuentra en el script StartCrono11.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB11 = CruzoMeta11.MetaCruzada11; // es para cojer la variable MetaCruzada11 (script Meta11) y cambiar el valor de la variable MetaCruzadaB11 

        if (StartCronoB11 == 1) // Cuando la variable IniciarCrono11 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo11 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime11.text = " " + Tiempo11.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB11 == 0) // Cuando la variable IniciarCrono11 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo11 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime11.text = Tiempo11.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB11 == 1) // espera a la variable MetaCruzadaB11 = 1 para lanzar el codigo que hay debajo
        {
            TextTime11.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
