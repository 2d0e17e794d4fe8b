/*
 * Slides this object along its local x axis between two positions through on-screen arrow buttons,
 * and offers a button that loads the first scene.
 */
using UnityEngine;

[System.Serializable]
public class Escuadron : MonoBehaviour
{


	public Texture flecha;
	public Texture flecha2;
	public Texture inicio;


	
	public float VelocidadActual;
	
	public int limitante;
	
	// Use this for initialization
	public virtual void Start (){
	
	}
	
	// Update is called once per frame
	public virtual void Update (){
		transform.Translate(VelocidadActual*Time.deltaTime,0,0);
	}
	
	public virtual void OnGUI (){
		
		if(GUI.Button(new Rect(50,10,40,80), inicio,"")){
			
			Application.LoadLevel(0);
		}
		
		// limitante alternates the arrows; each press moves at 10 units per second until Ceroo
		// stops it about 2.4 seconds later, roughly 24 units.
		if( GUI.Button( new Rect(100,10,80,80), flecha,"") && limitante == 0 && VelocidadActual == 0){
			
			
			
			VelocidadActual = 10;
			
			Invoke("Ceroo",2.4f);
			
			limitante = 1;
			
		}
		
		if( GUI.Button( new Rect(190,10,80,80), flecha2,"" ) && limitante == 1 && VelocidadActual == 0){
			
			
			
			
			VelocidadActual = - 10;
			
			Invoke("Ceroo",2.4f);
			
			limitante = 0;
			
		}
	}
	
	public virtual void Ceroo (){
		
		VelocidadActual = 0;
		
		
	}
}
