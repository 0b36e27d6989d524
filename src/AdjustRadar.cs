/*
 * Lets the user drag a radar UI element around the screen and tap it to switch between two sizes,
 * saving its position and size to PlayerPrefs. pointerDown records where the press started and
 * sets main.suspendPanForRadarDrag so camera panning pauses. OnDrag then moves the element, and
 * pointerUp clears the flag, toggles the size on a short tap and saves the result.
 */
using UnityEngine;

public class AdjustRadar : MonoBehaviour
{

    Vector3 mouseDownPoint;
    Vector3 mouseUpPoint;
    Main main;
    Vector3 localMouseDown;
    RectTransform rt;

	// Use this for initialization
	void Start ()
    {
        main = GameObject.Find("main").GetComponent<Main>();
        rt = (RectTransform)transform;
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void pointerDown()
    {
        if (main.settingsWindowActive || main.cameraDrawerActive)
        {
            return;
        }
        main.suspendPanForRadarDrag = true;
        mouseDownPoint.x = Input.mousePosition.x;
        mouseDownPoint.y = Input.mousePosition.y;
        // Offset from the pointer to the element, so OnDrag keeps the grabbed point under the
        // pointer: element at (500,300) pressed at (520,310) gives (-20,-10).
        localMouseDown = new Vector3(transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0);
    }

    public void pointerUp()
    {
        if (main.settingsWindowActive || main.cameraDrawerActive)
        {
            return;
        }
        main.suspendPanForRadarDrag = false;
        mouseUpPoint.x = Input.mousePosition.x;
        mouseUpPoint.y = Input.mousePosition.y;

        // A release within 10 pixels of the press on both axes counts as a tap and flips the size;
        // a larger movement only counts as a move.
        if (Mathf.Abs(mouseDownPoint.x - mouseUpPoint.x) <= 10 && Mathf.Abs(mouseDownPoint.y - mouseUpPoint.y) <= 10)
        {
            if (main.radarSize == RadarSize.Large)
            {
                main.radarSize = RadarSize.Small;
                rt.sizeDelta = new Vector2(200, 200);
                PlayerPrefs.SetInt("radarSize", 0);
            }
            else
            {
                main.radarSize = RadarSize.Large;
                rt.sizeDelta = new Vector2(300, 300);
                PlayerPrefs.SetInt("radarSize", 1);
            }
        }

        // Position is saved on every release that gets past the guard, whether it was a tap or a
        // drag.
        PlayerPrefs.SetFloat("radarX", transform.position.x);
        PlayerPrefs.SetFloat("radarY", transform.position.y);
        PlayerPrefs.SetInt("previousRadarSettingsSaved", 1);
    }

    public void OnDrag()
    {
        // Same 10-pixel threshold as pointerUp, so small jitter during a tap leaves the element in
        // place.
        if ( (Mathf.Abs(mouseDownPoint.x - Input.mousePosition.x) > 10) || (Mathf.Abs(mouseDownPoint.y - Input.mousePosition.y) > 10) )
        {
            transform.position = Input.mousePosition + new Vector3(localMouseDown.x, localMouseDown.y, 0);
            print(transform.position.x + " " + transform.position.y);
        }

        
    }
}
