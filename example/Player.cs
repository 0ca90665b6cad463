// The example that plays the Unity engine's part: it loads each scene, creates the script
// that scene holds and sends it Start, then runs the clock for 70 seconds.
// Usage: dotnet run [-- N], where N presses the title's Start button at N seconds.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Player
{
    /// <summary>
    /// Each scene holds the script that loads the next, so scene1 maps to Scene2Loader.
    /// </summary>
    static readonly Dictionary<string, Type> scripts = new()
    {
        ["title"] = typeof(title),
        ["scene1"] = typeof(Scene2Loader),
        ["scene2"] = typeof(Scene3Loader),
        ["scene3"] = typeof(three),
        ["scene4"] = typeof(Scene5Loader),
        ["scene5"] = typeof(Scene6Loader),
        ["scene6"] = typeof(Scene7Loader),
        ["scene7"] = typeof(seven),
    };

    static MonoBehaviour Start(string scene)
    {
        var script = (MonoBehaviour)Activator.CreateInstance(scripts[scene]);
        script.SendMessage("Start");
        return script;
    }

    public static void Main(string[] args)
    {
        // Registered before title starts, so every later LoadScene creates that scene's script.
        SceneManager.sceneLoaded += scene =>
        {
            Console.WriteLine($"{MonoBehaviour.time}s {scene}");
            Start(scene);
        };
        var titleScript = (title)Start("title");
        // Without an argument all 70 seconds run here and the press is skipped.
        float press = args.Length > 0 ? float.Parse(args[0]) : 70;
        MonoBehaviour.Advance(press);
        if (args.Length > 0) titleScript.run();
        MonoBehaviour.Advance(70 - press);
    }
}
