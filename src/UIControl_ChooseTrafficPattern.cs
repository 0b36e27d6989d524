/*
 * Sets up the runway-choice screen from what the level menu left in GameManager. The two button
 * labels come from chooseRunwayButtonA and chooseRunwayButtonB, every diagram is hidden, and then
 * only the diagrams for GameManager.airport are shown. Either button stores a traffic pattern in
 * GameManager and loads ChooseGameMode while a loading bar tracks progress. The back action
 * reloads ChooseLevel at once.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIControl_ChooseTrafficPattern : MonoBehaviour {

    public GameObject LoadingScene;
    public Image LoadingBar;

    public Text ButtonA;
    public Text ButtonB;

    public GameObject ButtonA_object;
    public GameObject ButtonB_object;
    public GameObject ButtonLukla_object;

    public GameObject lukla_description;

    public GameObject kj12;
    public GameObject kj30;
    public GameObject to15;
    public GameObject to33;
    public GameObject rm03;
    public GameObject rm21;
    public GameObject lg04;
    public GameObject lg22;
    public GameObject cg34;
    public GameObject cg16;
    public GameObject la0607;
    public GameObject la2425;
    public GameObject bo0409;
    public GameObject bo3233;
    public GameObject lu;

	/// <summary>
	/// hideAllDiagrams must run before showCorrectDiagrams, because the switch only turns objects
	/// on and relies on everything else already being off.
	/// </summary>
	void Start () {
        
        ButtonA.text = GameManager.chooseRunwayButtonA;
        ButtonB.text = GameManager.chooseRunwayButtonB;

        hideAllDiagrams();
        showCorrectDiagrams();
    }

    /// <summary>
    /// Also turns off lukla_description and its button, so they appear only when the Vancouver case
    /// turns them back on.
    /// </summary>
    void hideAllDiagrams(){

        kj12.SetActive(false);
        kj30.SetActive(false);
        to15.SetActive(false);
        to33.SetActive(false);
        rm03.SetActive(false);
        rm21.SetActive(false);
        lg04.SetActive(false);
        lg22.SetActive(false);
        lu.SetActive(false);
        cg16.SetActive(false);
        cg34.SetActive(false);
        la0607.SetActive(false);
        la2425.SetActive(false);
        bo0409.SetActive(false);
        bo3233.SetActive(false);
        lu.SetActive(false);

        lukla_description.SetActive(false);
        ButtonLukla_object.SetActive(false);

    }

    /// <summary>
    /// Each airport shows its own pair of diagrams. Vancouver instead shows lu, the description and
    /// the alternate button, and hides both runway buttons. An airport without a case leaves every
    /// diagram hidden.
    /// </summary>
    void showCorrectDiagrams(){
        switch(GameManager.airport)
        {
            case Airport.KingstonJamaica:
                kj12.SetActive(true);
                kj30.SetActive(true);
                break;
            case Airport.TorontoIsland:
                to15.SetActive(true);
                to33.SetActive(true);
                break;
            case Airport.RockyMountain:
                rm03.SetActive(true);
                rm21.SetActive(true);
                break;
            case Airport.LaGuardia:
                lg04.SetActive(true);
                lg22.SetActive(true);
                break;
            case Airport.Vancouver:
                lu.SetActive(true);

    
                lukla_description.SetActive(true);
                ButtonA_object.SetActive(false);
                ButtonB_object.SetActive(false);
                ButtonLukla_object.SetActive(true);
                break;
            case Airport.Castlegar:
                cg16.SetActive(true);
                cg34.SetActive(true);
                break;
            case Airport.LosAngeles:
                la0607.SetActive(true);
                la2425.SetActive(true);
                break;
            case Airport.Boston:
                bo0409.SetActive(true);
                bo3233.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Loads synchronously, without the loading bar.
    /// </summary>
    public void selectChooseLevel()
    {
        SceneManager.LoadScene("ChooseLevel");
    }

    /// <summary>
    /// Sets GameManager.trafficPattern before the load starts, so the value is in place when
    /// ChooseGameMode runs.
    /// </summary>
    public void trafficPatternA()
    {

        GameManager.trafficPattern = GameManager.TrafficPattern.PatternB;
        
        StartCoroutine(trafficPatternACoroutine());

    }

    IEnumerator trafficPatternACoroutine()
    {
        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseGameMode", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }

    }

    public void trafficPatternB()
    {

         GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
        
        StartCoroutine(trafficPatternBCoroutine());

    }

    /// <summary>
    /// Unlike trafficPatternACoroutine, this turns on LoadingScene before the load begins.
    /// </summary>
    IEnumerator trafficPatternBCoroutine()
    {
            LoadingScene.SetActive(true);

        AsyncOperation async = SceneManager.LoadSceneAsync("ChooseGameMode", LoadSceneMode.Single);
        LoadingBar.fillAmount = 0;

        while(!async.isDone)
        {
            LoadingBar.fillAmount = async.progress;
            yield return null;
        }

    }
}
