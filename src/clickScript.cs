/*
 * Turns mouse clicks into aircraft selection. A left release that barely moved picks the visible
 * aircraft nearest the release point and opens its panel through Main if the click is close
 * enough; otherwise it closes the panel. A release in the bottom-right strip opens the aircraft
 * that has waited longest for taxi, and a right click toggles the nearest aircraft's tag.
 * activePlane persists between clicks, and radarSetsActivePlane and openAircraftPanel also use it.
 */
using UnityEngine;

public class clickScript : MonoBehaviour {

    public Main main;
    AirportScript activeAirport;
    /// <summary>
    /// Kept between clicks; each nearest search starts from it, and '&lt;=' lets later aircraft win
    /// distance ties.
    /// </summary>
    public GameObject activePlane;


    Vector3 mouseDownPoint;
    Vector3 mouseUpPoint;
    Vector3 screenPosActivePlane;

    /// <summary>
    /// While true, a left release does not close the open panel.
    /// </summary>
    public bool recentlyOpenedRemotely;

    // Use this for initialization
    void Start () {
        main = GameObject.Find("main").GetComponent<Main>();
    }

    public void radarSetsActivePlane(int aircraftNumber)
    {
        // The taxi search passes indices from aircraftScriptList here, so both lists are read with
        // the same index.
        activePlane = main.activeAirport.aircraftList[aircraftNumber];
    }

    public void openAircraftPanel()
    {
        // Opens the panel at the fixed screen point (400,600) rather than at the pointer.
        main.openAircraftPanel(activePlane, true, 400, 600);
    }

    // Update is called once per frame
    void Update () {

        if (Input.GetMouseButtonUp(0))
        {
            // A panel opened from the radar closes on the next left release, and the rest of the
            // frame is skipped.
            if (main.openedPanelByRadar && main.panelIsOpen && !recentlyOpenedRemotely)
            {
                main.closeAircraftPanel();
                return;
            }
        }

        if (main.openedPanelByRadar)
        {
            return;
        }
        if (main.settingsWindowActive || main.cameraDrawerActive)
        {
            return;
        }

        if (Input.GetMouseButtonDown(0))
        {
            // Presses in the drawer strip or the bottom 40 pixels are ignored, so mouseDownPoint
            // keeps its earlier value.
            if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300)
            {
                return;
            }
            if (Input.mousePosition.y < 40)
            {
                return;
            }

            mouseDownPoint.x = Input.mousePosition.x;
            mouseDownPoint.y = Input.mousePosition.y;

        }

        if (Input.GetMouseButtonUp(0))
        {

            if (main.openedPanelByRadar && main.panelIsOpen && !recentlyOpenedRemotely)
            {
                main.closeAircraftPanel();
                return;
            }


            if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300)
            {
                return;
            }


            mouseUpPoint.x = Input.mousePosition.x;
            mouseUpPoint.y = Input.mousePosition.y;

            //open planes requesting taxi
            float oldestTaxiTime = 999999;

            // Right quarter of the screen and bottom 7 percent, with the control room off; at
            // 1920x1080 this is x 1440..1920 and y 0..75.6. This check comes before the drag test,
            // so it works even if the pointer moved.
            if (mouseUpPoint.x > 0.75f * Screen.width && mouseUpPoint.x < 1 * Screen.width && mouseUpPoint.y > 0 * Screen.height && mouseUpPoint.y < 0.07f * Screen.height &&
            Main.controlRoom == ControlRoom.off)
            {
                for (int i = 0; i < main.activeAirport.aircraftScriptList.Count; i++)
                {
                    // Starting from 999999, keeps the aircraft requesting taxi with the smallest
                    // timeStartedWaitingAtGate.
                    if (main.activeAirport.aircraftScriptList[i].flightPhase == FlightPhase.requestingTaxi && main.activeAirport.aircraftScriptList[i].timeStartedWaitingAtGate < oldestTaxiTime)
                    {
                        oldestTaxiTime = main.activeAirport.aircraftScriptList[i].timeStartedWaitingAtGate;
                        radarSetsActivePlane(i);
                    }
                }
                // If nothing qualified, activePlane keeps its earlier value, so the panel opens
                // only if that aircraft is itself requesting taxi; otherwise the normal click
                // handling continues.
                if (activePlane != null && activePlane.GetComponent<Aircraft>().flightPhase == FlightPhase.requestingTaxi)
                {
                    openAircraftPanel();
                    return;
                }
            }


            // Movement over 5 pixels on either axis counts as a drag, not a click.
            if (Mathf.Abs(mouseDownPoint.x - mouseUpPoint.x) > 5 || Mathf.Abs(mouseDownPoint.y - mouseUpPoint.y) > 5)
            {
                return;
            }

            // With a panel open, a click only closes it and selects nothing.
            if (main.panelIsOpen && !recentlyOpenedRemotely)
            {
                main.closeAircraftPanel();
                return;
            }


            if (activeAirport == null)
            {
                activeAirport = main.activeAirport;
            }

            for (int i = 0; i < activeAirport.aircraftList.Count; i++)
            {
                if (activeAirport.aircraftList[i].activeSelf == false)
                {
                    continue;
                }

                Vector3 screenPosPlaneToCheck = Camera.main.WorldToScreenPoint(activeAirport.aircraftList[i].transform.position);
                // A negative z means the aircraft is behind the camera, so it cannot be clicked.
                if (screenPosPlaneToCheck.z < 0)
                {
                    continue;
                }


                if (!activePlane)
                {
                    // A point far off screen, so the first visible aircraft beats an empty
                    // selection.
                    screenPosActivePlane = new Vector3(-9999, -9999, -9999);
                }
                else
                {
                    screenPosActivePlane = Camera.main.WorldToScreenPoint(activePlane.transform.position);
                }

                if (distance(screenPosPlaneToCheck, mouseUpPoint) <= distance(screenPosActivePlane, mouseUpPoint))
                {
                    activePlane = activeAirport.aircraftList[i];
                    screenPosActivePlane = screenPosPlaneToCheck;
                }
            }

            // Pixel radius for a hit shrinks with world distance. At 300 units it is 70 + 170/2.2
            // ≈ 147.3; FOV under 20 multiplies that by 1.6 to ≈ 235.6. Mobile applies a further
            // ×1.5, and screenResAdjustment applies on every platform. Beyond 470 units the radius
            // is a flat 70.
            float distanceInWorld = Vector3.Distance(Camera.main.transform.position, activePlane.transform.position);
            float distanceToCameraFactor;

            float baseAddition = 1;
            if (GameManager.forMobile)
            {
                baseAddition = 1.5f;
            }

            if (distanceInWorld > 470)
            {
                distanceToCameraFactor = 70;
                if (Camera.main.fieldOfView < 20)
                {
                    distanceToCameraFactor *= 1.3f;
                }
            }
            else if (distanceInWorld > 235)
            {
                distanceToCameraFactor = 70 + (470 - distanceInWorld) / 2.2f;
                if (Camera.main.fieldOfView < 20)
                {
                    distanceToCameraFactor *= 1.6f;
                }
            }
            else
            {
                distanceToCameraFactor = 70 + (470 - distanceInWorld) / 1.1f;
                if (Camera.main.fieldOfView < 20)
                {
                    distanceToCameraFactor *= 2f;
                }
            }

            if (distance(screenPosActivePlane, mouseUpPoint) < baseAddition * distanceToCameraFactor * GameManager.screenResAdjustment)
            {
                main.openAircraftPanel(activePlane, true, mouseUpPoint.x, mouseUpPoint.y);
            }
            else if (!recentlyOpenedRemotely)
            {
                main.closeAircraftPanel();
            }
        }

        // A right release runs the same nearest search but skips the behind-camera check. Its
        // radius has no mobile, FOV or resolution factors, and a hit toggles that aircraft's tag.
        if (Input.GetMouseButtonUp(1))
        {
            if (Input.mousePosition.x < 40 && Input.mousePosition.y < 300)
            {
                return;
            }

            mouseUpPoint.x = Input.mousePosition.x;
            mouseUpPoint.y = Input.mousePosition.y;

            if (activeAirport == null)
            {
                activeAirport = main.activeAirport;
            }

            for (int i = 0; i < activeAirport.aircraftList.Count; i++)
            {
                if (activeAirport.aircraftList[i].activeSelf == false)
                {
                    continue;
                }

                Vector3 screenPosPlaneToCheck = Camera.main.WorldToScreenPoint(activeAirport.aircraftList[i].transform.position);

                if (!activePlane)
                {
                    screenPosActivePlane = new Vector3(-9999, -9999, -9999);
                }
                else
                {
                    screenPosActivePlane = Camera.main.WorldToScreenPoint(activePlane.transform.position);
                }

                if (distance(screenPosPlaneToCheck, mouseUpPoint) <= distance(screenPosActivePlane, mouseUpPoint))
                {
                    activePlane = activeAirport.aircraftList[i];
                    screenPosActivePlane = screenPosPlaneToCheck;
                }
            }

            float distanceInWorld = Vector3.Distance(Camera.main.transform.position, activePlane.transform.position);
            float distanceToCameraFactor;
            if (distanceInWorld > 470)
            {
                distanceToCameraFactor = 70;
            }
            else if (distanceInWorld > 235)
            {
                distanceToCameraFactor = 70 + (470 - distanceInWorld) / 2.2f;
            }
            else
            {
                distanceToCameraFactor = 70 + (470 - distanceInWorld) / 1.1f;
            }

            if (distance(screenPosActivePlane, mouseUpPoint) < distanceToCameraFactor)
            {
                activePlane.GetComponent<Aircraft>().toggleTag();
            }
        }
	}


    /// <summary>
    /// Screen-plane distance that ignores z, so depth does not affect which aircraft is nearest.
    /// </summary>
    float distance(Vector3 scrnPos, Vector3 clcPoint)
    {
        float distX = scrnPos.x - clcPoint.x;
        float distY = scrnPos.y - clcPoint.y;
        float dist = Mathf.Sqrt(distX * distX + distY * distY);
        return dist;
    }
}
