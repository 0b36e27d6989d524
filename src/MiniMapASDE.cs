/*
 * Uses the same minimap scheme as MiniMap, but renders the "ASDE" layer with a tighter
 * orthographic view (size 1100) from a different, lower position. Start places its rectangle one
 * map-width further left and gives the camera depth 501, so it renders after the depth-500 camera.
 * TowerCam and ThresholdCam are looked up after the camera is set up but still before the first
 * Update, which reads TowerCam's yaw every frame.
 */
using UnityEngine;

public class MiniMapASDE : MonoBehaviour
{
    public Vector2 positionOnScreen = new Vector2(0, 0);
    public Vector2 size = new Vector2(200f, 150f);
    private Camera miniMapCamera;
    public GameObject miniCam;
	private Rect miniMapRectangle;
    public bool transparent;
    public GameObject towerCam;
    public GameObject thresholdCam;
    void Start()
    {
        // On a screen 1920 wide, x = 1920 - 200 - 5 - 200 - 5 = 1510. With equal sizes, this
        // rectangle sits just left of MiniMap's with a 5-pixel gap.
        miniMapRectangle = new Rect(Screen.width - size.x - 5 - size.x - 5, size.y - size.y +35, size.x, size.y);
        miniCam = new GameObject("MiniMapCamera", typeof(Camera));
        miniMapCamera = miniCam.GetComponent<Camera>();
        miniMapCamera.depth = 501;
        SetupMinimapCamera();
        towerCam = GameObject.Find("TowerCam");
        thresholdCam = GameObject.Find("ThresholdCam");
    }

    void SetupMinimapCamera()
    {
        miniMapCamera.transform.parent = this.transform;
        miniMapCamera.transform.position = new Vector3(4200f, 999f, 5105f);
        miniMapCamera.transform.Rotate(Vector3.right, 90f);

        miniMapCamera.orthographic = true;
        miniMapCamera.orthographicSize = 1100;
        miniMapCamera.clearFlags = CameraClearFlags.SolidColor;
        miniMapCamera.backgroundColor = Color.Lerp(Color.black, Color.white, 0.15f);
        int mask = 0;
        mask |= 1 << LayerMask.NameToLayer("ASDE");
        miniMapCamera.cullingMask = mask;
        miniMapCamera.rect = new Rect(miniMapRectangle.x / Screen.width,
                      miniMapRectangle.y / Screen.height,
                      miniMapRectangle.width / Screen.width,
                      miniMapRectangle.height / Screen.height);
    }

    void Update()
    {
        Quaternion target = new Quaternion();
        float offset = -towerCam.transform.localEulerAngles.y + 93;
        target.eulerAngles = new Vector3(miniMapCamera.transform.localEulerAngles.x, miniMapCamera.transform.localEulerAngles.x, offset);
        miniMapCamera.transform.rotation = target;
    }
}
