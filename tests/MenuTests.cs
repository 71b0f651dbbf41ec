/*
 * Checks the menus. Jugar on the start menu opens the match, build index 2, against opponent 1.
 * Each level menu sets its opponent, clears the last match's state and loads two banners. Its
 * +100KI video button opens that level's video screen and destroys the banners, and Salir there
 * returns to the menu. Salir on a menu quits.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Jugar_from_the_start_opens_the_match_with_opponent_1_running()
    {
        Assert.Equal(5, host.scene);
        Run("click Jugar", "frames 1");

        Assert.Equal(2, host.scene);
        Assert.Equal(1, game.enemigo);
        Assert.Equal(-10f, Find("enemy").transform.position.z);
        Assert.Equal(-300f, Find("enemy2").transform.position.z);
        // Both life bars start full at 300 wide; the opponent's bar starts at x 1080 - 310 = 770.
        Assert.Contains("box \"\" at (10, 10) 300 x 20", GUI.drawn);
        Assert.Contains("box \"\" at (770, 10) 300 x 20", GUI.drawn);
        Assert.Equal("Bergamo.qc_skeleton|fly_forward", Playing("enemy"));
        Assert.Equal("goku.qc_skeleton|fly_forward", Playing("controlador"));
    }

    [Theory]
    [InlineData(4, 4, 15)]
    [InlineData(5, 1, 11)]
    [InlineData(6, 2, 13)]
    [InlineData(7, 5, 12)]
    [InlineData(8, 3, 14)]
    [InlineData(9, 6, 16)]
    public void A_level_menu_sets_its_opponent_clears_the_last_match_and_leads_to_its_own_video_screen(int menu, int opponent, int screen)
    {
        // These values are changed first, so the assertions below show that loading the menu
        // resets them.
        game.ki = 5;
        game.sayayin = 3;
        game.round = 4;
        game.cadena = "x";
        game.palomitaenemy = 2;
        game.palomitawarrio = 2;
        Run("load " + menu);

        Assert.Equal(opponent, game.enemigo);
        Assert.Equal(0, game.ki);
        Assert.Equal(1, game.sayayin);
        Assert.Equal(1, game.round);
        Assert.Equal("", game.cadena);
        Assert.Equal(0, game.palomitaenemy + game.palomitawarrio);
        Assert.Equal(2, Count(Output, "[ads] banner loaded"));

        Run("click +100KI video");
        Assert.Equal(screen, host.scene);
        Assert.Equal(2, Count(Output, "[ads] banner destroyed"));
        Run("click Salir");
        Assert.Equal(menu, host.scene);

        // Leaving a scene straight after a script opened it.
        Run("load " + menu, "click +100KI video", "load " + menu);
        Assert.Equal(menu, host.scene);
        Assert.DoesNotContain("[error]", Output);
    }

    [Fact]
    public void Salir_quits()
    {
        Run("click Salir");
        Assert.True(Application.quitRequested);
        Assert.Contains("Application.Quit", Output);
        // Quit only raises the flag that ends the main loop, so the scene stays at build index 5.
        Assert.Equal(5, host.scene);
    }
}
