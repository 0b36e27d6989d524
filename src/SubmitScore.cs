/*
 * Sends the finished session's result to a remote high-score service and then moves to the
 * high-score screen. On start it builds a millisecond timestamp string, shows the session result
 * and works out a numeric level code from the current airport and game mode. It then puts keyboard
 * focus in the name field. When submit is called, a coroutine builds a request URL from that level
 * code, the typed name, a mode-dependent score and the timestamp, waits for the reply and loads
 * the "HighScores" scene. Start must run before submit, because the level code and timestamp it
 * sets are both read by the request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SubmitScore : MonoBehaviour
{
    
    /// <summary>
    /// Holds the name the player types; its text is read when the request is built, and Start gives
    /// it focus so typing can begin at once.
    /// </summary>
    public InputField inputField;
    public Text youScoredWordsTextField;
    /// <summary>
    /// Shows the session result: the session time by default, or a plane count in the counting
    /// modes.
    /// </summary>
    public Text pointsTextField;
    public Text pointsWordTextField;

    int score = 0;		           // The players current score
    double time = 0;		       // Number of seconds since 1st Jan 1970 (Needed for score sumbition) 
    double timeInMilliseconds = 0; // Number of milliseconds since 1st Jan 1970 (Needed for score sumbition)
	/// <summary>
	/// Filled once in Start and sent as the date parameter, so every submission from one scene load
	/// carries the time the scene opened, not the time of the click.
	/// </summary>
	string timeString = ""; 	   // Number of milliseconds since 1st Jan 1970 (Needed for score sumbition)

    WWW data_post;
    /// <summary>
    /// Set on the first submit and never cleared in this class, so only one request can be started
    /// per instance.
    /// </summary>
    bool submitButtonHasBeenPushed = false;

	/// <summary>
	/// Stays 99999 if setLevelMode finds no matching airport and mode pair, and that value is then
	/// sent as the level code.
	/// </summary>
	int levelMode = 99999;
    
    // Use this for initialization
	void Start()
    {
		
		// Subtracting the Unix epoch from the current UTC time gives a span whose TotalSeconds can
		// hold a fraction.
		System.TimeSpan ts = System.DateTime.UtcNow.Subtract(new System.DateTime(1970,1,1,0,0,0)); // Get time in seconds since 1st Jan 1970
		time = ts.TotalSeconds;
		
		// A fraction carries through to the string, so a span of 12.5 seconds becomes 12500, and a
		// value with a fractional part keeps its decimals in the text.
		timeInMilliseconds = time * 1000;
		timeString = timeInMilliseconds.ToString();

        // The session time is written first and stays as the result for any mode the check below
        // leaves out, such as move100.
        pointsTextField.GetComponent<Text>().text = Stats.getSessionTime();
        if (GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20 || GameManager.gameMode == GameMode.buildingTraffic)
        {
            // Counting modes show landings plus takeoffs instead, so 7 landings and 5 takeoffs
            // display as "12 PLANES".
            float playerLandingPlusTakeoff = Stats.sessionLandings + Stats.sessionTakeoffs;
            pointsTextField.GetComponent<Text>().text = playerLandingPlusTakeoff.ToString() + " PLANES";
        }
        
        // Must run before any submit, since PostData puts levelMode into the URL.
        setLevelMode();
        GameManager.startIntroMusic();

        // Select followed by ActivateInputField puts the caret in the name box without a click.
        inputField.Select();
        inputField.ActivateInputField();

    }

    /// <summary>
    /// Maps each airport and game mode pair to a fixed numeric level code through nested checks;
    /// any pair not listed leaves levelMode unchanged. For example, LaGuardia with timeTrial20
    /// gives 336.
    /// </summary>
    void setLevelMode()
    {
        switch (GameManager.airport)
        {
            case Airport.KingstonJamaica:
                if(GameManager.gameMode == GameMode.buildingTraffic)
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
                else if(GameManager.gameMode == GameMode.continuousPlay)
			    {
				    levelMode = 303;
			    }
                else if(GameManager.gameMode == GameMode.move100)
			    {
				    levelMode = 304;
			    }
            break;
            case Airport.LaGuardia:
                if (GameManager.gameMode == GameMode.buildingTraffic)
			    {
				    levelMode = 305;
			    }
			    else if(GameManager.gameMode == GameMode.timeTrial)
			    {
				    levelMode = 306;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 336;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
			    {
				    levelMode = 307;
			    }
			    else if(GameManager.gameMode == GameMode.move100)
			    {
				    levelMode = 308;
			    }
            break;
            case Airport.RockyMountain:
                if(GameManager.gameMode == GameMode.buildingTraffic)
                {
                        levelMode = 309;
                }
                else if(GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 310;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 337;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
                {
                        levelMode = 311;
                }
                else if(GameManager.gameMode == GameMode.move100)
                {
                        levelMode = 312;
                }
            break;
             case Airport.TorontoIsland:
                if(GameManager.gameMode == GameMode.buildingTraffic)
                {
                        levelMode = 313;
                }
                else if(GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 314;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 338;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
                {
                        levelMode = 315;
                }
                else if(GameManager.gameMode == GameMode.move100)
                {
                        levelMode = 316;
                }
            break;
             case Airport.Vancouver:
                if(GameManager.gameMode == GameMode.buildingTraffic)
                {
                        levelMode = 317;
                }
                else if(GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 318;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 339;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
                {
                        levelMode = 319;
                }
                else if(GameManager.gameMode == GameMode.move100)
                {
                        levelMode = 320;
                }
            break;
            // This branch checks modes in a different order from the others, which does not change
            // the result because each mode matches at most one branch.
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
             case Airport.LosAngeles:
                if(GameManager.gameMode == GameMode.buildingTraffic)
                {
                        levelMode = 325;
                }
                else if(GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 326;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 341;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
                {
                        levelMode = 327;
                }
                else if(GameManager.gameMode == GameMode.move100)
                {
                        levelMode = 328;
                }
            break;
             case Airport.Boston:
                if(GameManager.gameMode == GameMode.buildingTraffic)
                {
                        levelMode = 329;
                }
                else if(GameManager.gameMode == GameMode.timeTrial)
                {
                    levelMode = 330;
                }
                else if(GameManager.gameMode == GameMode.timeTrial20)
                {
                    levelMode = 342;
                }
                else if(GameManager.gameMode == GameMode.continuousPlay)
                {
                        levelMode = 331;
                }
                else if(GameManager.gameMode == GameMode.move100)
                {
                        levelMode = 332;
                }
            break;                                                                                                                    
        }
    }
    
    /// <summary>
    /// Repeated clicks after the first do nothing except print, because the flag blocks a second
    /// coroutine.
    /// </summary>
    public void submit()
    {
        print("submit");
        if (submitButtonHasBeenPushed == false)
        {
            print("submit had not yet been pushed");
            submitButtonHasBeenPushed = true;
            StartCoroutine(PostData());
        }
    }
	
    IEnumerator PostData()
											
    {
        // Spaces are removed before escaping, so "Ace Pilot" is sent as "AcePilot", and characters
        // such as '&' become percent codes ("a&b" becomes "a%26b") so they cannot split the query
        // string.
        string tempName = inputField.text.ToString();
        tempName = tempName.Replace(" ", string.Empty);
        string escapedName = System.Uri.EscapeDataString(tempName);

        if(GameManager.gameMode == GameMode.continuousPlay || GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.timeTrial  || GameManager.gameMode == GameMode.timeTrial20)
        {
            // In the counting modes the submitted score is landings plus takeoffs, the same total
            // shown on screen in Start.
            float appendSomeLettersToCircumventScoreBoardHacking = Stats.sessionLandings + Stats.sessionTakeoffs;
            
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers["Accept"] = "*/*";
            headers["Accept-Encoding"] = "gzip, deflate";
            headers["User-Agent"] = "runscope/0.1";

            // No body is passed, so all data travels in the query string of the URL, followed by
            // the custom headers.
            data_post = new WWW("http://www.scores.example/assets/amwe_scores/receiveData.php?levelmode=" + levelMode.ToString() + "&username=" + escapedName + "&score="  + appendSomeLettersToCircumventScoreBoardHacking.ToString() + "&date=" + timeString, null, headers);
        }
        else  if (GameManager.gameMode == GameMode.move100)
        {
            string newLevelMode = "";
            switch (GameManager.airport)
            {
                case Airport.Boston:
                    newLevelMode = "boston_m100";
                break;
                case Airport.Castlegar:
                    newLevelMode = "castlegar_m100";
                break;
                case Airport.KingstonJamaica:
                    newLevelMode = "kingston_m100";
                break;
                case Airport.LaGuardia:
                    newLevelMode = "newyork_m100";
                break;
                case Airport.LosAngeles:
                    newLevelMode = "losangeles_m100";
                break;
                case Airport.RockyMountain:
                    newLevelMode = "rockymt_m100";
                break;
                case Airport.TorontoIsland:
                    newLevelMode = "ontario_m100";
                break;
                case Airport.Vancouver:
                    newLevelMode = "vancouver_m100";
                break;
            }

            // In move100 the score is 100009 minus the elapsed session time, so a faster finish
            // gives a higher number: 95 elapsed gives 99914, and 120 gives 99889.
            float appendSomeLettersToCircumventScoreBoardHacking = 100009 - Stats.sessionTimeElapsed;

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers["Accept"] = "*/*";
            headers["Accept-Encoding"] = "gzip, deflate";
            headers["User-Agent"] = "runscope/0.1";

            data_post = new WWW("http://www.scores.example/assets/amwe_scores/receiveData.php?levelmode=" + levelMode.ToString() + "&username=" + escapedName + "&score="  + appendSomeLettersToCircumventScoreBoardHacking.ToString() + "&date=" + timeString, null, headers);
        }
        

        // Wait until the post gets completed
        yield return data_post;

        // Both outcomes load the same scene, so the player reaches the high-score screen whether
        // or not the request succeeded.
        if (data_post.error != null)
		{
			SceneManager.LoadScene("HighScores");
        }
		else 
        {
			SceneManager.LoadScene("HighScores");
        }
	}

		
	
	/// <summary>
	/// Leaves this screen for the "Intro" scene without sending anything.
	/// </summary>
	public void selectIntro()
	{
		
	        SceneManager.LoadScene( "Intro" );  

	}
}
