/*
 * Drives one flying enemy that drifts sideways while bobbing up and down. It loses health when
 * clicked, or once a second while a multi-attack flag is on, and it either dies or leaves after 20
 * seconds. Start arms two timers by name with Invoke: subeBaja re-arms itself every second, and
 * destruye fires once. Update moves the object and can start the self-repeating multiAtaque chain.
 * When the loaded level index is 61, score, lives and extra statistics go to PuntosInf instead of
 * Puntos.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DragonA : MonoBehaviour
{
	/// <summary>
	/// Vertical speed; subeBaja flips its sign every second, so the object oscillates around its
	/// spawn height.
	/// </summary>
	public float movimientoS;

	public float movimientoI;

	public GameObject moneda;

	public GameObject huevo;

	public GameObject explosion;

	private int vida;

	public int dano;

	public float posX;

	public float posY;

	public float posZ;

	/// <summary>
	/// Eggs left to drop. It starts at 1, so only the first hit from a click or a multi-attack tick
	/// spawns one.
	/// </summary>
	public int huevos;

	/// <summary>
	/// Gate for starting multiAtaque from Update. A value of 1 lets a chain start; 0 means one was
	/// started and llamadapoder has not yet reopened it.
	/// </summary>
	public int llamadaPoder;

	public int loadedLevel;

	public int histDragonA;

	public int histDragonAEsc;

	public int histDragonAI;

	public int histDragonAIEsc;

	public int histTotalMuertos;

	public int histVidasPerdidas;

	public DragonA()
	{
		vida = 360;
		huevos = 1;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		loadedLevel = Application.loadedLevel;
		posX = transform.position.x;
		// A spawn to the right of x = -2 reverses its horizontal speed, so it travels the opposite
		// way.
		if (!(posX <= -2f))
		{
			movimientoI *= -1f;
		}
		// Invoke finds methods by string, so these names must match the method names exactly.
		Invoke("subeBaja", 1f);
		Invoke("destruye", 20f);
		dano = PlayerPrefs.GetInt("Dano");
	}

	public virtual void Update()
	{
		// Both speeds are scaled by frame time, so movement is in units per second whatever the
		// frame rate.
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
				posX = transform.position.x;
				posY = transform.position.y;
				posZ = transform.position.z;
				if (huevos > 0)
				{
					Instantiate(this.huevo, new Vector3(posX, posY - 1f, posZ), Quaternion.identity);
					huevos--;
				}
				Instantiate(explosion, transform.position, Quaternion.identity);
				// With 360 health and a dano of 100, successive hits leave 260, 160, 60, then -40,
				// so the fourth hit triggers muerto.
				vida -= dano;
				if (vida <= 0)
				{
					Invoke("muerto", 0f);
				}
				// Re-arms itself only while the flag is still 1; once the flag clears, the chain
				// stops at the next call.
				Invoke("multiAtaque", 1f);
			}
		}
		else if (RuntimeServices.EqualityOperator(Puntos.activoMultiAtaque, 1))
		{
			posX = transform.position.x;
			posY = transform.position.y;
			posZ = transform.position.z;
			if (huevos > 0)
			{
				Instantiate(this.huevo, new Vector3(posX, posY - 1f, posZ), Quaternion.identity);
				huevos--;
			}
			Instantiate(explosion, transform.position, Quaternion.identity);
			vida -= dano;
			if (vida <= 0)
			{
				Invoke("muerto", 0f);
			}
			Invoke("multiAtaque", 1f);
		}
		// Runs on every call, including the self-scheduled repeats and calls made after the flag
		// is off.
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
			histDragonAI = PlayerPrefs.GetInt("HistDragonAI");
			histDragonAI++;
			PlayerPrefs.SetInt("HistDragonAI", histDragonAI);
		}
		else
		{
			Puntos.puntos += 300;
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 150;
			}
		}
		// Random.value lies between 0 and 1, so a coin drops about half the time.
		if (!(UnityEngine.Random.value >= 0.5f))
		{
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		Instantiate(explosion, transform.position, Quaternion.identity);
		// Destroy takes effect at the end of the frame, so the statistics lines below still run.
		UnityEngine.Object.Destroy(gameObject);
		histDragonA = PlayerPrefs.GetInt("HistDragonA");
		histDragonA++;
		PlayerPrefs.SetInt("HistDragonA", histDragonA);
	}

	public virtual void OnMouseDown()
	{
		posX = transform.position.x;
		posY = transform.position.y;
		posZ = transform.position.z;
		if (huevos > 0)
		{
			Instantiate(this.huevo, new Vector3(posX, posY - 1f, posZ), Quaternion.identity);
			huevos--;
		}
		Instantiate(explosion, transform.position, Quaternion.identity);
		vida -= dano;
		if (vida <= 0)
		{
			Invoke("muerto", 0f);
		}
	}

	public virtual void destruye()
	{
		UnityEngine.Object.Destroy(gameObject);
		if (loadedLevel == 61)
		{
			// On level 61 an escape costs a life and is added to the lives-lost total.
			PuntosInf.vidas--;
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
			histDragonAIEsc = PlayerPrefs.GetInt("HistDragonAIEsc");
			histDragonAIEsc++;
			PlayerPrefs.SetInt("HistDragonAIEsc", histDragonAIEsc);
		}
		// The escape counter is updated on every level, not only on 61.
		histDragonAEsc = PlayerPrefs.GetInt("HistDragonAEsc");
		histDragonAEsc++;
		PlayerPrefs.SetInt("HistDragonAEsc", histDragonAEsc);
	}
}
