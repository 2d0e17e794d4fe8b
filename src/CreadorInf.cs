/*
 * Runs a wave mode whose enemy stock and spawn delay live in static fields and in PlayerPrefs.
 * Start restores the saved wave and delay, or resets to wave 1 when none is saved. oleadas then
 * fills the per-type counters, and Crea spawns from them as a self-rescheduling chain. Update
 * watches the summed counters; once they reach zero it advances and saves the wave, shortens the
 * delay and, seven seconds later, refills the counters and raises the end-of-wave flag on
 * PuntosInf. Within this class counters drop only when an enemy is spawned, so a wave ends here
 * once its last enemy has appeared.
 */
using UnityEngine;

[System.Serializable]
public class CreadorInf : MonoBehaviour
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
	/// Static, so the stock keeps its value across scene loads and is shared by every instance;
	/// oleadas writes these and Crea decrements them.
	/// </summary>
	public static int contadorB;
	public static int contadorN;
	public static int contadorR;
	public static int contadorF;

	public static int contadorDraR;
	public static int contadorDraN;
	public static int contadorDraA;
	public static int contadorDraV;



	public static int contadorHiR;
	public static int contadorHiV;
	public static int contadorHiA;
	public static int contadorHiN;

	/// <summary>
	/// Scratch values for the random extra enemies added from wave 18 on.
	/// </summary>
	public static int creaAleatorio;
	public static int cantAleaMax;

	public int a;
	public float x;
	public float z;

	public float xD;
	public float yD;
	public float zD;

	public float xH;

	public int creo;
	public int posX;

	/// <summary>
	/// Current wave, saved under "Oleada"; totalOleadas is saved under "TotalOleadas" and is only
	/// ever incremented here.
	/// </summary>
	public static int oleada;
	public int totalOleadas;


	public static int contador1;
	/// <summary>
	/// Gate that lets Update advance the wave once per refill: oleadas sets it to 0, and Update
	/// sets it to 1 as soon as the counters sum to zero.
	/// </summary>
	public int bandera;
	public int chequeo = 0;
	/// <summary>
	/// Delay between successful spawns, saved under "TiempoCrea" and shortened each wave.
	/// </summary>
	public static float tiempoCrea = 2;

	public float alto;
	public float ancho;




	// Use this for initialization
	public virtual void Start()
	{

		ancho = Screen.width;
		alto = Screen.height;




		// Set before oleadas runs, so Update, which can see every counter at zero on the first
		// frames, does not count an empty wave as finished.
		bandera = 1;

		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run takes the reset branch; a
		// saved wave above 1 resumes with its saved delay.
		oleada = PlayerPrefs.GetInt("Oleada");
		tiempoCrea = PlayerPrefs.GetFloat("TiempoCrea");
		if (oleada <= 1)
		{

			contadorB = 0;
			contadorN = 0;
			contadorR = 0;

			contadorDraR = 0;
			contadorDraN = 0;

			contadorDraV = 0;
			contadorDraA = 0;

			contadorHiR = 0;
			contadorHiV = 0;
			contadorHiA = 0;
			contadorHiN = 0;
			contadorF = 0;

			tiempoCrea = 2;

			oleada = 1;
		}



		// The zero-delay Invoke fills the counters on a later call, and Crea starts one second in,
		// after the fill.
		Invoke("oleadas", 0);




		Invoke("Crea", 1);

		contador1 = 1;




	}



	// Update is called once per frame
	public virtual void Update()
	{

		contador1 = contadorB + contadorN + contadorR + contadorDraR + contadorDraN
		   + contadorDraV + contadorDraA + contadorHiR + contadorHiV + contadorHiA + contadorHiN + contadorF;

		if (contador1 == 0)
		{
			// Without this check the block would repeat on every frame the sum stays zero,
			// skipping several waves during the seven-second pause.
			if (bandera == 0)
			{

				oleada++;

				PlayerPrefs.SetInt("Oleada", oleada);

				totalOleadas = PlayerPrefs.GetInt("TotalOleadas");
				totalOleadas++;

				PlayerPrefs.SetInt("TotalOleadas", totalOleadas);


				Invoke("oleadas", 7);

				Invoke("pantalla", 7);

				// oleada is already incremented, so reaching waves 2 to 35 cuts the delay by 2% (2
				// becomes 1.96, then 1.9208) and later waves cut it by 0.5%.
				if (oleada <= 35)
				{
					tiempoCrea -= tiempoCrea * 0.02f;
					PlayerPrefs.SetFloat("TiempoCrea", tiempoCrea);
				}
				else
				{
					tiempoCrea -= tiempoCrea * 0.005f;
					PlayerPrefs.SetFloat("TiempoCrea", tiempoCrea);
				}

			}
			bandera = 1;
		}

	}

	public virtual void pantalla()
	{
		PuntosInf.pantallaFinOleada = true;

	}

	/// <summary>
	/// Waves 1 to 17 assign only the counters listed for them; the rest keep their value, which is
	/// zero when the previous wave ran out.
	/// </summary>
	public virtual void oleadas()
	{

		if (oleada == 1)
		{
			contadorB = 10;

		}

		if (oleada == 2)
		{
			contadorB = 10;
			contadorN = 5;

		}




		if (oleada == 3)
		{
			contadorB = 10;
			contadorN = 6;
			contadorR = 4;
		}

		if (oleada == 4)
		{
			contadorB = 10;
			contadorN = 6;
			contadorR = 5;
			contadorDraR = 4;
		}

		if (oleada == 5)
		{
			contadorB = 11;
			contadorN = 7;
			contadorR = 5;
			contadorDraR = 4;
			contadorDraN = 3;
		}

		if (oleada == 6)
		{
			contadorB = 11;
			contadorN = 7;
			contadorR = 6;
			contadorDraR = 5;
			contadorDraN = 3;
			contadorDraV = 3;
		}

		if (oleada == 7)
		{
			contadorB = 11;
			contadorN = 8;
			contadorR = 6;
			contadorDraR = 5;
			contadorDraN = 4;
			contadorDraV = 3;
			contadorDraA = 3;
		}


		if (oleada == 8)
		{
			contadorB = 11;
			contadorN = 8;
			contadorR = 7;
			contadorDraR = 6;
			contadorDraN = 4;
			contadorDraV = 3;
			contadorDraA = 3;
			contadorHiR = 3;
		}

		if (oleada == 9)
		{
			contadorB = 11;
			contadorN = 8;
			contadorR = 7;
			contadorDraR = 6;
			contadorDraN = 5;
			contadorDraV = 4;
			contadorDraA = 3;
			contadorHiR = 3;
			contadorHiV = 3;
		}


		if (oleada == 10)
		{
			contadorB = 11;
			contadorN = 9;
			contadorR = 8;
			contadorDraR = 6;
			contadorDraN = 5;
			contadorDraV = 4;
			contadorDraA = 3;
			contadorHiR = 3;
			contadorHiV = 3;
			contadorHiA = 3;
		}

		if (oleada == 11)
		{
			contadorB = 11;
			contadorN = 9;
			contadorR = 8;
			contadorDraR = 7;
			contadorDraN = 6;
			contadorDraV = 4;
			contadorDraA = 3;
			contadorHiR = 3;
			contadorHiV = 3;
			contadorHiA = 3;
			contadorHiN = 3;
		}



		if (oleada == 12)
		{
			contadorB = 11;
			contadorN = 10;
			contadorR = 9;
			contadorDraR = 7;
			contadorDraN = 6;
			contadorDraV = 5;
			contadorDraA = 4;
			contadorHiR = 3;
			contadorHiV = 3;
			contadorHiA = 3;
			contadorHiN = 3;

			contadorF = 1;
		}


		if (oleada == 13)
		{
			contadorB = 11;
			contadorN = 10;
			contadorR = 9;
			contadorDraR = 8;
			contadorDraN = 7;
			contadorDraV = 6;
			contadorDraA = 5;
			contadorHiR = 4;
			contadorHiV = 3;
			contadorHiA = 3;
			contadorHiN = 3;

			contadorF = 1;
		}

		if (oleada == 14)
		{
			contadorB = 12;
			contadorN = 11;
			contadorR = 10;
			contadorDraR = 9;
			contadorDraN = 8;
			contadorDraV = 6;
			contadorDraA = 5;
			contadorHiR = 4;
			contadorHiV = 3;
			contadorHiA = 3;
			contadorHiN = 3;

			contadorF = 1;
		}


		if (oleada == 15)
		{
			contadorB = 13;
			contadorN = 11;
			contadorR = 10;
			contadorDraR = 9;
			contadorDraN = 8;
			contadorDraV = 7;
			contadorDraA = 6;
			contadorHiR = 5;
			contadorHiV = 4;
			contadorHiA = 3;
			contadorHiN = 3;

			contadorF = 1;
		}

		if (oleada == 16)
		{
			contadorB = 13;
			contadorN = 12;
			contadorR = 11;
			contadorDraR = 10;
			contadorDraN = 9;
			contadorDraV = 8;
			contadorDraA = 6;
			contadorHiR = 5;
			contadorHiV = 4;
			contadorHiA = 3;
			contadorHiN = 3;
			contadorF = 1;
		}

		if (oleada == 17)
		{
			contadorB = 13;
			contadorN = 12;
			contadorR = 11;
			contadorDraR = 10;
			contadorDraN = 9;
			contadorDraV = 8;
			contadorDraA = 7;
			contadorHiR = 6;
			contadorHiV = 5;
			contadorHiA = 4;
			contadorHiN = 3;
			contadorF = 2;
		}


		// From wave 18 each type gets a base plus a random extra below a cap of oleada - 13, with
		// the cap lowered by 2 for dragons and again for hidras. Wave 18 gives a cap of 5, so
		// fantasmas add 0 to 4, dragons 0 to 2, and Random.Range(0, 1) makes the last extra 0.
		if (oleada >= 18)
		{

			cantAleaMax = oleada - 13;


			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorB = 13 + creaAleatorio;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorN = 12 + creaAleatorio;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorR = 11 + creaAleatorio;


			cantAleaMax = cantAleaMax - 2;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorDraR = 10 + creaAleatorio;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorDraN = 9 + creaAleatorio;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorDraV = 8 + creaAleatorio;

			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorDraA = 7 + creaAleatorio;


			cantAleaMax = cantAleaMax - 2;

			// One roll is shared by the four hidra counters and contadorF, so they rise together;
			// at wave 20 the cap is 3 and all five add the same 0, 1 or 2.
			creaAleatorio = Random.Range(0, cantAleaMax);
			contadorHiR = 6 + creaAleatorio;

			contadorHiV = 5 + creaAleatorio;
			contadorHiA = 4 + creaAleatorio;
			contadorHiN = 3 + creaAleatorio;
			contadorF = 2 + creaAleatorio;

		}



		// Re-arms the wave-end check in Update now that the counters hold the new wave.
		bandera = 0;

	}



	public virtual void Crea()
	{
		creo = 0;

		// A band whose counter is empty yields no spawn, so as a wave thins out more calls take
		// the zero-delay retry path below.
		a = Random.Range(120,0);
		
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

		if(creo == 0){
			
			Invoke("Crea",0);
			
		}
		
		if(creo == 1){
			
			// tiempoCrea is static and read on each reschedule, so a delay shortened by Update
			// applies from the next spawn on.
			Invoke("Crea",tiempoCrea);

			
		}
		
	}




}
