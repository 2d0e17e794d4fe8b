/*
 * Runs at the end of a level. It waits for the contador1 counter of Creador, Creador2 or Creador3
 * to drop below 1, then, after a delay, grades the live score from Puntos against that level's
 * thresholds. Start reads the current build index and the saved best score of each of the 60
 * levels from PlayerPrefs. Update mirrors the score and coins on each frame and schedules fin. fin
 * picks the next scene name and a medal tier in static fields of NextLevel, stores a new best
 * score, saves the coins and loads the NextLevel scene.
 */
using UnityEngine;

[System.Serializable]
public class Finalisa : MonoBehaviour {
	
	public NextLevel levelScript;
	
	/// <summary>
	/// Build index of the scene this component lives in, read once in Start. Update uses it to pick
	/// the counter and the delay, and fin uses it to pick the grading branch and then copies it
	/// into NextLevel.loadedLevel.
	/// </summary>
	public int loadedLevel;
	
	/// <summary>
	/// Copy of Puntos.puntos, refreshed by Update on every frame. fin grades whatever value it
	/// holds when the delayed call runs, so points earned during the delay still count.
	/// </summary>
	public int punt;
	/// <summary>
	/// Copy of Puntos.monedas, refreshed on every frame. fin writes it to the Monedas key, which
	/// replaces the stored coin total with this value.
	/// </summary>
	public int moneda;
	
	public GUISkin customSkin;
	public object saveMonedas;
	/// <summary>
	/// Score worth the top medal in levels 41 to 59. fin sets it in each of those branches and
	/// derives the lower tiers as 85, 90 and 95 percent of it. No other branch reads it.
	/// </summary>
	public int puntosMedalla;
	
	/// <summary>
	/// Best scores per level, read from the keys PuntNivel1 to PuntNivel60 in Start. They are a
	/// snapshot: fin compares against them but never updates them, so after a save the stored key,
	/// not the field, holds the newest best.
	/// </summary>
	public int savePuntNivel1;	
	public int savePuntNivel2;
	public int savePuntNivel3;	
	public int savePuntNivel4;
	public int savePuntNivel5;
	public int savePuntNivel6;
	public int savePuntNivel7;
	public int savePuntNivel8;
	public int savePuntNivel9;	
	public int savePuntNivel10;
	public int savePuntNivel11;	
	public int savePuntNivel12;
	public int savePuntNivel13;
	public int savePuntNivel14;
	public int savePuntNivel15;
	public int savePuntNivel16;
	public int savePuntNivel17;
	public int savePuntNivel18;
	public int savePuntNivel19;	
	public int savePuntNivel20;
	public int savePuntNivel21;	
	public int savePuntNivel22;
	public int savePuntNivel23;
	public int savePuntNivel24;
	public int savePuntNivel25;
	public int savePuntNivel26;
	public int savePuntNivel27;
	public int savePuntNivel28;
	public int savePuntNivel29;	
	public int savePuntNivel30;
	public int savePuntNivel31;	
	public int savePuntNivel32;
	public int savePuntNivel33;
	public int savePuntNivel34;
	public int savePuntNivel35;
	public int savePuntNivel36;
	public int savePuntNivel37;
	public int savePuntNivel38;
	public int savePuntNivel39;	
	public int savePuntNivel40;
	public int savePuntNivel41;	
	public int savePuntNivel42;
	public int savePuntNivel43;
	public int savePuntNivel44;
	public int savePuntNivel45;
	public int savePuntNivel46;
	public int savePuntNivel47;
	public int savePuntNivel48;
	public int savePuntNivel49;	
	public int savePuntNivel50;
	public int savePuntNivel51;	
	public int savePuntNivel52;
	public int savePuntNivel53;
	public int savePuntNivel54;
	public int savePuntNivel55;
	public int savePuntNivel56;
	public int savePuntNivel57;
	public int savePuntNivel58;
	public int savePuntNivel59;
	public int savePuntNivel60;
	
	
		
	/// <summary>
	/// Unity calls this before the first Update, so loadedLevel and the saved bests are in place
	/// before Update can schedule fin.
	/// </summary>
	public virtual void Start () {
	
		// fin treats build index N as scene LevelN: index 1 sends the player on to Level2 or back
		// to Level1, so scene order in the build decides which branch grades a level.
		loadedLevel = Application.loadedLevel;
		
		// The stored coin total is boxed into an object field. fin does not read it and later
		// overwrites the Monedas key with moneda.
		saveMonedas = PlayerPrefs.GetInt("Monedas");
		
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so on a first play every
		// best is 0 and any positive score graded in fin becomes the new best.
		savePuntNivel1 = PlayerPrefs.GetInt("PuntNivel1");
		savePuntNivel2 = PlayerPrefs.GetInt("PuntNivel2");
		savePuntNivel3 = PlayerPrefs.GetInt("PuntNivel3");
		savePuntNivel4 = PlayerPrefs.GetInt("PuntNivel4");
		savePuntNivel5 = PlayerPrefs.GetInt("PuntNivel5");
		savePuntNivel6 = PlayerPrefs.GetInt("PuntNivel6");
		savePuntNivel7 = PlayerPrefs.GetInt("PuntNivel7");
		savePuntNivel8 = PlayerPrefs.GetInt("PuntNivel8");
		savePuntNivel9 = PlayerPrefs.GetInt("PuntNivel9");
		savePuntNivel10 = PlayerPrefs.GetInt("PuntNivel10");
		savePuntNivel11 = PlayerPrefs.GetInt("PuntNivel11");
		savePuntNivel12 = PlayerPrefs.GetInt("PuntNivel12");
		savePuntNivel13 = PlayerPrefs.GetInt("PuntNivel13");
		savePuntNivel14 = PlayerPrefs.GetInt("PuntNivel14");
		savePuntNivel15 = PlayerPrefs.GetInt("PuntNivel15");
		savePuntNivel16 = PlayerPrefs.GetInt("PuntNivel16");
		savePuntNivel17 = PlayerPrefs.GetInt("PuntNivel17");
		savePuntNivel18 = PlayerPrefs.GetInt("PuntNivel18");
		savePuntNivel19 = PlayerPrefs.GetInt("PuntNivel19");
		savePuntNivel20 = PlayerPrefs.GetInt("PuntNivel20");
		savePuntNivel21 = PlayerPrefs.GetInt("PuntNivel21");
		savePuntNivel22 = PlayerPrefs.GetInt("PuntNivel22");
		savePuntNivel23 = PlayerPrefs.GetInt("PuntNivel23");
		savePuntNivel24 = PlayerPrefs.GetInt("PuntNivel24");
		savePuntNivel25 = PlayerPrefs.GetInt("PuntNivel25");
		savePuntNivel26 = PlayerPrefs.GetInt("PuntNivel26");
		savePuntNivel27 = PlayerPrefs.GetInt("PuntNivel27");
		savePuntNivel28 = PlayerPrefs.GetInt("PuntNivel28");
		savePuntNivel29 = PlayerPrefs.GetInt("PuntNivel29");
		savePuntNivel30 = PlayerPrefs.GetInt("PuntNivel30");
		savePuntNivel31 = PlayerPrefs.GetInt("PuntNivel31");
		savePuntNivel32 = PlayerPrefs.GetInt("PuntNivel32");
		savePuntNivel33 = PlayerPrefs.GetInt("PuntNivel33");
		savePuntNivel34 = PlayerPrefs.GetInt("PuntNivel34");
		savePuntNivel35 = PlayerPrefs.GetInt("PuntNivel35");
		savePuntNivel36 = PlayerPrefs.GetInt("PuntNivel36");
		savePuntNivel37 = PlayerPrefs.GetInt("PuntNivel37");
		savePuntNivel38 = PlayerPrefs.GetInt("PuntNivel38");
		savePuntNivel39 = PlayerPrefs.GetInt("PuntNivel39");
		savePuntNivel40 = PlayerPrefs.GetInt("PuntNivel40");
		savePuntNivel41 = PlayerPrefs.GetInt("PuntNivel41");
		savePuntNivel42 = PlayerPrefs.GetInt("PuntNivel42");
		savePuntNivel43 = PlayerPrefs.GetInt("PuntNivel43");
		savePuntNivel44 = PlayerPrefs.GetInt("PuntNivel44");
		savePuntNivel45 = PlayerPrefs.GetInt("PuntNivel45");
		savePuntNivel46 = PlayerPrefs.GetInt("PuntNivel46");
		savePuntNivel47 = PlayerPrefs.GetInt("PuntNivel47");
		savePuntNivel48 = PlayerPrefs.GetInt("PuntNivel48");
		savePuntNivel49 = PlayerPrefs.GetInt("PuntNivel49");
		savePuntNivel50 = PlayerPrefs.GetInt("PuntNivel50");
		savePuntNivel51 = PlayerPrefs.GetInt("PuntNivel51");
		savePuntNivel52 = PlayerPrefs.GetInt("PuntNivel52");
		savePuntNivel53 = PlayerPrefs.GetInt("PuntNivel53");
		savePuntNivel54 = PlayerPrefs.GetInt("PuntNivel54");
		savePuntNivel55 = PlayerPrefs.GetInt("PuntNivel55");
		savePuntNivel56 = PlayerPrefs.GetInt("PuntNivel56");
		savePuntNivel57 = PlayerPrefs.GetInt("PuntNivel57");
		savePuntNivel58 = PlayerPrefs.GetInt("PuntNivel58");
		savePuntNivel59 = PlayerPrefs.GetInt("PuntNivel59");
		savePuntNivel60 = PlayerPrefs.GetInt("PuntNivel60");

			
	}
	
	/// <summary>
	/// Runs every frame to mirror the live score and coins, and to start the countdown to fin once
	/// this level group's counter runs out.
	/// </summary>
	public virtual void Update () {
	
		// Puntos.puntos and Puntos.monedas are static, so these reads see the values other scripts
		// write without needing a reference to them.
		punt = Puntos.puntos;
		moneda = Puntos.monedas;
	
	
		// Indices up to 20 watch Creador, indices 21 to 40 watch Creador2 and indices 41 to 60
		// watch Creador3, with delays of 4, 8 and 14 seconds before fin runs. The test is made on
		// every frame, so while the counter stays below 1 another Invoke is queued on each frame.
		// Invoke finds fin by its name as a string, so renaming the method breaks the call without
		// a compile error. Indices above 60 never schedule fin.
		if (loadedLevel<=20 && Creador.contador1<1) Invoke("fin",4);
		// The lower bound of more than 20 keeps this test apart from the first one, so each index
		// waits on exactly one counter.
		if (loadedLevel<=40 && loadedLevel>20 && Creador2.contador1<1) Invoke("fin",8);
		// Same pattern for indices 41 to 60, with the longest wait of 14 seconds.
		if (loadedLevel<=60 && loadedLevel>40 && Creador3.contador1<1) Invoke("fin",14);

	}
	
	/// <summary>
	/// Called only through Invoke from Update. Reaching the first threshold for the current index
	/// sets NextLevel.nextLevel to the following scene with medal 1. Otherwise it sets the same
	/// scene to be replayed, with medal 0. Higher thresholds then raise the medal up to 4. A score
	/// above the stored best is saved, and the shared tail hands over to the NextLevel scene. Each
	/// branch tests loadedLevel with its own if, so at most one matches.
	/// </summary>
	public virtual void fin () {
				
		// For index 1, the cut-offs 1700, 1800, 1900 and 2000 are 85, 90, 95 and 100 percent of
		// 2000. A score of 1850 passes 1700, so nextLevel becomes Level2 with medal 1. The 1800
		// test then raises it to 2, and the 1900 and 2000 tests fail, leaving medal 2.
		if (loadedLevel == 1) {
			if (punt >= 1700) {
				NextLevel.nextLevel = "Level2";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level1";
				NextLevel.medalla = 0;
			}
			
			// These upgrades are separate ifs in rising order, so each test that passes overwrites
			// the previous value and the highest tier reached wins. None can fire below the
			// advance threshold, because every cut-off here lies above it.
			if (punt >= 1800) NextLevel.medalla = 2;
			if (punt >= 1900) NextLevel.medalla = 3;
			if (punt >= 2000) NextLevel.medalla = 4;
			
			// The comparison is strictly greater, so a score equal to the best is not rewritten.
			// It uses the value loaded in Start, so if fin runs again in the same scene it
			// compares against that same old best.
			if (punt > savePuntNivel1) PlayerPrefs.SetInt("PuntNivel1", punt);
		}
		// Same scheme with 2500 as the top score: 2125, 2250 and 2375 are 85, 90 and 95 percent of
		// it. Every hard-coded set from index 1 to 39 keeps these proportions, so changing a
		// level's top score means changing all four numbers together.
		if (loadedLevel == 2) {
			if (punt >= 2125) {
				NextLevel.nextLevel = "Level3";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level2";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 2250) NextLevel.medalla = 2;
			if (punt >= 2375) NextLevel.medalla = 3;
			if (punt >= 2500) NextLevel.medalla = 4;
			
			// Each branch writes only its own key, here PuntNivel2, and compares against the
			// matching field. A key and its field must stay paired, or one level's best would be
			// judged against another's.
			if (punt > savePuntNivel2) PlayerPrefs.SetInt("PuntNivel2", punt);
		}
		if (loadedLevel == 3) {
			if (punt >= 2550) {
				NextLevel.nextLevel = "Level4";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level3";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 2700) NextLevel.medalla = 2;
			if (punt >= 2850) NextLevel.medalla = 3;
			if (punt >= 3000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel3) PlayerPrefs.SetInt("PuntNivel3", punt);
		}
		if (loadedLevel == 4) {
			if (punt >= 2975) {
				NextLevel.nextLevel = "Level5";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level4";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 3150) NextLevel.medalla = 2;
			if (punt >= 3325) NextLevel.medalla = 3;
			if (punt >= 3500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel4) PlayerPrefs.SetInt("PuntNivel4", punt);
		}
			// Index 5 uses the same cut-offs as index 4, topping at 3500.
			if (loadedLevel == 5) {
			if (punt >= 2975) {
				NextLevel.nextLevel = "Level6";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level5";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 3150) NextLevel.medalla = 2;
			if (punt >= 3325) NextLevel.medalla = 3;
			if (punt >= 3500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel5) PlayerPrefs.SetInt("PuntNivel5", punt);
		}
		
		
		// Index 6 tops at 4500, so advancing needs 3825, and the tiers sit 225 points apart, which
		// is 5 percent of the top.
		if (loadedLevel == 6) {
			if (punt >= 3825) {
				NextLevel.nextLevel = "Level7";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level6";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 4050) NextLevel.medalla = 2;
			if (punt >= 4275) NextLevel.medalla = 3;
			if (punt >= 4500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel6) PlayerPrefs.SetInt("PuntNivel6", punt);
		}
		if (loadedLevel == 7) {
			if (punt >= 4675) {
				NextLevel.nextLevel = "Level8";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level7";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 4950) NextLevel.medalla = 2;
			if (punt >= 5225) NextLevel.medalla = 3;
			if (punt >= 5500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel7) PlayerPrefs.SetInt("PuntNivel7", punt);
		}
		if (loadedLevel == 8) {
			if (punt >= 5525) {
				NextLevel.nextLevel = "Level9";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level8";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 5850) NextLevel.medalla = 2;
			if (punt >= 6175) NextLevel.medalla = 3;
			if (punt >= 6500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel8) PlayerPrefs.SetInt("PuntNivel8", punt);
		}
		// Index 9 uses the same cut-offs as index 8, topping at 6500.
		if (loadedLevel == 9) {
			if (punt >= 5525) {
				NextLevel.nextLevel = "Level10";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level9";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 5850) NextLevel.medalla = 2;
			if (punt >= 6175) NextLevel.medalla = 3;
			if (punt >= 6500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel9) PlayerPrefs.SetInt("PuntNivel9", punt);
		}
		// Index 10 tops at 8000: 6800 advances, and 7200, 7600 and 8000 give medals 2, 3 and 4.
		if (loadedLevel == 10) {
			if (punt >= 6800) {
				NextLevel.nextLevel = "Level11";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level10";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 7200) NextLevel.medalla = 2;
			if (punt >= 7600) NextLevel.medalla = 3;
			if (punt >= 8000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel10) PlayerPrefs.SetInt("PuntNivel10", punt);
		}
		if (loadedLevel == 11) {
			if (punt >= 8075) {
				NextLevel.nextLevel = "Level12";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level11";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 8550) NextLevel.medalla = 2;
			if (punt >= 9025) NextLevel.medalla = 3;
			if (punt >= 9500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel11) PlayerPrefs.SetInt("PuntNivel11", punt);
		}
		if (loadedLevel == 12) {
			if (punt >= 9350) {
				NextLevel.nextLevel = "Level13";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level12";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 9900) NextLevel.medalla = 2;
			if (punt >= 10450) NextLevel.medalla = 3;
			if (punt >= 11000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel12) PlayerPrefs.SetInt("PuntNivel12", punt);
		}
		// Indices 13 to 16 all use the index 11 cut-offs, topping at 9500, while index 12 between
		// them tops at 11000.
		if (loadedLevel == 13) {
			if (punt >= 8075) {
				NextLevel.nextLevel = "Level14";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level13";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 8550) NextLevel.medalla = 2;
			if (punt >= 9025) NextLevel.medalla = 3;
			if (punt >= 9500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel13) PlayerPrefs.SetInt("PuntNivel13", punt);
		}
		if (loadedLevel == 14) {
			if (punt >= 8075) {
				NextLevel.nextLevel = "Level15";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level14";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 8550) NextLevel.medalla = 2;
			if (punt >= 9025) NextLevel.medalla = 3;
			if (punt >= 9500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel14) PlayerPrefs.SetInt("PuntNivel14", punt);
		}
		if (loadedLevel == 15) {
			if (punt >= 8075) {
				NextLevel.nextLevel = "Level16";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level15";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 8550) NextLevel.medalla = 2;
			if (punt >= 9025) NextLevel.medalla = 3;
			if (punt >= 9500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel15) PlayerPrefs.SetInt("PuntNivel15", punt);
		}
		if (loadedLevel == 16) {
			if (punt >= 8075) {
				NextLevel.nextLevel = "Level17";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level16";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 8550) NextLevel.medalla = 2;
			if (punt >= 9025) NextLevel.medalla = 3;
			if (punt >= 9500) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel16) PlayerPrefs.SetInt("PuntNivel16", punt);
		}
		// Index 17 uses the same cut-offs as index 10, topping at 8000.
		if (loadedLevel == 17) {
			if (punt >= 6800) {
				NextLevel.nextLevel = "Level18";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level17";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 7200) NextLevel.medalla = 2;
			if (punt >= 7600) NextLevel.medalla = 3;
			if (punt >= 8000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel17) PlayerPrefs.SetInt("PuntNivel17", punt);
		}
		if (loadedLevel == 18) {
			if (punt >= 10200) {
				NextLevel.nextLevel = "Level19";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level18";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 10800) NextLevel.medalla = 2;
			if (punt >= 11400) NextLevel.medalla = 3;
			if (punt >= 12000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel18) PlayerPrefs.SetInt("PuntNivel18", punt);
		}
		// Index 19 shares the cut-offs of index 18 and is the last branch that writes
		// NextLevel.medalla. It advances to Level20.
		if (loadedLevel == 19) {
			if (punt >= 10200) {
				NextLevel.nextLevel = "Level20";
				NextLevel.medalla = 1;
			}
			else {
				NextLevel.nextLevel = "Level19";
				NextLevel.medalla = 0;
			}
			
			if (punt >= 10800) NextLevel.medalla = 2;
			if (punt >= 11400) NextLevel.medalla = 3;
			if (punt >= 12000) NextLevel.medalla = 4;
			
			if (punt > savePuntNivel19) PlayerPrefs.SetInt("PuntNivel19", punt);
		}
		
		
		// From index 21 the medal goes to NextLevel.medallaD instead of medalla, so this group of
		// levels has its own medal field. The grading and best-score rules are unchanged. Here
		// 5525 to 6500 are 85 to 100 percent of 6500.
		if (loadedLevel == 21) {
			if (punt >= 5525) {
				NextLevel.nextLevel = "Level22";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level21";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 5850) NextLevel.medallaD = 2;
			if (punt >= 6175) NextLevel.medallaD = 3;
			if (punt >= 6500) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel21) PlayerPrefs.SetInt("PuntNivel21", punt);
		}
		if (loadedLevel == 22) {
			if (punt >= 7310) {
				NextLevel.nextLevel = "Level23";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level22";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 7740) NextLevel.medallaD = 2;
			if (punt >= 8170) NextLevel.medallaD = 3;
			if (punt >= 8600) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel22) PlayerPrefs.SetInt("PuntNivel22", punt);
		}
		if (loadedLevel == 23) {
			if (punt >= 9095) {
				NextLevel.nextLevel = "Level24";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level23";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 9630) NextLevel.medallaD = 2;
			if (punt >= 10165) NextLevel.medallaD = 3;
			if (punt >= 10700) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel23) PlayerPrefs.SetInt("PuntNivel23", punt);
		}
		// Top scores in this group do not rise steadily: index 24 tops at 12800 but index 25 at
		// 10600. Each branch stands alone, so the order of the values does not matter to the code.
		if (loadedLevel == 24) {
			if (punt >= 10880) {
				NextLevel.nextLevel = "Level25";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level24";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 11520) NextLevel.medallaD = 2;
			if (punt >= 12160) NextLevel.medallaD = 3;
			if (punt >= 12800) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel24) PlayerPrefs.SetInt("PuntNivel24", punt);
		}
		if (loadedLevel == 25) {
			if (punt >= 9010) {
				NextLevel.nextLevel = "Level26";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level25";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 9540) NextLevel.medallaD = 2;
			if (punt >= 10070) NextLevel.medallaD = 3;
			if (punt >= 10600) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel25) PlayerPrefs.SetInt("PuntNivel25", punt);
		}
		if (loadedLevel == 26) {
			if (punt >= 11220) {
				NextLevel.nextLevel = "Level27";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level26";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 11880) NextLevel.medallaD = 2;
			if (punt >= 12540) NextLevel.medallaD = 3;
			if (punt >= 13200) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel26) PlayerPrefs.SetInt("PuntNivel26", punt);
		}
		if (loadedLevel == 27) {
			if (punt >= 13430) {
				NextLevel.nextLevel = "Level28";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level27";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 14220) NextLevel.medallaD = 2;
			if (punt >= 15010) NextLevel.medallaD = 3;
			if (punt >= 15800) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel27) PlayerPrefs.SetInt("PuntNivel27", punt);
		}
		if (loadedLevel == 28) {
			if (punt >= 15640) {
				NextLevel.nextLevel = "Level29";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level28";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 16560) NextLevel.medallaD = 2;
			if (punt >= 17480) NextLevel.medallaD = 3;
			if (punt >= 18400) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel28) PlayerPrefs.SetInt("PuntNivel28", punt);
		}
		if (loadedLevel == 29) {
			if (punt >= 15045) {
				NextLevel.nextLevel = "Level30";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level29";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 15930) NextLevel.medallaD = 2;
			if (punt >= 16815) NextLevel.medallaD = 3;
			if (punt >= 17700) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel29) PlayerPrefs.SetInt("PuntNivel29", punt);
		}
		// Index 30 tops at 21300, so the advance mark is 18105 and the tiers sit 1065 points
		// apart, which is 5 percent of the top.
		if (loadedLevel == 30) {
			if (punt >= 18105) {
				NextLevel.nextLevel = "Level31";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level30";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 19170) NextLevel.medallaD = 2;
			if (punt >= 20235) NextLevel.medallaD = 3;
			if (punt >= 21300) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel30) PlayerPrefs.SetInt("PuntNivel30", punt);
		}
		if (loadedLevel == 31) {
			if (punt >= 21165) {
				NextLevel.nextLevel = "Level32";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level31";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 22410) NextLevel.medallaD = 2;
			if (punt >= 23655) NextLevel.medallaD = 3;
			if (punt >= 24900) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel31) PlayerPrefs.SetInt("PuntNivel31", punt);
		}
		if (loadedLevel == 32) {
			if (punt >= 24225) {
				NextLevel.nextLevel = "Level33";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level32";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 25650) NextLevel.medallaD = 2;
			if (punt >= 27075) NextLevel.medallaD = 3;
			if (punt >= 28500) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel32) PlayerPrefs.SetInt("PuntNivel32", punt);
		}
		if (loadedLevel == 33) {
			if (punt >= 22780) {
				NextLevel.nextLevel = "Level34";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level33";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 24120) NextLevel.medallaD = 2;
			if (punt >= 25460) NextLevel.medallaD = 3;
			if (punt >= 26800) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel33) PlayerPrefs.SetInt("PuntNivel33", punt);
		}
		if (loadedLevel == 34) {
			if (punt >= 24990) {
				NextLevel.nextLevel = "Level35";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level34";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 26460) NextLevel.medallaD = 2;
			if (punt >= 27930) NextLevel.medallaD = 3;
			if (punt >= 29400) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel34) PlayerPrefs.SetInt("PuntNivel34", punt);
		}
		if (loadedLevel == 35) {
			if (punt >= 27200) {
				NextLevel.nextLevel = "Level36";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level35";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 28800) NextLevel.medallaD = 2;
			if (punt >= 30400) NextLevel.medallaD = 3;
			if (punt >= 32000) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel35) PlayerPrefs.SetInt("PuntNivel35", punt);
		}
		if (loadedLevel == 36) {
			if (punt >= 29410) {
				NextLevel.nextLevel = "Level37";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level36";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 31140) NextLevel.medallaD = 2;
			if (punt >= 32870) NextLevel.medallaD = 3;
			if (punt >= 34600) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel36) PlayerPrefs.SetInt("PuntNivel36", punt);
		}
		if (loadedLevel == 37) {
			if (punt >= 21675) {
				NextLevel.nextLevel = "Level38";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level37";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 22950) NextLevel.medallaD = 2;
			if (punt >= 24225) NextLevel.medallaD = 3;
			if (punt >= 25500) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel37) PlayerPrefs.SetInt("PuntNivel37", punt);
		}
		if (loadedLevel == 38) {
			if (punt >= 19550) {
				NextLevel.nextLevel = "Level39";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level38";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 20700) NextLevel.medallaD = 2;
			if (punt >= 21850) NextLevel.medallaD = 3;
			if (punt >= 23000) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel38) PlayerPrefs.SetInt("PuntNivel38", punt);
		}
		// Index 39 is the last branch writing medallaD. It advances to Level40 from 29325 points,
		// 85 percent of 34500.
		if (loadedLevel == 39) {
			if (punt >= 29325) {
				NextLevel.nextLevel = "Level40";
				NextLevel.medallaD = 1;
			}
			else {
				NextLevel.nextLevel = "Level39";
				NextLevel.medallaD = 0;
			}
			
			if (punt >= 31050) NextLevel.medallaD = 2;
			if (punt >= 32775) NextLevel.medallaD = 3;
			if (punt >= 34500) NextLevel.medallaD = 4;
			
			if (punt > savePuntNivel39) PlayerPrefs.SetInt("PuntNivel39", punt);
		}
		
		
		// From index 41 the medal goes to NextLevel.medallaH, and the cut-offs are computed
		// instead of written out. puntosMedalla holds the top score, and the lower tiers multiply
		// it by float factors. For 19300 that gives about 16405 to advance with medal 1, about
		// 17370 for medal 2, about 18335 for medal 3 and 19300 for medal 4.
		if (loadedLevel == 41) {
		
			puntosMedalla = 19300;
			// An int times a float yields a float, and punt is converted to float for the
			// comparison, so the cut-off is not rounded to a whole number. Because 0.85f is not
			// exact in binary, the product can differ slightly from the exact decimal result.
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level42";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level41";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			// This last test compares two ints, so medal 4 needs at least the exact top score.
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel41) PlayerPrefs.SetInt("PuntNivel41", punt);
		}
		if (loadedLevel == 42) {
		
			// Only puntosMedalla differs between these blocks. To retune one of levels 41 to 59,
			// changing this single value moves all four tiers together.
			puntosMedalla = 24100;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level43";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level42";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel42) PlayerPrefs.SetInt("PuntNivel42", punt);
		}
		if (loadedLevel == 43) {
		
			puntosMedalla = 28900;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level44";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level43";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel43) PlayerPrefs.SetInt("PuntNivel43", punt);
		}
		if (loadedLevel == 44) {
		
			puntosMedalla = 33700;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level45";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level44";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel44) PlayerPrefs.SetInt("PuntNivel44", punt);
		}
		if (loadedLevel == 45) {
		
			puntosMedalla = 25100;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level46";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level45";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel45) PlayerPrefs.SetInt("PuntNivel45", punt);
		}
		if (loadedLevel == 46) {
		
			puntosMedalla = 30900;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level47";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level46";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel46) PlayerPrefs.SetInt("PuntNivel46", punt);
		}
		if (loadedLevel == 47) {
		
			puntosMedalla = 36700;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level48";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level47";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel47) PlayerPrefs.SetInt("PuntNivel47", punt);
		}
		if (loadedLevel == 48) {
		
			puntosMedalla = 42500;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level49";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level48";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel48) PlayerPrefs.SetInt("PuntNivel48", punt);
		}
		if (loadedLevel == 49) {
		
			puntosMedalla = 34400;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level50";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level49";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel49) PlayerPrefs.SetInt("PuntNivel49", punt);
		}
		if (loadedLevel == 50) {
		
			puntosMedalla = 41200;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level51";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level50";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel50) PlayerPrefs.SetInt("PuntNivel50", punt);
		}
		if (loadedLevel == 51) {
		
			puntosMedalla = 48000;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level52";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level51";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel51) PlayerPrefs.SetInt("PuntNivel51", punt);
		}
		if (loadedLevel == 52) {
		
			puntosMedalla = 54800;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level53";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level52";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel52) PlayerPrefs.SetInt("PuntNivel52", punt);
		}
		if (loadedLevel == 53) {
		
			puntosMedalla = 48700;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level54";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level53";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel53) PlayerPrefs.SetInt("PuntNivel53", punt);
		}
		if (loadedLevel == 54) {
		
			puntosMedalla = 57000;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level55";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level54";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel54) PlayerPrefs.SetInt("PuntNivel54", punt);
		}
		if (loadedLevel == 55) {
		
			puntosMedalla = 65300;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level56";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level55";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel55) PlayerPrefs.SetInt("PuntNivel55", punt);
		}
		if (loadedLevel == 56) {
		
			// Index 56 has the highest top score graded in fin, 73600, so advancing needs about
			// 62560 points.
			puntosMedalla = 73600;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level57";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level56";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel56) PlayerPrefs.SetInt("PuntNivel56", punt);
		}
		if (loadedLevel == 57) {
		
			puntosMedalla = 33000;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level58";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level57";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel57) PlayerPrefs.SetInt("PuntNivel57", punt);
		}
		if (loadedLevel == 58) {
		
			puntosMedalla = 47000;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level59";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level58";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel58) PlayerPrefs.SetInt("PuntNivel58", punt);
		}
		// Index 59 is the last graded index and advances to Level60.
		if (loadedLevel == 59) {
		
			puntosMedalla = 56000;
			if (punt >= puntosMedalla*0.85f) {
				NextLevel.nextLevel = "Level60";
				NextLevel.medallaH = 1;
			}
			else {
				NextLevel.nextLevel = "Level59";
				NextLevel.medallaH = 0;
			}
			
			if (punt >= puntosMedalla*0.9f) NextLevel.medallaH = 2;
			if (punt >= puntosMedalla*0.95f) NextLevel.medallaH = 3;
			if (punt >= puntosMedalla) NextLevel.medallaH = 4;
			
			if (punt > savePuntNivel59) PlayerPrefs.SetInt("PuntNivel59", punt);
		}
			
		// This tail runs on every call, including for build indices that match none of the
		// branches above, such as 20, 40 or 60. For those, NextLevel.nextLevel and the medal
		// fields keep whatever values they held before. The index goes into a static field, so it
		// survives the scene change that follows.
		NextLevel.loadedLevel = loadedLevel;
		
		// Saved on every call, whatever the grade, replacing the stored total with the live coin
		// count mirrored from Puntos.monedas.
		PlayerPrefs.SetInt("Monedas", moneda);
	
		// Loads the scene named NextLevel by name, so that scene must be in the build settings.
		// The grade reaches it through NextLevel's static fields, which survive the scene load.
		Application.LoadLevel ("NextLevel");
	}
}
