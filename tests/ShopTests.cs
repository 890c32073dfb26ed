using Ralvelia;
using UnityEngine;
using Xunit;

[Collection("game")]
public class ShopTests {
  // Level 1 with the first missile and the second power unlocked, gold set, standing on an upgrade
  // station's shop, on the page that row opens: 4 the missiles, 5 the powers.
  private static Host AtTheShop(int gold, int row = 4) {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    player.missile_unlocked[0] = true;
    player.power_unlocked[1] = true;
    host.game.total_gold = gold;
    host.game.item_manager.CreateItem(player.position + Vector2.right * 40f, ItemType.UPGRADE_STATION, 0);
    host.Run("pad LeftStickX 1 20;wait 120");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.SHOP_MENU));
    host.game.menu_selection = row;
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(row - 3, host.game.micro_state);
    return host;
  }

  [Theory]
  [InlineData(4)]
  [InlineData(5)]
  public void BuyingAMissileOrAPowerTakesItsPriceAndGivesIt(int row) {
    Host host = AtTheShop(1000, row);
    Player player = host.game.player_manager.player[0];
    int price = (row == 4 ? host.game.d_price_missile : host.game.d_price_power)[host.game.DifficultNGP()];
    // The first missile, or the second power.
    host.game.menu_selection = row - 4;
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(3, host.game.micro_state);
    // The confirmation's first row buys.
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(1000 - price, host.game.total_gold);
    if (row == 4)
      Assert.Equal(25, player.ammo_missiles[0]);
    else
      Assert.Equal(1, player.power_current);
  }

  [Fact]
  public void AMissileThatCostsMoreThanTheGoldCannotBeChosen() {
    Host host = AtTheShop(10);
    Assert.Equal(10, host.game.menu_selection);
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(10, host.game.total_gold);
    Assert.Equal(0, host.game.player_manager.player[0].ammo_missiles[0]);
  }
}
