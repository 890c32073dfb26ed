using System;
using System.IO;

// Starts the game through the host's scene, in a fresh save folder.
public static class TestHost {
  public static string NewSaveFolder() {
    string dir = Path.Combine(Path.GetTempPath(), "ralvelia-test-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(dir);
    return dir;
  }

  public static Host Start(string save = null, bool editor = false) {
    UnityEngine.Random.InitState(1);
    return new Host(save ?? NewSaveFolder(), editor, new StringWriter());
  }

  public static void Run(this Host host, string script) {
    host.Run(new StringReader(script.Replace(';', '\n')));
  }

  // From the start: the main menu, a pad push that hands the menus to the pad, then the item at
  // selection chosen.
  public static void PickOnMainMenu(this Host host, int selection) {
    host.Run("wait 90;pad LeftStickY 1 2;wait 10");
    host.game.menu_selection = selection;
    host.Run("pad Action1 1 2;wait 60");
  }

  // Runs the script and returns what the game printed meanwhile.
  public static string Printed(this Host host, string script) {
    TextWriter before = Console.Out;
    StringWriter printed = new StringWriter();
    Console.SetOut(printed);
    try {
      host.Run(script);
    } finally {
      Console.SetOut(before);
    }
    return printed.ToString();
  }

  // "X Y" in screen pixels from the bottom left for a point in UI units about the screen centre
  // (y down), as the overlay camera sees it.
  public static string OnScreen(UnityEngine.Vector2 ui) {
    float scale = UnityEngine.Screen.height / (2f * UnityCamera.ortho_size);
    return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}",
      UnityEngine.Screen.width / 2f + ui.x * scale, UnityEngine.Screen.height / 2f - ui.y * scale);
  }
}
