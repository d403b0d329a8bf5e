/*
 * Steps twelve quarter-second frames, pressing play before the tenth, then pauses and resumes,
 * printing camera and pause state after each step.
 */
using System;
using UnityEngine;

var s = new Scene();
for (int i = 1; i <= 12; i++)
{
    if (i == 10) s.Controller.OnPlayButtonPressed();
    s.Frame(i * .25f);
    Console.WriteLine($"t={Time.time} x={s.MenuTarget.position.x} follows {(s.Cam.Target.TrackingTarget == s.PlayerTarget ? "player" : "menu")}");
}
foreach (var press in new Action[] { s.Pausa.Pause, s.Pausa.Resume })
{
    press();
    Console.WriteLine($"IsPaused={s.Pausa.IsPaused} timeScale={Time.timeScale} menu shown={s.PauseMenu.activeSelf}");
}
