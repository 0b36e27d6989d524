/*
 * Draws a small 2D surface radar panel with one UI marker per aircraft in the active airport's
 * list. Each marker is placed from the aircraft's world x/z offset from a per-airport origin times
 * a scale factor, rotated from its heading, and given a sprite by flight state. Start restores the
 * panel's saved position and size from PlayerPrefs, then schedules init to build the markers and
 * updateRadar to refresh them every 0.02 s. The pointer handlers move the panel (the _radar set)
 * or resize it (the _tl set), save the layout, and stop camera panning on Main while the pointer
 * is held.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class NewAsdeDisplay : MonoBehaviour
{

  public GameObject target;
  public List<GameObject> targetList;

  public int numPlanes;
  public float scaler;
  public Vector3 airportPosition;

  //for scaling and moving
  Main main;
  public GameObject bg;
  RectTransform bgrt;
  public GameObject dragger;
  /// <summary>
  /// Screen point where the pointer was pressed; the drag handlers measure the sticky threshold
  /// from it, and drag_tl also derives the size change from it.
  /// </summary>
  Vector3 mouseDownPoint;
  Vector3 mouseUpPoint;
  /// <summary>
  /// Offset from the pointer to the panel position at press, so dragging keeps that offset instead
  /// of snapping the panel's pivot to the pointer.
  /// </summary>
  Vector3 localMouseDown;
  RectTransform rt;
  RectTransform rtdragger;
  /// <summary>
  /// scaleDown holds the panel width when a resize starts, and scaleUp holds the width after it
  /// ends; drag_tl adds its delta to scaleUp, and up_tl rescales scaler by their ratio.
  /// </summary>
  public float scaleDown = 350f;
  public float scaleUp = 350f;
  public Sprite radarAircraftRed;
  public Sprite radarAircraftBlue;
  public Sprite radarAircraftOrange;
  public Sprite radarAircraftWhite;
  public Sprite radarAircraftGreen;
  public Sprite radarAircraftYellow;

  /// <summary>
  /// After a release this is true, and drags are ignored until the pointer strays past the
  /// threshold from the press point (50 px to move, 35 px to resize).
  /// </summary>
  bool sticky;
  //END scaling and moving

    // Start is called before the first frame update
    void Start()
    {
      main = GameObject.Find("main").GetComponent<Main>();
      rt = (RectTransform)this.transform;
      bgrt = (RectTransform)bg.transform;
      rtdragger = (RectTransform)dragger.transform;
      // On a first run the saved width reads as 0, so this gives scaler 0; the second calibrate
      // call after the layout is saved replaces it.
      calibrate();
      targetList = new List<GameObject>();

      // init runs at 0.2 s and updateRadar first runs at 0.53 s, so targetList is filled before
      // updateRadar indexes it.
      Invoke("init", 0.2f);
      InvokeRepeating("updateRadar", 0.53f, 0.02f);

      radarAircraftRed = Resources.Load("radarAircraftRed", typeof(Sprite)) as Sprite;
      radarAircraftBlue = Resources.Load("radarAircraftBlue", typeof(Sprite)) as Sprite;
      radarAircraftOrange = Resources.Load("radarAircraftOrange", typeof(Sprite)) as Sprite;
      radarAircraftWhite = Resources.Load("radarAircraftWhite", typeof(Sprite)) as Sprite;
      radarAircraftGreen = Resources.Load("radarAircraftGreen", typeof(Sprite)) as Sprite;
      radarAircraftYellow = Resources.Load("radarAircraftYellow", typeof(Sprite)) as Sprite;

      if(PlayerPrefs.GetFloat("asdeSettingsPreviouslySaved_I") == 1f) {

           float newXPos = PlayerPrefs.GetFloat("savedAsdeX");
           float newYPos = PlayerPrefs.GetFloat("savedAsdeY");

           // Saved X/Y are rescaled by the change in screen width, e.g. X 800 saved at width 1600
           // and read at width 1200 gives ratio 0.75 and X 600; the size is not rescaled.
           float ratio = (float)Screen.width / PlayerPrefs.GetFloat("savedAsdeResolution");
           newXPos *= ratio;
           newYPos *= ratio;
           PlayerPrefs.SetFloat("savedAsdeX", newXPos);
           PlayerPrefs.SetFloat("savedAsdeY", newYPos);

           transform.position = new Vector3(PlayerPrefs.GetFloat("savedAsdeX"),PlayerPrefs.GetFloat("savedAsdeY"),0f);
           bg.transform.position = transform.position;

           rt.sizeDelta = new Vector2(PlayerPrefs.GetFloat("savedAsdeSizeDeltaX"),PlayerPrefs.GetFloat("savedAsdeSizeDeltaY"));
           bgrt.sizeDelta = rt.sizeDelta;
           // Seeds the resize base with the restored width so the first drag_tl grows from it.
           scaleUp = rt.sizeDelta.x;

           // Keeps the resize handle at the panel's top-left corner (minus half the width, plus
           // half the height).
           dragger.transform.localPosition = new Vector3(-rt.rect.width/2,rt.rect.height/2,0);
      }

      PlayerPrefs.SetFloat("asdeSettingsPreviouslySaved_I", 1f);
      PlayerPrefs.SetFloat("savedAsdeX", transform.position.x);
      PlayerPrefs.SetFloat("savedAsdeY", transform.position.y);
      PlayerPrefs.SetFloat("savedAsdeSizeDeltaX", rt.sizeDelta.x);
      PlayerPrefs.SetFloat("savedAsdeSizeDeltaY", rt.sizeDelta.y);
      PlayerPrefs.SetFloat("savedAsdeResolution", (float)Screen.width);


      calibrate();
    }

    /// <summary>
    /// scaler is the airport's base factor times width/350, so a 350-wide panel uses the base
    /// factor and a 700-wide one doubles it; airportPosition is the world point mapped to the panel
    /// centre. An airport not listed leaves both values unchanged.
    /// </summary>
    private void calibrate() {

      switch (GameManager.airport) {
        case Airport.Boston:
          scaler = 0.078f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(15468f,2f,-5589f);
          break;
        case Airport.Castlegar:
          scaler = 0.06585136f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(396f,2f,-893f);
          break;
        case Airport.KingstonJamaica:
          scaler = 0.10275984f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(576f,2f,-183f);
          break;
        case Airport.LaGuardia:
          scaler = 0.056625143f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(13969f,2f,-406f);
          break;
        case Airport.LosAngeles:
          scaler = 0.07900677f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(15813f,2f,-4293f);
          break;
        case Airport.RockyMountain:
          scaler = 0.09746589f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(13439f,2f,-275f);
          break;
        case Airport.TorontoIsland:
          scaler = 0.04942107f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(4f,2f,-539f);
          break;
        case Airport.Vancouver:
          scaler = 0.29965752f * (PlayerPrefs.GetFloat("savedAsdeSizeDeltaX")/350f);
          airportPosition = new Vector3(4360f,2f,6420f);
          break;
      }



    }

    /// <summary>
    /// Builds one hidden marker per aircraft, with the same index as aircraftList, and tags each
    /// with that index; numPlanes is fixed here.
    /// </summary>
    private void init() {

      numPlanes = GameManager.activeAirport.aircraftList.Count;

      for(int i = 0; i < numPlanes; i++) {

        target = (GameObject)Instantiate(Resources.Load("NewRadarTarget"));
        target.transform.SetParent(gameObject.transform,false);
        targetList.Add(target);
        target.GetComponent<RadarTargetClickScript>().aircraftNumber = i;
        target.SetActive(false);

      }

      for(int i = 0; i < numPlanes; i++) {

        RectTransform newrt = (RectTransform)targetList[i].transform;

        // Below width 350 markers are the width divided by 3.5 (280 gives 80), otherwise a fixed
        // 100, so the size is continuous at 350.
        if(rt.sizeDelta.x < 350f) {
          newrt.sizeDelta = new Vector2(rt.sizeDelta.x/3.5f, rt.sizeDelta.y/3.5f);
        } else {
          newrt.sizeDelta = new Vector2(100f, 100f);
        }

      }

    }

    /// <summary>
    /// Round-robin cursor; it starts at -1 so the first call handles aircraft 0.
    /// </summary>
    int i = -1;
    /// <summary>
    /// Each call repositions only one marker, so with 20 aircraft a full sweep takes 20 calls,
    /// about 0.4 s, but every call resets all markers' sprites.
    /// </summary>
    private void updateRadar() {
      i++;
      if(i >= numPlanes) {
        i = 0;
      }
      GameObject myPlane = GameManager.activeAirport.aircraftList[i];

      targetList[i].SetActive(myPlane.activeSelf);


      // World x maps to panel x, world z to panel y, and altitude is dropped.
      Vector3 relativePos = new Vector3((myPlane.transform.position.x - airportPosition.x)*scaler,(myPlane.transform.position.z - airportPosition.z)*scaler,0f);
      targetList[i].transform.localPosition = relativePos;

      // The heading is taken relative to the panel's own z rotation and then mirrored by fixAngle
      // for the UI's opposite rotation sense.
      Vector3 relativeRot = new Vector3(0f,0f,fixAngle(myPlane.transform.localEulerAngles.y - transform.localEulerAngles.z));
      targetList[i].transform.eulerAngles = relativeRot;

      // Hides markers beyond ±166 scaled by width/350 (±332 at width 700) or above 50 world units
      // in height, overriding the activeSelf result set above.
      if(relativePos.x > 166f*(rt.sizeDelta.x/350) || relativePos.y > 166f*(rt.sizeDelta.x/350)  || relativePos.x < -166f*(rt.sizeDelta.x/350)  || relativePos.y < -166f*(rt.sizeDelta.x/350)  || myPlane.transform.position.y > 50f) {
        targetList[i].SetActive(false);
      }

      for(int j = 0; j < numPlanes; j++) {

        myPlane = GameManager.activeAirport.aircraftList[j];
        Aircraft myAircraftScript = myPlane.GetComponent<Aircraft>();
        setTargetColor(targetList[j],myAircraftScript);
      }


    }//end of update

    /// <summary>
    /// Later checks overwrite earlier ones, so emergency yellow beats selected green, which beats
    /// red, orange or white. Orange needs zero speed, stopForTraffic of -1, finished gate turns and
    /// a phase other than loading.
    /// </summary>
    private void setTargetColor(GameObject targ, Aircraft aircraftScript) {
      if(aircraftScript.flightPhase == FlightPhase.requestingTaxi) {
        targ.GetComponent<Image>().sprite = radarAircraftRed;

      } else if (aircraftScript.speed == 0 && aircraftScript.stopForTraffic == -1 && aircraftScript.finishedGateTurns && aircraftScript.flightPhase != FlightPhase.loading) {
        targ.GetComponent<Image>().sprite = radarAircraftOrange;
      } else {
        targ.GetComponent<Image>().sprite = radarAircraftWhite;
      }

      if(aircraftScript.planeIsSelected) {
        targ.GetComponent<Image>().sprite = radarAircraftGreen;
      }

      if(aircraftScript.emergencyInEffect) {
        targ.GetComponent<Image>().sprite = radarAircraftYellow;
      }

    }

    /// <summary>
    /// Mirrors the angle, e.g. 90 becomes 270; inputs above 360 give negative results, which rotate
    /// the same way.
    /// </summary>
    private float fixAngle(float oldAngle){

      float newAngle;
      newAngle = 360f - oldAngle;
      return newAngle;

    }

    /// <summary>
    /// Moves the panel with the stored offset, clamps its pivot inside the screen, keeps the
    /// background aligned and saves the layout.
    /// </summary>
    public void drag_radar() {

      if(Mathf.Abs(mouseDownPoint.x - Input.mousePosition.x) > 50f || Mathf.Abs(mouseDownPoint.y - Input.mousePosition.y) > 50f) {
        sticky = false;
      }

      if(sticky == false) {
        transform.position = Input.mousePosition + new Vector3(localMouseDown.x,localMouseDown.y,0f);

        if(transform.position.x < 0f) {
          transform.position = new Vector3(0f,transform.position.y,transform.position.z);
        }
        if(transform.position.x > Screen.width) {
          transform.position = new Vector3(Screen.width,transform.position.y, transform.position.z);
        }

        if(transform.position.y < 0f) {
          transform.position = new Vector3(transform.position.x,0f,transform.position.z);
        }
        if(transform.position.y > Screen.height) {
          transform.position = new Vector3(transform.position.x,Screen.height, transform.position.z);
        }

        bg.transform.position = transform.position;

        PlayerPrefs.SetFloat("savedAsdeX", transform.position.x);
        PlayerPrefs.SetFloat("savedAsdeY", transform.position.y);
        PlayerPrefs.SetFloat("savedAsdeSizeDeltaX", rt.sizeDelta.x);
        PlayerPrefs.SetFloat("savedAsdeSizeDeltaY", rt.sizeDelta.y);

      }


    }

    /// <summary>
    /// Ignored while the settings window or camera drawer is open; it records the press point and
    /// the pointer-to-panel offset.
    /// </summary>
    public void down_radar() {

      if(main.settingsWindowActive || main.cameraDrawerActive) {
        return;
      }

      main.suspendPanForRadarDrag = true;

      mouseDownPoint.x = Input.mousePosition.x;
      mouseDownPoint.y = Input.mousePosition.y;

      localMouseDown = new Vector3(transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0f);
    }

    /// <summary>
    /// Re-arms sticky and lets the camera pan again.
    /// </summary>
    public void up_radar() {

      if(main.settingsWindowActive || main.cameraDrawerActive) {
        return;
      }

      sticky = true;
      main.suspendPanForRadarDrag = false;

      mouseUpPoint.x = Input.mousePosition.x;
      mouseUpPoint.y = Input.mousePosition.y;
    }

    /// <summary>
    /// The leftward plus upward pointer travel times 0.2 sets a square size, e.g. 50 px left and 50
    /// px up adds (50+50)*0.2 = 20 to scaleUp. scaler is not changed until up_tl, so marker
    /// positions keep the old scale during the drag.
    /// </summary>
    public void drag_tl(){
      if(Mathf.Abs(mouseDownPoint.x - Input.mousePosition.x) > 35f || Mathf.Abs(mouseDownPoint.y - Input.mousePosition.y) > 35f) {
        sticky = false;
      }

      if(sticky == false) {

        float diff = (mouseDownPoint.x - Input.mousePosition.x + (Input.mousePosition.y - mouseDownPoint.y)) * 0.2f;

        rt.sizeDelta = new Vector2(scaleUp + diff,scaleUp + diff);
        bgrt.sizeDelta = rt.sizeDelta;

        bg.transform.position = transform.position;

        dragger.transform.localPosition = new Vector3(-rt.rect.width/2,rt.rect.height/2,0);

        PlayerPrefs.SetFloat("savedAsdeX", transform.position.x);
        PlayerPrefs.SetFloat("savedAsdeY", transform.position.y);
        PlayerPrefs.SetFloat("savedAsdeSizeDeltaX", rt.sizeDelta.x);
        PlayerPrefs.SetFloat("savedAsdeSizeDeltaY", rt.sizeDelta.y);
      }

      for(int i = 0; i < numPlanes; i++) {
        RectTransform newrt = (RectTransform)targetList[i].transform;


        if(rt.sizeDelta.x < 350f) {
          newrt.sizeDelta = new Vector2(rt.sizeDelta.x/3.5f, rt.sizeDelta.y/3.5f);
        } else {
          newrt.sizeDelta = new Vector2(100f, 100f);
        }




      }

    }

    /// <summary>
    /// Besides the press data, it stores the starting width for the scaler ratio in up_tl.
    /// </summary>
    public void down_tl() {

      if(main.settingsWindowActive || main.cameraDrawerActive) {
        return;
      }

      main.suspendPanForRadarDrag = true;

      mouseDownPoint.x = Input.mousePosition.x;
      mouseDownPoint.y = Input.mousePosition.y;

      localMouseDown = new Vector3(transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0f);

      scaleDown = rt.sizeDelta.x;

    }

    /// <summary>
    /// Rescales scaler by the new width over the old, e.g. 350 to 420 multiplies it by 1.2, so the
    /// map keeps filling the panel; it then resizes the markers.
    /// </summary>
    public void up_tl() {

      if(main.settingsWindowActive || main.cameraDrawerActive) {
        return;
      }

      sticky = true;
      main.suspendPanForRadarDrag = false;

      mouseUpPoint.x = Input.mousePosition.x;
      mouseUpPoint.y = Input.mousePosition.y;

      dragger.transform.localPosition = new Vector3(-rt.rect.width/2,rt.rect.height/2,0f);


      scaleUp = rt.sizeDelta.x;

      float ratio = scaleUp / scaleDown;

	  scaler *= ratio;


      for(int i = 0; i < numPlanes; i++) {
        RectTransform newrt = (RectTransform)targetList[i].transform;

        if(rt.sizeDelta.x < 350f) {
          newrt.sizeDelta = new Vector2(rt.sizeDelta.x/3.5f, rt.sizeDelta.y/3.5f);
        } else {
          newrt.sizeDelta = new Vector2(100f, 100f);
        }
      }

    }



}//end of class
