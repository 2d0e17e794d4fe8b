/*
 * Runs the game's main menu as a Unity immediate-mode GUI behaviour. Start reads and updates
 * PlayerPrefs: the saved language, a packed date stamp that counts days played, first-launch
 * defaults and a launch counter. OnGUI then draws exactly one screen per pass, in priority order:
 * the language chooser while lenguaje is 0, the daily reward panel while regalo is 1, the main
 * menu with its settings column, or the credits screen when banderaObciones is 4. All rectangles
 * scale from x and y, which are captured once in Start, so a later resolution change does not
 * re-lay out the menu.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MainMenu : MonoBehaviour
{
    /// <summary>
    /// Working copy of the saved coin balance, loaded and written back only when the daily reward
    /// is credited.
    /// </summary>
    public int monedas;

    /// <summary>
    /// Set to 1 after the reward is credited, so later OnGUI passes do not add the coins again;
    /// Start resets it each time the component starts.
    /// </summary>
    public int stop;

    /// <summary>
    /// Today's date packed as Year*10000 + Month*100 + Day, so plain integer comparison follows
    /// calendar order.
    /// </summary>
    public int fecha;

    public int fechaAnterior;

    /// <summary>
    /// Number of launches that fell on a later date than the stored one, read from and saved to the
    /// "Dias" key.
    /// </summary>
    public int dias;

    /// <summary>
    /// 1 while the daily reward panel should be shown; the close button sets it back to 0.
    /// </summary>
    public int regalo;

    public Texture espanol;

    public Texture espanol1;

    public Texture ingles;

    public Texture ingles1;

    public Texture salir;

    public Texture palomita;

    public Texture recompensa;

    /// <summary>
    /// Reused for every row of the reward panel, so after a pass it holds the last previewed amount
    /// rather than the amount credited.
    /// </summary>
    public int recompensaInt;

    public Texture play;

    public Texture tienda;

    public Texture libro;

    public Texture pergamino;

    public Texture monsterZone;

    public Texture todos;

    public Texture logo;

    public Texture engrane;

    public Texture tache;

    public Texture ABC;

    public Texture sonido;

    public Texture musica;

    public Texture idioma;

    public Texture desarrollador;

    /// <summary>
    /// Persistent launch counter; a value below 1 marks the very first launch.
    /// </summary>
    public int contEntradas;

    /// <summary>
    /// Screen width and height cached in Start; every layout rectangle is a fraction of these.
    /// </summary>
    public float x;

    public float y;

    /// <summary>
    /// Build index of this scene, handed to the shop so it knows where it was opened from.
    /// </summary>
    public int loadedLevel;

    public GUISkin customSkin;

    /// <summary>
    /// Toggled by the gear button; 1 shows the settings column.
    /// </summary>
    public int banderaBotones;

    /// <summary>
    /// Scratch value for whichever volume slider is open; it is reloaded from PlayerPrefs on every
    /// pass.
    /// </summary>
    public float controlVolumen;

    /// <summary>
    /// Selects the open settings panel: 0 none, 1 music slider, 2 sound slider, 3 language choice,
    /// 4 credits screen.
    /// </summary>
    public int banderaObciones;

    /// <summary>
    /// 0 means no language chosen yet, 1 English, 2 Spanish; the value is persisted under
    /// "Lenguaje".
    /// </summary>
    public int lenguaje;

    public int banderaLeguaje;

    public virtual void Start()
    {
        banderaLeguaje = 0;
        // GetInt returns 0 for a missing key, so a fresh install starts on the language chooser.
        lenguaje = PlayerPrefs.GetInt("Lenguaje");
        stop = 0;
        regalo = 0;
        fecha = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
        fechaAnterior = PlayerPrefs.GetInt("Fecha");
        // A missing "Fecha" key reads as 0, so the first launch also counts as a new day and shows
        // the reward. If the clock is set back, fecha is not greater and nothing changes.
        if (fecha > fechaAnterior)
        {
            dias = PlayerPrefs.GetInt("Dias");
            dias++;
            PlayerPrefs.SetInt("Dias", dias);
            PlayerPrefs.SetInt("Fecha", fecha);
            regalo = 1;
        }
        // Current scene index, read before any navigation so the shop can be given it later.
        loadedLevel = Application.loadedLevel;
        contEntradas = PlayerPrefs.GetInt("contEntradas");
        x = Screen.width;
        y = Screen.height;
        // Seeds lives, power-up counts and durations, damage and both volumes only when no launch
        // has been recorded yet.
        if (contEntradas < 1)
        {
            PlayerPrefs.SetInt("Vidas", 1);
            PlayerPrefs.SetInt("PoderMultiAtaque", 5);
            PlayerPrefs.SetInt("PoderMultiAtaqueRep", 1);
            PlayerPrefs.SetInt("PoderTiempo", 5);
            PlayerPrefs.SetInt("PoderTiempoDura", 3);
            PlayerPrefs.SetInt("PoderPuntos", 5);
            PlayerPrefs.SetInt("PoderPuntosDura", 3);
            PlayerPrefs.SetInt("Dano", 100);
            PlayerPrefs.SetFloat("Musica", 1f);
            PlayerPrefs.SetFloat("Sonido", 1f);
        }
        contEntradas++;
        // Applies the saved music level to the AudioSource on this GameObject; on a first launch
        // this is the 1 just written.
        audio.volume = PlayerPrefs.GetFloat("Musica");
        PlayerPrefs.SetInt("contEntradas", contEntradas);
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = customSkin;
        // Both flag buttons for a language do the same thing; once lenguaje is non-zero, this
        // screen is skipped on the next pass.
        if (lenguaje == 0)
        {
            GUI.Box(new Rect(x * 0.1f, 0, x * 0.8f, y), "idioma      /      language");
            GUI.Label(new Rect(x * 0.2f, y * 0.15f, x * 0.7f, y), "Español");
            if (GUI.Button(new Rect(x * 0.2f, y * 0.3f, x * 0.1f, x * 0.1f), espanol))
            {
                PlayerPrefs.SetInt("Lenguaje", 2);
                lenguaje = 2;
            }
            if (GUI.Button(new Rect(x * 0.31f, y * 0.3f, x * 0.1f, x * 0.1f), espanol1))
            {
                PlayerPrefs.SetInt("Lenguaje", 2);
                lenguaje = 2;
            }
            GUI.Label(new Rect(x * 0.6f, y * 0.15f, x * 0.7f, y), "English");
            if (GUI.Button(new Rect(x * 0.6f, y * 0.3f, x * 0.1f, x * 0.1f), ingles))
            {
                PlayerPrefs.SetInt("Lenguaje", 1);
                lenguaje = 1;
            }
            if (GUI.Button(new Rect(x * 0.71f, y * 0.3f, x * 0.1f, x * 0.1f), ingles1))
            {
                PlayerPrefs.SetInt("Lenguaje", 1);
                lenguaje = 1;
            }
        }
        else if (regalo == 1)
        {
            // Shows today plus the next three days, with each day n worth n*25 coins. For example,
            // dias = 3 shows +75 today, then +100, +125 and +150.
            if (lenguaje == 2)
                GUI.Box(new Rect(x * 0.15f, 0, x * 0.7f, y), "Recompensa diaria");
            else
                GUI.Box(new Rect(x * 0.15f, 0, x * 0.7f, y), "Daily rewards.");
            GUI.Box(new Rect(x * 0.15f, y * 0.1f, x * 0.7f, y * 0.2f), string.Empty);
            if (lenguaje == 2)
                GUI.Label(new Rect(x * 0.15f, y * 0.18f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Dia ", dias), "= "));
            else
                GUI.Label(new Rect(x * 0.15f, y * 0.18f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Day ", dias), "= "));
            GUI.Label(new Rect(x * 0.3f, y * 0.1f, y * 0.4f, y * 0.2f), recompensa);
            recompensaInt = dias * 25;
            // OnGUI runs several times per frame, so without this guard the coins would be added
            // on every pass.
            if (stop == 0)
            {
                monedas = PlayerPrefs.GetInt("Monedas");
                monedas += recompensaInt;
                PlayerPrefs.SetInt("Monedas", monedas);
                stop = 1;
            }
            // Horizontal offsets mix x and y, so the spacing depends on the screen's aspect ratio.
            GUI.Label(new Rect(x * 0.3f + y * 0.18f, y * 0.18f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition("+", recompensaInt));
            GUI.Label(new Rect(x * 0.3f + y * 0.5f, y * 0.1f, y * 0.4f, y * 0.2f), palomita);
            int diaSiguiente = dias + 1;
            GUI.Box(new Rect(x * 0.15f, y * 0.325f, x * 0.7f, y * 0.2f), string.Empty);
            if (lenguaje == 2)
                GUI.Label(new Rect(x * 0.15f, y * 0.405f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Dia ", diaSiguiente), "= "));
            else
                GUI.Label(new Rect(x * 0.15f, y * 0.405f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Day ", diaSiguiente), "= "));
            GUI.Label(new Rect(x * 0.3f, y * 0.325f, y * 0.4f, y * 0.2f), recompensa);
            // The three following rows are previews only; their amounts are displayed but never
            // credited.
            recompensaInt = diaSiguiente * 25;
            GUI.Label(new Rect(x * 0.3f + y * 0.18f, y * 0.405f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition("+", recompensaInt));
            int diaSiguiente2 = diaSiguiente + 1;
            GUI.Box(new Rect(x * 0.15f, y * 0.55f, x * 0.7f, y * 0.2f), string.Empty);
            if (lenguaje == 2)
                GUI.Label(new Rect(x * 0.15f, y * 0.63f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Dia ", diaSiguiente2), "= "));
            else
                GUI.Label(new Rect(x * 0.15f, y * 0.63f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Day ", diaSiguiente2), "= "));
            GUI.Label(new Rect(x * 0.3f, y * 0.55f, y * 0.4f, y * 0.2f), recompensa);
            recompensaInt = diaSiguiente2 * 25;
            GUI.Label(new Rect(x * 0.3f + y * 0.18f, y * 0.63f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition("+", recompensaInt));
            int diaSiguiente3 = diaSiguiente2 + 1;
            GUI.Box(new Rect(x * 0.15f, y * 0.775f, x * 0.7f, y * 0.2f), string.Empty);
            if (lenguaje == 2)
                GUI.Label(new Rect(x * 0.15f, y * 0.855f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Dia ", diaSiguiente3), "= "));
            else
                GUI.Label(new Rect(x * 0.15f, y * 0.855f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("Day ", diaSiguiente3), "= "));
            GUI.Label(new Rect(x * 0.3f, y * 0.775f, y * 0.4f, y * 0.2f), recompensa);
            recompensaInt = diaSiguiente3 * 25;
            GUI.Label(new Rect(x * 0.3f + y * 0.18f, y * 0.855f, x * 0.5f, x * 0.1f), RuntimeServices.op_Addition("+", recompensaInt));
            // Closing the panel drops to the main menu on the next pass; the coins have already
            // been saved.
            if (GUI.Button(new Rect(x * 0.905f, y * 0.01f, x * 0.09f, x * 0.09f), tache))
                regalo = 0;
        }
        else if (banderaObciones != 4)
        {
            GUI.Label(new Rect(x * 0.8f, y * 0.01f, x * 0.2f, x * 0.2f), logo);
            GUI.Label(new Rect(x * 0.01f, y * 0.03f, x * 1, y * 1), todos);
            GUI.Label(new Rect(x * 0.01f, y * 0.55f, x * 0.55f, x * 0.55f), monsterZone);
            if (GUI.Button(new Rect(x * 0.01f, y * 0.01f, y * 0.15f, y * 0.15f), play))
            {
                // Time.timeScale is global and persists across scene loads, so each navigation
                // button restores it to 1 for the scene being opened.
                Application.LoadLevel("SeleccionNivel");
                Time.timeScale = 1f;
            }
            if (GUI.Button(new Rect(x * 0.01f + y * 0.16f, y * 0.01f, y * 0.15f, y * 0.15f), tienda))
            {
                Application.LoadLevel("Tienda");
                Time.timeScale = 1f;
                // The current scene index is stored in a static field of Tienda.
                Tienda.atras = loadedLevel;
            }
            if (GUI.Button(new Rect(x * 0.02f + y * 0.32f, y * 0.01f, y * 0.15f, y * 0.15f), salir))
                Application.Quit();
            // The bottom-row buttons are squares sized from the width and placed up from the
            // bottom edge (y minus about 9% of x).
            if (GUI.Button(new Rect(x * 0.62f, y * 1 - x * 0.091f, x * 0.09f, x * 0.09f), libro))
            {
                Application.LoadLevel("Monstruos");
                Time.timeScale = 1f;
            }
            if (GUI.Button(new Rect(x * 0.715f, y * 1 - x * 0.091f, x * 0.09f, x * 0.09f), pergamino))
            {
                Application.LoadLevel("Historial");
                Time.timeScale = 1f;
            }
            if (GUI.Button(new Rect(x * 0.81f, y * 1 - x * 0.091f, x * 0.09f, x * 0.09f), ABC))
            {
                Application.LoadLevel("ABC");
                Time.timeScale = 1f;
            }
            // Each open panel is drawn before the column of buttons that selects it.
            if (banderaBotones == 1)
            {
                if (banderaObciones == 1)
                {
                    // The stored value is read, passed through the slider and written back on
                    // every pass, so PlayerPrefs is the single source of truth.
                    controlVolumen = PlayerPrefs.GetFloat("Musica");
                    controlVolumen = GUI.HorizontalSlider(new Rect(x * 0.81f, y * 1 - x * 0.177f, x * 0.09f, x * 0.09f), controlVolumen, 0f, 1f);
                    GUI.Label(new Rect(x * 0.81f, y * 1 - x * 0.17f, x * 0.09f, x * 0.09f), RuntimeServices.op_Addition(controlVolumen, string.Empty));
                    // Music is applied to the AudioSource immediately; the sound level below is
                    // only stored.
                    audio.volume = controlVolumen;
                    PlayerPrefs.SetFloat("Musica", controlVolumen);
                }
                if (banderaObciones == 2)
                {
                    controlVolumen = PlayerPrefs.GetFloat("Sonido");
                    controlVolumen = GUI.HorizontalSlider(new Rect(x * 0.81f, y * 1 - x * 0.268f, x * 0.09f, x * 0.09f), controlVolumen, 0f, 1f);
                    GUI.Label(new Rect(x * 0.81f, y * 1 - x * 0.261f, x * 0.09f, x * 0.09f), RuntimeServices.op_Addition(controlVolumen, string.Empty));
                    PlayerPrefs.SetFloat("Sonido", controlVolumen);
                }
                if (banderaObciones == 3)
                {
                    // Choosing a language also closes the panel.
                    if (GUI.Button(new Rect(x * 0.815f, y * 1 - x * 0.364f, x * 0.09f, x * 0.09f), espanol))
                    {
                        banderaObciones = 0;
                        PlayerPrefs.SetInt("Lenguaje", 2);
                        lenguaje = 2;
                    }
                    if (GUI.Button(new Rect(x * 0.727f, y * 1 - x * 0.364f, x * 0.09f, x * 0.09f), ingles))
                    {
                        banderaObciones = 0;
                        PlayerPrefs.SetInt("Lenguaje", 1);
                        lenguaje = 1;
                    }
                }
                if (GUI.Button(new Rect(x * 0.905f, y * 1 - x * 0.182f, x * 0.09f, x * 0.09f), musica))
                {
                    // Music is the only button that toggles its panel off. Sound and language just
                    // select their panel, and developer switches the whole GUI to the credits
                    // branch on the next pass.
                    if (banderaObciones != 1)
                        banderaObciones = 1;
                    else
                        banderaObciones = 0;
                    banderaLeguaje = 0;
                }
                if (GUI.Button(new Rect(x * 0.905f, y * 1 - x * 0.273f, x * 0.09f, x * 0.09f), sonido))
                {
                    banderaObciones = 2;
                    banderaLeguaje = 0;
                }
                if (GUI.Button(new Rect(x * 0.905f, y * 1 - x * 0.364f, x * 0.09f, x * 0.09f), idioma))
                    banderaObciones = 3;
                if (GUI.Button(new Rect(x * 0.905f, y * 1 - x * 0.455f, x * 0.09f, x * 0.09f), desarrollador))
                    banderaObciones = 4;
            }
            // Hiding the column does not reset banderaObciones, so reopening it shows the same
            // panel again.
            if (GUI.Button(new Rect(x * 0.905f, y * 1 - x * 0.091f, x * 0.09f, x * 0.09f), engrane))
                if (banderaBotones == 1)
                    banderaBotones = 0;
                else
                    banderaBotones = 1;
        }
        else
        {
            // Uses the live Screen size rather than the cached x and y.
            GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty);
            // Returns to the main menu with no panel open.
            if (GUI.Button(new Rect(x * 0.905f, y * 0.01f, x * 0.09f, x * 0.09f), tache))
                banderaObciones = 0;
            // Spanish when lenguaje is 2; English for any other value.
            if (lenguaje == 2)
            {
                GUI.Label(new Rect(x * 0.1f, y * 0.05f, x * 0.8f, y * 0.2f), " Idea original,Desarrollo de modelos gráficos 2D y 3D,animacion, Desarrollo de audio y Programador");
                GUI.Label(new Rect(x * 0.1f, y * 0.25f, x * 0.7f, y * 0.15f), "i.s.c carlos ruiz ochoa ");
            }
            else
            {
                GUI.Label(new Rect(x * 0.1f, y * 0.05f, x * 0.8f, y * 0.2f), "Original Idea, Programmer, 2D and 3D model graphics development, animation, sound development.");
                GUI.Label(new Rect(x * 0.1f, y * 0.25f, x * 0.7f, y * 0.15f), "C.S.E carlos ruiz ochoa ");
            }
            GUI.Label(new Rect(x * 0.4f, y * 0.4f, y * 0.3f, y * 0.3f), logo);
            GUI.Label(new Rect(x * 0.5f - y * 0.4f, y * 0.6f, y * 0.8f, y * 0.4f), monsterZone);
        }
    }
}
