/*
 * A one-click ghost that moves along its local Y axis at velocidad, switches to velocidadReg after
 * tiempo seconds and escapes three seconds later by removing itself. Behaviour splits on the
 * loaded level index: at 61 the PuntosInf statics hold score and lives, and an escape costs a
 * life; otherwise Puntos holds the score. A click, or the active score class's multi-attack flag
 * equalling 1, destroys it with an explosion and awards 100 points. It may also drop a coin and
 * bumps PlayerPrefs history counters.
 */
using UnityEngine;

[System.Serializable]
public class FantasmaB : MonoBehaviour
{
	public static bool compensateSensors = true;
	
	public float velocidad = 10;
	public float velocidadReg = 10;
	public float tiempo = 2;
	
	public GameObject moneda;
	public GameObject explosion;
	
	public int loadedLevel;
	
	public int histFantasmaB;
	public int histFantasmaBEsc;
	public int histFantasmaBI;
	public int histFantasmaBIEsc;
	public int histTotalMuertos;
	public int histVidasPerdidas;
	
	public virtual void  Start (){
		//Sonidos
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		// Cached once, so every later branch compares against the level the ghost started in.
		loadedLevel = Application.loadedLevel;
		Invoke("regresa",tiempo);		
	}
	
	public virtual void  Update (){
		transform.Translate(0,velocidad*Time.deltaTime,0);
		
		//destruyeInf
		if(loadedLevel == 61){
			// While the flag is 1, this schedules multiAtaque by name with no delay on each frame.
			if(object.Equals(PuntosInf.activoMultiAtaque, 1)){
				Invoke("multiAtaque", 0);
			}
		} else {
			if(object.Equals(Puntos.activoMultiAtaque, 1)){
				Invoke("multiAtaque", 0);
			}
		}
	}
	
	public virtual void  multiAtaque (){
		Instantiate(explosion, transform.position, Quaternion.identity);
		// Destroy is deferred to the end of the frame, so the scoring and history below still run.
		Destroy(this.gameObject);
			
		//Puntos y pantalla
		if(loadedLevel == 61){
			PuntosInf.puntos += 100 ;
			//Historico
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos += 1;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histFantasmaBI = PlayerPrefs.GetInt("HistFantasmaBI");
			histFantasmaBI += 1;
			PlayerPrefs.SetInt("HistFantasmaBI", histFantasmaBI);
		} else {
			Puntos.puntos += 100 ;
		}
		
		//Random soltar monedas
		if(Random.value < 0.4){
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		
		//Historico
		histFantasmaB = PlayerPrefs.GetInt("HistFantasmaB");
		histFantasmaB += 1;
		PlayerPrefs.SetInt("HistFantasmaB", histFantasmaB);
	}
	
	public virtual void  regresa (){
		// With the default values both speeds are 10, so the path changes only if velocidadReg is
		// set differently.
		velocidad = velocidadReg;
		Invoke("destruye",3);
	}
	
	public virtual void  destruye (){
		Destroy(this.gameObject);
		
		//Puntos infinito
		if(loadedLevel == 61){
			// Only level 61 charges a life for an escaped ghost; the escape history is counted in
			// every level.
			PuntosInf.vidas -= 1;
			//Historico
			histVidasPerdidas = PlayerPrefs.GetInt("HistVidasPerdidas");
			PlayerPrefs.SetInt("HistVidasPerdidas", (histVidasPerdidas+1));
			histFantasmaBIEsc = PlayerPrefs.GetInt("HistFantasmaBIEsc");
			histFantasmaBIEsc += 1;
			PlayerPrefs.SetInt("HistFantasmaBIEsc", histFantasmaBIEsc);
		}
		
		//Historico
		histFantasmaBEsc = PlayerPrefs.GetInt("HistFantasmaBEsc");
		histFantasmaBEsc += 1;
		PlayerPrefs.SetInt("HistFantasmaBEsc", histFantasmaBEsc);
	}
	
	public virtual void  OnMouseDown (){
		
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(this.gameObject);
		
		//Puntos y pantalla
		if(loadedLevel == 61){
			
			//destruyeInf
			if(object.Equals(PuntosInf.activoPuntosExt, 1)){
				PuntosInf.puntos += 50 ;
			}
			
			PuntosInf.puntos += 100 ;
			//Historico
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos += 1;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histFantasmaBI = PlayerPrefs.GetInt("HistFantasmaBI");
			histFantasmaBI += 1;
			PlayerPrefs.SetInt("HistFantasmaBI", histFantasmaBI);
		} else {
			//destruye
			if(object.Equals(Puntos.activoPuntosExt, 1)){
				Puntos.puntos += 50 ;
			}
			Puntos.puntos += 100 ;
		}
		
		//Random soltar monedas
		if(Random.value < 0.4){
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		
		//Historico
		histFantasmaB = PlayerPrefs.GetInt("HistFantasmaB");
		histFantasmaB += 1;
		PlayerPrefs.SetInt("HistFantasmaB", histFantasmaB);
	}
}
