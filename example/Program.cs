/*
 * Plays one session the way a player would and prints what the scripts show after each step. It
 * registers the two scene builders, loads the menu, then clicks the language, video, bike and
 * lesson buttons. On the track it holds the throttle, fires the start-line trigger, lets the ride
 * run and fires the finish trigger. Last it returns to the menu. Each Say reads the static
 * references that MenuScene or TrackScene stored when the host last built that scene, so a read is
 * only meaningful after the frames that follow a load.
 */
using System;
using System.Globalization;
using GoogleMobileAds.Api;
using UnityEngine;

// Does Unity's part: loads the scenes, runs the frames and plays lesson 1 as a player would.
// The optional argument is how many seconds the ride takes from the start line to the finish.
float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 20f;
void Say(string line) => Console.WriteLine("> " + line);

// Builders must be registered before the first LoadScene names one.
Scenes.Register();
Host.LoadScene(Scenes.Menu);
Host.Frame();
Say("Menu, first launch. Language panel shown: " + MenuScene.Languages.PanelInitial.activeSelf);

Host.Click(MenuScene.Spanish);
Host.Run(0.2f);
Say("Chose Spanish. Panel shown: " + MenuScene.Languages.PanelInitial.activeSelf + ", Spanish text shown: " + MenuScene.Languages.TextESP.activeSelf
    + ", saved langaugeINT = " + PlayerPrefs.GetInt("langaugeINT") + ", first = " + PlayerPrefs.GetInt("first"));

Host.Click(MenuScene.Video);
// The reward passed here is what the video hands back, so 250 coins is the expected gain in the
// saved and shown totals.
Host.WatchVideo(new Reward { Type = "coins", Amount = 250 });
Host.Run(0.2f);
Say("Watched the video. Coins shown: " + MenuScene.Coins.coinsText.text + ", saved: " + PlayerPrefs.GetInt("coins"));

Host.Click(MenuScene.Bike1);
Host.Frame();
Say("Chose bike 1. Saved SelectMoto = " + PlayerPrefs.GetInt("SelectMoto") + ", its picture shown: " + MenuScene.Moto.M1.GetComponent<UnityEngine.UI.Image>().enabled);

Host.Click(MenuScene.Lesson1);
Host.Frame();
Host.Frame();
// Index 1 is the object named "Moto1", the bike that the Bike1 click chose through Moto1("Moto1").
var bike = TrackScene.Bikes[1];
Say("Lesson 1 loaded (scene " + Host.SceneName + "). Bike 1 shown: " + bike.gameObject.activeSelf + ", bike 0 shown: " + TrackScene.Bikes[0].gameObject.activeSelf
    + ", at " + bike.transform.position + ". Canvas1 shown: " + TrackScene.Loader.Canvas1.activeSelf + ", Pista1 shown: " + TrackScene.Loader.Pista1.activeSelf);

Host.PointerDown(TrackScene.Acelerador, new Vector2(1700f, 200f));
Say("Holding the throttle. controlHub.Vertical = " + TrackScene.Hub.Vertical);

// The start-line object carries StartCrono and Crono together, so this trigger is what starts the
// timer that Run then advances.
Host.Trigger(TrackScene.StartLine, bike.gameObject);
Host.Run(seconds);
Say("Crossed the start line and rode " + seconds + " s. Timer shows:" + TrackScene.Timer.TextTime.text);

Host.PointerUp(TrackScene.Acelerador, new Vector2(1700f, 200f));
Host.Trigger(TrackScene.Finish.gameObject, bike.transform.GetChild(0).gameObject);
Say("Crossed the finish. Win panel shown: " + TrackScene.Finish.PanelGanador.activeSelf + ", lose panel shown: " + TrackScene.Finish.PanelPerdedor.activeSelf
    + ", lap time: " + TrackScene.Finish.TiempoMeta.text + " (target " + TrackScene.Finish.TiempoABatir + ")");

Host.Run(0.2f);
Say("Timer shows: '" + TrackScene.Timer.TextTime.text + "'. Saved Passed1 = " + PlayerPrefs.GetInt("Passed1") + ", coins = " + PlayerPrefs.GetInt("coins")
    + " (" + TrackScene.Finish.PrimaryCoins + " for a first win), ads shown: " + string.Join(", ", Host.AdsShown));

// BackToMenu calls CargarScena(Scenes.Menu) on the track's MagicUI, and the two frames let the
// menu scripts read the saved progress.
Host.Click(TrackScene.BackToMenu);
Host.Frame();
Host.Frame();
Say("Back in the " + Host.SceneName + ". Lesson 1 passed mark shown: " + MenuScene.Pass.Pass1.activeSelf + ", lesson 2 unlocked: " + MenuScene.Pass.B2.interactable
    + ", coins shown: " + MenuScene.Coins.coinsText.text);
