/*
 * Runs each of the game's jobs as a player would meet it. A fact loads a scene or spawns scripts
 * with Host, then moves time forward with Host.Frame for one frame or Host.Run for simulated
 * seconds. It then reads back object states, controlHub values, PlayerPrefs and the ad units the
 * host recorded. Several checks find a PlayerPrefs key still missing straight after an action and
 * written only after Host.Run, so those saves land a short while after the action. Each fact
 * starts from the empty scene and PlayerPrefs that GameTest sets up, and facts run one at a time
 * because they share that one host.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

/// <summary>One short test for each job of the game, run as Unity runs the scripts.</summary>
public class Jobs : GameTest
{
    /// <summary>
    /// Pointer position for the axis buttons. Their value comes from ValorQueQuieres, so where they
    /// are pressed does not matter.
    /// </summary>
    static readonly Vector2 Vector2Zero = new Vector2(0f, 0f);

    [Fact]
    public void J1_ChooseTheLanguage()
    {
        // With PlayerPrefs empty, the menu opens on the language panel with the English texts
        // showing.
        Load(Scenes.Menu);
        var languages = MenuScene.Languages;
        Assert.True(languages.PanelInitial.activeSelf);
        Assert.True(languages.TextING46.activeSelf);

        Assert.True(Host.Click(MenuScene.Spanish));
        Host.Frame();
        Assert.False(languages.PanelInitial.activeSelf);
        Assert.True(languages.TextESP46.activeSelf);
        Assert.False(languages.TextING46.activeSelf);
        // The choice is saved a little later: there is no "first" key right after the click, and
        // both keys are set once 0.1 s has passed.
        Assert.False(PlayerPrefs.HasKey("first"));
        Host.Run(0.1f);
        // 1 is the value the Spanish choice writes.
        Assert.Equal(1, PlayerPrefs.GetInt("langaugeINT"));
        Assert.Equal(1, PlayerPrefs.GetInt("first"));

        // A MagicLanguages1 spawned after the save reads the stored 1 on its first frame and shows
        // its Spanish text.
        var saved = Host.Spawn<MagicLanguages1>("MagicLanguages1");
        var english = Tagged("Ingles");
        Host.Frame();
        Assert.True(saved.TextESP82.activeSelf);
        Assert.False(saved.TextING82.activeSelf);
        Host.Spawn<MagicTagUI>("MagicTagUI").ActivarIngles();
        Assert.False(english.activeSelf);
    }

    [Fact]
    public void J2_SoundOnAndOff()
    {
        // With SoundINT unset, sound starts on and AudioListener.volume is 0.8.
        var toggle = Host.Spawn<ONandOFFSound>("Sound");
        var listener = Host.Spawn<SoundBikes>("SoundBikes");
        Host.Frame();
        Assert.True(toggle.YES.activeSelf);
        Assert.True(toggle.SoundGameObject.activeSelf);
        Assert.Equal(0.8f, AudioListener.volume);

        toggle.OFF();
        Host.Frame();
        Assert.True(toggle.NO.activeSelf);
        Assert.False(toggle.YES.activeSelf);
        Assert.False(toggle.SoundGameObject.activeSelf);
        // OFF changes the panels at once, but SoundINT = 1 is written only after 0.1 s.
        Assert.False(PlayerPrefs.HasKey("SoundINT"));
        Host.Run(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("SoundINT"));

        // The first SoundBikes is replaced so that a new one reads the saved off state on its
        // first frame and sets the volume to 0.
        Object.Destroy(listener.gameObject);
        Host.Spawn<SoundBikes>("SoundBikes");
        var click = Host.Spawn<ClickSound>("Click");
        Host.Frame();
        Assert.Equal(0f, AudioListener.volume);
        // Reproducir puts its own clip on the source before playing it.
        click.Reproducir();
        Assert.Same(click.clip, click.fuente.clip);
        Assert.True(click.fuente.isPlaying);
    }

    [Fact]
    public void J3_MenuPresentation()
    {
        var camera = Host.Spawn<AnimationCameraMenu>("Camera");
        // Turned on first so that StartAni1 can be seen hiding it.
        camera.BotonPantalla.SetActive(true);
        var menu = Host.Spawn<MagicMenu>("MagicMenu");
        var fade = Host.Spawn<FadeOffScript>("Fade");
        var roads = Host.Spawn<MagicRoads>("Roads");
        var fader = new GameObject("Fader");
        fader.AddComponent<Renderer>();
        Host.Fill(fader.AddComponent<FadeOff>()).velocidadFade = 1f;
        Host.Frame();

        camera.StartAni1("1");
        Host.Frame();
        Assert.True(camera.objetoParaAnimar.GetComponent<Animation>().IsPlaying("CamaraMov"));
        Assert.False(camera.BotonPantalla.activeSelf);
        Assert.False(camera.Boton1.activeSelf);
        // The buttons, city and bike come back once 2.25 s have passed.
        Host.Run(2.25f);
        Assert.True(camera.Boton1.activeSelf && camera.Boton4.activeSelf && camera.City.activeSelf && camera.Moto.activeSelf);

        // Setting MotosMenu to 1 is enough: the next frame switches to the garage camera and bike
        // 1's panel.
        menu.MotosMenu = 1;
        Host.Frame();
        Assert.True(menu.CamaraGarage.activeSelf && menu.PanelMoto1.activeSelf && menu.Moto1.activeSelf);
        Assert.False(menu.CamaraPrincipal.activeSelf);
        menu.BotonMotoBack("back");
        Host.Frame();
        Assert.True(menu.FadeOffObj.activeSelf && menu.CamaraPrincipal.activeSelf && menu.Moto.activeSelf);
        Assert.False(menu.CamaraGarage.activeSelf);
        // The fade object stays on during the back transition and is off again 0.6 s later.
        Host.Run(0.6f);
        Assert.False(menu.FadeOffObj.activeSelf);

        fade.Fade("fade");
        Host.Frame();
        Assert.True(fade.FadeOffObj.activeSelf);
        Assert.True(fade.FadeOffObj.GetComponent<Animation>().IsPlaying("FadeOff"));
        Host.Run(0.75f);
        Assert.False(fade.FadeOffObj.activeSelf);
        // Unity's bool conversion of an object is false once it is destroyed, so this checks that
        // the Fader, fading at velocidadFade 1, has been destroyed within those 0.75 s.
        Assert.False(fader);

        roads.cargarPista1("1");
        Host.Frame();
        Assert.True(roads.LaPista1.activeSelf);
    }

    [Fact]
    public void J4_CoinsAndTheRewardedVideo()
    {
        // 75 stored retries keep the video button usable, as checked further down.
        PlayerPrefs.SetInt("coins", 100);
        PlayerPrefs.SetInt("ReintentosVideo", 75);
        Load(Scenes.Menu);
        var coins = MenuScene.Coins;
        Assert.Equal("100", coins.coinsText.text);

        // The video pays only once it has been watched to its end, and saves that once.
        Assert.True(Host.Click(MenuScene.Video));
        Assert.Equal(new[] { "YOUR_REWARDED_AD_UNIT_ID" }, Host.AdsShown);
        Host.Run(0.2f);
        Assert.Equal(100, PlayerPrefs.GetInt("coins"));
        Host.WatchVideo(new Reward { Type = "coins", Amount = 250 });
        Host.Run(0.2f);
        // 100 + 250 = 350, both saved and shown.
        Assert.Equal(350, PlayerPrefs.GetInt("coins"));
        Assert.Equal("350", coins.coinsText.text);

        coins.addCoins(50);
        // 350 + 50 = 400. Taking 500 asks for more than the 400 held, and the text stays at 400.
        coins.subtractCoins(500);
        Assert.Equal("400", coins.coinsText.text);
        coins.subtractCoins(30);
        coins.SaveCoins("save");
        Host.Run(0.2f);
        // 400 - 30 = 370, found in PlayerPrefs after SaveCoins and 0.2 s.
        Assert.Equal(370, PlayerPrefs.GetInt("coins"));

        var video = Host.Spawn<ActivarRewardedVideos>("Video");
        Host.Frame();
        Assert.True(video.Ads.interactable);
        // ReiniciarReintentos locks the button on the next frame and sets ReintentosVideo to 0
        // after 0.1 s.
        video.ReiniciarReintentos();
        Host.Frame();
        Assert.False(video.Ads.interactable);
        Host.Run(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("ReintentosVideo"));
    }

    [Fact]
    public void J5_GarageBuyingAndChoosingABike()
    {
        // 500 coins meet bike 1's price of 500 exactly but not bike 3's 900, so only the first buy
        // button is interactable.
        PlayerPrefs.SetInt("coins", 500);
        var garage = Host.Spawn<Garage>("Garage");
        var buy = Host.Spawn<BMOTO1>("BMOTO1");
        buy.Moto1Cuesta = 500;
        buy.PanelMoto1.SetActive(true);
        var dear = Host.Spawn<BMOTO3>("BMOTO3");
        dear.Moto3Cuesta = 900;
        var choose = Host.Spawn<MagicMoto>("MagicMoto");
        // MagicMoto marks the chosen bike by enabling these Image components, so each marker needs
        // one.
        foreach (var image in new[] { choose.M, choose.m, choose.M1, choose.m1, choose.M2, choose.m2, choose.M3, choose.m3 }) image.AddComponent<Image>();
        var tests = Host.Spawn<PruebasSoloMotocross>("Pruebas");
        // MotoGarage2 shows only the third of the four panels, the one named PanelMoto2.
        garage.MotoGarage2("2");
        Host.Frame();
        Assert.Equal(new[] { false, false, true, false }, new[] { garage.PanelMoto, garage.PanelMoto1, garage.PanelMoto2, garage.PanelMoto3 }.Select(p => p.activeSelf));
        Assert.True(buy.BMoto1.interactable);
        Assert.False(dear.BMoto3.interactable);
        // Without Moto3Comprada, the practice block is shown and BT5 is locked.
        Assert.True(tests.block.activeSelf);
        Assert.False(tests.BT5.interactable);

        buy.ComprarMoto1(1);
        PlayerPrefs.SetInt("coins", 0);
        Host.Frame();
        // ComprarMoto1 stores Moto1Comprada = 1 and closes the panel by the next frame.
        Assert.Equal(1, PlayerPrefs.GetInt("Moto1Comprada"));
        Assert.False(buy.PanelMoto1.activeSelf);
        Host.Run(0.1f);
        Assert.Equal(500, PlayerPrefs.GetInt("coins"));

        // The choice is written to SelectMoto as 3. Setting Moto3Comprada before the frame lets
        // that same frame lift all three practice blocks and open BT5, BT7 and BT9.
        choose.Moto3("3");
        PlayerPrefs.SetInt("Moto3Comprada", 1);
        Host.Frame();
        Assert.Equal(3, PlayerPrefs.GetInt("SelectMoto"));
        Assert.True(choose.M3.GetComponent<Image>().enabled && choose.m3.GetComponent<Image>().enabled);
        Assert.False(choose.M.GetComponent<Image>().enabled);
        Assert.False(tests.block.activeSelf || tests.block2.activeSelf || tests.block3.activeSelf);
        Assert.True(tests.BT5.interactable && tests.BT7.interactable && tests.BT9.interactable);
    }

    [Fact]
    public void J6_LevelSelectAndProgress()
    {
        // Passed1, Passed3 and PassedT9o3 are set; Passed2 is left unset.
        PlayerPrefs.SetInt("Passed1", 1);
        PlayerPrefs.SetInt("Passed3", 1);
        PlayerPrefs.SetInt("PassedT9o3", 1);
        Load(Scenes.Menu);
        var pass = MenuScene.Pass;
        // B2 opens with Passed1 set, while B3 stays closed with Passed2 unset, even though Passed3
        // is set.
        Assert.True(pass.Pass1.activeSelf && pass.B2.interactable);
        Assert.True(pass.Pass3.activeSelf && pass.B1Passed.activeSelf && pass.Pass9o3.activeSelf);
        Assert.False(pass.Pass2.activeSelf || pass.B3.interactable || pass.Pass9o2.activeSelf);

        var cargar = GameObject.Find("Cargar1").GetComponent<Cargar1>();
        cargar.CargarNivelT9("T9");
        cargar.CargarNivel16("16");
        var mode = Host.Spawn<PonerPubliEnPruebas>("Modo");
        // pruebas sets Pruebas to 1 and FreeMode sets it back to 0, both with no delay.
        mode.pruebas();
        Assert.Equal(1, PlayerPrefs.GetInt("Pruebas"));
        mode.FreeMode();
        Assert.Equal(0, PlayerPrefs.GetInt("Pruebas"));
        Host.Click(MenuScene.Lesson1);
        Host.Frame();
        // The two calls and the Lesson1 click each set their own key to 1, and none clears the
        // others, so all three read 1. The click also moves to the track scene.
        Assert.Equal(new[] { 1, 1, 1 }, new[] { "cargar1int", "cargar16int", "cargarT9" }.Select(PlayerPrefs.GetInt));
        Assert.Equal(Scenes.Track, Host.SceneName);
    }

    [Fact]
    public void J7_BackKeyPauseAndQuit()
    {
        var back = Host.Spawn<BackAndroid>("Back");
        back.Panel3.SetActive(true);
        Host.Frame();
        // Escape is held for one frame and then released, making one press.
        Host.SetKey(KeyCode.Escape, true);
        Host.Frame();
        Host.SetKey(KeyCode.Escape, false);
        // The first Back closes Panel3, opens Panel1 and leaves the quit prompt shut.
        Assert.True(back.Panel1.activeSelf);
        Assert.False(back.Panel3.activeSelf || back.PanelSalir.activeSelf);
        // A second Back 0.3 s later opens the quit prompt.
        Host.Run(0.3f);
        Host.SetKey(KeyCode.Escape, true);
        Host.Frame();
        Host.SetKey(KeyCode.Escape, false);
        Assert.True(back.PanelSalir.activeSelf);
        back.CerrarPanelSalir();
        Assert.False(back.PanelSalir.activeSelf);
        back.ExitApp();
        // ExitApp asks the host to quit, and Host.QuitRequested records it.
        Assert.True(Host.QuitRequested);

        var city = Host.Spawn<BackAndroidSceneCity>("City");
        var pause = Host.Spawn<Pause>("Pause");
        Host.SetKey(KeyCode.Escape, true);
        Host.Frame();
        // In the city scene, Back opens the pause panel and stops time with timeScale 0. PauseOff
        // and PauseOn set it to 1 and 0.
        Assert.True(city.Pause.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        pause.PauseOff();
        Assert.Equal(1f, Time.timeScale);
        pause.PauseOn();
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void J8_LoadTheChosenTrackAndBike()
    {
        // cargar2int = 1 and SelectMoto = 2 pick track 2 and bike 2 before the scene loads.
        PlayerPrefs.SetInt("cargar2int", 1);
        PlayerPrefs.SetInt("SelectMoto", 2);
        Load(Scenes.Track);
        var start = new Vector3(-420f, 46f, -488f);
        // Every bike is put on the same start point.
        Assert.All(TrackScene.Bikes, bike => Assert.Equal(start, bike.transform.position));
        // rotation.y is the quaternion's y component, not an angle in degrees.
        Assert.Equal(-0.5372996f, TrackScene.Bikes[3].transform.rotation.y);
        // SelectMoto indexes Bikes directly: the value 2 leaves only Bikes[2] active, with camera
        // Cam2.
        Assert.Equal(new[] { false, false, true, false }, TrackScene.Bikes.Select(b => b.gameObject.activeSelf));
        var select = GameObject.Find("SelectMotoScr").GetComponent<SelectMotoScr>();
        Assert.True(select.Cam2.activeSelf);
        Assert.False(select.Cam.activeSelf || select.Cam1.activeSelf);
        Assert.True(TrackScene.Loader.Canvas2.activeSelf && TrackScene.Loader.Pista2.activeSelf);
        Assert.False(TrackScene.Loader.Canvas1.activeSelf || TrackScene.Loader.PistaT1.activeSelf);
        TrackScene.Bikes[3].gameObject.SetActive(true);
        select.Cam3.SetActive(true);
        // Bike 3 and Cam3 are switched back off on the next frame, so the choice keeps being
        // applied after the load, not just once.
        Host.Frame();
        Assert.False(TrackScene.Bikes[3].gameObject.activeSelf || select.Cam3.activeSelf);

        var tests = new GameObject("Moto").AddComponent<PositionPruebasBike>();
        Host.Frame();
        // PositionPruebasBike moves its own object to this point on its first frame.
        Assert.Equal(new Vector3(2502f, 46f, -242f), tests.transform.position);
    }

    [Fact]
    public void J9_RideTouchAndKeyControls()
    {
        Load(Scenes.Track);
        var hub = TrackScene.Hub;
        // Touch buttons are told apart by name under the Acelerador's parent. Pressing Acelerador
        // gives 0.9, a child named Freno gives -0.95, and lifting sets 0, all without waiting for
        // a frame.
        Host.PointerDown(TrackScene.Acelerador, new Vector2(1700f, 200f));
        Assert.Equal(0.9f, hub.Vertical);
        var brake = new GameObject("Freno");
        brake.transform.SetParent(TrackScene.Acelerador.transform.parent);
        Host.PointerDown(brake, new Vector2(1500f, 200f));
        Assert.Equal(-0.95f, hub.Vertical);
        Host.PointerUp(brake, new Vector2(1500f, 200f));
        Assert.Equal(0f, hub.Vertical);
        // The virtual button BAcelerador gives the same 0.9, but only after a frame.
        Host.PressButton("BAcelerador");
        Host.Frame();
        Assert.Equal(0.9f, hub.Vertical);

        var joystick = Host.Spawn<My2Controls>("JoyStick");
        // Gives the joystick a 200 by 200 area.
        joystick.bgImgJoyLeft.rectTransform.sizeDelta = new Vector2(200f, 200f);
        var knob = Host.Spawn<Image>("Knob", joystick.bgImgJoyLeft);
        Host.Frame();
        // A press on the object named JoyStick writes both Horizontal and VerticalMassShift and
        // moves the knob. Lifting returns Horizontal and the knob to 0.
        Host.PointerDown(joystick.gameObject, new Vector2(-50f, 150f));
        Assert.Equal(0.5f, hub.Horizontal);
        Assert.Equal(0.5f, hub.VerticalMassShift);
        Assert.Equal(50f, knob.rectTransform.anchoredPosition.x);
        Host.PointerUp(joystick.gameObject, new Vector2(-50f, 150f));
        Assert.Equal(0f, hub.Horizontal);
        Assert.Equal(0f, knob.rectTransform.anchoredPosition.x);

        var pedal = Host.Spawn<AxisTouchButton>("Pedal");
        pedal.ValorQueQuieres = -1f;
        var shift = Host.Spawn<Axis3TouchButton>("Shift");
        shift.ValorQueQuieres = -1f;
        // The frame lets both buttons register their virtual axes, Vertical and VerticalMassShift.
        Host.Frame();
        Assert.True(CrossPlatformInputManager.AxisExists("Vertical") && CrossPlatformInputManager.AxisExists("VerticalMassShift"));
        Host.PointerDown(pedal.gameObject, Vector2Zero);
        Host.PointerDown(shift.gameObject, Vector2Zero);
        // Unlike the panel buttons, these reach the hub only after a frame. The pedal at -1 also
        // turns on both rear lights.
        Host.Frame();
        Assert.Equal(-1f, hub.Vertical);
        Assert.Equal(-1f, hub.VerticalMassShift);
        Assert.True(pedal.LuzTraseraOn.activeSelf && pedal.LuzTraseraOn2.activeSelf);
        Host.PointerUp(pedal.gameObject, Vector2Zero);
        Host.PointerUp(shift.gameObject, Vector2Zero);
        Host.Frame();
        Assert.Equal(0f, hub.Vertical);
        Assert.Equal(0f, hub.VerticalMassShift);
        Assert.False(pedal.LuzTraseraOn.activeSelf);
    }

    [Fact]
    public void J10_LapTimer()
    {
        Load(Scenes.Track);
        // The lap starts when the bike enters the start line trigger.
        Host.Trigger(TrackScene.StartLine, TrackScene.Bikes[0].gameObject);
        Host.Run(2f);
        Assert.Equal(2f, TrackScene.Timer.Tiempo, 2);
        // A running time is shown with a leading space. StopCrono zeroes it and shows it without
        // the space.
        Assert.Equal(" 2.00", TrackScene.Timer.TextTime.text);
        TrackScene.StartLine.GetComponent<StartCrono>().StopCrono("stop");
        Host.Frame();
        Assert.Equal(0f, TrackScene.Timer.Tiempo);
        Assert.Equal("0.00", TrackScene.Timer.TextTime.text);

        Host.Trigger(TrackScene.StartLine, TrackScene.Bikes[0].gameObject);
        Host.Run(1f);
        // Crossing the finish with the Rider object blanks the timer text to a single space.
        Host.Trigger(TrackScene.Finish.gameObject, Rider);
        Host.Frame();
        Assert.Equal(" ", TrackScene.Timer.TextTime.text);
    }

    [Fact]
    public void J11_LessonFinish()
    {
        Load(Scenes.Track);
        var finish = TrackScene.Finish;
        Host.Trigger(TrackScene.StartLine, TrackScene.Bikes[0].gameObject);
        // A 10 s lap wins at once: winner panel, time 10.00, Passed1 stored, and the interstitial
        // ending in _1 shown.
        Host.Run(10f);
        Host.Trigger(finish.gameObject, Rider);
        Assert.True(finish.PanelGanador.activeSelf);
        Assert.False(finish.PanelPerdedor.activeSelf);
        Assert.Equal("10.00", finish.TiempoMeta.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Passed1"));
        Assert.Equal(new[] { "YOUR_INTERSTITIAL_AD_UNIT_ID_1" }, Host.AdsShown);
        // The coins are paid later: 0 at the crossing, 100 after 0.1 s.
        Assert.Equal(0, PlayerPrefs.GetInt("coins"));
        Host.Run(0.1f);
        Assert.Equal(100, PlayerPrefs.GetInt("coins"));
        Assert.Equal("100", finish.TextCoins.text);
        // A second crossing without ResetMeta pays nothing more and leaves Control1 at 1.
        Host.Trigger(finish.gameObject, Rider);
        Host.Run(0.1f);
        Assert.Equal(100, PlayerPrefs.GetInt("coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("Control1"));

        // ResetMeta clears the finish time to a single space.
        finish.ResetMeta("reset");
        Host.Frame();
        Assert.Equal(" ", finish.TiempoMeta.text);
    }

    [Fact]
    public void J12_TimeTrialFinish()
    {
        // Track(17) builds the start line, timer and finish by name. The targets 60, 50 and 40 s
        // pay 10, 20 and 30 coins.
        var (start, _, meta) = Track(17);
        var trial = (Meta17)meta;
        (trial.TiempoABatir1o1, trial.TiempoABatir1o2, trial.TiempoABatir1o3) = (60f, 50f, 40f);
        (trial.PrimaryCoins17, trial.SecundaryCoins17, trial.ThirdyCoins17) = (10, 20, 30);
        // C3 is turned on so that the reset can be seen turning it off.
        trial.C3.SetActive(true);
        Host.Frame();
        // With no stored highscore, NoHighscore shows.
        Assert.True(trial.NoHighscore.activeSelf);
        Host.Trigger(start.gameObject, Tagged("Player"));
        Host.Run(45f);
        // 45 s beats the 60 and 50 targets but not 40. So ticks 1 and 2 show, 45 is stored as the
        // highscore, and 10 + 20 = 30 coins are paid after 0.1 s.
        Host.Trigger(trial.gameObject, Tagged("Moto_Meta"));
        Assert.True(trial.PanelMeta17.activeSelf);
        Assert.True(trial.Tick1o1.activeSelf && trial.Tick1o2.activeSelf);
        Assert.False(trial.Tick1o3.activeSelf);
        Assert.Equal("45.00", trial.Highscore.text);
        Assert.Equal(45f, PlayerPrefs.GetFloat("Highscore"), 2);
        Host.Run(0.1f);
        Assert.Equal(30, PlayerPrefs.GetInt("coins"));

        // ResetMeta17 goes back to C0 and clears ON, the gate key this trial owns.
        trial.ResetMeta17("reset");
        Host.Frame();
        Assert.True(trial.C0.activeSelf);
        Assert.False(trial.C3.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("ON"));

        // Host.Reset empties the scene again, so what follows is a fresh start with a highscore
        // already saved.
        Host.Reset();
        PlayerPrefs.SetInt("PrimerGuardadoHighscore", 1);
        PlayerPrefs.SetFloat("Highscore", 45f);
        var again = (Meta17)Track(17).Meta;
        again.NoHighscore.SetActive(true);
        Host.Frame();
        // PrimerGuardadoHighscore = 1 marks a saved score: NoHighscore hides and HighscoreB shows
        // 45.00.
        Assert.False(again.NoHighscore.activeSelf);
        Assert.Equal("45.00", again.HighscoreB.text);
    }

    [Fact]
    public void J13_CheckpointsAndGates()
    {
        // Both checkpoints start with their present marker shown.
        var first = Host.Spawn<Checkpoint>("Checkpoint");
        first.present.SetActive(true);
        var third = Host.Spawn<Checkpoint3>("Checkpoint3");
        third.present.SetActive(true);
        var gate = Host.Spawn<CC3>("CC3");
        var section = Host.Spawn<Section1>("Section1");
        var rider = Tagged("Moto_Meta");
        Host.Frame();
        // CC3's gate starts raised at y 80.05.
        Assert.Equal(80.05f, gate.Meta.transform.position.y);

        // Checkpoint swaps present for future at once.
        Host.Trigger(first.gameObject, rider);
        Assert.False(first.present.activeSelf);
        Assert.True(first.future.activeSelf);

        // Checkpoint3 shows future, keeps present for 0.1 s more, and stores ON3 = 1.
        Host.Trigger(third.gameObject, rider);
        Assert.True(third.future.activeSelf);
        Assert.True(third.present.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("ON3"));
        Host.Frame();
        // CC3 follows ON3 from frame to frame: 1 lowers the gate to y 6, and setting ON3 back to 0
        // raises the gate to 80.05 on the next frame.
        Assert.Equal(6f, gate.Meta.transform.position.y);
        Host.Run(0.1f);
        Assert.False(third.present.activeSelf);
        PlayerPrefs.SetInt("ON3", 0);
        Host.Frame();
        Assert.Equal(80.05f, gate.Meta.transform.position.y);

        // Section1 shows its fences once the rider enters. The call with false makes the rider
        // leave, and the fences hide.
        Host.Trigger(section.gameObject, rider);
        Host.Frame();
        Assert.True(section.Vallas.activeSelf);
        Host.Trigger(section.gameObject, rider, false);
        Host.Frame();
        Assert.False(section.Vallas.activeSelf);
    }

    [Fact]
    public void J14_CrashAndRestart()
    {
        // Pruebas = 1 is the mode in which restarts can show interstitials.
        PlayerPrefs.SetInt("Pruebas", 1);
        Load(Scenes.Track);
        var hub = TrackScene.Hub;
        var cone = Host.Spawn<ColisionCono>("Cono");
        var restart = Host.Spawn<ReiniciarMoto>("Reiniciar");
        // Added to the first bike so that it takes that bike's position as its start.
        var bike = TrackScene.Bikes[0].gameObject.AddComponent<BikeInitialPosition>();
        var obstacle = new GameObject("Obstaculo");
        obstacle.AddComponent<Rigidbody>();
        obstacle.AddComponent<InitialPosition>();
        Host.Frame();

        // Hitting a cone shows the crash panel and puts Vertical at -0.95.
        Host.Trigger(cone.gameObject, bike.gameObject);
        Assert.True(cone.PanelColision.activeSelf);
        Assert.Equal(-0.95f, hub.Vertical);

        // restartBike is set on the next frame and cleared 0.1 s later. Each restart adds one to
        // ReintentosVideo.
        restart.ReiniciarBike("restart");
        Host.Frame();
        Assert.True(hub.restartBike);
        Host.Run(0.1f);
        Assert.False(hub.restartBike);
        Assert.Equal(1, PlayerPrefs.GetInt("ReintentosVideo"));
        // Four more make five restarts, which shows the interstitial ending in _2 (5 / 5 + 1 = 2).
        for (int i = 0; i < 4; i++) restart.ReiniciarBike("restart");
        Host.Frame();
        Assert.Equal(new[] { "YOUR_INTERSTITIAL_AD_UNIT_ID_2" }, Host.AdsShown);

        var home = bike.transform.position;
        bike.transform.position = new Vector3(1f, 2f, 3f);
        bike.rb.velocity = new Vector3(5f, 0f, 0f);
        // PosicionesIniciales puts the bike back where it started and stops it.
        bike.PosicionesIniciales("start");
        Assert.Equal(home, bike.transform.position);
        Assert.Equal(0f, bike.rb.velocity.magnitude);

        // The obstacle was made at the origin, so a length of 0 means PonerPositions moved it back
        // to where it started.
        obstacle.transform.position = new Vector3(7f, 7f, 7f);
        GameObject.Find("MagicUI").GetComponent<PonerPosicionesObstaculos>().PonerPositions("put");
        Host.Frame();
        Assert.Equal(0f, obstacle.transform.position.magnitude);
    }

    [Fact]
    public void J15_HudAndScenery()
    {
        var bike = new GameObject("Moto");
        // 10 m/s along x shows as 10 × 3.6 = 36 km/h.
        bike.AddComponent<Rigidbody>().velocity = new Vector3(10f, 0f, 0f);
        var speed = Host.Fill(bike.AddComponent<BikeSpeed>());
        var brake = Host.Spawn<BrakeTest>("BrakeTest");
        // BrakeTest's Speed is 36 with the motion along y, so it counts speed in any direction.
        brake.rb.velocity = new Vector3(0f, 10f, 0f);
        var wheel = Host.Spawn<CarWheel>("Rueda");
        wheel.targetWheel.transform.position = new Vector3(1f, 2f, 3f);
        var orbit = Host.Spawn<RotateCamera>("Camara");
        var spin = new GameObject("Cono").AddComponent<Rotation>();
        var roll = new GameObject("Rueda2").AddComponent<RotationVector>();
        var path = new GameObject("Path").AddComponent<PathB>();
        for (int i = 0; i < 3; i++) new GameObject("Node").transform.SetParent(path.transform);
        path.transform.GetChild(1).position = new Vector3(10f, 0f, 0f);
        path.transform.GetChild(2).position = new Vector3(10f, 0f, 10f);

        // Holding button 0 with MouseY at -50 for 1 s tilts the camera to about 90 degrees on x.
        Host.SetMouseButton(0, true);
        Host.SetAxis("MouseY", -50f);
        Host.Run(1f);
        Assert.Equal("36 km/h", speed.TextoSpeed.text);
        Assert.Equal(36f, brake.Speed, 3);
        Assert.Equal(new Vector3(1f, 2f, 3f), wheel.transform.position);
        Assert.InRange(orbit.transform.eulerAngles.x, 89.9f, 90.1f);
        // eulerAngles lie in [0, 360), so after 1 s Rotation's turn on y reads 300 and
        // RotationVector's turn on x reads 330.
        Assert.Equal(300f, spin.transform.eulerAngles.y, 1);
        Assert.Equal(330f, roll.transform.eulerAngles.x, 1);

        // PathB draws a closed loop: a sphere on each of the three nodes and a line between
        // neighbours, the first line going from the last node back to the first.
        Host.DrawGizmosSelected(path.gameObject);
        var lines = Host.Gizmos.Where(g => g.Kind == "line").Select(g => (g.From, g.To)).ToArray();
        Assert.Equal(new[] { (new Vector3(10f, 0f, 10f), Vector3.zero), (Vector3.zero, new Vector3(10f, 0f, 0f)), (new Vector3(10f, 0f, 0f), new Vector3(10f, 0f, 10f)) }, lines);
        Assert.Equal(3, Host.Gizmos.Count(g => g.Kind == "sphere"));
    }

    [Fact]
    public void J16_Ads()
    {
        // The three banner scripts and the manager together load the banner unit four times.
        Host.Spawn<AdBanner>("AdBanner");
        Host.Spawn<AdBanner1>("AdBanner1");
        Host.Spawn<AdBanner2>("AdBanner2");
        var ads = Host.Spawn<AdmobManager1>("ADS");
        Host.Frame();
        Assert.Equal(4, Host.AdsLoaded.Count(id => id == "YOUR_BANNER_AD_UNIT_ID"));
        // The app ID is not among the loaded units.
        Assert.DoesNotContain("YOUR_ADMOB_APP_ID", Host.AdsLoaded);
        Assert.Contains("YOUR_INTERSTITIAL_AD_UNIT_ID_5", Host.AdsLoaded);
        Assert.Contains("YOUR_REWARDED_AD_UNIT_ID", Host.AdsLoaded);

        // Two calls show the third interstitial only once.
        ads.ShowInterstitial3();
        ads.ShowInterstitial3();
        ads.ShowRewardBasedVideo();
        Assert.Equal(new[] { "YOUR_INTERSTITIAL_AD_UNIT_ID_3", "YOUR_REWARDED_AD_UNIT_ID" }, Host.AdsShown);
        // The reward handler writes to the console, so standard output is captured around
        // WatchVideo and then put back.
        var log = new StringWriter();
        var console = System.Console.Out;
        System.Console.SetOut(log);
        Host.WatchVideo(new Reward { Type = "coins", Amount = 250 });
        System.Console.SetOut(console);
        Assert.Contains("event received for 250 coins", log.ToString());

        // With the manager inactive, ShowInterstitial shows nothing more.
        ads.gameObject.SetActive(false);
        ads.ShowInterstitial();
        Assert.Equal(2, Host.AdsShown.Count);
    }
}
