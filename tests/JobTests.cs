/*
 * Runs Program.Main twice, once with no arguments and once with stored preferences, capturing each
 * run's console output as lines. Each fact then checks the line at a fixed index. The static
 * fields initialize in textual order, so the preference-free run finishes before the second run
 * sets anything. PlayerPrefs, Time and Application keep their values from the first run into the
 * second.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Runs the example as its users do; the engine's state is static, so all tests stay in one class.
public class JobTests
{
    /// <summary>
    /// The console is redirected and never restored. Lines arrive in Main's order: 0 points, 1
    /// race, 2 rank, 3 tip, 4 sensitivity, 5 missions, 6 instructions, 7 to 12 pause clicks.
    /// </summary>
    static string[] Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString().Split(Environment.NewLine);
    }

    static string[] fresh = Run();

    /// <summary>
    /// The rank fact expects stored rank 2 to show as "lvl: 3" with the third icon active.
    /// </summary>
    static string[] stored = Run("CurrentPoints=120", "WinStatus=Win", "CurrentRank=2", "Sensitivity=0.7");

    /// <summary>
    /// Records the StartAfterInstruction message, which the camera object in Program cannot receive
    /// because it has no component.
    /// </summary>
    public class AnimCam : MonoBehaviour
    {
        public bool started;

        public void StartAfterInstruction()
        {
            started = true;
        }
    }

    [Fact]
    public void GetPointsShowsStoredPoints()
    {
        Assert.Equal("Points: 120", stored[0]);
    }

    [Fact]
    public void GetRaceStatusShowsWinOnlyForWin()
    {
        Assert.Equal("Race: Failed, Win False", fresh[1]);
        Assert.Equal("Race: You Win, Win True", stored[1]);
    }

    [Fact]
    public void GetRankShowsTheStoredIconAndLevel()
    {
        Assert.Equal("Rank: lvl: 3, icons False False True", stored[2]);
    }

    [Fact]
    public void TipsLoaderShowsATip()
    {
        // The tip is chosen at random, so either tip passes.
        Assert.Contains(fresh[3], new[] { "Tip: Brake early.", "Tip: Win races to rank up." });
    }

    [Fact]
    public void SensitivitySliderDefaultsSavesAndLoads()
    {
        // With nothing stored, 0.5 is both shown and saved. After the move to 0.9, OnEnable shows
        // 0.9 again despite the slider having been zeroed.
        Assert.Equal("Sensitivity: 0.5, stored 0.5; moved to 0.9 and shown again: 0.9", fresh[4]);
        Assert.StartsWith("Sensitivity: 0.7,", stored[4]);
    }

    [Fact]
    public void MissionManagerActivatesEveryMission()
    {
        Assert.Equal("Missions active: True", fresh[5]);
    }

    [Fact]
    public void InstructionCancelClosesMenuAndStartsCamera()
    {
        Assert.Equal("InfoShown: Done, open False", fresh[6]);
        // These new objects stay inactive and are not loaded, so only OnClick runs. camera.started
        // proves that OnClick messages the camera.
        InstructionCancel close = new GameObject("Close").AddComponent<InstructionCancel>();
        close.InstructionManu = new GameObject("Instructions");
        close.AnimCam = new GameObject("AnimCam");
        AnimCam camera = close.AnimCam.AddComponent<AnimCam>();
        close.OnClick();
        Assert.True(camera.started);
    }

    [Fact]
    public void PauseButtonPausesResumesRestartsAndGoesToMenu()
    {
        Assert.Equal(new[]
        {
            "Pause: time 0, audio paused True, menu True, HUD False, level Race, banners 1",
            "Resume: time 1, audio paused False, menu False, HUD True, level Race, banners 1",
            "Pause: time 0, audio paused True, menu True, HUD False, level Race, banners 2",
            "Restart: time 1, audio paused False, menu True, HUD False, level Race, banners 2",
            "Pause: time 0, audio paused True, menu True, HUD False, level Race, banners 3",
            "Main: time 1, audio paused False, menu True, HUD False, level Menu, banners 4"
        }, fresh[7..13]);
    }
}
