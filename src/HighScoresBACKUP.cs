/*
 * Fetches three online leaderboards for the currently selected airport and game mode and writes up
 * to 25 rows of rank, name and score into Unity UI Text fields for each. Start first works out a
 * numeric level-mode code and a heading from the static GameManager.airport and
 * GameManager.gameMode. It then launches a chain of coroutines that request the 1-day, 7-day and
 * 30-day lists one after another, each starting the next when it finishes. Each response is parsed
 * with LitJson into the shared itemData field and formatted by mode: move100 scores become a
 * minutes:seconds time, and plane-count modes get a suffix. Three public methods switch to other
 * scenes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using LitJson;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The Text references below are expected to be assigned in the Inspector; any row left unassigned
/// would fail when its block tries to write to it, so every one of the 225 fields in use needs a
/// target in the scene.
/// </summary>
public class HighScoresBACKUP : MonoBehaviour
{

	/// <summary>
	/// First half of the heading, set by setTitle. It stays null when the airport matches no case,
	/// and C# string concatenation then treats it as empty.
	/// </summary>
	private string airportText;
	/// <summary>
	/// Second half of the heading, set the same way from the game mode; like airportText it is only
	/// written, never reset, so a missing case leaves its previous value.
	/// </summary>
	private string modeText;
	/// <summary>
	/// Receives the combined airport and mode heading once, at Start.
	/// </summary>
	public Text title;
	/// <summary>
	/// Raw body of the most recent successful response. It is public, so it shows in the Inspector,
	/// and each of the three requests overwrites it in turn.
	/// </summary>
	public string jsonString;
	/// <summary>
	/// Parsed form of jsonString, read as an array of objects that each carry "username" and
	/// "score". All three coroutines share it; because they run one after another, each replaces
	/// the previous list before using it.
	/// </summary>
	private JsonData itemData;
	private string webURL;

	/// <summary>
	/// Rows 1 to 25 of the 1-day board. Each rank N has a rank, name and score Text, and GetScores1
	/// fills them from itemData[N-1].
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

	/// <summary>
	/// Row 25 is the last slot of each board; entries past index 24 in a response are never
	/// displayed.
	/// </summary>
	public Text rank25;
	public Text name25;
	public Text score25;

	/// <summary>
	/// Rows of the 7-day board. The suffix minus 100 is the rank shown, so rank101 shows "1" and
	/// rank125 shows "25"; GetScores7 fills them.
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
	/// Rows of the 30-day board. The suffix minus 200 is the rank, so rank201 to rank225 hold ranks
	/// 1 to 25; GetScores30 fills them.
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
	/// Code sent as the levelmode query parameter. 301 is the starting value and stays in use if
	/// setLevelMode finds no match for the airport or the mode.
	/// </summary>
	private int levelMode = 301;



	// Use this for initialization
	void Start()
	{

		// setLevelMode must run before GetScores1 is started. StartCoroutine runs the coroutine up
		// to its first yield at once, so the request URL is built from levelMode right there.
		// setTitle only touches the heading and could run in either position.
		setLevelMode();
		setTitle();

		// Only the 1-day request is started here. It starts the 7-day one when done, which in turn
		// starts the 30-day one, so the three requests never overlap and never race on itemData.
		StartCoroutine(GetScores1());





	}

	/// <summary>
	/// Builds the heading from two lookups, airport then mode, and writes it to title. The label
	/// for each airport is whatever string its case assigns and is not derived from the enum
	/// member's name. Example: LaGuardia with timeTrial20 gives "TORONTO:  20 MIN TIME TRIAL".
	/// </summary>
	private void setTitle()
	{

		// Any airport without a case here leaves airportText as it was, which is null on first
		// use, so the heading would show only the mode.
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




		// Five modes have labels; a mode with no case leaves modeText unset. The timeTrial label
		// names 15 minutes, and timeTrial20 names 20 minutes.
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



		// airportText already ends in a colon and two spaces, so no separator is added here.
		// Example: Boston with move100 gives "SAN FRANCISCO:  MOVE 100".
		title.text = airportText + modeText;


	}

	/// <summary>
	/// Maps each airport and mode pair to one server code. Eight airports with five modes give 40
	/// codes, all distinct and all between 301 and 342, so no two pairs read the same board. An
	/// unmatched airport, or an unmatched mode inside a matched airport, leaves levelMode
	/// unchanged.
	/// </summary>
	private void setLevelMode()
	{

		switch (GameManager.airport)
		{

			// Most airports follow one pattern: buildingTraffic, timeTrial, continuousPlay and
			// move100 take four consecutive codes, and timeTrial20 takes a code from 335 upward.
			// Here those are 301, 302, 303, 304 and 335.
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
				// Each case breaks after its else-if chain, so at most one assignment happens per
				// call.
				break;

			// The same pattern shifted by four gives 305 to 308, with 336 for the 20-minute trial;
			// for example, LaGuardia timeTrial sends levelmode=306.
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

			// Codes 309 to 312 follow the pattern, with 337 for timeTrial20; RockyMountain
			// continuousPlay therefore sends 311.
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

			// Codes 313 to 316 follow the pattern, with 338 for timeTrial20; TorontoIsland move100
			// sends 316.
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

			// Codes 317 to 320 follow the pattern, with 339 for timeTrial20; Vancouver
			// buildingTraffic sends 317.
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

			// Castlegar breaks the pattern: buildingTraffic and continuousPlay use 321 and 323,
			// while timeTrial and move100 use 333 and 334, and no branch anywhere produces 322 or
			// 324. The else-if tests come in a different order here, but each tests a distinct
			// mode, so the order does not change the result.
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

			// Codes 325 to 328 follow the pattern, with 341 for timeTrial20; LosAngeles timeTrial
			// sends 326.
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

			// Codes 329 to 332 follow the pattern, with 342 for timeTrial20, the highest code in
			// the table; Boston move100 sends 332.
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
	/// Turns a count of seconds into "m:ss". Minutes are the whole 60s taken with Floor, and
	/// seconds are the floored remainder, so fractions are dropped: 125.7 gives 2 and 5 and prints
	/// "2:05". Minutes are not padded, so 600 gives "10:00" and 59 gives "0:59".
	/// </summary>
	private string convertTimeForDisplay(float temp)
	{


		// Both parts are floored separately. Flooring minutes keeps 119 at 1 rather than 1.98, and
		// flooring seconds keeps 59.9 at 59.
		float minutes = Mathf.Floor(temp / 60);
		float seconds = Mathf.Floor(temp % 60);

		string m = minutes.ToString();
		string s = seconds.ToString();





		// Pads single-digit seconds to two places: 5 becomes "05" and 0 becomes "00", so every
		// result has exactly two digits after the colon.
		if (seconds < 10)
		{
			s = "0" + seconds.ToString();
		}
		// Carries a seconds value of exactly 60 into the minutes. With 2 minutes and 60 seconds
		// this would print "3:00" instead of "2:60".
		if (seconds == 60)
		{
			minutes = minutes + 1;
			m = minutes.ToString();
			s = "00";


		}

		// There is no hours field, so long times keep growing the minutes: 3725 seconds prints
		// "62:05".
		string myTime = m + ":" + s;
		return myTime;


	}



	/// <summary>
	/// Downloads the 1-day leaderboard for levelMode and fills rows 1 to 25. Whatever the outcome,
	/// it then starts GetScores7. Rows without a matching entry are not cleared and keep the text
	/// set in the scene.
	/// </summary>
	IEnumerator GetScores1()
	{
		// days=1 selects the period. levelMode is read as this line runs, and each of the three
		// requests reads it again when it begins.
		UnityWebRequest hs_get = UnityWebRequest.Get("https://www.scoreserver.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode + "&days=1");
		// The same three headers are sent by all three requests; keep them in step if one is
		// changed.
		hs_get.SetRequestHeader("Accept", "*/*");
		hs_get.SetRequestHeader("Content-Type", "application/json");
		hs_get.SetRequestHeader("User-Agent", "runscope/0.1");

		// Suspends the coroutine until the request completes. Unity resumes it on a later frame,
		// so the game keeps running while waiting.
		yield return hs_get.SendWebRequest();

		// A transport failure or an HTTP error status skips all row updates for this period. The
		// message reaches the Unity console twice, once through Debug.LogFormat and once through
		// print.
		if (hs_get.isNetworkError || hs_get.isHttpError)
		{
			Debug.LogFormat("There was an error getting the high score: {0}", hs_get.error);
			print("There was an error getting the high score: " + hs_get.error);
		}
		else
		{
			// Stored in the public field so the last body can be inspected in the editor.
			jsonString = hs_get.downloadHandler.text;
			// LitJson parses the body into a JsonData tree. The code below treats it as an array
			// and uses Count as the number of entries returned.
			itemData = JsonMapper.ToObject(jsonString);



			// Each row N is guarded by Count >= N and reads itemData[N-1]. A response of 3 entries
			// therefore fills rows 1 to 3 and leaves rows 4 to 25 as they were.
			if (itemData.Count >= 1)
			{
				// The rank is the array position, not a value from the server, so the list must
				// arrive already in rank order.
				rank1.text = "1";
				name1.text = itemData[0]["username"].ToString();
				// Plain ToString comes first. The two mode checks below may replace or extend it,
				// and buildingTraffic keeps this raw value unchanged.
				score1.text = itemData[0]["score"].ToString();

				// move100 scores are stored as 100000 minus the time in seconds, so a faster time
				// gives a larger score; the next lines undo that. Example: a score of 99875 gives
				// 125 seconds, shown as "2:05".
				if (GameManager.gameMode == GameMode.move100)
				{

					// The JsonData is cast to int before being widened to float, so the entry's
					// score must hold a JSON integer.
					float timeInt = (int)itemData[0]["score"];
					float originalTime = timeInt * -1 + 100000;
					score1.text = convertTimeForDisplay(originalTime);



				}

				// Plane-count modes get the word "planes" after the number, so 42 becomes "42
				// planes". move100 and buildingTraffic are excluded by this test, so no score is
				// both converted and suffixed.
				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score1.text = score1.text + " planes";

				}




			}

			// Second entry, index 1. In move100 a score of 99940 gives 60 seconds; the remainder
			// is 0 and is padded, so it prints "1:00".
			if (itemData.Count >= 2)
			{
				rank2.text = "2";
				name2.text = itemData[1]["username"].ToString();
				score2.text = itemData[1]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[1]["score"];
					float originalTime = timeInt * -1 + 100000;
					score2.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score2.text = score2.text + " planes";

				}
			}

			// Third entry, index 2. The name is shown exactly as ToString returns it, with no
			// trimming or length limit in this code.
			if (itemData.Count >= 3)
			{
				rank3.text = "3";
				name3.text = itemData[2]["username"].ToString();
				score3.text = itemData[2]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[2]["score"];
					float originalTime = timeInt * -1 + 100000;
					score3.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score3.text = score3.text + " planes";

				}
			}

			// Fourth entry, index 3. With Count equal to 3, this block and every later one are
			// skipped.
			if (itemData.Count >= 4)
			{
				rank4.text = "4";
				name4.text = itemData[3]["username"].ToString();
				score4.text = itemData[3]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[3]["score"];
					float originalTime = timeInt * -1 + 100000;
					score4.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score4.text = score4.text + " planes";

				}
			}

			// Fifth entry, index 4. A move100 score of 99400 gives 600 seconds, printed as
			// "10:00".
			if (itemData.Count >= 5)
			{
				rank5.text = "5";
				name5.text = itemData[4]["username"].ToString();
				score5.text = itemData[4]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[4]["score"];
					float originalTime = timeInt * -1 + 100000;
					score5.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score5.text = score5.text + " planes";

				}
			}

			// Sixth entry, index 5. The timeInt and originalTime locals are scoped to each block,
			// so every row computes its own value.
			if (itemData.Count >= 6)
			{
				rank6.text = "6";
				name6.text = itemData[5]["username"].ToString();
				score6.text = itemData[5]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[5]["score"];
					float originalTime = timeInt * -1 + 100000;
					score6.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score6.text = score6.text + " planes";

				}
			}

			// Seventh entry, index 6. A move100 score of exactly 100000 means 0 seconds and prints
			// "0:00".
			if (itemData.Count >= 7)
			{
				rank7.text = "7";
				name7.text = itemData[6]["username"].ToString();
				score7.text = itemData[6]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[6]["score"];
					float originalTime = timeInt * -1 + 100000;
					score7.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score7.text = score7.text + " planes";

				}
			}

			// Eighth entry, index 7. In timeTrial a score of 17 prints "17 planes".
			if (itemData.Count >= 8)
			{
				rank8.text = "8";
				name8.text = itemData[7]["username"].ToString();
				score8.text = itemData[7]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[7]["score"];
					float originalTime = timeInt * -1 + 100000;
					score8.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score8.text = score8.text + " planes";

				}
			}

			// Ninth entry, index 8. A move100 score of 99990 gives 10 seconds; 10 is not below 10,
			// so no padding is added and it prints "0:10".
			if (itemData.Count >= 9)
			{
				rank9.text = "9";
				name9.text = itemData[8]["username"].ToString();
				score9.text = itemData[8]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[8]["score"];
					float originalTime = timeInt * -1 + 100000;
					score9.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score9.text = score9.text + " planes";

				}
			}


			// Tenth entry, index 9. The rank string "10" is set literally, like every other rank
			// string here.
			if (itemData.Count >= 10)
			{
				rank10.text = "10";
				name10.text = itemData[9]["username"].ToString();
				score10.text = itemData[9]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[9]["score"];
					float originalTime = timeInt * -1 + 100000;
					score10.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score10.text = score10.text + " planes";

				}
			}


			// Eleventh entry, index 10. A move100 score of 99819 gives 181 seconds, which is 3
			// minutes and a remainder of 1, padded to "3:01".
			if (itemData.Count >= 11)
			{
				rank11.text = "11";
				name11.text = itemData[10]["username"].ToString();
				score11.text = itemData[10]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[10]["score"];
					float originalTime = timeInt * -1 + 100000;
					score11.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score11.text = score11.text + " planes";

				}
			}

			// Twelfth entry, index 11. In continuousPlay a score of 0 still gets the suffix and
			// prints "0 planes".
			if (itemData.Count >= 12)
			{
				rank12.text = "12";
				name12.text = itemData[11]["username"].ToString();
				score12.text = itemData[11]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[11]["score"];
					float originalTime = timeInt * -1 + 100000;
					score12.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score12.text = score12.text + " planes";

				}
			}


			// Thirteenth entry, index 12. A move100 score of 99910 gives 90 seconds, printed as
			// "1:30".
			if (itemData.Count >= 13)
			{
				rank13.text = "13";
				name13.text = itemData[12]["username"].ToString();
				score13.text = itemData[12]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[12]["score"];
					float originalTime = timeInt * -1 + 100000;
					score13.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score13.text = score13.text + " planes";

				}
			}


			// Fourteenth entry, index 13. A 13-entry response stops just before this row.
			if (itemData.Count >= 14)
			{
				rank14.text = "14";
				name14.text = itemData[13]["username"].ToString();
				score14.text = itemData[13]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[13]["score"];
					float originalTime = timeInt * -1 + 100000;
					score14.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score14.text = score14.text + " planes";

				}
			}


			// Fifteenth entry, index 14. A move100 score of 99100 gives 900 seconds, which prints
			// "15:00".
			if (itemData.Count >= 15)
			{
				rank15.text = "15";
				name15.text = itemData[14]["username"].ToString();
				score15.text = itemData[14]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[14]["score"];
					float originalTime = timeInt * -1 + 100000;
					score15.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score15.text = score15.text + " planes";

				}
			}


			// Sixteenth entry, index 15. In buildingTraffic the raw score string is shown with
			// nothing appended.
			if (itemData.Count >= 16)
			{
				rank16.text = "16";
				name16.text = itemData[15]["username"].ToString();
				score16.text = itemData[15]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[15]["score"];
					float originalTime = timeInt * -1 + 100000;
					score16.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score16.text = score16.text + " planes";

				}
			}


			// Seventeenth entry, index 16. A move100 score of 99001 gives 999 seconds: 16 minutes
			// and 39 seconds, so "16:39".
			if (itemData.Count >= 17)
			{
				rank17.text = "17";
				name17.text = itemData[16]["username"].ToString();
				score17.text = itemData[16]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[16]["score"];
					float originalTime = timeInt * -1 + 100000;
					score17.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score17.text = score17.text + " planes";

				}
			}


			// Eighteenth entry, index 17. Rows 18 to 25 are empty unless the server returns at
			// least that many entries for the day.
			if (itemData.Count >= 18)
			{
				rank18.text = "18";
				name18.text = itemData[17]["username"].ToString();
				score18.text = itemData[17]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[17]["score"];
					float originalTime = timeInt * -1 + 100000;
					score18.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score18.text = score18.text + " planes";

				}
			}


			// Nineteenth entry, index 18. A move100 score of 99991 gives 9 seconds, padded to
			// "0:09".
			if (itemData.Count >= 19)
			{
				rank19.text = "19";
				name19.text = itemData[18]["username"].ToString();
				score19.text = itemData[18]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[18]["score"];
					float originalTime = timeInt * -1 + 100000;
					score19.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score19.text = score19.text + " planes";

				}
			}


			// Twentieth entry, index 19. A move100 score of 98800 gives 1200 seconds, printed as
			// "20:00".
			if (itemData.Count >= 20)
			{
				rank20.text = "20";
				name20.text = itemData[19]["username"].ToString();
				score20.text = itemData[19]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[19]["score"];
					float originalTime = timeInt * -1 + 100000;
					score20.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score20.text = score20.text + " planes";

				}
			}


			// Twenty-first entry, index 20. In timeTrial20 a score of 130 prints "130 planes".
			if (itemData.Count >= 21)
			{
				rank21.text = "21";
				name21.text = itemData[20]["username"].ToString();
				score21.text = itemData[20]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[20]["score"];
					float originalTime = timeInt * -1 + 100000;
					score21.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score21.text = score21.text + " planes";

				}
			}


			// Twenty-second entry, index 21. A move100 score of 99655 gives 345 seconds, which
			// prints "5:45".
			if (itemData.Count >= 22)
			{
				rank22.text = "22";
				name22.text = itemData[21]["username"].ToString();
				score22.text = itemData[21]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[21]["score"];
					float originalTime = timeInt * -1 + 100000;
					score22.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score22.text = score22.text + " planes";

				}
			}


			// Twenty-third entry, index 22. A move100 score of 99500 gives 500 seconds: 8 minutes
			// and 20 seconds, so "8:20".
			if (itemData.Count >= 23)
			{
				rank23.text = "23";
				name23.text = itemData[22]["username"].ToString();
				score23.text = itemData[22]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[22]["score"];
					float originalTime = timeInt * -1 + 100000;
					score23.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score23.text = score23.text + " planes";

				}
			}


			// Twenty-fourth entry, index 23. A move100 score of 99759 gives 241 seconds, padded to
			// "4:01".
			if (itemData.Count >= 24)
			{
				rank24.text = "24";
				name24.text = itemData[23]["username"].ToString();
				score24.text = itemData[23]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[23]["score"];
					float originalTime = timeInt * -1 + 100000;
					score24.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score24.text = score24.text + " planes";

				}
			}


			// Last row, index 24. A response with more than 25 entries still ends here, so entry
			// 26 onward is ignored.
			if (itemData.Count >= 25)
			{
				rank25.text = "25";
				name25.text = itemData[24]["username"].ToString();
				score25.text = itemData[24]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[24]["score"];
					float originalTime = timeInt * -1 + 100000;
					score25.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score25.text = score25.text + " planes";

				}
			}








		}



		// This call sits outside the else branch, so the 7-day request is made even when the 1-day
		// request failed.
		StartCoroutine(GetScores7());






	}


	/// <summary>
	/// Follows the same steps as GetScores1 with days=7 and writes to the rank101 to rank125 group.
	/// It reuses jsonString and itemData, which the 1-day pass has finished with by the time this
	/// starts. When done, it starts GetScores30.
	/// </summary>
	IEnumerator GetScores7()
	{
		// Only the days value differs from the 1-day request; levelMode is read again here, at the
		// start of this coroutine.
		UnityWebRequest hs_get = UnityWebRequest.Get("https://www.scoreserver.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode + "&days=7");
		hs_get.SetRequestHeader("Accept", "*/*");
		hs_get.SetRequestHeader("Content-Type", "application/json");
		hs_get.SetRequestHeader("User-Agent", "runscope/0.1");

		yield return hs_get.SendWebRequest();

		// A failure here leaves the whole 7-day group untouched but does not prevent the 30-day
		// request below.
		if (hs_get.isNetworkError || hs_get.isHttpError)
		{
			Debug.LogFormat("There was an error getting the high score: {0}", hs_get.error);
			print("There was an error getting the high score: " + hs_get.error);
		}
		else
		{
			jsonString = hs_get.downloadHandler.text;
			// This replaces the 1-day data in itemData; nothing reads the old list after this
			// point.
			itemData = JsonMapper.ToObject(jsonString);



			// Row 101 shows rank "1" from index 0, following the same Count guard as the 1-day
			// board.
			if (itemData.Count >= 1)
			{
				rank101.text = "1";
				name101.text = itemData[0]["username"].ToString();
				score101.text = itemData[0]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					// The same move100 decoding applies: a score of 99280 gives 720 seconds and
					// prints "12:00".
					float timeInt = (int)itemData[0]["score"];
					float originalTime = timeInt * -1 + 100000;
					score101.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score101.text = score101.text + " planes";

				}

			}

			// Rank 2 of the week, index 1. A move100 score of 99951 gives 49 seconds, shown as
			// "0:49".
			if (itemData.Count >= 2)
			{
				rank102.text = "2";
				name102.text = itemData[1]["username"].ToString();
				score102.text = itemData[1]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[1]["score"];
					float originalTime = timeInt * -1 + 100000;
					score102.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score102.text = score102.text + " planes";

				}
			}

			// Rank 3 of the week, index 2. An empty array gives Count 0, so no row of this group
			// changes.
			if (itemData.Count >= 3)
			{
				rank103.text = "3";
				name103.text = itemData[2]["username"].ToString();
				score103.text = itemData[2]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[2]["score"];
					float originalTime = timeInt * -1 + 100000;
					score103.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score103.text = score103.text + " planes";

				}
			}

			// Rank 4 of the week, index 3. In continuousPlay a score of 8 prints "8 planes".
			if (itemData.Count >= 4)
			{
				rank104.text = "4";
				name104.text = itemData[3]["username"].ToString();
				score104.text = itemData[3]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[3]["score"];
					float originalTime = timeInt * -1 + 100000;
					score104.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score104.text = score104.text + " planes";

				}
			}

			// Rank 5 of the week, index 4. A move100 score of 99333 gives 667 seconds: 11 minutes
			// and 7 seconds, padded to "11:07".
			if (itemData.Count >= 5)
			{
				rank105.text = "5";
				name105.text = itemData[4]["username"].ToString();
				score105.text = itemData[4]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[4]["score"];
					float originalTime = timeInt * -1 + 100000;
					score105.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score105.text = score105.text + " planes";

				}
			}

			// Rank 6 of the week, index 5. The score is read twice in move100: once as text and
			// once as an int for the conversion that replaces it.
			if (itemData.Count >= 6)
			{
				rank106.text = "6";
				name106.text = itemData[5]["username"].ToString();
				score106.text = itemData[5]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[5]["score"];
					float originalTime = timeInt * -1 + 100000;
					score106.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score106.text = score106.text + " planes";

				}
			}

			// Rank 7 of the week, index 6. A move100 score of 99870 gives 130 seconds, printed as
			// "2:10".
			if (itemData.Count >= 7)
			{
				rank107.text = "7";
				name107.text = itemData[6]["username"].ToString();
				score107.text = itemData[6]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[6]["score"];
					float originalTime = timeInt * -1 + 100000;
					score107.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score107.text = score107.text + " planes";

				}
			}

			// Rank 8 of the week, index 7. A response of 7 entries stops before this row.
			if (itemData.Count >= 8)
			{
				rank108.text = "8";
				name108.text = itemData[7]["username"].ToString();
				score108.text = itemData[7]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[7]["score"];
					float originalTime = timeInt * -1 + 100000;
					score108.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score108.text = score108.text + " planes";

				}
			}

			// Rank 9 of the week, index 8. A move100 score of 99700 gives 300 seconds, printed as
			// "5:00".
			if (itemData.Count >= 9)
			{
				rank109.text = "9";
				name109.text = itemData[8]["username"].ToString();
				score109.text = itemData[8]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[8]["score"];
					float originalTime = timeInt * -1 + 100000;
					score109.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score109.text = score109.text + " planes";

				}
			}


			// Rank 10 of the week, index 9. In buildingTraffic the score text is left exactly as
			// the server sent it.
			if (itemData.Count >= 10)
			{
				rank110.text = "10";
				name110.text = itemData[9]["username"].ToString();
				score110.text = itemData[9]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[9]["score"];
					float originalTime = timeInt * -1 + 100000;
					score110.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score110.text = score110.text + " planes";

				}
			}


			// Rank 11 of the week, index 10. A move100 score of 99000 gives 1000 seconds: 16
			// minutes and 40 seconds, so "16:40".
			if (itemData.Count >= 11)
			{
				rank111.text = "11";
				name111.text = itemData[10]["username"].ToString();
				score111.text = itemData[10]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[10]["score"];
					float originalTime = timeInt * -1 + 100000;
					score111.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score111.text = score111.text + " planes";

				}
			}

			// Rank 12 of the week, index 11. In timeTrial a score of 25 prints "25 planes".
			if (itemData.Count >= 12)
			{
				rank112.text = "12";
				name112.text = itemData[11]["username"].ToString();
				score112.text = itemData[11]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[11]["score"];
					float originalTime = timeInt * -1 + 100000;
					score112.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score112.text = score112.text + " planes";

				}
			}


			// Rank 13 of the week, index 12. A move100 score of 99999 gives 1 second, padded to
			// "0:01".
			if (itemData.Count >= 13)
			{
				rank113.text = "13";
				name113.text = itemData[12]["username"].ToString();
				score113.text = itemData[12]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[12]["score"];
					float originalTime = timeInt * -1 + 100000;
					score113.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score113.text = score113.text + " planes";

				}
			}


			// Rank 14 of the week, index 13. Entries are shown in array order; no sorting happens
			// in this code.
			if (itemData.Count >= 14)
			{
				rank114.text = "14";
				name114.text = itemData[13]["username"].ToString();
				score114.text = itemData[13]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[13]["score"];
					float originalTime = timeInt * -1 + 100000;
					score114.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score114.text = score114.text + " planes";

				}
			}


			// Rank 15 of the week, index 14. A move100 score of 99820 gives 180 seconds, printed
			// as "3:00".
			if (itemData.Count >= 15)
			{
				rank115.text = "15";
				name115.text = itemData[14]["username"].ToString();
				score115.text = itemData[14]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[14]["score"];
					float originalTime = timeInt * -1 + 100000;
					score115.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score115.text = score115.text + " planes";

				}
			}


			// Rank 16 of the week, index 15. Rows beyond the returned count keep whatever text the
			// scene gave them.
			if (itemData.Count >= 16)
			{
				rank116.text = "16";
				name116.text = itemData[15]["username"].ToString();
				score116.text = itemData[15]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[15]["score"];
					float originalTime = timeInt * -1 + 100000;
					score116.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score116.text = score116.text + " planes";

				}
			}


			// Rank 17 of the week, index 16. A move100 score of 99580 gives 420 seconds, printed
			// as "7:00".
			if (itemData.Count >= 17)
			{
				rank117.text = "17";
				name117.text = itemData[16]["username"].ToString();
				score117.text = itemData[16]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[16]["score"];
					float originalTime = timeInt * -1 + 100000;
					score117.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score117.text = score117.text + " planes";

				}
			}


			// Rank 18 of the week, index 17. In timeTrial20 a score of 56 prints "56 planes".
			if (itemData.Count >= 18)
			{
				rank118.text = "18";
				name118.text = itemData[17]["username"].ToString();
				score118.text = itemData[17]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[17]["score"];
					float originalTime = timeInt * -1 + 100000;
					score118.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score118.text = score118.text + " planes";

				}
			}


			// Rank 19 of the week, index 18. A move100 score of 99705 gives 295 seconds: 4 minutes
			// and 55 seconds, so "4:55".
			if (itemData.Count >= 19)
			{
				rank119.text = "19";
				name119.text = itemData[18]["username"].ToString();
				score119.text = itemData[18]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[18]["score"];
					float originalTime = timeInt * -1 + 100000;
					score119.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score119.text = score119.text + " planes";

				}
			}


			// Rank 20 of the week, index 19. A 19-entry response stops before this row.
			if (itemData.Count >= 20)
			{
				rank120.text = "20";
				name120.text = itemData[19]["username"].ToString();
				score120.text = itemData[19]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[19]["score"];
					float originalTime = timeInt * -1 + 100000;
					score120.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score120.text = score120.text + " planes";

				}
			}


			// Rank 21 of the week, index 20. A move100 score of 99880 gives 120 seconds, printed
			// as "2:00".
			if (itemData.Count >= 21)
			{
				rank121.text = "21";
				name121.text = itemData[20]["username"].ToString();
				score121.text = itemData[20]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[20]["score"];
					float originalTime = timeInt * -1 + 100000;
					score121.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score121.text = score121.text + " planes";

				}
			}


			// Rank 22 of the week, index 21. The name Text receives the username exactly as
			// returned.
			if (itemData.Count >= 22)
			{
				rank122.text = "22";
				name122.text = itemData[21]["username"].ToString();
				score122.text = itemData[21]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[21]["score"];
					float originalTime = timeInt * -1 + 100000;
					score122.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score122.text = score122.text + " planes";

				}
			}


			// Rank 23 of the week, index 22. A move100 score of 99945 gives 55 seconds, printed as
			// "0:55".
			if (itemData.Count >= 23)
			{
				rank123.text = "23";
				name123.text = itemData[22]["username"].ToString();
				score123.text = itemData[22]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[22]["score"];
					float originalTime = timeInt * -1 + 100000;
					score123.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score123.text = score123.text + " planes";

				}
			}


			// Rank 24 of the week, index 23. A move100 score of 99160 gives 840 seconds, printed
			// as "14:00".
			if (itemData.Count >= 24)
			{
				rank124.text = "24";
				name124.text = itemData[23]["username"].ToString();
				score124.text = itemData[23]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[23]["score"];
					float originalTime = timeInt * -1 + 100000;
					score124.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score124.text = score124.text + " planes";

				}
			}


			// Last weekly row, index 24. Any 26th entry or later is ignored.
			if (itemData.Count >= 25)
			{
				rank125.text = "25";
				name125.text = itemData[24]["username"].ToString();
				score125.text = itemData[24]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[24]["score"];
					float originalTime = timeInt * -1 + 100000;
					score125.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score125.text = score125.text + " planes";

				}
			}







		}

		// Starts the last request in the chain; GetScores30 starts nothing after it. Like the
		// earlier hand-off, it runs even if the 7-day request failed.
		StartCoroutine(GetScores30());


	}


	/// <summary>
	/// Follows the same steps as the other two with days=30 and writes to the rank201 to rank225
	/// group. After it finishes, itemData and jsonString hold the 30-day list for as long as the
	/// object lives.
	/// </summary>
	IEnumerator GetScores30()
	{
		// levelMode is read a third time here; all three requests use the value set at Start
		// unless something changes it in between.
		UnityWebRequest hs_get = UnityWebRequest.Get("https://www.scoreserver.example/assets/amwe_scores/sendData.php?levelmode=" + levelMode + "&days=30");
		hs_get.SetRequestHeader("Accept", "*/*");
		hs_get.SetRequestHeader("Content-Type", "application/json");
		hs_get.SetRequestHeader("User-Agent", "runscope/0.1");

		yield return hs_get.SendWebRequest();

		// A failure here leaves only the 30-day rows untouched; the 1-day and 7-day rows already
		// written stay as they are.
		if (hs_get.isNetworkError || hs_get.isHttpError)
		{
			Debug.LogFormat("There was an error getting the high score: {0}", hs_get.error);
			print("There was an error getting the high score: " + hs_get.error);
		}
		else
		{
			jsonString = hs_get.downloadHandler.text;
			// This replaces the 7-day data in itemData, which has already been written to its
			// rows.
			itemData = JsonMapper.ToObject(jsonString);



			// Row 201 shows rank "1" from index 0 under the same guard as the other boards.
			if (itemData.Count >= 1)
			{
				rank201.text = "1";
				name201.text = itemData[0]["username"].ToString();
				score201.text = itemData[0]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					// The same move100 decoding: a score of 99460 gives 540 seconds, printed as
					// "9:00".
					float timeInt = (int)itemData[0]["score"];
					float originalTime = timeInt * -1 + 100000;
					score201.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score201.text = score201.text + " planes";

				}

			}

			// Rank 2 of the month, index 1. A move100 score of 99925 gives 75 seconds, printed as
			// "1:15".
			if (itemData.Count >= 2)
			{
				rank202.text = "2";
				name202.text = itemData[1]["username"].ToString();
				score202.text = itemData[1]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[1]["score"];
					float originalTime = timeInt * -1 + 100000;
					score202.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score202.text = score202.text + " planes";

				}
			}

			// Rank 3 of the month, index 2. In timeTrial a score of 60 prints "60 planes".
			if (itemData.Count >= 3)
			{
				rank203.text = "3";
				name203.text = itemData[2]["username"].ToString();
				score203.text = itemData[2]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[2]["score"];
					float originalTime = timeInt * -1 + 100000;
					score203.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score203.text = score203.text + " planes";

				}
			}

			// Rank 4 of the month, index 3. A response of 3 entries leaves this row and all later
			// ones unchanged.
			if (itemData.Count >= 4)
			{
				rank204.text = "4";
				name204.text = itemData[3]["username"].ToString();
				score204.text = itemData[3]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[3]["score"];
					float originalTime = timeInt * -1 + 100000;
					score204.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score204.text = score204.text + " planes";

				}
			}

			// Rank 5 of the month, index 4. A move100 score of 99640 gives 360 seconds, printed as
			// "6:00".
			if (itemData.Count >= 5)
			{
				rank205.text = "5";
				name205.text = itemData[4]["username"].ToString();
				score205.text = itemData[4]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[4]["score"];
					float originalTime = timeInt * -1 + 100000;
					score205.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score205.text = score205.text + " planes";

				}
			}

			// Rank 6 of the month, index 5. A move100 score of 99872 gives 128 seconds, padded to
			// "2:08".
			if (itemData.Count >= 6)
			{
				rank206.text = "6";
				name206.text = itemData[5]["username"].ToString();
				score206.text = itemData[5]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[5]["score"];
					float originalTime = timeInt * -1 + 100000;
					score206.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score206.text = score206.text + " planes";

				}
			}

			// Rank 7 of the month, index 6. In buildingTraffic the raw score text is displayed
			// unchanged.
			if (itemData.Count >= 7)
			{
				rank207.text = "7";
				name207.text = itemData[6]["username"].ToString();
				score207.text = itemData[6]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[6]["score"];
					float originalTime = timeInt * -1 + 100000;
					score207.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score207.text = score207.text + " planes";

				}
			}

			// Rank 8 of the month, index 7. A move100 score of 99220 gives 780 seconds, printed as
			// "13:00".
			if (itemData.Count >= 8)
			{
				rank208.text = "8";
				name208.text = itemData[7]["username"].ToString();
				score208.text = itemData[7]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[7]["score"];
					float originalTime = timeInt * -1 + 100000;
					score208.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score208.text = score208.text + " planes";

				}
			}

			// Rank 9 of the month, index 8. In continuousPlay a score of 300 prints "300 planes".
			if (itemData.Count >= 9)
			{
				rank209.text = "9";
				name209.text = itemData[8]["username"].ToString();
				score209.text = itemData[8]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[8]["score"];
					float originalTime = timeInt * -1 + 100000;
					score209.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score209.text = score209.text + " planes";

				}
			}


			// Rank 10 of the month, index 9. A move100 score of 99394 gives 606 seconds, padded to
			// "10:06".
			if (itemData.Count >= 10)
			{
				rank210.text = "10";
				name210.text = itemData[9]["username"].ToString();
				score210.text = itemData[9]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[9]["score"];
					float originalTime = timeInt * -1 + 100000;
					score210.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score210.text = score210.text + " planes";

				}
			}


			// Rank 11 of the month, index 10. A 10-entry response stops before this row.
			if (itemData.Count >= 11)
			{
				rank211.text = "11";
				name211.text = itemData[10]["username"].ToString();
				score211.text = itemData[10]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[10]["score"];
					float originalTime = timeInt * -1 + 100000;
					score211.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score211.text = score211.text + " planes";

				}
			}

			// Rank 12 of the month, index 11. A move100 score of 99933 gives 67 seconds, padded to
			// "1:07".
			if (itemData.Count >= 12)
			{
				rank212.text = "12";
				name212.text = itemData[11]["username"].ToString();
				score212.text = itemData[11]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[11]["score"];
					float originalTime = timeInt * -1 + 100000;
					score212.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score212.text = score212.text + " planes";

				}
			}


			// Rank 13 of the month, index 12. A move100 score of 99520 gives 480 seconds, printed
			// as "8:00".
			if (itemData.Count >= 13)
			{
				rank213.text = "13";
				name213.text = itemData[12]["username"].ToString();
				score213.text = itemData[12]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[12]["score"];
					float originalTime = timeInt * -1 + 100000;
					score213.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score213.text = score213.text + " planes";

				}
			}


			// Rank 14 of the month, index 13. In timeTrial20 a score of 77 prints "77 planes".
			if (itemData.Count >= 14)
			{
				rank214.text = "14";
				name214.text = itemData[13]["username"].ToString();
				score214.text = itemData[13]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[13]["score"];
					float originalTime = timeInt * -1 + 100000;
					score214.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score214.text = score214.text + " planes";

				}
			}


			// Rank 15 of the month, index 14. A move100 score of 99040 gives 960 seconds, printed
			// as "16:00".
			if (itemData.Count >= 15)
			{
				rank215.text = "15";
				name215.text = itemData[14]["username"].ToString();
				score215.text = itemData[14]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[14]["score"];
					float originalTime = timeInt * -1 + 100000;
					score215.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score215.text = score215.text + " planes";

				}
			}


			// Rank 16 of the month, index 15. Rows with no entry keep their earlier text, just as
			// on the other two boards.
			if (itemData.Count >= 16)
			{
				rank216.text = "16";
				name216.text = itemData[15]["username"].ToString();
				score216.text = itemData[15]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[15]["score"];
					float originalTime = timeInt * -1 + 100000;
					score216.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score216.text = score216.text + " planes";

				}
			}


			// Rank 17 of the month, index 16. A move100 score of 99802 gives 198 seconds: 3
			// minutes and 18 seconds, so "3:18".
			if (itemData.Count >= 17)
			{
				rank217.text = "17";
				name217.text = itemData[16]["username"].ToString();
				score217.text = itemData[16]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[16]["score"];
					float originalTime = timeInt * -1 + 100000;
					score217.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score217.text = score217.text + " planes";

				}
			}


			// Rank 18 of the month, index 17. A move100 score of 99975 gives 25 seconds, printed
			// as "0:25".
			if (itemData.Count >= 18)
			{
				rank218.text = "18";
				name218.text = itemData[17]["username"].ToString();
				score218.text = itemData[17]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[17]["score"];
					float originalTime = timeInt * -1 + 100000;
					score218.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score218.text = score218.text + " planes";

				}
			}


			// Rank 19 of the month, index 18. An 18-entry response stops before this row.
			if (itemData.Count >= 19)
			{
				rank219.text = "19";
				name219.text = itemData[18]["username"].ToString();
				score219.text = itemData[18]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[18]["score"];
					float originalTime = timeInt * -1 + 100000;
					score219.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score219.text = score219.text + " planes";

				}
			}


			// Rank 20 of the month, index 19. A move100 score of 99760 gives 240 seconds, printed
			// as "4:00".
			if (itemData.Count >= 20)
			{
				rank220.text = "20";
				name220.text = itemData[19]["username"].ToString();
				score220.text = itemData[19]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[19]["score"];
					float originalTime = timeInt * -1 + 100000;
					score220.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score220.text = score220.text + " planes";

				}
			}


			// Rank 21 of the month, index 20. In timeTrial a score of 3 prints "3 planes".
			if (itemData.Count >= 21)
			{
				rank221.text = "21";
				name221.text = itemData[20]["username"].ToString();
				score221.text = itemData[20]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[20]["score"];
					float originalTime = timeInt * -1 + 100000;
					score221.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score221.text = score221.text + " planes";

				}
			}


			// Rank 22 of the month, index 21. A move100 score of 99701 gives 299 seconds: 4
			// minutes and 59 seconds, so "4:59".
			if (itemData.Count >= 22)
			{
				rank222.text = "22";
				name222.text = itemData[21]["username"].ToString();
				score222.text = itemData[21]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[21]["score"];
					float originalTime = timeInt * -1 + 100000;
					score222.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score222.text = score222.text + " planes";

				}
			}


			// Rank 23 of the month, index 22. A move100 score of 99550 gives 450 seconds, printed
			// as "7:30".
			if (itemData.Count >= 23)
			{
				rank223.text = "23";
				name223.text = itemData[22]["username"].ToString();
				score223.text = itemData[22]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[22]["score"];
					float originalTime = timeInt * -1 + 100000;
					score223.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score223.text = score223.text + " planes";

				}
			}


			// Rank 24 of the month, index 23. A move100 score of 99850 gives 150 seconds, printed
			// as "2:30".
			if (itemData.Count >= 24)
			{
				rank224.text = "24";
				name224.text = itemData[23]["username"].ToString();
				score224.text = itemData[23]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[23]["score"];
					float originalTime = timeInt * -1 + 100000;
					score224.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score224.text = score224.text + " planes";

				}
			}


			// Final row of the last board, index 24. Nothing further is requested after this
			// coroutine ends.
			if (itemData.Count >= 25)
			{
				rank225.text = "25";
				name225.text = itemData[24]["username"].ToString();
				score225.text = itemData[24]["score"].ToString();

				if (GameManager.gameMode == GameMode.move100)
				{

					float timeInt = (int)itemData[24]["score"];
					float originalTime = timeInt * -1 + 100000;
					score225.text = convertTimeForDisplay(originalTime);



				}

				if ((GameManager.gameMode == GameMode.continuousPlay) || (GameManager.gameMode == GameMode.timeTrial) || (GameManager.gameMode == GameMode.timeTrial20))
				{

					score225.text = score225.text + " planes";

				}
			}







		}

	}


	/// <summary>
	/// Loads the Intro scene by name, which must match a scene included in the build. If the scene
	/// change destroys this object, any coroutine still waiting on a request stops with it.
	/// </summary>
	public void selectIntro()
	{

		SceneManager.LoadScene("Intro");
	}

	/// <summary>
	/// Loads the LocalHighScores scene by name, replacing the current scene in the default single
	/// mode.
	/// </summary>
	public void selectLocalHighScores()
	{
		SceneManager.LoadScene("LocalHighScores");
	}

	/// <summary>
	/// Loads the CareerStats scene by name; as with the other two, a request still in flight does
	/// not delay the switch.
	/// </summary>
	public void selectCareerStats()
	{
		SceneManager.LoadScene("CareerStats");
	}




}
