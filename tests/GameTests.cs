/*
 * Loads scenes through the stub loader with console output captured, then checks that the
 * countdown prints each remaining second as mm:ss before "Game Over", and that push notifications
 * start and show in focus.
 */
using System;
using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

public class GameTests
{
    private readonly StringWriter console = new();

    /// <summary>
    /// Each test instance sends Console output to its own writer, which the stub print and text
    /// setter both write to.
    /// </summary>
    public GameTests() => Console.SetOut(console);

    [Fact]
    public void CountdownShowsEachSecondThenEndsTheGame()
    {
        MonoBehaviour.Load(new GameManager(), new TimeController { remainingText = new TextMeshProUGUI() });

        var lines = console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        // There are 119 times, from 01:59 down to 00:01, plus one "Game Over" line.
        Assert.Equal(120, lines.Length);
        Assert.Equal("01:59", lines[0]);
        Assert.Equal(new[] { "01:00", "00:59" }, lines[59..61]);
        // Index i holds 119 − i seconds, so index 110 is 9 seconds, shown as 00:09.
        Assert.Equal("00:09", lines[110]);
        Assert.Equal("00:01", lines[118]);
        Assert.Equal("Game Over", lines[119]);
    }

    [Fact]
    public void PushNotificationsStartAndShowInFocus()
    {
        MonoBehaviour.Load(new OneSignalManager());

        Assert.Contains("OneSignal started for app YOUR_ONESIGNAL_APP_ID", console.ToString());
        Assert.Equal(OneSignal.OSInFocusDisplayOption.Notification, OneSignal.inFocusDisplayType);
    }
}
