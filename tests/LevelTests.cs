/*
 * Tests run the example level for a set number of frames, then check positions, removals, player
 * health and scene changes; each Level call clears the shared static scene first, so earlier tests
 * leave no objects behind.
 */
using UnityEngine;
using Xunit;
using static Example;
using static UnityEngine.GameObject;
using static UnityEngine.SceneManagement.SceneManager;

public class LevelTests
{
    [Fact]
    public void SpawnerSendsWalkersLeft()
    {
        Level(100);
        Assert.Equal(-11.02, Assert.Single(scene, o => o.name == "Walker").transform.position.x, 2);
    }

    [Fact]
    public void StompAndCleanupRemoveWalkers()
    {
        Level(105);
        Assert.Null(Find("Walker"));
        Assert.NotNull(Find("Stomp"));
        // After 96 frames a walker is still in the scene, and its contact with Cleanup is sent by
        // hand.
        Level(96);
        Find("Walker").SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = Find("Cleanup") });
        Assert.Null(Find("Walker"));
    }

    [Fact]
    public void GuardHurtsPlayerOncePerContact()
    {
        var player = Level(100);
        Assert.Equal(-0.58, Find("Guard").transform.position.x, 2);
        Assert.Equal((8, 8f), (player.HP, player.healthbar.value));
    }

    [Fact]
    public void GameOverAtNoHealth()
    {
        Level(600);
        Assert.Equal("GAMEOVERscene", loadedScene);
    }

    [Fact]
    public void LoadSceneOrQuit()
    {
        // quitAsked is static and keeps its value between tests, so it is cleared first.
        Application.quitAsked = false;
        new SceneChange().ChangeScene("Level2");
        Assert.Equal(("Level2", false), (loadedScene, Application.quitAsked));
        new SceneChange().ChangeScene("Quit");
        Assert.Equal(("Level2", true), (loadedScene, Application.quitAsked));
    }
}
