/*
 * Runs the finish line of the track timed by Crono18 on "Linea de Salida18". It follows the same
 * flow as Meta17, but keeps its record under Highscore2, its flags under the 2o1 to 2o3 keys, and
 * its reset value under ON2. A Moto_Meta entry is scored once against three target times, with a
 * one-time coin reward per target and a lowest-time record. Update saves coins, a key shared with
 * Meta17 and Meta19, starting 0.1 after a rewarded crossing. After ResetMeta18, Update keeps C0 on
 * and C1 to C15 off for about 0.1 of frame time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Meta18 : MonoBehaviour
{
    /// <summary>
    /// A crossing passes each target whose value is at or above the timer copy; the three checks do
    /// not exclude one another.
    /// </summary>
    public float TiempoABatir2o1;
    public float TiempoABatir2o2;
    public float TiempoABatir2o3;
    public GameObject PanelMeta18;
    GameObject Crn18;
    Crono18 ElTiempo18;
    public float TiempoB18;
    public Text TiempoMeta18;
    /// <summary>
    /// Gate that lets only one crossing be scored until ResetMeta18 clears it.
    /// </summary>
    public int MetaCruzada18;
    public int PassedT2o1;
    public int PassedT2o2;
    public int PassedT2o3;
    public int coins;
    public int PrimaryCoins18;
    public int SecundaryCoins18;
    public int ThirdyCoins18;
    public int ZeroCoins;
    public Text TextCoins18;
    public float TiempoGuardar18;
    public int StartGuardar18;
    /// <summary>
    /// Persisted counts of crossings that met each target. The reward is paid only when a count
    /// becomes 1.
    /// </summary>
    public int Control2o1;
    public int Control2o2;
    public int Control2o3;
    public GameObject Tick2o1;
    public GameObject Tick2o2;
    public GameObject Tick2o3;
    public GameObject Tick2o1B;
    public GameObject Tick2o2B;
    public GameObject Tick2o3B;
    public Text Highscore2;
    public Text HighscoreB2;
    GameObject Admob;
    AdmobManager1 AdmobB;
    public int ResetTrack;
    public int StartReset;
    public float TimeReset;
    /// <summary>
    /// Forced during the reset window: C0 on, C1 to C15 off.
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
    public int ON2;
    public int PrimerGuardadoHighscore2;
    public GameObject NoHighscore;
    // Start is called before the first frame update
    void Start()
    {
        Admob = GameObject.Find("ADS");
        AdmobB = Admob.GetComponent<AdmobManager1>();
        Crn18 = GameObject.Find("Linea de Salida18");
        ElTiempo18 = Crn18.GetComponent<Crono18>();

        // OnTriggerEnter reads this copy, which Update refreshes every frame.
        TiempoB18 = ElTiempo18.Tiempo18;

        PassedT2o1 = PlayerPrefs.GetInt("PassedT2o1");
        PassedT2o2 = PlayerPrefs.GetInt("PassedT2o2");
        PassedT2o3 = PlayerPrefs.GetInt("PassedT2o3");
        // A missing key reads as 0. The coins key is the same one Meta17 and Meta19 use.
        coins = PlayerPrefs.GetInt("coins");
        Control2o1 = PlayerPrefs.GetInt("Control2o1");
        Control2o2 = PlayerPrefs.GetInt("Control2o2");
        Control2o3 = PlayerPrefs.GetInt("Control2o3");
        PrimerGuardadoHighscore2 = PlayerPrefs.GetInt("PrimerGuardadoHighscore2");

        Highscore2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
        HighscoreB2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
        if (PassedT2o1 == 1)
        {
            Tick2o1.SetActive(true);
            Tick2o1B.SetActive(true);
        }

        if (PassedT2o2 == 1)
        {
            Tick2o2.SetActive(true);
            Tick2o2B.SetActive(true);
        }

        if (PassedT2o3 == 1)
        {
            Tick2o3.SetActive(true);
            Tick2o3B.SetActive(true);
        }

        // The first-run block below writes Highscore2, so this key is missing only when no Start
        // has written it yet.
        if (PlayerPrefs.HasKey("Highscore2"))
        {
            Highscore2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
            HighscoreB2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
        }
        else
        {
            Highscore2.text = " ";
        }

        // 999999 acts as a high placeholder, so the first finish, compared with "greater than" in
        // OnTriggerEnter, becomes the record.
        if (PrimerGuardadoHighscore2 == 0)
        {
            PlayerPrefs.SetFloat("Highscore2", 999999);
            NoHighscore.SetActive(true);
            Highscore2.text = " ";
            HighscoreB2.text = " ";
        }
        // Once Guardar has run, the saved record is shown and the no-record marker hidden.
        if (PrimerGuardadoHighscore2 == 1)
        {
            Highscore2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
            HighscoreB2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
            NoHighscore.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        TiempoB18 = ElTiempo18.Tiempo18;

        if (MetaCruzada18 == 0)
        {
            TiempoMeta18.text = " ";
        }

        if (StartGuardar18 == 1)
        {
            TiempoGuardar18 = TiempoGuardar18 + Time.deltaTime;
        }

        // Once reached, this condition holds every frame, so coins is rewritten continually. It is
        // also what shows the post-reward total, because the crossing code sets the label before
        // adding coins.
        if (TiempoGuardar18 >= 0.1)
        {
            PlayerPrefs.SetInt("coins", coins);
            TextCoins18.text = coins.ToString();
        }


        if (ResetTrack == 1)
        {
            TimeReset = TimeReset + Time.deltaTime;
        }

        // Checked before the block below; with deltaTime 0.05 the block runs at 0.05, and at 0.10
        // the flag clears.
        if (TimeReset >= 0.1)
        {
            ResetTrack = 0;
        }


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
            // Reloads ON2, which ResetMeta18 set to 0 when it opened the window.
            ON2 = PlayerPrefs.GetInt("ON2");
        }
    }




    private void OnTriggerEnter(Collider other)

    {

        // Only the first Moto_Meta entry is scored; MetaCruzada18 is set after all three targets
        // are checked.
        if (other.gameObject.tag == "Moto_Meta" && MetaCruzada18 == 0)
        {
            PanelMeta18.SetActive(true);
            // The interstitial ad is tied to this first target only.
            if (TiempoB18 <= TiempoABatir2o1)
            {
                AdmobB.ShowInterstitial();
                PassedT2o1 = 1;
                TextCoins18.text = coins.ToString();
                StartGuardar18 = 1;
                Control2o1 = Control2o1 + 1;
                PlayerPrefs.SetInt("Control2o1", Control2o1);
                PlayerPrefs.SetInt("PassedT2o1", PassedT2o1);
                // For example, Control2o1 going 0 to 1 adds PrimaryCoins18, and going 1 to 2 adds
                // ZeroCoins.
                if (Control2o1 == 1)
                {
                    coins = coins + PrimaryCoins18;
                }

                if (Control2o1 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            // Separate check, so a time can pass this target with or without passing the first.
            if (TiempoB18 <= TiempoABatir2o2)
            {
                PassedT2o2 = 1;
                TextCoins18.text = coins.ToString();
                StartGuardar18 = 1;
                Control2o2 = Control2o2 + 1;
                PlayerPrefs.SetInt("Control2o2", Control2o2);
                PlayerPrefs.SetInt("PassedT2o2", PassedT2o2);
                if (Control2o2 == 1)
                {
                    coins = coins + SecundaryCoins18;
                }

                if (Control2o2 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            if (TiempoB18 <= TiempoABatir2o3)
            {
                PassedT2o3 = 1;
                TextCoins18.text = coins.ToString();
                StartGuardar18 = 1;
                Control2o3 = Control2o3 + 1;
                PlayerPrefs.SetInt("Control2o3", Control2o3);
                PlayerPrefs.SetInt("PassedT2o3", PassedT2o3);
                if (Control2o3 == 1)
                {
                    coins = coins + ThirdyCoins18;
                }

                if (Control2o3 > 1)
                {
                    coins = coins + ZeroCoins;
                }

            }


            TiempoMeta18.text = TiempoB18.ToString("F");
            MetaCruzada18 = 1;

            // Shows ticks for flags set now and for those loaded in Start.
            if (PassedT2o1 == 1)
            {
                Tick2o1.SetActive(true);
                Tick2o1B.SetActive(true);
            }

            if (PassedT2o2 == 1)
            {
                Tick2o2.SetActive(true);
                Tick2o2B.SetActive(true);
            }

            if (PassedT2o3 == 1)
            {
                Tick2o3.SetActive(true);
                Tick2o3B.SetActive(true);
            }

            // Strictly lower times replace the record; an equal time does not.
            if (PlayerPrefs.GetFloat("Highscore2") > TiempoB18)
            {
                SetHighscore2();
            }
            Highscore2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
            HighscoreB2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");

            // Records that a best time exists so Start stops writing the placeholder.
            if (PrimerGuardadoHighscore2 == 0)
            {
                Guardar();
            }

        }







    }

    public void SetHighscore2()
    {
        PlayerPrefs.SetFloat("Highscore2", TiempoB18);
        Highscore2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
        HighscoreB2.text = PlayerPrefs.GetFloat("Highscore2").ToString("F");
    }

    /// <summary>
    /// Rearms scoring and starts the reset window; also saves 0 under ON2.
    /// </summary>
    public void ResetMeta18(string RM18)
    {
        MetaCruzada18 = 0;
        ResetTrack = 1;
        TimeReset = 0;
        ON2 = 0;
        PlayerPrefs.SetInt("ON2", ON2);
    }

    public void Guardar()
    {
        PrimerGuardadoHighscore2 = 1;
        PlayerPrefs.SetInt("PrimerGuardadoHighscore2", PrimerGuardadoHighscore2);
    }


}
