/*
 * A level-select screen for Unity's immediate-mode GUI. Start reads the music volume, the current
 * scene's build index, the screen size and twenty saved level scores from PlayerPrefs into static
 * fields. OnGUI then redraws a back button, a shop button and a grid of twenty level buttons
 * (seven, seven, six). Each button's texture is picked from that level's score band, and a level
 * opens only once the previous level's score reaches its first band. Update copies level 1's score
 * into Puntos.anteriorRecor on every frame.
 */
using UnityEngine;

/// <summary>
/// Holds no saved state of its own: scores come from PlayerPrefs on each Start, and the only things
/// written back are the "M1".."M20" keys.
/// </summary>
public class Niveles : MonoBehaviour {

	/// <summary>
	/// The four textures for the four ascending score bands of a level, medallaB lowest and
	/// medallaD highest; OnGUI shows exactly one of them, or fantasmaB below the first band.
	/// </summary>
	public Texture medallaB;
	public Texture medallaP;
	public Texture medallaO;
	public Texture medallaD;

	/// <summary>
	/// Textures for the shop button (tienda) and the back button (flecha) drawn in the bottom-left
	/// corner.
	/// </summary>
	public Texture tienda;
	public Texture flecha;
	/// <summary>
	/// Screen width and height in pixels, captured once in Start, so any values set in the
	/// inspector are overwritten; every rectangle in OnGUI is a fraction of these two numbers.
	/// </summary>
	public float x;
	public float y;
	/// <summary>
	/// Texture for an unlocked level whose score is still below its first band, which includes a
	/// level never played (score 0).
	/// </summary>
	public Texture fantasmaB;
	/// <summary>
	/// Build index of this scene, read in Start and handed to Tienda.atras when the shop opens.
	/// </summary>
	public int loadedLevel;
	/// <summary>
	/// Padlock texture drawn in place of any level not yet unlocked; clicking it has no effect.
	/// </summary>
	public Texture Candado;


	public string bagBtnName = string.Empty;
	public GUIStyle bagBtn;

	/// <summary>
	/// Saved best score per level, indexes 1 to 20, static so any code can read them while this
	/// scene is loaded; each is refreshed from PlayerPrefs in Start and never written by this
	/// class.
	/// </summary>
	public static int puntNivel1;
	public static int puntNivel2;
	public static int puntNivel3;
	public static int puntNivel4;
	public static int puntNivel5;
	public static int puntNivel6;
	public static int puntNivel7;
	public static int puntNivel8;
	public static int puntNivel9;
	public static int puntNivel10;
	public static int puntNivel11;
	public static int puntNivel12;
	public static int puntNivel13;
	public static int puntNivel14;
	public static int puntNivel15;
	public static int puntNivel16;
	public static int puntNivel17;
	public static int puntNivel18;
	public static int puntNivel19;
	public static int puntNivel20;

	/// <summary>
	/// Runs once, before the first Update and OnGUI of this component, so all fields that OnGUI
	/// reads are filled by then.
	/// </summary>
	void Start () {

		// Sets the volume of the AudioSource on this GameObject (legacy audio shortcut) from the
		// saved "Musica" float; a missing key yields 0, so playback is silent until that value is
		// saved.
		audio.volume = PlayerPrefs.GetFloat("Musica");

		// Kept so the shop can be told which scene to return to.
		loadedLevel = Application.loadedLevel;
		// Read only here, so a later change of window size or orientation does not move the
		// buttons until the scene is loaded again.
		x = Screen.width;
		y= Screen.height;

		// GetInt returns 0 for a key that was never saved, so a fresh install shows level 1 with
		// fantasmaB and levels 2 to 20 locked.
		puntNivel1 = PlayerPrefs.GetInt ("PuntNivel1");
		puntNivel2 = PlayerPrefs.GetInt ("PuntNivel2");
		puntNivel3 = PlayerPrefs.GetInt ("PuntNivel3");
		puntNivel4 = PlayerPrefs.GetInt ("PuntNivel4");
		puntNivel5 = PlayerPrefs.GetInt ("PuntNivel5");
		puntNivel6 = PlayerPrefs.GetInt ("PuntNivel6");
		puntNivel7 = PlayerPrefs.GetInt ("PuntNivel7");
		puntNivel8 = PlayerPrefs.GetInt ("PuntNivel8");
		puntNivel9 = PlayerPrefs.GetInt ("PuntNivel9");
		puntNivel10 = PlayerPrefs.GetInt ("PuntNivel10");
		puntNivel11 = PlayerPrefs.GetInt ("PuntNivel11");
		puntNivel12 = PlayerPrefs.GetInt ("PuntNivel12");
		puntNivel13 = PlayerPrefs.GetInt ("PuntNivel13");
		puntNivel14 = PlayerPrefs.GetInt ("PuntNivel14");
		puntNivel15 = PlayerPrefs.GetInt ("PuntNivel15");
		puntNivel16 = PlayerPrefs.GetInt ("PuntNivel16");
		puntNivel17 = PlayerPrefs.GetInt ("PuntNivel17");
		puntNivel18 = PlayerPrefs.GetInt ("PuntNivel18");
		puntNivel19 = PlayerPrefs.GetInt ("PuntNivel19");
		puntNivel20 = PlayerPrefs.GetInt ("PuntNivel20");
	}

	/// <summary>
	/// Keeps Puntos.anteriorRecor equal to level 1's stored score while this component is active;
	/// any other value written there is replaced on the next frame.
	/// </summary>
	void Update() {
		Puntos.anteriorRecor = puntNivel1;
	}


	/// <summary>
	/// Unity may call OnGUI several times per frame (layout, repaint, input), and every call
	/// re-evaluates all branches from the static scores, so a button's look and lock state always
	/// follow the values read in Start.
	/// </summary>
	void OnGUI () {

		// The back button's width and height both scale with screen width; on an 800x480 screen
		// the rect is (8, 408, 120, 64).
		if(GUI.Button (new Rect (x* 0.01f , y * 0.85f, x * 0.15f, x * 0.08f), flecha) ) {

			// Scene is loaded by name, not build index.
			Application.LoadLevel ("SeleccionNivel");
		}
		// On 800x480 this shop button sits at (160, 374) and is 96 pixels square.
		if(GUI.Button (new Rect (x* 0.2f , y * 0.78f, x * 0.12f, x * 0.12f), tienda) ) {
			Application.LoadLevel ("Tienda");
			// This assignment still runs after the load call returns within the same OnGUI pass,
			// letting the shop know this scene's build index for its return.
			Tienda.atras = loadedLevel;
		}


		//MAQUINA 1
		if (puntNivel1 < 1700) {
			// Level 1 has no unlock condition and is always clickable. Levels 1 to 19 share one
			// band rule: the bands start at 85, 90, 95 and 100 percent of a top score, here 2000
			// giving 1700, 1800 and 1900. Buttons are square (both sides x*0.125), and columns
			// step by x*0.14, leaving a gap of x*0.015.
			if(GUI.Button (new Rect (x * 0.015f  , y * 0.02f , x * 0.125f, x * 0.125f), fantasmaB, "" ) ) {

				// Clicking a level button loads the scene whose build index equals the level
				// number, so level n must be at build index n.
				Application.LoadLevel (1);

			}
		}

		// The five conditions for a level cover every integer without overlap, so exactly one
		// texture is drawn per unlocked level; e.g. a score of 1750 fails <1700 and matches only
		// this band.
		if (puntNivel1 >= 1700 && puntNivel1 < 1800) {
			if(GUI.Button (new Rect (x * 0.015f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaB, "" ) ) {

				Application.LoadLevel (1);

			}
		}


		if (puntNivel1 >= 1800 && puntNivel1 < 1900) {
			if(GUI.Button (new Rect (x * 0.015f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaP , "" ) ) {

				Application.LoadLevel (1);
			}
		}

		if (puntNivel1 >= 1900 && puntNivel1 < 2000) {
			if(GUI.Button (new Rect (x * 0.015f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaO , "" ) ) {

				Application.LoadLevel (1);

			}
		}
		// Top band for level 1: any score of 2000 or more, with no upper bound.
		if (puntNivel1 >= 2000) {
			if(GUI.Button (new Rect (x * 0.015f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaD , "" ) ) {

				Application.LoadLevel (1);
			}
			// Written outside the click test, so the "M1" key is set to 4 on every OnGUI call
			// while the score is in the top band, whether or not the button is pressed.
			PlayerPrefs.SetInt ("M1", 4);
		} 


		//MAQUINA 2
		if (puntNivel1>=1700) {
			
			// Level 2 is unlocked only when level 1's score is at least 1700, the start of level
			// 1's lowest medal band; otherwise the padlock is drawn at the same rect. That rule
			// holds for every later level against its predecessor.
			if (puntNivel2 < 2125) {
				// Second column: x*0.015 + x*0.14 = x*0.155; on an 800-pixel-wide screen the
				// button starts at 124 and is 100 pixels wide.
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.02f , x * 0.125f, x * 0.125f), fantasmaB , "" ) ) {

					Application.LoadLevel (2);
				}
			}
			
			// Level 2 bands are 85/90/95/100 percent of 2500, giving steps of 125: 2125, 2250,
			// 2375, 2500.
			if (puntNivel2 >= 2125 && puntNivel2 < 2250) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaB, "" ) ) {

					Application.LoadLevel (2);

				}
			}
			
			
			if (puntNivel2 >= 2250 && puntNivel2 < 2375) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaP, "" ) ) {

					Application.LoadLevel (2);
				}
			}
			
			if (puntNivel2 >= 2375 && puntNivel2 < 2500) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaO, "" ) ) {

					Application.LoadLevel (2);

				}
			}

			if (puntNivel2 >= 2500) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.02f , x * 0.125f, x * 0.125f), medallaD, "" ) ) {

					Application.LoadLevel (2);
				}
				// Like every "M" key write below, set each time the top band is drawn; the key
				// number matches the level.
				PlayerPrefs.SetInt ("M2", 4);
			} 
		}
		else if (GUI.Button (new Rect (x * 0.155f , y * 0.02f , x * 0.125f , x * 0.125f), Candado, "" )) {
		}

		//MAQUINA 3
		if (puntNivel2>=2125) {
			
			// Level 3 needs level 2 at 2125 or more; its own bands come from a top of 3000 (2550,
			// 2700, 2850, 3000).
			if (puntNivel3 < 2550) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.02f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {

					Application.LoadLevel (3);
				}
			}
			
			if (puntNivel3 >= 2550 && puntNivel3 < 2700) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.02f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {

					Application.LoadLevel (3);

				}
			}
			

			 // Example: a score of 2760 is not below 2550 and not below 2700, so only this band
			 // matches and medallaP is drawn; being at least 2550 it also unlocks level 4.
			 if (puntNivel3 >= 2700 && puntNivel3 < 2850) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.02f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {

					Application.LoadLevel (3);
				}
			}
			
			if (puntNivel3 >= 2850 && puntNivel3 < 3000) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.02f , x * 0.125f , x * 0.125f), medallaO, "" ) ) {

					Application.LoadLevel (3);

				}
			}
			
			if (puntNivel3 >= 3000) {
				if(GUI.Button (new Rect (x * 0.295f, y * 0.02f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {

					Application.LoadLevel (3);
				}
				PlayerPrefs.SetInt ("M3", 4);
			}
			
		}
		else if (GUI.Button (new Rect (x * 0.295f , y * 0.02f , x * 0.125f , x * 0.125f), Candado, ""  )) {
		}

		//MAQUINA 4
		if (puntNivel3 >= 2550) {	
			
			// Level 4 bands use a top of 3500, in steps of 175.
			if (puntNivel4 < 2975) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (4);
				}
			}
			
			if (puntNivel4 >= 2975 && puntNivel4 < 3150) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (4);
					
				}
			}
			
			
			if (puntNivel4 >= 3150 && puntNivel4 < 3325) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (4);
				}
			}
			
			if (puntNivel4 >= 3325 && puntNivel4 < 3500) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (4);
					
				}
			}
			
			if (puntNivel4 >= 3500) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (4);
				}
				PlayerPrefs.SetInt ("M4", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.435f , y * 0.02f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 5
		if (puntNivel4 >= 2975) {	
			
			// Level 5 uses the same 2975 to 3500 bands as level 4, and its own unlock tests level
			// 4 against 2975.
			if (puntNivel5 < 2975) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (5);
				}
			}
			
			
			if (puntNivel5 >= 2975 && puntNivel5 < 3150) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (5);
					
				}
			}
			
			
			if (puntNivel5 >= 3150 && puntNivel5 < 3325) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (5);
				}
			}
			
			if (puntNivel5 >= 3325 && puntNivel5 < 3500) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (5);
					
				}
			}
			
			if (puntNivel5 >= 3500) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (5);
				}
				PlayerPrefs.SetInt ("M5", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.575f , y * 0.02f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 6
		if (puntNivel5 >= 2975) {	
			
			// Level 6 bands use a top of 4500 (3825, 4050, 4275, 4500); it opens when level 5
			// reaches 2975.
			if (puntNivel6 < 3825) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {
					
					Application.LoadLevel (6);
				}
			}
			
			if (puntNivel6 >= 3825 && puntNivel6 < 4050) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (6);
					
				}
			}
			
			
			if (puntNivel6 >= 4050 && puntNivel6 < 4275) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {
					
					Application.LoadLevel (6);
				}
			}
			
			if (puntNivel6 >= 4275 && puntNivel6 < 4500) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), medallaO, "" ) ) {
					
					Application.LoadLevel (6);
					
				}
			}
			
			if (puntNivel6 >= 4500) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (6);
				}
				PlayerPrefs.SetInt ("M6", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.715f , y * 0.02f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 7
		if (puntNivel6 >= 3825) {	
			
			
			// Level 7 is the last button of the first row (x*0.855 to x*0.98); bands use a top of
			// 5500.
			if (puntNivel7 < 4675) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {
					
					Application.LoadLevel (7);
				}
			}
			
			if (puntNivel7 >= 4675 && puntNivel7 < 4950) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {
					
					Application.LoadLevel (7);
					
				}
			}
			
			
			if (puntNivel7 >= 4950 && puntNivel7 < 5225) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {
					
					Application.LoadLevel (7);
				}
			}
			
			if (puntNivel7 >= 5225 && puntNivel7 < 5500) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (7);
					
				}
			}
			
			if (puntNivel7 >= 5500) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (7);
				}
				PlayerPrefs.SetInt ("M7", 4);
			} 
		}
		else if (GUI.Button (new Rect (x * 0.855f , y * 0.02f , x * 0.125f , x * 0.125f), Candado, "" )) {}

//MAQUINA 8
		if (puntNivel7 >= 4675) {	
			
			
			// Second row starts here; its top edge is y*0.04 + x*0.125, so it sits one button
			// height plus a margin below the first row.
			if (puntNivel8 < 5525) {
				// On 800x480 the first row spans 9.6 to 109.6 and this row starts at 19.2 + 100 =
				// 119.2, leaving a 9.6-pixel gap; bands for level 8 use a top of 6500.
				if(GUI.Button (new Rect (x * 0.015f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {
					
					Application.LoadLevel (8);
				}
			}
			
			if (puntNivel8 >= 5525 && puntNivel8 < 5850) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {
					
					Application.LoadLevel (8);
					
				}
			}
			
			
			if (puntNivel8 >= 5850 && puntNivel8 < 6175) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {
					
					Application.LoadLevel (8);
				}
			}
			
			if (puntNivel8 >= 6175 && puntNivel8 < 6500) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO, "" ) ) {
					
					Application.LoadLevel (8);
					
				}
			}
			
			if (puntNivel8 >= 6500) {
				if(GUI.Button (new Rect (x * 0.015f, y * 0.04f + x*0.125f  , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (8);
				}
				PlayerPrefs.SetInt ("M8", 4);
			} 
		}
		else if (GUI.Button (new Rect (x * 0.015f, y * 0.04f + x*0.125f  , x * 0.125f , x * 0.125f), Candado  , "" )) {}

//MAQUINA 9
		if (puntNivel8 >= 5525) {	
			
			
			// Level 9 repeats level 8's 5525 to 6500 bands and opens when level 8 reaches 5525.
			if (puntNivel9 < 5525) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {
					
					Application.LoadLevel (9);
				}
			}
			
			if (puntNivel9 >= 5525 && puntNivel9 < 5850) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {
					
					Application.LoadLevel (9);
					
				}
			}
			
			
			if (puntNivel9 >= 5850 && puntNivel9 < 6175) {
				if(GUI.Button (new Rect (x * 0.155f  , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {
					
					Application.LoadLevel (9);
				}
			}
			
			if (puntNivel9 >= 6175 && puntNivel9 < 6500) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO, "" ) ) {
					
					Application.LoadLevel (9);
					
				}
			}
			
			if (puntNivel9 >= 6500) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (9);
				}
				PlayerPrefs.SetInt ("M9", 4);
			} 
		}
		else if (GUI.Button (new Rect (x * 0.155f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), Candado , "" )) {}

//MAQUINA 10
		if (puntNivel9 >= 5525) {	
			
			
			// Level 10 bands use a top of 8000, in steps of 400; it opens when level 9 reaches
			// 5525.
			if (puntNivel10 < 6800) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB, "" ) ) {
					
					Application.LoadLevel (10);
				}
			}
			
			if (puntNivel10 >= 6800 && puntNivel10 < 7200) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {
					
					Application.LoadLevel (10);
					
				}
			}
			
			
			if (puntNivel10 >= 7200 && puntNivel10 < 7600) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP, "" ) ) {
					
					Application.LoadLevel (10);
				}
			}
			
			if (puntNivel10 >= 7600 && puntNivel10 < 8000) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO, "" ) ) {
					
					Application.LoadLevel (10);
					
				}
			}
			
			if (puntNivel10 >= 8000) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (10);
				}
				PlayerPrefs.SetInt ("M10", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.295f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), Candado, "" )) {}



		//MAQUINA 11
		if (puntNivel10 >= 6800) {	
			
			// Level 11 bands use a top of 9500 (8075, 8550, 9025, 9500); it opens when level 10
			// reaches 6800.
			if (puntNivel11 < 8075) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (11);
				}
			}
			
			if (puntNivel11 >= 8075 && puntNivel11 < 8550) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (11);
					
				}
			}
			
			
			if (puntNivel11 >= 8550 && puntNivel11 < 9025) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (11);
				}
			}
			
			if (puntNivel11 >= 9025 && puntNivel11 < 9500) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (11);
					
				}
			}
			
			if (puntNivel11 >= 9500) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaD, "" ) ) {
					
					Application.LoadLevel (11);
				}
				PlayerPrefs.SetInt ("M11", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.435f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 12
		if (puntNivel11 >= 8075) {	
			
			
			// Level 12 bands use a top of 11000 (9350, 9900, 10450, 11000); it opens when level 11
			// reaches 8075.
			if (puntNivel12 < 9350) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (12);
				}
			}
			
			if (puntNivel12 >= 9350 && puntNivel12 < 9900) {
				if(GUI.Button (new Rect (x * 0.575f  , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB, "" ) ) {
					
					Application.LoadLevel (12);
					
				}
			}
			
			
			if (puntNivel12 >= 9900 && puntNivel12 < 10450) {
				if(GUI.Button (new Rect (x * 0.575f  , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (12);
				}
			}
			
			if (puntNivel12 >= 10450 && puntNivel12 < 11000) {
				if(GUI.Button (new Rect (x * 0.575f  , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (12);
					
				}
			}
			
			if (puntNivel12 >= 11000) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (12);
				}
				PlayerPrefs.SetInt ("M12", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.575f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 13
		if (puntNivel12 >= 9350) {	
			
			
			// Level 13 reuses level 11's 8075 to 9500 bands, lower than level 12's, while its
			// unlock still requires level 12 at 9350.
			if (puntNivel13 < 8075) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (13);
				}
			}
			
			if (puntNivel13 >= 8075 && puntNivel13 < 8550) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (13);
					
				}
			}
			
			
			if (puntNivel13 >= 8550 && puntNivel13 < 9025) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (13);
				}
			}
			
			if (puntNivel13 >= 9025 && puntNivel13 < 9500) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (13);
					
				}
			}
			
			if (puntNivel13 >= 9500) {
				if(GUI.Button (new Rect (x * 0.715f, y * 0.04f + x*0.125f  , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (13);
				}
				PlayerPrefs.SetInt ("M13", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.715f, y * 0.04f + x*0.125f , x * 0.125f, x * 0.125f), Candado , "" )) {}


		//MAQUINA 14
		if (puntNivel13 >= 8075) {	
			
			
			// Level 14, the last of the second row, uses the same 8075 to 9500 bands and opens
			// when level 13 reaches 8075.
			if (puntNivel14 < 8075) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (14);
				}
			}
			
			if (puntNivel14 >= 8075 && puntNivel14 < 8550) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (14);
					
				}
			}
			
			
			if (puntNivel14 >= 8550 && puntNivel14 < 9025) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (14);
				}
			}
			
			if (puntNivel14 >= 9025 && puntNivel14 < 9500) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (14);
					
				}
			}
			
			if (puntNivel14 >= 9500) {
				if(GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (14);
				}
				PlayerPrefs.SetInt ("M14", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.855f , y * 0.04f + x*0.125f , x * 0.125f , x * 0.125f), Candado , "" )) {}
		

		//MAQUINA 15
		if (puntNivel14 >= 8075) {	
			
			
			// Third row: top edge y*0.06 + x*0.25, two button heights plus margins below the first
			// row. Levels 15 and 16 keep the 8075 to 9500 bands.
			if (puntNivel15 < 8075) {
				// On 800x480 this row starts at 28.8 + 200 = 228.8, again 9.6 pixels below the
				// second row's bottom at 219.2.
				if(GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (15);
				}
			}
			
			if (puntNivel15 >= 8075 && puntNivel15 < 8550) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (15);
					
				}
			}
			
			
			if (puntNivel15 >= 8550 && puntNivel15 < 9025) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (15);
				}
			}
			
			if (puntNivel15 >= 9025 && puntNivel15 < 9500) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (15);
					
				}
			}
			
			if (puntNivel15 >= 9500) {
				if(GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (15);
				}
				PlayerPrefs.SetInt ("M15", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.015f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 16
		if (puntNivel15 >= 8075) {	
			
			
			// Level 16 opens when level 15 reaches 8075.
			if (puntNivel16 < 8075) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (16);
				}
			}
			
			if (puntNivel16 >= 8075 && puntNivel16 < 8550) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (16);
					
				}
			}
			
			
			if (puntNivel16 >= 8550 && puntNivel16 < 9025) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (16);
				}
			}
			
			if (puntNivel16 >= 9025 && puntNivel16 < 9500) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (16);
					
				}
			}
			
			if (puntNivel16 >= 9500) {
				if(GUI.Button (new Rect (x * 0.155f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (16);
				}
				PlayerPrefs.SetInt ("M16", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.155f, y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 17
		if (puntNivel16 >= 8075) {	
			
			
			// Level 17 uses the 6800 to 8000 bands of level 10 and opens when level 16 reaches
			// 8075.
			if (puntNivel17 < 6800) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (17);
				}
			}
			
			if (puntNivel17 >= 6800 && puntNivel17 < 7200) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (17);
					
				}
			}
			
			
			if (puntNivel17 >= 7200 && puntNivel17 < 7600) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (17);
				}
			}
			
			if (puntNivel17 >= 7600 && puntNivel17 < 8000) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (17);
					
				}
			}
			
			if (puntNivel17 >= 8000) {
				if(GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (17);
				}
				PlayerPrefs.SetInt ("M17", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.295f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado , "" )) {}



		//MAQUINA 18
		if (puntNivel17 >= 6800) {	
			
			
			// Level 18 bands use a top of 12000 (10200, 10800, 11400, 12000); it opens when level
			// 17 reaches 6800.
			if (puntNivel18 < 10200) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (18);
				}
			}

			if (puntNivel18 >= 10200 && puntNivel18 < 10800) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (18);
					
				}
			}
			
			
			if (puntNivel18 >= 10800 && puntNivel18 < 11400) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (18);
				}
			}
			
			if (puntNivel18 >= 11400 && puntNivel18 < 12000) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (18);
					
				}
			}
			
			if (puntNivel18 >= 12000) {
				if(GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (18);
				}
				PlayerPrefs.SetInt ("M18", 4);
			} 
		}
		else if (GUI.Button (new Rect (x * 0.435f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado , "" )) {}


		//MAQUINA 19
		if (puntNivel18 >= 10200) {	
			
			
			// Level 19 repeats level 18's bands and opens when level 18 reaches 10200.
			if (puntNivel19 < 10200) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (19);
				}
			}
			
			if (puntNivel19 >= 10200 && puntNivel19 < 10800) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (19);
					
				}
			}
			
			
			if (puntNivel19 >= 10800 && puntNivel19 < 11400) {
				if(GUI.Button (new Rect (x * 0.575f  , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (19);
				}
			}
			
			if (puntNivel19 >= 11400 && puntNivel19 < 12000) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (19);
					
				}
			}
			
			if (puntNivel19 >= 12000) {
				if(GUI.Button (new Rect (x * 0.575f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (19);
				}
				PlayerPrefs.SetInt ("M19", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.575f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado , "" )) {}

		//MAQUINA 20
		if (puntNivel19 >= 10200) {	
			
			
			// Level 20 is the last button and does not follow the 85 percent rule: its lowest band
			// starts at 10000, while the upper bands (10800, 11400, 12000) match levels 18 and 19.
			// No level depends on its score.
			if (puntNivel20 < 10000) {
				if(GUI.Button (new Rect (x*0.715f, y*0.06f + x*0.25f , x * 0.125f , x * 0.125f), fantasmaB , "" ) ) {
					
					Application.LoadLevel (20);
				}
			}
			
			if (puntNivel20 >= 10000 && puntNivel20 < 10800) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaB , "" ) ) {
					
					Application.LoadLevel (20);
					
				}
			}
			
			
			if (puntNivel20 >= 10800 && puntNivel20 < 11400) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaP , "" ) ) {
					
					Application.LoadLevel (20);
				}
			}
			
			if (puntNivel20 >= 11400 && puntNivel20 < 12000) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaO , "" ) ) {
					
					Application.LoadLevel (20);
					
				}
			}
			
			if (puntNivel20 >= 12000) {
				if(GUI.Button (new Rect (x * 0.715f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), medallaD , "" ) ) {
					
					Application.LoadLevel (20);
				}
				// The last "M" key write; the row ends at the sixth column (x*0.715), so the third
				// row has six buttons.
				PlayerPrefs.SetInt ("M20", 4);
			}
		} 
		else if (GUI.Button (new Rect (x * 0.715f , y * 0.06f + x * 0.25f , x * 0.125f , x * 0.125f), Candado, "" )) {}








	}

}
