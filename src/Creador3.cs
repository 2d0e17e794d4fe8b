/*
 * Spawns a fixed stock of enemies one at a time at random positions. Crea rolls a number that
 * picks one of twelve prefabs. It builds a ground position for the fantasma types, an airborne one
 * for the dragons and a back-row one for the hidras, and spawns only if that type's counter has
 * stock left. It reschedules itself with Invoke, so Start only has to launch it once, while Update
 * keeps the static contador1 equal to the sum of every counter.
 */
using UnityEngine;

[System.Serializable]
public class Creador3 : MonoBehaviour
{

	public GameObject dragonR;
	public GameObject dragonN;
	public GameObject dragonV;
	public GameObject dragonA;
	public GameObject fantasma;
	public GameObject fantasmaN;
	public GameObject fantasmaR;
	public GameObject fantasmaF;
	public GameObject hidraA;
	public GameObject hidraN;
	public GameObject hidraR;
	public GameObject hidraV;

	/// <summary>
	/// Remaining spawns per type; each spawn decrements one, and these defaults stock four enemies.
	/// </summary>
	public int contadorB = 1;
	public int contadorN = 1;
	public int contadorR = 1;
	public int contadorF;

	public int contadorDraR = 1;
	public int contadorDraN;
	public int contadorDraA;
	public int contadorDraV;

	public int contadorHiR;
	public int contadorHiV;
	public int contadorHiA;
	public int contadorHiN;

	public int a;
	public float x;
	public float z;

	public float xD;
	public float yD;
	public float zD;

	public float xH;

	public int creo;
	public int posX;

	public static int contador1 = 1;
	/// <summary>
	/// Delay in seconds before the next roll after a successful spawn.
	/// </summary>
	public float tiempoCrea = 2;
	public int chequeo = 0;

	public float alto;
	public float ancho;




	// Use this for initialization
	public virtual void  Start (){

		// The ancho/alto ratio later picks wide or narrow spawn ranges: 1920x1080 gives 1.78 and
		// takes the wide ones, while 1024x768 gives 1.33 and takes the narrow ones.
		ancho = Screen.width;
		alto = Screen.height;


		Invoke("Crea",1);



		contador1 = contadorB + contadorN + contadorR + contadorDraR + contadorDraN + contadorDraV + contadorDraA + contadorHiR + contadorHiV + contadorHiA + contadorHiN + contadorF;

	}



	// Update is called once per frame
	public virtual void  Update (){

		contador1 = contadorB + contadorN + contadorR + contadorDraR + contadorDraN + contadorDraV + contadorDraA + contadorHiR + contadorHiV + contadorHiA + contadorHiN + contadorF;
	}

	public virtual void  Crea (){
		creo = 0;

		// a falls between 0 and 120 and selects a ten-wide band below, for example 0 to 10 for
		// fantasma and 111 to 120 for hidraN.
		a = Random.Range(120,0);
		
		// z falls in one of five bands 8.88 wide starting at -24.69, and each higher band allows a
		// wider x, so z = 5 on a wide screen takes x from -44.29 to 38.51.
		z = Random.Range(-24.69f,12);
		posX = Random.Range(2,0);
		
		if(ancho/alto > 1.6f){
			if(z >= -24.69f && z < -15.81f){
				x = Random.Range(-19.87f,13.53f);			
			}
			if(z >= -15.81f && z < -6.93f){
				x = Random.Range(-28.08f,22.2f);			
			}
			if(z >= -6.93f && z < 1.95f){
				x = Random.Range(-36.018f,30.15f);			
			}
			if(z >= 1.95f && z < 10.83f){
				x = Random.Range(-44.29f,38.51f);			
			}
			if(z >= 10.83f){
				x = Random.Range(-52.14f,45.93f);			
			}	
			
		}
		else{
			if(z >= -24.69f && z < -15.81f){
				x = Random.Range(-15f,9.22f);			
			}
			if(z >= -15.81f && z < -6.93f){
				x = Random.Range(-21.91f,15.77f);			
			}
			if(z >= -6.93f && z < 1.95f){
				x = Random.Range(-28.75f,22.35f);			
			}
			if(z >= 1.95f && z < 10.83f){
				x = Random.Range(-34.86f,29.14f);			
			}
			if(z >= 10.83f){
				x = Random.Range(-41.55f,35.87f);			
			}	
		
		}
		
		Vector3 enemPos = new Vector3(x,-2.3f,z);
	
		
		
		// Both bounds are ints, so zD is a whole number from -23 to 11 and lands in exactly one
		// band; zD = 11 gives xD of -63 or 60 and yD from 10 to 20.
		zD = Random.Range(-23,12);
		
		if(zD >= -23 && zD < -15.81f){
			
			if(posX == 1){
				xD = -33;			
			}
			else{
				xD = 26;			
			}
			
			yD = 10;
			
		}
		
		
		if(zD >= -15.81f && zD < -6.93f){
			
			if(posX == 1){
				xD = -41;			
			}
			else{
				xD = 35;			
			}
			
			yD = Random.Range(10,13);		
			
		}
		
		if(zD >= -6.93f && zD < 1.95f){
			
			if(posX == 1){
				xD = -49;			
			}
			else{
				xD = 44;			
			}
			
			yD = Random.Range(10,16);	
			
		}
		
		if(zD >= 1.95f && zD < 10.83f){
			
			if(posX == 1){
				xD = -57;			
			}
			else{
				xD = 52;			
			}
			
			yD = Random.Range(10,19);	
			
			
		}
		
		if(zD >= 10.83f){
			
			if(posX == 1){
				xD = -63;			
			}
			else{
				xD = 60;			
			}
			
			yD = Random.Range(10,21);	
			
		}

		if(ancho/alto > 1.6f){
			xH = Random.Range(-52f,45.93f);
		}
		else{
			xH = Random.Range(-41.23f,36.38f);
		}

		Vector3 posicionDragon = new Vector3(xD,yD,zD);

		Vector3 posHidra = new Vector3(xH,3.111545f,14);
		


		// Only one band can match a, so at most one enemy spawns per call; a band with an empty
		// counter leaves creo at 0.
		if(a <= 10 && contadorB >= 1){

			Instantiate(fantasma, enemPos, Quaternion.identity);
			contadorB--;
			creo = 1;

		}
		
		if(a >= 11 &&  a <= 20 && contadorN >= 1){
			
			Instantiate(fantasmaN, enemPos, Quaternion.identity);
			contadorN--;
			creo = 1;
			
		}
		
		if(a >= 21 && a <= 30 && contadorR >= 1){
			
			Instantiate(fantasmaR, enemPos, Quaternion.identity);
			contadorR--;
			creo = 1;
			
		}
		if(a >= 31 && a <= 40 && contadorF >= 1){
			
			Instantiate(fantasmaF, enemPos, Quaternion.identity);
			contadorF--;
			creo = 1;
			
		}
		
		if(a >= 41 && a <= 50 && contadorDraR >= 1){
			
			Instantiate(dragonR, posicionDragon, Quaternion.identity);
			contadorDraR--;
			creo = 1;
		}
		
		if(a >= 51 && a <= 60 && contadorDraN >= 1){
			
			Instantiate(dragonN, posicionDragon, Quaternion.identity);
			contadorDraN--;
			creo = 1;
		}				
		
		if(a >= 61 && a <= 70 && contadorDraA >= 1){
			
			Instantiate(dragonA, posicionDragon, Quaternion.identity);
			contadorDraA --;
			creo = 1;
		}
		
		if(a >= 71 && a <= 80 && contadorDraV >= 1){
			
			Instantiate(dragonV, posicionDragon, Quaternion.identity);
			contadorDraV --;
			creo = 1;
		}
		
		if(a >= 81 && a <= 90 && contadorHiR >= 1){
			
			Instantiate(hidraR, posHidra, Quaternion.identity);
			contadorHiR --;
			creo = 1;
		}
		
		if(a >= 91 && a <= 100 && contadorHiV >= 1){
			
			Instantiate(hidraV, posHidra, Quaternion.identity);
			contadorHiV --;
			creo = 1;
		}
		
		if(a >= 101 && a <= 110 && contadorHiA >= 1){
			
			Instantiate(hidraA, posHidra, Quaternion.identity);
			contadorHiA --;
			creo = 1;
		}
		
		if(a >= 111 && a <= 120 && contadorHiN >= 1){
			
			Instantiate(hidraN, posHidra, Quaternion.identity);
			contadorHiN --;
			creo = 1;
		}		

		// A miss retries at once with a new roll, so the wait of tiempoCrea applies only after an
		// actual spawn.
		if(creo == 0){
			
			Invoke("Crea",0);
			
		}
		
		if(creo == 1){
			
			Invoke("Crea",tiempoCrea);

			
		}
		
	}


}
