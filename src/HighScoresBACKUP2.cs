/*
 * Fills a leaderboard screen with online high scores for the airport and game mode held in
 * GameManager. Start turns that airport and mode pair into a numeric level code and a heading,
 * then launches a chain of three coroutines. Each coroutine requests the score list for a
 * different day window (1, 7 and 30) and writes up to 25 rows into its own set of rank, name and
 * score labels. The coroutines run one after another because each starts the next only after its
 * own request has ended. All three share the level code and the jsonString and itemData fields,
 * and each overwrites the two fields before reading them. Score text depends on the mode: a
 * minutes-and-seconds time for move100, a count with " planes" for continuousPlay and the two time
 * trials, and the raw value for buildingTraffic.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using LitJson;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once when the object first becomes active. Every label
/// reference declared below must be assigned in the Inspector before then, because the fill code
/// writes to each label's text directly without checking it first.
/// </summary>
public class HighScoresBACKUP2 : MonoBehaviour
{
    /// <summary>
    /// Airport half of the heading, set by setTitle. It stays null if GameManager.airport matches
    /// none of the switch cases, and string concatenation then renders that null as nothing,
    /// leaving only the mode text in the heading.
    /// </summary>
    private string airportText;
    /// <summary>
    /// Mode half of the heading, built the same way from GameManager.gameMode. An unmatched mode
    /// leaves it null, which again concatenates as nothing.
    /// </summary>
    private string modeText;
    /// <summary>
    /// Heading label. setTitle writes it once, as the airport text followed directly by the mode
    /// text; for example the LaGuardia case with move100 gives "TORONTO:  MOVE 100".
    /// </summary>
    public Text title;

    /// <summary>
    /// Raw body of the most recent score response that succeeded. Each coroutine overwrites it, so
    /// after the chain ends it holds the 30-day reply, or an earlier reply if a later request
    /// reported an error. It is public, so it can be inspected in the Inspector while the scene
    /// runs.
    /// </summary>
    public string jsonString;
    /// <summary>
    /// Parsed tree of jsonString, indexed as an array of objects with username and score keys. All
    /// three coroutines replace it just before reading it, so no coroutine depends on data parsed
    /// by another.
    /// </summary>
    private JsonData itemData;
    private string webURL;

    /// <summary>
    /// First table, filled by GetScores1 from the days=1 reply. The number in each field name is
    /// the 1-based row, so rankN, nameN and scoreN show array entry N-1; for example name7 gets the
    /// username at index 6.
    /// </summary>
    public Text rank1, name1, score1, rank2, name2, score2, rank3, name3, score3, rank4, name4, score4, rank5, name5, score5;
    public Text rank6, name6, score6, rank7, name7, score7, rank8, name8, score8, rank9, name9, score9, rank10, name10, score10;
    public Text rank11, name11, score11, rank12, name12, score12, rank13, name13, score13, rank14, name14, score14, rank15, name15, score15;
    public Text rank16, name16, score16, rank17, name17, score17, rank18, name18, score18, rank19, name19, score19, rank20, name20, score20;
    public Text rank21, name21, score21, rank22, name22, score22, rank23, name23, score23, rank24, name24, score24, rank25, name25, score25;

    /// <summary>
    /// Second table, filled by GetScores7 from the days=7 reply. The row here is the field's number
    /// minus 100, so rank101 shows row 1 from index 0 and score125 shows row 25 from index 24.
    /// </summary>
    public Text rank101, name101, score101, rank102, name102, score102, rank103, name103, score103, rank104, name104, score104, rank105, name105, score105;
    public Text rank106, name106, score106, rank107, name107, score107, rank108, name108, score108, rank109, name109, score109, rank110, name110, score110;
    public Text rank111, name111, score111, rank112, name112, score112, rank113, name113, score113, rank114, name114, score114, rank115, name115, score115;
    public Text rank116, name116, score116, rank117, name117, score117, rank118, name118, score118, rank119, name119, score119, rank120, name120, score120;
    public Text rank121, name121, score121, rank122, name122, score122, rank123, name123, score123, rank124, name124, score124, rank125, name125, score125;

    /// <summary>
    /// Third table, filled by GetScores30 from the days=30 reply. The row is the field's number
    /// minus 200, so name207 holds the username at index 6 and score225 the score at index 24.
    /// </summary>
    public Text rank201, name201, score201, rank202, name202, score202, rank203, name203, score203, rank204, name204, score204, rank205, name205, score205;
    public Text rank206, name206, score206, rank207, name207, score207, rank208, name208, score208, rank209, name209, score209, rank210, name210, score210;
    public Text rank211, name211, score211, rank212, name212, score212, rank213, name213, score213, rank214, name214, score214, rank215, name215, score215;
    public Text rank216, name216, score216, rank217, name217, score217, rank218, name218, score218, rank219, name219, score219, rank220, name220, score220;
    public Text rank221, name221, score221, rank222, name222, score222, rank223, name223, score223, rank224, name224, score224, rank225, name225, score225;

    /// <summary>
    /// Code sent as the levelmode query value in every request. The initial 301 stays in force when
    /// setLevelMode finds no matching airport and mode pair, so an unmatched pair requests the same
    /// list as KingstonJamaica with buildingTraffic.
    /// </summary>
    private int levelMode = 301;

    /// <summary>
    /// Runs once before the first frame. All three steps read the static GameManager.airport and
    /// GameManager.gameMode, so those must already hold the player's choice when this scene starts;
    /// nothing in this class sets them.
    /// </summary>
    void Start()
    {
        // Must come before the coroutine is started. StartCoroutine runs GetScores1 at once up to
        // its first yield, so that request's URL is built immediately from whatever levelMode
        // holds at that moment; starting the fetch first would send the default 301 regardless of
        // the chosen airport and mode.
        setLevelMode();
        // Only writes the heading and reads nothing that the fetches use, so its position relative
        // to the fetch does not affect which scores are shown.
        setTitle();
        // Starts only the 1-day fetch. The 7-day and 30-day fetches are started at the end of the
        // coroutine before them, so the three requests never run at the same time and never write
        // the shared fields concurrently.
        StartCoroutine(GetScores1());
    }

    /// <summary>
    /// Builds the heading from two independent switches, one on airport and one on mode, and writes
    /// the title label once at the end. A value with no matching case leaves that half at its
    /// previous content, which on the first call is null.
    /// </summary>
    private void setTitle()
    {
        // Each case stores the display text followed by a colon and two spaces. That trailing
        // spacing is the only separator between the two halves, because the mode text is appended
        // straight after it.
        switch (GameManager.airport)
        {
            case Airport.KingstonJamaica:
                airportText = "LONDON CITY:  ";
                break;
            case Airport.LaGuardia:
                airportText = "TORONTO:  ";
                break;
            case Airport.RockyMountain:
                airportText = "MIAMI:  ";
                break;
            case Airport.TorontoIsland:
                airportText = "O'HARE:  ";
                break;
            case Airport.Vancouver:
                airportText = "LUKLA:  ";
                break;
            case Airport.Castlegar:
                airportText = "JOHN F KENNEDY:  ";
                break;
            case Airport.LosAngeles:
                airportText = "HONG KONG:  ";
                break;
            case Airport.Boston:
                airportText = "SAN FRANCISCO:  ";
                break;
        }

        // buildingTraffic, continuousPlay, move100, timeTrial and timeTrial20 each get fixed
        // upper-case text. The two time-trial cases differ only in the minute figure shown.
        switch (GameManager.gameMode)
        {
            case GameMode.buildingTraffic:
                modeText = "BUILDING TRAFFIC";
                break;
            case GameMode.continuousPlay:
                modeText = "CONTINUOUS PLAY";
                break;
            case GameMode.move100:
                modeText = "MOVE 100";
                break;
            case GameMode.timeTrial:
                modeText = "15 MIN TIME TRIAL";
                break;
            case GameMode.timeTrial20:
                modeText = "20 MIN TIME TRIAL";
                break;
        }

        // Plain concatenation with no separator of its own. For the Boston case with timeTrial20
        // this yields "SAN FRANCISCO:  20 MIN TIME TRIAL".
        title.text = airportText + modeText;
    }

    /// <summary>
    /// Maps the airport and mode pair to the integer that all three requests send as levelmode. The
    /// outer switch picks the airport, and an if-chain inside each case picks the mode, so each of
    /// the eight airports listed yields five distinct codes. Changing any code here changes which
    /// list every request asks for.
    /// </summary>
    private void setLevelMode()
    {
        // There is no default case, so an airport outside these eight leaves levelMode at its
        // prior value, which is 301 the first time.
        switch (GameManager.airport)
        {
            // For this airport and every other airport except Castlegar, buildingTraffic,
            // timeTrial, continuousPlay and move100 take four consecutive codes in that order
            // (here 301 to 304). timeTrial20 codes form a separate run from 335 to 342 across the
            // airports in switch order.
            case Airport.KingstonJamaica:
                // The chain tests the mode against each value in turn and stops at the first
                // match. A mode matching none of the five leaves levelMode unchanged rather than
                // failing.
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 301;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 302;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 335;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 303;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 304;
                }
                break;
            // Codes 305 to 308 in the usual mode order, with 336 for timeTrial20.
            case Airport.LaGuardia:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 305;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 306;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 336;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 307;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 308;
                }
                break;
            // Codes 309 to 312 in the usual mode order, with 337 for timeTrial20.
            case Airport.RockyMountain:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 309;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 310;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 337;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 311;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 312;
                }
                break;
            // Codes 313 to 316 in the usual mode order, with 338 for timeTrial20.
            case Airport.TorontoIsland:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 313;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 314;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 338;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 315;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 316;
                }

                break;
            // Codes 317 to 320 in the usual mode order, with 339 for timeTrial20.
            case Airport.Vancouver:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 317;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 318;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 339;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 319;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 320;
                }
                break;
            // Castlegar differs from the pattern of the other airports. buildingTraffic and
            // continuousPlay use 321 and 323, while timeTrial and move100 use 333 and 334, and
            // timeTrial20 uses 340. No case in this method produces 322 or 324. The if-chain also
            // tests continuousPlay before timeTrial here, which does not affect the result because
            // each mode value matches only one branch.
            case Airport.Castlegar:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 321;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 323;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 333;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 340;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 334;
                }
                break;
            // Codes 325 to 328 in the usual mode order, with 341 for timeTrial20.
            case Airport.LosAngeles:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 325;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 326;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 341;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 327;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 328;
                }
                break;
            // Last airport case: codes 329 to 332, with 342 for timeTrial20, the highest code this
            // method produces.
            case Airport.Boston:
                if (GameManager.gameMode == GameMode.buildingTraffic)
                {
                    levelMode = 329;
                }
                else if (GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 330;
                }
                else if (GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 342;
                }
                else if (GameManager.gameMode == GameMode.continuousPlay)
                {
                    levelMode = 331;
                }
                else if (GameManager.gameMode == GameMode.move100)
                {
                    levelMode = 332;
                }
                break;
        }
    }

    /// <summary>
    /// Formats a count of seconds as minutes and seconds separated by a colon, padding seconds
    /// below ten with a leading zero. Minutes are neither padded nor capped at 59. For example, 125
    /// gives seconds floor(125 % 60) = 5 and minutes floor(125 / 60) = 2, so the result is "2:05";
    /// 3725 gives "62:05".
    /// </summary>
    string convertTimeForDisplay(float temp)
    {
        // The float remainder keeps any fraction, and Floor then drops it, so 125.9 shows 5
        // seconds rather than 6 and still formats as "2:05".
        float seconds = Mathf.Floor(temp % 60);
        // Floor of the full division counts only complete minutes; the leftover part is what the
        // remainder above already covers.
        float minutes = Mathf.Floor(temp / 60);
        string m = minutes.ToString();
        string s = seconds.ToString();
        // Zero-pads single-digit seconds, so 62 seconds reads "1:02" rather than "1:2". Values of
        // ten or more keep the plain digits assigned just above.
        if (seconds < 10)
        {
            s = "0" + seconds.ToString();
        }
        if (seconds == 60)
        {
            minutes += 1;
            m = minutes.ToString();
            s = "00";
        }
        string tempString = m + ":" + s;
        return tempString;
    }

    /// <summary>
    /// First of the three chained fetches. It requests the days=1 list for the current levelMode,
    /// fills rows 1 to 25 of the first table from the reply, and then starts the 7-day fetch
    /// whether or not its own request failed.
    /// </summary>
    IEnumerator GetScores1()
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Accept"] = "*/*";
        headers["Accept-Encoding"] = "gzip, deflate";
        headers["User-Agent"] = "runscope/0.1";
        // Null post data makes WWW send a GET. The query carries the level code and a window of
        // one day; for example, levelMode 306 gives levelmode=306&days=1.
        WWW hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode.ToString()+"&days=1", null, headers);
        // Suspends the coroutine until the download finishes, so everything below runs on a later
        // frame with the completed response.
        yield return hs_get;

        // When the request reports an error, parsing is skipped and every label of the first table
        // keeps the text it had in the scene. Execution then reaches the StartCoroutine call after
        // the if/else, so a failed 1-day request does not stop the longer windows from loading.
        if (hs_get.error != null)
        {

        }
        else
        {
            // Stores the body in the shared field, replacing whatever any earlier request left
            // there.
            jsonString = hs_get.text;

            // LitJson parses the body into a JsonData tree. The code below indexes that tree by
            // position and then by key, so the body is expected to be a JSON array whose elements
            // are objects with username and score.
            itemData = JsonMapper.ToObject(jsonString);

            // Each row has its own guard on Count, so a reply with k entries fills rows 1 to k and
            // leaves rows k+1 to 25 untouched, and any entries after the 25th are never read. For
            // example, with 3 entries rows 1 to 3 are written while rank4 onward keep their scene
            // text.
            if (itemData.Count >= 1)
            {
                // The rank text is the row position, not a field from the reply, so the displayed
                // order is exactly the array order the server returns; nothing here sorts the
                // entries.
                rank1.text = "1";
                // ToString on a JsonData node holding a string gives its text; on a number it
                // gives the digits.
                name1.text = itemData[0]["username"].ToString();
                // Default score text. It is kept as-is for buildingTraffic, replaced for move100
                // and extended for the other three modes by the checks below.
                score1.text = itemData[0]["score"].ToString();
                // For move100 the stored score is not shown directly but turned into a
                // minutes-and-seconds string.
                if (GameManager.gameMode == GameMode.move100)
                {
                    // Explicit JsonData-to-int conversion, then widened to float for the
                    // arithmetic, so the score must be stored in the reply as a JSON integer for
                    // this branch to work.
                    float temp = (int)itemData[0]["score"];
                    // Subtracts the stored score from 100000, so a higher stored score shows a
                    // lower time. For example, 99875 becomes 125, which convertTimeForDisplay
                    // shows as "2:05", and 99000 becomes 1000, shown as "16:40".
                    float reversedTime = (temp * -1) + 100000;
                    score1.text = convertTimeForDisplay(reversedTime);
                }
                // continuousPlay and both time-trial modes append a unit to the raw score, so 42
                // becomes "42 planes". This test and the move100 test compare the same field
                // against different values, so at most one of them changes a given row.
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score1.text += " planes";
                }
            }

            // Row 2 takes the same steps as row 1, reading index 1. Every later block follows the
            // same rule: guard on Count at least the row number, and read the index one below it.
            if (itemData.Count >= 2)
            {
                rank2.text = "2";
                name2.text = itemData[1]["username"].ToString();
                score2.text = itemData[1]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[1]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score2.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score2.text += " planes";
                }
            }

            // Row 3 reads index 2. A reply of exactly 2 entries stops before this block, so from
            // here down the labels keep their scene text.
            if (itemData.Count >= 3)
            {
                rank3.text = "3";
                name3.text = itemData[2]["username"].ToString();
                score3.text = itemData[2]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[2]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score3.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score3.text += " planes";
                }
            }

            // Row 4 from index 3; the move100 and planes handling is the same as in the rows
            // above, so a change to the score format has to be made in every block of all three
            // tables.
            if (itemData.Count >= 4)
            {
                rank4.text = "4";
                name4.text = itemData[3]["username"].ToString();
                score4.text = itemData[3]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[3]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score4.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score4.text += " planes";
                }
            }

            // Row 5 from index 4. With a reply of exactly five entries this is the last block that
            // writes anything, since every later guard needs a larger Count.
            if (itemData.Count >= 5)
            {
                rank5.text = "5";
                name5.text = itemData[4]["username"].ToString();
                score5.text = itemData[4]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[4]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score5.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score5.text += " planes";
                }
            }

            // Row 6 from index 5. For move100 a stored 99940 becomes 60, which formats as "1:00".
            if (itemData.Count >= 6)
            {
                rank6.text = "6";
                name6.text = itemData[5]["username"].ToString();
                score6.text = itemData[5]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[5]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score6.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score6.text += " planes";
                }
            }

            // Row 7 from index 6. The name label is set before the score checks, so a name is
            // shown even when the mode is buildingTraffic and the score stays raw.
            if (itemData.Count >= 7)
            {
                rank7.text = "7";
                name7.text = itemData[6]["username"].ToString();
                score7.text = itemData[6]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[6]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score7.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score7.text += " planes";
                }
            }

            // Row 8 from index 7. Each block re-reads GameManager.gameMode, so every row is
            // formatted from the mode's value at the moment it is written.
            if (itemData.Count >= 8)
            {
                rank8.text = "8";
                name8.text = itemData[7]["username"].ToString();
                score8.text = itemData[7]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[7]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score8.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score8.text += " planes";
                }
            }

            // Row 9 from index 8. Keeping the guard value and the index exactly one apart matters,
            // because an index equal to Count would reach past the end of the array.
            if (itemData.Count >= 9)
            {
                rank9.text = "9";
                name9.text = itemData[8]["username"].ToString();
                score9.text = itemData[8]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[8]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score9.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score9.text += " planes";
                }
            }

            // Row 10 from index 9. The rank text is the two-character "10", set as a literal like
            // every other rank.
            if (itemData.Count >= 10)
            {
                rank10.text = "10";
                name10.text = itemData[9]["username"].ToString();
                score10.text = itemData[9]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[9]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score10.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score10.text += " planes";
                }
            }

            // Row 11 from index 10; same guard, index and formatting rule as the rows above.
            if (itemData.Count >= 11)
            {
                rank11.text = "11";
                name11.text = itemData[10]["username"].ToString();
                score11.text = itemData[10]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[10]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score11.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score11.text += " planes";
                }
            }

            // Row 12 from index 11. For a timeTrial reply whose score here is 7, the label reads
            // "7 planes".
            if (itemData.Count >= 12)
            {
                rank12.text = "12";
                name12.text = itemData[11]["username"].ToString();
                score12.text = itemData[11]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[11]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score12.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score12.text += " planes";
                }
            }

            // Row 13 from index 12. For move100 a stored 99401 becomes 599, shown as "9:59".
            if (itemData.Count >= 13)
            {
                rank13.text = "13";
                name13.text = itemData[12]["username"].ToString();
                score13.text = itemData[12]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[12]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score13.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score13.text += " planes";
                }
            }

            // Row 14 from index 13; the three labels of this row are written in rank, name, score
            // order as in every row.
            if (itemData.Count >= 14)
            {
                rank14.text = "14";
                name14.text = itemData[13]["username"].ToString();
                score14.text = itemData[13]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[13]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score14.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score14.text += " planes";
                }
            }

            // Row 15 from index 14. A reply with fewer than 15 entries leaves this and all lower
            // rows unchanged.
            if (itemData.Count >= 15)
            {
                rank15.text = "15";
                name15.text = itemData[14]["username"].ToString();
                score15.text = itemData[14]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[14]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score15.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score15.text += " planes";
                }
            }

            // Row 16 from index 15; same steps as the rows above.
            if (itemData.Count >= 16)
            {
                rank16.text = "16";
                name16.text = itemData[15]["username"].ToString();
                score16.text = itemData[15]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[15]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score16.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score16.text += " planes";
                }
            }

            // Row 17 from index 16. Minutes are not capped, so a move100 value of 100000 minus
            // 4000 gives 4000 seconds, shown as "66:40".
            if (itemData.Count >= 17)
            {
                rank17.text = "17";
                name17.text = itemData[16]["username"].ToString();
                score17.text = itemData[16]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[16]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score17.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score17.text += " planes";
                }
            }

            // Row 18 from index 17; the score text written here is final once the two mode checks
            // have run.
            if (itemData.Count >= 18)
            {
                rank18.text = "18";
                name18.text = itemData[17]["username"].ToString();
                score18.text = itemData[17]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[17]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score18.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score18.text += " planes";
                }
            }

            // Row 19 from index 18; same guard and index rule.
            if (itemData.Count >= 19)
            {
                rank19.text = "19";
                name19.text = itemData[18]["username"].ToString();
                score19.text = itemData[18]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[18]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score19.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score19.text += " planes";
                }
            }

            // Row 20 from index 19; only replies with at least 20 entries reach this block.
            if (itemData.Count >= 20)
            {
                rank20.text = "20";
                name20.text = itemData[19]["username"].ToString();
                score20.text = itemData[19]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[19]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score20.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score20.text += " planes";
                }
            }

            // Row 21 from index 20; same steps as above.
            if (itemData.Count >= 21)
            {
                rank21.text = "21";
                name21.text = itemData[20]["username"].ToString();
                score21.text = itemData[20]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[20]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score21.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score21.text += " planes";
                }
            }

            // Row 22 from index 21. continuousPlay appends " planes" just as the time trials do.
            if (itemData.Count >= 22)
            {
                rank22.text = "22";
                name22.text = itemData[21]["username"].ToString();
                score22.text = itemData[21]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[21]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score22.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score22.text += " planes";
                }
            }

            // Row 23 from index 22; same steps as above.
            if (itemData.Count >= 23)
            {
                rank23.text = "23";
                name23.text = itemData[22]["username"].ToString();
                score23.text = itemData[22]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[22]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score23.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score23.text += " planes";
                }
            }

            // Row 24 from index 23; same steps as above.
            if (itemData.Count >= 24)
            {
                rank24.text = "24";
                name24.text = itemData[23]["username"].ToString();
                score24.text = itemData[23]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[23]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score24.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score24.text += " planes";
                }
            }

            // Final row of the first table. Its guard of 25 is the highest one checked, which caps
            // the table at 25 rows no matter how long the reply is.
            if (itemData.Count >= 25)
            {
                rank25.text = "25";
                name25.text = itemData[24]["username"].ToString();
                score25.text = itemData[24]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[24]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score25.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score25.text += " planes";
                }
            }
        }
        // Chains the 7-day fetch. It sits after the if/else, so it runs after both the success and
        // the error branch, and starting it only here keeps the second request from being sent
        // before the first has finished.
        StartCoroutine(GetScores7());
    }
    
    /// <summary>
    /// Second fetch. It performs the same request, parse and fill steps as GetScores1, but with
    /// days=7 and the labels numbered 101 to 125, and then starts the 30-day fetch.
    /// </summary>
    IEnumerator GetScores7()
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Accept"] = "*/*";
        headers["Accept-Encoding"] = "gzip, deflate";
        headers["User-Agent"] = "runscope/0.1";
        // Differs from the first request only in days=7. levelMode is read again here, so it still
        // holds the value set in Start unless something changed the field in between.
        WWW hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode.ToString()+"&days=7", null, headers);
        // Waits for this download to finish before parsing; the first table is already complete by
        // this point.
        yield return hs_get;

        // On error the second table keeps its scene text, and the chain still moves on to the
        // 30-day fetch below.
        if (hs_get.error != null)
        {
            
        }
        else
        {
            // Overwrites the 1-day body stored by the previous coroutine. The first table has
            // already been filled, so nothing reads that older body any more.
            jsonString = hs_get.text;
            
            // Reparses into the shared itemData, replacing the 1-day tree; every row below reads
            // only this new tree.
            itemData = JsonMapper.ToObject(jsonString);
            
            // Row 1 of the second table. The label suffix minus 100 gives the row, and the row
            // minus one gives the array index.
            if (itemData.Count >= 1)
            {
                rank101.text = "1";
                name101.text = itemData[0]["username"].ToString();
                score101.text = itemData[0]["score"].ToString();
                // Same move100 conversion as the first table: 100000 minus the stored score,
                // formatted as minutes and seconds.
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[0]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score101.text = convertTimeForDisplay(reversedTime);
                }
                // Same unit suffix rule as the first table, applied to the 7-day score text.
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score101.text += " planes";
                }
                
            }

            // Row 2 of the second table, reading index 1.
            if (itemData.Count >= 2)
            {
                rank102.text = "2";
                name102.text = itemData[1]["username"].ToString();
                score102.text = itemData[1]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[1]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score102.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score102.text += " planes";
                }
            }

            // Row 3 from index 2. A 7-day reply usually differs in length from the 1-day reply, so
            // this table may fill more or fewer rows than the first one.
            if (itemData.Count >= 3)
            {
                rank103.text = "3";
                name103.text = itemData[2]["username"].ToString();
                score103.text = itemData[2]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[2]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score103.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score103.text += " planes";
                }
            }

            if (itemData.Count >= 4)
            {
                rank104.text = "4";
                name104.text = itemData[3]["username"].ToString();
                score104.text = itemData[3]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[3]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score104.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score104.text += " planes";
                }
            }

            // Row 5 from index 4; same formatting rules as the first table.
            if (itemData.Count >= 5)
            {
                rank105.text = "5";
                name105.text = itemData[4]["username"].ToString();
                score105.text = itemData[4]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[4]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score105.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score105.text += " planes";
                }
            }

            if (itemData.Count >= 6)
            {
                rank106.text = "6";
                name106.text = itemData[5]["username"].ToString();
                score106.text = itemData[5]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[5]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score106.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score106.text += " planes";
                }
            }

            // Row 7 from index 6; the rank text "7" is a literal, not read from the reply.
            if (itemData.Count >= 7)
            {
                rank107.text = "7";
                name107.text = itemData[6]["username"].ToString();
                score107.text = itemData[6]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[6]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score107.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score107.text += " planes";
                }
            }

            if (itemData.Count >= 8)
            {
                rank108.text = "8";
                name108.text = itemData[7]["username"].ToString();
                score108.text = itemData[7]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[7]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score108.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score108.text += " planes";
                }
            }

            // Row 9 from index 8; guard and index stay one apart.
            if (itemData.Count >= 9)
            {
                rank109.text = "9";
                name109.text = itemData[8]["username"].ToString();
                score109.text = itemData[8]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[8]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score109.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score109.text += " planes";
                }
            }

            // Row 10 from index 9; labels 110 map to row 10.
            if (itemData.Count >= 10)
            {
                rank110.text = "10";
                name110.text = itemData[9]["username"].ToString();
                score110.text = itemData[9]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[9]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score110.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score110.text += " planes";
                }
            }

            if (itemData.Count >= 11)
            {
                rank111.text = "11";
                name111.text = itemData[10]["username"].ToString();
                score111.text = itemData[10]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[10]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score111.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score111.text += " planes";
                }
            }

            // Row 12 from index 11; same steps as above.
            if (itemData.Count >= 12)
            {
                rank112.text = "12";
                name112.text = itemData[11]["username"].ToString();
                score112.text = itemData[11]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[11]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score112.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score112.text += " planes";
                }
            }

            if (itemData.Count >= 13)
            {
                rank113.text = "13";
                name113.text = itemData[12]["username"].ToString();
                score113.text = itemData[12]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[12]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score113.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score113.text += " planes";
                }
            }

            // Row 14 from index 13; for move100 a stored 99880 becomes 120, shown as "2:00".
            if (itemData.Count >= 14)
            {
                rank114.text = "14";
                name114.text = itemData[13]["username"].ToString();
                score114.text = itemData[13]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[13]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score114.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score114.text += " planes";
                }
            }

            if (itemData.Count >= 15)
            {
                rank115.text = "15";
                name115.text = itemData[14]["username"].ToString();
                score115.text = itemData[14]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[14]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score115.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score115.text += " planes";
                }
            }

            // Row 16 from index 15; same steps as above.
            if (itemData.Count >= 16)
            {
                rank116.text = "16";
                name116.text = itemData[15]["username"].ToString();
                score116.text = itemData[15]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[15]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score116.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score116.text += " planes";
                }
            }

            if (itemData.Count >= 17)
            {
                rank117.text = "17";
                name117.text = itemData[16]["username"].ToString();
                score117.text = itemData[16]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[16]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score117.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score117.text += " planes";
                }
            }

            // Row 18 from index 17; same steps as above.
            if (itemData.Count >= 18)
            {
                rank118.text = "18";
                name118.text = itemData[17]["username"].ToString();
                score118.text = itemData[17]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[17]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score118.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score118.text += " planes";
                }
            }

            if (itemData.Count >= 19)
            {
                rank119.text = "19";
                name119.text = itemData[18]["username"].ToString();
                score119.text = itemData[18]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[18]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score119.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score119.text += " planes";
                }
            }

            // Row 20 from index 19; only a 7-day reply with at least 20 entries reaches this
            // block.
            if (itemData.Count >= 20)
            {
                rank120.text = "20";
                name120.text = itemData[19]["username"].ToString();
                score120.text = itemData[19]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[19]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score120.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score120.text += " planes";
                }
            }

            if (itemData.Count >= 21)
            {
                rank121.text = "21";
                name121.text = itemData[20]["username"].ToString();
                score121.text = itemData[20]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[20]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score121.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score121.text += " planes";
                }
            }

            // Row 22 from index 21; same steps as above.
            if (itemData.Count >= 22)
            {
                rank122.text = "22";
                name122.text = itemData[21]["username"].ToString();
                score122.text = itemData[21]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[21]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score122.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score122.text += " planes";
                }
            }

            if (itemData.Count >= 23)
            {
                rank123.text = "23";
                name123.text = itemData[22]["username"].ToString();
                score123.text = itemData[22]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[22]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score123.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score123.text += " planes";
                }
            }

            // Row 24 from index 23; same steps as above.
            if (itemData.Count >= 24)
            {
                rank124.text = "24";
                name124.text = itemData[23]["username"].ToString();
                score124.text = itemData[23]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[23]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score124.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score124.text += " planes";
                }
            }

            // Final row of the second table; entries after index 24 are ignored here as well.
            if (itemData.Count >= 25)
            {
                rank125.text = "25";
                name125.text = itemData[24]["username"].ToString();
                score125.text = itemData[24]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[24]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score125.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score125.text += " planes";
                }
            }
        }
        // Starts the last fetch. As in the first coroutine, it runs after both the error and the
        // success branches.
        StartCoroutine(GetScores30());
    }
    
    /// <summary>
    /// Third and final fetch, for days=30, filling the labels numbered 201 to 225. It starts no
    /// further coroutine, so the chain ends when it finishes.
    /// </summary>
    IEnumerator GetScores30()
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Accept"] = "*/*";
        headers["Accept-Encoding"] = "gzip, deflate";
        headers["User-Agent"] = "runscope/0.1";
        // Only the days value differs from the two earlier requests.
        WWW hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode.ToString()+"&days=30", null, headers);
        yield return hs_get;

        // On error the third table keeps its scene text, and since nothing follows the if/else,
        // the coroutine simply ends.
        if (hs_get.error != null)
        {
            
        }
        else
        {
            // After this assignment jsonString holds the 30-day body, which is what remains
            // visible once the chain is done.
            jsonString = hs_get.text;
            
            // Replaces the 7-day tree with the 30-day one before any row of this table is read.
            itemData = JsonMapper.ToObject(jsonString);
            
            // Row 1 of the third table. The label suffix minus 200 gives the row, and the row
            // minus one gives the array index.
            if (itemData.Count >= 1)
            {
                rank201.text = "1";
                name201.text = itemData[0]["username"].ToString();
                score201.text = itemData[0]["score"].ToString();
                // Same move100 conversion: 100000 minus the stored score, then formatted as
                // minutes and seconds.
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[0]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score201.text = convertTimeForDisplay(reversedTime);
                }
                // Same unit suffix rule for continuousPlay and both time-trial modes.
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score201.text += " planes";
                }
            }

            // Row 2 from index 1; same steps as above.
            if (itemData.Count >= 2)
            {
                rank202.text = "2";
                name202.text = itemData[1]["username"].ToString();
                score202.text = itemData[1]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[1]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score202.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score202.text += " planes";
                }
            }

            if (itemData.Count >= 3)
            {
                rank203.text = "3";
                name203.text = itemData[2]["username"].ToString();
                score203.text = itemData[2]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[2]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score203.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score203.text += " planes";
                }
            }

            if (itemData.Count >= 4)
            {
                rank204.text = "4";
                name204.text = itemData[3]["username"].ToString();
                score204.text = itemData[3]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[3]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score204.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score204.text += " planes";
                }
            }

            // Row 5 from index 4; same steps as above.
            if (itemData.Count >= 5)
            {
                rank205.text = "5";
                name205.text = itemData[4]["username"].ToString();
                score205.text = itemData[4]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[4]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score205.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score205.text += " planes";
                }
            }

            if (itemData.Count >= 6)
            {
                rank206.text = "6";
                name206.text = itemData[5]["username"].ToString();
                score206.text = itemData[5]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[5]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score206.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score206.text += " planes";
                }
            }

            if (itemData.Count >= 7)
            {
                rank207.text = "7";
                name207.text = itemData[6]["username"].ToString();
                score207.text = itemData[6]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[6]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score207.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score207.text += " planes";
                }
            }

            if (itemData.Count >= 8)
            {
                rank208.text = "8";
                name208.text = itemData[7]["username"].ToString();
                score208.text = itemData[7]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[7]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score208.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score208.text += " planes";
                }
            }

            if (itemData.Count >= 9)
            {
                rank209.text = "9";
                name209.text = itemData[8]["username"].ToString();
                score209.text = itemData[8]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[8]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score209.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score209.text += " planes";
                }
            }

            // Row 10 from index 9; same steps as above.
            if (itemData.Count >= 10)
            {
                rank210.text = "10";
                name210.text = itemData[9]["username"].ToString();
                score210.text = itemData[9]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[9]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score210.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score210.text += " planes";
                }
            }

            if (itemData.Count >= 11)
            {
                rank211.text = "11";
                name211.text = itemData[10]["username"].ToString();
                score211.text = itemData[10]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[10]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score211.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score211.text += " planes";
                }
            }

            if (itemData.Count >= 12)
            {
                rank212.text = "12";
                name212.text = itemData[11]["username"].ToString();
                score212.text = itemData[11]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[11]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score212.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score212.text += " planes";
                }
            }

            if (itemData.Count >= 13)
            {
                rank213.text = "13";
                name213.text = itemData[12]["username"].ToString();
                score213.text = itemData[12]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[12]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score213.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score213.text += " planes";
                }
            }

            if (itemData.Count >= 14)
            {
                rank214.text = "14";
                name214.text = itemData[13]["username"].ToString();
                score214.text = itemData[13]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[13]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score214.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score214.text += " planes";
                }
            }

            // Row 15 from index 14. A 30-day reply shorter than 15 entries leaves this and the
            // lower rows unchanged.
            if (itemData.Count >= 15)
            {
                rank215.text = "15";
                name215.text = itemData[14]["username"].ToString();
                score215.text = itemData[14]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[14]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score215.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score215.text += " planes";
                }
            }

            if (itemData.Count >= 16)
            {
                rank216.text = "16";
                name216.text = itemData[15]["username"].ToString();
                score216.text = itemData[15]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[15]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score216.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score216.text += " planes";
                }
            }

            if (itemData.Count >= 17)
            {
                rank217.text = "17";
                name217.text = itemData[16]["username"].ToString();
                score217.text = itemData[16]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[16]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score217.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score217.text += " planes";
                }
            }

            if (itemData.Count >= 18)
            {
                rank218.text = "18";
                name218.text = itemData[17]["username"].ToString();
                score218.text = itemData[17]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[17]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score218.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score218.text += " planes";
                }
            }

            if (itemData.Count >= 19)
            {
                rank219.text = "19";
                name219.text = itemData[18]["username"].ToString();
                score219.text = itemData[18]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[18]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score219.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score219.text += " planes";
                }
            }

            // Row 20 from index 19; same steps as above.
            if (itemData.Count >= 20)
            {
                rank220.text = "20";
                name220.text = itemData[19]["username"].ToString();
                score220.text = itemData[19]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[19]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score220.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score220.text += " planes";
                }
            }

            if (itemData.Count >= 21)
            {
                rank221.text = "21";
                name221.text = itemData[20]["username"].ToString();
                score221.text = itemData[20]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[20]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score221.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score221.text += " planes";
                }
            }

            if (itemData.Count >= 22)
            {
                rank222.text = "22";
                name222.text = itemData[21]["username"].ToString();
                score222.text = itemData[21]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[21]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score222.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score222.text += " planes";
                }
            }

            if (itemData.Count >= 23)
            {
                rank223.text = "23";
                name223.text = itemData[22]["username"].ToString();
                score223.text = itemData[22]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[22]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score223.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score223.text += " planes";
                }
            }

            if (itemData.Count >= 24)
            {
                rank224.text = "24";
                name224.text = itemData[23]["username"].ToString();
                score224.text = itemData[23]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[23]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score224.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score224.text += " planes";
                }
            }

            // Last row of the last table. After this block the chain has nothing left to start.
            if (itemData.Count >= 25)
            {
                rank225.text = "25";
                name225.text = itemData[24]["username"].ToString();
                score225.text = itemData[24]["score"].ToString();
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp = (int)itemData[24]["score"];
                    float reversedTime = (temp * -1) + 100000;
                    score225.text = convertTimeForDisplay(reversedTime);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
                {
                    score225.text += " planes";
                }
            }
        }
    }


    /// <summary>
    /// Leaves the leaderboard by loading the Intro scene by name, so the name must match a scene
    /// included in the build settings. Loading in the default single mode unloads this scene, which
    /// also stops any fetch coroutine that is still waiting.
    /// </summary>
    public void selectIntro()
    {
        SceneManager.LoadScene("Intro");
    }

    /// <summary>
    /// Loads the LocalHighScores scene by name, with the same build-settings requirement and the
    /// same effect on any pending fetch.
    /// </summary>
    public void selectLocalHighScores()
    {
        SceneManager.LoadScene("LocalHighScores");
    }

    /// <summary>
    /// Loads the CareerStats scene by name; as with the other two, this scene and any running
    /// coroutines end when the new scene replaces it.
    /// </summary>
    public void selectCareerStats()
    {
        SceneManager.LoadScene("CareerStats");
    }
}
