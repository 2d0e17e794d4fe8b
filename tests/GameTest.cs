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
        Time.timeScale = 1f;
        Input.touchCount = 0;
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
        Host.LoadLevel(Host.Levels.IndexOf(scene));
        Host.Frame();
    }

    protected static bool Shows(string text) => Host.Drawn.Any(c => c.text == text);

    // The n-th level tile of a level list, counted from 1 after its back and shop buttons.
    protected static (string kind, Rect rect, string text) Tile(int n) => Host.Drawn.Where(c => c.kind == "Button").ElementAt(n + 1);

    protected static void ClickTile(int n)
    {
        Rect r = Tile(n).rect;
        Run(FormattableString.Invariant($"click {r.x + 1} {r.y + 1}"));
    }
}
