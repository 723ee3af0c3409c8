// Runs the game through the player's own code, one game at a time, each from the statics the
// scripts start with and a save of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Game : IDisposable
{
    static Dictionary<FieldInfo, object> first;
    public readonly string SaveFile = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".json");

    public Game(RuntimePlatform platform = RuntimePlatform.Android, string saveFile = null, int seed = 1)
    {
        if (saveFile != null) SaveFile = saveFile;
        var fields = typeof(menubutton).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.IsGenericTypeDefinition);
        if (first == null) first = fields.ToDictionary(f => f, f => Copy(f.GetValue(null)));
        else foreach (var p in first) p.Key.SetValue(null, Copy(p.Value));
        UnityEngine.Random.InitState(seed);
        Time.timeScale = 1f;
        Engine.Errors.Clear();
        Host.Start(SaveFile, platform);
    }

    static object Copy(object o) { return o is Array a ? a.Clone() : o; }

    /// <summary>A game past the title and the tutorial, in "main".</summary>
    public static Game InMain(RuntimePlatform platform = RuntimePlatform.Android, Action<Game> before = null)
    {
        var g = new Game(platform);
        PlayerPrefs.SetInt("TyuutoNowPP", 999);
        before?.Invoke(g);
        g.Do("tap", "wait 1");
        return g;
    }

    /// <summary>A game in "main" with today's login bonus and the first-start gift already taken.</summary>
    public static Game Ready(Action before = null)
    {
        return InMain(before: _ =>
        {
            PlayerPrefs.SetInt("year", DateTime.Now.Year);
            PlayerPrefs.SetInt("month", DateTime.Now.Month);
            PlayerPrefs.SetInt("day", DateTime.Now.Day);
            PlayerPrefs.SetInt("yoyakuPP0", 1);
            before?.Invoke();
        });
    }

    public string Do(params string[] commands)
    {
        var output = new StringWriter();
        foreach (var c in commands) Host.Command(c, output);
        return output.ToString();
    }

    /// <summary>What the game printed while doing that.</summary>
    public static string Printed(Action a)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try { a(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    /// <summary>The text a placeholder field shows, such as "menubutton.MenuTxt[8]".</summary>
    public string Text(string label)
    {
        foreach (var c in Engine.Components)
            if (c.gameObject.name == label && c.gameObject.activeInHierarchy && Host.TextOf(c) != null) return Host.TextOf(c);
        return null;
    }

    public T Script<T>() where T : Component { return Engine.Components.OfType<T>().First(); }

    public menubutton Menu { get { return Script<menubutton>(); } }

    public void Dispose()
    {
        Assert.Empty(Engine.Errors);
        File.Delete(SaveFile);
    }
}
