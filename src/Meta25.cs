using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Finish line for track 25. It follows the same rules as the other Meta scripts, with keys
/// PassedT9o*, Control9o*, Highscore9, PrimerGuardadoHighscore9 and ON9, plus the shared "coins"
/// key.
/// </summary>
public class Meta25 : MonoBehaviour {

    //--------------ADMOB-----------------------------------------
    private GameObject Admob;
    private AdmobManager1 AdmobB;
    //--------------------------------------------------------------

    public float TiempoABatir9o1;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir9o2;                                //Tiempo que trigger para pasar de Batir record
    public float TiempoABatir9o3;                                //Tiempo que trigger para pasar de Batir record

    public GameObject PanelMeta25;                          //Panel de la meta para la bajada

    private GameObject Crn25;                               //Objeto del cornometro
    private Crono25 ElTiempo25;                             //Script del cronometro
    /// <summary>
    /// Copied from Crono25 on each frame. The trigger uses the copy from the last Update.
    /// </summary>
    public float TiempoB25;                                 //Tiempo en bajada

    public Text TiempoMeta25;                               //Tiempo de la meta para mandar a Texto
    /// <summary>
    /// Set to 1 on a finish and back to 0 only by ResetMeta25. While it is 0, the finish time text
    /// is blank.
    /// </summary>
    public int MetaCruzada25;                               //Indicador de la bajada cruzada


    /// <summary>
    /// Persisted 0 or 1 flags. 1 keeps the target's ticks visible in later sessions.
    /// </summary>
    public int PassedT9o1;                                       //Condición para pasar de Batir record
    public int PassedT9o2;                                       //Condición para pasar de Batir record
    public int PassedT9o3;                                       //Condición para pasar de Batir record

    /// <summary>
    /// Loaded from the "coins" key shared by all tracks, and written back from this copy.
    /// </summary>
    public int coins;                                       //Contador de monedas
    public int PrimaryCoins25;                              //Monedas otorgadas pasar del tiempo primario
    public int SecundaryCoins25;                            //Monedas otorgadas pasar del tiempo secundario
    public int ThirdyCoins25;                               //Monedas otorgadas pasar del tiempo terciario
    /// <summary>
    /// Paid for each pass of a target after its first.
    /// </summary>
    public int ZeroCoins;                                 //Monedas otorgadas volver a pasar cualquier tiempo
    public Text TextCoins25;                                //Las monedas impresas en texto
    /// <summary>
    /// Counts time from the first pass of this session. From 0.1 seconds on, the coins are saved
    /// and displayed on every frame.
    /// </summary>
    public float TiempoGuardar25;                           //Tiempo necesario para guardar las monedas
    public int StartGuardar25;                              //Indicador de comienzo de contador
    /// <summary>
    /// Persisted pass counts per target. Only the pass that brings a counter to 1 pays the full
    /// reward. Example: a counter going 0 to 1 pays ThirdyCoins25 for the third target, and 1 to 2
    /// pays ZeroCoins.
    /// </summary>
    public int Control9o1;                                       //Controla si el primer tiempo ya dio sus monedas
    public int Control9o2;                                       //Controla si el segundo tiempo ya dio sus monedas
    public int Control9o3;                                       //Controla si el tercer tiempo ya dio sus monedas

    //------------------ OBJETOS PARA PALOMITAS ---------------
    public GameObject Tick9o1;
    public GameObject Tick9o2;
    public GameObject Tick9o3;
    public GameObject Tick9o1B;
    public GameObject Tick9o2B;
    public GameObject Tick9o3B;
    //---------------------------------------------------


    public Text Highscore9;                                 //Guarda el record
    public Text HighscoreB9;                                //Guarda el record
	
    /// <summary>
    /// 1 while the checkpoint reset window is open. ResetMeta25 starts it, and it ends after 0.1
    /// seconds.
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
    /// <summary>
    /// Read back during the reset window, after ResetMeta25 stored 0 under this key.
    /// </summary>
    public int ON9;
    //--------------------------------------------------------------------
    public int PrimerGuardadoHighscore9;                    //El del NO record
    public GameObject NoHighscore;                          //Texto NO Hay record
    
    // Use this for initialization
    void Start()
    {

        // An "ADS" object carrying AdmobManager1 must be in the scene. Otherwise GetComponent
        // throws on null.
        Admob = GameObject.Find("ADS");                                       
        AdmobB = Admob.GetComponent<AdmobManager1>();



        // Requires "Linea de Salida25" with Crono25, because Update reads the time from it every
        // frame.
        Crn25 = GameObject.Find("Linea de Salida25");                         //Vara referenciar el cornometro
        ElTiempo25 = Crn25.GetComponent<Crono25>();                           //Encontrar el componente del cronometro
        TiempoB25 = ElTiempo25.Tiempo25;                                      //Cargar el valor del cronometro

        // Missing keys read as 0, so no ticks are shown and no passes are counted at first.
        PassedT9o1 = PlayerPrefs.GetInt("PassedT9o1");                               //Carga de tiempo primario
        PassedT9o2 = PlayerPrefs.GetInt("PassedT9o2");                               //Carga de tiempo secundario
        PassedT9o3 = PlayerPrefs.GetInt("PassedT9o3");                               //Carga de tiempo terciario

        coins = PlayerPrefs.GetInt("coins");                                  //Carga las monedas

        Control9o1 = PlayerPrefs.GetInt("Control9o1");                               //Carga la primera vez del tiempo primario
        Control9o2 = PlayerPrefs.GetInt("Control9o2");                               //Carga la primera vez del tiempo segundario
        Control9o3 = PlayerPrefs.GetInt("Control9o3");                               //Carga la primera vez del tiempo terciario
        PrimerGuardadoHighscore9 = PlayerPrefs.GetInt("PrimerGuardadoHighscore9");


        // Shows 0.00 until a best time has been saved. The branches below replace this text.
        Highscore9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");
        HighscoreB9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");

        //Logica de primer Tiempo
        if (PassedT9o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick9o1.SetActive(true);                                                //Muestra palomita oro
            Tick9o1B.SetActive(true);                                               //Muestra palomita plata
        }

              

        
        
        //Logica de segundo Tiempo
        if (PassedT9o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick9o2.SetActive(true);                                                //Muestra palomita oro
            Tick9o2B.SetActive(true);                                               //Muestra palomita plata
        }

      

        //Logica de tercer Tiempo
        if (PassedT9o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
        {
            Tick9o3.SetActive(true);                                                //Muestra palomita oro
            Tick9o3B.SetActive(true);                                               //Muestra palomita plata
        }

        if (PlayerPrefs.HasKey("Highscore9"))
        {
            Highscore9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");      //En el mismo tiempo el numero que muestra para batir record
            HighscoreB9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");     //En el mismo tiempo el numero que muestra en el panel batir record
        }
        else
        {
            // Only the first label is blanked here; the no-record block below blanks HighscoreB9.
            Highscore9.text = " ";
        }

        //Texto NO Hay Record////////////////////////// 

        if (PrimerGuardadoHighscore9 == 0)                                         //Si el primer tiempo guardado es 0
        {
            // The first real finish is always lower than this placeholder, so it becomes the
            // record. The value is rewritten on each Start until Guardar runs.
            PlayerPrefs.SetFloat("Highscore9", 999999);                            //Setea un record alto en el primer momento 
            NoHighscore.SetActive(true);                                            //Muestra el texto NO record
            Highscore9.text = " ";
            HighscoreB9.text = " ";
        }

        // After the first saved finish, the stored time is shown and the no-record text is hidden.
        if (PrimerGuardadoHighscore9 == 1)                                         //Una vez guardado uno
        {
            Highscore9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");      //Muestra el numero guardado en la buena Highscore9
            HighscoreB9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");     //Muestra el numero guardado en paneel Highscore9 //numero en Panel NO record
            NoHighscore.SetActive(false);                                           //Desactiva el texto NO record
        }


    }

    // Update is called once per frame
    void Update()
    {
        TiempoB25 = ElTiempo25.Tiempo25;                                      //revisar el cronometro

        if (MetaCruzada25 == 0)                                               //Si aun no se pasa bajada
        {
            TiempoMeta25.text = " ";                                            //No mostrar el tiempo en el panel de objetivos      
        }

        if (StartGuardar25 == 1)                                              //Si ya se pasa la meta de la bajada
        {
            // StartGuardar25 stays 1 once it is set. After the first 0.1 seconds, coins are saved
            // on every frame.
            TiempoGuardar25 += Time.deltaTime;                              //Iniciar contador Tiempo para guardar monedas
        }

        // The delay places the save and label refresh after the trigger has added the rewards.
        if (TiempoGuardar25 >= 0.1f)                                         //Si el tiempo para guardar monedas es mayor a 0.1
        {
            PlayerPrefs.SetInt("coins", coins);                                //Guardar las monedas
            TextCoins25.text = coins.ToString();
        }

        if (ResetTrack == 1)
        {
            TimeReset += Time.deltaTime;
        }

        // Ends the reset window after 0.1 seconds. TimeReset is cleared only in ResetMeta25.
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
            ON9 = PlayerPrefs.GetInt("ON9");


        }

    }

    ///----------------ALGORITMO META SUBIDA Y RECORD
    private void OnTriggerEnter(Collider other)
    {
        // Only "Moto_Meta" objects count as a finish, once until ResetMeta25 clears MetaCruzada25.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada25 == 0)
        {
            PanelMeta25.SetActive(true);                                        //Mostrar el panel de meta

            // The ad is requested only when the first target is met.
            if (TiempoB25 <= TiempoABatir9o1)                                       //Si el tiempo de la bajada
            {
                AdmobB.ShowInterstitial();
                PassedT9o1 = 1;                                                     //Primer tiempo pasado
                // Shows the total from before this reward is added. Update refreshes the label
                // after 0.1 seconds.
                TextCoins25.text = coins.ToString();
                StartGuardar25 = 1;                                               //Iniciar contador para guardar las monedas
                // Incremented and saved before the payout test, so the full reward is paid only
                // once across sessions.
                Control9o1++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control9o1", Control9o1);                        //Guardar a Control9o1 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT9o1", PassedT9o1);                        //Si se pasa guardar que lo paso al primer eje
                if (Control9o1 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + PrimaryCoins25;                                   //Sumar monedas por ser la primera vez
                }
                if (Control9o1 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            ///----------------------------SEGUNDO TIEMPO
            if (TiempoB25 <= TiempoABatir9o2)                                       //Si el tiempo de la bajada
            {
                PassedT9o2 = 1;                                                     //Segundo tiempo pasado
                TextCoins25.text = coins.ToString();
                StartGuardar25 = 1;                                               //Iniciar contador para guardar las monedas
                Control9o2++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control9o2", Control9o2);                        //Guardar a Control9o2 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT9o2", PassedT9o2);                        //Si se pasa guardar que lo paso al segundo eje
                if (Control9o2 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + SecundaryCoins25;                                   //Sumar monedas por ser la primera vez
                }
                if (Control9o2 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }


            ///-------------------------TERCER TIEMPO
            if (TiempoB25 <= TiempoABatir9o3)                                       //Si el tiempo de la bajada
            {
                PassedT9o3 = 1;                                                     //Tercer tiempo pasado
                TextCoins25.text = coins.ToString();
                StartGuardar25 = 1;                                               //Iniciar contador para guardar las monedas
                Control9o3++;                                                        //Para que las monedas las guarde una vez
                PlayerPrefs.SetInt("Control9o3", Control9o3);                        //Guardar a Control9o3 para que no salgan las monedas repetidas
                PlayerPrefs.SetInt("PassedT9o3", PassedT9o3);                        //Si se pasa guardar que lo paso al tercer eje
                if (Control9o3 == 1)                                                 //Si se pasa por primera vez
                {
                    coins = coins + ThirdyCoins25;                                    //Sumar monedas por ser la primera vez
                }
                if (Control9o3 > 1)                                                  //Si se pasa mas de una vez
                {
                    coins = coins + ZeroCoins;                                        //Sumar las monedas correspondientes a pasar ya pasada la primera vez = 0
                }
            }

            // The "F" format uses the culture's default number of decimals, for example 30.004
            // shows as 30.00 when that default is two.
            TiempoMeta25.text = TiempoB25.ToString("F");                             //Cargar el tiempo de subida en en panel de objetivos
            MetaCruzada25 = 1;                                                      //Marcar que se completo la meta bajada



            //----------- HIGSCOORE --------------------------------------------------
           
            //Logica de primer Tiempo
            if (PassedT9o1 == 1)                                                       //Si primer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick9o1.SetActive(true);                                                //Muestra palomita oro
                Tick9o1B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de segundo Tiempo
            if (PassedT9o2 == 1)                                                       //Si segundo tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick9o2.SetActive(true);                                                //Muestra palomita oro
                Tick9o2B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de tercer Tiempo
            if (PassedT9o3 == 1)                                                       //Si tercer tiempo esta en 1, que muestre las palomitas Oro#Y#Plata
            {
                Tick9o3.SetActive(true);                                                //Muestra palomita oro
                Tick9o3B.SetActive(true);                                               //Muestra palomita plata
            }

            //Logica de Record batido
            if (PlayerPrefs.GetFloat("Highscore9") > TiempoB25)                       //Si el tiempo guardado es mayor que la bajada
            {
                SetHighscore9();                                                        //Ejecutar el script SetHighscore
            }

            Highscore9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");      //Asignar ese valor para el record en el panel objetivos
            HighscoreB9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");     //Asignar ese valor para el record en el panel batir record
            // Runs after the record check, so the placeholder has already been replaced before the
            // flag is stored.
            if (PrimerGuardadoHighscore9 == 0)                                         //Marcar cuando se paso por primera vez sin record
            {
                Guardar();                                                          //Executar script de guardado de primera vez en el record
            }
        }

    }
    ///-----------------GUARDAR - HIGHSCORE
    public void SetHighscore9()                                                   //Script para guardar si paso RECORD
    {
        // Saves the time read in the last frame.
        PlayerPrefs.SetFloat("Highscore9", TiempoB25);                            //Guardar que se paso un tiempo de record
        Highscore9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");      //Asigna el tiempo de record
        HighscoreB9.text = PlayerPrefs.GetFloat("Highscore9").ToString("F");     //Asigna el tiempo de record en el panel
    }



    ///------------MODO RESET META -------------------------///
    public void ResetMeta25(string RM25)
    {

        MetaCruzada25 = 0;                                                        //Indicador de la meta cruzada a 0
        //Logica de reinicio
        ResetTrack = 1;
        TimeReset = 0;
        ON9 = 0;
        PlayerPrefs.SetInt("ON9", ON9);
    }

    /////////-------------- GUARDAR RECORD PRIMERA VEZ O NO RECORD ------- ///////////////////////

    public void Guardar()                                                          //Marca que ya se guardo el primer record
    {
        // After this is saved, later Starts show the stored best time and stop writing the
        // placeholder.
        PrimerGuardadoHighscore9 = 1;                                                //Se le da 1 para que no repita esto con cada vez que se pase la meta
        PlayerPrefs.SetInt("PrimerGuardadoHighscore9", PrimerGuardadoHighscore9);     //Guarda que ya se dio valor y ya no entrara en el primer If
    }
}
