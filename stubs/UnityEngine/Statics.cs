// Stand-in for Unity's static services (Application, Time, Screen, Input, Random, PlayerPrefs,
// GUI): only what the game scripts and the example use. The host sets Screen, Input and the build
// settings; see Host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static string loadedLevelName => Host.Levels[loadedLevel];

        // Takes effect at the end of the frame; the last request wins.
        public static void LoadLevel(int index) => Host.requestedLevel = index;

        public static void LoadLevel(string name)
        {
            int index = Host.Levels.IndexOf(name);
            if (index < 0)
                Console.Error.WriteLine("Level '" + name + "' couldn't be loaded because it is not added to the build settings.");
            else
                Host.requestedLevel = index;
        }

        public static void Quit() => Host.Quitted = true;
    }

    public static class Time
    {
        public const float frame = 1f / 30f;

        public static float timeScale = 1f;

        public static float deltaTime => frame * timeScale;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 800;
    }

    public static class Input
    {
        // Fingers held, set by the host.
        public static int touchCount;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        public static float value => (float)source.NextDouble();

        // min inclusive, max exclusive, either way round.
        public static int Range(int min, int max) => min + (int)(source.NextDouble() * (max - min));

        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    // Values are kept in a plain text file, one "key kind value" a line, so they survive a restart;
    // the host saves what changed at the end of each frame.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static bool changed;

        public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

        public static int GetInt(string key) => Values.TryGetValue(key, out object v) && v is int i ? i : 0;

        public static float GetFloat(string key) => Values.TryGetValue(key, out object v) && v is float f ? f : 0f;

        public static void SetInt(string key, int value) => Set(key, value);

        public static void SetFloat(string key, float value) => Set(key, value);

        // Forgets what is in memory, so the next read loads the file at path again.
        public static void Reload()
        {
            values = null;
            changed = false;
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null)
                    return values;
                values = new Dictionary<string, object>();
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path))
                    {
                        string[] part = line.Split(' ');
                        if (part[1] == "int")
                            values[part[0]] = int.Parse(part[2], CultureInfo.InvariantCulture);
                        else
                            values[part[0]] = float.Parse(part[2], CultureInfo.InvariantCulture);
                    }
                return values;
            }
        }

        static void Set(string key, object value)
        {
            Values[key] = value;
            changed = true;
        }

        public static void Save()
        {
            if (!changed)
                return;
            changed = false;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in values)
                lines.Add(kv.Key + (kv.Value is int ? " int " : " float ") + Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
            File.WriteAllLines(path, lines);
        }
    }

    // Every call of the frame is recorded for the host; a click makes the first Button drawn under
    // it return true, or sets a slider under it.
    public static class GUI
    {
        public static GUISkin skin;

        public static void Box(Rect position, string text) => Host.Record("Box", position, text);

        public static void Label(Rect position, string text) => Host.Record("Label", position, text);

        public static void Label(Rect position, Texture image) => Host.Record("Label", position, image?.name);

        public static bool Button(Rect position, string text) => Host.Record("Button", position, text) && Host.TakeClick(position);

        public static bool Button(Rect position, Texture image) => Host.Record("Button", position, image?.name) && Host.TakeClick(position);

        public static bool Button(Rect position, Texture image, GUIStyle style) => Button(position, image);

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            if (Host.click is Vector3 c && Host.TakeClick(position))
                value = leftValue + (rightValue - leftValue) * (c.x - position.x) / position.width;
            Host.Record("Slider", position, value.ToString("0.00", CultureInfo.InvariantCulture));
            return value;
        }
    }
}
