/*
 * Shows a two-page tally of creatures and coins. Start reads every count, plus the language code
 * and music volume, from PlayerPrefs and caches the screen size. OnGUI then redraws the page
 * chosen by posicion, putting an "X" count box next to each creature texture. It also draws a back
 * arrow to the main menu and left and right arrows that flip between the pages. Counts are read
 * only in Start, so values saved to PlayerPrefs later appear only after the scene loads again.
 */
using UnityEngine;

public class Historial : MonoBehaviour {

	/// <summary>
	/// Button and frame images: flecha is the return button, izquierda and derecha are the page
	/// arrows, and margen is drawn as a strip on both side edges.
	/// </summary>
	public Texture flecha;
	public Texture izquierda;
	public Texture derecha;
	public Texture margen;
	public Texture fondo;
	public Texture moneda;
	/// <summary>
	/// Creature textures; each one is drawn at the same spot on both pages, so only the count next
	/// to it changes when the page flips.
	/// </summary>
	public Texture fantasmaB;
	public Texture fantasmaN;
	public Texture fantasmaA;
	public Texture fantasmaF;
	public Texture fantasmaEn;
	public Texture dragonR;
	public Texture dragonN;
	public Texture dragonA;
	public Texture dragonV;
	public Texture dragonH;
	public Texture dragonEn;
	public Texture hidraR;
	public Texture hidraA;
	public Texture hidraV;
	public Texture hidraN;
	public Texture hidraEn;

	/// <summary>
	/// Each count is read in Start from the PlayerPrefs key with the same name and a capital H, and
	/// these feed page 1.
	/// </summary>
	public int histFantasmaB;
	public int histFantasmaN;
	public int histFantasmaA;
	public int histFantasmaF;
	public int histFantasmaEn;
	public int histDragonR;
	public int histDragonN;
	public int histDragonA;
	public int histDragonV;
	public int histDragonH;
	public int histDragonEn;
	public int histHidraR;
	public int histHidraV;
	public int histHidraA;
	public int histHidraN;
	public int histHidraEn;

	/// <summary>
	/// These feed page 2 for every creature except the F ghost: its page-2 box reads histFantasmaF,
	/// and its page-1 box reads histFantasmaFEsc.
	/// </summary>
	public int histFantasmaBEsc;
	public int histFantasmaNEsc;
	public int histFantasmaAEsc;
	public int histFantasmaFEsc;
	public int histFantasmaEnEsc;
	public int histDragonREsc;
	public int histDragonNEsc;
	public int histDragonAEsc;
	public int histDragonVEsc;
	public int histDragonHEsc;
	public int histDragonEnEsc;
	public int histHidraREsc;
	public int histHidraVEsc;
	public int histHidraAEsc;
	public int histHidraNEsc;
	public int histHidraEnEsc;

	/// <summary>
	/// Coin totals: histMoneda is shown on page 1 and histMonedaEsc on page 2.
	/// </summary>
	public int histMoneda;
	public int histMonedaEsc;
	
	/// <summary>
	/// Current page, 1 or 2; Start sets 1, and both arrow buttons keep it inside that range.
	/// </summary>
	public int posicion;
	/// <summary>
	/// Screen width and height in pixels, cached once in Start; every rect in OnGUI scales from
	/// them, so a resize after Start keeps the old layout.
	/// </summary>
	public float x;
	public float y;

	/// <summary>
	/// Applied at the start of every OnGUI pass, so every Box, Label and Button on this screen uses
	/// this skin.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// Language code; 2 selects the Spanish captions, and any other value selects English,
	/// including 0 from a missing key.
	/// </summary>
	public int lenguaje;

	// Use this for initialization
	void Start () {
		// GetInt and GetFloat return 0 for a missing key, so on a first run every count shows X0
		// and the music volume is 0.
		lenguaje = PlayerPrefs.GetInt("Lenguaje");
		audio.volume = PlayerPrefs.GetFloat("Musica");
		posicion = 1;
		histFantasmaB = PlayerPrefs.GetInt("HistFantasmaB");
		histFantasmaN = PlayerPrefs.GetInt("HistFantasmaN");
		histFantasmaA = PlayerPrefs.GetInt("HistFantasmaA");
		histFantasmaF = PlayerPrefs.GetInt("HistFantasmaF");
		histFantasmaEn = PlayerPrefs.GetInt("HistFantasmaEn");

		histDragonR = PlayerPrefs.GetInt("HistDragonR");
		histDragonN = PlayerPrefs.GetInt("HistDragonN");
		histDragonA = PlayerPrefs.GetInt("HistDragonA");
		histDragonV = PlayerPrefs.GetInt("HistDragonV");
		histDragonH = PlayerPrefs.GetInt("HistDragonH");
		histDragonEn = PlayerPrefs.GetInt("HistDragonEn");

		histHidraR = PlayerPrefs.GetInt("HistHidraR");
		histHidraV = PlayerPrefs.GetInt("HistHidraV");
		histHidraA = PlayerPrefs.GetInt("HistHidraA");
		histHidraN = PlayerPrefs.GetInt("HistHidraN");
		histHidraEn = PlayerPrefs.GetInt("HistHidraEn");

		histMoneda = PlayerPrefs.GetInt("HistMoneda");

		histFantasmaBEsc = PlayerPrefs.GetInt("HistFantasmaBEsc");
		histFantasmaNEsc = PlayerPrefs.GetInt("HistFantasmaNEsc");
		histFantasmaAEsc = PlayerPrefs.GetInt("HistFantasmaAEsc");
		histFantasmaFEsc = PlayerPrefs.GetInt("HistFantasmaFEsc");
		histFantasmaEnEsc = PlayerPrefs.GetInt("HistFantasmaEnEsc");

		histDragonREsc = PlayerPrefs.GetInt("HistDragonREsc");
		histDragonNEsc = PlayerPrefs.GetInt("HistDragonNEsc");
		histDragonAEsc = PlayerPrefs.GetInt("HistDragonAEsc");
		histDragonVEsc = PlayerPrefs.GetInt("HistDragonVEsc");
		histDragonHEsc = PlayerPrefs.GetInt("HistDragonHEsc");
		histDragonEnEsc = PlayerPrefs.GetInt("HistDragonEnEsc");

		histHidraREsc = PlayerPrefs.GetInt("HistHidraREsc");
		histHidraVEsc = PlayerPrefs.GetInt("HistHidraVEsc");
		histHidraAEsc = PlayerPrefs.GetInt("HistHidraAEsc");
		histHidraNEsc = PlayerPrefs.GetInt("HistHidraNEsc");
		histHidraEnEsc = PlayerPrefs.GetInt("HistHidraEnEsc");
		histMonedaEsc = PlayerPrefs.GetInt("HistMonedaEsc");
		// Cached here rather than read in OnGUI; until Start runs, both are 0.
		x = Screen.width;
		y = Screen.height;


	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event. It rebuilds the whole
	/// screen from fields and handles button clicks in the same pass. Left edges use fractions of
	/// x, while sizes and the count-box offsets use fractions of y, so the layout shifts with
	/// aspect ratio. At 1920x1080 the first ghost icon is a 324 px square at x 96, and its box
	/// starts at 96 + 0.22 × 1080 ≈ 334, y 108.
	/// </summary>
	void OnGUI(){
		GUI.skin = customSkin;
		// Each strip starts 0.1y above the screen and is 2y tall, so it always spans the full
		// height; the right strip starts at 0.98x and mostly runs past the edge.
		GUI.Label(new Rect(0,-y*0.1f,x*0.5f, y*2), margen);
		GUI.Label(new Rect(x*0.98f,-y*0.1f ,x*0.5f , y*2), margen);
		// Page 1: each count Box is drawn before its icon Label, so where they overlap the icon is
		// drawn on top.
		if(posicion==1){
			if(lenguaje==2)
				GUI.Box (new Rect(x*0.35f,y*0.02f,x*0.2f,y*0.05f),"Capturados");
			else
				GUI.Box (new Rect(x*0.35f,y*0.02f,x*0.2f,y*0.05f),"captured");
			GUI.Box (new Rect(x*0.05f+y*0.22f,y*0.1f,x*0.1f,y*0.06f),"X" + histFantasmaB);
			GUI.Label (new Rect (x*0.05f,y*0.02f,y*0.3f,y*0.3f),fantasmaB);
			GUI.Box (new Rect(x*0.27f+y*0.24f,y*0.17f,x*0.1f,y*0.06f),"X" + histFantasmaN);
			GUI.Label (new Rect (x*0.27f,y*0.09f,y*0.3f,y*0.3f),fantasmaN);
			GUI.Box (new Rect(x*0.49f+y*0.21f,y*0.15f,x*0.1f,y*0.06f),"X" + histFantasmaA);
			GUI.Label (new Rect (x*0.49f,y*0.02f,y*0.3f,y*0.3f),fantasmaA);
			GUI.Box (new Rect(x*0.71f+y*0.21f,y*0.1f,x*0.1f,y*0.06f),"X" + histFantasmaFEsc);
			GUI.Label (new Rect (x*0.71f,y*0.02f,y*0.3f,y*0.3f),fantasmaF);
			
			// Dragon row; the third slot holds dragonV and the fourth dragonA, and page 2 keeps
			// the same order.
			GUI.Box (new Rect(x*0.03f+y*0.22f,y*0.32f,x*0.1f,y*0.06f), "X" + histDragonR);
			GUI.Label (new Rect (x*0.03f,y*0.24f,y*0.3f,y*0.3f),dragonR);
			GUI.Box (new Rect(x*0.25f+y*0.2f,y*0.34f,x*0.1f,y*0.06f), "X" + histDragonN);
			GUI.Label (new Rect (x*0.25f,y*0.24f,y*0.3f,y*0.3f),dragonN);
			GUI.Box (new Rect(x*0.47f+y*0.2f,y*0.3f,x*0.1f,y*0.06f), "X" + histDragonV);
			GUI.Label (new Rect (x*0.47f,y*0.2f,y*0.3f,y*0.3f),dragonV);
			GUI.Box (new Rect(x*0.69f+y*0.2f,y*0.3f,x*0.1f,y*0.06f),"X" + histDragonA);
			GUI.Label (new Rect (x*0.69f,y*0.2f,y*0.3f,y*0.3f),dragonA);
			
			// Hydra row; its fifth slot is dragonH, slightly smaller at 0.25y.
			GUI.Box (new Rect(x*0.03f+y*0.14f,y*0.6f,x*0.1f,y*0.06f), "X" + histHidraR);
			GUI.Label (new Rect (x*0.03f,y*0.52f,y*0.3f,y*0.3f),hidraR);
			GUI.Box (new Rect(x*0.2f+y*0.14f,y*0.58f,x*0.1f,y*0.06f),"X" + histHidraV);
			GUI.Label (new Rect (x*0.2f,y*0.52f,y*0.28f,y*0.3f),hidraV);
			GUI.Box (new Rect(x*0.38f+y*0.14f,y*0.52f,x*0.1f,y*0.06f), "X" + histHidraA);
			GUI.Label (new Rect (x*0.38f,y*0.42f,y*0.28f,y*0.3f),hidraA);
			GUI.Box (new Rect(x*0.52f+y*0.2f,y*0.52f,x*0.1f,y*0.06f),"X" + histHidraN);
			GUI.Label (new Rect (x*0.52f,y*0.46f,y*0.28f,y*0.3f),hidraN);
			GUI.Box (new Rect(x*0.72f+y*0.14f,y*0.5f,x*0.1f,y*0.06f),"X" + histDragonH);
			GUI.Label (new Rect (x*0.72f,y*0.44f,y*0.25f,y*0.25f),dragonH);
			
			GUI.Box (new Rect(x*0.3f+y*0.14f,y*0.79f,x*0.1f,y*0.06f), "X" + histHidraEn);
			GUI.Label (new Rect (x*0.3f,y*0.69f,y*0.28f,y*0.3f),hidraEn);
			GUI.Box (new Rect(x*0.09f+y*0.22f,y*0.85f,x*0.1f,y*0.06f),"X" + histDragonEn);
			GUI.Label (new Rect (x*0.09f,y*0.75f,y*0.3f,y*0.3f),dragonEn);
			GUI.Box (new Rect(x*0.47f+y*0.21f,y*0.81f,x*0.1f,y*0.06f),"X" + histFantasmaEn);
			GUI.Label (new Rect (x*0.47f,y*0.73f,y*0.3f,y*0.3f),fantasmaEn);

			// The coin box is wider than the others (0.15x) and sits at 0.75x, which differs from
			// the 0.76x used on page 2.
			GUI.Box (new Rect(x*0.75f+y*0.14f,y*0.89f,x*0.15f,y*0.06f),"X" + histMoneda);
			GUI.Label (new Rect (x*0.72f,y*0.73f,y*0.25f,y*0.25f),moneda);
			
			
		}
		
		// Page 2 uses page 1's grid for the icons, but it reads the second set of counts and adds
		// two captions.
		if(posicion==2){
			if(lenguaje==2)
				GUI.Box (new Rect(x*0.35f,y*0.02f,x*0.2f,y*0.05f),"Escaparon");
			else
				GUI.Box (new Rect(x*0.35f,y*0.02f,x*0.2f,y*0.05f),"escaped");
			GUI.Box (new Rect(x*0.05f+y*0.22f,y*0.1f,x*0.1f,y*0.06f),"X" + histFantasmaBEsc);
			GUI.Label (new Rect (x*0.05f,y*0.02f,y*0.3f,y*0.3f),fantasmaB);
			GUI.Box (new Rect(x*0.27f+y*0.24f,y*0.17f,x*0.1f,y*0.06f),"X" + histFantasmaNEsc);
			GUI.Label (new Rect (x*0.27f,y*0.09f,y*0.3f,y*0.3f),fantasmaN);
			GUI.Box (new Rect(x*0.49f+y*0.21f,y*0.17f,x*0.1f,y*0.06f),"X" + histFantasmaAEsc);
			GUI.Label (new Rect (x*0.49f,y*0.02f,y*0.3f,y*0.3f),fantasmaA);
			// This caption, drawn above the F ghost count, appears only on this page.
			if(lenguaje==2)
				GUI.Box (new Rect(x*0.69f+y*0.195f,y*0.15f,x*0.2f,y*0.06f),"-100 Puntos");
			else
				GUI.Box (new Rect(x*0.69f+y*0.195f,y*0.15f,x*0.2f,y*0.06f),"-100  Points");
			GUI.Box (new Rect(x*0.71f+y*0.21f,y*0.1f,x*0.1f,y*0.06f),"X" + histFantasmaF);
			GUI.Label (new Rect (x*0.71f,y*0.02f,y*0.3f,y*0.3f),fantasmaF);
			
			GUI.Box (new Rect(x*0.03f+y*0.22f,y*0.32f,x*0.1f,y*0.06f), "X" + histDragonREsc);
			GUI.Label (new Rect (x*0.03f,y*0.24f,y*0.3f,y*0.3f),dragonR);
			GUI.Box (new Rect(x*0.25f+y*0.2f,y*0.34f,x*0.1f,y*0.06f), "X" + histDragonNEsc);
			GUI.Label (new Rect (x*0.25f,y*0.24f,y*0.3f,y*0.3f),dragonN);
			GUI.Box (new Rect(x*0.47f+y*0.2f,y*0.3f,x*0.1f,y*0.06f), "X" + histDragonVEsc);
			GUI.Label (new Rect (x*0.47f,y*0.2f,y*0.3f,y*0.3f),dragonV);
			GUI.Box (new Rect(x*0.69f+y*0.2f,y*0.3f,x*0.1f,y*0.06f),"X" + histDragonAEsc);
			GUI.Label (new Rect (x*0.69f,y*0.2f,y*0.3f,y*0.3f),dragonA);
			
			GUI.Box (new Rect(x*0.03f+y*0.14f,y*0.6f,x*0.1f,y*0.06f), "X" + histHidraREsc);
			GUI.Label (new Rect (x*0.03f,y*0.52f,y*0.3f,y*0.3f),hidraR);
			GUI.Box (new Rect(x*0.2f+y*0.14f,y*0.58f,x*0.1f,y*0.06f),"X" + histHidraVEsc);
			GUI.Label (new Rect (x*0.2f,y*0.52f,y*0.28f,y*0.3f),hidraV);
			GUI.Box (new Rect(x*0.38f+y*0.14f,y*0.52f,x*0.1f,y*0.06f), "X" + histHidraAEsc);
			GUI.Label (new Rect (x*0.38f,y*0.42f,y*0.28f,y*0.3f),hidraA);
			GUI.Box (new Rect(x*0.52f+y*0.2f,y*0.52f,x*0.1f,y*0.06f),"X" + histHidraNEsc);
			GUI.Label (new Rect (x*0.52f,y*0.46f,y*0.28f,y*0.3f),hidraN);
			// This caption above the dragonH count also appears only on page 2.
			if(lenguaje==2)
				GUI.Box (new Rect(x*0.72f+y*0.15f,y*0.45f,x*0.15f,y*0.06f),"Eclosiono");
			else
				GUI.Box (new Rect(x*0.72f+y*0.15f,y*0.45f,x*0.15f,y*0.06f),"hatched");
			GUI.Box (new Rect(x*0.72f+y*0.14f,y*0.5f,x*0.1f,y*0.06f),"X" + histDragonHEsc);
			GUI.Label (new Rect (x*0.72f,y*0.44f,y*0.25f,y*0.25f),dragonH);
			
			GUI.Box (new Rect(x*0.3f+y*0.14f,y*0.79f,x*0.1f,y*0.06f), "X" + histHidraEnEsc);
			GUI.Label (new Rect (x*0.3f,y*0.69f,y*0.28f,y*0.3f),hidraEn);
			GUI.Box (new Rect(x*0.09f+y*0.22f,y*0.85f,x*0.1f,y*0.06f),"X" + histDragonEnEsc);
			GUI.Label (new Rect (x*0.09f,y*0.75f,y*0.3f,y*0.3f),dragonEn);
			GUI.Box (new Rect(x*0.47f+y*0.21f,y*0.81f,x*0.1f,y*0.06f),"X" + histFantasmaEnEsc);
			GUI.Label (new Rect (x*0.47f,y*0.73f,y*0.3f,y*0.3f),fantasmaEn);
			GUI.Box (new Rect(x*0.76f+y*0.14f,y*0.87f,x*0.1f,y*0.06f),"X" + histMonedaEsc);
			GUI.Label (new Rect (x*0.72f,y*0.73f,y*0.25f,y*0.25f),moneda);
			
		}
		
		
		// Back button, bottom-left and sized from height only; it switches scenes without writing
		// anything to PlayerPrefs.
		if(GUI.Button(new Rect(x*0,y*0.9f,y*0.2f,y*0.1f),flecha))
			Application.LoadLevel("MenuPrincipal");
		// With two pages, going left from 1 wraps to 2 and from 2 steps back to 1, so this acts as
		// a toggle.
		if(GUI.Button(new Rect(x*0,y*0.01f,y*0.1f,y*0.1f),izquierda))
			if(posicion==1)
				posicion=2;
			else
				posicion--;
		// The button is anchored at x minus its own width 0.1y, so its right edge touches the
		// screen edge; going right from 2 wraps to 1.
		if(GUI.Button(new Rect(x*1-y*0.1f,y*0.01f,y*0.1f,y*0.1f),derecha))
			if(posicion==2)
				posicion=1;
			else
				posicion++;
		
	}
}
