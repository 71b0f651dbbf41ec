/*
 * Checks the player's touch buttons in the match. C charges ki and energy, B and D attack, and E
 * blocks. A fires the special and F the beam, each costing 50 of the 256 energy, and both are
 * refused below 50. It also checks that a hit ends a fired beam in each of the three forms. W
 * changes form once ki passes 500 and again once it passes 1000, and the new form takes the last
 * one's x.
 */
using UnityEngine.UI;
using Xunit;

public class PlayerTests : GameTest
{
    [Fact]
    public void The_touch_buttons_charge_punch_combo_block_and_fire()
    {
        Match();
        Press("C", 30);
        // Holding C for 30 frames gives ki 30.
        Assert.Equal(30, game.ki);
        Assert.Equal("goku.qc_skeleton|fly_powerup_charge", Playing("controlador"));

        Press("B");
        Assert.Equal("goku.qc_skeleton|combo_1", Playing("controlador"));
        Run("frames 45");
        Press("D");
        Assert.Equal("goku.qc_skeleton|combo_2", Playing("controlador"));
        Assert.NotNull(Find("sespada(Clone)"));
        Run("frames 61");
        Press("E");
        Assert.Equal("goku.qc_skeleton|fly_block", Playing("controlador"));

        Press("A");
        Assert.Equal("goku.qc_skeleton|ref_charge_kamehameha", Playing("controlador"));
        Assert.Null(Find("LightningBall(Clone)"));
        // The ball appears 7 frames after A is pressed; 130 frames later the energy shows the
        // special's cost, 256 - 50 = 206.
        Run("frames 7");
        Assert.NotNull(Find("LightningBall(Clone)"));
        Run("frames 130");
        Assert.Equal(206f, game.poder);

        // spoder3 appears at once and the beam after 30 frames, costing another 50: 206 - 50 = 156
        // in both game.poder and the bar.
        Press("F");
        Assert.NotNull(Find("spoder3(Clone)"));
        Assert.Null(Find("FireBeamMobile(Clone)"));
        Run("frames 30");
        Assert.NotNull(Find("FireBeamMobile(Clone)"));
        Assert.Equal(156f, game.poder);
        Assert.Equal(156f, barravida2.vida3);
    }

    [Theory]
    [InlineData(1, "controlador", "goku.qc_skeleton")]
    [InlineData(2, "controlador2", "ssj2goku.qc_skeleton")]
    [InlineData(3, "controlador3", "wze.Goku-Fukkatsu.FDSS.qc_skeleton")]
    public void A_hit_after_the_beam_fired_ends_it_and_the_next_beam_fires_and_costs_again(int form, string name, string skeleton)
    {
        Match();
        for (int next = 2; next <= form; next++)
        {
            Charge(next == 2 ? 501 : 1001);
            Press("W");
        }
        Until(() => Playing(name) == skeleton + "|fly_idle");
        // F is held for 40 frames so the beam is out when mano1 hits; the hit removes spoder3, yet
        // the next beam still costs 50.
        Press("F", 40);
        float energy = game.poder;
        Run("hit mano1 " + name);
        Assert.Null(Find("spoder3(Clone)"));

        Until(() => Playing(name) == skeleton + "|fly_idle");
        Press("F", 31);
        Assert.Equal(energy - 50, game.poder);
    }

    [Fact]
    public void Below_50_energy_the_beam_and_the_special_are_refused_and_every_message_text_says_so()
    {
        Match();
        // Five beams of 50 each leave 256 - 250 = 6, below the 50 that either attack needs.
        for (int beam = 0; beam < 5; beam++)
            Press("F", 91);
        Assert.Equal(6f, game.poder);

        Press("F");
        Assert.Null(Find("spoder3(Clone)"));
        Press("A");
        Assert.Null(Find("LightningBall(Clone)"));
        Assert.Equal(6f, game.poder);
        foreach (string text in new[] { "mensajes", "mensajes2", "mensajes3", "mensajes4", "mensajes5" })
            Assert.Equal("Low Energy for this Attack", Find(text).GetComponent<Text>().text);
    }

    [Fact]
    public void Charging_refills_energy_up_to_256_and_no_further()
    {
        Match();
        // One beam leaves 206; 60 frames of charging restore it to 256 and no higher, while ki
        // reaches 60.
        Press("F", 91);
        Assert.Equal(206f, game.poder);
        Press("C", 60);

        Assert.Equal(256f, game.poder);
        Assert.Equal(256f, barravida2.vida3);
        Assert.Equal(60, game.ki);
    }

    [Fact]
    public void Changing_form_needs_ki_above_500_then_above_1000_and_each_form_stands_where_the_last_stood()
    {
        Match();
        // Ki of exactly 500 is not enough, since W leaves form 1; only 501 changes the form.
        Charge(500);
        Press("W");
        Assert.Equal(1, game.sayayin);

        Charge(501);
        float x = X("controlador");
        Press("W");
        Assert.Equal(2, game.sayayin);
        Assert.Equal(x, controlador2.x);
        // One frame after the change, the old form stands at z -300 while the new one has taken
        // its x.
        Run("frames 1");
        Assert.Equal(-300f, Find("controlador").transform.position.z);

        Charge(1000);
        Press("W");
        Assert.Equal(2, game.sayayin);
        Charge(1001);
        x = X("controlador2");
        Press("W");
        Assert.Equal(3, game.sayayin);
        Assert.Equal(x, controlador3.x);
        Run("frames 1");
        Assert.Equal(-300f, Find("controlador2").transform.position.z);
    }
}
