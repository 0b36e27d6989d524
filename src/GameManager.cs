/*
 * Holds game-wide settings and session state in static fields, starts the background music, and
 * stores per-airport best scores and award unlocks in PlayerPrefs. Start runs on each GameManager,
 * but only the first one becomes the persistent Instance that owns the music AudioSource used by
 * startIntroMusic and stopIntroMusic, so those static methods need that first Start to have run.
 * saveScore and the two achievement methods read session counters from Stats and branch on the
 * static airport and gameMode, so callers must set those first. The achievement methods show
 * messages through the static activeAirport, which must be assigned. They guard each message with
 * a PlayerPrefs integer flag set to 1, so each message appears at most once per saved profile.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour so that Start runs and an AudioSource can be attached to its object. Most
/// members are static, so every instance and every other script shares one copy of this state.
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// The two traffic patterns the game can use; the current one is kept in the static
    /// trafficPattern field below.
    /// </summary>
    public enum TrafficPattern
    {
        PatternA,
        PatternB
    }

    /// <summary>
    /// These identity strings are static and are only assigned in Start, so they read as null until
    /// the first GameManager has started.
    /// </summary>
    public static string gameName;
    public static string gameVersion;
    public static string gamePlatform;
    /// <summary>
    /// Start resets these build flags to fixed values, so anything written to them before a
    /// GameManager starts is overwritten.
    /// </summary>
    public static bool testMode;
    public static bool forMobile;
    public static bool fullMobileVersion;
    /// <summary>
    /// Set by the first GameManager whose Start finds it null. It marks which object owns the
    /// persistent music source. Because it is private, other scripts reach the shared state through
    /// the public static fields instead.
    /// </summary>
    static GameManager Instance;

    public static TrafficPattern trafficPattern;
    /// <summary>
    /// Selects which airport's score keys and award keys saveScore and checkForAndSaveAchievements
    /// use. An airport value with no matching case writes no record.
    /// </summary>
    public static Airport airport;
    public static string chooseRunwayButtonA;
    public static string chooseRunwayButtonB;
    /// <summary>
    /// Every achievement message in this class goes through this reference, and
    /// checkForAndSaveMovementAchievements also writes its silenceAllNotifications flag. It must be
    /// assigned before those methods run, or they throw a NullReferenceException when they reach
    /// it.
    /// </summary>
    public static AirportScript activeAirport;
    /// <summary>
    /// Created in Start on the first instance only. Because that object is kept across scene loads,
    /// this source and its clip keep playing when scenes change.
    /// </summary>
    public static AudioSource musicAudioSource;
    public static float screenResAdjustment; //1 for normal HD screens, > 1 for higher rez

    [System.NonSerialized]
    public static float busyness;

    public static AicraftLabelSetting aircraftLabelSetting;

    public static SwipeDirection swipeDirection;

    public static float towerHeight;

    public static Weather weather;
    public static bool madTweetsOn;
    /// <summary>
    /// Loaded in Start from saved settings, or set to 1 if none exist. startIntroMusic copies it to
    /// the music source only when it begins playback, so changing this field alone does not change
    /// the volume of a clip that is already playing.
    /// </summary>
    public static float musicVol;
    public static float soundsVol;
    public static float voicesVol;
    public static bool newVersionAvailable;
    public static bool hideDirectDownloadUpdates;
    public static bool enableMASiap;
    public static bool togglingFullScreenButton;
    public static bool fullScreenOn;

    //challenge days
    public static bool challenge1Active;
    public static bool challenge2Active;
    public static bool challenge3Active;
    public static bool challenge4Active;
    public static bool challenge5Active;
    public static bool challenge6Active;
    public static bool challenge7Active;
    public static bool challenge8Active;
    public static bool challenge9Active;
    public static bool challenge10Active;


    public static int emergencyRate;
    public static bool newEmergencyTweet;
    public static string newEmergencyTweet_string = string.Empty;
    public static bool emergencyInEffect;

    /// <summary>
    /// Starts as timeTrial. saveScore and both achievement methods branch on this value, and the
    /// movement method turns notification silencing on for every mode other than timeTrial.
    /// </summary>
    public static GameMode gameMode = GameMode.timeTrial;

    // Use this for initialization
    void Start()
    {
        // Every GameManager assigns these in Start, including ones that do not become Instance, so
        // the last GameManager to start decides their values.
        gameName = "AM3D2 (In-Game)";
        gameVersion = "1.306";
        gamePlatform = "PC";
        testMode = false;
        forMobile = false;
        hideDirectDownloadUpdates = false;
        fullMobileVersion = true;
        enableMASiap = false;
        // Scales against a reference width of 1440 pixels. The f suffix makes this a float
        // division; an integer division would truncate 1920/1440 to 1. A 2880-pixel screen gives
        // 2.0 and a 1920-pixel screen gives about 1.33. A 1280-pixel screen gives about 0.89,
        // which the check below raises to 1, so the factor never goes below 1.
        screenResAdjustment = Screen.width / 1440f;
        if (screenResAdjustment < 1)
        {
            screenResAdjustment = 1f;
        }

        // GetInt returns 0 for a missing key, so on a first run this test fails and the music
        // volume defaults to full (1). Reading musicVolume directly would also return 0 when the
        // key is missing, which would start the music muted.
        if (PlayerPrefs.GetInt("settingsHaveBeenSaved") == 1)
        {
            musicVol = PlayerPrefs.GetFloat("musicVolume");
        }
        else
            musicVol = 1;

        //music
        if (Instance == null)
        {
            // Only the first GameManager reaches this block. Keeping its object across scene loads
            // lets a single AudioSource play without interruption. Later GameManagers skip this
            // block, so no second source and no second copy of the music is created.
            DontDestroyOnLoad(gameObject);
            // Set inside the null check and after DontDestroyOnLoad. A GameManager in a reloaded
            // scene then finds Instance non-null and leaves the existing music alone.
            Instance = this;
            musicAudioSource = gameObject.AddComponent<AudioSource>();
            // The clip is loaded by name from a Resources folder. The cast gives null if no asset
            // has that name, and it throws InvalidCastException if the asset is not an AudioClip.
            musicAudioSource.clip = (AudioClip)Resources.Load("251_full_shine-and-radiate_0141");
            // musicVol was assigned above, and this order matters because startIntroMusic applies
            // that value when it starts playback.
            startIntroMusic();
        }

        checkForNotifications();

        // Unity ignores targetFrameRate on desktop platforms while vSyncCount is nonzero. Vertical
        // sync is therefore turned off first so that the 60 frames-per-second cap on the next line
        // takes effect.
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 60;
    }

    public static void checkForNotifications()
    {
    }

    //music & sounds
    public static void startIntroMusic()
    {
        // The isPlaying check means a call while the music is already running does not restart the
        // clip from its beginning. The method throws if it is called before the first
        // GameManager's Start has created musicAudioSource.
        if (!musicAudioSource.isPlaying)
        {
            musicAudioSource.Play();
            // The volume is refreshed only on this path, when playback actually starts.
            musicAudioSource.volume = musicVol;
        }
    }

    public static void stopIntroMusic()
    {
        // Stop resets the playback position, so a later startIntroMusic plays the clip again from
        // its beginning. Like startIntroMusic, this needs musicAudioSource to exist.
        musicAudioSource.Stop();
    }

    public void saveSettings()
    {
    }

    public void applySettings()
    {
    }

    /// <summary>
    /// Stores the session result as a best-score record for the current airport and mode. There is
    /// one PlayerPrefs key per pair, built from an airport prefix and a mode suffix (_bt, _m100,
    /// _cp, _tt, _tt20). A record is only replaced by a larger value. A missing key reads as 0, so
    /// the first positive result sets the record.
    /// </summary>
    public static void saveScore()
    {
        // Takeoffs and landings count equally: 40 landings and 25 takeoffs give a score of 65.
        var score = Stats.sessionLandings + Stats.sessionTakeoffs;

        // An airport with no case here writes no record, but the PlayerPrefs.Save call at the end
        // still runs.
        switch (airport)
        {
            case Airport.Boston:

                // Modes other than these five write nothing for this airport. Each airport block
                // below follows the same five-case pattern with its own key prefix.
                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        // The comparison is strict, so matching the saved best leaves it
                        // unchanged. A score of 0 never writes anything, because a missing key
                        // already reads as 0.
                        if (PlayerPrefs.GetFloat("boston_bt") < score)
                        {
                            PlayerPrefs.SetFloat("boston_bt", score);
                        }
                        break;

                    // move100 is a race to 100 movements, so the record stores 100000 minus the
                    // elapsed time. This turns a faster finish into a larger number that the same
                    // greater-than test can keep. Finishing at an elapsed time of 600 gives 99400,
                    // which replaces a stored 99100 but not a stored 99500. Sessions under 100
                    // movements never write this key.
                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("boston_m100"))
                        {
                            PlayerPrefs.SetFloat("boston_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    // Continuous play keeps the highest combined movement count, using the same
                    // strict greater-than test as buildingTraffic.
                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("boston_cp") < score)
                        {
                            PlayerPrefs.SetFloat("boston_cp", score);
                        }
                        break;

                    // timeTrial and timeTrial20 keep separate records under _tt and _tt20, so a
                    // result in one mode never replaces the best in the other.
                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("boston_tt") < score)
                        {
                            PlayerPrefs.SetFloat("boston_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("boston_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("boston_tt20", score);
                        }
                        break;


                }

                break;

            // Same five records as the Boston block, stored under the losangeles_ prefix.
            case Airport.LosAngeles:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("losangeles_bt") < score)
                        {
                            PlayerPrefs.SetFloat("losangeles_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("losangeles_m100"))
                        {
                            PlayerPrefs.SetFloat("losangeles_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("losangeles_cp") <
                            score)
                        {
                            PlayerPrefs.SetFloat("losangeles_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("losangeles_tt") <
                            score)
                        {
                            PlayerPrefs.SetFloat("losangeles_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("losangeles_tt20") <
                            score)
                        {
                            PlayerPrefs.SetFloat("losangeles_tt20", score);
                        }
                        break;

                }

                break;

            // Castlegar records use the castlegar_ prefix for all five modes.
            case Airport.Castlegar:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("castlegar_bt") < score)
                        {
                            PlayerPrefs.SetFloat("castlegar_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("castlegar_m100"))
                        {
                            PlayerPrefs.SetFloat("castlegar_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("castlegar_cp") < score)
                        {
                            PlayerPrefs.SetFloat("castlegar_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("castlegar_tt") < score)
                        {
                            PlayerPrefs.SetFloat("castlegar_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("castlegar_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("castlegar_tt20", score);
                        }
                        break;
                }

                break;

            case Airport.KingstonJamaica:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        // KingstonJamaica records use the jamaica_ prefix here. This matches the
                        // jamaica_movements total and the jamaica-suffixed award flags read in the
                        // achievement code.
                        if (PlayerPrefs.GetFloat("jamaica_bt") < score)
                        {
                            PlayerPrefs.SetFloat("jamaica_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        // This airport's move100 record is kept under kingston_m100, not under the
                        // jamaica_ prefix its other modes use. Any code that reads this record
                        // must ask for that exact key.
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("kingston_m100"))
                        {
                            PlayerPrefs.SetFloat("kingston_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("jamaica_cp") < score)
                        {
                            PlayerPrefs.SetFloat("jamaica_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("jamaica_tt") < score)
                        {
                            PlayerPrefs.SetFloat("jamaica_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("jamaica_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("jamaica_tt20", score);
                        }
                        break;
                }

                break;

            // LaGuardia records use the newyork_ prefix, the same suffix its award flags use.
            case Airport.LaGuardia:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("newyork_bt") < score)
                        {
                            PlayerPrefs.SetFloat("newyork_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("newyork_m100"))
                        {
                            PlayerPrefs.SetFloat("newyork_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("newyork_cp") < score)
                        {
                            PlayerPrefs.SetFloat("newyork_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("newyork_tt") < score)
                        {
                            PlayerPrefs.SetFloat("newyork_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("newyork_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("newyork_tt20", score);
                        }
                        break;
                }

                break;

            // RockyMountain records use the rockymt_ prefix.
            case Airport.RockyMountain:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("rockymt_bt") < score)
                        {
                            PlayerPrefs.SetFloat("rockymt_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("rockymt_m100"))
                        {
                            PlayerPrefs.SetFloat("rockymt_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("rockymt_cp") < score)
                        {
                            PlayerPrefs.SetFloat("rockymt_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("rockymt_tt") < score)
                        {
                            PlayerPrefs.SetFloat("rockymt_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("rockymt_tt20") <
                            score)
                        {
                            PlayerPrefs.SetFloat("rockymt_tt20", score);
                        }
                        break;
                }

                break;

            // TorontoIsland records use the ontario_ prefix, matching the ontario_movements total
            // and the ontario-suffixed award flags.
            case Airport.TorontoIsland:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("ontario_bt") < score)
                        {
                            PlayerPrefs.SetFloat("ontario_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("ontario_m100"))
                        {
                            PlayerPrefs.SetFloat("ontario_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("ontario_cp") < score)
                        {
                            PlayerPrefs.SetFloat("ontario_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("ontario_tt") < score)
                        {
                            PlayerPrefs.SetFloat("ontario_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("ontario_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("ontario_tt20", score);
                        }
                        break;
                }

                break;

            // Vancouver records use the vancouver_ prefix.
            case Airport.Vancouver:

                switch (gameMode)
                {
                    case GameMode.buildingTraffic:
                        if (PlayerPrefs.GetFloat("vancouver_bt") < score)
                        {
                            PlayerPrefs.SetFloat("vancouver_bt", score);
                        }
                        break;

                    case GameMode.move100:
                        if (score >= 100 && (100000 - Stats.sessionTimeElapsed) >
                            PlayerPrefs.GetFloat("vancouver_m100"))
                        {
                            PlayerPrefs.SetFloat("vancouver_m100",
                                100000 - Stats.sessionTimeElapsed);
                        }
                        break;

                    case GameMode.continuousPlay:
                        if (PlayerPrefs.GetFloat("vancouver_cp") < score)
                        {
                            PlayerPrefs.SetFloat("vancouver_cp", score);
                        }
                        break;

                    case GameMode.timeTrial:
                        if (PlayerPrefs.GetFloat("vancouver_tt") < score)
                        {
                            PlayerPrefs.SetFloat("vancouver_tt", score);
                        }
                        break;

                    case GameMode.timeTrial20:
                        if (PlayerPrefs.GetFloat("vancouver_tt20") < score)
                        {
                            PlayerPrefs.SetFloat("vancouver_tt20", score);
                        }
                        break;
                }


                break;
        }

        // A single Save after the switch writes whichever record changed to disk. Without it, the
        // new best would be persisted only when Unity saves PlayerPrefs on a normal quit.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Grants the lifetime movement-count achievements. It first adds one to the totalCrashes
    /// counter in PlayerPrefs. It then finds the highest tier reached by
    /// Stats.getCumulativeMovements() and sets that tier and every lower one through
    /// SteamAchievements. Only the highest tier's message is shown, guarded by that tier's own
    /// crash-prefixed flag. A player who goes from 90 to 250 movements between calls therefore sees
    /// the 200 message, and the 100 message is never shown.
    /// </summary>
    public static void checkForAndSaveMovementAchievements(
        AirportScript airportScript)
    {
        // In any mode other than timeTrial, this turns the airport's notification silencing on.
        // This method only ever sets the flag to true.
        if (gameMode != GameMode.timeTrial)
        {
            activeAirport.silenceAllNotifications = true;
        }

        // GetInt returns 0 for a missing key, so the first call stores 1. The counter rises by one
        // on every call, whatever the movement count is.
        var totalCrashes = PlayerPrefs.GetInt("totalCrashes");
        totalCrashes++;
        PlayerPrefs.SetInt("totalCrashes", totalCrashes);

        // Tiers are tested from the top down, so the else-if chain stops at the highest threshold
        // met. With 1200 movements, the 2000 test fails and the 1000 branch runs.
        if (Stats.getCumulativeMovements() >= 2000)
        {
            // All lower tiers are set as well, so a player who passes several thresholds at once
            // still receives every one of them through SteamAchievements.
            SteamAchievements.setAchievement("crash100");
            SteamAchievements.setAchievement("crash50");
            SteamAchievements.setAchievement("crash25");
            SteamAchievements.setAchievement("crash10");
            SteamAchievements.setAchievement("crash1");

            // The flag is written after the message, so the message appears at most once across
            // sessions. Each branch writes only its own tier's flag.
            if (PlayerPrefs.GetInt("crash100") != 1)
            {
                activeAirport.displayAchievementNotification(
                    "You've moved over 2000 planes in AM3D Volume 2!",
                    true);
                PlayerPrefs.SetInt("crash100", 1);
            }
        }
        else if (Stats.getCumulativeMovements() >= 1000)
        {
            SteamAchievements.setAchievement("crash50");
            SteamAchievements.setAchievement("crash25");
            SteamAchievements.setAchievement("crash10");
            SteamAchievements.setAchievement("crash1");

            // In this branch only crash50 is recorded. crash25 and the lower flags keep whatever
            // values they already had.
            if (PlayerPrefs.GetInt("crash50") != 1)
            {
                activeAirport.displayAchievementNotification(
                    "You've moved over 1000 planes in AM3D Volume 2!",
                    true);
                PlayerPrefs.SetInt("crash50", 1);
            }
        }
        else if (Stats.getCumulativeMovements() >= 500)
        {
            SteamAchievements.setAchievement("crash25");
            SteamAchievements.setAchievement("crash10");
            SteamAchievements.setAchievement("crash1");

            if (PlayerPrefs.GetInt("crash25") != 1)
            {
                activeAirport.displayAchievementNotification(
                    "You've moved over 500 planes in AM3D Volume 2!",
                    true);
                PlayerPrefs.SetInt("crash25", 1);
            }
        }
        else if (Stats.getCumulativeMovements() >= 200)
        {
            SteamAchievements.setAchievement("crash10");
            SteamAchievements.setAchievement("crash1");

            if (PlayerPrefs.GetInt("crash10") != 1)
            {
                activeAirport.displayAchievementNotification(
                    "You've moved over 200 planes in AM3D Volume 2!",
                    true);
                PlayerPrefs.SetInt("crash10", 1);
            }
        }
        else if (Stats.getCumulativeMovements() >= 100)
        {
            // This is the lowest tier. Under 100 cumulative movements no branch runs, so only the
            // counter and possibly the silencing flag change.
            SteamAchievements.setAchievement("crash1");

            if (PlayerPrefs.GetInt("crash1") != 1)
            {
                activeAirport.displayAchievementNotification(
                    "You've moved over 100 planes in AM3D Volume 2!",
                    true);
                PlayerPrefs.SetInt("crash1", 1);
            }
        }
    }

    /// <summary>
    /// Checks every award that depends on saved per-airport totals or on the current session. The
    /// two cross-airport awards read the saved _movements totals of all eight airports. The rest
    /// depend on this session's movements, the current gameMode and the current airport, and they
    /// run only when no challenge is active. Each award is written to PlayerPrefs and sent to
    /// SteamAchievements, and its message is guarded by a PlayerPrefs flag with the same name as
    /// the achievement.
    /// </summary>
    public static void checkForAndSaveAchievements(
        AirportScript airportScript, MovementType movementType)
    {
        // Every airport's saved movement total must be strictly above 20. GetFloat returns 0 for
        // an airport never played, so one untouched airport keeps this award locked. A total of 21
        // at each of the eight airports qualifies; a total of exactly 20 at any one airport does
        // not.
        if (PlayerPrefs.GetFloat("jamaica_movements") > 20 &&
            PlayerPrefs.GetFloat("newyork_movements") > 20 &&
            PlayerPrefs.GetFloat(
                "ontario_movements") >
            20 &&
            PlayerPrefs.GetFloat(
                "rockymt_movements") >
            20 &&
            PlayerPrefs.GetFloat("vancouver_movements") > 20 &&
            PlayerPrefs.GetFloat("castlegar_movements") > 20 &&
            PlayerPrefs.GetFloat("losangeles_movements") > 20 &&
            PlayerPrefs.GetFloat("boston_movements") > 20)
        {
            // SteamAchievements is called on every qualifying check, not only the first. The
            // PlayerPrefs flag below limits the message to a single showing.
            SteamAchievements.setAchievement("takeoff");

            if (PlayerPrefs.GetInt("takeoff") != 1)
            {
                // Here the flag is set before the message is shown, so the award is already marked
                // even if displaying the notification fails.
                PlayerPrefs.SetInt("takeoff", 1);
                activeAirport.displayAchievementNotification(
                    "Congrats! You just unlocked the SAFE CONTROLLER award!", true);
            }
        }

        // Same structure with a threshold above 100 per airport. A player who passes this test
        // also passes the test above, so both awards can be granted in the same call.
        if (PlayerPrefs.GetFloat("jamaica_movements") > 100 &&
            PlayerPrefs.GetFloat("newyork_movements") > 100 &&
            PlayerPrefs.GetFloat(
                "ontario_movements") >
            100 &&
            PlayerPrefs.GetFloat(
                "rockymt_movements") >
            100 &&
            PlayerPrefs.GetFloat("vancouver_movements") > 100 &&
            PlayerPrefs.GetFloat("castlegar_movements") > 100 &&
            PlayerPrefs.GetFloat("losangeles_movements") > 100 &&
            PlayerPrefs.GetFloat("boston_movements") > 100)
        {
            SteamAchievements.setAchievement("landing");

            if (PlayerPrefs.GetInt("landing") != 1)
            {
                PlayerPrefs.SetInt("landing", 1);
                activeAirport.displayAchievementNotification(
                    "Congrats! You just unlocked the POWER CONTROLLER award!", true);
            }
        }


        // The session counters are read once here and used by every mode threshold below. Takeoffs
        // and landings count equally, as in saveScore.
        var sessionTakeoffs = Stats.sessionTakeoffs;
        var sessionLandings = Stats.sessionLandings;
        var combinedMovements = sessionTakeoffs + sessionLandings;

        // While any of the ten challenge flags is true, none of the per-mode or AIRPORT MADNESS
        // awards are checked, and the PlayerPrefs.Save at the end is skipped too. The two
        // cross-airport checks above have already run by this point and may have changed
        // PlayerPrefs in memory.
        if (!challenge1Active && !challenge2Active && !challenge3Active &&
            !challenge4Active && !challenge5Active && !challenge6Active &&
            !challenge7Active && !challenge8Active && !challenge9Active &&
            !challenge10Active)

        {
            // Each mode has its own session threshold: 200 for buildingTraffic, 300 for
            // continuousPlay, 100 for move100, 30 for timeTrial and 50 for timeTrial20. Meeting
            // the threshold at the current airport sets that airport's flag. The flag key is the
            // mode prefix plus the airport suffix, for example BTboston or TTboston20.
            switch (gameMode)
            {
                case GameMode.buildingTraffic:
                    // This is tested on every call, so the award is granted on the first call once
                    // the session reaches 200, whenever that happens. The flag stops the message
                    // from repeating on later calls.
                    if (combinedMovements >= 200)
                    {
                        switch (airport)
                        {
                            case Airport.Boston:
                                // The key written here is one of the five conditions for AMboston
                                // below, so its spelling must match the check there exactly.
                                if (PlayerPrefs.GetInt("BTboston") != 1)
                                {
                                    PlayerPrefs.SetInt("BTboston", 1);
                                    SteamAchievements.setAchievement(
                                        "BTboston");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LosAngeles:
                                if (PlayerPrefs.GetInt("BTlosangeles") != 1)
                                {
                                    PlayerPrefs.SetInt("BTlosangeles", 1);
                                    SteamAchievements.setAchievement(
                                        "BTlosangeles");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Castlegar:
                                if (PlayerPrefs.GetInt("BTcastlegar") != 1)
                                {
                                    PlayerPrefs.SetInt("BTcastlegar", 1);
                                    SteamAchievements.setAchievement(
                                        "BTcastlegar");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.KingstonJamaica:
                                // KingstonJamaica award keys end in jamaica, matching the AIRPORT
                                // MADNESS check for this airport below.
                                if (PlayerPrefs.GetInt("BTjamaica") != 1)

                                {
                                    PlayerPrefs.SetInt("BTjamaica", 1);
                                    SteamAchievements.setAchievement(
                                        "BTjamaica");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LaGuardia:
                                if (PlayerPrefs.GetInt("BTnewyork") != 1)
                                {
                                    PlayerPrefs.SetInt("BTnewyork", 1);
                                    SteamAchievements.setAchievement(
                                        "BTnewyork");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.RockyMountain:
                                if (PlayerPrefs.GetInt("BTrockymt") != 1)
                                {
                                    PlayerPrefs.SetInt("BTrockymt", 1);
                                    SteamAchievements.setAchievement(
                                        "BTrockymt");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.TorontoIsland:
                                if (PlayerPrefs.GetInt("BTontario") != 1)
                                {
                                    PlayerPrefs.SetInt("BTontario", 1);
                                    SteamAchievements.setAchievement(
                                        "BTontario");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Vancouver:
                                if (PlayerPrefs.GetInt("BTvancouver") != 1)
                                {
                                    PlayerPrefs.SetInt("BTvancouver", 1);
                                    SteamAchievements.setAchievement(
                                        "BTvancouver");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You just unlocked the BUILDING TRAFFIC award for this airport!",
                                        true);
                                }

                                break;
                        }
                    }

                    break;

                case GameMode.continuousPlay:
                    // The test is >=, so a session with 180 landings and 120 takeoffs reaches
                    // exactly 300 and qualifies.
                    if (combinedMovements >= 300)
                    {
                        switch (airport)
                        {
                            case Airport.Boston:
                                if (PlayerPrefs.GetInt("CPboston") != 1)
                                {
                                    PlayerPrefs.SetInt("CPboston", 1);
                                    SteamAchievements.setAchievement(
                                        "CPboston");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LosAngeles:
                                if (PlayerPrefs.GetInt("CPlosangeles") != 1)
                                {
                                    PlayerPrefs.SetInt("CPlosangeles", 1);
                                    SteamAchievements.setAchievement(
                                        "CPlosangeles");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Castlegar:
                                if (PlayerPrefs.GetInt("CPcastlegar") != 1)
                                {
                                    PlayerPrefs.SetInt("CPcastlegar", 1);
                                    SteamAchievements.setAchievement(
                                        "CPcastlegar");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.KingstonJamaica:
                                if (PlayerPrefs.GetInt("CPjamaica") != 1)
                                {
                                    PlayerPrefs.SetInt("CPjamaica", 1);
                                    SteamAchievements.setAchievement(
                                        "CPjamaica");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LaGuardia:
                                if (PlayerPrefs.GetInt("CPnewyork") != 1)
                                {
                                    PlayerPrefs.SetInt("CPnewyork", 1);
                                    SteamAchievements.setAchievement(
                                        "CPnewyork");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.RockyMountain:
                                if (PlayerPrefs.GetInt("CProckymt") != 1)
                                {
                                    PlayerPrefs.SetInt("CProckymt", 1);
                                    SteamAchievements.setAchievement(
                                        "CProckymt");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.TorontoIsland:
                                if (PlayerPrefs.GetInt("CPontario") != 1)
                                {
                                    PlayerPrefs.SetInt("CPontario", 1);
                                    SteamAchievements.setAchievement(
                                        "CPontario");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Vancouver:
                                if (PlayerPrefs.GetInt("CPvancouver") != 1)
                                {
                                    PlayerPrefs.SetInt("CPvancouver", 1);
                                    SteamAchievements.setAchievement(
                                        "CPvancouver");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the CONTINUOUS PLAY award for this airport!",
                                        true);
                                }

                                break;
                        }
                    }

                    break;

                case GameMode.move100:
                    // This award only needs the session to reach 100 movements, however long that
                    // took. The time-based record for this mode is kept separately by saveScore.
                    if (combinedMovements >= 100)
                    {
                        switch (airport)
                        {
                            case Airport.Boston:
                                if (PlayerPrefs.GetInt("move100boston") != 1)
                                {
                                    PlayerPrefs.SetInt("move100boston", 1);
                                    SteamAchievements.setAchievement(
                                        "move100boston");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LosAngeles:
                                if (PlayerPrefs.GetInt("move100losangeles") !=
                                    1)
                                {
                                    PlayerPrefs.SetInt("move100losangeles", 1);
                                    SteamAchievements.setAchievement(
                                        "move100losangeles");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Castlegar:
                                if (PlayerPrefs.GetInt("move100castlegar") != 1)
                                {
                                    PlayerPrefs.SetInt("move100castlegar", 1);
                                    SteamAchievements.setAchievement(
                                        "move100castlegar");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.KingstonJamaica:
                                if (PlayerPrefs.GetInt("move100jamaica") != 1)
                                {
                                    PlayerPrefs.SetInt("move100jamaica", 1);
                                    SteamAchievements.setAchievement(
                                        "move100jamaica");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LaGuardia:
                                if (PlayerPrefs.GetInt("move100newyork") != 1)
                                {
                                    PlayerPrefs.SetInt("move100newyork", 1);
                                    SteamAchievements.setAchievement(
                                        "move100newyork");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.RockyMountain:
                                if (PlayerPrefs.GetInt("move100rockymt") != 1)
                                {
                                    PlayerPrefs.SetInt("move100rockymt", 1);
                                    SteamAchievements.setAchievement(
                                        "move100rockymt");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.TorontoIsland:
                                if (PlayerPrefs.GetInt("move100ontario") != 1)
                                {
                                    PlayerPrefs.SetInt("move100ontario", 1);
                                    SteamAchievements.setAchievement(
                                        "move100ontario");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Vancouver:
                                if (PlayerPrefs.GetInt("move100vancouver") != 1)
                                {
                                    PlayerPrefs.SetInt(
                                        "move100vancouver", 1);
                                    SteamAchievements.setAchievement(
                                        "move100vancouver");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the MOVE 100 award for this airport!",
                                        true);
                                }

                                break;
                        }
                    }

                    break;

                case GameMode.timeTrial:
                    // The threshold of 30 matches the 30-plane wording of the message. timeTrial20
                    // below asks for 50, as its own message states.
                    if (combinedMovements >= 30)
                    {
                        switch (airport)
                        {
                            case Airport.Boston:
                                if (PlayerPrefs.GetInt("TTboston") != 1)
                                {
                                    PlayerPrefs.SetInt("TTboston", 1);
                                    SteamAchievements.setAchievement(
                                        "TTboston");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LosAngeles:
                                if (PlayerPrefs.GetInt("TTlosangeles") != 1)
                                {
                                    PlayerPrefs.SetInt("TTlosangeles", 1);
                                    SteamAchievements.setAchievement(
                                        "TTlosangeles");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Castlegar:
                                if (PlayerPrefs.GetInt("TTcastlegar") != 1)
                                {
                                    PlayerPrefs.SetInt("TTcastlegar", 1);
                                    SteamAchievements.setAchievement(
                                        "TTcastlegar");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.KingstonJamaica:
                                if (PlayerPrefs.GetInt("TTjamaica") != 1)
                                {
                                    PlayerPrefs.SetInt("TTjamaica", 1);
                                    SteamAchievements.setAchievement(
                                        "TTjamaica");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LaGuardia:
                                if (PlayerPrefs.GetInt("TTnewyork") != 1)
                                {
                                    PlayerPrefs.SetInt("TTnewyork", 1);
                                    SteamAchievements.setAchievement(
                                        "TTnewyork");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.RockyMountain:
                                if (PlayerPrefs.GetInt("TTrockymt") != 1)
                                {
                                    PlayerPrefs.SetInt("TTrockymt", 1);
                                    SteamAchievements.setAchievement(
                                        "TTrockymt");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.TorontoIsland:
                                if (PlayerPrefs.GetInt("TTontario") != 1)
                                {
                                    PlayerPrefs.SetInt("TTontario", 1);
                                    SteamAchievements.setAchievement(
                                        "TTontario");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Vancouver:
                                if (PlayerPrefs.GetInt("TTvancouver") != 1)
                                {
                                    PlayerPrefs.SetInt("TTvancouver", 1);
                                    SteamAchievements.setAchievement(
                                        "TTvancouver");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 30-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                        }
                    }

                    break;

                case GameMode.timeTrial20:
                    // Requires 50 combined movements, as the 50-plane message states. Flags for
                    // this mode end in 20, for example TTboston20.
                    if (combinedMovements >= 50)
                    {
                        switch (airport)
                        {
                            case Airport.Boston:
                                if (PlayerPrefs.GetInt("TTboston20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTboston20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTboston20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LosAngeles:
                                if (PlayerPrefs.GetInt("TTlosangeles20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTlosangeles20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTlosangeles20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Castlegar:
                                if (PlayerPrefs.GetInt("TTcastlegar20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTcastlegar20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTcastlegar20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.KingstonJamaica:
                                if (PlayerPrefs.GetInt("TTjamaica20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTjamaica20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTjamaica20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.LaGuardia:
                                if (PlayerPrefs.GetInt("TTnewyork20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTnewyork20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTnewyork20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.RockyMountain:
                                if (PlayerPrefs.GetInt("TTrockymt20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTrockymt20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTrockymt20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.TorontoIsland:
                                if (PlayerPrefs.GetInt("TTontario20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTontario20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTontario20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }

                                break;
                            case Airport.Vancouver:
                                if (PlayerPrefs.GetInt("TTvancouver20") != 1)
                                {
                                    PlayerPrefs.SetInt("TTvancouver20", 1);
                                    SteamAchievements.setAchievement(
                                        "TTvancouver20");
                                    activeAirport.displayAchievementNotification(
                                        "Congrats! You've unlocked the 50-plane TIME TRIAL award for this airport!",
                                        true);
                                }
                                break;
                        }
                    }

                    break;
            }

            // Runs after the mode switch, so a session that unlocks an airport's fifth mode award
            // also unlocks AIRPORT MADNESS in the same call. Only the current airport is checked.
            // It needs all five of that airport's mode flags equal to 1 and its own flag not yet
            // set.
            switch (airport)
            {
                case Airport.Boston:
                    // For example, if TTboston, TTboston20, BTboston and CPboston are already 1
                    // from earlier sessions, a session that reaches 100 movements in move100 sets
                    // move100boston above, and this test passes immediately.
                    if (PlayerPrefs.GetInt("AMboston") != 1 &&
                        PlayerPrefs.GetInt("TTboston") == 1 &&
                        PlayerPrefs.GetInt("TTboston20") == 1 &&
                        PlayerPrefs.GetInt("BTboston") == 1 &&
                        PlayerPrefs.GetInt("CPboston") == 1 &&
                        PlayerPrefs.GetInt("move100boston") == 1)

                    {
                        PlayerPrefs.SetInt("AMboston", 1);
                        SteamAchievements.setAchievement("AMboston");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
                case Airport.LosAngeles:
                    if (PlayerPrefs.GetInt("AMlosangeles") != 1 &&
                        PlayerPrefs.GetInt("TTlosangeles") == 1 &&
                        PlayerPrefs.GetInt("TTlosangeles20") == 1 &&
                        PlayerPrefs.GetInt("BTlosangeles") == 1 &&
                        PlayerPrefs.GetInt("CPlosangeles") == 1 &&
                        PlayerPrefs.GetInt("move100losangeles") == 1)
                    {
                        PlayerPrefs.SetInt("AMlosangeles", 1);
                        SteamAchievements.setAchievement("AMlosangeles");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!",
                            true);
                    }

                    break;
                case Airport.Castlegar:
                    if (PlayerPrefs.GetInt("AMcastlegar") != 1 &&
                        PlayerPrefs.GetInt("TTcastlegar") == 1 &&
                        PlayerPrefs.GetInt("TTcastlegar20") == 1 &&
                        PlayerPrefs.GetInt("BTcastlegar") == 1 &&
                        PlayerPrefs.GetInt("CPcastlegar") == 1 &&
                        PlayerPrefs.GetInt("move100castlegar") == 1)
                    {
                        PlayerPrefs.SetInt("AMcastlegar", 1);
                        SteamAchievements.setAchievement("AMcastlegar");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!",
                            true);
                    }

                    break;
                case Airport.KingstonJamaica:
                    // These jamaica-suffixed flags are the same keys written in the
                    // KingstonJamaica cases above.
                    if (PlayerPrefs.GetInt("AMjamaica") != 1 &&
                        PlayerPrefs.GetInt("TTjamaica") == 1 &&
                        PlayerPrefs.GetInt("TTjamaica20") == 1 &&
                        PlayerPrefs.GetInt("BTjamaica") == 1 &&
                        PlayerPrefs.GetInt("CPjamaica") == 1 &&
                        PlayerPrefs.GetInt("move100jamaica") == 1)
                    {
                        PlayerPrefs.SetInt("AMjamaica", 1);
                        SteamAchievements.setAchievement("AMjamaica");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
                case Airport.LaGuardia:
                    if (PlayerPrefs.GetInt("AMnewyork") != 1 &&
                        PlayerPrefs.GetInt("TTnewyork") == 1 &&
                        PlayerPrefs.GetInt("TTnewyork20") == 1 &&
                        PlayerPrefs.GetInt("BTnewyork") == 1 &&
                        PlayerPrefs.GetInt("CPnewyork") == 1 &&
                        PlayerPrefs.GetInt("move100newyork") == 1)
                    {
                        PlayerPrefs.SetInt("AMnewyork", 1);
                        SteamAchievements.setAchievement("AMnewyork");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
                case Airport.RockyMountain:
                    if (PlayerPrefs.GetInt("AMrockymt") != 1 &&
                        PlayerPrefs.GetInt("TTrockymt") == 1 &&
                        PlayerPrefs.GetInt("TTrockymt20") == 1 &&
                        PlayerPrefs.GetInt("BTrockymt") == 1 &&
                        PlayerPrefs.GetInt("CProckymt") == 1 &&
                        PlayerPrefs.GetInt("move100rockymt") == 1)
                    {
                        PlayerPrefs.SetInt("AMrockymt", 1);
                        SteamAchievements.setAchievement("AMrockymt");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
                case Airport.TorontoIsland:
                    if (PlayerPrefs.GetInt("AMontario") != 1 &&
                        PlayerPrefs.GetInt("TTontario") == 1 &&
                        PlayerPrefs.GetInt("TTontario20") == 1 &&
                        PlayerPrefs.GetInt("BTontario") == 1 &&
                        PlayerPrefs.GetInt("CPontario") == 1 &&
                        PlayerPrefs.GetInt("move100ontario") == 1)
                    {
                        PlayerPrefs.SetInt("AMontario", 1);
                        SteamAchievements.setAchievement("AMontario");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
                case Airport.Vancouver:
                    if (PlayerPrefs.GetInt("AMvancouver") != 1 &&
                        PlayerPrefs.GetInt("TTvancouver") == 1 &&
                        PlayerPrefs.GetInt("TTvancouver20") == 1 &&
                        PlayerPrefs.GetInt("BTvancouver") == 1 &&
                        PlayerPrefs.GetInt("CPvancouver") == 1 &&
                        PlayerPrefs.GetInt("move100vancouver") == 1)
                    {
                        PlayerPrefs.SetInt("AMvancouver", 1);
                        SteamAchievements.setAchievement("AMvancouver");
                        activeAirport.displayAchievementNotification(
                            "Congrats! You've unlocked the AIRPORT MADNESS award for this airport!", true);
                    }

                    break;
            }

            // With a challenge active this Save is skipped, so any flags set by the two
            // cross-airport checks stay unsaved until a later Save call.
            PlayerPrefs.Save();
        }
    }
}
