/*
 * Runs a large enemy with 15000 health that publishes its health to PuntosEn every frame and
 * shrinks and speeds up as it is damaged. Update moves it, starts a multi-attack chain when the
 * PuntosEn flag and the gate allow, and destroys it as an escape when x leaves the range -65 to
 * 58. Every 375 points of lost health lower the scale by 0.1 and raise the horizontal speed by
 * 0.5. Death drops a large coin at a fixed position and clears the in-scene flag.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Enemigo2 : MonoBehaviour
{
	public float cont;

	public float movimientoS;

	public float movimientoS1;

	public float movimientoI;

	public float movimientoI1;

	public GameObject monedota;

	public GameObject explosion;

	/// <summary>
	/// Next health threshold; whenever vida falls below it, the dragon shrinks and speeds up once.
	/// </summary>
	public int vida2;

	public int dano;

	public float posX;

	public int llamadaPoder;

	public int poderMultiAtaqueRep;

	public int histDragonEn;

	public int histDragonEnEsc;

	private int vida;

	public Enemigo2()
	{
		vida2 = 15000;
		llamadaPoder = 1;
		vida = 15000;
	}

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		llamadaPoder = 1;
		movimientoS1 = 10f;
		movimientoI1 = 10f;
		poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
		// Starts the threshold at 14625, one 375 step below full health.
		vida2 = vida - 375;
		PuntosEn.dragonEnEcena = 1;
		cont = 5f;
		posX = transform.position.x;
		if (!(posX <= -2f))
		{
			movimientoI *= -1f;
		}
		Invoke("subeBaja", 1f);
		dano = PlayerPrefs.GetInt("Dano");
	}

	public virtual void Update()
	{
		PuntosEn.vidaDragon = vida;
		posX = transform.position.x;
		transform.Translate(Time.deltaTime * movimientoI, Time.deltaTime * movimientoS, 0f);
		if (RuntimeServices.EqualityOperator(PuntosEn.activoMultiAtaque, 1) && llamadaPoder == 1)
		{
			Invoke("multiAtaque", 0f);
			llamadaPoder = 0;
			Invoke("llamadapoder", 10f);
		}
		// An escape is counted when x is below -65 or above 58.
		if (posX < -65f || !(posX <= 58f))
		{
			UnityEngine.Object.Destroy(gameObject);
			PuntosEn.dragonEnEscape = 1;
			PuntosEn.dragonEnEcena = 0;
			histDragonEnEsc = PlayerPrefs.GetInt("HistDragonEnEsc");
			histDragonEnEsc++;
			PlayerPrefs.SetInt("HistDragonEnEsc", histDragonEnEsc);
		}
		// Only one step is taken per frame. A hit that takes vida from 14700 to 14000 crosses the
		// thresholds 14625 and 14250, one per frame, and the scale goes 5, 4.9, 4.8.
		if (vida < vida2)
		{
			cont -= 0.1f;
			transform.localScale = new Vector3(x: cont, y: transform.localScale.y, z: transform.localScale.z);
			transform.localScale = new Vector3(x: transform.localScale.x, y: cont, z: transform.localScale.z);
			transform.localScale = new Vector3(x: transform.localScale.x, y: transform.localScale.y, z: cont);
			vida2 -= 375;
			movimientoI1 += 0.5f;
			// movimientoI1 starts at 10 and only grows, so this replaces the current speed, sign
			// included, with a positive value.
			movimientoI = movimientoI1;
		}
	}

	public virtual void multiAtaque()
	{
		if (RuntimeServices.EqualityOperator(PuntosEn.activoMultiAtaque, 1))
		{
			Instantiate(explosion, transform.position, Quaternion.identity);
			vida -= dano;
			if (vida <= 0)
			{
				Invoke("muerto", 0f);
			}
			Invoke("multiAtaque", 1f);
			// Each tick also reverses horizontal direction.
			movimientoI *= -1f;
		}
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
		PuntosEn.dragonEnEcena = 0;
		Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		PuntosEn.dragonEnEcena = 0;
		histDragonEn = PlayerPrefs.GetInt("HistDragonEn");
		histDragonEn++;
		PlayerPrefs.SetInt("HistDragonEn", histDragonEn);
		// The large coin always spawns at this fixed position, not at the dragon's position.
		Instantiate(monedota, new Vector3(-7f, 31.6f, -5f), Quaternion.identity);
	}

	public virtual void OnMouseDown()
	{
		Instantiate(explosion, transform.position, Quaternion.identity);
		vida -= dano;
		movimientoI *= -1f;
		if (vida <= 0)
		{
			Invoke("muerto", 0f);
		}
	}
}
