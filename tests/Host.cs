using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one global world, as the engine is: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The host's part for the tests: each test starts from an empty world and builds its scene from
// the object names the scripts look up.
public abstract class HostTest
{
    protected HostTest() => Engine.Reset();

    // Loads the scene; the load takes effect at the end of the frame.
    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Frame();
    }

    // Loads a driving level at the given stage and builds it with the example's scene code;
    // Level also runs its Awake and Start.
    protected static HbackScene Build(string name, int stage)
    {
        PlayerPrefs.SetInt("asamayaGit", stage);
        Load(name);
        return HbackScene.Build();
    }

    protected static HbackScene Level(string name = "hback", int stage = 1)
    {
        HbackScene scene = Build(name, stage);
        Engine.Frame();
        return scene;
    }

    protected static void Seconds(float seconds) => Engine.Frame((int)Math.Round(seconds / Engine.FrameSeconds));

    protected static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

    protected static Sprite Sprite(string name) => new Sprite { name = name };

    protected static void Near(Vector3 expected, Vector3 actual, float within = 0.02f) =>
        Assert.True((expected - actual).magnitude <= within, $"expected {expected}, got {actual}");

    // What the scripts log while the action runs.
    protected static string Log(Action action)
    {
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }
}
