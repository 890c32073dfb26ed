using Ralvelia;
using Xunit;

[Collection("game")]
public class MenuTests {
  private static Host InPlay() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    return host;
  }

  [Theory]
  [InlineData("key Escape 2")]
  [InlineData("pad Menu 1 2")]
  [InlineData("touch PAUSE 2")]
  public void EscapeThePadsMenuOrThePauseButtonOpenThePauseMenuAndResumeClosesIt(string press) {
    Host host = InPlay();
    host.Run(press.Replace("PAUSE", TestHost.OnScreen(host.game.input.touch_button[6].pos)) + ";wait 30");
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

  // Picks row on the open menu.
  private static void Choose(Host host, int row) {
    host.game.menu_selection = row;
    host.Run("pad Action1 1 2;wait 20");
  }

  [Fact]
  public void OptionsChangeTheVolumesBrightnessTexturesAndTouchLayout() {
    Host host = TestHost.Start();
    host.PickOnMainMenu(4);
    RGame game = host.game;
    UnityAudioLayer audio = game.game_manager.audio_layer_script;

    // Sound: 3 -> 4 -> off.
    Choose(host, 0);
    Choose(host, 0);
    Assert.Equal(0, game.option_volume_sfx);
    Assert.Equal(0f, audio.volume_fx);
    // Music: 3 -> 4 raises the music's volume.
    float music = UnityAudioLayer.MUSIC_VOLUME_MODIFIER;
    Choose(host, 1);
    Assert.True(UnityAudioLayer.MUSIC_VOLUME_MODIFIER > music);
    // Brightness lightens the UI colours.
    UnityEngine.Color bg = game.C_ui1_bg1;
    Choose(host, 2);
    Assert.True(game.C_ui1_bg1.r + game.C_ui1_bg1.g + game.C_ui1_bg1.b > bg.r + bg.g + bg.b);

    // Graphics: the game texture level changes what the render layers get.
    UnityEngine.Texture texture = game.url_base.material.mainTexture;
    Choose(host, 3);
    Assert.Equal(3, game.micro_state);
    Choose(host, 0);
    Assert.NotSame(texture, host.manager.render_layer_script[1].GetComponent<UnityEngine.Renderer>().material.mainTexture);
    Choose(host, 10);

    // Touch controls: flipping mirrors the sticks.
    float stick = game.input.touch_button[0].pos.x;
    Choose(host, 4);
    Assert.Equal(1, game.micro_state);
    Choose(host, 2);
    Assert.True(game.opt_vc_flip);
    Assert.Equal(-stick, game.input.touch_button[0].pos.x, 1);
  }

  [Fact]
  public void GamepadConfigurationIsSavedAndReadBackAtTheNextStart() {
    string save = TestHost.NewSaveFolder();
    Host host = TestHost.Start(save);
    host.PickOnMainMenu(4);
    Choose(host, 5);
    host.Run("wait 60");
    Assert.Equal(GameState.GS_GAMEPAD, host.game.game_state);
    Controls controls = host.game.controls;
    // Move X: then the axis that moves.
    Choose(host, 0);
    host.Run("pad RightStickY 1 10;wait 20");
    Assert.Equal(InControl.InputControlType.RightStickY, controls.input_type[0]);
    // Invert the first axis.
    Choose(host, 100);
    Assert.True(controls.input_invert[0]);
    // Weapon button: then the button pressed.
    Choose(host, 4);
    host.Run("pad Action4 1 5;wait 20");
    Assert.Equal(InControl.InputControlType.Action4, controls.input_type[4]);
    // Done saves.
    Choose(host, 9);
    host.Run("wait 60");
    Assert.Equal(GameState.GS_OPTIONS, host.game.game_state);

    Host again = TestHost.Start(save);
    Assert.Equal(InControl.InputControlType.RightStickY, again.game.controls.input_type[0]);
    Assert.True(again.game.controls.input_invert[0]);
    Assert.Equal(InControl.InputControlType.Action4, again.game.controls.input_type[4]);
    // Reset puts the defaults back.
    again.PickOnMainMenu(4);
    Choose(again, 5);
    again.Run("wait 60");
    Choose(again, 8);
    Assert.Equal(InControl.InputControlType.LeftStickX, again.game.controls.input_type[0]);
    Assert.False(again.game.controls.input_invert[0]);
    // Saved again, so the games started after this one read the defaults.
    Choose(again, 9);
    again.Run("wait 60");
  }

  [Fact]
  public void PauseMenuOptionsChangeTheDifficultyAndOpenTheInGameControls() {
    Host host = InPlay();
    host.Run("pause;wait 30");
    // Options: the difficulties; a new one restarts the level at it.
    Choose(host, 1);
    Choose(host, 2);
    host.Run("wait 120");
    Assert.Equal(2, host.game.difficulty);
    Assert.Equal(GameState.GS_GAMEPLAY, host.game.game_state);
    Assert.True(host.game.player_manager.player[0].alive);
    // The restarted level asks for its first ability again.
    Choose(host, 0);
    host.Run("wait 60");

    // The in-game options with the touch controls, and back out to the pause menu.
    host.Run("pause;wait 30");
    Choose(host, 3);
    host.Run("wait 30");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.OPTIONS_MENU));
    Choose(host, 4);
    Assert.Equal(1, host.game.micro_state);
    Choose(host, 10);
    Choose(host, 10);
    host.Run("wait 60");
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
  }
}
