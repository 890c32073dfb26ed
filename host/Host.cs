// The host: does the Unity engine's part for the game, headless. It builds the scene's objects as
// UnityManager expects them, calls the MonoBehaviour messages each frame, feeds input from a
// script and prints what the game shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using InControl;
using Ralvelia;
using UnityEngine;
using Camera = UnityEngine.Camera;

/// <summary>
/// Runs the game without the engine: it stands in for Unity by building the scene, sending
/// MonoBehaviour messages each frame, replaying scripted input and printing one status line on
/// request.
/// </summary>
public class Host {
  /// <summary>
  /// Each Frame adds this to Time, so "wait 60" runs one simulated second.
  /// </summary>
  public const float FRAME_TIME = 1f / 60f;

  public UnityManager manager;
  public RGame game;
  public int frame;
  public bool quit;

  /// <summary>
  /// Filled in the order components are added, so Send calls the audio layer first and UnityManager
  /// last.
  /// </summary>
  private readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
  /// <summary>
  /// Frames left per held key. With "key Space 2" the key reads down on two frames; on the third it
  /// reads up and is removed.
  /// </summary>
  private readonly Dictionary<KeyCode, int> keys = new Dictionary<KeyCode, int>();
  /// <summary>
  /// The value is set when the command runs and cleared to 0 once the count runs out, so the device
  /// sees it for N updates.
  /// </summary>
  private readonly Dictionary<InputControlType, int> pads = new Dictionary<InputControlType, int>();
  /// <summary>
  /// A touch with count N is passed to Input on N frames; its count then drops below zero and it is
  /// removed.
  /// </summary>
  private readonly List<KeyValuePair<Vector2, int>> touches = new List<KeyValuePair<Vector2, int>>();
  private Vector3 mouse_pos;
  private int mouse_frames;
  private readonly TextWriter output;

  public Host(string save_folder, bool editor, TextWriter output) {
    this.output = output;
    // Every engine static is reset here, so a second Host starts from a fresh state.
    GameObject.DestroyAll();
    Input.Clear();
    InputManager.ActiveDevice = new InputDevice();
    Time.time = Time.timeSinceLevelLoad = 0f;
    Time.deltaTime = FRAME_TIME;
    Screen.width = 1280;
    Screen.height = 720;
    Screen.dpi = 320f;
    Application.isEditor = editor;
    Application.quitRequested = false;
    // The folder is created before its full path becomes persistentDataPath, and before the saved
    // prefs are reloaded.
    Directory.CreateDirectory(save_folder);
    Application.persistentDataPath = Path.GetFullPath(save_folder);
    PreviewLabs.PlayerPrefs.Reload();
    AudioSource.started.Clear();
    // The scene must exist before Awake, so that every behaviour receives it.
    BuildScene();
    Send("Awake");
  }

  /// <summary>
  /// Only MonoBehaviours join the message list; plain components such as Camera are added with
  /// AddComponent directly.
  /// </summary>
  private T Add<T>(GameObject go) where T : Component, new() {
    T c = go.AddComponent<T>();
    if (c is MonoBehaviour)
      behaviours.Add(c as MonoBehaviour);
    return c;
  }

  // The scene: the objects and inspector values that Unity would load.
  private void BuildScene() {
    GameObject audio = new GameObject("AudioLayer");
    UnityAudioLayer audio_layer = Add<UnityAudioLayer>(audio);
    // One clip per MusicClip value, each named after that value and 120 long.
    for (int i = 0; i < (int)MusicClip.NUM_MUSIC_CLIPS; i++)
      audio_layer.music_clips[i] = new AudioClip(((MusicClip)i).ToString(), 120f);

    GameObject main_camera = new GameObject("Main Camera");
    main_camera.AddComponent<Camera>();
    main_camera.transform.position = new Vector3(0f, 0f, -600f);
    Add<UnityCamera>(main_camera);

    // The overlay looks along +z at the box collider, centred on the UI's SCREEN_CENTER (its y
    // negated), so a ray cast lands in UI units.
    GameObject overlay = new GameObject("Overlay Camera");
    Camera overlay_camera = overlay.AddComponent<Camera>();
    overlay_camera.orthographic = true;
    overlay.transform.position = new Vector3(RGame.SCREEN_CENTER.x, -RGame.SCREEN_CENTER.y, -100f);
    new GameObject("Floor Camera").AddComponent<Camera>();

    // Five render layers, each with its own material, are handed to the manager.
    // render_layer_script gets the same length.
    GameObject[] layers = new GameObject[5];
    for (int i = 0; i < layers.Length; i++) {
      layers[i] = new GameObject("RenderLayer" + i.ToString());
      Add<UnityRenderLayer>(layers[i]).material = new Material();
    }

    GameObject own = new GameObject("UnityManager");
    BoxCollider box = own.AddComponent<BoxCollider>();
    // A 10000-wide collider, so a ray from the overlay camera hits it anywhere on screen.
    box.size = new Vector3(10000f, 10000f, 1f);
    manager = Add<UnityManager>(own);
    manager.render_layer = layers;
    manager.render_layer_script = new UnityRenderLayer[layers.Length];
    manager.texture_hi = new Texture() { name = "texture_hi" };
    manager.texture_med = new Texture() { name = "texture_med" };
    manager.texture_low = new Texture() { name = "texture_low" };
  }

  // Calls a MonoBehaviour message on every behaviour that has it, as the engine does.
  public void Send(string message) {
    // Loops over a copy, so a behaviour added during a message does not break the loop. Methods
    // that take parameters are skipped.
    foreach (MonoBehaviour b in behaviours.ToArray()) {
      MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      if (m != null && m.GetParameters().Length == 0)
        m.Invoke(b, null);
    }
    // game is read from UnityManager's private field. The read repeats on each Send until the
    // field is set.
    if (game == null)
      game = (RGame)typeof(UnityManager).GetField("game", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
  }

  /// <summary>
  /// Input for the frame is applied before time advances and the messages run, so Update sees this
  /// frame's keys, pads, touches and mouse.
  /// </summary>
  public void Frame() {
    foreach (KeyCode k in keys.Keys.ToArray()) {
      Input.SetKey(k, keys[k] > 0);
      if (keys[k]-- <= 0)
        keys.Remove(k);
    }
    foreach (InputControlType t in pads.Keys.ToArray()) {
      if (pads[t]-- <= 0) {
        InputManager.ActiveDevice.SetValue(t, 0f);
        pads.Remove(t);
      }
    }
    Input.SetTouches(touches.Where(t => t.Value > 0).Select(t => t.Key).ToArray());
    for (int i = touches.Count - 1; i >= 0; i--) {
      touches[i] = new KeyValuePair<Vector2, int>(touches[i].Key, touches[i].Value - 1);
      if (touches[i].Value < 0)
        touches.RemoveAt(i);
    }
    // Post-decrement: "mouse X Y 3" holds the button for three frames.
    Input.SetMouse(mouse_frames-- > 0, mouse_pos);
    Input.BeginFrame();
    InputManager.ActiveDevice.Update();

    Time.time += FRAME_TIME;
    Time.timeSinceLevelLoad += FRAME_TIME;
    Send("Update");
    Send("LateUpdate");
    Send("OnGUI");
    frame++;
    // OnApplicationQuit is sent only once. Setting quit ends both Run and any wait in progress.
    if (Application.quitRequested && !quit) {
      Send("OnApplicationQuit");
      quit = true;
    }
  }

  public void Run(TextReader script) {
    string line;
    while (!quit && (line = script.ReadLine()) != null)
      Command(line);
  }

  // One script command: wait N, key NAME N, pad NAME VALUE N, touch X Y N, mouse X Y N, pause,
  // resume, status, quit.
  public void Command(string line) {
    // Arguments are split on whitespace. A missing or unparsable argument throws out of Command
    // and Run.
    string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
    if (w.Length == 0 || w[0].StartsWith("#"))
      return;
    CultureInfo ci = CultureInfo.InvariantCulture;
    switch (w[0]) {
    case "wait":
      // "wait 0" runs no frame.
      for (int n = int.Parse(w[1]); n > 0 && !quit; n--)
        Frame();
      break;
    case "key":
      // Key names are matched ignoring case. Repeating a key replaces its count.
      keys[Enum.Parse<KeyCode>(w[1], true)] = int.Parse(w[2]);
      break;
    case "pad":
      InputControlType type = Enum.Parse<InputControlType>(w[1], true);
      InputManager.ActiveDevice.SetValue(type, float.Parse(w[2], ci));
      pads[type] = int.Parse(w[3]);
      break;
    case "touch":
      touches.Add(new KeyValuePair<Vector2, int>(new Vector2(float.Parse(w[1], ci), float.Parse(w[2], ci)), int.Parse(w[3])));
      break;
    case "mouse":
      mouse_pos = new Vector3(float.Parse(w[1], ci), float.Parse(w[2], ci), 0f);
      mouse_frames = int.Parse(w[3]);
      break;
    case "pause":
      Send("OnApplicationPause");
      break;
    case "resume":
      // Does nothing.
      break;
    case "status":
      output.WriteLine(Status());
      break;
    case "quit":
      Application.Quit();
      // One more frame is needed so Frame sees the quit request, sends OnApplicationQuit and stops
      // Run.
      Frame();
      break;
    default:
      output.WriteLine("unknown command: " + line);
      break;
    }
  }

  // One line of what the game shows.
  public string Status() {
    // Needs game, which is set after Awake.
    List<string> s = new List<string>();
    s.Add("frame=" + frame);
    s.Add("state=" + game.game_state + "/" + game.sub_state);
    s.Add("paused=" + game.paused + "/" + game.pause_version);
    s.Add("menu=" + game.menu_selection);
    s.Add("level=" + game.level_num);
    s.Add("difficulty=" + game.difficulty);
    s.Add("slot=" + game.save_slot);
    for (int m = 0; m < game.ui_manager.Length; m++)
      s.Add("ui" + m + "=[" + string.Join(",", game.ui_manager[m].ui_element.Where(e => e.alive).Select(e => e.type.ToString())) + "]");
    Player p = game.player_manager.player[0];
    s.Add(string.Format(CultureInfo.InvariantCulture, "player={0}@({1:0},{2:0}) armor={3:0.#} xp={4}", p.alive ? "alive" : "dead", p.position.x, p.position.y, p.armor_amt, p.xp));
    s.Add("ship=" + p.ship_level + " weapon=" + p.weapon_current + " missile=" + p.missile_current + "/" + string.Join(",", p.ammo_missiles) + " power=" + p.power_current + " keys=" + p.ammo_keys + " drones=" + p.ammo_drones);
    s.Add("gold=" + game.total_gold);
    s.Add("enemies=" + game.enemy_manager.enemy.Count(e => e.alive));
    s.Add("items=" + game.item_manager.item.Count(e => e.alive));
    s.Add("blockers=" + game.blocker_manager.blocker.Count(e => e.alive));
    // Repeated sounds are collapsed, so three "shot" starts print as "shotx3". Clearing afterwards
    // means each status lists only the sounds started since the previous status.
    s.Add("sounds=[" + string.Join(",", AudioSource.started.GroupBy(n => n).Select(g => g.Count() > 1 ? g.Key + "x" + g.Count() : g.Key)) + "]");
    AudioSource.started.Clear();
    // Prints one quadIndex per render layer.
    s.Add("quads=[" + string.Join(",", manager.render_layer_script.Select(r => r.quadIndex)) + "]");
    return string.Join(" ", s);
  }
}
