/*
 * Checks the follow cameras of a match against the fighters they follow. After ten frames each
 * camera keeps a fixed x offset from the player's form or from the opponent, and camara2 is the
 * active one. A beam that hits the opponent makes camara1 the active one instead. The second test
 * knocks the opponent far back, then expects the camera of form 1, and later of form 3, to sit 0.1
 * ahead of that form once it stands again.
 */
using Xunit;

public class CameraTests : GameTest
{
    [Fact]
    public void Follow_cameras_keep_their_offsets_and_the_fighters_switch_them()
    {
        Match();
        Run("frames 10");
        // camara2 shares the player's x, three cameras trail it by 4, and two cameras lead the
        // opponent by 4.
        Assert.Equal(controlador.x, X("camara2"));
        Assert.Equal(controlador.x - 4, X("movecamerasalto"));
        Assert.Equal(controlador.x - 4, X("m4movekamera2"));
        Assert.Equal(controlador.x - 4, X("m5movekamerasalto"));
        Assert.Equal(enemy.x + 4, X("movekamera"));
        Assert.Equal(enemy.x + 4, X("movekamera3"));
        Assert.False(Find("camara1").activeSelf);
        Assert.True(Find("camara2").activeSelf);
        Assert.False(Find("camera3").activeSelf);

        Press("F", 31);
        Until(() => !enemy.iespecial);
        Run("hit FireBeamMobile(Clone) enemy");
        Assert.True(Find("camara1").activeSelf);
        Assert.False(Find("camara2").activeSelf);
        Assert.Equal(controlador.x - 4, X("camara1"));
    }

    [Fact]
    public void The_follow_cameras_of_forms_1_and_3_snap_to_them_when_they_reach_an_opponent_far_ahead()
    {
        Match();
        Chase("controlador", "goku.qc_skeleton");
        Assert.Equal(controlador.x + 0.1f, X("movecamera"));

        // Charging above 500 and then above 1000, pressing W after each, turns the player into
        // form 3 before the second chase.
        Charge(501);
        Press("W");
        Charge(1001);
        Press("W");
        Chase("controlador3", "wze.Goku-Fukkatsu.FDSS.qc_skeleton");
        Assert.Equal(controlador3.x + 0.1f, X("movecamera3"));
    }

    // Once the form stands by the opponent, its beam knocks the opponent far back, and the form
    // flies after it.
    void Chase(string form, string skeleton)
    {
        // At the start the form plays fly_forward, so the beam is pressed only once the form plays
        // fly_idle.
        Until(() => Playing(form) == skeleton + "|fly_idle");
        Press("F", 31);
        Until(() => !enemy.iespecial);
        Run("hit FireBeamMobile(Clone) enemy");
        Until(() => Playing(form) == skeleton + "|fly_forward");
        Until(() => Playing(form) == skeleton + "|fly_idle");
    }
}
