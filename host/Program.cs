// Starts the game headless: host [SCRIPT] [--editor] [--save FOLDER]. Commands come from SCRIPT,
// else from standard input.
using System;
using System.IO;

public static class Program {
  public static int Main(string[] args) {
    string script = null;
    string save = "save";
    bool editor = false;
    for (int i = 0; i < args.Length; i++) {
      if (args[i] == "--editor")
        editor = true;
      else if (args[i] == "--save")
        save = args[++i];
      else
        script = args[i];
    }
    Host host = new Host(save, editor, Console.Out);
    host.Run(script == null ? Console.In : new StreamReader(script));
    return 0;
  }
}
