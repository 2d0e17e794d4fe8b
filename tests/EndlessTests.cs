/*
 * Plays the scene NivelInf through typed commands and checks the run state it keeps: wave, score,
 * lives, history counts and medals, in PlayerPrefs and in the statics of PuntosInf and CreadorInf.
 * Each test presets PlayerPrefs after Returning, opens the scene, clicks playImg to leave its
 * paused start, and taps ghosts until the wave's end screen shows.
 */
using UnityEngine;
using Xunit;

public class EndlessTests : GameTest
{
    // Taps every ghost as it comes until the end-of-wave screen shows.
    static void ClearWave()
    {
        // Each round waits 6 frames, then keeps tapping the first FantasmaB or FantasmaN clone
        // until none of that name is left, so a ghost needing several taps gets them. The
        // 1000-round cap ends a wave that never closes.
        for (int i = 0; i < 1000 && !PuntosInf.pantallaFinOleada; i++)
        {
            Run("wait 0.2");
            foreach (string ghost in new[] { "FantasmaB(Clone)", "FantasmaN(Clone)" })
                while (Count(ghost) > 0)
                    Run("tap " + ghost);
        }
        Run("wait 0.1");
    }

    [Fact]
    public void AClearedWaveShowsItsEndScreenAndSavesTheRun()
    {
        Returning();
        PlayerPrefs.SetInt("Vidas", 3);
        Open("NivelInf");
        Assert.True(Shows("Wave:1"));
        // NivelInf opens paused, with time scale 0, until playImg is clicked.
        Assert.Equal(0f, Time.timeScale);
        Run("wait 1");
        Assert.Equal(1, Count("destruirProtectorPause(Clone)"));
        Run("click playImg");
        ClearWave();
        Assert.True(Shows("Wave:2") && Shows("higher wave:2"));
        // A first wave from zero is worth 1000. The next test goes from 500 to 2500, so wave 2 is
        // worth 2000.
        Assert.Equal(1000, PuntosInf.puntos);
        Assert.Equal(2, PlayerPrefs.GetInt("Oleada"));
        Assert.Equal(2, PlayerPrefs.GetInt("MayorOleada"));
        Assert.Equal(1000, PlayerPrefs.GetInt("PuntosGuardados"));
        Assert.Equal(3, PlayerPrefs.GetInt("VidasRestantes"));
        Assert.Equal(10, PlayerPrefs.GetInt("MejorPmedalla1"));
    }

    [Fact]
    public void TheNextWaveKeepsScoreAndLivesAndEarnsMedals()
    {
        Returning();
        PlayerPrefs.SetInt("Oleada", 2);
        PlayerPrefs.SetInt("PuntosGuardados", 500);
        PlayerPrefs.SetInt("VidasRestantes", 2);
        PlayerPrefs.SetInt("HistFantasmaBI", 45);
        Open("NivelInf");
        Assert.Equal(500, PuntosInf.puntos);
        Assert.Equal(2, PuntosInf.vidas);
        Run("click playImg");
        ClearWave();
        Assert.Equal(2500, PuntosInf.puntos);
        Assert.Equal(2, PlayerPrefs.GetInt("VidasRestantes"));
        // 45 + 10 = 55: the wave adds ten to this history count.
        Assert.Equal(55, PlayerPrefs.GetInt("HistFantasmaBI"));
        Assert.Equal(1, PlayerPrefs.GetInt("Medalla1"));
    }

    [Fact]
    public void AResumedRunKeepsItsOneLifeScoreAndCountsHatchedEggsAsEscapes()
    {
        Returning();
        PlayerPrefs.SetInt("Oleada", 2);
        PlayerPrefs.SetInt("PuntosGuardados", 500);
        PlayerPrefs.SetInt("VidasRestantes", 1);
        PlayerPrefs.SetInt("Puntos1vida", 200);
        PlayerPrefs.SetInt("HistFantasmaBI", 100);
        PlayerPrefs.SetInt("HistDragonHIEsc", 1);
        Open("NivelInf");
        Run("wait 0.2");
        // Only 6 frames run, so these checks show what loading a resumed one-life run does.
        // Puntos1vida keeps 200 although 500 points were saved, and medal 4 is not earned while an
        // escape is on record.
        Assert.Equal(200, PlayerPrefs.GetInt("Puntos1vida"));
        Assert.Equal(0, PlayerPrefs.GetInt("Medalla4"));
        Assert.Equal(0, PlayerPrefs.GetInt("MejorPmedalla4"));
    }

    [Fact]
    public void RestartNeedsTwoTaps()
    {
        Returning();
        PlayerPrefs.SetInt("Oleada", 3);
        PlayerPrefs.SetInt("PuntosGuardados", 700);
        Open("NivelInf");
        // The first click only shows a warning and keeps the saved wave. The second restarts at
        // wave 1 with no points.
        Run("click repetir");
        Assert.True(Shows("The game will be restarted"));
        Assert.Equal(3, PlayerPrefs.GetInt("Oleada"));
        Run("click repetir");
        Assert.Equal("NivelInf", Scene);
        Assert.Equal(0, PuntosInf.puntos);
        Assert.Equal(1, CreadorInf.oleada);
        // NivelInf is build index 61, so PuntNivel61 holds its record, here the 700 points of the
        // dropped run.
        Assert.Equal(700, PlayerPrefs.GetInt("PuntNivel61"));
    }

    [Fact]
    public void LosingTheLastLifeEndsTheRunOnTheResults()
    {
        Returning();
        PlayerPrefs.SetInt("Monedas", 40);
        Open("NivelInf");
        Run("click playImg");
        WaitFor("FantasmaB(Clone)");
        // One tap scores 100; the 360 untapped frames after it let the last life run out.
        Run("tap FantasmaB(Clone)", "wait 12");
        Assert.Equal("NextLevel", Scene);
        Assert.True(Shows("you arrive at the waves: 1") && Shows("100"));
        Assert.Equal(100, PlayerPrefs.GetInt("PuntNivel61"));
        Assert.Equal(1, PlayerPrefs.GetInt("MayorOleada"));
        Assert.Equal(0, PlayerPrefs.GetInt("Oleada"));
        Assert.Equal(PuntosInf.monedas, PlayerPrefs.GetInt("Monedas"));
        Run("click infinito");
        Assert.Equal("NivelInf", Scene);
    }
}
