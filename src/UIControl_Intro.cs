/*
 * Runs the title screen, which resets the challenge flags, records the first launch time and
 * starts two web checks: one for a newer build and one for a new-game notice. The results are
 * stored in GameManager and PlayerPrefs. The menu methods send the player to other scenes, and
 * when ChooseLevel is picked, PlayerPrefs decide between the tutorial, the FreeVersion scene and
 * level selection. The notice's number and link are kept in fields, so buyNewGameInBrowser can
 * open the link and record that this notice was acted on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIControl_Intro : MonoBehaviour {

    public GameObject newVersionNotification;
    public GameObject newGameNotification;
    public Text versionText;
    public string am3d2_link;
    private int currentNewGameNotificationNumber;

    public GameObject loadErrorPopup;

    /// <summary>
    /// Build number as an integer; the update check compares the server's number against it, and
    /// Start divides it by 1000 for display.
    /// </summary>
    private int installedGameVersion = 1306;

	// Use this for initialization
	void Start () {

        GameManager.challenge10Active = false;
        GameManager.challenge9Active = false;
        GameManager.challenge8Active = false;
        GameManager.challenge7Active = false;
        GameManager.challenge6Active = false;
        GameManager.challenge5Active = false;
        GameManager.challenge4Active = false;
        GameManager.challenge3Active = false;
        GameManager.challenge2Active = false;
        GameManager.challenge1Active = false;

        

        // Set on every start, so selectChooseLevel never takes the FreeVersion branch after this
        // point, and the purchase condition in setNewVersionNotification always passes.
        PlayerPrefs.SetInt("free_version_purchased", 1);

        // Runs only on the first launch. LastNewGameNotificationNumber starts at 0, so any server
        // number above 0 counts as a new notice in checkForNewGame.
        if (PlayerPrefs.GetInt("AM3DfirstPlay") != 1)
        {
            PlayerPrefs.SetInt("AM3DfirstPlay", 1);
            PlayerPrefs.SetInt("LastNewGameNotificationNumber", 0);

            System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
            int cur_time = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;
            PlayerPrefs.SetInt("timeAM3DFirstPlayed", cur_time);
        }




        //hide update notification
        newVersionNotification.SetActive(false);
        // Both coroutines keep running after Start returns; each notification is hidden first and
        // only shown once its download has finished.
        StartCoroutine(checkForUpdate());

        //hide new game notification
        newGameNotification.SetActive(false);
        StartCoroutine(checkForNewGame());



        //set game version
        float currentGameVersion = (float)installedGameVersion / 1000;
        // For example, 1306 / 1000 gives 1.306, and "F3" keeps three decimals, so the text reads
        // "Version 1.306".
        versionText.text = "Version " + currentGameVersion.ToString("F3");




        loadErrorPopup.SetActive(false);
    }




    public void openDirectDownloadVersionUpdate()
    {
        Application.OpenURL("http://www.gamestudio.example/airportmadness3d2update016520071392.php");
    }



    public void selectLocalHighScores()
    {
        SceneManager.LoadScene("LocalHighScores");
    }


    public void selectInstructions()
    {
        SceneManager.LoadScene("Instructions");
    }



    public void selectSettings()
    {
        SceneManager.LoadScene("Settings");
    }



    public void selectChooseLevel()
    {

        // Either flag skips the tutorial; the tutorial scene sets tutorial_shown itself when it
        // starts.
        if ((PlayerPrefs.GetInt("tutorial_shown") == 1) || PlayerPrefs.GetInt("takeoff") == 1)
        {
            if (PlayerPrefs.GetInt("free_version_purchased") == 1)
            {
                StartCoroutine(ChooseLevelCoroutine());
            }
            else
            {
                StartCoroutine(freeVersionCoroutine());
            }
        }
        else
        {
            StartCoroutine(TutorialCoroutine());
        }
    }



    IEnumerator TutorialCoroutine()
    {


        AsyncOperation async = SceneManager.LoadSceneAsync("Tutorial");
        while (!async.isDone)
        {
            yield return null;
        }
    }



    IEnumerator freeVersionCoroutine()
    {

        AsyncOperation async = SceneManager.LoadSceneAsync("FreeVersion");
        while (!async.isDone)
        {
            yield return null;
        }

    }


    IEnumerator ChooseLevelCoroutine()
    {

        // The popup only reports the problem; the load below is still attempted.
        if (Application.CanStreamedLevelBeLoaded("ChooseLevel") != true)
        {
            loadErrorPopup.SetActive(true);
        }


        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseLevel");
        while (!async.isDone)
        {
            yield return null;
        }


    }





    public void quitGame()
    {
        PlayerPrefs.Save();
        Application.Quit();
    }


    public void erasePlayerPrefs()
    {
        PlayerPrefs.DeleteAll();
        print("All playerPrefs have been erased");
    }





    IEnumerator checkForUpdate()
    {
        const string available_game_version_link = "http://www.gamestudio.example/tmp/am3d2_updateAvailable.php";//file containing version number.

        WWW available_game_version = new WWW(available_game_version_link);
        yield return available_game_version;


        //check for new version
        if (int.Parse(available_game_version.text) > installedGameVersion)
        {
            GameManager.newVersionAvailable = true;
        }
        else
        {
            GameManager.newVersionAvailable = false;
        }

       


        setNewVersionNotification();
    }


    public void setNewVersionNotification()
    {
        // All three conditions must hold; this method only ever shows the notice and never hides
        // it.
        if (GameManager.newVersionAvailable == true && PlayerPrefs.GetInt("free_version_purchased") == 1 && GameManager.hideDirectDownloadUpdates == false)
        {
            newVersionNotification.SetActive(true);
            newVersionNotification.transform.Find("Text").GetComponent<Text>().text = "Update Available";
        }
    }


    IEnumerator checkForNewGame()
    {
        //current time
        System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        int cur_time = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;


        int timeAM3DFirstPlayed = PlayerPrefs.GetInt("timeAM3DFirstPlayed");
        int showNewGameNotificationTime = timeAM3DFirstPlayed + 604800; //time that notification shows in seconds

        string new_game_version_link = "http://www.gamestudio.example/tmp/am3d3_available/pcmac_available.php";
        WWW new_game_version = new WWW(new_game_version_link);
        yield return new_game_version;

        // Kept so buyNewGameInBrowser can store which notice the player acted on.
        currentNewGameNotificationNumber = int.Parse(new_game_version.text);

        //check for new game
        if (int.Parse(new_game_version.text) > PlayerPrefs.GetInt("LastNewGameNotificationNumber"))
        {
        }
        else
        {
            yield break;
        }



        //if user clicked ad
            if (PlayerPrefs.GetInt("AM3D3_ad_clicked") >= int.Parse(new_game_version.text))
        {
        //hide ad
            yield break;
        }



        //show new game button
        newGameNotification.SetActive(true);

        // The link is fetched after the button becomes visible, so until this finishes am3d2_link
        // may still be empty and a click opens nothing.
        string new_game_download_link = "http://www.gamestudio.example/tmp/am3d3_available/pcmac_link.php";
        WWW new_game_link = new WWW(new_game_download_link);
        yield return new_game_link;
        am3d2_link = new_game_link.text;
    }


    public void buyNewGameInBrowser()
    {
        if (IsWebLink(am3d2_link))
        {
            Application.OpenURL(am3d2_link);
        }

        //invoke the hide messages half a second later.
        Invoke("hideAdAfterBrowserOpens", 0.5f);

        // Writing the same number to both keys makes checkForNewGame stop at its first check on
        // later runs, until the server reports a higher number.
        PlayerPrefs.SetInt("AM3D3_ad_clicked", currentNewGameNotificationNumber);
        PlayerPrefs.SetInt("LastNewGameNotificationNumber", currentNewGameNotificationNumber);
    }


    public void hideAdAfterBrowserOpens()
    {
        newGameNotification.SetActive(false);
    }


    /// <summary>
    /// Accepts only absolute http or https addresses after trimming; null, empty, relative or other
    /// schemes return false.
    /// </summary>
    private static bool IsWebLink(string link)
    {
        System.Uri uri;
        return !string.IsNullOrEmpty(link)
            && System.Uri.TryCreate(link.Trim(), System.UriKind.Absolute, out uri)
            && (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps);
    }



}
