/*
 * Applies and saves the settings sliders. Start restores saved slider values from PlayerPrefs when
 * the saved flag is set, reconciles the control-room slider with Main.controlRoom, and moves the
 * traffic slider offscreen in several game modes. Each handler copies one slider into static game
 * state, lighting, audio or transforms, and close writes every slider back.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour {

	public GameObject towerCab;
	Main main;
	public Slider towerHeightSlider;
	public Slider trafficRateSlider;
	public Slider controlRoomSlider;
	public Slider aircraftTagsSlider;
	public Slider swipeDirectionSlider;
	public Slider weatherSlider;
	public Slider commentsSlider;
	public Slider musicVolumeSlider;
	public Slider soundsVolumeSlider;
	public Slider voicesVolumeSlider;
	public AudioSource[] audioSources;
	public CameraScript cameraScript;
	public Text trafficRateText;



	void Start ()
	{
		main = GameObject.Find ("main").GetComponent<Main> ();
		// Handlers use index 0 for music, 1 and 3 for sounds and 2 for voices, so this object
		// needs at least four AudioSource components in that order.
		audioSources = GetComponents<AudioSource> ();
		cameraScript = GetComponent<CameraScript> ();

		// GetInt returns 0 when the key is unset, so a first run skips the restore.
		if (PlayerPrefs.GetInt ("settingsHaveBeenSaved") == 1) {
			trafficRateSlider.value = PlayerPrefs.GetFloat ("trafficRate");
			aircraftTagsSlider.value = PlayerPrefs.GetFloat ("aircraftTags");
			swipeDirectionSlider.value = PlayerPrefs.GetFloat ("swipeDirection");
			towerHeightSlider.value = PlayerPrefs.GetFloat ("towerHeight");
			weatherSlider.value = PlayerPrefs.GetFloat ("weather");
			controlRoomSlider.value = PlayerPrefs.GetFloat ("controlRoom");
			commentsSlider.value = PlayerPrefs.GetFloat ("tweetComments");
			musicVolumeSlider.value = PlayerPrefs.GetFloat ("musicVolume");
			soundsVolumeSlider.value = PlayerPrefs.GetFloat ("soundsVolume");
			voicesVolumeSlider.value = PlayerPrefs.GetFloat ("voicesVolume");
		}

		trafficRateText.text = "TRAFFIC RATE\n" + GameManager.busyness.ToString ();

		// Slider 0 means control room on and 1 off; the slider first mirrors the current static,
		// then a saved value overrides both slider and static.
		if (Main.controlRoom == ControlRoom.on) {
			controlRoomSlider.value = 0;
		} else {
			controlRoomSlider.value = 1;
		}

		if (PlayerPrefs.GetInt ("settingsHaveBeenSaved") == 1) {
			if (PlayerPrefs.GetFloat ("controlRoom") == 0) {
				controlRoomSlider.value = 0;
				Main.controlRoom = ControlRoom.on;
			} else {
				controlRoomSlider.value = 1;
				Main.controlRoom = ControlRoom.off;
			}
		}

		// move traffic rate slider offscreen if conditions are met
		if (GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20 || GameManager.gameMode == GameMode.move100 || GameManager.challenge2Active) {
			trafficRateSlider.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-2000, 50);
		}

	}// end of start method



	public void close ()
	{
		// Every slider is saved on close, changed or not; the control-room value stays 0 or 1, as
		// Start reads it.
		PlayerPrefs.SetInt ("settingsHaveBeenSaved", 1);
		
		PlayerPrefs.SetFloat ("trafficRate", trafficRateSlider.value);
		PlayerPrefs.SetFloat ("aircraftTags", aircraftTagsSlider.value);
		PlayerPrefs.SetFloat ("swipeDirection", swipeDirectionSlider.value);
		PlayerPrefs.SetFloat ("towerHeight", towerHeightSlider.value);
		PlayerPrefs.SetFloat ("weather", weatherSlider.value);
		PlayerPrefs.SetFloat ("controlRoom", controlRoomSlider.value);
		PlayerPrefs.SetFloat ("tweetComments", commentsSlider.value);
		PlayerPrefs.SetFloat ("musicVolume", musicVolumeSlider.value);
		PlayerPrefs.SetFloat ("soundsVolume", soundsVolumeSlider.value);
		PlayerPrefs.SetFloat ("voicesVolume", voicesVolumeSlider.value);



		cameraScript.resetSwipeDirection ();
	}



	public void trafficRate ()
	{
		if (GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.timeTrial) {
			return;
		}
		// Rounded to a whole number, e.g. 2.6 gives 3.
		GameManager.busyness = Mathf.Round (trafficRateSlider.value);
		trafficRateText.text = "TRAFFIC RATE\n" + GameManager.busyness.ToString ();
	}

	public void aircraftTags ()
	{
		// Exactly 1 means always on; any other value falls back to click-on.
		if (aircraftTagsSlider.value == 1) {
			GameManager.aircraftLabelSetting = AicraftLabelSetting.alwaysOn;
			main.rememberIfTagsWereOnBeforePilotCam = true;
			return;
		}
		GameManager.aircraftLabelSetting = AicraftLabelSetting.clickOn;
		main.rememberIfTagsWereOnBeforePilotCam = false;
	}

	public void swipeDirection ()
	{
		if (swipeDirectionSlider.value == 1) {
			GameManager.swipeDirection = SwipeDirection.reverse;
		} else {
			GameManager.swipeDirection = SwipeDirection.normal;
		}
	}

	public void towerHeightAdjust ()
	{
		Vector3 pos = transform.position;
		// This object's height is the slider times 200, e.g. 0.5 gives 100, and the cab sits 5.56
		// below it.
		pos.y = towerHeightSlider.value * 200f;
		transform.position = pos;
		GameManager.towerHeight = towerHeightSlider.value;
		float y = transform.position.y - 5.56f;
		towerCab.transform.position = new Vector3 (towerCab.transform.position.x, y, towerCab.transform.position.z);
	}

	public void weather ()
	{
		// Rain uses linear fog from 0 to 3000, a solid background colour and a dimmer sun; sun
		// switches to exponential-squared fog, which ignores the start and end distances, and the
		// skybox.
		if (weatherSlider.value == 1) {
			GameManager.weather = Weather.rain;
			main.rain.RainIntensity = 0.4f;
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fogStartDistance = 0f;
			RenderSettings.fogEndDistance = 3000f;
			Camera.main.clearFlags = CameraClearFlags.SolidColor;
			Camera.main.backgroundColor = new Color (0.612f, 0.69f, 0.808f);
			main.sun.shadowStrength = 0.4f;
			main.sun.intensity = 0.8f;
		} else {
			GameManager.weather = Weather.sun;
			main.rain.RainIntensity = 0f;
			RenderSettings.fogMode = FogMode.ExponentialSquared;
			Camera.main.clearFlags = CameraClearFlags.Skybox;
			main.sun.shadowStrength = 1f;
			main.sun.intensity = 1.1f;
		}
	}



	public void controlRoom ()
	{
		if (controlRoomSlider.value == 0) {
			Main.controlRoom = ControlRoom.on;
		} else {
			Main.controlRoom = ControlRoom.off;
		}
	}



	public void comments ()
	{
		// Inverted: slider 1 turns the comments off.
		if (commentsSlider.value == 1) {
			GameManager.madTweetsOn = false;
		} else {
			GameManager.madTweetsOn = true;
		}
	}



	public void musicVolume ()
	{
		GameManager.musicVol = musicVolumeSlider.value;
		audioSources [0].volume = GameManager.musicVol;
	}

	public void soundsVolume ()
	{
		GameManager.soundsVol = soundsVolumeSlider.value;
		// Two sources share the sounds volume.
		audioSources [1].volume = GameManager.soundsVol;
		audioSources [3].volume = GameManager.soundsVol;
	}

	public void voicesVolume ()
	{
		GameManager.voicesVol = voicesVolumeSlider.value;
		audioSources [2].volume = GameManager.voicesVol;
	}

}
