using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays on a PlayerPrefs file of its own, through the example's scenes and commands.
public abstract class GameTest
{
    protected GameTest()
    {
        PlayerPrefs.path = Path.GetTempFileName();
        PlayerPrefs.Reload();
    }

    protected static int Today => DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;

    // A player past the first start: language English, today's reward taken.
    protected static void Returning()
    {
        PlayerPrefs.SetInt("Lenguaje", 1);
        PlayerPrefs.SetInt("Fecha", Today);
        PlayerPrefs.SetInt("contEntradas", 1);
    }

    protected static string Run(params string[] commands) => string.Concat(commands.Select(Game.Command));

    protected static string Scene => Application.loadedLevelName;

    // Opens a scene of the build settings, as a LoadLevel call does.
    protected static void Open(string scene)
    {
        Game.Start();
        Application.LoadLevel(scene);
        Host.Frame();
        Host.Frame();
    }

    protected static bool Shows(string text) => Host.Drawn.Any(c => c.text == text);
}
