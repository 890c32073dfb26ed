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

  // Walks onto an ability orb and picks row in the ability menu it opens.
  private static void UnlockAbility(Host host, int row) {
    Player player = host.game.player_manager.player[0];
    host.game.item_manager.CreateItem(player.position + UnityEngine.Vector2.right * 40f, ItemType.ABILITY_UNLOCK, 0);
    host.Run("pad LeftStickX 1 20;wait 120");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.ABILITY_MENU));
    host.game.menu_selection = row;
    host.Run("pad Action1 1 2;wait 60");
    Assert.False(host.game.paused);
  }

  [Fact]
  public void AbilitiesUnlockMissilesAWeaponAndAPowerThatTheControlsUse() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];

    // First a missile: missile mode (LeftBumper) fires it while the fire stick is held.
    UnlockAbility(host, 1);
    Assert.True(player.missile_unlocked[1]);
    Assert.Equal(1, player.missile_current);
    int ammo = player.ammo_missiles[1];
    Assert.True(ammo > 0);
    host.Run("pad LeftBumper 1 120;pad RightStickX 1 120;wait 120");
    Assert.True(player.ammo_missiles[1] < ammo);

    // Then a second weapon, which Action1 switches to.
    UnlockAbility(host, 2);
    Assert.True(player.weapon_unlocked[2]);
    int weapon = player.weapon_current;
    host.Run("pad Action1 1 2;wait 10");
    Assert.NotEqual(weapon, player.weapon_current);

    // A second missile, which Action3 switches to.
    UnlockAbility(host, 3);
    int missile = player.missile_current;
    host.Run("pad Action3 1 2;wait 10");
    Assert.NotEqual(missile, player.missile_current);

    // A power: with a full bar, RightBumper sets it off.
    UnlockAbility(host, 0);
    Assert.Equal(0, player.power_current);
    player.power_energy = 1f;
    host.Run("pad RightBumper 1 2;wait 10");
    Assert.True(player.power_active);
  }

  [Fact]
  public void UpgradesBuyAMissileSlotAndTradePointsForAnEnhancement() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    UnlockAbility(host, 0);
    host.game.AddXP(player.position, player.xp_goal_current, false);
    host.game.upgrade_points = 10;
    host.Run("key Escape 2;wait 30");
    // Missiles, the first missile, its first slot, upgrade.
    foreach (int row in new[] { 1, 0, 0, 0 }) {
      host.game.menu_selection = row;
      host.Run("pad Action1 1 2;wait 20");
    }
    Assert.Equal(1, player.upgrade_missiles[0]);
    int points = host.game.upgrade_points;
    Assert.Equal(10 - host.game.upgrade_cost, points);
    // Enhancements: trade 5 points for one, then the armor enhancement, confirmed; the menu
    // closes with it applied.
    foreach (int row in new[] { 3, 9, 0, 0, 0 }) {
      host.game.menu_selection = row;
      host.Run("pad Action1 1 2;wait 20");
    }
    host.Run("wait 30");
    Assert.Equal(points - 5, host.game.upgrade_points);
    Assert.Equal(1, player.ship_augments[0]);
    Assert.False(host.game.paused);
  }
}
