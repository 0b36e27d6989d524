/*
 * Flying camera that adds momentum flight and a direct-move drone mode to the drag rotation, zoom,
 * shift tracking and H full-screen toggle also found in CameraScript. turnRate, pitchRate and
 * speed rise while keys are held in flyCamAction. Update pulls them back toward zero each frame
 * and applies them as yaw, pitch, bank and forward movement. The flight step runs before Update's
 * early returns, so the camera keeps gliding while the settings window is open. While shift is
 * held, droneAction moves the camera with WASD; otherwise panWithKeyboard uses the same keys to
 * turn it.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraScriptSky : MonoBehaviour {


    Vector3 lastPosition;
    float mouseSensitivity = 0.35f;
    Camera cam;
    Main main;
    float rotationValue;
    Slider cameraSlider;

    public bool shiftKeyIsDown = false;

    public bool noPan = false;

    public AirportScript airportScript;

    /// <summary>
    /// Held within ±10; besides yawing, its negative is used as the roll angle, so turning banks
    /// the camera.
    /// </summary>
    public float turnRate;
    /// <summary>
    /// Held within ±30 and applied as pitch each frame.
    /// </summary>
    public float pitchRate;

    /// <summary>
    /// Held within ±13; each frame the camera moves speed*0.33 units forward.
    /// </summary>
    public float speed;


    // Use this for initialization
    void Start () {

        cam = transform.GetComponent<Camera>();
        GameObject sliderObject = GameObject.Find("cameraSlider");
        cameraSlider = sliderObject != null ? sliderObject.GetComponent<Slider>() : null;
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
    }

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


    public void toggleFullScreen()
    {
        if (main.panelIsOpen)
        {
            return;
        }

        // Looked up again on every call, which happens each frame.
        GameObject toolbar = GameObject.Find("UI/Panels");

        if (airportScript == null)
        {
            airportScript = main.activeAirport;
        }

        if (Input.GetKeyDown("h") && GameManager.togglingFullScreenButton == false)
        {
            GameManager.togglingFullScreenButton = true;
            GameManager.fullScreenOn = !GameManager.fullScreenOn;


            if (GameManager.fullScreenOn)
            {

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

    // Update is called once per frame
    void Update()
    {

        // Decay moves pitchRate 0.3 toward zero when its size is at least 0.25. For example, 0.5
        // becomes 0.2, which is below 0.25 and is kept. Holding q adds 0.6 later in the frame, so
        // the net climb is 0.3 per frame.
        if (pitchRate >= 0.25f)
        {
            pitchRate -= 0.3f;
        }
        if (pitchRate <= -0.25f)
        {
            pitchRate += 0.3f;
        }
        if (pitchRate > 30)
        {
            pitchRate = 30;
        }
        if (pitchRate < -30)
        {
            pitchRate = -30;
        }
        
        // Decay of 0.15 per frame against j/l steps of 0.3 gives a net change of 0.15 per frame
        // while a key is held.
        if (turnRate > 0.15f)
        {
            turnRate -= 0.15f;
        }
        if (turnRate < -0.15f)
        {
            turnRate += 0.15f;
        }
        if (turnRate > 10)
        {
            turnRate = 10;
        }
        if (turnRate < -10)
        {
            turnRate = -10;
        }

        // Decay of 0.1 per frame against i/k steps of 0.2 gives a net change of 0.1 per frame. At
        // the 13 limit the camera moves about 4.29 units per frame.
        if (speed > 0.1f)
        {
            speed -= 0.1f;
        }
        if (speed < -0.1f)
        {
            speed += 0.1f;
        }
        if (speed > 13)
        {
            speed = 13;
        }
        if (speed < -13)
        {
            speed = -13;
        }

        

        // Rates are scaled by 0.03, so the maximum turnRate of 10 yaws 0.3 degrees per frame.
        transform.Rotate(0, turnRate * 0.03f, 0, Space.World);
        transform.Rotate(pitchRate * 0.03f, 0, 0, Space.Self);

        // Roll is replaced with -turnRate every frame; this also clears any roll the drag rotation
        // added in the previous frame.
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, -turnRate);

        // Motion follows the camera's full facing, pitch included, so a nose-down view loses
        // height.
        transform.position += transform.forward * speed * 0.33f;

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

            // On the press frame, any blocked case returns at once, skipping zoom, keys and full
            // screen for that frame. resetSwipeDirection re-reads the setting on each accepted
            // press.
            if (Input.GetMouseButtonDown(0))
            {
                if (noPan)
                {
                    return;
                }

                if (main.suspendPanForRadarDrag)
                {
                    return;
                }
                //don't drag while we're swiping the card drawer out
                if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300)
                {
                    return;
                }
                lastPosition = Input.mousePosition;
                resetSwipeDirection();
            }
            // While held, the blocked cases refresh lastPosition so the turn resumes without a
            // jump.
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
                if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300)
                {
                    lastPosition = Input.mousePosition;
                    return;
                }

                // Same FOV-scaled sensitivity as CameraScript, but with no pitch clamp and no
                // parent-tilt check here.
                Vector3 delta = Input.mousePosition - lastPosition;

                if (GameManager.forMobile)
                {
                    mouseSensitivity = 0.1f * (Camera.main.fieldOfView / 40);
                }
                else
                {
                    mouseSensitivity = 0.35f * (Camera.main.fieldOfView / 40);
                }
                if (mouseSensitivity > 0.35f)
                {
                    mouseSensitivity = 0.35f;
                }

                transform.Rotate(0, -rotationValue * (delta.x * mouseSensitivity), 0, Space.World);
                transform.Rotate(rotationValue * (delta.y * mouseSensitivity), 0, 0, Space.Self);

                lastPosition = Input.mousePosition;
            }

            // zoom with scrollwheel

            float scrolllAdjust = 1;

            if (GameManager.forMobile)
            {
                scrolllAdjust = 0.1f;
            }

            // Positive wheel values lower the FOV (zoom in), scaled by 20 and by 0.1 on mobile,
            // then held within 15..65.
            if (Input.GetAxis("Mouse ScrollWheel") < 0)
            {
                Camera.main.fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * 20 * scrolllAdjust;
            }

            if (Input.GetAxis("Mouse ScrollWheel") > 0)
            {
                Camera.main.fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * 20 * scrolllAdjust;
            }

            if (Camera.main.fieldOfView > 65)
            {
                Camera.main.fieldOfView = 65;
            }
            else if (Camera.main.fieldOfView < 15)
            {
                Camera.main.fieldOfView = 15;
            }

            if (cameraSlider != null)
            {
                cameraSlider.value = Camera.main.fieldOfView;
            }



            //toggle shiftKeyIsDown
            if (Input.GetKeyDown(KeyCode.LeftShift))
            {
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


            // Call order within the frame: drone movement, flight keys, keyboard turning, then the
            // full-screen toggle.
            droneAction();
            flyCamAction();
            panWithKeyboard();
            toggleFullScreen();
            
    }

    /// <summary>
    /// With shift held, W/S/A/D move the camera 10 units per frame along its own forward and right
    /// axes, and its height is kept at 10 or above.
    /// </summary>
    public void droneAction()
    {
        if (main.panelIsOpen)
        {
            return;
        }
        if (!shiftKeyIsDown)
        {
            return;
        }

        if (Input.GetKey("w"))
        {
            transform.position += transform.forward * 10;
        }
        if (Input.GetKey("s"))
        {
            transform.position += -transform.forward * 10;
        }
        if (Input.GetKey("a"))
        {
            transform.position += -transform.right * 10;
        }
        if (Input.GetKey("d"))
        {
            transform.position += transform.right * 10;
        }

        if (transform.position.y < 10)
        {
            transform.position = new Vector3(transform.position.x, 10, gameObject.transform.position.z);
        }

    }

    /// <summary>
    /// i/k change speed, j/l change turnRate and z/q change pitchRate, whether or not shift is
    /// held. The height floor of 10 also applies here.
    /// </summary>
    public void flyCamAction()
    {
        if (main.panelIsOpen)
        {
            return;
        }


        if (Input.GetKey("i"))
        {
            speed += 0.2f;
        }
        if (Input.GetKey("k"))
        {
            speed -= 0.2f;
        }
        if (Input.GetKey("j"))
        {
            turnRate -= 0.3f;
        }
        if (Input.GetKey("l"))
        {
            turnRate += 0.3f;
        }
        if (Input.GetKey("z"))
        {
            pitchRate -= 0.6f;
        }
        
        if (Input.GetKey("q"))
        {
            pitchRate += 0.6f;
        }

        if (transform.position.y < 10)
        {
            transform.position = new Vector3(transform.position.x, 10, gameObject.transform.position.z);
        }

    }

    /// <summary>
    /// Without shift, W/S and arrows pitch by 1 degree and A/D yaw by 2 degrees per frame, with no
    /// clamp. The shift check makes this exclusive with droneAction, which uses the same W/S/A/D
    /// keys.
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
        }
        if (Input.GetKey("s") || Input.GetKey("down"))
        {
            transform.Rotate(1, 0, 0, Space.Self);
        }
        if (Input.GetKey("a") || Input.GetKey("left"))
        {
            transform.Rotate(0, -2, 0, Space.World);
        }
        if (Input.GetKey("d") || Input.GetKey("right"))
        {
            transform.Rotate(0, 2, 0, Space.World);
        }

    }

}
