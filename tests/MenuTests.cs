using Ralvelia;
using Xunit;

[Collection("game")]
public class MenuTests {
  private static Host InPlay() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    return host;
  }

  [Fact]
  public void EscapeOpensThePauseMenuAndResumeClosesIt() {
    Host host = InPlay();
    host.Run("key Escape 2;wait 30");
    Assert.True(host.game.paused);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
    host.Run("pad Action1 1 2;wait 60");
    Assert.False(host.game.paused);
    Assert.False(host.game.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
  }

  [Fact]
  public void PauseMenuQuitConfirmedReturnsToTheMainMenu() {
    Host host = InPlay();
    host.Run("pause;wait 30");
    Assert.True(host.game.paused);
    // "Exit game" is item 2; its confirmation's item 0 leaves.
    host.game.menu_selection = 2;
    host.Run("pad Action1 1 2;wait 20;pad Action1 1 2;wait 120");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
  }

  [Fact]
  public void OptionsFromTheMainMenuOpenAndGoBack() {
    Host host = TestHost.Start();
    host.PickOnMainMenu(4);
    Assert.Equal(GameState.GS_OPTIONS, host.game.game_state);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.OPTIONS_MENU));
    host.Run("key Escape 2;wait 90");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
  }
}
