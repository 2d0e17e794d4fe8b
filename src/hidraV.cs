/*
 * An object with 300 health loses the saved Dano value per click or per multiAtaque tick; at zero,
 * muerto adds points, may drop three moneda copies and saves kill counters. Update starts that
 * loop when the shared activoMultiAtaque flag equals 1, read from PuntosInf in scene index 61 and
 * from Puntos elsewhere. destruye, due 27 seconds after Start, removes the object and saves escape
 * counters.
 */
using UnityEngine;

[System.Serializable]
public class hidraV : MonoBehaviour
{
	public	GameObject	moneda;
	public	GameObject	explosion;
	public	int	loadedLevel;					//almacenar el nivel del juego
	/// <summary>
	/// With Dano 75, four hits take it from 300 to 0 and run muerto; with Dano 0, which a missing
	/// key also gives, it never falls.
	/// </summary>
	private	int	vida		= 300;
	public	int	dano;
	/// <summary>
	/// Gate for Update: set to 0 once it starts multiAtaque, back to 1 when llamadapoder runs 15
	/// seconds after a multiAtaque call.
	/// </summary>
	public	int	llamadaPoder	= 1;
	public	int	histHidraV;
	public	int	histHidraVEsc;
	public	int	histHidraVI;
	public	int	histHidraVIEsc;
	public	int	histTotalMuertos;
	public	int	histVidasPerdidas;
	public	int posX;
	public	int posY;
	public	int posZ;
	
	public virtual void Start() 
	{
		dano = PlayerPrefs.GetInt("Dano");
		loadedLevel = Application.loadedLevel;
		
		Invoke ("destruye", 27);					
	}	
	
	public virtual void Update() 
	{	
		if (loadedLevel == 61)
		{
			if (object.Equals(PuntosInf.activoMultiAtaque, 1) && llamadaPoder == 1)
			{
				Invoke ("multiAtaque", 0);
				llamadaPoder = 0;
			}
		}
		else
		{
			if (object.Equals(Puntos.activoMultiAtaque, 1) && llamadaPoder == 1)
			{
				Invoke ("multiAtaque", 0);
				llamadaPoder = 0;
			}
		}
	}
	
	/// <summary>
	/// While the flag equals 1, each call deals one hit and runs again a second later; with Dano 75
	/// the fourth tick reaches 0 and runs muerto.
	/// </summary>
	public virtual void multiAtaque()
	{
		if (loadedLevel == 61)
		{
			if (object.Equals(PuntosInf.activoMultiAtaque, 1))
			{
				Instantiate (this.explosion, transform.position, Quaternion.identity);
				vida = vida - dano;
				if (vida <= 0)
					Invoke("muerto", 0.0F);
				Invoke ("multiAtaque", 1);
			}
		}
		else
		{
			if (object.Equals(Puntos.activoMultiAtaque, 1))
			{
				Instantiate (this.explosion, transform.position, Quaternion.identity);
				vida = vida - dano;
				if (vida <= 0)
					Invoke("muerto", 0.0F);
				Invoke ("multiAtaque", 1);
			}
		}
		
		Invoke ("llamadapoder", 15);
	}
	
	public virtual void llamadapoder()
	{
		llamadaPoder = 1;
	}
		
	public virtual void destruye()
	{
		// Destroy takes effect after the current frame, so the counters below still update.
		Destroy (gameObject);
		
		if (loadedLevel == 61)
		{
			PuntosInf.vidas--;
		
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", histVidasPerdidas + 1);
		
			histHidraVIEsc = PlayerPrefs.GetInt("HistHidraVIEsc");				//obtener la cantidad guardada antes
			histHidraVIEsc++;
			PlayerPrefs.SetInt("HistHidraVIEsc", histHidraVIEsc);
		}
		
		histHidraVEsc = PlayerPrefs.GetInt("HistHidraVEsc");					//obtener la cantidad guardada antes
		histHidraVEsc++;
		PlayerPrefs.SetInt("HistHidraVEsc", histHidraVEsc);
	}
	
	public virtual void muerto()
	{
		if (loadedLevel == 61)
		{
			// With the extra flag at 1 a kill gives 350 + 700 = 1050 points, otherwise 700.
			if (object.Equals(PuntosInf.activoPuntosExt, 1))
				PuntosInf.puntos = PuntosInf.puntos + 350;
		
			PuntosInf.puntos = PuntosInf.puntos + 700;
		
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos++;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
		
			histHidraVI = PlayerPrefs.GetInt("HistHidraVI");					//obtener la cantidad guardada antes
			histHidraVI++;
			PlayerPrefs.SetInt("HistHidraVI", histHidraVI);
		}
		else
		{
			if (object.Equals(Puntos.activoPuntosExt, 1))
				Puntos.puntos = Puntos.puntos + 350;
		
			Puntos.puntos = Puntos.puntos + 700;
		}
		
		// Coins drop only when Random.value is below 0.6; positions are truncated first, so x 3.9
		// puts the first coin at x 2.36.
		if (!(Random.value >= 0.6F))
		{
			posX = (int)transform.position.x;
			posY = (int)transform.position.y;
			posZ = (int)transform.position.z;
		
			Instantiate (this.moneda, new Vector3 (posX - 0.64F, posY + 5, posZ - 3.7F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX + 1.94F, posY + 5, posZ - 2.4F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX - 3.7F, posY + 5, posZ - 2.4F), Quaternion.identity);
		}
			
		Instantiate (this.explosion, transform.position, Quaternion.identity);
		Destroy (gameObject);						   		
	
		histHidraV = PlayerPrefs.GetInt("HistHidraV");
		histHidraV++;
		PlayerPrefs.SetInt("HistHidraV", histHidraV);			 							 							
	}
	
	public virtual void OnMouseDown()
	{
		Instantiate (this.explosion, transform.position, Quaternion.identity);
		vida = vida - dano;
		if (vida <= 0)
			Invoke("muerto", 0.0F);
	}
	
	public virtual void Main() {}
}
