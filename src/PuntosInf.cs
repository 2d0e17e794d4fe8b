/// <summary>
/// Runs the score HUD, the pause menu and the wave-end screen of an endless-wave scene, and starts
/// three timed powers from on-screen buttons or multi-finger touches. Start loads the run from
/// PlayerPrefs: it resets the run when the stored wave is 1 or below, and otherwise restores the
/// saved score and lives. While the wave-end flag is set, Update saves score, lives, coins and
/// records every frame, and on every frame it reloads the power stock. Starting a power spends one
/// unit and sets the shared cooldown tiempReuPoder to that power's duration plus 10. It then starts
/// a tick method that reschedules itself, lowering the duration and the cooldown on each call.
/// OnGUI picks a screen from paused and pantallaFinOleada, while fin or a confirmed restart wipes
/// the run and hands control to the NextLevel scene through NextLevel's static fields.
/// </summary>
[System.Serializable]
public class PuntosInf : UnityEngine.MonoBehaviour {

/// <summary>
/// Icon textures assigned in the Inspector; OnGUI draws them as labels or button faces, and the
/// twelve enemy textures appear only on the pause and wave-end panels beside CreadorInf's per-type
/// counters.
/// </summary>
public UnityEngine.Texture Enemigos;
public UnityEngine.Texture monedasImg;
public UnityEngine.Texture pausaImg;
public UnityEngine.Texture playImg;
public UnityEngine.Texture bombas;
public UnityEngine.Texture reloj;
public UnityEngine.Texture masPuntos;
public UnityEngine.Texture mano;
public UnityEngine.Texture prohibido;
public UnityEngine.Texture repetir;
public UnityEngine.Texture inicio;
public UnityEngine.Texture flecha;
public UnityEngine.Texture corazon;
public UnityEngine.Texture tienda;
public UnityEngine.Texture fantasmaB;
public UnityEngine.Texture fantasmaN;
public UnityEngine.Texture fantasmaA;
public UnityEngine.Texture fantasmaF;
public UnityEngine.Texture dragonR;
public UnityEngine.Texture dragonN;
public UnityEngine.Texture dragonA;
public UnityEngine.Texture dragonV;
public UnityEngine.Texture hidraR;
public UnityEngine.Texture hidraA;
public UnityEngine.Texture hidraV;
public UnityEngine.Texture hidraN;
/// <summary>
/// Restart confirmation count: each press of the repetir button adds 1, NoReiniciar (scheduled by
/// Invoke with a 4-second delay) sets it back to 0, and reaching exactly 2 wipes the run.
/// </summary>
public int reiniciar;
/// <summary>
/// Build index of this scene, passed on to Tienda.atras and NextLevel.loadedLevel before those
/// scenes load.
/// </summary>
public int loadedLevel;
/// <summary>
/// Screen selector for OnGUI: 0 draws the top HUD and 1 draws the pause menu. The value 3 is set
/// while the wave-end screen is up, so neither of the other two draws. Update never reads it.
/// </summary>
public int paused;
[System.NonSerialized]
public static int puntos;
/// <summary>
/// Score at the moment the last life began. A value of 0 means it has not been captured yet, so
/// Update takes the current score as the baseline on the first frame with one life left.
/// </summary>
public int puntos1Vida1;
/// <summary>
/// Points earned on the last life, computed as puntos minus puntos1Vida1 and written to
/// "Puntos1vida" every frame while one life remains.
/// </summary>
public int puntos1vida;
public UnityEngine.GUISkin customSkin;
[System.NonSerialized]
public static int monedas;
/// <summary>
/// Screen width and height, read once in Start. Every OnGUI rectangle is a fraction of these: on a
/// 1280x720 screen the top bar is 720*0.075 = 54 px tall. Square icons use y for both sides so they
/// stay square.
/// </summary>
public float x;
public float y;
/// <summary>
/// Damage value from "Dano", only shown next to the mano icon in the menus.
/// </summary>
public int dano;
[System.NonSerialized]
public static object activoMultiAtaque;
[System.NonSerialized]
public static object activoPuntosExt;
[System.NonSerialized]
public static object activoPoderTiempo;
/// <summary>
/// Stock of each power, reloaded at the top of every Update from "PoderMultiAtaque", "PoderTiempo"
/// and "PoderPuntos". Each activation decrements the field and writes it straight back to its key.
/// </summary>
public int poderMultiAtaque;
public int poderTiempo;
/// <summary>
/// Seconds of slow time left: loaded from "PoderTiempoDura" when the power starts, lowered by
/// tiempoPoder and shown in the status box.
/// </summary>
public int poderTiempoDura;
public int poderPuntos;
/// <summary>
/// Seconds of the extra-points power left: loaded from "PoderPuntosDura" when it starts, lowered by
/// puntosPoder and shown in the status box.
/// </summary>
public int poderPuntosDura;
/// <summary>
/// Best score, cached from "PuntNivel61" in Start and compared with puntos before each save.
/// </summary>
public int savePuntNivel61;
[System.NonSerialized]
public static int poderMultiAtaqueRep;
[System.NonSerialized]
public static int tiempReuPoder;
[System.NonSerialized]
public static int anteriorRecor;
[System.NonSerialized]
public static int vidas;
[System.NonSerialized]
public static bool pantallaFinOleada;
/// <summary>
/// Stored wave number: at 1 or below Start begins a fresh run, and above 1 it resumes the saved
/// score and lives.
/// </summary>
public int oleada;
/// <summary>
/// Highest wave reached; raised to CreadorInf.oleada and stored under "MayorOleada" whenever the
/// current wave passes it.
/// </summary>
public int mayorOleada;
/// <summary>
/// Lifetime usage count of each power, read from PlayerPrefs, incremented and written back on every
/// activation.
/// </summary>
public int contadorPuntosExtras;
public int contadorMultiAtaque;
public int contadorTiempo;
/// <summary>
/// Prefab instantiated at a fixed world position when the pause menu opens, and on the wave-end
/// frame that stops time.
/// </summary>
public UnityEngine.GameObject protectorPause;
/// <summary>
/// Consecutive frames with exactly two, three or four touches. Any other touch count resets the
/// counter to 0, and a power starts only after its counter passes 4.
/// </summary>
private float tiempo2Dedos;
private float tiempo3Dedos;
private float tiempo4Dedos;
/// <summary>
/// Language code from "Lenguaje": 2 selects the Spanish strings in OnGUI, and any other value the
/// English ones.
/// </summary>
public int lenguaje;
public virtual void Start (){
lenguaje = UnityEngine.PlayerPrefs.GetInt("Lenguaje");
// audio is the legacy shortcut to this object's AudioSource; the stored "Musica" value sets its
// volume.
audio.volume = UnityEngine.PlayerPrefs.GetFloat("Musica");
// Setting the flag here makes every scene load open on the wave-end screen with time stopped until
// play is pressed.
pantallaFinOleada =  true ;
// Every power starts inactive with the shared cooldown at 0, so any remaining stock can be used at
// once.
activoPoderTiempo =  0 ;
tiempReuPoder =  0 ;
activoMultiAtaque =  0 ;
activoPuntosExt =  0 ;
loadedLevel = UnityEngine.Application . loadedLevel;
x = UnityEngine.Screen . width;
y = UnityEngine.Screen . height;
monedas = UnityEngine.PlayerPrefs . GetInt("Monedas");
dano = UnityEngine.PlayerPrefs . GetInt("Dano");
poderMultiAtaqueRep = UnityEngine.PlayerPrefs . GetInt("PoderMultiAtaqueRep");
poderTiempoDura = UnityEngine.PlayerPrefs . GetInt("PoderTiempoDura");
poderPuntosDura = UnityEngine.PlayerPrefs . GetInt("PoderPuntosDura");
mayorOleada = UnityEngine.PlayerPrefs . GetInt("MayorOleada");
oleada = UnityEngine.PlayerPrefs . GetInt("Oleada");
// Fresh run: the one-life score and the saved score are cleared. Lives come from the configured
// "Vidas" value, which is also copied into "VidasRestantes".
if(oleada <=  1 ){
UnityEngine.PlayerPrefs . SetInt("Puntos1vida",  0 );
vidas = UnityEngine.PlayerPrefs . GetInt("Vidas");
puntos =  0 ;
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados",  0 );
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
}
else{
puntos1vida = UnityEngine.PlayerPrefs . GetInt("Puntos1vida");
vidas = UnityEngine.PlayerPrefs . GetInt("VidasRestantes");
puntos = UnityEngine.PlayerPrefs . GetInt("PuntosGuardados");
// A resumed run with one life left picks up its one-life score from where it was saved.
if(vidas ==  1 ){
// Rebuilds the baseline from the saved values. With 150 points saved and 30 of them earned on the
// last life, puntos1Vida1 becomes 120, so Update goes on reporting 30.
puntos1Vida1 = puntos - puntos1vida;
}
}
savePuntNivel61 = UnityEngine.PlayerPrefs . GetInt("PuntNivel61");
}

public virtual void Update (){
// Each counter grows by one per frame while exactly that many fingers touch. The activation checks
// below need the counter above 4, so a gesture must be held for 5 frames, about 83 ms at 60 fps.
if(UnityEngine.Input . touchCount ==  2 ){
tiempo2Dedos = tiempo2Dedos +  1 ;
}
else{
tiempo2Dedos =  0 ;
}
if(UnityEngine.Input . touchCount ==  3 ){
tiempo3Dedos = tiempo3Dedos +  1 ;
}
else{
tiempo3Dedos =  0 ;
}
if(UnityEngine.Input . touchCount ==  4 ){
tiempo4Dedos = tiempo4Dedos +  1 ;
}
else{
tiempo4Dedos =  0 ;
}
// While the wave-end screen is up, progress is saved every frame: score, lives and coins, plus the
// best wave and best score whenever the current values beat them.
if(pantallaFinOleada ==  true ){
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados", puntos);
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
UnityEngine.PlayerPrefs . SetInt("Monedas", monedas);
if((mayorOleada) < CreadorInf.oleada){
UnityEngine.PlayerPrefs . SetInt("MayorOleada", CreadorInf.oleada);
mayorOleada = CreadorInf.oleada;
}
if((puntos) > (savePuntNivel61)){
UnityEngine.PlayerPrefs . SetInt("PuntNivel61", puntos);
savePuntNivel61 = puntos;
}
}
// Stock is reread every frame, so a count changed in PlayerPrefs shows at once, and the decrements
// below act on the stored count.
poderMultiAtaque = UnityEngine.PlayerPrefs . GetInt("PoderMultiAtaque");
poderTiempo = UnityEngine.PlayerPrefs . GetInt("PoderTiempo");
poderPuntos = UnityEngine.PlayerPrefs . GetInt("PoderPuntos");
// Lives are written every frame, whether or not the wave-end flag is set.
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
// Once lives reach 0, Invoke runs fin 2 seconds later; the request is made again on every frame
// that lives stay at 0 or below.
if(vidas <=  0 ){
Invoke("fin", 2);
}
// Tracks the last-life score. If the score is 120 on the first frame with one life, the baseline
// becomes 120, and a later score of 150 saves 30 under "Puntos1vida". A baseline of 0 counts as
// not captured and is taken again on the next frame.
if(vidas ==  1 ){
if(puntos1Vida1 ==  0 ){
puntos1Vida1 = puntos;
}
puntos1vida = puntos - puntos1Vida1;
UnityEngine.PlayerPrefs . SetInt("Puntos1vida", puntos1vida);
}
// Two fingers held past the threshold start the multi-attack when stock remains and no cooldown is
// running. Setting tiempReuPoder at once keeps the still-held fingers from starting it again next
// frame; a stored duration of 5 gives a cooldown of 15.
if(UnityEngine.Input . touchCount ==  2  && poderMultiAtaque >=  1  && tiempReuPoder ==  0  &&  (tiempo2Dedos <=  4 ) != true ){
contadorMultiAtaque = UnityEngine.PlayerPrefs . GetInt("ContadorMultiAtaque");
contadorMultiAtaque++;
UnityEngine.PlayerPrefs . SetInt("ContadorMultiAtaque", contadorMultiAtaque);
poderMultiAtaqueRep = UnityEngine.PlayerPrefs . GetInt("PoderMultiAtaqueRep");
activoMultiAtaque =  1 ;
tiempReuPoder = poderMultiAtaqueRep +  10 ;
poderMultiAtaque--;
UnityEngine.PlayerPrefs . SetInt("PoderMultiAtaque", poderMultiAtaque);
// Starts the tick chain, and each tick schedules the next until the cooldown reaches 0.
Invoke("multiAtaque", 0);
}
// Three fingers start slow time. The cooldown is the stored duration plus 10, so 5 seconds of slow
// time gives tiempReuPoder 15.
if(UnityEngine.Input . touchCount ==  3  && poderTiempo >=  1  && tiempReuPoder ==  0  &&  (tiempo3Dedos <=  4 ) != true ){
contadorTiempo = UnityEngine.PlayerPrefs . GetInt("ContadorTiempo");
contadorTiempo++;
UnityEngine.PlayerPrefs . SetInt("ContadorTiempo", contadorTiempo);
poderTiempoDura = UnityEngine.PlayerPrefs . GetInt("PoderTiempoDura");
tiempReuPoder = poderTiempoDura +  10 ;
poderTiempo--;
activoPoderTiempo =  1 ;
UnityEngine.PlayerPrefs . SetInt("PoderTiempo", poderTiempo);
Invoke("tiempoPoder", 0);
}
// Four fingers start the extra-points power, using the same cooldown rule with "PoderPuntosDura".
if(UnityEngine.Input . touchCount ==  4  && poderPuntos >=  1  && tiempReuPoder ==  0  &&  (tiempo4Dedos <=  4 ) != true ){
contadorPuntosExtras = UnityEngine.PlayerPrefs . GetInt("ContadorPuntosExtras");
contadorPuntosExtras++;
UnityEngine.PlayerPrefs . SetInt("ContadorPuntosExtras", contadorPuntosExtras);
poderPuntosDura = UnityEngine.PlayerPrefs . GetInt("PoderPuntosDura");
activoPuntosExt =  1 ;
tiempReuPoder = poderPuntosDura +  10 ;
poderPuntos--;
UnityEngine.PlayerPrefs . SetInt("PoderPuntos", poderPuntos);
Invoke("puntosPoder", 0);
}
}

/// <summary>
/// Ends the run when lives run out. It saves best score, best wave and coins, and passes the
/// reached wave and final score to NextLevel's statics. It then resets the stored run and loads the
/// NextLevel scene with "SeleccionNivel" as its next target.
/// </summary>
public virtual void fin (){
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados", puntos);
UnityEngine.PlayerPrefs . SetInt("Monedas", monedas);
if((puntos) > (savePuntNivel61)){
UnityEngine.PlayerPrefs . SetInt("PuntNivel61", puntos);
}
if((puntos) > (savePuntNivel61)){
UnityEngine.PlayerPrefs . SetInt("PuntNivel61", puntos);
}
if((mayorOleada) < CreadorInf.oleada){
UnityEngine.PlayerPrefs . SetInt("MayorOleada", CreadorInf.oleada);
mayorOleada = CreadorInf.oleada;
}
// NextLevel receives the wave and score before puntos is cleared, so the value handed over is the
// final score.
NextLevel.oleada = CreadorInf.oleada;
// Storing wave 0 makes the next Start take the fresh-run branch.
UnityEngine.PlayerPrefs . SetInt("Oleada",  0 );
// Lives go back to the configured "Vidas" value for the next run.
vidas = UnityEngine.PlayerPrefs . GetInt("Vidas");
NextLevel.puntosInf = puntos;
puntos =  0 ;
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados",  0 );
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
NextLevel.nextLevel = "SeleccionNivel";
UnityEngine.PlayerPrefs . SetInt("Monedas", monedas);
UnityEngine.Application . LoadLevel("NextLevel");
NextLevel.loadedLevel = loadedLevel;
}

/// <summary>
/// Tick of the extra-points power, fired every second through Invoke. Each call lowers the shared
/// cooldown and counts the duration down to 0. The first call that finds the duration at 0 clears
/// activoPuntosExt, and the method reschedules itself until the cooldown reaches 0. With duration 5
/// and cooldown 15, the flag clears on the sixth call and the chain ends on the fifteenth, 14
/// seconds after activation.
/// </summary>
public virtual void puntosPoder (){
tiempReuPoder--;
if(poderPuntosDura ==  0 ){
activoPuntosExt =  0 ;
}
if((poderPuntosDura) >=  1 ){
poderPuntosDura--;
}
if(tiempReuPoder !=  0 ){
Invoke("puntosPoder", 1);
}
}

/// <summary>
/// Each call lowers the cooldown by 1. While duration remains, it also lowers the duration and
/// holds timeScale at 0.5. Once the duration is 0, it restores timeScale 1 and clears the flag.
/// With duration 5 and cooldown 15, calls one to five run slowed, call six restores normal speed
/// and call fifteen ends the chain.
/// </summary>
public virtual void tiempoPoder (){
tiempReuPoder--;
if(poderTiempoDura >  0 ){
poderTiempoDura--;
UnityEngine.Time . timeScale =  0.5f ;
}
else{
activoPoderTiempo =  0 ;
UnityEngine.Time . timeScale =  1 ;
}
// The flag picks the delay. While slowed, the next call comes after 0.5 scaled seconds, which is
// about one real second at half speed; afterwards it comes after 1 second.
if(tiempReuPoder !=  0  && object.Equals(activoPoderTiempo,  1 )){
Invoke("tiempoPoder", 0.5f);
}
if(tiempReuPoder !=  0  && object.Equals(activoPoderTiempo,  0 )){
Invoke("tiempoPoder", 1);
}
}

/// <summary>
/// Same pattern as puntosPoder, with poderMultiAtaqueRep as the duration: the flag clears one call
/// after it reaches 0, and the chain stops when the cooldown does.
/// </summary>
public virtual void multiAtaque (){
tiempReuPoder--;
if(poderMultiAtaqueRep ==  0 ){
activoMultiAtaque =  0 ;
}
if((poderMultiAtaqueRep) >=  1 ){
poderMultiAtaqueRep--;
}
if(tiempReuPoder !=  0 ){
Invoke("multiAtaque", 1);
}
}

/// <summary>
/// Draws one of three screens from the state fields. With paused at 0 it draws the top HUD, and
/// with paused at 1 the pause menu. While pantallaFinOleada is set, the wave-end screen is drawn
/// last, on top of whatever came before.
/// </summary>
public virtual void OnGUI (){
UnityEngine.GUI . skin = customSkin;
if(paused ==  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( 0 , 0 , x, y * 0.075f ), string.Empty);
// Spanish text when lenguaje is 2 and English otherwise; every text in OnGUI follows the same
// pattern.
if(lenguaje ==  2 ){
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.005f , y * 0.02f , x * 0.2f , y * 0.075f ), "Puntos:"+puntos);
}
else{
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.005f , y * 0.02f , x * 0.2f , y * 0.075f ), "Points:"+puntos);
}
// Each icon is a y*0.075 square, and its text starts y*0.075 to the right, so the text sits just
// past the icon at any aspect ratio.
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.205f , y * 0, y * 0.075f , y * 0.075f ), Enemigos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.205f  + y * 0.075f , y * 0.02f , x * 0.1f , y * 0.075f ), "="+CreadorInf.contador1);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.38f  - y * 0.075f , y * 0, y * 0.075f , y * 0.075f ), monedasImg);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.38f , y * 0.02f , x * 0.12f , y * 0.075f ), "X"+monedas);
if(vidas <=  0 ){
if(lenguaje ==  2 ){
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.45f , y * 0.5f , x * 0.3f , y * 0.3f ), "TE HAS QUEDADO SIN VIDAS");
}
else{
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.45f , y * 0.5f , x * 0.3f , y * 0.3f ), "You have no lives remaining");
}
}
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.56f , y * 0.02f , x * 0.2f , y * 0.075f ), "="+vidas);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.53f , y * 0, y * 0.075f , y * 0.075f ), corazon);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.61f  + y * 0.075f , y * 0.02f , x * 0.07f , y * 0.05f ), "X"+poderMultiAtaque);
// The power buttons repeat the activation steps of the matching gestures in Update; the two paths
// are separate copies of the same logic.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0.61f , y * 0, y * 0.075f , y * 0.075f ), bombas) ==  true                                                                 && poderMultiAtaque >=  1  && tiempReuPoder ==  0 ){
contadorMultiAtaque = UnityEngine.PlayerPrefs . GetInt("ContadorMultiAtaque");
contadorMultiAtaque++;
UnityEngine.PlayerPrefs . SetInt("ContadorMultiAtaque", contadorMultiAtaque);
poderMultiAtaqueRep = UnityEngine.PlayerPrefs . GetInt("PoderMultiAtaqueRep");
activoMultiAtaque =  1 ;
tiempReuPoder = poderMultiAtaqueRep +  10 ;
poderMultiAtaque--;
UnityEngine.PlayerPrefs . SetInt("PoderMultiAtaque", poderMultiAtaque);
Invoke("multiAtaque", 0);
}
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.74f  + y * 0.075f , y * 0.02f , x * 0.07f , y * 0.075f ), "X"+poderTiempo);
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0.74f , y * 0, y * 0.075f , y * 0.075f ), reloj) ==  true                                                                 && poderTiempo >=  1  && tiempReuPoder ==  0 ){
contadorTiempo = UnityEngine.PlayerPrefs . GetInt("ContadorTiempo");
contadorTiempo++;
UnityEngine.PlayerPrefs . SetInt("ContadorTiempo", contadorTiempo);
poderTiempoDura = UnityEngine.PlayerPrefs . GetInt("PoderTiempoDura");
tiempReuPoder = poderTiempoDura +  10 ;
poderTiempo--;
activoPoderTiempo =  1 ;
UnityEngine.PlayerPrefs . SetInt("PoderTiempo", poderTiempo);
Invoke("tiempoPoder", 0);
}
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.93f , y * 0.02f , x * 0.07f , y * 0.075f ), "X"+poderPuntos);
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0.93f  - y * 0.075f , y * 0, y * 0.075f , y * 0.075f ), masPuntos) ==  true                                                                 && poderPuntos >=  1  && tiempReuPoder ==  0 ){
contadorPuntosExtras = UnityEngine.PlayerPrefs . GetInt("ContadorPuntosExtras");
contadorPuntosExtras++;
UnityEngine.PlayerPrefs . SetInt("ContadorPuntosExtras", contadorPuntosExtras);
poderPuntosDura = UnityEngine.PlayerPrefs . GetInt("PoderPuntosDura");
activoPuntosExt =  1 ;
tiempReuPoder = poderPuntosDura +  10 ;
poderPuntos--;
UnityEngine.PlayerPrefs . SetInt("PoderPuntos", poderPuntos);
Invoke("puntosPoder", 0);
}
// While the cooldown runs, prohibido covers all three buttons, matching the tiempReuPoder == 0
// check that ignores their clicks.
if(tiempReuPoder !=  0 ){
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.61f , y * 0, y * 0.075f , y * 0.075f ), prohibido);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.74f , y * 0, y * 0.075f , y * 0.075f ), prohibido);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.93f  - y * 0.075f , y * 0, y * 0.075f , y * 0.075f ), prohibido);
}
// Status box under the bar showing the active power's seconds left. Only one flag can be 1 at a
// time, because the shared cooldown outlasts each power's duration.
if(object.Equals(activoMultiAtaque,  1 )){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.85f  + y * 0.03f , y * 0.085f , x * 0.1f , y * 0.07f ), "="+poderMultiAtaqueRep+"s");
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.85f , y * 0.075f , y * 0.075f , y * 0.075f ), bombas);
}
if(object.Equals(activoPoderTiempo,  1 )){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.85f  + y * 0.03f , y * 0.083f , x * 0.1f , y * 0.075f ), "="+poderTiempoDura+"s");
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.85f , y * 0.075f , y * 0.075f , y * 0.075f ), reloj);
}
if(object.Equals(activoPuntosExt,  1 )){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.85f  + y * 0.03f , y * 0.083f , x * 0.1f , y * 0.075f ), "="+poderPuntosDura+"s");
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.85f , y * 0.075f , y * 0.075f , y * 0.07f ), masPuntos);
}
// After a power's effect ends but before its cooldown does, the box shows the cooldown seconds
// left. With a cooldown of 15 and a duration of 5, it reads 9 right after the flag clears.
if(tiempReuPoder >  0  && !object.Equals(activoPuntosExt,  1 ) && !object.Equals(activoPoderTiempo,  1 ) && !object.Equals(activoMultiAtaque,  1 )){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.85f  + y * 0.03f , y * 0.085f , x * 0.1f , y * 0.075f ), "="+tiempReuPoder+"s");
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.85f , y * 0.075f , y * 0.075f , y * 0.075f ), prohibido);
}
// Pausing sets timeScale to 0, which also holds back the tick methods' delayed Invoke calls, and
// spawns a protectorPause copy.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0.47f , y * 0, y * 0.075f , y * 0.075f ), pausaImg)){
paused =  1 ;
UnityEngine.Time . timeScale =  0 ;
UnityEngine.Object . Instantiate(protectorPause,new UnityEngine.Vector3( -1.226395f ,  13.08598f ,  -40.49086f ), UnityEngine.Quaternion . identity);
}
}
// Pause menu: a full-screen box, navigation buttons on the left, a resource column at x*0.8, run
// stats in the middle and the enemy grid.
if(paused ==  1 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( 0 , 0 , UnityEngine.Screen . width , UnityEngine.Screen . height), string.Empty);
// Resume clears paused and sets timeScale to 1; an active slow-time tick sets 0.5 again on its
// next call.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, 0 , y * 0.15f , y * 0.15f ), playImg)){
paused =  0 ;
UnityEngine.Time . timeScale =  1 ;
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.4f , y * 0.15f , y * 0.15f ), inicio)){
// Each scene load also sets timeScale back to 1, because timeScale is global and would otherwise
// stay at 0 after the load.
UnityEngine.Application . LoadLevel("MenuPrincipal");
UnityEngine.Time . timeScale =  1 ;
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.85f , x * 0.15f , x * 0.08f ), flecha)){
UnityEngine.Application . LoadLevel("NivelInf");
UnityEngine.Time . timeScale =  1 ;
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.2f , y * 0.15f , y * 0.15f ), tienda)){
UnityEngine.Application . LoadLevel("Tienda");
UnityEngine.Time . timeScale =  1 ;
// Tienda.atras gets this scene's index, so the shop's back button returns here.
Tienda.atras = loadedLevel;
}
// After a first press of repetir, this warning stays up until NoReiniciar clears the count.
if(reiniciar >=  1 ){
if(lenguaje ==  2 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0+ y * 0.15f , y * 0.68f , x * 0.5f , y * 0.06f ), "Se reiniciará la partida completa");
}
else{
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0+ y * 0.15f , y * 0.68f , x * 0.5f , y * 0.06f ), "The game will be restarted");
}
}
// Each press adds 1 and schedules NoReiniciar; a second press before that call brings the count to
// 2 and triggers the wipe below.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.6f , y * 0.15f , y * 0.15f ), repetir)){
reiniciar++;
Invoke("NoReiniciar", 4);
}
// Confirmed restart: records are saved and the stored wave is set to 0, so the next Start takes
// the fresh-run branch. Lives and score are reset, then the scene loads are requested.
if(reiniciar ==  2 ){
if((puntos) > (savePuntNivel61)){
UnityEngine.PlayerPrefs . SetInt("PuntNivel61", puntos);
}
if((mayorOleada) < CreadorInf.oleada){
UnityEngine.PlayerPrefs . SetInt("MayorOleada", CreadorInf.oleada);
mayorOleada = CreadorInf.oleada;
}
UnityEngine.PlayerPrefs . SetInt("Oleada",  0 );
vidas = UnityEngine.PlayerPrefs . GetInt("Vidas");
puntos =  0 ;
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados",  0 );
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
NextLevel.nextLevel = "SeleccionNivel";
UnityEngine.PlayerPrefs . SetInt("Monedas", monedas);
UnityEngine.Application . LoadLevel("NextLevel");
NextLevel.loadedLevel = loadedLevel;
UnityEngine.Time . timeScale =  1 ;
UnityEngine.Application . LoadLevel("NivelInf");
}
// Resource column: lives, coins, the three power stocks and damage, each box y*0.16 below the one
// before.
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.08f , x * 0.1f , y * 0.06f ), "="+vidas);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0, y * 0.15f , y * 0.15f ), corazon);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.24f , x * 0.1f , y * 0.06f ), "X"+monedas);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.16f , y * 0.15f , y * 0.15f ), monedasImg);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+poderMultiAtaque);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.32f , y * 0.15f , y * 0.15f ), bombas);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.56f , x * 0.1f , y * 0.06f ), "X"+poderTiempo);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.48f , y * 0.15f , y * 0.15f ), reloj);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.72f , x * 0.1f , y * 0.06f ), "X"+poderPuntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.64f , y * 0.15f , y * 0.15f ), masPuntos);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.88f , x * 0.1f , y * 0.06f ), "="+dano);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.8f , y * 0.15f , y * 0.15f ), mano);
if(lenguaje ==  2 ){
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.01f , x * 0.4f , y * 0.05f ), "TU PUNTUACION:"+puntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.07f , x * 0.4f , y * 0.05f ), "ENEMIGOS RESTANTES OLEADA: "+CreadorInf.contador1);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.13f , x * 0.4f , y * 0.05f ), "OLEADA:"+CreadorInf.oleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.19f , x * 0.4f , y * 0.05f ), "MAYOR PUNTUACION:"+savePuntNivel61);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.25f , x * 0.4f , y * 0.05f ), "MAYOR OLEADA:"+mayorOleada);
}
else{
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.01f , x * 0.4f , y * 0.05f ), "your score:"+puntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.07f , x * 0.4f , y * 0.05f ), "remaining enemies: "+CreadorInf.contador1);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.13f , x * 0.4f , y * 0.05f ), "Wave:"+CreadorInf.oleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.19f , x * 0.4f , y * 0.05f ), "higher score:"+savePuntNivel61);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.25f , x * 0.4f , y * 0.05f ), "higher wave:"+mayorOleada);
}
// Enemy grid of three rows, using the fantasma, dragon and hidra textures, in four columns at
// x*0.15, 0.31, 0.47 and 0.63. A cell is drawn only while its CreadorInf counter is above 0.
if((CreadorInf.contadorB) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorB);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaB);
}
if((CreadorInf.contadorN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaN);
}
if((CreadorInf.contadorR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaA);
}
if((CreadorInf.contadorF) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorF);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaF);
}
if((CreadorInf.contadorDraR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonR);
}
if((CreadorInf.contadorDraN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonN);
}
if((CreadorInf.contadorDraV) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraV);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonV);
}
if((CreadorInf.contadorDraA) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraA);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonA);
}
if((CreadorInf.contadorHiR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraR);
}
if((CreadorInf.contadorHiV) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiV);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraV);
}
if((CreadorInf.contadorHiA) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiA);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraA);
}
if((CreadorInf.contadorHiN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraN);
}
}
// This block runs every frame while the flag is set. It keeps timeScale at 0 and spawns the pause
// shield once, on the pass that freezes time. Only the play button clears the flag and lets time run.
if(pantallaFinOleada ==  true ){
// paused becomes 3, so the HUD and pause-menu blocks above are skipped while this screen is up;
// play sets it back to 0.
paused =  3 ;
if(UnityEngine.Time . timeScale !=  0 ){
UnityEngine.Object . Instantiate(protectorPause,new UnityEngine.Vector3( -1.226395f ,  13.08598f ,  -40.49086f ), UnityEngine.Quaternion . identity);
}
UnityEngine.Time . timeScale =  0 ;
UnityEngine.GUI . Box(new UnityEngine.Rect( 0 , 0 , UnityEngine.Screen . width , UnityEngine.Screen . height), string.Empty);
// Play is the only button here that leaves this screen without loading a scene.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, 0 , y * 0.15f , y * 0.15f ), playImg)){
UnityEngine.Time . timeScale =  1 ;
pantallaFinOleada =  false ;
paused =  0 ;
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.4f , y * 0.15f , y * 0.15f ), inicio)){
UnityEngine.Application . LoadLevel("MenuPrincipal");
UnityEngine.Time . timeScale =  1 ;
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.2f , y * 0.15f , y * 0.15f ), tienda)){
UnityEngine.Application . LoadLevel("Tienda");
UnityEngine.Time . timeScale =  1 ;
Tienda.atras = loadedLevel;
}
if(reiniciar >=  1 ){
if(lenguaje ==  2 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0+ y * 0.15f , y * 0.68f , x * 0.5f , y * 0.06f ), "Se reiniciará la partida completa");
}
else{
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0+ y * 0.15f , y * 0.68f , x * 0.5f , y * 0.06f ), "The game will be restarted");
}
}
// Same two-press restart as in the pause menu, with the same reset and the same scene loads.
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.6f , y * 0.15f , y * 0.15f ), repetir)){
reiniciar++;
Invoke("NoReiniciar", 4);
}
if(reiniciar ==  2 ){
if((puntos) > (savePuntNivel61)){
UnityEngine.PlayerPrefs . SetInt("PuntNivel61", puntos);
}
if((mayorOleada) < CreadorInf.oleada){
UnityEngine.PlayerPrefs . SetInt("MayorOleada", CreadorInf.oleada);
mayorOleada = CreadorInf.oleada;
}
UnityEngine.PlayerPrefs . SetInt("Oleada",  0 );
vidas = UnityEngine.PlayerPrefs . GetInt("Vidas");
puntos =  0 ;
UnityEngine.PlayerPrefs . SetInt("PuntosGuardados",  0 );
UnityEngine.PlayerPrefs . SetInt("VidasRestantes", vidas);
NextLevel.nextLevel = "SeleccionNivel";
UnityEngine.PlayerPrefs . SetInt("Monedas", monedas);
UnityEngine.Application . LoadLevel("NextLevel");
NextLevel.loadedLevel = loadedLevel;
UnityEngine.Time . timeScale =  1 ;
UnityEngine.Application . LoadLevel("NivelInf");
}
if(UnityEngine.GUI . Button(new UnityEngine.Rect( x * 0, y * 0.85f , x * 0.15f , x * 0.08f ), flecha)){
UnityEngine.Application . LoadLevel("NivelInf");
UnityEngine.Time . timeScale =  1 ;
}
// Same stats as the pause menu at the same positions; only the text before contador1 differs.
if(lenguaje ==  2 ){
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.01f , x * 0.4f , y * 0.05f ), "TU PUNTUACION:"+puntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.13f , x * 0.4f , y * 0.1f ), "OLEADA:"+CreadorInf.oleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.07f , x * 0.4f , y * 0.05f ), "ENEMIGOS OLEADA: "+CreadorInf.contador1);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.19f , x * 0.4f , y * 0.05f ), "MAYOR OLEADA:"+mayorOleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.25f , x * 0.4f , y * 0.05f ), "MAYOR PUNTUACION:"+savePuntNivel61);
}
else{
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.01f , x * 0.4f , y * 0.05f ), "your score:"+puntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.13f , x * 0.4f , y * 0.1f ), "Wave:"+CreadorInf.oleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.07f , x * 0.4f , y * 0.05f ), "enemies waves: "+CreadorInf.contador1);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.19f , x * 0.4f , y * 0.05f ), "higher wave:"+mayorOleada);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.3f , y * 0.25f , x * 0.4f , y * 0.05f ), "higher score:"+savePuntNivel61);
}
// The resource column and enemy grid repeat the pause menu's layout, so a change to one layout has
// to be copied to the other.
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.08f , x * 0.1f , y * 0.06f ), "="+vidas);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0, y * 0.15f , y * 0.15f ), corazon);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.24f , x * 0.1f , y * 0.06f ), "X"+monedas);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.16f , y * 0.15f , y * 0.15f ), monedasImg);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+poderMultiAtaque);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.32f , y * 0.15f , y * 0.15f ), bombas);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.56f , x * 0.1f , y * 0.06f ), "X"+poderTiempo);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.48f , y * 0.15f , y * 0.15f ), reloj);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.72f , x * 0.1f , y * 0.06f ), "X"+poderPuntos);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.64f , y * 0.15f , y * 0.15f ), masPuntos);
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.8f  + y * 0.1f , y * 0.88f , x * 0.1f , y * 0.06f ), "="+dano);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.8f , y * 0.8f , y * 0.15f , y * 0.15f ), mano);
if((CreadorInf.contadorB) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorB);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaB);
}
if((CreadorInf.contadorN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaN);
}
if((CreadorInf.contadorR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaA);
}
if((CreadorInf.contadorF) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.4f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorF);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.32f , y * 0.2f , y * 0.2f ), fantasmaF);
}
if((CreadorInf.contadorDraR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonR);
}
if((CreadorInf.contadorDraN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonN);
}
if((CreadorInf.contadorDraV) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraV);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonV);
}
if((CreadorInf.contadorDraA) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.6f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorDraA);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.52f , y * 0.2f , y * 0.2f ), dragonA);
}
if((CreadorInf.contadorHiR) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.15f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiR);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.15f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraR);
}
if((CreadorInf.contadorHiV) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.31f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiV);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.31f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraV);
}
if((CreadorInf.contadorHiA) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.47f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiA);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.47f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraA);
}
if((CreadorInf.contadorHiN) >  0 ){
UnityEngine.GUI . Box(new UnityEngine.Rect( x * 0.63f  + y * 0.1f , y * 0.8f , x * 0.1f , y * 0.06f ), "X"+CreadorInf.contadorHiN);
UnityEngine.GUI . Label(new UnityEngine.Rect( x * 0.63f , y * 0.72f , y * 0.2f , y * 0.2f ), hidraN);
}
}
}

/// <summary>
/// Clears the restart confirmation, so a single press of repetir lapses.
/// </summary>
public virtual void NoReiniciar (){
reiniciar = 0;
}

/// <summary>
/// Puts time back to normal speed, the same reset tiempoPoder performs when its duration runs out.
/// </summary>
public virtual void terminarPodertiempo (){
UnityEngine.Time . timeScale =  1 ;
}


}
