/*
 * Checks what the match shows once it opens. This covers the ki carried over from the video
 * reward, the HUD's ki text and its four bars, and the interstitial's public methods, which are
 * called by name through the host.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MatchTests : GameTest
{
    static string Text(string name) { return Find(name).GetComponent<Text>().text; }

    [Fact]
    public void The_match_takes_the_carried_reward_as_its_ki_with_full_life_and_energy()
    {
        // The first click opens the video screen and the second watches the video; its reward
        // reaches the match as ki 100, while game.Rki reads 0.
        Run("click +100KI video", "click +100 KI x ver Video");
        Match();

        Assert.Equal(100, game.ki);
        Assert.Equal(0, game.Rki);
        Assert.Equal(300, game.vida);
        Assert.Equal(256f, game.poder);
        Assert.Equal("Ki : 100", Text("txtki"));
    }

    [Fact]
    public void The_HUD_shows_the_ki_and_the_bars_of_both_fighters()
    {
        Match();
        Press("C", 30);
        Assert.Equal("Ki : 30", Text("txtki"));

        Press("F", 31);
        Until(() => !enemy.iespecial);
        Run("hit FireBeamMobile(Clone) enemy", "hit mano1 controlador");

        // Level 5's mano1 leaves 295 life and the beam leaves 256 - 50 = 206 energy. The
        // opponent's bar is 300 - 10 = 290, drawn at 1080 - 310 = 770.
        Assert.Contains("box \"\" at (10, 10) 295 x 20", GUI.drawn);
        Assert.Contains("box \"\" at (10, 40) 206 x 20", GUI.drawn);
        Assert.Contains("box \"\" at (770, 10) 290 x 20", GUI.drawn);
        Assert.Contains("box \"\" at (770, 40) " + (256 - barravida2.vida9) + " x 20", GUI.drawn);
    }

    [Fact]
    public void The_interstitial_answers_its_public_calls()
    {
        Match();
        Run("call intiristitial ShowBanner", "call intiristitial HideBanner");
        Assert.Contains("[ads] banner shown", Output);
        Assert.Contains("[ads] banner hidden", Output);

        // The first show uses the interstitial up, so the second call only prints that it is not
        // ready. crear loads a new one, which Mostrar then shows.
        Run("call intiristitial ShowInterstitial", "call intiristitial ShowInterstitial");
        Assert.Equal(1, Count(Output, "[ads] interstitial shown"));
        Assert.Contains("Interstitial is not ready yet.", Output);

        Run("call intiristitial crear", "call intiristitial Mostrar");
        Assert.Equal(2, Count(Output, "[ads] interstitial shown"));
        Assert.DoesNotContain("[error]", Output);
    }
}
