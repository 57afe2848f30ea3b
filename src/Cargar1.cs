/*
 * Keeps 16 numbered level flags and 9 "T" flags, and copies all of them into PlayerPrefs on every
 * frame. Each key is the same as its field name. Each CargarNivel method sets its flag to 1, so
 * the change reaches storage on the next Update. The string parameters are never read. Nothing
 * here loads the stored values back. On the first frame, whatever the inspector holds overwrites
 * what was saved before.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Cargar1 : MonoBehaviour
{
    /// <summary>
    /// 0 or 1 by the methods below. Only CargarCity ever sets a flag back to 0, and only
    /// cargar1int.
    /// </summary>
    public int cargar1int;
    public int cargar2int;
    public int cargar3int;
    public int cargar4int;
    public int cargar5int;
    public int cargar6int;
    public int cargar7int;
    public int cargar8int;
    public int cargar9int;
    public int cargar10int;
    public int cargar11int;
    public int cargar12int;
    public int cargar13int;
    public int cargar14int;
    public int cargar15int;
    public int cargar16int;

    /// <summary>
    /// These are written under the keys "cargarT1" to "cargarT9", separate from the numbered keys.
    /// </summary>
    public int cargarT1;
    public int cargarT2;
    public int cargarT3;
    public int cargarT4;
    public int cargarT5;
    public int cargarT6;
    public int cargarT7;
    public int cargarT8;
    public int cargarT9;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Writing every frame means a flag set by a method is saved within one frame, with no
        // explicit save call. For example, CargarNivel3 sets cargar3int to 1, and the next Update
        // stores 1 under "cargar3int".
        PlayerPrefs.SetInt("cargar1int", cargar1int);
        PlayerPrefs.SetInt("cargar2int", cargar2int);
        PlayerPrefs.SetInt("cargar3int", cargar3int);
        PlayerPrefs.SetInt("cargar4int", cargar4int);
        PlayerPrefs.SetInt("cargar5int", cargar5int);
        PlayerPrefs.SetInt("cargar6int", cargar6int);
        PlayerPrefs.SetInt("cargar7int", cargar7int);
        PlayerPrefs.SetInt("cargar8int", cargar8int);
        PlayerPrefs.SetInt("cargar9int", cargar9int);
        PlayerPrefs.SetInt("cargar10int", cargar10int);
        PlayerPrefs.SetInt("cargar11int", cargar11int);
        PlayerPrefs.SetInt("cargar12int", cargar12int);
        PlayerPrefs.SetInt("cargar13int", cargar13int);
        PlayerPrefs.SetInt("cargar14int", cargar14int);
        PlayerPrefs.SetInt("cargar15int", cargar15int);
        PlayerPrefs.SetInt("cargar16int", cargar16int);

        // Same per-frame copy for the "T" flags. Order does not matter, because each key is
        // independent.
        PlayerPrefs.SetInt("cargarT1", cargarT1);
        PlayerPrefs.SetInt("cargarT2", cargarT2);
        PlayerPrefs.SetInt("cargarT3", cargarT3);
        PlayerPrefs.SetInt("cargarT4", cargarT4);
        PlayerPrefs.SetInt("cargarT5", cargarT5);
        PlayerPrefs.SetInt("cargarT6", cargarT6);
        PlayerPrefs.SetInt("cargarT7", cargarT7);
        PlayerPrefs.SetInt("cargarT8", cargarT8);
        PlayerPrefs.SetInt("cargarT9", cargarT9);
    }

    /// <summary>
    /// Flags only ever move from 0 to 1 here. Calling a method twice has the same effect as calling
    /// it once.
    /// </summary>
    public void CargarNivel1(string Cargar1Nivel)
    {
        cargar1int = 1;
    }

    public void CargarNivel2(string Cargar2Nivel)
    {
        cargar2int = 1;
    }

    public void CargarNivel3(string Cargar3Nivel)
    {
        cargar3int = 1;

    }

    public void CargarNivel4(string Cargar4Nivel)
    {
        cargar4int = 1;
    }

    public void CargarNivel5(string Cargar5Nivel)
    {
        cargar5int = 1;

    }

    public void CargarNivel6(string Cargar6Nivel)
    {
        cargar6int = 1;
    }

    /// <summary>
    /// Clears cargar1int, the same flag CargarNivel1 sets. Calling this after CargarNivel1 stores 0
    /// on the next frame.
    /// </summary>
    public void CargarCity(string CargarCiudad)
    {
        cargar1int = 0;


    }
    public void CargarNivel7(string Cargar7Nivel)
    {
        cargar7int = 1;
    }

    public void CargarNivel8(string Cargar8Nivel)
    {
        cargar8int = 1;
    }

    public void CargarNivel9(string Cargar9Nivel)
    {
        cargar9int = 1;

    }

    public void CargarNivel10(string Cargar10Nivel)
    {
        cargar10int = 1;
    }

    public void CargarNivel11(string Cargar11Nivel)
    {
        cargar11int = 1;

    }

    public void CargarNivel12(string Cargar12Nivel)
    {
        cargar12int = 1;
    }

    public void CargarNivel13(string Cargar13Nivel)
    {
        cargar13int = 1;
    }

    public void CargarNivel14(string Cargar14Nivel)
    {
        cargar14int = 1;
    }

    public void CargarNivel15(string Cargar15Nivel)
    {
        cargar15int = 1;
    }

    public void CargarNivel16(string Cargar16Nivel)
    {
        cargar16int = 1;
    }

    /// <summary>
    /// Works like the numbered methods: sets the flag to 1, ignores the argument, and the value is
    /// saved by the next Update.
    /// </summary>
    public void CargarNivelT1(string CargarT1Nivel)
    {
        cargarT1 = 1;
    }

    public void CargarNivelT2(string CargarT2Nivel)
    {
        cargarT2 = 1;
    }

    public void CargarNivelT3(string CargarT3Nivel)
    {
        cargarT3 = 1;
    }


    public void CargarNivelT4(string CargarT4Nivel)
    {
        cargarT4 = 1;
    }

    public void CargarNivelT5(string CargarT5Nivel)
    {
        cargarT5 = 1;
    }

    public void CargarNivelT6(string CargarT6Nivel)
    {
        cargarT6 = 1;
    }

    public void CargarNivelT7(string CargarT7Nivel)
    {
        cargarT7 = 1;
    }

    public void CargarNivelT8(string CargarT8Nivel)
    {
        cargarT8 = 1;
    }

    public void CargarNivelT9(string CargarT9Nivel)
    {
        cargarT9 = 1;
    }

}
