/*
 * Builds a records screen from values saved in PlayerPrefs. Start fills per-location score labels,
 * hides one object for each achievement flag set to 1, and turns on one of eleven badges according
 * to how many of ten challenge flags are set. The class only reads PlayerPrefs and never writes
 * them, so the screen shows whatever was saved before the scene loaded. Missing keys read as 0 or
 * an empty string, which shows zero scores, "00:00" times and no earned entries. Three public
 * methods switch to other scenes by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every public GameObject and Text field is used in Start without a null check, so each must be
/// assigned, or a NullReferenceException stops the remaining setup steps.
/// </summary>
public class LocalHighScores : MonoBehaviour
{
    // Bragging Rights Achievements
    public GameObject badge1;
    public GameObject badge2;
    public GameObject badge3;
    public GameObject badge4;
    public GameObject badge5;
    public GameObject badge6;
    public GameObject badge7;
    public GameObject badge8;
    public GameObject badge9;
    public GameObject badge10;
    public GameObject badge11;
    /// <summary>
    /// Reset to 0 at the start of every setBadge call and read only there, so it never carries over
    /// between calls; its range is 0 to 10 because ten flags are checked.
    /// </summary>
    private int numChallengesCompleted;

    // Local Highscore Achievments
    public GameObject BWAMjamaica;
    public GameObject BWAMnewyork;
    public GameObject BWAMontario;
    public GameObject BWAMrockymt;
    public GameObject BWAMvancouver;
    public GameObject BWAMcastlegar;
    public GameObject BWAMlosangeles;
    public GameObject BWAMboston;

    public GameObject BWBTjamaica;
    public GameObject BWBTnewyork;
    public GameObject BWBTontario;
    public GameObject BWBTrockymt;
    public GameObject BWBTvancouver;
    public GameObject BWBTcastlegar;
    public GameObject BWBTlosangeles;
    public GameObject BWBTboston;

    public GameObject BWCPjamaica;
    public GameObject BWCPnewyork;
    public GameObject BWCPontario;
    public GameObject BWCProckymt;
    public GameObject BWCPvancouver;
    public GameObject BWCPcastlegar;
    public GameObject BWCPlosangeles;
    public GameObject BWCPboston;

    public GameObject BWmove100jamaica;
    public GameObject BWmove100newyork;
    public GameObject BWmove100ontario;
    public GameObject BWmove100rockymt;
    public GameObject BWmove100vancouver;
    public GameObject BWmove100castlegar;
    public GameObject BWmove100losangeles;
    public GameObject BWmove100boston;

    public GameObject BWTTjamaica;
    public GameObject BWTTnewyork;
    public GameObject BWTTontario;
    public GameObject BWTTrockymt;
    public GameObject BWTTvancouver;
    public GameObject BWTTcastlegar;
    public GameObject BWTTlosangeles;
    public GameObject BWTTboston;

    public GameObject BWTTjamaica20;
    public GameObject BWTTnewyork20;
    public GameObject BWTTontario20;
    public GameObject BWTTrockymt20;
    public GameObject BWTTvancouver20;
    public GameObject BWTTcastlegar20;
    public GameObject BWTTlosangeles20;
    public GameObject BWTTboston20;

    public GameObject BWlanding;
    public GameObject BWtakeoff;
    public GameObject BWcrash1;
    public GameObject BWcrash10;
    public GameObject BWcrash25;
    public GameObject BWcrash50;
    public GameObject BWcrash100;

    // - - - - - HighScores - - - - -

    public Text jamaica_cp;
    public Text newyork_cp;
    public Text ontario_cp;
    public Text rockymt_cp;
    public Text vancouver_cp;
    public Text castlegar_cp;
    public Text losangeles_cp;
    public Text boston_cp;

    public Text jamaica_bt;
    public Text newyork_bt;
    public Text ontario_bt;
    public Text rockymt_bt;
    public Text vancouver_bt;
    public Text castlegar_bt;
    public Text losangeles_bt;
    public Text boston_bt;

    public Text jamaica_tt;
    public Text newyork_tt;
    public Text ontario_tt;
    public Text rockymt_tt;
    public Text vancouver_tt;
    public Text castlegar_tt;
    public Text losangeles_tt;
    public Text boston_tt;

    public Text jamaica_tt20;
    public Text newyork_tt20;
    public Text ontario_tt20;
    public Text rockymt_tt20;
    public Text vancouver_tt20;
    public Text castlegar_tt20;
    public Text losangeles_tt20;
    public Text boston_tt20;

    public Text jamaica_m100;
    public Text newyork_m100;
    public Text ontario_m100;
    public Text rockymt_m100;
    public Text vancouver_m100;
    public Text castlegar_m100;
    public Text losangeles_m100;
    public Text boston_m100;


    // Start is called before the first frame update
    void Start()
    {
      // The three steps read PlayerPrefs only here, once per scene load, so values saved later
      // while this scene stays open do not appear until it loads again. An exception in an earlier
      // step skips the later ones.
      checkForScores();
      checkForAchievements();
      setBadge();
    }
    /// <summary>
    /// Turns off all eleven badges, counts the challenge flags stored as exactly 1, and turns on
    /// the badge numbered count plus one, along with a label showing the count. Because the count
    /// can only be 0 to 10, one badge ends up active. Example: challenge1, challenge4 and
    /// challenge7 set to 1 give a count of 3, the label "3 CHALLENGES\n COMPLETED" and badge4.
    /// </summary>
    private void setBadge()
    {
      // Clearing first matters because the checks below only ever activate; without it, a badge
      // active in the scene from the start would stay on next to the chosen one.
      badge1.SetActive(false);
      badge2.SetActive(false);
      badge3.SetActive(false);
      badge4.SetActive(false);
      badge5.SetActive(false);
      badge6.SetActive(false);
      badge7.SetActive(false);
      badge8.SetActive(false);
      badge9.SetActive(false);
      badge10.SetActive(false);
      badge11.SetActive(false);

      //Challenges completed badge
      numChallengesCompleted = 0;
      // GetInt returns 0 for a missing key, so a challenge that was never saved counts the same as
      // one stored as 0; any value other than exactly 1, such as 2, is not counted.
      if (PlayerPrefs.GetInt("challenge1") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge2") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge3") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge4") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge5") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge6") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge7") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge8") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge9") == 1)
      {
        numChallengesCompleted++;
      }
      if (PlayerPrefs.GetInt("challenge10") == 1)
      {
        numChallengesCompleted++;
      }
    	// This plural label is written for every count and overwritten below when the count is 1
    	// or 0. GameObject.Find searches active objects by this exact name and returns null when
    	// none matches, so a renamed or inactive label object makes the GetComponent call throw.
    	GameObject.Find("challengesComplete").GetComponent<UnityEngine.UI.Text>().text = numChallengesCompleted.ToString() + " CHALLENGES\n COMPLETED";
    	// The equality tests run from 10 down and are mutually exclusive, so exactly one of them
    	// succeeds for any count in range.
    	if (numChallengesCompleted == 10)
        badge11.SetActive(true);
      if(numChallengesCompleted == 9)
        badge10.SetActive(true);
      if(numChallengesCompleted == 8)
        badge9.SetActive(true);
      if(numChallengesCompleted == 7)
        badge8.SetActive(true);
      if(numChallengesCompleted == 6)
        badge7.SetActive(true);
      if(numChallengesCompleted == 5)
        badge6.SetActive(true);
      if(numChallengesCompleted == 4)
        badge5.SetActive(true);
      if(numChallengesCompleted == 3)
        badge4.SetActive(true);
      if(numChallengesCompleted == 2)
        badge3.SetActive(true);
      // A single completed challenge needs the singular word, so the label becomes "1 CHALLENGE\n
      // COMPLETED" before badge2 is shown.
      if(numChallengesCompleted == 1)
      {
          GameObject.Find("challengesComplete").GetComponent<UnityEngine.UI.Text>().text = numChallengesCompleted.ToString() + " CHALLENGE\n COMPLETED";
          badge2.SetActive(true);
      }
      // With nothing completed the number is replaced by NO, giving "NO CHALLENGES\n COMPLETED",
      // and badge1 is shown.
      if(numChallengesCompleted == 0)
      {
          GameObject.Find("challengesComplete").GetComponent<UnityEngine.UI.Text>().text = "NO CHALLENGES\n COMPLETED";
          badge1.SetActive(true);
      }
    }

    /// <summary>
    /// Copies saved bests into the labels. The cp, bt, tt and tt20 groups read floats from keys
    /// spelled like the label field names and append " planes"; a missing key reads 0 and shows "0
    /// planes". float.ToString uses the current culture and default formatting, so 12.5 can appear
    /// as "12,5" on some systems. The m100 group holds strings that are shown exactly as stored.
    /// </summary>
    private void checkForScores()
    {
        jamaica_cp.text = PlayerPrefs.GetFloat("jamaica_cp").ToString() + " planes";
        newyork_cp.text = PlayerPrefs.GetFloat("newyork_cp").ToString() + " planes";
        ontario_cp.text = PlayerPrefs.GetFloat("ontario_cp").ToString() + " planes";
        rockymt_cp.text = PlayerPrefs.GetFloat("rockymt_cp").ToString() + " planes";
        vancouver_cp.text = PlayerPrefs.GetFloat("vancouver_cp").ToString() + " planes";
        castlegar_cp.text = PlayerPrefs.GetFloat("castlegar_cp").ToString() + " planes";
        losangeles_cp.text = PlayerPrefs.GetFloat("losangeles_cp").ToString() + " planes";
        boston_cp.text = PlayerPrefs.GetFloat("boston_cp").ToString() + " planes";

        jamaica_bt.text = PlayerPrefs.GetFloat("jamaica_bt").ToString() + " planes";
        newyork_bt.text = PlayerPrefs.GetFloat("newyork_bt").ToString() + " planes";
        ontario_bt.text = PlayerPrefs.GetFloat("ontario_bt").ToString() + " planes";
        rockymt_bt.text = PlayerPrefs.GetFloat("rockymt_bt").ToString() + " planes";
        vancouver_bt.text = PlayerPrefs.GetFloat("vancouver_bt").ToString() + " planes";
        castlegar_bt.text = PlayerPrefs.GetFloat("castlegar_bt").ToString() + " planes";
        losangeles_bt.text = PlayerPrefs.GetFloat("losangeles_bt").ToString() + " planes";
        boston_bt.text = PlayerPrefs.GetFloat("boston_bt").ToString() + " planes";

        jamaica_tt.text = PlayerPrefs.GetFloat("jamaica_tt").ToString() + " planes";
        newyork_tt.text = PlayerPrefs.GetFloat("newyork_tt").ToString() + " planes";
        ontario_tt.text = PlayerPrefs.GetFloat("ontario_tt").ToString() + " planes";
        rockymt_tt.text = PlayerPrefs.GetFloat("rockymt_tt").ToString() + " planes";
        vancouver_tt.text = PlayerPrefs.GetFloat("vancouver_tt").ToString() + " planes";
        castlegar_tt.text = PlayerPrefs.GetFloat("castlegar_tt").ToString() + " planes";
        losangeles_tt.text = PlayerPrefs.GetFloat("losangeles_tt").ToString() + " planes";
        boston_tt.text = PlayerPrefs.GetFloat("boston_tt").ToString() + " planes";

        jamaica_tt20.text = PlayerPrefs.GetFloat("jamaica_tt20").ToString() + " planes";
        newyork_tt20.text = PlayerPrefs.GetFloat("newyork_tt20").ToString() + " planes";
        ontario_tt20.text = PlayerPrefs.GetFloat("ontario_tt20").ToString() + " planes";
        rockymt_tt20.text = PlayerPrefs.GetFloat("rockymt_tt20").ToString() + " planes";
        vancouver_tt20.text = PlayerPrefs.GetFloat("vancouver_tt20").ToString() + " planes";
        castlegar_tt20.text = PlayerPrefs.GetFloat("castlegar_tt20").ToString() + " planes";
        losangeles_tt20.text = PlayerPrefs.GetFloat("losangeles_tt20").ToString() + " planes";
        boston_tt20.text = PlayerPrefs.GetFloat("boston_tt20").ToString() + " planes";

        // GetString returns an empty string for a missing key, and the empty test is what sends an
        // unsaved time to the "00:00" placeholder. The stored text is not parsed or checked, so
        // any non-empty value appears as it is. The jamaica label reads the kingston_m100_String
        // key, while the other labels read keys named after their own location.
        if (PlayerPrefs.GetString("kingston_m100_String") != null && PlayerPrefs.GetString("kingston_m100_String") != string.Empty)
        {
          jamaica_m100.text = PlayerPrefs.GetString("kingston_m100_String");
        }
        else
        {
          jamaica_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("newyork_m100_String") != null && PlayerPrefs.GetString("newyork_m100_String") != string.Empty)
        {
          newyork_m100.text = PlayerPrefs.GetString("newyork_m100_String");
        }
        else
        {
          newyork_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("ontario_m100_String") != null && PlayerPrefs.GetString("ontario_m100_String") != string.Empty)
        {
          ontario_m100.text = PlayerPrefs.GetString("ontario_m100_String");
        }
        else
        {
          ontario_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("rockymt_m100_String") != null && PlayerPrefs.GetString("rockymt_m100_String") != string.Empty)
        {
         rockymt_m100.text = PlayerPrefs.GetString("rockymt_m100_String");
        }
        else
        {
          rockymt_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("vancouver_m100_String") != null && PlayerPrefs.GetString("vancouver_m100_String") != string.Empty)
        {
          vancouver_m100.text = PlayerPrefs.GetString("vancouver_m100_String");
        }
        else
        {
          vancouver_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("castlegar_m100_String") != null && PlayerPrefs.GetString("castlegar_m100_String") != string.Empty)
        {
          castlegar_m100.text = PlayerPrefs.GetString("castlegar_m100_String");
        }
        else
        {
          castlegar_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("losangeles_m100_String") != null && PlayerPrefs.GetString("losangeles_m100_String") != string.Empty)
        {
         losangeles_m100.text = PlayerPrefs.GetString("losangeles_m100_String");
        }
        else
        {
          losangeles_m100.text = "00:00";
        }
        if (PlayerPrefs.GetString("boston_m100_String") != null && PlayerPrefs.GetString("boston_m100_String") != string.Empty)
        {
          boston_m100.text = PlayerPrefs.GetString("boston_m100_String");
        }
        else
        {
          boston_m100.text = "00:00";
        }
    }
    /// <summary>
    /// Each achievement pairs one BW object with one flag key, and a flag of exactly 1 deactivates
    /// the object. Any other value, including the 0 returned for a missing key, leaves the object
    /// in whatever state the scene gave it, since nothing here turns an object on.
    /// </summary>
    private void checkForAchievements()
    {
      // BW Personal Bests
      if(PlayerPrefs.GetInt("AMjamaica") == 1)
      {
        // Each flag key is the field name without its BW prefix: BWAMjamaica reads AMjamaica,
        // BWmove100boston reads move100boston and BWTTboston20 reads TTboston20. Adding a location
        // means adding both a field and its key check here.
        BWAMjamaica.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMnewyork") == 1)
      {
        BWAMnewyork.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMontario") == 1)
      {
        BWAMontario.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMrockymt") == 1)
      {
        BWAMrockymt.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMvancouver") == 1)
      {
        BWAMvancouver.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMcastlegar") == 1)
      {
        BWAMcastlegar.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMlosangeles") == 1)
      {
        BWAMlosangeles.SetActive(false);
      }
      if(PlayerPrefs.GetInt("AMboston") == 1)
      {
        BWAMboston.SetActive(false);
      }
      // Big Time Personal Bests
      if(PlayerPrefs.GetInt("BTjamaica") == 1)
      {
        BWBTjamaica.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTnewyork") == 1)
      {
        BWBTnewyork.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTontario") == 1)
      {
        BWBTontario.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTrockymt") == 1)
      {
        BWBTrockymt.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTvancouver") == 1)
      {
        BWBTvancouver.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTcastlegar") == 1)
      {
        BWBTcastlegar.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTlosangeles") == 1)
      {
        BWBTlosangeles.SetActive(false);
      }
      if(PlayerPrefs.GetInt("BTboston") == 1)
      {
        BWBTboston.SetActive(false);
      }
      // Crazy Passenger Personal Bests
      if(PlayerPrefs.GetInt("CPjamaica") == 1)
      {
        BWCPjamaica.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPnewyork") == 1)
      {
        BWCPnewyork.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPontario") == 1)
      {
        BWCPontario.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CProckymt") == 1)
      {
        BWCProckymt.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPvancouver") == 1)
      {
        BWCPvancouver.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPcastlegar") == 1)
      {
        BWCPcastlegar.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPlosangeles") == 1)
      {
        BWCPlosangeles.SetActive(false);
      }
      if(PlayerPrefs.GetInt("CPboston") == 1)
      {
        BWCPboston.SetActive(false);
      }
      // Move 100 Personal Bests
      if(PlayerPrefs.GetInt("move100jamaica") == 1)
      {
        BWmove100jamaica.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100newyork") == 1)
      {
        BWmove100newyork.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100ontario") == 1)
      {
        BWmove100ontario.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100rockymt") == 1)
      {
        BWmove100rockymt.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100vancouver") == 1)
      {
        BWmove100vancouver.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100castlegar") == 1)
      {
        BWmove100castlegar.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100losangeles") == 1)
      {
        BWmove100losangeles.SetActive(false);
      }
      if(PlayerPrefs.GetInt("move100boston") == 1)
      {
        BWmove100boston.SetActive(false);
      }
      // Touch&Go Personal Bests
      if(PlayerPrefs.GetInt("TTjamaica") == 1)
      {
        BWTTjamaica.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTnewyork") == 1)
      {
        BWTTnewyork.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTontario") == 1)
      {
        BWTTontario.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTrockymt") == 1)
      {
        BWTTrockymt.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTvancouver") == 1)
      {
        BWTTvancouver.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTcastlegar") == 1)
      {
        BWTTcastlegar.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTlosangeles") == 1)
      {
        BWTTlosangeles.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTboston") == 1)
      {
        BWTTboston.SetActive(false);
      }
      // Touch&Goal+ Personal Bests
      if(PlayerPrefs.GetInt("TTjamaica20") == 1)
      {
        // The 20 suffix appears on both field and key, so the TT and TT...20 flags for one
        // location are independent: TTjamaica20 set to 1 hides only BWTTjamaica20, not
        // BWTTjamaica.
        BWTTjamaica20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTnewyork20") == 1)
      {
        BWTTnewyork20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTontario20") == 1)
      {
        BWTTontario20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTrockymt20") == 1)
      {
        BWTTrockymt20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTvancouver20") == 1)
      {
        BWTTvancouver20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTcastlegar20") == 1)
      {
        BWTTcastlegar20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTlosangeles20") == 1)
      {
        BWTTlosangeles20.SetActive(false);
      }
      if(PlayerPrefs.GetInt("TTboston20") == 1)
      {
        BWTTboston20.SetActive(false);
      }
      // Mission Ready Achievements
      if(PlayerPrefs.GetInt("landing") == 1)
      {
        // landing and takeoff are single flags with no per-location key, each hiding one object.
        BWlanding.SetActive(false);
      }
      if(PlayerPrefs.GetInt("takeoff") == 1)
      {
        BWtakeoff.SetActive(false);
      }
      // Not So Hot Achievements
      if(PlayerPrefs.GetInt("crash1") == 1)
      {
        // The crash flags are separate keys, not one count: crash1, crash10, crash25, crash50 and
        // crash100 are each checked alone, so crash100 set to 1 with crash1 unset hides BWcrash100
        // and leaves BWcrash1 as it is.
        BWcrash1.SetActive(false);
      }
      if(PlayerPrefs.GetInt("crash10") == 1)
      {
        BWcrash10.SetActive(false);
      }
      if(PlayerPrefs.GetInt("crash25") == 1)
      {
        BWcrash25.SetActive(false);
      }
      if(PlayerPrefs.GetInt("crash50") == 1)
      {
        BWcrash50.SetActive(false);
      }
      if(PlayerPrefs.GetInt("crash100") == 1)
      {
        BWcrash100.SetActive(false);
      }
    }

    /// <summary>
    /// LoadScene by name needs the named scene in the build's scene list, or it fails at runtime.
    /// The default single mode unloads this scene, so on a later return Start runs again and
    /// rebuilds the labels and badges from PlayerPrefs.
    /// </summary>
    public void selectIntro()
    {
        SceneManager.LoadScene("Intro");
    }

    /// <summary>
    /// Public and parameterless, like selectIntro and selectChallenges, which is the shape a UI
    /// Button OnClick event can call.
    /// </summary>
    public void selectCareerStats()
    {
        SceneManager.LoadScene("CareerStats");
    }

    public void selectChallenges()
    {
        SceneManager.LoadScene("Challenges");
    }
}
