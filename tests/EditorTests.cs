/*
 * Starts a game in editor mode and begins a new game, then presses single keys through host
 * scripts and checks the game state each press changes. The steps run in order on one game, so
 * each assertion reads the values left by the steps before it.
 */
using System.Linq;
using Ralvelia;
using Xunit;

[Collection("game")]
public class EditorTests {
  [Fact]
  public void TheEditorCheatsWorkInPlay() {
    Host host = TestHost.Start(editor: true);
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    RGame game = host.game;
    Player player = game.player_manager.player[0];
    Assert.True(game.cheats);

    // Space is checked through the console text that Printed captures, because the headless
    // Application prints each screenshot request with its super size.
    string printed = host.Printed("key Space 1;wait 3");
    Assert.Matches(@"CaptureScreenshot: ss_[0-9.,]+\.png x2", printed);
    Assert.Contains("H.png", printed);

    int bg = game.bg_color;
    host.Run("key C 1;wait 2");
    Assert.NotEqual(bg, game.bg_color);
    host.Run("key N 1;wait 2");
    Assert.True(game.ui_manager[1].TypeExists(UIElementType.MEDIUM_TEXT));

    int gold = game.total_gold;
    host.Run("key Tab 1;wait 2");
    Assert.Equal(gold + 1000, game.total_gold);
    int xp = player.xp;
    host.Run("key Alpha1 1;wait 2");
    Assert.Equal(xp + 100, player.xp);
    host.Run("key K 1;wait 2");
    Assert.Equal(0, game.enemy_manager.enemy.Count(e => e.alive));

    // X brings the exit to the player: the level ends.
    host.Run("key X 1;wait 300");
    Assert.Equal(2, game.level_num);

    // S: the shop, at once.
    host.Run("key S 1;wait 30");
    Assert.True(game.ui_manager[2].TypeExists(UIElementType.SHOP_MENU));
  }
}
