/*
 * Draws a radar of the active airport's aircraft on a UI panel that the player can drag and
 * resize. Start caches components, restores the saved panel layout from PlayerPrefs, then
 * schedules init to build one target icon and five path-line segments per aircraft, and
 * updateRadar to run every 0.02 s. Each updateRadar tick recolours every target but moves only one
 * aircraft, chosen by the shared round-robin index i. calibrate sets scaler and airportPosition,
 * which map world X/Z into panel-local coordinates for targets and path lines alike. The drag and
 * resize handlers move or square-resize the panel, rescale scaler on release and save the layout.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NewRadarDisplay : MonoBehaviour {

	public GameObject target;
	public List<GameObject> targetList;
	/// <summary>
	/// Five segments per aircraft in aircraft order, so aircraft k owns entries k*5 through k*5+4.
	/// </summary>
	private List<GameObject> pathLineList = new List<GameObject>();
	public int numPlanes;
	/// <summary>
	/// World-to-panel multiplier, set by calibrate and multiplied by the resize ratio in up_tl.
	/// </summary>
	public float scaler;
	/// <summary>
	/// World point that maps to the panel's local origin (0,0).
	/// </summary>
	public Vector3 airportPosition;
	Main main;
	public GameObject bg;
	public GameObject dragger;
	/// <summary>
	/// Screen point of the current press; the drag handlers measure the dead zone and the resize
	/// amount from it.
	/// </summary>
	private Vector3 mouseDownPoint;
	private Vector3 mouseUpPoint;
	/// <summary>
	/// Offset from the pointer to the panel position at press time, so the grab point stays under
	/// the pointer while dragging.
	/// </summary>
	private Vector3 localMouseDown;
	private RectTransform rt;
	private RectTransform bgrt;
	private RectTransform rtdragger;
	/// <summary>
	/// Set true on release; a drag does nothing until the pointer leaves the dead zone around
	/// mouseDownPoint, which clears it.
	/// </summary>
	private bool sticky;
	/// <summary>
	/// Panel width captured when a resize press starts; up_tl divides the new width by it.
	/// </summary>
	public float scaleDown = 350f;
	/// <summary>
	/// Panel width after the last resize or restore; drag_tl grows or shrinks the panel from this
	/// base.
	/// </summary>
	public float scaleUp = 350f;
	public Sprite radarAircraftRed;
	public Sprite radarAircraftBlue;
	public Sprite radarAircraftOrange;
	public Sprite radarAircraftWhite;
	public Sprite radarAircraftGreen;
	public Sprite radarAircraftYellow;
	/// <summary>
	/// Starts at -1 so the first increment in updateRadar selects aircraft 0.
	/// </summary>
	int i = -1;




	


	void Start ()
	{
		main = GameObject.Find ("main").GetComponent<Main> ();
		rt = transform.GetComponent<RectTransform> ();
		bgrt = bg.transform.GetComponent<RectTransform> ();
		rtdragger = dragger.transform.GetComponent<RectTransform> ();
		// This first call reads the width saved in a previous run; calibrate runs again at the end
		// of Start after the current width is saved, and that second result is what updateRadar
		// uses.
		calibrate ();
		targetList = new List<GameObject> ();
		// init fires at 0.1 s and updateRadar first at 0.515 s, so both lists are filled before
		// the first update indexes them.
		Invoke ("init", 0.1f);
		InvokeRepeating ("updateRadar", 0.515f, 0.02f);

		//load sprites
		radarAircraftRed = Resources.Load ("radarAircraftRed", typeof(Sprite)) as Sprite;
		radarAircraftBlue = Resources.Load ("radarAircraftBlue", typeof(Sprite)) as Sprite;
		radarAircraftOrange = Resources.Load ("radarAircraftOrange", typeof(Sprite)) as Sprite;
		radarAircraftWhite = Resources.Load ("radarAircraftWhite", typeof(Sprite)) as Sprite;
		radarAircraftGreen = Resources.Load ("radarAircraftGreen", typeof(Sprite)) as Sprite;
		radarAircraftYellow = Resources.Load ("radarAircraftYellow", typeof(Sprite)) as Sprite;

		// set to last saved position
		if (PlayerPrefs.GetFloat ("radarSettingsPreviouslySaved_I") == 1) {
			float x = PlayerPrefs.GetFloat ("savedRadarX");
			float y = PlayerPrefs.GetFloat ("savedRadarY");
			float ratio = Screen.width / PlayerPrefs.GetFloat ("savedRadarResolution");
			x *= ratio;
			y *= ratio;
			PlayerPrefs.SetFloat ("savedRadarX", x);
			PlayerPrefs.SetFloat ("savedRadarY", y);
			transform.position = new Vector3 (PlayerPrefs.GetFloat ("savedRadarX"), PlayerPrefs.GetFloat ("savedRadarY"), 0f);
			bg.transform.position = transform.position;
			rt.sizeDelta = new Vector2 (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX"), PlayerPrefs.GetFloat ("savedRadarSizeDeltaY"));
			// The next resize grows from the restored width rather than the default.
			scaleUp = rt.sizeDelta.x;
			bgrt.sizeDelta = rt.sizeDelta;
			// Keeps the resize handle half the width left and half the height up from the panel's
			// local origin.
			dragger.transform.localPosition = new Vector3 ((-rt.rect.width / 2.0f), rt.rect.height / 2.0f, 0f);
		}

		// Records the current layout and screen width on every start, so the next start rescales
		// relative to this screen.
		PlayerPrefs.SetFloat ("radarSettingsPreviouslySaved_I", 1f);
		PlayerPrefs.SetFloat ("savedRadarX", transform.position.x);
		PlayerPrefs.SetFloat ("savedRadarY", transform.position.y);
		PlayerPrefs.SetFloat ("savedRadarSizeDeltaX", rt.sizeDelta.x);
		PlayerPrefs.SetFloat ("savedRadarSizeDeltaY", rt.sizeDelta.y);
		PlayerPrefs.SetFloat ("savedRadarResolution", Screen.width);

		calibrate ();
	}



	/// <summary>
	/// Picks the world origin and base scale for the current airport, with the base multiplied by
	/// saved width / 350; e.g. Boston at width 700 gives 0.016 * 2 = 0.032. Airports not listed
	/// leave both fields unchanged.
	/// </summary>
	void calibrate ()
	{
		switch (GameManager.airport) {

		case Airport.Boston:
			scaler = 0.016f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (16035, 2, -5805);
			break;

		case Airport.Castlegar:
			scaler = 0.0135f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (1433, 2, -309);
			break;

		case Airport.KingstonJamaica:
			scaler = 0.018f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (858, 2, -147);
			break;

		case Airport.LaGuardia:
			scaler = 0.016904946f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (14546, 2, 26);
			break;

		case Airport.LosAngeles:
			scaler = 0.015f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (15295, 2, -5380);
			break;

		case Airport.RockyMountain:
			scaler = 0.016f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (14314, 2, 295);
			break;
			
		case Airport.TorontoIsland:
			scaler = 0.01619171f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (-62, 2, -461);
			break;
			
		case Airport.Vancouver:
			scaler = 0.02625f * (PlayerPrefs.GetFloat ("savedRadarSizeDeltaX") / 350.0f);
			airportPosition = new Vector3 (4250, 2, 6646);
			break;
			
		}
	}



	void init ()
	{
		// numPlanes is fixed here; updateRadar indexes targetList, pathLineList and the airport's
		// aircraft lists by it, so all must agree in size and order.
		numPlanes = GameManager.activeAirport.aircraftList.Count;
		for (int i = 0; i < numPlanes; i++) {

			// create path lines
			for (int p = 0; p < 5; p++) {
				GameObject pathLine = GameObject.Instantiate (Resources.Load ("pathLine")as GameObject);
				pathLine.transform.SetParent (this.transform);
				pathLineList.Add (pathLine);
			}

			// create target
			target = GameObject.Instantiate (Resources.Load ("NewRadarTarget")as GameObject);
			// Passing false keeps the prefab's local position, rotation and scale under the panel
			// instead of preserving its world placement.
			target.transform.SetParent (this.transform, false);
			targetList.Add (target);
			// Same index as aircraftScriptList, so a click on this icon selects the matching
			// aircraft.
			target.GetComponent<RadarTargetClickScript> ().aircraftNumber = i;
			// Stays hidden until updateRadar reaches this aircraft and decides its visibility.
			target.SetActive (false);
		}
	}



	/// <summary>
	/// Later checks override earlier ones: the speed colour is set first, selection green replaces
	/// it, and emergency yellow replaces both; e.g. a selected, faster aircraft in an emergency
	/// shows yellow.
	/// </summary>
	void setTargetColor (GameObject targ, Aircraft aircraftScript)
	{

		switch (aircraftScript.speedAdjustment) {

		case SpeedAdjustment.normal:
			targ.GetComponent<UnityEngine.UI.Image> ().sprite = radarAircraftWhite;
			break;

		case SpeedAdjustment.faster:
			targ.GetComponent<UnityEngine.UI.Image> ().sprite = radarAircraftRed;
			break;

		case SpeedAdjustment.slower:
			targ.GetComponent<UnityEngine.UI.Image> ().sprite = radarAircraftBlue;
			break;
		}


		if (aircraftScript.planeIsSelected) {
			targ.GetComponent<UnityEngine.UI.Image> ().sprite = radarAircraftGreen;
		}

		if (aircraftScript.emergencyInEffect) {
			targ.GetComponent<UnityEngine.UI.Image> ().sprite = radarAircraftYellow;
		}
	}



	void updateRadar ()
	{
		// Round-robin over aircraft; with 3 aircraft i runs 0,1,2,0,…, so at 0.02 s per tick each
		// aircraft is repositioned every 0.06 s.
		i++;
		if (i >= numPlanes) {
			i = 0;
		}

		// set colors
		for (int j = 0; j < numPlanes; j++) {
			Aircraft aircraftScript = GameManager.activeAirport.aircraftScriptList [j];
			setTargetColor (targetList [j], aircraftScript);
		}
				
		// set position
		Aircraft aircraft = GameManager.activeAirport.aircraftScriptList [i];
		GameObject plane = GameManager.activeAirport.aircraftList [i];
		targetList [i].SetActive (GameManager.activeAirport.aircraftList [i].activeSelf);
		// World X becomes panel x and world Z becomes panel y; e.g. at Boston with scaler 0.016,
		// an aircraft at X 16535 lands at x = 500 * 0.016 = 8.
		Vector3 position = new Vector3 ((plane.transform.position.x - airportPosition.x) * scaler, (plane.transform.position.z - airportPosition.z) * scaler, 0);
		targetList [i].transform.localPosition = position;
		// The aircraft's yaw minus the panel's Z rotation is turned into 360 minus that value, so
		// the icon turns the other way round its Z axis; this is set in world space.
		Vector3 eulerAngles = new Vector3 (0, 0, fixAngle (plane.transform.localEulerAngles.y - transform.localEulerAngles.z));
		targetList [i].transform.eulerAngles = eulerAngles;

		// reset target if out of bounds
		if (position.x > (166f) * (rt.sizeDelta.x / 350.0f) || position.y > (166f) * (rt.sizeDelta.x / 350.0f) || position.x < (-166f) * (rt.sizeDelta.x / 350.0f) || position.y < (-166f) * (rt.sizeDelta.x / 350.0f) || plane.transform.position.y < 10f) {
			targetList [i].SetActive (false);
		}

		// hide path lines
		if (!aircraft.updatePathDisplay) {
			pathLineList [i * 5].SetActive (false);
			pathLineList [i * 5 + 1].SetActive (false);
			pathLineList [i * 5 + 2].SetActive (false);
			pathLineList [i * 5 + 3].SetActive (false);
			pathLineList [i * 5 + 4].SetActive (false);
			return;
		}

		// show path lines
		pathLineList [i * 5].SetActive (true);
		pathLineList [i * 5 + 1].SetActive (true);
		pathLineList [i * 5 + 2].SetActive (true);
		pathLineList [i * 5 + 3].SetActive (true);
		pathLineList [i * 5 + 4].SetActive (true);

		if (!aircraft.updatePathDisplay) {
			return;
		}

		if (aircraft.aircraftPath == null) {
			return;
		}

		if (aircraft.aircraftPath.waypointList == null) {
			return;
		}

		// draw path lines
		if (aircraft.aircraftPath.waypointList.Count >= 1) {
			setPathLine (pathLineList [i * 5], new Vector3 (plane.transform.position.x, 0f, plane.transform.position.z), new Vector3 (aircraft.aircraftPath.waypointList [0].x, 0f, aircraft.aircraftPath.waypointList [0].z));
		} else {
			pathLineList [i * 5].SetActive (false);
		}
		if (aircraft.aircraftPath.waypointList.Count >= 2) {
			setPathLine (pathLineList [i * 5 + 1], new Vector3 (aircraft.aircraftPath.waypointList [0].x, 0f, aircraft.aircraftPath.waypointList [0].z), new Vector3 (aircraft.aircraftPath.waypointList [1].x, 0f, aircraft.aircraftPath.waypointList [1].z));
		} else {
			pathLineList [i * 5 + 1].SetActive (false);
		}
		if (aircraft.aircraftPath.waypointList.Count >= 3) {
			setPathLine (pathLineList [i * 5 + 2], new Vector3 (aircraft.aircraftPath.waypointList [1].x, 0f, aircraft.aircraftPath.waypointList [1].z), new Vector3 (aircraft.aircraftPath.waypointList [2].x, 0f, aircraft.aircraftPath.waypointList [2].z));
		} else {
			pathLineList [i * 5 + 2].SetActive (false);
		}
		if (aircraft.aircraftPath.waypointList.Count >= 4) {
			setPathLine (pathLineList [i * 5 + 3], new Vector3 (aircraft.aircraftPath.waypointList [2].x, 0f, aircraft.aircraftPath.waypointList [2].z), new Vector3 (aircraft.aircraftPath.waypointList [3].x, 0f, aircraft.aircraftPath.waypointList [3].z));
		} else {
			pathLineList [i * 5 + 3].SetActive (false);
		}
		if (aircraft.aircraftPath.waypointList.Count >= 5) {
			setPathLine (pathLineList [i * 5 + 4], new Vector3 (aircraft.aircraftPath.waypointList [3].x, 0f, aircraft.aircraftPath.waypointList [3].z), new Vector3 (aircraft.aircraftPath.waypointList [4].x, 0f, aircraft.aircraftPath.waypointList [4].z));
		} else {
			pathLineList [i * 5 + 4].SetActive (false);
		}
	}



	/// <summary>
	/// Maps both ends into panel space, places the segment at their midpoint with z used as panel
	/// y, sets local Y scale to length * 0.01 and rotates it; e.g. ends (0,0) and (30,40) give
	/// length 50, Y scale 0.5 and centre (15,20).
	/// </summary>
	void setPathLine (GameObject go, Vector3 startPos, Vector3 endPos)
	{
		startPos = adjustLinePositionForAirport (startPos);
		endPos = adjustLinePositionForAirport (endPos);

		Vector3 centerPos = new Vector3 ((startPos.x + endPos.x) * 0.5f, (startPos.z + endPos.z) * 0.5f, 0f);
		go.transform.localPosition = centerPos;

		// length
		float dx = Mathf.Abs (startPos.x - endPos.x);
		float dz = Mathf.Abs (startPos.z - endPos.z);
		float h = Mathf.Sqrt (dx * dx + dz * dz);
		go.transform.localScale = new Vector3 (0.02f, h * 0.01f, 0.02f);

		// angle
		dx = (endPos.x - startPos.x);
		dz = (endPos.z - startPos.z);
		// Atan2(dx, dz) is the angle from panel up toward +x in radians, and 57.3 converts it to
		// degrees; 360 minus it turns that clockwise angle into a Z rotation, e.g. a segment
		// pointing right gives 90 and Z 270.
		float angle = Mathf.Atan2 (dx, dz) * 57.3f;
		go.transform.localEulerAngles = new Vector3 (go.transform.localEulerAngles.x, go.transform.localEulerAngles.y, fixDegrees (360f - angle));
	}



	/// <summary>
	/// Same mapping as target positions, but the result stays in x and z with y zero; setPathLine
	/// reads z as panel y.
	/// </summary>
	Vector3 adjustLinePositionForAirport (Vector3 pos)
	{
		return new Vector3 (0, 0, 0) {
			x = (pos.x - airportPosition.x) * scaler,
			z = (pos.z - airportPosition.z) * scaler
		};
	}



	/// <summary>
	/// Wraps by one turn at most: above 360 subtracts 360, below 1 adds 360; e.g. 370 gives 10, 0
	/// gives 360, -30 gives 330.
	/// </summary>
	public float fixDegrees (float oldHeadingAssigned)
	{
		float headingAssigned = oldHeadingAssigned;
		if (headingAssigned > 360f) {
			headingAssigned -= 360f;
		} else if (headingAssigned < 1f) {
			headingAssigned += 360f;
		}
		return headingAssigned;
	}



	/// <summary>
	/// No wrapping: 90 gives 270 and -10 gives 370, which Euler rotation accepts.
	/// </summary>
	float fixAngle (float oldAngle)
	{
		float x = 360f - oldAngle;
		return x;
	}



	public void drag_radar ()
	{
		// A 50 px dead zone on either axis; once crossed, sticky stays false until a release sets
		// it, so small jitter after a press does not move the panel.
		if (Mathf.Abs (mouseDownPoint.x - Input.mousePosition.x) > 50 || Mathf.Abs (mouseDownPoint.y - Input.mousePosition.y) > 50) {
			sticky = false;
		}

		if (!sticky) {
			transform.position = Input.mousePosition + new Vector3 (localMouseDown.x, localMouseDown.y, 0f);
			// stop from going offscreen
			if (transform.position.x < 0) {
				transform.position = new Vector3 (0f, transform.position.y, transform.position.z);
			}
			if (transform.position.x > Screen.width) {
				transform.position = new Vector3 (Screen.width, transform.position.y, transform.position.z);
			}
			if (transform.position.y < 0) {
				transform.position = new Vector3 (transform.position.x, 0f, transform.position.z);
			}
			if (transform.position.y > Screen.height) {
				transform.position = new Vector3 (transform.position.x, Screen.height, transform.position.z);
			}
			// background
			bg.transform.position = transform.position;

			// save state
			PlayerPrefs.SetFloat ("savedRadarX", transform.position.x);
			PlayerPrefs.SetFloat ("savedRadarY", transform.position.y);
			PlayerPrefs.SetFloat ("savedRadarSizeDeltaX", rt.sizeDelta.x);
			PlayerPrefs.SetFloat ("savedRadarSizeDeltaY", rt.sizeDelta.y);
		}
	}



	public void down_radar ()
	{
		// Ignored while the settings window or camera drawer is open; up_radar has the same guard.
		if ((main.settingsWindowActive) || (main.cameraDrawerActive)) {
			return;
		}

		// Stops camera panning while the radar is dragged; up_radar and up_tl clear it.
		main.suspendPanForRadarDrag = true;
		mouseDownPoint.x = Input.mousePosition.x;
		mouseDownPoint.y = Input.mousePosition.y;
		localMouseDown = new Vector3 (transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0);
	}



	public void up_radar ()
	{
		if ((main.settingsWindowActive) || (main.cameraDrawerActive)) {
			return;
		}
		// The next drag must leave the dead zone again before the panel moves.
		sticky = true;
		main.suspendPanForRadarDrag = false;
		mouseUpPoint.x = Input.mousePosition.x;
		mouseUpPoint.y = Input.mousePosition.y;
	}


	public void drag_tl ()
	{
		// Resize uses a smaller 35 px dead zone than moving.
		if (Mathf.Abs (mouseDownPoint.x - Input.mousePosition.x) > 35 || Mathf.Abs (mouseDownPoint.y - Input.mousePosition.y) > 35) {
			sticky = false;
		}

		if (!sticky) {

			// Leftward plus upward movement, times 0.2, is added to the base width; e.g. 100 px
			// left and 50 px up gives 30, so a 350 panel becomes 380, kept square. scaler is not
			// touched until up_tl.
			float scaleChange = ((mouseDownPoint.x - Input.mousePosition.x) + (Input.mousePosition.y - mouseDownPoint.y)) * 0.2f;
			rt.sizeDelta = new Vector2 (scaleUp + scaleChange, scaleUp + scaleChange);
			dragger.transform.localPosition = new Vector3 ((-rt.rect.width / 2.0f), rt.rect.height / 2.0f, 0f);
			bgrt.sizeDelta = rt.sizeDelta;
			bg.transform.position = transform.position;

			// save state
			PlayerPrefs.SetFloat ("savedRadarX", transform.position.x);
			PlayerPrefs.SetFloat ("savedRadarY", transform.position.y);
			PlayerPrefs.SetFloat ("savedRadarSizeDeltaX", rt.sizeDelta.x);
			PlayerPrefs.SetFloat ("savedRadarSizeDeltaY", rt.sizeDelta.y);
		}
	}



	public void down_tl ()
	{
		if ((main.settingsWindowActive) || (main.cameraDrawerActive)) {
			return;
		}
		main.suspendPanForRadarDrag = true;
		mouseDownPoint.x = Input.mousePosition.x;
		mouseDownPoint.y = Input.mousePosition.y;
		localMouseDown = new Vector3 (transform.position.x - Input.mousePosition.x, transform.position.y - Input.mousePosition.y, 0);
		// Width at press, used by up_tl to compute the rescale ratio.
		scaleDown = rt.sizeDelta.x;
	}



	public void up_tl ()
	{
		if ((main.settingsWindowActive) || (main.cameraDrawerActive)) {
			return;
		}

		sticky = true;
		main.suspendPanForRadarDrag = false;

		mouseUpPoint.x = Input.mousePosition.x;
		mouseUpPoint.y = Input.mousePosition.y;

		dragger.transform.localPosition = new Vector3 ((-rt.rect.width / 2.0f), rt.rect.height / 2.0f, 0f);

		scaleUp = rt.sizeDelta.x;
		// New width over width at press rescales scaler so aircraft keep their relative place;
		// e.g. 350 to 700 doubles it.
		float ratio = scaleUp / scaleDown;
		scaler *= ratio;
		for (int i = 0; i < numPlanes; i++) {
			RectTransform rti = targetList [i].transform.GetComponent<RectTransform> ();
			// Icons shrink with panels under 350, e.g. width 280 gives 80, and stay at 100 from
			// 350 up.
			if (rt.sizeDelta.x < 350f) {
				rti.sizeDelta = new Vector2 (rt.sizeDelta.x / 3.5f, rt.sizeDelta.y / 3.5f);
			} else {
				rti.sizeDelta = new Vector2 (100f, 100f);
			}
		}
	}
}
