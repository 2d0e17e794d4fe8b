/*
 * Runs an enemy with 230 hit points, damaged by dano per click and by one hit per second while the
 * multi-attack flag equals 1. The flag is read from PuntosInf in scene index 61 and from Puntos in
 * other scenes. Death only spawns an explosion and destroys the object. A 27-second timer removes
 * it otherwise.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class hidraC3 : MonoBehaviour
{

	public GameObject explosion;

	public int loadedLevel;

	private int vida;

	public int dano;

	public int llamadaPoder;

	public hidraC3()
	{
		vida = 230;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		dano = PlayerPrefs.GetInt("Dano");
		loadedLevel = Application.loadedLevel;
		Invoke("destruye", 27f);
	}

	public virtual void Update()
	{
		if (loadedLevel == 61)
		{
			// The latch drops to 0 so Update starts a single chain. Each multiAtaque pass
			// schedules llamadapoder 15 seconds later to set it back to 1.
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
				UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
				// With dano 50, four hits leave 30, and the fifth reaches -20. That is still at or
				// below zero, so it dies.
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
			UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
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

	public virtual void destruye()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void muerto()
	{
		UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
		// Manual clicks and timed hits draw from the same vida.
		vida -= dano;
		if (vida <= 0)
		{
			Invoke("muerto", 0f);
		}
	}

	public virtual void Main()
	{
	}
}
