/*
 * Runs the finish line of the track timed by Crono19 on "Linea de Salida19". When a Moto_Meta
 * object enters the trigger, it scores the run once against three target times. Each target is
 * counted in its own persisted counter and pays its reward only on the first qualifying crossing.
 * It saves the lowest time under Highscore3, with PrimerGuardadoHighscore3 marking that a record
 * exists. Coins go to the coins key also used by Meta17 and Meta18, saved by Update once 0.1 has
 * passed after a rewarded crossing. ResetMeta19 rearms the line, and Update then holds C0 on and
 * C1 to C26 off for a short window.
 */
using UnityEngine;
using UnityEngine.UI;
public class Meta19 : MonoBehaviour
{
    /// <summary>
    /// Each target is passed when the timer copy is at or below it, and each is tested separately.
    /// </summary>
    public float TiempoABatir3o1;
    public float TiempoABatir3o2;
    public float TiempoABatir3o3;
    public GameObject PanelMeta19;
    GameObject Crn19;
    Crono19 ElTiempo19;
    public float TiempoB19;
    public Text TiempoMeta19;
    /// <summary>
    /// 1 after a scored crossing; entries are ignored until ResetMeta19 returns it to 0.
    /// </summary>
    public int MetaCruzada19;
    public int PassedT3o1;
    public int PassedT3o2;
    public int PassedT3o3;
    public int coins;
    public int PrimaryCoins19;
    public int SecundaryCoins19;
    public int ThirdyCoins19;
    public int ZeroCoins;
    public Text TextCoins19;
    public float TiempoGuardar19;
    public int StartGuardar19;
    /// <summary>
    /// Counts of qualifying crossings kept in PlayerPrefs; a count of 1 pays the target's reward,
    /// and higher counts pay ZeroCoins.
    /// </summary>
    public int Control3o1;
    public int Control3o2;
    public int Control3o3;
    public GameObject Tick3o1;
    public GameObject Tick3o2;
    public GameObject Tick3o3;
    public GameObject Tick3o1B;
    public GameObject Tick3o2B;
    public GameObject Tick3o3B;
    public Text Highscore3;
    public Text HighscoreB3;
    GameObject Admob;
    AdmobManager1 AdmobB;
    public int ResetTrack;
    public int StartReset;
    public float TimeReset;
    /// <summary>
    /// Held in a fixed state during the reset window: C0 active, C1 to C26 inactive.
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
    public GameObject C26;
    public int ON3;
    /// <summary>
    /// 0 until the first scored crossing calls Guardar; Start uses it to choose between the
    /// placeholder and the saved record.
    /// </summary>
    public int PrimerGuardadoHighscore3;
    public GameObject NoHighscore;
    // Start is called before the first frame update
    void Start()
    {
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
        Crn19 = GameObject.Find("Linea de Salida19");
        ElTiempo19 = Crn19.GetComponent<Crono19>();

        // Updated again every frame in Update; scoring uses the latest copy.
        TiempoB19 = ElTiempo19.Tiempo19;

        // Missing keys read as 0, so a first run shows no ticks and has zero counters.
        PassedT3o1 = PlayerPrefs.GetInt("PassedT3o1");
        PassedT3o2 = PlayerPrefs.GetInt("PassedT3o2");
        PassedT3o3 = PlayerPrefs.GetInt("PassedT3o3");
        coins = PlayerPrefs.GetInt("coins");
        Control3o1 = PlayerPrefs.GetInt("Control3o1");
        Control3o2 = PlayerPrefs.GetInt("Control3o2");
        Control3o3 = PlayerPrefs.GetInt("Control3o3");
        PrimerGuardadoHighscore3 = PlayerPrefs.GetInt("PrimerGuardadoHighscore3");

        Highscore3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
        HighscoreB3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
        if (PassedT3o1 == 1)
        {
            Tick3o1.SetActive(true);
            Tick3o1B.SetActive(true);
        }

        if (PassedT3o2 == 1)
        {
            Tick3o2.SetActive(true);
            Tick3o2B.SetActive(true);
        }

        if (PassedT3o3 == 1)
        {
            Tick3o3.SetActive(true);
            Tick3o3B.SetActive(true);
        }

        // Highscore3 is written by the first-run block below, so this else branch runs only before
        // any write to that key.
        if (PlayerPrefs.HasKey("Highscore3"))
        {
            Highscore3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
            HighscoreB3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
        }
        else
        {
            Highscore3.text = " ";
        }

        // Stores 999999 so the first finish is lower and gets saved as the record; a missing key
        // would read as 0 and block every record.
        if (PrimerGuardadoHighscore3 == 0)
        {
            PlayerPrefs.SetFloat("Highscore3", 999999);
            NoHighscore.SetActive(true);
            Highscore3.text = " ";
            HighscoreB3.text = " ";
        }
        // After the first record, both labels show it and the no-record marker is hidden.
        if (PrimerGuardadoHighscore3 == 1)
        {
            Highscore3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
            HighscoreB3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
            NoHighscore.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        TiempoB19 = ElTiempo19.Tiempo19;

        if (MetaCruzada19 == 0)
        {
            TiempoMeta19.text = " ";
        }

        if (StartGuardar19 == 1)
        {
            TiempoGuardar19 = TiempoGuardar19 + Time.deltaTime;
        }

        // From the frame this is first true, coins is saved and shown on every frame, because
        // nothing in this class resets TiempoGuardar19. This refresh is what shows the reward,
        // since the label was set before the coins were added.
        if (TiempoGuardar19 >= 0.1)
        {
            PlayerPrefs.SetInt("coins", coins);
            TextCoins19.text = coins.ToString();
        }


        if (ResetTrack == 1)
        {
            TimeReset = TimeReset + Time.deltaTime;
        }

        // TimeReset stops growing once this clears ResetTrack, and keeps its value until
        // ResetMeta19 sets it to 0.
        if (TimeReset >= 0.1)
        {
            ResetTrack = 0;
        }


        if (ResetTrack == 1)
        {

            // Repeated on each frame of the window, which with deltaTime 0.03 means three frames
            // (0.03, 0.06, 0.09).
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
            // Reloads ON3, saved as 0 by ResetMeta19 before the window opened.
            ON3 = PlayerPrefs.GetInt("ON3");
        }
    }




    private void OnTriggerEnter(Collider other)

    {

        // The tag check and the crossed flag together limit scoring to one entry per reset.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada19 == 0)
        {
            PanelMeta19.SetActive(true);
            // Only this branch calls ShowInterstitial. The coin label here is set before the
            // reward is added.
            if (TiempoB19 <= TiempoABatir3o1)
            {
                AdmobB.ShowInterstitial();
                PassedT3o1 = 1;
                TextCoins19.text = coins.ToString();
                StartGuardar19 = 1;
                Control3o1 = Control3o1 + 1;
                PlayerPrefs.SetInt("Control3o1", Control3o1);
                PlayerPrefs.SetInt("PassedT3o1", PassedT3o1);
                // For example, on the first pass Control3o1 becomes 1 and PrimaryCoins19 is added;
                // on the second it becomes 2 and ZeroCoins is added.
                if (Control3o1 == 1)
                {
                    coins = coins + PrimaryCoins19;
                }

                if (Control3o1 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            // Tested even if the first target failed, so a time can pass only the looser targets.
            if (TiempoB19 <= TiempoABatir3o2)
            {
                PassedT3o2 = 1;
                TextCoins19.text = coins.ToString();
                StartGuardar19 = 1;
                Control3o2 = Control3o2 + 1;
                PlayerPrefs.SetInt("Control3o2", Control3o2);
                PlayerPrefs.SetInt("PassedT3o2", PassedT3o2);
                if (Control3o2 == 1)
                {
                    coins = coins + SecundaryCoins19;
                }

                if (Control3o2 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            // Same steps for the third target, with ThirdyCoins19 as its one-time reward.
            if (TiempoB19 <= TiempoABatir3o3)
            {
                PassedT3o3 = 1;
                TextCoins19.text = coins.ToString();
                StartGuardar19 = 1;
                Control3o3 = Control3o3 + 1;
                PlayerPrefs.SetInt("Control3o3", Control3o3);
                PlayerPrefs.SetInt("PassedT3o3", PassedT3o3);
                if (Control3o3 == 1)
                {
                    coins = coins + ThirdyCoins19;
                }

                if (Control3o3 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            // Shows the scored time, then closes the gate so later entries are ignored.
            TiempoMeta19.text = TiempoB19.ToString("F");
            MetaCruzada19 = 1;

            // Ticks cover targets passed now and targets loaded as passed in Start.
            if (PassedT3o1 == 1)
            {
                Tick3o1.SetActive(true);
                Tick3o1B.SetActive(true);
            }

            if (PassedT3o2 == 1)
            {
                Tick3o2.SetActive(true);
                Tick3o2B.SetActive(true);
            }

            if (PassedT3o3 == 1)
            {
                Tick3o3.SetActive(true);
                Tick3o3B.SetActive(true);
            }

            // Lower wins and ties keep the old record; on the first run the 999999 placeholder is
            // beaten by any smaller time.
            if (PlayerPrefs.GetFloat("Highscore3") > TiempoB19)
            {
                SetHighscore3();
            }
            Highscore3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
            HighscoreB3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");

            // Marks that the record is real, so later Starts show it instead of replacing it.
            if (PrimerGuardadoHighscore3 == 0)
            {
                Guardar();
            }

        }







    }

    /// <summary>
    /// Saves the latest timer copy as the record and reads it back for both labels.
    /// </summary>
    public void SetHighscore3()
    {
        PlayerPrefs.SetFloat("Highscore3", TiempoB19);
        Highscore3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
        HighscoreB3.text = PlayerPrefs.GetFloat("Highscore3").ToString("F");
    }

    /// <summary>
    /// Lets the line score again and starts the reset window in Update; also stores 0 under ON3.
    /// </summary>
    public void ResetMeta19(string RM19)
    {
        MetaCruzada19 = 0;
        ResetTrack = 1;
        TimeReset = 0;
        ON3 = 0;
        PlayerPrefs.SetInt("ON3", ON3);
    }


    public void Guardar()
    {
        PrimerGuardadoHighscore3 = 1;
        PlayerPrefs.SetInt("PrimerGuardadoHighscore3", PrimerGuardadoHighscore3);
    }
}
