/*
 * Builds a second camera at startup that renders only the "Radar" layer from high above into a
 * small viewport near the top-right corner of the screen. Start sets up the pixel rectangle and
 * the camera. SetupMinimapCamera then turns that rectangle into viewport fractions. Update
 * rewrites the camera's rotation every frame from the yaw of the scene object named "TowerCam",
 * which must exist or Update fails.
 */
using UnityEngine;

public class MiniMap : MonoBehaviour
{
    public Vector2 positionOnScreen = new Vector2(0, 0);
    public Vector2 size = new Vector2(200f, 150f);
    private Camera miniMapCamera;
    public GameObject miniCam;
    public GameObject towerCam;
    public GameObject thresholdCam;
	private Rect miniMapRectangle;
    public bool transparent;
    void Start()
    {
        towerCam = GameObject.Find("TowerCam");
        thresholdCam = GameObject.Find("ThresholdCam");

        // The rectangle is in pixels from the bottom-left corner, and y comes out to 35. For a
        // screen 1920 wide with the default 200x150 size, x = 1920 - 200 - 5 = 1715, which leaves
        // a 5-pixel right margin.
        miniMapRectangle = new Rect(Screen.width - size.x - 5, size.y - size.y + 35, size.x, size.y);

        miniCam = new GameObject("MiniMapCamera", typeof(Camera));
        miniMapCamera = miniCam.GetComponent<Camera>();
        miniMapCamera.depth = 500;
        SetupMinimapCamera();
    }

    void SetupMinimapCamera()
    {
        miniMapCamera.transform.parent = this.transform;

        miniMapCamera.transform.position = new Vector3(3740f, 1999f, 4900f);
        miniMapCamera.transform.Rotate(Vector3.right, 90f);

        miniMapCamera.orthographic = true;
        miniMapCamera.orthographicSize = 8000;
        miniMapCamera.clearFlags = CameraClearFlags.SolidColor;
        miniMapCamera.backgroundColor = Color.Lerp(Color.black, Color.white, 0.15f);
        miniMapCamera.farClipPlane = 2000;
        int mask = 0;
        mask |= 1 << LayerMask.NameToLayer("Radar");
        miniMapCamera.cullingMask = mask;
        miniMapCamera.rect = new Rect(miniMapRectangle.x / Screen.width,
                      miniMapRectangle.y / Screen.height,
                      miniMapRectangle.width / Screen.width,
                      miniMapRectangle.height / Screen.height);
    }

    void Update()
{
        Quaternion target = new Quaternion();
        // For example, a tower yaw of 30 degrees gives a roll of -30 + 93 = 63, so the map turns
        // opposite to the tower view.
        float offset = -towerCam.transform.localEulerAngles.y + 93;
        target.eulerAngles = new Vector3(miniMapCamera.transform.localEulerAngles.x, miniMapCamera.transform.localEulerAngles.x, offset);
        miniMapCamera.transform.rotation = target;
    }

}
