using System.IO;
using Ralvelia;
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

    // The first push hands the menu to the pad, the second moves the selection.
    host.Run("pad LeftStickY 1 2;wait 20;pad LeftStickY 1 2;wait 20");
    Assert.NotEqual(0, host.game.menu_selection);
    host.Run("pad LeftStickY -1 2;wait 20;pad Action1 1 2;wait 60");
    Assert.Equal(GameState.GS_DIFFICULTY_SELECT, host.game.game_state);

    host.Run("quit");
    Assert.True(host.quit);
    Assert.True(File.Exists(Path.Combine(save, "PlayerPrefs.txt")));
  }
}
