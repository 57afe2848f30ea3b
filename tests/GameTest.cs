using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a fresh install: an empty scene, empty PlayerPrefs, the game's scenes registered.</summary>
public abstract class GameTest : IDisposable
{
    protected GameTest()
    {
        Host.Reset();
        Scenes.Register();
    }

    // Unity logs what a script throws and goes on; here it fails the test.
    public void Dispose() => Assert.Empty(Host.Errors);

    protected static void Load(string scene)
    {
        Host.LoadScene(scene);
        Host.Frame();
    }

    protected static Type Script(string name) => typeof(Meta1).Assembly.GetType(name, true);
    protected static object Get(object target, string field) => target.GetType().GetField(field).GetValue(target);
    protected static void Call(object target, string method, params object[] args) => target.GetType().GetMethod(method).Invoke(target, args);
    /// <summary>The track scene's first bike's "Moto_Meta" child, what a finish line counts.</summary>
    protected static GameObject Rider => TrackScene.Bikes[0].transform.GetChild(0).gameObject;
    protected static GameObject Tagged(string tag) => new GameObject(tag) { tag = tag };

    /// <summary>Track n's start line ("Linea de SalidaN" with StartCronoN and CronoN) and finish ("MetaNº" with MetaN).</summary>
    protected static (Component Start, Component Crono, Component Meta) Track(int n)
    {
        string s = n == 1 ? "" : n.ToString();
        if (!GameObject.Find("ADS")) Host.Spawn<AdmobManager1>("ADS");
        var line = new GameObject("Linea de Salida" + s);
        var start = line.AddComponent(Script("StartCrono" + s));
        var crono = Host.Fill(line.AddComponent(Script("Crono" + s)));
        var meta = Host.Fill(new GameObject("Meta" + n + "º").AddComponent(Script("Meta" + n)));
        return (start, crono, meta);
    }
}
