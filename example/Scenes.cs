/*
 * Builds the menu and track scenes in code under the object names the game scripts expect, and
 * registers each builder with the host by scene name. Each Build spawns the scene's components,
 * wires button clicks to script methods and keeps references in static fields that are reassigned
 * on every build. Those fields are what the example reads after each load.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's two scenes, built in code with the objects under the names the scripts look up; the
/// start and the tests both load them from here.
/// </summary>
public static class Scenes
{
    public const string Menu = "Menu";
    public const string Track = "Pista";

    public static void Register()
    {
        Host.RegisterScene(Menu, MenuScene.Build);
        Host.RegisterScene(Track, TrackScene.Build);
    }

    /// <summary>
    /// Spawns a Button under parent, or at the root when parent is null, and hooks onClick to it
    /// through the host.
    /// </summary>
    public static Button Button(string name, System.Action onClick, Component parent = null)
    {
        var button = Host.Spawn<Button>(name, parent);
        Host.OnClick(button, onClick);
        return button;
    }
}

public static class MenuScene
{
    public static MagicCoins Coins;
    public static MagicLanguages Languages;
    public static MagicMoto Moto;
    public static ShowPass Pass;
    public static Button Spanish, Video, Bike1, Lesson1;

    public static void Build()
    {
        Host.Spawn<AdmobManager2>("ADS");
        Coins = Host.Spawn<MagicCoins>("MagicCoins");
        Languages = Host.Spawn<MagicLanguages>("MagicLanguages");
        Moto = Host.Spawn<MagicMoto>("MagicMoto");
        // The eight bike-picture objects get an Image, so reads such as GetComponent<Image>() on
        // M1 find a component.
        foreach (var image in new[] { Moto.M, Moto.m, Moto.M1, Moto.m1, Moto.M2, Moto.m2, Moto.M3, Moto.m3 }) image.AddComponent<Image>();
        var cargar = Host.Spawn<Cargar1>("Cargar1");
        Pass = Host.Spawn<ShowPass>("ShowPass");
        // Lessons after the first start locked in the scene; ShowPass only ever unlocks them.
        foreach (var locked in new[] { Pass.B2, Pass.B3, Pass.B5, Pass.B6, Pass.B8, Pass.B9, Pass.B11, Pass.B13, Pass.B15 }) locked.interactable = false;
        var ui = Host.Spawn<MagicUI>("MagicUI");

        // The Spanish button sits under the language panel's transform.
        Spanish = Scenes.Button("Español", Languages.español, Languages.PanelInitial.transform);
        Video = Scenes.Button("BotonVideo", Coins.ganarcoins);
        Bike1 = Scenes.Button("BotonMoto1", () => Moto.Moto1("Moto1"));
        // CargarNivel1("1") runs before the scene change, so its effect is in place when the track
        // loads.
        Lesson1 = Scenes.Button("Leccion1", () => { cargar.CargarNivel1("1"); ui.CargarScena(Scenes.Track); });
    }
}

public static class TrackScene
{
    public static controlHub Hub;
    public static Rigidbody[] Bikes;
    public static CargarNivel1 Loader;
    public static GameObject StartLine, Acelerador;
    public static Crono Timer;
    public static Meta1 Finish;
    public static Button BackToMenu;

    public static void Build()
    {
        Hub = Host.Spawn<controlHub>("gameScenario");
        Host.Spawn<AdmobManager1>("ADS");
        var ui = Host.Spawn<MagicUI>("MagicUI");
        // PonerPosicionesObstaculos shares the MagicUI object rather than having its own.
        ui.gameObject.AddComponent<PonerPosicionesObstaculos>();

        // Four bikes are built. Index 0 is named "Moto" and the rest are "Moto1" to "Moto3". Each
        // is tagged "Player" and gets a child tagged "Moto_Meta".
        Bikes = new Rigidbody[4];
        for (int i = 0; i < Bikes.Length; i++)
        {
            Bikes[i] = new GameObject(i == 0 ? "Moto" : "Moto" + i).AddComponent<Rigidbody>();
            Bikes[i].gameObject.tag = "Player";
            // Only the first bike starts shown; SelectMotoScr shows the chosen one.
            Bikes[i].gameObject.SetActive(i == 0);
            new GameObject("Moto_Meta") { tag = "Moto_Meta" }.transform.SetParent(Bikes[i].transform);
        }
        Loader = new GameObject("CargarNivel1").AddComponent<CargarNivel1>();
        (Loader.Moto, Loader.Moto1, Loader.Moto2, Loader.Moto3) = (Bikes[0].gameObject, Bikes[1].gameObject, Bikes[2].gameObject, Bikes[3].gameObject);
        Host.Fill(Loader);
        var select = new GameObject("SelectMotoScr").AddComponent<SelectMotoScr>();
        (select.Moto, select.Moto1, select.Moto2, select.Moto3) = (Bikes[0].gameObject, Bikes[1].gameObject, Bikes[2].gameObject, Bikes[3].gameObject);
        Host.Fill(select);

        StartLine = new GameObject("Linea de Salida");
        StartLine.AddComponent<StartCrono>();
        // Crono shares the start-line object with StartCrono. The filled Crono is kept so its
        // TextTime can be read.
        Timer = Host.Fill(StartLine.AddComponent<Crono>());
        Finish = Host.Spawn<Meta1>("Meta1º");
        // The target is 30 s, a first win pays 100 coins and the secondary reward is 20.
        Finish.TiempoABatir = 30f;
        Finish.PrimaryCoins = 100;
        Finish.SecundaryCoins = 20;

        var controls = Host.Spawn<AceleraFrena>("Controles");
        // The throttle is an Image under the AceleraFrena object, and pointer presses are aimed at
        // it.
        Acelerador = Host.Spawn<Image>("Acelerador", controls).gameObject;
        BackToMenu = Scenes.Button("BotonMenu", () => ui.CargarScena(Scenes.Menu));
    }
}
