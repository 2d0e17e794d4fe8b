/*
 * Covers the screens reached from the main menu: world select, the ghost, dragon and hydra level
 * lists, the results screen, the shop, the monster guide, the history and the tutorial. Open loads
 * a scene directly, Tile(n) gives the image name shown on the nth level tile and ClickTile presses
 * it, Scene names the loaded scene, and Host.Objects lists the objects in the scene. Saved scores
 * in PlayerPrefs decide which worlds and levels are unlocked, so each test seeds them before
 * opening a screen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
    [Fact]
    public void WorldSelectSlidesTheViewAndOpensTheGhostWorld()
    {
        Returning();
        Open("SeleccionNivel");
        Transform view = Host.Objects.Single(o => o.name == "Escuadron").transform;
        // With no gate scores saved, only the squad view and the ghost world are present.
        Assert.Equal(new[] { "Escuadron", "fantasmas" }, Host.Objects.Select(o => o.name));
        // Each arrow press slides the view for up to three seconds; a second press at x 24 does
        // not move it further, and the second arrow returns it to 0.
        Run("click flecha", "wait 3");
        Assert.Equal(24f, view.position.x, 3);
        Run("click flecha", "wait 3");
        Assert.Equal(24f, view.position.x, 3);
        Run("click flecha2", "wait 3");
        Assert.Equal(0f, view.position.x, 3);
        Run("tap fantasmas");
        Assert.Equal("Niveles", Scene);
        Open("SeleccionNivel");
        Run("click inicio");
        Assert.Equal("MenuPrincipal", Scene);
    }

    [Theory]
    [InlineData("PuntNivel20", "dragones", "NivelesD")]
    [InlineData("PuntNivel40", "multicabezas", "NivelesH")]
    [InlineData("PuntNivel60", "todosInf", "NivelInf")]
    public void AWorldOpensAtTenThousandInItsGateLevel(string key, string world, string scene)
    {
        Returning();
        PlayerPrefs.SetInt(key, 9999);
        Open("SeleccionNivel");
        // One point below the gate keeps the world hidden, and exactly 10000 shows it.
        Assert.DoesNotContain(Host.Objects, o => o.name == world);
        PlayerPrefs.SetInt(key, 10000);
        Open("SeleccionNivel");
        Run("tap " + world);
        Assert.Equal(scene, Scene);
    }

    [Fact]
    public void GhostListShowsMedalBandsAndOpensALevelOnceThePreviousPasses()
    {
        Returning();
        PlayerPrefs.SetInt("PuntNivel1", 1850);
        PlayerPrefs.SetInt("PuntNivel2", 2124);
        Open("Niveles");
        // Level 1 at 1850 shows a medal and level 2 at 2124 shows the plain ghost. Level 3 stays
        // locked because level 2's score does not reach its pass mark.
        Assert.Equal("medallaP", Tile(1).text);
        Assert.Equal("fantasmaB", Tile(2).text);
        Assert.Equal("Candado", Tile(3).text);
        // Clicking a locked tile leaves the list open.
        ClickTile(3);
        Assert.Equal("Niveles", Scene);
        ClickTile(2);
        Assert.Equal("Level2", Scene);
        Open("Niveles");
        // The shop's back arrow returns to the list it was opened from, and the list's own arrow
        // goes back to world select.
        Run("click tienda", "click flecha");
        Assert.Equal("Niveles", Scene);
        Run("click flecha");
        Assert.Equal("SeleccionNivel", Scene);
    }

    [Fact]
    public void DragonListOpensLevel40AtLevel39sPassMark()
    {
        Returning();
        PlayerPrefs.SetInt("PuntNivel39", 29324);
        Open("NivelesD");
        // The dragon list starts at level 21, so tile 20 is level 40; it unlocks when level 39
        // reaches 29325 and stays locked at 29324.
        Assert.Equal("Candado", Tile(20).text);
        PlayerPrefs.SetInt("PuntNivel39", 29325);
        Open("NivelesD");
        ClickTile(20);
        Assert.Equal("Level40", Scene);
    }

    [Fact]
    public void HydraListGradesLevel41LikeTheLevelDoes()
    {
        Returning();
        PlayerPrefs.SetInt("PuntNivel41", 17369);
        Open("NivelesH");
        // A score of 17369 gives the lower hydra medal and 17370 gives the higher one.
        Assert.Equal("medallaBH", Tile(1).text);
        Assert.Equal("hidra", Tile(2).text);
        PlayerPrefs.SetInt("PuntNivel41", 17370);
        Open("NivelesH");
        Assert.Equal("medallaPH", Tile(1).text);
        ClickTile(1);
        Assert.Equal("Level41", Scene);
    }

    [Fact]
    public void ResultsShowTheGradeAndOfferNextReplayListShopAndMenu()
    {
        Returning();
        // The results screen reads these static fields, so they must be set before it opens.
        NextLevel.loadedLevel = 25;
        NextLevel.medallaD = 3;
        NextLevel.nextLevel = "Level26";
        Open("NextLevel");
        Assert.True(Shows("medallaOD") && Shows("next"));
        Run("click play");
        Assert.Equal("Level26", Scene);
        NextLevel.medallaD = 0;
        Open("NextLevel");
        // A grade of 0 shows the failure text, and replay reloads the level named by loadedLevel.
        Assert.True(Shows("dragon") && Shows("Not accomplished"));
        Run("click repetir");
        Assert.Equal("Level25", Scene);
        Open("NextLevel");
        Run("click flecha");
        Assert.Equal("NivelesD", Scene);
        Open("NextLevel");
        Run("click tienda");
        // Opening the shop from the results stores the level number in Tienda.atras, so the shop's
        // back arrow returns to the dragon list that holds level 25.
        Assert.Equal(25, Tienda.atras);
        Run("click flecha");
        Assert.Equal("NivelesD", Scene);
        Open("NextLevel");
        Run("click inicio");
        Assert.Equal("MenuPrincipal", Scene);
    }

    [Fact]
    public void ShopSellsAtItsPricesAndRefusesWhenCoinsAreShort()
    {
        Returning();
        PlayerPrefs.SetInt("Monedas", 1000);
        PlayerPrefs.SetInt("PoderMultiAtaque", 5);
        PlayerPrefs.SetInt("PoderMultiAtaqueRep", 1);
        PlayerPrefs.SetInt("Dano", 100);
        PlayerPrefs.SetInt("Vidas", 1);
        Tienda.atras = 45;
        Open("Tienda");
        // Each coordinate click buys from a fixed slot: the first costs 200 (1000 to 800) and the
        // second costs 400 (800 to 400).
        Run("click 1100 250");
        Assert.Equal(6, PlayerPrefs.GetInt("PoderMultiAtaque"));
        Assert.Equal(800, PlayerPrefs.GetInt("Monedas"));
        Run("click 1100 600");
        Assert.Equal(2, PlayerPrefs.GetInt("PoderMultiAtaqueRep"));
        Assert.Equal(400, PlayerPrefs.GetInt("Monedas"));
        Run("click flechaPoderI");
        // The first arrow selects the lives upgrade, which uses up the last 400 coins.
        Run("click mejorar");
        Assert.Equal(2, PlayerPrefs.GetInt("Vidas"));
        Assert.Equal(0, PlayerPrefs.GetInt("Monedas"));
        // The next upgrade is refused with no coins left, so damage and coins stay the same.
        Run("click flechaPoderI", "click mejorar");
        Assert.Equal(100, PlayerPrefs.GetInt("Dano"));
        Assert.Equal(0, PlayerPrefs.GetInt("Monedas"));
        // Tienda.atras at 45 sends the back arrow to the hydra list.
        Run("click flecha");
        Assert.Equal("NivelesH", Scene);
    }

    [Fact]
    public void MonsterGuideWrapsItsNinePages()
    {
        Returning();
        Open("Monstruos");
        Assert.True(Shows("Points=  +100"));
        // Paging wraps both ways: left from the first page shows the ninth, and eight presses to
        // the right from the first page also land on the ninth.
        Run("click izquierda");
        Assert.True(Shows("Points=  time*240"));
        Run("click derecha");
        Assert.True(Shows("Points=  +100"));
        for (int page = 1; page < 9; page++)
            Run("click derecha");
        Assert.True(Shows("Points=  time*240"));
        Run("click flecha");
        Assert.Equal("MenuPrincipal", Scene);
    }

    [Fact]
    public void HistoryShowsKillsThenEscapes()
    {
        Returning();
        PlayerPrefs.SetInt("HistDragonR", 7);
        PlayerPrefs.SetInt("HistDragonREsc", 3);
        Open("Historial");
        // Captures are listed first, and paging right shows the escape count instead.
        Assert.True(Shows("captured") && Shows("X7"));
        Run("click derecha");
        Assert.True(Shows("X3") && !Shows("X7"));
        Run("click izquierda");
        Assert.True(Shows("X7"));
        Run("click flecha");
        Assert.Equal("MenuPrincipal", Scene);
    }

    [Fact]
    public void TutorialAsksTheLanguageThenPagesToTheMenu()
    {
        Open("ABC");
        // Without Returning, the tutorial first asks for the language, and choosing English sets
        // Lenguaje to 1.
        Assert.True(Shows("ingles"));
        Run("click ingles");
        Assert.Equal(1, PlayerPrefs.GetInt("Lenguaje"));
        Assert.True(Shows("Are you ready?"));
        // On this first run there is no close button, so the pages must be followed to the end.
        Assert.False(Shows("tache"));
        Run("click play", "click derecha", "click izquierda");
        Assert.True(Shows("todos"));
        // Ten more presses to the right reach the last page, whose play button returns to the
        // menu.
        for (int page = 1; page < 11; page++)
            Run("click derecha");
        Assert.True(Shows("Enters"));
        Run("click play");
        Assert.Equal("MenuPrincipal", Scene);
        Returning();
        Open("ABC");
        // Once the player has started before, the close button leaves the tutorial directly.
        Run("click tache");
        Assert.Equal("MenuPrincipal", Scene);
    }
}
