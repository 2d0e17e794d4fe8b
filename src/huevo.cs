/*
 * An egg that sinks until it is no longer above a height of 1.4 and, 4.5 seconds after Start,
 * hatches into dragonR with an explosion. Clicking it, or the multi-attack flag being 1, destroys
 * it for 300 points and records the kill in PlayerPrefs; hatching counts as an escape instead. The
 * loaded level index decides whether PuntosInf (level 61) or Puntos gets the score.
 */
using UnityEngine;

[System.Serializable]
public class huevo : MonoBehaviour
{
	
	public GameObject dragonR;
	public GameObject explosion;
	
	public int dano;
	private int vida = 100;

	public GameObject moneda;
	
	public int loadedLevel;
	
	public int histDragonH;
	public int histDragonHEsc;
	public int histDragonHI;
	public int histDragonHIEsc;
	public int histTotalMuertos;
	
	public virtual void  Start (){
		loadedLevel = Application.loadedLevel;
		// Destroying the egg first cancels this pending call on the component, so a clicked egg
		// never hatches.
		Invoke("nace", 4.5f);
		dano = PlayerPrefs.GetInt("Dano");
	}
	
	public virtual void  Update (){
		if(transform.position.y > 1.4f) 
		{
			// It falls at 8 units per second until y is no longer above 1.4, so it can stop up to
			// one frame's step below that height.
			transform.Translate(0,-8*Time.deltaTime,0);
		}
		
		//destruyeInf
		if(loadedLevel == 61){
			// While the flag is 1, this schedules multiAtaque by name on each frame.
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
		// Destroy is deferred, so the points, history and coin roll below still run.
		Destroy(this.gameObject);
			
		//Puntos y pantalla
		if(loadedLevel == 61){
			PuntosInf.puntos += 300 ;
			//Historico
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos += 1;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histDragonHI = PlayerPrefs.GetInt("HistDragonHI");
			histDragonHI += 1;
			PlayerPrefs.SetInt("HistDragonHI", histDragonHI);

		} else {
			Puntos.puntos += 300 ;
		}
		//Historico
		histDragonH = PlayerPrefs.GetInt("HistDragonH");
		histDragonH += 1;
		PlayerPrefs.SetInt("HistDragonH", histDragonH);
		
		//Random soltar monedas
		if(Random.value < 0.5){
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
	}
	
	public virtual void  nace (){
		if(loadedLevel == 61){
			//Historico
			histDragonHIEsc = PlayerPrefs.GetInt("HistDragonHIEsc");
			histDragonHIEsc += 1;
			PlayerPrefs.SetInt("HistDragonHIEsc", histDragonHIEsc);
		}
		
		// The dragon appears wherever the egg is when the timer fires, normally resting near
		// height 1.4.
		Instantiate (dragonR, transform.position, Quaternion.identity);
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(this.gameObject);
		
		//Historico
		histDragonHEsc = PlayerPrefs.GetInt("HistDragonHEsc");
		histDragonHEsc += 1;
		PlayerPrefs.SetInt("HistDragonHEsc", histDragonHEsc);
	}
	
	public virtual void  OnMouseDown (){
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(this.gameObject);
		
		//Puntos y pantalla
		if(loadedLevel == 61){
			
			//destruyeInf
			if(object.Equals(PuntosInf.activoPuntosExt, 1)){
				PuntosInf.puntos += 60 ;
			}
			PuntosInf.puntos += 300 ;
			//Historico
			histTotalMuertos = PlayerPrefs.GetInt("HistTotalMuertos");
			histTotalMuertos += 1;
			PlayerPrefs.SetInt("HistTotalMuertos", histTotalMuertos);
			histDragonHI = PlayerPrefs.GetInt("HistDragonHI");
			histDragonHI += 1;
			PlayerPrefs.SetInt("HistDragonHI", histDragonHI);
		} else {
			
			//destruye
			if(object.Equals(Puntos.activoPuntosExt, 1)){
				Puntos.puntos += 60 ;
			}
			
			Puntos.puntos += 300 ;
		}
		
		//Random soltar monedas
		if(Random.value < 0.4){
			// Random.value lies between 0 and 1, so a coin drops about 40% of the time.
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		
		//Historico
		histDragonH = PlayerPrefs.GetInt("HistDragonH");
		histDragonH += 1;
		PlayerPrefs.SetInt("HistDragonH", histDragonH);
	}
}
