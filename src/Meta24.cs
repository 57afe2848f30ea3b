using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Finish line for track 24. It follows the same rules as the other Meta scripts, with its own
/// keys: PassedT8o*, Control8o*, Highscore8, PrimerGuardadoHighscore8 and ON8, plus the shared
/// "coins" key.
/// </summary>
public class Meta24 : MonoBehaviour {

    //--------------ADMOB-----------------------------------------
    private GameObject Admob;
    private AdmobManager1 AdmobB;
    //--------------------------------------------------------------

    public float TiempoABatir8o1;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir8o2;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir8o3;                                //Tiempo que trigger para pasar de Batir record

    public GameObject PanelMeta24;                          //Panel de la meta para la bajada

    private GameObject Crn24;                               //Objeto del cornometro
    private Crono24 ElTiempo24;                             //Script del cronometro
    /// <summary>
    /// Refreshed from Crono24 every frame. The trigger uses the value from the last Update.
    /// </summary>
    public float TiempoB24;                                 //Tiempo en bajada

    public Text TiempoMeta24;                               //Tiempo de la meta para mandar a Texto
    /// <summary>
    /// Stays 1 after a finish until ResetMeta24 is called. While it is 0, the run-time text is kept
    /// blank.
    /// </summary>
    public int MetaCruzada24;                               //Indicador de la bajada cruzada


    /// <summary>
    /// Persisted as 0 or 1. 1 means the target was passed at some time and its two tick objects are
    /// shown.
    /// </summary>
    public int PassedT8o1;                                       //Condición para pasar de Batir record
    public int PassedT8o2;                                       //Condición para pasar de Batir record
    public int PassedT8o3;                                       //Condición para pasar de Batir record

    /// <summary>
    /// Loaded once in Start from the "coins" key, which every track shares. The saves below write
    /// back this copy.
    /// </summary>
    public int coins;                                       //Contador de monedas
    public int PrimaryCoins24;                              //Monedas otorgadas pasar del tiempo primario
    public int SecundaryCoins24;                            //Monedas otorgadas pasar del tiempo secundario
    public int ThirdyCoins24;                               //Monedas otorgadas pasar del tiempo terciario
    /// <summary>
    /// Paid for every pass of a target after the first one.
    /// </summary>
    public int ZeroCoins;                                 //Monedas otorgadas volver a pasar cualquier tiempo
    public Text TextCoins24;                                //Las monedas impresas en texto
    /// <summary>
    /// Starts counting at the first pass in this session. From 0.1 seconds onward the coin total is
    /// saved and shown on each frame.
    /// </summary>
    public float TiempoGuardar24;                           //Tiempo necesario para guardar las monedas
    public int StartGuardar24;                              //Indicador de comienzo de contador
    /// <summary>
    /// Persisted count of passes of each target. The full reward is paid only when it reaches
    /// exactly 1. Example: the first pass pays PrimaryCoins24, and the second and later passes pay
    /// ZeroCoins.
    /// </summary>
    public int Control8o1;                                       //Controla si el primer tiempo ya dio sus monedas
    public int Control8o2;                                       //Controla si el segundo tiempo ya dio sus monedas
    public int Control8o3;                                       //Controla si el tercer tiempo ya dio sus monedas

    //------------------ OBJETOS PARA PALOMITAS ---------------
    public GameObject Tick8o1;
    public GameObject Tick8o2;
    public GameObject Tick8o3;
    public GameObject Tick8o1B;
    public GameObject Tick8o2B;
    public GameObject Tick8o3B;
    //---------------------------------------------------


    public Text Highscore8;                                 //Guarda el record
    public Text HighscoreB8;                                //Guarda el record
	
    /// <summary>
    /// 1 during the checkpoint reset window. The window opens in ResetMeta24 and closes once
    /// TimeReset reaches 0.1.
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
    public GameObject C16;
    public GameObject C17;
    public GameObject C18;
    public GameObject C19;
    public GameObject C20;
    public GameObject C21;
    public GameObject C22;
    public GameObject C23;
    public GameObject C24;
    public GameObject C25;
    public GameObject C26;
    public GameObject C27;
    public GameObject C28;
    /// <summary>
    /// Reloaded from PlayerPrefs while the reset window is open. ResetMeta24 stores 0 under this
    /// key just before.
    /// </summary>
    public int ON8;
    //--------------------------------------------------------------------
    public int PrimerGuardadoHighscore8;                    //El del NO record
    public GameObject NoHighscore;                          //Texto NO Hay record
    
    // Use this for initialization
    void Start()
    {

        // A scene object named "ADS" with AdmobManager1 must exist. Otherwise GetComponent is
        // called on null and throws.
        Admob = GameObject.Find("ADS");                                       
        AdmobB = Admob.GetComponent<AdmobManager1>();



        // An object named "Linea de Salida24" with Crono24 must exist, because Update reads its
        // time every frame.
        Crn24 = GameObject.Find("Linea de Salida24");                         //Vara referenciar el cornometro
        ElTiempo24 = Crn24.GetComponent<Crono24>();                           //Encontrar el componente del cronometro
        TiempoB24 = ElTiempo24.Tiempo24;                                      //Cargar el valor del cronometro

        // Unsaved keys read as 0, so a new install shows no ticks and counts no passes.
        PassedT8o1 = PlayerPrefs.GetInt("PassedT8o1");                               //Carga de tiempo primario
        PassedT8o2 = PlayerPrefs.GetInt("PassedT8o2");                               //Carga de tiempo secundario
        PassedT8o3 = PlayerPrefs.GetInt("PassedT8o3");                               //Carga de tiempo terciario

        coins = PlayerPrefs.GetInt("coins");                                  //Carga las monedas

        Control8o1 = PlayerPrefs.GetInt("Control8o1");                               //Carga la primera vez del tiempo primario
        Control8o2 = PlayerPrefs.GetInt("Control8o2");                               //Carga la primera vez del tiempo segundario
        Control8o3 = PlayerPrefs.GetInt("Control8o3");                               //Carga la primera vez del tiempo terciario
        PrimerGuardadoHighscore8 = PlayerPrefs.GetInt("PrimerGuardadoHighscore8");


        // Shows 0.00 before any best time has been saved. The branches below replace this text.
        Highscore8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");
        HighscoreB8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");

        //Logica de primer Tiempo
        if (PassedT8o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick8o1.SetActive(true);                                                //Muestra palomita oro
            Tick8o1B.SetActive(true);                                               //Muestra palomita plata
        }

              

        
        
        //Logica de segundo Tiempo
        if (PassedT8o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick8o2.SetActive(true);                                                //Muestra palomita oro
            Tick8o2B.SetActive(true);                                               //Muestra palomita plata
        }

      

        //Logica de tercer Tiempo
        if (PassedT8o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick8o3.SetActive(true);                                                //Muestra palomita oro
            Tick8o3B.SetActive(true);                                               //Muestra palomita plata
        }

        if (PlayerPrefs.HasKey("Highscore8"))
        {
            Highscore8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");      //En el mismo tiempo el numero que muestra para batir record
            HighscoreB8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");     //En el mismo tiempo el numero que muestra en el panel batir record
        }
        else
        {
            // Only Highscore8 is blanked here; the no-record block below blanks HighscoreB8.
            Highscore8.text = " ";
        }

        //Texto NO Hay Record////////////////////////// 

        if (PrimerGuardadoHighscore8 == 0)                                         //Si el primer tiempo guardado es 0
        {
            // The placeholder makes sure the first real time counts as a record. It is written on
            // each Start until Guardar runs.
            PlayerPrefs.SetFloat("Highscore8", 999999);                            //Setea un record alto en el primer momento 
            NoHighscore.SetActive(true);                                            //Muestra el texto NO record
            Highscore8.text = " ";
            HighscoreB8.text = " ";
        }

        // After the first saved finish, the real best time is shown and the no-record text is
        // hidden.
        if (PrimerGuardadoHighscore8 == 1)                                         //Una vez guardado uno
        {
            Highscore8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");      //Muestra el numero guardado en la buena Highscore8
            HighscoreB8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");     //Muestra el numero guardado en paneel Highscore8 //numero en Panel NO record
            NoHighscore.SetActive(false);                                           //Desactiva el texto NO record
        }


    }

    // Update is called once per frame
    void Update()
    {
        TiempoB24 = ElTiempo24.Tiempo24;                                      //revisar el cronometro

        if (MetaCruzada24 == 0)                                               //Si aun no se pasa bajada
        {
            TiempoMeta24.text = " ";                                            //No mostrar el tiempo en el panel de objetivos      
        }

        if (StartGuardar24 == 1)                                              //Si ya se pasa la meta de la bajada
        {
            // StartGuardar24 is not cleared here. Once it is set, coins are saved on every frame
            // after the first 0.1 seconds.
            TiempoGuardar24 += Time.deltaTime;                              //Iniciar contador Tiempo para guardar monedas
        }

        // The short delay makes the save and label update happen after the trigger's coin
        // additions.
        if (TiempoGuardar24 >= 0.1f)                                         //Si el tiempo para guardar monedas es mayor a 0.1
        {
            PlayerPrefs.SetInt("coins", coins);                                //Guardar las monedas
            TextCoins24.text = coins.ToString();
        }

        if (ResetTrack == 1)
        {
            TimeReset += Time.deltaTime;
        }

        // Closes the reset window after 0.1 seconds of frames. TimeReset only goes back to 0 in
        // ResetMeta24.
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
            C16.SetActive(false);
            C17.SetActive(false);
            C18.SetActive(false);
            C19.SetActive(false);
            C20.SetActive(false);
            C21.SetActive(false);
            C22.SetActive(false);
            C23.SetActive(false);
            C24.SetActive(false);
            C25.SetActive(false);
            C26.SetActive(false);
            C27.SetActive(false);
            C28.SetActive(false);
            ON8 = PlayerPrefs.GetInt("ON8");


        }

    }

    ///----------------ALGORITMO META SUBIDA Y RECORD
    private void OnTriggerEnter(Collider other)
    {
        // Only objects tagged "Moto_Meta" trigger a finish, and only once until ResetMeta24 clears
        // MetaCruzada24.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada24 == 0)
        {
            PanelMeta24.SetActive(true);                                        //Mostrar el panel de meta

            // The interstitial is shown only on finishes that meet the first target.
            if (TiempoB24 <= TiempoABatir8o1)                                       //Si el tiempo de la bajada
            {
                AdmobB.ShowInterstitial();
                PassedT8o1 = 1;                                                     //Primer tiempo pasado
                // The label shows the total from before this reward. Update refreshes it after 0.1
                // seconds.
                TextCoins24.text = coins.ToString();
                StartGuardar24 = 1;                                               //Iniciar contador para guardar las monedas
                // Incremented and saved before the payout test, so only the first-ever pass pays
                // the full reward.
                Control8o1++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control8o1", Control8o1);                        //Guardar a Control8o1 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT8o1", PassedT8o1);                        //Si se pasa guardar que lo paso al primer eje
                if (Control8o1 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + PrimaryCoins24;                                   //Sumar monedas por ser la primera vez
                }
                if (Control8o1 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            ///----------------------------SEGUNDO TIEMPO
            if (TiempoB24 <= TiempoABatir8o2)                                       //Si el tiempo de la bajada
            {
                PassedT8o2 = 1;                                                     //Segundo tiempo pasado
                TextCoins24.text = coins.ToString();
                StartGuardar24 = 1;                                               //Iniciar contador para guardar las monedas
                Control8o2++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control8o2", Control8o2);                        //Guardar a Control8o2 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT8o2", PassedT8o2);                        //Si se pasa guardar que lo paso al segundo eje
                if (Control8o2 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + SecundaryCoins24;                                   //Sumar monedas por ser la primera vez
                }
                if (Control8o2 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }


            ///-------------------------TERCER TIEMPO
            if (TiempoB24 <= TiempoABatir8o3)                                       //Si el tiempo de la bajada
            {
                PassedT8o3 = 1;                                                     //Tercer tiempo pasado
                TextCoins24.text = coins.ToString();
                StartGuardar24 = 1;                                               //Iniciar contador para guardar las monedas
                Control8o3++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control8o3", Control8o3);                        //Guardar a Control8o3 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT8o3", PassedT8o3);                        //Si se pasa guardar que lo paso al tercer eje
                if (Control8o3 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + ThirdyCoins24;                                    //Sumar monedas por ser la primera vez
                }
                if (Control8o3 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            // The "F" format uses the culture's default number of decimals, for example 45.678
            // shows as 45.68 when that default is two.
            TiempoMeta24.text = TiempoB24.ToString("F");                             //Cargar el tiempo de subida en en panel de objetivos
            MetaCruzada24 = 1;                                                      //Marcar que se completo la meta bajada



            //----------- HIGSCOORE --------------------------------------------------
           
            //Logica de primer Tiempo
            if (PassedT8o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick8o1.SetActive(true);                                                //Muestra palomita oro
                Tick8o1B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de segundo Tiempo
            if (PassedT8o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick8o2.SetActive(true);                                                //Muestra palomita oro
                Tick8o2B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de tercer Tiempo
            if (PassedT8o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick8o3.SetActive(true);                                                //Muestra palomita oro
                Tick8o3B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de Record batido
            if (PlayerPrefs.GetFloat("Highscore8") > TiempoB24)                       //Si el tiempo guardado es mayor que la bajada
            {
                SetHighscore8();                                                        //Ejecutar el script SetHighscore
            }

            Highscore8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");      //Asignar ese valor para el record en el panel objetivos
            HighscoreB8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");     //Asignar ese valor para el record en el panel batir record
            // Comes after the record check, so the placeholder has already been replaced before
            // the first-save flag is stored.
            if (PrimerGuardadoHighscore8 == 0)                                         //Marcar cuando se paso por primera vez sin record
            {
                Guardar();                                                          //Executar script de guardado de primera vez en el record
            }
        }

    }
    ///-----------------GUARDAR - HIGHSCORE
    public void SetHighscore8()                                                   //Script para guardar si paso RECORD
    {
        // Stores the time read in the last Update. The method uses no parameter.
        PlayerPrefs.SetFloat("Highscore8", TiempoB24);                            //Guardar que se paso un tiempo de record
        Highscore8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");      //Asigna el tiempo de record
        HighscoreB8.text = PlayerPrefs.GetFloat("Highscore8").ToString("F");     //Asigna el tiempo de record en el panel
    }



    ///------------MODO RESET META -------------------------///
    public void ResetMeta24(string RM24)
    {

        MetaCruzada24 = 0;                                                        //Indicador de la meta cruzada a 0
        //Logica de reinicio
        ResetTrack = 1;
        TimeReset = 0;
        ON8 = 0;
        PlayerPrefs.SetInt("ON8", ON8);
    }

    /////////-------------- GUARDAR RECORD PRIMERA VEZ O NO RECORD ------- ///////////////////////

    public void Guardar()                                                          //Marca que ya se guardo el primer record
    {
        // Once this is saved, Start no longer writes the placeholder and shows the saved best
        // time.
        PrimerGuardadoHighscore8 = 1;                                                //Se le da 1 para que no repita esto con cada vez que se pase la meta
        PlayerPrefs.SetInt("PrimerGuardadoHighscore8", PrimerGuardadoHighscore8);     //Guarda que ya se dio valor y ya no entrara en el primer If
    }
}
