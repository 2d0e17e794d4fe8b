// The host's part that Unity plays on a device: the build settings, the scenes' objects, the
// prefabs, and the input, typed one command a line (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Builds scenes from the tables below by attaching script classes, found by name, to new objects,
/// and turns each typed command into clicks, taps, touch counts and frames of Host.
/// </summary>
public static class Game
{
    // Scene name -> the script of each of its objects.
    static readonly Dictionary<string, string[]> scenes = new Dictionary<string, string[]>
    {
        ["MenuPrincipal"] = new[] { "MainMenu" },
        ["SeleccionNivel"] = new[] { "Escuadron", "fantasmas", "dragones", "multicabezas", "todosInf" },
        ["Level20"] = new[] { "PuntosEn", "records", "Enemigo1" },
        ["Level40"] = new[] { "PuntosEn", "records", "Enemigo2" },
        ["Level60"] = new[] { "PuntosEn", "records", "creadorEn" },
        ["NivelInf"] = new[] { "CreadorInf", "PuntosInf", "MedallasInf" },
    };

    // GameObject field name -> prefab; a hydra is a body with its heads as children.
    static readonly Dictionary<string, string[]> prefabs = new Dictionary<string, string[]>
    {
        ["fantasma"] = new[] { "FantasmaB" },
        ["fantasmaB"] = new[] { "FantasmaB" },
        ["fantasmaN"] = new[] { "FantasmaN" },
        ["fantasmaR"] = new[] { "FantasmaR" },
        ["fantasmaF"] = new[] { "FantasmaF" },
        ["dragonR"] = new[] { "DragonR" },
        ["dragonN"] = new[] { "DragonN" },
        ["dragonV"] = new[] { "DragonV" },
        ["dragonA"] = new[] { "DragonA" },
        ["hidraA"] = new[] { "HidraCuerpo", "hidraA" },
        ["hidraN"] = new[] { "HidraCuerpo", "hidraN" },
        ["hidraR"] = new[] { "HidraCuerpo", "hidraR" },
        ["hidraV"] = new[] { "HidraCuerpo", "hidraV" },
        ["hidra"] = new[] { "HidraCuerpo", "hidraEn", "hidraC2", "hidraC3", "hidraC4", "hidraC5" },
        ["enemigo"] = new[] { "Enemigo1" },
        ["moneda"] = new[] { "Monedas" },
        ["monedota"] = new[] { "Monedas" },
        ["huevo"] = new[] { "huevo" },
        ["explosion"] = new[] { "sonido" },
        ["protectorPause"] = new[] { "destruirProtectorPause" },
    };

    /// <summary>
    /// Prefabs built so far, keyed by field name, so every script field of one name shares one
    /// prefab. Prefabs never go through Host.Add, so only their Instantiate clones get Start and
    /// Update.
    /// </summary>
    static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
    /// <summary>
    /// Names in the tables are looked up in MainMenu's assembly. A name with no class there gives
    /// null, and AddComponent then fails in Activator.CreateInstance.
    /// </summary>
    static readonly Assembly scripts = typeof(MainMenu).Assembly;

    /// <summary>
    /// Fills the build list in index order: 0 is MenuPrincipal, 1 to 60 are Level1 to Level60, and
    /// the ten named scenes follow at 61 to 70, so NivelInf is 61.
    /// </summary>
    static Game()
    {
        Host.Levels.Add("MenuPrincipal");
        for (int i = 1; i <= 60; i++)
        {
            Host.Levels.Add("Level" + i);
            // Levels 20, 40 and 60 keep their own table entries. Every other level gets a spawner
            // chosen by range, e.g. Level25 gets Creador2 and Level59 gets Creador3.
            if (i < 20)
                scenes["Level" + i] = new[] { "Creador", "Puntos", "records", "Finalisa" };
            else if (i > 20 && i < 40)
                scenes["Level" + i] = new[] { "Creador2", "Puntos", "records", "Finalisa" };
            else if (i > 40 && i < 60)
                scenes["Level" + i] = new[] { "Creador3", "Puntos", "records", "Finalisa" };
        }
        foreach (string name in new[] { "NivelInf", "SeleccionNivel", "Niveles", "NivelesD", "NivelesH", "Tienda", "Monstruos", "Historial", "ABC", "NextLevel" })
        {
            Host.Levels.Add(name);
            // A scene not in the table gets one object whose script has the scene's name. NivelInf
            // and SeleccionNivel keep their table entries.
            if (!scenes.ContainsKey(name))
                scenes[name] = new[] { name };
        }
        // Host.LoadLevel calls this after clearing the old objects. A scene name missing from
        // scenes throws KeyNotFoundException.
        Host.BuildScene = name =>
        {
            foreach (string script in scenes[name])
                Host.Add(Make(script));
        };
    }

    // Starts the game at scene 0.
    public static void Start()
    {
        // Resets the shared static state a previous run may have left, so every Start begins
        // unpaused with no fingers down.
        Host.Quitted = false;
        Time.timeScale = 1f;
        Input.touchCount = 0;
        Host.LoadLevel(0);
        // One frame runs the first scene's Start methods and OnGUI, so Drawn already holds its
        // controls.
        Host.Frame();
    }

    // Runs one typed command (at least one frame) and returns what it prints.
    public static string Command(string line)
    {
        // Blank input leaves the array empty; FirstOrDefault then gives null, which falls to the
        // default case and prints the help.
        string[] word = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string arg = string.Join(" ", word.Skip(1));
        StringBuilder output = new StringBuilder();
        switch (word.FirstOrDefault())
        {
            case "screen":
                Host.Frame();
                output.AppendLine(Host.Levels[Application.loadedLevel] + " (" + Application.loadedLevel + ")");
                foreach (var call in Host.Drawn)
                    output.AppendLine(call.kind.PadRight(7) + call.rect + " " + call.text);
                break;
            case "click":
                // Two numbers are a screen point. Otherwise the rest of the line must equal a
                // Button's caption exactly, and its centre is clicked. No match gives the default
                // tuple, whose null kind selects the error branch.
                if (word.Length == 3 && float.TryParse(word[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
                    && float.TryParse(word[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
                    Host.Click(x, y);
                else if (Host.Drawn.FirstOrDefault(c => c.kind == "Button" && c.text == arg) is var button && button.kind != null)
                    Host.Click(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2);
                else
                    output.AppendLine("no button " + arg);
                // The first frame hands the click to OnGUI, and any scene change it asks for loads
                // at that frame's end. The second frame runs the new objects' Start and draws
                // them.
                Host.Frame();
                Host.Frame();
                break;
            case "objects":
                Host.Frame();
                // Only objects with a script that has OnMouseDown are listed, since only those
                // react to tap.
                foreach (GameObject go in Host.Objects)
                    if (go.Components.Any(c => c.GetType().GetMethod("OnMouseDown") != null))
                        output.AppendLine(go.name + " " + go.transform.position);
                break;
            case "tap":
                // Takes the first object of exactly that name. Clones carry the (Clone) suffix, so
                // tap FantasmaB(Clone) picks the first of its clones.
                GameObject target = Host.Objects.FirstOrDefault(go => go.name == arg);
                if (target == null)
                    output.AppendLine("no object " + arg);
                else
                    Host.Tap(target);
                Host.Frame();
                Host.Frame();
                break;
            case "touch":
                // The finger count stays until the next touch command; a non-number makes
                // int.Parse throw.
                Input.touchCount = int.Parse(arg);
                Host.Frame();
                break;
            case "wait":
                // Seconds become frames at 30 a second, with at least one: wait 0.2 is 6 frames,
                // wait 12 is 360, and wait 0.01 rounds to 0 and becomes 1.
                int frames = Math.Max(1, (int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) * 30));
                for (int i = 0; i < frames && !Host.Quitted; i++)
                    Host.Frame();
                break;
            case "quit":
                Host.Quitted = true;
                break;
            default:
                output.AppendLine("commands: screen, click NAME, click X Y, objects, tap NAME, touch N, wait S, quit");
                Host.Frame();
                break;
        }
        return output.ToString();
    }

    public static void Main()
    {
        Start();
        string line;
        // Reads until input ends or Quitted is set.
        while (!Host.Quitted && (line = Console.ReadLine()) != null)
            Console.Write(Command(line));
    }

    /// <summary>
    /// The AudioSource goes on first so a script's audio property finds it. Fields are filled as
    /// soon as the script exists, before any of its Start runs.
    /// </summary>
    static GameObject Make(string script)
    {
        GameObject go = new GameObject(script);
        go.AddComponent<AudioSource>();
        Fill(go.AddComponent(scripts.GetType(script)));
        return go;
    }

    static GameObject Prefab(string field)
    {
        if (made.TryGetValue(field, out GameObject prefab))
            return prefab;
        // A field name not in the table throws KeyNotFoundException; hidra, for instance, gives a
        // HidraCuerpo body with five heads.
        string[] parts = prefabs[field];
        // The prefab goes into made before its fields are filled, so a script field naming its own
        // prefab gets that same object instead of recursing.
        prefab = made[field] = new GameObject(parts[0]);
        prefab.AddComponent<AudioSource>();
        Component body = prefab.AddComponent(scripts.GetType(parts[0]));
        foreach (string head in parts.Skip(1))
            Make(head).transform.SetParent(prefab.transform);
        Fill(body);
        return prefab;
    }

    // Empty public fields: a Texture gets a blank placeholder named after the field, a GUISkin a
    // blank skin, a GameObject the prefab of its name.
    static void Fill(Component script)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A value from a field initializer is kept; fields of other types stay null.
            if (f.GetValue(script) != null)
                continue;
            if (f.FieldType == typeof(Texture))
                f.SetValue(script, new Texture(f.Name));
            else if (f.FieldType == typeof(GUISkin))
                f.SetValue(script, new GUISkin());
            else if (f.FieldType == typeof(GameObject))
                f.SetValue(script, Prefab(f.Name));
        }
    }
}
