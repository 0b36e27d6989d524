/*
 * Controls the stats explanation screen. Erase opens a confirmation panel and Cancel hides it.
 * Delete wipes all PlayerPrefs and reloads CareerStats.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CareerStatsExplained : MonoBehaviour {

	public GameObject panel;

	public void Start() {
		panel.SetActive (false);
	}

	public void selectBack() {
		SceneManager.LoadScene ("CareerStats");
	}

	public void selectErase() {
		panel.SetActive (true);
	}

	public void selectCancel() {
		panel.SetActive (false);
	}

	public void selectDelete() {
		PlayerPrefs.DeleteAll ();
		SceneManager.LoadScene ("CareerStats");
	}
}
