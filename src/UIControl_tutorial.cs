/*
 * Marks the tutorial as seen when its scene starts. Its button then loads either ChooseLevel or
 * FreeVersion, depending on the purchase flag in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class UIControl_tutorial : MonoBehaviour
{



    // Use this for initialization
    void Start()
    {
        // The title screen checks this flag to skip the tutorial on later visits.
        PlayerPrefs.SetInt("tutorial_shown", 1);
    }


    public void GotIt()
    {

        // Only the exact value 1 leads to level selection; a missing key reads as 0 and goes to
        // FreeVersion.
        if (PlayerPrefs.GetInt("free_version_purchased") == 1)
        {
            StartCoroutine(ChooseLevelCoroutine());
        }
        else
        {
            StartCoroutine(freeVersionCoroutine());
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


        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseLevel");
        while (!async.isDone)
        {
            yield return null;
        }


    }



}
