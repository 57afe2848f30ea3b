using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the lap time shown on screen from StartCrono.IniciarCrono and blanks it once
/// Meta1.MetaCruzada is 1.
/// </summary>
public class Crono : MonoBehaviour //funcionamiento de cronometrar el tiempo
{
    public Text TextTime;
    public float Tiempo;
    public int StartCronoB;
    private GameObject Mt1;
    private Meta1 CruzoMeta1;
    public int MetaCruzadaB;
    


    // Use this for initialization
    void Start()
    {
        // StartCrono must be on this same GameObject.
        StartCrono StartCronoboolean = GetComponent<StartCrono>();
        StartCronoB = StartCronoboolean.IniciarCrono;
        // Needs a scene object named "Meta1º" carrying Meta1.
        Mt1 = GameObject.Find("Meta1º");
        CruzoMeta1 = Mt1.GetComponent<Meta1>();
        MetaCruzadaB = CruzoMeta1.MetaCruzada;
        


    }

    // Update is called once per frame
    void Update()

    {
        StartCrono StartCronoboolean = GetComponent<StartCrono>();
        StartCronoB = StartCronoboolean.IniciarCrono; // es para cojer la variable IniciarCrono que se encuentra en el script StartCrono.cs (no confundir con mayusculas/minusculas)
        MetaCruzadaB = CruzoMeta1.MetaCruzada;
 

        if (StartCronoB == 1) // Cuando la variable IniciarCrono sea igual a 1 el codigo de abajo se producirà.....
        {
            Tiempo += Time.deltaTime; // un número en aumento a tiempo real
            // With the usual two decimals, 12.345 shows as " 12.35".
            TextTime.text = " " + Tiempo.ToString("F"); // mostrar el número el texto en pantalla, F = limitar los chiffres, maximum 2
        }
        
        if(StartCronoB == 0) // Cuando la variable IniciarCrono sea igual a 0 el codigo de abajo se producirà.....
        {
            Tiempo = 0;
            // The reset text has no leading space, unlike the running text.
            TextTime.text = Tiempo.ToString("F");
        }

        // This is checked last, so the blank text overrides any time written above in the same
        // frame.
        if (MetaCruzadaB == 1)
        {
            TextTime.text = " ";
        }


    }

    
}
