/*
 * An object with 300 health loses the saved Dano value per click or per multiAtaque tick; at zero,
 * muerto adds points, may drop five moneda copies and saves kill counters. Update starts that loop
 * when the shared activoMultiAtaque flag equals 1, read from PuntosInf in scene index 61 and from
 * Puntos elsewhere. destruye, due 27 seconds after Start, removes the object and saves escape
 * counters.
 */
using UnityEngine;

[System.Serializable]
public class hidraN : MonoBehaviour
{
	public	GameObject	moneda;
	public	GameObject	explosion;
	public	int	loadedLevel;					//almacenar el nivel del juego
	/// <summary>
	/// With Dano 100, three hits take it from 300 to 0 and run muerto; with Dano 0, which a missing
	/// key also gives, it never falls.
	/// </summary>
	private	int	vida		= 300;
	public	int	dano;
	/// <summary>
	/// Gate for Update: set to 0 once it starts multiAtaque, back to 1 when llamadapoder runs 15
	/// seconds after a multiAtaque call.
	/// </summary>
	public	int	llamadaPoder	= 1;
	public	int	histHidraN;
	public	int	histHidraNEsc;
	public	int	histHidraNI;
	public	int	histHidraNIEsc;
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
	/// While the flag equals 1, each call deals one hit and reschedules itself a second later, so
	/// with Dano 100 the object reaches 0 on the third tick.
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
		
			histHidraNIEsc = PlayerPrefs.GetInt("HistHidraNIEsc");				//obtener la cantidad guardada antes
			histHidraNIEsc++;
			PlayerPrefs.SetInt("HistHidraNIEsc", histHidraNIEsc);
		}
		
		histHidraNEsc = PlayerPrefs.GetInt("HistHidraNEsc");					//obtener la cantidad guardada antes
		histHidraNEsc++;
		PlayerPrefs.SetInt("HistHidraNEsc", histHidraNEsc);
	}
	
	public virtual void muerto()
	{
		if (loadedLevel == 61)
		{
			// With the extra flag at 1 a kill gives 600 + 1200 = 1800 points, otherwise 1200.
			if (object.Equals(PuntosInf.activoPuntosExt, 1))
				PuntosInf.puntos = PuntosInf.puntos + 600;
		
			PuntosInf.puntos = PuntosInf.puntos + 1200;
		
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos++;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
		
			histHidraNI = PlayerPrefs.GetInt("HistHidraNI");					//obtener la cantidad guardada antes
			histHidraNI++;
			PlayerPrefs.SetInt("HistHidraNI", histHidraNI);
		}
		else
		{
			if (object.Equals(Puntos.activoPuntosExt, 1))
				Puntos.puntos = Puntos.puntos + 600;
		
			Puntos.puntos = Puntos.puntos + 1200;
		}
		
		// Coins drop only when Random.value is below 0.6, about 60 percent of kills.
		if (!(Random.value >= 0.6F))
		{
			// The cast truncates toward zero: x 3.9 gives posX 3, so the first coin lands at x
			// 0.94.
			posX = (int)transform.position.x;
			posY = (int)transform.position.y;
			posZ = (int)transform.position.z;
		
			Instantiate (this.moneda, new Vector3 (posX - 2.06F, posY + 8, posZ - 2.57F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX, posY + 8, posZ - 1.44F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX - 0.64F, posY + 5, posZ - 3.7F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX + 1.94F, posY + 5, posZ - 2.4F), Quaternion.identity);
			Instantiate (this.moneda, new Vector3 (posX - 3.7F, posY + 5, posZ - 2.4F), Quaternion.identity);
		}
			
		Instantiate (this.explosion, transform.position, Quaternion.identity);
		Destroy (gameObject);						   		
	
		histHidraN = PlayerPrefs.GetInt("HistHidraN");
		histHidraN++;
		PlayerPrefs.SetInt("HistHidraN", histHidraN);		 						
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
