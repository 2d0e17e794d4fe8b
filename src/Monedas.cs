/*
 * A coin that falls, then spins, and pays into static counters on PuntosEn, PuntosInf or Puntos
 * depending on the level index, while also updating running totals in PlayerPrefs. Start caches
 * the level and the two multiplier flags and schedules destruye after six seconds. A click in
 * OnMouseDown pays 3 or 2; expiring through destruye pays 2 or 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Monedas : MonoBehaviour
{
	public GameObject explosion;
	public object saveMonedas;
	public int loadedLevel;
	public int histMoneda;
	public int histMonedaEsc;
	public int histMonedaI;
	public int histMonedaIEsc;
	public int histTotalMonedaI;
	public int monedasX3;
	public int monedasX2;

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		monedasX3 = PlayerPrefs.GetInt("MonedasX3");
		monedasX2 = PlayerPrefs.GetInt("MonedasX2");
		loadedLevel = Application.loadedLevel;
		saveMonedas = PlayerPrefs.GetInt("Monedas");
		// If the coin is clicked first it is destroyed, and Unity drops the pending Invoke, so a
		// coin pays out at most once.
		Invoke("destruye", 6f);
	}

	public virtual void Update()
	{
		// Falls at 8 units per second until y is at most 2.5, then spins at 105 degrees per
		// second; from y = 6.5 the fall takes 0.5 s.
		if (transform.position.y <= 2.5f)
		{
			transform.Rotate(0f, Time.deltaTime * 105, 0f);
		}
		else
		{
			transform.Translate(0f, -8 * Time.deltaTime, 0f);
		}
	}

	public virtual void OnMouseDown()
	{
		Instantiate(explosion, transform.position, Quaternion.identity);
		// Destroy takes effect at the end of the frame, so the scoring below still runs.
		UnityEngine.Object.Destroy(gameObject);
		if (loadedLevel == 20 || loadedLevel == 40 || loadedLevel == 60)
		{
			if (monedasX3 == 1)
			{
				PuntosEn.saveMonedas += 3;
			}
			else
			{
				PuntosEn.saveMonedas += 2;
			}
		}
		else if (loadedLevel == 61)
		{
			if (monedasX3 == 1)
			{
				PuntosInf.monedas += 3;
			}
			else
			{
				PuntosInf.monedas += 2;
			}
			// On level 61 the same amount is also added to HistMonedaI and HistTotalMonedaI, each
			// read, increased and written back.
			histMonedaI = PlayerPrefs.GetInt("HistMonedaI");
			if (monedasX3 == 1)
			{
				histMonedaI += 3;
			}
			else
			{
				histMonedaI += 2;
			}
			PlayerPrefs.SetInt("HistMonedaI", histMonedaI);
			histTotalMonedaI = PlayerPrefs.GetInt("HistTotalMonedaI");
			if (monedasX3 == 1)
			{
				histTotalMonedaI += 3;
			}
			else
			{
				histTotalMonedaI += 2;
			}
			PlayerPrefs.SetInt("HistTotalMonedaI", histTotalMonedaI);
		}
		else if (monedasX3 == 1)
		{
			Puntos.monedas += 3;
		}
		else
		{
			Puntos.monedas += 2;
		}
		// Counts clicked coins, one per click whatever the multiplier.
		histMoneda = PlayerPrefs.GetInt("HistMoneda");
		histMoneda++;
		PlayerPrefs.SetInt("HistMoneda", histMoneda);
	}

	public virtual void destruye()
	{
		UnityEngine.Object.Destroy(gameObject);
		if (loadedLevel == 20 || loadedLevel == 40 || loadedLevel == 60)
		{
			if (monedasX2 == 1)
			{
				PuntosEn.saveMonedas += 2;
			}
			else
			{
				PuntosEn.saveMonedas++;
			}
		}
		else if (loadedLevel == 61)
		{
			if (monedasX2 == 1)
			{
				PuntosInf.monedas += 2;
			}
			else
			{
				PuntosInf.monedas++;
			}
			histMonedaIEsc = PlayerPrefs.GetInt("HistMonedaIEsc");
			if (monedasX2 == 1)
			{
				histMonedaIEsc += 2;
			}
			else
			{
				histMonedaIEsc++;
			}
			PlayerPrefs.SetInt("HistMonedaIEsc", histMonedaIEsc);
			histTotalMonedaI = PlayerPrefs.GetInt("HistTotalMonedaI");
			if (monedasX2 == 1)
			{
				histTotalMonedaI += 2;
			}
			else
			{
				histTotalMonedaI++;
			}
			PlayerPrefs.SetInt("HistTotalMonedaI", histTotalMonedaI);
		}
		else if (monedasX2 == 1)
		{
			Puntos.monedas += 2;
		}
		else
		{
			Puntos.monedas++;
		}
		// Increases by the same 2 or 1 paid above.
		histMonedaEsc = PlayerPrefs.GetInt("HistMonedaEsc");
		if (monedasX2 == 1)
		{
			histMonedaEsc += 2;
		}
		else
		{
			histMonedaEsc++;
		}
		PlayerPrefs.SetInt("HistMonedaEsc", histMonedaEsc);
	}
}
