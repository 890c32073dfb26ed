// Stand-in for the Unity engine's services (Input, Time, Screen, SystemInfo, Application, Debug, GUI):
// a plain headless replacement. The host feeds the values in through the public setters.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
  // Key codes with the engine's numbers.
  public enum KeyCode {
    None = 0,
    Backspace = 8,
    Tab = 9,
    Return = 13,
    Escape = 27,
    Space = 32,
    Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
    A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    UpArrow = 273, DownArrow, RightArrow, LeftArrow,
    Mouse0 = 323, Mouse1, Mouse2,
    JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4,
    JoystickButton5, JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9,
    JoystickButton10, JoystickButton11, JoystickButton12, JoystickButton13, JoystickButton14,
    JoystickButton15, JoystickButton16, JoystickButton17, JoystickButton18, JoystickButton19,
  }

  public struct Touch {
    public Vector2 position;
  }

  /// <summary>
  /// The host sets the held keys, mouse and touches whenever it likes, then calls BeginFrame() once
  /// per frame before Update. Queries answer from the state taken at BeginFrame(). Mouse buttons are
  /// the keys Mouse0..Mouse2.
  /// </summary>
  public static class Input {
    private static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
    private static readonly HashSet<KeyCode> frame_held = new HashSet<KeyCode>();
    private static readonly HashSet<KeyCode> frame_down = new HashSet<KeyCode>();
    private static Touch[] touches = new Touch[0];

    public static Vector3 mousePosition { get; set; }

    public static void SetKey(KeyCode key, bool down) {
      if (down)
        held.Add(key);
      else
        held.Remove(key);
    }
    // Button 0 and the pointer position.
    public static void SetMouse(bool down, Vector3 position) {
      SetKey(KeyCode.Mouse0, down);
      mousePosition = position;
    }
    public static void SetTouches(params Vector2[] positions) {
      touches = new Touch[positions.Length];
      for (int i = 0; i < positions.Length; i++)
        touches[i].position = positions[i];
    }
    // Releases every key, button and touch, and forgets the previous frame.
    public static void Clear() {
      held.Clear();
      frame_held.Clear();
      frame_down.Clear();
      touches = new Touch[0];
      mousePosition = Vector3.zero;
    }
    // A key is "down" this frame if it is held now and was not at the previous BeginFrame().
    public static void BeginFrame() {
      frame_down.Clear();
      foreach (KeyCode k in held)
        if (!frame_held.Contains(k))
          frame_down.Add(k);
      frame_held.Clear();
      frame_held.UnionWith(held);
    }

    public static bool GetKeyDown(KeyCode key) { return frame_down.Contains(key); }
    public static bool GetKey(KeyCode key) { return frame_held.Contains(key); }
    public static bool GetMouseButton(int button) { return frame_held.Contains(KeyCode.Mouse0 + button); }
    public static int touchCount { get { return touches.Length; } }
    public static Touch GetTouch(int index) { return touches[index]; }
  }

  public static class Time {
    public static float deltaTime { get; set; }
    public static float time { get; set; }
    public static float timeSinceLevelLoad { get; set; }
  }

  public static class Screen {
    public static int width { get; set; } = 1280;
    public static int height { get; set; } = 720;
    public static float dpi { get; set; } = 96f;
    public static int sleepTimeout { get; set; }
  }

  public static class SystemInfo {
    public static string deviceModel { get; set; } = "Headless host";
    public static string operatingSystem { get; set; } = "Headless host";
    // In megabytes.
    public static int systemMemorySize { get; set; } = 2048;
  }

  public static class Application {
    public static bool isEditor { get; set; }
    public static string persistentDataPath { get; set; } = Directory.GetCurrentDirectory();
    public static int targetFrameRate { get; set; }
    // Set by Quit(), for the host to read.
    public static bool quitRequested;

    public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
    public static void CaptureScreenshot(string filename, int superSize) {
      Console.WriteLine("CaptureScreenshot: " + filename + " x" + superSize.ToString());
    }
    public static void Quit() { quitRequested = true; }
  }

  public static class Debug {
    public static void Log(object message) { Console.WriteLine(message); }
  }

  public class GUIStyleState {
    public Color textColor { get; set; }
  }

  public class GUIStyle {
    public GUIStyleState normal { get; set; } = new GUIStyleState();
  }

  public class GUISkin : Object {
    public GUIStyle label { get; set; } = new GUIStyle();
  }

  public static class GUI {
    public static GUISkin skin { get; set; } = new GUISkin();
  }

  public class GUILayoutOption {
  }

  public static class GUILayout {
    // The text of the last Label() call, for the host to read.
    public static string lastLabel;

    public static void Label(string text, params GUILayoutOption[] options) { lastLabel = text; }
  }
}
