/*
 * Fills three 25-row leaderboards, for the last 1, 7 and 30 days, with scores fetched over HTTP
 * for the current airport and game mode. Start first turns GameManager.airport and
 * GameManager.gameMode into the numeric levelMode sent with each request, writes the heading, then
 * starts GetScores1. GetScores1 starts GetScores7 when it ends, and GetScores7 starts GetScores30,
 * so the three requests run one after another rather than together. Each coroutine parses its
 * response with LitJson into the shared itemData and copies entries into its own set of Text rows,
 * formatting each score by game mode. selectIntro and selectLocalHighScores leave the screen by
 * loading another scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// A MonoBehaviour, so Unity creates it and calls Start once, before its first frame update, and
/// all work begins there. The many Text fields are meant to be wired to scene objects, and each
/// group of rows is written by only one coroutine.
/// </summary>
public class HighScores : MonoBehaviour
{


    /// <summary>
    /// Airport part of the heading, chosen in setTitle. It starts null, and concatenating a null
    /// string in C# adds nothing, so an airport with no case leaves only the mode text in the
    /// heading.
    /// </summary>
    string airportText;
    /// <summary>
    /// Mode part of the heading, set in setTitle and placed after airportText. A mode with no case
    /// likewise adds nothing to the heading.
    /// </summary>
    string modeText;

    /// <summary>
    /// Receives the combined heading, for example "SAN FRANCISCO:  20 MIN TIME TRIAL" when the
    /// airport is Boston and the mode is timeTrial20.
    /// </summary>
    public Text title;
    public Text testing;
    /// <summary>
    /// Raw text of the most recent response. Each coroutine overwrites it, so after all three
    /// finish it holds the 30-day payload. Because it is public, it also shows in the Inspector.
    /// </summary>
    public string jsonString;
    /// <summary>
    /// Parsed form of jsonString, replaced by every coroutine in turn. The three never write it at
    /// the same time, because each starts the next only after it has finished its own rows.
    /// </summary>
    private JsonData itemData;

    string webURL;

    /// <summary>
    /// Rows 1 to 25 of the 1-day table, written only by GetScores1, where row n shows element n-1
    /// of the response. Writing to an unassigned Text here throws, which ends GetScores1 at that
    /// row and also prevents the 7-day and 30-day requests.
    /// </summary>
    public Text rank1;
    public Text name1;
    public Text score1;
    public Text rank2;
    public Text name2;
    public Text score2;
    public Text rank3;
    public Text name3;
    public Text score3;
    public Text rank4;
    public Text name4;
    public Text score4;
    public Text rank5;
    public Text name5;
    public Text score5;
    public Text rank6;
    public Text name6;
    public Text score6;
    public Text rank7;
    public Text name7;
    public Text score7;
    public Text rank8;
    public Text name8;
    public Text score8;
    public Text rank9;
    public Text name9;
    public Text score9;
    public Text rank10;
    public Text name10;
    public Text score10;
    public Text rank11;
    public Text name11;
    public Text score11;
    public Text rank12;
    public Text name12;
    public Text score12;
    public Text rank13;
    public Text name13;
    public Text score13;
    public Text rank14;
    public Text name14;
    public Text score14;
    public Text rank15;
    public Text name15;
    public Text score15;
    public Text rank16;
    public Text name16;
    public Text score16;
    public Text rank17;
    public Text name17;
    public Text score17;
    public Text rank18;
    public Text name18;
    public Text score18;
    public Text rank19;
    public Text name19;
    public Text score19;
    public Text rank20;
    public Text name20;
    public Text score20;
    public Text rank21;
    public Text name21;
    public Text score21;
    public Text rank22;
    public Text name22;
    public Text score22;
    public Text rank23;
    public Text name23;
    public Text score23;
    public Text rank24;
    public Text name24;
    public Text score24;
    public Text rank25;
    public Text name25;
    public Text score25;

    /// <summary>
    /// Rows 1 to 25 of the 7-day table, written only by GetScores7. The numbers 101 to 125 keep the
    /// same row order, so rank101 is first place.
    /// </summary>
    public Text rank101;
    public Text name101;
    public Text score101;
    public Text rank102;
    public Text name102;
    public Text score102;
    public Text rank103;
    public Text name103;
    public Text score103;
    public Text rank104;
    public Text name104;
    public Text score104;
    public Text rank105;
    public Text name105;
    public Text score105;
    public Text rank106;
    public Text name106;
    public Text score106;
    public Text rank107;
    public Text name107;
    public Text score107;
    public Text rank108;
    public Text name108;
    public Text score108;
    public Text rank109;
    public Text name109;
    public Text score109;
    public Text rank110;
    public Text name110;
    public Text score110;
    public Text rank111;
    public Text name111;
    public Text score111;
    public Text rank112;
    public Text name112;
    public Text score112;
    public Text rank113;
    public Text name113;
    public Text score113;
    public Text rank114;
    public Text name114;
    public Text score114;
    public Text rank115;
    public Text name115;
    public Text score115;
    public Text rank116;
    public Text name116;
    public Text score116;
    public Text rank117;
    public Text name117;
    public Text score117;
    public Text rank118;
    public Text name118;
    public Text score118;
    public Text rank119;
    public Text name119;
    public Text score119;
    public Text rank120;
    public Text name120;
    public Text score120;
    public Text rank121;
    public Text name121;
    public Text score121;
    public Text rank122;
    public Text name122;
    public Text score122;
    public Text rank123;
    public Text name123;
    public Text score123;
    public Text rank124;
    public Text name124;
    public Text score124;
    public Text rank125;
    public Text name125;
    public Text score125;

    /// <summary>
    /// Rows 1 to 25 of the 30-day table, written only by GetScores30. rank201 is first place and
    /// rank225 is twenty-fifth.
    /// </summary>
    public Text rank201;
    public Text name201;
    public Text score201;
    public Text rank202;
    public Text name202;
    public Text score202;
    public Text rank203;
    public Text name203;
    public Text score203;
    public Text rank204;
    public Text name204;
    public Text score204;
    public Text rank205;
    public Text name205;
    public Text score205;
    public Text rank206;
    public Text name206;
    public Text score206;
    public Text rank207;
    public Text name207;
    public Text score207;
    public Text rank208;
    public Text name208;
    public Text score208;
    public Text rank209;
    public Text name209;
    public Text score209;
    public Text rank210;
    public Text name210;
    public Text score210;
    public Text rank211;
    public Text name211;
    public Text score211;
    public Text rank212;
    public Text name212;
    public Text score212;
    public Text rank213;
    public Text name213;
    public Text score213;
    public Text rank214;
    public Text name214;
    public Text score214;
    public Text rank215;
    public Text name215;
    public Text score215;
    public Text rank216;
    public Text name216;
    public Text score216;
    public Text rank217;
    public Text name217;
    public Text score217;
    public Text rank218;
    public Text name218;
    public Text score218;
    public Text rank219;
    public Text name219;
    public Text score219;
    public Text rank220;
    public Text name220;
    public Text score220;
    public Text rank221;
    public Text name221;
    public Text score221;
    public Text rank222;
    public Text name222;
    public Text score222;
    public Text rank223;
    public Text name223;
    public Text score223;
    public Text rank224;
    public Text name224;
    public Text score224;
    public Text rank225;
    public Text name225;
    public Text score225;

    /// <summary>
    /// Numeric key sent as the levelmode query parameter. setLevelMode replaces it for every
    /// airport and mode pair it lists. For any other pair the requests go out with 201.
    /// </summary>
    int levelMode = 201;

    /// <summary>
    /// Empty constructor. Unity creates MonoBehaviours itself, so all setup lives in Start.
    /// </summary>
    public HighScores()
    {
    }

    /// <summary>
    /// setLevelMode must run before the coroutine starts, because the first request builds its
    /// query from levelMode. setTitle only touches the heading and could run in either order.
    /// </summary>
    void Start()
    {
        setLevelMode();
        setTitle();

        Debug.Log("Calling GetScores1");
        // Starts the chain of three requests. Only the 1-day request is started here, and each
        // later window is started by the one before it.
        StartCoroutine(GetScores1());

    }

    /// <summary>
    /// Builds the heading from two independent switches, one on the airport and one on the game
    /// mode. Each label is taken only from its case body, not from the enum name, so
    /// Airport.KingstonJamaica shows "LONDON CITY:  ".
    /// </summary>
    void setTitle()
    {

        // Each airport label ends with a colon and two spaces, so the mode text can follow
        // directly without a separator being added below.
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

        // move100 shows as "MOVE 100", and the two time trial modes get separate labels for 15 and
        // 20 minutes.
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

        // The concatenation order puts the airport before the mode, so TorontoIsland in move100
        // gives "O'HARE:  MOVE 100".
        title.text = airportText + modeText;
    }

    /// <summary>
    /// Maps the pair of airport and game mode to the levelmode number sent to the server. Within
    /// one airport the else-if chain tests one mode per branch, and a mode matches at most one
    /// branch, so the order of the tests does not change the result. Most airports use four
    /// consecutive numbers for buildingTraffic, timeTrial, continuousPlay and move100, while
    /// timeTrial20 uses a separate run from 335 to 342.
    /// </summary>
    void setLevelMode()
    {
        switch (GameManager.airport)
        {
            // KingstonJamaica uses 301, 302, 303 and 304 for the four modes other than
            // timeTrial20, and 335 for timeTrial20. For example, continuousPlay sends 303.
            case Airport.KingstonJamaica:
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

                // The break ends the airport switch. If no mode branch matched, levelMode keeps
                // the value it had before.
                break;
            // LaGuardia follows the same layout four numbers higher, with 305 to 308, and 336 for
            // timeTrial20.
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
            // RockyMountain uses 309 to 312, plus 337 for timeTrial20. A timeTrial game here
            // requests levelmode 310.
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
            // TorontoIsland uses 313 to 316, plus 338 for timeTrial20.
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
            // Vancouver uses 317 to 320, plus 339 for timeTrial20. move100 here sends 320.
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
            // Castlegar does not follow the consecutive layout: buildingTraffic is 321,
            // continuousPlay 323, timeTrial 333, move100 334 and timeTrial20 340. Its branches
            // test continuousPlay before timeTrial, which has no effect because only one mode can
            // match.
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
            // LosAngeles uses 325, 326, 327 and 328 for buildingTraffic, timeTrial, continuousPlay
            // and move100, plus 341 for timeTrial20.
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
            // Boston uses 329 to 332, plus 342 for timeTrial20. An airport with no case in this
            // switch leaves levelMode at its initial value.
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
    /// Formats a count of seconds as minutes and two-digit seconds, so 125 gives 2 and 5, shown
    /// "2:05". Minutes are not folded into hours, so 3725 gives "62:05". The floors drop fractional
    /// seconds, so 59.9 gives "0:59". The input is expected to be a non-negative number of seconds.
    /// </summary>
    string convertTimeForDisplay(float temp)
    {


        // Whole minutes: 125 / 60 is about 2.08, which floors to 2.
        float x = Mathf.Floor(temp / 60);
        // Whole leftover seconds: 125 % 60 is 5, and a fractional input such as 125.7 leaves 5.7,
        // which floors to 5.
        float y = Mathf.Floor(temp % 60);

        string xstr = x.ToString();
        string ystr = y.ToString();
        // Pads single-digit seconds, so 5 shows as "05" and the result reads "2:05" rather than
        // "2:5".
        if (y < 10)
            ystr = "0" + y.ToString();

        if (y == 60)
        {
            x = x + 1;
            xstr = x.ToString();
            ystr = "00";
        }

        // Minutes are not padded, so a time under one minute starts with 0, as in "0:09" for 9
        // seconds.
        string h = xstr + ":" + ystr;

        return h;

    }

    /// <summary>
    /// Fetches and shows the 1-day board. It waits for the request, fills rows 1 to 25 from the
    /// parsed array, and then starts GetScores7 whether or not the request failed. A failed window
    /// therefore leaves its rows as they were, while the later windows still load.
    /// </summary>
    IEnumerator GetScores1()
    {
        Debug.Log("Attempting to fetch scores: 1 Day");

        // Empty header dictionary passed to the WWW constructor, so no extra request headers are
        // sent.
        Dictionary<string, string> ht = new Dictionary<string, string>();

        // With null post data, WWW issues a GET. The query carries levelMode and a days value of 1
        // to select the window.
        var hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode + "&days=1", null, ht);

        // Yielding the WWW suspends the coroutine until the download finishes or fails, so nothing
        // below runs before the response is complete.
        yield return hs_get;

        Debug.Log("Day 1 Response Headers");
        // Writes every response header to the log. The count check skips the loop when there are
        // no headers.
        if (hs_get.responseHeaders.Count > 0)
        {
            foreach (KeyValuePair<string, string> pair in hs_get.responseHeaders)
            {
                Debug.Log(pair.Value.ToString() + "=" + pair.Key.ToString());

            }
        }


        // A non-null error means the request failed. The rows are left untouched, and the method
        // falls through to start the 7-day request.
        if (hs_get.error != null)
        {
            Debug.LogFormat("There was an error getting the high score: {0}", hs_get.error);
            print("There was an error getting the high score: " + hs_get.error);
        }
        else
        {
            Debug.Log("Received Day 1 Scores Payload");

            Debug.LogFormat("Payload JSON: {0}", jsonString);
            Debug.LogFormat("Level Mode: {0}", levelMode);

            // The body is stored before parsing. JsonMapper.ToObject throws on text that is not
            // valid JSON, which ends this coroutine, so GetScores7 is never started.
            jsonString = hs_get.text;

            itemData = JsonMapper.ToObject(jsonString);

            Debug.Log("Day 1 Scores JSON to object completed.");

            // The body is expected to be a JSON array ordered best first, with each element an
            // object holding username and score. Count is then the number of entries, and row n is
            // filled only when at least n entries came back. Entries after the twenty-fifth are
            // ignored.
            if (itemData.Count >= 1)
            {
                // Rank labels are written only when an entry exists, so with three entries rows 4
                // to 25 keep whatever text they had. The score is first set to the raw value,
                // which is what buildingTraffic and timeTrial20 end up showing, and the two checks
                // below may replace or extend it.
                rank1.text = "1";
                name1.text = itemData[0]["username"].ToString();
                score1.text = itemData[0]["score"].ToString();

                // In move 100 the stored score is 100000 minus a time in seconds, so
                // subtracting it from 100000 recovers the seconds for display. For example, a
                // stored 99875 gives 125, shown as "2:05". The explicit (int) cast needs the JSON
                // value to be an integer, and LitJson throws if it is held as another type.
                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[0]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score1.text = convertTimeForDisplay(temp5);
                }
                // Only these two modes get the " planes" suffix. Move 100 shows a time
                // instead, and the other modes show the bare number.
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score1.text = score1.text + " planes";
                }
            }
            // Second row reads index 1 and needs at least two entries. In move100 a stored 99999
            // gives 100000 - 99999 = 1 second, shown "0:01".
            if (itemData.Count >= 2)
            {
                rank2.text = "2";
                name2.text = itemData[1]["username"].ToString();
                score2.text = itemData[1]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[1]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score2.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score2.text = score2.text + " planes";
                }
            }
            // Third row reads index 2. In continuousPlay a score of 42 is shown as "42 planes".
            if (itemData.Count >= 3)
            {
                rank3.text = "3";
                name3.text = itemData[2]["username"].ToString();
                score3.text = itemData[2]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[2]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score3.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score3.text = score3.text + " planes";
                }
            }
            // Fourth row reads index 3. A move100 score of 99940 gives 60 seconds, which the
            // formatter shows as "1:00".
            if (itemData.Count >= 4)
            {
                rank4.text = "4";
                name4.text = itemData[3]["username"].ToString();
                score4.text = itemData[3]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[3]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score4.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score4.text = score4.text + " planes";
                }
            }
            // Fifth row reads index 4. With exactly four entries this block is skipped, and rows 5
            // to 25 keep their earlier text.
            if (itemData.Count >= 5)
            {
                rank5.text = "5";
                name5.text = itemData[4]["username"].ToString();
                score5.text = itemData[4]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[4]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score5.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score5.text = score5.text + " planes";
                }
            }
            // Sixth row reads index 5. In move100 the cast reads the score as an integer before it
            // becomes a float, and values up to 100000 convert to float exactly, so no seconds are
            // lost.
            if (itemData.Count >= 6)
            {
                rank6.text = "6";
                name6.text = itemData[5]["username"].ToString();
                score6.text = itemData[5]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[5]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score6.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score6.text = score6.text + " planes";
                }
            }
            // Seventh row reads index 6. In timeTrial a score of 17 becomes "17 planes", while
            // timeTrial20 would show a plain "17".
            if (itemData.Count >= 7)
            {
                rank7.text = "7";
                name7.text = itemData[6]["username"].ToString();
                score7.text = itemData[6]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[6]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score7.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score7.text = score7.text + " planes";
                }
            }
            // Eighth row reads index 7. A move100 score of 99700 gives 300 seconds, shown "5:00".
            if (itemData.Count >= 8)
            {
                rank8.text = "8";
                name8.text = itemData[7]["username"].ToString();
                score8.text = itemData[7]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[7]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score8.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score8.text = score8.text + " planes";
                }
            }
            // Ninth row reads index 8. The username is shown through ToString of the JSON value,
            // so a string name appears as it is and a number appears as digits.
            if (itemData.Count >= 9)
            {
                rank9.text = "9";
                name9.text = itemData[8]["username"].ToString();
                score9.text = itemData[8]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[8]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score9.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score9.text = score9.text + " planes";
                }
            }
            // Tenth row reads index 9. Its rank label "10" is a literal and is not taken from the
            // data. A move100 score of 99391 gives 609 seconds, shown "10:09".
            if (itemData.Count >= 10)
            {
                rank10.text = "10";
                name10.text = itemData[9]["username"].ToString();
                score10.text = itemData[9]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[9]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score10.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score10.text = score10.text + " planes";
                }
            }
            // Eleventh row reads index 10. A stored 100000 in move100 gives 0 seconds, shown
            // "0:00".
            if (itemData.Count >= 11)
            {
                rank11.text = "11";
                name11.text = itemData[10]["username"].ToString();
                score11.text = itemData[10]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[10]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score11.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score11.text = score11.text + " planes";
                }
            }
            // Twelfth row reads index 11. The mode checks are repeated for each row and read
            // GameManager.gameMode each time. The two conditions cannot both hold, so a score is
            // either turned into a time or given the suffix, never both.
            if (itemData.Count >= 12)
            {
                rank12.text = "12";
                name12.text = itemData[11]["username"].ToString();
                score12.text = itemData[11]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[11]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score12.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score12.text = score12.text + " planes";
                }
            }
            // Thirteenth row reads index 12. A move100 score of 99000 gives 1000 seconds, which is
            // 16 whole minutes and 40 seconds, shown "16:40".
            if (itemData.Count >= 13)
            {
                rank13.text = "13";
                name13.text = itemData[12]["username"].ToString();
                score13.text = itemData[12]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[12]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score13.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score13.text = score13.text + " planes";
                }
            }
            // Fourteenth row reads index 13. In buildingTraffic neither check matches, so the raw
            // score text stays, for example "250".
            if (itemData.Count >= 14)
            {
                rank14.text = "14";
                name14.text = itemData[13]["username"].ToString();
                score14.text = itemData[13]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[13]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score14.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score14.text = score14.text + " planes";
                }
            }
            // Fifteenth row reads index 14. A move100 score of 99830 gives 170 seconds, shown
            // "2:50".
            if (itemData.Count >= 15)
            {
                rank15.text = "15";
                name15.text = itemData[14]["username"].ToString();
                score15.text = itemData[14]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[14]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score15.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score15.text = score15.text + " planes";
                }
            }
            // Sixteenth row reads index 15. An element with no "score" key makes the lookup throw,
            // which ends the coroutine here and keeps the 7-day request from starting.
            if (itemData.Count >= 16)
            {
                rank16.text = "16";
                name16.text = itemData[15]["username"].ToString();
                score16.text = itemData[15]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[15]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score16.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score16.text = score16.text + " planes";
                }
            }
            // Seventeenth row reads index 16. A move100 score of 99550 gives 450 seconds, shown
            // "7:30".
            if (itemData.Count >= 17)
            {
                rank17.text = "17";
                name17.text = itemData[16]["username"].ToString();
                score17.text = itemData[16]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[16]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score17.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score17.text = score17.text + " planes";
                }
            }
            // Eighteenth row reads index 17. In continuousPlay a score of 0 still gets the suffix,
            // shown "0 planes".
            if (itemData.Count >= 18)
            {
                rank18.text = "18";
                name18.text = itemData[17]["username"].ToString();
                score18.text = itemData[17]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[17]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score18.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score18.text = score18.text + " planes";
                }
            }
            // Nineteenth row reads index 18. A move100 score of 99991 gives 9 seconds, which the
            // formatter pads to "0:09".
            if (itemData.Count >= 19)
            {
                rank19.text = "19";
                name19.text = itemData[18]["username"].ToString();
                score19.text = itemData[18]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[18]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score19.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score19.text = score19.text + " planes";
                }
            }
            // Twentieth row reads index 19. A move100 score of 96400 gives 3600 seconds, shown
            // "60:00" because minutes are not turned into hours.
            if (itemData.Count >= 20)
            {
                rank20.text = "20";
                name20.text = itemData[19]["username"].ToString();
                score20.text = itemData[19]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[19]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score20.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score20.text = score20.text + " planes";
                }
            }
            // Twenty-first row reads index 20. Rows are filled in order, so an exception at this
            // row leaves rows 1 to 20 filled and the rest unchanged.
            if (itemData.Count >= 21)
            {
                rank21.text = "21";
                name21.text = itemData[20]["username"].ToString();
                score21.text = itemData[20]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[20]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score21.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score21.text = score21.text + " planes";
                }
            }
            // Twenty-second row reads index 21. A move100 score of 99819 gives 181 seconds, shown
            // "3:01".
            if (itemData.Count >= 22)
            {
                rank22.text = "22";
                name22.text = itemData[21]["username"].ToString();
                score22.text = itemData[21]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[21]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score22.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score22.text = score22.text + " planes";
                }
            }
            // Twenty-third row reads index 22. In timeTrial a score of 8 is shown "8 planes".
            if (itemData.Count >= 23)
            {
                rank23.text = "23";
                name23.text = itemData[22]["username"].ToString();
                score23.text = itemData[22]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[22]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score23.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score23.text = score23.text + " planes";
                }
            }
            // Twenty-fourth row reads index 23. A move100 score of 99010 gives 990 seconds, shown
            // "16:30".
            if (itemData.Count >= 24)
            {
                rank24.text = "24";
                name24.text = itemData[23]["username"].ToString();
                score24.text = itemData[23]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[23]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score24.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score24.text = score24.text + " planes";
                }
            }
            // Last row of the 1-day board, reading index 24. It needs at least 25 entries, and any
            // further entries in the response are not shown.
            if (itemData.Count >= 25)
            {
                rank25.text = "25";
                name25.text = itemData[24]["username"].ToString();
                score25.text = itemData[24]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[24]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score25.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score25.text = score25.text + " planes";
                }
            }

            Debug.Log("Completed preparing scores: 1 Day");

        }
        // Runs after both the success path and the error path, so the 7-day board is requested
        // even when the 1-day request failed.
        Debug.Log("Calling GetScores7");
        StartCoroutine(GetScores7());
    }

    /// <summary>
    /// Repeats the steps of GetScores1 for the 7-day window: it requests days=7, parses into the
    /// shared itemData, fills rows 101 to 125, then starts GetScores30. It runs only after
    /// GetScores1 has finished, so the 1-day rows are already written when jsonString and itemData
    /// are replaced.
    /// </summary>
    IEnumerator GetScores7()
    {
        Debug.Log("Attempting to fetch scores: 7 Day");

        Dictionary<string, string> ht = new Dictionary<string, string>();

        // The same request apart from days=7. levelMode is the value set in Start and has not
        // changed since.
        var hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode+"&days=7", null, ht);
        
        // Waits for this download to complete before reading its headers, error or body.
        yield return hs_get;
        
        Debug.Log("Day 7 Response Headers");
        if (hs_get.responseHeaders.Count > 0)
        {
            foreach (KeyValuePair<string, string> pair in hs_get.responseHeaders)
            {
                Debug.Log(pair.Value.ToString() + "=" + pair.Key.ToString());

            }
        }
		
		
        // On failure the 7-day rows are left as they are, and control drops through to starting
        // the 30-day request.
        if (hs_get.error != null)
        {
            Debug.LogFormat("There was an error getting the high score: {0}",  hs_get.error);
            print("There was an error getting the high score: " + hs_get.error);
        }
        else
        {
            Debug.Log("Received Day 7 Scores Payload");

            Debug.LogFormat("Payload JSON: {0}",  jsonString);
            Debug.LogFormat("Level Mode: {0}",  levelMode);
						
            // Replaces the 1-day payload, so from here on jsonString holds the 7-day text.
            jsonString = hs_get.text;
			
            // Overwrites the 1-day parse result, which is no longer needed because its rows have
            // already been written.
            itemData = JsonMapper.ToObject(jsonString);

            Debug.Log("Day 7 Scores JSON to object completed.");

            // First place of the 7-day board reads index 0 into rank101, name101 and score101. In
            // move100 a stored 99760 gives 240 seconds, shown "4:00".
            if (itemData.Count >= 1)
            {
                rank101.text = "1";
                name101.text = itemData[0]["username"].ToString();
                score101.text = itemData[0]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[0]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score101.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score101.text = score101.text + " planes";
                }
            }
            // Second place reads index 1 into the 102 fields. In continuousPlay a score of 30
            // shows as "30 planes".
            if (itemData.Count >= 2)
            {
                rank102.text = "2";
                name102.text = itemData[1]["username"].ToString();
                score102.text = itemData[1]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[1]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score102.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score102.text = score102.text + " planes";
                }
            }
            // Third place reads index 2 into the 103 fields. A move100 score of 99985 gives 15
            // seconds, shown "0:15".
            if (itemData.Count >= 3)
            {
                rank103.text = "3";
                name103.text = itemData[2]["username"].ToString();
                score103.text = itemData[2]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[2]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score103.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score103.text = score103.text + " planes";
                }
            }
            // Fourth place reads index 3. In timeTrial20 no suffix is added, so a score of 12
            // shows as "12".
            if (itemData.Count >= 4)
            {
                rank104.text = "4";
                name104.text = itemData[3]["username"].ToString();
                score104.text = itemData[3]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[3]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score104.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score104.text = score104.text + " planes";
                }
            }
            // Fifth place reads index 4. A move100 score of 99880 gives 120 seconds, shown "2:00".
            if (itemData.Count >= 5)
            {
                rank105.text = "5";
                name105.text = itemData[4]["username"].ToString();
                score105.text = itemData[4]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[4]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score105.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score105.text = score105.text + " planes";
                }
            }
            // Sixth place reads index 5. A response with fewer than six entries leaves rows 106 to
            // 125 untouched, so they keep whatever text they had before.
            if (itemData.Count >= 6)
            {
                rank106.text = "6";
                name106.text = itemData[5]["username"].ToString();
                score106.text = itemData[5]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[5]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score106.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score106.text = score106.text + " planes";
                }
            }
            // Seventh place reads index 6. A move100 score of 99100 gives 900 seconds, shown
            // "15:00".
            if (itemData.Count >= 7)
            {
                rank107.text = "7";
                name107.text = itemData[6]["username"].ToString();
                score107.text = itemData[6]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[6]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score107.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score107.text = score107.text + " planes";
                }
            }
            // Eighth place reads index 7. In move100 the raw score is written and then replaced
            // with no yield in between, so the raw number is never drawn.
            if (itemData.Count >= 8)
            {
                rank108.text = "8";
                name108.text = itemData[7]["username"].ToString();
                score108.text = itemData[7]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[7]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score108.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score108.text = score108.text + " planes";
                }
            }
            // Ninth place reads index 8. A move100 score of 99805 gives 195 seconds, shown "3:15".
            if (itemData.Count >= 9)
            {
                rank109.text = "9";
                name109.text = itemData[8]["username"].ToString();
                score109.text = itemData[8]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[8]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score109.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score109.text = score109.text + " planes";
                }
            }
            // Tenth place reads index 9. In timeTrial a score of 21 shows as "21 planes".
            if (itemData.Count >= 10)
            {
                rank110.text = "10";
                name110.text = itemData[9]["username"].ToString();
                score110.text = itemData[9]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[9]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score110.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score110.text = score110.text + " planes";
                }
            }
            // Eleventh place reads index 10. A move100 score of 99401 gives 599 seconds, shown
            // "9:59".
            if (itemData.Count >= 11)
            {
                rank111.text = "11";
                name111.text = itemData[10]["username"].ToString();
                score111.text = itemData[10]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[10]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score111.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score111.text = score111.text + " planes";
                }
            }
            // Twelfth place reads index 11. Row order follows the array order alone, because no
            // sorting is done here, so the server's order decides who appears first.
            if (itemData.Count >= 12)
            {
                rank112.text = "12";
                name112.text = itemData[11]["username"].ToString();
                score112.text = itemData[11]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[11]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score112.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score112.text = score112.text + " planes";
                }
            }
            // Thirteenth place reads index 12. A move100 score of 99930 gives 70 seconds, shown
            // "1:10".
            if (itemData.Count >= 13)
            {
                rank113.text = "13";
                name113.text = itemData[12]["username"].ToString();
                score113.text = itemData[12]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[12]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score113.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score113.text = score113.text + " planes";
                }
            }
            // Fourteenth place reads index 13. In buildingTraffic the number is shown unchanged.
            if (itemData.Count >= 14)
            {
                rank114.text = "14";
                name114.text = itemData[13]["username"].ToString();
                score114.text = itemData[13]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[13]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score114.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score114.text = score114.text + " planes";
                }
            }
            // Fifteenth place reads index 14. A move100 score of 99640 gives 360 seconds, shown
            // "6:00".
            if (itemData.Count >= 15)
            {
                rank115.text = "15";
                name115.text = itemData[14]["username"].ToString();
                score115.text = itemData[14]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[14]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score115.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score115.text = score115.text + " planes";
                }
            }
            // Sixteenth place reads index 15. The check uses >=, so with exactly 16 entries this
            // is the last row filled.
            if (itemData.Count >= 16)
            {
                rank116.text = "16";
                name116.text = itemData[15]["username"].ToString();
                score116.text = itemData[15]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[15]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score116.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score116.text = score116.text + " planes";
                }
            }
            // Seventeenth place reads index 16. A move100 score of 99500 gives 500 seconds, shown
            // "8:20".
            if (itemData.Count >= 17)
            {
                rank117.text = "17";
                name117.text = itemData[16]["username"].ToString();
                score117.text = itemData[16]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[16]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score117.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score117.text = score117.text + " planes";
                }
            }
            // Eighteenth place reads index 17. In continuousPlay a score of 100 shows as "100
            // planes".
            if (itemData.Count >= 18)
            {
                rank118.text = "18";
                name118.text = itemData[17]["username"].ToString();
                score118.text = itemData[17]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[17]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score118.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score118.text = score118.text + " planes";
                }
            }
            // Nineteenth place reads index 18. A move100 score of 99995 gives 5 seconds, shown
            // "0:05".
            if (itemData.Count >= 19)
            {
                rank119.text = "19";
                name119.text = itemData[18]["username"].ToString();
                score119.text = itemData[18]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[18]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score119.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score119.text = score119.text + " planes";
                }
            }
            // Twentieth place reads index 19. A move100 score of 98200 gives 1800 seconds, shown
            // "30:00".
            if (itemData.Count >= 20)
            {
                rank120.text = "20";
                name120.text = itemData[19]["username"].ToString();
                score120.text = itemData[19]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[19]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score120.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score120.text = score120.text + " planes";
                }
            }
            // Twenty-first place reads index 20. The 30-day request is started only after the last
            // row here is done, so an exception at any row also stops that request.
            if (itemData.Count >= 21)
            {
                rank121.text = "21";
                name121.text = itemData[20]["username"].ToString();
                score121.text = itemData[20]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[20]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score121.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score121.text = score121.text + " planes";
                }
            }
            // Twenty-second place reads index 21. A move100 score of 99733 gives 267 seconds,
            // shown "4:27".
            if (itemData.Count >= 22)
            {
                rank122.text = "22";
                name122.text = itemData[21]["username"].ToString();
                score122.text = itemData[21]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[21]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score122.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score122.text = score122.text + " planes";
                }
            }
            // Twenty-third place reads index 22. In timeTrial a score of 3 shows as "3 planes".
            if (itemData.Count >= 23)
            {
                rank123.text = "23";
                name123.text = itemData[22]["username"].ToString();
                score123.text = itemData[22]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[22]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score123.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score123.text = score123.text + " planes";
                }
            }
            // Twenty-fourth place reads index 23. A move100 score of 99350 gives 650 seconds,
            // shown "10:50".
            if (itemData.Count >= 24)
            {
                rank124.text = "24";
                name124.text = itemData[23]["username"].ToString();
                score124.text = itemData[23]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[23]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score124.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score124.text = score124.text + " planes";
                }
            }
            // Last row of the 7-day board, reading index 24. Any entries beyond the twenty-fifth
            // are not shown.
            if (itemData.Count >= 25)
            {
                rank125.text = "25";
                name125.text = itemData[24]["username"].ToString();
                score125.text = itemData[24]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[24]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score125.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score125.text = score125.text + " planes";
                }
            }
            Debug.Log("Completed preparing scores: 7 Day");

        }
        // Reached on both paths, so the 30-day request follows even after a failed 7-day request.
        Debug.Log("Calling GetScores30");
        StartCoroutine(GetScores30());

    }

    /// <summary>
    /// Last link of the chain: it requests days=30 and fills rows 201 to 225. It starts nothing
    /// afterwards, so once it ends this script makes no further requests.
    /// </summary>
    IEnumerator GetScores30()
    {
        Debug.Log("Attempting to fetch scores: 30 Day");

        Dictionary<string, string> ht = new Dictionary<string, string>();

        // The same endpoint and levelMode as the other two requests, with days=30.
        var hs_get = new WWW("http://www.scores.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode+"&days=30", null, ht);
        
        // Suspends until this third download finishes.
        yield return hs_get;
        
        Debug.Log("Day 30 Response Headers");
        if (hs_get.responseHeaders.Count > 0)
        {
            foreach (KeyValuePair<string, string> pair in hs_get.responseHeaders)
            {
                Debug.Log(pair.Value.ToString() + "=" + pair.Key.ToString());

            }
        }
		
		
        // On failure the 30-day rows stay as they are, and with nothing chained after it the
        // method simply ends.
        if (hs_get.error != null)
        {
            Debug.LogFormat("There was an error getting the high score: {0}", hs_get.error);
            print("There was an error getting the high score: " + hs_get.error);
        }
        else
        {
            Debug.Log("Received Day 30 Scores Payload");

            Debug.LogFormat("Payload JSON: {0}",jsonString);
			Debug.LogFormat("Level Mode: {0}",levelMode);
			
            // After this, jsonString keeps the 30-day payload until the scene is left.
            jsonString = hs_get.text;
			
            // Replaces the 7-day data, so from here on itemData refers to the 30-day result.
            itemData = JsonMapper.ToObject(jsonString);

            Debug.Log("Day 30 Scores JSON to object completed.");

            // First place of the 30-day board reads index 0 into the 201 fields. A move100 score
            // of 99820 gives 180 seconds, shown "3:00".
            if (itemData.Count >= 1)
            {
                rank201.text = "1";
                name201.text = itemData[0]["username"].ToString();
                score201.text = itemData[0]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[0]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score201.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score201.text = score201.text + " planes";
                }
            }
            // Second place reads index 1. In continuousPlay a score of 55 shows as "55 planes".
            if (itemData.Count >= 2)
            {
                rank202.text = "2";
                name202.text = itemData[1]["username"].ToString();
                score202.text = itemData[1]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[1]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score202.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score202.text = score202.text + " planes";
                }
            }

            // Third place reads index 2. A move100 score of 99950 gives 50 seconds, shown "0:50".
            if (itemData.Count >= 3)
            {
                rank203.text = "3";
                name203.text = itemData[2]["username"].ToString();
                score203.text = itemData[2]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[2]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score203.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score203.text = score203.text + " planes";
                }
            }
            // Fourth place reads index 3. In timeTrial20 the raw number is shown with no suffix.
            if (itemData.Count >= 4)
            {
                rank204.text = "4";
                name204.text = itemData[3]["username"].ToString();
                score204.text = itemData[3]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[3]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score204.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score204.text = score204.text + " planes";
                }
            }
            // Fifth place reads index 4. A move100 score of 99610 gives 390 seconds, shown "6:30".
            if (itemData.Count >= 5)
            {
                rank205.text = "5";
                name205.text = itemData[4]["username"].ToString();
                score205.text = itemData[4]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[4]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score205.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score205.text = score205.text + " planes";
                }
            }
            // Sixth place reads index 5. An empty array has Count 0, so no row of this board is
            // written at all.
            if (itemData.Count >= 6)
            {
                rank206.text = "6";
                name206.text = itemData[5]["username"].ToString();
                score206.text = itemData[5]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[5]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score206.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score206.text = score206.text + " planes";
                }
            }
            // Seventh place reads index 6. A move100 score of 99300 gives 700 seconds, shown
            // "11:40".
            if (itemData.Count >= 7)
            {
                rank207.text = "7";
                name207.text = itemData[6]["username"].ToString();
                score207.text = itemData[6]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[6]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score207.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score207.text = score207.text + " planes";
                }
            }
            // Eighth place reads index 7. In timeTrial a score of 14 shows as "14 planes".
            if (itemData.Count >= 8)
            {
                rank208.text = "8";
                name208.text = itemData[7]["username"].ToString();
                score208.text = itemData[7]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[7]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score208.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score208.text = score208.text + " planes";
                }
            }
            // Ninth place reads index 8. A move100 score of 99970 gives 30 seconds, shown "0:30".
            if (itemData.Count >= 9)
            {
                rank209.text = "9";
                name209.text = itemData[8]["username"].ToString();
                score209.text = itemData[8]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[8]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score209.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score209.text = score209.text + " planes";
                }
            }
            // Tenth place reads index 9. This board writes the same literal ranks 1 to 25 as the
            // other two, and only the field numbers differ.
            if (itemData.Count >= 10)
            {
                rank210.text = "10";
                name210.text = itemData[9]["username"].ToString();
                score210.text = itemData[9]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[9]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score210.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score210.text = score210.text + " planes";
                }
            }
            // Eleventh place reads index 10. A move100 score of 99460 gives 540 seconds, shown
            // "9:00".
            if (itemData.Count >= 11)
            {
                rank211.text = "11";
                name211.text = itemData[10]["username"].ToString();
                score211.text = itemData[10]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[10]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score211.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score211.text = score211.text + " planes";
                }
            }
            // Twelfth place reads index 11. In buildingTraffic the raw score is left as it is.
            if (itemData.Count >= 12)
            {
                rank212.text = "12";
                name212.text = itemData[11]["username"].ToString();
                score212.text = itemData[11]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[11]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score212.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score212.text = score212.text + " planes";
                }
            }
            // Thirteenth place reads index 12. A move100 score of 99071 gives 929 seconds, which
            // is 15 minutes and 29 seconds, shown "15:29".
            if (itemData.Count >= 13)
            {
                rank213.text = "13";
                name213.text = itemData[12]["username"].ToString();
                score213.text = itemData[12]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[12]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score213.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score213.text = score213.text + " planes";
                }
            }
            // Fourteenth place reads index 13. An element with no "username" key makes the lookup
            // throw, which ends the coroutine with rows 214 to 225 unchanged.
            if (itemData.Count >= 14)
            {
                rank214.text = "14";
                name214.text = itemData[13]["username"].ToString();
                score214.text = itemData[13]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[13]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score214.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score214.text = score214.text + " planes";
                }
            }
            // Fifteenth place reads index 14. A move100 score of 99920 gives 80 seconds, shown
            // "1:20".
            if (itemData.Count >= 15)
            {
                rank215.text = "15";
                name215.text = itemData[14]["username"].ToString();
                score215.text = itemData[14]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[14]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score215.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score215.text = score215.text + " planes";
                }
            }
            // Sixteenth place reads index 15. In continuousPlay a score of 7 shows as "7 planes".
            if (itemData.Count >= 16)
            {
                rank216.text = "16";
                name216.text = itemData[15]["username"].ToString();
                score216.text = itemData[15]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[15]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score216.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score216.text = score216.text + " planes";
                }
            }
            // Seventeenth place reads index 16. A move100 score of 99580 gives 420 seconds, shown
            // "7:00".
            if (itemData.Count >= 17)
            {
                rank217.text = "17";
                name217.text = itemData[16]["username"].ToString();
                score217.text = itemData[16]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[16]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score217.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score217.text = score217.text + " planes";
                }
            }
            // Eighteenth place reads index 17. With exactly 18 entries this is the last row
            // written.
            if (itemData.Count >= 18)
            {
                rank218.text = "18";
                name218.text = itemData[17]["username"].ToString();
                score218.text = itemData[17]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[17]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score218.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score218.text = score218.text + " planes";
                }
            }
            // Nineteenth place reads index 18. A move100 score of 99201 gives 799 seconds, shown
            // "13:19".
            if (itemData.Count >= 19)
            {
                rank219.text = "19";
                name219.text = itemData[18]["username"].ToString();
                score219.text = itemData[18]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[18]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score219.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score219.text = score219.text + " planes";
                }
            }
            // Twentieth place reads index 19. A move100 score of 99998 gives 2 seconds, shown
            // "0:02".
            if (itemData.Count >= 20)
            {
                rank220.text = "20";
                name220.text = itemData[19]["username"].ToString();
                score220.text = itemData[19]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[19]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score220.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score220.text = score220.text + " planes";
                }
            }
            // Twenty-first place reads index 20. The suffix begins with a space, so a score of 9
            // in timeTrial reads "9 planes".
            if (itemData.Count >= 21)
            {
                rank221.text = "21";
                name221.text = itemData[20]["username"].ToString();
                score221.text = itemData[20]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[20]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score221.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score221.text = score221.text + " planes";
                }
            }
            // Twenty-second place reads index 21. A move100 score of 99200 gives 800 seconds,
            // shown "13:20".
            if (itemData.Count >= 22)
            {
                rank222.text = "22";
                name222.text = itemData[21]["username"].ToString();
                score222.text = itemData[21]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[21]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score222.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score222.text = score222.text + " planes";
                }
            }
            // Twenty-third place reads index 22. In timeTrial a score of 26 shows as "26 planes".
            if (itemData.Count >= 23)
            {
                rank223.text = "23";
                name223.text = itemData[22]["username"].ToString();
                score223.text = itemData[22]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[22]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score223.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score223.text = score223.text + " planes";
                }
            }
            // Twenty-fourth place reads index 23. A move100 score of 99675 gives 325 seconds,
            // shown "5:25".
            if (itemData.Count >= 24)
            {
                rank224.text = "24";
                name224.text = itemData[23]["username"].ToString();
                score224.text = itemData[23]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[23]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score224.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score224.text = score224.text + " planes";
                }
            }
            // Last row of the 30-day board, reading index 24. Entries past the twenty-fifth are
            // ignored.
            if (itemData.Count >= 25)
            {
                rank225.text = "25";
                name225.text = itemData[24]["username"].ToString();
                score225.text = itemData[24]["score"].ToString();

                if (GameManager.gameMode == GameMode.move100)
                {
                    float temp4 = (int)itemData[24]["score"];
                    float temp5 = temp4 * -1 + 100000;
                    score225.text = convertTimeForDisplay(temp5);
                }
                if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial)
                {
                    score225.text = score225.text + " planes";
                }
            }
            Debug.Log("Completed preparing scores: 30 Day");

        }
    }


    /// <summary>
    /// Loads the scene named Intro. LoadScene in its default single mode unloads the current scene,
    /// which destroys this object and stops any of its coroutines still waiting on a download. The
    /// scene must be in the build's scene list for the load to work.
    /// </summary>
    public void selectIntro()
    {
		
        SceneManager.LoadScene("Intro");
    }

    /// <summary>
    /// Loads the LocalHighScores scene in the same way. Leaving while requests are still pending
    /// abandons the boards not yet filled.
    /// </summary>
    public void selectLocalHighScores()
    {
		
        SceneManager.LoadScene("LocalHighScores");
    }

}
