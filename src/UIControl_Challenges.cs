/*
 * Builds the challenges menu for ten challenges and starts whichever challenge the player picks.
 * Start first sets the Y spacing of the ten challenge rows to suit the screen's aspect ratio. It
 * then reads each challenge's completion flag from PlayerPrefs to show coloured or grey airplanes,
 * and tallies the completions into numChallengesCompleted, which picks the badge and the count
 * still to go. Button labels read "PLAY" or a purchase prompt, depending on ownership flags also
 * kept in PlayerPrefs. A play method writes the challenge setup into GameManager's static fields;
 * PlayCoroutine then reads GameManager.airport to choose a scene and fills the loading bar while
 * that scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

public class UIControl_Challenges : MonoBehaviour
{

	public GameObject LoadingScene;
	public Image LoadingBar;
	/// <summary>
	/// Holds the scene load in progress. PlayCoroutine and ChooseLevelCoroutine both write it and
	/// then poll it until it reports done.
	/// </summary>
	AsyncOperation async;

	/// <summary>
	/// Erase confirmation panel. Start hides it, selectErase shows it, and selectCancel or
	/// selectDelete hides it again.
	/// </summary>
	public GameObject panel;

	float width;
	float height;
	/// <summary>
	/// Screen width divided by height. Because both fields are float, the division is not
	/// truncated, so 1920x1080 gives about 1.78 rather than 1.
	/// </summary>
	float aspectRatio;

	float left;
	float top;
	float spread;


	/// <summary>
	/// Number of challenges whose PlayerPrefs flag equals 1, from 0 to 10. setChallengeAchievements
	/// must compute it before setBadge reads it.
	/// </summary>
	int numChallengesCompleted;
	public GameObject airplane1;
	public GameObject airplane2;
	public GameObject airplane3;
	public GameObject airplane4;
	public GameObject airplane5;
	public GameObject airplane6;
	public GameObject airplane7;
	public GameObject airplane8;
	public GameObject airplane9;
	public GameObject airplane10;

	public GameObject airplaneGrey1;
	public GameObject airplaneGrey2;
	public GameObject airplaneGrey3;
	public GameObject airplaneGrey4;
	public GameObject airplaneGrey5;
	public GameObject airplaneGrey6;
	public GameObject airplaneGrey7;
	public GameObject airplaneGrey8;
	public GameObject airplaneGrey9;
	public GameObject airplaneGrey10;


	public GameObject badge1; //0 out of 10
	public GameObject badge2; //1 out of 10
	public GameObject badge3; //2 out of 10
	public GameObject badge4; //3 out of 10
	public GameObject badge5; //4 out of 10
	public GameObject badge6; //5 out of 10
	public GameObject badge7; //6 out of 10
	public GameObject badge8; //7 out of 10
	public GameObject badge9; //8 out of 10
	public GameObject badge10; //9 out of 10
	public GameObject badge11; //10 out of 10

	public GameObject counter; //Text that counts 10 down to 0

	public GameObject togo; //text that next to counter "TO GO"
	public GameObject badgeComplete; //complete badge


	// Use this for initialization
	void Start()
	{

		// Hidden at startup so the erase confirmation appears only after selectErase.
		panel.SetActive(false);

		width = Screen.width;
		height = Screen.height;
		aspectRatio = width / height;

		numChallengesCompleted = 0;

		// setSpacing needs aspectRatio, so the ratio is computed just above this call. The next
		// call fills numChallengesCompleted, which setBadge depends on.
		setSpacing();
		setChallengeAchievements();
		setBadge();
		setPlayButtons();

	}

	void setSpacing()
	{

		// Three layout bands: ratio 1.8 and up, 1.4 up to 1.8, and below 1.4. For example,
		// 2436x1125 gives about 2.17 (first band), 1920x1080 gives about 1.78 (second band), and
		// 1024x768 gives about 1.33 (third band).
		if (aspectRatio >= 1.8f)
		{ //iphone x
			left = 654f;
			top = 285f;
			spread = 66f;
		}
		else
		if (aspectRatio >= 1.4)
		{ //iphone

			left = 654f;
			top = 337f;
			spread = 77.55f;
		}
		else
		{ //ipad

			left = 654f;
			top = 424f;
			spread = 97.55f;
		}

		// Each row is found by child name under this object and placed at the same X. Row n sits
		// at top - spread*(n-1): in the 1.78 example, challenge10 lands at 337 - 77.55*9 =
		// -360.95.
		RectTransform rw = GetComponent<RectTransform>();

		rw.Find("challenge1").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 0);
		rw.Find("challenge2").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 1);
		rw.Find("challenge3").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 2);
		rw.Find("challenge4").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 3);
		rw.Find("challenge5").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 4);
		rw.Find("challenge6").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 5);
		rw.Find("challenge7").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 6);
		rw.Find("challenge8").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 7);
		rw.Find("challenge9").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 8);
		rw.Find("challenge10").GetComponent<RectTransform>().anchoredPosition = new Vector2(left, top - spread * 9);
	}

	void setChallengeAchievements()
	{
		// Reset before counting, so calling this again after an erase recounts from zero instead
		// of adding to the old total.
		numChallengesCompleted = 0;
		airplane1.SetActive(false);
		airplane2.SetActive(false);
		airplane3.SetActive(false);
		airplane4.SetActive(false);
		airplane5.SetActive(false);
		airplane6.SetActive(false);
		airplane7.SetActive(false);
		airplane8.SetActive(false);
		airplane9.SetActive(false);
		airplane10.SetActive(false);


		// A challenge counts only when its key holds exactly 1. A missing key reads as 0 and so
		// stays incomplete. A completed challenge shows its coloured plane and hides the grey one.
		if (PlayerPrefs.GetInt("challenge1") == 1) { numChallengesCompleted++; airplane1.SetActive(true); airplaneGrey1.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge2") == 1) { numChallengesCompleted++; airplane2.SetActive(true); airplaneGrey2.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge3") == 1) { numChallengesCompleted++; airplane3.SetActive(true); airplaneGrey3.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge4") == 1) { numChallengesCompleted++; airplane4.SetActive(true); airplaneGrey4.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge5") == 1) { numChallengesCompleted++; airplane5.SetActive(true); airplaneGrey5.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge6") == 1) { numChallengesCompleted++; airplane6.SetActive(true); airplaneGrey6.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge7") == 1) { numChallengesCompleted++; airplane7.SetActive(true); airplaneGrey7.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge8") == 1) { numChallengesCompleted++; airplane8.SetActive(true); airplaneGrey8.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge9") == 1) { numChallengesCompleted++; airplane9.SetActive(true); airplaneGrey9.SetActive(false); }
		if (PlayerPrefs.GetInt("challenge10") == 1) { numChallengesCompleted++; airplane10.SetActive(true); airplaneGrey10.SetActive(false); }


	}

	void setBadge()
	{

		// All eleven badges are turned off first. Exactly one of the checks below then matches,
		// because the count is always between 0 and 10. For example, 3 completions turn on badge4.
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

		if (numChallengesCompleted == 10) { badge11.SetActive(true); }
		if (numChallengesCompleted == 9) { badge10.SetActive(true); }
		if (numChallengesCompleted == 8) { badge9.SetActive(true); }
		if (numChallengesCompleted == 7) { badge8.SetActive(true); }
		if (numChallengesCompleted == 6) { badge7.SetActive(true); }
		if (numChallengesCompleted == 5) { badge6.SetActive(true); }
		if (numChallengesCompleted == 4) { badge5.SetActive(true); }
		if (numChallengesCompleted == 3) { badge4.SetActive(true); }
		if (numChallengesCompleted == 2) { badge3.SetActive(true); }
		if (numChallengesCompleted == 1) { badge2.SetActive(true); }
		if (numChallengesCompleted == 0) { badge1.SetActive(true); }



		// The remaining count is shown as text. With 7 completed it reads "3". It is still written
		// at 10 even though the counter is hidden just below.
		int togo = 10 - numChallengesCompleted;
		counter.GetComponent<Text>().text = "" + togo;


		// At 10 completions the complete badge replaces the counter and its "TO GO" label.
		// selectDelete relies on resetAirplanesAndBadge to show these two again.
		if (numChallengesCompleted == 10)
		{
			badgeComplete.SetActive(true);
			this.togo.SetActive(false);
			counter.SetActive(false);
		}
		else
		{
			badgeComplete.SetActive(false);
		}


	}



	void setPlayButtons()
	{

		// The full version writes every ownership key as 1 into PlayerPrefs. The values persist,
		// so every check below and in the play methods then reads as owned.
		if (GameManager.fullMobileVersion)
		{
			PlayerPrefs.SetInt("playerOwns_Ohare", 1);
			PlayerPrefs.SetInt("playerOwns_Jfk", 1);
			PlayerPrefs.SetInt("playerOwns_SanFrancisco", 1);
			PlayerPrefs.SetInt("playerOwns_Miami", 1);
			PlayerPrefs.SetInt("playerOwns_Toronto", 1);
			PlayerPrefs.SetInt("playerOwns_Lukla", 1);
			PlayerPrefs.SetInt("playerOwns_HongKong", 1);

		}



		// The first two challenges need no purchase and always read PLAY.
		GameObject.Find("challenge1/button/Button/Text").GetComponent<Text>().text = "PLAY";
		GameObject.Find("challenge2/button/Button/Text").GetComponent<Text>().text = "PLAY";

		// Each remaining row tests the ownership key whose scene its play method loads. For
		// example, challenge3 and challenge7 load "SanFrancisco", and challenge5, 9 and 10 load
		// "Lukla". The label and the play check must use the same key, or the button will promise
		// something its click does not do.
		if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1)
		{
			GameObject.Find("challenge3/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge3/button/Button/Text").GetComponent<Text>().text = "BUY SAN FRANCISCO";
		}


		if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1)
		{
			GameObject.Find("challenge4/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge4/button/Button/Text").GetComponent<Text>().text = "BUY CHICAGO";
		}


		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameObject.Find("challenge5/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge5/button/Button/Text").GetComponent<Text>().text = "BUY LUKLA";
		}


		if (PlayerPrefs.GetInt("playerOwns_HongKong") == 1)
		{
			GameObject.Find("challenge6/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge6/button/Button/Text").GetComponent<Text>().text = "BUY HONG KONG";
		}


		if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1)
		{
			GameObject.Find("challenge7/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge7/button/Button/Text").GetComponent<Text>().text = "BUY SAN FRANCISCO";
		}


		if (PlayerPrefs.GetInt("playerOwns_Miami") == 1)
		{
			GameObject.Find("challenge8/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge8/button/Button/Text").GetComponent<Text>().text = "BUY MIAMI";
		}


		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameObject.Find("challenge9/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge9/button/Button/Text").GetComponent<Text>().text = "BUY LUKLA";
		}


		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameObject.Find("challenge10/button/Button/Text").GetComponent<Text>().text = "PLAY";
		}
		else
		{
			GameObject.Find("challenge10/button/Button/Text").GetComponent<Text>().text = "BUY LUKLA";
		}


	}


	public void play1()
	{
		// Each play method sets its challengeNActive flag, the airport, the traffic pattern and
		// the game mode on GameManager before starting the load. PlayCoroutine reads the airport
		// to choose the scene.
		GameManager.challenge1Active = true;
		GameManager.airport = Airport.KingstonJamaica;
		GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
		GameManager.gameMode = GameMode.timeTrial20;

		StartCoroutine(PlayCoroutine());
	}

	public void play2()
	{
		GameManager.challenge2Active = true;
		GameManager.airport = Airport.KingstonJamaica;
		GameManager.trafficPattern = GameManager.TrafficPattern.PatternB;
		GameManager.gameMode = GameMode.timeTrial;

		StartCoroutine(PlayCoroutine());
	}

	public void play3()
	{

		// Without ownership, the click goes to the ChooseLevel scene instead, which matches the
		// "BUY" label set in setPlayButtons.
		if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1)
		{
			GameManager.challenge3Active = true;
			GameManager.airport = Airport.Boston;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.timeTrial20;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play4()
	{

		// Ownership of "Ohare" is checked here because TorontoIsland loads the "Chicago" scene in
		// PlayCoroutine.
		if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1)
		{
			GameManager.challenge4Active = true;
			GameManager.airport = Airport.TorontoIsland;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.timeTrial20;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play5()
	{

		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameManager.challenge5Active = true;
			GameManager.airport = Airport.Vancouver;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.timeTrial;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play6()
	{

		if (PlayerPrefs.GetInt("playerOwns_HongKong") == 1)
		{
			GameManager.challenge6Active = true;
			GameManager.airport = Airport.LosAngeles;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.move100;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play7()
	{

		if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1)
		{
			GameManager.challenge7Active = true;
			GameManager.airport = Airport.Boston;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.move100;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play8()
	{


		if (PlayerPrefs.GetInt("playerOwns_Miami") == 1)
		{
			GameManager.challenge8Active = true;
			GameManager.airport = Airport.RockyMountain;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.move100;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play9()
	{

		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameManager.challenge9Active = true;
			GameManager.airport = Airport.Vancouver;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			GameManager.gameMode = GameMode.timeTrial;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}

	public void play10()
	{

		if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1)
		{
			GameManager.challenge10Active = true;
			GameManager.airport = Airport.Vancouver;
			GameManager.trafficPattern = GameManager.TrafficPattern.PatternA;
			// Challenge 10 uses the same airport and pattern as challenge 9 but runs in
			// continuousPlay mode.
			GameManager.gameMode = GameMode.continuousPlay;

			StartCoroutine(PlayCoroutine());
		}
		else
		{
			selectChooseLevel();
		}
	}



	/// <summary>
	/// Public so the buy branches of the play methods and a UI button can both lead to ChooseLevel.
	/// </summary>
	public void selectChooseLevel()
	{
		StartCoroutine(ChooseLevelCoroutine());
	}

	IEnumerator PlayCoroutine()
	{

		// The loading overlay is shown before the load starts, so the menu is covered while the
		// next scene loads.
		LoadingScene.SetActive(true);


		// Scene names map from the airport values, not from matching names. For example, Boston
		// loads "SanFrancisco". Every airport set by play1 to play10 has a case here, so async is
		// assigned on every path from those methods.
		switch (GameManager.airport)
		{
			case Airport.KingstonJamaica:
				async = SceneManager.LoadSceneAsync("LondonCity");
				break;
			case Airport.TorontoIsland:
				async = SceneManager.LoadSceneAsync("Chicago");
				break;
			case Airport.RockyMountain:
				async = SceneManager.LoadSceneAsync("Miami");
				break;
			case Airport.LaGuardia:
				async = SceneManager.LoadSceneAsync("Toronto");
				break;
			case Airport.Vancouver:
				async = SceneManager.LoadSceneAsync("Lukla");
				break;
			case Airport.Castlegar:
				async = SceneManager.LoadSceneAsync("JFK");
				break;
			case Airport.LosAngeles:
				async = SceneManager.LoadSceneAsync("HongKong");
				break;
			case Airport.Boston:
				async = SceneManager.LoadSceneAsync("SanFrancisco");
				break;

		} //end of switch

		// AsyncOperation.progress runs from 0 to 1, which matches the fill range of an Image. The
		// bar is updated once per frame while the loop waits for the load to finish.
		LoadingBar.fillAmount = 0f;
		while (!async.isDone)
		{
			LoadingBar.fillAmount = async.progress;
			yield return null;
		}
	}

	IEnumerator ChooseLevelCoroutine()
	{

		LoadingScene.SetActive(true);


		// Uses the same overlay and progress loop as PlayCoroutine, but always loads the
		// ChooseLevel scene.
		async = SceneManager.LoadSceneAsync("ChooseLevel");

		LoadingBar.fillAmount = 0f;
		while (!async.isDone)
		{
			LoadingBar.fillAmount = async.progress;
			yield return null;
		}
	}




	/// <summary>
	/// Erasing happens in two steps: this call only shows the confirmation panel, and selectDelete
	/// performs the erase.
	/// </summary>
	public void selectErase()
	{
		panel.SetActive(true);
	}

	public void selectCancel()
	{
		panel.SetActive(false);
	}

	public void selectDelete()
	{
		// Flags are set to 0 rather than removed. GetInt treats 0 and a missing key alike, so both
		// read as incomplete.
		PlayerPrefs.SetInt("challenge1",0);
		PlayerPrefs.SetInt("challenge2", 0);
		PlayerPrefs.SetInt("challenge3", 0);
		PlayerPrefs.SetInt("challenge4", 0);
		PlayerPrefs.SetInt("challenge5", 0);
		PlayerPrefs.SetInt("challenge6", 0);
		PlayerPrefs.SetInt("challenge7", 0);
		PlayerPrefs.SetInt("challenge8", 0);
		PlayerPrefs.SetInt("challenge9", 0);
		PlayerPrefs.SetInt("challenge10", 0);
		// The order matters here. setChallengeAchievements only hides grey planes and never shows
		// them again, and setBadge never shows the counter again. Resetting first restores those
		// objects so that the recount starts from a full grey state.
		resetAirplanesAndBadge();

		setChallengeAchievements();
		setBadge();
		panel.SetActive(false);
	}


	void resetAirplanesAndBadge()
	{
		// Shows every coloured and grey plane and hides all badges. setChallengeAchievements, run
		// right after in selectDelete, then hides the coloured planes to match the cleared flags.
		airplane1.SetActive(true); airplane2.SetActive(true); airplane3.SetActive(true); airplane4.SetActive(true); airplane5.SetActive(true);
		airplane6.SetActive(true); airplane7.SetActive(true); airplane8.SetActive(true); airplane9.SetActive(true); airplane10.SetActive(true);
		airplaneGrey1.SetActive(true); airplaneGrey2.SetActive(true); airplaneGrey3.SetActive(true); airplaneGrey4.SetActive(true); airplaneGrey5.SetActive(true);
		airplaneGrey6.SetActive(true); airplaneGrey7.SetActive(true); airplaneGrey8.SetActive(true); airplaneGrey9.SetActive(true); airplaneGrey10.SetActive(true);
		badge1.SetActive(false); badge2.SetActive(false); badge3.SetActive(false); badge4.SetActive(false); badge5.SetActive(false);
		badge6.SetActive(false); badge7.SetActive(false); badge8.SetActive(false); badge9.SetActive(false); badge10.SetActive(false); badge11.SetActive(false);

		counter.SetActive(true); this.togo.SetActive(true); badgeComplete.SetActive(false);

	}



}
