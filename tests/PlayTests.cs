/*
 * Drives the game through a test host: each test starts its own host, feeds it scripts of
 * semicolon-separated steps (waits, pad input, touch input), and then checks the game's fields,
 * managers and the static sound log. Most tests reach gameplay with NEW_GAME. It is split into
 * TO_DIFFICULTY and FROM_DIFFICULTY so a test can slip a row change in between. The helpers
 * BuildLevel, FinishBossLevel and StartNewGamePlus set game fields directly to jump to a level, a
 * level's end or a new game plus, rather than playing there. AudioSource.started is one static
 * list shared by every test, so tests clear it just before the step whose sounds they check.
 */
using System.Linq;
using Ralvelia;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs tests in the same collection one after another, so tests that share the static
/// AudioSource.started log and the game's statics do not interleave.
/// </summary>
[Collection("game")]
public class PlayTests {
  // Main menu: new game, difficulty, empty save slot, story, then level 1 and its first ability.
  // A story screen: its text comes in, a press shows the rest, a second press leaves.
  public const string THROUGH_THE_STORY = "wait 120;pad Action1 1 2;wait 240;pad Action1 1 2;wait 120";
  // TO_DIFFICULTY leaves the difficulty select open on HOT; FROM_DIFFICULTY picks the row selected.
  public const string TO_DIFFICULTY = "wait 90;pad Action1 1 2;wait 60;";
  /// <summary>
  /// Has no leading wait and ends on a wait without a trailing semicolon. Callers add more steps
  /// with a leading semicolon, as in NEW_GAME + ";wait 200". TO_DIFFICULTY ends in a semicolon so
  /// the two join cleanly.
  /// </summary>
  public const string FROM_DIFFICULTY = "pad Action1 1 2;wait 60;pad Action1 1 2;wait 60;" +
    "pad Action1 1 2;wait 120;pad Action1 1 2;wait 240;pad Action1 1 2;wait 60;pad Action1 1 2;wait 30;pad Action1 1 2;wait 60";
  /// <summary>
  /// Pressing straight through takes the row TO_DIFFICULTY leaves selected, HOT.
  /// OnWarmADyingMineAndAFiringSpinnerLeavePlayGoingOn inserts one move up between the halves to
  /// get WARM.
  /// </summary>
  public const string NEW_GAME = TO_DIFFICULTY + FROM_DIFFICULTY;

  [Fact]
  public void NewGameBuildsLevelOneAndThePlayerMovesAndFires() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    RGame game = host.game;
    Assert.Equal(GameState.GS_GAMEPLAY, game.game_state);
    Assert.False(game.paused);
    Assert.Equal(1, game.level_num);
    Player player = game.player_manager.player[0];
    Assert.True(player.alive);
    Assert.True(game.enemy_manager.enemy.Count(e => e.alive) > 0);
    Vector2 start = player.position;
    // Cleared right before the input so the fire-sound check only sees sounds from these 60
    // frames.
    AudioSource.started.Clear();
    // The player must end at a larger x than before, and the fire sound must be logged while the
    // right stick is held.
    host.Run("pad LeftStickX 1 60;pad RightStickX -1 60;wait 60");
    Assert.True(player.position.x > start.x);
    Assert.Contains("SoundFX/player_fire_normal", AudioSource.started);
  }

  [Fact]
  public void EveryLevelBuildsAndRunsItsFirstSeconds() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    // Each level is built straight after the last one, with no menu in between. Checking level_num
    // against n shows nothing during the 60 frames moved play to another level.
    for (int n = 1; n <= 100; n++) {
      BuildLevel(host, n);
      host.Run("wait 60");
      // Levels 89 to 98 are bare arenas: a level counts as built when play goes on in it.
      Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
      Assert.Equal(n, host.game.level_num);
    }
  }

  [Fact]
  public void TheExitEndsTheLevelAndBuildsTheNext() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    // First throws if level 1 has no living exit, so a level without one fails here rather than at
    // the level check.
    Item exit = host.game.item_manager.item.First(i => i.alive && i.type == ItemType.EXIT);
    host.game.player_manager.player[0].position = exit.position;
    host.Run("wait 300;pad Action1 1 2;wait 60;pad Action1 1 2;wait 120");
    Assert.Equal(2, host.game.level_num);
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
    Assert.True(host.game.player_manager.player[0].alive);
  }

  /// <summary>
  /// The first script presses on the death menu's default row and must end in gameplay. The second
  /// moves down, presses, moves up, presses, and must end at the main menu.
  /// </summary>
  [Theory]
  [InlineData("pad Action1 1 2;wait 120", GameState.GS_GAMEPLAY)]
  [InlineData("pad LeftStickY 1 2;wait 10;pad Action1 1 2;wait 30;pad LeftStickY -1 2;wait 10;pad Action1 1 2;wait 120", GameState.GS_MAIN_MENU)]
  public void ADeathCountsOnceAndOpensTheDeathMenuAndBothWaysOutWork(string choice, GameState after) {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    Player player = host.game.player_manager.player[0];
    host.Run("wait 300");
    // Read before the damage so the check below holds only if this one death adds exactly 1, not 0
    // or 2.
    long deaths = host.game.achievements.achieve_value[6];
    player.ApplyDamage(player.position, Vector2.up, false, 1000f);
    Assert.False(player.alive);
    Assert.Equal(deaths + 1, host.game.achievements.achieve_value[6]);
    host.Run("wait 400");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.DIED_MENU));
    host.Run(choice);
    Assert.Equal(after, host.game.game_state);
    // Only the path back into gameplay must bring the same player object back alive.
    if (after == GameState.GS_GAMEPLAY)
      Assert.True(player.alive);
  }

  [Fact]
  public void TheEditorLevelPickerStartsNewGamePlusAtTheChosenLevel() {
    Host host = TestHost.Start(editor: true);
    // Down to "LEVEL 1", down and right to "+1", pressed twice, then up and start.
    host.Run("wait 90;pad LeftStickY 1 2;wait 10;pad LeftStickY 1 2;wait 10;pad LeftStickY 1 2;wait 10;" +
      "pad LeftStickY 1 2;wait 10;pad LeftStickX 1 2;wait 10;pad Action1 1 2;wait 10;pad Action1 1 2;wait 10;" +
      "pad LeftStickY -1 2;wait 10;pad Action1 1 2;wait 400");
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
    // Starting from LEVEL 1, two presses on "+1" give 1 + 2 = 3.
    Assert.Equal(3, host.game.level_num);
    Assert.True(host.game.new_game_plus);
    Assert.True(host.game.player_manager.player[0].alive);
  }

  [Fact]
  public void AnEnemyIsHitDiesGivesXPAndItsGoldIsPickedUp() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    // Clears the level's enemies so the later count of living enemies reflects only the tank made
    // here.
    host.game.enemy_manager.KillAll();
    // An enemy's homing shot fired across the player's way turns towards it.
    Vector2 start = player.position + Vector2.right * 400f;
    // CreateEnemyProjectile returns an index into the projectile array, which is used to keep the
    // projectile object.
    Projectile shot = host.game.projectile_manager.projectile[host.game.projectile_manager.CreateEnemyProjectile(
      start, 0f, ProjectileType.ENEMY_HOMING, 6f, Color.white, Color.white)];
    host.Run("wait 10");
    // For unit vectors a dot product above 0.1 means an angle under about 84 degrees, so the
    // shot's heading must point broadly toward the player after 10 frames.
    Assert.True(Vector2.Dot(shot.movement.normalized, (player.position - start).normalized) > 0.1f);
    host.game.enemy_manager.CreateEnemy(player.position + Vector2.right * 300f, 0f, EnemyType.TANK);
    AudioSource.started.Clear();
    host.Run("pad RightStickX 1 300;wait 300");
    Assert.Equal(0, host.game.enemy_manager.enemy.Count(e => e.alive));
    Assert.Contains("SoundFX/enemy_hit", AudioSource.started);
    Assert.True(player.xp > 0);
    // Moving right for 60 frames takes the player over where the tank died, so its gold is
    // collected into total_gold.
    host.Run("pad LeftStickX 1 60;wait 200");
    Assert.True(host.game.total_gold > 0);
    // An explosion that only reaches the rim of a big enemy takes no health and gives none.
    Enemy tank = host.game.enemy_manager.enemy[host.game.enemy_manager.CreateEnemy(player.position + Vector2.right * 600f, 0f, EnemyType.TANK)];
    host.Run("wait 60");
    // Health is read just before the explosion, so any drop must come from the explosion alone.
    float hp = tank.hp;
    // The centre is 200 plus half the tank's size to its left. For a size of 100 that is 250 from
    // the tank's centre.
    host.game.CreateExplosion(tank.position - Vector2.right * (200f + tank.size * 0.5f), 50f, 200f, 50f, 10f, 1.5f);
    Assert.Equal(hp, tank.hp);
  }

  [Fact]
  public void OnWarmADyingMineAndAFiringSpinnerLeavePlayGoingOn() {
    Host host = TestHost.Start();
    // The row above HOT, WARM, picked.
    host.Run(TO_DIFFICULTY + "pad LeftStickY -1 2;wait 10;" + FROM_DIFFICULTY + ";wait 200");
    // The row above HOT is difficulty 0.
    Assert.Equal(0, host.game.difficulty);
    Player player = host.game.player_manager.player[0];
    player.armor_amt = 1000f;
    host.game.enemy_manager.KillAll();
    host.game.enemy_manager.CreateEnemy(player.position + Vector2.right * 300f, 0f, EnemyType.MINE);
    // The SPINNER takes one more argument than the MINE above, set to 1.
    host.game.enemy_manager.CreateEnemy(player.position - Vector2.right * 300f, 0f, EnemyType.SPINNER, 1);
    host.Run("pad RightStickX 1 400;wait 400");
    Assert.DoesNotContain(host.game.enemy_manager.enemy, e => e.alive && e.type == EnemyType.MINE);
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
  }

  [Fact]
  public void ItemsArePickedUpAndAKeyOpensALaserWall() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    // Set low so the HEALTH pickup shows up as armor rising above 5.
    player.armor_amt = 5f;
    // Kept as an index so the blocker's dying flag can be read after the key is used.
    int laser = host.game.blocker_manager.CreateCircleLaserBlocker(player.position + Vector2.right * 400f, 50f);
    // All five items are placed 40 units to the right, so the 30-frame wait collects every one at
    // once.
    foreach (ItemType type in new[] { ItemType.AMMO_KEY, ItemType.AMMO_MISSILE, ItemType.GOLD_SMALL, ItemType.XP_DOUBLER, ItemType.HEALTH })
      host.game.item_manager.CreateItem(player.position + Vector2.right * 40f, type, 0);
    host.Run("wait 30");
    Assert.Equal(1, player.ammo_keys);
    Assert.Equal(10, player.ammo_missiles[0]);
    // Equality holds only if no gold had been collected before, so exactly one small gold counts.
    Assert.Equal(host.game.gold_small, host.game.total_gold);
    Assert.True(host.game.xp_doubler > 0f);
    Assert.True(player.armor_amt > 5f);
    // Walking right for 120 frames reaches the laser 400 units away. Touching it with a key must
    // start its dying and use the one key up.
    host.Run("pad LeftStickX 1 120;wait 120");
    Assert.True(host.game.blocker_manager.blocker[laser].dying);
    Assert.Equal(0, player.ammo_keys);
  }

  [Fact]
  public void TheUpgradeStationOpensTheShop() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    // Placed 40 units to the right, so 20 frames of stick input are enough to reach it.
    host.game.item_manager.CreateItem(player.position + Vector2.right * 40f, ItemType.UPGRADE_STATION, 0);
    host.Run("pad LeftStickX 1 20;wait 120");
    Assert.True(host.game.paused);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.SHOP_MENU));
  }

  // Builds level n the way the level's end does, and runs a second of it.
  private static void BuildLevel(Host host, int n) {
    host.game.ResetGameplay(false, true);
    host.game.level_num = n;
    host.game.sub_state = 3;
    host.game.paused = false;
    // Cleared before the frames that build the level, so music checks see only what this build
    // started.
    AudioSource.started.Clear();
    host.Run("wait 60");
  }

  [Theory]
  [InlineData(5, LevelType.CORE, "GAMEPLAY_CORE")]
  [InlineData(10, LevelType.SURVIVAL, "GAMEPLAY_SURVIVAL")]
  [InlineData(20, LevelType.BOSS, "BOSS")]
  public void SpecialLevelsSetTheirMusicAndShowThePreLevelMenu(int level, LevelType type, string music) {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    BuildLevel(host, level);
    Assert.Equal(type, host.game.level_type);
    Assert.Contains(music, AudioSource.started);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.PRELEVEL_MENU));
    // Item 1 starts the level.
    host.game.menu_selection = 1;
    host.Run("pad Action1 1 2;wait 60");
    Assert.False(host.game.paused);
  }

  [Fact]
  public void BonusLevelsPlayWithoutThePreLevelMenu() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    BuildLevel(host, 82);
    Assert.Equal(LevelType.BONUS, host.game.level_type);
    // The bonus music starts and play is not paused, unlike the core, survival and boss levels in
    // the theory above.
    Assert.Contains("GAMEPLAY2", AudioSource.started);
    Assert.False(host.game.paused);
  }

  // Builds boss level n, starts it from its pre-level menu and, as when the boss is beaten,
  // shows the exit and brings the player to it.
  private static void FinishBossLevel(Host host, int n) {
    BuildLevel(host, n);
    host.game.menu_selection = 1;
    host.Run("pad Action1 1 2;wait 60");
    // Unhides the exits, which lets the player be moved onto one.
    host.game.item_manager.MarkExitsHidden(false);
    // First throws if the boss level has no living exit after unhiding.
    host.game.player_manager.player[0].position = host.game.item_manager.item.First(i => i.alive && i.type == ItemType.EXIT).position;
    host.Run("wait 300");
  }

  [Fact]
  public void EndingEveryTenthLevelShowsTheStoryThenPlaysTheNext() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    // After level 20, level_num already reads 21 while the story screen is up.
    FinishBossLevel(host, 20);
    Assert.Equal(GameState.GS_STORY, host.game.game_state);
    Assert.Equal(21, host.game.level_num);
    Assert.True(host.game.ui_manager[1].TypeExists(UIElementType.STORY));
    host.Run(THROUGH_THE_STORY);
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
    Assert.Equal(21, host.game.level_num);
  }

  private static Host StartNewGamePlus() {
    Host host = TestHost.Start();
    // As once the game has been beaten.
    host.game.can_new_game_plus = true;
    // One row down from the main menu's first row, which is open only because can_new_game_plus
    // was set.
    host.Run("wait 90;pad LeftStickY 1 2;wait 10");
    // New game plus, the second difficulty, an empty slot, then through the story.
    foreach (int row in new[] { 1, 1, 1 }) {
      host.game.menu_selection = row;
      host.Run("pad Action1 1 2;wait 60");
    }
    // Three presses with waits carry on past the menus into level 1.
    host.Run("pad Action1 1 2;wait 120;pad Action1 1 2;wait 240;pad Action1 1 2;wait 60");
    return host;
  }

  [Fact]
  public void NewGamePlusFromTheMainMenuStartsWithItsRulesAndUpgrades() {
    Host host = StartNewGamePlus();
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
    Assert.True(host.game.new_game_plus);
    Assert.Equal(1, host.game.level_num);
    Assert.Contains(1, host.game.level_rules);
    Assert.Contains(2, host.game.level_rules);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.UPGRADES_MENU));
  }

  [Theory]
  [InlineData(RuleMode.CRAZY)]
  [InlineData(RuleMode.CHALLENGE)]
  public void ANewGamePlusRuleLevelAsksForItsRulesAndSetsThem(RuleMode mode) {
    Host host = StartNewGamePlus();
    RGame game = host.game;
    // Level numbers index level_rules. The search starts at index 3, taking the first later level
    // whose rule is 1 for CHALLENGE or 2 for CRAZY. FindIndex returns -1 when no level matches.
    int level = System.Array.FindIndex(game.level_rules, 3, r => r == (mode == RuleMode.CHALLENGE ? 1 : 2));
    BuildLevel(host, level);
    Assert.Equal(mode, game.rule_mode);
    Assert.True(game.ui_manager[2].TypeExists(UIElementType.PRERULES_MENU));
    game.menu_selection = 1;
    // A choice that makes the enemies already in the level move faster.
    game.crazy_rule2[1] = CrazyRule.N_ENEMY_SPEED;
    EnemyManager enemies = game.enemy_manager;
    // The first num_enemies entries of sorter are indices of the level's enemies. The chosen one
    // must have a max speed above zero so a rise can be seen.
    Enemy enemy = enemies.sorter.Take(enemies.num_enemies).Select(i => enemies.enemy[i]).First(e => e.max_speed > 0f);
    float speed = enemy.max_speed;
    host.Run("pad Action1 1 2;wait 60");
    Assert.True(game.ui_manager[1].TypeExists(UIElementType.RULES_POPUP));
    if (mode == RuleMode.CRAZY) {
      // The chosen rules are enum values cast to int to index the crazy_mode flags.
      Assert.True(game.crazy_mode[(int)game.crazy_rule1[1]]);
      Assert.True(game.crazy_mode[(int)game.crazy_rule3[1]]);
      Assert.True(enemy.max_speed > speed);
    } else {
      Assert.Equal((int)game.chal_weapon[1], game.player_manager.player[0].weapon_current);
      Assert.Equal((int)game.chal_power[1], game.player_manager.player[0].power_current);
    }
  }

  [Fact]
  public void BeatingTheLastLevelShowsTheEndThenTheCreditsThenTheMainMenu() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    FinishBossLevel(host, 80);
    Assert.Equal(GameState.GS_STORY, host.game.game_state);
    // Beating level 80 shows story 8, 80 divided by 10.
    Assert.Equal(8, host.game.story_num);
    Assert.True(host.game.can_new_game_plus);
    host.Run(THROUGH_THE_STORY);
    Assert.Equal(GameState.GS_CREDITS, host.game.game_state);
    Assert.True(host.game.ui_manager[1].TypeExists(UIElementType.CREDITS));
    // Row 0 on the credits leads back to the main menu.
    host.game.menu_selection = 0;
    host.Run("pad Action1 1 2;wait 120");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
  }

  [Fact]
  public void TheLeftTouchStickMovesThePlayer() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    Vector2 start = player.position;
    // Down on the stick, then held a little to its right.
    Vector2 stick = host.game.input.touch_button[0].pos;
    // A 3-frame touch on the stick's centre, then 60 frames held 50 units to its right. The player
    // must move over 100 units right.
    host.Run("touch " + TestHost.OnScreen(stick) + " 3;wait 3;touch " + TestHost.OnScreen(stick + Vector2.right * 50f) + " 60;wait 60");
    Assert.True(player.position.x > start.x + 100f);
  }

  [Fact]
  public void AWarpPortalSendsThePlayerToItsPartner() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME + ";wait 200");
    Player player = host.game.player_manager.player[0];
    Vector2 far = player.position + Vector2.right * 500f;
    // Both portals take group 7, and that shared last value pairs them.
    host.game.item_manager.CreateItem(player.position + Vector2.right * 80f, ItemType.WARP_PORTAL, 7);
    host.game.item_manager.CreateItem(far, ItemType.WARP_PORTAL, 7);
    // Portals warp once they have faded in.
    host.Run("wait 120;pad LeftStickX 1 20;wait 40");
    // Landing at the far portal and still moving right leaves the player past its x.
    Assert.True(player.position.x > far.x);
  }

  [Fact]
  public void GeneratorsReleaseEnemiesInWaves() {
    Host host = TestHost.Start();
    host.Run(NEW_GAME);
    BuildLevel(host, 2);
    // Counted right after the build, so any rise over the 600 frames comes from enemies added
    // during play.
    int start = host.game.enemy_manager.enemy.Count(e => e.alive);
    Assert.Contains(host.game.enemy_manager.enemy, e => e.alive && e.type == EnemyType.GENERATOR);
    host.Run("wait 600");
    Assert.True(host.game.enemy_manager.enemy.Count(e => e.alive) > start);
  }
}
