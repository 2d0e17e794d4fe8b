/*
 * Runs an enemy with 300 hit points that takes dano per mouse click. If it is not killed within 16
 * seconds, it destroys itself, sets PuntosEn.hidraEnLlegoATi to 1 and counts an escape in saved
 * preferences. A kill awards points to PuntosInf in scene index 61 or to Puntos elsewhere, may
 * drop five coins, and adds to the saved kill count.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class hidraEn : MonoBehaviour
{

	public GameObject moneda;

	public GameObject explosion;

	public int loadedLevel;

	private int vida;

	public int dano;

	public int llamadaPoder;

	public int histHidraEn;

	public int histHidraEnEsc;

	public int posX;

	public int posY;

	public int posZ;

	public hidraEn()
	{
		vida = 300;
		llamadaPoder = 1;
	}

	public virtual void Start()
	{
		dano = PlayerPrefs.GetInt("Dano");
		loadedLevel = Application.loadedLevel;
		Invoke("destruye", 16f);
	}

	public virtual void Update()
	{
		// The flag is read from PuntosEn, unlike the scoring in muerto. Clearing llamadaPoder
		// means this branch fires only while the latch is 1.
		if (RuntimeServices.EqualityOperator(PuntosEn.activoMultiAtaque, 1) && llamadaPoder == 1)
		{
			Invoke("multiAtaque", 0f);
			llamadaPoder = 0;
			Invoke("llamadapoder", 10f);
		}
	}

	public virtual void destruye()
	{
		UnityEngine.Object.Destroy(gameObject);
		// Destroy is deferred to the end of the frame, so setting the flag and saving the escape
		// count still run.
		PuntosEn.hidraEnLlegoATi = 1;
		histHidraEnEsc = PlayerPrefs.GetInt("HistHidraEnEsc");
		histHidraEnEsc++;
		PlayerPrefs.SetInt("HistHidraEnEsc", histHidraEnEsc);
	}

	public virtual void muerto()
	{
		if (loadedLevel == 61)
		{
			if (RuntimeServices.EqualityOperator(PuntosInf.activoPuntosExt, 1))
			{
				PuntosInf.puntos += 600;
			}
			// A kill is worth 1200 points, or 1800 with the extra-points flag on.
			PuntosInf.puntos += 1200;
		}
		else
		{
			if (RuntimeServices.EqualityOperator(Puntos.activoPuntosExt, 1))
			{
				Puntos.puntos += 600;
			}
			Puntos.puntos += 1200;
		}
		UnityEngine.Object.Instantiate(explosion, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
		// Because Destroy is deferred, transform is still readable here. When Random.value is
		// below 0.6, about 60 percent of kills, five coins spawn around the position truncated to
		// whole numbers.
		if (!(UnityEngine.Random.value >= 0.6f))
		{
			posX = (int)transform.position.x;
			posY = (int)transform.position.y;
			posZ = (int)transform.position.z;
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX - 2.06f, posY + 8, posZ - 2.57f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX, posY + 8, posZ - 1.44f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX - 0.64f, posY + 5, posZ - 3.7f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX + 1.94f, posY + 5, posZ - 2.4f), Quaternion.identity);
			UnityEngine.Object.Instantiate(moneda, new Vector3(posX - 3.7f, posY + 5, posZ - 2.4f), Quaternion.identity);
		}
		histHidraEn = PlayerPrefs.GetInt("HistHidraEn");
		histHidraEn++;
		PlayerPrefs.SetInt("HistHidraEn", histHidraEn);
	}

	public virtual void OnMouseDown()
	{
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
