/*
 * Draws a nine-page picture screen with Unity's immediate-mode GUI: a back button, arrows that
 * page through posicion, and for the current page point labels, images and heart-marked number
 * boxes. Start freezes the screen size into x and y, and every rectangle in OnGUI is a fraction of
 * those, so the layout scales with resolution but not with a resize after Start. Text is Spanish
 * when lenguaje is 2 and English for any other value.
 */
using System;
using UnityEngine;

[Serializable]
public class Monstruos : MonoBehaviour
{
	/// <summary>
	/// Images assigned in the Inspector; corazon is repeated beside each number box and libro is
	/// the full-width backdrop.
	/// </summary>
	public Texture libro;
	public Texture flecha;
	public Texture izquierda;
	public Texture derecha;
	public Texture corazon;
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
	public Texture moneda;
	public GUISkin customSkin;
	/// <summary>
	/// Current page, kept in 1..9 by the wrap-around in OnGUI; a value outside that range would
	/// draw only the fixed controls.
	/// </summary>
	public int posicion;
	/// <summary>
	/// Screen width and height in pixels, captured once in Start.
	/// </summary>
	public float x;
	public float y;
	/// <summary>
	/// 2 picks the Spanish strings; anything else, including the 0 that GetInt returns for a
	/// missing key, picks English.
	/// </summary>
	public int lenguaje;

	/// <summary>
	/// Unity can call this several times per frame, so the whole page is rebuilt from posicion on
	/// each call; later calls draw over earlier ones where rectangles overlap.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		// Sized from width only; on an 800x480 screen the button sits at (8, 4.8) and is 120x64
		// pixels.
		if (GUI.Button(new Rect(x * 0.01f, y * 0.01f, x * 0.15f, x * 0.08f), flecha))
		{
			Application.LoadLevel("MenuPrincipal");
		}
		// Drawn before the page content so the images and boxes appear over it.
		GUI.Label(new Rect(0f, y * 0.16f, x * 1, x * 3), libro);
		// Arrow buttons use y*0.1 for both sides so they stay square on any aspect ratio; left on
		// page 1 wraps to 9.
		if (GUI.Button(new Rect(x * 0.08f, y * 0.18f, y * 0.1f, y * 0.1f), izquierda))
		{
			if (posicion == 1)
			{
				posicion = 9;
			}
			else
			{
				posicion--;
			}
		}
		// Right on page 9 wraps to 1, so the two arrows cycle through exactly nine pages.
		if (GUI.Button(new Rect(x * 0.87f, y * 0.18f, y * 0.1f, y * 0.1f), derecha))
		{
			if (posicion == 9)
			{
				posicion = 1;
			}
			else
			{
				posicion++;
			}
		}
		// The arrows act before these checks, so a press draws the new page in the same call; each
		// page has a left column from x*0.2 and a right column from x*0.6.
		if (posicion == 1)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +100");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +100");
			}
			// The number box is shifted y*0.03 right of its heart and drawn first, so the heart
			// overlaps it. On 800x480: heart at (160, 134.4) sized 48, box at (174.4, 144.96)
			// sized 80x28.8.
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 100");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			// Main images are y*0.6 square; on 800x480 the left one spans 80..368 across and the
			// right one 440..728.
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), fantasmaB);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +200");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +200");
			}
			GUI.Box(new Rect(x * 0.6f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 210");
			GUI.Label(new Rect(x * 0.6f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), fantasmaN);
		}
		if (posicion == 2)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +100");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +100");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 150");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			// Both small copies lie inside the main image's rectangle, which is drawn after them
			// and so over them.
			GUI.Label(new Rect(x * 0.15f, y * 0.7f, y * 0.25f, y * 0.25f), fantasmaB);
			GUI.Label(new Rect(x * 0.3f, y * 0.7f, y * 0.25f, y * 0.25f), fantasmaB);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), fantasmaA);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos= -100");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points= -100");
			}
			GUI.Box(new Rect(x * 0.6f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= XXXX");
			GUI.Label(new Rect(x * 0.6f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), fantasmaF);
		}
		// Instead of one right-hand picture, this page draws a row of small images and a diagonal
		// of five.
		if (posicion == 3)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos= +100");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points= +100");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 120");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.12f, y * 0.8f, y * 0.125f, y * 0.125f), fantasmaEn);
			GUI.Label(new Rect(x * 0.24f, y * 0.8f, y * 0.125f, y * 0.125f), fantasmaEn);
			GUI.Label(new Rect(x * 0.28f, y * 0.8f, y * 0.125f, y * 0.125f), fantasmaEn);
			GUI.Label(new Rect(x * 0.4f, y * 0.8f, y * 0.125f, y * 0.125f), fantasmaEn);
			GUI.Label(new Rect(x * 0.15f, y * 0.7f, y * 0.25f, y * 0.25f), fantasmaEn);
			GUI.Label(new Rect(x * 0.3f, y * 0.7f, y * 0.25f, y * 0.25f), fantasmaEn);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), fantasmaEn);
			// Each next image moves x*0.05 right and y*0.1 down; the last, at y*0.55 with height
			// y*0.4, ends at y*0.95.
			GUI.Label(new Rect(x * 0.45f, y * 0.15f, y * 0.4f, y * 0.4f), fantasmaB);
			GUI.Label(new Rect(x * 0.5f, y * 0.25f, y * 0.4f, y * 0.4f), fantasmaN);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.4f, y * 0.4f), fantasmaA);
			GUI.Label(new Rect(x * 0.6f, y * 0.45f, y * 0.4f, y * 0.4f), fantasmaF);
			GUI.Label(new Rect(x * 0.65f, y * 0.55f, y * 0.4f, y * 0.4f), fantasmaEn);
		}
		if (posicion == 4)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos= +300");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points= +300");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), dragonR);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +400");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +400");
			}
			GUI.Box(new Rect(x * 0.6f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 480");
			GUI.Label(new Rect(x * 0.6f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), dragonN);
		}
		if (posicion == 5)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +300");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +300");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 360");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.25f, y * 0.77f, y * 0.15f, y * 0.15f), dragonH);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), dragonA);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +400");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +400");
			}
			GUI.Box(new Rect(x * 0.6f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 400");
			GUI.Label(new Rect(x * 0.6f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), dragonV);
		}
		if (posicion == 6)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +300");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +300");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 100");
			GUI.Label(new Rect(x * 0.2f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.38f, y * 0.35f, y * 0.2f, y * 0.2f), dragonR);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), dragonH);
			if (lenguaje == 2)
			{
				// Starts at x*0.5 and is x*0.3 wide, unlike the x*0.6 and x*0.25 of the other
				// right-hand label boxes; the number box below is widened to x*0.17.
				GUI.Box(new Rect(x * 0.5f, y * 0.242f, x * 0.3f, y * 0.06f), "Puntos=  Tiempo*100");
			}
			else
			{
				GUI.Box(new Rect(x * 0.5f, y * 0.242f, x * 0.3f, y * 0.06f), "Points=  time*100");
			}
			GUI.Box(new Rect(x * 0.6f + y * 0.03f, y * 0.302f, x * 0.17f, y * 0.06f), "= 15000");
			GUI.Label(new Rect(x * 0.6f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), dragonEn);
		}
		// Pages 7 to 9 place several heart-and-number pairs around each image; most keep the box
		// y*0.03 right and y*0.022 below its heart, two use y*0.012.
		if (posicion == 7)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +500");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +500");
			}
			GUI.Box(new Rect(x * 0.17f + y * 0.03f, y * 0.322f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.17f, y * 0.3f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.3f + y * 0.03f, y * 0.302f, x * 0.1f, y * 0.06f), "= 240");
			GUI.Label(new Rect(x * 0.3f, y * 0.28f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), hidraR);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +700");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +700");
			}
			GUI.Box(new Rect(x * 0.64f + y * 0.03f, y * 0.347f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.64f, y * 0.325f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.75f + y * 0.03f, y * 0.317f, x * 0.1f, y * 0.06f), "= 240");
			GUI.Label(new Rect(x * 0.75f, y * 0.295f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.53f + y * 0.03f, y * 0.377f, x * 0.1f, y * 0.06f), "= 230");
			GUI.Label(new Rect(x * 0.53f, y * 0.355f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), hidraV);
		}
		if (posicion == 8)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +900");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +900");
			}
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.307f, x * 0.1f, y * 0.06f), "= 220");
			GUI.Label(new Rect(x * 0.2f, y * 0.285f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.31f + y * 0.03f, y * 0.387f, x * 0.1f, y * 0.06f), "= 240");
			GUI.Label(new Rect(x * 0.31f, y * 0.365f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.08f + y * 0.03f, y * 0.427f, x * 0.1f, y * 0.06f), "= 230");
			GUI.Label(new Rect(x * 0.08f, y * 0.405f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), hidraA);
			// Drawn after hidraA, so this pair sits over the image, while the image covers the
			// earlier pairs where they overlap.
			GUI.Box(new Rect(x * 0.2f + y * 0.03f, y * 0.457f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.2f, y * 0.435f, x * 0.06f, x * 0.06f), corazon);
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Puntos=  +1200");
			}
			else
			{
				GUI.Box(new Rect(x * 0.6f, y * 0.242f, x * 0.25f, y * 0.06f), "Points=  +1200");
			}
			GUI.Box(new Rect(x * 0.77f + y * 0.03f, y * 0.407f, x * 0.1f, y * 0.06f), "= 240");
			GUI.Label(new Rect(x * 0.77f, y * 0.385f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.53f + y * 0.03f, y * 0.477f, x * 0.1f, y * 0.06f), "= 230");
			GUI.Label(new Rect(x * 0.53f, y * 0.455f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.7f + y * 0.03f, y * 0.337f, x * 0.1f, y * 0.06f), "= 220");
			GUI.Label(new Rect(x * 0.7f, y * 0.325f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.59f + y * 0.03f, y * 0.372f, x * 0.1f, y * 0.06f), "= 210");
			GUI.Label(new Rect(x * 0.59f, y * 0.35f, x * 0.06f, x * 0.06f), corazon);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.6f, y * 0.6f), hidraN);
			GUI.Box(new Rect(x * 0.675f + y * 0.03f, y * 0.507f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.675f, y * 0.485f, x * 0.06f, x * 0.06f), corazon);
		}
		// Last page; right returns to page 1.
		if (posicion == 9)
		{
			if (lenguaje == 2)
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.3f, y * 0.06f), "Puntos=  Tiempo*240");
			}
			else
			{
				GUI.Box(new Rect(x * 0.2f, y * 0.242f, x * 0.3f, y * 0.06f), "Points=  time*240");
			}
			GUI.Box(new Rect(x * 0.37f + y * 0.03f, y * 0.367f, x * 0.1f, y * 0.06f), "= 240");
			GUI.Label(new Rect(x * 0.37f, y * 0.345f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.09f + y * 0.03f, y * 0.447f, x * 0.1f, y * 0.06f), "= 230");
			GUI.Label(new Rect(x * 0.09f, y * 0.425f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.27f + y * 0.03f, y * 0.307f, x * 0.1f, y * 0.06f), "= 220");
			GUI.Label(new Rect(x * 0.27f, y * 0.295f, x * 0.06f, x * 0.06f), corazon);
			GUI.Box(new Rect(x * 0.145f + y * 0.03f, y * 0.352f, x * 0.1f, y * 0.06f), "= 210");
			GUI.Label(new Rect(x * 0.145f, y * 0.33f, x * 0.06f, x * 0.06f), corazon);
			// On 800x480 the main image (80..368 across, 168..456 down) fully covers the first
			// small copy (80..224, 288..432) and part of the second (240..384).
			GUI.Label(new Rect(x * 0.1f, y * 0.6f, y * 0.3f, y * 0.3f), hidraEn);
			GUI.Label(new Rect(x * 0.3f, y * 0.6f, y * 0.3f, y * 0.3f), hidraEn);
			GUI.Label(new Rect(x * 0.1f, y * 0.35f, y * 0.6f, y * 0.6f), hidraEn);
			// Drawn after the main image, so this pair stays on top of it.
			GUI.Box(new Rect(x * 0.265f + y * 0.03f, y * 0.467f, x * 0.1f, y * 0.06f), "= 300");
			GUI.Label(new Rect(x * 0.265f, y * 0.445f, x * 0.06f, x * 0.06f), corazon);
			// Same diagonal as page 3, but starting at y*0.165.
			GUI.Label(new Rect(x * 0.45f, y * 0.165f, y * 0.4f, y * 0.4f), hidraR);
			GUI.Label(new Rect(x * 0.5f, y * 0.25f, y * 0.4f, y * 0.4f), hidraA);
			GUI.Label(new Rect(x * 0.55f, y * 0.35f, y * 0.4f, y * 0.4f), hidraV);
			GUI.Label(new Rect(x * 0.6f, y * 0.45f, y * 0.4f, y * 0.4f), hidraN);
			GUI.Label(new Rect(x * 0.65f, y * 0.55f, y * 0.4f, y * 0.4f), hidraEn);
		}
	}

	/// <summary>
	/// Runs once before the first OnGUI, so posicion resets to 1 each time the screen loads.
	/// </summary>
	public virtual void Start()
	{
		lenguaje = PlayerPrefs.GetInt("Lenguaje");
		// GetFloat returns 0 for a missing Musica key, which mutes the source.
		audio.volume = PlayerPrefs.GetFloat("Musica");
		posicion = 1;
		x = Screen.width;
		y = Screen.height;
	}

	/// <summary>
	/// Empty; all behaviour is in Start and OnGUI.
	/// </summary>
	public virtual void Update()
	{
	}
}
