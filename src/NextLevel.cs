/*
 * Draws the results screen shown after a level, using only Unity's immediate-mode GUI. Static
 * fields carry values across scene loads: the finished level number, the scene name to load next,
 * one medal rank for each level group, and the wave and score of the infinite mode. Start reads
 * the language and music volume and caches the screen size. Each OnGUI call then draws the top
 * buttons, the group's medal image, and either the infinite-mode tally (level 61) or the normal
 * score panel with a next or retry button. The value of loadedLevel decides every branch: up to
 * 20, 21–40, 41–60, or exactly 61.
 */
using System;
using UnityEngine;

[Serializable]
public class NextLevel : MonoBehaviour
{
	[NonSerialized]
	public static int loadedLevel;

	[NonSerialized]
	public static string nextLevel;

	public Texture play;

	public Texture fantasmaB;

	public Texture fantasmaN;

	public Texture fantasmaA;

	public Texture fantasmaF;

	public Texture dragonR;

	public Texture dragonN;

	public Texture dragonA;

	public Texture dragonV;

	public Texture dragonH;

	public Texture hidraR;

	public Texture hidraA;

	public Texture hidraV;

	public Texture hidraN;

	public Texture moneda;

	public GUISkin customSkin;

	public Texture medallaB;

	public Texture medallaP;

	public Texture medallaO;

	public Texture medallaDi;

	public Texture medallaBD;

	public Texture medallaPD;

	public Texture medallaOD;

	public Texture medallaDiD;

	public Texture medallaBH;

	public Texture medallaPH;

	public Texture medallaOH;

	public Texture medallaDiH;

	public Texture fantasma;

	public Texture dragon;

	public Texture hidra;

	public Texture repetir;

	public Texture infinito;

	/// <summary>
	/// Overwritten from PlayerPrefs on every OnGUI call in the level-61 branch and shown as the
	/// record, so any value set in the Inspector is replaced.
	/// </summary>
	public int mejorPmedalla15;

	/// <summary>
	/// Screen size captured once in Start. Every rect is a fraction of these two values, so the
	/// layout follows the size the screen had when the scene began.
	/// </summary>
	public float x;

	public float y;

	public Texture tienda;

	public Texture inicio;

	public Texture flecha;

	[NonSerialized]
	public static int medalla = 5;

	[NonSerialized]
	public static int medallaD = 5;

	[NonSerialized]
	public static int medallaH = 5;

	[NonSerialized]
	public static int oleada;

	[NonSerialized]
	public static int puntosInf;

	/// <summary>
	/// These kill and coin counters are refilled from PlayerPrefs on every GUI call while
	/// loadedLevel is 61, and are otherwise left unused.
	/// </summary>
	public int histFantasmaBI;

	public int histFantasmaNI;

	public int histFantasmaAI;

	public int histFantasmaFI;

	public int histDragonRI;

	public int histDragonNI;

	public int histDragonAI;

	public int histDragonVI;

	public int histDragonHI;

	public int histHidraRI;

	public int histHidraVI;

	public int histHidraAI;

	public int histHidraNI;

	public int histMonedaI;

	/// <summary>
	/// A value of 2 selects the Spanish strings; every other value, including the 0 that GetInt
	/// returns for a missing key, selects English.
	/// </summary>
	public int lenguaje;

	public NextLevel()
	{
	}

	public virtual void Start()
	{
		lenguaje = PlayerPrefs.GetInt("Lenguaje");
		// Sets the volume of the AudioSource on this object from the stored "Musica" value;
		// GetFloat returns 0 when that key is absent.
		audio.volume = PlayerPrefs.GetFloat("Musica");
		x = Screen.width;
		y = Screen.height;
		// A level can end with the time power still at half speed; the results run at full speed.
		Time.timeScale = 1;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		// These buttons use y for both width and height so they stay square. On a 1920×1080 screen
		// the shop button sits at (1209.6, 10.8) and is 162×162.
		if (GUI.Button(new Rect(x * 0.630000f, y * 0.010000f, y * 0.150000f, y * 0.150000f), tienda))
		{
			Application.LoadLevel("Tienda");
			// Tienda.atras is static, so it keeps loadedLevel through the scene change.
			Tienda.atras = loadedLevel;
		}
		if (GUI.Button(new Rect(x * 0.750000f, y * 0.010000f, y * 0.150000f, y * 0.150000f), inicio))
		{
			Application.LoadLevel("MenuPrincipal");
		}
		if (GUI.Button(new Rect(x * 0.500000f, y * 0.010000f, y * 0.150000f, y * 0.150000f), repetir))
		{
			// The int overload loads by build index, so a level's number must equal its scene's
			// build index for retry to reload the same level.
			Application.LoadLevel(loadedLevel);
			Time.timeScale = 1;
		}
		// The arrow is 0.15y wide by 0.08y high. It opens the selection scene for loadedLevel's
		// group; for level 61 it loads NivelInf.
		if (GUI.Button(new Rect(x * 0.900000f, y * 0.010000f, y * 0.150000f, y * 0.080000f), flecha))
		{
			if (loadedLevel <= 20)
			{
				Application.LoadLevel("Niveles");
			}
			else
			{
				if (loadedLevel <= 40)
				{
					Application.LoadLevel("NivelesD");
				}
				else
				{
					if (loadedLevel <= 60)
					{
						Application.LoadLevel("NivelesH");
					}
					else
					{
						if (loadedLevel == 61)
						{
							Application.LoadLevel("NivelInf");
						}
					}
				}
			}
		}
		// All three groups draw into the same rect, which is x-based on both sides. With x = 1920
		// the image is 960×960 at height 0.1y.
		if (loadedLevel <= 20)
		{
			if (medalla == 0)
			{
				GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), fantasma);
			}
			if (medalla == 1)
			{
				GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaB);
			}
			if (medalla == 2)
			{
				GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaP);
			}
			if (medalla == 3)
			{
				GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaO);
			}
			if (medalla == 4)
			{
				GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaDi);
			}
		}
		else
		{
			if (loadedLevel <= 40)
			{
				if (medallaD == 0)
				{
					GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), dragon);
				}
				if (medallaD == 1)
				{
					GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaBD);
				}
				if (medallaD == 2)
				{
					GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaPD);
				}
				if (medallaD == 3)
				{
					GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaOD);
				}
				if (medallaD == 4)
				{
					GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaDiD);
				}
			}
			else
			{
				if (loadedLevel <= 60)
				{
					if (medallaH == 0)
					{
						GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), hidra);
					}
					if (medallaH == 1)
					{
						GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaBH);
					}
					if (medallaH == 2)
					{
						GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaPH);
					}
					if (medallaH == 3)
					{
						GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaOH);
					}
					if (medallaH == 4)
					{
						GUI.Label(new Rect(x * 0.000000f, y * 0.100000f, x * 0.500000f, x * 0.500000f), medallaDiH);
					}
				}
			}
		}
		// Infinite mode keeps its own layout and skips the normal score panel and its next/retry
		// logic entirely.
		if (loadedLevel == 61)
		{
			// These PlayerPrefs reads run on every OnGUI call, which Unity makes several times per
			// frame, so the shown values follow stored changes without any reload.
			mejorPmedalla15 = PlayerPrefs.GetInt("MejorPmedalla15");
			histFantasmaBI = PlayerPrefs.GetInt("HistFantasmaBI");
			histFantasmaNI = PlayerPrefs.GetInt("HistFantasmaNI");
			histFantasmaAI = PlayerPrefs.GetInt("HistFantasmaAI");
			histFantasmaFI = PlayerPrefs.GetInt("HistFantasmaFI");
			histDragonRI = PlayerPrefs.GetInt("HistDragonRI");
			histDragonNI = PlayerPrefs.GetInt("HistDragonNI");
			histDragonAI = PlayerPrefs.GetInt("HistDragonAI");
			histDragonVI = PlayerPrefs.GetInt("HistDragonVI");
			histDragonHI = PlayerPrefs.GetInt("HistDragonHI");
			histHidraRI = PlayerPrefs.GetInt("HistHidraRI");
			histHidraVI = PlayerPrefs.GetInt("HistHidraVI");
			histHidraAI = PlayerPrefs.GetInt("HistHidraAI");
			histHidraNI = PlayerPrefs.GetInt("HistHidraNI");
			histMonedaI = PlayerPrefs.GetInt("HistMonedaI");
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.010000f, y * 0.010000f, x * 0.600000f, y * 0.200000f), "LLegaste a la oleada: " + oleada);
				GUI.Label(new Rect(x * 0.010000f, y * 0.070000f, x * 0.600000f, y * 0.200000f), "Monedas ganadas en la partida");
			}
			else
			{
				GUI.Label(new Rect(x * 0.010000f, y * 0.010000f, x * 0.600000f, y * 0.200000f), "you arrive at the waves: " + oleada);
				GUI.Label(new Rect(x * 0.010000f, y * 0.070000f, x * 0.600000f, y * 0.200000f), "coins earned in the game");
			}
			GUI.Label(new Rect(x * 0.060000f, y * 0.100000f, y * 0.250000f, y * 0.250000f), moneda);
			// Shifted right by 0.2y so the count starts where the 0.25y coin icon mostly ends.
			GUI.Label(new Rect(x * 0.060000f + y * 0.200000f, y * 0.280000f, x * 0.400000f, y * 0.200000f), "X" + histMonedaI);
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.010000f, y * 0.350000f, x * 0.600000f, y * 0.200000f), "Monstruos muertos en esta partida");
			}
			else
			{
				GUI.Label(new Rect(x * 0.010000f, y * 0.350000f, x * 0.600000f, y * 0.200000f), "Monsters killed in the game");
			}
			// Monsters sit in a grid with columns at 0.01, 0.17, 0.33 and 0.49 of x and rows at
			// 0.42, 0.62 and 0.80 of y. Each count box starts 0.1y right of its icon's column. The
			// icon is drawn afterwards and is 0.2y wide, so it covers the left half of its box.
			GUI.Box(new Rect(x * 0.010000f + y * 0.100000f, y * 0.500000f, x * 0.100000f, y * 0.060000f), "X" + histFantasmaBI);
			GUI.Label(new Rect(x * 0.010000f, y * 0.420000f, y * 0.200000f, y * 0.200000f), fantasmaB);
			GUI.Box(new Rect(x * 0.170000f + y * 0.100000f, y * 0.500000f, x * 0.100000f, y * 0.060000f), "X" + histFantasmaNI);
			GUI.Label(new Rect(x * 0.170000f, y * 0.420000f, y * 0.200000f, y * 0.200000f), fantasmaN);
			GUI.Box(new Rect(x * 0.330000f + y * 0.100000f, y * 0.500000f, x * 0.100000f, y * 0.060000f), "X" + histFantasmaAI);
			GUI.Label(new Rect(x * 0.330000f, y * 0.420000f, y * 0.200000f, y * 0.200000f), fantasmaA);
			GUI.Box(new Rect(x * 0.490000f + y * 0.100000f, y * 0.500000f, x * 0.100000f, y * 0.060000f), "X" + histFantasmaFI);
			GUI.Label(new Rect(x * 0.490000f, y * 0.420000f, y * 0.200000f, y * 0.200000f), fantasmaF);
			GUI.Box(new Rect(x * 0.010000f + y * 0.100000f, y * 0.700000f, x * 0.100000f, y * 0.060000f), "X" + histDragonRI);
			GUI.Label(new Rect(x * 0.010000f, y * 0.620000f, y * 0.200000f, y * 0.200000f), dragonR);
			GUI.Box(new Rect(x * 0.170000f + y * 0.100000f, y * 0.700000f, x * 0.100000f, y * 0.060000f), "X" + histDragonNI);
			GUI.Label(new Rect(x * 0.170000f, y * 0.620000f, y * 0.200000f, y * 0.200000f), dragonN);
			// In this row the third column shows the V dragon and the fourth the A dragon, which
			// is the reverse of the field order.
			GUI.Box(new Rect(x * 0.330000f + y * 0.100000f, y * 0.700000f, x * 0.100000f, y * 0.060000f), "X" + histDragonVI);
			GUI.Label(new Rect(x * 0.330000f, y * 0.620000f, y * 0.200000f, y * 0.200000f), dragonV);
			GUI.Box(new Rect(x * 0.490000f + y * 0.100000f, y * 0.700000f, x * 0.100000f, y * 0.060000f), "X" + histDragonAI);
			GUI.Label(new Rect(x * 0.490000f, y * 0.620000f, y * 0.200000f, y * 0.200000f), dragonA);
			GUI.Box(new Rect(x * 0.010000f + y * 0.100000f, y * 0.880000f, x * 0.100000f, y * 0.060000f), "X" + histHidraRI);
			GUI.Label(new Rect(x * 0.010000f, y * 0.800000f, y * 0.200000f, y * 0.200000f), hidraR);
			GUI.Box(new Rect(x * 0.170000f + y * 0.100000f, y * 0.880000f, x * 0.100000f, y * 0.060000f), "X" + histHidraVI);
			GUI.Label(new Rect(x * 0.170000f, y * 0.800000f, y * 0.200000f, y * 0.200000f), hidraV);
			GUI.Box(new Rect(x * 0.330000f + y * 0.100000f, y * 0.880000f, x * 0.100000f, y * 0.060000f), "X" + histHidraAI);
			GUI.Label(new Rect(x * 0.330000f, y * 0.800000f, y * 0.200000f, y * 0.200000f), hidraA);
			GUI.Box(new Rect(x * 0.490000f + y * 0.100000f, y * 0.880000f, x * 0.100000f, y * 0.060000f), "X" + histHidraNI);
			GUI.Label(new Rect(x * 0.490000f, y * 0.800000f, y * 0.200000f, y * 0.200000f), hidraN);
			// The H dragon gets a fifth column at 0.65x, and only on the bottom row.
			GUI.Box(new Rect(x * 0.650000f + y * 0.100000f, y * 0.880000f, x * 0.100000f, y * 0.060000f), "X" + histDragonHI);
			GUI.Label(new Rect(x * 0.650000f, y * 0.800000f, y * 0.200000f, y * 0.200000f), dragonH);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.680000f, y * 0.200000f, x * 0.320000f, y * 0.500000f), "Estadisticas");
				GUI.Label(new Rect(x * 0.710000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "Tu puntuaciÓn es de : ");
			}
			else
			{
				GUI.Box(new Rect(x * 0.680000f, y * 0.200000f, x * 0.320000f, y * 0.500000f), "statistics");
				GUI.Label(new Rect(x * 0.710000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "your score is: ");
			}
			// The current run's score goes under the heading and the stored best goes under the
			// record label below it.
			GUI.Label(new Rect(x * 0.800000f, y * 0.320000f, x * 0.400000f, y * 0.050000f), puntosInf.ToString());
			if (lenguaje == 2)
			{
				GUI.Label(new Rect(x * 0.710000f, y * 0.380000f, x * 0.300000f, y * 0.050000f), "Tu recor es de: ");
			}
			else
			{
				GUI.Label(new Rect(x * 0.710000f, y * 0.380000f, x * 0.300000f, y * 0.050000f), "your record is: ");
			}
			GUI.Label(new Rect(x * 0.800000f, y * 0.430000f, x * 0.400000f, y * 0.050000f), mejorPmedalla15.ToString());
			// This button reloads the infinite scene by name rather than through loadedLevel.
			if (GUI.Button(new Rect(x * 0.700000f, y * 0.500000f, x * 0.300000f, y * 0.200000f), infinito))
			{
				Application.LoadLevel("NivelInf");
				Time.timeScale = 1;
			}
		}
		// Every level other than 61 takes this branch, including values above 61.
		if (loadedLevel != 61)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.500000f, y * 0.200000f, x * 0.500000f, x * 0.500000f), "Estadisticas");
			}
			else
			{
				GUI.Box(new Rect(x * 0.500000f, y * 0.200000f, x * 0.500000f, x * 0.500000f), "statistics");
			}
			// The last level of each group reads its score from PuntosEn.punt; every other level
			// reads Puntos.puntos.
			if (loadedLevel == 20 || loadedLevel == 40 || loadedLevel == 60)
			{
				if (lenguaje == 2)
				{
					GUI.Label(new Rect(x * 0.610000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "Tu puntuaciÓn es de :");
				}
				else
				{
					GUI.Label(new Rect(x * 0.610000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "your score is :");
				}
				GUI.Label(new Rect(x * 0.700000f, y * 0.320000f, x * 0.400000f, y * 0.100000f), PuntosEn.punt.ToString());
			}
			else
			{
				if (lenguaje == 2)
				{
					GUI.Label(new Rect(x * 0.610000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "Tu puntuaciÓn es de : ");
				}
				else
				{
					GUI.Label(new Rect(x * 0.610000f, y * 0.270000f, x * 0.300000f, y * 0.050000f), "your score is : ");
				}
				GUI.Label(new Rect(x * 0.700000f, y * 0.320000f, x * 0.400000f, y * 0.100000f), Puntos.puntos.ToString());
			}
			// Each group repeats the same pattern. A rank of 0 offers retry of the same build
			// index, and any other rank offers play into nextLevel. Both buttons share one rect,
			// so only one exists per frame.
			if (loadedLevel <= 20)
			{
				if (medalla == 0)
				{
					if (lenguaje == 2)
					{
						GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "No superado");
					}
					else
					{
						GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Not accomplished");
					}
					if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), repetir))
					{
						Application.LoadLevel(loadedLevel);
						Time.timeScale = 1;
					}
				}
				else
				{
					if (lenguaje == 2)
					{
						GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Siguiente");
					}
					else
					{
						GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "next");
					}
					if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), play))
					{
						// Time.timeScale is static and survives the scene change, so setting it
						// after the load call still reaches the next level.
						Application.LoadLevel(nextLevel);
						Time.timeScale = 1;
					}
				}
			}
			else
			{
				if (loadedLevel <= 40)
				{
					if (medallaD == 0)
					{
						if (lenguaje == 2)
						{
							GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "No superado");
						}
						else
						{
							GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Not accomplished");
						}
						if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), repetir))
						{
							Application.LoadLevel(loadedLevel);
							Time.timeScale = 1;
						}
					}
					else
					{
						if (lenguaje == 2)
						{
							GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Siguiente");
						}
						else
						{
							GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "next");
						}
						if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), play))
						{
							Application.LoadLevel(nextLevel);
							Time.timeScale = 1;
						}
					}
				}
				else
				{
					if (loadedLevel <= 60)
					{
						if (medallaH == 0)
						{
							if (lenguaje == 2)
							{
								GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "No superado");
							}
							else
							{
								GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Not accomplished");
							}
							if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), repetir))
							{
								Application.LoadLevel(loadedLevel);
								Time.timeScale = 1;
							}
						}
						else
						{
							if (lenguaje == 2)
							{
								GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "Siguiente");
							}
							else
							{
								GUI.Label(new Rect(x * 0.670000f, y * 0.410000f, x * 0.300000f, y * 0.050000f), "next");
							}
							if (GUI.Button(new Rect(x * 0.645000f, y * 0.470000f, x * 0.180000f, x * 0.180000f), play))
							{
								Application.LoadLevel(nextLevel);
								Time.timeScale = 1;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Empty, with nothing in this class calling it.
	/// </summary>
	public virtual void Main()
	{
	}
}
