/*
 * Pins down the rules the jobs rest on. It covers how lessons and time trials judge a lap and pay
 * coins, which PlayerPrefs key each numbered gate and trial reads, and the link between each start
 * line, timer and finish. It also covers the counters and timers that bring up ads, touch input,
 * the Back-key timing, pause, and the camera's ClampAngle. Scripts that differ only by a number
 * are made by reflection through Track, Script, Get and Call, with the numbered field names built
 * as strings, so one loop can check all of them.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class Rules : GameTest
{
    [Fact]
    public void ALessonIsWonAtOrUnderItsTargetAndPaysPrimaryCoinsOnlyOnTheFirstWin()
    {
        Load(Scenes.Track);
        var finish = TrackScene.Finish;
        Host.Trigger(TrackScene.StartLine, TrackScene.Bikes[0].gameObject);
        Host.Run(5f);
        // TiempoB is the time the crossing is judged by. A target 0.01 s under it loses: loser
        // panel, no Passed1, no coins and no ad.
        finish.TiempoABatir = finish.TiempoB - 0.01f;
        Host.Trigger(finish.gameObject, Rider);
        Host.Run(0.2f);
        Assert.True(finish.PanelPerdedor.activeSelf);
        Assert.False(finish.PanelGanador.activeSelf);
        Assert.Equal(new[] { 0, 0 }, new[] { "Passed1", "coins" }.Select(PlayerPrefs.GetInt));
        Assert.Empty(Host.AdsShown);

        // ResetMeta comes before each new crossing, since a crossing without it is ignored.
        finish.ResetMeta("reset");
        // A target equal to the time wins, and the first win pays 100.
        finish.TiempoABatir = finish.TiempoB;
        Host.Trigger(finish.gameObject, Rider);
        Host.Run(0.2f);
        Assert.True(finish.PanelGanador.activeSelf);
        Assert.Equal(100, PlayerPrefs.GetInt("coins"));
        finish.ResetMeta("reset");
        // A second win pays only 20 more, 100 + 20 = 120, and Control1 counts two wins.
        finish.TiempoABatir = 30f;
        Host.Trigger(finish.gameObject, Rider);
        Host.Run(0.2f);
        Assert.Equal(120, PlayerPrefs.GetInt("coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("Control1"));
    }

    [Theory]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(14)]
    [InlineData(15)]
    public void TheStopAtTheLineLessonsIgnoreACrossingAtSpeedAndMoveTheirGateUntilCrossed(int n)
    {
        // Lessons 4, 5, 6, 14 and 15 share their field names apart from the number.
        var meta = Track(n).Meta;
        var rb = (Rigidbody)Get(meta, "rb");
        var gate = ((GameObject)Get(meta, "MetaCol" + n)).transform;
        Host.Frame();
        // The gate drops from its raised height within the next 0.2 s.
        float raised = gate.position.y;
        Host.Run(0.2f);
        Assert.True(gate.position.y < raised);

        // At a speed of 0.2 along x, the crossing is ignored: MetaCruzada stays 0 and no winner
        // panel shows.
        rb.velocity = new Vector3(0.2f, 0f, 0f);
        Host.Frame();
        Host.Trigger(meta.gameObject, Tagged("Moto_Meta"));
        Assert.Equal(0, Get(meta, "MetaCruzada" + n));
        Assert.False(((GameObject)Get(meta, "PanelGanador" + n)).activeSelf);

        // At 0.05 the crossing counts, and 0.3 s later the gate is back at its raised height.
        rb.velocity = new Vector3(0.05f, 0f, 0f);
        Host.Frame();
        Host.Trigger(meta.gameObject, Tagged("Moto_Meta"));
        Assert.Equal(1, Get(meta, "MetaCruzada" + n));
        Host.Run(0.3f);
        Assert.Equal(raised, gate.position.y);
    }

    [Fact]
    public void Lessons14To16ShowTheirBlockOnlyAfterActivarBlock()
    {
        // One tuple per lesson: its number, the method that shows the block, and the block's
        // field.
        var blocks = new[] { (14, "ActivarBlock", "Block"), (15, "ActivarBlock15", "Block15"), (16, "ActivarBlock16", "Block16") }
            .Select(t => (Meta: Track(t.Item1).Meta, Activate: t.Item2, Block: t.Item3)).ToList();
        Host.Frame();
        Assert.All(blocks, b => Assert.False(((GameObject)Get(b.Meta, b.Block)).activeSelf));
        foreach (var b in blocks) Call(b.Meta, b.Activate, "block");
        Host.Frame();
        Assert.All(blocks, b => Assert.True(((GameObject)Get(b.Meta, b.Block)).activeSelf));
    }

    [Fact]
    public void ATimeTrialPaysEachTargetOnceAndKeepsOnlyABetterTime()
    {
        var (start, _, meta) = Track(18);
        var trial = (Meta18)meta;
        (trial.TiempoABatir2o1, trial.TiempoABatir2o2, trial.TiempoABatir2o3) = (60f, 50f, 40f);
        (trial.PrimaryCoins18, trial.SecundaryCoins18, trial.ThirdyCoins18) = (10, 20, 30);
        var player = Tagged("Player");
        var rider = Tagged("Moto_Meta");
        // Stops the timer and resets the trial, starts on the Player, runs the given seconds, and
        // crosses with the rider. It then waits 0.1 s so the coins are saved.
        void Lap(float seconds)
        {
            start.GetComponent<StartCrono18>().StopCrono18("stop");
            trial.ResetMeta18("reset");
            Host.Frame();
            Host.Trigger(start.gameObject, player);
            Host.Run(seconds, 0.25f);
            Host.Trigger(trial.gameObject, rider);
            Host.Run(0.1f);
        }

        // 55 s beats only the 60 target: 10 coins.
        Lap(55f);
        Assert.Equal(10, PlayerPrefs.GetInt("coins"));
        Assert.True(trial.Tick2o1.activeSelf);
        Assert.False(trial.Tick2o2.activeSelf);
        Assert.Equal("55.00", trial.Highscore2.text);
        // 35 s beats 50 and 40 for the first time, giving 10 + 20 + 30 = 60 coins, and 35 becomes
        // the best time.
        Lap(35f);
        Assert.Equal(60, PlayerPrefs.GetInt("coins"));
        Assert.True(trial.Tick2o3.activeSelf);
        Assert.Equal("35.00", trial.HighscoreB2.text);
        // 45 s beats only targets already paid, so the coins stay at 60, and the worse time leaves
        // the stored 35.
        Lap(45f);
        Assert.Equal(60, PlayerPrefs.GetInt("coins"));
        Assert.Equal(35f, PlayerPrefs.GetFloat("Highscore2"), 2);
        Assert.Equal(1, PlayerPrefs.GetInt("PrimerGuardadoHighscore2"));
    }

    [Fact]
    public void EachTimeTrialResetWritesAndReadsOnlyItsOwnGateKey()
    {
        for (int n = 17; n <= 25; n++)
        {
            Host.Reset();
            // Trials 17 to 25 own the keys ON, ON2 … ON9 in that order, so keys[n - 17] is trial
            // n's key: 17 → ON, 25 → ON9.
            var keys = new[] { "ON" }.Concat(Enumerable.Range(2, 8).Select(k => "ON" + k)).ToArray();
            var own = keys[n - 17];
            var meta = Track(n).Meta;
            Host.Frame();
            // All nine keys are set after the first frame, so a reset that touched another key
            // would show.
            foreach (var key in keys) PlayerPrefs.SetInt(key, 1);
            Call(meta, "ResetMeta" + n, "reset");
            Host.Run(0.05f);
            Assert.Equal(0, Get(meta, own));
            Assert.Equal(keys.Select(k => k == own ? 0 : 1), keys.Select(PlayerPrefs.GetInt));
        }
    }

    [Fact]
    public void EachGateFollowsItsOwnCheckpointKey()
    {
        for (int n = 1; n <= 9; n++)
        {
            Host.Reset();
            // Builds CC1 to CC9 and keeps each one's Meta gate.
            var gates = Enumerable.Range(1, 9).Select(k => ((GameObject)Get(Host.Fill(new GameObject("CC" + k).AddComponent(Script("CC" + k))), "Meta")).transform).ToArray();
            var checkpoint = Host.Fill(new GameObject("Checkpoint" + n).AddComponent(Script("Checkpoint" + n)));
            Host.Frame();
            var raised = gates.Select(g => g.position.y).ToArray();
            Host.Trigger(checkpoint.gameObject, Tagged("Moto_Meta"));
            Host.Frame();
            // After checkpoint n, only gate n drops.
            Assert.Equal(Enumerable.Range(1, 9).Select(k => k == n), gates.Select((g, i) => g.position.y < raised[i]));
        }
    }

    [Fact]
    public void EveryTracksStartLineTimerAndFinishAreJoined()
    {
        for (int n = 1; n <= 25; n++)
        {
            Host.Reset();
            // Track 1's names carry no number.
            string s = n == 1 ? "" : n.ToString();
            var (start, crono, meta) = Track(n);
            Host.Frame();
            Host.Trigger(start.gameObject, Tagged("Player"));
            Host.Run(1f);
            // The running time has a leading space and the finish time has none. At the finish,
            // the timer blanks to a single space.
            Assert.Equal(" 1.00", ((Text)Get(crono, "TextTime" + s)).text);
            Host.Trigger(meta.gameObject, Tagged("Moto_Meta"));
            Host.Frame();
            Assert.Equal("1.00", ((Text)Get(meta, "TiempoMeta" + s)).text);
            Assert.Equal(" ", ((Text)Get(crono, "TextTime" + s)).text);
            Host.Run(1f);
            // A second crossing a second later leaves the first time in place.
            Host.Trigger(meta.gameObject, Tagged("Moto_Meta"));
            Assert.Equal("1.00", ((Text)Get(meta, "TiempoMeta" + s)).text);
            // StopCrono brings the time back to 0.
            Call(start, "StopCrono" + s, "stop");
            Host.Frame();
            Assert.Equal(0f, Get(crono, "Tiempo" + s));
        }
    }

    [Fact]
    public void TheVideoButtonUnlocksAtTheSeventyFifthRestart()
    {
        // 73 are saved, and each restart adds one.
        PlayerPrefs.SetInt("ReintentosVideo", 73);
        Load(Scenes.Track);
        var restart = Host.Spawn<ReiniciarMoto>("Reiniciar");
        Host.Frame();
        restart.ReiniciarBike("restart");
        Host.Frame();
        // A new ActivarRewardedVideos after each restart reads the count on its first frame: 74
        // keeps the button locked, and 75 opens it.
        var locked = Host.Spawn<ActivarRewardedVideos>("Video");
        Host.Frame();
        Assert.Equal(74, PlayerPrefs.GetInt("ReintentosVideo"));
        Assert.False(locked.Ads.interactable);
        restart.ReiniciarBike("restart");
        Host.Frame();
        var unlocked = Host.Spawn<ActivarRewardedVideos>("Video");
        Host.Frame();
        Assert.True(unlocked.Ads.interactable);
    }

    [Theory]
    [InlineData(1, new[] { 5, 10, 15, 20 })]
    [InlineData(0, new int[0])]
    public void RestartsShowInterstitialsAtFiveTenFifteenAndTwentyOnlyInTestMode(int pruebas, int[] shownAt)
    {
        PlayerPrefs.SetInt("Pruebas", pruebas);
        Load(Scenes.Track);
        var restart = Host.Spawn<ReiniciarMoto>("Reiniciar");
        Host.Frame();
        // Where is lazy, so the restarts run only when ToArray below enumerates it, and only once.
        var at = Enumerable.Range(1, 22).Where(i =>
        {
            int before = Host.AdsShown.Count;
            restart.ReiniciarBike("restart");
            Host.Frame();
            return Host.AdsShown.Count > before;
        });
        Assert.Equal(shownAt, at.ToArray());
        // The interstitial shown at restart i ends in i / 5 + 1: 5 → 2, 10 → 3, 15 → 4, 20 → 5.
        // With Pruebas 0, none shows in 22 restarts.
        Assert.Equal(shownAt.Select(i => "YOUR_INTERSTITIAL_AD_UNIT_ID_" + (i / 5 + 1)), Host.AdsShown);
    }

    [Fact]
    public void FreeModeShowsAnInterstitialEveryThreeMinutes()
    {
        Load(Scenes.Track);
        Host.Spawn<ReiniciarMoto>("Reiniciar");
        // Nothing shows by 179 s; the first interstitial comes at 180 s.
        Host.Run(179f, 1f);
        Assert.Empty(Host.AdsShown);
        Host.Run(1f, 1f);
        Assert.Equal(new[] { "YOUR_INTERSTITIAL_AD_UNIT_ID_1" }, Host.AdsShown);
        // 720 s more reaches 900 s, with interstitials at 360, 540, 720 and 900 ending in _2 to
        // _5.
        Host.Run(720f, 1f);
        Assert.Equal(Enumerable.Range(1, 5).Select(i => "YOUR_INTERSTITIAL_AD_UNIT_ID_" + i), Host.AdsShown);
    }

    [Fact]
    public void TheTouchButtonsSetTheirControlsAndAReleaseClearsAllButEsp()
    {
        Load(Scenes.Track);
        var hub = TrackScene.Hub;
        var panel = TrackScene.Acelerador.transform.parent;
        // Makes a button under the Acelerador's parent; its name alone sets what it does.
        GameObject Press(string name)
        {
            var button = new GameObject(name);
            button.transform.SetParent(panel);
            Host.PointerDown(button, new Vector2(1500f, 100f));
            return button;
        }
        // ATope gives full throttle, 1.
        Press("ATope");
        Assert.Equal(1f, hub.Vertical);
        Press("Button_X");
        Press("Button_R");
        Press("Button_Rf");
        Press("Button_rev");
        // Set to 0.5 so the release can be seen zeroing them.
        hub.Horizontal = hub.VerticalMassShift = hub.HorizontalMassShift = 0.5f;
        var esp = Press("Button_E");
        Assert.True(hub.rearBrakeOn && hub.restartBike && hub.fullRestartBike && hub.reverse && hub.ESPMode);
        // Lifting any one button clears the four flags and all four axes but leaves ESPMode on.
        // Pressing Button_E again turns ESPMode off.
        Host.PointerUp(esp, new Vector2(1500f, 100f));
        Assert.False(hub.rearBrakeOn || hub.restartBike || hub.fullRestartBike || hub.reverse);
        Assert.Equal(new[] { 0f, 0f, 0f, 0f }, new[] { hub.Vertical, hub.Horizontal, hub.VerticalMassShift, hub.HorizontalMassShift });
        Assert.True(hub.ESPMode);
        Press("Button_E");
        Assert.False(hub.ESPMode);
    }

    [Fact]
    public void TheJoystickIgnoresDragsOutsideItsAreaAndPressesElsewhere()
    {
        Load(Scenes.Track);
        var joystick = Host.Spawn<My2Controls>("Joy");
        joystick.bgImgJoyLeft.rectTransform.sizeDelta = new Vector2(200f, 200f);
        var knob = Host.Spawn<Image>("JoyStick", joystick.bgImgJoyLeft);
        Host.Frame();
        // A press counts only on the object named JoyStick. Here that is the knob, not the
        // My2Controls object named Joy, so Horizontal stays 0.
        Host.PointerDown(joystick.gameObject, new Vector2(-50f, 150f));
        Assert.Equal(0f, TrackScene.Hub.Horizontal);
        // Drags to x 1300 or y 500 fall outside the area and change nothing.
        Host.Drag(knob.gameObject, new Vector2(1300f, 150f));
        Host.Drag(knob.gameObject, new Vector2(-50f, 500f));
        Assert.Equal(0f, TrackScene.Hub.Horizontal);
        Host.PointerDown(knob.gameObject, new Vector2(-50f, 150f));
        Assert.Equal(0.5f, TrackScene.Hub.Horizontal);
        // A drag to x -100 brings Horizontal to 0 and leaves VerticalMassShift at 0.5.
        Host.Drag(knob.gameObject, new Vector2(-100f, 150f));
        Assert.Equal(0f, TrackScene.Hub.Horizontal);
        Assert.Equal(0.5f, TrackScene.Hub.VerticalMassShift);
    }

    [Fact]
    public void TheQuitPromptOpensOnlyBetweenAFifthAndOneAndAHalfSecondsAfterTheFirstBack()
    {
        var back = Host.Spawn<BackAndroid>("Back");
        void Escape()
        {
            Host.SetKey(KeyCode.Escape, true);
            Host.Frame();
            Host.SetKey(KeyCode.Escape, false);
        }
        // 0.1 s after the first Back is too soon.
        Escape();
        Host.Run(0.1f);
        Escape();
        Assert.False(back.PanelSalir.activeSelf);
        // 1.6 s after the second Back is too late. That Back starts a new wait, so the one 0.25 s
        // after it opens the prompt.
        Host.Run(1.6f);
        Escape();
        Assert.False(back.PanelSalir.activeSelf);
        Host.Run(0.25f);
        Escape();
        Assert.True(back.PanelSalir.activeSelf);
    }

    [Fact]
    public void PauseFreezesTheLapTimer()
    {
        Load(Scenes.Track);
        var pause = Host.Spawn<Pause>("Pause");
        Host.Trigger(TrackScene.StartLine, TrackScene.Bikes[0].gameObject);
        Host.Run(1f);
        // timeScale 0 stops the timer: the 1 s spent paused leaves 1.00, and the next second after
        // PauseOff gives 2.00.
        pause.PauseOn();
        Host.Run(1f);
        Assert.Equal(" 1.00", TrackScene.Timer.TextTime.text);
        pause.PauseOff();
        Host.Run(1f);
        Assert.Equal(" 2.00", TrackScene.Timer.TextTime.text);
    }

    [Theory]
    [InlineData(2, false)]
    [InlineData(3, true)]
    public void BikeOneCanBeEquippedOnlyWithALicenceOfThree(int licence, bool equippable)
    {
        // Licence 2 keeps the lock and leaves EquiparMoto1 disabled. Licence 3 removes the lock
        // and enables it.
        PlayerPrefs.SetInt("MotoCarnet", licence);
        var menu = Host.Spawn<MagicMenu>("MagicMenu");
        menu.Candado.SetActive(true);
        Host.Frame();
        Assert.Equal(equippable, menu.EquiparMoto1.enabled);
        Assert.Equal(!equippable, menu.Candado.activeSelf);
    }

    [Fact]
    public void ButtonsSharingAnAxisShareOneVirtualAxisUntilOneIsDisabled()
    {
        Load(Scenes.Track);
        // Standard error is captured while both buttons register the same Vertical axis, and it
        // stays empty.
        var errors = new StringWriter();
        var console = System.Console.Error;
        System.Console.SetError(errors);
        var accelerate = Host.Spawn<AxisTouchButton>("Acelera");
        Host.Spawn<AxisTouchButton>("Frena");
        System.Console.SetError(console);
        Assert.Equal("", errors.ToString());
        Assert.True(CrossPlatformInputManager.AxisExists("Vertical"));
        // Disabling either button removes the shared axis.
        accelerate.enabled = false;
        Assert.False(CrossPlatformInputManager.AxisExists("Vertical"));
    }

    [Fact]
    public void ClampAngleShiftsByOneTurnThenClamps()
    {
        // -370 + 360 = -10 and 400 - 360 = 40 both fall in range; 100 is clamped to 90.
        Assert.Equal(-10f, RotateCamera.ClampAngle(-370f, -90f, 90f));
        Assert.Equal(40f, RotateCamera.ClampAngle(400f, -90f, 90f));
        Assert.Equal(90f, RotateCamera.ClampAngle(100f, -90f, 90f));
    }
}
