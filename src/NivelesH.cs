/*
 * Draws a level-select screen for levels 41 to 60 using Unity's immediate-mode GUI, plus a back
 * button to the SeleccionNivel scene and a shop button to the Tienda scene. Start reads the music
 * volume, the current scene index, the screen size and one saved score per level from PlayerPrefs.
 * OnGUI then rebuilds every button from those cached values on each GUI event, so Start must have
 * run first. Each level button's texture depends on which score band its saved value falls in. A
 * level is clickable only once the previous level's score reaches that previous level's lowest
 * medal threshold; until then a padlock button that does nothing is drawn. Reaching a level's top
 * band also stores 4 under the key M plus the level number.
 */
using System;
using UnityEngine;

/// <summary>
/// Start writes the volume of this object's AudioSource through the audio shortcut, so the object
/// it is attached to needs one.
/// </summary>
[Serializable]
public class NivelesH : MonoBehaviour
{
	/// <summary>
	/// Textures for the four medal bands, shown in the order BH, PH, OH, DH as a level's score
	/// climbs. DH is the top band, the one that also writes the level's M key.
	/// </summary>
	public Texture medallaBH;
	public Texture medallaPH;
	public Texture medallaOH;
	public Texture medallaDH;
	/// <summary>
	/// Icon for the shop button, which loads the Tienda scene.
	/// </summary>
	public Texture tienda;
	/// <summary>
	/// Icon for the back button, which loads the SeleccionNivel scene.
	/// </summary>
	public Texture flecha;
	/// <summary>
	/// Screen width and height in pixels, captured once in Start. Every Rect in OnGUI is built from
	/// fractions of these values, so a change of resolution after Start is not picked up.
	/// </summary>
	public float x;
	public float y;
	/// <summary>
	/// Texture for an open level whose score is still below its first medal threshold. This
	/// includes a level never played, since its score reads as 0.
	/// </summary>
	public Texture hidra;
	/// <summary>
	/// Padlock texture for a level whose predecessor has not yet reached its first threshold. Its
	/// button's click branch is empty.
	/// </summary>
	public Texture Candado;
	public string bagBtnName = string.Empty;
	public GUIStyle bagBtn;
	/// <summary>
	/// Build index of this scene, copied into Tienda.atras when the shop button is clicked.
	/// </summary>
	public int loadedLevel;
	/// <summary>
	/// Saved score for each level from 41 to 60, one static per level, loaded in Start from the key
	/// PuntNivel plus the same number. Because these are static, they outlive this component and
	/// can be read by any other script. OnGUI only reads them and never writes them back to
	/// PlayerPrefs.
	/// </summary>
	[NonSerialized]
	public static int puntNivel41;
	[NonSerialized]
	public static int puntNivel42;
	[NonSerialized]
	public static int puntNivel43;
	[NonSerialized]
	public static int puntNivel44;
	[NonSerialized]
	public static int puntNivel45;
	[NonSerialized]
	public static int puntNivel46;
	[NonSerialized]
	public static int puntNivel47;
	[NonSerialized]
	public static int puntNivel48;
	[NonSerialized]
	public static int puntNivel49;
	[NonSerialized]
	public static int puntNivel50;
	[NonSerialized]
	public static int puntNivel51;
	[NonSerialized]
	public static int puntNivel52;
	[NonSerialized]
	public static int puntNivel53;
	[NonSerialized]
	public static int puntNivel54;
	[NonSerialized]
	public static int puntNivel55;
	[NonSerialized]
	public static int puntNivel56;
	[NonSerialized]
	public static int puntNivel57;
	[NonSerialized]
	public static int puntNivel58;
	[NonSerialized]
	public static int puntNivel59;
	[NonSerialized]
	public static int puntNivel60;

	/// <summary>
	/// Runs once before the first OnGUI and fills every cached value that OnGUI depends on: volume,
	/// scene index, screen size and the twenty scores.
	/// </summary>
	public virtual void Start()
	{
		// PlayerPrefs.GetFloat returns 0 for a missing key, so with no saved Musica value the
		// music starts silent.
		base.audio.volume = PlayerPrefs.GetFloat("Musica");
		// Application.loadedLevel is the build index of the active scene, kept here for the shop
		// button.
		this.loadedLevel = Application.loadedLevel;
		this.x = Screen.width;
		this.y = Screen.height;
		// Missing keys read as 0, so on a fresh save level 41 shows the hidra texture and levels
		// 42 to 60 all show the padlock. Scores are read only here, so a score saved while this
		// scene stays loaded is not shown until Start runs again.
		NivelesH.puntNivel41 = PlayerPrefs.GetInt("PuntNivel41");
		NivelesH.puntNivel42 = PlayerPrefs.GetInt("PuntNivel42");
		NivelesH.puntNivel43 = PlayerPrefs.GetInt("PuntNivel43");
		NivelesH.puntNivel44 = PlayerPrefs.GetInt("PuntNivel44");
		NivelesH.puntNivel45 = PlayerPrefs.GetInt("PuntNivel45");
		NivelesH.puntNivel46 = PlayerPrefs.GetInt("PuntNivel46");
		NivelesH.puntNivel47 = PlayerPrefs.GetInt("PuntNivel47");
		NivelesH.puntNivel48 = PlayerPrefs.GetInt("PuntNivel48");
		NivelesH.puntNivel49 = PlayerPrefs.GetInt("PuntNivel49");
		NivelesH.puntNivel50 = PlayerPrefs.GetInt("PuntNivel50");
		NivelesH.puntNivel51 = PlayerPrefs.GetInt("PuntNivel51");
		NivelesH.puntNivel52 = PlayerPrefs.GetInt("PuntNivel52");
		NivelesH.puntNivel53 = PlayerPrefs.GetInt("PuntNivel53");
		NivelesH.puntNivel54 = PlayerPrefs.GetInt("PuntNivel54");
		NivelesH.puntNivel55 = PlayerPrefs.GetInt("PuntNivel55");
		NivelesH.puntNivel56 = PlayerPrefs.GetInt("PuntNivel56");
		NivelesH.puntNivel57 = PlayerPrefs.GetInt("PuntNivel57");
		NivelesH.puntNivel58 = PlayerPrefs.GetInt("PuntNivel58");
		NivelesH.puntNivel59 = PlayerPrefs.GetInt("PuntNivel59");
		NivelesH.puntNivel60 = PlayerPrefs.GetInt("PuntNivel60");
	}

	/// <summary>
	/// Unity calls this several times per frame, once per GUI event. GUI.Button returns true only
	/// for the event that completes a click, so only the clicked button's branch loads a scene.
	/// Level buttons fill three rows of square cells, each 0.125 of the screen width on a side,
	/// with left edges at 0.015 of the width plus 0.14 per column. On an 800 by 480 screen that
	/// gives 100-pixel cells with left edges at x = 12, 124, 236 and so on.
	/// </summary>
	public virtual void OnGUI()
	{
		// Back button at the bottom left. Its height is 0.08 of the width rather than of the
		// height, so the button keeps the same aspect ratio on any screen.
		if (GUI.Button(new Rect(this.x * 0.01f, this.y * 0.85f, this.x * 0.15f, 0.08f * this.x), this.flecha))
		{
			Application.LoadLevel("SeleccionNivel");
		}
		// Shop button at 0.2 of the width and 0.78 of the height, made square from the width: 96
		// by 96 pixels on an 800-pixel-wide screen.
		if (GUI.Button(new Rect(this.x * 0.2f, this.y * 0.78f, this.x * 0.12f, 0.12f * this.x), this.tienda))
		{
			Application.LoadLevel("Tienda");
			// Runs after LoadLevel returns and stores this scene's build index in Tienda's static
			// field atras.
			Tienda.atras = this.loadedLevel;
		}
		// Level 41 has no unlock condition, so it is always clickable. Its five range tests are
		// exclusive and together cover every value, so exactly one of the five buttons is drawn.
		// Below 16405 it shows hidra; 16405, 17370, 18335 and 19300 are the lower bounds of BH,
		// PH, OH and DH, each band 965 wide. These thresholds are 85, 90, 95 and 100 percent of
		// 19300, a pattern every level except 60 follows.
		if (NivelesH.puntNivel41 < 16405 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
		{
			Application.LoadLevel(41);
		}
		if (NivelesH.puntNivel41 >= 16405 && NivelesH.puntNivel41 < 17370 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
		{
			Application.LoadLevel(41);
		}
		if (NivelesH.puntNivel41 >= 17370 && NivelesH.puntNivel41 < 18335 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
		{
			Application.LoadLevel(41);
		}
		if (NivelesH.puntNivel41 >= 18335 && NivelesH.puntNivel41 < 19300 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
		{
			Application.LoadLevel(41);
		}
		// Top band: the DH button is drawn, and separately the M41 flag is written whether or not
		// the button is clicked.
		if (NivelesH.puntNivel41 >= 19300)
		{
			if (GUI.Button(new Rect(this.x * 0.015f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
			{
				Application.LoadLevel(41);
			}
			// Stores 4 under M41 on every GUI event while the score stays at or above 19300.
			// Nothing on this screen sets a lower value or removes the key.
			PlayerPrefs.SetInt("M41", 4);
		}
		// Level 42 opens when level 41 reaches 16405, the same value that moves level 41 off the
		// hidra texture. So a level shows its first medal at exactly the moment the next level
		// opens. Otherwise the else branch draws the padlock in the same Rect and ignores its
		// click.
		if (NivelesH.puntNivel41 >= 16405)
		{
			// Level 42's own bands start at 20485 and rise in steps of 1205 up to 24100.
			if (NivelesH.puntNivel42 < 20485 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(42);
			}
			if (NivelesH.puntNivel42 >= 20485 && NivelesH.puntNivel42 < 21690 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(42);
			}
			if (NivelesH.puntNivel42 >= 21690 && NivelesH.puntNivel42 < 22895 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(42);
			}
			if (NivelesH.puntNivel42 >= 22895 && NivelesH.puntNivel42 < 24100 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(42);
			}
			// At 24100 or more the DH button is drawn and M42 is set to 4 on each pass, as for
			// level 41.
			if (NivelesH.puntNivel42 >= 24100)
			{
				if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(42);
				}
				PlayerPrefs.SetInt("M42", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 43 opens once level 42 reaches 20485. Its bands are 24565, 26010, 27455 and 28900,
		// a step of 1445.
		if (NivelesH.puntNivel42 >= 20485)
		{
			if (NivelesH.puntNivel43 < 24565 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(43);
			}
			if (NivelesH.puntNivel43 >= 24565 && NivelesH.puntNivel43 < 26010 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(43);
			}
			if (NivelesH.puntNivel43 >= 26010 && NivelesH.puntNivel43 < 27455 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(43);
			}
			if (NivelesH.puntNivel43 >= 27455 && NivelesH.puntNivel43 < 28900 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(43);
			}
			if (NivelesH.puntNivel43 >= 28900)
			{
				if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(43);
				}
				PlayerPrefs.SetInt("M43", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 44 opens when level 43 reaches 24565. Its bands rise in steps of 1685 from 28645
		// to 33700.
		if (NivelesH.puntNivel43 >= 24565)
		{
			if (NivelesH.puntNivel44 < 28645 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(44);
			}
			if (NivelesH.puntNivel44 >= 28645 && NivelesH.puntNivel44 < 30330 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(44);
			}
			if (NivelesH.puntNivel44 >= 30330 && NivelesH.puntNivel44 < 32015 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(44);
			}
			if (NivelesH.puntNivel44 >= 32015 && NivelesH.puntNivel44 < 33700 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(44);
			}
			if (NivelesH.puntNivel44 >= 33700)
			{
				if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(44);
				}
				PlayerPrefs.SetInt("M44", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 45 opens when level 44 reaches 28645, yet its own thresholds start lower, at
		// 21335, with a step of 1255. The thresholds do not grow steadily from level to level,
		// because each unlock test compares one level's score only with that same level's first
		// threshold.
		if (NivelesH.puntNivel44 >= 28645)
		{
			if (NivelesH.puntNivel45 < 21335 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(45);
			}
			if (NivelesH.puntNivel45 >= 21335 && NivelesH.puntNivel45 < 22590 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(45);
			}
			if (NivelesH.puntNivel45 >= 22590 && NivelesH.puntNivel45 < 23845 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(45);
			}
			if (NivelesH.puntNivel45 >= 23845 && NivelesH.puntNivel45 < 25100 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(45);
			}
			if (NivelesH.puntNivel45 >= 25100)
			{
				if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(45);
				}
				PlayerPrefs.SetInt("M45", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 46 opens when level 45 reaches 21335. Its bands are 26265, 27810, 29355 and 30900,
		// a step of 1545.
		if (NivelesH.puntNivel45 >= 21335)
		{
			if (NivelesH.puntNivel46 < 26265 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(46);
			}
			if (NivelesH.puntNivel46 >= 26265 && NivelesH.puntNivel46 < 27810 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(46);
			}
			if (NivelesH.puntNivel46 >= 27810 && NivelesH.puntNivel46 < 29355 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(46);
			}
			if (NivelesH.puntNivel46 >= 29355 && NivelesH.puntNivel46 < 30900 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(46);
			}
			if (NivelesH.puntNivel46 >= 30900)
			{
				if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(46);
				}
				PlayerPrefs.SetInt("M46", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 47 takes the seventh and last column of row 1, at 0.855 of the width, so its right
		// edge lands at 0.98 of the width. It opens when level 46 reaches 26265.
		if (NivelesH.puntNivel46 >= 26265)
		{
			if (NivelesH.puntNivel47 < 31195 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(47);
			}
			if (NivelesH.puntNivel47 >= 31195 && NivelesH.puntNivel47 < 33030 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(47);
			}
			if (NivelesH.puntNivel47 >= 33030 && NivelesH.puntNivel47 < 34865 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(47);
			}
			if (NivelesH.puntNivel47 >= 34865 && NivelesH.puntNivel47 < 36700 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(47);
			}
			if (NivelesH.puntNivel47 >= 36700)
			{
				if (GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(47);
				}
				PlayerPrefs.SetInt("M47", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.855f, this.y * 0.02f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 48 starts row 2. The row's top is 0.04 of the height plus one cell height (0.125
		// of the width), so the rows do not overlap whatever the aspect ratio. On 800 by 480 that
		// is 19.2 + 100 = 119.2 pixels. Level 48 opens when level 47 reaches 31195.
		if (NivelesH.puntNivel47 >= 31195)
		{
			if (NivelesH.puntNivel48 < 36125 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(48);
			}
			if (NivelesH.puntNivel48 >= 36125 && NivelesH.puntNivel48 < 38250 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(48);
			}
			if (NivelesH.puntNivel48 >= 38250 && NivelesH.puntNivel48 < 40375 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(48);
			}
			if (NivelesH.puntNivel48 >= 40375 && NivelesH.puntNivel48 < 42500 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(48);
			}
			if (NivelesH.puntNivel48 >= 42500)
			{
				if (GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(48);
				}
				PlayerPrefs.SetInt("M48", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.015f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 49 opens when level 48 reaches 36125. Its own first threshold drops back to 29240,
		// with a step of 1720.
		if (NivelesH.puntNivel48 >= 36125)
		{
			if (NivelesH.puntNivel49 < 29240 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(49);
			}
			if (NivelesH.puntNivel49 >= 29240 && NivelesH.puntNivel49 < 30960 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(49);
			}
			if (NivelesH.puntNivel49 >= 30960 && NivelesH.puntNivel49 < 32680 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(49);
			}
			if (NivelesH.puntNivel49 >= 32680 && NivelesH.puntNivel49 < 34400 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(49);
			}
			if (NivelesH.puntNivel49 >= 34400)
			{
				if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(49);
				}
				PlayerPrefs.SetInt("M49", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 50 opens when level 49 reaches 29240. Its bands rise in steps of 2060 from 35020
		// to 41200.
		if (NivelesH.puntNivel49 >= 29240)
		{
			if (NivelesH.puntNivel50 < 35020 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(50);
			}
			if (NivelesH.puntNivel50 >= 35020 && NivelesH.puntNivel50 < 37080 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(50);
			}
			if (NivelesH.puntNivel50 >= 37080 && NivelesH.puntNivel50 < 39140 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(50);
			}
			if (NivelesH.puntNivel50 >= 39140 && NivelesH.puntNivel50 < 41200 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(50);
			}
			if (NivelesH.puntNivel50 >= 41200)
			{
				if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(50);
				}
				PlayerPrefs.SetInt("M50", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 51 opens when level 50 reaches 35020. Its bands rise in steps of 2400 from 40800
		// to 48000.
		if (NivelesH.puntNivel50 >= 35020)
		{
			if (NivelesH.puntNivel51 < 40800 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(51);
			}
			if (NivelesH.puntNivel51 >= 40800 && NivelesH.puntNivel51 < 43200 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(51);
			}
			if (NivelesH.puntNivel51 >= 43200 && NivelesH.puntNivel51 < 45600 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(51);
			}
			if (NivelesH.puntNivel51 >= 45600 && NivelesH.puntNivel51 < 48000 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(51);
			}
			if (NivelesH.puntNivel51 >= 48000)
			{
				if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(51);
				}
				PlayerPrefs.SetInt("M51", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 52 opens when level 51 reaches 40800. Its bands run from 46580 to 54800 in steps
		// of 2740.
		if (NivelesH.puntNivel51 >= 40800)
		{
			if (NivelesH.puntNivel52 < 46580 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(52);
			}
			if (NivelesH.puntNivel52 >= 46580 && NivelesH.puntNivel52 < 49320 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(52);
			}
			if (NivelesH.puntNivel52 >= 49320 && NivelesH.puntNivel52 < 52060 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(52);
			}
			if (NivelesH.puntNivel52 >= 52060 && NivelesH.puntNivel52 < 54800 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(52);
			}
			if (NivelesH.puntNivel52 >= 54800)
			{
				if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(52);
				}
				PlayerPrefs.SetInt("M52", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 53 opens when level 52 reaches 46580. Its first threshold falls to 41395, with a
		// step of 2435.
		if (NivelesH.puntNivel52 >= 46580)
		{
			if (NivelesH.puntNivel53 < 41395 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(53);
			}
			if (NivelesH.puntNivel53 >= 41395 && NivelesH.puntNivel53 < 43830 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(53);
			}
			if (NivelesH.puntNivel53 >= 43830 && NivelesH.puntNivel53 < 46265 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(53);
			}
			if (NivelesH.puntNivel53 >= 46265 && NivelesH.puntNivel53 < 48700 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(53);
			}
			if (NivelesH.puntNivel53 >= 48700)
			{
				if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(53);
				}
				PlayerPrefs.SetInt("M53", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 54 is the last cell of row 2. It opens when level 53 reaches 41395, and its bands
		// run from 48450 to 57000 in steps of 2850.
		if (NivelesH.puntNivel53 >= 41395)
		{
			if (NivelesH.puntNivel54 < 48450 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(54);
			}
			if (NivelesH.puntNivel54 >= 48450 && NivelesH.puntNivel54 < 51300 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(54);
			}
			if (NivelesH.puntNivel54 >= 51300 && NivelesH.puntNivel54 < 54150 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(54);
			}
			if (NivelesH.puntNivel54 >= 54150 && NivelesH.puntNivel54 < 57000 && GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(54);
			}
			if (NivelesH.puntNivel54 >= 57000)
			{
				if (GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(54);
				}
				PlayerPrefs.SetInt("M54", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.855f, this.y * 0.04f + this.x * 0.125f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 55 starts row 3, whose top is 0.06 of the height plus two cell heights (0.25 of
		// the width). On 800 by 480 that is 28.8 + 200 = 228.8 pixels. Level 55 opens when level
		// 54 reaches 48450.
		if (NivelesH.puntNivel54 >= 48450)
		{
			// Level 55's bands run from 55505 to 65300 in steps of 3265.
			if (NivelesH.puntNivel55 < 55505 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(55);
			}
			if (NivelesH.puntNivel55 >= 55505 && NivelesH.puntNivel55 < 58770 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(55);
			}
			if (NivelesH.puntNivel55 >= 58770 && NivelesH.puntNivel55 < 62035 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(55);
			}
			if (NivelesH.puntNivel55 >= 62035 && NivelesH.puntNivel55 < 65300 && GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(55);
			}
			if (NivelesH.puntNivel55 >= 65300)
			{
				if (GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(55);
				}
				PlayerPrefs.SetInt("M55", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.015f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 56 opens when level 55 reaches 55505. Its bands run from 62560 to 73600 in steps
		// of 3680, the highest thresholds on this screen.
		if (NivelesH.puntNivel55 >= 55505)
		{
			if (NivelesH.puntNivel56 < 62560 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(56);
			}
			if (NivelesH.puntNivel56 >= 62560 && NivelesH.puntNivel56 < 66240 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(56);
			}
			if (NivelesH.puntNivel56 >= 66240 && NivelesH.puntNivel56 < 69920 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(56);
			}
			if (NivelesH.puntNivel56 >= 69920 && NivelesH.puntNivel56 < 73600 && GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(56);
			}
			if (NivelesH.puntNivel56 >= 73600)
			{
				if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(56);
				}
				PlayerPrefs.SetInt("M56", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.155f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 57 opens when level 56 reaches 62560, yet its own bands fall to 28050 through
		// 33000, with a step of 1650.
		if (NivelesH.puntNivel56 >= 62560)
		{
			if (NivelesH.puntNivel57 < 28050 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(57);
			}
			if (NivelesH.puntNivel57 >= 28050 && NivelesH.puntNivel57 < 29700 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(57);
			}
			if (NivelesH.puntNivel57 >= 29700 && NivelesH.puntNivel57 < 31350 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(57);
			}
			if (NivelesH.puntNivel57 >= 31350 && NivelesH.puntNivel57 < 33000 && GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(57);
			}
			if (NivelesH.puntNivel57 >= 33000)
			{
				if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(57);
				}
				PlayerPrefs.SetInt("M57", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.295f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 58 opens when level 57 reaches 28050. Its bands run from 39950 to 47000 in steps
		// of 2350.
		if (NivelesH.puntNivel57 >= 28050)
		{
			if (NivelesH.puntNivel58 < 39950 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(58);
			}
			if (NivelesH.puntNivel58 >= 39950 && NivelesH.puntNivel58 < 42300 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(58);
			}
			if (NivelesH.puntNivel58 >= 42300 && NivelesH.puntNivel58 < 44650 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(58);
			}
			if (NivelesH.puntNivel58 >= 44650 && NivelesH.puntNivel58 < 47000 && GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(58);
			}
			if (NivelesH.puntNivel58 >= 47000)
			{
				if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(58);
				}
				PlayerPrefs.SetInt("M58", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.435f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 59 opens when level 58 reaches 39950. Its bands run from 47600 to 56000 in steps
		// of 2800.
		if (NivelesH.puntNivel58 >= 39950)
		{
			if (NivelesH.puntNivel59 < 47600 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(59);
			}
			if (NivelesH.puntNivel59 >= 47600 && NivelesH.puntNivel59 < 50400 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(59);
			}
			if (NivelesH.puntNivel59 >= 50400 && NivelesH.puntNivel59 < 53200 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(59);
			}
			if (NivelesH.puntNivel59 >= 53200 && NivelesH.puntNivel59 < 56000 && GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(59);
			}
			if (NivelesH.puntNivel59 >= 56000)
			{
				if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(59);
				}
				PlayerPrefs.SetInt("M59", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.575f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
		// Level 60 is the sixth cell of row 3 and the last button; row 3 has no seventh cell. It
		// opens when level 59 reaches 47600.
		if (NivelesH.puntNivel59 >= 47600)
		{
			// Level 60 does not follow the 85, 90, 95 and 100 percent pattern. It shows hidra
			// below 10000 and BH from 10000 (about 83 percent of 12000), then PH at 10800, OH at
			// 11400 and DH at 12000. Its BH band is therefore 800 wide and the next two are 600
			// each.
			if (NivelesH.puntNivel60 < 10000 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.hidra, string.Empty))
			{
				Application.LoadLevel(60);
			}
			if (NivelesH.puntNivel60 >= 10000 && NivelesH.puntNivel60 < 10800 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaBH, string.Empty))
			{
				Application.LoadLevel(60);
			}
			if (NivelesH.puntNivel60 >= 10800 && NivelesH.puntNivel60 < 11400 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaPH, string.Empty))
			{
				Application.LoadLevel(60);
			}
			if (NivelesH.puntNivel60 >= 11400 && NivelesH.puntNivel60 < 12000 && GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaOH, string.Empty))
			{
				Application.LoadLevel(60);
			}
			if (NivelesH.puntNivel60 >= 12000)
			{
				if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.medallaDH, string.Empty))
				{
					Application.LoadLevel(60);
				}
				// Writes 4 to M60 on each GUI event while the score is at least 12000. No other
				// test here reads puntNivel60, so this score opens nothing on this screen.
				PlayerPrefs.SetInt("M60", 4);
			}
		}
		else if (GUI.Button(new Rect(this.x * 0.715f, this.y * 0.06f + this.x * 0.25f, this.x * 0.125f, 0.125f * this.x), this.Candado, string.Empty))
		{
		}
	}

	public virtual void Main()
	{
	}
}
