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

    // A player past the first start (defaults seeded), language English, today's reward taken.
    protected static void Returning()
    {
        PlayerPrefs.SetInt("Lenguaje", 1);
        PlayerPrefs.SetInt("Fecha", Today);
        Game.Start();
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

    // The live script of that type in the scene.
    protected static T Script<T>() where T : Component => Host.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);

    protected static int Count(string name) => Host.Objects.Count(o => o.name == name);

    protected static GameObject Spawn(GameObject prefab, float x = 0f, float y = 0f, float z = 0f)
    {
        GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, z), Quaternion.identity);
        Host.Frame();
        return go;
    }

    protected static void WaitFor(string name)
    {
        for (int i = 0; i < 300 && Count(name) == 0; i++)
            Host.Frame();
    }

    protected static void Tap(string name, int times)
    {
        for (int i = 0; i < times; i++)
            Run("tap " + name);
    }

    // The n-th level tile of a level list, counted from 1 after its back and shop buttons.
    protected static (string kind, Rect rect, string text) Tile(int n) => Host.Drawn.Where(c => c.kind == "Button").ElementAt(n + 1);

    protected static void ClickTile(int n)
    {
        Rect r = Tile(n).rect;
        Run(FormattableString.Invariant($"click {r.x + 1} {r.y + 1}"));
    }
}
