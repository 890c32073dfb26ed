using Ralvelia;
using Xunit;

[Collection("game")]
public class UpgradeTests {
  [Fact]
  public void LevelingUpGivesAPointThatBuysAWeaponUpgradeSlot() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    int points = host.game.upgrade_points;
    host.game.AddXP(player.position, player.xp_goal_current, false);
    Assert.Equal(1, player.ship_level);
    Assert.Equal(points + 1, host.game.upgrade_points);
    Assert.True(host.game.ui_manager[1].TypeExists(UIElementType.LEVEL_UP_TEXT));

    // After a level up, pausing opens the upgrades.
    host.Run("key Escape 2;wait 30");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.UPGRADES_MENU));
    // Weapons, the first weapon, its first slot, then the confirmation's upgrade row.
    foreach (int row in new[] { 0, 0, 0, 0 }) {
      host.game.menu_selection = row;
      host.Run("pad Action1 1 2;wait 20");
    }
    Assert.Equal(1, player.upgrade_weapons[0]);
    Assert.Equal(points + 1 - host.game.upgrade_cost, host.game.upgrade_points);
  }
}
