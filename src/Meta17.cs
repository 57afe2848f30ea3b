/*
 * Runs the finish line of the track timed by Crono17. When an object tagged Moto_Meta enters its
 * trigger, it compares the timer's latest reading with three target times, awards coins, lights
 * tick marks and keeps a lowest-time record. Progress lives in PlayerPrefs: per-target pass flags
 * and counters, the best time, a flag saying whether a best time was ever saved, and the coins key
 * that Meta18 and Meta19 also read and write. Start restores that state into the UI,
 * OnTriggerEnter scores one crossing, and Update performs the delayed coin save. ResetMeta17
 * rearms the line, and for the next tenth of a second of frames Update forces C0 on and C1 to C25
 * off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta17 : MonoBehaviour
{
    /// <summary>
    /// Target times compared with the timer copy; a crossing at or under a target passes it. The
    /// three are checked independently, so one fast time can pass all of them.
    /// </summary>
    public float TiempoABatir1o1;
    public float TiempoABatir1o2;
    public float TiempoABatir1o3;
    public GameObject PanelMeta17;
    GameObject Crn17;
    Crono17 ElTiempo17;
    public float TiempoB17;
    public Text TiempoMeta17;
    /// <summary>
    /// Stays 0 until a crossing is scored; while it is 1, further trigger entries are ignored. Only
    /// ResetMeta17 sets it back to 0.
    /// </summary>
    public int MetaCruzada17;
    public int PassedT1o1;
    public int PassedT1o2;
    public int PassedT1o3;
    public int coins;
    public int PrimaryCoins17;
    public int SecundaryCoins17;
    public int ThirdyCoins17;
    public int ZeroCoins;
    public Text TextCoins17;
    public float TiempoGuardar17;
    public int StartGuardar17;
    /// <summary>
    /// Persisted counts of crossings that met each target. Only the crossing that brings a count to
    /// exactly 1 earns that target's reward; later ones earn ZeroCoins.
    /// </summary>
    public int Control1o1;
    public int Control1o2;
    public int Control1o3;
    public GameObject Tick1o1;
    public GameObject Tick1o2;
    public GameObject Tick1o3;
    public GameObject Tick1o1B;
    public GameObject Tick1o2B;
    public GameObject Tick1o3B;
    public Text Highscore;
    public Text HighscoreB;
    GameObject Admob;
    AdmobManager1 AdmobB;
    public int ResetTrack;
    public int StartReset;
    public float TimeReset;

    /// <summary>
    /// Objects put into a fixed state during the reset window: C0 active, C1 to C25 inactive.
    /// </summary>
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

    public int ON;
    /// <summary>
    /// Set to 1 by Guardar once a record exists; while it is 0, Start treats the stored best time
    /// as absent.
    /// </summary>
    public int PrimerGuardadoHighscore;

    public GameObject NoHighscore;
    // Start is called before the first frame update
    void Start()
    {
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
        Crn17 = GameObject.Find("Linea de Salida17");
        ElTiempo17 = Crn17.GetComponent<Crono17>();

        // First copy of the timer; Update refreshes it every frame, and OnTriggerEnter scores with
        // the latest copy.
        TiempoB17 = ElTiempo17.Tiempo17;

        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with no passes, no
        // coins and zero counters.
        PassedT1o1 = PlayerPrefs.GetInt("PassedT1o1");
        PassedT1o2 = PlayerPrefs.GetInt("PassedT1o2");
        PassedT1o3 = PlayerPrefs.GetInt("PassedT1o3");
        coins = PlayerPrefs.GetInt("coins");
        Control1o1 = PlayerPrefs.GetInt("Control1o1");
        Control1o2 = PlayerPrefs.GetInt("Control1o2");
        Control1o3 = PlayerPrefs.GetInt("Control1o3");
        PrimerGuardadoHighscore = PlayerPrefs.GetInt("PrimerGuardadoHighscore");

        Highscore.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
        HighscoreB.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
        // Restores tick marks, on both objects of each pair, for targets passed in earlier
        // sessions.
        if (PassedT1o1 == 1)
        {
            Tick1o1.SetActive(true);
            Tick1o1B.SetActive(true);
        }

        if (PassedT1o2 == 1)
        {
            Tick1o2.SetActive(true);
            Tick1o2B.SetActive(true);
        }

        if (PassedT1o3 == 1)
        {
            Tick1o3.SetActive(true);
            Tick1o3B.SetActive(true);
        }

        // Without a stored best time, only Highscore is blanked here; the no-best-time block below
        // blanks both.
        if (PlayerPrefs.HasKey("Highscore"))
        {
            Highscore.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
            HighscoreB.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
        }
        else
        {
            Highscore.text = " ";
        }

        // On the first run, 999999 is stored as the best time so the first real finish can beat
        // it, because the crossing code saves only a lower time. Without it, the missing key would
        // read as 0 and no finish could be lower.
        if(PrimerGuardadoHighscore == 0)
        {
            PlayerPrefs.SetFloat("Highscore", 999999);
            NoHighscore.SetActive(true);
            Highscore.text = " ";
            HighscoreB.text = " ";
        }
        if (PrimerGuardadoHighscore == 1)
        {
            Highscore.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
            HighscoreB.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
            NoHighscore.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        TiempoB17 = ElTiempo17.Tiempo17;

        if (MetaCruzada17 == 0)
        {
            TiempoMeta17.text = " ";
        }

        // StartGuardar17 is set by a crossing that passes a target. Once 0.1 of accumulated
        // deltaTime has passed, coins is saved and its label refreshed on every frame after that,
        // since nothing in this class resets TiempoGuardar17.
        if (StartGuardar17 == 1)
        {
            TiempoGuardar17 = TiempoGuardar17 + Time.deltaTime;
        }

        if (TiempoGuardar17 >= 0.1)
        {
            PlayerPrefs.SetInt("coins", coins);
            TextCoins17.text = coins.ToString();
        }


        if (ResetTrack == 1)
        {
            TimeReset = TimeReset + Time.deltaTime;
        }

        // This runs before the block below, so the frame that reaches the limit already skips it.
        // With a steady deltaTime of 0.03, TimeReset goes 0.03, 0.06, 0.09 and the block runs on
        // three frames; at 0.12 the flag clears.
        if (TimeReset >= 0.1)
        {
            ResetTrack = 0;
        }


        if (ResetTrack == 1)
        {

            // Reapplied on every frame of the window, not just once.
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
        // Reloads the value stored under ON, which ResetMeta17 wrote as 0 when it opened the
        // window.
        ON = PlayerPrefs.GetInt("ON");
    }
    

}

    
   
   private void OnTriggerEnter(Collider other)
   
   {

        // Scores only the first Moto_Meta entry after a reset.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada17 == 0)
        {
            PanelMeta17.SetActive(true);
            // Only this target's branch shows an interstitial ad. The coin label is set before the
            // reward is added, so it shows the old total until Update refreshes it.
            if (TiempoB17 <= TiempoABatir1o1)
            {
                AdmobB.ShowInterstitial();
                PassedT1o1 = 1;
                TextCoins17.text = coins.ToString();
                StartGuardar17 = 1;
                Control1o1 = Control1o1 + 1;
                PlayerPrefs.SetInt("Control1o1", Control1o1);
                PlayerPrefs.SetInt("PassedT1o1", PassedT1o1);
                // For example, the first qualifying crossing takes Control1o1 from 0 to 1 and adds
                // PrimaryCoins17. The next takes it to 2 and adds ZeroCoins. The total is saved
                // later, by Update.
                if (Control1o1 == 1)
                {
                    coins = coins + PrimaryCoins17;
                }

                if (Control1o1 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            // Not an else branch: a time of 40 against targets of 45, 50 and 60 passes all three
            // in one crossing.
            if (TiempoB17 <= TiempoABatir1o2)
            {
                PassedT1o2 = 1;
                TextCoins17.text = coins.ToString();
                StartGuardar17 = 1;
                Control1o2 = Control1o2 + 1;
                PlayerPrefs.SetInt("Control1o2", Control1o2);
                PlayerPrefs.SetInt("PassedT1o2", PassedT1o2);
                if (Control1o2 == 1)
                {
                    coins = coins + SecundaryCoins17;
                }

                if (Control1o2 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            if (TiempoB17 <= TiempoABatir1o3)
            {
                PassedT1o3 = 1;
                TextCoins17.text = coins.ToString();
                StartGuardar17 = 1;
                Control1o3 = Control1o3 + 1;
                PlayerPrefs.SetInt("Control1o3", Control1o3);
                PlayerPrefs.SetInt("PassedT1o3", PassedT1o3);
                if (Control1o3 == 1)
                {
                    coins = coins + ThirdyCoins17;
                }

                if (Control1o3 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }

           

            TiempoMeta17.text = TiempoB17.ToString("F");
            MetaCruzada17 = 1;

            // The Passed flags also hold values loaded in Start, so ticks cover targets passed now
            // or earlier.
            if (PassedT1o1 == 1)
            {
                Tick1o1.SetActive(true);
                Tick1o1B.SetActive(true);
            }
            
            if (PassedT1o2 == 1)
            {
                Tick1o2.SetActive(true);
                Tick1o2B.SetActive(true);
            }

            if (PassedT1o3 == 1)
            {
                Tick1o3.SetActive(true);
                Tick1o3B.SetActive(true);
            }

            // Lower is better, and a tie keeps the old record. On the first run, any time below
            // the 999999 written by Start becomes the record.
            if (PlayerPrefs.GetFloat("Highscore") > TiempoB17)
            {
                SetHighscore();
            }
            Highscore.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
            HighscoreB.text = PlayerPrefs.GetFloat("Highscore").ToString("F");

            // Marks that a record exists, so later Starts show it instead of overwriting it with
            // 999999.
            if (PrimerGuardadoHighscore == 0)
            {
                Guardar();
            }
            
        }







    }

    /// <summary>
    /// Stores the current timer copy as the record and shows it on both labels.
    /// </summary>
    public void SetHighscore()
    {
        PlayerPrefs.SetFloat("Highscore", TiempoB17);
        Highscore.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
        HighscoreB.text = PlayerPrefs.GetFloat("Highscore").ToString("F");
    }

    /// <summary>
    /// Clears the crossed flag, opens the 0.1 reset window that Update handles, and saves 0 under
    /// ON.
    /// </summary>
    public void ResetMeta17(string RM17)
    {
        MetaCruzada17 = 0;
        ResetTrack = 1;
        TimeReset = 0;
        ON = 0;
        PlayerPrefs.SetInt("ON", ON);
        
    }


    public void Guardar()
    {
        PrimerGuardadoHighscore = 1;
        PlayerPrefs.SetInt("PrimerGuardadoHighscore", PrimerGuardadoHighscore);
    }

   
    

}
