/*
 * Restores a saved track choice when the scene starts and keeps the matching objects shown. Start
 * reads twenty-five integer flags from PlayerPrefs, sixteen for levels and nine for tutorials, and
 * caches each one in a public field. For every flag equal to 1, Start moves the four Moto objects
 * onto that slot's fixed start position and rotation. Update then runs every frame on those cached
 * fields. It turns each slot's Canvas and Pista objects on when its flag is 1 and off when it is
 * 0. Unity runs Start before the first Update, so the flags are loaded before any toggling uses
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//CARGAR PISTA - MENÚ COMPLECIÓN
public class CargarNivel1 : MonoBehaviour
{
    //NIVEL 1
    public int cargar1int;
    /// <summary>
    /// Shown by Update while cargar1int is 1 and hidden while it is 0. The public int above it is
    /// overwritten in Start from the PlayerPrefs key of the same name, so a value typed in the
    /// Inspector does not carry into play.
    /// </summary>
    public GameObject Canvas1;
    /// <summary>
    /// Toggled in the same frame as Canvas1 and with the same value, so the two agree after any
    /// Update that sees 0 or 1. A key that was never saved reads as 0, so by default Update calls
    /// SetActive(false) on this object every frame. It must therefore be assigned even when level 1
    /// is never chosen.
    /// </summary>
    public GameObject Pista1;
    //NIVEL 2
    public int cargar2int;
    /// <summary>
    /// Level 2 uses the same slot pattern as level 1: the key "cargar2int", this Canvas, the Pista
    /// below it, and the Prueba2 pose pair.
    /// </summary>
    public GameObject Canvas2;
    public GameObject Pista2;
    //NIVEL 3
    public int cargar3int;
    public GameObject Canvas3;
    public GameObject Pista3;
    //NIVEL 4
    public int cargar4int;
    public GameObject Canvas4;
    public GameObject Pista4;
    //NIVEL 5
    public int cargar5int;
    public GameObject Canvas5;
    public GameObject Pista5;
    //NIVEL 6
    public int cargar6int;
    public GameObject Canvas6;
    public GameObject Pista6;
    //NIVEL 7
    public int cargar7int;
    public GameObject Canvas7;
    public GameObject Pista7;
    //NIVEL 8
    public int cargar8int;
    public GameObject Canvas8;
    public GameObject Pista8;
    //NIVEL 9
    public int cargar9int;
    public GameObject Canvas9;
    public GameObject Pista9;
    //NIVEL 10
    public int cargar10int;
    public GameObject Canvas10;
    public GameObject Pista10;
    //NIVEL 11
    public int cargar11int;
    public GameObject Canvas11;
    public GameObject Pista11;
    //NIVEL 12
    public int cargar12int;
    public GameObject Canvas12;
    public GameObject Pista12;
    //NIVEL 13
    public int cargar13int;
    public GameObject Canvas13;
    public GameObject Pista13;
    //NIVEL 14
    public int cargar14int;
    public GameObject Canvas14;
    public GameObject Pista14;
    //NIVEL 15
    public int cargar15int;
    public GameObject Canvas15;
    public GameObject Pista15;
    //NIVEL 16
    public int cargar16int;
    public GameObject Canvas16;
    /// <summary>
    /// Last of the sixteen level slots. Each slot has its own copied block in Start and in Update,
    /// so adding a level takes a new field trio, a new pose pair and a new block in both methods.
    /// </summary>
    public GameObject Pista16;

    //RESTO PISTAS
    public GameObject Moto;
    /// <summary>
    /// Moto1, Moto2 and Moto3 receive exactly the same position and rotation as Moto in every Start
    /// block, so all four end up stacked on one point. They are touched only when some flag is 1;
    /// with no flag set they keep their scene placement.
    /// </summary>
    public GameObject Moto1;
    public GameObject Moto2;
    public GameObject Moto3;

    //TUTORIAL 1
    public int cargarT1;
    /// <summary>
    /// Tutorial slots use the keys "cargarT1" to "cargarT9" instead of the numbered "cargarNint"
    /// names. They are read, applied and toggled the same way as level slots, and always after all
    /// of them.
    /// </summary>
    public GameObject CanvasT1;
    public GameObject PistaT1;
    //TUTORIAL 2
    public int cargarT2;
    public GameObject CanvasT2;
    public GameObject PistaT2;
    //TUTORIAL 3
    public int cargarT3;
    public GameObject CanvasT3;
    public GameObject PistaT3;
    //TUTORIAL 4
    public int cargarT4;
    public GameObject CanvasT4;
    public GameObject PistaT4;
    //TUTORIAL 5
    public int cargarT5;
    public GameObject CanvasT5;
    public GameObject PistaT5;
    //TUTORIAL 6
    public int cargarT6;
    public GameObject CanvasT6;
    public GameObject PistaT6;
    //TUTORIAL 7
    public int cargarT7;
    public GameObject CanvasT7;
    public GameObject PistaT7;
    //TUTORIAL 8
    public int cargarT8;
    public GameObject CanvasT8;
    public GameObject PistaT8;
    //TUTORIAL 9
    public int cargarT9;
    public GameObject CanvasT9;
    public GameObject PistaT9;

    //NIVEL 1
    Vector3 Prueba1 = new Vector3(238f, 46f, -430f);
    /// <summary>
    /// (0,0,0,1) is the identity quaternion, so level 1 starts the vehicles with no rotation at
    /// all. The same pose pair is repeated for levels 4, 14, 15 and 16.
    /// </summary>
    Quaternion Prueba1_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 2
    Vector3 Prueba2 = new Vector3(-420f, 46f, -488f);
    /// <summary>
    /// Only the y and w components are non-zero here, as in every rotation in this class. Each
    /// start pose therefore turns the vehicles about the world up axis only and never tilts them.
    /// </summary>
    Quaternion Prueba2_ = new Quaternion(0f, -0.5372996f, 0f, 0.8433914f);

    //NIVEL 3
    Vector3 Prueba3 = new Vector3(483, 3, 553);
    /// <summary>
    /// Integer literals such as 483 and 3 convert implicitly to float, so this equals new
    /// Vector3(483f, 3f, 553f).
    /// </summary>
    Quaternion Prueba3_ = new Quaternion(0, 0.3826834f, 0, 0.9238795f);

    //NIVEL 4
    Vector3 Prueba4 = new Vector3(238f, 46f, -430f);
    Quaternion Prueba4_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 5
    Vector3 Prueba5 = new Vector3(239f, 37f, -750f);
    Quaternion Prueba5_ = new Quaternion(0, 0, 0, 1);

    //NIVEL 6
    Vector3 Prueba6 = new Vector3(536f, 3f, 603f);
    /// <summary>
    /// w is negative here. A quaternion and its negation describe the same rotation, so flipping
    /// all four signs would give an identical pose.
    /// </summary>
    Quaternion Prueba6_ = new Quaternion(0f, 0.9099613f, 0f, -0.4146932f);

    //NIVEL 7
    Vector3 Prueba7 = new Vector3(-302.51f, 46f, -330.81f);
    Quaternion Prueba7_ = new Quaternion(0f, 0.2766942f, 0f, 0.960958f);

    //NIVEL 8
    Vector3 Prueba8 = new Vector3(238.62f, 46f, 0);
    Quaternion Prueba8_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 9
    Vector3 Prueba9 = new Vector3(436.4126f, 46f, -400.4286f);
    Quaternion Prueba9_ = new Quaternion(0f, 0.9278428f, 0f, 0.3729716f);

    //NIVEL 10
    Vector3 Prueba10 = new Vector3(238.6f, 46f, -481f);
    /// <summary>
    /// (0,1,0,0) is a half turn, 180 degrees, about the y axis. Levels 10 and 11 share this exact
    /// pose and start facing opposite to the identity poses.
    /// </summary>
    Quaternion Prueba10_ = new Quaternion(0f, 1f, 0f, 0f);

    //NIVEL 11
    Vector3 Prueba11 = new Vector3(238.6f, 46f, -481f);
    Quaternion Prueba11_ = new Quaternion(0f, 1f, 0f, 0f);

    //NIVEL 12
    Vector3 Prueba12 = new Vector3(238.6f, 46f, -409f);
    /// <summary>
    /// Levels 12 and 13 share this position and the identity rotation. The position differs from
    /// level 1's only in x and z.
    /// </summary>
    Quaternion Prueba12_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 13
    Vector3 Prueba13 = new Vector3(238.6f, 46f, -409f);
    Quaternion Prueba13_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 14
    Vector3 Prueba14 = new Vector3(238f, 46f, -430f);
    Quaternion Prueba14_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 15
    Vector3 Prueba15 = new Vector3(238f, 46f, -430f);
    Quaternion Prueba15_ = new Quaternion(0f, 0f, 0f, 1f);

    //NIVEL 16
    Vector3 Prueba16 = new Vector3(238f, 46f, -430f);
    Quaternion Prueba16_ = new Quaternion(0f, 0f, 0f, 1f);

    //TUTORIAL 1
    Vector3 PruebaT1 = new Vector3(-452.9424f, 46f, -471.8405f);
    Quaternion PruebaT1_ = new Quaternion(0f, 0.8562085f, 0f, 0.5166305f);

    //TUTORIAL 2
    Vector3 PruebaT2 = new Vector3(273f, 46f, -194f);
    Quaternion PruebaT2_ = new Quaternion(0f, -0.7071068f, 0f, 0.7071068f);

    //TUTORIAL 3
    Vector3 PruebaT3 = new Vector3(655f, 46f, -162f);
    Quaternion PruebaT3_ = new Quaternion(0f, 0f, 0f, 1f);

    //TUTORIAL 4
    Vector3 PruebaT4 = new Vector3(1278.402f, 14.5f, 1197.25f);
    /// <summary>
    /// The y value is not constant across slots: 14.5 here, 120.2 for tutorial 9 and 3 for levels 3
    /// and 6, against 46 for most. Each pose pair has to be kept exactly as written.
    /// </summary>
    Quaternion PruebaT4_ = new Quaternion(0f, -0.1736482f, 0f, 0.9848079f);

    //TUTORIAL 5
    Vector3 PruebaT5 = new Vector3(118f, 46f, -648f);
    Quaternion PruebaT5_ = new Quaternion(0f, 0f, 0f, 1f);

    //TUTORIAL 6
    Vector3 PruebaT6 = new Vector3(-8f, 46f, -207f);
    /// <summary>
    /// Same half turn about y as levels 10 and 11, but at a different position.
    /// </summary>
    Quaternion PruebaT6_ = new Quaternion(0f, 1f, 0f, 0f);

    //TUTORIAL 7
    Vector3 PruebaT7 = new Vector3(-307f, 51, 918);
    /// <summary>
    /// 51 and 918 are integer literals converted to float, like those of level 3.
    /// </summary>
    Quaternion PruebaT7_ = new Quaternion(0f, 0.2164396f, 0f, 0.976296f);
    

    //TUTORIAL 8
    Vector3 PruebaT8 = new Vector3(238.5f, 46f, -218f);
    Quaternion PruebaT8_ = new Quaternion(0f, 0f, 0f, 1f);

    //TUTORIAL 9
    Vector3 PruebaT9 = new Vector3(-630.5435f, 120.2f, -573.8728f);
    /// <summary>
    /// Tutorial 9's pose is the last one Start can apply. When its flag is 1, it decides where the
    /// vehicles end, whatever other flags are set.
    /// </summary>
    Quaternion PruebaT9_ = new Quaternion(0, 0.9939877f, 0, 0.1094914f);

    /// <summary>
    /// Runs once, before the first Update. Each of the twenty-five blocks reads one key with
    /// PlayerPrefs.GetInt, which returns 0 for a key that was never saved, and stores it in the
    /// matching public field for Update. A block moves the vehicles only on an exact 1. The blocks
    /// run in fixed order, levels 1 to 16 then tutorials 1 to 9, and none returns early, so the
    /// last flag at 1 wins. With cargar2int and cargarT3 both 1, the vehicles go to Prueba2 and are
    /// then overwritten by PruebaT3.
    /// </summary>
    void Start()
    {
        //NIVEL 1
        cargar1int = PlayerPrefs.GetInt("cargar1int");
        // Only the exact value 1 applies the pose. Values such as 0, 2 or -1 leave the vehicles
        // where they are, and Update treats 2 or -1 as neither on nor off.
        if (cargar1int == 1)
        {
            // Position and then rotation are written straight to the transform, so the vehicle
            // jumps to the pose with no interpolation. The Moto fields must be assigned whenever
            // any flag is 1.
            Moto.transform.position = Prueba1;
            Moto.transform.rotation = Prueba1_;

            // The three other vehicles get the identical pose, so after this block all four share
            // Prueba1 and Prueba1_.
            Moto1.transform.position = Prueba1;
            Moto1.transform.rotation = Prueba1_;
            Moto2.transform.position = Prueba1;
            Moto2.transform.rotation = Prueba1_;
            Moto3.transform.position = Prueba1;
            Moto3.transform.rotation = Prueba1_;
        }

        //NIVEL 2
        cargar2int = PlayerPrefs.GetInt("cargar2int");
        // Runs after level 1's block whatever that block did. If both flags are 1, this pose
        // replaces Prueba1.
        if (cargar2int == 1)
        {
            Moto.transform.position = Prueba2;
            Moto.transform.rotation = Prueba2_;

            Moto1.transform.position = Prueba2;
            Moto1.transform.rotation = Prueba2_;
            Moto2.transform.position = Prueba2;
            Moto2.transform.rotation = Prueba2_;
            Moto3.transform.position = Prueba2;
            Moto3.transform.rotation = Prueba2_;
        }

        //NIVEL 3
        cargar3int = PlayerPrefs.GetInt("cargar3int");
        if (cargar3int == 1)
        {
            Moto.transform.position = Prueba3;
            Moto.transform.rotation = Prueba3_;

            Moto1.transform.position = Prueba3;
            Moto1.transform.rotation = Prueba3_;
            Moto2.transform.position = Prueba3;
            Moto2.transform.rotation = Prueba3_;
            Moto3.transform.position = Prueba3;
            Moto3.transform.rotation = Prueba3_;
        }

        //NIVEL 4
        cargar4int = PlayerPrefs.GetInt("cargar4int");
        // Level 4 applies the same pose as level 1, so either flag puts the vehicles at (238, 46,
        // -430) with the identity rotation.
        if (cargar4int == 1)
        {
            Moto.transform.position = Prueba4;
            Moto.transform.rotation = Prueba4_;

            Moto1.transform.position = Prueba4;
            Moto1.transform.rotation = Prueba4_;
            Moto2.transform.position = Prueba4;
            Moto2.transform.rotation = Prueba4_;
            Moto3.transform.position = Prueba4;
            Moto3.transform.rotation = Prueba4_;
        }

        //NIVEL 5
        cargar5int = PlayerPrefs.GetInt("cargar5int");
        if (cargar5int == 1)
        {
            Moto.transform.position = Prueba5;
            Moto.transform.rotation = Prueba5_;

            Moto1.transform.position = Prueba5;
            Moto1.transform.rotation = Prueba5_;
            Moto2.transform.position = Prueba5;
            Moto2.transform.rotation = Prueba5_;
            Moto3.transform.position = Prueba5;
            Moto3.transform.rotation = Prueba5_;
        }

        //NIVEL 6
        cargar6int = PlayerPrefs.GetInt("cargar6int");
        if (cargar6int == 1)
        {
            Moto.transform.position = Prueba6;
            Moto.transform.rotation = Prueba6_;

            Moto1.transform.position = Prueba6;
            Moto1.transform.rotation = Prueba6_;
            Moto2.transform.position = Prueba6;
            Moto2.transform.rotation = Prueba6_;
            Moto3.transform.position = Prueba6;
            Moto3.transform.rotation = Prueba6_;
        }

        //NIVEL 7
        cargar7int = PlayerPrefs.GetInt("cargar7int");
        if (cargar7int == 1)
        {
            Moto.transform.position = Prueba7;
            Moto.transform.rotation = Prueba7_;

            Moto1.transform.position = Prueba7;
            Moto1.transform.rotation = Prueba7_;
            Moto2.transform.position = Prueba7;
            Moto2.transform.rotation = Prueba7_;
            Moto3.transform.position = Prueba7;
            Moto3.transform.rotation = Prueba7_;
        }

        //NIVEL 8
        cargar8int = PlayerPrefs.GetInt("cargar8int");
        if (cargar8int == 1)
        {
            Moto.transform.position = Prueba8;
            Moto.transform.rotation = Prueba8_;

            Moto1.transform.position = Prueba8;
            Moto1.transform.rotation = Prueba8_;
            Moto2.transform.position = Prueba8;
            Moto2.transform.rotation = Prueba8_;
            Moto3.transform.position = Prueba8;
            Moto3.transform.rotation = Prueba8_;
        }

        //NIVEL 9
        cargar9int = PlayerPrefs.GetInt("cargar9int");
        if (cargar9int == 1)
        {
            Moto.transform.position = Prueba9;
            Moto.transform.rotation = Prueba9_;

            Moto1.transform.position = Prueba9;
            Moto1.transform.rotation = Prueba9_;
            Moto2.transform.position = Prueba9;
            Moto2.transform.rotation = Prueba9_;
            Moto3.transform.position = Prueba9;
            Moto3.transform.rotation = Prueba9_;
        }

        //NIVEL 10
        cargar10int = PlayerPrefs.GetInt("cargar10int");
        // Levels 10 and 11 apply identical poses. Which of the two is set changes only the objects
        // Update shows, not where the vehicles start.
        if (cargar10int == 1)
        {
            Moto.transform.position = Prueba10;
            Moto.transform.rotation = Prueba10_;

            Moto1.transform.position = Prueba10;
            Moto1.transform.rotation = Prueba10_;
            Moto2.transform.position = Prueba10;
            Moto2.transform.rotation = Prueba10_;
            Moto3.transform.position = Prueba10;
            Moto3.transform.rotation = Prueba10_;
        }

        //NIVEL 11
        cargar11int = PlayerPrefs.GetInt("cargar11int");
        if (cargar11int == 1)
        {
            Moto.transform.position = Prueba11;
            Moto.transform.rotation = Prueba11_;

            Moto1.transform.position = Prueba11;
            Moto1.transform.rotation = Prueba11_;
            Moto2.transform.position = Prueba11;
            Moto2.transform.rotation = Prueba11_;
            Moto3.transform.position = Prueba11;
            Moto3.transform.rotation = Prueba11_;
        }

        //NIVEL 12
        cargar12int = PlayerPrefs.GetInt("cargar12int");
        if (cargar12int == 1)
        {
            Moto.transform.position = Prueba12;
            Moto.transform.rotation = Prueba12_;

            Moto1.transform.position = Prueba12;
            Moto1.transform.rotation = Prueba12_;
            Moto2.transform.position = Prueba12;
            Moto2.transform.rotation = Prueba12_;
            Moto3.transform.position = Prueba12;
            Moto3.transform.rotation = Prueba12_;
        }

        //NIVEL 13
        cargar13int = PlayerPrefs.GetInt("cargar13int");
        if (cargar13int == 1)
        {
            Moto.transform.position = Prueba13;
            Moto.transform.rotation = Prueba13_;

            Moto1.transform.position = Prueba13;
            Moto1.transform.rotation = Prueba13_;
            Moto2.transform.position = Prueba13;
            Moto2.transform.rotation = Prueba13_;
            Moto3.transform.position = Prueba13;
            Moto3.transform.rotation = Prueba13_;
        }

        //NIVEL 14
        cargar14int = PlayerPrefs.GetInt("cargar14int");
        if (cargar14int == 1)
        {
            Moto.transform.position = Prueba14;
            Moto.transform.rotation = Prueba14_;

            Moto1.transform.position = Prueba14;
            Moto1.transform.rotation = Prueba14_;
            Moto2.transform.position = Prueba14;
            Moto2.transform.rotation = Prueba14_;
            Moto3.transform.position = Prueba14;
            Moto3.transform.rotation = Prueba14_;
        }

        //NIVEL 15
        cargar15int = PlayerPrefs.GetInt("cargar15int");
        if (cargar15int == 1)
        {
            Moto.transform.position = Prueba15;
            Moto.transform.rotation = Prueba15_;

            Moto1.transform.position = Prueba15;
            Moto1.transform.rotation = Prueba15_;
            Moto2.transform.position = Prueba15;
            Moto2.transform.rotation = Prueba15_;
            Moto3.transform.position = Prueba15;
            Moto3.transform.rotation = Prueba15_;
        }

        //NIVEL 16
        cargar16int = PlayerPrefs.GetInt("cargar16int");
        // Last level block. Any tutorial flag that is also 1 overrides the pose set here.
        if (cargar16int == 1)
        {
            Moto.transform.position = Prueba16;
            Moto.transform.rotation = Prueba16_;

            Moto1.transform.position = Prueba16;
            Moto1.transform.rotation = Prueba16_;
            Moto2.transform.position = Prueba16;
            Moto2.transform.rotation = Prueba16_;
            Moto3.transform.position = Prueba16;
            Moto3.transform.rotation = Prueba16_;
        }

        //TUTORIAL 1
        cargarT1 = PlayerPrefs.GetInt("cargarT1");
        // Tutorial blocks read keys named "cargarT1" and so on, and run after all sixteen level
        // blocks.
        if (cargarT1 == 1)
        {
            Moto.transform.position = PruebaT1;
            Moto.transform.rotation = PruebaT1_;

            Moto1.transform.position = PruebaT1;
            Moto1.transform.rotation = PruebaT1_;
            Moto2.transform.position = PruebaT1;
            Moto2.transform.rotation = PruebaT1_;
            Moto3.transform.position = PruebaT1;
            Moto3.transform.rotation = PruebaT1_;
        }

        //TUTORIAL 2
        cargarT2 = PlayerPrefs.GetInt("cargarT2");
        if (cargarT2 == 1)
        {
            Moto.transform.position = PruebaT2;
            Moto.transform.rotation = PruebaT2_;

            Moto1.transform.position = PruebaT2;
            Moto1.transform.rotation = PruebaT2_;
            Moto2.transform.position = PruebaT2;
            Moto2.transform.rotation = PruebaT2_;
            Moto3.transform.position = PruebaT2;
            Moto3.transform.rotation = PruebaT2_;
        }

        //TUTORIAL 3
        cargarT3 = PlayerPrefs.GetInt("cargarT3");
        if (cargarT3 == 1)
        {
            Moto.transform.position = PruebaT3;
            Moto.transform.rotation = PruebaT3_;

            Moto1.transform.position = PruebaT3;
            Moto1.transform.rotation = PruebaT3_;
            Moto2.transform.position = PruebaT3;
            Moto2.transform.rotation = PruebaT3_;
            Moto3.transform.position = PruebaT3;
            Moto3.transform.rotation = PruebaT3_;
        }

        //TUTORIAL 4
        cargarT4 = PlayerPrefs.GetInt("cargarT4");
        if (cargarT4 == 1)
        {
            Moto.transform.position = PruebaT4;
            Moto.transform.rotation = PruebaT4_;

            Moto1.transform.position = PruebaT4;
            Moto1.transform.rotation = PruebaT4_;
            Moto2.transform.position = PruebaT4;
            Moto2.transform.rotation = PruebaT4_;
            Moto3.transform.position = PruebaT4;
            Moto3.transform.rotation = PruebaT4_;
        }

        //TUTORIAL 5
        cargarT5 = PlayerPrefs.GetInt("cargarT5");
        if (cargarT5 == 1)
        {
            Moto.transform.position = PruebaT5;
            Moto.transform.rotation = PruebaT5_;

            Moto1.transform.position = PruebaT5;
            Moto1.transform.rotation = PruebaT5_;
            Moto2.transform.position = PruebaT5;
            Moto2.transform.rotation = PruebaT5_;
            Moto3.transform.position = PruebaT5;
            Moto3.transform.rotation = PruebaT5_;
        }

        //TUTORIAL 6
        cargarT6 = PlayerPrefs.GetInt("cargarT6");
        if (cargarT6 == 1)
        {
            Moto.transform.position = PruebaT6;
            Moto.transform.rotation = PruebaT6_;

            Moto1.transform.position = PruebaT6;
            Moto1.transform.rotation = PruebaT6_;
            Moto2.transform.position = PruebaT6;
            Moto2.transform.rotation = PruebaT6_;
            Moto3.transform.position = PruebaT6;
            Moto3.transform.rotation = PruebaT6_;
        }

        //TUTORIAL 7
        cargarT7 = PlayerPrefs.GetInt("cargarT7");
        if (cargarT7 == 1)
        {
            Moto.transform.position = PruebaT7;
            Moto.transform.rotation = PruebaT7_;

            Moto1.transform.position = PruebaT7;
            Moto1.transform.rotation = PruebaT7_;
            Moto2.transform.position = PruebaT7;
            Moto2.transform.rotation = PruebaT7_;
            Moto3.transform.position = PruebaT7;
            Moto3.transform.rotation = PruebaT7_;
        }

        //TUTORIAL 8
        cargarT8 = PlayerPrefs.GetInt("cargarT8");
        if (cargarT8 == 1)
        {
            Moto.transform.position = PruebaT8;
            Moto.transform.rotation = PruebaT8_;

            Moto1.transform.position = PruebaT8;
            Moto1.transform.rotation = PruebaT8_;
            Moto2.transform.position = PruebaT8;
            Moto2.transform.rotation = PruebaT8_;
            Moto3.transform.position = PruebaT8;
            Moto3.transform.rotation = PruebaT8_;
        }

        //TUTORIAL 9
        cargarT9 = PlayerPrefs.GetInt("cargarT9");
        // Final block of Start. If no flag anywhere equals 1, none of the twenty-five blocks runs
        // its body and the four vehicles keep their scene placement.
        if (cargarT9 == 1)
        {
            Moto.transform.position = PruebaT9;
            Moto.transform.rotation = PruebaT9_;

            Moto1.transform.position = PruebaT9;
            Moto1.transform.rotation = PruebaT9_;
            Moto2.transform.position = PruebaT9;
            Moto2.transform.rotation = PruebaT9_;
            Moto3.transform.position = PruebaT9;
            Moto3.transform.rotation = PruebaT9_;
        }
    }

    /// <summary>
    /// Runs every frame on the fields cached by Start, not on PlayerPrefs. Later PlayerPrefs writes
    /// therefore have no effect here until Start runs again, while a direct change to a public flag
    /// field shows on the next frame. Each slot has three states: 1 activates its Canvas and Pista,
    /// 0 deactivates them, and any other value leaves them as they are. Slots are independent, so
    /// two flags at 1 show two tracks at once, even though the vehicles sit only at the last pose
    /// Start applied.
    /// </summary>
    void Update()
    {
        //NIVEL 1
        if (cargar1int == 1)
        {
            // SetActive(true) is called every frame while the flag stays 1, so anything else that
            // hides Canvas1 or Pista1 is undone on the next frame.
            Canvas1.SetActive(true);
            Pista1.SetActive(true);
        }
        // This is a second if rather than an else, so values other than 0 and 1 match neither
        // test.
        if (cargar1int == 0)
        {
            // A missing key gives 0, so by default this hides level 1's objects every frame and
            // overrides any other script that shows them.
            Canvas1.SetActive(false);
            Pista1.SetActive(false);
        }

        //NIVEL 2
        if (cargar2int == 1)
        {
            // Level 2's pair gets the same toggling as level 1. Both tests for every slot are
            // evaluated each frame, regardless of the other slots.
            Canvas2.SetActive(true);
            Pista2.SetActive(true);
        }
        if (cargar2int == 0)
        {
            Canvas2.SetActive(false);
            Pista2.SetActive(false);
        }

        //NIVEL 3
        if (cargar3int == 1)
        {
            Canvas3.SetActive(true);
            Pista3.SetActive(true);
        }
        if (cargar3int == 0)
        {
            Canvas3.SetActive(false);
            Pista3.SetActive(false);
        }

        //NIVEL 4
        if (cargar4int == 1)
        {
            Canvas4.SetActive(true);
            Pista4.SetActive(true);
        }
        // Level 4 shares level 1's start pose but has its own Canvas4 and Pista4, so the shown
        // objects are what tells the two levels apart.
        if (cargar4int == 0)
        {
            Canvas4.SetActive(false);
            Pista4.SetActive(false);
        }

        //NIVEL 5
        if (cargar5int == 1)
        {
            Canvas5.SetActive(true);
            Pista5.SetActive(true);
        }
        if (cargar5int == 0)
        {
            Canvas5.SetActive(false);
            Pista5.SetActive(false);
        }

        //NIVEL 6
        if (cargar6int == 1)
        {
            Canvas6.SetActive(true);
            Pista6.SetActive(true);
        }
        if (cargar6int == 0)
        {
            Canvas6.SetActive(false);
            Pista6.SetActive(false);
        }

        //NIVEL 7
        if (cargar7int == 1)
        {
            Canvas7.SetActive(true);
            Pista7.SetActive(true);
        }
        if (cargar7int == 0)
        {
            Canvas7.SetActive(false);
            Pista7.SetActive(false);
        }

        //NIVEL 8
        if (cargar8int == 1)
        {
            Canvas8.SetActive(true);
            Pista8.SetActive(true);
        }
        if (cargar8int == 0)
        {
            Canvas8.SetActive(false);
            Pista8.SetActive(false);
        }

        //NIVEL 9
        if (cargar9int == 1)
        {
            Canvas9.SetActive(true);
            Pista9.SetActive(true);
        }
        if (cargar9int == 0)
        {
            Canvas9.SetActive(false);
            Pista9.SetActive(false);
        }

        //NIVEL 10
        if (cargar10int == 1)
        {
            Canvas10.SetActive(true);
            Pista10.SetActive(true);
        }
        // Level 10's off branch. Level 11 shares its start pose but is toggled separately below.
        if (cargar10int == 0)
        {
            Canvas10.SetActive(false);
            Pista10.SetActive(false);
        }

        //NIVEL 11
        if (cargar11int == 1)
        {
            Canvas11.SetActive(true);
            Pista11.SetActive(true);
        }
        if (cargar11int == 0)
        {
            Canvas11.SetActive(false);
            Pista11.SetActive(false);
        }

        //NIVEL 12
        if (cargar12int == 1)
        {
            Canvas12.SetActive(true);
            Pista12.SetActive(true);
        }
        if (cargar12int == 0)
        {
            Canvas12.SetActive(false);
            Pista12.SetActive(false);
        }

        //NIVEL 13
        if (cargar13int == 1)
        {
            Canvas13.SetActive(true);
            Pista13.SetActive(true);
        }
        if (cargar13int == 0)
        {
            Canvas13.SetActive(false);
            Pista13.SetActive(false);
        }

        //NIVEL 14
        if (cargar14int == 1)
        {
            Canvas14.SetActive(true);
            Pista14.SetActive(true);
        }
        if (cargar14int == 0)
        {
            Canvas14.SetActive(false);
            Pista14.SetActive(false);
        }

        //NIVEL 15
        if (cargar15int == 1)
        {
            Canvas15.SetActive(true);
            Pista15.SetActive(true);
        }
        if (cargar15int == 0)
        {
            Canvas15.SetActive(false);
            Pista15.SetActive(false);
        }

        //NIVEL 16
        if (cargar16int == 1)
        {
            Canvas16.SetActive(true);
            Pista16.SetActive(true);
        }
        // Level 16's off branch. As in every level slot, both objects are hidden together.
        if (cargar16int == 0)
        {
            Canvas16.SetActive(false);
            Pista16.SetActive(false);
        }

        //TUTORIAL 1
        if (cargarT1 == 1)
        {
            // Tutorial pairs are toggled after the level pairs in the same frame. If two slots
            // reference the same GameObject with flags 1 and 0, the later slot's call decides its
            // state for that frame.
            CanvasT1.SetActive(true);
            PistaT1.SetActive(true);
        }
        if (cargarT1 == 0)
        {
            CanvasT1.SetActive(false);
            PistaT1.SetActive(false);
        }

        //TUTORIAL 2
        if (cargarT2 == 1)
        {
            CanvasT2.SetActive(true);
            PistaT2.SetActive(true);
        }
        if (cargarT2 == 0)
        {
            CanvasT2.SetActive(false);
            PistaT2.SetActive(false);
        }

        //TUTORIAL 3
        if (cargarT3 == 1)
        {
            CanvasT3.SetActive(true);
            PistaT3.SetActive(true);
        }
        if (cargarT3 == 0)
        {
            CanvasT3.SetActive(false);
            PistaT3.SetActive(false);
        }

        //TUTORIAL 4
        if (cargarT4 == 1)
        {
            // Tutorial 4 is shown with its own pair; its vehicles start at the 14.5 height set by
            // PruebaT4.
            CanvasT4.SetActive(true);
            PistaT4.SetActive(true);
        }
        if (cargarT4 == 0)
        {
            CanvasT4.SetActive(false);
            PistaT4.SetActive(false);
        }

        //TUTORIAL 5
        if (cargarT5 == 1)
        {
            CanvasT5.SetActive(true);
            PistaT5.SetActive(true);
        }
        if (cargarT5 == 0)
        {
            CanvasT5.SetActive(false);
            PistaT5.SetActive(false);
        }

        //TUTORIAL 6
        if (cargarT6 == 1)
        {
            CanvasT6.SetActive(true);
            PistaT6.SetActive(true);
        }
        if (cargarT6 == 0)
        {
            CanvasT6.SetActive(false);
            PistaT6.SetActive(false);
        }

        //TUTORIAL 7
        if (cargarT7 == 1)
        {
            CanvasT7.SetActive(true);
            PistaT7.SetActive(true);
        }
        if (cargarT7 == 0)
        {
            CanvasT7.SetActive(false);
            PistaT7.SetActive(false);
        }

        //TUTORIAL 8
        if (cargarT8 == 1)
        {
            CanvasT8.SetActive(true);
            PistaT8.SetActive(true);
        }
        if (cargarT8 == 0)
        {
            CanvasT8.SetActive(false);
            PistaT8.SetActive(false);
        }

        //TUTORIAL 9
        if (cargarT9 == 1)
        {
            // Last slot toggled each frame, following the same three-state rule as all the others.
            CanvasT9.SetActive(true);
            PistaT9.SetActive(true);
        }
        if (cargarT9 == 0)
        {
            // Hidden whenever cargarT9 is 0, which includes the default case where the key was
            // never saved.
            CanvasT9.SetActive(false);
            PistaT9.SetActive(false);
        }
    }
}
