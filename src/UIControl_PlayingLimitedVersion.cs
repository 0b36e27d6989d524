/*
 * Drives the limited-play screen. The buy button returns the player to the FreeVersion scene. The
 * play button sets a fixed traffic pattern and time-trial mode, then loads the scene for the
 * airport chosen earlier in GameManager, filling the loading bar as the load progresses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIControl_PlayingLimitedVersion : MonoBehaviour
{

    public GameObject LoadingScene;
    public Image LoadingBar;
    private AsyncOperation async;

    // Use this for initialization
    void Start()
    {

    }




    public void buyNow()
    {
        SceneManager.LoadScene("FreeVersion");
    }



    //freePlay
    public void playFree()
    {
        // GameManager is set before loading, so the airport scene reads these values when it
        // starts.
        GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
        GameManager.gameMode = GameMode.timeTrial;
        StartCoroutine(TimeTrialCoroutine());
    }



    //timetrial
    IEnumerator TimeTrialCoroutine()
    {
        LoadingScene.SetActive(true);

        if (GameManager.airport == Airport.KingstonJamaica)
        {
            Debug.Log("load kj");
            async = SceneManager.LoadSceneAsync("KingstonJamaica");
        }
        else if (GameManager.airport == Airport.TorontoIsland)
        {
            Debug.Log("load to");
            async = SceneManager.LoadSceneAsync("TorontoIsland");
        }

        LoadingBar.fillAmount = 0;
        // The bar is reset to zero, then follows the load's progress each frame until the load
        // completes.
        while (!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }
    }


}
