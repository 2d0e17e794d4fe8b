/*
 * A ghost to avoid: it moves along its local Y axis, switches to velocidadReg after tiempo
 * seconds, and removes itself three seconds later, recording that escape in PlayerPrefs. Clicking
 * does not destroy it. Each click costs 100 points in the score class chosen by the level index,
 * shows an explosion and adds to the click history.
 */
using UnityEngine;

[System.Serializable]
public class FantasmaF : MonoBehaviour
{
	public static bool compensateSensors = true;
	
	public float velocidad = 10;
	public float velocidadReg = 10;
	public float tiempo = 2;
	
	public int loadedLevel;
	private int contador;
	public GameObject explosion;
	
	public int histFantasmaF;
	public int histFantasmaFEsc;
	public int histFantasmaFI;
	public int histFantasmaFIEsc;
	
	public virtual void  Start (){
		contador = 0 ;
		//Sonidos
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		loadedLevel = Application.loadedLevel;
		Invoke("regresa",tiempo);		
	}
	
	public virtual void  Update (){
		transform.Translate(0,velocidad*Time.deltaTime,0);
	}
	
	public virtual void  regresa (){
		velocidad = velocidadReg;
		Invoke("destruye",3);
	}
	
	public virtual void  destruye (){
			
		//Historico
		if (loadedLevel == 61){
			histFantasmaFIEsc = PlayerPrefs.GetInt("HistFantasmaFIEsc");
			histFantasmaFIEsc += 1;
			PlayerPrefs.SetInt("HistFantasmaFIEsc", histFantasmaFIEsc);
		}
		
		histFantasmaFEsc = PlayerPrefs.GetInt("HistFantasmaFEsc");
		histFantasmaFEsc += 1;
		PlayerPrefs.SetInt("HistFantasmaFEsc", histFantasmaFEsc);

		// Destroy is deferred, so the history writes would run whichever side of it they sit.
		Destroy(this.gameObject);
	}
	
	public virtual void  OnMouseDown (){
		// contador starts at 0 in Start, so the message flag is set only on exactly the third
		// click on this ghost, and always on Puntos, even in level 61.
		contador ++ ;
		//Puntos y pantalla
		if (contador == 3){
			Puntos.mensajeFantasma = 1;
		}
		
		if(loadedLevel == 61){
			PuntosInf.puntos -= 100 ;
			//Historico
			histFantasmaFI = PlayerPrefs.GetInt("HistFantasmaFI");
			histFantasmaFI += 1;
			PlayerPrefs.SetInt("HistFantasmaFI", histFantasmaFI);
		} else {
			Puntos.puntos -= 100 ;
		}
		
		Instantiate(explosion, transform.position, Quaternion.identity);
		
		//Historico
		histFantasmaF = PlayerPrefs.GetInt("HistFantasmaF");
		histFantasmaF += 1;
		PlayerPrefs.SetInt("HistFantasmaF", histFantasmaF);
	}
}
