/*
 * Runs a mid-strength enemy that stays up to 25 seconds and reverses its horizontal direction each
 * time it is clicked. Start reads the sound volume, the level index and the damage per hit, and
 * arms the repeating subeBaja and the one-shot destruye by name. Update moves the object and
 * starts a multiAtaque chain when the shared flag is 1 and the gate is open. Killing it adds 400
 * points, or 600 with the extra-points flag, and may drop a coin. On level 61, lives and extra
 * statistics are also tracked.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DragonV : MonoBehaviour
{
	public float movimientoS;

	public float movimientoI;

	public GameObject moneda;

	public GameObject explosion;

	private int vida;

	public int dano;

	public float posX;

	/// <summary>
	/// Gate for the multi-attack: Update sets it to 0 on starting a chain, and llamadapoder
	/// restores it 15 seconds after each multiAtaque call.
	/// </summary>
	public int llamadaPoder;

	public int loadedLevel;

	public int histDragonV;

	public int histDragonVEsc;

	public int histDragonVI;

	public int histDragonVIEsc;

	public int histTotalMuertos;

	public int histVidasPerdidas;

	public DragonV()
	{
		// With 400 health and a dano of 100, the fourth hit brings vida to 0 and triggers muerto.
		vida = 400;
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
		// This dragon stays 25 seconds before escaping.
		Invoke("destruye", 25f);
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
				// Re-arms only while the flag is still 1, so clearing the flag ends the chain at
				// its next tick.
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
		// Scheduled on every call, whether or not the flag was set.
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
			histDragonVI = PlayerPrefs.GetInt("HistDragonVI");
			histDragonVI++;
			PlayerPrefs.SetInt("HistDragonVI", histDragonVI);
		}
		else
		{
			Puntos.puntos += 400;
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 200;
			}
		}
		// About half of deaths drop a coin at the dragon's position.
		if (!(UnityEngine.Random.value >= 0.5f))
		{
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		histDragonV = PlayerPrefs.GetInt("HistDragonV");
		histDragonV++;
		PlayerPrefs.SetInt("HistDragonV", histDragonV);
	}

	public virtual void OnMouseDown()
	{
		Instantiate(explosion, transform.position, Quaternion.identity);
		vida -= dano;
		// Every click reverses horizontal direction, so repeated clicks make it zigzag.
		movimientoI *= -1f;
		if (vida <= 0)
		{
			Invoke("muerto", 0f);
		}
	}

	public virtual void destruye()
	{
		if (loadedLevel == 61)
		{
			// An escape on level 61 costs a life and is counted in the lives-lost and escape
			// totals.
			PuntosInf.vidas--;
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
			histDragonVIEsc = PlayerPrefs.GetInt("HistDragonVIEsc");
			histDragonVIEsc++;
			PlayerPrefs.SetInt("HistDragonVIEsc", histDragonVIEsc);
		}
		UnityEngine.Object.Destroy(gameObject);
		// Destroy is deferred to the end of the frame, so these writes still happen.
		histDragonVEsc = PlayerPrefs.GetInt("HistDragonVEsc");
		histDragonVEsc++;
		PlayerPrefs.SetInt("HistDragonVEsc", histDragonVEsc);
	}
}
