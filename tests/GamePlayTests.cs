/*
 * Drives GamePlay.Main with scripted input lines and checks the printed status lines. Every test
 * gets a fresh scene because Main calls Build.
 */
using System;
using System.IO;
using Xunit;

public class GamePlayTests
{
    static string Play(string input)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        GamePlay.Main();
        return output.ToString();
    }

    /// <summary>
    /// Starts the run, then steps twelve more frames: enough to reach the obstacle at x 400 and
    /// print once more after it.
    /// </summary>
    const string ToObstacle = "Mouse0\n\n\n\n\n\n\n\n\n\n\n\n\n";

    [Fact]
    public void WaitsForFirstClick() => Assert.Equal(
        "0,0 score 0 tap True panel False\n33,0 score 0 tap False panel False\n", Play("\nMouse0\n"));

    [Fact]
    public void ArrowsSteer() => Assert.Matches("^33,5 .*\n67,0 .*\n100,-5 .*\n133,-5 ",
        Play("Mouse0 LeftArrow\nRightArrow\nRightArrow\nLeftArrow RightArrow\n"));

    [Fact]
    public void ItemsCountOnce() => Assert.Contains("267,0 score 2 ", Play("Mouse0\n\n\n\n\n\n\n\n"));

    [Fact]
    public void ObstacleEndsRun() => Assert.Matches("(400,0 score 2 tap False panel True\n){2}$", Play(ToObstacle));

    /// <summary>
    /// The third left step reaches z 10, inside the box of the Void collider at x 90, so the last
    /// two frames stay at 100,10 and the panel stays hidden.
    /// </summary>
    [Fact]
    public void VoidStopsWithoutPanel() =>
        Assert.Matches("(100,10 score 0 tap False panel False\n){2}$", Play("Mouse0\nLeftArrow\nLeftArrow\nLeftArrow\n"));

    [Fact]
    public void RestartGivesFreshScene() =>
        Assert.EndsWith("\n0,0 score 0 tap True panel False\n", Play(ToObstacle + "Restart\n"));

    [Fact]
    public void QuitButtonQuits() => Assert.EndsWith("Its Working\n", Play("QuitButton\n\n"));
}
