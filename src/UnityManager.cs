/*
 * Starts the game from Awake. It classifies the device by physical screen size and memory, stores
 * texture and effect quality tiers in static fields, then initialises audio, cameras, the RGame
 * instance and the render layers in that order before loading textures. Each frame, Update
 * advances the game, and LateUpdate has it draw and then pushes every render layer's mesh to
 * Unity. DebugOut feeds a 15-line text overlay.
 */
using UnityEngine;
using Ralvelia;
using Camera = UnityEngine.Camera;

// BASIC UNITY MANAGER
public class UnityManager : MonoBehaviour {
  public static bool tablet = false;
  public static bool screen_narrow = false;
  public static bool screen_wide = false;

  /// <summary>
  /// Static quality levels: itexture and itexture_ui select 0 low, 1 medium or 2 high textures, and
  /// the rest are levels chosen per memory tier.
  /// </summary>
  public static int itexture = 0;
  public static int itexture_ui = 0;
  public static int iparticles = 0;
  public static int irings = 0;
  public static int iglows = 0;
  public static bool particle_trails = false;

  /// <summary>
  /// Texture index bounds: the lowest tier lowers both maxima to 1, and tier 3 raises the minimum
  /// to 1.
  /// </summary>
  public static int TEXTURE_MIN = 0;
  public static int TEXTURE_MAX = 2;
  public static int TEXTURE_MAX_UI = 2;

  private RGame game;

  private int num_render_layers;

  public GameObject[] render_layer;
  public UnityRenderLayer[] render_layer_script;
  public Texture texture_hi;
  public Texture texture_med;
  public Texture texture_low;
  public GameObject audio_layer;
  public UnityAudioLayer audio_layer_script;
  public GameObject main_camera;
  public UnityCamera camera_script;
  public Camera overlay_camera;
  public BoxCollider box;
  public int ipowerful;

  public static float ratio;

  /// <summary>
  /// Fixed 15-line overlay buffer, newest line first.
  /// </summary>
  public static string[] debug_strings = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
  public static bool debug_overlay = false;

  private float reflection_slide;
  private float reflection_fade;

  private void Awake() {
    StartGame();
  }
  private void StartGame() {
    Application.targetFrameRate = 60;

    Ralvelia.GameServices.CheckForTV();

    int mem = SystemInfo.systemMemorySize;   // Get Specs

    DebugOut("          OS: " + SystemInfo.operatingSystem.ToString());
    DebugOut("Device model: " + SystemInfo.deviceModel.ToString());
    DebugOut("Device name: " + SystemInfo.deviceModel.ToString());
    DebugOut("Device type: " + SystemInfo.deviceModel.ToString());

    // Screen.dpi can report 0 when unknown, so it is floored at 128 before pixels are turned into
    // inches. Example: 2048 pixels at 264 dpi is about 7.8 inches, above 6.5, so the device counts
    // as a tablet.
    float dpi = Mathf.Max(128, (float)Screen.dpi);     // IPHONE!
    float wii = Screen.width;
    float hii = Screen.height;
    float wi = (wii / dpi);
    float hi = (hii / dpi);

    if (wi > 6.5f)
      tablet = true;
    else
      tablet = false;

    if (Application.isEditor) {
      // In the editor the window aspect decides instead: below 1.4 counts as a tablet.
      tablet = (wii / hii) < 1.4f;
    }

    Debug.Log("MEM: " + mem.ToString() + " WI / HI - DPI: " + wi.ToString() + " / " + hi.ToString() + " - " + dpi.ToString());

    ratio = Screen.width / (float)Screen.height;

    // Memory size in megabytes maps to tiers 0-3, and the editor is forced to tier 3.
    if (mem > 1100)                                                 //  > 1100           1500m    // let's say that this is > 5th gen
      ipowerful = 3;
    else if (mem > 600)                                             //  > 600            768      // 4th gen / iPad1 / refurb iPads
      ipowerful = 2;
    else if (mem > 300)                                             //  > 300            512      // 3rd gen
      ipowerful = 1;
    else                                                            //  < 300            256      // 1st and 2nd gen iPhone / iTouch
      ipowerful = 0;

    if (Application.isEditor)       // Test with whatever
      ipowerful = 3;

    if (ipowerful == 4) {
      TEXTURE_MIN = 1;
      itexture = 2;
      itexture_ui = 2;
      iparticles = 3;
      irings = 2;
      iglows = 1;
    }
    else if (ipowerful == 3) {
      TEXTURE_MIN = 1;
      itexture = 2;
      itexture_ui = 2;
      iparticles = 2;
      irings = 1;
      iglows = 1;
    }
    else if (ipowerful == 2) {
      // Tier 2 uses high textures only on tablets.
      itexture = (tablet) ? 2 : 1;
      itexture_ui = (tablet) ? 2 : 1;
      iparticles = 1; ;
      irings = 0;
      iglows = 1;
    }
    else if (ipowerful == 1) {
      itexture = 0;
      itexture_ui = 1;
      iparticles = 1;
      irings = 0;
      iglows = 0;
    }
    else {
      TEXTURE_MAX = 1;    // Only low-resolution textures
      TEXTURE_MAX_UI = 1;
      itexture = 0;
      itexture_ui = 0;
      iparticles = 0;
      irings = 0;
      iglows = 0;
    }

    Debug.Log("TABLET: " + tablet.ToString() + " RATIO: " + ratio.ToString());

    // Narrow below 1.4 and wide above 1.7; 16:9, about 1.78, counts as wide.
    if (ratio < 1.4f)      // iPad
      screen_narrow = true;
    else {
      screen_narrow = false;
      if (ratio > 1.7f)
        screen_wide = true;
    }

    box = GetComponent<BoxCollider>();

    // Audio is initialised before RGame exists and gets its game reference only after Initialize;
    // positional cues need that reference.
    audio_layer = GameObject.Find("AudioLayer");
    audio_layer_script = audio_layer.GetComponent<UnityAudioLayer>();
    audio_layer_script.InitAudio();

    overlay_camera = GameObject.Find("Overlay Camera").GetComponent<Camera>();

    Camera floor_camera = GameObject.Find("Floor Camera").GetComponent<Camera>();

    main_camera = GameObject.Find("Main Camera");
    camera_script = main_camera.gameObject.GetComponent<UnityCamera>();
    camera_script.Init(ratio, overlay_camera, floor_camera, tablet);

    game = new RGame(this);
    game.Initialize();
    game.InitAtlasUVs();

    audio_layer_script.game = game;

    // RENDER LAYER SCRIPTS
    num_render_layers = render_layer.Length;
    // Each layer's index becomes its render queue, and layer 1 doubles its quad step size when
    // iparticles is above 1.
    for (int i = 0; i < num_render_layers; i++) {
      render_layer_script[i] = render_layer[i].GetComponent<UnityRenderLayer>();
      render_layer_script[i].InitRenderLayer(i, ((iparticles > 1 && i == 1) ? 2 : 1));
    }

    LoadDefaultTextures();

    game.InitDrawing();
  }
  public void LoadDefaultTextures() {
    SetGameTextures();
    SetUITextures();
  }
  /// <summary>
  /// Layers 0-2 share the game texture level and layer 4 takes the UI level, so at least five
  /// render layers are required. Levels outside 0-2 leave the textures unchanged.
  /// </summary>
  public void SetGameTextures() {
    switch (itexture) {
    case 0:
      SetTextureURL(render_layer_script[0], 0);
      SetTextureURL(render_layer_script[1], 0);
      SetTextureURL(render_layer_script[2], 0);
      break;
    case 1:
      SetTextureURL(render_layer_script[0], 1);
      SetTextureURL(render_layer_script[1], 1);
      SetTextureURL(render_layer_script[2], 1);
      break;
    case 2:
      SetTextureURL(render_layer_script[0], 2);
      SetTextureURL(render_layer_script[1], 2);
      SetTextureURL(render_layer_script[2], 2);
      break;
    }
  }
  public void SetUITextures() {
    switch (itexture_ui) {
    case 0:
      SetTextureURL(render_layer_script[4], 0);
      break;
    case 1:
      SetTextureURL(render_layer_script[4], 1);
      break;
    case 2:
      SetTextureURL(render_layer_script[4], 2);
      break;
    }
  }
  /// <summary>
  /// Maps level 0, 1 and 2 to the low, medium and high texture.
  /// </summary>
  public void SetTextureURL(UnityRenderLayer url, int tex) {
    switch (tex) {
    case 0:
      url.SetTexture(texture_low);
      break;
    case 1:
      url.SetTexture(texture_med);
      break;
    case 2:
      url.SetTexture(texture_hi);
      break;
    }
  }

  private void Update() {
    game.Update();
  }
  private void LateUpdate() {
    game.Draw();
    for (int r = 0; r < num_render_layers; r++) {
      // Each bounds box is a 10000-unit cube centred on the camera, so bounds-based culling keeps
      // a layer visible while its vertices lie inside it.
      render_layer_script[r].mesh.bounds = new Bounds(camera_script.cam_position, Vector3.one * 10000f);
    }
    for (int r = 0; r < num_render_layers; r++)
      render_layer_script[r].DrawFinal();
  }

  public void OnApplicationQuit() {
    Debug.Log("Saving Data on Quit");
    game.SaveToDevice();
  }
  public void OnApplicationPause() {
    if (game != null)
      game.MakeGamePause();
  }
  public void OnGUI() {
    if (debug_overlay) {
      GUI.skin.label.normal.textColor = Color.white;
      for (int i = 0; i < debug_strings.Length; i++)
        GUILayout.Label(debug_strings[i]);
    }
  }
  /// <summary>
  /// Shifts every line down one slot, dropping the oldest, and puts s on top; while the overlay is
  /// off, it records nothing.
  /// </summary>
  public static void DebugOut(string s) {
    if (debug_overlay) {
      for (int i = (debug_strings.Length - 1); i > 0; i--)
        debug_strings[i] = debug_strings[i - 1];

      debug_strings[0] = s;
    }
  }
}
