/*
 * Drives the main menu through the GameTest helpers: Game.Start boots the menu, Run plays scripted
 * clicks and waits, Shows checks what is on screen, and PlayerPrefs holds the saved state that
 * each test seeds before starting and reads afterwards. Most tests call Returning first so that
 * the first-start language prompt is not shown.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void FirstStartAsksTheLanguageAndSeedsDefaultsOnce()
    {
        Game.Start();
        Assert.True(Shows("idioma      /      language"));
        Assert.False(Shows("play"));
        // Picking Spanish here both sets Lenguaje to 2 and seeds the default settings checked
        // below.
        Run("click espanol1");
        Assert.Equal(2, PlayerPrefs.GetInt("Lenguaje"));
        Assert.Equal(100, PlayerPrefs.GetInt("Dano"));
        Assert.Equal(5, PlayerPrefs.GetInt("PoderTiempo"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("Musica"));
        // Starting a second time must keep this changed value, which shows that defaults are
        // seeded only on the first start.
        PlayerPrefs.SetInt("Dano", 300);
        Game.Start();
        Assert.Equal(300, PlayerPrefs.GetInt("Dano"));
        // contEntradas counts starts, so two calls to Game.Start give 2.
        Assert.Equal(2, PlayerPrefs.GetInt("contEntradas"));
        Assert.False(Shows("idioma      /      language"));
    }

    [Fact]
    public void ANewDayPaysDiasTimes25Once()
    {
        Returning();
        PlayerPrefs.SetInt("Fecha", Today - 1);
        PlayerPrefs.SetInt("Dias", 3);
        PlayerPrefs.SetInt("Monedas", 10);
        Game.Start();
        // Yesterday's date with Dias at 3 makes today day 4, worth 4 × 25 = 100; the list also
        // shows later days, such as day 5 at 125.
        Assert.True(Shows("Day 4= ") && Shows("+100") && Shows("Day 5= ") && Shows("+125") && Shows("+175"));
        Run("wait 1");
        // After the one-second wait the reward is paid: 10 + 100 = 110.
        Assert.Equal(110, PlayerPrefs.GetInt("Monedas"));
        Run("click tache");
        Assert.True(Shows("play"));
        // A second start on the same day shows no reward list and changes neither Dias nor the
        // coins.
        Game.Start();
        Assert.False(Shows("Daily rewards."));
        Assert.Equal(4, PlayerPrefs.GetInt("Dias"));
        Assert.Equal(110, PlayerPrefs.GetInt("Monedas"));
    }

    [Fact]
    public void OptionsSaveVolumesSwitchLanguageAndShowCredits()
    {
        Returning();
        Game.Start();
        // The click by coordinates lands on the music slider once it is open, and the saved value
        // is compared to two decimal places.
        Run("click engrane", "click musica", "click 1065.6 600");
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("Musica"), 2);
        Run("click sonido", "click 1123.2 500");
        Assert.Equal(0.75f, PlayerPrefs.GetFloat("Sonido"), 2);
        Run("click idioma", "click espanol");
        Assert.Equal(2, PlayerPrefs.GetInt("Lenguaje"));
        Run("click desarrollador");
        Assert.True(Shows("i.s.c carlos ruiz ochoa "));
        // Closing the credits and pressing the gear again hides the options and leaves the menu
        // showing.
        Run("click tache", "click engrane");
        Assert.False(Shows("musica"));
        Assert.True(Shows("play"));
    }

    [Theory]
    [InlineData("play", "SeleccionNivel")]
    [InlineData("tienda", "Tienda")]
    [InlineData("libro", "Monstruos")]
    [InlineData("pergamino", "Historial")]
    [InlineData("ABC", "ABC")]
    public void MenuButtonsOpenTheirScenes(string button, string scene)
    {
        Returning();
        Game.Start();
        Run("click " + button);
        // Each menu button loads the scene named in its row.
        Assert.Equal(scene, Scene);
    }

    [Fact]
    public void QuitButtonQuits()
    {
        Returning();
        Game.Start();
        Run("click salir");
        // Host.Quitted records that the quit button asked the game to close.
        Assert.True(Host.Quitted);
    }
}
