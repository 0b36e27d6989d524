/*
 * Drives the London City airport through the Player harness and checks that each control changes
 * the game the way a player would see it. Each test reaches the airport through
 * AirportTests.ToLondonCity on this instance's own temporary PlayerPrefs file, then records
 * Engine.ExceptionCount so that only exceptions raised after arrival count against it. Restart
 * disposes the Player and builds a new one on the same file. Checks that must hold in the live
 * session and again after a restart run in a two-pass loop, so a value that is applied but never
 * saved fails the second pass. Dispose clears the environment variables the tests set and deletes
 * the file.
 */
using System;
using System.Linq;
using DigitalRuby.RainMaker;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The London City airport's own controls from the start: settings (saved, and applied at the next
/// start on the same PlayerPrefs file), weather, cameras, the radar and ASDE displays and the
/// minimaps, pause and the quit popup.
/// </summary>
public class AirportUiTests : IDisposable
{
    /// <summary>
    /// Not readonly, because Restart replaces it with a fresh Player.
    /// </summary>
    Player player = new Player();
    /// <summary>
    /// The file name is unique for each test instance, since xUnit makes a new instance per test.
    /// Restart reuses it, so values saved in one session are what the next start reads, and Dispose
    /// deletes it.
    /// </summary>
    readonly string prefs = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json");
    KingstonJamaica airport;
    /// <summary>
    /// Retaken by every StartLondonCity, Restart included, so NewExceptions after a restart counts
    /// only from the second arrival.
    /// </summary>
    int exceptionsBefore;

    /// <summary>Through the menus to London City, runway 09, continuous play (the tutorial on first play only).</summary>
    void StartLondonCity()
    {
        airport = AirportTests.ToLondonCity(player, prefs, "trafficPatternB");
        exceptionsBefore = Engine.ExceptionCount;
    }

    /// <summary>The game quits and starts again on the same PlayerPrefs file.</summary>
    void Restart()
    {
        // The old player is disposed before the new one starts, so two sessions never run at once.
        player.Dispose();
        player = new Player();
        StartLondonCity();
    }

    void Set(params string[] sliders)
    {
        // Each entry is "name=value", where the name may be a path such as
        // "Settings/Panel/TrafficRate", and each becomes a "set:" action.
        foreach (string slider in sliders) player.Do("set:" + slider);
    }

    int NewExceptions() => Engine.ExceptionCount - exceptionsBefore;
    static T Find<T>(string name) where T : Component => Player.Find(name).GetComponent<T>();
    static Camera Cam(string name) => Find<Camera>(name);

    /// <summary>
    /// Each slider value is tied to the assertion it must produce. Weather 1 gives rain, with
    /// intensity 0.4 and linear fog. Tower height 0.8 gives a tower at y = 160. Control room 0
    /// gives ControlRoom.on, tags 0 give clickOn, swipe 1 gives reverse, and comments 1 turns the
    /// comments off.
    /// </summary>
    [Fact]
    public void SettingsChangeTheGameAreSavedAndApplyAtTheNextStart()
    {
        StartLondonCity();
        player.Do("call:openSettings");
        // Opening the settings freezes time; closing them must bring the scale back to 1.
        Assert.Equal(0f, Time.timeScale);
        Set("Settings/Panel/TrafficRate=8", "weatherSlider=1", "towerHeightSlider=0.8", "controlRoomSlider=0", "aircraftTagsSlider=0",
            "swipeDirectionSlider=1", "commentsSlider=1", "musicVolumeSlider=0.2", "soundsVolumeSlider=0.3", "voicesVolumeSlider=0.4");
        // Both close calls are needed before the time scale returns to 1.
        player.Do("call:Settings.close");
        player.Do("call:closeSettings");
        Assert.Equal(1f, Time.timeScale);
        // Pass 0 checks the session where the sliders moved; pass 1 checks that the same values
        // come back from the saved file.
        for (int start = 0; start < 2; start++)
        {
            if (start == 1) Restart();
            Assert.Equal(8f, GameManager.busyness);
            Assert.Equal(Weather.rain, GameManager.weather);
            Assert.Equal(0.4f, UnityEngine.Object.FindObjectOfType<RainScript>().RainIntensity);
            Assert.Equal(FogMode.Linear, RenderSettings.fogMode);
            Assert.Equal(160f, airport.transform.position.y, 3);
            Assert.Equal(ControlRoom.on, Main.controlRoom);
            Assert.True(airport.towerCab.activeSelf);
            Assert.False(airport.radarOverlayDisplays.activeSelf);
            Assert.Equal(AicraftLabelSetting.clickOn, GameManager.aircraftLabelSetting);
            // With clickOn, only aircraft waiting for taxi may show their label.
            Assert.DoesNotContain(airport.aircraftScriptList, a => a.gameObject.activeSelf && a.aircraftLabel.activeSelf && a.flightPhase != FlightPhase.requestingTaxi);
            Assert.Equal(SwipeDirection.reverse, GameManager.swipeDirection);
            Assert.False(GameManager.madTweetsOn);
            // The first three sources take the music, sounds and voices volumes, and the fourth is
            // expected at 0.3, the same as the sounds setting.
            Assert.Equal(new[] { 0.2f, 0.3f, 0.4f, 0.3f }, airport.GetComponents<AudioSource>().Select(a => a.volume));
            Assert.Equal(0, NewExceptions());
        }
    }

    [Fact]
    public void RainBringsLightningAndTheCamerasTurnZoomSwitchAndGoFullScreen()
    {
        StartLondonCity();
        // The lightning counts as a flash on any frame in which its object is active.
        GameObject lightning = Player.Find("Lightning");
        bool flashed = false;
        // In sun the strikes find no rain; in rain it flashes on.
        for (int f = 0; f < 30 / Player.FrameTime; f++) { player.Frames(1); flashed |= lightning.activeSelf; }
        Assert.False(flashed);
        // Rain set later in the same session brings the next strike.
        player.Do("call:openSettings");
        Set("weatherSlider=1");
        player.Do("call:Settings.close");
        player.Do("call:closeSettings");
        // Up to 40 seconds, stopping at the first flash.
        for (int f = 0; f < 40 / Player.FrameTime && !flashed; f++) { player.Frames(1); flashed |= lightning.activeSelf; }
        Assert.True(flashed);
        flashed = false;
        Restart();
        player.Do("call:openSettings");
        Set("weatherSlider=1");
        player.Do("call:Settings.close");
        player.Do("call:closeSettings");
        Assert.Equal(0.4f, UnityEngine.Object.FindObjectOfType<RainScript>().RainIntensity);
        // Found again because the earlier reference belongs to the scene of the disposed player.
        lightning = Player.Find("Lightning");
        for (int f = 0; f < 30 / Player.FrameTime && !flashed; f++) { player.Frames(1); flashed |= lightning.activeSelf; }
        Assert.True(flashed);

        // Tower: keys turn it 2 degrees a frame, a drag turns it, the wheel and the slider zoom.
        Transform tower = airport.transform;
        // One key frame turns the tower 2 degrees, so yaw goes from 0 to 2.
        player.Do("key:d");
        Assert.Equal(2f, tower.eulerAngles.y, 3);
        // A drag of 100 px right and 40 px down turns the tower 35 degrees left, so yaw becomes 2
        // − 35 + 360 = 327, and pitch settles at 14.
        foreach (string action in new[] { "move:700,500", "press:mouse0", "move:800,540", "release:mouse0" }) player.Do(action);
        Assert.Equal(2f - 35f + 360f, tower.eulerAngles.y, 3);
        Assert.Equal(14f, tower.eulerAngles.x, 3);
        // A drag held in the card drawer's corner turns nothing there, and turns on from where it leaves it.
        foreach (string action in new[] { "move:20,100", "press:mouse0", "move:30,250", "move:130,250", "release:mouse0" }) player.Do(action);
        // Only the 100 px rightward move outside the corner turns the view, taking yaw to 2 − 70 +
        // 360 = 292. The vertical move from 100 to 250 happened inside the corner, so pitch stays
        // 14.
        Assert.Equal(2f - 70f + 360f, tower.eulerAngles.y, 3);
        Assert.Equal(14f, tower.eulerAngles.x, 3);
        // A wheel step of 0.5 sets the field of view to 50, and the camera slider follows it.
        player.Do("scroll:0.5");
        Assert.Equal(50f, Camera.main.fieldOfView, 3);
        Assert.Equal(50f, Find<Slider>("cameraSlider").value, 3);
        player.Do("set:cameraSlider=30");
        Assert.Equal(30f, Camera.main.fieldOfView, 3);
        // MiniMaps turn with the tower's view.
        Assert.Equal(tower.eulerAngles.y - 3f, Find<MiniMap>("MiniMap").miniCam.transform.eulerAngles.y, 2);
        Assert.Equal(tower.eulerAngles.y - 3f, Find<MiniMapASDE>("MiniMapASDE").miniCam.transform.eulerAngles.y, 2);

        // Threshold, sky and pilot cameras, each then Camera.main, the rain following it.
        player.Do("call:toggleCameras=2");
        Assert.Same(Cam("ThresholdCam"), Camera.main);
        // The rain script's camera is expected to be Camera.main after each camera switch.
        Assert.Same(Camera.main, UnityEngine.Object.FindObjectOfType<RainScript>().Camera);
        Assert.Equal(CameraClearFlags.SolidColor, Camera.main.clearFlags);
        player.Do("call:toggleCameras=3");
        Assert.Same(Cam("GodCam"), Camera.main);
        Vector3 skyAt = Camera.main.transform.position;
        // Holding i for 2 seconds moves the sky camera more than 30 units forward along z.
        player.Do("press:i"); player.Wait(2); player.Do("release:i");
        Assert.True(Camera.main.transform.position.z > skyAt.z + 30f);
        // Aircraft 0 is selected as if clicked on the radar; its panel's pilot camera is then the
        // "PilotCam" child of that aircraft.
        player.Do("call:clickScript.radarSetsActivePlane=0");
        player.Do("call:clickScript.openAircraftPanel");
        player.Do("call:AircraftPanel.pilotCam");
        Assert.Same(airport.aircraftList[0].transform.Find("PilotCam").GetComponent<Camera>(), Camera.main);
        player.Do("call:toggleCameras=1");
        Assert.Same(Cam("TowerCam"), Camera.main);

        // Full screen (once the panel has closed): the toolbar leaves the screen and comes back.
        player.Wait(0.2f);
        player.Do("key:h");
        Assert.True(GameManager.fullScreenOn);
        // Full screen moves the toolbar panels to x = −6000, off the screen, and a second h brings
        // them back to 0.
        Assert.Equal(-6000f, Player.Find("UI/Panels").transform.position.x);
        player.Do("key:h");
        Assert.Equal(0f, Player.Find("UI/Panels").transform.position.x);
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void RadarAndAsdePlaceAndColourTheAircraftAndKeepTheirPlaceAndSize()
    {
        StartLondonCity();
        NewRadarDisplay radar = UnityEngine.Object.FindObjectOfType<NewRadarDisplay>();
        NewAsdeDisplay asde = UnityEngine.Object.FindObjectOfType<NewAsdeDisplay>();
        // One second lets both displays place their targets before they are read.
        player.Wait(1);
        for (int i = 0; i < airport.aircraftList.Count; i++)
        {
            Vector3 at = airport.aircraftList[i].transform.position;
            bool active = airport.aircraftList[i].activeSelf;
            // The radar shows what flies, the ASDE what is on the ground, from their airport origins.
            Assert.Equal(active && at.y >= 10f, radar.targetList[i].activeSelf);
            Assert.Equal(active && at.y <= 50f, asde.targetList[i].activeSelf);
            if (!active) continue;
            GameObject shown = at.y >= 10f ? radar.targetList[i] : asde.targetList[i];
            Vector3 origin = at.y >= 10f ? radar.airportPosition : asde.airportPosition;
            float scaler = at.y >= 10f ? radar.scaler : asde.scaler;
            // The target's x must lie within 3 of the offset from the display's origin times its
            // scaler. For example, 1000 units east with a scaler of 0.018 gives 18 ± 3.
            Assert.InRange(shown.transform.localPosition.x, (at.x - origin.x) * scaler - 3f, (at.x - origin.x) * scaler + 3f);
            Assert.Equal(at.y >= 10f ? "radarAircraftWhite" : "radarAircraftRed", shown.GetComponent<Image>().sprite.name);
        }
        // The first active aircraft above y = 10 stands in for an arrival; its radar target turns
        // green once its panel is open.
        int arrival = airport.aircraftList.FindIndex(a => a.activeSelf && a.transform.position.y > 10f);
        player.Do("call:clickScript.radarSetsActivePlane=" + arrival);
        player.Do("call:clickScript.openAircraftPanel");
        player.Do("wait:0.1");
        Assert.Equal("radarAircraftGreen", radar.targetList[arrival].GetComponent<Image>().sprite.name);
        player.Do("call:AircraftPanel.closePanel");

        // Drag the radar and enlarge it by its corner; drag the ASDE and shrink it; then quit.
        foreach (string action in new[] { "move:1250,200", "call:NewRadarDisplay.down_radar", "move:1000,300", "call:NewRadarDisplay.drag_radar", "call:NewRadarDisplay.up_radar",
            "move:825,475", "call:NewRadarDisplay.down_tl", "move:725,575", "call:NewRadarDisplay.drag_tl", "call:NewRadarDisplay.up_tl",
            "move:880,200", "call:NewAsdeDisplay.down_radar", "move:600,250", "call:NewAsdeDisplay.drag_radar", "call:NewAsdeDisplay.up_radar",
            "move:425,425", "call:NewAsdeDisplay.down_tl", "move:475,375", "call:NewAsdeDisplay.drag_tl", "call:NewAsdeDisplay.up_tl", "call:openQuitPopup", "call:quitGame" })
            player.Do(action);
        // quitGame sets Engine.QuitRequested. The drags before it move the radar to the pointer at
        // (1000, 300), grow it by a 100 px corner drag out to the left and down, move the ASDE to
        // (600, 250) and shrink it by a 50 px corner drag in.
        Assert.True(Engine.QuitRequested);
        // The layout must hold in the same session and after the restart.
        for (int start = 0; start < 2; start++)
        {
            if (start == 1)
            {
                Restart();
                radar = UnityEngine.Object.FindObjectOfType<NewRadarDisplay>();
                asde = UnityEngine.Object.FindObjectOfType<NewAsdeDisplay>();
            }
            Assert.Equal(new Vector3(1000f, 300f, 0f), radar.transform.position);
            Assert.Equal(new Vector2(390f, 390f), ((RectTransform)radar.transform).sizeDelta);
            // The scaler grows with the size against a base of 350: 0.018 × 390 / 350 ≈ 0.02006,
            // and for the ASDE 0.10275984 × 330 / 350 ≈ 0.09689.
            Assert.Equal(0.018f * 390f / 350f, radar.scaler, 5);
            Assert.Equal(radar.transform.position, radar.bg.transform.position);
            Assert.Equal(new Vector3(600f, 250f, 0f), asde.transform.position);
            Assert.Equal(new Vector2(330f, 330f), ((RectTransform)asde.transform).sizeDelta);
            Assert.Equal(0.10275984f * 330f / 350f, asde.scaler, 5);
        }
        // A corner drag after the restart resizes from the restored size.
        foreach (string action in new[] { "move:805,495", "call:NewRadarDisplay.down_tl", "move:705,595", "call:NewRadarDisplay.drag_tl",
            "move:405,445", "call:NewAsdeDisplay.down_tl", "move:305,545", "call:NewAsdeDisplay.drag_tl" })
            player.Do(action);
        // A corner drag of 100 px out on each axis adds 40 to both sides: 390 becomes 430 and 330
        // becomes 370.
        Assert.Equal(new Vector2(430f, 430f), ((RectTransform)radar.transform).sizeDelta);
        Assert.Equal(new Vector2(370f, 370f), ((RectTransform)asde.transform).sizeDelta);
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void PauseAndQuitPopupStopTimeQuitGoesToIntroAndSubmitToSubmitScore()
    {
        StartLondonCity();
        player.Do("call:pauseFunction");
        float elapsed = Stats.sessionTimeElapsed;
        player.Wait(2);
        // While paused, elapsed time must not move at all over 2 seconds.
        Assert.Equal(elapsed, Stats.sessionTimeElapsed);
        Assert.True(airport.playButton.activeSelf && !airport.pauseButton.activeSelf);
        player.Do("call:playFunction");
        player.Wait(2);
        // After playing for 2 seconds, more than 1.5 seconds must have been counted.
        Assert.True(Stats.sessionTimeElapsed > elapsed + 1.5f);
        player.Do("call:openPausePopup");
        Assert.True(airport.popupPause.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        player.Do("call:closePausePopup");
        Assert.Equal(1f, Time.timeScale);
        player.Do("call:openQuitPopup");
        Assert.True(airport.popupQuit.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        player.Do("call:closeQuitPopup");
        Assert.False(airport.popupQuit.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        player.Do("call:openQuitPopup");
        // Quitting without submitting switches to Intro at once, with no wait.
        player.Do("call:quitSceneFunction");
        Assert.Equal("Intro", Engine.ActiveSceneName);
        Assert.Equal(0, NewExceptions());

        Restart();
        player.Do("call:openQuitPopup");
        // The switch to SubmitScore is checked only after a second of play.
        player.Do("call:quitSceneAndSubmit");
        player.Wait(1);
        Assert.Equal("SubmitScore", Engine.ActiveSceneName);
        // The fresh session handled no aircraft, so the score reads 0 PLANES.
        Assert.Contains("/Canvas/pointsTextField: 0 PLANES", player.ScreenTexts());
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void AScreenWiderThanTheReferenceScalesTheCornerCounters()
    {
        // Engine.Reset reads UNITY_SCREEN into Screen.width and Screen.height, so it is set before
        // the player starts.
        Environment.SetEnvironmentVariable("UNITY_SCREEN", "2560x1440");
        StartLondonCity();
        // 2560 / 1440 = 1.78: the counters stand 20 * 1.78 pixels in from the top right corner.
        Assert.Equal(2560f - 20f * 16f / 9f, airport.counterCanvas.transform.position.x, 3);
        Assert.Equal(1440f - 20f * 16f / 9f, airport.counterCanvas.transform.position.y, 3);
    }

    public void Dispose()
    {
        player.Dispose();
        // Both variables are cleared so that later tests start with the default file handling and
        // the 1440x900 screen.
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
        Environment.SetEnvironmentVariable("UNITY_SCREEN", null);
        System.IO.File.Delete(prefs);
    }
}
