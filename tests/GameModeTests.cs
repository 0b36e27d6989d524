/*
 * Drives the game through the Player harness from the Intro menus to London City on runway 09,
 * then checks what a crash and each game mode leave behind. Each test gets a new temporary
 * PlayerPrefs file through UNITY_PLAYERPREFS, which is set before player.Start. StartLondonCity
 * then clicks through the menus. RunUntil and Control advance time until a condition holds, or
 * fail with a dump of the active aircraft and the radio and exception log lines. The crash test
 * stages a takeoff into a landing, then checks the explosions, score, sanity, the game-over popup
 * and the replay. The modes test seeds a career count, shortens each mode and plays it out.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// London City from the start, runway 09 (the pattern screen's "trafficPatternB"): a crash and its
/// replay, and the game modes' endings, bests, awards and career stats.
/// </summary>
public class GameModeTests : IDisposable
{
    readonly Player player = new Player();
    KingstonJamaica airport;

    /// <summary>
    /// With fresh false the caller has already chosen the prefs file and started the player, so the
    /// values it wrote before the menus are kept; with true a new temporary file is set and the
    /// player is started here.
    /// </summary>
    void StartLondonCity(string modeButton, bool fresh = true)
    {
        if (fresh)
        {
            Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json"));
            player.Start();
        }
        // A one-second wait follows each button so the scene it loads is up before the next
        // handler is called; the last button picks the game mode, which loads the airport.
        foreach (string action in new[] { "call:selectChooseLevel", "call:GotIt", "call:selectLevel1", "call:trafficPatternB", "call:" + modeButton })
        {
            player.Do(action);
            player.Wait(1);
        }
        Assert.Equal("LondonCity", Engine.ActiveSceneName);
        // Every assertion reads its aircraft, popups and texts through this airport object.
        airport = UnityEngine.Object.FindObjectOfType<KingstonJamaica>();
    }

    /// <summary>Runs in steps until the condition holds, else fails.</summary>
    void RunUntil(Func<bool> done, float seconds, float step = 1f)
    {
        // Counting s in steps of step lets a 0.1 s step watch fast events, such as the moment of a
        // crash; 40 seconds at 0.1 is up to 400 waits, and done is checked before each one.
        for (float s = 0; s < seconds && !done(); s += step) player.Wait(step);
        Assert.True(done(), string.Join("\n", airport.aircraftScriptList.Where(a => a.gameObject.activeSelf).Select(a => a.callsign + " " + a.flightPhase + " " + a.transform.position + " " + a.speed + " hold " + a.stopForTraffic))
            + "\n" + string.Join("\n", player.Log.Where(l => l.StartsWith("radio") || l.StartsWith("EXC"))));
    }

    /// <summary>
    /// Screen texts are matched only on what follows ": ", so whatever comes before that separator
    /// is not compared.
    /// </summary>
    bool Shows(string text) => player.ScreenTexts().Any(t => t.EndsWith(": " + text));

    [Theory]
    [InlineData("selectTimeTrial", true)]
    [InlineData("selectContinuousPlay", false)]
    public void TakeoffIntoALandingCrashesBothEndsTheTimedModeAndReplays(string mode, bool ends)
    {
        StartLondonCity(mode);
        // The departure at gate 3 (the westmost: nothing in the way as it leaves) lines up on 09
        // and is cleared as an arrival comes down final: the arrival, faster, meets it in the flare.
        Aircraft departure = airport.aircraftScriptList.First(a => a.gameObject.activeSelf && a.gate == 3);
        // The click lands where the main camera draws the departure, which opens its panel; the
        // panel orders that follow apply to this selected aircraft.
        player.Click(Camera.main.WorldToScreenPoint(departure.transform.position), 0);
        player.Do("call:AircraftPanel.assignTaxi_1");
        player.Do("call:AircraftPanel.lineUp");
        RunUntil(() => departure.flightPhase == FlightPhase.pastHoldLine && departure.speed == 0, 150);
        // A 0.1 s step catches an arrival on final while its x is inside the 150-unit window from
        // -1700 to -1550, and the takeoff is ordered at that moment.
        RunUntil(() => airport.aircraftScriptList.Any(a => a.gameObject.activeSelf && a.flightPhase == FlightPhase.final
            && a.transform.position.x > -1700 && a.transform.position.x < -1550), 300, 0.1f);
        Assert.Equal(0f, Stats.sessionMishaps);
        float scoreBefore = Stats.sessionScore, cumulativeCrashes = PlayerPrefs.GetFloat("jamaica_crashes");
        player.Do("call:AircraftPanel.takeoff");
        // scoreBefore is refreshed on every check until a mishap is counted, so it holds the last
        // score before the crash. The later check expects 2000 off, floored at zero: 1500 before
        // gives 0, and 3500 gives 1500.
        RunUntil(() => { if (Stats.sessionMishaps == 0) scoreBefore = Stats.sessionScore; return Stats.sessionMishaps > 0; }, 40, 0.1f);

        // The airport records the two aircraft of the crash; the explosions and debris must sit at
        // their positions.
        Aircraft a = airport.crashedAircraftScriptA, b = airport.crashedAircraftScriptB;
        Assert.Contains(departure, new[] { a, b });
        Assert.True(a.crashed && b.crashed && !a.gameObject.activeSelf && !b.gameObject.activeSelf);
        Assert.True(airport.explosion1.activeSelf && airport.explosion2.activeSelf);
        Assert.Equal(a.transform.position, airport.explosion1.transform.position);
        Assert.Equal(b.transform.position, airport.explosion2.transform.position);
        Assert.Equal(a.transform.position, airport.debris1.transform.position);
        Assert.Equal(b.transform.position, airport.debris2.transform.position);
        // One frame lets the debris rigidbodies take their velocity before it is read.
        player.Frames(1);
        Assert.All(airport.debris1.GetComponentsInChildren<Rigidbody>(), r => Assert.Equal(new Vector3(0, 0, 160), r.velocity));
        Assert.Equal("CRASHES:  1", airport.mishapsText.text);
        Assert.Equal(Math.Max(0f, scoreBefore - 2000f), Stats.sessionScore);
        Assert.Equal(cumulativeCrashes + 1, PlayerPrefs.GetFloat("jamaica_crashes"));
        player.Wait(1);
        Assert.InRange(Stats.sessionSanity, 0.45f, 0.5f);
        Assert.InRange(airport.sanitySlider.value, Stats.sessionSanity, Stats.sessionSanity + 0.01f);
        Assert.Equal(Color.yellow, airport.sanityImage.color);

        // Ten seconds after the crash, the time trial shows the game-over popup and its toolbar
        // and traffic-rate panels are gone; continuous play keeps them, and the test stops there.
        player.Wait(9);
        Assert.Equal(ends, airport.popupGameOver.activeSelf);
        Assert.Equal(!ends, GameObject.Find("UI/Panels/Panel_Toolbar") != null);
        Assert.Equal(!ends, GameObject.Find("UI/Panels/TrafficRate") != null);
        if (!ends)
            return;
        Assert.True(Shows("A CRASH HAS ENDED YOUR SHIFT"));
        Assert.True(Shows("YOU MOVED " + (Stats.sessionLandings + Stats.sessionTakeoffs) + " PLANES."));
        Assert.Equal(0f, Time.timeScale);

        // The replay button: the last 500 frames again, the crash at the same place, and the panel back.
        player.Do("call:KingstonJamaica.replay");
        // The replay call hides the popup and restores the clock, which the game-over screen had
        // stopped at 0.
        Assert.False(airport.popupGameOver.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        RunUntil(() => airport.replayFrameCount == 500, 20);
        Assert.True(airport.explosion1.activeSelf);
        Assert.False(a.gameObject.activeSelf || b.gameObject.activeSelf);
        // The popup returns within six seconds, and the career crash count in PlayerPrefs is still
        // one above its starting value.
        RunUntil(() => airport.popupGameOver.activeSelf, 6);
        // A crash met again in the replay is no new crash of the career.
        Assert.Equal(cumulativeCrashes + 1, PlayerPrefs.GetFloat("jamaica_crashes"));
        Assert.Equal(0, Engine.ExceptionCount);
    }

    /// <summary>The example's tower player (Tower.cs) plays until the condition holds, else fails.</summary>
    void Control(Func<bool> done, float seconds)
    {
        // Each control:5 hands five seconds to the tower player. After each round the notification
        // text is kept in seen, so a notice gone by the time of the check is still found by
        // Notices.
        for (float s = 0; s < seconds && !done(); s += 5)
        {
            player.Do("control:5");
            // Unity's bool conversion of a missing or destroyed object is false, so those rounds
            // record nothing.
            if (airport.achievementNotification) seen.Add(airport.achievementNotification.comment.text);
        }
        Assert.True(done());
    }

    /// <summary>
    /// These are the session's landings plus takeoffs, which the assertions compare with the mode's
    /// counts and the game-over text.
    /// </summary>
    float Movements => Stats.sessionLandings + Stats.sessionTakeoffs;
    readonly System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>();
    /// <summary>
    /// Notices joins what Control saw with the current notification stack, so a substring search
    /// finds a notice from either.
    /// </summary>
    string Notices => string.Join("|", seen) + "|" + string.Join("|", airport.achievementNotification.notificationStack_value);
    string TextOf(string name) => Player.Find(name).GetComponent<Text>().text;

    // Each mode is played by the example's tower player; a long mode's clock or count is put near
    // its end (a 15- to 20-minute shift, a hundred movements) and played to the end from there.
    [Theory]
    [InlineData("selectTimeTrial", 900f, "jamaica_tt", "Hurry!  Only 2 minutes left!")]
    [InlineData("selectTimeTrial20", 1200f, "jamaica_tt20", "One minute left!!")]
    [InlineData("selectMove100", 0f, "kingston_m100", "You moved 100 planes in ")]
    [InlineData("selectBuildingTraffic", 0f, "jamaica_bt", "The traffic rate is increasing...")]
    public void ModesEndAsTheyCountAndKeepTheBestTheAwardsAndTheCareer(string mode, float shift, string best, string notice)
    {
        // The prefs file is set and the player started before the menus, so the 99 career
        // movements are already in PlayerPrefs when London City loads.
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json"));
        player.Start();
        PlayerPrefs.SetFloat("jamaica_movements", 99);
        StartLondonCity(mode, false);

        // The career's 100th movement earns its award, shown as a notice and set on Steam.
        Control(() => Movements >= 1, 400);
        // With 99 saved, the session's first movement is the career's 100th; crash1 is the
        // PlayerPrefs key that award sets.
        Assert.StartsWith("You've moved over 100 planes", airport.achievementNotification.comment.text);
        Assert.Equal(1, PlayerPrefs.GetInt("crash1"));

        // fed counts movements added to the session stats by hand rather than flown; the career
        // check at the end expects them left out.
        float fed = 0;
        if (shift > 0)
        {
            Assert.Equal("TIME LEFT", airport.counterLabelText.text);
            // Elapsed time is put 150 s before the end, so the warning notice and the end both
            // fall within Control's 200 s; a 900 s shift restarts at 750.
            Stats.sessionTimeElapsed = shift - 150;
            Control(() => airport.popupGameOver.activeSelf, 200);
            Assert.Equal("YOU COMPLETED YOUR SHIFT!", airport.gameOverTitleText.text);
            Assert.Equal("YOU MOVED " + Movements + " PLANES.", airport.gameOverFeedbackText.text);
            // The clock stops at the shift's length, at most one second over, and the mode's best
            // becomes this session's movements.
            Assert.InRange(Stats.sessionTimeElapsed, shift, shift + 1);
            Assert.Equal(Movements, PlayerPrefs.GetFloat(best));
        }
        else if (mode == "selectMove100")
        {
            Assert.Equal("PLANES LEFT", airport.counterLabelText.text);
            // 95 landings are fed on top of those already flown, so only a handful more flights
            // are needed to reach 100 and bring up the popup.
            Stats.sessionLandings += fed = 95;
            Control(() => airport.popupGameOver.activeSelf, 900);
            Assert.Equal(100f, Movements);
            // The best is stored as 100000 minus the time in seconds, so a shorter time is a
            // larger number. The shown form is minutes and two-digit seconds: a stored 99725 gives
            // 275 s, shown as 4:35.
            float time = 100000f - PlayerPrefs.GetFloat(best);
            string shown = Mathf.Floor(time / 60) + ":" + (time % 60).ToString("00");
            Assert.Equal(shown, PlayerPrefs.GetString("kingston_m100_String"));
            Assert.Equal("You moved 100 planes in " + shown + "!", airport.gameOverFeedbackText.text);
        }
        else
        {
            // Building traffic starts at busyness 4. Feeding up to nine movements leaves one to
            // fly, and the tenth raises the busyness to 5, which the traffic-rate text shows a
            // second later.
            Assert.Equal(4f, GameManager.busyness);
            fed = 9 - Movements;
            Stats.sessionLandings += fed;
            Control(() => Movements >= 10, 300);
            Assert.Equal(5f, GameManager.busyness);
            player.Wait(1);
            Assert.Equal("5", airport.trafficRateValueText.text);
        }
        Assert.Contains(notice, Notices);
        float movements = Movements;
        // GameObject.Find only finds active objects, and Unity's bool conversion makes a null
        // result false, so no active ReplayButton may exist at this path.
        Assert.False(GameObject.Find("UI/Panels/PopupGameOver/Panel/ReplayButton"));

        // Quit to the menu: the bests and the career as the menus show them.
        player.Do("call:quitSceneFunction");
        player.Do("call:selectLocalHighScores");
        // Move-100's best is listed as its time string and the other modes' bests as movements
        // followed by " planes"; the move-100 entry's text object uses jamaica where its key uses
        // kingston.
        Assert.Equal(mode == "selectMove100" ? PlayerPrefs.GetString("kingston_m100_String") : movements + " planes",
            TextOf(best.Replace("kingston", "jamaica")));
        player.Do("call:selectCareerStats");
        // The career total shown is the 99 seeded plus the movements flown here, without those fed
        // into the session stats.
        Assert.Equal((99 + movements - fed).ToString(), TextOf("kingston_planes"));
        Assert.Equal(0, Engine.ExceptionCount);
    }

    public void Dispose()
    {
        player.Dispose();
        // Clearing the variable keeps the next test from picking up this test's prefs file.
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
