/*
 * Runs the game-mode selection screen for the airport already stored in GameManager.airport. Start
 * resets the emergency rate and decides whether the emergencies slider or a notice is shown. It
 * also reveals two mode buttons for most airports, and simpleOwnershipCheck supplies the purchase
 * count that unlocks emergencies at one airport. UI events then call EmergenciesAdjust to store
 * the slider choice, or a select method that writes GameManager.gameMode and starts a loading
 * coroutine. Each coroutine shows the loading overlay, begins an asynchronous load of a scene
 * chosen by airport, and copies the load's progress into the loading bar every frame until it
 * finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIControl_ChooseGameMode : MonoBehaviour {
    /// <summary>
    /// Container for the slider and its labels; Start hides it where emergencies are unavailable or
    /// still locked.
    /// </summary>
    public GameObject emergenciesOption;
    public Slider emergenciesSlider;
    /// <summary>
    /// Two labels share the display: NONE goes in this one and FEW, SOME or MAX in
    /// emergenciesRateText, and whichever is not in use is set to an empty string.
    /// </summary>
    public Text emergenciesNoneText;
    public Text emergenciesRateText;
    /// <summary>
    /// Notice panel that holds noEmergenciesText; Start hides it for airports that offer
    /// emergencies.
    /// </summary>
    public GameObject noEmergenciesGameObject;
    public Text noEmergenciesText;

    /// <summary>
    /// Overlay that every loading coroutine activates before it starts its load.
    /// </summary>
    public GameObject LoadingScene;
    /// <summary>
    /// Its fillAmount, from 0 to 1, mirrors the progress of the current scene load.
    /// </summary>
    public Image LoadingBar;

    /// <summary>
    /// Holds the most recent load operation. Every coroutine assigns it and then polls this field
    /// rather than a local variable.
    /// </summary>
    AsyncOperation async;

    /// <summary>
    /// Activated in Start for every airport except Castlegar.
    /// </summary>
    public GameObject m100Button, ttButton;

    void Start () {
        // Reset on entry so the stored rate matches the NONE label set just below, whatever an
        // earlier visit chose.
        GameManager.emergencyRate = 0;

        emergenciesNoneText.text = "NONE";
        emergenciesRateText.text = string.Empty;

        print("airport is " + GameManager.airport);

        // Emergencies are never offered here: the option is hidden and the notice stays visible
        // with this message.
        if (GameManager.airport == Airport.Vancouver) {
            print("lukla chosen");            
            emergenciesOption.SetActive(false);
            noEmergenciesText.text = "Emergencies are not available at Lukla Airport.";
        }
        else if (GameManager.airport == Airport.KingstonJamaica) {
            print("london chosen");            
            emergenciesOption.SetActive(false);
            noEmergenciesText.text = "Please buy at least one airport to unlock emergencies.";

            // Any positive count unlocks the option, so owning a single flagged airport, which
            // returns 1, is enough.
            if (simpleOwnershipCheck() > 0) {
                noEmergenciesGameObject.SetActive(false);
                emergenciesOption.SetActive(true);
            }
        }
        else {
            // Every other airport offers emergencies, so only the notice is hidden and
            // emergenciesOption keeps the state it has in the scene.
            noEmergenciesGameObject.SetActive(false);
        }
                
        if (GameManager.airport != Airport.Castlegar) {
            m100Button.SetActive(true);
            ttButton.SetActive(true);
        }
    }

    /// <summary>
    /// Counts owned airports from seven PlayerPrefs flags, each counted only when stored as exactly
    /// 1. A missing key reads as 0 from GetInt and is not counted, so the result runs from 0 to 7.
    /// </summary>
    int simpleOwnershipCheck() {
        int airportsOwned = 0;

        if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_Miami") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_Toronto") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_Jfk") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_HongKong") == 1) {
            airportsOwned++;
        }
        if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1) {
            airportsOwned++;
        }

        // The full mobile version counts as owning all seven and overrides the flags, so the
        // result is 7 whatever is stored.
        if (GameManager.fullMobileVersion) {
            airportsOwned = 7;
        }

        return airportsOwned;
    }

    /// <summary>
    /// Slider change handler. The int cast truncates the float value, so 2.7 selects case 2 and
    /// shows SOME.
    /// </summary>
    public void EmergenciesAdjust() {
        switch ((int)emergenciesSlider.value) {
            case 0:
                emergenciesNoneText.text = "NONE";
                emergenciesRateText.text = string.Empty;
                break;
            case 1:
                emergenciesNoneText.text = string.Empty;
                emergenciesRateText.text = "FEW";
                break;
            case 2:
                emergenciesNoneText.text = string.Empty;
                emergenciesRateText.text = "SOME";
                break;
            case 3:
                emergenciesNoneText.text = string.Empty;
                emergenciesRateText.text = "MAX";
                break;
        }

        // Stored even when the value falls outside 0 to 3. In that case the switch matched nothing
        // and the labels keep their previous text.
        GameManager.emergencyRate = (int)emergenciesSlider.value;
    }

    /// <summary>
    /// Loads the next screen synchronously; unlike the mode buttons, it writes no gameMode and
    /// shows no overlay.
    /// </summary>
    public void selectChooseTrafficPattern() {
        UnityEngine.SceneManagement.SceneManager.LoadScene("ChooseTrafficPattern");
    }

    public void selectContinuousPlay() {
        // GameManager fields are static, so the mode set here outlives the scene change that the
        // coroutine starts next.
        GameManager.gameMode = GameMode.continuousPlay;        
        StartCoroutine(ContinuousPlayCoroutine());        
    }

    /// <summary>
    /// Maps each Airport value to a scene name. The same mapping is repeated in the
    /// building-traffic, time-trial, time-trial-20 and move100 coroutines, so adding an airport or
    /// renaming a scene means updating each of them.
    /// </summary>
    IEnumerator ContinuousPlayCoroutine() {
        // Shown before the load begins so the overlay is up during the first frame of loading.
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LondonCity");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Chicago");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Miami");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Toronto");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Lukla");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("JFK");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("HongKong");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("SanFrancisco");
                break;
        }

        // Set after the load has begun so the bar starts empty rather than keeping an earlier
        // value.
        LoadingBar.fillAmount = 0;

        // Polls once per frame through yield return null. Progress climbs from 0 toward 1, and
        // isDone becomes true when the load completes, at which point the loaded scene replaces
        // this one.
        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    /// <summary>
    /// Same flow as selectContinuousPlay, with the building-traffic mode.
    /// </summary>
    public void selectBuildingTraffic() {
        GameManager.gameMode = GameMode.buildingTraffic;        
        StartCoroutine(BuildingTrafficCoroutine());
    }

    /// <summary>
    /// Same airport-to-scene mapping and progress loop as ContinuousPlayCoroutine; only the mode
    /// written beforehand differs.
    /// </summary>
    IEnumerator BuildingTrafficCoroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LondonCity");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Chicago");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Miami");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Toronto");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Lukla");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("JFK");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("HongKong");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("SanFrancisco");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    /// <summary>
    /// Same flow as selectContinuousPlay, with the time-trial mode.
    /// </summary>
    public void selectTimeTrial() {
        GameManager.gameMode = GameMode.timeTrial;        
        StartCoroutine(TimeTrialCoroutine());
    }

    /// <summary>
    /// Same mapping and progress loop as ContinuousPlayCoroutine.
    /// </summary>
    IEnumerator TimeTrialCoroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LondonCity");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Chicago");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Miami");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Toronto");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Lukla");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("JFK");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("HongKong");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("SanFrancisco");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    /// <summary>
    /// Time-trial-20 mode; the button for it is activated in Start for every airport except
    /// Castlegar.
    /// </summary>
    public void selectTimeTrial20() {
        GameManager.gameMode = GameMode.timeTrial20;
        StartCoroutine(TimeTrial20Coroutine());
    }

    /// <summary>
    /// Same mapping and progress loop as ContinuousPlayCoroutine.
    /// </summary>
    IEnumerator TimeTrial20Coroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LondonCity");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Chicago");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Miami");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Toronto");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Lukla");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("JFK");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("HongKong");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("SanFrancisco");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    /// <summary>
    /// Move100 mode, reached through m100Button, which Start activates for every airport except
    /// Castlegar.
    /// </summary>
    public void selectMove100() {
        GameManager.gameMode = GameMode.move100;
        StartCoroutine(Move100Coroutine());
    }

    /// <summary>
    /// Same mapping and progress loop as ContinuousPlayCoroutine.
    /// </summary>
    IEnumerator Move100Coroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LondonCity");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Chicago");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Miami");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Toronto");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Lukla");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("JFK");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("HongKong");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("SanFrancisco");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    public void selectFire() {
        GameManager.gameMode = GameMode.fire;
        StartCoroutine(Move100Coroutine());
    }

    /// <summary>
    /// Same overlay and progress loop as the other coroutines, but its switch loads, for each
    /// Airport value, the scene with that value's own name.
    /// </summary>
    IEnumerator FireCoroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("KingstonJamaica");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("TorontoIsland");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("RockyMountain");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LaGuardia");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Vancouver");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Castlegar");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LosAngeles");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Boston");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }

    public void selectLargeFire() {
        GameManager.gameMode = GameMode.largeFire;
        StartCoroutine(Move100Coroutine());
    }

    /// <summary>
    /// Matches FireCoroutine: each Airport value loads the scene named after it, and the bar
    /// follows the load's progress until isDone.
    /// </summary>
    IEnumerator LargeFireCoroutine() {
        LoadingScene.SetActive(true);

        switch (GameManager.airport) {
            case Airport.KingstonJamaica:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("KingstonJamaica");
                break;
            case Airport.TorontoIsland:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("TorontoIsland");
                break;
            case Airport.RockyMountain:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("RockyMountain");
                break;
            case Airport.LaGuardia:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LaGuardia");
                break;
            case Airport.Vancouver:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Vancouver");
                break;
            case Airport.Castlegar:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Castlegar");
                break;
            case Airport.LosAngeles:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("LosAngeles");
                break;
            case Airport.Boston:
                async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Boston");
                break;
        }

        LoadingBar.fillAmount = 0;

        while (!async.isDone) {
            LoadingBar.fillAmount = async.progress;

            yield return null;
        }
    }
}
