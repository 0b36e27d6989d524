/*
 * Turns button presses on the aircraft popup into commands for the selected plane. Start caches
 * the Main component from the scene object named "main" and the clickScript on this same
 * GameObject, and every handler relies on both, so no button may fire before Start has run. Most
 * handlers read the Aircraft from clickScript's activePlane, call one command on it, then ask Main
 * to close the panel. changeRunway instead closes the panel and reopens it after a short delay,
 * and pilotCam switches rendering from the scene cameras to the plane's own camera.
 */
using UnityEngine;
using UnityEngine.UI;

//This is the Aircraft panel popup script.

public class AircraftPanel : MonoBehaviour
{
    /// <summary>
    /// Hidden by pilotCam when the view switches to the aircraft's camera.
    /// </summary>
    public GameObject radarOverlayDisplays;

    /// <summary>
    /// Found on this panel's own GameObject; its activePlane decides which aircraft every handler
    /// acts on.
    /// </summary>
    private clickScript myClickScript;
    /// <summary>
    /// Overwritten from activePlane at the start of each command, so it holds whichever plane was
    /// last commanded rather than a fixed selection.
    /// </summary>
    public Aircraft aircraft;
    private Main main;

    // Start is called before the first frame update
    private void Start()
    {
        // The scene must contain an object named exactly "main" with a Main component, or this
        // lookup throws and later panel closes cannot work.
        main = GameObject.Find("main").GetComponent<Main>();

        addClickScript();
    }

    private void addClickScript()
    {
        myClickScript = gameObject.GetComponent<clickScript>();
    }

    public void trafficJam()
    {
        // The plane is re-read on every press instead of being kept from when the panel opened, so
        // the command follows the current selection.
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.trafficJam();
        main.closeAircraftPanel();
    }

    public void expediteOff()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.expediteOff();
        main.closeAircraftPanel();
    }

    public void holdShortRunway()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.holdShortRunway();
        main.closeAircraftPanel();
    }

    public void holdForOtherRunway()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.holdForOtherRunway();
        main.closeAircraftPanel();
    }

    public void crossRunway()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.crossRunway();
        main.closeAircraftPanel();
    }

    public void crossBoth()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.crossBoth();
        main.closeAircraftPanel();
    }

    public void lineUp()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.lineUp();
        main.closeAircraftPanel();
    }

    public void takeoff()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.takeoff();
        main.closeAircraftPanel();
    }

    public void immediateTakeoff()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.immediateTakeoff();

        main.closeAircraftPanel();
    }

    public void assignGoAround()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        //Can not execute a go around if the above emergency is happening:
        if (aircraft.currentEmergency == EmergencyType.hydraulic) { return; }

        // For a hydraulic emergency the early return above skips both the command and the close
        // call, so the panel stays open and nothing changes.
        aircraft.assignedGoAround();
        main.closeAircraftPanel();
    }

    public void abortTakeoff()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.abortTakeoff();
        main.closeAircraftPanel();
    }

    public void extendApproach()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.extendApproach();

        main.closeAircraftPanel();
    }

    public void changeRunway()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        main.closeAircraftPanel();

        //This is only because the aircraft panel can't open over itself and it
        //isn't made to update itself:
        aircraft.flightPhase = FlightPhase.runwayChange;
        // The method is called by its string name, so renaming openAircraftPanel breaks this call
        // without a compile error. The panel was closed first and flightPhase was set before the
        // 0.25 s delay, so the reopened panel sees the runwayChange phase.
        Invoke("openAircraftPanel", 0.25f);
    }

    private void openAircraftPanel()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        // Reads activePlane again when the delay ends, so the reopened panel belongs to whichever
        // plane is selected at that moment.
        main.openAircraftPanel(aircraft.gameObject, false, 400, 300);
    }

    public void assignRunway_1()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        
        // Runway buttons 1 to 4 differ only in the number passed here.
        aircraft.assignArrivalRunway(1, true);

        main.closeAircraftPanel();
    }

    public void assignRunway_2()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.assignArrivalRunway(2, true);

        main.closeAircraftPanel();
    }

    public void assignRunway_3()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.assignArrivalRunway(3, true);

        main.closeAircraftPanel();
    }

    public void assignRunway_4()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.assignArrivalRunway(4, true);

        main.closeAircraftPanel();
    }

    public void assignFaster()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();

        aircraft.assignedFaster();
        main.closeAircraftPanel();
    }

    public void assignSlower()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
      
        aircraft.assignedSlower();
        main.closeAircraftPanel();
    }

    public void pilotCam()
    {
        // Both yaw angles are captured before these cameras are disabled at the end of this
        // method.
        main.rememberCam1RadarY = GameObject.Find("TowerCam").GetComponent<Camera>().transform.localEulerAngles.y;
        main.rememberCam2RadarY = GameObject.Find("ThresholdCam").GetComponent<Camera>().transform.localEulerAngles.y;

        // Only one pilot camera is kept on: the previous plane's PilotCam is switched off before
        // this plane becomes the tracked one.
        if (main.aircraftWithActiveCamera != null)
        {
            main.aircraftWithActiveCamera.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;
        }

        main.aircraftWithActiveCamera = myClickScript.activePlane;

        myClickScript.activePlane.transform.Find("PilotCam").GetComponent<Camera>().enabled = true;

        radarOverlayDisplays.SetActive(false);

        // In rain the camera clears to a flat blue-grey (about 0.61, 0.69, 0.81) instead of the
        // skybox, and the global fog mode is left as it is. Only the other branch sets it to
        // ExponentialSquared.
        if(GameManager.weather == Weather.rain)
        {
            myClickScript.activePlane.transform.Find("PilotCam").GetComponent<Camera>().clearFlags = CameraClearFlags.SolidColor;
            myClickScript.activePlane.transform.Find("PilotCam").GetComponent<Camera>().backgroundColor = new Color(156.0f / 255.0f, 176.0f / 255.0f, 206.0f / 255.0f);
        }
        else
        {
            RenderSettings.fogMode = FogMode.ExponentialSquared;
            myClickScript.activePlane.transform.Find("PilotCam").GetComponent<Camera>().clearFlags = CameraClearFlags.Skybox;
        }

        // The tower, threshold and god cameras are found by name and disabled, so the pilot camera
        // is the only one of these still rendering.
        GameObject.Find("TowerCam").GetComponent<Camera>().enabled = false;
        GameObject.Find("ThresholdCam").GetComponent<Camera>().enabled = false;
        GameObject.Find("GodCam").GetComponent<Camera>().enabled = false;
        main.closeAircraftPanel();
    }

    public void closePanel()
    {
        main.closeAircraftPanel();
    }

    public void assignTaxi_1()
    {
        // Taxi buttons pass route numbers 1 to 8. Unlike the other commands, they leave the panel
        // open after issuing the order.
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(1);
    }

    public void assignTaxi_2()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(2);
    }

    public void assignTaxi_3()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(3);
    }

    public void assignTaxi_4()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(4);
    }

    public void assignTaxi_5()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(5);
    }

    public void assignTaxi_6()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(6);
    }

    public void assignTaxi_7()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(7);
    }

    public void assignTaxi_8()
    {
        aircraft = myClickScript.activePlane.GetComponent<Aircraft>();
        aircraft.assignTaxi(8);
    }
}
