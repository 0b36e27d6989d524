/*
 * Drives the level-selection menu: it shows and hides popups by moving their RectTransforms,
 * records which cities the player owns in PlayerPrefs, and loads the next scene while a loading
 * bar tracks progress. On Start, when GameManager.enableMASiap is set, every playerOwns_ flag is
 * reset to 0 and its lock overlay is put in place, and then a flag is set back to 1 only if its
 * stored bfsN_first and bfsN_second pair matches. A code typed into the unlock panel can also set
 * those flags directly. Level buttons write the airport and two runway labels into GameManager
 * before loading ChooseTrafficPattern, which reads them in its Start. The support form posts its
 * fields as a web form and writes the server's answer into dynamicResponse.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public class UIControl_ChooseLevel : MonoBehaviour {

    public GameObject LoadingScene;
    public Image LoadingBar;

    /// <summary>
    /// Every popup helper finds its popup by child name under this RectTransform. If a child named
    /// howToBuyPopup, supportPopup, messageSentPopup or Unlock is missing, Find returns null and
    /// the GetComponent call that follows throws.
    /// </summary>
    RectTransform panelRectTransform;

    public InputField inputField;

    public InputField emailInputField;
    public InputField messageInputField;

    public string userEmail;
    public string userMessage;

    public Text dynamicResponse;

    // Object for check unlock
    public GameObject Ohare_buy;
    public GameObject Miami_buy;
    public GameObject Toronto_buy;
    public GameObject Lukla_buy;
    public GameObject Jfk_buy;
    public GameObject HongKong_buy;
    public GameObject SanFrancisco_buy;

    // Object for check MAS unlock
    public GameObject Ohare_mas;
    public GameObject Miami_mas;
    public GameObject Toronto_mas;
    public GameObject Lukla_mas;
    public GameObject Jfk_mas;
    public GameObject HongKong_mas;
    public GameObject SanFrancisco_mas;

    static Dictionary<string, int> PlayerPurchases;

    /// <summary>
    /// Shape of the support server's reply. JsonUtility fills only success, so a reply without that
    /// field leaves it false and shows the failure text.
    /// </summary>
    [Serializable]
    public struct responseJsonObject
    {
        public bool success;
    }

    /// <summary>
    /// Caches this object's RectTransform before configMASiap runs, because every popup helper
    /// below searches its children through that reference.
    /// </summary>
    void Start()
    {
     panelRectTransform = GetComponent<RectTransform>();
 

        configMASiap();
    }

    void configMASiap(){

        // When the flag is off, neither the overlays nor the playerOwns_ flags are touched here,
        // so earlier values in PlayerPrefs stay as they were.
        if(GameManager.enableMASiap){

            testMAP();
            // Resetting must come before checking. checkMASpurchases only sets flags to 1 and
            // moves overlays away, so running it first would have its results overwritten.
            lockMASbyDefault();
            checkMASpurchases();
        }


   

    }

    void testMAP()
    {
    }

    /// <summary>
    /// Puts each _mas overlay at a fixed slot in a grid of two rows, y 133 and y -57, and clears
    /// all seven playerOwns_ flags to 0. After a Start with the flag on, ownership therefore comes
    /// only from what checkMASpurchases finds.
    /// </summary>
    void lockMASbyDefault(){

        Ohare_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(-119.0f,133.0f); 
        Jfk_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(96.0f,133.0f); 
        SanFrancisco_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(312.0f,133.0f); 
        Miami_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(-336.0f,-57.0f); 
        Toronto_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(-119.0f,-57.0f); 
        Lukla_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(96.0f,-57.0f); 
        HongKong_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(312.0f,-57.0f); 

        PlayerPrefs.SetInt("playerOwns_Ohare", 0);
        PlayerPrefs.SetInt("playerOwns_Jfk", 0);
        PlayerPrefs.SetInt("playerOwns_SanFrancisco", 0);
        PlayerPrefs.SetInt("playerOwns_Miami", 0);
        PlayerPrefs.SetInt("playerOwns_Toronto", 0);
        PlayerPrefs.SetInt("playerOwns_Lukla", 0);
        PlayerPrefs.SetInt("playerOwns_HongKong", 0);

    }
    
    /// <summary>
    /// Checks seven key pairs, bfs1 through bfs7, each tied to one city. A city counts as bought
    /// only when both keys exist and first minus second equals that city's fixed value. It then
    /// moves the city's overlay to (0, 5700), far from its grid slot, and sets its playerOwns_ flag
    /// to 1. Missing keys or any other difference leave the city locked. The subtraction is plain
    /// int arithmetic, so values far apart wrap instead of throwing.
    /// </summary>
    void checkMASpurchases(){

        

        // Every block reuses these three locals and overwrites first and second before computing
        // result, so nothing carries over from one city to the next.
        int first = 0;int second = 0;int result = 0;

        if(PlayerPrefs.HasKey("bfs1_first") && PlayerPrefs.HasKey("bfs1_second"))
        {
        first = PlayerPrefs.GetInt("bfs1_first");
        second = PlayerPrefs.GetInt("bfs1_second");
        result = first - second;

        if(result == 77608540)
        {
            Ohare_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_Ohare", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs2_first") && PlayerPrefs.HasKey("bfs2_second"))
        {
        first = PlayerPrefs.GetInt("bfs2_first");
        second = PlayerPrefs.GetInt("bfs2_second");
        result = first - second;

        if(result == 15293400)
        {
            Miami_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_Miami", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs3_first") && PlayerPrefs.HasKey("bfs3_second"))
        {
        first = PlayerPrefs.GetInt("bfs3_first");
        second = PlayerPrefs.GetInt("bfs3_second");
        result = first - second;

        if(result == 17581906)
        {
             Toronto_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_Toronto", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs4_first") && PlayerPrefs.HasKey("bfs4_second"))
        {
        first = PlayerPrefs.GetInt("bfs4_first");
        second = PlayerPrefs.GetInt("bfs4_second");
        result = first - second;

        if(result == 98035587)
        {
            Lukla_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_Lukla", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs5_first") && PlayerPrefs.HasKey("bfs5_second"))
        {
        first = PlayerPrefs.GetInt("bfs5_first");
        second = PlayerPrefs.GetInt("bfs5_second");
        result = first - second;

        if(result == 13851897)
        {
            Jfk_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_Jfk", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs6_first") && PlayerPrefs.HasKey("bfs6_second"))
        {
        first = PlayerPrefs.GetInt("bfs6_first");
        second = PlayerPrefs.GetInt("bfs6_second");
        result = first - second;

        if(result == 48533873)
        {
            HongKong_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_HongKong", 1);
        }
        }

        if(PlayerPrefs.HasKey("bfs7_first") && PlayerPrefs.HasKey("bfs7_second"))
        {
        first = PlayerPrefs.GetInt("bfs7_first");
        second = PlayerPrefs.GetInt("bfs7_second");
        result = first - second;

        if(result == 85212404)
        {
            SanFrancisco_mas.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,5700.0f);

            PlayerPrefs.SetInt("playerOwns_SanFrancisco", 1);
        }
        }


    }

    /// <summary>
    /// Hides the how-to-buy popup by moving it to y -2832. showMASiapPopup brings it back by
    /// anchoring it at the origin.
    /// </summary>
    public void hideMASiapPopup()
    {
        panelRectTransform.Find("howToBuyPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,-2832.0f);
    }



    public void showMASiapPopup()
    {
        panelRectTransform.Find("howToBuyPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,0.0f);
    }




    /// <summary>
    /// Polls once per frame and submits the code in inputField on the frame Return is pressed or
    /// the frame keypad Enter is released.
    /// </summary>
    void Update(){

        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
        {
            submitButton();
        }
    }
        

     
    
    /// <summary>
    /// Clears both fields and puts focus on the email field, so each support request starts empty.
    /// Calling Select and then ActivateInputField places the caret, so typing works without a
    /// click.
    /// </summary>
    public void showMessagePopup()
    {
        
        panelRectTransform.Find("supportPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,0.0f);

        emailInputField.text = string.Empty; // Reset the input field
        messageInputField.text = string.Empty; // Reset the input field

        emailInputField.Select(); // Focus on the input field 
        emailInputField.ActivateInputField(); // Focus on the input field 
    }
    
    /// <summary>
    /// Copies the fields into userEmail and userMessage before starting the upload, because the
    /// coroutine reads those members, not the input fields. The popups switch at once, so
    /// messageSentPopup shows before the server replies. UploadSupportRequest fills in
    /// dynamicResponse later.
    /// </summary>
    public void submitMessageButton()
    {

        userEmail = emailInputField.text.ToString();
        userMessage = messageInputField.text.ToString();

        StartCoroutine(UploadSupportRequest());

        panelRectTransform.Find("supportPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,-900.0f);
        panelRectTransform.Find("messageSentPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,0.0f);

        
    }
    

    /// <summary>
    /// Support and message-sent popups are hidden at y -900, the same position hideUnlockPanel
    /// uses.
    /// </summary>
    public void hideSupportPopup()
    {
     panelRectTransform.Find("supportPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,-900.0f);
    }
    
    public void hideMessageSent()
    {
     panelRectTransform.Find("messageSentPopup").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,-900.0f);
    }
    
    /// <summary>
    /// Application.Quit has no effect inside the Unity Editor, only in a built player.
    /// </summary>
    public void quitGame()
    {
        //Quit game
        Application.Quit();
    }  

    /// <summary>
    /// Shows the unlock panel at the origin, empties inputField and focuses it so a new code can be
    /// typed straight away.
    /// </summary>
    public void showUnlockPanel()

    {
        panelRectTransform.Find("Unlock").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,0.0f);

        inputField.text = string.Empty; // Reset the input field
        inputField.Select(); // Focus on the input field 
        inputField.ActivateInputField(); // Focus on the input field 
    }
    
    public void hideUnlockPanel()
    {
     panelRectTransform.Find("Unlock").GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,-900.0f);
    }
 
    /// <summary>
    /// Compares the exact text of inputField with fixed codes. One code sets all seven playerOwns_
    /// flags and hides all seven _buy objects; each of the other codes unlocks one city. _buy
    /// objects that are unassigned are skipped by the null checks. A matching code closes the
    /// panel. Any other text, including an empty field, clears the field and keeps focus so the
    /// player can retype. When enableMASiap is on, lockMASbyDefault clears the flags written here
    /// again on a later Start.
    /// </summary>
    public void submitButton()
    {
        switch (inputField.text.ToString())
        {
            case "1443":
                PlayerPrefs.SetInt("playerOwns_Ohare", 1);
                if(Ohare_buy != null){Ohare_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_Jfk", 1);
                if(Jfk_buy != null){Jfk_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_SanFrancisco", 1);
                if(SanFrancisco_buy != null){SanFrancisco_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_Miami", 1);
                if(Miami_buy != null){Miami_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_Toronto", 1);
                if(Toronto_buy != null){Toronto_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_Lukla", 1);
                if(Lukla_buy != null){Lukla_buy.SetActive(false);}
                PlayerPrefs.SetInt("playerOwns_HongKong", 1);
                if(HongKong_buy != null){HongKong_buy.SetActive(false);}

            
                hideUnlockPanel();
                break;
            case "2668":
                PlayerPrefs.SetInt("playerOwns_Ohare", 1);
                if(Ohare_buy != null){Ohare_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 

            case "3624":
                PlayerPrefs.SetInt("playerOwns_Jfk", 1);
                if(Jfk_buy != null){Jfk_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 
            case "4364":
                PlayerPrefs.SetInt("playerOwns_SanFrancisco", 1);
                if(SanFrancisco_buy != null){SanFrancisco_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 
            case "5481":
                PlayerPrefs.SetInt("playerOwns_Miami", 1);
                if(Miami_buy != null){Miami_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 
            case "6974":
                PlayerPrefs.SetInt("playerOwns_Toronto", 1);
                if(Toronto_buy != null){Toronto_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 
            case "7986":
                PlayerPrefs.SetInt("playerOwns_Lukla", 1);
                if(Lukla_buy != null){Lukla_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 
            case "8280":
                PlayerPrefs.SetInt("playerOwns_HongKong", 1);
                if(HongKong_buy != null){HongKong_buy.SetActive(false);}
            
                hideUnlockPanel();
                break; 

            default:
                inputField.text = string.Empty; // Reset the input field
                inputField.Select(); // Focus on the input field 
                inputField.ActivateInputField(); // Focus on the input field 
                break;
        }
    }

    /// <summary>
    /// Works like hideUnlockPanel apart from the console print and unlocks nothing.
    /// </summary>
    public void cancelButton()
    {
        print("cancel");
        hideUnlockPanel();
    }

    /// <summary>
    /// Goes through pleaseWait to start loading the Intro scene. selectChallenge loads Challenges
    /// the same way.
    /// </summary>
    public void selectIntro()
    {
        Debug.Log("Please Wait");
        pleaseWait();

    }

    public void selectChallenge()
    {
        StartCoroutine(ChallengeCoroutine());

    }
    public void pleaseWait()
    {
        StartCoroutine(IntroCoroutine());

    }
    /// <summary>
    /// Single mode replaces the current scene, so this object and its loop end when Intro
    /// activates. Until then fillAmount follows async.progress every frame. Unity's progress value
    /// stays at or below 0.9 until the new scene activates.
    /// </summary>
    IEnumerator IntroCoroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("Intro", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }

     /// <summary>
     /// Same loading loop as IntroCoroutine, but for the Challenges scene.
     /// </summary>
     IEnumerator ChallengeCoroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("Challenges", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }

    /// <summary>
    /// Each selectLevelN writes the airport and the two runway button labels into GameManager
    /// before loading. UIControl_ChooseTrafficPattern.Start copies those labels onto its buttons
    /// and picks diagrams from the airport, so these writes must happen before the scene load
    /// starts.
    /// </summary>
    public void selectLevel1()
    {
        GameManager.airport = Airport.KingstonJamaica;
        GameManager.chooseRunwayButtonA = "RUNWAY 27";
        GameManager.chooseRunwayButtonB = "RUNWAY 09";

        StartCoroutine(Level1Coroutine());
    }

    /// <summary>
    /// Level1Coroutine through Level8Coroutine all load ChooseTrafficPattern with this same loop.
    /// They differ only in which selectLevel method starts them.
    /// </summary>
    IEnumerator Level1Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }

    public void selectLevel2()
    {
        GameManager.airport = Airport.TorontoIsland;
        GameManager.chooseRunwayButtonB = "10's and 04's";
        GameManager.chooseRunwayButtonA = "28's and 22's";
        StartCoroutine(Level2Coroutine());
    }

    IEnumerator Level2Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    public void selectLevel3()
    {
        GameManager.airport = Airport.RockyMountain;
        GameManager.chooseRunwayButtonB = "8's and 12";
        GameManager.chooseRunwayButtonA = "26's and 30";
        StartCoroutine(Level3Coroutine());
    }

    IEnumerator Level3Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    public void selectLevel4()
    {
        GameManager.airport = Airport.LaGuardia;
        GameManager.chooseRunwayButtonB = "6's and 33's";
        GameManager.chooseRunwayButtonA = "24's and 15's";
        StartCoroutine(Level4Coroutine());
    }

    IEnumerator Level4Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    /// <summary>
    /// For Vancouver, ChooseTrafficPattern hides both runway buttons and shows its single alternate
    /// button instead, so these two labels are not shown there.
    /// </summary>
    public void selectLevel5()
    {
        GameManager.airport = Airport.Vancouver;
        GameManager.chooseRunwayButtonA = "Arrs 06";
        GameManager.chooseRunwayButtonB = "Deps 24";
        StartCoroutine(Level5Coroutine());
    }

    IEnumerator Level5Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    public void selectLevel6()
    {
        GameManager.airport = Airport.Castlegar;
        GameManager.chooseRunwayButtonB = "13's and 4's";
        GameManager.chooseRunwayButtonA = "31's and 22's";
        StartCoroutine(Level6Coroutine());
    }

    IEnumerator Level6Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    public void selectLevel7()
    {
        GameManager.airport = Airport.LosAngeles;
        GameManager.chooseRunwayButtonB = "07's";
        GameManager.chooseRunwayButtonA = "25's";
        StartCoroutine(Level7Coroutine());
    }

    IEnumerator Level7Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }
    public void selectLevel8()
    {
        GameManager.airport = Airport.Boston;
        GameManager.chooseRunwayButtonB = "10's and 19's";
        GameManager.chooseRunwayButtonA = "28's and 01's";
        StartCoroutine(Level8Coroutine());
    }

    IEnumerator Level8Coroutine ()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseTrafficPattern", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }

     /// <summary>
     /// Posts the support request as a form and reports the result in dynamicResponse. Random.Range
     /// has an exclusive upper bound for ints, so the ticket number falls between 111111 and
     /// 999998. Game name, platform and version come from GameManager. Network and HTTP errors are
     /// only logged and leave dynamicResponse as it was. Otherwise the body is parsed as
     /// responseJsonObject and one of two texts is shown.
     /// </summary>
     private IEnumerator UploadSupportRequest()
    { 

        print("UploadSupportRequest()");
        int randomTicketNumber = UnityEngine.Random.Range(111111,999999);


        WWWForm form = new WWWForm();

   
        form.AddField("ticket_number", randomTicketNumber);
        form.AddField("email", userEmail);
        form.AddField("message", userMessage);
        form.AddField("game", GameManager.gameName);
        form.AddField("platform", GameManager.gamePlatform);
        form.AddField("version", GameManager.gameVersion);

        UnityWebRequest www = UnityWebRequest.Post("https://www.flightstudio.example/inc/ingame_form_process.php", form);
            

        // Sends the form with a fixed length instead of chunked transfer encoding.
        www.chunkedTransfer = false;

        // Wait until the download is done
        yield return www.SendWebRequest();
 
        if(www.isNetworkError || www.isHttpError) {
            Debug.Log(www.error);
        }
        else {

            // JsonUtility throws on a body that is not valid JSON, which ends this coroutine
            // before either message is set.
            responseJsonObject json  = JsonUtility.FromJson<responseJsonObject>(www.downloadHandler.text);

                                                                           
  
            if(json.success == true){

                Debug.Log("Successfully sent email");
                dynamicResponse.text = "Message received by our server!\nWe will respond within 6 hours.";

            }else{

                Debug.Log("Failed to send email");
                 dynamicResponse.text = "For some reason this didn't work :(\n\nPlease email us directly at \nsupport@flightstudio.example";
            }

        }  

   

      }  
}
