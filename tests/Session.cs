using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program as its start runs it, from a scene, in a fresh engine with a PlayerPrefs file of its
/// own; it collects the log lines.
/// </summary>
public sealed class Session : IDisposable
{
    public readonly List<string> Log = new List<string>();
    readonly Application.LogCallback collect;

    public Session(int scene, string lang = null, int seed = 1)
    {
        Engine.Reset();
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
        if (lang != null)
        {
            PlayerPrefs.SetString("lang", lang);
        }
        UnityEngine.Random.InitState(seed);
        collect = (line, stackTrace, type) => Log.Add(line);
        Application.logMessageReceived += collect;
        Scenes.Register();
        Engine.LoadScene(scene);
        Engine.Frame();
    }

    /// <summary>
    /// An English game opened from scene 1, its tutorial read and closed, on card 0.
    /// </summary>
    public static Session Playing(int seed = 1)
    {
        Session session = new Session(1, "english", seed);
        Do("click NewGame", "click Right", "click CloseTutorial");
        return session;
    }

    public static GameScriptEN Game => GameObject.Find("GameManager").GetComponent<GameScriptEN>();

    public static void Do(params string[] commands) => Array.ForEach(commands, command => Host.Execute(command));

    public static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

    public static string Text(string name) => Find<Text>(name).text;

    public void Dispose()
    {
        Application.logMessageReceived -= collect;
        File.Delete(PlayerPrefs.path);
    }
}
