using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Picks one of three price offers from timestamps kept in PlayerPrefs and checks typed unlock
/// keys. The stored values persist between launches, so the offer phase advances across sessions.
/// </summary>
public class UIControl_FreeVersion : MonoBehaviour
{
    public GameObject LoadingScene;
    public Image LoadingBar;

    public InputField inputField;
    public GameObject wrong_key;
    public GameObject opening_browser_window;
    public GameObject header;
    public GameObject price;
    public GameObject reg_price;
    public GameObject sale_stamp;
    public GameObject buyButton;

    void Start()
    {
        wrong_key.SetActive(false);
        opening_browser_window.SetActive(false);
        reg_price.SetActive(false);
        sale_stamp.SetActive(false);
        int timeFirstPlayed;
        int offer20StartTime;
        int offerButtonActiveTime;

        //set the current time. seconds since 1/1970
        System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);



        //if first time running, record the time of the first play.
        if(PlayerPrefs.GetInt("firstPlayed") != 1)
        {
            // Seconds since the Unix epoch, cast to int because PlayerPrefs stores only 32-bit
            // ints. Every offer timestamp uses this same scale.
            timeFirstPlayed = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;
            PlayerPrefs.SetInt("timeFirstPlayed", timeFirstPlayed);
            PlayerPrefs.SetInt("firstPlayed",1);
            PlayerPrefs.SetInt("buyPhase", 1);  //tell system to display offer 1
        }



        //if player has played the game, but hasn't received any offers yet.
        if(PlayerPrefs.GetInt("firstPlayed") == 1 && PlayerPrefs.GetInt("offered20") != 1)
        {
            int cur_time = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;

            //read the time of the first play
            timeFirstPlayed = PlayerPrefs.GetInt("timeFirstPlayed");
            // Example: first play at 1,000,000 makes offer 2 due after 1,172,800. The test below
            // is strict, so at exactly that second nothing changes yet.
            offerButtonActiveTime = timeFirstPlayed + 172800; //time that offer.button becomes active. 172800 seconds are in 2 days.

            //if 2 days have elapsed so player receives the offer
            if(cur_time > offerButtonActiveTime)
            {
                // This block and the next run in the same Start. Stamping cur_time here means the
                // next block finds no time elapsed, so phase 3 can't follow in the same launch.
                PlayerPrefs.SetInt("time20PercentOffered", cur_time);
                PlayerPrefs.SetInt("offered20", 1);
                PlayerPrefs.SetInt("buyPhase", 2);  //tell system to display offer 2
            }
            else
            {
                int timeUntilOfferButtonActive = offerButtonActiveTime - cur_time; //time until the button is to become active, in seconds
            }
        }



        //if player received first offer, but not second
        if(PlayerPrefs.GetInt("firstPlayed") == 1 && PlayerPrefs.GetInt("offered20") == 1 && PlayerPrefs.GetInt("offered33") != 1)
        {
            int cur_time = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;

            //read the time the 20% offer started
            offer20StartTime = PlayerPrefs.GetInt("time20PercentOffered");
            offerButtonActiveTime = offer20StartTime + 172800;  //time that offer button becomes active. 172800 seconds are in 2 days. will be checked against current time.

            //if the 2 days have elapsed. user receives 33% off option
            if(cur_time > offerButtonActiveTime)
            {
                PlayerPrefs.SetInt("time33PercentOffered", cur_time);
                PlayerPrefs.SetInt("offered33", 1);
                PlayerPrefs.SetInt("buyPhase",3); //tell system to display offer 3
            }
        }


        //if player received both offers
        if(PlayerPrefs.GetInt("firstPlayed") == 1 && PlayerPrefs.GetInt("offered20") == 1 && PlayerPrefs.GetInt("offered33") == 1)
        {
            int cur_time = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;

            offer20StartTime = PlayerPrefs.GetInt("time33PercentOffered"); //kind of misnomer, it is really the start of 33% offer
            // Phase 3 lasts 28 hours from time33PercentOffered. Example: offered at 2,000,000, it
            // drops back to phase 2 after 2,100,800. offered33 stays 1 and the stamp is never
            // rewritten, so every later launch keeps phase 2.
            offerButtonActiveTime = offer20StartTime + 100800; //time that offer button becomes active. 100800 seconds are 28 hours

            //if 28 hours have elapsed, reset offer back to 20%
            if(cur_time > offerButtonActiveTime)
            {
                PlayerPrefs.SetInt("buyPhase", 2);
            }
        }




        //set the ui for the new buyPhase
        switch (PlayerPrefs.GetInt("buyPhase"))
        {
            case 1:
                {
                    header.GetComponent<Text>().text = "UNLOCK THE FULL VERSION";
                    price.GetComponent<Text>().text = "USD $14.99";

                    break;
                }
            case 2:
                {
                    header.GetComponent<Text>().text = "SAVE 20% ON THE FULL VERSION";
                    price.GetComponent<Text>().text = "USD $11.99";
                    reg_price.SetActive(true);
                    // Phases 2 and 3 move price and button to make room for reg_price. Phase 1
                    // keeps the scene's layout. The z of the Vector3 is dropped because
                    // anchoredPosition is a Vector2.
                    price.GetComponent<RectTransform>().anchoredPosition = new Vector3(-99,-182,1);
                    buyButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(256,-152,1);
                    break;
                }
            case 3:
                {
                    header.GetComponent<Text>().text = "TODAY ONLY! SAVE 33% ON THE FULL VERSION";
                    price.GetComponent<Text>().text = "USD $9.99";
                    reg_price.SetActive(true);
                    sale_stamp.SetActive(true);
                    price.GetComponent<RectTransform>().anchoredPosition = new Vector3(-99, -182, 1);
                    buyButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(256, -152, 1);
                    break;
                }
            // Reached when buyPhase was never written (GetInt returns 0). It shows full price, the
            // same as phase 1.
            default:
                {
                    header.GetComponent<Text>().text = "UNLOCK THE FULL VERSION";
                    price.GetComponent<Text>().text = "USD $14.99";
                    break;
                }
        }
    }



    void Update()
    {
        // Enter submits the key, the same as the button.
        if (Input.GetKeyDown(KeyCode.Return)){
            unlock();
        }  
    }


    public void unlock()
    {
        string key_input = inputField.text;
        // Surrounding whitespace from a paste is removed. The comparison below is still exact and
        // case-sensitive.
        key_input = key_input.Trim();
        
        //check for correct unlock code.
        if (key_input == "<UNLOCK_KEY_1>" || key_input == "<UNLOCK_KEY_2>" || key_input == "<UNLOCK_KEY_3>" || key_input == "<UNLOCK_KEY_4>" || key_input == "<UNLOCK_KEY_5>")
        {
            wrong_key.SetActive(false);
            opening_browser_window.SetActive(false);
            // Intro and the tutorial read this flag to route to ChooseLevel instead of this scene.
            PlayerPrefs.SetInt("free_version_purchased", 1);
            SceneManager.LoadScene("ChooseLevel");
        }
        else
        {
            // The message stays visible until a correct key hides it.
            wrong_key.SetActive(true);
        }
    }


    public void selectIntro()
    {
        SceneManager.LoadScene("Intro");
    }


    //select gaem mode
    public void selectLevel1()
    {

        // PlayingLimitedVersion reads GameManager.airport to choose which scene to load.
        GameManager.airport = Airport.KingstonJamaica;
        SceneManager.LoadScene("PlayingLimitedVersion");
    }






    public void selectLevel2()
    {

        GameManager.airport = Airport.TorontoIsland;
        SceneManager.LoadScene("PlayingLimitedVersion");
    }



    public void buyNow()
    {
        opening_browser_window.SetActive(true);
        // Invoke looks the method up by name, so renaming hideBrowserLoadingMessage silently stops
        // the message from hiding.
        Invoke("hideBrowserLoadingMessage", 2.0f);

        // Each checkout link must match the price Start showed for the same buyPhase, including
        // the default case.
        switch (PlayerPrefs.GetInt("buyPhase"))
        {
            case 1:
                {
                    Application.OpenURL("https://store.example/checkout/am3dfreeunlock100");

                    break;
                }
            case 2:
                {
                    Application.OpenURL("https://store.example/checkout/am3dfreeunlock80");
                    break;
                }
            case 3:
                {
                    Application.OpenURL("https://store.example/checkout/am3dfreeunlock67");
                    break;
                }
            default:
                {
                    Application.OpenURL("https://store.example/checkout/am3dfreeunlock100");
                    break;
                }
        }
    }

    public void hideBrowserLoadingMessage()
    {
        opening_browser_window.SetActive(false);
    }





}
