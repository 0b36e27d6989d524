/*
 * Starts the game against its local web server and checks what the startup checks, the support
 * form and the score boards show for the server's answers. The constructor gives each test its own
 * empty prefs file, shared by the players the test starts in turn, so what one saves the next
 * reads. Start can serve a copy of the shipped web data with one file replaced, leaving the
 * shipped files untouched.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class WebTests : IDisposable
{
    /// <summary>
    /// prefs is only a unique path, since the constructor deletes the file GetTempFileName made;
    /// data is created only when Start copies into it.
    /// </summary>
    readonly string prefs = Path.GetTempFileName(), data = Path.Combine(Path.GetTempPath(), "webdata-" + Guid.NewGuid());

    public WebTests()
    {
        File.Delete(prefs);
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
    }

    public void Dispose()
    {
        File.Delete(prefs);
        if (Directory.Exists(data)) Directory.Delete(data, true);
    }

    /// <summary>A fresh start whose web server serves a copy of the shipped data with one file changed.</summary>
    Player Start(string file = null, string content = null)
    {
        var player = new Player();
        if (file != null)
        {
            // Every shipped file is copied under its relative path, then the named file is
            // overwritten and WebData is pointed at the copy.
            foreach (string f in Directory.GetFiles(player.WebData, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(data, Path.GetRelativePath(player.WebData, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to, true);
            }
            File.WriteAllText(Path.Combine(data, file), content);
            player.WebData = data;
        }
        player.Start();
        // The wait lets the startup requests to the server answer before the notices are checked.
        player.Wait(1);
        return player;
    }

    static GameObject Notice(string name) => Player.Find(name);

    [Fact]
    public void UpdateCheckShowsUpdateAvailableOnlyAboveTheInstalledVersion()
    {
        using (Start())
            Assert.False(Notice("newVersionNotification").activeSelf);
        // Shipped data shows no update notice, while this served value makes it show with its
        // text.
        using (Start("tmp/am3d2_updateAvailable.php", "1307"))
        {
            Assert.True(Notice("newVersionNotification").activeSelf);
            Assert.Equal("Update Available", Notice("newVersionNotification/Text").GetComponent<Text>().text);
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }

    [Fact]
    public void NewGameNoticeShowsUntilBoughtAndBuyingOpensTheServedLink()
    {
        using (Player player = Start())
        {
            Assert.True(Notice("newGameNotification").activeSelf);
            // Buying logs the opened link and hides the notice; Save writes the click to the prefs
            // file for the next Start.
            player.Do("call:buyNewGameInBrowser");
            player.Wait(1);
            Assert.Contains("[OpenURL] http://www.gamestudio.example/am3d3", player.Log);
            Assert.False(Notice("newGameNotification").activeSelf);
            Assert.Equal(0, Engine.ExceptionCount);
            PlayerPrefs.Save();
        }
        using (Start())
            Assert.False(Notice("newGameNotification").activeSelf);
        // A different served value brings the notice back despite the stored click.
        using (Start("tmp/am3d3_available/pcmac_available.php", "2"))
            Assert.True(Notice("newGameNotification").activeSelf);
    }

    [Fact]
    public void SupportMessageShowsWhatTheServerAnswered()
    {
        using (Player player = Start())
        {
            foreach (string a in new[] { "call:selectChooseLevel", "wait:1", "call:GotIt", "wait:1", "call:showMessagePopup",
                "type:emailInputField=pilot@mail.example", "type:messageInputField=Hello", "call:submitMessageButton", "wait:1" })
                player.Do(a);
            Text response = Player.Find("dynamicResponse").GetComponent<Text>();
            Assert.StartsWith("Message received by our server!", response.text);
            Assert.Equal("Hello", player.Server.Tickets.Single()["message"]);

            // This submission types only the email. The failure text shows and the server still
            // holds the single ticket.
            foreach (string a in new[] { "call:showMessagePopup", "type:emailInputField=pilot@mail.example", "call:submitMessageButton", "wait:1" })
                player.Do(a);
            Assert.StartsWith("For some reason this didn't work", response.text);
            Assert.Single(player.Server.Tickets);
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }

    /// <summary>What a finished session leaves (the airport's quit-and-submit loads SubmitScore), then the name submitted.</summary>
    static void SubmitAfterGame(Player player, GameMode mode, int landings, int takeoffs, string name)
    {
        // Sets the static session results, loads SubmitScore directly and gives it two frames to
        // start. After the name is typed and submitted, the one-second wait covers the server
        // round trip, which ends in HighScores.
        GameManager.airport = Airport.Boston;
        GameManager.gameMode = mode;
        Stats.sessionLandings = landings;
        Stats.sessionTakeoffs = takeoffs;
        SceneManager.LoadScene("SubmitScore");
        player.Frames(2);
        player.Do("type:inputField=" + name);
        player.Do("call:SubmitScore.submit");
        player.Wait(1);
    }

    /// <summary>
    /// Reads the Text of a numbered row object, such as name101 or score201.
    /// </summary>
    static string Row(string field, int n) => Player.Find(field + n).GetComponent<Text>().text;

    [Fact]
    public void SubmittedScoresComeBackOnTheirBoardsBestFirst()
    {
        using (Player player = Start())
        {
            SubmitAfterGame(player, GameMode.buildingTraffic, 12, 9, "Ann");
            Assert.Equal("HighScores", Engine.ActiveSceneName);
            SubmitAfterGame(player, GameMode.buildingTraffic, 20, 10, "Bob Smith");
            // Boards start at rows 1, 101 and 201. Each must list both submissions best first,
            // scoring landings plus takeoffs (20 + 10 = 30 above 12 + 9 = 21), with the space
            // dropped from the name and the third row empty.
            foreach (int first in new[] { 1, 101, 201 })
            {
                Assert.Equal(new[] { "BobSmith", "30", "Ann", "21" }, new[] { Row("name", first), Row("score", first), Row("name", first + 1), Row("score", first + 1) });
                Assert.Equal("", Row("name", first + 2));
            }
            Assert.Equal("SAN FRANCISCO:  BUILDING TRAFFIC", Player.Find("title").GetComponent<Text>().text);

            // A continuous-play session of 5 + 2 shows as 7 planes; the time-trial boards stay
            // empty.
            SubmitAfterGame(player, GameMode.continuousPlay, 5, 2, "Cy");
            Assert.Equal(new[] { "Cy", "7 planes", "" }, new[] { Row("name", 201), Row("score", 201), Row("name", 202) });
            GameManager.gameMode = GameMode.timeTrial;
            SceneManager.LoadScene("HighScores");
            player.Wait(1);
            Assert.Equal("", Row("name", 1) + Row("name", 101) + Row("name", 201));

            player.Do("call:mobile_highScores.setMobilePositions");
            Assert.Equal(new Vector2(-220, 47), Player.Find("Canvas/MainMenu").GetComponent<RectTransform>().anchoredPosition);
            Assert.Contains("player_scores.Count: 0", player.Log);
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }

    [Fact]
    public void FreeVersionScreenShowsTheDownloadedProductImage()
    {
        using (var player = new Player())
        {
            player.Start("FreeVersion");
            player.Wait(1);
            // The test expects the productImage sprite's texture to be one pixel wide.
            Sprite sprite = Player.Find("productImage").GetComponent<Image>().sprite;
            Assert.Equal(1, sprite.texture.width);
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }
}
