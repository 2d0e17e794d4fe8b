/*
 * Plays levels 1 to 19 (Creador), 21 to 39 (Creador2), 41 to 59 (Creador3), and Level20, Level40
 * and Level60 through typed commands. Each test checks the points, coins, medals and PuntNivel
 * records the level saves. Tests shorten a level by setting its spawner's counters straight on the
 * script and spawn prefabs from that script's fields. They read results from the scripts' statics
 * and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void GhostLevelIsPlayedToTheResults()
    {
        Returning();
        PlayerPrefs.SetInt("Monedas", 10);
        Open("Level1");
        // With contador at 18 the level ends at 1800 points, 18 × 100.
        Script<Creador>().contador = 18;
        // Each round is 15 frames and taps every FantasmaB and coin, repeating until the scene
        // changes; the 400 cap stops a level that never ends.
        for (int i = 0; i < 400 && Scene == "Level1"; i++)
        {
            Run("wait 0.5");
            while (Count("FantasmaB(Clone)") > 0)
                Run("tap FantasmaB(Clone)");
            while (Count("Monedas(Clone)") > 0)
                Run("tap Monedas(Clone)");
        }
        Run("screen");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(1800, Puntos.puntos);
        Assert.Equal(1800, PlayerPrefs.GetInt("PuntNivel1"));
        Assert.Equal(2, NextLevel.medalla);
        Assert.True(Shows("medallaP") && Shows("1800"));
        // Tapped coins pay 2 each, so starting from 10 the total stays even and rises above 10.
        Assert.True(Puntos.monedas > 10 && Puntos.monedas % 2 == 0);
        Assert.Equal(Puntos.monedas, PlayerPrefs.GetInt("Monedas"));
        Run("click play");
        Assert.Equal("Level2", Scene);
    }

    [Fact]
    public void EachGhostKindTakesTapsByItsOwnRules()
    {
        Returning();
        Open("Level1");
        Creador creador = Script<Creador>();
        creador.contador = 0;
        Spawn(creador.fantasmaR);
        // Two taps remove a FantasmaR for 100 points and leave two FantasmaB clones.
        Tap("FantasmaR(Clone)", 2);
        Assert.Equal(0, Count("FantasmaR(Clone)"));
        Assert.Equal(2, Count("FantasmaB(Clone)"));
        Assert.Equal(100, Puntos.puntos);
        Spawn(creador.fantasmaN);
        Tap("FantasmaN(Clone)", 2);
        // A FantasmaN survives two taps and goes on the third; with the 100 from before, the total
        // is 300.
        Assert.Equal(1, Count("FantasmaN(Clone)"));
        Tap("FantasmaN(Clone)", 1);
        Assert.Equal(0, Count("FantasmaN(Clone)"));
        Assert.Equal(300, Puntos.puntos);
        Spawn(creador.fantasmaF);
        Tap("FantasmaF(Clone)", 3);
        // Three taps on a FantasmaF take the score from 300 to 0 and pause time; tache closes that
        // pause.
        Assert.Equal(0, Puntos.puntos);
        Assert.Equal(0f, Time.timeScale);
        Run("wait 1");
        Assert.Equal(1, Count("destruirProtectorPause(Clone)"));
        Run("click tache");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void FireGhostsStillToComeCountAsEnemiesLeft()
    {
        Returning();
        Open("Level1");
        Creador ghosts = Script<Creador>();
        // Only one FantasmaF is left to spawn, and contador1 must still count it in each of the
        // three spawners.
        ghosts.contador = ghosts.contadorN = ghosts.contadorR = 0;
        ghosts.contadorF = 1;
        Run("wait 0.1");
        Assert.Equal(1, Creador.contador1);
        Open("Level21");
        Creador2 dragons = Script<Creador2>();
        dragons.contadorB = dragons.contadorN = dragons.contadorR = dragons.contadorDraR = 0;
        dragons.contadorF = 1;
        Run("wait 0.1");
        Assert.Equal(1, Creador2.contador1);
        Open("Level41");
        Creador3 hydras = Script<Creador3>();
        hydras.contadorB = hydras.contadorN = hydras.contadorR = hydras.contadorDraR = 0;
        hydras.contadorF = 1;
        Run("wait 0.1");
        Assert.Equal(1, Creador3.contador1);
        Assert.True(Shows("=1"));
    }

    [Fact]
    public void TheTimePowerEndsWithTheLevel()
    {
        Returning();
        PlayerPrefs.SetInt("PoderTiempo", 5);
        PlayerPrefs.SetInt("PoderTiempoDura", 50);
        // fantasmasEnEcena is static, so it carries over between tests; it is cleared before
        // Level20 opens.
        PuntosEn.fantasmasEnEcena = 0;
        Open("Level20");
        Run("click playImg", "click reloj", "wait 0.5");
        // The reloj power halves the time scale, and each level's end must put it back to 1, in
        // Level20, Level1 and NivelInf alike.
        Assert.Equal(0.5f, Time.timeScale);
        Run("wait 14");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(1f, Time.timeScale);
        Open("Level1");
        Script<Creador>().contador = 0;
        Run("click reloj", "wait 0.5");
        Assert.Equal(0.5f, Time.timeScale);
        Run("wait 10");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(1f, Time.timeScale);
        Open("NivelInf");
        Run("click playImg", "click reloj", "wait 0.5");
        Assert.Equal(0.5f, Time.timeScale);
        Run("wait 25");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void CoinsFallAndPayMoreWhenTapped()
    {
        Returning();
        Open("Level1");
        Script<Creador>().contador = 10;
        Puntos.monedas = 0;
        // A coin prefab placed at height 10 falls below 7 within 15 frames.
        GameObject coin = Spawn(Script<Creador>().fantasma.GetComponent<FantasmaB>().moneda, 0f, 10f, 0f);
        Run("wait 0.5");
        Assert.True(coin.transform.position.y < 7f);
        Run("tap Monedas(Clone)");
        Assert.Equal(2, Puntos.monedas);
        Spawn(Script<Creador>().fantasma.GetComponent<FantasmaB>().moneda);
        Run("wait 6.1");
        // A coin left alone pays 1 and disappears within 6.1 seconds: 2 + 1 = 3.
        Assert.Equal(3, Puntos.monedas);
        Assert.Equal(0, Count("Monedas(Clone)"));
    }

    [Fact]
    public void PowersFireByFingersOrButtonsAndPauseStopsTime()
    {
        Returning();
        PlayerPrefs.SetInt("PoderMultiAtaque", 5);
        PlayerPrefs.SetInt("PoderMultiAtaqueRep", 1);
        PlayerPrefs.SetInt("PoderTiempo", 5);
        PlayerPrefs.SetInt("PoderTiempoDura", 3);
        Open("Level1");
        Script<Creador>().contador = 10;
        WaitFor("FantasmaB(Clone)");
        // Two fingers held for about 0.3 s fire the multi-attack: one charge is gone and the ghost
        // on screen is killed for 100.
        Run("touch 2", "wait 0.3", "touch 0");
        Assert.Equal(4, PlayerPrefs.GetInt("PoderMultiAtaque"));
        Assert.Equal(0, Count("FantasmaB(Clone)"));
        Assert.Equal(100, Puntos.puntos);
        Run("click reloj");
        // Right after the multi-attack, reloj uses no charge. After the pause and 11 more seconds
        // it uses one and halves time.
        Assert.Equal(5, PlayerPrefs.GetInt("PoderTiempo"));
        Run("click pausaImg");
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(1, Count("destruirProtectorPause(Clone)"));
        // A 20-second wait while paused, after which playImg removes the pause cover.
        Run("wait 20", "click playImg");
        Assert.Equal(0, Count("destruirProtectorPause(Clone)"));
        Run("wait 11", "click reloj", "wait 0.2");
        Assert.Equal(4, PlayerPrefs.GetInt("PoderTiempo"));
        Assert.Equal(0.5f, Time.timeScale);
    }

    [Fact]
    public void DragonLevelHatchesEggsUnlessTapped()
    {
        Returning();
        Open("Level21");
        Creador2 creador = Script<Creador2>();
        creador.contadorB = creador.contadorN = creador.contadorR = creador.contadorDraR = 0;
        creador.contadorDraA = 1;
        WaitFor("DragonA(Clone)");
        // A tap makes the DragonA lay an egg. Left alone for 4.6 seconds, the egg is gone and a
        // DragonR is on screen.
        Run("tap DragonA(Clone)");
        Assert.Equal(1, Count("huevo(Clone)"));
        Run("wait 4.6");
        Assert.Equal(0, Count("huevo(Clone)"));
        Assert.Equal(1, Count("DragonR(Clone)"));
        // Three more taps remove the DragonA, for 300 points in all.
        Tap("DragonA(Clone)", 3);
        Assert.Equal(0, Count("DragonA(Clone)"));
        Assert.Equal(300, Puntos.puntos);
        Spawn(creador.dragonA, 0f, 12f, 9f);
        // A second DragonA at (0, 12, 9): tapping its egg at once removes it before it hatches,
        // and the points reach 600.
        Run("tap DragonA(Clone)", "tap huevo(Clone)");
        Assert.Equal(0, Count("huevo(Clone)"));
        Assert.Equal(600, Puntos.puntos);
        Run("wait 5");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(0, NextLevel.medallaD);
        Assert.Equal(600, PlayerPrefs.GetInt("PuntNivel21"));
    }

    [Fact]
    public void HydraHeadsRideTheirBodiesAndTakeTheTaps()
    {
        Returning();
        Open("Level41");
        Creador3 creador = Script<Creador3>();
        creador.contadorB = creador.contadorN = creador.contadorR = creador.contadorDraR = 0;
        GameObject body = Spawn(creador.hidraA, 15f, 3f, 14f);
        Assert.Equal(1, Count("hidraA"));
        Transform head = Host.Objects.Single(o => o.name == "hidraA").transform;
        // The head is a child of the body, so moving the body carries the head's x to 20, checked
        // to 3 decimals.
        body.transform.position = new Vector3(20f, 3f, 14f);
        Assert.Equal(20f, head.position.x, 3);
        // Three taps on the head remove it for 900 points; the body stays.
        Tap("hidraA", 3);
        Assert.Equal(0, Count("hidraA"));
        Assert.Equal(1, Count("HidraCuerpo(Clone)"));
        Assert.Equal(900, Puntos.puntos);
        Run("wait 15");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(900, PlayerPrefs.GetInt("PuntNivel41"));
        Assert.True(Shows("hidra") && Shows("Not accomplished"));
    }

    [Fact]
    public void GoldenGhostsSplitUntilTheClockRunsOut()
    {
        Returning();
        Open("Level20");
        Assert.Equal(0f, Time.timeScale);
        // Two taps on Enemigo1 score 150 and leave two clones.
        Run("click playImg", "tap Enemigo1", "tap Enemigo1");
        Assert.Equal(150, PuntosEn.punt);
        Assert.Equal(2, Count("Enemigo1(Clone)"));
        // 1530 frames outlast the level; with no medal, the next level stays Level20.
        Run("wait 51");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(0, NextLevel.medalla);
        Assert.Equal("Level20", NextLevel.nextLevel);
        Assert.Equal(150, PlayerPrefs.GetInt("PuntNivel20"));
    }

    [Fact]
    public void GoldenGhostsDropCoinsOnlyByChance()
    {
        Returning();
        Open("Level20");
        Run("click playImg");
        // Taps the first Enemigo1 object, original or clone, until 12 × 150 = 1800 points. Fewer
        // than 12 coins shows that not every step drops one.
        while (PuntosEn.punt < 12 * 150)
            Run("tap " + Host.Objects.First(o => o.name.StartsWith("Enemigo1")).name);
        Assert.True(Count("Monedas(Clone)") < 12);
    }

    [Fact]
    public void GoldenDragonScoresTheTimeLeft()
    {
        Returning();
        Open("Level40");
        Run("click playImg");
        Transform dragon = Host.Objects.Single(o => o.name == "Enemigo2").transform;
        Tap("Enemigo2", 10);
        // Ten taps shrink Enemigo2 to an x scale of 4.8.
        Assert.Equal(4.8f, dragon.localScale.x, 3);
        Tap("Enemigo2", 140);
        Run("wait 8");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal("SeleccionNivel", NextLevel.nextLevel);
        int score = PlayerPrefs.GetInt("PuntNivel40");
        // The score depends on the time left, so only a range and a multiple of 100 are checked.
        Assert.True(score > 12000 && score % 100 == 0);
        Assert.Equal(4, NextLevel.medallaD);
    }

    [Fact]
    public void HydraWavesScorePerSecondUntilOneReachesYou()
    {
        Returning();
        Open("Level60");
        Run("click playImg", "wait 1.1");
        // There is one hidraEn after 1.1 s and three after 10.1 s. By 19.1 s the level has ended,
        // and the record is 18 seconds at 240 points each, 4320.
        Assert.Equal(1, Count("hidraEn"));
        Run("wait 9");
        Assert.Equal(3, Count("hidraEn"));
        Run("wait 9");
        Assert.Equal("NextLevel", Scene);
        Assert.Equal(18 * 240, PlayerPrefs.GetInt("PuntNivel60"));
        Assert.Equal(0, NextLevel.medallaH);
    }
}
