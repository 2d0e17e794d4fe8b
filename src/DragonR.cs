/*
 * Controls a lighter enemy that drifts horizontally, bobs vertically every second and is worn down
 * by clicks or by a recurring multi-attack. Start stores the level index and arms subeBaja and a
 * 20-second destruye timer by name. Update moves the object and opens the multiAtaque chain when
 * the shared flag is 1. Death through muerto pays 300 points, plus 150 with the extra-points flag,
 * and may drop one coin. Level 61 routes points and lives through PuntosInf and adds kill and
 * escape statistics.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DragonR : MonoBehaviour
{
	public float movimientoS;

	public float movimientoI;

	public GameObject moneda;

	public GameObject explosion;

	private int vida;

	public int dano;

	public float posX;

	/// <summary>
	/// Set to 0 when Update starts a multiAtaque chain, and back to 1 by llamadapoder, which every
	/// multiAtaque call schedules for 15 seconds later.
	/// </summary>
	public int llamadaPoder;

	public int loadedLevel;

	public int histDragonR;

	public int histDragonREsc;

	public int histDragonRI;

	public int histDragonRIEsc;

	public int histTotalMuertos;

	public int histVidasPerdidas;

	public DragonR()
	{
		// With 300 health, a dano of 100 kills in three hits (200, 100, 0).
		vida = 300;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		loadedLevel = Application.loadedLevel;
		posX = transform.position.x;
		// Only spawns at or left of x = -2 keep their configured horizontal direction.
		if (!(posX <= -2f))
		{
			movimientoI *= -1f;
		}
		Invoke("subeBaja", 1f);
		Invoke("destruye", 20f);
		// Damage per hit comes from the saved value, so a missing key gives 0 and hits do nothing.
		dano = PlayerPrefs.GetInt("Dano");
	}

	public virtual void Update()
	{
		transform.Translate(Time.deltaTime * movimientoI, Time.deltaTime * movimientoS, 0f);
		if (loadedLevel == 61)
		{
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
			// Repeats every second while the flag stays 1, so one chain can hit several times
			// before the gate reopens.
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
			PuntosInf.puntos += 300;
			if (RuntimeServices.EqualityOperator(PuntosInf.activoPuntosExt, 1))
			{
				PuntosInf.puntos += 150;
			}
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos++;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histDragonRI = PlayerPrefs.GetInt("HistDragonRI");
			histDragonRI++;
			PlayerPrefs.SetInt("HistDragonRI", histDragonRI);
		}
		else
		{
			Puntos.puntos += 300;
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 150;
			}
		}
		// A coin drops when the random value is below 0.5, about half the time.
		if (!(UnityEngine.Random.value >= 0.5f))
		{
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		Instantiate(explosion, transform.position, Quaternion.identity);
		// The object is only marked for destruction here, so the counter below is still written.
		UnityEngine.Object.Destroy(gameObject);
		histDragonR = PlayerPrefs.GetInt("HistDragonR");
		histDragonR++;
		PlayerPrefs.SetInt("HistDragonR", histDragonR);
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
			// Escapes on level 61 cost a life and increase the lives-lost and per-dragon escape
			// totals.
			PuntosInf.vidas--;
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
			histDragonRIEsc = PlayerPrefs.GetInt("HistDragonRIEsc");
			histDragonRIEsc++;
			PlayerPrefs.SetInt("HistDragonRIEsc", histDragonRIEsc);
		}
		histDragonREsc = PlayerPrefs.GetInt("HistDragonREsc");
		histDragonREsc++;
		PlayerPrefs.SetInt("HistDragonREsc", histDragonREsc);
		UnityEngine.Object.Destroy(gameObject);
	}
}
