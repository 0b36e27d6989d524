/*
 * Keeps per-session statistics in static fields and lifetime per-airport totals in PlayerPrefs.
 * Start seeds the movement, crash and time keys on first launch. The add methods increment the key
 * for GameManager.airport, and the get methods sum all eight airports, formatting time totals in
 * seconds as an optional day count plus hh:mm:ss. delay buffers fractional delays and writes them
 * only once the buffer reaches 1. Awake publishes the instance and keeps it across scene loads.
 */
using System;
using UnityEngine;

public class Stats : MonoBehaviour {

    /// <summary>
    /// Points to whichever instance woke most recently. The session fields are static, so every
    /// instance shares them anyway.
    /// </summary>
    public static Stats stats { get; private set; }

    public static float sessionScore;
    /// <summary>
    /// Starts at 0.5, but the airport's Start calls reset(), which sets it to 0, so every session
    /// begins at 0.
    /// </summary>
    public static float sessionSanity = 0.5f;
    public static float sessionLandings;
    public static float sessionTakeoffs;
    public static float sessionMishaps;
    /// <summary>
    /// Seconds; getSessionTime turns it into display text.
    /// </summary>
    public static float sessionTimeElapsed;
    /// <summary>
    /// Delay not yet written to PlayerPrefs. delay flushes it once it reaches 1, and reset leaves
    /// it untouched.
    /// </summary>
    public static float delaysIncurred;

    public static int numPlanesWaiting;

    void Awake() {

        stats = this;

        // Keeps this object alive when a new scene loads.
        DontDestroyOnLoad(transform.gameObject);
    }

    // Use this for initialization
    void Start() {

        // A missing key reads as 0, so this block runs only while the flag has never been set;
        // afterwards it is 1. It zeroes movements, crashes and time for the eight airports but not
        // the delay keys, which delay reads with the same default of 0.
        if (PlayerPrefs.GetFloat("make_career_playerprefs") == 0) {

            PlayerPrefs.SetFloat("make_career_playerprefs", 1);

            PlayerPrefs.SetFloat("jamaica_movements", 0);
            PlayerPrefs.SetFloat("newyork_movements", 0);
            PlayerPrefs.SetFloat("ontario_movements", 0);
            PlayerPrefs.SetFloat("rockymt_movements", 0);
            PlayerPrefs.SetFloat("vancouver_movements", 0);
            PlayerPrefs.SetFloat("castlegar_movements", 0);
            PlayerPrefs.SetFloat("losangeles_movements", 0);
            PlayerPrefs.SetFloat("boston_movements", 0);

            PlayerPrefs.SetFloat("jamaica_crashes", 0);
            PlayerPrefs.SetFloat("newyork_crashes", 0);
            PlayerPrefs.SetFloat("ontario_crashes", 0);
            PlayerPrefs.SetFloat("rockymt_crashes", 0);
            PlayerPrefs.SetFloat("vancouver_crashes", 0);
            PlayerPrefs.SetFloat("castlegar_crashes", 0);
            PlayerPrefs.SetFloat("losangeles_crashes", 0);
            PlayerPrefs.SetFloat("boston_crashes", 0);

            PlayerPrefs.SetFloat("jamaica_time", 0);
            PlayerPrefs.SetFloat("newyork_time", 0);
            PlayerPrefs.SetFloat("ontario_time", 0);
            PlayerPrefs.SetFloat("rockymt_time", 0);
            PlayerPrefs.SetFloat("vancouver_time", 0);
            PlayerPrefs.SetFloat("castlegar_time", 0);
            PlayerPrefs.SetFloat("losangeles_time", 0);
            PlayerPrefs.SetFloat("boston_time", 0);
        }
    }

    /// <summary>
    /// Adds to the buffer and writes to the current airport's total only once the buffer reaches 1.
    /// Example: delay(0.4) three times leaves 0.4, then 0.8, then 1.2; the third call adds 1.2 to
    /// the stored value and clears the buffer.
    /// </summary>
    public static void delay(float value) {

        delaysIncurred += value;

        if (delaysIncurred >= 1) {

            float accumulatedDelay = 0;

            // Keys follow this switch in every per-airport method: LaGuardia uses newyork,
            // TorontoIsland uses ontario, KingstonJamaica uses jamaica and RockyMountain uses
            // rockymt, while the other airports use their own names.
            switch (GameManager.airport) {

                case Airport.Boston:

                    accumulatedDelay = PlayerPrefs.GetFloat("boston_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("boston_delay", accumulatedDelay);

                    break;

                case Airport.Castlegar:

                    accumulatedDelay = PlayerPrefs.GetFloat("castlegar_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("castlegar_delay", accumulatedDelay);

                    break;

                case Airport.KingstonJamaica:

                    accumulatedDelay = PlayerPrefs.GetFloat("jamaica_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("jamaica_delay", accumulatedDelay);

                    break;

                case Airport.LaGuardia:

                    accumulatedDelay = PlayerPrefs.GetFloat("newyork_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("newyork_delay", accumulatedDelay);

                    break;

                case Airport.LosAngeles:

                    accumulatedDelay = PlayerPrefs.GetFloat("losangeles_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("losangeles_delay", accumulatedDelay);

                    break;

                case Airport.RockyMountain:

                    accumulatedDelay = PlayerPrefs.GetFloat("rockymt_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("rockymt_delay", accumulatedDelay);

                    break;

                case Airport.TorontoIsland:

                    accumulatedDelay = PlayerPrefs.GetFloat("ontario_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("ontario_delay", accumulatedDelay);

                    break;

                case Airport.Vancouver:

                    accumulatedDelay = PlayerPrefs.GetFloat("vancouver_delay");
                    accumulatedDelay += delaysIncurred;
                    PlayerPrefs.SetFloat("vancouver_delay", accumulatedDelay);

                    break;

            }

            // The buffer is cleared even when the airport matches no case, and in that case the
            // buffered amount is not saved anywhere.
            delaysIncurred = 0;

        }

    }

    /// <summary>
    /// Adds 1 to the current airport's stored movement count. An airport with no case here records
    /// nothing, and the count is stored as a float.
    /// </summary>
    public static void addToCumulativeMovements() {

        float cumulativeMovements = 0;
        float newCumulativeMovements = 0;

        switch (GameManager.airport) {

            case Airport.Boston:

                cumulativeMovements = PlayerPrefs.GetFloat("boston_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("boston_movements", newCumulativeMovements);

                break;

            case Airport.Castlegar:

                cumulativeMovements = PlayerPrefs.GetFloat("castlegar_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("castlegar_movements", newCumulativeMovements);

                break;

            case Airport.KingstonJamaica:

                cumulativeMovements = PlayerPrefs.GetFloat("jamaica_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("jamaica_movements", newCumulativeMovements);

                break;

            case Airport.LaGuardia:

                cumulativeMovements = PlayerPrefs.GetFloat("newyork_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("newyork_movements", newCumulativeMovements);

                break;

            case Airport.LosAngeles:

                cumulativeMovements = PlayerPrefs.GetFloat("losangeles_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("losangeles_movements", newCumulativeMovements);

                break;

            case Airport.RockyMountain:

                cumulativeMovements = PlayerPrefs.GetFloat("rockymt_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("rockymt_movements", newCumulativeMovements);

                break;

            case Airport.TorontoIsland:

                cumulativeMovements = PlayerPrefs.GetFloat("ontario_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("ontario_movements", newCumulativeMovements);

                break;

            case Airport.Vancouver:

                cumulativeMovements = PlayerPrefs.GetFloat("vancouver_movements");
                newCumulativeMovements = cumulativeMovements + 1;
                PlayerPrefs.SetFloat("vancouver_movements", newCumulativeMovements);

                break;

        }

    }

    /// <summary>
    /// Adds 1 to the current airport's stored crash count, with the same key mapping and the same
    /// no-case behaviour as the movement count.
    /// </summary>
    public static void addToCumulativeCrashes() {

        float cumulativeCrashes = 0;
        float newCumulativeCrashes = 0;

        switch (GameManager.airport) {

            case Airport.Boston:

                cumulativeCrashes = PlayerPrefs.GetFloat("boston_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("boston_crashes", newCumulativeCrashes);

                break;

            case Airport.Castlegar:

                cumulativeCrashes = PlayerPrefs.GetFloat("castlegar_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("castlegar_crashes", newCumulativeCrashes);

                break;

            case Airport.KingstonJamaica:

                cumulativeCrashes = PlayerPrefs.GetFloat("jamaica_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("jamaica_crashes", newCumulativeCrashes);

                break;

            case Airport.LaGuardia:

                cumulativeCrashes = PlayerPrefs.GetFloat("newyork_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("newyork_crashes", newCumulativeCrashes);

                break;

            case Airport.LosAngeles:

                cumulativeCrashes = PlayerPrefs.GetFloat("losangeles_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("losangeles_crashes", newCumulativeCrashes);

                break;

            case Airport.RockyMountain:

                cumulativeCrashes = PlayerPrefs.GetFloat("rockymt_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("rockymt_crashes", newCumulativeCrashes);

                break;

            case Airport.TorontoIsland:

                cumulativeCrashes = PlayerPrefs.GetFloat("ontario_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("ontario_crashes", newCumulativeCrashes);

                break;

            case Airport.Vancouver:

                cumulativeCrashes = PlayerPrefs.GetFloat("vancouver_crashes");
                newCumulativeCrashes = cumulativeCrashes + 1;
                PlayerPrefs.SetFloat("vancouver_crashes", newCumulativeCrashes);

                break;

        }

    }

    /// <summary>
    /// Adds 60 to the current airport's time total on each call. getCumulativeTime reads these
    /// totals as seconds, so each call counts as one minute.
    /// </summary>
    public static void addToCumulativeTime() {

        float cumulativeTime = 0;
        float newCumulativeTime = 0;

        switch (GameManager.airport) {

            case Airport.Boston:

                cumulativeTime = PlayerPrefs.GetFloat("boston_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("boston_time", newCumulativeTime);

                break;

            case Airport.Castlegar:

                cumulativeTime = PlayerPrefs.GetFloat("castlegar_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("castlegar_time", newCumulativeTime);

                break;

            case Airport.KingstonJamaica:

                cumulativeTime = PlayerPrefs.GetFloat("jamaica_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("jamaica_time", newCumulativeTime);

                break;

            case Airport.LaGuardia:

                cumulativeTime = PlayerPrefs.GetFloat("newyork_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("newyork_time", newCumulativeTime);

                break;

            case Airport.LosAngeles:

                cumulativeTime = PlayerPrefs.GetFloat("losangeles_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("losangeles_time", newCumulativeTime);

                break;

            case Airport.RockyMountain:

                cumulativeTime = PlayerPrefs.GetFloat("rockymt_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("rockymt_time", newCumulativeTime);

                break;

            case Airport.TorontoIsland:

                cumulativeTime = PlayerPrefs.GetFloat("ontario_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("ontario_time", newCumulativeTime);

                break;

            case Airport.Vancouver:

                cumulativeTime = PlayerPrefs.GetFloat("vancouver_time");
                newCumulativeTime = cumulativeTime + 60;
                PlayerPrefs.SetFloat("vancouver_time", newCumulativeTime);

                break;

        }

    }

    /// <summary>
    /// Sums the movement counts of all eight airports; a key that was never written adds 0.
    /// </summary>
    public static float getCumulativeMovements() {

        float cumulativeMovements = 0;

        cumulativeMovements = PlayerPrefs.GetFloat("jamaica_movements") +
                              PlayerPrefs.GetFloat("newyork_movements") +
                              PlayerPrefs.GetFloat("ontario_movements") +
                              PlayerPrefs.GetFloat("rockymt_movements") +
                              PlayerPrefs.GetFloat("vancouver_movements") +
                              PlayerPrefs.GetFloat("castlegar_movements") +
                              PlayerPrefs.GetFloat("losangeles_movements") +
                              PlayerPrefs.GetFloat("boston_movements");

        return cumulativeMovements;
    }

    /// <summary>
    /// Sums the crash counts of all eight airports in the same way as getCumulativeMovements.
    /// </summary>
    public static float getCumulativeCrashes() {

        float cumulativeCrashes = 0;

        cumulativeCrashes = PlayerPrefs.GetFloat("jamaica_crashes") +
                            PlayerPrefs.GetFloat("newyork_crashes") +
                            PlayerPrefs.GetFloat("ontario_crashes") +
                            PlayerPrefs.GetFloat("rockymt_crashes") +
                            PlayerPrefs.GetFloat("vancouver_crashes") +
                            PlayerPrefs.GetFloat("castlegar_crashes") +
                            PlayerPrefs.GetFloat("losangeles_crashes") +
                            PlayerPrefs.GetFloat("boston_crashes");

        return cumulativeCrashes;
    }


    /// <summary>
    /// Formats the summed seconds of all eight airports as hh:mm:ss, adding a day count in front
    /// once the total reaches a day.
    /// </summary>
    public static String getCumulativeTime() {

        float cumulativeTime = 0;
        String displayTime = String.Empty;

        cumulativeTime = PlayerPrefs.GetFloat("jamaica_time") +
                         PlayerPrefs.GetFloat("newyork_time") +
                         PlayerPrefs.GetFloat("ontario_time") +
                         PlayerPrefs.GetFloat("rockymt_time") +
                         PlayerPrefs.GetFloat("vancouver_time") +
                         PlayerPrefs.GetFloat("castlegar_time") +
                         PlayerPrefs.GetFloat("losangeles_time") +
                         PlayerPrefs.GetFloat("boston_time");

        // The remainder within the current day, so Hours stays below 24 and D2 always gives two
        // digits; whole days come from Math.Floor of the total divided by 86400.
        TimeSpan t = TimeSpan.FromSeconds(cumulativeTime % (60 * 60 * 24));

        // Example: 3661 s gives 0 days and "01:01:01"; 90061 s gives 1 day and "1D, 01:01:01";
        // 180000 s gives 2 days, a remainder of 7200 and "2D 02:00:00". Only exactly one day gets
        // a comma after the D.
        if (Math.Floor(cumulativeTime / (60 * 60 * 24)) == 0) {

            displayTime = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }
        else if (Math.Floor(cumulativeTime / (60 * 60 * 24)) == 1) {

            displayTime = Math.Floor(cumulativeTime / (60 * 60 * 24)) + "D, " +string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }
        else {

            displayTime = Math.Floor(cumulativeTime / (60 * 60 * 24)) + "D " + string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }

        return displayTime;
    }

    /// <summary>
    /// Uses the same arithmetic as getCumulativeTime but on the session's seconds. Here both day
    /// branches write "D " without a comma, so one day and several days give the same layout.
    /// </summary>
    public static String getSessionTime() {

        String displayTime = String.Empty;

        TimeSpan t = TimeSpan.FromSeconds(sessionTimeElapsed % (60 * 60 * 24));

        if (Math.Floor(sessionTimeElapsed / (60 * 60 * 24)) == 0) {

            displayTime = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }
        else if (Math.Floor(sessionTimeElapsed / (60 * 60 * 24)) == 1) {

            displayTime = Math.Floor(sessionTimeElapsed / (60 * 60 * 24)) + "D " + string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }
        else {

            displayTime = Math.Floor(sessionTimeElapsed / (60 * 60 * 24)) + "D " + string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);

        }

        return displayTime;
    }

    /// <summary>
    /// Clears the session counters, including sanity; delaysIncurred and numPlanesWaiting keep
    /// their values.
    /// </summary>
    public static void reset() {

        sessionScore = 0;
        sessionLandings = 0;
        sessionTakeoffs = 0;
        sessionMishaps = 0;
        sessionTimeElapsed = 0;
        sessionSanity = 0;
    }
}
