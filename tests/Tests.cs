/*
 * Plays the main scene for 40 ticks and checks where the player, camera and hurdle are and which
 * objects remain. It then checks that a key press lifts the player off a platform and that
 * touching a hurdle replaces Program.player.
 */
#:package xunit.v3@3.2.2
#:project ../Game.csproj
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void PlaysTheMainScene()
    {
        Program.Load("Main");
        for (var i = 0; i < 40; i++) Engine.Tick();
        var player = Program.player;
        var at = player.transform.position;
        Assert.Equal((4f, -1f), (MathF.Round(at.x, 2), MathF.Round(at.y, 2)));
        Assert.Equal(at.x, Program.camera.transform.position.x);
        var hurdle = Engine.objects.Single(o => o.tag == "Hurdles").transform.position;
        Assert.InRange(hurdle.x, 5, 9);
        Assert.InRange(hurdle.y, -1, 1);
        Assert.DoesNotContain(Engine.objects, o => o.GetComponent<Destroyer>() != null && o.transform.position.x < at.x);
        player.transform.position = Engine.objects.First(o => o.name == "Platform").transform.position with { y = -2.5f };
        Input.anyKeyDown = true;
        Engine.Tick();
        Assert.True(player.transform.position.y > -2.5f);
        Assert.Same(player, Program.player);
        // Touching the hurdle is expected to reload the scene, so Program.player then refers to a
        // new object.
        player.transform.position = hurdle;
        Engine.Tick();
        Assert.NotSame(player, Program.player);
    }
}
