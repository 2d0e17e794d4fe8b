/*
 * Runs a tougher enemy with no eggs and a chance of a two-coin drop. It moves each frame and
 * bounces vertically through the self-repeating subeBaja. It takes dano per click or per
 * multi-attack tick, and destruye removes it as an escape after 20 seconds. On death, muerto adds
 * 400 points, or 600 with the extra-points flag, to PuntosInf on level 61 or to Puntos elsewhere.
 * Level 61 also records kills, escapes and lost lives in PlayerPrefs.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DragonN : MonoBehaviour
{
	public float movimientoS;

	public float movimientoI;

	public GameObject moneda;

	public GameObject explosion;

	private int vida;

	public int dano;

	public float posX;

	/// <summary>
	/// When this is 1, Update may start a multiAtaque chain; llamadapoder sets it back to 1, 15
	/// seconds after each multiAtaque call.
	/// </summary>
	public int llamadaPoder;

	public int loadedLevel;

	public int histDragonN;

	public int histDragonNEsc;

	public int histDragonNI;

	public int histDragonNIEsc;

	public int histTotalMuertos;

	public int histVidasPerdidas;

	/// <summary>
	/// These position fields are integers, so the coin spawn height and depth are truncated toward
	/// zero.
	/// </summary>
	public int posY;

	public int posZ;

	public DragonN()
	{
		// With 480 health and a dano of 120, hits leave 360, 240, 120 and then 0, so the fourth
		// hit kills because the check is vida <= 0.
		vida = 480;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		loadedLevel = Application.loadedLevel;
		posX = transform.position.x;
		if (!(posX <= -2f))
		{
			movimientoI *= -1f;
		}
		Invoke("subeBaja", 1f);
		Invoke("destruye", 20f);
		dano = PlayerPrefs.GetInt("Dano");
	}

	public virtual void Update()
	{
		transform.Translate(Time.deltaTime * movimientoI, Time.deltaTime * movimientoS, 0f);
		if (loadedLevel == 61)
		{
			// Starts a chain only once per opening of the gate; after that, multiAtaque repeats
			// itself every second while the flag stays 1.
			if (RuntimeServices.EqualityOperator(PuntosInf.activoMultiAtaque, 1) && llamadaPoder == 1)
			{
				Invoke("multiAtaque", 0f);
				llamadaPoder = 0;
			}
		}
		else if (RuntimeServices.EqualityOperator(Puntos.activoMultiAtaque, 1) && llamadaPoder == 1)
		{
			Invoke("multiAtaque", 0f);
			llamadaPoder = 0;
		}
	}

	public virtual void multiAtaque()
	{
		if (loadedLevel == 61)
		{
			if (RuntimeServices.EqualityOperator(PuntosInf.activoMultiAtaque, 1))
			{
				Instantiate(explosion, transform.position, Quaternion.identity);
				vida -= dano;
				if (vida <= 0)
				{
					Invoke("muerto", 0f);
				}
				// The self-rescheduling is the only thing that keeps the attack going; Update does
				// not call it again while the gate is 0.
				Invoke("multiAtaque", 1f);
			}
		}
		else if (RuntimeServices.EqualityOperator(Puntos.activoMultiAtaque, 1))
		{
			Instantiate(explosion, transform.position, Quaternion.identity);
			vida -= dano;
			if (vida <= 0)
			{
				Invoke("muerto", 0f);
			}
			Invoke("multiAtaque", 1f);
		}
		Invoke("llamadapoder", 15f);
	}

	public virtual void llamadapoder()
	{
		llamadaPoder = 1;
	}

	public virtual void subeBaja()
	{
		movimientoS *= -1f;
		Invoke("subeBaja", 1f);
	}

	public virtual void muerto()
	{
		if (loadedLevel == 61)
		{
			PuntosInf.puntos += 400;
			if (RuntimeServices.EqualityOperator(PuntosInf.activoPuntosExt, 1))
			{
				PuntosInf.puntos += 200;
			}
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos++;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histDragonNI = PlayerPrefs.GetInt("HistDragonNI");
			histDragonNI++;
			PlayerPrefs.SetInt("HistDragonNI", histDragonNI);
		}
		else
		{
			Puntos.puntos += 400;
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 200;
			}
		}
		if (!(UnityEngine.Random.value >= 0.5f))
		{
			posX = transform.position.x;
			// The casts truncate, so a y of 3.7 becomes 3 and a y of -1.5 becomes -1.
			posY = (int)transform.position.y;
			posZ = (int)transform.position.z;
			// Two coins spawn, 2.68 units to each side of the dragon horizontally.
			Instantiate(moneda, new Vector3(posX - 2.68f, posY, posZ), Quaternion.identity);
			Instantiate(moneda, new Vector3(posX + 2.68f, posY, posZ), Quaternion.identity);
		}
		Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		histDragonN = PlayerPrefs.GetInt("HistDragonN");
		histDragonN++;
		PlayerPrefs.SetInt("HistDragonN", histDragonN);
	}

	public virtual void OnMouseDown()
	{
		Instantiate(explosion, transform.position, Quaternion.identity);
		vida -= dano;
		if (vida <= 0)
		{
			Invoke("muerto", 0f);
		}
	}

	public virtual void destruye()
	{
		if (loadedLevel == 61)
		{
			// On level 61 an escape costs one life and is counted as a lost life and as an escape
			// of this dragon.
			PuntosInf.vidas--;
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
			histDragonNIEsc = PlayerPrefs.GetInt("HistDragonNIEsc");
			histDragonNIEsc++;
			PlayerPrefs.SetInt("HistDragonNIEsc", histDragonNIEsc);
		}
		// This escape counter is updated on every level.
		histDragonNEsc = PlayerPrefs.GetInt("HistDragonNEsc");
		histDragonNEsc++;
		PlayerPrefs.SetInt("HistDragonNEsc", histDragonNEsc);
		UnityEngine.Object.Destroy(gameObject);
	}
}
