/*
 * Checks the menu scene through the Scene harness: the menu target swings left and back over time,
 * play freezes it and moves the camera to the player target when one exists, and pausing toggles
 * the menu and time scale.
 */
using UnityEngine;
using Xunit;

public class Jobs
{
    [Fact]
    public void MenuTargetPingPongsLeftAndBack()
    {
        var s = new Scene();
        Assert.Same(s.MenuTarget, s.Cam.Target.TrackingTarget);
        // In the asserted values, x goes from 1 to -4 by t=1 and returns to -1.5 at t=1.5, while y
        // and z stay fixed.
        foreach (var (time, x) in new[] { (.5f, -1.5f), (1f, -4f), (1.5f, -1.5f) })
        {
            s.Frame(time);
            var p = s.MenuTarget.position;
            Assert.Equal((x, 2f, 3f), (p.x, p.y, p.z));
        }
    }

    [Theory, InlineData(true), InlineData(false)]
    public void PlayStopsDriftAndFollowsPlayerIfSet(bool withPlayer)
    {
        var s = new Scene(withPlayer);
        s.Frame(.5f);
        s.Controller.OnPlayButtonPressed();
        s.Frame(1);
        Assert.Same(withPlayer ? s.PlayerTarget : s.MenuTarget, s.Cam.Target.TrackingTarget);
        Assert.Equal(-1.5f, s.MenuTarget.position.x);
    }

    [Fact]
    public void PauseThenResume()
    {
        var s = new Scene();
        s.Pausa.Pause();
        Assert.Equal((true, 0f, true), (s.PauseMenu.activeSelf, Time.timeScale, s.Pausa.IsPaused));
        s.Pausa.Resume();
        Assert.Equal((false, 1f, false), (s.PauseMenu.activeSelf, Time.timeScale, s.Pausa.IsPaused));
    }
}
