/*
 * A ghost with 150 health that, when killed, splits into two fantasmaB ghosts. It moves along its
 * local Y axis, switches to velocidadReg after tiempo seconds, and escapes another tiempo seconds
 * later, which costs a life in level 61. Clicks and the one-second multi-attack ticks both
 * subtract dano. The kill awards 100 points, or 150 with the extra-points flag, may drop one coin
 * and records history. Scoring branches between PuntosInf in level 61 and Puntos elsewhere.
 */
using UnityEngine;

[System.Serializable]
public class FantasmaR : MonoBehaviour
{
	public static bool compensateSensors = true;
	
	public float velocidad = 10;
	public float velocidadReg = 10;
	public float tiempo = 2;
	
	public GameObject moneda;
	public GameObject explosion;
	public GameObject fantasmaB;
	
	public int posX;
	public int posY;
	public int posZ;
	
	public int llamadaPoder = 1;
	
	private int vida = 150;
	public int dano;
	
	public int loadedLevel;
	
	public int histFantasmaA;
	public int histFantasmaAEsc;
	public int histFantasmaAI;
	public int histFantasmaAIEsc;
	public int histTotalMuertos;
	public int histVidasPerdidas;
	
	public virtual void  Start (){
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		loadedLevel = Application.loadedLevel;
		
		dano = PlayerPrefs.GetInt("Dano");
		
		Invoke("regresa",tiempo);		
	}
	
	public virtual void  Update (){
		transform.Translate(0,velocidad*Time.deltaTime,0);
		
		//destruyeInf
		if(loadedLevel == 61){
			// The latch is cleared as soon as the chain starts, so Update begins multiAtaque once
			// rather than on every frame while the flag is 1.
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
				// With dano 50, health goes 100, 50, 0; the test is <= 0, so the third hit kills
				// rather than a fourth.
				vida -= dano;
				
				if(vida <= 0){
					Invoke("muerto", 0);
				}
				
				Instantiate(explosion, transform.position, Quaternion.identity);
				Invoke("multiAtaque", 1);
			}
		} else {
			if(object.Equals(Puntos.activoMultiAtaque, 1)){
				vida -= dano;
				
				if(vida <= 0){
					Invoke("muerto", 0);
				}
				
				Instantiate(explosion, transform.position, Quaternion.identity);
				Invoke("multiAtaque", 1);
			}
		}
		
		// Each call reopens the latch 15 seconds later, so a flag still at 1 by then lets Update
		// start another chain.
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
			histFantasmaAIEsc = PlayerPrefs.GetInt("HistFantasmaAIEsc");
			histFantasmaAIEsc += 1;
			PlayerPrefs.SetInt("HistFantasmaAIEsc", histFantasmaAIEsc);
		}
		//Historico
		histFantasmaAEsc = PlayerPrefs.GetInt("HistFantasmaAEsc");
		histFantasmaAEsc += 1;
		PlayerPrefs.SetInt("HistFantasmaAEsc", histFantasmaAEsc);
	}	
	
	public virtual void  muerto (){
		// The children use the truncated x and z but a fixed height of 1.6; a parent at x 4.9 puts
		// them at 2.5 and 5.5.
		posX = (int)transform.position.x ;
		posY = (int)transform.position.y ;
		posZ = (int)transform.position.z ;
		Instantiate(fantasmaB, new Vector3(posX -1.5f,1.6f, posZ), Quaternion.identity);
		Instantiate(fantasmaB, new Vector3(posX +1.5f,1.6f, posZ), Quaternion.identity);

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
			histFantasmaAI = PlayerPrefs.GetInt("HistFantasmaAI");
			histFantasmaAI += 1;
			PlayerPrefs.SetInt("HistFantasmaAI", histFantasmaAI);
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
		
		// Destroy is deferred to the end of the frame, so the history update after it still runs.
		Destroy(this.gameObject);
		
		//Historico
		histFantasmaA = PlayerPrefs.GetInt("HistFantasmaA");
		histFantasmaA += 1;
		PlayerPrefs.SetInt("HistFantasmaA", histFantasmaA);
	}
	
	public virtual void  OnMouseDown (){
		// Damage comes from dano, which is 0 when the PlayerPrefs key is missing, and then clicks
		// never kill.
		vida -= dano;
		
		if(vida <= 0){
			Invoke("muerto", 0);
		}
		
		Instantiate(explosion, transform.position, Quaternion.identity);
	}
}
