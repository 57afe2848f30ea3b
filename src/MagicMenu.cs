/*
 * Switches a menu scene between a main view and a garage view by turning scene objects and cameras
 * on and off. Update polls the public int MotosMenu every frame. A value of 1 shows the garage. A
 * value of 2 restores the main view, and after 0.2 s of accumulated time resets MotosMenu to 0.
 * BotonMotoBack starts that return together with a fade overlay that runs for 0.6 s. A saved
 * MotoCarnet value of at least 3 unlocks the garage's equip button.
 */
using UnityEngine;
using UnityEngine.UI;

public class MagicMenu : MonoBehaviour
{
    //Para revisar que moto hay en el Menu
    public int MotosMenu;
    public GameObject Moto;
    public GameObject Moto1;
    public GameObject Moto2;
    public GameObject MotoTimeTrial;
    public GameObject Edificios;
    public GameObject Conos;
    public GameObject BCity;
    public GameObject BSchool;
    public GameObject Pruebas;
    public GameObject BGarage;
    public GameObject PanelSchool;
    public GameObject FadeOffObj;
    public AnimationClip FadeOff;
    Animation OffFade;
    public int AnimationFade;
    float tiempo;

    //GARAGE
    public GameObject CamaraPrincipal;
    public GameObject CamaraGarage;
    public GameObject PanelMoto1;
    public Button EquiparMoto1;
    public GameObject Candado;
    public GameObject Explicacion;
    public int MotoCarnet;
    float tiempo2;
    //GARAGE

    // Start is called before the first frame update
    void Start()
    {
        Moto1.SetActive(false);
        Moto2.SetActive(false);
        OffFade = FadeOffObj.AddComponent<Animation>();
        OffFade.AddClip(FadeOff, "FadeOff");
        CamaraGarage.SetActive(false);
        // Read only here, so a value saved later in the scene does not change the lock; a missing
        // key reads as 0, which keeps the button disabled.
        MotoCarnet = PlayerPrefs.GetInt("MotoCarnet");
    }

    // Update is called once per frame
    void Update()
    {
        #region MOTOS
        //Moto 1
        if (MotosMenu == 1)
        {
            // Reapplied every frame while MotosMenu stays 1, so anything else that enables these
            // objects during that time is switched back.
            Moto1.SetActive(true);
            Moto.SetActive(false);
            Moto2.SetActive(false);
            MotoTimeTrial.SetActive(false);

            Edificios.SetActive(false);
            Conos.SetActive(false);
            BCity.SetActive(false);
            BSchool.SetActive(false);
            Pruebas.SetActive(false);
            BGarage.SetActive(false);
            PanelSchool.SetActive(false);

            //GARAGE
            CamaraPrincipal.SetActive(false);
            CamaraGarage.SetActive(true);
            PanelMoto1.SetActive(true);
            //GARAGE
        }

        //FadeOff
        if(AnimationFade == 1)
        {
            FadeOffObj.SetActive(true);
            OffFade.Play("FadeOff");
            tiempo += Time.deltaTime;
        }
        // tiempo is set back to 0 only by BotonMotoBack, so the overlay is hidden and
        // AnimationFade cleared about 0.6 s after that call.
        if(tiempo >= 0.6)
        {
            AnimationFade = 0;
            FadeOffObj.SetActive(false);
        }
        //FadeOff

        #region GARAGE
        if (MotoCarnet < 3)
        {
            // Below 3, only the button component is disabled; Candado and Explicacion keep
            // whatever state they already had.
            EquiparMoto1.enabled = false;
        }

        if (MotoCarnet >= 3)
        {
            EquiparMoto1.enabled = true;
            Candado.SetActive(false);
            Explicacion.SetActive(false);
        }
        #endregion GARAGE
        #endregion MOTOS

        #region MOTOBACK
        if (MotosMenu == 2)
        {
            Moto1.SetActive(false);
            Moto.SetActive(true);
            Moto2.SetActive(false);
            MotoTimeTrial.SetActive(true);

            Edificios.SetActive(true);
            Conos.SetActive(true);
            BCity.SetActive(true);
            BSchool.SetActive(true);
            Pruebas.SetActive(true);
            BGarage.SetActive(true);
            PanelSchool.SetActive(true);

            //GARAGE
            CamaraPrincipal.SetActive(true);
            CamaraGarage.SetActive(false);
            PanelMoto1.SetActive(false);
            //GARAGE
        }

        // tiempo2 only counts while MotosMenu is 2; at 0.2 s MotosMenu becomes 0, which ends the
        // restore that the block above repeats each frame.
        if (MotosMenu == 2)
        {
            tiempo2 += Time.deltaTime;
        }

        if(tiempo2 >= 0.2)
        {
            MotosMenu = 0;
        }

        //FadeOff
        if (AnimationFade == 1)
        {
            // Repeats the fade block above without adding to tiempo, so the timer still advances
            // once per frame.
            FadeOffObj.SetActive(true);
            OffFade.Play("FadeOff");
        }
        if (tiempo >= 0.6)
        {
            AnimationFade = 0;
            FadeOffObj.SetActive(false);
        }
        //FadeOff
        #endregion MOTOBACK
    }

    /// <summary>
    /// The string argument is not read; Update acts on these values on the next frame, starting the
    /// fade with a fresh timer and returning to the main view.
    /// </summary>
    public void BotonMotoBack(string MotoBotonBack)
    {
        AnimationFade = 1;
        tiempo = 0;
        MotosMenu = 2;
    }
}
