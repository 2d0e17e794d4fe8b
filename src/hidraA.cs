/*
 * Runs one enemy with 300 hit points. It loses dano on each mouse click, and once per second while
 * a multi-attack flag is on. At zero it awards points, may drop coins and updates saved kill
 * counts. If it survives 27 seconds, it removes itself and records an escape instead. Scene index
 * 61 sends every counter to PuntosInf; any other scene uses Puntos.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class hidraA : MonoBehaviour
{

	public GameObject moneda;

	public GameObject explosion;

	public int loadedLevel;

	private int vida;

	public int dano;

	public int llamadaPoder;

	public int histHidraA;

	public int histHidraAEsc;

	public int histHidraAI;

	public int histHidraAIEsc;

	public int histTotalMuertos;

	public int histVidasPerdidas;

	public int posX;

	public int posY;

	public int posZ;

	public hidraA()
	{
		vida = 300;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		// Damage per hit is read once at start. With a stored 0, the enemy can only leave through
		// the 27-second timeout.
		dano = PlayerPrefs.GetInt("Dano");
		loadedLevel = Application.loadedLevel;
		Invoke("destruye", 27f);
	}

	public virtual void Update()
	{
		if (loadedLevel == 61)
		{
			// llamadaPoder acts as a latch. Clearing it here stops Update from starting a new
			// multiAtaque chain on every frame until llamadapoder sets it back.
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
		// Each pass that finds the flag on hits once and reschedules itself one second later. With
		// dano 50, the sixth pass takes 300 to 0 and calls muerto. When the flag turns off, the
		// chain stops. Every pass also schedules llamadapoder 15 seconds out, which re-arms the
		// latch.
		if (loadedLevel == 61)
		{
			if (RuntimeServices.EqualityOperator(PuntosInf.activoMultiAtaque, 1))
			{
				UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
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
		// Destroy takes effect at the end of the frame, so the life and escape counters below
		// still update.
		UnityEngine.Object.Destroy(gameObject);
		if (loadedLevel == 61)
		{
			PuntosInf.vidas--;
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
			histHidraAIEsc = PlayerPrefs.GetInt("HistHidraAIEsc");
			histHidraAIEsc++;
			PlayerPrefs.SetInt("HistHidraAIEsc", histHidraAIEsc);
		}
		histHidraAEsc = PlayerPrefs.GetInt("HistHidraAEsc");
		histHidraAEsc++;
		PlayerPrefs.SetInt("HistHidraAEsc", histHidraAEsc);
	}

	public virtual void muerto()
	{
		if (loadedLevel == 61)
		{
			if (RuntimeServices.EqualityOperator(PuntosInf.activoPuntosExt, 1))
			{
				// With the extra-points flag on, a kill gives 1350 points; otherwise it gives 900.
				PuntosInf.puntos += 450;
			}
			PuntosInf.puntos += 900;
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos++;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histHidraAI = PlayerPrefs.GetInt("HistHidraAI");
			histHidraAI++;
			PlayerPrefs.SetInt("HistHidraAI", histHidraAI);
		}
		else
		{
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 450;
			}
			Puntos.puntos += 900;
		}
		// Coins drop when Random.value is below 0.6, which is about 60 percent of deaths. The
		// position is truncated to ints first, so x = -3.7 becomes -3 before the offsets are
		// added.
		if (!(UnityEngine.Random.value >= 0.6f))
		{
			posX = (int)transform.position.x;
			posY = (int)transform.position.y;
			posZ = (int)transform.position.z;
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX, posY + 8, posZ - 1.44f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX - 0.64f, posY + 5, posZ - 3.7f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX + 1.94f, posY + 5, posZ - 2.4f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX - 3.7f, posY + 5, posZ - 2.4f), Quaternion.identity);
		}
		UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		histHidraA = PlayerPrefs.GetInt("HistHidraA");
		histHidraA++;
		PlayerPrefs.SetInt("HistHidraA", histHidraA);
	}

	public virtual void OnMouseDown()
	{
		// Clicks and multi-attack ticks subtract from the same vida, so both count toward the
		// kill.
		UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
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
