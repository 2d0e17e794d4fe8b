/*
 * Shows a level-select grid for levels 21 to 40 and loads the chosen scene by its build index.
 * Start reads the saved per-level scores and the music volume from PlayerPrefs and caches the
 * screen size. OnGUI then rebuilds every button from those cached values on each GUI event. For
 * each level, the score picks one of five icons by band. A level's button is live only once the
 * level before it reaches its own lowest band threshold; otherwise a lock button with no action is
 * drawn in that slot. Two more buttons go back to the SeleccionNivel scene or open the Tienda
 * scene.
 */
using UnityEngine;
using System;

[Serializable]

public class NivelesD : MonoBehaviour {
	
	/// <summary>
	/// dragonR marks a score below the level's first threshold, and medallaBD, medallaPD, medallaOD
	/// and medallaDD mark the four rising bands above it. Candado fills locked slots, and tienda
	/// and flecha are the shop and back buttons.
	/// </summary>
	public Texture medallaBD, medallaPD, medallaOD, medallaDD, tienda, flecha, dragonR, Candado;
	/// <summary>
	/// Screen width and height in pixels, read once in Start. Every Rect in OnGUI is a fraction of
	/// these, so a resolution change after Start only takes effect when this component starts
	/// again.
	/// </summary>
	public float x, y;
	public string bagBtnName = "";
	public GUIStyle bagBtn;
	/// <summary>
	/// Build index of this scene, captured in Start and written to Tienda.atras when the shop
	/// button is pressed.
	/// </summary>
	public int loadedLevel;
	/// <summary>
	/// Saved score for each of levels 21 to 40, filled in Start from the keys PuntNivel21 to
	/// PuntNivel40. Because the fields are static, they are shared by every instance and keep their
	/// values across scene loads until the next Start overwrites them.
	/// </summary>
	public static int puntNivel21, puntNivel22, puntNivel23,puntNivel24,puntNivel25,puntNivel26,puntNivel27,puntNivel28,puntNivel29,puntNivel30,puntNivel31,puntNivel32,puntNivel33,puntNivel34,puntNivel35,puntNivel36,puntNivel37,puntNivel38, puntNivel40,puntNivel39;		
			
	/// <summary>
	/// OnGUI depends entirely on what is set here: the screen size, the scene index and all twenty
	/// scores.
	/// </summary>
	void Start(){
		// PlayerPrefs.GetFloat returns 0 for a missing key, so with no saved "Musica" value the
		// music plays at volume 0. The audio shorthand needs an AudioSource on the same
		// GameObject.
		audio.volume =  PlayerPrefs.GetFloat("Musica");
		
		loadedLevel = Application.loadedLevel;
		x = Screen.width;
		y = Screen.height;	
		
		// GetInt returns 0 for a missing key, so a level that has never been scored reads as 0.
		// That level shows dragonR, and because 0 is below 5525, level 22 shows as locked.
		puntNivel21    = PlayerPrefs.GetInt("PuntNivel21");
		puntNivel22    = PlayerPrefs.GetInt("PuntNivel22");
		puntNivel23    = PlayerPrefs.GetInt("PuntNivel23");
		puntNivel24    = PlayerPrefs.GetInt("PuntNivel24");
		puntNivel25    = PlayerPrefs.GetInt("PuntNivel25");
		puntNivel26    = PlayerPrefs.GetInt("PuntNivel26");
		puntNivel27    = PlayerPrefs.GetInt("PuntNivel27");
		puntNivel28    = PlayerPrefs.GetInt("PuntNivel28");
		puntNivel29    = PlayerPrefs.GetInt("PuntNivel29");
		puntNivel30    = PlayerPrefs.GetInt("PuntNivel30");
		puntNivel31    = PlayerPrefs.GetInt("PuntNivel31");
		puntNivel32    = PlayerPrefs.GetInt("PuntNivel32");
		puntNivel33    = PlayerPrefs.GetInt("PuntNivel33");
		puntNivel34    = PlayerPrefs.GetInt("PuntNivel34");
		puntNivel35    = PlayerPrefs.GetInt("PuntNivel35");
		puntNivel36    = PlayerPrefs.GetInt("PuntNivel36");
		puntNivel37    = PlayerPrefs.GetInt("PuntNivel37");
		puntNivel38    = PlayerPrefs.GetInt("PuntNivel38");
		puntNivel39    = PlayerPrefs.GetInt("PuntNivel39");
		puntNivel40    = PlayerPrefs.GetInt("PuntNivel40");
	}
	
	/// <summary>
	/// Every level slot follows one pattern. First it tests the previous level's score to decide
	/// unlock, then it picks the icon from five score bands. The bands are &lt;a, [a,b), [b,c),
	/// [c,d) and &gt;=d, so they cover every int and exactly one button is drawn per slot. All
	/// branches of an unlocked slot load the same scene, so the band changes only the picture.
	/// Slots are squares of side x*0.125 at left edges 0.015, 0.155, 0.295, 0.435, 0.575, 0.715 and
	/// 0.855 of x (a step of 0.14), seven per row.
	/// </summary>
	void OnGUI () {
		// The back button's height is x*0.08, tied to the width like the level buttons rather than
		// to y.
		if(GUI.Button (new Rect (x*0.01f, y*0.85f, x*0.15f, x*0.08f), flecha))
			Application.LoadLevel("SeleccionNivel");
			
		// The shop button is square, x*0.12 on each side, with its top edge at 78% of the screen
		// height.
		if(GUI.Button (new Rect (x*0.2f, y*(.78f), x*0.12f, x*0.12f), tienda)){
			Application.LoadLevel("Tienda");
			// Stores this scene's build index in the static Tienda.atras within the same click
			// branch that requests the Tienda scene.
			Tienda.atras = loadedLevel;
		}		
		
			
		// Level 21 has no unlock test, so it is always playable. Its thresholds are 5525, 5850,
		// 6175 and 6500. For example, a score of 6000 is >= 5850 and < 6175, so it shows
		// medallaPD. For levels 21 to 39, the four thresholds sit at 85%, 90%, 95% and 100% of the
		// top one (6500 × 0.85 = 5525, 6500 × 0.9 = 5850).
		if(puntNivel21 < 5525){	
			if(GUI.Button(new Rect (x*0.015f, y*(.02f), x*0.125f, x*0.125f), dragonR, "")) //21
				Application.LoadLevel(21);}
		if(puntNivel21>=5525 && puntNivel21<5850){	
			if(GUI.Button(new Rect (x*0.015f, y*(.02f), x*0.125f, x*0.125f), medallaBD,"")) //21
				Application.LoadLevel(21);}
		if(puntNivel21>=5850 && puntNivel21<6175){	
			if(GUI.Button(new Rect (x*0.015f, y*(.02f), x*0.125f, x*0.125f), medallaPD,"")) //21
				Application.LoadLevel(21);}
		if(puntNivel21>=6175 && puntNivel21<6500){	
			if(GUI.Button(new Rect (x*0.015f, y*(.02f), x*0.125f, x*0.125f), medallaOD,"")) //21
				Application.LoadLevel(21);}
		// Top band: the score is at or above the level's highest threshold.
		if(puntNivel21>=6500){	
			if(GUI.Button(new Rect (x*0.015f, y*(.02f), x*0.125f, x*0.125f), medallaDD,"")) //21
				Application.LoadLevel(21);
				// Only the LoadLevel line is the body of the if above, so this SetInt runs on
				// every OnGUI call while the score is at or above 6500, whether or not the button
				// is clicked. The same layout repeats for keys M22 to M40 below.
				PlayerPrefs.SetInt("M21",4);}		
		
		// Level 22 opens when level 21 reaches 5525, its lowest threshold (the start of the
		// medallaBD band); a score of 5524 leaves the Candado slot. This test reads only the
		// previous level's score, not whether that level is itself open, and every later slot uses
		// the same kind of test.
		if(puntNivel21>=5525){	
			if(puntNivel22 < 7310){
				if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), dragonR, "")) //22
					Application.LoadLevel(22);}	
			if(puntNivel22>=7310 && puntNivel22 < 7740){
				if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), medallaBD, "")) //22
					Application.LoadLevel(22);}	
			if(puntNivel22>=7740 && puntNivel22 < 8170){
				if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), medallaPD, "")) //22
					Application.LoadLevel(22);}	
			if(puntNivel22>=8170 && puntNivel22 < 8600){
				if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), medallaOD, "")) //22
					Application.LoadLevel(22);}	
			if(puntNivel22>=8600){
				if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), medallaDD, "")) //22
					Application.LoadLevel(22);
					PlayerPrefs.SetInt("M22",4);}
		}
		else{
			// The lock button has an empty body: it is drawn and can be clicked, but a click does
			// nothing.
			if(GUI.Button(new Rect (x*0.155f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 23 opens at level 22's 7310. Its own bands start at 9095, 9630, 10165 and 10700,
		// equal steps of 535.
		if(puntNivel22>=7310){
			if(puntNivel23 < 9095){
				if(GUI.Button (new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), dragonR, ""))//23
					Application.LoadLevel(23);}
			if(puntNivel23>=9095 && puntNivel23 < 9630){
				if(GUI.Button (new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), medallaBD, ""))//23
					Application.LoadLevel(23);}
			if(puntNivel23>=9630 && puntNivel23 < 10165){
				if(GUI.Button (new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), medallaPD, ""))//23
					Application.LoadLevel(23);}			
			if(puntNivel23>=10165 && puntNivel23 < 10700){
				if(GUI.Button (new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), medallaOD, ""))//23
					Application.LoadLevel(23);}			
			if(puntNivel23>=10700){
				if(GUI.Button (new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), medallaDD, ""))//23
					Application.LoadLevel(23);
					PlayerPrefs.SetInt("M23",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.295f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel23>=9095){
			if(puntNivel24 < 10880){
				if(GUI.Button (new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), dragonR, ""))//24
					Application.LoadLevel(24);}
			if(puntNivel24>=10880 && puntNivel24 < 11520){
				if(GUI.Button (new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), medallaBD, ""))//24
					Application.LoadLevel(24);}
			if(puntNivel24>=11520 && puntNivel24 < 12160){
				if(GUI.Button (new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), medallaPD, ""))//24
					Application.LoadLevel(24);}			
			if(puntNivel24>=12160 && puntNivel24 < 12800){
				if(GUI.Button (new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), medallaOD, ""))//24
					Application.LoadLevel(24);}	
			if(puntNivel24>=12800){
				if(GUI.Button (new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), medallaDD, ""))//24
					Application.LoadLevel(24);
					PlayerPrefs.SetInt("M24",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.435f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 25's thresholds (9010 to 10600) are lower than level 24's, so the bands do not
		// rise from level to level; each level has its own numbers.
		if(puntNivel24>=10880){
			if(puntNivel25 < 9010){	
				if(GUI.Button (new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), dragonR, ""))//25
					Application.LoadLevel(25);}
			if(puntNivel25>=9010 && puntNivel25 < 9540){	
				if(GUI.Button (new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), medallaBD, ""))//25
					Application.LoadLevel(25);}
			if(puntNivel25>=9540 && puntNivel25 < 10070){	
				if(GUI.Button (new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), medallaPD, ""))//25
					Application.LoadLevel(25);}				
			if(puntNivel25>=10070 && puntNivel25 < 10600){	
				if(GUI.Button (new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), medallaOD, ""))//25
					Application.LoadLevel(25);}				
			if(puntNivel25>=10600){	
				if(GUI.Button (new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), medallaDD, ""))//25
					Application.LoadLevel(25);
					PlayerPrefs.SetInt("M25",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.575f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel25>=9010){
			if(puntNivel26 < 11220){	
				if(GUI.Button (new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), dragonR, ""))//26
					Application.LoadLevel(26);}
			if(puntNivel26>=11220 && puntNivel26 < 11880){	
				if(GUI.Button (new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), medallaBD, ""))//26
					Application.LoadLevel(26);}
			if(puntNivel26>=11880 && puntNivel26 < 12540){	
				if(GUI.Button (new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), medallaPD, ""))//26
					Application.LoadLevel(26);}	
			if(puntNivel26>=12540 && puntNivel26 < 13200){	
				if(GUI.Button (new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), medallaOD, ""))//26
					Application.LoadLevel(26);}			
			if(puntNivel26>=13200){	
				if(GUI.Button (new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), medallaDD, ""))//26
					Application.LoadLevel(26);
					PlayerPrefs.SetInt("M26",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.715f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel26>=11220){
			if(puntNivel27 < 13430){	
				if(GUI.Button (new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), dragonR, ""))//27
					Application.LoadLevel(27);}
			if(puntNivel27>=13430 && puntNivel27 < 14220){		
				if(GUI.Button (new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), medallaBD, ""))//27
					Application.LoadLevel(27);}
			if(puntNivel27>=14220 && puntNivel27 < 15010){		
				if(GUI.Button (new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), medallaPD, ""))//27
					Application.LoadLevel(27);}		
			if(puntNivel27>=15010 && puntNivel27 < 15800){				
				if(GUI.Button (new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), medallaOD, ""))//27
					Application.LoadLevel(27);}			
			if(puntNivel27>=15800){	
				if(GUI.Button (new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), medallaDD, ""))//27
					Application.LoadLevel(27);
					PlayerPrefs.SetInt("M27",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.855f, y*(.02f), x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 28 starts the second row, reusing the seven column positions of levels 21 to 27.
		if(puntNivel27>=13430){
			if(puntNivel28 < 15640){	
				// The top edge y*0.04 + x*0.125 is the first row's y*0.02, plus one button height,
				// plus another y*0.02 gap. At 1000×600, row one spans 12 to 137 px and row two
				// starts at 24 + 125 = 149 px, leaving a 12 px gap.
				if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, "")) //28
					Application.LoadLevel(28);}
			if(puntNivel28>=15640 && puntNivel28 < 16560){	
				if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, "")) //28
					Application.LoadLevel(28);}
			if(puntNivel28>=16560 && puntNivel28 < 17480){	
				if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, "")) //28
					Application.LoadLevel(28);}
			if(puntNivel28>=17480 && puntNivel28 < 18400){	
				if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, "")) //28
					Application.LoadLevel(28);}
			if(puntNivel28>=18400){	
				if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, "")) //28
					Application.LoadLevel(28);
					PlayerPrefs.SetInt("M28",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.015f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel28>=15640){
			if(puntNivel29 < 15045){	
				if(GUI.Button (new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//29
					Application.LoadLevel(29);}
			if(puntNivel29>=15045 && puntNivel29 < 15930){	
				if(GUI.Button (new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//29
					Application.LoadLevel(29);}
			if(puntNivel29>=15930 && puntNivel29 < 16815){	
				if(GUI.Button (new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//29
					Application.LoadLevel(29);}
			if(puntNivel29>=16815 && puntNivel29 < 17700){	
				if(GUI.Button (new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//29
					Application.LoadLevel(29);}
			if(puntNivel29>=17700){	
				if(GUI.Button (new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//29
					Application.LoadLevel(29);
					PlayerPrefs.SetInt("M29",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.155f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel29>=15045){
			if(puntNivel30 < 18105){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//30
					Application.LoadLevel(30);}
			if(puntNivel30>=18105 && puntNivel30 < 19170){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//30
					Application.LoadLevel(30);}
			if(puntNivel30>=19170 && puntNivel30 < 20235){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//30
					Application.LoadLevel(30);}	
			if(puntNivel30>=20235 && puntNivel30 < 21300){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//30
					Application.LoadLevel(30);}		
			if(puntNivel30>=21300){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//30
					Application.LoadLevel(30);
					PlayerPrefs.SetInt("M30",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.295f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 31 opens at level 30's 18105 (85% of level 30's top mark of 21300). Its own bands
		// step by 1245, from 21165 to 24900.
		if(puntNivel30>=18105){
			if(puntNivel31 < 21165){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//31
					Application.LoadLevel(31);}
			if(puntNivel31>=21165 && puntNivel31 < 22410){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//31
					Application.LoadLevel(31);}
			if(puntNivel31>=22410 && puntNivel31 < 23655){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//31
					Application.LoadLevel(31);}
			if(puntNivel31>=23655 && puntNivel31 < 24900){
				if(GUI.Button (new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//31
					Application.LoadLevel(31);}			
			if(puntNivel31>=24900){
				if(GUI.Button (new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//31
					Application.LoadLevel(31);
					PlayerPrefs.SetInt("M31",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.435f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel31>=21165){
			if(puntNivel32 < 24225){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//32
					Application.LoadLevel(32);}
			if(puntNivel32>=24225 && puntNivel32 < 25650){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//32
					Application.LoadLevel(32);}
			if(puntNivel32>=25650 && puntNivel32 < 27075){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//32
					Application.LoadLevel(32);}
			if(puntNivel32>=27075 && puntNivel32 < 28500){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//32
					Application.LoadLevel(32);}
			if(puntNivel32>=28500){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//32
					Application.LoadLevel(32);
					PlayerPrefs.SetInt("M32",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.575f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}	
		
		// Level 33 opens at level 32's 24225. Its own first threshold, 22780, is below that mark,
		// which changes nothing because the two values are compared against different scores.
		if(puntNivel32>=24225){			
			if(puntNivel33 < 22780){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//33
					Application.LoadLevel(33);}
			if(puntNivel33>=22780 && puntNivel33 < 24120){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//33
					Application.LoadLevel(33);}
			if(puntNivel33>=24120 && puntNivel33 < 25460){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//33
					Application.LoadLevel(33);}
			if(puntNivel33>=25460 && puntNivel33 < 26800){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//33
					Application.LoadLevel(33);}
			if(puntNivel33>=26800){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//33
					Application.LoadLevel(33);
					PlayerPrefs.SetInt("M33",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.715f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel33>=22780){			
			if(puntNivel34 < 24990){	
				if(GUI.Button (new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), dragonR, ""))//34
					Application.LoadLevel(34);}
			if(puntNivel34>=24990 && puntNivel34 < 26460){	
				if(GUI.Button (new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaBD, ""))//34
					Application.LoadLevel(34);}
			if(puntNivel34>=26460 && puntNivel34 < 27930){	
				if(GUI.Button (new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaPD, ""))//34
					Application.LoadLevel(34);}
			if(puntNivel34>=27930 && puntNivel34 < 29400){	
				if(GUI.Button (new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaOD, ""))//34
					Application.LoadLevel(34);}
			if(puntNivel34>=29400){	
				if(GUI.Button (new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), medallaDD, ""))//34
					Application.LoadLevel(34);
					PlayerPrefs.SetInt("M34",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.855f, y*(0.04f)+x*0.125f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 35 starts the third row, again from the first column position.
		if(puntNivel34>=24990){
			if(puntNivel35 < 27200){
				// The top edge y*0.06 + x*0.25 is two button heights plus three y*0.02 gaps. At
				// 1000×600 that gives 36 + 250 = 286 px, which is 137 px (the bottom of row two at
				// 149 + 125 = 274, plus 12) below the top of row two.
				if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, "")) //35
					Application.LoadLevel(35);}
			if(puntNivel35>=27200 && puntNivel35 < 28800){
				if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, "")) //35
					Application.LoadLevel(35);}		
			if(puntNivel35>=28800 && puntNivel35 < 30400){
				if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, "")) //35
					Application.LoadLevel(35);}	
			if(puntNivel35>=30400 && puntNivel35 < 32000){
				if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, "")) //35
					Application.LoadLevel(35);}	
			if(puntNivel35>=32000){
				if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, "")) //35
					Application.LoadLevel(35);
					PlayerPrefs.SetInt("M35",4);}	
		}
		else{
			if(GUI.Button(new Rect (x*0.015f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		if(puntNivel35>=27200){
			if(puntNivel36 < 29410){
				if(GUI.Button (new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, ""))////36
					Application.LoadLevel(36);}
			if(puntNivel36>=29410 && puntNivel36 < 31140){
				if(GUI.Button (new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, ""))////36
					Application.LoadLevel(36);}
			if(puntNivel36>=31140 && puntNivel36 < 32870){
				if(GUI.Button (new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, ""))////36
					Application.LoadLevel(36);}	
			if(puntNivel36>=32870 && puntNivel36 < 34600){
				if(GUI.Button (new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, ""))////36
					Application.LoadLevel(36);}	
			if(puntNivel36>=34600){
				if(GUI.Button (new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, ""))////36
					Application.LoadLevel(36);
					PlayerPrefs.SetInt("M36",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.155f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 37 opens once level 36 reaches 29410. Level 37's own bands then start at 21675 and
		// step by 1275.
		if(puntNivel36>=29410){
			if(puntNivel37 < 21675){
				if(GUI.Button (new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, ""))//37
					Application.LoadLevel(37);}
			if(puntNivel37>=21675 && puntNivel37 < 22950){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, ""))//37
					Application.LoadLevel(37);}
			if(puntNivel37>=22950 && puntNivel37 < 24225){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, ""))//37
					Application.LoadLevel(37);}
			if(puntNivel37>=24225 && puntNivel37 < 25500){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, ""))//37
					Application.LoadLevel(37);}
			if(puntNivel37>=25500){	
				if(GUI.Button (new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, ""))//37
					Application.LoadLevel(37);
					PlayerPrefs.SetInt("M37",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.295f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 38 opens at level 37's 21675, and its bands run 19550, 20700, 21850 and 23000.
		if(puntNivel37>=21675){
			if(puntNivel38 < 19550){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, ""))//38
					Application.LoadLevel(38);}
			if(puntNivel38>=19550 && puntNivel38 < 20700){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, ""))//38
					Application.LoadLevel(38);}
			if(puntNivel38>=20700 && puntNivel38 < 21850){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, ""))//38
					Application.LoadLevel(38);}
			if(puntNivel38>=21850 && puntNivel38 < 23000){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, ""))//38
					Application.LoadLevel(38);}
			if(puntNivel38>=23000){	
				if(GUI.Button (new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, ""))//38
					Application.LoadLevel(38);
					PlayerPrefs.SetInt("M38",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.435f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}

	
		// Level 39 opens at level 38's 19550. Row three holds six slots, so level 40 at column
		// 0.715 is its last and the 0.855 column stays empty.
		if(puntNivel38>=19550){
			if(puntNivel39 < 29325){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, ""))//39
					Application.LoadLevel(39);}
			if(puntNivel39>=29325 && puntNivel39 < 31050){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, ""))//39
					Application.LoadLevel(39);}
			if(puntNivel39>=31050 && puntNivel39 < 32775){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, ""))//39
					Application.LoadLevel(39);}
			if(puntNivel39>=32775 && puntNivel39 < 34500){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, ""))//39
					Application.LoadLevel(39);}
			if(puntNivel39>=34500){	
				if(GUI.Button (new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, ""))//39
					Application.LoadLevel(39);
					PlayerPrefs.SetInt("M39",4);}
		}
		else{
			if(GUI.Button(new Rect (x*0.575f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}
		
		// Level 40 opens once level 39 reaches its pass mark of 29325.
		if(puntNivel39>=29325){
			// Level 40's thresholds do not follow the 85/90/95% rule used by levels 21 to 39. The
			// first is 10000 rather than 10200 (0.85 × 12000), while the others are 10800, 11400
			// and 12000. For example, a score of 10100 shows medallaBD here.
			if(puntNivel40 < 10000){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), dragonR, ""))//40
					Application.LoadLevel(40);}
			if(puntNivel40>=10000 && puntNivel40 < 10800){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaBD, ""))//40
					Application.LoadLevel(40);}
			if(puntNivel40>=10800 && puntNivel40 < 11400){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaPD, ""))//40
					Application.LoadLevel(40);}
			if(puntNivel40>=11400 && puntNivel40 < 12000){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaOD, ""))//40
					Application.LoadLevel(40);}
			// Top band for level 40: the score is at or above 12000.
			if(puntNivel40>=12000){	
				if(GUI.Button (new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), medallaDD, ""))//40
					Application.LoadLevel(40);
					// Like M21, this write does not depend on a click. It runs on every OnGUI pass
					// while level 40's score is at least 12000.
					PlayerPrefs.SetInt("M40",4);}
		}
		else{
			// Drawn while level 39 is below 29325. The lock shows the slot's position but, like
			// every Candado button here, does nothing when clicked.
			if(GUI.Button(new Rect (x*0.715f, y*(0.06f)+x*0.25f, x*0.125f, x*0.125f), Candado, "")){
			}
		}

	}
}
