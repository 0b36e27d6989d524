/*
 * Slides a message panel in from above the screen, shows one of two icons with a delayed sound,
 * then slides it back out. Messages that arrive while one is showing wait in a queue and are shown
 * one at a time in arrival order. Update only moves the panel toward targetYPos, which the other
 * methods set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AchievementNotification : MonoBehaviour {

    public GameObject towerCam;

    public Text comment;

    public Image image;
    public Image image2;

    public bool notificationSystemActive;

    /// <summary>
    /// Height the panel moves toward in Update. Screen.height + 110 adjusted units is the hidden
    /// position, and Screen.height - 90 is the shown one.
    /// </summary>
    public float targetYPos = 2000;

    /// <summary>
    /// Works as a pair with notificationStack_img: entry i of both lists belongs to the same
    /// pending message, so the two lists are always added to and removed from together.
    /// </summary>
    public List<string> notificationStack_value = new List<string>();
    public List<bool> notificationStack_img = new List<bool>();

    // Use this for initialization
    void Start() {

        Vector3 pos = new Vector3();

        pos.x = Screen.width / 2 - 125f * GameManager.screenResAdjustment;
        pos.y = Screen.height + 100f * GameManager.screenResAdjustment;

        transform.position = pos;

        targetYPos = Screen.height + 110f * GameManager.screenResAdjustment;
    }

    public void showWindow(string txt, bool img = true) {

        if (notificationSystemActive) {
            notificationStack_value.Add(txt);
            notificationStack_img.Add(img);
            return;
        }
        else {
            notificationSystemActive = true;
            // The busy period is 12 seconds, 3 more than the 9-second hideWindow call, which
            // leaves time for the slide back up before the next queued message starts.
            Invoke("setNotificationSystemInactive", 9f + 3f);
        }

        comment.text = txt;
        // The shown position is 200 adjusted units below the hidden one. At an adjustment of 1 and
        // 100 units per second, the slide takes about 2 seconds, the same delay as the sound
        // below.
        targetYPos = Screen.height - 90f * GameManager.screenResAdjustment;

        if (img) {
            Invoke("playDelayedAchievementSound", 2f);
        }
        else {
            Invoke("playDelayedNotificationSound", 2f);
        }

        Invoke("hideWindow", 9f);

        if (img) {
            image.enabled = true;
            image2.enabled = false;
        }
        else {
            image.enabled = false;
            image2.enabled = true;
        }

    }

    void hideWindow() {
        targetYPos = Screen.height + 110f * GameManager.screenResAdjustment;
    }

    public void playDelayedNotificationSound() {

        // The panel still shows when notifications are silenced; only the sound is skipped.
        if (!towerCam.GetComponent<KingstonJamaica>().silenceAllNotifications) {
            towerCam.GetComponent<Sounds>().playNotification();
        }


    }

    public void playDelayedAchievementSound() {

        if (!towerCam.GetComponent<KingstonJamaica>().silenceAllNotifications) {
            towerCam.GetComponent<Sounds>().playAchievement();
        }

    }

    void setNotificationSystemInactive() {

        notificationSystemActive = false;

        if (notificationStack_value.Count > 0) {
            // The flag is already false here, so showWindow displays this entry instead of
            // queueing it again; index 0 is removed from both lists only afterwards.
            showWindow(notificationStack_value[0], notificationStack_img[0]);
            notificationStack_value.RemoveAt(0);
            notificationStack_img.RemoveAt(0);
        }

    }

    // Update is called once per frame
    void Update() {

        // Movement stops once the panel is within 10 units of the target rather than landing on it
        // exactly, because a frame's step can overshoot.
        if (Mathf.Abs(transform.position.y - targetYPos) < 10) {
            return;
        }

        if (transform.position.y < targetYPos) {
            transform.Translate(Vector3.up * Time.deltaTime * 100f);
        }

        if (transform.position.y > targetYPos) {
            transform.Translate(Vector3.down * Time.deltaTime * 100f);
        }

    }

}
