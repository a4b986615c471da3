/*
 * The main menu, the stage select, the unlocks kept, the loading screen and the stage
 * start scripts.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the main menu, the stage list, the saved unlocks, the loading scene and the per-stage
/// start scripts. Each test builds its scene, runs frames, then asserts on what was drawn, opened,
/// loaded or written to the prefs file. Each test first writes the prefs file or sets the static
/// fields MainMenu.SLevelGo, Menu1.levelgo and the LoadStage flags, because the scripts read these
/// across scene loads. A click that leaves the test scene needs its target registered through
/// Scene. Host.Load("Test") rebuilds the test scene before it can be clicked again.
/// </summary>
public class MenuTests : Play
{
    [Fact]
    public void MainMenuShowsItsButtonsAndOpensWhatEachNames()
    {
        // The saved best score of 120 is what the expected label "High Score 120" is built from.
        File.WriteAllText(PlayerPrefs.file, "BestScores=120\n");
        Scene(() =>
        {
            MainMenu menu = Add<MainMenu>("MainMenu");
            menu.gameObject.AddComponent<LoadStage>();
            menu.Button5Pos = new Vector2(60, 700);
            menu.ButtonmPos = new Vector2(180, 700);
            menu.ButtonzPos = new Vector2(300, 700);
            menu.Button7Pos = new Vector2(420, 700);
            menu.ButtonnewSize = menu.ButtonmSize = new Vector2(100, 100);
        }, "Menu", "preload");
        // Each of these starts out true or non-zero, so the asserts below show that the menu's
        // first frame resets them.
        fireeee.Over = true;
        MainMenu.SLevelGo = 1;
        Menu1.levelgo = 7;
        Host.Frame();
        Assert.False(fireeee.Over);
        Assert.Equal(0, MainMenu.SLevelGo);
        Assert.Equal(0, Menu1.levelgo);
        // Six text labels come first, then four empty labels, one for each button placed at x 60,
        // 180, 300 and 420 on row 700.
        Assert.Equal(new[] { "LevelMode", "Rate", "MoreGames", "Exit", "ScoreMode", "High Score 120", "", "", "", "" }, Shown());

        Click("Rate");
        Click("MoreGames");
        // The empty buttons cannot be clicked by label, so each is pressed by its screen point.
        // Together with Rate and MoreGames, that opens six pages, which are checked in click
        // order.
        foreach (float x in new[] { 60f, 180f, 300f, 420f })
        {
            GUI.clickAt = new Vector2(x, 700);
            Host.Frame();
        }
        Assert.Equal(new[]
        {
            "market://details?id=com.samplestudio.Zom2",
            "https://play.google.com/store/apps/developer?id=Sample+Studio+Games",
            "market://details?id=com.samplestudio.Office",
            "market://details?id=com.samplestudio.KnifeBoss",
            "market://details?id=com.samplestudio.Valet",
            "market://details?id=com.samplestudio.Jet",
        }, Application.openedURLs.TakeLast(6));
        // This is cleared first, so the assert proves that Exit set it.
        Application.quitAsked = false;
        Click("Exit");
        Assert.True(Application.quitAsked);

        Click("ScoreMode");
        Assert.Equal("preload", Application.loadedLevelName);
        Assert.Equal(1, MainMenu.SLevelGo);
        // ScoreMode left for the empty preload scene, so the menu must be rebuilt before LevelMode
        // can be clicked.
        Host.Load("Test");
        Host.Frame();
        Click("LevelMode");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void StageSelectShowsTheUnlockedStagesAndOpensTheChosenOne()
    {
        // In the saved prefs, only stage 5 is unlocked.
        File.WriteAllText(PlayerPrefs.file, "level5go=1\n");
        Menu1 select = null;
        Scene(() =>
        {
            select = Add<Menu1>("Menu");
            select.gameObject.AddComponent<LoadStage>();
        }, "preload", "MainMenu");
        Menu1.levelgo = 0;
        Host.Frame();
        // Stage 1 is listed with no unlock, stage 5 through its saved flag, and no other stage
        // number appears.
        Assert.Equal(new[] { "1", "5", "Menu" }, Shown());
        // No button labelled 2 is drawn, so this click must leave levelgo at 0.
        Click("2");
        Assert.Equal(0, Menu1.levelgo);
        Click("5");
        Assert.Equal(5, Menu1.levelgo);
        Assert.Equal("preload", Application.loadedLevelName);

        Host.Load("Test");
        // With Test set, all 35 numbers and ? are drawn whatever the unlocks say.
        select.Test = true;
        Host.Frame();
        Assert.Equal(Enumerable.Range(1, 35).Select(n => n.ToString()).Concat(new[] { "?", "Menu" }), Shown());
        Click("?");
        Assert.Equal(36, Menu1.levelgo);
        // After ?, levelgo becomes 36 but the scene is expected to stay on Test.
        Assert.Equal("Test", Application.loadedLevelName);
        Click("Menu");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void UnlocksOfOneAreSavedAndReadBackAfterARestart()
    {
        Scene(() => Add<LoadStage>("Menu"));
        LoadStage.level7go = 1;
        LoadStage.level8go = 2;
        Host.Frame();
        Assert.Contains("level7go=1", File.ReadAllLines(PlayerPrefs.file));
        // A flag of 2 is neither written to the file nor kept: the first frame sets it back to 0.
        Assert.DoesNotContain(File.ReadAllLines(PlayerPrefs.file), line => line.StartsWith("level8go"));
        Assert.Equal(0, LoadStage.level8go);

        // The game starts again: the statics are back to 0 and the file is read anew.
        LoadStage.level7go = 0;
        PlayerPrefs.file = PlayerPrefs.file;
        Scene(() => Add<LoadStage>("Menu"));
        Host.Frame();
        // The 1 comes back from the file written in the first half, which is not deleted until the
        // test ends.
        Assert.Equal(1, LoadStage.level7go);
    }

    [Fact]
    public void LoadingScreenClearsTheCountsAndOpensTheChosenStage()
    {
        CreateZomNew.AllZom = 5;
        CreateWiz.CreateWizInt = 2;
        MainMenu.SLevelGo = 0;
        Menu1.levelgo = 3;
        // Level3 and SLevel1 are both registered, so whichever scene the statics choose can load.
        Scene(() => Add<Preload>("preload"), "Level3", "SLevel1");
        Host.Frame();
        Assert.Equal(0, CreateZomNew.AllZom);
        Assert.Equal(0, CreateWiz.CreateWizInt);
        // levelgo 3 with SLevelGo 0 chooses the Level scene of that number.
        Assert.Equal("Level3", Application.loadedLevelName);

        Menu1.levelgo = 0;
        // SLevelGo 1 with levelgo 0 chooses score scene 1 instead.
        MainMenu.SLevelGo = 1;
        Host.Load("Test");
        Host.Frame();
        Assert.Equal("SLevel1", Application.loadedLevelName);
    }

    [Fact]
    public void LoadingScreenStaysWithNoStageChosenOrOneThatCannotLoad()
    {
        // Level36 is removed from the registered scenes, so choosing 36 names a scene that cannot
        // load.
        Host.scenes.Remove("Level36");
        MainMenu.SLevelGo = 0;
        foreach (int stage in new[] { 0, 36 })
        {
            Menu1.levelgo = stage;
            Scene(() => Add<Preload>("preload"));
            // Three frames give any delayed load the time to happen, and the test expects none.
            Host.Frames(3);
            Assert.Equal("Test", Application.loadedLevelName);
        }
    }

    [Fact]
    public void EveryStageScriptRecordsItsNumber()
    {
        // Each Level and SLevel script from 1 to 35 is found by name in the game's assembly and
        // run alone for one frame.
        for (int n = 1; n <= 35; n++)
        {
            Type level = typeof(Level1).Assembly.GetType("Level" + n);
            Type scoreLevel = typeof(Level1).Assembly.GetType("SLevel" + n);
            HealthBar.health = 5;
            Scene(() => Thing("Stage").AddComponent(level));
            Host.Frame();
            Assert.Equal(n, Level1.level);
            // Every Level script is expected to refill health from 5 to 100.
            Assert.Equal(100, HealthBar.health);

            ScoreMode.Score = 50;
            Scene(() => Thing("Stage").AddComponent(scoreLevel));
            Host.Frame();
            Assert.Equal(n, SLevel1.levels);
            // Only SLevel1 zeroes the score of 50; the later score stages keep it, so the score
            // runs on from stage to stage.
            Assert.Equal(n == 1 ? 0 : 50, ScoreMode.Score);
        }
    }
}
