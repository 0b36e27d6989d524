/*
 * Walks the menu scenes through the Player harness: intro, instructions, tutorial, level and
 * pattern choice, game modes, challenges, the free-version store, purchases, high scores and
 * career stats. Run gives each test a new temporary PlayerPrefs file and a started player. It can
 * restart on the same saved prefs to show what persists between sessions. On dispose it requires
 * that no exception was logged, then deletes the file. Tests press buttons with call: actions,
 * fill fields with set: and let scenes load with wait:, then read the active scene, GameManager
 * statics, PlayerPrefs and screen texts.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>A fresh start of the example's player on its own PlayerPrefs file.</summary>
public sealed class Run : IDisposable
{
    public readonly Player Player = new Player();
    public readonly string PrefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    /// <summary>
    /// The variable is set before the player starts, so this run reads and writes its own file from
    /// the first scene on.
    /// </summary>
    public Run(string firstScene = "Intro")
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", PrefsFile);
        Engine.EchoLog = false;
        Player.Start(firstScene);
    }

    /// <summary>Quits and starts again on the same saved PlayerPrefs.</summary>
    public void Restart(string firstScene = "Intro")
    {
        // Saving first writes the prefs to the file, so the restarted player, still on the same
        // UNITY_PLAYERPREFS, reads back what this session set.
        PlayerPrefs.Save();
        Player.Dispose();
        Player.Start(firstScene);
    }

    public void Do(params string[] actions) { foreach (string a in actions) Player.Do(a); }
    public string Scene => Engine.ActiveSceneName;
    public bool Shows(string text) => Player.ScreenTexts().Any(t => t.EndsWith(": " + text));
    /// <summary>
    /// Player.Find is static, so Active looks in whatever scene is loaded rather than in a
    /// particular run.
    /// </summary>
    public static bool Active(string name) => Player.Find(name).activeInHierarchy;

    public void Dispose()
    {
        // The exception check comes before the player is disposed, so any exception logged during
        // the test fails it at the end of its using block.
        Assert.Equal(0, Engine.ExceptionCount);
        Player.Dispose();
        File.Delete(PrefsFile);
    }
}

public class MenuTests
{
    [Fact]
    public void IntroShowsVersionWritesFirstPlayKeysOnceAndLeadsOn()
    {
        // The restarts show that timeAM3DFirstPlayed is written only on the first start, and that
        // a value set by hand survives a restart.
        using var run = new Run();
        Assert.True(run.Shows("Version 1.306"));
        int firstPlayed = PlayerPrefs.GetInt("timeAM3DFirstPlayed");
        Assert.Equal(1, PlayerPrefs.GetInt("AM3DfirstPlay"));
        PlayerPrefs.SetInt("LastNewGameNotificationNumber", 5);
        run.Restart();
        Assert.Equal(firstPlayed, PlayerPrefs.GetInt("timeAM3DFirstPlayed"));
        Assert.Equal(5, PlayerPrefs.GetInt("LastNewGameNotificationNumber"));

        // Each handler is pressed from a fresh restart on Intro, so one scene change does not
        // affect the next.
        foreach (var (handler, scene) in new[] { ("selectLocalHighScores", "LocalHighScores"), ("selectInstructions", "Instructions"), ("selectSettings", "Settings") })
        {
            run.Restart();
            run.Do("call:" + handler);
            Assert.Equal(scene, run.Scene);
        }
        // The first selectChooseLevel in a new prefs file opens the Tutorial. After a restart on
        // the same prefs, the same button goes straight to ChooseLevel.
        run.Restart();
        run.Do("call:selectChooseLevel");
        Assert.Equal("Tutorial", run.Scene);
        run.Restart();
        run.Do("call:selectChooseLevel");
        Assert.Equal("ChooseLevel", run.Scene);
    }

    [Fact]
    public void InstructionPagesGoForwardBackAndHome()
    {
        using var run = new Run();
        // Three Nexts from the first page reach page 4. Previous and then selectIntro end on page
        // 2, so there selectIntro went back one page rather than home; two more calls reach Intro.
        run.Do("call:selectInstructions", "call:selectNext", "call:selectNext", "call:selectNext");
        Assert.Equal("Instructions4", run.Scene);
        run.Do("call:selectPrevious", "call:selectIntro");
        Assert.Equal("Instructions2", run.Scene);
        run.Do("call:selectIntro", "call:selectIntro");
        Assert.Equal("Intro", run.Scene);
    }

    [Fact]
    public void TutorialMarksItselfShownAndGoesOnToChooseLevel()
    {
        using var run = new Run();
        run.Do("call:selectChooseLevel");
        Assert.Equal(1, PlayerPrefs.GetInt("tutorial_shown"));
        // The short wait lets ChooseLevel load before the scene name is read.
        run.Do("call:GotIt", "wait:0.1");
        Assert.Equal("ChooseLevel", run.Scene);
    }

    [Fact]
    public void ChooseLevelSetsAirportAndRunwayLabels()
    {
        // Levels are listed in button order, selectLevel1 to selectLevel8, each with a runway
        // label to look for; for a null label only button A's label is required to be non-empty.
        var levels = new[]
        {
            (Airport.KingstonJamaica, "RUNWAY 27"), (Airport.TorontoIsland, null), (Airport.RockyMountain, "26's and 30"),
            (Airport.LaGuardia, null), (Airport.Vancouver, null), (Airport.Castlegar, null), (Airport.LosAngeles, null), (Airport.Boston, null),
        };
        using var run = new Run();
        for (int i = 0; i < levels.Length; i++)
        {
            // Each level starts from ChooseLevel directly, so the airport and labels come from
            // that one button alone.
            run.Restart("ChooseLevel");
            run.Do("call:selectLevel" + (i + 1), "wait:0.1");
            Assert.Equal("ChooseTrafficPattern", run.Scene);
            Assert.Equal(levels[i].Item1, GameManager.airport);
            Assert.False(string.IsNullOrEmpty(GameManager.chooseRunwayButtonA));
            if (levels[i].Item2 != null) Assert.True(run.Shows(levels[i].Item2));
        }
    }

    [Fact]
    public void WrongUnlockCodeUnlocksNothing()
    {
        using var run = new Run("ChooseLevel");
        // With a wrong code, no playerOwns_ key is set to 1 and the input field is emptied.
        run.Do("call:showUnlockPanel", "set:inputField=0000", "call:submitButton");
        Assert.DoesNotContain(new[] { "Ohare", "Miami", "Toronto", "Lukla", "Jfk", "SanFrancisco", "HongKong" },
            a => PlayerPrefs.GetInt("playerOwns_" + a) == 1);
        Assert.Equal("", Player.Find("inputField").GetComponent<InputField>().text);
        run.Do("call:selectChallenge", "wait:0.1");
        Assert.Equal("Challenges", run.Scene);
        run.Do("call:selectChooseLevel", "call:selectIntro", "wait:0.1");
        Assert.Equal("Intro", run.Scene);
    }

    [Fact]
    public void TrafficPatternAndGameModeLoadTheAirport()
    {
        using var run = new Run();
        run.Do("call:selectChooseLevel", "call:GotIt", "wait:0.1", "call:selectLevel1", "wait:0.1", "call:trafficPatternB");
        Assert.Equal(GameManager.TrafficPattern.PatternA, GameManager.trafficPattern); // the buttons' mapping, as written
        Assert.Equal("ChooseGameMode", run.Scene);
        // Slider value 3 is labelled MAX, and the emergencyRate it sets still holds after the
        // airport loads.
        run.Do("set:emergenciesSlider=3");
        Assert.True(run.Shows("MAX"));
        Assert.Equal(3, GameManager.emergencyRate);
        // The handler is called without a wait, so the LoadingScene object can be seen active
        // before the 0.1 s wait loads the airport.
        Player.Call("selectTimeTrial20");
        Assert.True(Run.Active("LoadingScene"));
        run.Do("wait:0.1");
        Assert.Equal(GameMode.timeTrial20, GameManager.gameMode);
        Assert.Equal("LondonCity", run.Scene);
        Assert.Equal(3, GameManager.emergencyRate);

        var modes = new[] { ("selectContinuousPlay", GameMode.continuousPlay), ("selectBuildingTraffic", GameMode.buildingTraffic),
            ("selectTimeTrial", GameMode.timeTrial), ("selectMove100", GameMode.move100), ("selectFire", GameMode.fire), ("selectLargeFire", GameMode.largeFire) };
        // Every mode handler from level 8 loads SanFrancisco and sets its own GameMode.
        foreach (var (handler, mode) in modes)
        {
            // From the start: San Francisco's scene needs the GameManager that Intro keeps.
            run.Restart();
            run.Do("call:selectChooseLevel", "call:selectLevel8", "wait:0.1", "call:trafficPatternB", "call:" + handler, "wait:0.1");
            Assert.Equal(mode, GameManager.gameMode);
            Assert.Equal("SanFrancisco", run.Scene);
        }
    }

    [Fact]
    public void ChallengesShowCompletionPlayAndDeleteProgress()
    {
        using var run = new Run();
        // With two challenges marked done, the Challenges scene shows 8; erase then delete resets
        // challenge1 to 0.
        PlayerPrefs.SetInt("challenge1", 1);
        PlayerPrefs.SetInt("challenge2", 1);
        run.Do("load:Challenges");
        Assert.True(run.Shows("8"));
        run.Do("call:selectErase", "call:selectDelete");
        Assert.Equal(0, PlayerPrefs.GetInt("challenge1"));
        // play2 sets challenge2Active and starts London City on pattern B in time trial.
        run.Do("call:play2", "wait:0.1");
        Assert.True(GameManager.challenge2Active);
        Assert.Equal((Airport.KingstonJamaica, GameManager.TrafficPattern.PatternB, GameMode.timeTrial),
            (GameManager.airport, GameManager.trafficPattern, GameManager.gameMode));
        Assert.Equal("LondonCity", run.Scene);
    }

    [Fact]
    public void FreeVersionStaysLockedOnAWrongKeyAndPlaysFree()
    {
        using var run = new Run();
        // The purchase flag is set to 0 so the scene starts locked. A rejected key shows wrong_key
        // and leaves the flag at 0, and buyNow's URL open appears in the log as an OpenURL line.
        PlayerPrefs.SetInt("free_version_purchased", 0);
        run.Do("load:FreeVersion");
        Assert.True(run.Shows("USD $14.99"));
        run.Do("set:inputField=not-a-key", "call:unlock");
        Assert.True(Run.Active("wrong_key"));
        Assert.Equal(0, PlayerPrefs.GetInt("free_version_purchased"));
        run.Do("call:buyNow");
        Assert.Contains(run.Player.Log, l => l.StartsWith("[OpenURL] https://"));
        // playFree after level 1 loads the KingstonJamaica scene in time trial, not LondonCity as
        // the mode screen does.
        run.Do("call:selectLevel1", "call:playFree", "wait:0.1");
        Assert.Equal(GameMode.timeTrial, GameManager.gameMode);
        Assert.Equal("KingstonJamaica", run.Scene);
    }

    [Fact]
    public void FreeVersionOffersTheSaleTwoDaysAfterTheFirstPlay()
    {
        using var run = new Run();
        PlayerPrefs.SetInt("firstPlayed", 1);
        // The first play is put three days back in Unix seconds (3 × 86400); with it, the scene
        // sets buyPhase to 2 and shows the lower price.
        PlayerPrefs.SetInt("timeFirstPlayed", (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 3 * 86400);
        run.Do("load:FreeVersion");
        Assert.Equal(2, PlayerPrefs.GetInt("buyPhase"));
        Assert.True(run.Shows("USD $11.99"));
    }

    [Fact]
    public void PurchaseAnswersUnpaidAndUnlocksNothing()
    {
        using var run = new Run("ChooseLevel");
        // ChooseLevel logs its product list on start. The prefs are wiped so no earlier ownership
        // counts; buying and restoring both fail, and playerOwns_Ohare stays 0.
        Assert.Contains(run.Player.Log, l => l.Contains("ohare, miami, toronto, lukla, jfk, hongKong, sanFrancisco"));
        PlayerPrefs.DeleteAll();
        run.Do("call:Buy_ohare", "call:RestorePurchases");
        Assert.Contains(run.Player.Log, l => l.StartsWith("OnPurchaseFailed"));
        Assert.Contains(run.Player.Log, l => l.StartsWith("RestorePurchases FAIL. Not supported on this platform"));
        Assert.Equal(0, PlayerPrefs.GetInt("playerOwns_Ohare"));
    }

    [Fact]
    public void HighScoresAndCareerStatsShowPrefsAndDeleteClears()
    {
        using var run = new Run();
        // The seeded values appear on the High Scores and Career Stats screens. The delete path
        // through the explanation screen zeroes jamaica_movements and removes 120 from the screen
        // while CareerStats stays loaded.
        PlayerPrefs.SetFloat("jamaica_bt", 42);
        PlayerPrefs.SetFloat("jamaica_movements", 120);
        run.Do("call:selectLocalHighScores");
        Assert.True(run.Shows("42 planes"));
        run.Do("call:selectCareerStats");
        Assert.True(run.Shows("120"));
        run.Do("call:selectExplanation", "call:selectErase", "call:selectDelete");
        Assert.Equal(0, PlayerPrefs.GetFloat("jamaica_movements"));
        Assert.Equal("CareerStats", run.Scene);
        Assert.False(run.Shows("120"));
    }
}
