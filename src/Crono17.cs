using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same timer as Crono, driven by StartCrono17.IniciarCrono17 and Meta17.MetaCruzada17.
/// </summary>
public class Crono17 : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime17;
    public float Tiempo17;
    public int StartCronoB17;
    private GameObject Mt17;
    private Meta17 CruzoMeta17;
    public int MetaCruzadaB17;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono17 must be on this same GameObject. It is fetched again every frame in Update.
        StartCrono17 StartCronoboolean17 = GetComponent<StartCrono17>();
        StartCronoB17 = StartCronoboolean17.IniciarCrono17;
        // Needs a scene object named "Meta17º" carrying Meta17.
        Mt17 = GameObject.Find("Meta17º");
        CruzoMeta17 = Mt17.GetComponent<Meta17>();
        MetaCruzadaB17 = CruzoMeta17.MetaCruzada17;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono17 StartCronoboolean17 = GetComponent<StartCrono17>();
        StartCronoB17 = StartCronoboolean17.IniciarCrono17; // es para cojer la variable IniciarCrono17 que se encuentra en el script StartCrono17.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB17 = CruzoMeta17.MetaCruzada17; // es para cojer la variable MetaCruzada17 (script Meta17) y cambiar el valor de la variable MetaCruzadaB17 

        if (StartCronoB17 == 1) // Cuando la variable IniciarCrono17 sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo17 += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime17.text = " " + Tiempo17.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB17 == 0) // Cuando la variable IniciarCrono17 sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo17 = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime17.text = Tiempo17.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame, even while the timer keeps running.
        if (MetaCruzadaB17 == 1) // espera a la variable MetaCruzadaB17 = 1 para lanzar el codigo que hay debajo
        {
            TextTime17.text = " "; // es para borrar el texto que te indica en pantalla el tiempo que llevas
        }


    }

    
}
