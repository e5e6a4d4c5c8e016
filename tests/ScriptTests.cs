/*
 * Drives LevelLoader and LevelData through the stub engine and checks the active scene, the
 * loading screen and bar, the time scale and the save file. The tests share static state
 * (DataSaveManager.Stage, the active scene and Time.timeScale), so a test sets what it asserts on
 * beforehand.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    static LevelLoader Load(string level, GameObject screen = null)
    {
        var loader = new GameObject().AddComponent<LevelLoader>();
        loader.LoadingScreen = screen;
        loader.LoadingBar = new Image();
        loader.LoadMyLevel(level);
        return loader;
    }

    [Fact]
    public void LoadMyLevelSavesThenLoadsBehindTheScreenAndBar()
    {
        var screen = new GameObject();
        // The screen starts hidden, so activeSelf being true afterwards shows the loader turned it
        // on.
        screen.SetActive(false);
        Time.timeScale = 0;
        DataSaveManager.Stage = 1;
        var loader = Load("Level3", screen);
        Assert.Equal("Level3", SceneManager.GetActiveScene().name);
        Assert.True(loader.LoadDone && screen.activeSelf && loader.LoadingBar.fillAmount == 1 && Time.timeScale == 1);
        Assert.Equal("1", File.ReadAllText(Path.Combine(Application.persistentDataPath, "save.txt")));
    }

    [Theory]
    [InlineData(0, "Level1", "Home")]
    [InlineData(1, "Level1", "Home1")]
    [InlineData(1, "Home1", "Home")]
    public void HomeGoesToTheStagesHome(int stage, string from, string expected)
    {
        DataSaveManager.Stage = stage;
        // Fixes the starting scene, because the rows show that Home's target depends on it: stage
        // 1 gives Home1 from Level1 but Home from Home1.
        Load(from);
        Load("Home");
        Assert.Equal(expected, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void LevelDataIsKeptAcrossLoads()
    {
        Assert.Equal("DontDestroyOnLoad", new GameObject().AddComponent<LevelData>().gameObject.scene.name);
    }
}
