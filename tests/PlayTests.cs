/*
 * Each test types lines into Play.Main through standard input and checks the positions of every
 * object except the manager. Main rebuilds the scene on each call, so one test can run several
 * sessions.
 */
using UnityEngine;
using Xunit;

public class PlayTests
{
    static List<Vector3> Run(string lines)
    {
        Console.SetIn(new StringReader(lines));
        Play.Main();
        return Application.scene.Skip(1).Select(item => item.transform.position).ToList();
    }

    [Fact]
    public void TargetsDropEvery2Point5SecondsAndFall()
    {
        // 2.54 s runs as 127 frames of 0.02 s.
        var targets = Run("2.54");
        Assert.Equal(-2.6, targets[0].y, 0.01);
        Assert.Equal(new(MathF.Round(targets[1].x), 10, 0), targets[1]);
        Assert.Equal(4, Run("10.1").Count);
    }

    [Fact]
    public void ClicksShootAlongThePixelsRayAt70PerSecondUntilPast20()
    {
        var scene = Run("click 400 300\nclick 0 0\n0.1");
        Assert.Equal(new(0, 1, -1.6f), scene[0]);
        Assert.Equal(-1.91, scene[2].y, 0.01);
        Assert.Single(Run("click 400 300\n0.44"));
    }

    [Fact]
    public void EscEndsThePlay() => Assert.Single(Run("esc\nclick 400 300"));
}
