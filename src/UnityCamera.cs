/*
 * Places the 3D main camera straight behind a 2D game position and derives its field of view from
 * the screen aspect and the zoom. It also sets the overlay camera's orthographic size. Init must
 * run before UpdateCamera, which relies on the floor_camera that Init stores.
 */
using UnityEngine;
using Ralvelia;
using Camera = UnityEngine.Camera;

public class UnityCamera : MonoBehaviour {
  public const float DEFAULT_RATIO = 1.7777778f;    // 16 : 9
  private const float CAM_CENTER_X = 0f;
  private const float CAM_CENTER_Y = 0f;
  private const float CAM_CENTER_Z = -600f;
  private const float CAM_SMOOTHING_IN = 0.1f;
  private const float CAM_SMOOTHING_OUT = 0.9f;

  public static float ui_ratio = 0;

  public Camera overlay_camera;
  public Camera floor_camera;
  public Camera the_camera;
  public Vector3 cam_position;
  public Vector3 cam_focus;
  public Quaternion cam_rotation;
  public float default_fov;
  public static int ortho_size;
  public static bool tablet;

  public float camera_menu_game;
  public float camera_dist_mod = 1f;

  /// <summary>
  /// Half-height of the overlay view in world units: 340 on TV, 384 on tablets, otherwise 320.
  /// </summary>
  public static void SetOrthoSize() {
    Camera c = GameObject.Find("Overlay Camera").GetComponent<Camera>();
    ortho_size = (GameServices.OnTV()) ? 340 : ((tablet) ? 384 : 320);
    c.orthographicSize = ortho_size;
    UnityManager.DebugOut("Set ortho camera size to: " + ortho_size.ToString());
  }
  public void Init(float ratio, Camera ovrly, Camera flr, bool tblt) {
    the_camera = GetComponent<Camera>();
    // Widens the view on narrower screens by the fourth root of the aspect difference. At 4:3 the
    // factor is about 1.075, giving about 64.5 degrees; at 16:9 the view stays at 60.
    default_fov = 60.0f * Mathf.Sqrt(Mathf.Sqrt(DEFAULT_RATIO / ratio));
    the_camera.fieldOfView = default_fov;
    ui_ratio = ratio / DEFAULT_RATIO;
    overlay_camera = ovrly;
    tablet = tblt;
    SetOrthoSize();
    cam_position = the_camera.transform.position;
    cam_rotation = the_camera.transform.rotation;
    floor_camera = flr;

  }
  public void UpdateCamera(Vector2 position, float zoom) {
    // Flips y and keeps the camera at z -600 times camera_dist_mod, so it always looks straight
    // along +z at the focus.
    cam_position.x = cam_focus.x = position.x;
    cam_position.y = cam_focus.y = -position.y;
    cam_focus.z = 0;
    cam_position.z = CAM_CENTER_Z * camera_dist_mod;
    Vector3 dir = cam_focus - cam_position;
    cam_rotation = Quaternion.LookRotation(dir);

    GetComponent<Camera>().transform.position = cam_position;
    GetComponent<Camera>().transform.rotation = cam_rotation;

    // Zoom divides the view angle, so zoom 2 halves it; the floor camera gets the same angle to
    // stay aligned.
    float narrower_fov = (default_fov / zoom);
    GetComponent<Camera>().fov = narrower_fov;
    floor_camera.fov = narrower_fov;
  }
}
