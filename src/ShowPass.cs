/*
 * Shows saved progress from PlayerPrefs: sixteen Passed flags and twenty-seven time-trial flags.
 * Start copies each saved key into the public int of the same name. Update then checks every flag
 * each frame and, for each flag equal to 1, turns on its marker object. Most Passed flags also
 * make a button clickable. A missing key reads as 0, and only an exact 1 counts, so 2 or -1 count
 * as not passed. Nothing here turns anything off or reads the keys again after Start, so progress
 * saved later in the scene appears only when Start runs again.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowPass : MonoBehaviour
{
    /// <summary>
    /// When 1, Update activates Pass1 and makes B2 clickable; Passed2 does the same for Pass2 and
    /// B3.
    /// </summary>
    public int Passed1;
    public GameObject Pass1;
    public Button B2;

    public int Passed2;
    public GameObject Pass2;
    public Button B3;

    /// <summary>
    /// Passed3 unlocks no button. Instead it activates B1Passed, the first of seven such objects,
    /// which are driven by Passed3, 6, 9, 11, 13, 15 and 16.
    /// </summary>
    public int Passed3;
    public GameObject Pass3;
    public GameObject B1Passed;

    /// <summary>
    /// Passed4 and Passed5 unlock B5 and B6, the same way Passed1 and Passed2 unlock B2 and B3.
    /// </summary>
    public int Passed4;
    public GameObject Pass4;
    public Button B5;

    public int Passed5;
    public GameObject Pass5;
    public Button B6;

    public int Passed6;
    public GameObject Pass6;
    public GameObject B2Passed;

    public int Passed7;
    public GameObject Pass7;
    public Button B8;

    public int Passed8;
    public GameObject Pass8;
    public Button B9;

    public int Passed9;
    public GameObject Pass9;
    public GameObject B3Passed;

    /// <summary>
    /// From here the flags come in pairs: Passed10 unlocks B11 and Passed11 shows B4Passed, and
    /// 12/13 and 14/15 follow the same pattern.
    /// </summary>
    public int Passed10;
    public GameObject Pass10;
    public Button B11;

    public int Passed11;
    public GameObject Pass11;
    public GameObject B4Passed;

    public int Passed12;
    public GameObject Pass12;
    public Button B13;

    public int Passed13;
    public GameObject Pass13;
    public GameObject B5Passed;

    public int Passed14;
    public GameObject Pass14;
    public Button B15;

    public int Passed15;
    public GameObject Pass15;
    public GameObject B6Passed;

    /// <summary>
    /// The last flag has no following button and only shows B7Passed alongside Pass16.
    /// </summary>
    public int Passed16;
    public GameObject Pass16;
    public GameObject B7Passed;

    //RESULTADOS TIME TRIAL

    public int PassedT1o1;
    /// <summary>
    /// Each PassedTNoM flag pairs with the object PassNoM of the same numbers, nine by three, 27
    /// pairs. These only show markers and unlock no buttons.
    /// </summary>
    public GameObject Pass1o1;

    public int PassedT1o2;
    public GameObject Pass1o2;

    public int PassedT1o3;
    public GameObject Pass1o3;

    public int PassedT2o1;
    public GameObject Pass2o1;

    public int PassedT2o2;
    public GameObject Pass2o2;

    public int PassedT2o3;
    public GameObject Pass2o3;

    public int PassedT3o1;
    public GameObject Pass3o1;

    public int PassedT3o2;
    public GameObject Pass3o2;

    public int PassedT3o3;
    public GameObject Pass3o3;

    public int PassedT4o1;
    public GameObject Pass4o1;

    public int PassedT4o2;
    public GameObject Pass4o2;

    public int PassedT4o3;
    public GameObject Pass4o3;

    public int PassedT5o1;
    public GameObject Pass5o1;

    public int PassedT5o2;
    public GameObject Pass5o2;

    public int PassedT5o3;
    public GameObject Pass5o3;

    public int PassedT6o1;
    public GameObject Pass6o1;

    public int PassedT6o2;
    public GameObject Pass6o2;

    public int PassedT6o3;
    public GameObject Pass6o3;

    public int PassedT7o1;
    public GameObject Pass7o1;

    public int PassedT7o2;
    public GameObject Pass7o2;

    public int PassedT7o3;
    public GameObject Pass7o3;

    public int PassedT8o1;
    public GameObject Pass8o1;

    public int PassedT8o2;
    public GameObject Pass8o2;

    public int PassedT8o3;
    public GameObject Pass8o3;

    public int PassedT9o1;
    public GameObject Pass9o1;

    public int PassedT9o2;
    public GameObject Pass9o2;

    public int PassedT9o3;
    public GameObject Pass9o3;

    // Start is called before the first frame update
    void Start()
    {
        // Each key string matches its field name exactly, so renaming a field without renaming its
        // key would load the wrong or a missing value, which reads as 0.
        Passed1 = PlayerPrefs.GetInt("Passed1");
        Passed2 = PlayerPrefs.GetInt("Passed2");
        Passed3 = PlayerPrefs.GetInt("Passed3");
        Passed4 = PlayerPrefs.GetInt("Passed4");
        Passed5 = PlayerPrefs.GetInt("Passed5");
        Passed6 = PlayerPrefs.GetInt("Passed6");
        Passed7 = PlayerPrefs.GetInt("Passed7");
        Passed8 = PlayerPrefs.GetInt("Passed8");
        Passed9 = PlayerPrefs.GetInt("Passed9");
        Passed10 = PlayerPrefs.GetInt("Passed10");
        Passed11 = PlayerPrefs.GetInt("Passed11");
        Passed12 = PlayerPrefs.GetInt("Passed12");
        Passed13 = PlayerPrefs.GetInt("Passed13");
        Passed14 = PlayerPrefs.GetInt("Passed14");
        Passed15 = PlayerPrefs.GetInt("Passed15");
        Passed16 = PlayerPrefs.GetInt("Passed16");

        // Loaded the same way as above; a fresh install, with no keys saved, leaves every
        // time-trial marker hidden.
        PassedT1o1 = PlayerPrefs.GetInt("PassedT1o1");
        PassedT1o2 = PlayerPrefs.GetInt("PassedT1o2");
        PassedT1o3 = PlayerPrefs.GetInt("PassedT1o3");
        PassedT2o1 = PlayerPrefs.GetInt("PassedT2o1");
        PassedT2o2 = PlayerPrefs.GetInt("PassedT2o2");
        PassedT2o3 = PlayerPrefs.GetInt("PassedT2o3");
        PassedT3o1 = PlayerPrefs.GetInt("PassedT3o1");
        PassedT3o2 = PlayerPrefs.GetInt("PassedT3o2");
        PassedT3o3 = PlayerPrefs.GetInt("PassedT3o3");
        PassedT4o1 = PlayerPrefs.GetInt("PassedT4o1");
        PassedT4o2 = PlayerPrefs.GetInt("PassedT4o2");
        PassedT4o3 = PlayerPrefs.GetInt("PassedT4o3");
        PassedT5o1 = PlayerPrefs.GetInt("PassedT5o1");
        PassedT5o2 = PlayerPrefs.GetInt("PassedT5o2");
        PassedT5o3 = PlayerPrefs.GetInt("PassedT5o3");
        PassedT6o1 = PlayerPrefs.GetInt("PassedT6o1");
        PassedT6o2 = PlayerPrefs.GetInt("PassedT6o2");
        PassedT6o3 = PlayerPrefs.GetInt("PassedT6o3");
        PassedT7o1 = PlayerPrefs.GetInt("PassedT7o1");
        PassedT7o2 = PlayerPrefs.GetInt("PassedT7o2");
        PassedT7o3 = PlayerPrefs.GetInt("PassedT7o3");
        PassedT8o1 = PlayerPrefs.GetInt("PassedT8o1");
        PassedT8o2 = PlayerPrefs.GetInt("PassedT8o2");
        PassedT8o3 = PlayerPrefs.GetInt("PassedT8o3");
        PassedT9o1 = PlayerPrefs.GetInt("PassedT9o1");
        PassedT9o2 = PlayerPrefs.GetInt("PassedT9o2");
        PassedT9o3 = PlayerPrefs.GetInt("PassedT9o3");
    }

    // Update is called once per frame
    void Update()
    {
        #region PASSED

        // This block only ever activates objects. If a flag returns to 0, its marker stays visible
        // and its button stays clickable until the scene reloads.
        if (Passed1 == 1)
        {
            Pass1.SetActive(true);
            B2.interactable = true;
        }

        if (Passed2 == 1)
        {
            Pass2.SetActive(true);
            B3.interactable = true;
        }

        // For example, with Passed1, 2 and 3 all saved as 1, B2 and B3 become clickable and
        // B1Passed appears on the first frame.
        if (Passed3 == 1)
        {
            Pass3.SetActive(true);
            B1Passed.SetActive(true);
        }

        if (Passed4 == 1)
        {
            Pass4.SetActive(true);
            B5.interactable = true;
        }

        if (Passed5 == 1)
        {
            Pass5.SetActive(true);
            B6.interactable = true;
        }

        if (Passed6 == 1)
        {
            Pass6.SetActive(true);
            B2Passed.SetActive(true);
        }

        if (Passed7 == 1)
        {
            Pass7.SetActive(true);
            B8.interactable = true;
        }

        if (Passed8 == 1)
        {
            Pass8.SetActive(true);
            B9.interactable = true;
        }

        if (Passed9 == 1)
        {
            Pass9.SetActive(true);
            B3Passed.SetActive(true);
        }

        if (Passed10 == 1)
        {
            Pass10.SetActive(true);
            B11.interactable = true;
        }

        // Passed10 needs no earlier flag: each check here is independent, so any saved combination
        // shows exactly the markers whose own flag is 1.
        if (Passed11 == 1)
        {
            Pass11.SetActive(true);
            B4Passed.SetActive(true);
        }

        if (Passed12 == 1)
        {
            Pass12.SetActive(true);
            B13.interactable = true;
        }

        if (Passed13 == 1)
        {
            Pass13.SetActive(true);
            B5Passed.SetActive(true);
        }

        if (Passed14 == 1)
        {
            Pass14.SetActive(true);
            B15.interactable = true;
        }

        if (Passed15 == 1)
        {
            Pass15.SetActive(true);
            B6Passed.SetActive(true);
        }

        // Passed16 is the only flag that is not part of a pair or a group of three.
        if (Passed16 == 1)
        {
            Pass16.SetActive(true);
            B7Passed.SetActive(true);
        }
        #endregion

        #region RESULTADOS TIME TRIAL

        // Time-trial checks are independent of the Passed flags and of each other, so their order
        // makes no difference.
        if (PassedT1o1 == 1)
        {
            Pass1o1.SetActive(true);
        }

        if (PassedT1o2 == 1)
        {
            Pass1o2.SetActive(true);
        }

        if (PassedT1o3 == 1)
        {
            Pass1o3.SetActive(true);
        }

        if (PassedT2o1 == 1)
        {
            Pass2o1.SetActive(true);
        }

        if (PassedT2o2 == 1)
        {
            Pass2o2.SetActive(true);
        }

        if (PassedT2o3 == 1)
        {
            Pass2o3.SetActive(true);
        }

        if (PassedT3o1 == 1)
        {
            Pass3o1.SetActive(true);
        }

        if (PassedT3o2 == 1)
        {
            Pass3o2.SetActive(true);
        }

        if (PassedT3o3 == 1)
        {
            Pass3o3.SetActive(true);
        }

        if (PassedT4o1 == 1)
        {
            Pass4o1.SetActive(true);
        }

        if (PassedT4o2 == 1)
        {
            Pass4o2.SetActive(true);
        }

        if (PassedT4o3 == 1)
        {
            Pass4o3.SetActive(true);
        }

        if (PassedT5o1 == 1)
        {
            Pass5o1.SetActive(true);
        }

        if (PassedT5o2 == 1)
        {
            Pass5o2.SetActive(true);
        }

        if (PassedT5o3 == 1)
        {
            Pass5o3.SetActive(true);
        }

        if (PassedT6o1 == 1)
        {
            Pass6o1.SetActive(true);
        }

        if (PassedT6o2 == 1)
        {
            Pass6o2.SetActive(true);
        }

        if (PassedT6o3 == 1)
        {
            Pass6o3.SetActive(true);
        }

        if (PassedT7o1 == 1)
        {
            Pass7o1.SetActive(true);
        }

        if (PassedT7o2 == 1)
        {
            Pass7o2.SetActive(true);
        }

        if (PassedT7o3 == 1)
        {
            Pass7o3.SetActive(true);
        }

        if (PassedT8o1 == 1)
        {
            Pass8o1.SetActive(true);
        }

        if (PassedT8o2 == 1)
        {
            Pass8o2.SetActive(true);
        }

        if (PassedT8o3 == 1)
        {
            Pass8o3.SetActive(true);
        }

        if (PassedT9o1 == 1)
        {
            Pass9o1.SetActive(true);
        }

        if (PassedT9o2 == 1)
        {
            Pass9o2.SetActive(true);
        }

        if (PassedT9o3 == 1)
        {
            // Last of the 27 checks; adding a trial needs a new field pair, a new key read in
            // Start and a new check here.
            Pass9o3.SetActive(true);
        }

        #endregion
    }
}
