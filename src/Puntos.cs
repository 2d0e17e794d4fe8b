/*
 * Runs a level's on-screen bar, pause menu and three timed power-ups. Start clears the shared
 * static state and loads coins, damage and power durations from PlayerPrefs. Update counts how
 * many frames two, three or four fingers have been held, and past six frames it spends a stored
 * charge. OnGUI draws one of three screens and has buttons that start the same powers. All powers
 * share the cooldown counter tiempReuPoder. Starting a power sets it to duration + 10 and begins
 * an Invoke chain that counts it down to zero and clears the power's activo flag once its duration
 * runs out.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Puntos : MonoBehaviour
{
	public Texture fantasmaF;

	public Texture tache;

	public Texture Enemigos;

	public Texture monedasImg;

	public Texture pausaImg;

	public Texture playImg;

	public Texture bombas;

	public Texture reloj;

	public Texture masPuntos;

	public Texture mano;

	public Texture prohibido;

	public Texture repetir;

	public Texture inicio;

	public Texture flecha;

	public Texture ImgMedallaPerde;

	public Texture ImgMedallaB;

	public Texture ImgMedallaP;

	public Texture ImgMedallaO;

	public Texture ImgMedallaD;

	/// <summary>
	/// Scene index from Start. The bands 1–20, 21–40 and 41–60 choose which of Creador, Creador2 or
	/// Creador3 supplies contador1, and which level-select scene the pause menu's arrow button
	/// loads.
	/// </summary>
	public int loadedLevel;

	/// <summary>
	/// While true, and no ghost notice is showing, OnGUI draws the pause menu instead of the top
	/// bar. The pause button sets it and the play button clears it.
	/// </summary>
	public bool paused;

	/// <summary>
	/// Static, so it survives scene loads; Start sets it back to 0 for each new level.
	/// </summary>
	[NonSerialized]
	public static int puntos;

	public GUISkin customSkin;

	[NonSerialized]
	public static int monedas;

	/// <summary>
	/// Screen size, read once in Start. Most rectangles in OnGUI are fractions of these, and many
	/// use y for both sides to keep icons square.
	/// </summary>
	public float x;

	public float y;

	public int dano;

	/// <summary>
	/// Holds a boxed 0 or 1, so the code compares it with RuntimeServices.EqualityOperator rather
	/// than reference equality. The same holds for the two flags below.
	/// </summary>
	[NonSerialized]
	public static object activoMultiAtaque;

	[NonSerialized]
	public static object activoPuntosExt;

	[NonSerialized]
	public static object activoPoderTiempo;

	/// <summary>
	/// Stored charge counts. Update rereads them from PlayerPrefs every frame, and each activation
	/// writes the lowered count straight back.
	/// </summary>
	public int poderMultiAtaque;

	public int poderTiempo;

	public int poderTiempoDura;

	public int poderPuntos;

	public int poderPuntosDura;

	[NonSerialized]
	public static int poderMultiAtaqueRep;

	/// <summary>
	/// Shared cooldown in ticks. While it is nonzero, no power can start from either touch or
	/// button, and the prohibido icons cover the buttons.
	/// </summary>
	[NonSerialized]
	public static int tiempReuPoder;

	/// <summary>
	/// Nothing in this file sets this or the four medal thresholds; the pause screen only reads
	/// them.
	/// </summary>
	[NonSerialized]
	public static int anteriorRecor;

	[NonSerialized]
	public static int medallaB;

	[NonSerialized]
	public static int medallaP;

	[NonSerialized]
	public static int medallaO;

	[NonSerialized]
	public static int medallaD;

	public GameObject protectorPause;

	/// <summary>
	/// Counts frames, not seconds, because Update adds 1 each frame. It resets as soon as the touch
	/// count differs.
	/// </summary>
	private float tiempo2Dedos;

	private float tiempo3Dedos;

	private float tiempo4Dedos;

	/// <summary>
	/// While this is 1 and the level is below 20, OnGUI shows the fire-ghost notice instead of the
	/// bar or the pause menu.
	/// </summary>
	[NonSerialized]
	public static int mensajeFantasma;

	/// <summary>
	/// A value of 2 selects Spanish text; any other value gives English.
	/// </summary>
	public int lenguaje;

	/// <summary>
	/// Time.timeScale is global and lasts across scene loads, so it is set back to 1 here in case
	/// the last scene ended paused or slowed.
	/// </summary>
	public virtual void Start()
	{
		lenguaje = PlayerPrefs.GetInt("Lenguaje");
		mensajeFantasma = 0;
		audio.volume = PlayerPrefs.GetFloat("Musica");
		Time.timeScale = 1f;
		activoPoderTiempo = 0;
		tiempReuPoder = 0;
		activoMultiAtaque = 0;
		activoPuntosExt = 0;
		loadedLevel = Application.loadedLevel;
		x = Screen.width;
		y = Screen.height;
		monedas = PlayerPrefs.GetInt("Monedas");
		dano = PlayerPrefs.GetInt("Dano");
		poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
		poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");
		poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");
		puntos = 0;
	}

	public virtual void Update()
	{
		// Each counter grows only while exactly that many fingers touch the screen. Going from two
		// to three fingers therefore restarts the count for the new gesture.
		if (Input.touchCount == 2)
		{
			tiempo2Dedos++;
		}
		else
		{
			tiempo2Dedos = 0f;
		}
		if (Input.touchCount == 3)
		{
			tiempo3Dedos++;
		}
		else
		{
			tiempo3Dedos = 0f;
		}
		if (Input.touchCount == 4)
		{
			tiempo4Dedos++;
		}
		else
		{
			tiempo4Dedos = 0f;
		}
		poderMultiAtaque = PlayerPrefs.GetInt("PoderMultiAtaque");
		poderTiempo = PlayerPrefs.GetInt("PoderTiempo");
		poderPuntos = PlayerPrefs.GetInt("PoderPuntos");
		// Fires on the seventh straight frame with two fingers. Setting tiempReuPoder at once
		// keeps a held gesture from firing again. Example: PoderMultiAtaqueRep 5 gives a cooldown
		// of 15.
		if (Input.touchCount == 2 && poderMultiAtaque >= 1 && tiempReuPoder == 0 && !(tiempo2Dedos <= 6f))
		{
			poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
			activoMultiAtaque = 1;
			tiempReuPoder = poderMultiAtaqueRep + 10;
			poderMultiAtaque--;
			PlayerPrefs.SetInt("PoderMultiAtaque", poderMultiAtaque);
			// A zero delay runs the first tick right away. Each tick then schedules the next one
			// itself.
			Invoke("multiAtaque", 0f);
		}
		if (Input.touchCount == 3 && poderTiempo >= 1 && tiempReuPoder == 0 && !(tiempo3Dedos <= 6f))
		{
			poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");
			tiempReuPoder = poderTiempoDura + 10;
			poderTiempo--;
			activoPoderTiempo = 1;
			PlayerPrefs.SetInt("PoderTiempo", poderTiempo);
			Invoke("tiempoPoder", 0f);
		}
		if (Input.touchCount == 4 && poderPuntos >= 1 && tiempReuPoder == 0 && !(tiempo4Dedos <= 6f))
		{
			poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");
			activoPuntosExt = 1;
			tiempReuPoder = poderPuntosDura + 10;
			poderPuntos--;
			PlayerPrefs.SetInt("PoderPuntos", poderPuntos);
			Invoke("puntosPoder", 0f);
		}
	}

	/// <summary>
	/// Works like multiAtaque. The flag clears on the tick after poderPuntosDura reaches 0, and
	/// ticks go on each second until the shared cooldown reaches 0.
	/// </summary>
	public virtual void puntosPoder()
	{
		tiempReuPoder--;
		if (poderPuntosDura == 0)
		{
			activoPuntosExt = 0;
		}
		if (poderPuntosDura >= 1)
		{
			poderPuntosDura--;
		}
		if (tiempReuPoder != 0)
		{
			Invoke("puntosPoder", 1f);
		}
	}

	/// <summary>
	/// While poderTiempoDura is above 0, each tick halves the game speed. Invoke delays run on
	/// scaled time, so the 0.5 s repeat lasts about one real second. Example: duration 3 gives a
	/// cooldown of 13. Ticks 1–3 slow the game and bring the duration down to 0. Tick 4 restores
	/// speed and clears the flag. Nine more one-second ticks then end the chain at 0.
	/// </summary>
	public virtual void tiempoPoder()
	{
		tiempReuPoder--;
		if (poderTiempoDura > 0)
		{
			poderTiempoDura--;
			Time.timeScale = 0.5f;
		}
		else
		{
			activoPoderTiempo = 0;
			Time.timeScale = 1f;
		}
		// The flag has just been updated, so only one of these two schedules runs on each tick.
		if (tiempReuPoder != 0 && RuntimeServices.EqualityOperator(activoPoderTiempo, 1))
		{
			Invoke("tiempoPoder", 0.5f);
		}
		if (tiempReuPoder != 0 && RuntimeServices.EqualityOperator(activoPoderTiempo, 0))
		{
			Invoke("tiempoPoder", 1f);
		}
	}

	/// <summary>
	/// Each tick takes one from the cooldown. Example: rep 5 and cooldown 15. Ticks 1–5 bring rep
	/// to 0, tick 6 clears activoMultiAtaque, and tick 15 brings the cooldown to 0 and stops the
	/// chain. Because the cooldown always starts at least 10 higher than the duration, the flag
	/// clears before the cooldown ends.
	/// </summary>
	public virtual void multiAtaque()
	{
		tiempReuPoder--;
		if (poderMultiAtaqueRep == 0)
		{
			activoMultiAtaque = 0;
		}
		if (poderMultiAtaqueRep >= 1)
		{
			poderMultiAtaqueRep--;
		}
		if (tiempReuPoder != 0)
		{
			Invoke("multiAtaque", 1f);
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		// The ghost notice takes priority, so it shows even during a pause.
		if (mensajeFantasma == 1 && loadedLevel < 20)
		{
			GUI.Box(new Rect(0f, 0f, x, y), string.Empty);
			// The game stays frozen until the close button sets mensajeFantasma back to 0 and
			// timeScale back to 1. The protector is made once, on the pass that freezes time.
			if (Time.timeScale != 0f)
				Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
			Time.timeScale = 0f;
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.1f, y * 0.03f, x * 0.7f, y * 0.2f), "Recuerda si tocas al fantasma fuego te quemará y perderas 100 puntos, mejor déjalo ir y que se queme solo");
			}
			else
			{
				GUI.Label(new Rect(x * 0.1f, y * 0.03f, x * 0.7f, y * 0.2f), "fire ghost: it is better let them go ahead, because if you touch them you will be burn and lost 100 points");
			}
			// The width uses y, so the image stays square on any aspect ratio.
			GUI.Label(new Rect(x * 0.205f, y * 0.29f, y * 0.7f, y * 0.7f), fantasmaF);
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.7f, y * 0.5f, x * 0.3f, y * 0.2f), "= -100 puntos");
			}
			else
			{
				GUI.Label(new Rect(x * 0.7f, y * 0.5f, x * 0.3f, y * 0.2f), "= -100 Points");
			}
			// Both sides use x, so this close button is square.
			if (GUI.Button(new Rect(x * 0.9f, y * 0f, x * 0.1f, x * 0.1f), tache))
			{
				mensajeFantasma = 0;
				Time.timeScale = 1f;
			}
		}
		else if (!paused)
		{
			// The strip is 7.5% of the screen height. The icons below use that same height as
			// their size.
			GUI.Box(new Rect(0f, 0f, x, y * 0.075f), string.Empty);
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.005f, y * 0.02f, x * 0.2f, y * 0.075f), RuntimeServices.op_Addition("Puntos:", puntos));
			}
			else
			{
				GUI.Label(new Rect(x * 0.005f, y * 0.02f, x * 0.2f, y * 0.075f), RuntimeServices.op_Addition("Points:", puntos));
			}
			// No label is drawn for a level above 60.
			if (loadedLevel <= 20)
			{
				GUI.Label(new Rect(x * 0.205f, y * 0f, y * 0.075f, y * 0.075f), Enemigos);
				GUI.Label(new Rect(x * 0.205f + y * 0.075f, y * 0.02f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition("=", Creador.contador1));
			}
			if (loadedLevel <= 40 && loadedLevel > 20)
			{
				GUI.Label(new Rect(x * 0.205f, y * 0f, y * 0.075f, y * 0.075f), Enemigos);
				GUI.Label(new Rect(x * 0.205f + y * 0.075f, y * 0.02f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition("=", Creador2.contador1));
			}
			if (loadedLevel <= 60 && loadedLevel > 40)
			{
				GUI.Label(new Rect(x * 0.205f, y * 0f, y * 0.075f, y * 0.075f), Enemigos);
				GUI.Label(new Rect(x * 0.205f + y * 0.075f, y * 0.02f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition("=", Creador3.contador1));
			}
			GUI.Label(new Rect(x * 0.41f - y * 0.075f, 0f, y * 0.075f, y * 0.075f), monedasImg);
			GUI.Label(new Rect(x * 0.41f, y * 0.02f, x * 0.12f, y * 0.075f), RuntimeServices.op_Addition("X", monedas));
			// The bombas icon is the button, and this count sits to its right.
			GUI.Label(new Rect(x * 0.61f + y * 0.075f, y * 0.02f, x * 0.07f, y * 0.05f), RuntimeServices.op_Addition("X", poderMultiAtaque));
			// GUI.Button is called first, so the button is always drawn. A click with no charges,
			// or during cooldown, does nothing. The code inside matches Update's two-finger path.
			if (GUI.Button(new Rect(x * 0.61f, 0f, y * 0.075f, y * 0.075f), bombas) && poderMultiAtaque >= 1 && tiempReuPoder == 0)
			{
				poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
				activoMultiAtaque = 1;
				tiempReuPoder = poderMultiAtaqueRep + 10;
				poderMultiAtaque--;
				PlayerPrefs.SetInt("PoderMultiAtaque", poderMultiAtaque);
				Invoke("multiAtaque", 0f);
			}
			GUI.Label(new Rect(x * 0.74f + y * 0.075f, y * 0.02f, x * 0.07f, y * 0.075f), RuntimeServices.op_Addition("X", poderTiempo));
			// Same pattern as the bombas button, using poderTiempo and tiempoPoder.
			if (GUI.Button(new Rect(x * 0.74f, 0f, y * 0.075f, y * 0.075f), reloj) && poderTiempo >= 1 && tiempReuPoder == 0)
			{
				poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");
				tiempReuPoder = poderTiempoDura + 10;
				poderTiempo--;
				activoPoderTiempo = 1;
				PlayerPrefs.SetInt("PoderTiempo", poderTiempo);
				Invoke("tiempoPoder", 0f);
			}
			GUI.Label(new Rect(x * 0.93f, y * 0.02f, x * 0.07f, y * 0.075f), RuntimeServices.op_Addition("X", poderPuntos));
			// Same pattern, using poderPuntos and puntosPoder.
			if (GUI.Button(new Rect(x * 0.93f - y * 0.075f, 0f, y * 0.075f, y * 0.075f), masPuntos) && poderPuntos >= 1 && tiempReuPoder == 0)
			{
				poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");
				activoPuntosExt = 1;
				tiempReuPoder = poderPuntosDura + 10;
				poderPuntos--;
				PlayerPrefs.SetInt("PoderPuntos", poderPuntos);
				Invoke("puntosPoder", 0f);
			}
			if (tiempReuPoder != 0)
			{
				GUI.Label(new Rect(x * 0.61f, 0f, y * 0.075f, y * 0.075f), prohibido);
				GUI.Label(new Rect(x * 0.74f, 0f, y * 0.075f, y * 0.075f), prohibido);
				GUI.Label(new Rect(x * 0.93f - y * 0.075f, 0f, y * 0.075f, y * 0.075f), prohibido);
			}
			// Activation needs the cooldown at 0, and each flag clears before its cooldown ends.
			// So at most one of these three indicators shows at a time, and they can all use the
			// same place.
			if (RuntimeServices.EqualityOperator(activoMultiAtaque, 1))
			{
				GUI.Box(new Rect(x * 0.85f + y * 0.03f, y * 0.085f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("=", poderMultiAtaqueRep), "s"));
				GUI.Label(new Rect(x * 0.85f, y * 0.075f, y * 0.075f, y * 0.075f), bombas);
			}
			if (RuntimeServices.EqualityOperator(activoPoderTiempo, 1))
			{
				GUI.Box(new Rect(x * 0.85f + y * 0.03f, y * 0.083f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("=", poderTiempoDura), "s"));
				GUI.Label(new Rect(x * 0.85f, y * 0.075f, y * 0.075f, y * 0.075f), reloj);
			}
			if (RuntimeServices.EqualityOperator(activoPuntosExt, 1))
			{
				GUI.Box(new Rect(x * 0.85f + y * 0.03f, y * 0.083f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("=", poderPuntosDura), "s"));
				GUI.Label(new Rect(x * 0.85f, y * 0.075f, y * 0.075f, y * 0.075f), masPuntos);
			}
			// Shows the rest of the cooldown after the active phase is over. In the multiAtaque
			// example, this box reads =9s after tick 6.
			if (tiempReuPoder > 0 && !RuntimeServices.EqualityOperator(activoPuntosExt, 1) && !RuntimeServices.EqualityOperator(activoPoderTiempo, 1) && !RuntimeServices.EqualityOperator(activoMultiAtaque, 1))
			{
				GUI.Box(new Rect(x * 0.85f + y * 0.03f, y * 0.085f, x * 0.1f, y * 0.075f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("=", tiempReuPoder), "s"));
				GUI.Label(new Rect(x * 0.85f, y * 0.075f, y * 0.075f, y * 0.075f), prohibido);
			}
			// The protector prefab is placed at the same fixed position the ghost notice uses.
			if (GUI.Button(new Rect(x * 0.53f, 0f, y * 0.075f, y * 0.075f), pausaImg))
			{
				paused = true;
				Time.timeScale = 0f;
				Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
			}
		}
		else
		{
			// This box uses Screen.width and Screen.height directly, not the cached x and y.
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty);
			if (GUI.Button(new Rect(x * 0f, 0f, y * 0.15f, y * 0.15f), playImg))
			{
				paused = false;
				Time.timeScale = 1f;
			}
			if (GUI.Button(new Rect(x * 0f, y * 0.4f, y * 0.15f, y * 0.15f), inicio))
			{
				// The scale is set back to 1 here because the menu froze it, and it would stay
				// frozen in the next scene.
				Application.LoadLevel("MenuPrincipal");
				Time.timeScale = 1f;
			}
			if (GUI.Button(new Rect(x * 0f, y * 0.2f, y * 0.15f, y * 0.15f), repetir))
			{
				Application.LoadLevel(Application.loadedLevelName);
				Time.timeScale = 1f;
			}
			// Levels up to 20 go to Niveles and levels up to 40 to NivelesD; all others go to
			// NivelesH.
			if (GUI.Button(new Rect(x * 0f, y * 0.85f, x * 0.15f, x * 0.08f), flecha))
			{
				if (loadedLevel <= 20)
				{
					Application.LoadLevel("Niveles");
				}
				else if (loadedLevel <= 40)
				{
					Application.LoadLevel("NivelesD");
				}
				else
				{
					Application.LoadLevel("NivelesH");
				}
				Time.timeScale = 1f;
			}
			GUI.Box(new Rect(x * 0.8f + y * 0.1f, y * 0.08f, x * 0.1f, y * 0.06f), RuntimeServices.op_Addition("X", monedas));
			GUI.Label(new Rect(x * 0.8f, 0f, y * 0.15f, y * 0.15f), monedasImg);
			GUI.Box(new Rect(x * 0.8f + y * 0.1f, y * 0.28f, x * 0.1f, y * 0.06f), RuntimeServices.op_Addition("X", poderMultiAtaque));
			GUI.Label(new Rect(x * 0.8f, y * 0.2f, y * 0.15f, y * 0.15f), bombas);
			GUI.Box(new Rect(x * 0.8f + y * 0.1f, y * 0.48f, x * 0.1f, y * 0.06f), RuntimeServices.op_Addition("X", poderTiempo));
			GUI.Label(new Rect(x * 0.8f, y * 0.4f, y * 0.15f, y * 0.15f), reloj);
			GUI.Box(new Rect(x * 0.8f + y * 0.1f, y * 0.68f, x * 0.1f, y * 0.06f), RuntimeServices.op_Addition("X", poderPuntos));
			GUI.Label(new Rect(x * 0.8f, y * 0.6f, y * 0.15f, y * 0.15f), masPuntos);
			GUI.Box(new Rect(x * 0.8f + y * 0.1f, y * 0.88f, x * 0.1f, y * 0.06f), RuntimeServices.op_Addition("=", dano));
			GUI.Label(new Rect(x * 0.8f, y * 0.8f, y * 0.15f, y * 0.15f), mano);
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.2f, y * 0.01f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("TU Puntuación:", puntos));
			}
			else
			{
				GUI.Label(new Rect(x * 0.2f, y * 0.01f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("your score:", puntos));
			}
			if (loadedLevel <= 20)
			{
				if (lenguaje == 2)
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("ENEMIGOS RESTANTES: ", Creador.contador1));
				}
				else
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("remaining enemies: ", Creador.contador1));
				}
			}
			if (loadedLevel <= 40 && loadedLevel > 20)
			{
				if (lenguaje == 2)
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("ENEMIGOS RESTANTES: ", Creador2.contador1));
				}
				else
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("remaining enemies: ", Creador2.contador1));
				}
			}
			if (loadedLevel <= 60 && loadedLevel > 40)
			{
				if (lenguaje == 2)
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("ENEMIGOS RESTANTES: ", Creador3.contador1));
				}
				else
				{
					GUI.Label(new Rect(x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("remaining enemies: ", Creador3.contador1));
				}
			}
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.2f, y * 0.13f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("Nivel:", loadedLevel));
				GUI.Label(new Rect(x * 0.2f, y * 0.19f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("ANTERIOR RECORD:", anteriorRecor));
				GUI.Label(new Rect(x * 0.52f, y * 0.01f, y * 0.4f, y * 0.5f), "medalla Actual");
			}
			else
			{
				GUI.Label(new Rect(x * 0.2f, y * 0.13f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("Level:", loadedLevel));
				GUI.Label(new Rect(x * 0.2f, y * 0.19f, x * 0.4f, y * 0.05f), RuntimeServices.op_Addition("previous record:", anteriorRecor));
				GUI.Label(new Rect(x * 0.52f, y * 0.01f, y * 0.4f, y * 0.5f), "current medal");
			}
			// With thresholds in rising order B ≤ P ≤ O ≤ D, exactly one medal image is drawn.
			// Example: B 100, P 200, O 300, D 400 and a record of 250 draw ImgMedallaP. A record
			// below medallaB draws ImgMedallaPerde.
			if (anteriorRecor >= medallaD)
			{
				GUI.Label(new Rect(x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaD);
			}
			if (anteriorRecor >= medallaO && anteriorRecor < medallaD)
			{
				GUI.Label(new Rect(x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaO);
			}
			if (anteriorRecor >= medallaP && anteriorRecor < medallaO)
			{
				GUI.Label(new Rect(x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaP);
			}
			if (anteriorRecor >= medallaB && anteriorRecor < medallaP)
			{
				GUI.Label(new Rect(x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaB);
			}
			if (anteriorRecor < medallaB)
			{
				GUI.Label(new Rect(x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaPerde);
			}
			// A legend with each medal's threshold. Only the top medal's threshold is labelled
			// with "="; the rest use "<=".
			GUI.Box(new Rect(x * 0.3f + y * 0.15f, y * 0.32f, x * 0.15f, y * 0.06f), RuntimeServices.op_Addition("=", medallaD));
			GUI.Label(new Rect(x * 0.3f, y * 0.24f, y * 0.18f, y * 0.18f), ImgMedallaD);
			GUI.Box(new Rect(x * 0.3f + y * 0.15f, y * 0.5f, x * 0.15f, y * 0.06f), RuntimeServices.op_Addition("<=", medallaO));
			GUI.Label(new Rect(x * 0.3f, y * 0.42f, y * 0.18f, y * 0.18f), ImgMedallaO);
			GUI.Box(new Rect(x * 0.3f + y * 0.15f, y * 0.68f, x * 0.15f, y * 0.06f), RuntimeServices.op_Addition("<=", medallaP));
			GUI.Label(new Rect(x * 0.3f, y * 0.6f, y * 0.18f, y * 0.18f), ImgMedallaP);
			GUI.Box(new Rect(x * 0.3f + y * 0.15f, y * 0.86f, x * 0.15f, y * 0.06f), RuntimeServices.op_Addition("<=", medallaB));
			GUI.Label(new Rect(x * 0.3f, y * 0.78f, y * 0.18f, y * 0.18f), ImgMedallaB);
		}
	}
}
