/*
 * Runs a timed challenge for levels 20, 40 and 60: a countdown that re-invokes itself each second,
 * a score in the static punt, and power-ups that the player starts with a held multi-finger touch
 * in Update or with a HUD button in OnGUI. Each power-up runs its own countdown, and all of them
 * share the one cooldown tiempReuPoder. Update watches static counters, which Start partly resets,
 * and calls fin when the level ends. fin writes the medal tier and the next scene into NextLevel
 * statics, saves the best score and coins to PlayerPrefs, and loads the NextLevel scene. OnGUI
 * shows an intro panel that freezes time until play is tapped, then either the HUD or the pause
 * menu.
 */
using UnityEngine;

[System.Serializable]
public class PuntosEn : MonoBehaviour{
/// <summary>
/// Makes sure the intro panel instantiates protectorPause only once, because OnGUI runs several
/// times per frame; pressing play sets it back to 0.
/// </summary>
public int bloqueo;

/// <summary>
/// Shown as the dragon's life on the level 40 HUD.
/// </summary>
public static int vidaDragon;
public Texture monedasImg;
public Texture pausaImg;
public Texture playImg;
public Texture bombas;
public Texture reloj;
public Texture masPuntos;
public Texture mano;
public Texture prohibido;
public Texture repetir;
public Texture inicio;
public Texture flecha;
public Texture ImgMedallaPerde;
public Texture ImgMedallaB;
public Texture ImgMedallaP;
public Texture ImgMedallaO;
public Texture ImgMedallaD;
public Texture Enemigo1;
public Texture Enemigo2;
public Texture Enemigo3;
public Texture corazonN;

public NextLevel levelScript;
public int loadedLevel;

public int savePuntNivel20;
public int savePuntNivel40;
public int savePuntNivel60;

public static int saveMonedas;
public static int moneda;
public static int punt;

private int startTime;

public bool paused = false;

public static int puntos;
public GUISkin customSkin;
public static int monedas;
public int tiempoRes;
public int conteo = 50;

/// <summary>
/// Screen size, captured once in Start; every GUI rect is scaled from these values.
/// </summary>
public float x;
public float y;

public int dano;
/// <summary>
/// These flags hold boxed ints, so they are tested with object.Equals(flag, 1), which compares the
/// values, not with ==.
/// </summary>
public static object activoMultiAtaque;
public static object activoPuntosExt;
public static object activoPoderTiempo;
public int poderMultiAtaque;
public int poderMultiAtaqueRep;
public int poderTiempo;
public int poderTiempoDura;
public int poderPuntos;
public int poderPuntosDura;
/// <summary>
/// Cooldown shared by all three powers: any of them can start only while it is 0. Starting one sets
/// it to that power's duration + 10, and each tick of the power's countdown lowers it by 1.
/// </summary>
public static int tiempReuPoder;
/// <summary>
/// The pause menu compares anteriorRecor with medallaB/P/O/D to pick a medal image; those tests
/// assume D &gt;= O &gt;= P &gt;= B.
/// </summary>
public static int anteriorRecor;

public static int medallaB;
public static int medallaP;
public static int medallaO;
public static int medallaD;


public static int fantasmasEnEcena;
public static int dragonEnEcena;
public static int dragonEnEscape;
public static int hidraEnLlegoATi;


public GameObject protectorPause;


/// <summary>
/// Count consecutive frames with exactly 2, 3 or 4 touches and reset to 0 on any other count. The
/// check &gt; 6 in Update therefore needs the touch held for at least 7 frames, which filters out
/// brief accidental touches.
/// </summary>
private float tiempo2Dedos;
private float tiempo3Dedos;
private float tiempo4Dedos;

public int explicacion;
public int lenguaje;


public void Start(){
	// A Lenguaje value of 2 selects the Spanish texts; any other value shows English.
	lenguaje = PlayerPrefs.GetInt("Lenguaje");
	bloqueo = 0;

	explicacion = 0;

	audio.volume = PlayerPrefs.GetFloat("Musica");
	

activoPoderTiempo = 0;
 activoMultiAtaque = 0;
tiempReuPoder = 0;

activoPuntosExt = 0;

hidraEnLlegoATi = 0;


tiempReuPoder = 0;
// The first countdown tick comes one second later in scaled time, so tiempoRes = 50 below is set
// before it runs.
Invoke("tiempoRestante",1);

tiempoRes = 50;

// Starts at 1 so the level 40 end check in Update does not fire at once.
dragonEnEcena = 1;
dragonEnEscape = 0;
activoMultiAtaque = 0;
activoPuntosExt = 0;
x = Screen.width;
y = Screen.height;

loadedLevel = Application.loadedLevel;

saveMonedas = PlayerPrefs.GetInt("Monedas");

savePuntNivel20 = PlayerPrefs.GetInt("PuntNivel20");
savePuntNivel40 = PlayerPrefs.GetInt("PuntNivel40");
savePuntNivel60 = PlayerPrefs.GetInt("PuntNivel60");


dano = PlayerPrefs.GetInt("Dano");


poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");

poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");


poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");





punt = 0;}

public void Update(){
	// Runs every frame: counts touch holds, reloads power counts, checks the end conditions, keeps
	// the level 40 score current and starts powers from gestures.
	if(Input.touchCount == 2){tiempo2Dedos += 1;}else{tiempo2Dedos = 0;}
	if(Input.touchCount == 3){tiempo3Dedos += 1;}else{tiempo3Dedos = 0;}
	if(Input.touchCount == 4){tiempo4Dedos += 1;}else{tiempo4Dedos = 0;}
// Read from PlayerPrefs every frame, so the HUD shows the saved counts and a spent charge stays
// spent after a restart.
poderMultiAtaque = PlayerPrefs.GetInt("PoderMultiAtaque");
poderTiempo = PlayerPrefs.GetInt("PoderTiempo");
poderPuntos = PlayerPrefs.GetInt("PoderPuntos");

// The delays give the end message time to show: 2 s for ghosts and hydras, 7 s for the dragon.
if(loadedLevel == 20 && fantasmasEnEcena <= 0){Invoke("fin",2);}

if(loadedLevel == 40 && dragonEnEcena <= 0){Invoke("fin",7);}

if(loadedLevel == 60 && hidraEnLlegoATi >= 1){Invoke("fin",2);}


if(tiempoRes <= 0){Invoke("fin",0);}

if(loadedLevel == 40){
if(dragonEnEscape == 0){
	// Level 40 scores by time left: 9900 + tiempoRes * 100. For example, 10 s left gives 10900
	// (tier 2 in fin) and 1 s gives exactly 10000. Once dragonEnEcena leaves 1, punt keeps its
	// last value, and an escape sets it to 0.
	if(dragonEnEcena == 1){punt = 9900 + (tiempoRes * 100);}	
}else{punt = 0;}
}

// A two-finger hold on level 40 uses one multi-attack charge. With PoderMultiAtaqueRep = 5 the
// cooldown is 15: multiAtaque counts rep down over 5 ticks, clears the active flag on the 6th, and
// stops once the cooldown reaches 0.
if(loadedLevel == 40 && Input.touchCount == 2 && poderMultiAtaque >= 1 && tiempReuPoder == 0 && tiempo2Dedos > 6){
	poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
	activoMultiAtaque = 1;
	tiempReuPoder = poderMultiAtaqueRep + 10;
	poderMultiAtaque -= 1;
	PlayerPrefs.SetInt("PoderMultiAtaque", poderMultiAtaque);
	
	Invoke("multiAtaque", 0);
}



// A three-finger hold starts the time power on any level, using the same steps as the reloj button
// in OnGUI.
if(Input.touchCount == 3 && poderTiempo >= 1 && tiempReuPoder == 0 && tiempo3Dedos > 6){
	poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");
	tiempReuPoder = poderTiempoDura + 10;
	
	poderTiempo -= 1;
	activoPoderTiempo = 1;
	PlayerPrefs.SetInt("PoderTiempo", poderTiempo);

	Invoke("tiempoPoder", 0);
}


// A four-finger hold on level 20 starts the extra-points power, using the same steps as the
// masPuntos button.
if(loadedLevel == 20 && Input.touchCount == 4  && poderPuntos >= 1 && tiempReuPoder == 0 && tiempo4Dedos > 6){
	poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");
	activoPuntosExt = 1;
	tiempReuPoder = poderPuntosDura + 10;

	
	poderPuntos -= 1;
	PlayerPrefs.SetInt("PoderPuntos", poderPuntos);
	
	Invoke("puntosPoder", 0);

}}



/// <summary>
/// Re-invokes itself with a 1 s delay in scaled time, so an intro panel (timeScale 0) pauses it and
/// the time power (0.5) slows it. Level 60 earns 240 points per second survived. On level 40, once
/// the dragon is gone, the +1 cancels the -1 below and the timer stops.
/// </summary>
public void tiempoRestante(){
if(loadedLevel == 60){punt += 240;}

if(loadedLevel == 40 && dragonEnEcena <= 0){tiempoRes += 1;}




	tiempoRes -= 1;
	
	Invoke("tiempoRestante",1);

}

/// <summary>
/// One tick per second: lowers the cooldown, counts the duration down and clears the active flag
/// when the duration is already 0. It keeps rescheduling until the cooldown reaches 0.
/// </summary>
public void puntosPoder(){
	tiempReuPoder -= 1;
	
	if(poderPuntosDura == 0){activoPuntosExt = 0;}
	if(poderPuntosDura >= 1){poderPuntosDura -= 1;}

if(tiempReuPoder != 0){
	Invoke("puntosPoder",1);
}

}



/// <summary>
/// While duration remains, time runs at half speed and the next tick comes 0.5 s later in scaled
/// time, which is about 1 real second. After that, timeScale goes back to 1 and ticks are 1 s apart
/// until the cooldown reaches 0. Example: a duration of 4 gives a cooldown of 14, so 4 slowed
/// ticks, then 10 normal ticks.
/// </summary>
public void tiempoPoder(){
	tiempReuPoder -= 1;
	if(poderTiempoDura > 0){
	poderTiempoDura -= 1;
	Time.timeScale = 0.5f;}else{activoPoderTiempo = 0;Time.timeScale = 1;}

if(tiempReuPoder != 0 && object.Equals(activoPoderTiempo, 1)){
	Invoke("tiempoPoder",0.5f);
	}
	

if(tiempReuPoder != 0 && object.Equals(activoPoderTiempo, 0)){
	Invoke("tiempoPoder",1);}
}

public void multiAtaque(){
	tiempReuPoder -= 1;
if(poderMultiAtaqueRep == 0){activoMultiAtaque = 0;}
if(poderMultiAtaqueRep >= 1){poderMultiAtaqueRep -= 1;}
if(tiempReuPoder != 0){
Invoke("multiAtaque",1);
}
}

/// <summary>
/// Scores of 10000 or more pass and go back to SeleccionNivel; lower scores replay the same level
/// with medal 0. The later tests overwrite the tier: 10000 gives 1, 10800 gives 2, 11400 gives 3
/// and 12000 gives 4. For example, punt = 11500 ends at tier 3.
/// </summary>
public void fin(){

if(punt >= 10000){
NextLevel.nextLevel = "SeleccionNivel";

if(loadedLevel == 20){NextLevel.medalla = 1;}
if(loadedLevel == 40){NextLevel.medallaD = 1;}
if(loadedLevel == 60){NextLevel.medallaH = 1;}
}else{
	if(loadedLevel == 20){
		NextLevel.nextLevel = "Level20";NextLevel.medalla = 0;
	}
	if(loadedLevel == 40){
		NextLevel.nextLevel = "Level40";NextLevel.medallaD = 0;
	}
	if(loadedLevel == 60){
		NextLevel.nextLevel = "Level60";NextLevel.medallaH = 0;
	}
}


if(punt >= 10800){
if(loadedLevel == 20){NextLevel.medalla = 2;}
if(loadedLevel == 40){NextLevel.medallaD = 2;}
if(loadedLevel == 60){NextLevel.medallaH = 2;}
}

if(punt >= 11400){
if(loadedLevel == 20){NextLevel.medalla = 3;}
if(loadedLevel == 40){NextLevel.medallaD = 3;}
if(loadedLevel == 60){NextLevel.medallaH = 3;}
}

if(punt >= 12000){
if(loadedLevel == 20){NextLevel.medalla = 4;}
if(loadedLevel == 40){NextLevel.medallaD = 4;}
if(loadedLevel == 60){NextLevel.medallaH = 4;}
}





// The best score is saved only when it beats the value read in Start.
if(loadedLevel == 20){
if(punt > savePuntNivel20){
	PlayerPrefs.SetInt("PuntNivel20", punt);
}}

if(loadedLevel == 40){
if(punt > savePuntNivel40){
	PlayerPrefs.SetInt("PuntNivel40", punt);
}}

if(loadedLevel == 60){
if(punt > savePuntNivel60){
	PlayerPrefs.SetInt("PuntNivel60", punt);
}}



// Coins are written back from the static saveMonedas.
PlayerPrefs.SetInt("Monedas", saveMonedas);

Application.LoadLevel("NextLevel");
// NextLevel reads the finished level from this static, along with the medal and next scene set
// above.
NextLevel.loadedLevel = loadedLevel;

}

/// <summary>
/// Draws one of three views: the intro panel for level 20, 40 or 60 while explicacion is 0, then
/// the HUD while not paused, otherwise the pause menu.
/// </summary>
public void OnGUI(){GUI.skin = customSkin;

if(loadedLevel == 20 && explicacion == 0){
if(bloqueo == 0){
// The spawn is guarded by bloqueo because OnGUI runs several times per frame.
Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
bloqueo = 1;}

	GUI.Box (new Rect (0,0, x, y), "");
	
	// Set again on every call, which keeps all Invoke countdowns frozen until play is pressed.
	Time.timeScale = 0;
	
	// Unfreezes time and closes the intro; the next call to OnGUI shows the HUD.
	if (GUI.Button(new Rect (x * 0.9f, y * 0, x * 0.1f, x * 0.1f), playImg)){
		Time.timeScale = 1;
		explicacion = 1;
		bloqueo = 0;
		}
	
	
	GUI.Label(new Rect (x * 0.2f, y * 0.4f, y * 0.6f, y * 0.6f),Enemigo1);
	GUI.Box (new Rect (x * 0.67f, y * 0.53f, x * 0.15f, y * 0.06f),"= 120");
	
	GUI.Label(new Rect (x * 0.6f, y * 0.5f, x * 0.1f, x * 0.1f),corazonN);
	
	if(lenguaje == 2){GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"Cuentas con 50 segundos para juntar por lo menos 10000 puntos cada fantasma dorado que mates te dará 150 puntos, cuando tu matas un fantasma dorado dos más aparecerán en su lugar. Consejo: Para pasar este nivel con facilidad, sube tu daño a 120");}else{GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"You have 50 seconds to get 10000 points or more, you will obtain 150 points for every Golden ghost you kill. When you kill a Golden ghost, two more will take its place");}
}else if(loadedLevel == 40 && explicacion == 0){
if(bloqueo == 0){
Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
bloqueo = 1;}

	GUI.Box (new Rect (0,0, x, y), "");
	
	Time.timeScale = 0;
	
	if (GUI.Button(new Rect (x * 0.9f, y * 0, x * 0.1f, x * 0.1f), playImg)){
		Time.timeScale = 1;
		explicacion = 1;
		bloqueo = 0;
		}
	
	
	GUI.Label(new Rect (x * 0.2f, y - x * 0.5f, x * 0.5f, x * 0.5f),Enemigo2);
	GUI.Box (new Rect (x * 0.72f, y * 0.53f, x * 0.15f, y * 0.06f),"= 15000");
	
	GUI.Label(new Rect (x * 0.65f, y * 0.5f, x * 0.1f, x * 0.1f),corazonN);
	
	if(lenguaje == 2){GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"Cuentas con 50 segundos para matar al dragón dorado, cada segundo cuenta, entre más tiempo pase más puntos perderás. El dragón dorado tiene mucha vida, conforme lo ataques el perderá vida y se hará cada vez más pequeño, pero cuidado entre más pequeño se vuelva  más rápido será y si dejas que escape perderás.");}else{GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"You have 50 seconds to kill the Golden dragon, every single second is taken into consideration, the more time you spend, the more points you lose. Golden dragon’s life is high, when you attack him, he will lose some life and he will make smaller but watch out! The smaller he becomes, the faster he will be and you will lose if he escape.");}

}else if(loadedLevel == 60 && explicacion == 0){
if(bloqueo == 0){
Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
bloqueo = 1;}

	GUI.Box (new Rect (0,0, x, y), "");
	
	Time.timeScale = 0;
	
	if (GUI.Button(new Rect (x * 0.9f, y * 0, x * 0.1f, x * 0.1f), playImg)){
		Time.timeScale = 1;
		explicacion = 1;
		bloqueo = 0;
		}
		
		
		GUI.Box (new Rect (x * 0.47f + y * 0.03f, y * 0.467f, x * 0.1f, y * 0.06f),"= 240");
		GUI.Label(new Rect (x * 0.47f ,y * 0.445f, x * 0.06f, x * 0.06f),corazonN);
		
		GUI.Box (new Rect (x * 0.19f + y * 0.03f, y * 0.547f, x * 0.1f, y * 0.06f),"= 230");
		GUI.Label(new Rect (x * 0.19f ,y * 0.525f, x * 0.06f, x * 0.06f),corazonN);
		
		GUI.Box (new Rect (x * 0.37f + y * 0.03f, y * 0.407f, x * 0.1f, y * 0.06f),"= 220");
		GUI.Label(new Rect (x * 0.37f ,y * 0.595f, x * 0.06f, x * 0.06f),corazonN);
		
		GUI.Box (new Rect (x * 0.245f + y * 0.03f, y * 0.452f, x * 0.1f, y * 0.06f),"= 210");
		GUI.Label(new Rect (x * 0.245f ,y * 0.43f, x * 0.06f, x * 0.06f),corazonN);
		
		
		
	GUI.Label(new Rect (x * 0.2f, y * 0.45f, y * 0.6f, y * 0.6f),Enemigo3);
	GUI.Box (new Rect (x * 0.365f + y * 0.03f, y * 0.567f, x * 0.1f, y * 0.06f),"= 300");
	
	GUI.Label(new Rect (x * 0.365f ,y * 0.545f, x * 0.06f, x * 0.06f),corazonN);
	
	if(lenguaje == 2){GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"Deberás soportar el mayor tiempo posible sin que las hidras doradas lleguen a ti, cada segundo que soportes evitando a las hidras ganarás más puntos, las hidras vendrán en oleadas cada vez más grandes, soporta 50 segundos y habrás ganado.");}else{GUI.Label(new Rect (x * 0.01f ,y * 0.01f, x * 0.9f, y * 0.7f),"You can’t let the Golden hydras get close to you, you have to stay away from them as long as you can. Every second you avoid hydras you will get more points, hydras will come in bigger and bigger waves, if you survive 50 seconds you will win.");}
}else if(paused != true){
	GUI.Box (new Rect (0 + 0, 0, x, y * 0.075f), "");
	if(lenguaje == 2){
	GUI.Label (new Rect (0 + 0, y * 0.02f, x * 0.22f, y * 0.075f), "Puntos:" + punt);
	GUI.Label (new Rect (0 + x * 0.22f, y * 0.02f, x * 0.18f, y * 0.075f), "Tiempo:" + tiempoRes);
		
	}else{
	GUI.Label (new Rect (0 + 0, y * 0.02f, x * 0.22f, y * 0.075f), "Points:" + punt);
	GUI.Label (new Rect (0 + x * 0.22f, y * 0.02f, x * 0.18f, y * 0.075f), "time:" + tiempoRes);}
	GUI.Label (new Rect (0 + x * 0.4f, 0, y * 0.075f, y * 0.075f), monedasImg);
	GUI.Label (new Rect (0 + x * 0.4f + y * 0.075f, y * 0.02f, x * 0.12f, y * 0.05f), "X" + saveMonedas);
	
	
	
	// End messages shown while fin is pending after Update's delayed Invoke.
	if(loadedLevel == 20 && fantasmasEnEcena <= 0){if(lenguaje == 2){GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"DEJASTE QUE ESCAPARAN");}else{GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"You let them escape");}}
	if(dragonEnEscape == 1){if(lenguaje == 2){GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"DEJASTE QUE ESCAPARA EL DRAGON");}else{GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"You let the dragon escape");}}
	if(hidraEnLlegoATi >= 1){if(lenguaje == 2){GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"LAS HIDRAS LLEGARON A TI ");}else{GUI.Label(new Rect (x * 0.25f ,y * 0.5f, x * 0.5f, y * 0.3f),"Hydras get to you");}}

	if(loadedLevel == 40){
		GUI.Box (new Rect (x * 0.52f, y * 1.03f - x * 0.1f, x * 0.15f, y * 0.06f),vidaDragon.ToString());
		
		GUI.Label(new Rect (x * 0.45f, y - x * 0.1f, x * 0.1f, x * 0.1f),corazonN);
		GUI.Label (new Rect (0 + x * 0.61f + (y * 0.075f), y * 0.02f, x * 0.07f, y * 0.05f), "X" + poderMultiAtaque);

	
		// Repeats the two-finger gesture path in Update; change both together. Because the
		// conditions come after GUI.Button, the button is still drawn and clickable, but a click
		// does nothing during cooldown or with no charges.
		if (GUI.Button (new Rect (0 + x * 0.61f, 0, y * 0.075f, y * 0.075f), bombas)&& poderMultiAtaque >= 1 && tiempReuPoder == 0){ 
			poderMultiAtaqueRep = PlayerPrefs.GetInt("PoderMultiAtaqueRep");
			activoMultiAtaque = 1;
			tiempReuPoder = poderMultiAtaqueRep + 10;
			poderMultiAtaque -= 1;
			PlayerPrefs.SetInt("PoderMultiAtaque", poderMultiAtaque);
			
			Invoke("multiAtaque", 0);

		}
	}
	
	
GUI.Label (new Rect (0 + x * 0.74f + (y * 0.075f), y * 0.02f, x * 0.07f, y * 0.075f), "X" + poderTiempo);
	
	
	if (GUI.Button (new Rect (0 + x * 0.74f, 0, y * 0.075f, y * 0.075f), reloj)&& poderTiempo >= 1 && tiempReuPoder == 0){
	poderTiempoDura = PlayerPrefs.GetInt("PoderTiempoDura");
	tiempReuPoder = poderTiempoDura + 10;

	poderTiempo -= 1;
	activoPoderTiempo = 1;
		PlayerPrefs.SetInt("PoderTiempo", poderTiempo);
		
		Invoke("tiempoPoder", 0);
	}


if(loadedLevel == 20){
	GUI.Label (new Rect (0 + x * 0.93f, y * 0.02f, x * 0.07f, y * 0.075f), "X" + poderPuntos);
	if (GUI.Button (new Rect (x * 0.93f - y * 0.075f, 0, y * 0.075f, y * 0.075f), masPuntos)&& poderPuntos >= 1 && tiempReuPoder == 0){
	poderPuntosDura = PlayerPrefs.GetInt("PoderPuntosDura");
	activoPuntosExt = 1;
	tiempReuPoder = poderPuntosDura + 10;
	
	poderPuntos -= 1;
	PlayerPrefs.SetInt("PoderPuntos", poderPuntos);
	
	Invoke("puntosPoder", 0);
	
	
	}}
	
	// During any cooldown, the prohibido image covers each power button shown on this level.
	if(tiempReuPoder != 0){
		if(loadedLevel == 40){GUI.Label(new Rect (x * 0.61f, 0, y * 0.075f, y * 0.075f), prohibido);}
	GUI.Label(new Rect (x * 0.74f, 0, y * 0.075f, y * 0.075f), prohibido);
	if(loadedLevel == 20){GUI.Label(new Rect (x * 0.93f - y * 0.075f, 0, y * 0.075f, y * 0.075f), prohibido);}
	}
	 // The active power's remaining duration is shown next to its icon.
	 if(object.Equals(activoMultiAtaque, 1)){
	 	GUI.Box (new Rect (x * 0.85f + (y * 0.03f), y * 0.085f, x * 0.1f, y * 0.075f), "="+ poderMultiAtaqueRep + "s");
		GUI.Label(new Rect (x * 0.85f, y * 0.075f, (y * 0.075f), (y * 0.075f)), bombas);}
	if(object.Equals(activoPoderTiempo, 1)){
		GUI.Box (new Rect (x * 0.85f + (y * 0.03f), y * 0.083f, x * 0.1f, y * 0.075f), "="+ poderTiempoDura + "s");
		GUI.Label(new Rect (x * 0.85f, y * 0.075f, (y * 0.075f), (y * 0.075f)), reloj);}
	if(object.Equals(activoPuntosExt, 1)){
		GUI.Box (new Rect (x * 0.85f + (y * 0.03f), y * 0.083f, x * 0.1f, y * 0.075f), "="+ poderPuntosDura + "s");
		GUI.Label(new Rect (x * 0.85f, y * 0.075f, (y * 0.075f), (y * 0.075f)), masPuntos);}
	
	// Once the power's effect has ended but the cooldown is still running, the seconds left are
	// shown with the prohibido icon.
	if(tiempReuPoder > 0 && !object.Equals(activoPuntosExt, 1) && !object.Equals(activoPoderTiempo, 1) && !object.Equals(activoMultiAtaque, 1)){GUI.Box (new Rect (x * 0.85f + (y * 0.03f), y * 0.085f, x * 0.1f, y * 0.075f), "="+ tiempReuPoder + "s");
		GUI.Label(new Rect (x * 0.85f, y * 0.075f, (y * 0.075f), (y * 0.075f)), prohibido);}
	
	// Pausing freezes scaled time, which also halts every Invoke countdown until resume.
	if (GUI.Button (new Rect (0 + x * 0.53f, 0, y * 0.075f, y * 0.075f), pausaImg)){
	paused = true;
	Time.timeScale = 0;
		Instantiate(protectorPause, new Vector3(-1.226395f, 13.08598f, -40.49086f), Quaternion.identity);
		
		}
		
	
}else{GUI.skin = customSkin;
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), "");
		// Resume sets timeScale back to 1, which restarts the countdowns.
		if (GUI.Button(new Rect (x * 0, 0,  y * 0.15f, y * 0.15f), playImg)){
		paused = false;
		Time.timeScale = 1;}
		// timeScale is set back to 1 so the loaded scene does not start frozen; the same applies
		// to the other scene buttons.
		if (GUI.Button(new Rect (x * 0, y * 0.4f, y * 0.15f, y * 0.15f), inicio)){
			Application.LoadLevel("MenuPrincipal");
			Time.timeScale = 1;
			}
		if (GUI.Button(new Rect (x * 0, y * 0.2f, y * 0.15f, y * 0.15f), repetir)){
			Application.LoadLevel(Application.loadedLevelName);
			Time.timeScale = 1;
			}
		if(GUI.Button(new Rect (x * 0, y * 0.85f, x * 0.15f, x * 0.08f), flecha)){
		
		// Each level has its own level-select scene; any level other than 20 or 40 goes to
		// NivelesH.
		if(loadedLevel == 20){Application.LoadLevel("Niveles");}else if(loadedLevel == 40){Application.LoadLevel("NivelesD");}else{Application.LoadLevel("NivelesH");}
		Time.timeScale = 1;
			
			}
			
			
		GUI.Box (new Rect (x * 0.8f + (y * 0.1f), y * 0.08f, x * 0.1f, y * 0.06f), "X"+saveMonedas);
		GUI.Label (new Rect (x * 0.8f, 0, y * 0.15f, y * 0.15f), monedasImg);
		
		GUI.Box (new Rect (x * 0.8f + (y * 0.1f), y * 0.28f, x * 0.1f, y * 0.06f), "X"+poderMultiAtaque);
		GUI.Label (new Rect (x * 0.8f, y * 0.2f, y * 0.15f, y * 0.15f), bombas);
		
		GUI.Box (new Rect (x * 0.8f + (y * 0.1f), y * 0.48f, x * 0.1f, y * 0.06f), "X"+poderTiempo);
		GUI.Label (new Rect (x * 0.8f, y * 0.4f, y * 0.15f, y * 0.15f), reloj);
		
		
		GUI.Box (new Rect (x * 0.8f + (y * 0.1f), y * 0.68f, x * 0.1f, y * 0.06f), "X"+poderPuntos);
		GUI.Label (new Rect (x * 0.8f,  y * 0.6f, y * 0.15f, y * 0.15f), masPuntos);
		
		GUI.Box (new Rect (x * 0.8f + (y * 0.1f), y * 0.88f, x * 0.1f, y * 0.06f), "="+dano);
		GUI.Label (new Rect (x * 0.8f, y * 0.8f, y * 0.15f, y * 0.15f), mano);
		
		
		if(lenguaje == 2){
		GUI.Label (new Rect (x * 0.2f, y * 0.01f, x * 0.4f, y * 0.05f), "TU PUNTUACIÓN:" + punt);
		GUI.Label (new Rect (x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), "TIEMPO RESTANTES: " + tiempoRes);
		GUI.Label (new Rect (x * 0.2f, y * 0.13f, x * 0.4f, y * 0.05f), "Nivel:" + loadedLevel);
		GUI.Label (new Rect (x * 0.2f, y * 0.19f, x * 0.4f, y * 0.05f), "ANTERIOR RECORD:" + anteriorRecor);
		GUI.Label (new Rect (x * 0.52f, y * 0.01f , y * 0.4f, y * 0.5f), "medalla Actual");
		
		
		
		
		}else{
		GUI.Label (new Rect (x * 0.2f, y * 0.01f, x * 0.4f, y * 0.05f), "your score:" + punt);
		GUI.Label (new Rect (x * 0.2f, y * 0.07f, x * 0.4f, y * 0.05f), "time left: " + tiempoRes);
		GUI.Label (new Rect (x * 0.2f, y * 0.13f, x * 0.4f, y * 0.05f), "Level:" + loadedLevel);	
		GUI.Label (new Rect (x * 0.2f, y * 0.19f, x * 0.4f, y * 0.05f), "Last record:" + anteriorRecor);
		GUI.Label (new Rect (x * 0.52f, y * 0.01f, y * 0.4f, y * 0.5f), "current medal");

		
		}

		// Exactly one medal image is drawn, chosen by where anteriorRecor falls among the
		// thresholds. For example, with B=10000, P=10800, O=11400 and D=12000, a record of 11000
		// shows ImgMedallaP.
		if(anteriorRecor >= medallaD){GUI.Label(new Rect (x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaD);}
		if(anteriorRecor >= medallaO && anteriorRecor < medallaD){GUI.Label(new Rect (x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaO);}
		if(anteriorRecor >= medallaP && anteriorRecor < medallaO){GUI.Label(new Rect (x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaP);}
		if(anteriorRecor >= medallaB && anteriorRecor < medallaP){GUI.Label(new Rect (x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaB);}
		if(anteriorRecor < medallaB){GUI.Label(new Rect (x * 0.54f, y * 0.07f, y * 0.23f, y * 0.23f), ImgMedallaPerde);}

		
		// The legend lists each medal image with its threshold value.
		GUI.Box (new Rect (x * 0.3f + (y * 0.15f), y * 0.32f, x * 0.15f, y * 0.06f), "="+medallaD);
		GUI.Label(new Rect (x * 0.3f, y * 0.24f, y * 0.18f, y * 0.18f), ImgMedallaD);
		
		GUI.Box (new Rect (x * 0.3f + (y * 0.15f), y * 0.5f, x * 0.15f, y * 0.06f), "<="+medallaO);
		GUI.Label(new Rect (x * 0.3f, y * 0.42f, y * 0.18f, y * 0.18f), ImgMedallaO);
		
		GUI.Box (new Rect (x * 0.3f + (y * 0.15f), y * 0.68f, x * 0.15f, y * 0.06f), "<="+medallaP);
		GUI.Label(new Rect (x * 0.3f, y * 0.6f, y * 0.18f, y * 0.18f), ImgMedallaP);
		
		GUI.Box (new Rect (x * 0.3f + (y * 0.15f), y * 0.86f, x * 0.15f, y * 0.06f), "<="+medallaB);
		GUI.Label(new Rect (x * 0.3f, y * 0.78f, y * 0.18f, y * 0.18f), ImgMedallaB);

}

}
}
