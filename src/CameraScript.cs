/*
 * Turns the camera with pointer drags and arrow/WASD keys, zooms by changing Camera.main's field
 * of view with the scroll wheel, tracks the shift keys and toggles a full-screen mode with H.
 * Update runs these steps in order each frame. It first sets noPan from the touch count and
 * returns early while the camera is disabled or the settings window or camera drawer is open.
 * After that it runs drag rotation, zoom and shift tracking, then panWithKeyboard and
 * toggleFullScreen. It shares flags with Main (suspendPanForRadarDrag, panelIsOpen,
 * aircraftWithOpenPanel) and with static GameManager settings.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraScript : MonoBehaviour
{    Vector3 lastPosition;
     float mouseSensitivity = 0.35f;
    Camera cam;
     Main main;
     /// <summary>
     /// +1 or -1 from GameManager.swipeDirection; multiplying it into both drag rotations inverts
     /// both axes.
     /// </summary>
     float rotationValue;
    Slider cameraSlider;

    /// <summary>
    /// While true, panWithKeyboard does nothing.
    /// </summary>
    public bool shiftKeyIsDown = false;

    /// <summary>
    /// Set while two or more touches are down and cleared only once no touch remains, so a pinch
    /// that drops to one finger still blocks dragging.
    /// </summary>
    public bool noPan = false;

    /// <summary>
    /// Filled lazily from main.activeAirport the first time toggleFullScreen runs.
    /// </summary>
    public AirportScript airportScript;

    GameObject toolbar;

    // Use this for initialization
    void Start()
    {
        GameObject sliderObject = GameObject.Find("cameraSlider");
        cameraSlider = sliderObject != null ? sliderObject.GetComponent<Slider>() : null;
        cam = transform.GetComponent<Camera>();
        main = GameObject.Find("main").GetComponent<Main>();


        if (GameManager.swipeDirection == SwipeDirection.normal)
        {
            rotationValue = 1;
        }
        else
        {
            rotationValue = -1;
        }


        if (GameManager.forMobile)
        {
            mouseSensitivity = 0.1f;
        }
        else
        {
            mouseSensitivity = 0.35f;
        }
        // Found once here; toggleFullScreen slides it sideways to hide or show it.
        toolbar = GameObject.Find("UI/Panels");
    }

    /// <summary>
    /// Re-reads the swipe setting so that a change made after Start takes effect.
    /// </summary>
    public void resetSwipeDirection()
    {
        if (GameManager.swipeDirection == SwipeDirection.normal)
        {
            rotationValue = 1;
        }
        else
        {
            rotationValue = -1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 1)
        {
            noPan = true;
        }
        if (Input.touchCount < 1)
        {
            noPan = false;
        }

        if (!cam.enabled)
        {
            return;
        }
        if (main.settingsWindowActive || main.cameraDrawerActive)
        {
            return;
        }
      
        
        if (Input.GetMouseButtonDown(0))
        { 
            lastPosition = Input.mousePosition;

        }
        // lastPosition is set on the press frame and on frames blocked by pinch, radar drag or the
        // drawer area, so panning resumes from the current pointer position.
        if (Input.GetMouseButton(0))
        {
            if (noPan)
            {
                lastPosition = Input.mousePosition;
                return;
            }

            if (main.suspendPanForRadarDrag)
            {
                lastPosition = Input.mousePosition;
                return;
            }

            //don't drag while we're swiping the card drawer out
            if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300 )
            {
                lastPosition = Input.mousePosition;
                return;
            }

            // don't attempt to drag on the radar/bottom panels
            if
            (transform.parent.transform.localEulerAngles.z > 2 && transform.parent.transform.localEulerAngles.z < 180)
            {
                return;
            }
            // Together with the previous check, this stops dragging whenever the parent's z tilt
            // lies outside 358..2 degrees. Unlike the earlier guards, it returns without
            // refreshing lastPosition.
            if
            (transform.parent.transform.localEulerAngles.z < 358 && transform.parent.transform.localEulerAngles.z > 180)
            {
                return;
            }

            // Pixels the pointer moved since the last handled frame.
            Vector3 delta = Input.mousePosition - lastPosition;

            if (GameManager.forMobile)
            {
                // Sensitivity scales with FOV/40, so zooming in slows the turn. On desktop, FOV 20
                // gives 0.175, and FOV 65 gives 0.569, which is capped to 0.35. On mobile,
                // 0.1*65/40 = 0.1625 never reaches the cap.
                mouseSensitivity = 0.1f * (Camera.main.fieldOfView / 40);
            }
            else
            {
                mouseSensitivity =  0.35f * (Camera.main.fieldOfView / 40);
            }
            if (mouseSensitivity > 0.35f)
            {
                mouseSensitivity = 0.35f;
            }

            // Horizontal drag yaws around world up; vertical drag pitches around the camera's own
            // x axis, so yaw stays level with the ground.
            transform.Rotate(0, -rotationValue * (delta.x * mouseSensitivity), 0, Space.World);
            transform.Rotate(rotationValue * (delta.y * mouseSensitivity), 0, 0, Space.Self);


            // Pitch clamp: an x angle in (42,180) snaps to 40 and one in (180,350) snaps to 352,
            // keeping pitch between 8 degrees up and about 42 degrees down.
            if (transform.eulerAngles.x > 42 && transform.eulerAngles.x < 180)
            {
                transform.localEulerAngles = new Vector3(40, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

            if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
            {
                transform.localEulerAngles = new Vector3(352, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

            lastPosition = Input.mousePosition;

            // The two Rotate calls can add roll, so roll is zeroed in both local and world space.
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 0);
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, 0);
        }

        // zoom with scrollwheel

        float scrolllAdjust = 1;

        if (GameManager.forMobile)
        {
            scrolllAdjust = 0.1f;
        }

        // Both branches use the same formula. A positive wheel value lowers the FOV and zooms in;
        // a desktop axis of 0.1 lowers it by 2, and mobile applies a tenth of that.
        if (Input.GetAxis("Mouse ScrollWheel") < 0)
        {
            Camera.main.fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * 20 * scrolllAdjust;
        }

        if (Input.GetAxis("Mouse ScrollWheel") > 0)
        {
            Camera.main.fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * 20 * scrolllAdjust;
        }

        // FOV is held within 15..65 every frame, even when the wheel is still.
        if (Camera.main.fieldOfView > 65)
        {
            Camera.main.fieldOfView = 65;
        }
        else if (Camera.main.fieldOfView < 15)
        {
            Camera.main.fieldOfView = 15;
        }

        // The slider is optional and only mirrors the current FOV.
        if (cameraSlider != null)
        {
            cameraSlider.value = Camera.main.fieldOfView;
        }


        //toggle shiftKeyIsDown
        if (Input.GetKeyDown(KeyCode.LeftShift))
        {
            // Each shift key sets or clears the flag on its own down/up events, so releasing one
            // shift while the other is held clears it.
            shiftKeyIsDown = true;
        }
        else if (Input.GetKeyUp(KeyCode.LeftShift))
        {
            shiftKeyIsDown = false;
        }




        if (Input.GetKeyDown(KeyCode.RightShift))
        {
            shiftKeyIsDown = true;
        }
        else if (Input.GetKeyUp(KeyCode.RightShift))
        {
            shiftKeyIsDown = false;
        }

        panWithKeyboard();

        toggleFullScreen();

    }


    /// <summary>
    /// A press of H flips GameManager.fullScreenOn, and GameManager.togglingFullScreenButton
    /// latches until H is released so one press toggles once. Turning it on suspends aircraft tags
    /// and moves the toolbar 6000 units left; turning it off reverses both.
    /// </summary>
    public void toggleFullScreen()
    {        
        if (main.panelIsOpen)
        {
            return;
        }

        if (airportScript == null)
        {
            airportScript = main.activeAirport;
        }

        if (Input.GetKeyDown("h") && GameManager.togglingFullScreenButton == false)
        {
            GameManager.togglingFullScreenButton = true;
            GameManager.fullScreenOn = !GameManager.fullScreenOn;

            if (GameManager.fullScreenOn) {
                
                airportScript.suspendTags();

                Vector3 pos = toolbar.transform.position;
                pos.x -= 6000;
                toolbar.transform.position = pos;
            }
            else
            {
                airportScript.unsuspendTags();

                Vector3 pos = toolbar.transform.position;
                pos.x += 6000;
                toolbar.transform.position = pos;
            }


        }

        if (Input.GetKeyUp("h"))
        {
            GameManager.togglingFullScreenButton = false;
        }

    }

    /// <summary>
    /// Held keys turn the camera by a fixed amount per frame. W/up pitches by -1, S/down pitches by
    /// +1 only while no aircraft panel is open, and A/D yaw by 2 degrees about world up. A/D leave
    /// the pitch unchanged but still re-apply the clamp.
    /// </summary>
    public void panWithKeyboard()
    {
        if (main.panelIsOpen)
        {
            return;
        }

        if (shiftKeyIsDown)
        {
            return;
        }

        // don't attempt to drag on the radar/bottom panels
        if
        (transform.parent.transform.localEulerAngles.z > 2 && transform.parent.transform.localEulerAngles.z < 180)
        {
            return;
        }

        if
        (transform.parent.transform.localEulerAngles.z < 358 && transform.parent.transform.localEulerAngles.z > 180)
        {
            return;
        }


        if (Input.GetKey("w") || Input.GetKey("up"))
        {
            transform.Rotate(-1, 0, 0, Space.Self);

            // The keyboard clamp is tighter than the drag clamp: pitch stays between 350 and 21.
            if (transform.eulerAngles.x > 21 && transform.eulerAngles.x < 180)
            {
                transform.localEulerAngles = new Vector3(21, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

            if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
            {
                transform.localEulerAngles = new Vector3(350, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

        }
        if (Input.GetKey("s") || Input.GetKey("down"))
        {

            if (main.aircraftWithOpenPanel == null)
            {
                transform.Rotate(1, 0, 0, Space.Self);

                if (transform.eulerAngles.x > 21 && transform.eulerAngles.x < 180)
                {
                    transform.localEulerAngles = new Vector3(21, transform.localEulerAngles.y, transform.localEulerAngles.z);
                }

                if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
                {
                    transform.localEulerAngles = new Vector3(350, transform.localEulerAngles.y, transform.localEulerAngles.z);
                }

            }

        }
        if (Input.GetKey("a") || Input.GetKey("left"))
        {

           transform.Rotate(0, -2, 0, Space.World);

            if (transform.eulerAngles.x > 21 && transform.eulerAngles.x < 180)
            {
                transform.localEulerAngles = new Vector3(21, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

            if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
            {
                transform.localEulerAngles = new Vector3(350, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

        }
        if (Input.GetKey("d") || Input.GetKey("right"))
        {

           transform.Rotate(0, 2, 0, Space.World);

            if (transform.eulerAngles.x > 21 && transform.eulerAngles.x < 180)
            {
                transform.localEulerAngles = new Vector3(21, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

            if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
            {
                transform.localEulerAngles = new Vector3(350, transform.localEulerAngles.y, transform.localEulerAngles.z);
            }

        }

        // Zeroes any roll left by the rotations above, as in Update.
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 0);
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, 0);
    }

}
