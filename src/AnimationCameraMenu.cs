/*
 * Hides the menu buttons and scene props at start. Once StartAni1 is called, it plays the camera
 * clip a single time, hides BotonPantalla and reveals the buttons and props 2.25 seconds later.
 * Start must run before Update, because it creates the Animation component that Update plays.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AnimationCameraMenu : MonoBehaviour
{
    public GameObject objetoParaAnimar; // Arrastra el objeto en el inspector
    public AnimationClip CamaraMov;
    private Animation animacionCamara;
    /// <summary>
    /// Camera clip state: 1 requests playback, 2 means it has already started.
    /// </summary>
    public int Ani1;
    public float time;
    public int AniBoton;
    public GameObject BotonPantalla;
    public GameObject Boton1;
    public GameObject Boton2;
    public GameObject Boton3;
    public GameObject Boton4;
    public GameObject City;
    public GameObject Cono;
    public GameObject Moto;
    public int BotonSchool;
    void Start()
    {
        // Agregar el componente de animación al objeto en tiempo de ejecución
        animacionCamara = objetoParaAnimar.AddComponent<Animation>();
        animacionCamara.AddClip(CamaraMov, "CamaraMov");
        Boton1.SetActive(false);
        Boton2.SetActive(false);
        Boton3.SetActive(false);
        Boton4.SetActive(false);
        City.SetActive(false);
        Cono.SetActive(false);
        Moto.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Ani1 == 1)
        {
            animacionCamara.Play("CamaraMov");
        }
        if (Ani1 == 1)
        {
            Ani1 = 2; // Evita que "CamaraMov" se vuelva a iniciar en cada frame
        }
        if (Ani1 == 2)
        {
            BotonPantalla.SetActive(false);
        }
        if (AniBoton == 1)
        {
            // The counter keeps running past the threshold, so the objects are shown again on
            // every later frame.
            time += Time.deltaTime;
        }
        // Example: at 60 fps, about 135 frames of 0.0167 s each add up to 2.25 s.
        if (time >= 2.25f)
        {
            Boton1.SetActive(true);
            Boton2.SetActive(true);
            Boton3.SetActive(true);
            Boton4.SetActive(true);
            City.SetActive(true);
            Cono.SetActive(true);
            Moto.SetActive(true);
        }
    }

    /// <summary>
    /// The string argument is ignored; this only raises both flags for Update to act on.
    /// </summary>
    public void StartAni1(string Animation1)
    {
        Ani1 = 1;
        AniBoton = 1;
    }

    public void BotonSchoolDown(string School)
    {
        BotonSchool = 1;
    }
}
