/*
 * Builds level 1 by calling the spawn manager directly instead of going through the menus, then
 * checks that living blockers and a live exit item exist.
 */
using System.Linq;
using Ralvelia;
using Xunit;

[Collection("game")]
public class LevelTests {
  [Fact]
  public void SpawnManagerBuildsALevelIntoTheBlockerManager() {
    Host host = TestHost.Start();
    host.Run("wait 30");
    host.game.level_num = 1;
    host.game.spawn_manager.SpawnLevel();
    Assert.True(host.game.blocker_manager.blocker.Count(b => b.alive) > 0);
    Assert.Contains(host.game.item_manager.item, i => i.alive && i.type == ItemType.EXIT);
  }
}
