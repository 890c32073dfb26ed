using Ralvelia;
using UnityEngine;
using Xunit;

[Collection("game")]
public class ShopTests {
  // Level 1 with the first missile unlocked, gold set, standing on an upgrade station's shop.
  private static Host AtTheShop(int gold) {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    player.missile_unlocked[0] = true;
    host.game.total_gold = gold;
    host.game.item_manager.CreateItem(player.position + Vector2.right * 40f, ItemType.UPGRADE_STATION, 0);
    host.Run("pad LeftStickX 1 20;wait 120");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.SHOP_MENU));
    // Row 4 opens the missiles.
    host.game.menu_selection = 4;
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(1, host.game.micro_state);
    return host;
  }

  [Fact]
  public void BuyingAMissileTakesItsPriceInGold() {
    Host host = AtTheShop(1000);
    int price = host.game.d_price_missile[host.game.DifficultNGP()];
    host.game.menu_selection = 0;
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(3, host.game.micro_state);
    // The confirmation's first row buys.
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(1000 - price, host.game.total_gold);
    Assert.Equal(25, host.game.player_manager.player[0].ammo_missiles[0]);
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
