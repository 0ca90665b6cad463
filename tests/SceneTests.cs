/*
 * Checks that each scene script, once sent Start, loads its next scene exactly at its delay on the
 * simulated clock. It also checks that the title's run loads scene1 at once and drops its timer.
 * Subscribing in the constructor and unsubscribing in Dispose keeps each test's list to its own
 * loads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneTests : IDisposable
{
    readonly List<string> loaded = new();

    public SceneTests() => SceneManager.sceneLoaded += loaded.Add;

    public void Dispose() => SceneManager.sceneLoaded -= loaded.Add;

    [Theory]
    [InlineData(typeof(title), 15, "scene1")]
    [InlineData(typeof(Scene2Loader), 7, "scene2")]
    [InlineData(typeof(Scene3Loader), 7, "scene3")]
    [InlineData(typeof(three), 7, "scene4")]
    [InlineData(typeof(Scene5Loader), 7, "scene5")]
    [InlineData(typeof(Scene6Loader), 7, "scene6")]
    [InlineData(typeof(Scene7Loader), 8, "scene7")]
    [InlineData(typeof(seven), 8, "scene1")]
    public void StartLoadsTheNextSceneAfterItsDelay(Type script, float delay, string scene)
    {
        ((MonoBehaviour)Activator.CreateInstance(script)).SendMessage("Start");
        // For the title (delay 15), nothing may load by 14.5 seconds, and scene1 must load by 15.
        MonoBehaviour.Advance(delay - 0.5f);
        Assert.Empty(loaded);
        MonoBehaviour.Advance(0.5f);
        Assert.Equal(new[] { scene }, loaded);
    }

    [Fact]
    public void StartButtonLoadsScene1AtOnceAndDropsTheTitleTimer()
    {
        var script = new title();
        script.SendMessage("Start");
        script.run();
        Assert.Equal(new[] { "scene1" }, loaded);
        // Loading a scene clears the queue, so going past the title's 15-second timer loads
        // nothing more.
        MonoBehaviour.Advance(15);
        Assert.Single(loaded);
    }
}
