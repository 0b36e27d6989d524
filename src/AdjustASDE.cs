/*
 * Lets the player drag a radar panel around the screen and switch its size with a click, saving
 * both size and position in PlayerPrefs. A press that moves no more than 10 pixels on either axis
 * before release counts as a click; anything larger is a drag.
 */
using UnityEngine;

public class AdjustASDE : MonoBehaviour {

    private Vector3 mouseDownPoint;
    private Vector3 mouseUpPoint;

    private Main main;
    private Vector3 localMouseDown;

    private RectTransform rt;

    // Use this for initialization
    void Start() {

        main = GameObject.Find("main").GetComponent<Main>();
        rt = (RectTransform)transform;

    }

    // Update is called once per frame
    void Update() {

    }

    public void pointerDown() {

        if (main.settingsWindowActive || main.cameraDrawerActive) {
            return;
        }

        // Tells Main to stop panning the view while the panel is held; pointerUp clears the flag
        // again.
        main.suspendPanForRadarDrag = true;

        mouseDownPoint.x = Input.mousePosition.x;
        mouseDownPoint.y = Input.mousePosition.y;

        // Offset from the pointer to the panel, so OnDrag keeps the grabbed point under the
        // pointer instead of snapping the panel's position onto it.
        localMouseDown = new Vector3(transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0);

    }

    public void pointerUp() {

        if (main.settingsWindowActive || main.cameraDrawerActive) {
            return;
        }

        main.suspendPanForRadarDrag = false;

        mouseUpPoint.x = Input.mousePosition.x;
        mouseUpPoint.y = Input.mousePosition.y;

        // On a click, Small becomes Large (300x300, saved as 1) and anything else becomes Small
        // (200x200, saved as 0).
        if ((Mathf.Abs(mouseDownPoint.x - mouseUpPoint.x) <= 10) && (Mathf.Abs(mouseDownPoint.y - mouseUpPoint.y) <= 10)) {

            if (main.aSDESize == ASDESize.Small) {

                main.aSDESize = ASDESize.Large;

                rt.sizeDelta = new Vector2(300, 300);

                PlayerPrefs.SetInt("asdeSize", 1);

            }
            else {

                main.aSDESize = ASDESize.Small;

                rt.sizeDelta = new Vector2(200, 200);

                PlayerPrefs.SetInt("asdeSize", 0);

            }


        }

        // The position is saved on every release, whether it was a click or a drag.
        PlayerPrefs.SetFloat("asdeX", transform.position.x);
        PlayerPrefs.SetFloat("asdeY", transform.position.y);

        PlayerPrefs.SetInt("previousasdeSettingsSaved", 1);

    }

    public void OnDrag() {

        {

            // The panel stays put until the pointer has left the 10-pixel click zone, so small
            // jitter during a click does not move it.
            if ((Mathf.Abs(mouseDownPoint.x - Input.mousePosition.x) > 10) || (Mathf.Abs(mouseDownPoint.y - Input.mousePosition.y) > 10)) {

                transform.position = Input.mousePosition + new Vector3(localMouseDown.x, localMouseDown.y, 0);

            }

        }

    }

}
