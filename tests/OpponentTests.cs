/*
 * Checks the opponents. It covers how opponent 1 moves and attacks on its own, and how hand, kick,
 * beam and special hits on an opponent show in barravida2.vida2, the damage taken, and vida9, the
 * energy spent. It also checks how an opponent's fall picks the next opponent and opens its menu.
 * Seeding the engine's Random right before a hit fixes whether the opponent blocks it. The kick
 * theories cover all six opponents, each at the level whose menu sets it.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

public class OpponentTests : GameTest
{
    [Fact]
    public void The_opponent_approaches_and_attacks_at_random()
    {
        Match();
        HashSet<string> clips = new HashSet<string>();
        for (int frame = 0; frame < 600; frame++)
        {
            host.Frame();
            clips.Add(Playing("enemy"));
        }

        // Over 600 frames the opponent comes within x 10, and its clips include flying, idling and
        // at least one of its four attacks.
        Assert.True(enemy.x < 10);
        Assert.Contains("Bergamo.qc_skeleton|fly_forward", clips);
        Assert.Contains("Bergamo.qc_skeleton|deep_idle", clips);
        Assert.True(clips.Overlaps(new[] { "Bergamo.qc_skeleton|ref_autopunch", "Bergamo.qc_skeleton|left_medium_attack1", "Bergamo.qc_skeleton|combo_1", "Bergamo.qc_skeleton|blow_kick_front" }));
    }

    [Fact]
    public void A_hand_hit_is_blocked_for_5_energy_or_lands_by_the_random_roll()
    {
        Match();
        float spent = barravida2.vida9;
        // With seed 1, opponent 1 blocks: it spends 5 energy and takes no damage. With seed 0 the
        // same hit lands for 2.
        UnityEngine.Random.InitState(1);
        Run("hit Bip01 L Hand enemy");
        Assert.Equal(spent + 5, barravida2.vida9);
        Assert.Equal(0f, barravida2.vida2);

        UnityEngine.Random.InitState(0);
        Run("hit Bip01 L Hand enemy");
        Assert.Equal(2f, barravida2.vida2);
    }

    [Fact]
    public void A_projectile_hits_only_after_it_was_fired()
    {
        Match();
        Run("hit FireBeamMobile(Clone) enemy");
        // The beam's clone does not exist before F is held, so the host reports that it finds no
        // two live objects and nothing is hit.
        Assert.Contains("no two live objects in: FireBeamMobile(Clone) enemy", Output);

        Press("F", 31);
        Until(() => !enemy.iespecial);
        Run("hit FireBeamMobile(Clone) enemy");
        Assert.Equal(10f, barravida2.vida2);
        Assert.Equal("Bergamo.qc_skeleton|fly_backward", Playing("enemy"));
    }

    [Theory]
    [InlineData(5, "enemy", 2, 6)]
    [InlineData(6, "enemy2", 3, 8)]
    [InlineData(8, "enemy3", 4, 4)]
    [InlineData(4, "enemy4", 5, 7)]
    [InlineData(7, "enemy5", 6, 9)]
    [InlineData(9, "enemy6", 1, 1)]
    public void Kicks_take_an_opponents_life_and_its_fall_sets_the_next_opponent_and_opens_its_menu(int menu, string opponent, int next, int nextMenu)
    {
        Match(menu);
        Run("hit Bip01 R Foot_end " + opponent);
        Assert.Equal(10f, barravida2.vida2);
        // Thirty kicks of 10 each fill the opponent's damage to the whole 300 of its bar.
        for (int kick = 1; kick < 30; kick++)
            Run("hit Bip01 R Foot_end " + opponent);
        Assert.Equal(300f, barravida2.vida2);

        // The bound of 200 frames fails the test if the fall never leaves scene 2.
        Until(() => host.scene != 2, 200);
        Assert.Equal(next, game.enemigo);
        Assert.Equal(nextMenu, host.scene);
    }

    [Theory]
    [InlineData(5, "enemy")]
    [InlineData(6, "enemy2")]
    [InlineData(8, "enemy3")]
    [InlineData(4, "enemy4")]
    [InlineData(7, "enemy5")]
    [InlineData(9, "enemy6")]
    public void A_kick_during_the_special_ends_it(int menu, string opponent)
    {
        Match(menu);
        // Each opponent keeps its own static iespecial, which is read by reflection from the type
        // named like the object.
        FieldInfo special = typeof(game).Assembly.GetType(opponent).GetField("iespecial");
        Until(() => (bool)special.GetValue(null));
        Run("hit Bip01 R Foot_end " + opponent);
        Assert.False((bool)special.GetValue(null));
        Assert.Equal(10f, barravida2.vida2);
    }

    [Fact]
    public void Form_3s_right_hand_and_special_take_opponent_3s_life()
    {
        Match(8);
        Charge(501);
        Press("W");
        Charge(1001);
        Press("W");
        Assert.Equal(3, game.sayayin);

        Until(() => !enemy3.iespecial);
        // Seed 1 first gives a block costing 5 energy, then the same seed gives a hit landing for
        // 8. After 61 frames, seed 0 lands 8 more, to taken + 16, with no energy spent.
        float taken = barravida2.vida2, spent = barravida2.vida9;
        UnityEngine.Random.InitState(1);
        Run("hit Bip01 R Hand enemy3");
        Assert.Equal(spent + 5, barravida2.vida9);
        UnityEngine.Random.InitState(1);
        Run("hit Bip01 R Hand enemy3");
        Assert.Equal(taken + 8, barravida2.vida2);
        Run("frames 61");
        UnityEngine.Random.InitState(0);
        Run("hit Bip01 R Hand enemy3");
        Assert.Equal(taken + 16, barravida2.vida2);
        Assert.Equal(spent + 5, barravida2.vida9);

        Run("hold A");
        Until(() => Playing("controlador3") == "ssj2goku.qc_skeleton|ref_charge_kamehameha");
        Run("release A");
        // The form's special adds 50 to the damage, for taken + 66 in all, and the opponent plays
        // back_flip.
        Until(() => barravida2.vida2 > taken + 16, 150);
        Assert.Equal(taken + 66, barravida2.vida2);
        Assert.Equal("majinbuu.qc_skeleton|back_flip", Playing("enemy3"));
    }
}
