/*
 * Shows a language picker and then a paged, bilingual tutorial drawn with immediate-mode GUI,
 * ending on a button that loads the MenuPrincipal scene. Start reads the saved language and entry
 * count from PlayerPrefs and caches the screen size. OnGUI then redraws from three fields:
 * lenguaje chooses between the picker and the tutorial and between Spanish and English text,
 * contEntradas decides whether a close button is offered and whether page 0 is skipped, and pos
 * selects which of the twelve pages, 0 to 11, is drawn. Arrow buttons move pos up or down by one.
 */
using System;
using UnityEngine;

[Serializable]
public class ABC : MonoBehaviour
{
    /// <summary>
    /// Textures assigned in the inspector and drawn as button icons or page pictures; espanol and
    /// espanol1, and ingles and ingles1, are two buttons per language that store the same choice.
    /// </summary>
    public UnityEngine.Texture espanol;
    public UnityEngine.Texture espanol1;
    public UnityEngine.Texture ingles;
    public UnityEngine.Texture ingles1;
    public UnityEngine.Texture tache;
    public UnityEngine.Texture monsterZone;
    public UnityEngine.Texture play;
    public UnityEngine.Texture todos;
    public UnityEngine.Texture derecha;
    public UnityEngine.Texture logo;
    public UnityEngine.Texture fuego;
    public UnityEngine.Texture izquierda;
    public UnityEngine.Texture mano;
    public UnityEngine.Texture bombas;
    public UnityEngine.Texture reloj;
    public UnityEngine.Texture libro;
    public UnityEngine.Texture tienda;
    public UnityEngine.Texture putosExt;
    public UnityEngine.Texture corazones;
    /// <summary>
    /// Read from the contEntradas key; any value of 1 or more starts the tutorial at page 1 and
    /// shows the close button. This class only reads it.
    /// </summary>
    public int contEntradas;
    /// <summary>
    /// Screen width and height in pixels, captured once in Start; every GUI rectangle is a fraction
    /// of these, so a resize after Start does not change the layout. Example: on a 1000 by 600
    /// screen, x * 0.1f is 100 pixels.
    /// </summary>
    public float x;
    public float y;
    /// <summary>
    /// Current tutorial page, 0 to 11; arrow buttons change it by one, and only page 11's play
    /// button or the close button leaves the scene.
    /// </summary>
    public int pos;
    public UnityEngine.GUISkin customSkin;
    /// <summary>
    /// 0 shows the language picker, 2 shows Spanish text, and any other nonzero value shows English
    /// text, since each page tests only for 2.
    /// </summary>
    public int lenguaje;
    public ABC()
    {
    }

    /// <summary>
    /// Runs once before the first OnGUI, so the cached size and starting page are ready for
    /// drawing.
    /// </summary>
    public virtual void Start()
    {
        // GetInt returns 0 when the key was never saved, so a first run lands on the language
        // picker.
        this.lenguaje = PlayerPrefs.GetInt("Lenguaje");
        this.contEntradas = PlayerPrefs.GetInt("contEntradas");
        this.pos = 0;
        // Returning players skip page 0; page 1 has no left arrow, so page 0 stays unreachable for
        // them.
        if (this.contEntradas >= 1)
        {
            this.pos = 1;
        }

        this.x = Screen.width;
        this.y = Screen.height;
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Called every frame and for each input event; nothing is cached between calls, so what is
    /// drawn depends only on lenguaje, contEntradas, pos, x and y.
    /// </summary>
    public virtual void OnGUI()
    {
        // The skin is set before any control is drawn in this pass so every Box, Label and Button
        // uses it.
        GUI.skin = this.customSkin;
        if (this.lenguaje == 0)
        {
            // Picker layout: the box covers the middle 80% of the width and the full height; each
            // flag button is a square x * 0.1f on both sides, so with x = 1000 it is 100 by 100
            // pixels, starting at 200 pixels across.
            GUI.Box(new Rect(this.x * 0.1f, 0, this.x * 0.8f, this.y), "idioma      /      language");
            GUI.Label(new Rect(this.x * 0.2f, this.y * 0.15f, this.x * 0.7f, this.y), "Español");
            if (GUI.Button(new Rect(this.x * 0.2f, this.y * 0.3f, this.x * 0.1f, this.x * 0.1f), this.espanol))
            {
                // Saving the choice means the picker is shown only until a language is stored;
                // setting the field as well switches to the tutorial on the next GUI pass without
                // reloading.
                PlayerPrefs.SetInt("Lenguaje", 2);
                this.lenguaje = 2;
            }

            // Second button for the same language, placed 0.11 * x to the right of the first; it
            // stores the same value 2.
            if (GUI.Button(new Rect(this.x * 0.31f, this.y * 0.3f, this.x * 0.1f, this.x * 0.1f), this.espanol1))
            {
                PlayerPrefs.SetInt("Lenguaje", 2);
                this.lenguaje = 2;
            }

            GUI.Label(new Rect(this.x * 0.6f, this.y * 0.15f, this.x * 0.7f, this.y), "English");
            if (GUI.Button(new Rect(this.x * 0.6f, this.y * 0.3f, this.x * 0.1f, this.x * 0.1f), this.ingles))
            {
                // English is stored as 1, and both English buttons store the same value.
                PlayerPrefs.SetInt("Lenguaje", 1);
                this.lenguaje = 1;
            }

            if (GUI.Button(new Rect(this.x * 0.71f, this.y * 0.3f, this.x * 0.1f, this.x * 0.1f), this.ingles1))
            {
                PlayerPrefs.SetInt("Lenguaje", 1);
                this.lenguaje = 1;
            }
        }
        else
        {
            // Close button in the top-right corner, shown only when the entry count is at least 1;
            // it leaves the tutorial from any page.
            if (this.contEntradas >= 1)
            {
                if (GUI.Button(new Rect(this.x * 0.905f, this.y * 0.01f, this.x * 0.09f, this.x * 0.09f), this.tache))
                {
                    Application.LoadLevel("MenuPrincipal");
                }
            }

            // Pages are tested with separate if statements rather than else-if, so a forward move
            // made by one page's button is drawn by the following page's block in the same pass.
            if (this.pos == 0)
            {
                if (this.lenguaje == 2)
                {
                    // Spanish is chosen only for value 2; every other nonzero lenguaje falls to
                    // the English branch.
                    GUI.Label(new Rect(this.x * 0.35f, this.y * 0.01f, this.x * 0.4f, this.y * 0.2f), "Estas entrando a:");
                    GUI.Label(new Rect(this.x * 0.45f, this.y * 0.6f, this.x * 0.3f, this.y * 0.2f), "¿Estás listo?");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.35f, this.y * 0.01f, this.x * 0.4f, this.y * 0.2f), "You are getting in to");
                    GUI.Label(new Rect(this.x * 0.45f, this.y * 0.6f, this.x * 0.3f, this.y * 0.2f), "Are you ready?");
                }

                // Both the width and the height of this picture come from x, so its proportions
                // stay the same whatever the screen height.
                GUI.Label(new Rect(this.x * 0.2f, this.y * 0.05f, this.x * 0.6f, this.x * 0.4f), this.monsterZone);
                // The play button is sized from y alone, so it stays square: on a 1000 by 600
                // screen it is 120 by 120 pixels at (450, 420).
                if (GUI.Button(new Rect(this.x * 0.45f, this.y * 0.7f, this.y * 0.2f, this.y * 0.2f), this.play))
                {
                    // Leaving page 0 moves to page 1, the same page a returning player starts on.
                    this.pos = 1;
                }
            }

            if (this.pos == 1)
            {
                GUI.Label(new Rect(this.x * 0.01f, this.y * 0.22f, this.x * 1, this.y * 1), this.todos);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Primero debes saber " + "que existen distintos monstruos a los que deberás matar para seguir adelante, cada uno con distintos movimientos, poderes y vida.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "First of all, you must know that exist different monsters you will need to kill to move on, every one of them with different moves, powers and life.");
                }

                // Right arrow sits at x * 0.905 - x * 0.09 = x * 0.815, just left of the close
                // button; with x = 1000 it starts at 815 pixels and is y * 0.1 square, 60 pixels
                // on a 600-pixel-high screen.
                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 2;
                }
            }

            if (this.pos == 2)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.22f, this.x * 0.7f, this.y * 0.7f), this.fuego);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Entre ellos está el fantasma fuego, será mejor que lo dejes ir, porque si lo tocas te quemarás y perderás puntos.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "You can find the fire ghost for example, it's a better idea let it go, because if you get close to it you will get burn and your score will decrease.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 3;
                }

                // The left arrow's left edge is x * 0.1 - y * 0.1, so its right edge lands at x *
                // 0.1: on 1000 by 600 it spans 40 to 100 pixels across.
                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 1;
                }
            }

            if (this.pos == 3)
            {
                GUI.Label(new Rect(this.x * 0.34f, this.y * 0.22f, this.x * 0.5f, this.y * 0.5f), this.libro);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Cuando quieras aprender más de " + "los monstruos, podrás entrar en el libro de MONSTER ZONE");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "When you will like learn more about the monster, please check the Monster zone book.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 4;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 2;
                }
            }

            if (this.pos == 4)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.22f, this.x * 0.7f, this.y * 0.7f), this.logo);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Algunas veces al matar un monstruo, " + "este dejará caer algunas monedas, si las recoges valdrán más que si dejas que desaparezcan.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Some times when you kill a monster, it fell down some coins, if you pick up them the value is bigger than it disappear.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 5;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 3;
                }
            }

            if (this.pos == 5)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.22f, this.x * 0.7f, this.y * 0.7f), this.tienda);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "En nuestra tienda, podrás comprar distintos " + "poderes y mejorar tu daño por tan solo algunas monedas");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "You could get different powers and improve in the store only for some coins.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 6;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 4;
                }
            }

            if (this.pos == 6)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.22f, this.x * 0.7f, this.y * 0.7f), this.mano);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Si quieres seguir adelante por todos los niveles " + "de MONSTER ZONE, deberás mejorar tu poder para causar más daño en cada ataque.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "If you would like go ahead by the different Monster zone levels, must improve the power to cause more damage in each attack.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 7;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 5;
                }
            }

            if (this.pos == 7)
            {
                // From page 7 through page 10 the picture is placed lower, at y * 0.3 instead of y
                // * 0.22.
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.3f, this.x * 0.7f, this.y * 0.7f), this.bombas);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "ATAQUE MASIVO: Ataca una vez por segundo a " + "todos los monstruos que estén en tu zona, causándoles el mismo daño de tus ataques a cada uno," + " para activarlo basta con tocar la  pantalla con dos dedos a la vez o tocar el botón ATAQUE MASIVO " + "que estará en la parte superior de tu pantalla.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Massive attack: Attack once by second to all the monster that are in your zone, bringing about the same damage of your attack to each one, for activate it you only touch the screen with two fingers at the same time or touch the massive attack button, it is in the upper part of the screen.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 8;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 6;
                }
            }

            if (this.pos == 8)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.3f, this.x * 0.7f, this.y * 0.7f), this.reloj);
                if (this.lenguaje == 2)
                {
                    // This page's text box is y * 0.6 high instead of the y * 0.8 used on the
                    // other pages.
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.6f), "Distorsión DEL TIEMPO: Distorsiona el tiempo haciendo que todo suceda más lento, " + "para activarlo basta con tocar la  pantalla con tres dedos a la vez o tocar el botón distorsión DEL TIEMPO" + " que estará en la parte superior de tu pantalla.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.6f), "Time distortion: Distortion the time doing that everything is slower, for activate it only touch the screen with three fingers at the same time or touch the time distortion button, it is in the upper part of the screen.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 9;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 7;
                }
            }

            if (this.pos == 9)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.3f, this.x * 0.7f, this.y * 0.7f), this.putosExt);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "PUNTOS EXTRAS: Durante el tiempo que este poder esté activo, " + "cada monstruo que mates te dará 50% más de puntos, para activarlo basta con tocar la  pantalla con " + "cuatro dedos a la vez o tocar el botón PUNTOS EXTRAS que estará en la parte superior de tu pantalla.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Extra points: When this power is active, each killed monster will bring to you 50 % of extra points, for activate it you only touch the screen with four fingers at the same time or touch the extra points button, it is in the upper part of the screen.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 10;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 8;
                }
            }

            if (this.pos == 10)
            {
                GUI.Label(new Rect(this.x * 0.28f, this.y * 0.3f, this.x * 0.7f, this.y * 0.7f), this.corazones);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Cada vez que un monstruo escape de ti, en el nivel infinito, se restará una vida, " + "si llegas a cero vidas perderás, así que, sí realmente quieres ser un GAME MASTER, " + "compra muchas vidas para superar gran cantidad de oleadas en el nivel infinito.");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.12f, this.y * 0.01f, this.x * 0.7f, this.y * 0.8f), "Each time that a monster escape, in the endless level one life will get off, if reach cero life the game will be over, if really you will be a GAME MASTER, buy a lot of lifes for over take a big quantity of waves in the endless level.");
                }

                if (GUI.Button(new Rect(this.x * 0.905f - this.x * 0.09f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.derecha))
                {
                    this.pos = 11;
                }

                if (GUI.Button(new Rect(this.x * 0.1f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 9;
                }
            }

            if (this.pos == 11)
            {
                // The last page reuses the page 0 title picture and the same play button
                // rectangle.
                GUI.Label(new Rect(this.x * 0.2f, this.y * 0.05f, this.x * 0.6f, this.x * 0.4f), this.monsterZone);
                if (this.lenguaje == 2)
                {
                    GUI.Label(new Rect(this.x * 0.4f, this.y * 0.01f, this.x * 0.2f, this.y * 0.2f), "Entra a");
                }
                else
                {
                    GUI.Label(new Rect(this.x * 0.4f, this.y * 0.01f, this.x * 0.2f, this.y * 0.2f), "Enters");
                }

                // Play here loads MenuPrincipal, the same scene as the close button; pos is not
                // saved, so re-entering this scene starts again from the page Start chooses.
                if (GUI.Button(new Rect(this.x * 0.45f, this.y * 0.7f, this.y * 0.2f, this.y * 0.2f), this.play))
                {
                    Application.LoadLevel("MenuPrincipal");
                }

                // This left arrow sits at x * 0.15 - y * 0.1, further right than on the other
                // pages, and there is no right arrow because page 11 is last.
                if (GUI.Button(new Rect(this.x * 0.15f - this.y * 0.1f, this.y * 0.01f, this.y * 0.1f, this.y * 0.1f), this.izquierda))
                {
                    this.pos = 10;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
