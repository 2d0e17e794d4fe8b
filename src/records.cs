/*
 * Loads the saved best score for each of 60 levels from PlayerPrefs into public static fields when
 * the object starts, so any script can read them without a reference to this component. The build
 * index of the current scene then selects one level's top medal threshold and stored record.
 * Levels 20, 40 and 60 push fixed thresholds and the record to PuntosEn, while the others push the
 * record to Puntos. Every run then derives Puntos's four medal thresholds from medallaD as fixed
 * percentages. Other scripts should read Puntos or PuntosEn only after this Start has run in the
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public class records : MonoBehaviour
{
	/// <summary>
	/// Holds the build index of the active scene. Start overwrites it, so any value set in the
	/// inspector is discarded before it is read.
	/// </summary>
	public int loadedLevel;

	/// <summary>
	/// Best stored score per level, filled from the key "PuntNivel" plus the level number. Being
	/// static, the values stay in memory across scene loads and are shared by every instance, and
	/// each Start re-reads them from PlayerPrefs. Before any Start has run they are 0.
	/// </summary>
	[NonSerialized]
	public static int puntNivel1;

	[NonSerialized]
	public static int puntNivel2;

	[NonSerialized]
	public static int puntNivel3;

	[NonSerialized]
	public static int puntNivel4;

	[NonSerialized]
	public static int puntNivel5;

	[NonSerialized]
	public static int puntNivel6;

	[NonSerialized]
	public static int puntNivel7;

	[NonSerialized]
	public static int puntNivel8;

	[NonSerialized]
	public static int puntNivel9;

	[NonSerialized]
	public static int puntNivel10;

	[NonSerialized]
	public static int puntNivel11;

	[NonSerialized]
	public static int puntNivel12;

	[NonSerialized]
	public static int puntNivel13;

	[NonSerialized]
	public static int puntNivel14;

	[NonSerialized]
	public static int puntNivel15;

	[NonSerialized]
	public static int puntNivel16;

	[NonSerialized]
	public static int puntNivel17;

	[NonSerialized]
	public static int puntNivel18;

	[NonSerialized]
	public static int puntNivel19;

	[NonSerialized]
	public static int puntNivel20;

	[NonSerialized]
	public static int puntNivel21;

	[NonSerialized]
	public static int puntNivel22;

	[NonSerialized]
	public static int puntNivel23;

	[NonSerialized]
	public static int puntNivel24;

	[NonSerialized]
	public static int puntNivel25;

	[NonSerialized]
	public static int puntNivel26;

	[NonSerialized]
	public static int puntNivel27;

	[NonSerialized]
	public static int puntNivel28;

	[NonSerialized]
	public static int puntNivel29;

	[NonSerialized]
	public static int puntNivel30;

	[NonSerialized]
	public static int puntNivel31;

	[NonSerialized]
	public static int puntNivel32;

	[NonSerialized]
	public static int puntNivel33;

	[NonSerialized]
	public static int puntNivel34;

	[NonSerialized]
	public static int puntNivel35;

	[NonSerialized]
	public static int puntNivel36;

	[NonSerialized]
	public static int puntNivel37;

	[NonSerialized]
	public static int puntNivel38;

	[NonSerialized]
	public static int puntNivel39;

	[NonSerialized]
	public static int puntNivel40;

	[NonSerialized]
	public static int puntNivel41;

	[NonSerialized]
	public static int puntNivel42;

	[NonSerialized]
	public static int puntNivel43;

	[NonSerialized]
	public static int puntNivel44;

	[NonSerialized]
	public static int puntNivel45;

	[NonSerialized]
	public static int puntNivel46;

	[NonSerialized]
	public static int puntNivel47;

	[NonSerialized]
	public static int puntNivel48;

	[NonSerialized]
	public static int puntNivel49;

	[NonSerialized]
	public static int puntNivel50;

	[NonSerialized]
	public static int puntNivel51;

	[NonSerialized]
	public static int puntNivel52;

	[NonSerialized]
	public static int puntNivel53;

	[NonSerialized]
	public static int puntNivel54;

	[NonSerialized]
	public static int puntNivel55;

	[NonSerialized]
	public static int puntNivel56;

	[NonSerialized]
	public static int puntNivel57;

	[NonSerialized]
	public static int puntNivel58;

	[NonSerialized]
	public static int puntNivel59;

	[NonSerialized]
	public static int puntNivel60;

	/// <summary>
	/// Threshold for the highest medal on the current level; the three lower thresholds are scaled
	/// from it at the end of Start. For levels 20, 40 and 60, or an index outside 1 to 60, no
	/// branch assigns it, so it keeps whatever value it had before Start.
	/// </summary>
	public int medallaD;

	public virtual void Start()
	{
		// The scene's build index picks the level branch below. Index 0, or any index above 60,
		// matches no branch, so neither Puntos.anteriorRecor nor PuntosEn.anteriorRecor is changed
		// for that scene.
		loadedLevel = Application.loadedLevel;
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so a level with no stored
		// score reads as 0 rather than failing. All sixty keys are read on every Start, even
		// though only the current level's value is used below.
		puntNivel1 = PlayerPrefs.GetInt("PuntNivel1");
		puntNivel2 = PlayerPrefs.GetInt("PuntNivel2");
		puntNivel3 = PlayerPrefs.GetInt("PuntNivel3");
		puntNivel4 = PlayerPrefs.GetInt("PuntNivel4");
		puntNivel5 = PlayerPrefs.GetInt("PuntNivel5");
		puntNivel6 = PlayerPrefs.GetInt("PuntNivel6");
		puntNivel7 = PlayerPrefs.GetInt("PuntNivel7");
		puntNivel8 = PlayerPrefs.GetInt("PuntNivel8");
		puntNivel9 = PlayerPrefs.GetInt("PuntNivel9");
		puntNivel10 = PlayerPrefs.GetInt("PuntNivel10");
		puntNivel11 = PlayerPrefs.GetInt("PuntNivel11");
		puntNivel12 = PlayerPrefs.GetInt("PuntNivel12");
		puntNivel13 = PlayerPrefs.GetInt("PuntNivel13");
		puntNivel14 = PlayerPrefs.GetInt("PuntNivel14");
		puntNivel15 = PlayerPrefs.GetInt("PuntNivel15");
		puntNivel16 = PlayerPrefs.GetInt("PuntNivel16");
		puntNivel17 = PlayerPrefs.GetInt("PuntNivel17");
		puntNivel18 = PlayerPrefs.GetInt("PuntNivel18");
		puntNivel19 = PlayerPrefs.GetInt("PuntNivel19");
		puntNivel20 = PlayerPrefs.GetInt("PuntNivel20");
		puntNivel21 = PlayerPrefs.GetInt("PuntNivel21");
		puntNivel22 = PlayerPrefs.GetInt("PuntNivel22");
		puntNivel23 = PlayerPrefs.GetInt("PuntNivel23");
		puntNivel24 = PlayerPrefs.GetInt("PuntNivel24");
		puntNivel25 = PlayerPrefs.GetInt("PuntNivel25");
		puntNivel26 = PlayerPrefs.GetInt("PuntNivel26");
		puntNivel27 = PlayerPrefs.GetInt("PuntNivel27");
		puntNivel28 = PlayerPrefs.GetInt("PuntNivel28");
		puntNivel29 = PlayerPrefs.GetInt("PuntNivel29");
		puntNivel30 = PlayerPrefs.GetInt("PuntNivel30");
		puntNivel31 = PlayerPrefs.GetInt("PuntNivel31");
		puntNivel32 = PlayerPrefs.GetInt("PuntNivel32");
		puntNivel33 = PlayerPrefs.GetInt("PuntNivel33");
		puntNivel34 = PlayerPrefs.GetInt("PuntNivel34");
		puntNivel35 = PlayerPrefs.GetInt("PuntNivel35");
		puntNivel36 = PlayerPrefs.GetInt("PuntNivel36");
		puntNivel37 = PlayerPrefs.GetInt("PuntNivel37");
		puntNivel38 = PlayerPrefs.GetInt("PuntNivel38");
		puntNivel39 = PlayerPrefs.GetInt("PuntNivel39");
		puntNivel40 = PlayerPrefs.GetInt("PuntNivel40");
		puntNivel41 = PlayerPrefs.GetInt("PuntNivel41");
		puntNivel42 = PlayerPrefs.GetInt("PuntNivel42");
		puntNivel43 = PlayerPrefs.GetInt("PuntNivel43");
		puntNivel44 = PlayerPrefs.GetInt("PuntNivel44");
		puntNivel45 = PlayerPrefs.GetInt("PuntNivel45");
		puntNivel46 = PlayerPrefs.GetInt("PuntNivel46");
		puntNivel47 = PlayerPrefs.GetInt("PuntNivel47");
		puntNivel48 = PlayerPrefs.GetInt("PuntNivel48");
		puntNivel49 = PlayerPrefs.GetInt("PuntNivel49");
		puntNivel50 = PlayerPrefs.GetInt("PuntNivel50");
		puntNivel51 = PlayerPrefs.GetInt("PuntNivel51");
		puntNivel52 = PlayerPrefs.GetInt("PuntNivel52");
		puntNivel53 = PlayerPrefs.GetInt("PuntNivel53");
		puntNivel54 = PlayerPrefs.GetInt("PuntNivel54");
		puntNivel55 = PlayerPrefs.GetInt("PuntNivel55");
		puntNivel56 = PlayerPrefs.GetInt("PuntNivel56");
		puntNivel57 = PlayerPrefs.GetInt("PuntNivel57");
		puntNivel58 = PlayerPrefs.GetInt("PuntNivel58");
		puntNivel59 = PlayerPrefs.GetInt("PuntNivel59");
		puntNivel60 = PlayerPrefs.GetInt("PuntNivel60");
		// The checks are independent ifs, not else-ifs, but loadedLevel holds one value, so at
		// most one branch runs. The thresholds are set per level and do not rise steadily: level
		// 13 asks for 9500, which is below level 12's 11000.
		if (loadedLevel == 1)
		{
			medallaD = 2000;
			Puntos.anteriorRecor = puntNivel1;
		}
		if (loadedLevel == 2)
		{
			medallaD = 2500;
			Puntos.anteriorRecor = puntNivel2;
		}
		if (loadedLevel == 3)
		{
			medallaD = 3000;
			Puntos.anteriorRecor = puntNivel3;
		}
		if (loadedLevel == 4)
		{
			medallaD = 3500;
			Puntos.anteriorRecor = puntNivel4;
		}
		if (loadedLevel == 5)
		{
			medallaD = 3500;
			Puntos.anteriorRecor = puntNivel5;
		}
		if (loadedLevel == 6)
		{
			medallaD = 4500;
			Puntos.anteriorRecor = puntNivel6;
		}
		if (loadedLevel == 7)
		{
			medallaD = 5500;
			Puntos.anteriorRecor = puntNivel7;
		}
		if (loadedLevel == 8)
		{
			medallaD = 6500;
			Puntos.anteriorRecor = puntNivel8;
		}
		if (loadedLevel == 9)
		{
			medallaD = 6500;
			Puntos.anteriorRecor = puntNivel9;
		}
		if (loadedLevel == 10)
		{
			medallaD = 8000;
			Puntos.anteriorRecor = puntNivel10;
		}
		if (loadedLevel == 11)
		{
			medallaD = 9500;
			Puntos.anteriorRecor = puntNivel11;
		}
		if (loadedLevel == 12)
		{
			medallaD = 11000;
			Puntos.anteriorRecor = puntNivel12;
		}
		if (loadedLevel == 13)
		{
			medallaD = 9500;
			Puntos.anteriorRecor = puntNivel13;
		}
		if (loadedLevel == 14)
		{
			medallaD = 9500;
			Puntos.anteriorRecor = puntNivel14;
		}
		if (loadedLevel == 15)
		{
			medallaD = 9500;
			Puntos.anteriorRecor = puntNivel15;
		}
		if (loadedLevel == 16)
		{
			medallaD = 9500;
			Puntos.anteriorRecor = puntNivel16;
		}
		if (loadedLevel == 17)
		{
			medallaD = 8000;
			Puntos.anteriorRecor = puntNivel17;
		}
		if (loadedLevel == 18)
		{
			medallaD = 12000;
			Puntos.anteriorRecor = puntNivel18;
		}
		if (loadedLevel == 19)
		{
			medallaD = 12000;
			Puntos.anteriorRecor = puntNivel19;
		}
		if (loadedLevel == 20)
		{
			// Levels 20, 40 and 60 write to PuntosEn instead of Puntos and set all four tiers
			// explicitly. These tiers are not the same ratios as the computed ones below: 10000 is
			// about 83% of 12000, not 85%. All three levels use identical values.
			PuntosEn.medallaD = 12000;
			PuntosEn.medallaO = 11400;
			PuntosEn.medallaP = 10800;
			PuntosEn.medallaB = 10000;
			// Seeds PuntosEn with this level's previous best, so the record it starts from is the
			// saved score, or 0 if none was saved.
			PuntosEn.anteriorRecor = puntNivel20;
		}
		if (loadedLevel == 21)
		{
			medallaD = 6500;
			Puntos.anteriorRecor = puntNivel21;
		}
		if (loadedLevel == 22)
		{
			medallaD = 8600;
			Puntos.anteriorRecor = puntNivel22;
		}
		if (loadedLevel == 23)
		{
			medallaD = 10700;
			Puntos.anteriorRecor = puntNivel23;
		}
		if (loadedLevel == 24)
		{
			medallaD = 12800;
			Puntos.anteriorRecor = puntNivel24;
		}
		if (loadedLevel == 25)
		{
			medallaD = 10600;
			Puntos.anteriorRecor = puntNivel25;
		}
		if (loadedLevel == 26)
		{
			medallaD = 13200;
			Puntos.anteriorRecor = puntNivel26;
		}
		if (loadedLevel == 27)
		{
			medallaD = 15800;
			Puntos.anteriorRecor = puntNivel27;
		}
		if (loadedLevel == 28)
		{
			medallaD = 18400;
			Puntos.anteriorRecor = puntNivel28;
		}
		if (loadedLevel == 29)
		{
			medallaD = 17700;
			Puntos.anteriorRecor = puntNivel29;
		}
		if (loadedLevel == 30)
		{
			medallaD = 21300;
			Puntos.anteriorRecor = puntNivel30;
		}
		if (loadedLevel == 31)
		{
			medallaD = 24900;
			Puntos.anteriorRecor = puntNivel31;
		}
		if (loadedLevel == 32)
		{
			medallaD = 28500;
			Puntos.anteriorRecor = puntNivel32;
		}
		if (loadedLevel == 33)
		{
			medallaD = 26800;
			Puntos.anteriorRecor = puntNivel33;
		}
		if (loadedLevel == 34)
		{
			medallaD = 29400;
			Puntos.anteriorRecor = puntNivel34;
		}
		if (loadedLevel == 35)
		{
			medallaD = 32000;
			Puntos.anteriorRecor = puntNivel35;
		}
		if (loadedLevel == 36)
		{
			medallaD = 34600;
			Puntos.anteriorRecor = puntNivel36;
		}
		if (loadedLevel == 37)
		{
			medallaD = 25500;
			Puntos.anteriorRecor = puntNivel37;
		}
		if (loadedLevel == 38)
		{
			medallaD = 23000;
			Puntos.anteriorRecor = puntNivel38;
		}
		if (loadedLevel == 39)
		{
			medallaD = 34500;
			Puntos.anteriorRecor = puntNivel39;
		}
		if (loadedLevel == 40)
		{
			// Same fixed four thresholds as level 20, again routed to PuntosEn rather than Puntos.
			PuntosEn.medallaD = 12000;
			PuntosEn.medallaO = 11400;
			PuntosEn.medallaP = 10800;
			PuntosEn.medallaB = 10000;
			PuntosEn.anteriorRecor = puntNivel40;
		}
		if (loadedLevel == 41)
		{
			medallaD = 19300;
			Puntos.anteriorRecor = puntNivel41;
		}
		if (loadedLevel == 42)
		{
			medallaD = 24100;
			Puntos.anteriorRecor = puntNivel42;
		}
		if (loadedLevel == 43)
		{
			medallaD = 28900;
			Puntos.anteriorRecor = puntNivel43;
		}
		if (loadedLevel == 44)
		{
			medallaD = 33700;
			Puntos.anteriorRecor = puntNivel44;
		}
		if (loadedLevel == 45)
		{
			medallaD = 25100;
			Puntos.anteriorRecor = puntNivel45;
		}
		if (loadedLevel == 46)
		{
			medallaD = 30900;
			Puntos.anteriorRecor = puntNivel46;
		}
		if (loadedLevel == 47)
		{
			medallaD = 36700;
			Puntos.anteriorRecor = puntNivel47;
		}
		if (loadedLevel == 48)
		{
			medallaD = 42500;
			Puntos.anteriorRecor = puntNivel48;
		}
		if (loadedLevel == 49)
		{
			medallaD = 34400;
			Puntos.anteriorRecor = puntNivel49;
		}
		if (loadedLevel == 50)
		{
			medallaD = 41200;
			Puntos.anteriorRecor = puntNivel50;
		}
		if (loadedLevel == 51)
		{
			medallaD = 48000;
			Puntos.anteriorRecor = puntNivel51;
		}
		if (loadedLevel == 52)
		{
			medallaD = 54800;
			Puntos.anteriorRecor = puntNivel52;
		}
		if (loadedLevel == 53)
		{
			medallaD = 48700;
			Puntos.anteriorRecor = puntNivel53;
		}
		if (loadedLevel == 54)
		{
			medallaD = 57000;
			Puntos.anteriorRecor = puntNivel54;
		}
		if (loadedLevel == 55)
		{
			medallaD = 65300;
			Puntos.anteriorRecor = puntNivel55;
		}
		if (loadedLevel == 56)
		{
			medallaD = 73600;
			Puntos.anteriorRecor = puntNivel56;
		}
		if (loadedLevel == 57)
		{
			medallaD = 33000;
			Puntos.anteriorRecor = puntNivel57;
		}
		if (loadedLevel == 58)
		{
			medallaD = 47000;
			Puntos.anteriorRecor = puntNivel58;
		}
		if (loadedLevel == 59)
		{
			medallaD = 56000;
			Puntos.anteriorRecor = puntNivel59;
		}
		if (loadedLevel == 60)
		{
			// Same fixed four thresholds as levels 20 and 40.
			PuntosEn.medallaD = 12000;
			PuntosEn.medallaO = 11400;
			PuntosEn.medallaP = 10800;
			PuntosEn.medallaB = 10000;
			PuntosEn.anteriorRecor = puntNivel60;
		}
		// Runs after the branch for every scene, including the PuntosEn levels, so Puntos always
		// receives thresholds built from whatever medallaD holds at this point.
		Puntos.medallaD = medallaD;
		// The float product is cast to int, which truncates toward zero, so a product landing just
		// under a whole number loses one point. For level 1, medallaD is 2000 and the products are
		// near 1900.
		Puntos.medallaO = (int)(medallaD * 0.95f);
		// Ninety percent of the top threshold, truncated the same way. For level 2, 2500 gives a
		// value near 2250.
		Puntos.medallaP = (int)(medallaD * 0.9f);
		// Eighty-five percent of the top threshold, truncated. The four tiers therefore keep the
		// order medallaD, then O, then P, then B, as long as medallaD is not negative.
		Puntos.medallaB = (int)(medallaD * 0.85f);
	}

	/// <summary>
	/// Left empty; all of this component's work happens once, in Start.
	/// </summary>
	public virtual void Update()
	{
	}

	/// <summary>
	/// Empty, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}
}
