/*
 * Runs an upgrade shop where the player spends coins saved in PlayerPrefs on power-up stock,
 * power-up duration levels, damage and extra lives. Update re-reads every saved value each frame
 * and turns the levels into prices. OnGUI draws the counters, lets the player cycle through five
 * panels and, on a purchase, deducts coins and writes both the upgraded stat and the new coin
 * total back to PlayerPrefs. Because Update reloads from PlayerPrefs every frame, the public
 * fields act as a per-frame cache, and any change not saved there would be overwritten on the next
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class Tienda : MonoBehaviour
{
	public Texture flecha;
	public Texture flechaPoderI;//izquierda
	public Texture flechaPoderD;//derecha
	public Texture monedasImg;
	public Texture bombas;
	public Texture reloj;
	public Texture putosExt;
	public Texture mano;
	public Texture corazones;
	public Texture corazon;
	public Texture mejorar;
	public Texture comprar;
	public Texture duracion;
	public Texture costo;
	public Texture azul;
	public Texture gris;

	/// <summary>
	/// Selected shop panel, kept in the range 1 to 5 by the arrow buttons, which wrap around at
	/// both ends.
	/// </summary>
	public int posicion=1;
	public int poderMultiAtaque;
	public int poderMultiAtaqueRep;
	public int costoMultiAtaqueMejora;
	public int poderTiempo;
	/// <summary>
	/// Duration level of the time power-up; Update maps levels 1 to 14 to an upgrade price, and the
	/// upgrade button is only shown while it is 14 or less.
	/// </summary>
	public int poderTiempoDura;
	public int costoTiempoMejora;
	public int poderPuntos;
	public int poderPuntosDura;
	public int costoPuntosMejora;
	public int dano;
	public int costoDano;
	/// <summary>
	/// Damage level derived from dano as (dano - 100) / 10 + 1, e.g. dano 150 gives level 6.
	/// </summary>
	public int nivelDano;
	/// <summary>
	/// Level shown by the row of dots at the bottom of the screen; each of panels 1 to 4 sets it to
	/// the level of the stat it shows.
	/// </summary>
	public int nivel;
	public GameObject explosion;
	public int vidas;
	public int costoVida;
	public int cont;
	/// <summary>
	/// Screen size captured once in Start; all GUI rectangles are fractions of these values, so the
	/// layout keeps the size the screen had when the scene started.
	/// </summary>
	public float x;
	public float y;
	public int monedas;
	public GUISkin customSkin;
	/// <summary>
	/// Static, so its value survives scene loads; the back button reads it to choose which scene to
	/// return to.
	/// </summary>
	public static int atras;
	/// <summary>
	/// A value of 2 makes OnGUI show the Spanish labels; any other value shows the English ones.
	/// </summary>
	public int lenguaje;

	// Use this for initialization
	void Start () 
	{
		lenguaje=PlayerPrefs.GetInt ("Lenguaje");
		GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("Musica");
		// Time.timeScale is global and persists across scene loads, so it is reset here so that
		// the shop runs at normal speed whatever value the previous scene left.
		Time.timeScale=1;
		posicion=1;
		x=Screen.width;
		y=Screen.height;
	}
	
	// Update is called once per frame
	void Update () 
	{

	// Every saved value is reloaded each frame, so the fields always match what OnGUI last wrote
	// with PlayerPrefs.SetInt.
	monedas=PlayerPrefs.GetInt("Monedas");
	poderMultiAtaque=PlayerPrefs.GetInt("PoderMultiAtaque");
	poderMultiAtaqueRep=PlayerPrefs.GetInt("PoderMultiAtaqueRep");
	poderTiempo=PlayerPrefs.GetInt("PoderTiempo");
	poderTiempoDura=PlayerPrefs.GetInt("PoderTiempoDura");
	poderPuntos=PlayerPrefs.GetInt("PoderPuntos");
	poderPuntosDura=PlayerPrefs.GetInt("PoderPuntosDura");
	vidas=PlayerPrefs.GetInt("Vidas");
	dano=PlayerPrefs.GetInt("Dano");
		// Extra-life price grows with the lives already owned, e.g. 3 lives make the next one cost
		// 1200.
		costoVida=vidas*400;

		// Damage moves in steps of 10 from 100, and each step costs 300 more: the price is 300 *
		// nivelDano + 300, e.g. dano 150 gives level 6 and costs 2100. A dano value that matches
		// none of these checks leaves costoDano and nivelDano at their previous values.
		if(dano==100)
		{
			nivelDano=1;
			costoDano=600;
		}
		if(dano==110)
		{
			costoDano=900;
			nivelDano=2;
		}
		if(dano==120)
		{
			nivelDano=3;
			costoDano=1200;
		}
		if(dano==130)
		{
			costoDano=1500;
			nivelDano=4;
		}
		if(dano==140)
		{
			costoDano=1800;
			nivelDano=5;
		}
		if(dano==150)
		{
			costoDano=2100;
			nivelDano=6;
		}
		if(dano==160)
		{
			costoDano=2400;
			nivelDano=7;
		}
		if(dano==170)
		{
			costoDano=2700;
			nivelDano=8;
		}
		if(dano==180)
		{
			costoDano=3000;
			nivelDano=9;
		}
		if(dano==190)
		{
			costoDano=3300;
			nivelDano=10;
		}
		if(dano==200)
		{
			costoDano=3600;
			nivelDano=11;
		}
		if(dano==210)
		{
			costoDano=3900;
			nivelDano=12;
		}
		if(dano==220)
		{
			costoDano=4200;
			nivelDano=13;
		}
		if(dano==230)
		{
			costoDano=4500;
			nivelDano=14;
		}
		// At 240 only the level is set; OnGUI hides the damage upgrade once dano passes 230, so no
		// price is needed at this value.
		if (dano==240)
			nivelDano=15;
		// The extra-points duration price is 150 plus 150 per level, e.g. level 5 costs 900; from
		// level 15 on, no price is set, and OnGUI hides the button then.
		if(poderPuntosDura==1)
		   costoPuntosMejora=300;
		if(poderPuntosDura==2)
			costoPuntosMejora=450;
		if(poderPuntosDura==3)
			costoPuntosMejora=600;
		if(poderPuntosDura==4)
			costoPuntosMejora=750;
		if(poderPuntosDura==5)
			costoPuntosMejora=900;
		if(poderPuntosDura==6)
			costoPuntosMejora=1050;
		if(poderPuntosDura==7)
			costoPuntosMejora=1200;
		if(poderPuntosDura==8)
			costoPuntosMejora=1350;
		if(poderPuntosDura==9)
			costoPuntosMejora=1500;
		if(poderPuntosDura==10)
			costoPuntosMejora=1650;
		if(poderPuntosDura==11)
			costoPuntosMejora=1800;
		if(poderPuntosDura==12)
			costoPuntosMejora=1950;
		if(poderPuntosDura==13)
			costoPuntosMejora=2100;
		if(poderPuntosDura==14)
			costoPuntosMejora=2250;

		// Same 150-per-level table as the extra-points duration, e.g. level 10 costs 1650.
		if(poderTiempoDura==1)
			costoTiempoMejora=300;
		if(poderTiempoDura==2)
			costoTiempoMejora=450;
		if(poderTiempoDura==3)
			costoTiempoMejora=600;
		if(poderTiempoDura==4)
			costoTiempoMejora=750;
		if(poderTiempoDura==5)
			costoTiempoMejora=900;
		if(poderTiempoDura==6)
			costoTiempoMejora=1050;
		if(poderTiempoDura==7)
			costoTiempoMejora=1200;
		if(poderTiempoDura==8)
			costoTiempoMejora=1350;
		if(poderTiempoDura==9)
			costoTiempoMejora=1500;
		if(poderTiempoDura==10)
			costoTiempoMejora=1650;
		if(poderTiempoDura==11)
			costoTiempoMejora=1800;
		if(poderTiempoDura==12)
			costoTiempoMejora=1950;
		if(poderTiempoDura==13)
			costoTiempoMejora=2100;
		if(poderTiempoDura==14)
			costoTiempoMejora=2250;

		// Price is 200 plus 200 per level, e.g. level 8 costs 1800.
		if(poderMultiAtaqueRep==1)
			costoMultiAtaqueMejora=400;
		if(poderMultiAtaqueRep==2)
			costoMultiAtaqueMejora=600;
		if(poderMultiAtaqueRep==3)
			costoMultiAtaqueMejora=800;
		if(poderMultiAtaqueRep==4)
			costoMultiAtaqueMejora=1000;
		if(poderMultiAtaqueRep==5)
			costoMultiAtaqueMejora=1200;
		if(poderMultiAtaqueRep==6)
			costoMultiAtaqueMejora=1400;
		if(poderMultiAtaqueRep==7)
			costoMultiAtaqueMejora=1600;
		if(poderMultiAtaqueRep==8)
			costoMultiAtaqueMejora=1800;
		if(poderMultiAtaqueRep==9)
			costoMultiAtaqueMejora=2000;
		if(poderMultiAtaqueRep==10)
			costoMultiAtaqueMejora=2200;
		if(poderMultiAtaqueRep==11)
			costoMultiAtaqueMejora=2400;
		if(poderMultiAtaqueRep==12)
			costoMultiAtaqueMejora=2600;
		if(poderMultiAtaqueRep==13)
			costoMultiAtaqueMejora=2800;
		if(poderMultiAtaqueRep==14)
			costoMultiAtaqueMejora=3000;
	}

	void OnGUI()
	{
		GUI.skin=customSkin;
		// The back arrow picks a scene from the range of atras: 20 or less, 21 to 40, 41 to 60, or
		// exactly 61 each load a named scene, and any other value is used as a build index.
		if(GUI.Button(new Rect(x*0.01f,y*0.01f,x*0.15f,x*0.08f),flecha))
		{
			if(atras<=20)
				Application.LoadLevel ("Niveles");
			else if(atras<=40)
				Application.LoadLevel ("NivelesD");
			else if(atras<=60)
				Application.LoadLevel ("NivelesH");
			else if(atras==61)
				Application.LoadLevel ("NivelInf");
			else
				Application.LoadLevel(atras);
		}
		// The top bar shows each owned stock as "X" followed by the count; damage uses "=" because
		// it shows a value rather than a count.
		GUI.Box(new Rect(x*0.2f+y*0.03f,y*0.022f,x*0.1f,y*0.06f),"X"+poderPuntos);
		GUI.Label(new Rect(x*0.2f,0,x*0.06f,x*0.06f),putosExt);
		GUI.Box(new Rect(x*0.35f+y*0.03f,y*0.022f,x*0.1f,y*0.06f),"X"+poderTiempo);
		GUI.Label(new Rect(x*0.35f,0,x*0.06f,x*0.06f),reloj);
		GUI.Box(new Rect(x*0.52f+y*0.03f,y*0.022f,x*0.1f,y*0.06f),"X"+monedas);
		GUI.Label(new Rect(x*0.5f,0,x*0.06f,x*0.06f),monedasImg);
		GUI.Box(new Rect(x*0.65f+y*0.03f,y*0.022f,x*0.1f,y*0.06f),"X"+poderMultiAtaque);
		GUI.Label(new Rect(x*0.65f,0,x*0.06f,x*0.06f),bombas);
		GUI.Box(new Rect(x*0.85f+y*0.03f,y*0.122f,x*0.1f,y*0.06f),"X"+vidas);
		GUI.Label(new Rect(x*0.85f,y*0.10f,x*0.06f,x*0.06f),corazon);
		GUI.Box(new Rect(x*0.8f+y*0.03f,y*0.022f,x*0.1f,y*0.06f),"="+dano);
		GUI.Label(new Rect(x*0.8f,0,x*0.06f,x*0.06f),mano);



		// The left arrow steps back a panel, going from 1 to 5; the right arrow below steps
		// forward, going from 5 to 1.
		if(GUI.Button(new Rect(x*0.1f,y*0.5f,y*0.15f,y*0.15f),flechaPoderI))
		{
			if(posicion==1)
				posicion=5;
			else
				posicion--;
		}

		if(GUI.Button(new Rect(x*0.6f,y*0.5f,y*0.15f,y*0.15f),flechaPoderD))
		{
			if(posicion==5)
				posicion=1;
			else
				posicion++;

		}



		// Panels 1 to 3 share one layout: a lower button buys a duration level at a price that
		// depends on the level, and an upper button buys one more unit of the power-up at a fixed
		// price.
		if(posicion==1)
		{
			// A level of 14 can still be bought, which raises it to 15; after that the lower
			// button and its price disappear.
			if(poderMultiAtaqueRep<=14)
			{
				if(lenguaje==2)
				GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 SEGUNDO!");
				else
					GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 second!");
				if(GUI.Button(new Rect(x-y*0.35f,y*0.64f,y*0.35f,y*0.17f),mejorar))
				{
					// The coins are checked against the price Update computed this frame, and a
					// purchase is skipped when the player has fewer coins.
					if(monedas>=costoMultiAtaqueMejora)
					{
						// Spawns the explosion prefab at the shop object as feedback for each
						// successful purchase.
						Instantiate (explosion, transform.position, Quaternion.identity);
						poderMultiAtaqueRep++;
						PlayerPrefs.SetInt("PoderMultiAtaqueRep",poderMultiAtaqueRep);
						monedas-=costoMultiAtaqueMejora;
						PlayerPrefs.SetInt("Monedas",monedas);
					}
				}
				// The price label is drawn next to the upgrade button and follows the level,
				// because Update recomputes it from the saved level.
				GUI.Label(new Rect(x*0.895f,y*0.7f,x*0.15f,y*0.1f),""+costoMultiAtaqueMejora);
			}
			if(lenguaje==2)
			GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 ATAQUE MASIVO");
			else
				GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 Massive attack");
			// Buying one more massive-attack charge always costs 200, whatever the level, matching
			// the label drawn below.
			if(GUI.Button(new Rect(x-y*0.35f,y*0.25f,y*0.35f,y*0.17f),mejorar))
			{
				if(monedas>=200)
				{
					Instantiate (explosion, transform.position, Quaternion.identity);
					poderMultiAtaque++;
					PlayerPrefs.SetInt("PoderMultiAtaque",poderMultiAtaque);
					monedas-=200;
					PlayerPrefs.SetInt("Monedas",monedas);
				}
			}
			GUI.Label(new Rect(x*0.9f,y*0.31f,x*0.1f,y*0.06f),"200");
			GUI.Label(new Rect(x*0.2f,y*0.25f,x*0.4f,x*0.4f),bombas);
			GUI.Label(new Rect(x*0.1f,y*0.85f,x*0.2f,x*0.2f),duracion);
			// Feeds the level dots drawn after the panel code; it is set after the purchase above,
			// so a level bought this frame shows at once.
			nivel=poderMultiAtaqueRep;
		}
		if(posicion==2)
		{
			if(poderTiempoDura<=14)
			{
				if(lenguaje==2)
				GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 SEGUNDO!!");
				else
					GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 second!!");
				if(GUI.Button(new Rect(x-y*0.35f,y*0.64f,y*0.35f,y*0.17f),mejorar))
				{
					if(monedas>=costoTiempoMejora)
					{
						Instantiate (explosion, transform.position, Quaternion.identity);
						poderTiempoDura++;
						PlayerPrefs.SetInt("PoderTiempoDura",poderTiempoDura);
						monedas-=costoTiempoMejora;
						PlayerPrefs.SetInt("Monedas",monedas);
					}
				}
				GUI.Label(new Rect(x*0.895f,y*0.7f,x*0.15f,y*0.1f),""+costoTiempoMejora);
			}
			if(lenguaje==2)
			GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 distorsión DEL TIEMPO");
			else
				GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 Time distortion");
			if(GUI.Button(new Rect(x-y*0.35f,y*0.25f,y*0.35f,y*0.17f),mejorar))
			{
				// The time power-up and the extra-points power-up in panel 3 both cost a flat 150
				// per unit.
				if(monedas>=150)
				{
					Instantiate (explosion, transform.position, Quaternion.identity);
					poderTiempo++;
					PlayerPrefs.SetInt("PoderTiempo",poderTiempo);
					monedas-=150;
					PlayerPrefs.SetInt("Monedas",monedas);
				}
			}
			GUI.Label(new Rect(x*0.9f,y*0.31f,x*0.1f,y*0.06f),"150");
			GUI.Label(new Rect(x*0.1f,y*0.85f,x*0.2f,x*0.2f),duracion);
			GUI.Label(new Rect(x*0.2f,y*0.25f,x*0.4f,x*0.4f),reloj);
			nivel=poderTiempoDura;
		}
		if (posicion==3)
		{
			if(poderPuntosDura<=14)
			{
				if(lenguaje==2)
				GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 SEGUNDO!!");
				else
					GUI.Box(new Rect(x*0.78f-y*0.35f,y*0.7f,x*0.22f,y*0.06f),"+1 second!!");
				if(GUI.Button(new Rect(x-y*0.35f,y*0.64f,y*0.35f,y*0.17f),mejorar))
				{
					if(monedas>=costoPuntosMejora)
					{
						Instantiate (explosion, transform.position, Quaternion.identity);
						poderPuntosDura++;
						PlayerPrefs.SetInt("PoderPuntosDura",poderPuntosDura);
						monedas-=costoPuntosMejora;
						PlayerPrefs.SetInt("Monedas",monedas);
					}
				}
				GUI.Label(new Rect(x*0.895f,y*0.7f,x*0.15f,y*0.1f),""+costoPuntosMejora);
			}
			if(lenguaje==2)
			GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 PUNTOS EXTRAS");
			else
				GUI.Box(new Rect(x*0.65f-y*0.35f,y*0.27f,x*0.35f,y*0.06f),"+1 Extra points");
			if(GUI.Button(new Rect(x-y*0.35f,y*0.25f,y*0.35f,y*0.17f),mejorar))
			{
				if(monedas>=150)
				{
					Instantiate (explosion, transform.position, Quaternion.identity);
					poderPuntos++;
					PlayerPrefs.SetInt("PoderPuntos",poderPuntos);
					monedas-=150;
					PlayerPrefs.SetInt("Monedas",monedas);
				}
			}
			GUI.Label(new Rect(x*0.9f,y*0.31f,x*0.1f,y*0.06f),"150");
			GUI.Label(new Rect(x*0.1f,y*0.85f,x*0.2f,x*0.2f),duracion);
			GUI.Label(new Rect(x*0.2f,y*0.25f,x*0.4f,x*0.4f),putosExt);
			nivel=poderPuntosDura;
		}
		if(posicion==4)
		{
			// The damage upgrade is offered up to 230, so the last purchase takes dano to 240
			// (level 15, the last dot).
			if(dano<=230)
			{
				if(lenguaje==2)
				GUI.Box(new Rect(x*0.31f,y*0.20f,x*0.2f,y*0.06f),"+10 DAÑO!!");
				else
					GUI.Box(new Rect(x*0.31f,y*0.20f,x*0.2f,y*0.06f),"+10 damage!!");
				if(GUI.Button(new Rect(x*0.51f,y*0.14f,y*0.35f,y*0.17f),mejorar))
				{
					if(monedas>=costoDano)
					{
						Instantiate (explosion, transform.position, Quaternion.identity);
						// Each purchase adds 10 damage, and on the next frame Update moves
						// nivelDano up one level and raises costoDano by 300.
						dano+=10;
						PlayerPrefs.SetInt("Dano",dano);
						monedas-=costoDano;
						PlayerPrefs.SetInt("Monedas",monedas);
					}
				}
				GUI.Label(new Rect(x*0.63f,y*0.20f,x*0.1f,y*0.06f),""+costoDano);
			}
			GUI.Label(new Rect(x*0.2f,y*0.25f,x*0.4f,x*0.4f),mano);
			// Uses the level Update derived from dano rather than dano itself, so the dot row
			// stays within its 15 positions.
			nivel=nivelDano;
		}
		// The life panel has no level, so the dot row is only drawn for the other panels in the
		// else branch below.
		if(posicion==5)
		{
			if(lenguaje==2)
			GUI.Box(new Rect(x*0.31f,y*0.20f,x*0.2f,y*0.06f),"+1 VIDA!!");
			else
				GUI.Box(new Rect(x*0.31f,y*0.20f,x*0.2f,y*0.06f),"+1 life!!");
			if(GUI.Button(new Rect(x*0.51f,y*0.14f,y*0.35f,y*0.17f),mejorar))
			{
				// Since costoVida is vidas * 400, each extra life costs 400 more than the last.
				if(monedas>=costoVida)
				{
					Instantiate (explosion, transform.position, Quaternion.identity);
					vidas++;
					PlayerPrefs.SetInt("Vidas",vidas);
					monedas-=costoVida;
					PlayerPrefs.SetInt("Monedas",monedas);
				}
			}
			GUI.Label(new Rect(x*0.63f,y*0.20f,x*0.1f,y*0.06f),""+costoVida);
			GUI.Label(new Rect(x*0.2f,y*0.25f,x*0.4f,x*0.4f),corazones);
		}
		else
		{
			// The first dot is always blue, and dot k turns blue when nivel is at least k; each
			// dot is a little larger and higher than the one before, e.g. the 15th dot measures
			// 0.086 of the screen width.
			GUI.Label(new Rect(x*0.33f,y*0.94f,x*0.03f,x*0.03f),azul);
			{
				if(nivel>=2)
					GUI.Label(new Rect(x*0.342f,y*0.934f,x*0.034f,x*0.034f),azul);
				else
					GUI.Label(new Rect(x*0.342f,y*0.934f,x*0.034f,x*0.034f),gris);
			}
			{
				if(nivel>=3)
					GUI.Label(new Rect(x*0.356f,y*0.928f,x*0.038f,x*0.038f),azul);
				else
					GUI.Label(new Rect(x*0.356f,y*0.928f,x*0.038f,x*0.038f),gris);
			}
			{
				if(nivel>=4)
					GUI.Label(new Rect(x*0.371f,y*0.922f,x*0.042f,x*0.042f),azul);
				else
					GUI.Label(new Rect(x*0.371f,y*0.922f,x*0.042f,x*0.042f),gris);
			}
			{
				if(nivel>=5)
					GUI.Label(new Rect(x*0.39f,y*0.916f,x*0.046f,x*0.046f),azul);
				else
					GUI.Label(new Rect(x*0.39f,y*0.916f,x*0.046f,x*0.046f),gris);
			}
			{
				if(nivel>=6)
					GUI.Label(new Rect(x*0.41f,y*0.91f,x*0.05f,x*0.05f),azul);
				else
					GUI.Label(new Rect(x*0.41f,y*0.91f,x*0.05f,x*0.05f),gris);
			}
			{
				if(nivel>=7)
					GUI.Label(new Rect(x*0.432f,y*0.904f,x*0.054f,x*0.054f),azul);
				else
					GUI.Label(new Rect(x*0.432f,y*0.904f,x*0.054f,x*0.054f),gris);
			}
			{
				if(nivel>=8)
					GUI.Label(new Rect(x*0.456f,y*0.898f,x*0.058f,x*0.058f),azul);
				else
					GUI.Label(new Rect(x*0.456f,y*0.898f,x*0.058f,x*0.058f),gris);
			}
			{
				if(nivel>=9)
					GUI.Label(new Rect(x*0.482f,y*0.892f,x*0.062f,x*0.062f),azul);
				else
					GUI.Label(new Rect(x*0.482f,y*0.892f,x*0.062f,x*0.062f),gris);
			}
			{
				if(nivel>=10)
					GUI.Label(new Rect(x*0.51f,y*0.886f,x*0.066f,x*0.066f),azul);
				else
					GUI.Label(new Rect(x*0.51f,y*0.886f,x*0.066f,x*0.066f),gris);
			}
			{
				if(nivel>=11)
					GUI.Label(new Rect(x*0.541f,y*0.88f,x*0.07f,x*0.07f),azul);
				else
					GUI.Label(new Rect(x*0.541f,y*0.88f,x*0.07f,x*0.07f),gris);
			}
			{
				if(nivel>=12)
					GUI.Label(new Rect(x*0.573f,y*0.874f,x*0.074f,x*0.074f),azul);
				else
					GUI.Label(new Rect(x*0.573f,y*0.874f,x*0.074f,x*0.074f),gris);
			}
			{
				if(nivel>=13)
					GUI.Label(new Rect(x*0.607f,y*0.868f,x*0.078f,x*0.078f),azul);
				else
					GUI.Label(new Rect(x*0.607f,y*0.868f,x*0.078f,x*0.078f),gris);
			}
			{
				if(nivel>=14)
					GUI.Label(new Rect(x*0.643f,y*0.862f,x*0.082f,x*0.082f),azul);
				else
					GUI.Label(new Rect(x*0.643f,y*0.862f,x*0.082f,x*0.082f),gris);
			}
			{
				if(nivel>=15)
					GUI.Label(new Rect(x*0.682f,y*0.856f,x*0.086f,x*0.086f),azul);
				else
					GUI.Label(new Rect(x*0.682f,y*0.856f,x*0.086f,x*0.086f),gris);
			}
		}

	}
}
