using System.IO;
using Ralvelia;
using UnityEngine;
using Xunit;

[Collection("game")]
public class StartTests {
  [Fact]
  public void MainMenuAnswersThePadAndQuitSaves() {
    string save = TestHost.NewSaveFolder();
    Host host = TestHost.Start(save);
    host.Run("wait 90");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
    Assert.True(host.game.ui_manager[1].TypeExists(UIElementType.MAIN_MENU));
    // The menu's quads, its text among them, reach the UI layer's mesh at finite places.
    UnityRenderLayer ui = host.manager.render_layer_script[4];
    Assert.True(ui.quadIndex > 0);
    Assert.All(ui.mesh.vertices, v => Assert.True(float.IsFinite(v.x) && float.IsFinite(v.y)));

    // The first push hands the menu to the pad, the second moves the selection.
    host.Run("pad LeftStickY 1 2;wait 20;pad LeftStickY 1 2;wait 20");
    Assert.NotEqual(0, host.game.menu_selection);
    host.Run("pad LeftStickY -1 2;wait 20;pad Action1 1 2;wait 60");
    Assert.Equal(GameState.GS_DIFFICULTY_SELECT, host.game.game_state);

    host.Run("quit");
    Assert.True(host.quit);
    Assert.True(File.Exists(Path.Combine(save, "PlayerPrefs.txt")));
  }

  [Fact]
  public void TappingNewGameOpensTheDifficultySelect() {
    Host host = TestHost.Start();
    host.Run("wait 90");
    RGame game = host.game;
    // Where the menu drew NEW GAME (selection 0); menus lay out about SCREEN_CENTER.
    Vector2 item = game.sl_pos[System.Array.IndexOf(game.sl_menu_select, 0, 0, game.sl_num)];
    host.Run("touch " + TestHost.OnScreen(item - RGame.SCREEN_CENTER) + " 5;wait 60");
    Assert.Equal(GameState.GS_DIFFICULTY_SELECT, game.game_state);
  }
}
