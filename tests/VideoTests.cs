/*
 * Drives the game with scripted commands to check rewarded videos: a video screen opens as scene
 * 11, and watching it adds 100 to game.Rki and returns to the menu that opened it.
 */
using Xunit;

public class VideoTests : GameTest
{
    [Fact]
    public void A_watched_video_adds_its_reward_and_returns_to_the_menu()
    {
        Run("click +100KI video");
        Assert.Equal(11, host.scene);
        Run("click +100 KI x ver Video");

        Assert.Equal(100, game.Rki);
        Assert.Equal(5, host.scene);
        Assert.Contains("you just got 100 KI!", Output);
        Run("frames 1");
        Assert.Equal("KI : 100", Find("txtRki").GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void Every_video_screen_opened_in_one_run_pays_once_and_returns_to_its_own_menu()
    {
        // Scene 5 is listed twice, so a menu reopened after others is covered; scene 10 is paid
        // through Mostrar instead of the buttons.
        int[] menus = { 4, 5, 6, 7, 8, 9, 10, 5 };
        for (int step = 0; step < menus.Length; step++)
        {
            if (menus[step] == 10)
                Run("load 10", "call video Mostrar");
            else
                Run("load " + menus[step], "click +100KI video", "click +100 KI x ver Video");
            // Rewards accumulate, so the third step (index 2) expects 300.
            Assert.Equal(100 * (step + 1), game.Rki);
            Assert.Equal(menus[step], host.scene);
        }
        // The screens left behind answer no more of the shared ad's events.
        Assert.Equal(Count(Output, "[ads] rewarded video loaded"), Count(Output, "HandleRewardAdLoaded event received."));
        // Eight steps should give exactly eight opened events.
        Assert.Equal(menus.Length, Count(Output, "HandleRewardAdOpened event received"));
    }

    [Fact]
    public void Video_Mostrar_pays_in_place_and_a_closed_video_loads_the_next()
    {
        Run("load 10", "call video Mostrar");
        Assert.Equal(100, game.Rki);
        Assert.Equal(10, host.scene);

        // A second payout without a not-ready message shows the closed video loaded the next one.
        Run("call video Mostrar");
        Assert.Equal(200, game.Rki);
        Assert.DoesNotContain("VideoReward is not ready yet.", Output);
    }
}
