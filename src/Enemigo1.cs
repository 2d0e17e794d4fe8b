/*
 * An enemy that rises along its local Y axis for tiempo seconds, reverses, and after another
 * tiempo seconds removes itself, counting that escape in PlayerPrefs. While it exists it adds one
 * to PuntosEn.fantasmasEnEcena, and both of its removal paths take that one off again. Each click
 * subtracts the stored damage from its health. At zero or below, muerto spawns two fresh copies of
 * enemigo, awards points, may drop a coin and records the kill.
 */
using UnityEngine;

[System.Serializable]
public class Enemigo1 : MonoBehaviour
{
	public static bool compensateSensors = true;
	
	private float velocidad = 10;
	public float tiempo = 2;
	
	public GameObject moneda;
	public GameObject explosion;
	public GameObject enemigo;
	
	public int posX;
	public int posY;
	public int posZ;
	
	public float a;
	public float x;
	public float z;
	
	public int llamadaPoder =1;
	private int vida = 120;
	
	public int dano;
	
	public int histFantasmaEn;
	public int histFantasmaEnEsc;
	
	public float alto;
	public float ancho;
	
	public virtual void  Start (){
		// Screen size is cached here so muerto can pick spawn bands by aspect ratio.
		ancho = Screen.width;
		alto = Screen.height;
		
		//Sonidos
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		
		//fantasmasEscenas
		PuntosEn.fantasmasEnEcena ++;
		vida = 120;
		
		dano = PlayerPrefs.GetInt("Dano");
				
		// regresa is called by name after tiempo seconds and in turn schedules destruye, so an
		// unclicked enemy lasts about twice tiempo.
		Invoke("regresa",tiempo);
	}
	
	public virtual void  Update (){
		transform.Translate(0,velocidad*Time.deltaTime,0);
	}
	
	public virtual void  regresa (){
		// Flipping the sign makes Update move it back the way it came at the same speed.
		velocidad *= -1;
		Invoke("destruye",tiempo);
	}
	
	public virtual void  destruye (){
		
		// Destroy takes effect at the end of the frame, so the counter and history updates below
		// still run.
		Destroy(this.gameObject);
		
		//fantasmasEscenas
		PuntosEn.fantasmasEnEcena -- ;
		
		//Historico
		histFantasmaEnEsc = PlayerPrefs.GetInt("HistFantasmaEnEsc");
		histFantasmaEnEsc += 1;
		PlayerPrefs.SetInt("HistFantasmaEnEsc", histFantasmaEnEsc);
	}
	
	public virtual void  muerto (){
		//Aparecer a los lados otros enemigos
		a = Random.value;
		
		// z is drawn from -24.69 to 12, and every such value falls in exactly one band below, so x
		// is always set. For example, z = 5 lands in the fourth band, giving x between -34.86 and
		// 29.14 when width/height is at most 1.6, and between -44.29 and 38.51 otherwise.
		z = Random.Range (-24.69f,12);
		
		if(ancho/alto <= 1.6f){
			
			if(z >= -24.69f && z < -15.81f){
				x = Random.Range (-15,9.22f);
			}
			if(z >= -15.81f && z < -6.93f){
				x = Random.Range (-21.91f,15.77f);
			}
			if(z >= -6.93f && z < 1.95f){
				x = Random.Range (-28.75f,22.35f);
			}
			if(z >= 1.95f && z < 10.83f){
				x = Random.Range (-34.86f,29.14f);
			}
			if(z >= 10.83f){
				x = Random.Range (-41.55f,35.87f);
			}
		} else {
			if(z >= -24.69f && z < -15.81f){
				x = Random.Range (-19.87f,13.53f);
			}
			if(z >= -15.81f && z < -6.93f){
				x = Random.Range (-28.08f,22.2f);
			}
			if(z >= -6.93f && z < 1.95f){
				x = Random.Range (-36.018f,30.15f);
			}
			if(z >= 1.95f && z < 10.83f){
				x = Random.Range (-44.29f,38.51f);
			}
			if(z >= 10.83f){
				x = Random.Range (-52.14f,45.93f);
			}
		}
			
			var pos = new Vector3(x,-2.3f,z);
			
			Instantiate(enemigo,pos,Quaternion.identity);
		

		a = Random.value;
		
		// The second copy is placed with the wider-screen bands whatever the aspect ratio.
		z = Random.Range (-24.69f,12);
		
		if(z >= -24.69f && z < -15.81f){
			x = Random.Range (-19.87f,13.53f);
		}
		if(z >= -15.81f && z < -6.93f){
			x = Random.Range (-28.08f,22.2f);
		}
		if(z >= -6.93f && z < 1.95f){
			x = Random.Range (-36.018f,30.15f);
		}
		if(z >= 1.95f && z < 10.83f){
			x = Random.Range (-44.29f,38.51f);
		}
		if(z >= 10.83f){
			x = Random.Range (-52.14f,45.93f);
		}
			
			var pos2 = new Vector3(x,-2.3f,z);
			
			Instantiate(enemigo,pos2,Quaternion.identity);
		
		//Aumentando puntaje
		PuntosEn.punt += 150;
		
		//destruyeExtraInf
		if(object.Equals(PuntosEn.activoPuntosExt, 1)){
			PuntosEn.punt += 75;
		}
		
		//Random soltar monedas
		if(Random.value < 0.4){
			Instantiate(moneda, transform.position, Quaternion.identity);
		}
		
		Destroy(this.gameObject);
		
		//fantasmasEscenas
		PuntosEn.fantasmasEnEcena -- ;
		
				
		//Historico
		histFantasmaEn = PlayerPrefs.GetInt("HistFantasmaEn");
		histFantasmaEn += 1;
		PlayerPrefs.SetInt("HistFantasmaEn", histFantasmaEn);
	}
	
	public virtual void  OnMouseDown (){
		
		Instantiate(explosion, transform.position, Quaternion.identity);
		
		// With vida 120 and dano 50, health goes 70, 20, -30, so the third click schedules muerto.
		vida -= dano;
		
		if(vida <= 0){
			Invoke("muerto", 0);
		}
		
		Instantiate(explosion, transform.position, Quaternion.identity);
	}
}
