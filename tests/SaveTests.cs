using Ralvelia;
using Xunit;

[Collection("game")]
public class SaveTests {
  [Fact]
  public void ContinueResumesTheSavedSlotAfterARestart() {
    string save = TestHost.NewSaveFolder();
    Host first = TestHost.Start(save);
    first.Run(PlayTests.NEW_GAME);
    Item exit = System.Linq.Enumerable.First(first.game.item_manager.item, i => i.alive && i.type == ItemType.EXIT);
    first.game.player_manager.player[0].position = exit.position;
    first.Run("wait 300;quit");
    Assert.Equal(2, first.game.slot[0].level);

    Host second = TestHost.Start(save);
    second.Run("wait 90");
    Assert.True(second.game.can_continue);
    Assert.Equal(2, second.game.slot[0].level);
    // Play time has passed the rate-the-game mark: its dialog comes first, and back puts it off.
    Assert.Equal(3, second.game.sub_state);
    second.Run("key Escape 2;wait 30");
    Assert.Equal(1, second.game.sub_state);
    Assert.Equal(5400, second.game.rate_the_game_time);
    second.Run("pad LeftStickY 1 2;wait 10;pad LeftStickY 1 2;wait 10;pad Action1 1 2;wait 60");
    Assert.Equal(GameState.GS_LOAD_SELECT, second.game.game_state);
    // Slot 1 is empty, so it is not offered: the selection falls back to a saved one.
    second.game.menu_selection = 1;
    second.Run("pad Action1 1 2;wait 400");
    Assert.Equal(0, second.game.save_slot);
    Assert.Equal(GameState.GS_GAMEPLAY, second.game.game_state);
    Assert.Equal(2, second.game.level_num);
  }

  [Fact]
  public void MainMenuExitConfirmedQuitsTheProgram() {
    Host host = TestHost.Start();
    // Back (Escape) on the main menu asks to confirm the exit.
    host.Run("wait 90;pad LeftStickY 1 2;wait 10;key Escape 2;wait 30");
    Assert.False(host.quit);
    host.Run("pad Action1 1 2;wait 30");
    Assert.True(host.quit);
  }

  [Fact]
  public void SignInFromTheMainMenuConnectsTheServices() {
    Host host = TestHost.Start();
    host.PickOnMainMenu(7);
    Assert.True(GameServices.GameServicesActive());
    Assert.False(GameServices.google_signing_in);
  }
  [Fact]
  public void ANewGameOnAUsedSlotAsksFirstAndTakesTheChosenDifficulty() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME);
    Assert.True(host.game.slot[0].level > 0);
    // Pause, exit the game and confirm: back on the main menu.
    host.Run("pause;wait 30");
    host.game.menu_selection = 2;
    host.Run("pad Action1 1 2;wait 20;pad Action1 1 2;wait 150");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);

    // New game, the third difficulty, slot 0 again.
    foreach (int row in new[] { 0, 2, 0 }) {
      host.game.menu_selection = row;
      host.Run("pad Action1 1 2;wait 60");
    }
    Assert.Equal(2, host.game.difficulty);
    Assert.Equal(GameState.GS_SAVE_SELECT, host.game.game_state);
    Assert.Equal(2, host.game.sub_state);
    // Cancel goes back to the slots; overwrite goes on to the story.
    host.game.menu_selection = 1;
    host.Run("pad Action1 1 2;wait 20");
    Assert.Equal(1, host.game.sub_state);
    host.game.menu_selection = 0;
    host.Run("pad Action1 1 2;wait 20");
    host.game.menu_selection = 0;
    host.Run("pad Action1 1 2;wait 60");
    Assert.Equal(GameState.GS_STORY, host.game.game_state);
  }
  [Fact]
  public void AnAchievementEarnedInPlayIsKeptAndSentOnceSignedIn() {
    string save = TestHost.NewSaveFolder();
    Host host = TestHost.Start(save);
    host.Run(PlayTests.NEW_GAME);
    // Finish level 41: "complete level 40".
    host.game.ResetGameplay(false, true);
    host.game.level_num = 41;
    host.game.sub_state = 3;
    host.Run("wait 60");
    Item exit = System.Linq.Enumerable.First(host.game.item_manager.item, i => i.alive && i.type == ItemType.EXIT);
    host.game.player_manager.player[0].position = exit.position;
    for (int n = 0; n < 40 && !host.game.achievements.achieve_complete[16]; n++)
      host.Run("wait 10");
    Assert.True(host.game.achievements.achieve_complete[16]);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.ACHIEVEMENT_ADD));
    host.Run("wait 200;quit");

    Host again = TestHost.Start(save);
    Assert.True(again.game.achievements.achieve_complete[16]);
    // The rate dialog first (play time has passed its mark), put off.
    again.Run("wait 90;key Escape 2;wait 30");
    again.PickOnMainMenu(7);
    Assert.True(GameServices.GameServicesActive());
    GooglePlayManager services = SA_Singleton<GooglePlayManager>.instance;
    services.unlockedAchievements.Clear();
    // The achievements screen sends the ones earned before signing in, and opens the services' view.
    again.game.menu_selection = 3;
    again.Run("pad Action1 1 2;wait 60");
    Assert.Equal(GameState.GS_ACHIEVEMENTS, again.game.game_state);
    Assert.Contains(RGame.google_ach_names[16], services.unlockedAchievements);
    again.game.menu_selection = 11;
    Assert.Contains("achievements", again.Printed("pad Action1 1 2;wait 10"));
  }

  [Fact]
  public void TheRateDialogOpensTheGamesPageOnceItsPlayTimeHasPassed() {
    Host host = TestHost.Start();
    host.game.play_time = host.game.rate_the_game_time + 1;
    host.Run("wait 90");
    Assert.Equal(3, host.game.sub_state);
    host.Run("pad LeftStickY 1 2;wait 10");
    host.game.menu_selection = 0;
    Assert.Contains("OpenURL: http://ralvelia.example/ralvelia", host.Printed("pad Action1 1 2;wait 10"));
    Assert.True(host.game.rate_the_game_done);
    Assert.Equal(1, host.game.sub_state);
  }
}

[Collection("game")]
public class MoreGamesTests {
  [Fact]
  public void MoreGamesListsTheFourGamesOpensALinkAndBackMarksItUsed() {
    Host host = TestHost.Start();
    host.Run("wait 90");
    // The list marks a game new: the main menu shows its label until the screen is visited.
    Assert.True(MoreGames.NewGameExists((int)MoreGameInfo.INFERNO_DANGEROUS_II));
    host.PickOnMainMenu(5);
    Assert.Equal(GameState.GS_MORE_GAMES, host.game.game_state);
    Assert.Equal("Example Game One", MoreGames.GetGameName(0));
    Assert.Equal("Example Game Four", MoreGames.GetGameName(3));
    host.game.menu_selection = 1;
    Assert.Contains("OpenURL: http://ralvelia.example/games/2", host.Printed("pad Action1 1 2;wait 10"));
    host.Run("key Escape 2;wait 60");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
    Assert.False(MoreGames.NewGameExists((int)MoreGameInfo.INFERNO_DANGEROUS_II));
  }
}
