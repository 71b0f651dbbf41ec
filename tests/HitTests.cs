/*
 * Hits the player's form with the host's hit command and reads game.vida. Against level 9's
 * opponent, mano1 costs 15 and pie costs 5. Opponent 1's special costs 20 once and lays the form
 * down. A defeat shows the interstitial exactly once, between 25 and 35 frames after it, and build
 * index 3 follows within 30 frames more.
 */
using Xunit;

// The player hit, and the player's defeat.
public class HitTests : GameTest
{
    [Fact]
    public void Opponent_hits_take_life_by_level_and_a_defeat_shows_the_interstitial_once_then_scene_3()
    {
        Match(9);
        Run("hit mano1 controlador");
        Assert.Equal(285, game.vida);
        Assert.Equal(285f, barravida2.vida);
        Run("hit pie controlador");
        Assert.Equal(280, game.vida);
        // The loop stops at 100 hits, so a hit that takes no life fails the assertion below
        // instead of looping forever.
        for (int hit = 0; hit < 100 && game.vida > 0; hit++)
            Run("hit mano2 controlador");
        Assert.True(game.vida <= 0);

        Run("frames 25");
        Assert.False(game.anuncio);
        Run("frames 10");
        Assert.True(game.anuncio);
        Assert.Equal(1, Count(Output, "[ads] interstitial shown"));
        Assert.Equal(2, host.scene);
        Run("frames 30");
        Assert.Equal(3, host.scene);
        Assert.Equal(1, Count(Output, "[ads] interstitial shown"));
    }

    [Fact]
    public void An_opponent_special_takes_life_by_level_once_and_knocks_the_player_down()
    {
        Match();
        Until(() => game.vida < 300);
        Assert.Equal(280, game.vida);
        Assert.Equal("goku.qc_skeleton|lay_ground_recover", Playing("controlador"));
        Run("frames 1");
        Assert.Equal(280, game.vida);
    }

    [Fact]
    public void A_beam_lands_once_fired_through_a_block_but_not_during_the_fall_it_causes()
    {
        Match();
        Run("hit RedPlasmaGunMobile(Clone) controlador");
        Assert.Equal(300, game.vida);
        Until(() => Find("RedPlasmaGunMobile(Clone)") != null);

        Press("E");
        Run("hit mano1 controlador");
        Assert.Equal(300, game.vida);
        // A block stops mano1 but not the beam, which takes 20 and makes camara1 active. A second
        // beam hit lands only after 105 more frames.
        Run("hit RedPlasmaGunMobile(Clone) controlador");
        Assert.Equal(280, game.vida);
        Assert.True(Find("camara1").activeSelf);
        Run("hit RedPlasmaGunMobile(Clone) controlador");
        Assert.Equal(280, game.vida);

        Run("frames 105", "hit RedPlasmaGunMobile(Clone) controlador");
        Assert.Equal(260, game.vida);
    }
}
