using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Finish line for track 23. On the first contact by the tagged bike it shows the goal panel and
/// the run time, awards coins for each target time beaten, stores the ticks and the best time in
/// PlayerPrefs, and can show an interstitial ad.
/// </summary>
public class Meta23 : MonoBehaviour {

    //--------------ADMOB-----------------------------------------
    private GameObject Admob;
    private AdmobManager1 AdmobB;
    //--------------------------------------------------------------

    public float TiempoABatir7o1;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir7o2;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir7o3;                                //Tiempo que trigger para pasar de Batir record

    public GameObject PanelMeta23;                          //Panel de la meta para la bajada

    private GameObject Crn23;                               //Objeto del cornometro
    private Crono23 ElTiempo23;                             //Script del cronometro
    /// <summary>
    /// Copied from the stopwatch every frame. The finish trigger reads this copy, so it holds the
    /// value from the last Update before the contact.
    /// </summary>
    public float TiempoB23;                                 //Tiempo en bajada

    public Text TiempoMeta23;                               //Tiempo de la meta para mandar a Texto
    /// <summary>
    /// 0 until a finish is handled, then 1. Only ResetMeta23 sets it back to 0. While it is 0,
    /// Update keeps the run-time text blank.
    /// </summary>
    public int MetaCruzada23;                               //Indicador de la bajada cruzada


    /// <summary>
    /// Stored as 0 or 1 under a key of the same name. 1 means the target has been passed at least
    /// once and keeps its ticks shown.
    /// </summary>
    public int PassedT7o1;                                       //Condición para pasar de Batir record
    public int PassedT7o2;                                       //Condición para pasar de Batir record
    public int PassedT7o3;                                       //Condición para pasar de Batir record

    public int coins;                                       //Contador de monedas
    /// <summary>
    /// Paid only on the first pass of the matching target, when its Control counter becomes exactly
    /// 1.
    /// </summary>
    public int PrimaryCoins23;                              //Monedas otorgadas pasar del tiempo primario
    public int SecundaryCoins23;                            //Monedas otorgadas pasar del tiempo secundario
    public int ThirdyCoins23;                               //Monedas otorgadas pasar del tiempo terciario
    /// <summary>
    /// Added on every later pass of any target.
    /// </summary>
    public int ZeroCoins;                                 //Monedas otorgadas volver a pasar cualquier tiempo
    public Text TextCoins23;                                //Las monedas impresas en texto
    /// <summary>
    /// Seconds since the first target pass of this session. Once it reaches 0.1, the coin total is
    /// written to PlayerPrefs and shown on every frame.
    /// </summary>
    public float TiempoGuardar23;                           //Tiempo necesario para guardar las monedas
    public int StartGuardar23;                              //Indicador de comienzo de contador
    /// <summary>
    /// Counts passes of a target across sessions, because it is persisted. A value of 1 means this
    /// is the first pass and pays the full reward. Example: on passes 1, 2 and 3 the counter is 1,
    /// 2 and 3, and the payouts are PrimaryCoins23, ZeroCoins and ZeroCoins.
    /// </summary>
    public int Control7o1;                                       //Controla si el primer tiempo ya dio sus monedas
    public int Control7o2;                                       //Controla si el segundo tiempo ya dio sus monedas
    public int Control7o3;                                       //Controla si el tercer tiempo ya dio sus monedas

    //------------------ OBJETOS PARA PALOMITAS ---------------
    public GameObject Tick7o1;
    public GameObject Tick7o2;
    public GameObject Tick7o3;
    public GameObject Tick7o1B;
    public GameObject Tick7o2B;
    public GameObject Tick7o3B;
    //---------------------------------------------------


    public Text Highscore7;                                 //Guarda el record
    public Text HighscoreB7;                                //Guarda el record
	
    /// <summary>
    /// Set to 1 by ResetMeta23. It stays 1 for about 0.1 seconds of frames, and during that window
    /// Update restores the checkpoint objects.
    /// </summary>
    public int ResetTrack;                                  //Indicador el inicio del lago cruzado
    public int StartReset;                                  //Indicador comienzo de contador reinicio de Meta
    public float TimeReset;
    ///---------------LAGOS DE SUBIDA-------------------------------------------
    public GameObject C0;
    public GameObject C1;
    public GameObject C2;
    public GameObject C3;
    public GameObject C4;
    public GameObject C5;
    public GameObject C6;
    public GameObject C7;
    public GameObject C8;
    public GameObject C9;
    public GameObject C10;
    public GameObject C11;
    public GameObject C12;
    public GameObject C13;
    public GameObject C14;
    public GameObject C15;
    /// <summary>
    /// Read back from PlayerPrefs during the reset window. ResetMeta23 has just written 0 to that
    /// key.
    /// </summary>
    public int ON7;
    //--------------------------------------------------------------------
    public int PrimerGuardadoHighscore7;                    //El del NO record
    public GameObject NoHighscore;                          //Texto NO Hay record
    
    // Use this for initialization
    void Start()
    {

        // Requires a scene object named "ADS" that carries AdmobManager1. If it is missing, Find
        // returns null and GetComponent throws here.
        Admob = GameObject.Find("ADS");                                       
        AdmobB = Admob.GetComponent<AdmobManager1>();



        // Requires an object named "Linea de Salida23" that carries Crono23, because Update reads
        // its time every frame.
        Crn23 = GameObject.Find("Linea de Salida23");                         //Vara referenciar el cornometro
        ElTiempo23 = Crn23.GetComponent<Crono23>();                           //Encontrar el componente del cronometro
        TiempoB23 = ElTiempo23.Tiempo23;                                      //Cargar el valor del cronometro

        // PlayerPrefs.GetInt returns 0 for keys never saved, so a new player starts with no ticks,
        // no passes and the coins counted from 0.
        PassedT7o1 = PlayerPrefs.GetInt("PassedT7o1");                               //Carga de tiempo primario
        PassedT7o2 = PlayerPrefs.GetInt("PassedT7o2");                               //Carga de tiempo secundario
        PassedT7o3 = PlayerPrefs.GetInt("PassedT7o3");                               //Carga de tiempo terciario

        // The coin total shares one "coins" key with the other tracks. The value is loaded once
        // here, and later saves from this script write back this copy.
        coins = PlayerPrefs.GetInt("coins");                                  //Carga las monedas

        Control7o1 = PlayerPrefs.GetInt("Control7o1");                               //Carga la primera vez del tiempo primario
        Control7o2 = PlayerPrefs.GetInt("Control7o2");                               //Carga la primera vez del tiempo segundario
        Control7o3 = PlayerPrefs.GetInt("Control7o3");                               //Carga la primera vez del tiempo terciario
        PrimerGuardadoHighscore7 = PlayerPrefs.GetInt("PrimerGuardadoHighscore7");


        // Before any save, GetFloat returns 0 and this shows 0.00. The HasKey and placeholder
        // branches below overwrite this text.
        Highscore7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");
        HighscoreB7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");

        //Logica de primer Tiempo
        if (PassedT7o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick7o1.SetActive(true);                                                //Muestra palomita oro
            Tick7o1B.SetActive(true);                                               //Muestra palomita plata
        }

              

        
        
        //Logica de segundo Tiempo
        if (PassedT7o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick7o2.SetActive(true);                                                //Muestra palomita oro
            Tick7o2B.SetActive(true);                                               //Muestra palomita plata
        }

      

        //Logica de tercer Tiempo
        if (PassedT7o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick7o3.SetActive(true);                                                //Muestra palomita oro
            Tick7o3B.SetActive(true);                                               //Muestra palomita plata
        }

        if (PlayerPrefs.HasKey("Highscore7"))
        {
            Highscore7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");      //En el mismo tiempo el numero que muestra para batir record
            HighscoreB7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");     //En el mismo tiempo el numero que muestra en el panel batir record
        }
        else
        {
            // Only the first label is blanked here; the no-record block below blanks HighscoreB7.
            Highscore7.text = " ";
        }

        //Texto NO Hay Record////////////////////////// 

        if (PrimerGuardadoHighscore7 == 0)                                         //Si el primer tiempo guardado es 0
        {
            // The placeholder is large enough that the first real finish time is lower than it, so
            // the first run always becomes the record. It is written again on every Start until
            // Guardar marks the first save.
            PlayerPrefs.SetFloat("Highscore7", 999999);                            //Setea un record alto en el primer momento 
            NoHighscore.SetActive(true);                                            //Muestra el texto NO record
            Highscore7.text = " ";
            HighscoreB7.text = " ";
        }

        // The placeholder is never shown as a time. While no finish has been saved, the
        // NoHighscore text is displayed instead.
        if (PrimerGuardadoHighscore7 == 1)                                         //Una vez guardado uno
        {
            Highscore7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");      //Muestra el numero guardado en la buena Highscore7
            HighscoreB7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");     //Muestra el numero guardado en paneel Highscore7 //numero en Panel NO record
            NoHighscore.SetActive(false);                                           //Desactiva el texto NO record
        }


    }

    // Update is called once per frame
    void Update()
    {
        TiempoB23 = ElTiempo23.Tiempo23;                                      //revisar el cronometro

        if (MetaCruzada23 == 0)                                               //Si aun no se pasa bajada
        {
            TiempoMeta23.text = " ";                                            //No mostrar el tiempo en el panel de objetivos      
        }

        if (StartGuardar23 == 1)                                              //Si ya se pasa la meta de la bajada
        {
            // StartGuardar23 is never cleared here. After the first pass the timer keeps growing,
            // and coins are saved on every frame from then on.
            TiempoGuardar23 += Time.deltaTime;                              //Iniciar contador Tiempo para guardar monedas
        }

        // The 0.1 second delay lets the coin additions made in the trigger finish before the save
        // and the label refresh.
        if (TiempoGuardar23 >= 0.1f)                                         //Si el tiempo para guardar monedas es mayor a 0.1
        {
            PlayerPrefs.SetInt("coins", coins);                                //Guardar las monedas
            TextCoins23.text = coins.ToString();
        }

        if (ResetTrack == 1)
        {
            TimeReset += Time.deltaTime;
        }

        // After 0.1 seconds the window closes. TimeReset keeps its value until ResetMeta23 sets it
        // back to 0.
        if (TimeReset >= 0.1f)
        {
            ResetTrack = 0;
        }


        ///---------------------SET LAGO SUBIDA ----------------------------------
        if (ResetTrack == 1)
        {

            C0.SetActive(true);
            C1.SetActive(false);
            C2.SetActive(false);
            C3.SetActive(false);
            C4.SetActive(false);
            C5.SetActive(false);
            C6.SetActive(false);
            C7.SetActive(false);
            C8.SetActive(false);
            C9.SetActive(false);
            C10.SetActive(false);
            C11.SetActive(false);
            C12.SetActive(false);
            C13.SetActive(false);
            C14.SetActive(false);
            C15.SetActive(false);
            ON7 = PlayerPrefs.GetInt("ON7");


        }

    }

    ///----------------ALGORITMO META SUBIDA Y RECORD
    private void OnTriggerEnter(Collider other)
    {
        // Only colliders tagged "Moto_Meta" count as a finish, and only once until ResetMeta23
        // clears MetaCruzada23.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada23 == 0)
        {
            PanelMeta23.SetActive(true);                                        //Mostrar el panel de meta

            // The interstitial is requested only when the first target is met, and it is requested
            // again on each such finish.
            if (TiempoB23 <= TiempoABatir7o1)                                       //Si el tiempo de la bajada
            {
                AdmobB.ShowInterstitial();
                PassedT7o1 = 1;                                                     //Primer tiempo pasado
                // This shows the total from before this target's reward is added. Update refreshes
                // the label once 0.1 seconds have passed.
                TextCoins23.text = coins.ToString();
                StartGuardar23 = 1;                                               //Iniciar contador para guardar las monedas
                // The counter is incremented and saved before the payout check, so exactly one
                // pass, the first, meets the == 1 test.
                Control7o1++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control7o1", Control7o1);                        //Guardar a Control7o1 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT7o1", PassedT7o1);                        //Si se pasa guardar que lo paso al primer eje
                if (Control7o1 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + PrimaryCoins23;                                   //Sumar monedas por ser la primera vez
                }
                if (Control7o1 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            ///----------------------------SEGUNDO TIEMPO
            if (TiempoB23 <= TiempoABatir7o2)                                       //Si el tiempo de la bajada
            {
                PassedT7o2 = 1;                                                     //Segundo tiempo pasado
                TextCoins23.text = coins.ToString();
                StartGuardar23 = 1;                                               //Iniciar contador para guardar las monedas
                Control7o2++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control7o2", Control7o2);                        //Guardar a Control7o2 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT7o2", PassedT7o2);                        //Si se pasa guardar que lo paso al segundo eje
                if (Control7o2 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + SecundaryCoins23;                                   //Sumar monedas por ser la primera vez
                }
                if (Control7o2 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }


            ///-------------------------TERCER TIEMPO
            if (TiempoB23 <= TiempoABatir7o3)                                       //Si el tiempo de la bajada
            {
                PassedT7o3 = 1;                                                     //Tercer tiempo pasado
                TextCoins23.text = coins.ToString();
                StartGuardar23 = 1;                                               //Iniciar contador para guardar las monedas
                Control7o3++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control7o3", Control7o3);                        //Guardar a Control7o3 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT7o3", PassedT7o3);                        //Si se pasa guardar que lo paso al tercer eje
                if (Control7o3 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + ThirdyCoins23;                                    //Sumar monedas por ser la primera vez
                }
                if (Control7o3 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            // The "F" format uses the current culture's default number of decimals, for example
            // 12.345 shows as 12.35 when that default is two.
            TiempoMeta23.text = TiempoB23.ToString("F");                             //Cargar el tiempo de subida en en panel de objetivos
            MetaCruzada23 = 1;                                                      //Marcar que se completo la meta bajada



            //----------- HIGSCOORE --------------------------------------------------
           
            //Logica de primer Tiempo
            if (PassedT7o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick7o1.SetActive(true);                                                //Muestra palomita oro
                Tick7o1B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de segundo Tiempo
            if (PassedT7o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick7o2.SetActive(true);                                                //Muestra palomita oro
                Tick7o2B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de tercer Tiempo
            if (PassedT7o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick7o3.SetActive(true);                                                //Muestra palomita oro
                Tick7o3B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de Record batido
            if (PlayerPrefs.GetFloat("Highscore7") > TiempoB23)                       //Si el tiempo guardado es mayor que la bajada
            {
                SetHighscore7();                                                        //Ejecutar el script SetHighscore
            }

            Highscore7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");      //Asignar ese valor para el record en el panel objetivos
            HighscoreB7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");     //Asignar ese valor para el record en el panel batir record
            // This runs after the record check, so the first finish has already replaced the
            // placeholder before the flag is set.
            if (PrimerGuardadoHighscore7 == 0)                                         //Marcar cuando se paso por primera vez sin record
            {
                Guardar();                                                          //Executar script de guardado de primera vez en el record
            }
        }

    }
    ///-----------------GUARDAR - HIGHSCORE
    public void SetHighscore7()                                                   //Script para guardar si paso RECORD
    {
        // Writes the time from the last frame, not a value passed in. Callers must make sure
        // TiempoB23 is the time of the finished run.
        PlayerPrefs.SetFloat("Highscore7", TiempoB23);                            //Guardar que se paso un tiempo de record
        Highscore7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");      //Asigna el tiempo de record
        HighscoreB7.text = PlayerPrefs.GetFloat("Highscore7").ToString("F");     //Asigna el tiempo de record en el panel
    }



    ///------------MODO RESET META -------------------------///
    public void ResetMeta23(string RM23)
    {

        MetaCruzada23 = 0;                                                        //Indicador de la meta cruzada a 0
        //Logica de reinicio
        ResetTrack = 1;
        TimeReset = 0;
        ON7 = 0;
        PlayerPrefs.SetInt("ON7", ON7);
    }

    /////////-------------- GUARDAR RECORD PRIMERA VEZ O NO RECORD ------- ///////////////////////

    public void Guardar()                                                          //Marca que ya se guardo el primer record
    {
        // Once this flag is saved, later Starts stop writing the placeholder and show the stored
        // best time in place of the NoHighscore text.
        PrimerGuardadoHighscore7 = 1;                                                //Se le da 1 para que no repita esto con cada vez que se pase la meta
        PlayerPrefs.SetInt("PrimerGuardadoHighscore7", PrimerGuardadoHighscore7);     //Guarda que ya se dio valor y ya no entrara en el primer If
    }
}
