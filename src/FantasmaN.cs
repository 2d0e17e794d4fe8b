/*
 * A tougher ghost with 210 health that moves along its local Y axis, switches to velocidadReg
 * after tiempo seconds, and escapes another tiempo seconds later. Clicks and multi-attack ticks
 * each subtract dano, read from PlayerPrefs, and muerto runs once health reaches zero or below. In
 * level 61 an escape costs a life in PuntosInf. A kill scores 200 points, or 300 with the
 * extra-points flag, and has a 40% chance of dropping two coins.
 */
using UnityEngine;

[System.Serializable]
public class FantasmaN : MonoBehaviour
{
	public static bool compensateSensors = true;
	
	public float velocidad = 10;
	public float velocidadReg = 10;
	public float tiempo = 2;
	
	public GameObject moneda;
	public GameObject explosion;
	
	private int vida = 210;
	public int dano;
	public int llamadaPoder = 1;
	
	public int loadedLevel;
	
	public int histFantasmaN;
	public int histFantasmaNEsc;
	public int histFantasmaNI;
	public int histFantasmaNIEsc;
	public int histTotalMuertos;
	public int histVidasPerdidas;
	
	public int posY;
	public int posZ;
	public int posX;
	
	public virtual void  Start (){
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		// GetInt returns 0 for a missing key, and with dano 0 neither clicks nor ticks ever lower
		// health.
		dano = PlayerPrefs.GetInt("Dano");
		loadedLevel = Application.loadedLevel;
		
		Invoke("regresa",tiempo);		
	}
	
	public virtual void  Update (){
		transform.Translate(0,velocidad*Time.deltaTime,0);
		
		//destruyeInf
		if(loadedLevel == 61){
			// llamadaPoder acts as a latch: it is cleared as soon as the multi-attack chain
			// starts, so Update starts the chain once instead of every frame.
			if(object.Equals(PuntosInf.activoMultiAtaque, 1) && llamadaPoder == 1){
				Invoke("multiAtaque", 0);
				llamadaPoder = 0 ;
			}
		} else {
			if(object.Equals(Puntos.activoMultiAtaque, 1) && llamadaPoder == 1){
				Invoke("multiAtaque", 0);
				llamadaPoder = 0 ;
			}
		}
	}
	
	public virtual void  multiAtaque (){
		if(loadedLevel == 61){
			if(object.Equals(PuntosInf.activoMultiAtaque, 1)){
				Instantiate(explosion, transform.position, Quaternion.identity);
				
				vida -= dano;
				
				if(vida <= 0){
					Invoke("muerto", 0);
				}
				
				// The method re-schedules itself one second later for as long as the flag stays 1,
				// giving one damage tick per second. With dano 50, health goes 160, 110, 60, 10,
				// -40, so the fifth tick kills.
				Invoke("multiAtaque", 1);
			}
		} else {
			if(object.Equals(Puntos.activoMultiAtaque, 1)){
				Instantiate(explosion, transform.position, Quaternion.identity);
				
				vida -= dano;
				
				if(vida <= 0){
					Invoke("muerto", 0);
				}
				
				Invoke("multiAtaque", 1);
			}
		}
		
		// Each call schedules a latch reset 15 seconds later; if the flag is still 1 then, Update
		// starts another chain alongside the running one.
		Invoke("llamadapoder", 15);
	}
	
	public virtual void  llamadapoder (){
		llamadaPoder = 1;
	}
	
	public virtual void  regresa (){
		velocidad = velocidadReg;
		Invoke("destruye",tiempo);
	}
	
	public virtual void  destruye (){
		Destroy(this.gameObject);
		
		//Puntos infinito
		if(loadedLevel == 61){
			PuntosInf.vidas -= 1;
			//Historico
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", (histVidasPerdidas+1));
			histFantasmaNIEsc = PlayerPrefs.GetInt("HistFantasmaNIEsc");
			histFantasmaNIEsc += 1;
			PlayerPrefs.SetInt("HistFantasmaNIEsc", histFantasmaNIEsc);
		}
		
		//Historico
		histFantasmaNEsc = PlayerPrefs.GetInt("HistFantasmaNEsc");
		histFantasmaNEsc += 1;
		PlayerPrefs.SetInt("HistFantasmaNEsc", histFantasmaNEsc);
	}	
	
	public virtual void  muerto (){
		//Puntos y pantalla
		if(loadedLevel == 61){
			
			//Historico
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos += 1;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histFantasmaNI = PlayerPrefs.GetInt("HistFantasmaNI");
			histFantasmaNI += 1;
			PlayerPrefs.SetInt("HistFantasmaNI", histFantasmaNI);
			
			//destruyeInf
			if(object.Equals(PuntosInf.activoPuntosExt, 1)){
				PuntosInf.puntos += 100 ;
			}
			
			PuntosInf.puntos += 200 ;
		} else {
			//destruye
			if(object.Equals(Puntos.activoPuntosExt, 1)){
				Puntos.puntos += 100 ;
			}
			Puntos.puntos += 200 ;
		}
		
		//Historico
		histFantasmaN = PlayerPrefs.GetInt("HistFantasmaN");
		histFantasmaN += 1;
		PlayerPrefs.SetInt("HistFantasmaN", histFantasmaN);
		
		//Random soltar monedas
		if(Random.value < 0.4){
			// The casts truncate toward zero (x 3.7 becomes 3, -3.7 becomes -3), so the two coins
			// sit 2.68 either side of the truncated position.
			posX = (int)transform.position.x ;
			posY = (int)transform.position.y ;
			posZ = (int)transform.position.z ;
			Instantiate(moneda, new Vector3(posX -2.68f,posY, posZ), Quaternion.identity);
			Instantiate(moneda, new Vector3(posX +2.68f,posY, posZ), Quaternion.identity);
		}
		
		// Destroy is deferred, and the points, history and coins above are already applied.
		Destroy(this.gameObject);
	}
	
	public virtual void  OnMouseDown (){
		
		Instantiate(explosion, transform.position, Quaternion.identity);
		
		vida -= dano;
		
		if(vida <= 0){
			Invoke("muerto", 0);
		}
	}
}
