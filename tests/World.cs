// Each test starts the game as the host example does, in a clean engine whose saves go to a fresh
// folder, and reads what the player would see and hear from what the stand-ins print.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class World
{
    readonly StringWriter output = new StringWriter();
    readonly string saveFolder = Directory.CreateTempSubdirectory().FullName;

    protected World()
    {
        Console.SetOut(output);
        Start();
    }

    // Starts the program afresh: what was saved with PlayerPrefs.Save is all that carries over.
    protected void Start()
    {
        Engine.Reset();
        Application.persistentDataPath = saveFolder;
        Host.Boot();
    }

    protected static bool[] Flags => FlagManager.Instance.flags;
    protected static string Scene => SceneManager.loadedScene;

    protected static void Wait(float seconds)
    {
        for (int frames = (int)Math.Round(seconds * 30); frames > 0; frames--)
            Engine.Frame(1f / 30);
    }

    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Wait(0.1f);
    }

    protected static GameObject Obj(string name) => Engine.Objects.FirstOrDefault(g => g.name == name);
    protected static T Get<T>() => Obj(typeof(T).Name).GetComponent<T>();
    protected static float X(string name) => Obj(name).transform.localPosition.x;
    protected static bool Shown(string name) => Obj(name).activeSelf;

    // What was printed since the last call.
    protected string Said()
    {
        string said = output.ToString();
        output.GetStringBuilder().Clear();
        return said;
    }
}
