using UnityEngine;
using Xunit;

/// <summary>One short test a job of ../shared/JOBS.md, through the scripts as a scene joins them.</summary>
public class JobTests : Level
{
    [Fact]
    public void Job1_ClickOnGroundWalksToThePointAndStops()
    {
        var player = Player();
        Engine.Click(4, 3);
        Engine.Run(1);
        Assert.Equal(2, X(player), 0.15);
        Assert.True(player.Move);
        Engine.Run(2);
        Assert.Equal(4, X(player), 0.15);
        Assert.False(player.Move);
    }
}
