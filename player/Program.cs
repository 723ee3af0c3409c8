// The start: loads scene "op" on the stand-in engine and reads the host's commands, one a line.
using System;
using UnityEngine;

class Program
{
    static void Main(string[] args)
    {
        string prefs = "save.json";
        var platform = RuntimePlatform.Android;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") prefs = args[i + 1];
            else if (args[i] == "--platform") platform = Enum.Parse<RuntimePlatform>(args[i + 1], true);
        }
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Host.Start(prefs, platform);
        string line;
        while ((line = Console.ReadLine()) != null)
            if (!Host.Command(line, Console.Out)) return;
        PlayerPrefs.Save();
    }
}
