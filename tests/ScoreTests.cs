/*
 * Checks that saveScore keeps each airport's best landings plus takeoffs per mode. At Boston, 12 +
 * 9 = 21 survives a later 5 + 5 = 10. The 10 is then stored under Kingston's own key, and Boston's
 * 21 is unchanged.
 */
using UnityEngine;
using Xunit;

public class ScoreTests
{
    public ScoreTests()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
    }

    [Fact]
    public void SaveScoreKeepsEachAirportsBestPerMode()
    {
        GameManager.airport = Airport.Boston;
        GameManager.gameMode = GameMode.buildingTraffic;
        Stats.sessionLandings = 12;
        Stats.sessionTakeoffs = 9;
        GameManager.saveScore();
        Assert.Equal(21f, PlayerPrefs.GetFloat("boston_bt"));

        Stats.sessionLandings = 5;
        Stats.sessionTakeoffs = 5;
        GameManager.saveScore();
        Assert.Equal(21f, PlayerPrefs.GetFloat("boston_bt"));

        GameManager.airport = Airport.KingstonJamaica;
        GameManager.saveScore();
        Assert.Equal(10f, PlayerPrefs.GetFloat("jamaica_bt"));
        Assert.Equal(21f, PlayerPrefs.GetFloat("boston_bt"));
    }
}
